using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using telneria.Mould_Public_Function;
using telneria.Setting;

namespace telneria.Main_Plate
{
    /// <summary>
    /// The main chart (主盘): the four natal pillars, the current 小运 and 大运, and either the
    /// running pillars 流年 流月 流日 流时 with their selectors (Panel_SelectedLiu) or 胎元 命宫
    /// (Panel_Taiyuan). Each part is a bitmap drawn on the grid the stars window sits under, and is
    /// redrawn after a new chart, a new running date, or when the main window shows its tab. The
    /// simple plate draws with the static Paint_* methods here and reads the running data kept here.
    /// </summary>
    public partial class Plate_Main_Form : Form
    {
        /// <summary>
        /// The 大运 column is empty: hidden from the menu, or the running date lies before 起运.
        /// </summary>
        internal bool IfHideDayun;
        /// <summary>
        /// No 小运 exists for the running date (before birth, or past the hundred years); the stars
        /// window then fills nothing.
        /// </summary>
        internal bool IfHideXiaoyun;
        internal bool IfManulHideXiaoyun;
        private bool IfManulHideDayun;
        internal bool IfShowLiunianPanel = true;
        internal bool IfShowTaiyuanPanel;

        //命盘
        internal string SizhuGanzhiString;
        private string TaiyuanString;
        private string MingyuanString;
        private string TianganYingyangSebie_Sizhu;
        private DateTime QiyunTime;
        private DateTime[] XiaoyunQiyunTimeList;
        private DateTime STBirthday;
        private string Sex;
        private bool IfChungzPaian;
        private string[,] AllZhuPaipanList;
        private string[,] DayunList;
        private string[] XiaoyunGanzhiString;

        //流年流月流日流时所选的时间，及其所定的运程
        internal DateTime LiuTime;
        internal string LiuGanzhiString;
        internal string[,] LiuPaipanList;
        internal string[] DayunZhuList;
        internal string[] XiaoyunZhuList;
        internal string DayunInfo;
        private string XiaoyunInfo;
        internal string WuxingText;
        internal string RemarkText;
        private bool IfFillingCombo;

        /// <summary>
        /// x edges, as the stars window's GDI_data: 0–2 the label strip, 3–7 the four pillars,
        /// 8–10 小运 and 大运, 11–15 胎元 命宫 or the four running pillars. At scale 1: 21, 64, 106,
        /// 119 … 463, 473, 559, 645, 655, 741, 827, 913, 999.
        /// </summary>
        internal static int[] Frame_Col = new int[16];
        /// <summary>
        /// y edges: 0–2 the title and the date line, 3 the body top, then 十神, 天干, 地支, 本气,
        /// 中气, 余气, 旬空, 年干, 月干, 日主, 时干 and 纳音 end at 4–15 (393 at scale 1).
        /// </summary>
        internal static int[] Frame_Row = new int[16];
        internal static readonly string[] ZhuOrder = { "年", "月", "日", "时", "小运", "大运", "胎元", "命宫", "流年", "流月", "流日", "流时" };

        public Plate_Main_Form()
        {
            InitializeComponent();
            this.ClientSize = new Size(Convert.ToInt32(1020 * Program.DpiScale), Convert.ToInt32(768 * Program.DpiScale));
            Controls_Scale_Initialization.ScaleMenuStrip(this.ContextMenuStrip_Main);
            GDI_data();
            // The two panels cover the right-hand columns of PictureBox_Main; the selectors sit on
            // the date line of the running columns.
            Panel_SelectedLiu.Bounds = new Rectangle(Frame_Col[11], 0, Frame_Col[15] - Frame_Col[11] + 1, Frame_Row[15] + 1);
            Panel_Taiyuan.Bounds = Panel_SelectedLiu.Bounds;
            ComboBox[] Liu = { ComboBox_Liunian, ComboBox_Liuyue, ComboBox_Liuri, ComboBox_Liushi };
            for (int i = 0; i <= 3; i++)
            {
                Liu[i].Font = new Font(Liu[i].Font.Name, Convert.ToInt32(13 * Program.DpiScale), GraphicsUnit.Pixel);
                Liu[i].SetBounds(Convert.ToInt32(86 * Program.DpiScale * i + 3 * Program.DpiScale), Frame_Row[1] + 1, Convert.ToInt32(80 * Program.DpiScale), Frame_Row[2] - Frame_Row[1] - 2);
            }
            for (int i = 1; i <= 31; i++)
            {
                if (i <= 12) ComboBox_Liuyue.Items.Add(i.ToString());
                ComboBox_Liuri.Items.Add(i.ToString());
                if (i <= 24) ComboBox_Liushi.Items.Add((i - 1).ToString());
            }
        }

