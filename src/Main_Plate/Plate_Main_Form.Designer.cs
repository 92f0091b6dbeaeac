namespace telneria.Main_Plate
{
    partial class Plate_Main_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.PictureBox PictureBox_Main;
        internal System.Windows.Forms.PictureBox PictureBox_Liu;
        internal System.Windows.Forms.PictureBox PictureBox_Taiyuan;
        internal System.Windows.Forms.PictureBox PictureBox_Arrow;
        internal System.Windows.Forms.ComboBox ComboBox_Liunian;
        internal System.Windows.Forms.ComboBox ComboBox_Liuyue;
        internal System.Windows.Forms.ComboBox ComboBox_Liuri;
        internal System.Windows.Forms.ComboBox ComboBox_Liushi;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Main;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Update;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Liunian;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Taiyuan;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_HideXiaoyun;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_HideDayun;
        internal System.Windows.Forms.Panel Panel_SelectedLiu;
        internal System.Windows.Forms.Panel Panel_Taiyuan;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Plate_Main_Form));
            this.PictureBox_Main = new System.Windows.Forms.PictureBox();
            this.PictureBox_Liu = new System.Windows.Forms.PictureBox();
            this.PictureBox_Taiyuan = new System.Windows.Forms.PictureBox();
            this.PictureBox_Arrow = new System.Windows.Forms.PictureBox();
            this.ComboBox_Liunian = new System.Windows.Forms.ComboBox();
            this.ComboBox_Liuyue = new System.Windows.Forms.ComboBox();
            this.ComboBox_Liuri = new System.Windows.Forms.ComboBox();
            this.ComboBox_Liushi = new System.Windows.Forms.ComboBox();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Liunian = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Taiyuan = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_HideXiaoyun = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_HideDayun = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_SelectedLiu = new System.Windows.Forms.Panel();
            this.Panel_Taiyuan = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Liu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Taiyuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Arrow)).BeginInit();
            this.ContextMenuStrip_Main.SuspendLayout();
            this.Panel_SelectedLiu.SuspendLayout();
            this.Panel_Taiyuan.SuspendLayout();
            this.SuspendLayout();
            // 
            // PictureBox_Main
            // 
            this.PictureBox_Main.BackColor = System.Drawing.Color.White;
            this.PictureBox_Main.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.PictureBox_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_Main.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_Main.Name = "PictureBox_Main";
            this.PictureBox_Main.Size = new System.Drawing.Size(1020, 768);
            this.PictureBox_Main.TabIndex = 0;
            this.PictureBox_Main.TabStop = false;
            // 
            // PictureBox_Liu
            // 
            this.PictureBox_Liu.BackColor = System.Drawing.Color.White;
            this.PictureBox_Liu.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.PictureBox_Liu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_Liu.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_Liu.Name = "PictureBox_Liu";
            this.PictureBox_Liu.Size = new System.Drawing.Size(345, 394);
            this.PictureBox_Liu.TabIndex = 4;
            this.PictureBox_Liu.TabStop = false;
            // 
            // PictureBox_Taiyuan
            // 
            this.PictureBox_Taiyuan.BackColor = System.Drawing.Color.White;
            this.PictureBox_Taiyuan.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.PictureBox_Taiyuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_Taiyuan.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_Taiyuan.Name = "PictureBox_Taiyuan";
            this.PictureBox_Taiyuan.Size = new System.Drawing.Size(345, 394);
            this.PictureBox_Taiyuan.TabIndex = 0;
            this.PictureBox_Taiyuan.TabStop = false;
            // 
            // PictureBox_Arrow
            // 
            this.PictureBox_Arrow.BackColor = System.Drawing.Color.White;
            this.PictureBox_Arrow.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_Arrow.Name = "PictureBox_Arrow";
            this.PictureBox_Arrow.Size = new System.Drawing.Size(1020, 768);
            this.PictureBox_Arrow.TabIndex = 3;
            this.PictureBox_Arrow.TabStop = false;
            this.PictureBox_Arrow.Visible = false;
            this.PictureBox_Arrow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_Arrow_MouseMove);
            // 
            // ComboBox_Liunian
            // 
            this.ComboBox_Liunian.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_Liunian.FormattingEnabled = true;
            this.ComboBox_Liunian.Location = new System.Drawing.Point(3, 27);
            this.ComboBox_Liunian.Margin = new System.Windows.Forms.Padding(0);
            this.ComboBox_Liunian.MaxDropDownItems = 12;
            this.ComboBox_Liunian.Name = "ComboBox_Liunian";
            this.ComboBox_Liunian.Size = new System.Drawing.Size(80, 21);
            this.ComboBox_Liunian.TabIndex = 0;
            this.ComboBox_Liunian.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Liu_Changed);
            this.ComboBox_Liunian.Leave += new System.EventHandler(this.ComboBox_Liu_Changed);
            // 
            // ComboBox_Liuyue
            // 
            this.ComboBox_Liuyue.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_Liuyue.FormattingEnabled = true;
            this.ComboBox_Liuyue.Location = new System.Drawing.Point(89, 27);
            this.ComboBox_Liuyue.Margin = new System.Windows.Forms.Padding(0);
            this.ComboBox_Liuyue.MaxDropDownItems = 12;
            this.ComboBox_Liuyue.Name = "ComboBox_Liuyue";
            this.ComboBox_Liuyue.Size = new System.Drawing.Size(80, 21);
            this.ComboBox_Liuyue.TabIndex = 1;
            this.ComboBox_Liuyue.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Liu_Changed);
            this.ComboBox_Liuyue.Leave += new System.EventHandler(this.ComboBox_Liu_Changed);
            // 
            // ComboBox_Liuri
            // 
            this.ComboBox_Liuri.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_Liuri.FormattingEnabled = true;
            this.ComboBox_Liuri.Location = new System.Drawing.Point(175, 27);
            this.ComboBox_Liuri.Margin = new System.Windows.Forms.Padding(0);
            this.ComboBox_Liuri.MaxDropDownItems = 12;
            this.ComboBox_Liuri.Name = "ComboBox_Liuri";
            this.ComboBox_Liuri.Size = new System.Drawing.Size(80, 21);
            this.ComboBox_Liuri.TabIndex = 2;
            this.ComboBox_Liuri.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Liu_Changed);
            this.ComboBox_Liuri.Leave += new System.EventHandler(this.ComboBox_Liu_Changed);
            // 
            // ComboBox_Liushi
            // 
            this.ComboBox_Liushi.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_Liushi.FormattingEnabled = true;
            this.ComboBox_Liushi.Location = new System.Drawing.Point(261, 27);
            this.ComboBox_Liushi.Margin = new System.Windows.Forms.Padding(0);
            this.ComboBox_Liushi.MaxDropDownItems = 12;
            this.ComboBox_Liushi.Name = "ComboBox_Liushi";
            this.ComboBox_Liushi.Size = new System.Drawing.Size(80, 21);
            this.ComboBox_Liushi.TabIndex = 3;
            this.ComboBox_Liushi.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Liu_Changed);
            this.ComboBox_Liushi.Leave += new System.EventHandler(this.ComboBox_Liu_Changed);
            // 
            // ContextMenuStrip_Main
            // 
            this.ContextMenuStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Update,
            this.ToolStripSeparator1,
            this.ToolStripMenuItem_Liunian,
            this.ToolStripMenuItem_Taiyuan,
            this.ToolStripSeparator2,
            this.ToolStripMenuItem_HideXiaoyun,
            this.ToolStripMenuItem_HideDayun});
            this.ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            this.ContextMenuStrip_Main.Size = new System.Drawing.Size(260, 190);
            // 
            // ToolStripMenuItem_Update
            // 
            this.ToolStripMenuItem_Update.AutoSize = false;
            this.ToolStripMenuItem_Update.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_Update.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.ToolStripMenuItem_Update.Name = "ToolStripMenuItem_Update";
            this.ToolStripMenuItem_Update.Size = new System.Drawing.Size(258, 28);
            this.ToolStripMenuItem_Update.Text = "软件更新";
            this.ToolStripMenuItem_Update.Click += new System.EventHandler(this.ToolStripMenuItem_Update_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(255, 6);
            // 
            // ToolStripMenuItem_Liunian
            // 
            this.ToolStripMenuItem_Liunian.AutoSize = false;
            this.ToolStripMenuItem_Liunian.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_Liunian.Name = "ToolStripMenuItem_Liunian";
            this.ToolStripMenuItem_Liunian.Size = new System.Drawing.Size(258, 28);
            this.ToolStripMenuItem_Liunian.Text = "显示流年、流月、流日、流时";
            this.ToolStripMenuItem_Liunian.Click += new System.EventHandler(this.ToolStripMenuItem_Liunian_Click);
            // 
            // ToolStripMenuItem_Taiyuan
            // 
            this.ToolStripMenuItem_Taiyuan.AutoSize = false;
            this.ToolStripMenuItem_Taiyuan.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_Taiyuan.Name = "ToolStripMenuItem_Taiyuan";
            this.ToolStripMenuItem_Taiyuan.Size = new System.Drawing.Size(258, 28);
            this.ToolStripMenuItem_Taiyuan.Text = "显示胎元、命宫";
            this.ToolStripMenuItem_Taiyuan.Click += new System.EventHandler(this.ToolStripMenuItem_Taiyuan_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(255, 6);
            // 
            // ToolStripMenuItem_HideXiaoyun
            // 
            this.ToolStripMenuItem_HideXiaoyun.AutoSize = false;
            this.ToolStripMenuItem_HideXiaoyun.CheckOnClick = true;
            this.ToolStripMenuItem_HideXiaoyun.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_HideXiaoyun.Name = "ToolStripMenuItem_HideXiaoyun";
            this.ToolStripMenuItem_HideXiaoyun.Size = new System.Drawing.Size(258, 28);
            this.ToolStripMenuItem_HideXiaoyun.Text = "隐藏小运";
            this.ToolStripMenuItem_HideXiaoyun.Click += new System.EventHandler(this.ToolStripMenuItem_HideYun_Click);
            // 
            // ToolStripMenuItem_HideDayun
            // 
            this.ToolStripMenuItem_HideDayun.AutoSize = false;
            this.ToolStripMenuItem_HideDayun.CheckOnClick = true;
            this.ToolStripMenuItem_HideDayun.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_HideDayun.Name = "ToolStripMenuItem_HideDayun";
            this.ToolStripMenuItem_HideDayun.Size = new System.Drawing.Size(258, 28);
            this.ToolStripMenuItem_HideDayun.Text = "隐藏大运";
            this.ToolStripMenuItem_HideDayun.Click += new System.EventHandler(this.ToolStripMenuItem_HideYun_Click);
            // 
            // Panel_SelectedLiu
            // 
            this.Panel_SelectedLiu.Controls.Add(this.ComboBox_Liunian);
            this.Panel_SelectedLiu.Controls.Add(this.ComboBox_Liuyue);
            this.Panel_SelectedLiu.Controls.Add(this.ComboBox_Liuri);
            this.Panel_SelectedLiu.Controls.Add(this.ComboBox_Liushi);
            this.Panel_SelectedLiu.Controls.Add(this.PictureBox_Liu);
            this.Panel_SelectedLiu.Location = new System.Drawing.Point(655, 0);
            this.Panel_SelectedLiu.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_SelectedLiu.Name = "Panel_SelectedLiu";
            this.Panel_SelectedLiu.Size = new System.Drawing.Size(345, 394);
            this.Panel_SelectedLiu.TabIndex = 1;
            this.Panel_SelectedLiu.Visible = false;
            // 
            // Panel_Taiyuan
            // 
            this.Panel_Taiyuan.Controls.Add(this.PictureBox_Taiyuan);
            this.Panel_Taiyuan.Location = new System.Drawing.Point(655, 0);
            this.Panel_Taiyuan.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Taiyuan.Name = "Panel_Taiyuan";
            this.Panel_Taiyuan.Size = new System.Drawing.Size(345, 394);
            this.Panel_Taiyuan.TabIndex = 2;
            this.Panel_Taiyuan.Visible = false;
            // 
            // Plate_Main_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 768);
            this.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Controls.Add(this.PictureBox_Arrow);
            this.Controls.Add(this.Panel_SelectedLiu);
            this.Controls.Add(this.Panel_Taiyuan);
            this.Controls.Add(this.PictureBox_Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Plate_Main_Form";
            this.ShowInTaskbar = false;
            this.Text = "主盘";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Plate_Main_Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Liu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Taiyuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Arrow)).EndInit();
            this.ContextMenuStrip_Main.ResumeLayout(false);
            this.Panel_SelectedLiu.ResumeLayout(false);
            this.Panel_Taiyuan.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
