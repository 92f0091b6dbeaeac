/*
 * A static class drives a native Windows library of calendar and stem-branch calculations. Its
 * static constructor loads the 32-bit or 64-bit build of that library from a subfolder. Its extern
 * declarations bind each StdCall entry point, and its public wrappers turn .NET values into the
 * strings the library expects and its text back into strings, dates, arrays or grids. Most
 * wrappers take one path: format a DateTime as "yyyy/MM/dd HH:mm:ss", pass a StringBuilder as the
 * output buffer, copy the text out, then split it and copy fields by position. Exceptions end in a
 * message box and a fallback value; the all-year and all-day lists also walk
 * App_Const.Const_NayinArr.
 */
namespace telneria.Mould_Public_Function {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Every member is static, and the type initializer runs before the first access to any of
    /// them, so the native module is loaded before any extern method is reached.
    /// </summary>
    public static class Library {
        /// <summary>
        /// The single module name is shared by every DllImport below and by the load path in the
        /// static constructor, which keeps the bound module and the loaded file in step.
        /// </summary>
        private const string CurrentDll = "LorlaviaBaziBasic.dll";

        /// <summary>
        /// The ANSI entry point with an LPStr argument passes the path as narrow text. The module
        /// handle comes back as a native integer, which the static constructor discards.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "LoadLibraryA")]
        private static extern nint LoadLibraryA(
            [MarshalAs(UnmanagedType.LPStr)] string fileName);

