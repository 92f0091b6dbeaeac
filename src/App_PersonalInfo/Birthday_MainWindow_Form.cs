/*
 * Collects a birth date (solar or lunar), sex, name, birthplace and an optional typed longitude,
 * and casts a chart from them. The solar and lunar combo boxes mirror each other: each selection
 * handler sets IfSyncing, rebuilds the dependent day or month lists, converts the date into the
 * other calendar, clears the flag and then calls Input_Changed once. Place lists come from the
 * columns of the Countrys table, and longitudes come from the Citys table. Paipan_ConfirmKeyDwon
 * validates the inputs, applies true solar time, casts, writes history and records the cast values
 * that Button_Save_Click later shows in the save window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using telneria.Mould_Public_Function;
using telneria.Setting;
using telneria._1_SQliteDatabase;
using telneria._2_Mould_Paipan;

namespace telneria.App_PersonalInfo
{
    /// <summary>
    /// 生日排盘：按公历或农历生日、出生地（或输入的经度）和真太阳时排盘。
    /// </summary>
    public partial class Birthday_MainWindow_Form : Form
    {
        /// <summary>
        /// The index plus one is the lunar month number, and a "闰" prefix marks a leap month in the
        /// combo text. Show_NL selects items by the month text that GLtoNL_SplitGZstring returns,
        /// so these names must match that text exactly.
        /// </summary>
        static readonly string[] MonthNames = { "正月", "二月", "三月", "四月", "五月", "六月", "七月", "八月", "九月", "十月", "冬月", "腊月" };
        /// <summary>
        /// The index plus one is the lunar day number. There are thirty entries, one for each day
        /// of the longest lunar month.
        /// </summary>
        static readonly string[] DayNames = { "初一", "初二", "初三", "初四", "初五", "初六", "初七", "初八", "初九", "初十",
            "十一", "十二", "十三", "十四", "十五", "十六", "十七", "十八", "十九", "二十",
            "廿一", "廿二", "廿三", "廿四", "廿五", "廿六", "廿七", "廿八", "廿九", "三十" };

        /// <summary>
        /// True while the window sets its own inputs, so their change events neither sync nor cast.
        /// </summary>
        bool IfSyncing;
        /// <summary>
        /// Key code from the previous KeyUp on any date combo box. It is handed to the formatter
        /// together with the current event.
        /// </summary>
        int OldKeyCode;
        //最后一次排盘的数据，保存排盘时使用
        DateTime GL_Paipan, ST_Paipan;
        /// <summary>
        /// Set together with GL_Paipan and ST_Paipan only at the end of a cast that reaches the
        /// end. The save window shows the place, date and 四柱 from these fields, not from the
        /// current inputs.
        /// </summary>
        string[] Division_Paipan;

        public Birthday_MainWindow_Form()
        {
            InitializeComponent();

            // Solar years run from 1901 to 2100, and lunar years from 1900 to 2100.
            for (int i = 1900; i <= 2100; i++)
            {
                // A solar date in early 1901 can still fall in lunar year 1900.
                if (i > 1900) ComboBox_GLYear.Items.Add(i.ToString());
                ComboBox_NLYear.Items.Add(i.ToString());
            }
            // A single loop of 60 fills months 01–12, hours 00–23 and minutes 00–59. All are
            // two-digit padded so that Show_GL's ToString("00") lookups find them.
            for (int i = 0; i < 60; i++)
            {
                if (i < 12) ComboBox_GLMonth.Items.Add((i + 1).ToString("00"));
                if (i < 24)
                {
                    ComboBox_GLHour.Items.Add(i.ToString("00"));
                    ComboBox_NLHour.Items.Add(i.ToString("00"));
                }
                ComboBox_GLMinute.Items.Add(i.ToString("00"));
                ComboBox_NLMinute.Items.Add(i.ToString("00"));
            }
            // Countrys holds one column pair per province, "<省>XX市级单位" and "<省>XX县级单位".
            foreach (DataColumn Column in Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Columns)
            {
                if (Column.ColumnName.EndsWith("市级单位"))
                {
                    // Drops the last six characters of the column name. Column_City strips the
                    // same count when matching, so both places must stay consistent.
                    ComboBox_Province.Items.Add(Column.ColumnName.Substring(0, Column.ColumnName.Length - 6));
                }
            }

            // The 806×480 base size is scaled by the app-wide rate, and Convert.ToInt32 rounds
            // halves to even. For example, a rate of 1.25 gives 1007.5 → 1008 by 600.
            this.ClientSize = new System.Drawing.Size(Convert.ToInt32(806 * Program.WinScaleRate), Convert.ToInt32(480 * Program.WinScaleRate));
            ScaleControls.setTag(this);
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);
        }

        private void Birthday_MainWindow_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // Only hidden: the instance held by Program is used by every chart by birth date.
            e.Cancel = true;
            // Button_Cancel_Click hides this window and its companion windows and returns focus to
            // the main window.
            Button_Cancel_Click(sender, e);
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            // The load window is disposed rather than hidden. Button_InputPaipan_Click builds a
            // new one when it finds it disposed.
            if (Program.Birthday_InputFromDatabase_NewForm.Visible)
            {
                Program.Birthday_InputFromDatabase_NewForm.Dispose();
            }
            Program.Birthday_SaveToDatabase_NewForm.Hide();
            this.Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void Birthday_MainWindow_Form_MouseMove(object sender, EventArgs e)
        {
            Program.MainWindow_NewForm.Label_Status.Text = "生日排盘输入主界面。";
        }

        private void Button_Confirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a click marks the run, so only a click raises "日期排盘已完成。".
                Button_Confirm.Tag = "NotAppRunPaipan";
                // Paipan_ConfirmKeyDwon clears the Tag itself on its validation failures. An
                // exception thrown during casting clears it here instead.
                Paipan_ConfirmKeyDwon();
            }
            catch (Exception ex)
            {
                Button_Confirm.Tag = null;
                MessageBox.Show("排盘失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Fills the inputs: a whole person, only the date ("Quickly输入Au12bbCD_Birthday", solar when
        /// IfGongliInput, else lunar with IfLeapMonth), or only the place ("Quickly输入Au12bbCD_Division").
        /// Division holds 省, 市, 县 and the longitude text. It marks the chart unsaved and casts
        /// nothing: each caller casts afterwards (the quick inputs and the loader only in 择日 mode).
        /// </summary>
        internal void Refresh_BirthdayWin_Auto(string Name, string Sex, DateTime GLBirthday, int NLYear, int NLMonth,
            int NLDay, int NLHour, int NLMinute, string[] Division, bool IfTrueSolarTime, bool IfInputLongitude,
            bool IfGongliInput, bool IfLeapMonth)
        {
            // The flag stops the change handlers from syncing or casting while selections are set
            // from code. It is cleared unconditionally at the end.
            IfSyncing = true;
            // The two sentinel names limit the fill to the place only, or to the date only. Any
            // other name fills everything.
            if (Name == "Quickly输入Au12bbCD_Division")
            {
                Show_Division(Division);
            }
            else
            {
                if (Name != "Quickly输入Au12bbCD_Birthday")
                {
                    TextBox_Name.Text = Name;
                    if (Sex == "男")
                    {
                        Button_selMan.Checked = true;
                    }
                    else
                    {
                        Button_selLady.Checked = true;
                    }
                    Show_Division(Division);
                    // Show_Division has just set the looked-up longitude, and the stored text now
                    // replaces it. This way a typed longitude survives a reload.
                    TextBox_Longitude.Text = Division[3];
                    CheckBox_TrueSolarTime.Checked = IfTrueSolarTime;
                    CheckBox_Longitude.Checked = IfInputLongitude;
                }
                if (IfGongliInput)
                {
                    RadioButton_GL.Checked = true;
                    Show_GL(GLBirthday);
                    // Lunar boxes are filled from the same solar date, so both calendars show the
                    // one moment.
                    Show_NL(GLBirthday);
                }
                else
                {
                    RadioButton_NL.Checked = true;
                    // NLMonth must be in 1–12 and NLDay in 1–30, or the array lookup throws. For
                    // example, month 11 gives "冬月", or "闰冬月" when IfLeapMonth is true.
                    Show_NL(NLYear, (IfLeapMonth ? "闰" : "") + MonthNames[NLMonth - 1], DayNames[NLDay - 1], NLHour, NLMinute);
                    DateTime GL;
                    // When the lunar date does not convert, the solar boxes keep their earlier
                    // values.
                    if (Read_NL(out GL))
                    {
                        Show_GL(GL);
                    }
                }
            }
            IfSyncing = false;
            // Marks the chart as not cast yet, which Button_Save_Click checks.
            Button_Save.Text = "保存排盘！";
        }

        /// <summary>
        /// Reads and checks the inputs, then casts the chart and adds it to the history.
        /// </summary>
        internal void Paipan_ConfirmKeyDwon()
        {
            string Name = TextBox_Name.Text;
            string Sex;
            if (Button_selMan.Checked)
            {
                Sex = "男";
            }
            else
            {
                Sex = "女";
            }

            DateTime GL;
            // The reader matches the checked calendar. Both readers reject unparsable dates and
            // solar years outside 1901–2100.
            if (!(RadioButton_NL.Checked ? Read_NL(out GL) : Read_GL(out GL)))
            {
                MessageBox.Show("您输入的" + (RadioButton_NL.Checked ? "农历" : "公历") + "日期有误（只能排1901到2100年的公历日期），请重新确认。");
                Button_Confirm.Tag = null;
                return;
            }

            bool IfTrueSolarTime = CheckBox_TrueSolarTime.Checked;
            bool IfInputLongitude = CheckBox_Longitude.Checked;
            double Longitude;
            // A failed parse blocks casting only when true solar time is on. Otherwise Longitude
            // stays 0 and is stored as "0" in Division[3].
            if (!double.TryParse(IfInputLongitude ? TextBox_Longitude.Text : Longitude_Country(ComboBox_Province.Text, ComboBox_City.Text, ComboBox_Country.Text), out Longitude) && IfTrueSolarTime)
            {
                MessageBox.Show("请选择出生地，或输入出生地的经度，再按真太阳时排盘。");
                Button_Confirm.Tag = null;
                return;
            }

            // Without true solar time the chart time equals the clock time.
            DateTime ST = GL;
            if (IfTrueSolarTime)
            {
                ST = Library.TrueSolartime(GL, Longitude);
            }
            // Order is 省, 市, 县, longitude text, the same layout Refresh_BirthdayWin_Auto and the
            // save window use.
            string[] Division = { ComboBox_Province.Text, ComboBox_City.Text, ComboBox_Country.Text, Longitude.ToString() };

            // Passes both the clock time and ST. The lunar date is converted from the clock time
            // GL, not from ST.
            Mould_Paipan.Birthday_PaiPan_All(Name, Sex, GL, IfTrueSolarTime, ST, Library.dateGLtoNL(GL), Division, IfInputLongitude);

            //如果不是历史回顾，则加入历史菜单中
            if (!Program.HistoryMenu_MainWindow_NewForm.if_History_Paipan)
            {
                Program.HistoryMenu_MainWindow_NewForm.writeToHistory(Division, Name, Sex, IfInputLongitude, IfTrueSolarTime, GL, false, "");
            }

            // Reached only after the cast returns, so a thrown cast leaves the previous saved
            // values and the save text untouched.
            GL_Paipan = GL;
            ST_Paipan = ST;
            Division_Paipan = Division;
            //完成排盘后，保存排盘字样则改变
            Button_Save.Text = "保存排盘";
        }

        /// <summary>
        /// Every input that changes the chart marks it unsaved and, in 择日 mode, casts it again.
        /// </summary>
        private void Input_Changed(object sender, EventArgs e)
        {
            // Programmatic selections set by the window itself end here.
            if (IfSyncing) return;
            Button_Save.Text = "保存排盘！";
            // In 择日 mode every edit casts again. Validation failures then show their message boxes
            // immediately.
            if (Module_Setting.Setting_ZeriYesNo)
            {
                Paipan_ConfirmKeyDwon();
            }
        }

        private void ComboBox_GL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IfSyncing) return;
            // The flag stays set while the day list and lunar boxes change, so their own change
            // events return early.
            IfSyncing = true;
            RadioButton_GL.Checked = true;
            if (sender == ComboBox_GLYear || sender == ComboBox_GLMonth)
            {
                // For example, going from 03/31 to month 02 rebuilds days 01–28 or 01–29. Day "31"
                // is not found, so the day clears, Read_GL fails and the lunar side is left as it
                // was.
                Fill_GLDays();
            }
            DateTime GL;
            if (Read_GL(out GL))
            {
                Show_NL(GL);
            }
            // Cleared before Input_Changed, which would otherwise return at its guard and neither
            // mark nor cast.
            IfSyncing = false;
            Input_Changed(sender, e);
        }

        private void ComboBox_NL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IfSyncing) return;
            IfSyncing = true;
            RadioButton_NL.Checked = true;
            if (sender == ComboBox_NLYear)
            {
                // Leap months differ from year to year, so a year change rebuilds the month list
                // before the day list.
                Fill_NLMonths();
            }
            if (sender == ComboBox_NLYear || sender == ComboBox_NLMonth)
            {
                Fill_NLDays();
            }
            DateTime GL;
            if (Read_NL(out GL))
            {
                Show_GL(GL);
            }
            IfSyncing = false;
            Input_Changed(sender, e);
        }

        private void ComboBox_Division_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IfSyncing) return;
            IfSyncing = true;
            if (sender == ComboBox_Province)
            {
                // Fill_Citys also refills the counties and longitude for the first city.
                Fill_Citys();
            }
            else if (sender == ComboBox_City)
            {
                Fill_Countrys();
            }
            else
            {
                // Changing the county changes only the longitude lookup.
                TextBox_Longitude.Text = Longitude_Country(ComboBox_Province.Text, ComboBox_City.Text, ComboBox_Country.Text);
            }
            IfSyncing = false;
            Input_Changed(sender, e);
        }

        private void ComboBox_Date_KeyUp(object sender, KeyEventArgs e)
        {
            if (Module_Setting.Setting_comboboxCanWrite)
            {
                // Typing-time formatting runs only when the setting allows typing into the combo
                // boxes.
                Module_Birthday_Share.ComboBox_Format_Keyup((ComboBox)sender, e, OldKeyCode);
            }
            // Recorded after the formatter so that it sees the key before this one.
            OldKeyCode = (int)e.KeyCode;
        }

        private void ComboBox_Date_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Module_Setting.Setting_comboboxCanWrite)
            {
                Module_Birthday_Share.ComboBox_Format_Kepress((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Selects the item with this text, or none when the list lacks it.
        /// </summary>
        private static void Select_Text(ComboBox Cmb, string Text)
        {
            // IndexOf returns -1 for missing text, which clears the selection. Setting
            // SelectedIndex raises SelectedIndexChanged, which is why callers hold IfSyncing.
            Cmb.SelectedIndex = Cmb.Items.IndexOf(Text);
        }

        private void Show_GL(DateTime GL)
        {
            Select_Text(ComboBox_GLYear, GL.Year.ToString());
            Select_Text(ComboBox_GLMonth, GL.Month.ToString("00"));
            // The day list depends on year and month, so it is rebuilt before the day is selected.
            Fill_GLDays();
            Select_Text(ComboBox_GLDay, GL.Day.ToString("00"));
            Select_Text(ComboBox_GLHour, GL.Hour.ToString("00"));
            Select_Text(ComboBox_GLMinute, GL.Minute.ToString("00"));
        }

        private void Show_NL(DateTime GL)
        {
            // Used fields: [1] month text, [2] day text whose first two characters are the day
            // name, [3] hour, [4] minute.
            string[] NL = Module_Birthday_Share.GLtoNL_SplitGZstring(GL);
            // January and February dates in the 11th or 12th lunar month belong to the lunar year before.
            int Year = GL.Year;
            // For example, a January date whose month text is 腊月 selects the lunar year before its
            // solar year.
            if (GL.Month <= 2 && (NL[1].EndsWith("冬月") || NL[1].EndsWith("腊月")))
            {
                Year--;
            }
            Show_NL(Year, NL[1], NL[2].Substring(0, 2), int.Parse(NL[3]), int.Parse(NL[4]));
        }

        private void Show_NL(int Year, string Month, string Day, int Hour, int Minute)
        {
            Select_Text(ComboBox_NLYear, Year.ToString());
            // Year, then months, then month, then days, then day: each list is rebuilt before its
            // value is chosen.
            Fill_NLMonths();
            Select_Text(ComboBox_NLMonth, Month);
            Fill_NLDays();
            Select_Text(ComboBox_NLDay, Day);
            Select_Text(ComboBox_NLHour, Hour.ToString("00"));
            Select_Text(ComboBox_NLMinute, Minute.ToString("00"));
        }

        private void Fill_GLDays()
        {
            // The previous day is kept and reselected if the new list still holds it.
            string Day = ComboBox_GLDay.Text;
            ComboBox_GLDay.Items.Clear();
            int Year, Month;
            if (int.TryParse(ComboBox_GLYear.Text, out Year) && int.TryParse(ComboBox_GLMonth.Text, out Month))
            {
                // An unparsable year or month leaves the day list empty.
                int Days = Library.GLMonthDaysC(Year, Month);
                for (int i = 1; i <= Days; i++)
                {
                    ComboBox_GLDay.Items.Add(i.ToString("00"));
                }
            }
            Select_Text(ComboBox_GLDay, Day);
        }

        private void Fill_NLMonths()
        {
            string Month = ComboBox_NLMonth.Text;
            ComboBox_NLMonth.Items.Clear();
            int Year;
            if (int.TryParse(ComboBox_NLYear.Text, out Year))
            {
                // Each normal month is followed by its leap month when the year has one, so leap
                // months appear in calendar order.
                for (int i = 1; i <= 12; i++)
                {
                    ComboBox_NLMonth.Items.Add(MonthNames[i - 1]);
                    // A leap month the year does not have has 0 days.
                    if (Library.NLMonDaysC(Year, i, true) > 0)
                    {
                        ComboBox_NLMonth.Items.Add("闰" + MonthNames[i - 1]);
                    }
                }
            }
            Select_Text(ComboBox_NLMonth, Month);
        }

        private void Fill_NLDays()
        {
            string Day = ComboBox_NLDay.Text;
            ComboBox_NLDay.Items.Clear();
            string Month = ComboBox_NLMonth.Text;
            int Year;
            // Removing "闰" gives the base month. Unknown text yields 0 and leaves the list empty.
            int MonthNumber = Array.IndexOf(MonthNames, Month.Replace("闰", "")) + 1;
            if (int.TryParse(ComboBox_NLYear.Text, out Year) && MonthNumber > 0)
            {
                int Days = Library.NLMonDaysC(Year, MonthNumber, Month.StartsWith("闰"));
                for (int i = 0; i < Days; i++)
                {
                    ComboBox_NLDay.Items.Add(DayNames[i]);
                }
            }
            Select_Text(ComboBox_NLDay, Day);
        }

        private bool Read_GL(out DateTime GL)
        {
            GL = DateTime.MinValue;
            try
            {
                // Parse errors and impossible dates such as 02/30 both throw and return false.
                GL = new DateTime(int.Parse(ComboBox_GLYear.Text), int.Parse(ComboBox_GLMonth.Text), int.Parse(ComboBox_GLDay.Text),
                    int.Parse(ComboBox_GLHour.Text), int.Parse(ComboBox_GLMinute.Text), 0);
            }
            catch
            {
                return false;
            }
            return GL.Year >= 1901 && GL.Year <= 2100;
        }

        private bool Read_NL(out DateTime GL)
        {
            GL = DateTime.MinValue;
            try
            {
                int Year = int.Parse(ComboBox_NLYear.Text);
                string Month = ComboBox_NLMonth.Text;
                bool IfLeapMonth = Month.StartsWith("闰");
                int MonthNumber = Array.IndexOf(MonthNames, Month.Replace("闰", "")) + 1;
                // Rejects days past the month's end. For example, "三十" in a 29-day month fails
                // here.
                int Day = Array.IndexOf(DayNames, ComboBox_NLDay.Text) + 1;
                if (MonthNumber == 0 || Day == 0 || Day > Library.NLMonDaysC(Year, MonthNumber, IfLeapMonth))
                {
                    return false;
                }
                GL = Library.dateNLtoGL(Year, MonthNumber, Day, IfLeapMonth);
                // Only the date comes from the conversion; the hour and minute come from the lunar
                // combo boxes.
                GL = new DateTime(GL.Year, GL.Month, GL.Day, int.Parse(ComboBox_NLHour.Text), int.Parse(ComboBox_NLMinute.Text), 0);
            }
            catch
            {
                return false;
            }
            // Late lunar-1900 dates that convert into solar 1901 pass; earlier ones are rejected.
            return GL.Year >= 1901 && GL.Year <= 2100;
        }

        private void Show_Division(string[] Division)
        {
            Select_Text(ComboBox_Province, Division[0]);
            // Fill_Citys picks the first city, then the given city is selected and its counties
            // are rebuilt.
            Fill_Citys();
            Select_Text(ComboBox_City, Division[1]);
            Fill_Countrys();
            Select_Text(ComboBox_Country, Division[2]);
            TextBox_Longitude.Text = Longitude_Country(ComboBox_Province.Text, ComboBox_City.Text, ComboBox_Country.Text);
        }

        /// <summary>
        /// Index of the Countrys column "省名XX市级单位" of the chosen province; the column after it
        /// holds the counties. -1 when there is none.
        /// </summary>
        private int Column_City()
        {
            DataColumnCollection Columns = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Columns;
            // Column 0 is skipped and the first match wins, so callers treat 0 or -1 as no
            // province.
            for (int j = 1; j < Columns.Count; j++)
            {
                string ColumnName = Columns[j].ColumnName;
                if (ColumnName.EndsWith("市级单位") && ColumnName.Substring(0, ColumnName.Length - 6) == ComboBox_Province.Text)
                {
                    return j;
                }
            }
            return -1;
        }

        private void Fill_Citys()
        {
            ComboBox_City.Items.Clear();
            int j = Column_City();
            if (j > 0)
            {
                foreach (DataRow Row in Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Rows)
                {
                    // Cities are distinct and non-empty, listed in row order.
                    string City = Row[j].ToString();
                    if (City != "" && !ComboBox_City.Items.Contains(City))
                    {
                        ComboBox_City.Items.Add(City);
                    }
                }
            }
            if (ComboBox_City.Items.Count > 0)
            {
                ComboBox_City.SelectedIndex = 0;
            }
            Fill_Countrys();
        }

        private void Fill_Countrys()
        {
            ComboBox_Country.Items.Clear();
            int j = Column_City();
            if (j > 0)
            {
                foreach (DataRow Row in Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Rows)
                {
                    // Counties are those rows whose city column matches, read from the column next
                    // to it.
                    if (Row[j].ToString() == ComboBox_City.Text && Row[j + 1].ToString() != "")
                    {
                        ComboBox_Country.Items.Add(Row[j + 1].ToString());
                    }
                }
            }
            if (ComboBox_Country.Items.Count > 0)
            {
                ComboBox_Country.SelectedIndex = 0;
            }
            TextBox_Longitude.Text = Longitude_Country(ComboBox_Province.Text, ComboBox_City.Text, ComboBox_Country.Text);
        }

        /// <summary>
        /// The county's longitude (decimal degrees east) from the Citys table, or "" when it is not listed.
        /// </summary>
        internal static string Longitude_Country(string Province, string City, string Country)
        {
            // Linear scan, first matching row wins. An empty result makes the longitude parse fail
            // in Paipan_ConfirmKeyDwon.
            foreach (DataRow Row in Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Citys"].Rows)
            {
                if (Row["省"].ToString() == Province && Row["市"].ToString() == City && Row["县"].ToString() == Country)
                {
                    return Row["经度"].ToString();
                }
            }
            return "";
        }

        private void Button_Save_Click(object sender, EventArgs e)
        {
            //如果未排盘，则提示
            if (Button_Save.Text == "保存排盘！")
            {
                MessageBox.Show("请先排盘，然后再保存数据！");
                return;
            }
            //窗口预显示将要保存的数据信息
            Birthday_SaveToDatabase_Form SaveForm = Program.Birthday_SaveToDatabase_NewForm;
            SaveForm.Label_Name.Text = TextBox_Name.Text;
            SaveForm.Label_Sex.Text = Button_selMan.Checked ? "男" : "女";
            // The Province label's Tag carries the longitude text beside the place names.
            SaveForm.Label_Province.Text = Division_Paipan[0];
            SaveForm.Label_City.Text = Division_Paipan[1];
            SaveForm.Label_Country.Text = Division_Paipan[2];
            SaveForm.Label_Province.Tag = Division_Paipan[3];
            // The escaped slashes stay literal whatever the culture's date separator is, for
            // example "2000/01/02 03:04".
            SaveForm.Label_Birthday.Text = GL_Paipan.ToString("yyyy\\/MM\\/dd HH:mm");
            // Start-up reads these two back with Convert.ToBoolean, so they hold "True"/"False".
            SaveForm.Label_Birthday.Tag = CheckBox_TrueSolarTime.Checked.ToString();
            SaveForm.Label_GZ.Tag = CheckBox_Longitude.Checked.ToString();
            // The 四柱 come from ST, so they follow true solar time when it was on.
            SaveForm.Label_GZ.Text = Library.SizhuGanzhi(ST_Paipan);
            SaveForm.Show();
        }

        private void Button_InputPaipan_Click(object sender, EventArgs e)
        {
            //调入窗口每次关闭都会释放，先重新建立
            if (Program.Birthday_InputFromDatabase_NewForm.IsDisposed)
            {
                // A new instance replaces the disposed one in Program, so later calls reach the
                // live window.
                Program.Birthday_InputFromDatabase_NewForm = new Birthday_InputFromDatabase_Form();
            }
            Program.Birthday_InputFromDatabase_NewForm.Show();
        }

        private void Button_QuickBirthday_Click(object sender, EventArgs e)
        {
            Program.Birthday_QuicklyInput_Birthday_NewForm.Show();
        }

        private void Button_QuickDivision_Click(object sender, EventArgs e)
        {
            Program.Birthday_QuicklyInput_Division_NewForm.Show();
        }
    }
}
