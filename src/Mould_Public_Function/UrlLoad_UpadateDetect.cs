/*
 * Checks the network before contacting a fixed update server. It then either flags a new version
 * in the main window and both context menus, or reports the server as unreachable. A second method
 * points the business form's browser at a remote page. Both use the shared forms held in Program,
 * so those forms must exist before either is called. GetUpdate stores the fetched text in
 * Program.Global_newVersion, which equals Global_Version after a matching or failed check.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace telneria.Mould_Public_Function
{
    class UrlLoad_UpadateDetect
    {
        /// <summary>
        /// 软件更新检测
        /// </summary>
        internal static void GetUpdate() {
            //← 检测是否联网
            if (!DetectInternet.IsNetworkConnected)
            {
                // Offline, only the status label changes, and Global_newVersion keeps its previous
                // value.
                Program.MainWindow_NewForm.Label_Status.Text = "电脑没有联网，无法获取软件更新状态。";
                return;
            }
            try
            {
                string posturl = @"https://updates.example/software/xfbz/version.txt";
                //创建Web访问对象
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(new System.Uri(posturl));

                request.Method = "GET";
                // Set before GetResponse, so the connection is closed after this request.
                request.KeepAlive = false;
                //提交请求数据
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                // GetResponse above throws a WebException on a non-success status, which leads to
                // the catch block below.
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default))
                    Program.Global_newVersion = reader.ReadToEnd();

                // The whole response body is compared as one string, so any extra whitespace or
                // line break in the server file counts as a different version.
                if (Program.Global_newVersion == Program.Global_Version)
                {      //比对服务器上的自动更新文本文件
                    return;
                }
                else
                {
                    //软件比对不一致，说明存在更新，此时提示发布新版本有更新显示按钮
                    Program.MainWindow_NewForm.label_VersionDetect.Visible = true; //显示检测版本更新的按钮
                    Program.Plate_Main_NewForm.ToolStripMenuItem_Update.Text = "发现新版本！（点击查看）";
                    // ScaleMenuStrip resets every non-separator item's text to black, so the red
                    // color must be applied after each call.
                    Controls_Scale_Initialization.ScaleMenuStrip(Program.Plate_Main_NewForm.ContextMenuStrip_Main);//优先渲染菜单渲染  200526
                    Program.Plate_Main_NewForm.ToolStripMenuItem_Update.ForeColor = System.Drawing.Color.Red; //更新菜单标红
                    Program.MainWindow_NewForm.ToolStripMenuItem_Update.Text = "发现新版本！（点击查看）";//菜单栏
                    Controls_Scale_Initialization.ScaleMenuStrip(Program.MainWindow_NewForm.ContextMenuStrip_Main);//优先渲染菜单渲染  200526
                    Program.MainWindow_NewForm.ToolStripMenuItem_Update.ForeColor = System.Drawing.Color.Red; //更新菜单标红
                }
            }
            catch (Exception)
            {
                // Any failure resets the fetched version to the current one, so later comparisons
                // see no update; only the Plate form's update item is disabled.
                Program.Global_newVersion = Program.Global_Version;
                Program.Plate_Main_NewForm.ToolStripMenuItem_Update.Text = "软件更新服务器无法连接";
                Program.Plate_Main_NewForm.ToolStripMenuItem_Update.Enabled = false; //软件更新菜单
            }
        }




        /// <summary>
        /// 加载网页
        /// </summary>
        internal static void BusinessWebpageLoad()
        {
            //← 检测是否联网
            if (!DetectInternet.IsNetworkConnected)
            {
                // Offline, the browser is hidden and the method returns before any navigation.
                Program.MainWindow_NewForm.Label_Status.Text = "电脑没有联网，无法显示博主介绍。";
                Program.Business_MainWindow_NewForm.WebBrowser.Visible = false;
                return;
            }
            try
            {
                // Exceptions raised in this block are caught and ignored, leaving the form as it
                // is.
                Program.Business_MainWindow_NewForm.WebBrowser.Visible = true;
                System.Windows.Forms.WebBrowser WebBrowser = new System.Windows.Forms.WebBrowser();
                // Assigning Url starts navigation in the existing browser control.
                Program.Business_MainWindow_NewForm.WebBrowser.Url = new System.Uri("https://updates.example/software/xfbz/v3/business/business.html");
                WebBrowser.Dock = DockStyle.Fill;
                Program.Business_MainWindow_NewForm.Controls.Add(WebBrowser);
            }
            catch (Exception) { 
            }
        }

        

    }
}
