/*
 * Shows the details of one pattern across four tabs. The constructor builds the designer layout
 * and then scales it by Program.WinScaleRate. Loading places the form beside the pattern main
 * window and gives each rich text box the form's background. A close by the user only hides the
 * form, so the same instance and its text can be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using telneria.Mould_Public_Function;

namespace telneria.Gejus
{
    internal partial class Geju_Detail_Form : Form
    {
        internal Geju_Detail_Form()
        {
            InitializeComponent();
            Controls_Scale_Initialization.ScaleMenuStrip(this.ContextMenuStrip_Main);
            // At a rate of 1.25 this gives 1030 by 868, since Convert.ToInt32 rounds 867.5 to the
            // even 868.
            ClientSize = new Size(Convert.ToInt32(824 * Program.WinScaleRate), Convert.ToInt32(694 * Program.WinScaleRate));
            ScaleControls.setTag(this);
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);
        }

        private void Geju_Detail_Form_Load(object sender, EventArgs e)
        {
            // Only Left is set, overlapping the main window's right edge by 20 pixels; Top stays
            // where Windows put it.
            this.Left = Program.Geju_MainWindow_NewForm.Left + Program.Geju_MainWindow_NewForm.Width - 20;
            this.RichTextBox_Lorlavia.BackColor = this.BackColor;
            this.RichTextBox_Sanming.BackColor = this.BackColor;
            this.RichTextBox_Yuanhai.BackColor = this.BackColor;
            this.RichTextBox_Gejue.BackColor = this.BackColor;
            Program.Geju_MainWindow_NewForm.Panel_yisiRuge.Width = Program.Geju_MainWindow_NewForm.Panel_Ruge.Width;
        }

        /// <summary>
        /// Sets the status text each time the form is activated.
        /// </summary>
        private void Geju_Detail_Form_Activated(object sender, EventArgs e)
        {
            Program.MainWindow_NewForm.Label_Status.Text = "格局详细说明。";
        }

        private void Geju_Detail_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            // Hiding keeps the instance and its filled text alive for reuse.
            this.Visible = false;
            Program.MainWindow_NewForm.Focus();
        }

        private void RichTextBox_Lorlavia_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
        }

        private void ToolStripMenuItem_Help_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure to start the browser is swallowed, so the menu item then does
                // nothing.
                System.Diagnostics.Process.Start("https://www.software-vendor.example/software/bazi/v3/help/gejudetail.html");
            }
            catch (Exception)
            {

            }
        }
    }
}
