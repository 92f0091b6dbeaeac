namespace telneria.Setting
{
    partial class Setting_MainWindow_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label_Program;
        internal System.Windows.Forms.CheckBox CheckBox_ZeriYesNo;
        internal System.Windows.Forms.CheckBox CheckBox_PaipanFromSave;
        internal System.Windows.Forms.CheckBox CheckBox_GCcollect;
        internal System.Windows.Forms.CheckBox CheckBox_comboboxCanWrite;
        internal System.Windows.Forms.CheckBox CheckBox_GejuPanCanRefresh;
        internal System.Windows.Forms.Label Label_Default;
        internal System.Windows.Forms.Label Label_Division;
        internal System.Windows.Forms.ComboBox ComboBox_Province;
        internal System.Windows.Forms.ComboBox ComboBox_City;
        internal System.Windows.Forms.ComboBox ComboBox_Country;
        internal System.Windows.Forms.Label Label_Longitude;
        internal System.Windows.Forms.TextBox TextBox_Longitude;
        internal System.Windows.Forms.CheckBox CheckBox_TrueTime;
        internal System.Windows.Forms.Label Label_Sex;
        internal System.Windows.Forms.ComboBox ComboBox_Sex;
        internal System.Windows.Forms.Label Label_Rule;
        internal System.Windows.Forms.Label Label_Xiaoyun;
        internal System.Windows.Forms.ComboBox ComboBox_Xiaoyun;
        internal System.Windows.Forms.Label Label_RenYuanfenye;
        internal System.Windows.Forms.ComboBox ComboBox_RenYuanfenye;
        internal System.Windows.Forms.Label Label_DpiScaleRate;
        internal System.Windows.Forms.ComboBox ComboBox_DpiScaleRate;
        internal System.Windows.Forms.Label Label_Font;
        internal System.Windows.Forms.Label Label_InterfaceFont;
        internal System.Windows.Forms.ComboBox ComboBox_InterfaceFont;
        internal System.Windows.Forms.Label Label_InterfaceFontSize;
        internal System.Windows.Forms.ComboBox ComboBox_InterfaceFontSize;
        internal System.Windows.Forms.Label Label_FontItem;
        internal System.Windows.Forms.ComboBox ComboBox_FontItem;
        internal System.Windows.Forms.Button Button_Font;
        internal System.Windows.Forms.Button Button_FontColor;
        internal System.Windows.Forms.Label Label_FontSample;
        internal System.Windows.Forms.Label Label_FrameLine;
        internal System.Windows.Forms.Label Label_FrameLineColor;
        internal System.Windows.Forms.Label Label_FrameBack;
        internal System.Windows.Forms.Label Label_FrameBackBrush;
        internal System.Windows.Forms.Label Label_FrameImportantBack;
        internal System.Windows.Forms.Label Label_FrameImportantBackBrush;
        internal System.Windows.Forms.Button Button_Reset;
        internal System.Windows.Forms.Button Button_Save;
        internal System.Windows.Forms.Button Button_Cancel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting_MainWindow_Form));
            this.Label_Program = new System.Windows.Forms.Label();
            this.CheckBox_ZeriYesNo = new System.Windows.Forms.CheckBox();
            this.CheckBox_PaipanFromSave = new System.Windows.Forms.CheckBox();
            this.CheckBox_GCcollect = new System.Windows.Forms.CheckBox();
            this.CheckBox_comboboxCanWrite = new System.Windows.Forms.CheckBox();
            this.CheckBox_GejuPanCanRefresh = new System.Windows.Forms.CheckBox();
            this.Label_Default = new System.Windows.Forms.Label();
            this.Label_Division = new System.Windows.Forms.Label();
            this.ComboBox_Province = new System.Windows.Forms.ComboBox();
            this.ComboBox_City = new System.Windows.Forms.ComboBox();
            this.ComboBox_Country = new System.Windows.Forms.ComboBox();
            this.Label_Longitude = new System.Windows.Forms.Label();
            this.TextBox_Longitude = new System.Windows.Forms.TextBox();
            this.CheckBox_TrueTime = new System.Windows.Forms.CheckBox();
            this.Label_Sex = new System.Windows.Forms.Label();
            this.ComboBox_Sex = new System.Windows.Forms.ComboBox();
            this.Label_Rule = new System.Windows.Forms.Label();
            this.Label_Xiaoyun = new System.Windows.Forms.Label();
            this.ComboBox_Xiaoyun = new System.Windows.Forms.ComboBox();
            this.Label_RenYuanfenye = new System.Windows.Forms.Label();
            this.ComboBox_RenYuanfenye = new System.Windows.Forms.ComboBox();
            this.Label_DpiScaleRate = new System.Windows.Forms.Label();
            this.ComboBox_DpiScaleRate = new System.Windows.Forms.ComboBox();
            this.Label_Font = new System.Windows.Forms.Label();
            this.Label_InterfaceFont = new System.Windows.Forms.Label();
            this.ComboBox_InterfaceFont = new System.Windows.Forms.ComboBox();
            this.Label_InterfaceFontSize = new System.Windows.Forms.Label();
            this.ComboBox_InterfaceFontSize = new System.Windows.Forms.ComboBox();
            this.Label_FontItem = new System.Windows.Forms.Label();
            this.ComboBox_FontItem = new System.Windows.Forms.ComboBox();
            this.Button_Font = new System.Windows.Forms.Button();
            this.Button_FontColor = new System.Windows.Forms.Button();
            this.Label_FontSample = new System.Windows.Forms.Label();
            this.Label_FrameLine = new System.Windows.Forms.Label();
            this.Label_FrameLineColor = new System.Windows.Forms.Label();
            this.Label_FrameBack = new System.Windows.Forms.Label();
            this.Label_FrameBackBrush = new System.Windows.Forms.Label();
            this.Label_FrameImportantBack = new System.Windows.Forms.Label();
            this.Label_FrameImportantBackBrush = new System.Windows.Forms.Label();
            this.Button_Reset = new System.Windows.Forms.Button();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label_Program
            // 
            this.Label_Program.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Program.Location = new System.Drawing.Point(15, 12);
            this.Label_Program.Name = "Label_Program";
            this.Label_Program.Size = new System.Drawing.Size(300, 20);
            this.Label_Program.TabIndex = 0;
            this.Label_Program.Text = "程序配置";
            // 
            // CheckBox_ZeriYesNo
            // 
            this.CheckBox_ZeriYesNo.Location = new System.Drawing.Point(30, 40);
            this.CheckBox_ZeriYesNo.Name = "CheckBox_ZeriYesNo";
            this.CheckBox_ZeriYesNo.Size = new System.Drawing.Size(750, 24);
            this.CheckBox_ZeriYesNo.TabIndex = 1;
            this.CheckBox_ZeriYesNo.Text = "择日模式（快速输入生日或出生地后直接排盘，排盘后不提示完成）";
            // 
            // CheckBox_PaipanFromSave
            // 
            this.CheckBox_PaipanFromSave.Location = new System.Drawing.Point(30, 70);
            this.CheckBox_PaipanFromSave.Name = "CheckBox_PaipanFromSave";
            this.CheckBox_PaipanFromSave.Size = new System.Drawing.Size(750, 24);
            this.CheckBox_PaipanFromSave.TabIndex = 2;
            this.CheckBox_PaipanFromSave.Text = "程序启动时用最后一次保存的生日数据排盘（否则用当前时间排盘）";
            // 
            // CheckBox_GCcollect
            // 
            this.CheckBox_GCcollect.Location = new System.Drawing.Point(30, 100);
            this.CheckBox_GCcollect.Name = "CheckBox_GCcollect";
            this.CheckBox_GCcollect.Size = new System.Drawing.Size(750, 24);
            this.CheckBox_GCcollect.TabIndex = 3;
            this.CheckBox_GCcollect.Text = "关闭窗口和排盘后整理内存（内存优化）";
            // 
            // CheckBox_comboboxCanWrite
            // 
            this.CheckBox_comboboxCanWrite.Location = new System.Drawing.Point(30, 130);
            this.CheckBox_comboboxCanWrite.Name = "CheckBox_comboboxCanWrite";
            this.CheckBox_comboboxCanWrite.Size = new System.Drawing.Size(750, 24);
            this.CheckBox_comboboxCanWrite.TabIndex = 4;
            this.CheckBox_comboboxCanWrite.Text = "日期和时间下拉框允许直接键入";
            // 
            // CheckBox_GejuPanCanRefresh
            // 
            this.CheckBox_GejuPanCanRefresh.Location = new System.Drawing.Point(30, 160);
            this.CheckBox_GejuPanCanRefresh.Name = "CheckBox_GejuPanCanRefresh";
            this.CheckBox_GejuPanCanRefresh.Size = new System.Drawing.Size(750, 24);
            this.CheckBox_GejuPanCanRefresh.TabIndex = 5;
            this.CheckBox_GejuPanCanRefresh.Text = "重新排盘时刷新格局窗口和简断窗口";
            // 
            // Label_Default
            // 
            this.Label_Default.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Default.Location = new System.Drawing.Point(15, 197);
            this.Label_Default.Name = "Label_Default";
            this.Label_Default.Size = new System.Drawing.Size(400, 20);
            this.Label_Default.TabIndex = 6;
            this.Label_Default.Text = "启动时以当前时间排盘的缺省数据";
            // 
            // Label_Division
            // 
            this.Label_Division.Location = new System.Drawing.Point(30, 230);
            this.Label_Division.Name = "Label_Division";
            this.Label_Division.Size = new System.Drawing.Size(80, 20);
            this.Label_Division.TabIndex = 7;
            this.Label_Division.Text = "出生地";
            // 
            // ComboBox_Province
            // 
            this.ComboBox_Province.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Province.Location = new System.Drawing.Point(175, 226);
            this.ComboBox_Province.MaxDropDownItems = 20;
            this.ComboBox_Province.Name = "ComboBox_Province";
            this.ComboBox_Province.Size = new System.Drawing.Size(190, 24);
            this.ComboBox_Province.TabIndex = 8;
            this.ComboBox_Province.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Province_SelectedIndexChanged);
            // 
            // ComboBox_City
            // 
            this.ComboBox_City.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_City.Location = new System.Drawing.Point(375, 226);
            this.ComboBox_City.MaxDropDownItems = 20;
            this.ComboBox_City.Name = "ComboBox_City";
            this.ComboBox_City.Size = new System.Drawing.Size(190, 24);
            this.ComboBox_City.TabIndex = 9;
            this.ComboBox_City.SelectedIndexChanged += new System.EventHandler(this.ComboBox_City_SelectedIndexChanged);
            // 
            // ComboBox_Country
            // 
            this.ComboBox_Country.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Country.Location = new System.Drawing.Point(575, 226);
            this.ComboBox_Country.MaxDropDownItems = 20;
            this.ComboBox_Country.Name = "ComboBox_Country";
            this.ComboBox_Country.Size = new System.Drawing.Size(190, 24);
            this.ComboBox_Country.TabIndex = 10;
            this.ComboBox_Country.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Country_SelectedIndexChanged);
            // 
            // Label_Longitude
            // 
            this.Label_Longitude.Location = new System.Drawing.Point(30, 265);
            this.Label_Longitude.Name = "Label_Longitude";
            this.Label_Longitude.Size = new System.Drawing.Size(140, 20);
            this.Label_Longitude.TabIndex = 11;
            this.Label_Longitude.Text = "出生地经度";
            // 
            // TextBox_Longitude
            // 
            this.TextBox_Longitude.Location = new System.Drawing.Point(175, 261);
            this.TextBox_Longitude.Name = "TextBox_Longitude";
            this.TextBox_Longitude.Size = new System.Drawing.Size(100, 26);
            this.TextBox_Longitude.TabIndex = 12;
            // 
            // CheckBox_TrueTime
            // 
            this.CheckBox_TrueTime.Location = new System.Drawing.Point(300, 262);
            this.CheckBox_TrueTime.Name = "CheckBox_TrueTime";
            this.CheckBox_TrueTime.Size = new System.Drawing.Size(200, 24);
            this.CheckBox_TrueTime.TabIndex = 13;
            this.CheckBox_TrueTime.Text = "按真太阳时排盘";
            // 
            // Label_Sex
            // 
            this.Label_Sex.Location = new System.Drawing.Point(575, 265);
            this.Label_Sex.Name = "Label_Sex";
            this.Label_Sex.Size = new System.Drawing.Size(50, 20);
            this.Label_Sex.TabIndex = 14;
            this.Label_Sex.Text = "性别";
            // 
            // ComboBox_Sex
            // 
            this.ComboBox_Sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Sex.Items.AddRange(new object[] { "男", "女" });
            this.ComboBox_Sex.Location = new System.Drawing.Point(630, 261);
            this.ComboBox_Sex.Name = "ComboBox_Sex";
            this.ComboBox_Sex.Size = new System.Drawing.Size(135, 24);
            this.ComboBox_Sex.TabIndex = 15;
            // 
            // Label_Rule
            // 
            this.Label_Rule.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Rule.Location = new System.Drawing.Point(15, 302);
            this.Label_Rule.Name = "Label_Rule";
            this.Label_Rule.Size = new System.Drawing.Size(400, 20);
            this.Label_Rule.TabIndex = 16;
            this.Label_Rule.Text = "排盘规则与盘面（下次排盘时生效）";
            // 
            // Label_Xiaoyun
            // 
            this.Label_Xiaoyun.Location = new System.Drawing.Point(30, 335);
            this.Label_Xiaoyun.Name = "Label_Xiaoyun";
            this.Label_Xiaoyun.Size = new System.Drawing.Size(140, 20);
            this.Label_Xiaoyun.TabIndex = 17;
            this.Label_Xiaoyun.Text = "小运推算方式";
            // 
            // ComboBox_Xiaoyun
            // 
            this.ComboBox_Xiaoyun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Xiaoyun.Items.AddRange(new object[] { "月离推算（醉醒子法）", "万年历推算（珞琭子法）", "节气推算（醉醒子法，实为气运）" });
            this.ComboBox_Xiaoyun.Location = new System.Drawing.Point(175, 331);
            this.ComboBox_Xiaoyun.Name = "ComboBox_Xiaoyun";
            this.ComboBox_Xiaoyun.Size = new System.Drawing.Size(390, 24);
            this.ComboBox_Xiaoyun.TabIndex = 18;
            // 
            // Label_RenYuanfenye
            // 
            this.Label_RenYuanfenye.Location = new System.Drawing.Point(30, 370);
            this.Label_RenYuanfenye.Name = "Label_RenYuanfenye";
            this.Label_RenYuanfenye.Size = new System.Drawing.Size(140, 20);
            this.Label_RenYuanfenye.TabIndex = 19;
            this.Label_RenYuanfenye.Text = "人元司令分野";
            // 
            // ComboBox_RenYuanfenye
            // 
            this.ComboBox_RenYuanfenye.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_RenYuanfenye.Items.AddRange(new object[] { "《三命通会》人元司令分野模式", "《渊海子平》与《滴天髓阐微》人元司令分野模式", "用户自定义人元司令分野" });
            this.ComboBox_RenYuanfenye.Location = new System.Drawing.Point(175, 366);
            this.ComboBox_RenYuanfenye.Name = "ComboBox_RenYuanfenye";
            this.ComboBox_RenYuanfenye.Size = new System.Drawing.Size(390, 24);
            this.ComboBox_RenYuanfenye.TabIndex = 20;
            // 
            // Label_DpiScaleRate
            // 
            this.Label_DpiScaleRate.Location = new System.Drawing.Point(30, 405);
            this.Label_DpiScaleRate.Name = "Label_DpiScaleRate";
            this.Label_DpiScaleRate.Size = new System.Drawing.Size(400, 20);
            this.Label_DpiScaleRate.TabIndex = 21;
            this.Label_DpiScaleRate.Text = "盘面文字缩放比例（%，重新启动程序后生效）";
            // 
            // ComboBox_DpiScaleRate
            // 
            this.ComboBox_DpiScaleRate.Items.AddRange(new object[] { "80", "90", "100", "110", "125", "150", "175", "200" });
            this.ComboBox_DpiScaleRate.Location = new System.Drawing.Point(445, 401);
            this.ComboBox_DpiScaleRate.Name = "ComboBox_DpiScaleRate";
            this.ComboBox_DpiScaleRate.Size = new System.Drawing.Size(120, 24);
            this.ComboBox_DpiScaleRate.TabIndex = 22;
            // 
            // Label_Font
            // 
            this.Label_Font.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Font.Location = new System.Drawing.Point(15, 442);
            this.Label_Font.Name = "Label_Font";
            this.Label_Font.Size = new System.Drawing.Size(400, 20);
            this.Label_Font.TabIndex = 23;
            this.Label_Font.Text = "字体与颜色";
            // 
            // Label_InterfaceFont
            // 
            this.Label_InterfaceFont.Location = new System.Drawing.Point(30, 475);
            this.Label_InterfaceFont.Name = "Label_InterfaceFont";
            this.Label_InterfaceFont.Size = new System.Drawing.Size(140, 20);
            this.Label_InterfaceFont.TabIndex = 24;
            this.Label_InterfaceFont.Text = "界面字体";
            // 
            // ComboBox_InterfaceFont
            // 
            this.ComboBox_InterfaceFont.Location = new System.Drawing.Point(175, 471);
            this.ComboBox_InterfaceFont.MaxDropDownItems = 20;
            this.ComboBox_InterfaceFont.Name = "ComboBox_InterfaceFont";
            this.ComboBox_InterfaceFont.Size = new System.Drawing.Size(390, 24);
            this.ComboBox_InterfaceFont.TabIndex = 25;
            // 
            // Label_InterfaceFontSize
            // 
            this.Label_InterfaceFontSize.Location = new System.Drawing.Point(575, 475);
            this.Label_InterfaceFontSize.Name = "Label_InterfaceFontSize";
            this.Label_InterfaceFontSize.Size = new System.Drawing.Size(50, 20);
            this.Label_InterfaceFontSize.TabIndex = 26;
            this.Label_InterfaceFontSize.Text = "字号";
            // 
            // ComboBox_InterfaceFontSize
            // 
            this.ComboBox_InterfaceFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_InterfaceFontSize.Items.AddRange(new object[] { "12", "13", "14", "15", "16", "17", "18", "20", "22", "24" });
            this.ComboBox_InterfaceFontSize.Location = new System.Drawing.Point(630, 471);
            this.ComboBox_InterfaceFontSize.Name = "ComboBox_InterfaceFontSize";
            this.ComboBox_InterfaceFontSize.Size = new System.Drawing.Size(135, 24);
            this.ComboBox_InterfaceFontSize.TabIndex = 27;
            // 
            // Label_FontItem
            // 
            this.Label_FontItem.Location = new System.Drawing.Point(30, 510);
            this.Label_FontItem.Name = "Label_FontItem";
            this.Label_FontItem.Size = new System.Drawing.Size(140, 20);
            this.Label_FontItem.TabIndex = 28;
            this.Label_FontItem.Text = "绘盘文字项目";
            // 
            // ComboBox_FontItem
            // 
            this.ComboBox_FontItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_FontItem.Items.AddRange(new object[] { "主盘文字", "关键信息", "原有五行", "藏干", "备注", "日主" });
            this.ComboBox_FontItem.Location = new System.Drawing.Point(175, 506);
            this.ComboBox_FontItem.Name = "ComboBox_FontItem";
            this.ComboBox_FontItem.Size = new System.Drawing.Size(250, 24);
            this.ComboBox_FontItem.TabIndex = 29;
            this.ComboBox_FontItem.SelectedIndexChanged += new System.EventHandler(this.ComboBox_FontItem_SelectedIndexChanged);
            // 
            // Button_Font
            // 
            this.Button_Font.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Font.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_Font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Font.Location = new System.Drawing.Point(445, 503);
            this.Button_Font.Name = "Button_Font";
            this.Button_Font.Size = new System.Drawing.Size(150, 30);
            this.Button_Font.TabIndex = 30;
            this.Button_Font.Text = "字体与字型…";
            this.Button_Font.UseVisualStyleBackColor = false;
            this.Button_Font.Click += new System.EventHandler(this.Button_Font_Click);
            // 
            // Button_FontColor
            // 
            this.Button_FontColor.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_FontColor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_FontColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_FontColor.Location = new System.Drawing.Point(615, 503);
            this.Button_FontColor.Name = "Button_FontColor";
            this.Button_FontColor.Size = new System.Drawing.Size(150, 30);
            this.Button_FontColor.TabIndex = 31;
            this.Button_FontColor.Text = "文字颜色…";
            this.Button_FontColor.UseVisualStyleBackColor = false;
            this.Button_FontColor.Click += new System.EventHandler(this.Button_FontColor_Click);
            // 
            // Label_FontSample
            // 
            this.Label_FontSample.BackColor = System.Drawing.Color.White;
            this.Label_FontSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_FontSample.Location = new System.Drawing.Point(175, 541);
            this.Label_FontSample.Name = "Label_FontSample";
            this.Label_FontSample.Size = new System.Drawing.Size(590, 36);
            this.Label_FontSample.TabIndex = 32;
            this.Label_FontSample.Text = "甲子 乙丑 丙寅 正官 偏财 长生 海中金";
            this.Label_FontSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_FrameLine
            // 
            this.Label_FrameLine.Location = new System.Drawing.Point(30, 595);
            this.Label_FrameLine.Name = "Label_FrameLine";
            this.Label_FrameLine.Size = new System.Drawing.Size(140, 20);
            this.Label_FrameLine.TabIndex = 33;
            this.Label_FrameLine.Text = "盘面框线颜色";
            // 
            // Label_FrameLineColor
            // 
            this.Label_FrameLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_FrameLineColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_FrameLineColor.Location = new System.Drawing.Point(175, 590);
            this.Label_FrameLineColor.Name = "Label_FrameLineColor";
            this.Label_FrameLineColor.Size = new System.Drawing.Size(60, 30);
            this.Label_FrameLineColor.TabIndex = 34;
            this.Label_FrameLineColor.Click += new System.EventHandler(this.Label_FrameColor_Click);
            // 
            // Label_FrameBack
            // 
            this.Label_FrameBack.Location = new System.Drawing.Point(260, 595);
            this.Label_FrameBack.Name = "Label_FrameBack";
            this.Label_FrameBack.Size = new System.Drawing.Size(100, 20);
            this.Label_FrameBack.TabIndex = 35;
            this.Label_FrameBack.Text = "盘面背景色";
            // 
            // Label_FrameBackBrush
            // 
            this.Label_FrameBackBrush.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_FrameBackBrush.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_FrameBackBrush.Location = new System.Drawing.Point(365, 590);
            this.Label_FrameBackBrush.Name = "Label_FrameBackBrush";
            this.Label_FrameBackBrush.Size = new System.Drawing.Size(60, 30);
            this.Label_FrameBackBrush.TabIndex = 36;
            this.Label_FrameBackBrush.Click += new System.EventHandler(this.Label_FrameColor_Click);
            // 
            // Label_FrameImportantBack
            // 
            this.Label_FrameImportantBack.Location = new System.Drawing.Point(450, 595);
            this.Label_FrameImportantBack.Name = "Label_FrameImportantBack";
            this.Label_FrameImportantBack.Size = new System.Drawing.Size(140, 20);
            this.Label_FrameImportantBack.TabIndex = 37;
            this.Label_FrameImportantBack.Text = "四柱大运背景色";
            // 
            // Label_FrameImportantBackBrush
            // 
            this.Label_FrameImportantBackBrush.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_FrameImportantBackBrush.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_FrameImportantBackBrush.Location = new System.Drawing.Point(595, 590);
            this.Label_FrameImportantBackBrush.Name = "Label_FrameImportantBackBrush";
            this.Label_FrameImportantBackBrush.Size = new System.Drawing.Size(60, 30);
            this.Label_FrameImportantBackBrush.TabIndex = 38;
            this.Label_FrameImportantBackBrush.Click += new System.EventHandler(this.Label_FrameColor_Click);
            // 
            // Button_Reset
            // 
            this.Button_Reset.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Reset.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Reset.ForeColor = System.Drawing.Color.DarkRed;
            this.Button_Reset.Location = new System.Drawing.Point(30, 645);
            this.Button_Reset.Name = "Button_Reset";
            this.Button_Reset.Size = new System.Drawing.Size(200, 35);
            this.Button_Reset.TabIndex = 39;
            this.Button_Reset.Text = "恢复默认设置";
            this.Button_Reset.UseVisualStyleBackColor = false;
            this.Button_Reset.Click += new System.EventHandler(this.Button_Reset_Click);
            // 
            // Button_Save
            // 
            this.Button_Save.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Save.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Save.Location = new System.Drawing.Point(445, 645);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(150, 35);
            this.Button_Save.TabIndex = 40;
            this.Button_Save.Text = "保存设置";
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Cancel.Location = new System.Drawing.Point(615, 645);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(150, 35);
            this.Button_Cancel.TabIndex = 41;
            this.Button_Cancel.Text = "关闭";
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Setting_MainWindow_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(800, 695);
            this.Controls.Add(this.Label_Program);
            this.Controls.Add(this.CheckBox_ZeriYesNo);
            this.Controls.Add(this.CheckBox_PaipanFromSave);
            this.Controls.Add(this.CheckBox_GCcollect);
            this.Controls.Add(this.CheckBox_comboboxCanWrite);
            this.Controls.Add(this.CheckBox_GejuPanCanRefresh);
            this.Controls.Add(this.Label_Default);
            this.Controls.Add(this.Label_Division);
            this.Controls.Add(this.ComboBox_Province);
            this.Controls.Add(this.ComboBox_City);
            this.Controls.Add(this.ComboBox_Country);
            this.Controls.Add(this.Label_Longitude);
            this.Controls.Add(this.TextBox_Longitude);
            this.Controls.Add(this.CheckBox_TrueTime);
            this.Controls.Add(this.Label_Sex);
            this.Controls.Add(this.ComboBox_Sex);
            this.Controls.Add(this.Label_Rule);
            this.Controls.Add(this.Label_Xiaoyun);
            this.Controls.Add(this.ComboBox_Xiaoyun);
            this.Controls.Add(this.Label_RenYuanfenye);
            this.Controls.Add(this.ComboBox_RenYuanfenye);
            this.Controls.Add(this.Label_DpiScaleRate);
            this.Controls.Add(this.ComboBox_DpiScaleRate);
            this.Controls.Add(this.Label_Font);
            this.Controls.Add(this.Label_InterfaceFont);
            this.Controls.Add(this.ComboBox_InterfaceFont);
            this.Controls.Add(this.Label_InterfaceFontSize);
            this.Controls.Add(this.ComboBox_InterfaceFontSize);
            this.Controls.Add(this.Label_FontItem);
            this.Controls.Add(this.ComboBox_FontItem);
            this.Controls.Add(this.Button_Font);
            this.Controls.Add(this.Button_FontColor);
            this.Controls.Add(this.Label_FontSample);
            this.Controls.Add(this.Label_FrameLine);
            this.Controls.Add(this.Label_FrameLineColor);
            this.Controls.Add(this.Label_FrameBack);
            this.Controls.Add(this.Label_FrameBackBrush);
            this.Controls.Add(this.Label_FrameImportantBack);
            this.Controls.Add(this.Label_FrameImportantBackBrush);
            this.Controls.Add(this.Button_Reset);
            this.Controls.Add(this.Button_Save);
            this.Controls.Add(this.Button_Cancel);
            this.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting_MainWindow_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "程序设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setting_MainWindow_Form_Closing);
            this.VisibleChanged += new System.EventHandler(this.Setting_MainWindow_Form_VisibleChanged);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Setting_MainWindow_Form_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
