using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace telneria.Introduce
{
    internal partial class Introduce_MainForm_Form : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Introduce_MainForm_Form));
            this.PictureBox_Introduce = new System.Windows.Forms.PictureBox();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_Introduce = new System.Windows.Forms.Panel();
            this.panel_Form = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Introduce)).BeginInit();
            this.ContextMenuStrip_Main.SuspendLayout();
            this.Panel_Introduce.SuspendLayout();
            this.panel_Form.SuspendLayout();
            this.SuspendLayout();
            // 
            // PictureBox_Introduce
            // 
            this.PictureBox_Introduce.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.PictureBox_Introduce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_Introduce.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_Introduce.Name = "PictureBox_Introduce";
            this.PictureBox_Introduce.Size = new System.Drawing.Size(850, 563);
            this.PictureBox_Introduce.TabIndex = 0;
            this.PictureBox_Introduce.TabStop = false;
            // 
            // ContextMenuStrip_Main
            // 
            this.ContextMenuStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Help});
            this.ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            this.ContextMenuStrip_Main.Size = new System.Drawing.Size(210, 67);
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
            // Panel_Introduce
            // 
            this.Panel_Introduce.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Introduce.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel_Introduce.BackgroundImage")));
            this.Panel_Introduce.Controls.Add(this.PictureBox_Introduce);
            this.Panel_Introduce.Location = new System.Drawing.Point(72, 38);
            this.Panel_Introduce.Name = "Panel_Introduce";
            this.Panel_Introduce.Size = new System.Drawing.Size(850, 563);
            this.Panel_Introduce.TabIndex = 1;
            // 
            // panel_Form
            // 
            this.panel_Form.AutoScroll = true;
            this.panel_Form.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_Form.Controls.Add(this.Panel_Introduce);
            this.panel_Form.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Form.Location = new System.Drawing.Point(0, 0);
            this.panel_Form.Name = "panel_Form";
            this.panel_Form.Size = new System.Drawing.Size(1064, 630);
            this.panel_Form.TabIndex = 2;
            // 
            // Introduce_MainForm_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1064, 630);
            this.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Controls.Add(this.panel_Form);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Introduce_MainForm_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于我们";
            this.Load += new System.EventHandler(this.Introduce_MainForm_Form_Load);
            this.VisibleChanged += new System.EventHandler(this.Introduce_MainForm_Form_VisibleChanged);
            this.Resize += new System.EventHandler(this.Introduce_MainForm_Form_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Introduce)).EndInit();
            this.ContextMenuStrip_Main.ResumeLayout(false);
            this.Panel_Introduce.ResumeLayout(false);
            this.panel_Form.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        internal PictureBox PictureBox_Introduce;
        internal ContextMenuStrip ContextMenuStrip_Main;
        internal ToolStripMenuItem ToolStripMenuItem_Help;
        private Panel panel_Form;
        internal Panel Panel_Introduce;
    }
}
