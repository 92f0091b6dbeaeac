namespace telneria.App_PersonalInfo
{
    partial class Birthday_MainWindow_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label_Name;
        internal System.Windows.Forms.TextBox TextBox_Name;
        internal System.Windows.Forms.Panel Panel_Sex;
        internal System.Windows.Forms.RadioButton Button_selMan;
        internal System.Windows.Forms.RadioButton Button_selLady;
        internal System.Windows.Forms.Panel Panel_Calendar;
        internal System.Windows.Forms.RadioButton RadioButton_GL;
        internal System.Windows.Forms.RadioButton RadioButton_NL;
        internal System.Windows.Forms.ComboBox ComboBox_GLYear;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox ComboBox_GLMonth;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox ComboBox_GLDay;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox ComboBox_GLHour;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox ComboBox_GLMinute;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.ComboBox ComboBox_NLYear;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.ComboBox ComboBox_NLMonth;
        internal System.Windows.Forms.ComboBox ComboBox_NLDay;
        internal System.Windows.Forms.ComboBox ComboBox_NLHour;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ComboBox ComboBox_NLMinute;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label_Division;
        internal System.Windows.Forms.ComboBox ComboBox_Province;
        internal System.Windows.Forms.ComboBox ComboBox_City;
        internal System.Windows.Forms.ComboBox ComboBox_Country;
        internal System.Windows.Forms.CheckBox CheckBox_TrueSolarTime;
        internal System.Windows.Forms.CheckBox CheckBox_Longitude;
        internal System.Windows.Forms.TextBox TextBox_Longitude;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Button Button_QuickBirthday;
        internal System.Windows.Forms.Button Button_QuickDivision;
        internal System.Windows.Forms.Button Button_InputPaipan;
        internal System.Windows.Forms.Button Button_Save;
        internal System.Windows.Forms.Button Button_Confirm;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Birthday_MainWindow_Form));
            this.Label_Name = new System.Windows.Forms.Label();
            this.TextBox_Name = new System.Windows.Forms.TextBox();
            this.Panel_Sex = new System.Windows.Forms.Panel();
            this.Button_selMan = new System.Windows.Forms.RadioButton();
            this.Button_selLady = new System.Windows.Forms.RadioButton();
            this.Panel_Calendar = new System.Windows.Forms.Panel();
            this.RadioButton_GL = new System.Windows.Forms.RadioButton();
            this.RadioButton_NL = new System.Windows.Forms.RadioButton();
            this.ComboBox_GLYear = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.ComboBox_GLMonth = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.ComboBox_GLDay = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.ComboBox_GLHour = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.ComboBox_GLMinute = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.ComboBox_NLYear = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.ComboBox_NLMonth = new System.Windows.Forms.ComboBox();
            this.ComboBox_NLDay = new System.Windows.Forms.ComboBox();
            this.ComboBox_NLHour = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.ComboBox_NLMinute = new System.Windows.Forms.ComboBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label_Division = new System.Windows.Forms.Label();
            this.ComboBox_Province = new System.Windows.Forms.ComboBox();
            this.ComboBox_City = new System.Windows.Forms.ComboBox();
            this.ComboBox_Country = new System.Windows.Forms.ComboBox();
            this.CheckBox_TrueSolarTime = new System.Windows.Forms.CheckBox();
            this.CheckBox_Longitude = new System.Windows.Forms.CheckBox();
            this.TextBox_Longitude = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Button_QuickBirthday = new System.Windows.Forms.Button();
            this.Button_QuickDivision = new System.Windows.Forms.Button();
            this.Button_InputPaipan = new System.Windows.Forms.Button();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Button_Confirm = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Panel_Sex.SuspendLayout();
            this.Panel_Calendar.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label_Name
            // 
            this.Label_Name.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Name.Location = new System.Drawing.Point(40, 41);
            this.Label_Name.Name = "Label_Name";
            this.Label_Name.Size = new System.Drawing.Size(95, 22);
            this.Label_Name.TabIndex = 0;
            this.Label_Name.Text = "姓名：";
            // 
            // TextBox_Name
            // 
            this.TextBox_Name.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_Name.Location = new System.Drawing.Point(140, 38);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.Size = new System.Drawing.Size(180, 26);
            this.TextBox_Name.TabIndex = 1;
            this.TextBox_Name.Text = "某人";
            // 
            // Panel_Sex
            // 
            this.Panel_Sex.Controls.Add(this.Button_selMan);
            this.Panel_Sex.Controls.Add(this.Button_selLady);
            this.Panel_Sex.Location = new System.Drawing.Point(400, 34);
            this.Panel_Sex.Name = "Panel_Sex";
            this.Panel_Sex.Size = new System.Drawing.Size(200, 34);
            this.Panel_Sex.TabIndex = 2;
            // 
            // Button_selMan
            // 
            this.Button_selMan.Checked = true;
            this.Button_selMan.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_selMan.Location = new System.Drawing.Point(10, 4);
            this.Button_selMan.Name = "Button_selMan";
            this.Button_selMan.Size = new System.Drawing.Size(80, 26);
            this.Button_selMan.TabIndex = 0;
            this.Button_selMan.TabStop = true;
            this.Button_selMan.Text = "男";
            this.Button_selMan.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // Button_selLady
            // 
            this.Button_selLady.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_selLady.Location = new System.Drawing.Point(100, 4);
            this.Button_selLady.Name = "Button_selLady";
            this.Button_selLady.Size = new System.Drawing.Size(80, 26);
            this.Button_selLady.TabIndex = 1;
            this.Button_selLady.Text = "女";
            // 
            // Panel_Calendar
            // 
            this.Panel_Calendar.Controls.Add(this.RadioButton_GL);
            this.Panel_Calendar.Controls.Add(this.RadioButton_NL);
            this.Panel_Calendar.Location = new System.Drawing.Point(40, 96);
            this.Panel_Calendar.Name = "Panel_Calendar";
            this.Panel_Calendar.Size = new System.Drawing.Size(95, 90);
            this.Panel_Calendar.TabIndex = 3;
            // 
            // RadioButton_GL
            // 
            this.RadioButton_GL.Checked = true;
            this.RadioButton_GL.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RadioButton_GL.Location = new System.Drawing.Point(0, 4);
            this.RadioButton_GL.Name = "RadioButton_GL";
            this.RadioButton_GL.Size = new System.Drawing.Size(90, 26);
            this.RadioButton_GL.TabIndex = 0;
            this.RadioButton_GL.TabStop = true;
            this.RadioButton_GL.Text = "公历：";
            this.RadioButton_GL.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // RadioButton_NL
            // 
            this.RadioButton_NL.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RadioButton_NL.Location = new System.Drawing.Point(0, 54);
            this.RadioButton_NL.Name = "RadioButton_NL";
            this.RadioButton_NL.Size = new System.Drawing.Size(90, 26);
            this.RadioButton_NL.TabIndex = 1;
            this.RadioButton_NL.Text = "农历：";
            // 
            // ComboBox_GLYear
            // 
            this.ComboBox_GLYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_GLYear.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_GLYear.FormattingEnabled = true;
            this.ComboBox_GLYear.Location = new System.Drawing.Point(140, 100);
            this.ComboBox_GLYear.Name = "ComboBox_GLYear";
            this.ComboBox_GLYear.Size = new System.Drawing.Size(100, 27);
            this.ComboBox_GLYear.TabIndex = 4;
            this.ComboBox_GLYear.SelectedIndexChanged += new System.EventHandler(this.ComboBox_GL_SelectedIndexChanged);
            this.ComboBox_GLYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_Date_KeyPress);
            this.ComboBox_GLYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_Date_KeyUp);
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label1.Location = new System.Drawing.Point(242, 103);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(26, 22);
            this.Label1.TabIndex = 5;
            this.Label1.Text = "年";
            // 
            // ComboBox_GLMonth
            // 
            this.ComboBox_GLMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_GLMonth.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_GLMonth.FormattingEnabled = true;
            this.ComboBox_GLMonth.Location = new System.Drawing.Point(270, 100);
            this.ComboBox_GLMonth.Name = "ComboBox_GLMonth";
            this.ComboBox_GLMonth.Size = new System.Drawing.Size(90, 27);
            this.ComboBox_GLMonth.TabIndex = 6;
            this.ComboBox_GLMonth.SelectedIndexChanged += new System.EventHandler(this.ComboBox_GL_SelectedIndexChanged);
            this.ComboBox_GLMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_Date_KeyPress);
            this.ComboBox_GLMonth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_Date_KeyUp);
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label2.Location = new System.Drawing.Point(362, 103);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(26, 22);
            this.Label2.TabIndex = 7;
            this.Label2.Text = "月";
            // 
            // ComboBox_GLDay
            // 
            this.ComboBox_GLDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_GLDay.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_GLDay.FormattingEnabled = true;
            this.ComboBox_GLDay.Location = new System.Drawing.Point(390, 100);
            this.ComboBox_GLDay.Name = "ComboBox_GLDay";
            this.ComboBox_GLDay.Size = new System.Drawing.Size(90, 27);
            this.ComboBox_GLDay.TabIndex = 8;
            this.ComboBox_GLDay.SelectedIndexChanged += new System.EventHandler(this.ComboBox_GL_SelectedIndexChanged);
            this.ComboBox_GLDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_Date_KeyPress);
            this.ComboBox_GLDay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_Date_KeyUp);
            // 
            // Label3
            // 
            this.Label3.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label3.Location = new System.Drawing.Point(482, 103);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(26, 22);
            this.Label3.TabIndex = 9;
            this.Label3.Text = "日";
            // 
            // ComboBox_GLHour
            // 
            this.ComboBox_GLHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_GLHour.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_GLHour.FormattingEnabled = true;
            this.ComboBox_GLHour.Location = new System.Drawing.Point(510, 100);
            this.ComboBox_GLHour.Name = "ComboBox_GLHour";
            this.ComboBox_GLHour.Size = new System.Drawing.Size(90, 27);
            this.ComboBox_GLHour.TabIndex = 10;
            this.ComboBox_GLHour.SelectedIndexChanged += new System.EventHandler(this.ComboBox_GL_SelectedIndexChanged);
            this.ComboBox_GLHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_Date_KeyPress);
            this.ComboBox_GLHour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_Date_KeyUp);
            // 
            // Label4
            // 
            this.Label4.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label4.Location = new System.Drawing.Point(602, 103);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(26, 22);
            this.Label4.TabIndex = 11;
            this.Label4.Text = "时";
            // 
            // ComboBox_GLMinute
            // 
            this.ComboBox_GLMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_GLMinute.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_GLMinute.FormattingEnabled = true;
            this.ComboBox_GLMinute.Location = new System.Drawing.Point(630, 100);
            this.ComboBox_GLMinute.Name = "ComboBox_GLMinute";
            this.ComboBox_GLMinute.Size = new System.Drawing.Size(90, 27);
            this.ComboBox_GLMinute.TabIndex = 12;
            this.ComboBox_GLMinute.SelectedIndexChanged += new System.EventHandler(this.ComboBox_GL_SelectedIndexChanged);
            this.ComboBox_GLMinute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_Date_KeyPress);
            this.ComboBox_GLMinute.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_Date_KeyUp);
            // 
            // Label5
            // 
            this.Label5.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label5.Location = new System.Drawing.Point(722, 103);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(26, 22);
            this.Label5.TabIndex = 13;
            this.Label5.Text = "分";
            // 
            // ComboBox_NLYear
            // 
            this.ComboBox_NLYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_NLYear.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_NLYear.FormattingEnabled = true;
            this.ComboBox_NLYear.Location = new System.Drawing.Point(140, 150);
            this.ComboBox_NLYear.Name = "ComboBox_NLYear";
            this.ComboBox_NLYear.Size = new System.Drawing.Size(100, 27);
            this.ComboBox_NLYear.TabIndex = 14;
            this.ComboBox_NLYear.SelectedIndexChanged += new System.EventHandler(this.ComboBox_NL_SelectedIndexChanged);
            this.ComboBox_NLYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_Date_KeyPress);
            this.ComboBox_NLYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_Date_KeyUp);
            // 
            // Label6
            // 
            this.Label6.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label6.Location = new System.Drawing.Point(242, 153);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(26, 22);
            this.Label6.TabIndex = 15;
            this.Label6.Text = "年";
            // 
            // ComboBox_NLMonth
            // 
            this.ComboBox_NLMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_NLMonth.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_NLMonth.FormattingEnabled = true;
            this.ComboBox_NLMonth.Location = new System.Drawing.Point(270, 150);
            this.ComboBox_NLMonth.Name = "ComboBox_NLMonth";
            this.ComboBox_NLMonth.Size = new System.Drawing.Size(90, 27);
            this.ComboBox_NLMonth.TabIndex = 16;
            this.ComboBox_NLMonth.SelectedIndexChanged += new System.EventHandler(this.ComboBox_NL_SelectedIndexChanged);
            // 
            // ComboBox_NLDay
            // 
            this.ComboBox_NLDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_NLDay.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_NLDay.FormattingEnabled = true;
            this.ComboBox_NLDay.Location = new System.Drawing.Point(390, 150);
            this.ComboBox_NLDay.Name = "ComboBox_NLDay";
            this.ComboBox_NLDay.Size = new System.Drawing.Size(90, 27);
            this.ComboBox_NLDay.TabIndex = 17;
            this.ComboBox_NLDay.SelectedIndexChanged += new System.EventHandler(this.ComboBox_NL_SelectedIndexChanged);
            // 
            // ComboBox_NLHour
            // 
            this.ComboBox_NLHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_NLHour.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_NLHour.FormattingEnabled = true;
            this.ComboBox_NLHour.Location = new System.Drawing.Point(510, 150);
            this.ComboBox_NLHour.Name = "ComboBox_NLHour";
            this.ComboBox_NLHour.Size = new System.Drawing.Size(90, 27);
            this.ComboBox_NLHour.TabIndex = 18;
            this.ComboBox_NLHour.SelectedIndexChanged += new System.EventHandler(this.ComboBox_NL_SelectedIndexChanged);
            this.ComboBox_NLHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_Date_KeyPress);
            this.ComboBox_NLHour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_Date_KeyUp);
            // 
            // Label7
            // 
            this.Label7.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label7.Location = new System.Drawing.Point(602, 153);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(26, 22);
            this.Label7.TabIndex = 19;
            this.Label7.Text = "时";
            // 
            // ComboBox_NLMinute
            // 
            this.ComboBox_NLMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_NLMinute.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_NLMinute.FormattingEnabled = true;
            this.ComboBox_NLMinute.Location = new System.Drawing.Point(630, 150);
            this.ComboBox_NLMinute.Name = "ComboBox_NLMinute";
            this.ComboBox_NLMinute.Size = new System.Drawing.Size(90, 27);
            this.ComboBox_NLMinute.TabIndex = 20;
            this.ComboBox_NLMinute.SelectedIndexChanged += new System.EventHandler(this.ComboBox_NL_SelectedIndexChanged);
            this.ComboBox_NLMinute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_Date_KeyPress);
            this.ComboBox_NLMinute.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_Date_KeyUp);
            // 
            // Label8
            // 
            this.Label8.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label8.Location = new System.Drawing.Point(722, 153);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(26, 22);
            this.Label8.TabIndex = 21;
            this.Label8.Text = "分";
            // 
            // Label_Division
            // 
            this.Label_Division.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Division.Location = new System.Drawing.Point(40, 213);
            this.Label_Division.Name = "Label_Division";
            this.Label_Division.Size = new System.Drawing.Size(95, 22);
            this.Label_Division.TabIndex = 22;
            this.Label_Division.Text = "出生地：";
            // 
            // ComboBox_Province
            // 
            this.ComboBox_Province.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Province.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_Province.FormattingEnabled = true;
            this.ComboBox_Province.Location = new System.Drawing.Point(140, 210);
            this.ComboBox_Province.Name = "ComboBox_Province";
            this.ComboBox_Province.Size = new System.Drawing.Size(160, 27);
            this.ComboBox_Province.TabIndex = 23;
            this.ComboBox_Province.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Division_SelectedIndexChanged);
            // 
            // ComboBox_City
            // 
            this.ComboBox_City.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_City.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_City.FormattingEnabled = true;
            this.ComboBox_City.Location = new System.Drawing.Point(320, 210);
            this.ComboBox_City.Name = "ComboBox_City";
            this.ComboBox_City.Size = new System.Drawing.Size(160, 27);
            this.ComboBox_City.TabIndex = 24;
            this.ComboBox_City.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Division_SelectedIndexChanged);
            // 
            // ComboBox_Country
            // 
            this.ComboBox_Country.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Country.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_Country.FormattingEnabled = true;
            this.ComboBox_Country.Location = new System.Drawing.Point(500, 210);
            this.ComboBox_Country.Name = "ComboBox_Country";
            this.ComboBox_Country.Size = new System.Drawing.Size(160, 27);
            this.ComboBox_Country.TabIndex = 25;
            this.ComboBox_Country.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Division_SelectedIndexChanged);
            // 
            // CheckBox_TrueSolarTime
            // 
            this.CheckBox_TrueSolarTime.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CheckBox_TrueSolarTime.Location = new System.Drawing.Point(140, 265);
            this.CheckBox_TrueSolarTime.Name = "CheckBox_TrueSolarTime";
            this.CheckBox_TrueSolarTime.Size = new System.Drawing.Size(140, 26);
            this.CheckBox_TrueSolarTime.TabIndex = 26;
            this.CheckBox_TrueSolarTime.Text = "真太阳时";
            this.CheckBox_TrueSolarTime.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // CheckBox_Longitude
            // 
            this.CheckBox_Longitude.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CheckBox_Longitude.Location = new System.Drawing.Point(320, 265);
            this.CheckBox_Longitude.Name = "CheckBox_Longitude";
            this.CheckBox_Longitude.Size = new System.Drawing.Size(170, 26);
            this.CheckBox_Longitude.TabIndex = 27;
            this.CheckBox_Longitude.Text = "使用经度：东经";
            this.CheckBox_Longitude.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // TextBox_Longitude
            // 
            this.TextBox_Longitude.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_Longitude.Location = new System.Drawing.Point(500, 265);
            this.TextBox_Longitude.Name = "TextBox_Longitude";
            this.TextBox_Longitude.Size = new System.Drawing.Size(100, 26);
            this.TextBox_Longitude.TabIndex = 28;
            this.TextBox_Longitude.Validated += new System.EventHandler(this.Input_Changed);
            // 
            // Label9
            // 
            this.Label9.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label9.Location = new System.Drawing.Point(605, 268);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(26, 22);
            this.Label9.TabIndex = 29;
            this.Label9.Text = "度";
            // 
            // Button_QuickBirthday
            // 
            this.Button_QuickBirthday.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Button_QuickBirthday.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button_QuickBirthday.Font = new System.Drawing.Font("宋体", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Button_QuickBirthday.Location = new System.Drawing.Point(140, 325);
            this.Button_QuickBirthday.Name = "Button_QuickBirthday";
            this.Button_QuickBirthday.Size = new System.Drawing.Size(250, 38);
            this.Button_QuickBirthday.TabIndex = 30;
            this.Button_QuickBirthday.Text = "生日快速输入";
            this.Button_QuickBirthday.UseVisualStyleBackColor = false;
            this.Button_QuickBirthday.Click += new System.EventHandler(this.Button_QuickBirthday_Click);
            // 
            // Button_QuickDivision
            // 
            this.Button_QuickDivision.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Button_QuickDivision.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button_QuickDivision.Font = new System.Drawing.Font("宋体", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Button_QuickDivision.Location = new System.Drawing.Point(410, 325);
            this.Button_QuickDivision.Name = "Button_QuickDivision";
            this.Button_QuickDivision.Size = new System.Drawing.Size(250, 38);
            this.Button_QuickDivision.TabIndex = 31;
            this.Button_QuickDivision.Text = "出生地查询";
            this.Button_QuickDivision.UseVisualStyleBackColor = false;
            this.Button_QuickDivision.Click += new System.EventHandler(this.Button_QuickDivision_Click);
            // 
            // Button_InputPaipan
            // 
            this.Button_InputPaipan.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Button_InputPaipan.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button_InputPaipan.Font = new System.Drawing.Font("宋体", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Button_InputPaipan.Location = new System.Drawing.Point(41, 410);
            this.Button_InputPaipan.Name = "Button_InputPaipan";
            this.Button_InputPaipan.Size = new System.Drawing.Size(151, 38);
            this.Button_InputPaipan.TabIndex = 32;
            this.Button_InputPaipan.Text = "调入排盘";
            this.Button_InputPaipan.UseVisualStyleBackColor = false;
            this.Button_InputPaipan.Click += new System.EventHandler(this.Button_InputPaipan_Click);
            // 
            // Button_Save
            // 
            this.Button_Save.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button_Save.Font = new System.Drawing.Font("宋体", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Save.Location = new System.Drawing.Point(192, 410);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(151, 38);
            this.Button_Save.TabIndex = 33;
            this.Button_Save.Text = "保存排盘";
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // Button_Confirm
            // 
            this.Button_Confirm.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Button_Confirm.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button_Confirm.Font = new System.Drawing.Font("宋体", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Confirm.Location = new System.Drawing.Point(343, 410);
            this.Button_Confirm.Name = "Button_Confirm";
            this.Button_Confirm.Size = new System.Drawing.Size(275, 38);
            this.Button_Confirm.TabIndex = 34;
            this.Button_Confirm.Text = "确认生日并排盘";
            this.Button_Confirm.UseVisualStyleBackColor = false;
            this.Button_Confirm.Click += new System.EventHandler(this.Button_Confirm_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button_Cancel.Font = new System.Drawing.Font("宋体", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Cancel.Location = new System.Drawing.Point(618, 410);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(151, 38);
            this.Button_Cancel.TabIndex = 35;
            this.Button_Cancel.Text = "关闭";
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Birthday_MainWindow_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(806, 480);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_Confirm);
            this.Controls.Add(this.Button_Save);
            this.Controls.Add(this.Button_InputPaipan);
            this.Controls.Add(this.Button_QuickDivision);
            this.Controls.Add(this.Button_QuickBirthday);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.TextBox_Longitude);
            this.Controls.Add(this.CheckBox_Longitude);
            this.Controls.Add(this.CheckBox_TrueSolarTime);
            this.Controls.Add(this.ComboBox_Country);
            this.Controls.Add(this.ComboBox_City);
            this.Controls.Add(this.ComboBox_Province);
            this.Controls.Add(this.Label_Division);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.ComboBox_NLMinute);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.ComboBox_NLHour);
            this.Controls.Add(this.ComboBox_NLDay);
            this.Controls.Add(this.ComboBox_NLMonth);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.ComboBox_NLYear);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.ComboBox_GLMinute);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.ComboBox_GLHour);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.ComboBox_GLDay);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.ComboBox_GLMonth);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.ComboBox_GLYear);
            this.Controls.Add(this.Panel_Calendar);
            this.Controls.Add(this.Panel_Sex);
            this.Controls.Add(this.TextBox_Name);
            this.Controls.Add(this.Label_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Birthday_MainWindow_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生日排盘";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Birthday_MainWindow_Form_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Birthday_MainWindow_Form_MouseMove);
            this.Panel_Sex.ResumeLayout(false);
            this.Panel_Calendar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
