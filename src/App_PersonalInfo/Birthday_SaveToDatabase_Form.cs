/*
 * Takes a finished chart shown in this form's labels, which are filled elsewhere, and appends it
 * as one row to the BaziSavedata table in SaveData.db3 in the user folder. The constructor scales
 * the form and its controls by Program.WinScaleRate. A close by the user only hides the form and
 * hands focus back to the main window, so the same instance and its labels are kept for the next
 * use. Saving reads label texts and Tags, inserts them as parameters, and then either hides the
 * form or shows an error; a forced garbage collection follows either way.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using telneria.Setting;
using telneria.Mould_Public_Function;
namespace telneria.App_PersonalInfo
{
    internal partial class Birthday_SaveToDatabase_Form : Form
    {
        //初始化
        internal Birthday_SaveToDatabase_Form()
        {
            //初始化所有控件
            InitializeComponent();
            //右键菜单缩放
            Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);
            //窗体大小缩放比例设置
            int oldw = 919; //设计时窗体的宽度
            // Design-time height. With a WinScaleRate of 1.5 the client size becomes 1378 x 627,
            // because Convert.ToInt32 rounds 1378.5 to the even 1378.
            int oldh = 418; //设计时窗体的高度
            //现在窗体的大小
            ClientSize = new Size(Convert.ToInt32(oldw * Program.WinScaleRate), Convert.ToInt32(oldh * Program.WinScaleRate));
            //窗体内控件位置大小按比例缩放
            ScaleControls.setTag(this);
            // Runs after setTag on the same form. Width and height get the same rate, so the
            // layout keeps its proportions.
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);
        }
        //窗口关闭也不是直接关闭，只是隐藏，因为程序退出前需确认保存排盘数据
        private void Birthday_SaveToDatabase_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // Cancelling the close keeps the window handle and the label contents alive; Hide then
            // makes it look closed.
            e.Cancel = true;
            Hide();
            Program.MainWindow_NewForm.Focus();
        }
        /// <summary>
        /// 窗口载入
        /// </summary>
        private void Birthday_SaveToDatabase_Form_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 鼠标进入窗口
        /// </summary>
        private void Birthday_SaveToDatabase_Form_MouseMove(object sender, EventArgs e)
        {
            // Runs on every mouse move over the form, not only on entry, and rewrites the main
            // window's status text each time.
            Program.MainWindow_NewForm.Label_Status.Text = "保存生日数据窗口。";
        }
        /// <summary>
        /// 窗口大小改变时
        /// </summary>
        private void Birthday_SaveToDatabase_Form_Resize(object sender, EventArgs e)
        {
            // The designer turns off both boxes. Any state that still reaches Minimized or
            // Maximized is put back to Normal after a message, so the fixed, scaled layout is
            // never stretched.
            if (WindowState == FormWindowState.Minimized)
            {
                MessageBox.Show("当前窗口不允许最小化");
                WindowState = FormWindowState.Normal;
                return;
            }
            if (WindowState == FormWindowState.Maximized)
            {
                MessageBox.Show("当前窗口不允许最大化");
                WindowState = FormWindowState.Normal;
                return;
            }
        }
        /// <summary>
        /// 保存数据按钮
        /// </summary>
        private void Button_Save_Click(object sender, EventArgs e)
        {
            // The folder string is joined with no separator, so it must already end with one.
            string cntFilename = Program.UserSpecialFolder + "SaveData.db3";

            var cn = new SQLiteConnection();
            string remark = TextBox_Remark.Text;
            string name = Label_Name.Text;
            string sex = Label_Sex.Text;
            string province = Label_Province.Text;
            string city = Label_City.Text;
            string country = Label_Country.Text;
            string longitude = Label_Province.Tag.ToString();
            // Parsed with the current culture. It is stored at the birthday parameter in sortable
            // "s" form, such as 2000-01-02T03:04:05.
            DateTime birthday = DateTime.Parse(Label_Birthday.Text);
            // The Tags carry values the filling code put there: the true-solar flag and the
            // longitude mode. The startup loader later reads these back with Convert.ToBoolean.
            string trueSolar = Label_Birthday.Tag.ToString();
            string longitudeMode = Label_GZ.Tag.ToString();
            string gz = Label_GZ.Text;

            try
            {
                cn.ConnectionString = "data source= " + cntFilename;
                cn.Open();
                // The id column is not listed. The startup loader takes the row with the highest
                // id as the latest save. Parameters keep label and remark text out of the SQL
                // syntax.
                var insert = new SQLiteCommand("INSERT INTO BaziSavedata(客户姓名,性别,省,市,县,输入经度,公历生日,是否真太阳时排盘,是否使用经度,八字,排盘日期,备注)VALUES(@name,@sex,@province,@city,@country,@longitude,@birthday,@trueSolar,@longitudeMode,@gz,@saveDate,@remark)", cn);
                insert.Parameters.AddWithValue("@name", name);
                insert.Parameters.AddWithValue("@sex", sex);
                insert.Parameters.AddWithValue("@province", province);
                insert.Parameters.AddWithValue("@city", city);
                insert.Parameters.AddWithValue("@country", country);
                insert.Parameters.AddWithValue("@longitude", longitude);
                insert.Parameters.AddWithValue("@birthday", birthday.ToString("s"));
                insert.Parameters.AddWithValue("@trueSolar", trueSolar);
                insert.Parameters.AddWithValue("@longitudeMode", longitudeMode);
                insert.Parameters.AddWithValue("@gz", gz);
                // Local time in the same "s" format as the birthday.
                insert.Parameters.AddWithValue("@saveDate", DateTime.Now.ToString("s"));
                insert.Parameters.AddWithValue("@remark", remark);
                insert.ExecuteNonQuery();

                MessageBox.Show("保存排盘数据成功！" + "\n文件保存在：" + cntFilename + "\n请定时备份，以免被程序误删");
                cn.Close();
                //关闭该窗口
                insert.CommandText = null;
                insert.Dispose();
                cn = null;
                // The form is hidden only after a successful insert. On failure it stays open with
                // its contents, so the user can try again.
                Hide();
                Program.MainWindow_NewForm.Focus();
            }
            
            catch (Exception)
            {
                // Closes the connection if it had been opened.
                cn.Close();
                MessageBox.Show("写入数据失败，请检查数据库是否有损坏！");
            }
            //强制垃圾回收
            Module_Gongyong.App_GCcollect();
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            //隐藏自己
            Hide();
            //打开主窗口
            Program.MainWindow_NewForm.Focus();
        }
        /// <summary>
        /// 跳转到帮助页面
        /// </summary>
        private void ToolStripMenuItem_Help_Click(object sender, EventArgs e)
        {
            // If the help page cannot be opened, the error is ignored and nothing is shown.
            try
            {
                Process.Start("https://www.bazi-vendor.example/help/save.html");
            }
            catch (Exception)
            {
            }
        }
    }
}
