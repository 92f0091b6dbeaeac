namespace telneria
{
    partial class MainWindow_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel_Toolbar;
        internal System.Windows.Forms.Button Button_Back;
        internal System.Windows.Forms.Button Button_History;
        internal System.Windows.Forms.Button Button_Birthday;
        internal System.Windows.Forms.Button Button_ChunGZ;
        internal System.Windows.Forms.Button Button_FlowYears;
        internal System.Windows.Forms.Button Button_Xiaoyun;
        internal System.Windows.Forms.Button Button_Stars;
        internal System.Windows.Forms.Button Button_Geju;
        internal System.Windows.Forms.Button Button_Panduan;
        internal System.Windows.Forms.Button Button_RYSLsetting;
        internal System.Windows.Forms.Button Button_GZhechong;
        internal System.Windows.Forms.Button Button_Setting;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Main;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Update;
        internal System.Windows.Forms.Panel Panel_Status;
        internal System.Windows.Forms.Label Label_Status;
        internal System.Windows.Forms.Label label_VersionDetect;
        internal System.Windows.Forms.RadioButton radioButton_LiunianPlate;
        internal System.Windows.Forms.RadioButton radioButton_XiaoyunPlate;
        internal System.Windows.Forms.RadioButton radioButton_StarsPlate;
        internal System.Windows.Forms.Label label_ScaleStarsplate;
        internal System.Windows.Forms.Panel panel_ScaleMain;
        internal System.Windows.Forms.TrackBar TrackBar_ScaleStarsplate;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel_MainWindow;
        internal telneria.FullTabControl TabControl;
        internal System.Windows.Forms.TabPage TabPage_MainPlate;
        internal System.Windows.Forms.TabPage TabPage_SimplePlate;
        internal System.Windows.Forms.TabPage TabPage_Help;
        internal System.Windows.Forms.TabPage TabPage_Business;
        internal System.Windows.Forms.TabPage TabPage_Introduce;
        internal System.Windows.Forms.Panel Panel_RightPaneContent;
        internal System.Windows.Forms.Panel Panel_BornInfo;
        internal System.Windows.Forms.RichTextBox RichTextBox_BornInfo;
        internal System.Windows.Forms.Panel Panel_JJTF;
        internal System.Windows.Forms.RichTextBox RichTextBox_JJTF;
        internal System.Windows.Forms.Panel Panel_Taiyuan;
        internal System.Windows.Forms.RichTextBox RichTextBox_Taiyuan;
        internal System.Windows.Forms.Panel Panel_RYSL;
        internal System.Windows.Forms.RichTextBox RichTextBox_RYSL;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow_Form));
            this.Panel_Toolbar = new System.Windows.Forms.Panel();
            this.Button_Back = new System.Windows.Forms.Button();
            this.Button_History = new System.Windows.Forms.Button();
            this.Button_Birthday = new System.Windows.Forms.Button();
            this.Button_ChunGZ = new System.Windows.Forms.Button();
            this.Button_FlowYears = new System.Windows.Forms.Button();
            this.Button_Xiaoyun = new System.Windows.Forms.Button();
            this.Button_Stars = new System.Windows.Forms.Button();
            this.Button_Geju = new System.Windows.Forms.Button();
            this.Button_Panduan = new System.Windows.Forms.Button();
            this.Button_RYSLsetting = new System.Windows.Forms.Button();
            this.Button_GZhechong = new System.Windows.Forms.Button();
            this.Button_Setting = new System.Windows.Forms.Button();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_Status = new System.Windows.Forms.Panel();
            this.Label_Status = new System.Windows.Forms.Label();
            this.label_VersionDetect = new System.Windows.Forms.Label();
            this.radioButton_LiunianPlate = new System.Windows.Forms.RadioButton();
            this.radioButton_XiaoyunPlate = new System.Windows.Forms.RadioButton();
            this.radioButton_StarsPlate = new System.Windows.Forms.RadioButton();
            this.label_ScaleStarsplate = new System.Windows.Forms.Label();
            this.panel_ScaleMain = new System.Windows.Forms.Panel();
            this.TrackBar_ScaleStarsplate = new System.Windows.Forms.TrackBar();
            this.TableLayoutPanel_MainWindow = new System.Windows.Forms.TableLayoutPanel();
            this.TabControl = new telneria.FullTabControl();
            this.TabPage_MainPlate = new System.Windows.Forms.TabPage();
            this.TabPage_SimplePlate = new System.Windows.Forms.TabPage();
            this.TabPage_Help = new System.Windows.Forms.TabPage();
            this.TabPage_Business = new System.Windows.Forms.TabPage();
            this.TabPage_Introduce = new System.Windows.Forms.TabPage();
            this.Panel_RightPaneContent = new System.Windows.Forms.Panel();
            this.Panel_BornInfo = new System.Windows.Forms.Panel();
            this.RichTextBox_BornInfo = new System.Windows.Forms.RichTextBox();
            this.Panel_JJTF = new System.Windows.Forms.Panel();
            this.RichTextBox_JJTF = new System.Windows.Forms.RichTextBox();
            this.Panel_Taiyuan = new System.Windows.Forms.Panel();
            this.RichTextBox_Taiyuan = new System.Windows.Forms.RichTextBox();
            this.Panel_RYSL = new System.Windows.Forms.Panel();
            this.RichTextBox_RYSL = new System.Windows.Forms.RichTextBox();
            this.Panel_Toolbar.SuspendLayout();
            this.ContextMenuStrip_Main.SuspendLayout();
            this.Panel_Status.SuspendLayout();
            this.panel_ScaleMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_ScaleStarsplate)).BeginInit();
            this.TableLayoutPanel_MainWindow.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.Panel_RightPaneContent.SuspendLayout();
            this.Panel_BornInfo.SuspendLayout();
            this.Panel_JJTF.SuspendLayout();
            this.Panel_Taiyuan.SuspendLayout();
            this.Panel_RYSL.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Toolbar
            // 
            this.Panel_Toolbar.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Panel_Toolbar.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Button_Back,
            this.Button_History,
            this.Button_Birthday,
            this.Button_ChunGZ,
            this.Button_FlowYears,
            this.Button_Xiaoyun,
            this.Button_Stars,
            this.Button_Geju,
            this.Button_Panduan,
            this.Button_RYSLsetting,
            this.Button_GZhechong,
            this.Button_Setting,
            this.radioButton_LiunianPlate,
            this.radioButton_XiaoyunPlate,
            this.radioButton_StarsPlate,
            this.label_ScaleStarsplate,
            this.panel_ScaleMain});
            this.Panel_Toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Toolbar.Location = new System.Drawing.Point(0, 0);
            this.Panel_Toolbar.Name = "Panel_Toolbar";
            this.Panel_Toolbar.Size = new System.Drawing.Size(1920, 44);
            this.Panel_Toolbar.TabIndex = 0;
            // 
            // Button_Back
            // 
            this.Button_Back.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Back.Enabled = false;
            this.Button_Back.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Back.Location = new System.Drawing.Point(4, 3);
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.Size = new System.Drawing.Size(150, 38);
            this.Button_Back.TabIndex = 0;
            this.Button_Back.Text = "返回上盘";
            this.Button_Back.UseVisualStyleBackColor = false;
            this.Button_Back.Click += new System.EventHandler(this.Button_Back_Click);
            // 
            // Button_History
            // 
            this.Button_History.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_History.Enabled = false;
            this.Button_History.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_History.Location = new System.Drawing.Point(158, 3);
            this.Button_History.Name = "Button_History";
            this.Button_History.Size = new System.Drawing.Size(150, 38);
            this.Button_History.TabIndex = 1;
            this.Button_History.Text = "历史排盘";
            this.Button_History.UseVisualStyleBackColor = false;
            this.Button_History.Click += new System.EventHandler(this.Button_History_Click);
            // 
            // Button_Birthday
            // 
            this.Button_Birthday.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Birthday.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Birthday.Location = new System.Drawing.Point(312, 3);
            this.Button_Birthday.Name = "Button_Birthday";
            this.Button_Birthday.Size = new System.Drawing.Size(150, 38);
            this.Button_Birthday.TabIndex = 2;
            this.Button_Birthday.Text = "生日排盘";
            this.Button_Birthday.UseVisualStyleBackColor = false;
            this.Button_Birthday.Click += new System.EventHandler(this.Button_Birthday_Click);
            // 
            // Button_ChunGZ
            // 
            this.Button_ChunGZ.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_ChunGZ.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_ChunGZ.Location = new System.Drawing.Point(466, 3);
            this.Button_ChunGZ.Name = "Button_ChunGZ";
            this.Button_ChunGZ.Size = new System.Drawing.Size(100, 38);
            this.Button_ChunGZ.TabIndex = 3;
            this.Button_ChunGZ.Text = "干支排盘";
            this.Button_ChunGZ.UseVisualStyleBackColor = false;
            this.Button_ChunGZ.Click += new System.EventHandler(this.Button_ChunGZ_Click);
            // 
            // Button_FlowYears
            // 
            this.Button_FlowYears.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_FlowYears.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_FlowYears.Location = new System.Drawing.Point(570, 3);
            this.Button_FlowYears.Name = "Button_FlowYears";
            this.Button_FlowYears.Size = new System.Drawing.Size(100, 38);
            this.Button_FlowYears.TabIndex = 4;
            this.Button_FlowYears.Text = "流年盘";
            this.Button_FlowYears.UseVisualStyleBackColor = false;
            this.Button_FlowYears.Click += new System.EventHandler(this.Button_FlowYears_Click);
            // 
            // Button_Xiaoyun
            // 
            this.Button_Xiaoyun.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Xiaoyun.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Xiaoyun.Location = new System.Drawing.Point(674, 3);
            this.Button_Xiaoyun.Name = "Button_Xiaoyun";
            this.Button_Xiaoyun.Size = new System.Drawing.Size(100, 38);
            this.Button_Xiaoyun.TabIndex = 5;
            this.Button_Xiaoyun.Text = "小运盘";
            this.Button_Xiaoyun.UseVisualStyleBackColor = false;
            this.Button_Xiaoyun.Click += new System.EventHandler(this.Button_Xiaoyun_Click);
            // 
            // Button_Stars
            // 
            this.Button_Stars.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Stars.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Stars.Location = new System.Drawing.Point(778, 3);
            this.Button_Stars.Name = "Button_Stars";
            this.Button_Stars.Size = new System.Drawing.Size(100, 38);
            this.Button_Stars.TabIndex = 6;
            this.Button_Stars.Text = "神煞盘";
            this.Button_Stars.UseVisualStyleBackColor = false;
            this.Button_Stars.Click += new System.EventHandler(this.Button_Stars_Click);
            // 
            // Button_Geju
            // 
            this.Button_Geju.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Geju.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Geju.Location = new System.Drawing.Point(882, 3);
            this.Button_Geju.Name = "Button_Geju";
            this.Button_Geju.Size = new System.Drawing.Size(100, 38);
            this.Button_Geju.TabIndex = 7;
            this.Button_Geju.Text = "格局";
            this.Button_Geju.UseVisualStyleBackColor = false;
            this.Button_Geju.Click += new System.EventHandler(this.Button_Geju_Click);
            // 
            // Button_Panduan
            // 
            this.Button_Panduan.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Panduan.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Panduan.Location = new System.Drawing.Point(986, 3);
            this.Button_Panduan.Name = "Button_Panduan";
            this.Button_Panduan.Size = new System.Drawing.Size(100, 38);
            this.Button_Panduan.TabIndex = 8;
            this.Button_Panduan.Text = "简断";
            this.Button_Panduan.UseVisualStyleBackColor = false;
            this.Button_Panduan.Click += new System.EventHandler(this.Button_Panduan_Click);
            // 
            // Button_RYSLsetting
            // 
            this.Button_RYSLsetting.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_RYSLsetting.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_RYSLsetting.Location = new System.Drawing.Point(1090, 3);
            this.Button_RYSLsetting.Name = "Button_RYSLsetting";
            this.Button_RYSLsetting.Size = new System.Drawing.Size(120, 38);
            this.Button_RYSLsetting.TabIndex = 9;
            this.Button_RYSLsetting.Tag = true;
            this.Button_RYSLsetting.Text = "人元司令分野";
            this.Button_RYSLsetting.UseVisualStyleBackColor = false;
            this.Button_RYSLsetting.Click += new System.EventHandler(this.Button_RYSLsetting_Click);
            // 
            // Button_GZhechong
            // 
            this.Button_GZhechong.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_GZhechong.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_GZhechong.Location = new System.Drawing.Point(1214, 3);
            this.Button_GZhechong.Name = "Button_GZhechong";
            this.Button_GZhechong.Size = new System.Drawing.Size(100, 38);
            this.Button_GZhechong.TabIndex = 10;
            this.Button_GZhechong.Text = "干支合冲";
            this.Button_GZhechong.UseVisualStyleBackColor = false;
            this.Button_GZhechong.Click += new System.EventHandler(this.Button_GZhechong_Click);
            // 
            // Button_Setting
            // 
            this.Button_Setting.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Setting.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Setting.Location = new System.Drawing.Point(1318, 3);
            this.Button_Setting.Name = "Button_Setting";
            this.Button_Setting.Size = new System.Drawing.Size(100, 38);
            this.Button_Setting.TabIndex = 11;
            this.Button_Setting.Text = "设置";
            this.Button_Setting.UseVisualStyleBackColor = false;
            this.Button_Setting.Click += new System.EventHandler(this.Button_Setting_Click);
            // 
            // ContextMenuStrip_Main
            // 
            this.ContextMenuStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Update});
            this.ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            this.ContextMenuStrip_Main.Size = new System.Drawing.Size(210, 40);
            // 
            // ToolStripMenuItem_Update
            // 
            this.ToolStripMenuItem_Update.AutoSize = false;
            this.ToolStripMenuItem_Update.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_Update.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.ToolStripMenuItem_Update.Name = "ToolStripMenuItem_Update";
            this.ToolStripMenuItem_Update.Size = new System.Drawing.Size(228, 28);
            this.ToolStripMenuItem_Update.Text = "软件更新";
            this.ToolStripMenuItem_Update.Click += new System.EventHandler(this.ToolStripMenuItem_Update_Click);
            // 
            // Panel_Status
            // 
            this.Panel_Status.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Panel_Status.Controls.Add(this.Label_Status);
            this.Panel_Status.Controls.Add(this.label_VersionDetect);
            this.Panel_Status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Status.Location = new System.Drawing.Point(0, 1016);
            this.Panel_Status.Name = "Panel_Status";
            this.Panel_Status.Size = new System.Drawing.Size(1920, 34);
            this.Panel_Status.TabIndex = 2;
            // 
            // Label_Status
            // 
            this.Label_Status.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Status.Location = new System.Drawing.Point(5, 7);
            this.Label_Status.Name = "Label_Status";
            this.Label_Status.Size = new System.Drawing.Size(1400, 22);
            this.Label_Status.TabIndex = 0;
            this.Label_Status.Text = "就绪。";
            // 
            // label_VersionDetect
            // 
            this.label_VersionDetect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_VersionDetect.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_VersionDetect.ForeColor = System.Drawing.Color.Red;
            this.label_VersionDetect.Location = new System.Drawing.Point(1420, 7);
            this.label_VersionDetect.Name = "label_VersionDetect";
            this.label_VersionDetect.Size = new System.Drawing.Size(240, 22);
            this.label_VersionDetect.TabIndex = 1;
            this.label_VersionDetect.Text = "发现新版本！（点击查看）";
            this.label_VersionDetect.Visible = false;
            this.label_VersionDetect.Click += new System.EventHandler(this.ToolStripMenuItem_Update_Click);
            // 
            // radioButton_LiunianPlate
            // 
            this.radioButton_LiunianPlate.Enabled = false;
            this.radioButton_LiunianPlate.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.radioButton_LiunianPlate.Location = new System.Drawing.Point(1430, 9);
            this.radioButton_LiunianPlate.Name = "radioButton_LiunianPlate";
            this.radioButton_LiunianPlate.Size = new System.Drawing.Size(76, 26);
            this.radioButton_LiunianPlate.TabIndex = 12;
            this.radioButton_LiunianPlate.Text = "流年盘";
            this.radioButton_LiunianPlate.Click += new System.EventHandler(this.Button_FlowYears_Click);
            // 
            // radioButton_XiaoyunPlate
            // 
            this.radioButton_XiaoyunPlate.Enabled = false;
            this.radioButton_XiaoyunPlate.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.radioButton_XiaoyunPlate.Location = new System.Drawing.Point(1508, 9);
            this.radioButton_XiaoyunPlate.Name = "radioButton_XiaoyunPlate";
            this.radioButton_XiaoyunPlate.Size = new System.Drawing.Size(76, 26);
            this.radioButton_XiaoyunPlate.TabIndex = 13;
            this.radioButton_XiaoyunPlate.Text = "小运盘";
            this.radioButton_XiaoyunPlate.Click += new System.EventHandler(this.Button_Xiaoyun_Click);
            // 
            // radioButton_StarsPlate
            // 
            this.radioButton_StarsPlate.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.radioButton_StarsPlate.Location = new System.Drawing.Point(1586, 9);
            this.radioButton_StarsPlate.Name = "radioButton_StarsPlate";
            this.radioButton_StarsPlate.Size = new System.Drawing.Size(76, 26);
            this.radioButton_StarsPlate.TabIndex = 14;
            this.radioButton_StarsPlate.Text = "神煞盘";
            this.radioButton_StarsPlate.Visible = false;
            this.radioButton_StarsPlate.Click += new System.EventHandler(this.radioButton_StarsPlate_Click);
            // 
            // label_ScaleStarsplate
            // 
            this.label_ScaleStarsplate.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_ScaleStarsplate.Location = new System.Drawing.Point(1664, 11);
            this.label_ScaleStarsplate.Name = "label_ScaleStarsplate";
            this.label_ScaleStarsplate.Size = new System.Drawing.Size(44, 22);
            this.label_ScaleStarsplate.TabIndex = 15;
            this.label_ScaleStarsplate.Text = "缩放";
            this.label_ScaleStarsplate.Visible = false;
            this.label_ScaleStarsplate.Click += new System.EventHandler(this.radioButton_StarsPlate_Click);
            // 
            // panel_ScaleMain
            // 
            this.panel_ScaleMain.Controls.Add(this.TrackBar_ScaleStarsplate);
            this.panel_ScaleMain.Location = new System.Drawing.Point(1710, 7);
            this.panel_ScaleMain.Name = "panel_ScaleMain";
            this.panel_ScaleMain.Size = new System.Drawing.Size(190, 30);
            this.panel_ScaleMain.TabIndex = 16;
            this.panel_ScaleMain.Visible = false;
            // 
            // TrackBar_ScaleStarsplate
            // 
            this.TrackBar_ScaleStarsplate.AutoSize = false;
            this.TrackBar_ScaleStarsplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrackBar_ScaleStarsplate.LargeChange = 10;
            this.TrackBar_ScaleStarsplate.Maximum = 150;
            this.TrackBar_ScaleStarsplate.Minimum = 50;
            this.TrackBar_ScaleStarsplate.Name = "TrackBar_ScaleStarsplate";
            this.TrackBar_ScaleStarsplate.SmallChange = 5;
            this.TrackBar_ScaleStarsplate.TabIndex = 0;
            this.TrackBar_ScaleStarsplate.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBar_ScaleStarsplate.Value = 100;
            this.TrackBar_ScaleStarsplate.Scroll += new System.EventHandler(this.TrackBar_ScaleStarsplate_Scroll);
            this.TrackBar_ScaleStarsplate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TrackBar_ScaleStarsplate_Finished);
            this.TrackBar_ScaleStarsplate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TrackBar_ScaleStarsplate_Finished);
            // 
            // TableLayoutPanel_MainWindow
            // 
            this.TableLayoutPanel_MainWindow.ColumnCount = 3;
            this.TableLayoutPanel_MainWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_MainWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.TableLayoutPanel_MainWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 440F));
            this.TableLayoutPanel_MainWindow.Controls.Add(this.TabControl, 0, 0);
            this.TableLayoutPanel_MainWindow.Controls.Add(this.Panel_RightPaneContent, 2, 0);
            this.TableLayoutPanel_MainWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_MainWindow.Location = new System.Drawing.Point(0, 44);
            this.TableLayoutPanel_MainWindow.Name = "TableLayoutPanel_MainWindow";
            this.TableLayoutPanel_MainWindow.RowCount = 1;
            this.TableLayoutPanel_MainWindow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_MainWindow.Size = new System.Drawing.Size(1920, 972);
            this.TableLayoutPanel_MainWindow.TabIndex = 1;
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.TabPage_MainPlate);
            this.TabControl.Controls.Add(this.TabPage_SimplePlate);
            this.TabControl.Controls.Add(this.TabPage_Help);
            this.TabControl.Controls.Add(this.TabPage_Business);
            this.TabControl.Controls.Add(this.TabPage_Introduce);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Margin = new System.Windows.Forms.Padding(0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(1474, 972);
            this.TabControl.TabIndex = 0;
            this.TabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl_SelectedIndexChanged);
            // 
            // TabPage_MainPlate
            // 
            this.TabPage_MainPlate.Name = "TabPage_MainPlate";
            this.TabPage_MainPlate.TabIndex = 0;
            this.TabPage_MainPlate.Text = "主盘";
            // 
            // TabPage_SimplePlate
            // 
            this.TabPage_SimplePlate.Name = "TabPage_SimplePlate";
            this.TabPage_SimplePlate.TabIndex = 1;
            this.TabPage_SimplePlate.Text = "简盘";
            // 
            // TabPage_Help
            // 
            this.TabPage_Help.Name = "TabPage_Help";
            this.TabPage_Help.TabIndex = 2;
            this.TabPage_Help.Text = "使用说明";
            // 
            // TabPage_Business
            // 
            this.TabPage_Business.Name = "TabPage_Business";
            this.TabPage_Business.TabIndex = 3;
            this.TabPage_Business.Text = "商务合作";
            // 
            // TabPage_Introduce
            // 
            this.TabPage_Introduce.Name = "TabPage_Introduce";
            this.TabPage_Introduce.TabIndex = 4;
            this.TabPage_Introduce.Text = "关于我们";
            // 
            // Panel_RightPaneContent
            // 
            this.Panel_RightPaneContent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel_RightPaneContent.Controls.Add(this.Panel_RYSL);
            this.Panel_RightPaneContent.Controls.Add(this.Panel_Taiyuan);
            this.Panel_RightPaneContent.Controls.Add(this.Panel_JJTF);
            this.Panel_RightPaneContent.Controls.Add(this.Panel_BornInfo);
            this.Panel_RightPaneContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_RightPaneContent.Location = new System.Drawing.Point(1480, 0);
            this.Panel_RightPaneContent.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_RightPaneContent.Name = "Panel_RightPaneContent";
            this.Panel_RightPaneContent.Size = new System.Drawing.Size(440, 972);
            this.Panel_RightPaneContent.TabIndex = 1;
            // 
            // Panel_BornInfo
            // 
            this.Panel_BornInfo.BackColor = System.Drawing.Color.White;
            this.Panel_BornInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_BornInfo.Controls.Add(this.RichTextBox_BornInfo);
            this.Panel_BornInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_BornInfo.Location = new System.Drawing.Point(0, 0);
            this.Panel_BornInfo.Name = "Panel_BornInfo";
            this.Panel_BornInfo.Padding = new System.Windows.Forms.Padding(8);
            this.Panel_BornInfo.Size = new System.Drawing.Size(440, 340);
            this.Panel_BornInfo.TabIndex = 0;
            // 
            // RichTextBox_BornInfo
            // 
            this.RichTextBox_BornInfo.BackColor = System.Drawing.Color.White;
            this.RichTextBox_BornInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox_BornInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBox_BornInfo.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RichTextBox_BornInfo.Location = new System.Drawing.Point(8, 8);
            this.RichTextBox_BornInfo.Name = "RichTextBox_BornInfo";
            this.RichTextBox_BornInfo.ReadOnly = true;
            this.RichTextBox_BornInfo.Size = new System.Drawing.Size(422, 322);
            this.RichTextBox_BornInfo.TabIndex = 0;
            this.RichTextBox_BornInfo.Text = "";
            // 
            // Panel_JJTF
            // 
            this.Panel_JJTF.BackColor = System.Drawing.Color.White;
            this.Panel_JJTF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_JJTF.Controls.Add(this.RichTextBox_JJTF);
            this.Panel_JJTF.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_JJTF.Location = new System.Drawing.Point(0, 340);
            this.Panel_JJTF.Name = "Panel_JJTF";
            this.Panel_JJTF.Padding = new System.Windows.Forms.Padding(8);
            this.Panel_JJTF.Size = new System.Drawing.Size(440, 250);
            this.Panel_JJTF.TabIndex = 1;
            // 
            // RichTextBox_JJTF
            // 
            this.RichTextBox_JJTF.BackColor = System.Drawing.Color.White;
            this.RichTextBox_JJTF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox_JJTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBox_JJTF.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RichTextBox_JJTF.Location = new System.Drawing.Point(8, 8);
            this.RichTextBox_JJTF.Name = "RichTextBox_JJTF";
            this.RichTextBox_JJTF.ReadOnly = true;
            this.RichTextBox_JJTF.Size = new System.Drawing.Size(422, 232);
            this.RichTextBox_JJTF.TabIndex = 0;
            this.RichTextBox_JJTF.Text = "";
            // 
            // Panel_Taiyuan
            // 
            this.Panel_Taiyuan.BackColor = System.Drawing.Color.White;
            this.Panel_Taiyuan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_Taiyuan.Controls.Add(this.RichTextBox_Taiyuan);
            this.Panel_Taiyuan.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Taiyuan.Location = new System.Drawing.Point(0, 590);
            this.Panel_Taiyuan.Name = "Panel_Taiyuan";
            this.Panel_Taiyuan.Padding = new System.Windows.Forms.Padding(8);
            this.Panel_Taiyuan.Size = new System.Drawing.Size(440, 110);
            this.Panel_Taiyuan.TabIndex = 2;
            // 
            // RichTextBox_Taiyuan
            // 
            this.RichTextBox_Taiyuan.BackColor = System.Drawing.Color.White;
            this.RichTextBox_Taiyuan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox_Taiyuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBox_Taiyuan.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RichTextBox_Taiyuan.Location = new System.Drawing.Point(8, 8);
            this.RichTextBox_Taiyuan.Name = "RichTextBox_Taiyuan";
            this.RichTextBox_Taiyuan.ReadOnly = true;
            this.RichTextBox_Taiyuan.Size = new System.Drawing.Size(422, 92);
            this.RichTextBox_Taiyuan.TabIndex = 0;
            this.RichTextBox_Taiyuan.Text = "";
            // 
            // Panel_RYSL
            // 
            this.Panel_RYSL.BackColor = System.Drawing.Color.White;
            this.Panel_RYSL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_RYSL.Controls.Add(this.RichTextBox_RYSL);
            this.Panel_RYSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_RYSL.Location = new System.Drawing.Point(0, 700);
            this.Panel_RYSL.Name = "Panel_RYSL";
            this.Panel_RYSL.Padding = new System.Windows.Forms.Padding(8);
            this.Panel_RYSL.Size = new System.Drawing.Size(440, 272);
            this.Panel_RYSL.TabIndex = 3;
            // 
            // RichTextBox_RYSL
            // 
            this.RichTextBox_RYSL.BackColor = System.Drawing.Color.White;
            this.RichTextBox_RYSL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox_RYSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBox_RYSL.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RichTextBox_RYSL.Location = new System.Drawing.Point(8, 8);
            this.RichTextBox_RYSL.Name = "RichTextBox_RYSL";
            this.RichTextBox_RYSL.ReadOnly = true;
            this.RichTextBox_RYSL.Size = new System.Drawing.Size(422, 254);
            this.RichTextBox_RYSL.TabIndex = 0;
            this.RichTextBox_RYSL.Text = "";
            // 
            // MainWindow_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1920, 1050);
            this.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Controls.Add(this.TableLayoutPanel_MainWindow);
            this.Controls.Add(this.Panel_Status);
            this.Controls.Add(this.Panel_Toolbar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainWindow_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "信息转换系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_Form_FormClosing);
            this.Resize += new System.EventHandler(this.MainWindow_Form_Resize);
            this.VisibleChanged += new System.EventHandler(this.MainWindow_Form_VisibleChanged);
            this.Panel_Toolbar.ResumeLayout(false);
            this.ContextMenuStrip_Main.ResumeLayout(false);
            this.Panel_Status.ResumeLayout(false);
            this.panel_ScaleMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_ScaleStarsplate)).EndInit();
            this.TableLayoutPanel_MainWindow.ResumeLayout(false);
            this.TabControl.ResumeLayout(false);
            this.Panel_RightPaneContent.ResumeLayout(false);
            this.Panel_BornInfo.ResumeLayout(false);
            this.Panel_JJTF.ResumeLayout(false);
            this.Panel_Taiyuan.ResumeLayout(false);
            this.Panel_RYSL.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
