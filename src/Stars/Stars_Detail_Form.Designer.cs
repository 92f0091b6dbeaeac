using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace telneria.Stars
{
    partial class Stars_Detail_Form
    {
        private IContainer components;
        internal ToolStripMenuItem ToolStripMenuItem_Help;
        internal ContextMenuStrip ContextMenuStrip_Main;
        internal RichTextBox RichTextBox_Stars;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var Resources_Of_Stars_Detail_Form = new System.ComponentModel.ComponentResourceManager(typeof(Stars_Detail_Form));
            this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip_Main  = new System.Windows.Forms.ContextMenuStrip(components);
            this.RichTextBox_Stars      = new System.Windows.Forms.RichTextBox();

            ContextMenuStrip_Main.SuspendLayout();
            SuspendLayout();

            // ToolStripMenuItem_Help
            this.ToolStripMenuItem_Help.AutoSize     = false;
            this.ToolStripMenuItem_Help.Font         = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.ToolStripMenuItem_Help.Margin       = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.ToolStripMenuItem_Help.Name         = "ToolStripMenuItem_Help";
            this.ToolStripMenuItem_Help.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.ToolStripMenuItem_Help.Size         = new System.Drawing.Size(228, 28);
            this.ToolStripMenuItem_Help.Text = "帮助";
            this.ToolStripMenuItem_Help.Click += new EventHandler(ToolStripMenuItem_Help_Click);
            // ContextMenuStrip_Main
            this.ContextMenuStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItem_Help });
            this.ContextMenuStrip_Main.Name     = "ContextMenuStrip_Main";
            this.ContextMenuStrip_Main.Size     = new System.Drawing.Size(210, 67);
            // RichTextBox_Stars
            RichTextBox_Stars.BackColor   = System.Drawing.Color.WhiteSmoke;
            RichTextBox_Stars.BorderStyle = System.Windows.Forms.BorderStyle.None;
            RichTextBox_Stars.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            RichTextBox_Stars.ForeColor   = System.Drawing.Color.Black;
            RichTextBox_Stars.Location    = new System.Drawing.Point(14, 9);
            RichTextBox_Stars.Margin      = new System.Windows.Forms.Padding(4);
            RichTextBox_Stars.Name        = "RichTextBox_Stars";
            RichTextBox_Stars.Size        = new System.Drawing.Size(786, 550);
            RichTextBox_Stars.TabIndex    = 4;
            RichTextBox_Stars.Text        = "";
            RichTextBox_Stars.LinkClicked += new LinkClickedEventHandler(RichTextBox_Stars_LinkClicked);

            // Stars_Detail_Form
            this.AutoScaleMode        = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll           = true;
            this.BackColor            = System.Drawing.Color.WhiteSmoke;
            this.ClientSize           = new System.Drawing.Size(816, 571);
            this.ContextMenuStrip     = ContextMenuStrip_Main;
            this.Controls.Add(RichTextBox_Stars);
            this.FormBorderStyle      = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon               = (System.Drawing.Icon)(Resources_Of_Stars_Detail_Form.GetObject("$this.Icon"));
            this.MaximizeBox          = false;
            this.MinimizeBox          = false;
            this.Name                 = "Stars_Detail_Form";
            this.ShowInTaskbar        = false;
            this.Text                 = "神煞详细说明";

            FormClosing += new FormClosingEventHandler(Stars_Detail_Form_FormClosing);
            Load        += new EventHandler(Stars_Detail_Form_Load);
            MouseMove   += new MouseEventHandler(Stars_Detail_Form_MouseMove);
            Resize      += new EventHandler(Stars_Detail_Form_Resize);

            ContextMenuStrip_Main.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
