/*
 * Keeps the last ten charts cast in the main window and lets the user recast one from a borderless
 * drop-down list. writeToHistory shifts the parallel slot arrays down by one and stores the new
 * chart in slot 9, so filled slots run from some index up to 9, newest last. Historyshuchu
 * rebuilds one clickable label per filled slot, sizes the form to fit and shows it. A click reads
 * the slot back from the label's name, and RefreshHistory feeds it to the birthday form or to the
 * pure four-pillar form. Closing or a second focus loss only hides the form, so the slots persist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using telneria.Mould_Public_Function;
using static telneria.Mould_Public_Function.ScaleControls;

namespace telneria.HistoryMenu
{
    internal partial class HistoryMenu_MainWindow_Form : Form
    {
        /// <summary>
        /// Parallel arrays with one slot per stored chart; slot 9 holds the newest and lower slots
        /// older ones. The place and date fields serve date-based charts, the TG/DZ fields serve
        /// charts entered as eight characters, and a slot's fields of the other kind are left as
        /// they were.
        /// </summary>
        private string[] History_Province = new string[10];
        private string[] History_City = new string[10];
        private string[] History_Country = new string[10];
        private double[] History_enterLongitude = new double[10];
        internal string[] History_Sex = new string[10];
        internal string[] History_Name = new string[10];
        private bool[] History_Sel_Longitude = new bool[10];
        private bool[] History_Sel_TrueSolarTime = new bool[10];
        private DateTime[] History_GL = new DateTime[10];
        private int[] History_GLyear = new int[10];
        private int[] History_GLmonth = new int[10];
        private int[] History_GLday = new int[10];
        private int[] History_GLhour = new int[10];
        private int[] History_GLminute = new int[10];
        private string[] History_YearTG = new string[10];
        private string[] History_YearDZ = new string[10];
        private string[] History_MonthTG = new string[10];
        private string[] History_MonthDZ = new string[10];
        private string[] History_DayTG = new string[10];
        private string[] History_DayDZ = new string[10];
        private string[] History_TimeTG = new string[10];
        private string[] History_TimeDZ = new string[10];

        /// <summary>
        /// Slot of the chart being recalled: reset to 9 by each new chart and set to the clicked
        /// slot by lab_Click.
        /// </summary>
        internal int HistorySX = 9;
        /// <summary>
        /// Lowest slot the next shift starts at. It drops by one per stored chart and stops at 0,
        /// after which every shift discards slot 0, the oldest.
        /// </summary>
        private int CunpanSX = 9;
        /// <summary>
        /// True where the slot holds a chart entered as an eight-character string; it decides which
        /// field set is read back and listed.
        /// </summary>
        private bool[] History_ChunSizhuPaipan = new bool[10];

        internal bool HistoryMenuLostCanLostFoucus;
        /// <summary>
        /// True only while RefreshHistory is replaying a slot into the other forms.
        /// </summary>
        internal bool if_History_Paipan;
        internal HistoryMenu_MainWindow_Form()
        {
            InitializeComponent();
            int Init_Width = 485;
            int Init_Height = 280;
            // Base size scaled by the screen factor, e.g. a rate of 1.25 gives 606 by 350.
            ClientSize = new Size(Convert.ToInt32(Init_Width * Program.WinScaleRate), Convert.ToInt32(Init_Height * Program.WinScaleRate));
            ScaleControls.setTag(this);
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, Convert.ToInt32(Program.Font_Interface.Size));
        }

        /// <summary>
        /// Division must hold at least four items, the fourth a number that double.Parse accepts,
        /// or the call throws after the arrays have already been shifted.
        /// </summary>
        internal void writeToHistory(string[] Division, string Name, string Sex, bool IFshuruJingdu, bool IfST, DateTime GLBirthday, bool ifChungzPaipan, string ChunGZ_SizhuGZ)
        {
            if (ifChungzPaipan == true)
            {
                // An eight-character entry must be exactly eight characters, two per pillar;
                // anything else is dropped before any slot moves.
                if (string.IsNullOrEmpty(ChunGZ_SizhuGZ) == true || ChunGZ_SizhuGZ.Length != 8)
                {
                    return;
                }
            }
            // Each entry from CunpanSX to 8 takes the one above it. With CunpanSX at 7, slots 8
            // and 9 move to 7 and 8, freeing 9 for the new chart; on the first call (CunpanSX 9)
            // nothing moves.
            for (int H_SX = CunpanSX; H_SX <= 9 - 1; H_SX++)
            {
                History_Province[H_SX] = History_Province[H_SX + 1];
                History_City[H_SX] = History_City[H_SX + 1];
                History_Country[H_SX] = History_Country[H_SX + 1];
                History_enterLongitude[H_SX] = History_enterLongitude[H_SX + 1];
                History_Sex[H_SX] = History_Sex[H_SX + 1];
                History_Name[H_SX] = History_Name[H_SX + 1];
                History_Sel_Longitude[H_SX] = History_Sel_Longitude[H_SX + 1];
                History_Sel_TrueSolarTime[H_SX] = History_Sel_TrueSolarTime[H_SX + 1];
                History_GLyear[H_SX] = History_GLyear[H_SX + 1];
                History_GLmonth[H_SX] = History_GLmonth[H_SX + 1];
                History_GLday[H_SX] = History_GLday[H_SX + 1];
                History_GLhour[H_SX] = History_GLhour[H_SX + 1];
                History_GLminute[H_SX] = History_GLminute[H_SX + 1];
                History_YearTG[H_SX] = History_YearTG[H_SX + 1];
                History_YearDZ[H_SX] = History_YearDZ[H_SX + 1];
                History_MonthTG[H_SX] = History_MonthTG[H_SX + 1];
                History_MonthDZ[H_SX] = History_MonthDZ[H_SX + 1];
                History_DayTG[H_SX] = History_DayTG[H_SX + 1];
                History_DayDZ[H_SX] = History_DayDZ[H_SX + 1];
                History_TimeTG[H_SX] = History_TimeTG[H_SX + 1];
                History_TimeDZ[H_SX] = History_TimeDZ[H_SX + 1];
                History_ChunSizhuPaipan[H_SX] = History_ChunSizhuPaipan[H_SX + 1];
            }
            History_Name[9] = Name;
            History_Sex[9] = Sex;
            // Only one field set is written; the other set in slot 9 still holds the copy of the
            // previous newest chart.
            if (ifChungzPaipan == false)
            {
                string EProvince = Division[0];
                string ECity = Division[1];
                string ECountry = Division[2];
                double EnterLongitude = double.Parse(Division[3]);
                History_ChunSizhuPaipan[9] = ifChungzPaipan;
                History_Province[9] = EProvince;
                History_City[9] = ECity;
                History_Country[9] = ECountry;
                History_enterLongitude[9] = EnterLongitude;
                History_Sel_Longitude[9] = IFshuruJingdu;
                History_Sel_TrueSolarTime[9] = IfST;
                History_GLyear[9] = GLBirthday.Year;
                History_GLmonth[9] = GLBirthday.Month;
                History_GLday[9] = GLBirthday.Day;
                History_GLhour[9] = GLBirthday.Hour;
                History_GLminute[9] = GLBirthday.Minute;
            }
            if (ifChungzPaipan == true)
            {
                string YearTG = ChunGZ_SizhuGZ.Substring(0, 1);
                string YearDZ = ChunGZ_SizhuGZ.Substring(1, 1);
                string MonthTG = ChunGZ_SizhuGZ.Substring(2, 1);
                string MonthDZ = ChunGZ_SizhuGZ.Substring(3, 1);
                string DayTG = ChunGZ_SizhuGZ.Substring(4, 1);
                string DayDZ = ChunGZ_SizhuGZ.Substring(5, 1);
                string TimeTG = ChunGZ_SizhuGZ.Substring(6, 1);
                string TimeDZ = ChunGZ_SizhuGZ.Substring(7, 1);
                History_ChunSizhuPaipan[9] = ifChungzPaipan;
                History_YearTG[9] = YearTG;
                History_YearDZ[9] = YearDZ;
                History_MonthTG[9] = MonthTG;
                History_MonthDZ[9] = MonthDZ;
                History_DayTG[9] = DayTG;
                History_DayDZ[9] = DayDZ;
                History_TimeTG[9] = TimeTG;
                History_TimeDZ[9] = TimeDZ;
            }
            // CunpanSX is still below 9 from the second stored chart on, so Back and History are
            // enabled once there is an earlier chart to return to.
            if (CunpanSX < 9)
            {
                Program.MainWindow_NewForm.Button_Back.Enabled = true;
                Program.MainWindow_NewForm.Button_History.Enabled = true;
            }
            HistorySX = 9;
            // Decrement after the shift: the next call shifts one more slot. E.g. after three
            // charts CunpanSX is 6 and slots 7 to 9 are filled.
            CunpanSX -= 1;
            if (CunpanSX < 0)
            {
                CunpanSX = 0;
            }
        }
        internal void RefreshHistory(int ShuzuSX)
        {
            if_History_Paipan = true;
            // Four items in the same order writeToHistory reads them, with the longitude turned
            // back into text.
            string[] Division = new string[3 + 1];
            Division[0] = History_Province[ShuzuSX];
            Division[1] = History_City[ShuzuSX];
            Division[2] = History_Country[ShuzuSX];
            Division[3] = History_enterLongitude[ShuzuSX].ToString();
            string Sex = History_Sex[ShuzuSX];
            string Name = History_Name[ShuzuSX];
            bool IFshuruJingdu = History_Sel_Longitude[ShuzuSX];
            bool IfST = History_Sel_TrueSolarTime[ShuzuSX];
            int GLyear = History_GLyear[ShuzuSX];
            int GLmonth = History_GLmonth[ShuzuSX];
            int GLday = History_GLday[ShuzuSX];
            int GLhour = History_GLhour[ShuzuSX];
            int GLminute = History_GLminute[ShuzuSX];

            // Stays MinValue for an eight-character chart, which is replayed without a date.
            DateTime GLBirthday = DateTime.MinValue;
            if (History_ChunSizhuPaipan[ShuzuSX] == false)
            {
                // Rebuilt from the stored parts, e.g. 1990, 5, 3, 14, 7 gives "1990/5/3  14:7";
                // seconds were never stored.
                GLBirthday = DateTime.Parse(GLyear.ToString() + "/" + GLmonth.ToString() + "/" + GLday.ToString() + "  " + GLhour.ToString() + ":" + GLminute.ToString());
            }
            // The eight single characters joined in the order writeToHistory split them.
            string SizhuGZ = History_YearTG[ShuzuSX] + History_YearDZ[ShuzuSX] + History_MonthTG[ShuzuSX] + History_MonthDZ[ShuzuSX] + History_DayTG[ShuzuSX] + History_DayDZ[ShuzuSX] + History_TimeTG[ShuzuSX] + History_TimeDZ[ShuzuSX];
            if (History_ChunSizhuPaipan[ShuzuSX] == false)
            {
                // The stored values are loaded into the birthday form and its confirm step is then
                // run, as if the user had entered them.
                Program.Birthday_MainWindow_NewForm.Refresh_BirthdayWin_Auto(Name, Sex, GLBirthday, 0, 0, 0, 0, 0, Division, IfST, IFshuruJingdu, true, false);
                Program.Birthday_MainWindow_NewForm.Paipan_ConfirmKeyDwon();
            }
            else
            {
                Program.ChunGZ_MainWindow_NewForm.Refresh_ChunGZ(Name, Sex, SizhuGZ);
                Program.ChunGZ_MainWindow_NewForm.ChunGZPaipan_ConfirmKeyDwon();
            }
            // Cleared right after the replay calls, so the flag marks only their duration.
            if_History_Paipan = false;
        }

        private void HistoryMenu_MainWindow_Form_Load(object sender, EventArgs e)
        {
            // Spans from the left of Back to the right edge of Birthday on the main window, e.g.
            // Back.Left 100, Birthday.Left 400 and Width 80 give 380.
            int FormShow_X = Program.MainWindow_NewForm.Button_Birthday.Left + Program.MainWindow_NewForm.Button_Birthday.Width - Program.MainWindow_NewForm.Button_Back.Left;
            Width = FormShow_X;
        }

        private void HistoryMenu_MainWindow_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // Cancelled and hidden so this instance and its slot arrays stay alive for the next
            // opening.
            e.Cancel = true;
            Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void Form_MouseMove(object sender, EventArgs e)
        {
            Program.MainWindow_NewForm.Label_Status.Text = "历史排盘数据，点击调入排盘。";
        }

        internal void HistoryMenu_MainWindow_Form_LostFocus(object sender, EventArgs e)
        {
            // Focus losses alternate: one seen while the flag is false only sets it, and the next
            // clears it and hides the menu.
            if (HistoryMenuLostCanLostFoucus == false)
            {
                HistoryMenuLostCanLostFoucus = true;
            }
            else
            {
                HistoryMenuLostCanLostFoucus = false;
                Hide();
            }
        }
        internal void Historyshuchu()
        {
            // Disposing the old labels first, which also removes them, stops repeated calls from
            // stacking duplicate labels.
            for (int i = Panel_HistoryMenu.Controls.Count - 1; i >= 0; i--) Panel_HistoryMenu.Controls[i].Dispose();
            string ButtonText = null;
            int ShuzuSx = 0;
            int NumberOfTrue = 0;
            int ButtonSX = 0;
            // A slot counts as filled when its sex is non-empty; the scan finds the first filled
            // slot, lists it and every slot above it, then stops.
            for (int Hsx = 0; Hsx <= 9; Hsx++)
            {
                if (string.IsNullOrEmpty(History_Sex[Hsx]) == false)
                {
                    for (int I = Hsx; I <= 9; I++)
                    {
                        // Numbers count from the newest: slot 9 is 1 and slot 7 is 3, so with
                        // slots 7 to 9 filled the labels read 3, 2, 1 from top to bottom.
                        NumberOfTrue = 9 - I + 1;
                        if (History_ChunSizhuPaipan[I] == false)
                        {
                            ButtonText = NumberOfTrue.ToString() + "：" + History_Name[I] + " " + History_Sex[I] + " " + History_GLyear[I].ToString() + "年" + History_GLmonth[I].ToString() + "月" + History_GLday[I].ToString() + "日 " + History_Province[I] + History_City[I];
                        }
                        else
                        {
                            ButtonText = NumberOfTrue.ToString() + "：" + History_Name[I] + " " + History_Sex[I] + " " + History_YearTG[I] + History_YearDZ[I] + " " + History_MonthTG[I] + History_MonthDZ[I] + " " + History_DayTG[I] + History_DayDZ[I] + " " + History_TimeTG[I] + History_TimeDZ[I];
                        }
                        ShuzuSx = I;
                        AddHistoryControl(ButtonText, ShuzuSx, ButtonSX);
                        ButtonSX += 1;
                    }
                    break;
                }
            }
            // Height per row plus a margin, e.g. font size 16, three charts and scale 1 give 24 ×
            // 3 + 10 = 82; with no charts only the margin remains.
            Height = Convert.ToInt32((Program.MainWindow_NewForm.Button_Birthday.Font.Size + 8) * ButtonSX + Convert.ToInt32(10 * Program.WinScaleRate));
            Panel_HistoryMenu.Height = Height;

            Show();
        }
        private void AddHistoryControl(string ButtonText, int ShuzuSx, int ButtonSX)
        {
            Label lab = new Label();
            // The slot index is kept in the name, e.g. "Label7", because lab_Click reads it back
            // from there.
            lab.Name = "Label" + ShuzuSx.ToString();
            lab.BackColor = Panel_HistoryMenu.BackColor;
            lab.ForeColor = Color.DarkSlateGray;
            lab.Font = Program.MainWindow_NewForm.Button_Birthday.Font;
            lab.BorderStyle = BorderStyle.None;
            lab.Text = ButtonText;
            lab.TextAlign = ContentAlignment.MiddleLeft;
            lab.AutoSize = false;
            lab.Padding = new Padding(0, 0, 0, 0);
            lab.Margin = new Padding(0, 0, 0, 0);
            // Five pixels of margin on each side of the panel.
            lab.Width = Panel_HistoryMenu.Width - 10;
            lab.Height = Convert.ToInt32((lab.Font.Size) * 1.2);
            // Rows stack downward from a top offset of 5, one label height apart.
            lab.Location = new Point(5, ButtonSX * lab.Height + 5);
            Panel_HistoryMenu.Controls.Add(lab);
            lab.Click += lab_Click;
            lab.MouseMove += lab_MouseMove;
            lab.MouseLeave += lab_MouseLeave;
        }
        private void lab_Click(object sender, EventArgs e)
        {
            // Strips the prefix and parses the rest, e.g. "Label7" gives slot 7.
            int ShuzuSx = Convert.ToInt32(((Label)sender).Name.Replace("Label", ""));
            HistorySX = ShuzuSx;
            RefreshHistory(ShuzuSx);
        }
        /// <summary>
        /// Hover highlight, undone by lab_MouseLeave.
        /// </summary>
        private void lab_MouseMove(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Color.LightGray;
        }
        /// <summary>
        /// Restores the panel colour the label was created with.
        /// </summary>
        private void lab_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Panel_HistoryMenu.BackColor;
        }
    }
}