        /// <summary>
        /// Each [Out] StringBuilder parameter from here on works the same way: the marshaler hands
        /// the native side a buffer sized from the builder's Capacity and copies the written text
        /// back after the call. Each wrapper therefore has to create its builder with room for the
        /// longest result the call can write.
        /// </summary>
        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int dateGLtoNLC(
            string strDate,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        /// <summary>
        /// This declaration returns a string, but dateNLtoGL reads its answer only from the output
        /// buffer and drops the returned value.
        /// </summary>
        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern string dateNLtoGLC(
            int tYear,
            int tMonth,
            int tDay,
            bool secondMonth,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        /// <summary>
        /// This and GLMonthDaysC return their answer as the int result with no buffer, unlike most
        /// entries here, and no wrapper in this class calls them.
        /// </summary>
        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int NLMonDaysC(
            int tYear,
            int tMonth,
            bool secondMonth);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int GLMonthDaysC(int nian, int yue);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int AnyYearJieqiC(
            int PersonBirthdayYear,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int EveryYearTrueLichunTimeForXiaoyunC(
            string Riqi,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int SizhuGanzhiC(
            string PersonBirthday,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int QiyunDescribeC(
            string PersonBirthday,
            string NVandYY,
            int outType,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int TianganYingyangC(
            string inputTianGan,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int TGshishenC(
            string DayTianGan,
            string otherTianGan,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int AllZhuPaipanListC(
            string SizhuGZ,
            string FlowZhuGZ,
            string Sex,
            bool ifFirstPaipan,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int WuHuDunC(
            string InputTG,
            string MonthDZ,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int WuShuDunC(
            string DayTG,
            string TimeDZ,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        /// <summary>
        /// This and the next declaration return an int flag with no output buffer; their wrappers
        /// turn it into a bool.
        /// </summary>
        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int IfTiankeDichongBetweenTwoGZsC(
            string Zhu1,
            string Zhu2);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int IfTidndiXiangheBetweenTwoGZsC(
            string Zhu1,
            string Zhu2);

        /// <summary>
        /// The output here is marshaled as LPWStr, a UTF-16 buffer whose Capacity counts 16-bit
        /// units. StarsListC, DayunPaipanListC and AloneZhangShengsC do the same; every other
        /// buffer is LPStr.
        /// </summary>
        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int GZhechongDescribeC(
            string AllGZ,
            [Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int FuyinFanyinRemarkC(
            string inputGZ,
            string XyOrDyOrLn,
            bool IfIncludeDayun,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int Remark_HuankongC(
            string inputGZ,
            bool IfIncludeDayun,
            bool IfIncludeXiaoyun,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int jjtfAndWxDescribeC(
            string SizhuGZ,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int WuxingShuliangC(
            string Tongji_AllGZ,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int TaiyuanMinggongDescribeC(
            string All_SizhuGZ,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int RenyuansilingfenyeDescribeC(
            string glBirthday,
            int Setting_RenYuanfenyeMode,
            string DiyRenyuansilingfenyeString,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        /// <summary>
        /// The call takes two output buffers, the result and a separate error text. ShuruGZclean
        /// below has the same shape, but only InputBirthdayStandard shows the error text.
        /// </summary>
        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int InputBirthdayStandardC(
            string inputText,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder ErrInfo);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int ShuruGZcleanC(
            string inputText,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder ErrInfo);

        /// <summary>
        /// The longitude crosses as a double with no text conversion; only the time is formatted as
        /// a string.
        /// </summary>
        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int TrueSolartimeC(
            string Time_GL,
            double InputLongitude,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int StarsListC(
            string AllGZ,
            string Sex,
            [Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int GejusListC(
            string NianYueRiShiTaiGZ,
            string Sex,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        /// <summary>
        /// ifSimpleType selects between two output layouts that OutputXiaoyunGanzhiYearAge parses
        /// differently, and ifChunGZPaipan changes which columns of the short layout it fills.
        /// </summary>
        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int OutputXiaoyunGanzhiYearAgeC(
            string PersonBirthday,
            string SizhuGZ,
            string Sex,
            int XiaoYunStyle,
            bool ifSimpleType,
            bool ifChunGZPaipan,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int FlowYearListC(
            string PersonBirthday,
            string Sex,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int OutputDayunGanzhiC(
            string AllGZ,
            string Sex,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int DayunPaipanListC(
            string SizhuGZ,
            string PersonBirthday,
            string Sex,
            bool ifChunGZPaipan,
            [Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int DayunPaipanAnyZhuListC(
            string SizhuGZ,
            string PersonBirthday,
            string Sex,
            bool ifChunGZPaipan,
            int ZhuNumber,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int SingleZhuPaipanListC(
            string BenzhuTG,
            string BenzhuDZ,
            string nianTG,
            string yueTG,
            string riTG,
            string shiTG,
            string Sex,
            string ZhuName,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int ZhangShengC(
            string mainTG,
            string bdDiZhi,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int AloneZhangShengsC(
            string allGZ,
            [Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int XunKongC(
            string Ganzhi,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int NaYinC(
            string Ganzhi,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int yearGanzhiC(
            int inputYear,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        [DllImport(
            CurrentDll,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern int XingzuoC(
            string Birthday_GL,
            [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder output);

        /// <summary>
        /// The static constructor runs once, before the first use of any member.
        /// Environment.Is64BitProcess picks the folder that matches the process, since a process
        /// can only load a module of its own bitness.
        /// </summary>
        static Library() {
            try {
                // The path is relative, so the X64 or X86 folder is resolved against the process's
                // search location. Because a module with this file name is then already loaded,
                // the DllImport calls, which name only the file, bind to that copy.
                LoadLibraryA(
                    Path.Combine(Environment.Is64BitProcess ? "X64" : "X86",
                        CurrentDll));
            }
            catch ( Exception ) {
                // Exit code 1 ends the whole process if the load call itself throws.
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// The escaped "\\/" writes a literal '/' instead of the current culture's date separator,
        /// so the native side always sees slashes whatever the regional settings. Every other
        /// date-taking wrapper uses the same format string.
        /// </summary>
        public static string dateGLtoNL(DateTime strDate) {
            try {
                // The capacity of 40 is the largest lunar-date text the native call can write
                // back.
                StringBuilder sb = new StringBuilder(40);
                // The int result is ignored here, as in most wrappers, so success is judged only
                // by whether the buffer text can be used.
                dateGLtoNLC(strDate.ToString("yyyy\\/MM\\/dd HH:mm:ss"), sb);
                String t = sb.ToString();
                // Clearing and dropping the builder after ToString leaves t untouched, because t
                // is a separate string. The same closing steps recur in the other wrappers and do
                // not affect their results.
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                // Any exception lands here, including the DllNotFoundException or
                // EntryPointNotFoundException a failed binding throws on first call. The caller
                // gets null after the message.
                _ = MessageBox.Show("程序无法计算农历日期，请检查您输入的公历日期是否正确。");
                return null;
            }
        }

        /// <summary>
        /// secondMonth defaults to false and passes straight through as a bool.
        /// </summary>
        public static DateTime dateNLtoGL(int tYear, int tMonth, int tDay, bool secondMonth = false) {
            try {
                // With no capacity given, the builder's default capacity of 16 sets the size of
                // the buffer the native side receives.
                StringBuilder sb = new StringBuilder();
                dateNLtoGLC(tYear, tMonth, tDay, secondMonth, sb);
                // DateTime.Parse reads the text with the current culture's rules; text it cannot
                // read throws and goes to the catch.
                DateTime t = DateTime.Parse(sb.ToString());
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算公历日期，请检查您输入的农历日期是否正确。");
                // The fallback is the current time rather than a marker value. A caller cannot
                // tell this failure from a real result except by the message box already shown.
                return DateTime.Now;
            }
        }

        /// <summary>
        /// input PersonBirthday.Year
        /// </summary>
        public static DateTime[] AllJieqi(int PersonBirthdayYear) {
            // The piece at index i-1 goes to slot i, so the first sixteen 'Q'-separated pieces
            // fill slots 1 to 16.
            try {
                // The 350 characters must hold all sixteen date-times and their separators.
                StringBuilder outPut = new StringBuilder(350);
                AnyYearJieqiC(PersonBirthdayYear, outPut);
                String t = outPut.ToString();
                _ = outPut.Clear();
                outPut = null;
                // The result is split on 'Q'.
                String[] pieces = t.Split('Q');
                // Slot 0 is never assigned and keeps DateTime's default value. pieces[0] lands in
                // TArray[1] and pieces[15] in TArray[16]. Fewer than sixteen pieces throws
                // IndexOutOfRangeException, which ends in the message and null.
                DateTime[] TArray = new DateTime[17];
                for ( int i = 1; i <= 16; i++ ) {
                    // Trim removes spaces only, and Convert.ToDateTime parses with the current
                    // culture.
                    TArray[i] = Convert.ToDateTime(pieces[i - 1].Trim(' '));
                }
                return TArray;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算立春年，请检查您输入的日期格式是否正确。");
                return null;
            }
        }

        /// <summary>
        /// Unlike AllJieqi, the slots here are zero-based: 101 pieces fill indexes 0 to 100 with
        /// none left unset.
        /// </summary>
        public static DateTime[] EveryYearTrueLichunTimeForXiaoyun(DateTime Riqi) {
            try {
                // The 2200 characters must hold all 101 'Q'-separated entries. Pieces past index
                // 100 are ignored, including the empty piece Split makes after a trailing 'Q'.
                StringBuilder outPut = new StringBuilder(2200);
                EveryYearTrueLichunTimeForXiaoyunC(Riqi.ToString("yyyy\\/MM\\/dd HH:mm:ss"), outPut);
                String t = outPut.ToString();
                _ = outPut.Clear();
                outPut = null;
                String[] pieces = t.Split('Q');
                DateTime[] TArray = new DateTime[101];
                for ( int i = 0; i <= 100; i++ ) {
                    // Reading pieces[100] needs at least 101 pieces; fewer throws and ends in the
                    // message and null.
                    TArray[i] = Convert.ToDateTime(pieces[i].Trim(' '));
                }
                return TArray;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算立春年，请检查您输入的日期格式是否正确。");
                return null;
            }
        }


        /// <summary>
        /// The returned text comes back unparsed, so callers split the four-pillar string
        /// themselves.
        /// </summary>
        public static string SizhuGanzhi(DateTime strDate) {
            try {
                // The capacity of 24 is the longest four-pillar text the call can write.
                StringBuilder sb = new StringBuilder(24);
                SizhuGanzhiC(strDate.ToString("yyyy\\/MM\\/dd HH:mm:ss"), sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法转换四柱干支，请检查您输入的日期格式是否正确。");
                return null;
            }
        }

        /// <summary>
        /// This wrapper shares QiyunDescribeC with QiyunGaishu. outType 0 asks for a moment that is
        /// parsed into a DateTime here; outType 1 asks for the text QiyunGaishu returns as is.
        /// </summary>
        public static DateTime QiyunShijian(DateTime PersonBirthday, string NVandYY) {
            try {
                // The default 16-character buffer must hold the whole date-time text before it is
                // parsed.
                StringBuilder sb = new StringBuilder();
                QiyunDescribeC(PersonBirthday.ToString("yyyy\\/MM\\/dd HH:mm:ss"), NVandYY, 0, sb);
                DateTime t = DateTime.Parse(sb.ToString());
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("起运时间输出错误！");
                return DateTime.Now;
            }
        }

        /// <summary>
        /// NVandYY passes through unchanged; the wrapper only fixes outType to 1 and allows 120
        /// characters.
        /// </summary>
        public static string QiyunGaishu(DateTime PersonBirthday, string NVandYY) {
            try {
                StringBuilder sb = new StringBuilder(120);
                // outType 1 makes the same native call return descriptive text instead of a
                // date-time.
                QiyunDescribeC(PersonBirthday.ToString("yyyy\\/MM\\/dd HH:mm:ss"), NVandYY, 1, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("起运概述输出错误！");
                return null;
            }
        }

        /// <summary>
        /// This wrapper and the short ones after it differ only in the native call and the message
        /// text shown on failure.
        /// </summary>
        public static string TianganYingyang(string inputTianGan) {
            try {
                StringBuilder sb = new StringBuilder();
                TianganYingyangC(inputTianGan, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算天干阴阳！");
                return null;
            }
        }

        /// <summary>
        /// The day stem goes first and the other stem second, in the order the native declaration
        /// lists them.
        /// </summary>
        public static string TGshishen(string DayTianGan, string otherTianGan) {
            try {
                StringBuilder sb = new StringBuilder();
                TGshishenC(DayTianGan, otherTianGan, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算天干十神！");
                return null;
            }
        }

        /// <summary>
        /// The result is a grid of rows of fifteen fields: ten rows when ifFirstPaipan is true and
        /// four when it is false. The bracketed row labels are stripped first so that only fields
        /// remain between separators.
        /// </summary>
        public static String[,] AllZhuPaipanList(string SizhuGZ,
            string FlowZhuGZ,
            string Sex,
            bool ifFirstPaipan) {
            try {
                // The 1800 characters must cover all 150 fields of the ten-row layout, labels
                // included.
                StringBuilder sb = new StringBuilder(1800);
                _ = AllZhuPaipanListC(SizhuGZ, FlowZhuGZ, Sex, ifFirstPaipan, sb);
                // Split uses the full-width '；', not ASCII ';'. Fields are taken purely by
                // position, so a label left in place or a changed separator would shift every
                // later cell.
                String[] allinfo = sb.ToString()
                    .Replace("[年柱]", "")
                    .Replace("[月柱]", "")
                    .Replace("[日柱]", "")
                    .Replace("[时柱]", "")
                    .Replace("[胎元]", "")
                    .Replace("[命宫]", "")
                    .Replace("[流年]", "")
                    .Replace("[流月]", "")
                    .Replace("[流日]", "")
                    .Replace("[流时]", "").Split('；');
                if ( ifFirstPaipan == true ) {
                    // The fill is row-major: field j goes to row j / 15, column j % 15, so
                    // allinfo[17] becomes PaipanList[1, 2]. At least 150 pieces are required, and
                    // any extra ones are ignored.
                    String[,] PaipanList = new String[10, 15];
                    int j = 0;
                    for ( int i = 0; i <= 9; i++ ) {
                        for ( int k = 0; k <= 14; k++ ) {
                            PaipanList[i, k] = allinfo[j];
                            j++;
                        }
                    }
                    return PaipanList;
                }
                if ( ifFirstPaipan == false ) {
                    // The four-row layout fills the same way and needs 60 pieces. Too few throws
                    // IndexOutOfRangeException and ends in the message and null.
                    String[,] PaipanList = new String[4, 15];
                    int j = 0;
                    for ( int i = 0; i <= 3; i++ ) {
                        for ( int k = 0; k <= 14; k++ ) {
                            PaipanList[i, k] = allinfo[j];
                            j++;
                        }
                    }
                    return PaipanList;
                }
                _ = sb.Clear();
                sb = null;
                return null;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算排盘清单！");
                return null;
            }
        }

        /// <summary>
        /// The returned text is appended to a branch by WuHuDunAllYear to build a full stem-branch
        /// pair, so it must match the form used in App_Const.Const_NayinArr.
        /// </summary>
        public static string WuHuDun(string InputTG, string MonthDZ) {
            try {
                StringBuilder sb = new StringBuilder();
                WuHuDunC(InputTG, MonthDZ, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算五虎遁！");
                return null;
            }

        }

        /// <summary>
        /// 输入天干，输出全年从寅月开始的十二个干支
        /// </summary>
        public static List<string> WuHuDunAllYear(string YearTG) {
            //从指定干支推算出寅月干支
            string tmpRaw = WuHuDun(YearTG, "寅") + "寅";
            //在60甲子中查找其位置
            int iNumber = 0;
            // The search does not stop at the first hit, so the last matching index wins. With no
            // match iNumber stays 0 and the list starts from table entry 0. That happens, for
            // example, when WuHuDun fails and returns null, because null plus "寅" is just "寅".
            for ( int i = 0; i <= 59; i++ ) {
                if ( tmpRaw == App_Const.Const_NayinArr[i] ) {
                    iNumber = i;
                }
            }
            //按顺序列出十二个干支
            int Raw = iNumber;
            List<string> List = new List<string>();
            // The loop takes twelve consecutive table entries and wraps at 60. A start at 55 gives
            // 55 through 59, then 0 through 6.
            for ( int i = 0; i <= 11; i++ ) {
                List.Add(App_Const.Const_NayinArr[Raw]);
                Raw += 1;
                if ( Raw == 60 ) {
                    Raw = 0;
                }
            }
            return List;
        }

        public static string WuShuDun(string DayTG, string TimeDZ) {
            try {
                StringBuilder sb = new StringBuilder();
                WuShuDunC(DayTG, TimeDZ, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算五鼠遁！");
                return null;
            }

        }

        /// <summary>
        /// 输入天干，输出全天从子时开始的十二个干支
        /// </summary>
        public static List<string> WuShuDunAllDay(string DayTG) {
            //从指定干支推算出子时干支
            string tmpRaw = WuShuDun(DayTG, "子") + "子";
            //在60甲子中查找其位置
            int iNumber = 0;
            // The lookup works as in WuHuDunAllYear, keyed on the 子 branch; an unmatched or null
            // result again falls back to entry 0.
            for ( int i = 0; i <= 59; i++ ) {
                if ( tmpRaw == App_Const.Const_NayinArr[i] ) {
                    iNumber = i;
                }
            }
            //按顺序列出十二个干支
            int Raw = iNumber;
            List<string> List = new List<string>();
            // The wraparound is the same: the index resets to 0 after 59, so the list always has
            // twelve entries.
            for ( int i = 0; i <= 11; i++ ) {
                List.Add(App_Const.Const_NayinArr[Raw]);
                Raw += 1;
                if ( Raw == 60 ) {
                    Raw = 0;
                }
            }
            return List;
        }

        /// <summary>
        /// Convert.ToBoolean maps any nonzero int to true and zero to false. An exception also
        /// gives false, which only the message box tells apart from a real negative.
        /// </summary>
        public static bool IfTiankeDichong(string Zhu1, string Zhu2) {
            try {
                return Convert.ToBoolean(IfTiankeDichongBetweenTwoGZsC(Zhu1, Zhu2));
            }
            catch ( Exception ) {
                _ = MessageBox.Show("天克地冲无法计算！");
                return false;
            }

        }

        /// <summary>
        /// The conversion and failure rules are those of IfTiankeDichong.
        /// </summary>
        public static bool IfTidndiXianghe(string Zhu1, string Zhu2) {
            try {
                return Convert.ToBoolean(IfTidndiXiangheBetweenTwoGZsC(Zhu1, Zhu2));
            }
            catch ( Exception ) {
                _ = MessageBox.Show("天地相合无法计算！");
                return false;
            }

        }

        /// <summary>
        /// The 1000-unit buffer is marshaled as wide text. The builder is dropped without Clear,
        /// which changes nothing because t is already copied.
        /// </summary>
        public static string GZhechongDescribe(string AllGZ) {
            try {
                StringBuilder sb = new StringBuilder(1000);
                GZhechongDescribeC(AllGZ, sb);
                String t = sb.ToString();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("干支合冲无法计算！");
                return null;
            }

        }

        /// <summary>
        /// XyOrDyOrLn 小运Xiaoyun；大运Dayun；流年Liunian
        /// </summary>
        public static string FuyinFanyinRemark(string inputGZ, string XyOrDyOrLn, bool IfIncludeDayun) {
            // The 200-character buffer bounds the remark; XyOrDyOrLn and the flag pass through
            // unchanged.
            try {
                StringBuilder sb = new StringBuilder(200);
                FuyinFanyinRemarkC(inputGZ, XyOrDyOrLn, IfIncludeDayun, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算伏吟反吟提示！");
                return null;
            }
        }

        /// <summary>
        /// Both flags go straight to the native call; the wrapper adds no logic of its own.
        /// </summary>
        public static string Remark_Huankong(string inputGZ, bool IfIncludeDayun, bool IfIncludeXiaoyun) {
            try {
                // At most 100 characters of remark text come back.
                StringBuilder sb = new StringBuilder(100);
                Remark_HuankongC(inputGZ, IfIncludeDayun, IfIncludeXiaoyun, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算换空提示！");
                return null;
            }
        }

        /// <summary>
        /// The int status goes to a discard, and only the buffer text is used.
        /// </summary>
        public static string jjtfAndWxDescribe(string SizhuGZ) {
            try {
                StringBuilder sb = new StringBuilder(120);
                // The same discard pattern is used in WuxingShuliang and the list wrappers.
                _ = jjtfAndWxDescribeC(SizhuGZ, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算进交退伏等！");
                return null;
            }
        }

        public static string WuxingShuliang(string Tongji_AllGZ) {
            try {
                StringBuilder sb = new StringBuilder(120);
                _ = WuxingShuliangC(Tongji_AllGZ, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算五行数量！");
                return null;
            }
        }

        public static string TaiyuanMinggongDescribe(string All_SizhuGZ) {
            try {
                StringBuilder sb = new StringBuilder(120);
                TaiyuanMinggongDescribeC(All_SizhuGZ, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算胎元命宫等！");
                return null;
            }
        }

        /// <summary>
        /// The mode number and the custom string pass through unchanged; the wrapper only formats
        /// the date.
        /// </summary>
        public static string RenyuansilingfenyeDescribe(DateTime glBirthday,
            int Setting_RenYuanfenyeMode,
            string DiyRenyuansilingfenyeString) {
            try {
                StringBuilder sb = new StringBuilder(120);
                // The date is formatted with literal slashes, as in every other date-taking
                // wrapper.
                RenyuansilingfenyeDescribeC(
                    glBirthday.ToString("yyyy\\/MM\\/dd HH:mm:ss"),
                    Setting_RenYuanfenyeMode,
                    DiyRenyuansilingfenyeString,
                    sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算人元司令分野！");
                return null;
            }
        }

        /// <summary>
        /// The output allows 30 characters and the error text 100.
        /// </summary>
        public static string InputBirthdayStandard(string inputText) {
            try {
                StringBuilder outPut = new StringBuilder(30);
                StringBuilder errInfo = new StringBuilder(100);
                InputBirthdayStandardC(inputText, outPut, errInfo);
                String t = outPut.ToString();

                // Error text is shown when present, but the output text is still returned
                // afterward, so a caller can get a result together with a warning.
                if ( string.IsNullOrEmpty(errInfo.ToString()) == false ) {
                    _ = MessageBox.Show(errInfo.ToString());
                }
                _ = outPut.Clear();
                _ = errInfo.Clear();
                outPut = null;
                errInfo = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法进行生日手动输入标准化！");
                return null;
            }
        }

        /// <summary>
        /// The output allows 24 characters, matching SizhuGanzhi's buffer.
        /// </summary>
        public static string ShuruGZclean(string inputText) {
            try {
                StringBuilder outPut = new StringBuilder(24);
                StringBuilder errInfo = new StringBuilder(60);
                ShuruGZcleanC(inputText, outPut, errInfo);
                String t = outPut.ToString();
                _ = outPut.Clear();
                // errInfo is cleared without being read, so only the cleaned text in outPut
                // reaches the caller.
                _ = errInfo.Clear();
                outPut = null;
                errInfo = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法进行四柱干支标准化！");
                return null;
            }
        }

        /// <summary>
        /// 输入东经120.45度格式
        /// </summary>
        public static DateTime TrueSolartime(DateTime Time_GL, double InputLongitude) {
            // The parse and the fallback follow dateNLtoGL: DateTime.Parse on the text, then
            // DateTime.Now after the message on any failure.
            try {
                StringBuilder sb = new StringBuilder();
                TrueSolartimeC(Time_GL.ToString("yyyy\\/MM\\/dd HH:mm:ss"), InputLongitude, sb);
                // The default 16-character buffer must hold the whole date-time text that is
                // parsed.
                DateTime t = DateTime.Parse(sb.ToString());
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法进行真太阳时计算！");
                // The fallback is the current time rather than the input time, so an unchanged
                // result cannot be read as success.
                return DateTime.Now;
            }
        }

        /// <summary>
        /// The result is returned as one unsplit string for the caller to parse.
        /// </summary>
        public static string StarsList(string AllGZ, string Sex) {
            try {
                // The buffer holds 3500 wide characters; as in GZhechongDescribe, the builder is
                // dropped without Clear.
                StringBuilder outPut = new StringBuilder(3500);
                StarsListC(AllGZ, Sex, outPut);
                String t = outPut.ToString();
                outPut = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法进行神煞列表计算！");
                return null;
            }
        }

        /// <summary>
        /// The 1000-character buffer takes the list text, which is returned unsplit.
        /// </summary>
        public static string GejusList(string NianYueRiShiTaiGZ, string Sex) {
            try {
                StringBuilder sb = new StringBuilder(1000);
                GejusListC(NianYueRiShiTaiGZ, Sex, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法进行格局列表计算！");
                return null;
            }
        }

        /// <summary>
        /// 从第2沿干支开始列出（刚起小运）
        /// </summary>
        public static string[,] OutputXiaoyunGanzhiYearAge(DateTime PersonBirthday,
            string SizhuGZ,
            string Sex,
            int XiaoYunStyle,
            bool ifSimpleType,
            bool ifChunGZPaipan) {
            // Only the 100 rows the arrays hold are read from either layout.
            try {
                // 100 entries in either layout must fit in 15000 characters.
                StringBuilder outPut = new StringBuilder(15000);
                OutputXiaoyunGanzhiYearAgeC(
                    PersonBirthday.ToString("yyyy\\/MM\\/dd HH:mm:ss"),
                    SizhuGZ,
                    Sex,
                    XiaoYunStyle,
                    ifSimpleType,
                    ifChunGZPaipan,
                    outPut);
                String T_outPut = outPut.ToString();

                // In the short layout each '；'-separated piece is sliced by position into a
                // 2-character head, then 4 characters, then the rest. A nine-character piece c0 to
                // c8 gives c0c1, c2c3c4c5 and c6c7c8.
                if ( ifSimpleType == true ) {
                    String[] pieces = T_outPut.Split('；');
                    String[,] Lis = new String[100, 3];
                    for ( int i = 0; i <= 99; i++ ) {
                        // A piece shorter than two characters makes this Substring throw.
                        Lis[i, 0] = pieces[i].Substring(0, 2);
                        // When ifChunGZPaipan is true, only the head is kept and the other two
                        // columns are empty strings. Otherwise a piece under six characters makes
                        // the next slices throw.
                        if ( ifChunGZPaipan == false ) {
                            Lis[i, 1] = pieces[i].Substring(2, 4);
                            Lis[i, 2] = pieces[i].Substring(6);
                        } else {
                            Lis[i, 1] = "";
                            Lis[i, 2] = "";
                        }
                    }
                    _ = outPut.Clear();
                    outPut = null;
                    return Lis;
                }
                if ( ifSimpleType == false ) {
                    // In the long layout the tags "[运0]" through "[运9]" are stripped first so that
                    // only fields lie between the separators.
                    for ( int i = 0; i <= 9; i++ ) {
                        T_outPut = T_outPut.Replace("[运" + i + "]", "");
                    }
                    // The split is on the full-width '；', as in the short layout.
                    String[] pieces = T_outPut.Split('；');
                    String[,] Lis = new String[100, 14];
                    int j = 0;
                    // The fill is row-major: piece j goes to row j / 14, column j % 14, so 1400
                    // pieces are needed; pieces[30] fills Lis[2, 2].
                    for ( int i = 0; i <= 99; i++ ) {
                        for ( int k = 0; k <= 13; k++ ) {
                            Lis[i, k] = pieces[j];
                            j++;
                        }
                    }
                    _ = outPut.Clear();
                    outPut = null;
                    return Lis;
                }

                return null;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法进行小运干支列表列表计算！");
                return null;
            }
        }

        /// <summary>
        /// 从第2沿干支开始列出
        /// </summary>
        public static string[,] FlowYearList(DateTime PersonBirthday, string Sex) {
            // Each piece splits into a 2-character head and the remainder.
            try {
                // The 1300 characters cover 100 pieces at an average of 13 characters each,
                // separator included.
                StringBuilder outPut = new StringBuilder(1300);
                FlowYearListC(PersonBirthday.ToString("yyyy\\/MM\\/dd HH:mm:ss"), Sex, outPut);
                String[] pieces = outPut.ToString().Split('；');
                String[,] Lis = new String[100, 2];
                for ( int i = 0; i <= 99; i++ ) {
                    // Substring(0, 2) throws for any piece under two characters, so even an empty
                    // trailing piece must lie past index 99.
                    Lis[i, 0] = pieces[i].Substring(0, 2);
                    Lis[i, 1] = pieces[i].Substring(2);
                }
                _ = outPut.Clear();
                outPut = null;
                return Lis;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法进行流年干支列表列表计算！");
                return null;
            }
        }

        /// <summary>
        /// Ten fixed-width pairs are cut from the text with no separator.
        /// </summary>
        public static string[] OutputDayunGanzhi(string AllGZ, string Sex) {
            try {
                // Of the sixty characters, the loop reads only the first twenty.
                StringBuilder sb = new StringBuilder(60);
                OutputDayunGanzhiC(AllGZ, Sex, sb);
                String t = sb.ToString();
                String[] list = new String[10];
                for ( int i = 0; i <= 9; i++ ) {
                    // Slice i starts at i * 2, so i = 3 reads characters 6 and 7. Text shorter
                    // than 20 characters makes the last slices throw.
                    list[i] = t.Substring(i * 2, 2);
                }
                _ = sb.Clear();
                sb = null;
                return list;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法进行大运干支列表列表计算！");
                return null;
            }
        }

        /// <summary>
        /// The result is ten rows of sixteen fields, read from a wide-text buffer.
        /// </summary>
        public static string[,] DayunPaipanList(string SizhuGZ,
            DateTime PersonBirthday,
            string Sex,
            bool ifChunGZPaipan) {
            try {
                // The buffer holds 2000 UTF-16 units for all 160 fields and separators.
                StringBuilder sb = new StringBuilder(2000);
                DayunPaipanListC(SizhuGZ, PersonBirthday.ToString("yyyy\\/MM\\/dd HH:mm:ss"), Sex, ifChunGZPaipan, sb);
                String[] Tarr = sb.ToString().Split('；');
                // The fill is row-major: piece ex lands at row ex / 16, column ex % 16, so
                // Tarr[35] fills list[2, 3].
                String[,] list = new String[10, 16];
                int ex = 0;
                for ( int i = 0; i <= 9; i++ ) {
                    for ( int j = 0; j <= 15; j++ ) {
                        list[i, j] = Tarr[ex];
                        ex += 1;
                    }
                }
                sb = null;
                return list;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法进行大运排盘列表列表计算！");
                return null;
            }
        }

        /// <summary>
        /// 排一条本命上的大运
        /// </summary>
        public static string[] DayunPaipanAnyZhuList(string SizhuGZ,
            DateTime PersonBirthday,
            string Sex,
            bool ifChunGZPaipan,
            int ZhuNumber) {
            // The result is one row of sixteen fields in a flat array rather than the ten-row grid
            // of DayunPaipanList.
            try {
                StringBuilder sb = new StringBuilder(200);
                // ZhuNumber: '“年干支”排大运干支，填0）“月柱干支”排大运干支，填1;“日柱干支”排大运干支，填2.;“时柱干支”排大运干支，填3
                // PersonBirthday 为公历
                _ = DayunPaipanAnyZhuListC(
                    SizhuGZ,
                    PersonBirthday.ToString("yyyy\\/MM\\/dd HH:mm:ss"),
                    Sex,
                    ifChunGZPaipan,
                    ZhuNumber,
                    sb);
                // Only the first sixteen pieces are copied; fewer throws and ends in the message
                // and null.
                String[] list = new String[16];
                String[] pieces = sb.ToString().Split('；');
                for ( int i = 0; i <= 15; i++ ) {
                    list[i] = pieces[i];
                }

                _ = sb.Clear();
                sb = null;
                return list;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法进行单独大运排盘列表列表计算！");
                return null;
            }
        }

        /// <summary>
        /// 排一条本命上的指定本命
        /// </summary>
        public static string[] SingleZhuPaipanList(string BenzhuTG,
            string BenzhuDZ,
            string nianTG,
            string yueTG,
            string riTG,
            string shiTG,
            string Sex,
            string ZhuName) {
            // The eight strings pass through in declaration order; the wrapper validates none of
            // them.
            try {
                StringBuilder sb = new StringBuilder(160);
                // ZhuName  '"年主"、"月主"、"日主"或"时主"
                // Sex '“男”或“女”
                _ = SingleZhuPaipanListC(BenzhuTG, BenzhuDZ, nianTG, yueTG, riTG, shiTG, Sex, ZhuName, sb);

                // Each slot's meaning comes only from its position among the '；'-separated fields.
                String[] allinfo = sb.ToString().Split('；');

                String[] list = new String[15];
                // Exactly 15 fields are copied. The buffer is only 160 characters, so the 15 pieces
                // must be short.
                for ( int i = 0; i <= 14; i++ ) {
                    list[i] = allinfo[i];
                }
                _ = sb.Clear();
                sb = null;
                return list;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法进行单独纳音排盘列表列表计算！");
                return null;
            }
        }

        /// <summary>
        /// The default 16-character buffer bounds the single result.
        /// </summary>
        public static string ZhangSheng(string mainTG, string bdDiZhi) {
            try {
                StringBuilder sb = new StringBuilder();
                ZhangShengC(mainTG, bdDiZhi, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法长生数据！");
                return null;
            }
        }

        /// <summary>
        /// The result is twelve rows of eight fields, read from a wide-text buffer.
        /// </summary>
        public static string[,] AloneZhangShengs(string allGZ) {
            try {
                // The buffer holds 400 UTF-16 units for 96 fields and their separators.
                StringBuilder outPut = new StringBuilder(400);
                AloneZhangShengsC(allGZ, outPut);
                String[] tArr = outPut.ToString().Split('；');
                // The fill is row-major: tArr[19] goes to list[2, 3], and at least 96 pieces are
                // needed.
                String[,] list = new String[12, 8];
                int ex = 0;
                for ( int i = 0; i <= 11; i++ ) {
                    for ( int k = 0; k <= 7; k++ ) {
                        list[i, k] = tArr[ex];
                        ex += 1;
                    }
                }
                outPut = null;
                return list;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法长生数据！");
                return null;
            }
        }

        /// <summary>
        /// This wrapper, NaYin and yearGanzhi all use the default 16-character buffer and return
        /// the text unsplit.
        /// </summary>
        public static string XunKong(string Ganzhi) {
            try {
                StringBuilder sb = new StringBuilder();
                XunKongC(Ganzhi, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算旬空！");
                return null;
            }

        }

        /// <summary>
        /// The stem-branch text is passed as is; the wrapper does not check it against
        /// App_Const.Const_NayinArr.
        /// </summary>
        public static string NaYin(string Ganzhi) {
            try {
                StringBuilder sb = new StringBuilder();
                NaYinC(Ganzhi, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算纳音！");
                return null;
            }

        }

        /// <summary>
        /// The year goes across as a plain int, with no date formatting.
        /// </summary>
        public static string yearGanzhi(int inputYear) {
            try {
                StringBuilder sb = new StringBuilder();
                yearGanzhiC(inputYear, sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法计算某年干支！");
                return null;
            }

        }

        /// <summary>
        /// This method is internal rather than public, so only code in the same assembly calls it;
        /// the date format matches the other wrappers.
        /// </summary>
        internal static string Xingzuo(DateTime Birthday_GL) {
            try {
                StringBuilder sb = new StringBuilder();
                XingzuoC(Birthday_GL.ToString("yyyy\\/MM\\/dd HH:mm:ss"), sb);
                String t = sb.ToString();
                _ = sb.Clear();
                sb = null;
                return t;
            }
            catch ( Exception ) {
                _ = MessageBox.Show("程序无法转换四柱干支，请检查您输入的日期格式是否正确。");
                return null;
            }
        }

    }
}
