using System;
using System.Windows.Forms;

namespace telneria.Update
{
    internal partial class Update_MainForm_Form : Form
    {
        internal Update_MainForm_Form()
        {
            InitializeComponent();
        }

        private void Update_MainForm_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void Update_MainForm_Form_Load(object sender, EventArgs e)
        {
            Owner = Program.MainWindow_NewForm;
            Text = "有新版本（当前版本：" + Program.Global_Version + ",新版本：" + Program.Global_newVersion + "）";
        }
    }
}
