namespace telneria.FlowYear
{
    partial class FlowYears_MainWindow_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Main;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Help;
        internal System.Windows.Forms.Panel Panel_Flow;
        public System.Windows.Forms.PictureBox PictureBox_FlowYear;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowYears_MainWindow_Form));
            this.PictureBox_FlowYear = new System.Windows.Forms.PictureBox();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_Flow = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_FlowYear)).BeginInit();
            this.ContextMenuStrip_Main.SuspendLayout();
            this.Panel_Flow.SuspendLayout();
            this.SuspendLayout();
            // 
            // PictureBox_FlowYear
            // 
            this.PictureBox_FlowYear.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox_FlowYear.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.PictureBox_FlowYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_FlowYear.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_FlowYear.Name = "PictureBox_FlowYear";
            this.PictureBox_FlowYear.Size = new System.Drawing.Size(970, 252);
            this.PictureBox_FlowYear.TabIndex = 0;
            this.PictureBox_FlowYear.TabStop = false;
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
            // Panel_Flow
            // 
            this.Panel_Flow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel_Flow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel_Flow.BackgroundImage")));
            this.Panel_Flow.Controls.Add(this.PictureBox_FlowYear);
            this.Panel_Flow.Location = new System.Drawing.Point(0, 0);
            this.Panel_Flow.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Flow.Name = "Panel_Flow";
            this.Panel_Flow.Size = new System.Drawing.Size(970, 252);
            this.Panel_Flow.TabIndex = 3;
            // 
            // FlowYears_MainWindow_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(970, 252);
            this.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Controls.Add(this.Panel_Flow);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlowYears_MainWindow_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "西风八字流年盘";
            this.Activated += new System.EventHandler(this.FlowYears_MainWindow_Form_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FlowYears_MainWindow_Form_Closing);
            this.Load += new System.EventHandler(this.FlowYears_MainWindow_Form_Load);
            this.VisibleChanged += new System.EventHandler(this.FlowYears_MainWindow_Form_VisibleChanged);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FlowYears_MainWindow_Form_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_FlowYear)).EndInit();
            this.ContextMenuStrip_Main.ResumeLayout(false);
            this.Panel_Flow.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