        private void Plate_Main_Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Hide();
            Program.MainWindow_NewForm.Focus();
        }

        /// <summary>
        /// Keeps the chart, starts the running date at SuishiTime and computes what it selects.
        /// </summary>
        internal void SetPublicData_MainPlate(string SizhuGanzhiString, string TaiyuanString, string MingyuanString,
            string TianganYingyangSebie_Sizhu, DateTime QiyunTime, DateTime[] XiaoyunQiyunTimeList, DateTime STBirthday,
            DateTime GLBirthday, string Sex, DateTime SuishiTime, bool IfChungzPaian, string[,] AllZhuPaipanList,
            string[,] DayunList, string[] XiaoyunGanzhiString)
        {
            this.SizhuGanzhiString = SizhuGanzhiString;
            this.TaiyuanString = TaiyuanString;
            this.MingyuanString = MingyuanString;
            this.TianganYingyangSebie_Sizhu = TianganYingyangSebie_Sizhu;
            this.QiyunTime = QiyunTime;
            this.XiaoyunQiyunTimeList = XiaoyunQiyunTimeList;
            this.STBirthday = STBirthday;
            this.Sex = Sex;
            this.IfChungzPaian = IfChungzPaian;
            this.AllZhuPaipanList = AllZhuPaipanList;
            this.DayunList = DayunList;
            this.XiaoyunGanzhiString = XiaoyunGanzhiString;
            LiuTime = SuishiTime;

            // Years from birth (date mode) or sixty years back from now (pure mode), a hundred on.
            IfFillingCombo = true;
            int FirstYear = IfChungzPaian ? LiuTime.Year - 60 : STBirthday.Year;
            ComboBox_Liunian.Items.Clear();
            for (int i = 0; i <= 100; i++)
            {
                ComboBox_Liunian.Items.Add((FirstYear + i).ToString());
            }
            ComboBox_Liunian.SelectedIndex = LiuTime.Year - FirstYear;
            ComboBox_Liuyue.SelectedIndex = LiuTime.Month - 1;
            ComboBox_Liuri.SelectedIndex = LiuTime.Day - 1;
            ComboBox_Liushi.SelectedIndex = LiuTime.Hour;
            IfFillingCombo = false;
            // The panels are shown from the first chart on, so the selectors get their windows in
            // the style Combox_Canwrite gave them (Mono leaves a switched one blank).
            ShowLiuOrTaiyuan();
            Refresh_LiuData();
        }

