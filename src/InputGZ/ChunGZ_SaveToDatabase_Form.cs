/*
 * Records one chart's name, sex, stem-branch string and remark as a row in a local SQLite file.
 * The constructor scales the window and its controls by Program.WinScaleRate. A user close, Cancel
 * and a successful Save all hide the form and refocus the main window, so one instance is reused.
 * Save reads the three labels from Program.ChunGZ_SaveToDatabase_NewForm rather than from this.
 */
using System.Data.SQLite;
using System;
using System.Drawing;
using System.Windows.Forms;
using telneria.Setting;
using telneria.Mould_Public_Function;

namespace telneria.InputGZ {
    partial class ChunGZ_SaveToDatabase_Form : Form {

        internal ChunGZ_SaveToDatabase_Form() {
            InitializeComponent();

            Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);

            // Base size matches the designer's ClientSize; at rate 1.5 this gives 1317 by 578,
            // since Convert.ToInt32 rounds 577.5 to the even 578.
            var windowWidth = 878;
            var windowHeight = 385;
            ClientSize = new Size((Convert.ToInt32(windowWidth * Program.WinScaleRate)), (Convert.ToInt32(windowHeight * Program.WinScaleRate)));

            ScaleControls.setTag(this);
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);//使控件随字体大小等比例缩放
        }

        //freeze form prevent to be close按close按钮不关闭窗口
        void Form_ChunGZ_SaveToDatabase_FormClosing(object sender, FormClosingEventArgs e) {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // Cancelling keeps the instance and its texts alive for the next Show.
            e.Cancel = true;
            Hide();
            Program.MainWindow_NewForm.Focus();
        }


        void ChunGZ_SaveToDatabase_Form_Load(object sender, EventArgs e) {

        }

        //鼠标在窗体上移动时执行
        void Form_MouseMove(object sender, EventArgs e) {
            Program.MainWindow_NewForm.Label_Status.Text = "保存干支排盘数据。";
        }

        /// <summary>
        /// Either state triggers a message and then a reset to Normal.
        /// </summary>
        void ChunGZ_SaveToDatabase_Form_Resize(object sender, EventArgs e) {  //防止窗体被最大化或最小化
            if (WindowState == FormWindowState.Minimized) {
                MessageBox.Show("当前窗口不允许最小化");
                WindowState = FormWindowState.Normal;  //正常大小
            }
            if (WindowState == FormWindowState.Maximized) {
                MessageBox.Show("当前窗口不允许最大化");
                WindowState = FormWindowState.Normal;  //正常大小
            }
        }

        void Button_Save_Click(object sender, EventArgs e) {
            // The path is concatenated directly, so UserSpecialFolder must already end with a
            // separator.
            var SaveDataFile = Program.UserSpecialFolder + "SaveData.db3";  //数据库文件名必须写绝对路径,必要时更改文件操作权限。
            SQLiteConnection conn = new SQLiteConnection();
            var remarkStr = TextBox_Remark.Text;
            try {
                // Opening creates an empty file if none exists, but the insert still needs table
                // BaziSaveGZ; without it the command throws and the catch shows the failure
                // message.
                conn.ConnectionString = "data source= " + SaveDataFile;    //链接数据库
                conn.Open();  //打开连接，如果不存在则创建

                var username = Program.ChunGZ_SaveToDatabase_NewForm.Label_Name.Text;
                var sex = Program.ChunGZ_SaveToDatabase_NewForm.Label_Sex.Text;
                var gzStr = Program.ChunGZ_SaveToDatabase_NewForm.Label_GZ.Text;

                SQLiteCommand comm = new SQLiteCommand(@"INSERT INTO BaziSaveGZ(客户姓名,性别,八字,排盘日期,备注)VALUES(
                                          @username,
                                          @sex,
                                          @gz,
                                          @date,
                                          @remark )", conn);
                comm.Parameters.AddWithValue("@username", username);
                comm.Parameters.AddWithValue("@sex", sex);
                comm.Parameters.AddWithValue("@gz", gzStr);
                // The "s" pattern stores local time as yyyy-MM-ddTHH:mm:ss with no offset.
                comm.Parameters.AddWithValue("@date", DateTime.Now.ToString("s"));
                comm.Parameters.AddWithValue("@remark", remarkStr);
                comm.ExecuteNonQuery();

                MessageBox.Show("保存排盘数据成功！\n\n文件保存在：" + SaveDataFile + "\n\n请定时备份，以免被程序误删");

                // The connection stays open until the success message box is dismissed.
                conn.Close();

                comm.CommandText = null;
                comm.Dispose();
                conn = null;
                Hide();
                Program.MainWindow_NewForm.Focus();
            }
            catch (Exception) {
                // On failure the form stays visible, so the user can retry.
                conn.Close();
                MessageBox.Show("写入数据失败，请检查数据库是否有损坏！");
            }
            // Runs after both success and failure.
            Module_Gongyong.App_GCcollect();
        }
        void Button_Cancel_Click(object sender, EventArgs e) {
            Hide();
            Program.MainWindow_NewForm.Focus();
        }

        void ToolStripMenuItem_Help_Click(object sender, EventArgs e) {
            try {
                // Any failure to launch the help page is silently ignored.
                System.Diagnostics.Process.Start(@"https://www.software-help.example/bazi/v3/help/save.html");
            }
            catch (Exception) {
            }
        }
    }
}
