/*
 * Shows a window whose docked WebBrowser fills the client area above a label with an offline
 * message. Its context menu has one help item, also bound to F1, that opens a help page through
 * Process.Start and ignores any error. Load and MouseMove have empty handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using telneria.Mould_Public_Function;

namespace telneria.Business
{
    internal class Business_MainWindow_Form : Form
    {
        private System.ComponentModel.IContainer components;

        internal Business_MainWindow_Form()
        {
            InitializeComponent();
            Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);
        }
        private void Business_MainWindow_Form_Load(object sender, EventArgs e)
        {

        }

        private void Business_MainWindow_Form_MouseMove(object sender, EventArgs e)
        {
        }

        private void ToolStripMenuItem_Help_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://help.example/software/v3/help/save.html");
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Business_MainWindow_Form));
            this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.WebBrowser = new System.Windows.Forms.WebBrowser();
            this.label_DetectInternet = new System.Windows.Forms.Label();
            this.ContextMenuStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStripMenuItem_Help
            // 
            this.ToolStripMenuItem_Help.AutoSize = false;
            this.ToolStripMenuItem_Help.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_Help.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            this.ToolStripMenuItem_Help.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.ToolStripMenuItem_Help.Size = new System.Drawing.Size(228, 28);
            this.ToolStripMenuItem_Help.Text = "帮助";
            this.ToolStripMenuItem_Help.Click += new System.EventHandler(this.ToolStripMenuItem_Help_Click);
            // 
            // ContextMenuStrip_Main
            // 
            this.ContextMenuStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Help});
            this.ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            this.ContextMenuStrip_Main.Size = new System.Drawing.Size(138, 40);
            // 
            // WebBrowser
            // 
            this.WebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser.Location = new System.Drawing.Point(0, 0);
            this.WebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser.Name = "WebBrowser";
            this.WebBrowser.Size = new System.Drawing.Size(1259, 623);
            this.WebBrowser.TabIndex = 1;
            this.WebBrowser.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // label_DetectInternet
            // 
            this.label_DetectInternet.Font = new System.Drawing.Font("宋体", 13.91597F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_DetectInternet.ForeColor = System.Drawing.Color.Black;
            this.label_DetectInternet.Location = new System.Drawing.Point(10, 10);
            this.label_DetectInternet.Name = "label_DetectInternet";
            this.label_DetectInternet.Size = new System.Drawing.Size(600, 174);
            this.label_DetectInternet.TabIndex = 2;
            this.label_DetectInternet.Text = "电脑未联网，此页面无法显示！";
            // 
            // Business_MainWindow_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(119F, 119F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1259, 623);
            this.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Controls.Add(this.WebBrowser);
            this.Controls.Add(this.label_DetectInternet);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Business_MainWindow_Form";
            this.Text = "商务合作";
            this.Load += new System.EventHandler(this.Business_MainWindow_Form_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Business_MainWindow_Form_MouseMove);
            this.ContextMenuStrip_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Help;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Main;
        internal System.Windows.Forms.WebBrowser WebBrowser;
        internal System.Windows.Forms.Label label_DetectInternet;

    }

}