        private void ComboBox_Liu_Changed(object sender, EventArgs e)
        {
            if (IfFillingCombo || SizhuGanzhiString == null)
            {
                return;
            }
            // Typed values (Setting_comboboxCanWrite) that make no date are ignored.
            int Year, Month, Day, Hour;
            if (!int.TryParse(ComboBox_Liunian.Text, out Year) || !int.TryParse(ComboBox_Liuyue.Text, out Month) ||
                !int.TryParse(ComboBox_Liuri.Text, out Day) || !int.TryParse(ComboBox_Liushi.Text, out Hour))
            {
                return;
            }
            DateTime NewTime;
            try
            {
                NewTime = new DateTime(Year, Month, Math.Min(Day, DateTime.DaysInMonth(Year, Month)), Hour, 0, 0);
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            if (NewTime == LiuTime)
            {
                return;
            }
            LiuTime = NewTime;
            ComboBox_Liuri.SelectedIndex = NewTime.Day - 1;
            Refresh_LiuData();
            DrawPicture_MainPlate();
        }

        /// <summary>
        /// From LiuTime: the running pillars, the current 大运 and 小运, the element counts, the
        /// remarks, and the twelve pillars of the stars and 干支合冲 windows, which are refilled when
        /// visible.
        /// In a pure stem-branch chart there are no dates, so the first 大运 and 小运 stand.
        /// </summary>
        private void Refresh_LiuData()
        {
            LiuGanzhiString = Library.SizhuGanzhi(LiuTime);
            LiuPaipanList = Library.AllZhuPaipanList(SizhuGanzhiString, LiuGanzhiString, Sex, false);
            int DayunIndex = 0;
            int XiaoyunIndex = 0;
            bool IfBeforeQiyun = false;
            IfHideXiaoyun = false;
            DayunInfo = "";
            XiaoyunInfo = "";
            if (!IfChungzPaian)
            {
                // 大运 k runs from QiyunTime + 10k years; 小运 k from the k-th yearly 立春 on, the
                // first one from birth.
                for (int i = 1; i <= 9; i++)
                {
                    if (QiyunTime.AddYears(10 * i) <= LiuTime) DayunIndex = i;
                }
                for (int i = 1; i <= 99; i++)
                {
                    if (XiaoyunQiyunTimeList[i] <= LiuTime) XiaoyunIndex = i;
                }
                IfBeforeQiyun = LiuTime < QiyunTime;
                IfHideXiaoyun = LiuTime < STBirthday || LiuTime >= XiaoyunQiyunTimeList[100];
                DayunInfo = IfBeforeQiyun ? "未起运" : DayunList[DayunIndex, 0] + "岁 " + DayunList[DayunIndex, 1];
                XiaoyunInfo = IfHideXiaoyun ? "" : (XiaoyunIndex + 1) + "岁 " + XiaoyunQiyunTimeList[XiaoyunIndex].Year;
            }
            IfHideDayun = IfManulHideDayun || IfBeforeQiyun;
            string DayunGZ = DayunList[DayunIndex, 3].Substring(0, 1) + DayunList[DayunIndex, 4].Substring(0, 1);
            string XiaoyunGZ = XiaoyunGanzhiString[XiaoyunIndex];
            DayunZhuList = SingleZhu(DayunGZ, "大运");
            XiaoyunZhuList = SingleZhu(XiaoyunGZ, "小运");

            bool IfXiaoyunShown = !IfHideXiaoyun && !IfManulHideXiaoyun;
            string Dayun = IfHideDayun ? "" : DayunGZ;
            string Liunian = LiuGanzhiString.Substring(0, 2);
            WuxingText = "原有五行：" + Library.WuxingShuliang(SizhuGanzhiString) + "　　岁运五行：" + Library.WuxingShuliang(SizhuGanzhiString + Dayun + Liunian);
            string[] Remarks = {
                IfXiaoyunShown ? Library.FuyinFanyinRemark(SizhuGanzhiString + XiaoyunGZ, "小运", false) : "",
                IfHideDayun ? "" : Library.FuyinFanyinRemark(SizhuGanzhiString + DayunGZ, "大运", false),
                Library.FuyinFanyinRemark(SizhuGanzhiString + Liunian + Dayun, "流年", !IfHideDayun),
                Library.Remark_Huankong(SizhuGanzhiString + Liunian + Dayun + (IfXiaoyunShown ? XiaoyunGZ : ""), !IfHideDayun, IfXiaoyunShown) };
            RemarkText = "备注：" + string.Join("　", Array.FindAll(Remarks, s => !string.IsNullOrEmpty(s)));

            string AllGZ = SizhuGanzhiString + XiaoyunGZ + DayunGZ + TaiyuanString + MingyuanString + LiuGanzhiString;
            Program.Stars_MainWindow_NewForm.Tag = Library.StarsList(AllGZ, Sex);
            if (Program.Stars_MainWindow_NewForm.Visible)
            {
                Program.Stars_MainWindow_NewForm.ShowStars();
            }
            // As the plate shows them: "--", which the engine skips, for a hidden 小运 or 大运.
            Program.GanZhiHechong_MainWindow_NewForm.Tag = SizhuGanzhiString + (IfXiaoyunShown ? XiaoyunGZ : "--") + (IfHideDayun ? "--" : DayunGZ) + TaiyuanString + MingyuanString + LiuGanzhiString;
            if (Program.GanZhiHechong_MainWindow_NewForm.Visible)
            {
                Program.GanZhiHechong_MainWindow_NewForm.Refresh_GZhechong();
            }
        }

        private string[] SingleZhu(string GZ, string ZhuName)
        {
            return Library.SingleZhuPaipanList(GZ.Substring(0, 1), GZ.Substring(1, 1), SizhuGanzhiString.Substring(0, 1), SizhuGanzhiString.Substring(2, 1),
                SizhuGanzhiString.Substring(4, 1), SizhuGanzhiString.Substring(6, 1), Sex, ZhuName);
        }

        /// <summary>
        /// Draws the chart: labels, natal pillars, 小运, 大运 and the notes into PictureBox_Main,
        /// the running pillars into PictureBox_Liu and 胎元 命宫 into PictureBox_Taiyuan.
        /// </summary>
        internal void DrawPicture_MainPlate()
        {
            GDI_data();
            Bitmap pic;
            Graphics g = NewPlateGraphics(PictureBox_Main, out pic);
            Paint_Sizhu(g, AllZhuPaipanList, Sex, TianganYingyangSebie_Sizhu, STBirthday, IfChungzPaian);
            Paint_Zhu(g, Frame_Col[8], "小运", XiaoyunInfo, IfHideXiaoyun || IfManulHideXiaoyun ? null : XiaoyunZhuList, false);
            Paint_Zhu(g, Frame_Col[9], "大运", DayunInfo, IfHideDayun ? null : DayunZhuList, true);
            Paint_Notes(g, Frame_Col[15], WuxingText, RemarkText);
            SetPlateImage(PictureBox_Main, pic, g);

            int W = Convert.ToInt32(86 * Program.DpiScale);
            g = NewPlateGraphics(PictureBox_Liu, out pic);
            for (int i = 0; i <= 3; i++)
            {
                // The date line stays empty: the selectors stand on it.
                Paint_Zhu(g, W * i, ZhuOrder[8 + i], "", Row(LiuPaipanList, i), i == 0);
            }
            SetPlateImage(PictureBox_Liu, pic, g);

            g = NewPlateGraphics(PictureBox_Taiyuan, out pic);
            Paint_Zhu(g, 0, "胎元", AllZhuPaipanList[4, 14], Row(AllZhuPaipanList, 4), false);
            Paint_Zhu(g, W, "命宫", AllZhuPaipanList[5, 14], Row(AllZhuPaipanList, 5), false);
            SetPlateImage(PictureBox_Taiyuan, pic, g);
            // A snapshot left by the stars window would show the old drawing.
            PictureBox_Arrow.Visible = false;
        }

        internal static void GDI_data()
        {
            double r = Program.DpiScale;
            Frame_Col[0] = Convert.ToInt32(21 * r);
            Frame_Col[1] = Convert.ToInt32(Frame_Col[0] + 43 * r);
            Frame_Col[2] = Convert.ToInt32(Frame_Col[0] + 85 * r);
            Frame_Col[3] = Convert.ToInt32(119 * r);
            for (int i = 4; i <= 7; i++) Frame_Col[i] = Convert.ToInt32(Frame_Col[3] + 86 * r * (i - 3));
            for (int i = 8; i <= 10; i++) Frame_Col[i] = Convert.ToInt32(Frame_Col[7] + 86 * r * (i - 8) + 10 * r);
            for (int i = 11; i <= 15; i++) Frame_Col[i] = Convert.ToInt32(Frame_Col[10] + 86 * r * (i - 11) + 10 * r);
            int[] RowHeight = { 22, 22, 8, 28, 48, 48, 24, 24, 24, 26, 22, 22, 22, 22, 26 };
            int y = 5;
            Frame_Row[0] = Convert.ToInt32(y * r);
            for (int i = 1; i <= 15; i++)
            {
                y += RowHeight[i - 1];
                Frame_Row[i] = Convert.ToInt32(y * r);
            }
        }

        internal static string[] Row(string[,] List, int i)
        {
            string[] Zhu = new string[15];
            for (int j = 0; j <= 14; j++) Zhu[j] = List[i, j];
            return Zhu;
        }

        private static Font PlateFont(string FontType, int Size, FontStyle Style)
        {
            return new Font(FontType, Convert.ToInt32(Size * Program.DpiScale), Style, GraphicsUnit.Pixel);
        }

        internal static Graphics NewPlateGraphics(PictureBox Box, out Bitmap pic)
        {
            pic = new Bitmap(Box.Width, Box.Height);
            Graphics g = Graphics.FromImage(pic);
            g.Clear(Module_Setting.Setting_FrameBackBrush.Color);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            return g;
        }

        internal static void SetPlateImage(PictureBox Box, Bitmap pic, Graphics g)
        {
            if (Box.Image != null)
            {
                Box.Image.Dispose();
                Box.Image = null;
            }
            Box.Image = pic;
            g.Dispose();
        }

        /// <summary>
        /// The label strip and the four natal pillars, dated in a birth-date chart.
        /// </summary>
        internal static void Paint_Sizhu(Graphics g, string[,] AllZhuPaipanList, string Sex, string TianganYingyangSebie_Sizhu, DateTime STBirthday, bool IfChungzPaian)
        {
            double r = Program.DpiScale;
            Pen LinePen = new Pen(Module_Setting.Setting_FrameLineColor, 1);
            Pen DotPen = new Pen(Color.FromArgb(68, Module_Setting.Setting_FrameLineColor), 1);
            DotPen.DashStyle = DashStyle.Dot;
            SolidBrush GreyBrush = new SolidBrush(Color.FromArgb(168, Module_Setting.Setting_DrawMain_FontBrush.Color));
            Font LabelFont = PlateFont(Module_Setting.Setting_DrawMain_FontType, 15, FontStyle.Bold | Module_Setting.Setting_DrawMain_FontStyle);
            Font SubFont = PlateFont(Module_Setting.Setting_DrawMain_FontType, 15, Module_Setting.Setting_DrawMain_FontStyle);
            int Left = Frame_Col[0];
            int W = Frame_Col[2] - Frame_Col[0];
            SolidBrush TitleBack = new SolidBrush(Color.FromArgb(168, Module_Setting.Setting_FrameLineColor));
            g.FillRectangle(TitleBack, Left, Frame_Row[0], W, Frame_Row[1] - Frame_Row[0]);
            g.DrawRectangle(LinePen, Left, Frame_Row[0], W, Frame_Row[2] - Frame_Row[0]);
            g.DrawRectangle(LinePen, Left, Frame_Row[3], W, Frame_Row[15] - Frame_Row[3]);
            for (int i = 4; i <= 14; i++)
            {
                bool IfDot = i == 7 || i == 8 || (i >= 11 && i <= 13);
                g.DrawLine(IfDot ? DotPen : LinePen, IfDot ? Frame_Col[1] : Left, Frame_Row[i], Left + W, Frame_Row[i]);
            }
            int TextLeft = Convert.ToInt32(Left + 5 * r);
            int SubLeft = Convert.ToInt32(Frame_Col[1] + 5 * r);
            g.DrawString(Sex == "男" ? "乾造" : "坤造", LabelFont, Brushes.WhiteSmoke, TextLeft, Convert.ToInt32(Frame_Row[0] + 3 * r));
            g.DrawString(TianganYingyangSebie_Sizhu, SubFont, GreyBrush, TextLeft, Convert.ToInt32(Frame_Row[1] + 3 * r));
            string[] Label = { "十神", "天干", "地支", "藏干", "", "", "旬空", "十二", "宫位", "", "", "纳音" };
            for (int i = 0; i <= 11; i++)
            {
                // 天干 and 地支 sit in the middle of their tall rows.
                int Top = Frame_Row[3 + i] + Convert.ToInt32((i == 1 || i == 2 ? 16 : 5) * r);
                g.DrawString(Label[i], LabelFont, GreyBrush, TextLeft, Top);
            }
            string[] SubLabel = { "本气", "中气", "余气", "年干", "月干", "日主", "时干" };
            for (int i = 0; i <= 6; i++)
            {
                g.DrawString(SubLabel[i], SubFont, GreyBrush, SubLeft, Frame_Row[i <= 2 ? 6 + i : 7 + i] + Convert.ToInt32(4 * r));
            }

            string[] Zhuming = { "年柱", "月柱", "日柱", "时柱" };
            string[] DateInfo = { STBirthday.Year + "年 ", STBirthday.Month + "月 ", STBirthday.Day + "日 ", STBirthday.Hour + "时 " };
            for (int i = 0; i <= 3; i++)
            {
                Paint_Zhu(g, Frame_Col[3 + i], Zhuming[i], (IfChungzPaian ? "" : DateInfo[i]) + AllZhuPaipanList[i, 14], Row(AllZhuPaipanList, i), true);
            }
            LinePen.Dispose();
            DotPen.Dispose();
            GreyBrush.Dispose();
            TitleBack.Dispose();
            LabelFont.Dispose();
            SubFont.Dispose();
        }

        /// <summary>
        /// One pillar column 86 px wide at Left: the title band, the date line Info, and the
        /// fields of a 15-field row (十神; 天干 and 地支 cells `甲木 比肩` with the character large;
        /// 藏干 本气 中气 余气; 旬空; 十二长生 against 年干 月干 日干 时干; 纳音). Zhu null leaves the
        /// body empty.
        /// </summary>
        internal static void Paint_Zhu(Graphics g, int Left, string Title, string Info, string[] Zhu, bool IfImportant)
        {
            double r = Program.DpiScale;
            int W = Convert.ToInt32(86 * r);
            int TextLeft = Convert.ToInt32(Left + 5 * r);
            Pen LinePen = new Pen(Module_Setting.Setting_FrameLineColor, 1);
            Pen DotPen = new Pen(Color.FromArgb(68, Module_Setting.Setting_FrameLineColor), 1);
            DotPen.DashStyle = DashStyle.Dot;
            SolidBrush TitleBack = new SolidBrush(Color.FromArgb(168, Module_Setting.Setting_FrameLineColor));
            if (IfImportant)
            {
                g.FillRectangle(Module_Setting.Setting_FrameImportantBackBrush, Left, Frame_Row[3], W, Frame_Row[15] - Frame_Row[3]);
            }
            g.FillRectangle(TitleBack, Left, Frame_Row[0], W, Frame_Row[1] - Frame_Row[0]);
            g.DrawRectangle(LinePen, Left, Frame_Row[0], W, Frame_Row[2] - Frame_Row[0]);
            g.DrawRectangle(LinePen, Left, Frame_Row[3], W, Frame_Row[15] - Frame_Row[3]);
            for (int i = 4; i <= 14; i++)
            {
                g.DrawLine(i == 7 || i == 8 || (i >= 11 && i <= 13) ? DotPen : LinePen, Left, Frame_Row[i], Left + W, Frame_Row[i]);
            }

            Font MainFont = PlateFont(Module_Setting.Setting_DrawMain_FontType, 15, Module_Setting.Setting_DrawMain_FontStyle);
            Font BoldFont = PlateFont(Module_Setting.Setting_DrawMain_FontType, 15, FontStyle.Bold | Module_Setting.Setting_DrawMain_FontStyle);
            Font SmallFont = PlateFont(Module_Setting.Setting_DrawMain_FontType, 13, Module_Setting.Setting_DrawMain_FontStyle);
            Brush MainBrush = Module_Setting.Setting_DrawMain_FontBrush;
            g.DrawString(Title, BoldFont, Brushes.WhiteSmoke, TextLeft, Convert.ToInt32(Frame_Row[0] + 3 * r));
            g.DrawString(Info, SmallFont, MainBrush, TextLeft, Convert.ToInt32(Frame_Row[1] + 4 * r));
            if (Zhu != null)
            {
                // The day pillar's own stem (十神 field 日主) is drawn in the 日主 font and colour.
                bool IfRizhu = Zhu[0] == "日主";
                Font RizhuFont = PlateFont(Module_Setting.Setting_Rizhu_FontType, 15, Module_Setting.Setting_Rizhu_FontStyle);
                Font GanFont = PlateFont(IfRizhu ? Module_Setting.Setting_Rizhu_FontType : Module_Setting.Setting_DrawMain_FontType, 30, FontStyle.Bold | (IfRizhu ? Module_Setting.Setting_Rizhu_FontStyle : Module_Setting.Setting_DrawMain_FontStyle));
                Font ZhiFont = PlateFont(Module_Setting.Setting_DrawMain_FontType, 30, FontStyle.Bold | Module_Setting.Setting_DrawMain_FontStyle);
                Font YYWXFont = PlateFont(Module_Setting.Setting_YYWX_FontType, 15, Module_Setting.Setting_YYWX_FontStyle);
                Font CangganFont = PlateFont(Module_Setting.Setting_Canggan_FontType, 15, Module_Setting.Setting_Canggan_FontStyle);
                Font HighlightFont = PlateFont(Module_Setting.Setting_Highlight_FontType, 15, Module_Setting.Setting_Highlight_FontStyle);

                g.DrawString(Zhu[0], IfRizhu ? RizhuFont : MainFont, IfRizhu ? Module_Setting.Setting_Rizhu_FontBrush : MainBrush, TextLeft, Convert.ToInt32(Frame_Row[3] + 6 * r));
                for (int i = 1; i <= 2; i++)
                {
                    int Top = Frame_Row[3 + i];
                    g.DrawString(Zhu[i].Substring(0, 1), i == 1 ? GanFont : ZhiFont, i == 1 && IfRizhu ? Module_Setting.Setting_Rizhu_FontBrush : MainBrush, Convert.ToInt32(Left + 4 * r), Convert.ToInt32(Top + 8 * r));
                    g.DrawString(Zhu[i].Substring(1, 1), YYWXFont, Module_Setting.Setting_YYWX_FontBrush, Convert.ToInt32(Left + 44 * r), Convert.ToInt32(Top + 5 * r));
                    g.DrawString(Zhu[i].Substring(3), SmallFont, MainBrush, Convert.ToInt32(Left + 44 * r), Convert.ToInt32(Top + 26 * r));
                }
                string[] Canggan = { Zhu[3] + " " + Zhu[4], Zhu[5] + " " + Zhu[6], Zhu[7] };
                for (int i = 0; i <= 2; i++)
                {
                    g.DrawString(Canggan[i].Trim(), CangganFont, Module_Setting.Setting_Canggan_FontBrush, TextLeft, Convert.ToInt32(Frame_Row[6 + i] + 4 * r));
                }
                g.DrawString(Zhu[8], HighlightFont, Module_Setting.Setting_Highlight_FontBrush, TextLeft, Convert.ToInt32(Frame_Row[9] + 5 * r));
                for (int i = 0; i <= 3; i++)
                {
                    g.DrawString(Zhu[9 + i], i == 2 ? BoldFont : MainFont, MainBrush, TextLeft, Convert.ToInt32(Frame_Row[10 + i] + 4 * r));
                }
                g.DrawString(Zhu[13], MainFont, MainBrush, TextLeft, Convert.ToInt32(Frame_Row[14] + 5 * r));
                RizhuFont.Dispose();
                GanFont.Dispose();
                ZhiFont.Dispose();
                YYWXFont.Dispose();
                CangganFont.Dispose();
                HighlightFont.Dispose();
            }
            LinePen.Dispose();
            DotPen.Dispose();
            TitleBack.Dispose();
            MainFont.Dispose();
            BoldFont.Dispose();
            SmallFont.Dispose();
        }

        /// <summary>
        /// The element counts and the remarks under the grid, wrapped between the label strip and
        /// Right.
        /// </summary>
        internal static void Paint_Notes(Graphics g, int Right, string WuxingText, string RemarkText)
        {
            double r = Program.DpiScale;
            Font YYWXFont = PlateFont(Module_Setting.Setting_YYWX_FontType, 15, Module_Setting.Setting_YYWX_FontStyle);
            Font RemarkFont = PlateFont(Module_Setting.Setting_Remark_FontType, 15, Module_Setting.Setting_Remark_FontStyle);
            int Top = Convert.ToInt32(Frame_Row[15] + 12 * r);
            g.DrawString(WuxingText, YYWXFont, Module_Setting.Setting_YYWX_FontBrush, Frame_Col[0], Top);
            Top += Convert.ToInt32(24 * r);
            g.DrawString(RemarkText, RemarkFont, Module_Setting.Setting_Remark_FontBrush, new RectangleF(Frame_Col[0], Top, Right - Frame_Col[0], Convert.ToInt32(66 * r)));
            YYWXFont.Dispose();
            RemarkFont.Dispose();
        }

        private void ToolStripMenuItem_Update_Click(object sender, EventArgs e)
        {
            // The same update page as the main window's menu item.
            Program.MainWindow_NewForm.ToolStripMenuItem_Update.PerformClick();
        }

        private void ToolStripMenuItem_Liunian_Click(object sender, EventArgs e)
        {
            IfShowLiunianPanel = true;
            ShowLiuOrTaiyuan();
            Program.Stars_MainWindow_NewForm.HideOrShowXiaoyunStars(true);
        }

        private void ToolStripMenuItem_Taiyuan_Click(object sender, EventArgs e)
        {
            IfShowLiunianPanel = false;
            ShowLiuOrTaiyuan();
            Program.Stars_MainWindow_NewForm.HideOrShowXiaoyunStars(true);
        }

        private void ShowLiuOrTaiyuan()
        {
            IfShowTaiyuanPanel = !IfShowLiunianPanel;
            Panel_SelectedLiu.Visible = IfShowLiunianPanel;
            Panel_Taiyuan.Visible = IfShowTaiyuanPanel;
            ToolStripMenuItem_Liunian.Checked = IfShowLiunianPanel;
            ToolStripMenuItem_Taiyuan.Checked = IfShowTaiyuanPanel;
        }

        private void ToolStripMenuItem_HideYun_Click(object sender, EventArgs e)
        {
            IfManulHideXiaoyun = ToolStripMenuItem_HideXiaoyun.Checked;
            IfManulHideDayun = ToolStripMenuItem_HideDayun.Checked;
            Refresh_LiuData();
            DrawPicture_MainPlate();
        }

        /// <summary>
        /// Lays a snapshot of the plate (the drawn bitmaps and the selectors' text) under
        /// PictureBox_Arrow, which then covers the plate; PaintArrow draws on its Image.
        /// </summary>
        internal void CaptureWinForArrow()
        {
            Bitmap pic = new Bitmap(ClientSize.Width, ClientSize.Height);
            Graphics g = Graphics.FromImage(pic);
            g.DrawImage(PictureBox_Main.Image, 0, 0);
            Panel RightPanel = IfShowLiunianPanel ? Panel_SelectedLiu : Panel_Taiyuan;
            g.DrawImage((IfShowLiunianPanel ? PictureBox_Liu : PictureBox_Taiyuan).Image, RightPanel.Left, RightPanel.Top);
            if (IfShowLiunianPanel)
            {
                foreach (ComboBox Liu in new ComboBox[] { ComboBox_Liunian, ComboBox_Liuyue, ComboBox_Liuri, ComboBox_Liushi })
                {
                    g.DrawString(Liu.Text, Liu.Font, Module_Setting.Setting_DrawMain_FontBrush, RightPanel.Left + Liu.Left, RightPanel.Top + Liu.Top + 3);
                }
            }
            g.Dispose();
            if (PictureBox_Arrow.BackgroundImage != null)
            {
                PictureBox_Arrow.BackgroundImage.Dispose();
            }
            PictureBox_Arrow.BackgroundImage = pic;
            PictureBox_Arrow.Bounds = ClientRectangle;
            PictureBox_Arrow.BringToFront();
        }

        /// <summary>
        /// For a star looked up from the pillar FromZhu (年, 月, 日; 特殊 has none) standing in the
        /// column ToZhu (the stars window's column names): an arrow from the branch of the one to
        /// the branch of the other, or a frame round the target when there is no other pillar.
        /// A column the plate does not show gets nothing. Source names the asking window.
        /// </summary>
        internal void PaintArrow(string FromZhu, string ToZhu, string Source)
        {
            int[] ColIndex = { 3, 4, 5, 6, 8, 9, 11, 12, 11, 12, 13, 14 };
            int ToIndex = Array.IndexOf(ZhuOrder, ToZhu);
            int FromIndex = Array.IndexOf(ZhuOrder, FromZhu);
            if (ToIndex < 0 || (ToIndex >= 6 && ToIndex <= 7 && !IfShowTaiyuanPanel) || (ToIndex >= 8 && !IfShowLiunianPanel))
            {
                return;
            }
            double r = Program.DpiScale;
            int W = Convert.ToInt32(86 * r);
            int ToX = Frame_Col[ColIndex[ToIndex]] + W / 2;
            Bitmap pic = new Bitmap(PictureBox_Arrow.Width, PictureBox_Arrow.Height);
            Graphics g = Graphics.FromImage(pic);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color ArrowColor = Color.FromArgb(176, Module_Setting.Setting_Highlight_FontBrush.Color);
            Pen ArrowPen = new Pen(ArrowColor, Convert.ToSingle(3 * r));
            SolidBrush ArrowBrush = new SolidBrush(ArrowColor);
            if (FromIndex < 0 || FromIndex == ToIndex)
            {
                g.DrawRectangle(ArrowPen, ToX - W / 2 + Convert.ToInt32(3 * r), Frame_Row[4] + Convert.ToInt32(3 * r), W - Convert.ToInt32(6 * r), Frame_Row[6] - Frame_Row[4] - Convert.ToInt32(6 * r));
            }
            else
            {
                // From the bottom of the source branch down to the hidden stems and up into the
                // target branch.
                int FromX = Frame_Col[ColIndex[FromIndex]] + W / 2;
                int Y = Frame_Row[6] - Convert.ToInt32(6 * r);
                int Head = Convert.ToInt32(8 * r);
                g.FillEllipse(ArrowBrush, FromX - Head / 2, Y - Head / 2, Head, Head);
                g.DrawBezier(ArrowPen, FromX, Y, FromX, Frame_Row[9], ToX, Frame_Row[9], ToX, Y + Head);
                g.FillPolygon(ArrowBrush, new Point[] { new Point(ToX, Y), new Point(ToX - Head, Y + Head * 2), new Point(ToX + Head, Y + Head * 2) });
            }
            ArrowPen.Dispose();
            ArrowBrush.Dispose();
            SetPlateImage(PictureBox_Arrow, pic, g);
        }

        /// <summary>
        /// Called while the hosted stars window rescales: the arrow overlay would be out of step.
        /// </summary>
        internal void HideStarsPanel()
        {
            PictureBox_Arrow.Visible = false;
        }

        private void PictureBox_Arrow_MouseMove(object sender, MouseEventArgs e)
        {
            // Back on the plate, the live controls replace the snapshot.
            PictureBox_Arrow.Visible = false;
        }
    }
}
