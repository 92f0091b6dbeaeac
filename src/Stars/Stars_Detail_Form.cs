/*
 * Shows the star detail text in a borderless rich text box inside a fixed-size window. The window
 * is scaled by Program.WinScaleRate at construction and placed just offset from the main window
 * when it loads. A user close only hides it and refocuses the main window, so the same instance
 * can be shown again. Minimize and maximize are reverted with a message, and clicked links and the
 * F1 help item open through Process.Start.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using telneria.Mould_Public_Function;

namespace telneria.Stars
{
    /// <summary>
    /// 神煞详细说明窗口，使用带有超链接的富文本框展示神煞资料。
    /// </summary>
    internal partial class Stars_Detail_Form : Form
    {
        internal Stars_Detail_Form()
        {
            InitializeComponent();
            Controls_Scale_Initialization.ScaleMenuStrip(this.ContextMenuStrip_Main);
            // Scales the designer's 816×571 client area; at a rate of 1.5 this gives 1224×856,
            // because Convert.ToInt32 rounds 856.5 to the even integer.
            this.ClientSize = new System.Drawing.Size(Convert.ToInt32(816 * Program.WinScaleRate), Convert.ToInt32(571 * Program.WinScaleRate));
            ScaleControls.setTag(this);
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);
        }

        private void Stars_Detail_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // Cancelling keeps the form undisposed, so a later Show reuses this same instance and
            // its text.
            e.Cancel = true;
            this.Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void Stars_Detail_Form_MouseMove(object sender, EventArgs e)
        {
            Program.MainWindow_NewForm.Label_Status.Text = "神煞详细说明：原始资料来源于《三命通会》";
        }

        private void Stars_Detail_Form_Load(object sender, EventArgs e)
        {
            this.Top  = Program.MainWindow_NewForm.Top  + 12;
            this.Left = Program.MainWindow_NewForm.Left + 10;
            this.RichTextBox_Stars.Show();
        }

        private void RichTextBox_Stars_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Process.Start(e.LinkText);
        }

        private void Stars_Detail_Form_Resize(object sender, EventArgs e)
        {
            // The designer turns off both boxes, so this only catches state changes made some
            // other way.
            if (this.WindowState == FormWindowState.Minimized)
            {
                MessageBox.Show("当前窗口不允许最小化");
                this.WindowState = FormWindowState.Normal;
            }

            if (this.WindowState == FormWindowState.Maximized)
            {
                MessageBox.Show("当前窗口不允许最大化");
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void ToolStripMenuItem_Help_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure to open the page is swallowed, so the menu item then silently does
                // nothing.
                Process.Start("https://www.software-help.example/software/v3/help/stardetail.html");
            }
            catch (Exception)
            {
            }
        }
    }
}
