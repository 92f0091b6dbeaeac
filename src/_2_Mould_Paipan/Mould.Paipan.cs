/*
 * Builds a chart from either a birth date or an eight-character stem-branch string, then pushes
 * the results into the program's forms. Both entry points increment PaipanTimes and pass into
 * PaipanAll. PaipanAll calls Library for the pillars, major and minor fortunes, flow years, embryo
 * and life palace, patterns and descriptions. It then gives the arrays to the main and simple
 * plate forms, redraws the selected tab and refreshes only the auxiliary windows that are visible.
 * IfPaipanIng is true while a run is in progress. The Confirm button Tags are cleared at the end,
 * so a completion message appears only after a form sets its Tag again.
 */
using System;
using System.Windows.Forms;
using telneria.Mould_Public_Function;
using telneria.RenyuanSiling;
using telneria.Setting;

namespace telneria._2_Mould_Paipan
{
    static class Mould_Paipan
    {
        /// <summary>
        /// 如果正在排盘中，这个值就是true。
        /// </summary>
        internal static bool IfPaipanIng = false;
        /// <summary>
        /// 排盘次数
        /// </summary>
        internal static int PaipanTimes = 0;






        /// <summary>
        /// Pure stem-branch entry point. It passes DateTime.Now for both dates, an empty lunar date
        /// and an empty division array, and sets IfChungzPaian so PaipanAll skips the steps that
        /// need a real birth date.
        /// </summary>
        internal static void ChunGZ_Paipan_All(string Name_Mingzhu, string Sex_Mingzhu, string SizhuGZ_Mingzhu)
        {
            if (string.IsNullOrEmpty(SizhuGZ_Mingzhu)) return;
            // Two characters per pillar: year, month, day and hour. Any other length returns
            // silently, and the run is not counted.
            if (SizhuGZ_Mingzhu.Length != 8) return;

            PaipanTimes++;

            PaipanAll(Name_Mingzhu, Sex_Mingzhu, DateTime.Now, false, DateTime.Now, "", new string[] { }, false, true, SizhuGZ_Mingzhu);
        }

        internal static void Birthday_PaiPan_All(string Name_Mingzhu, string Sex_Mingzhu, DateTime GLBirthday_Mingzhu, bool IfTrueSolarTime, DateTime STBirthday_Mingzhu,
            string NLBirthday_Mingzhu, string[] Division_Mingzhu, bool IfJingdu)
        {
            // Unlike the pure entry point, this one does no checks before charting.
            PaipanTimes++;

            PaipanAll(Name_Mingzhu, Sex_Mingzhu, GLBirthday_Mingzhu, IfTrueSolarTime, STBirthday_Mingzhu, NLBirthday_Mingzhu, Division_Mingzhu, IfJingdu, false, "");
        }















        /// <summary>
        /// 所有排盘都由此函数排出。
        /// </summary>
        /// <param name="SizhuGZ_Mingzhu_ChungzPaipan">纯干支排盘，这个参数是指干支的字符串。它可以为空格或没有的。</param>
        /// <param name="IfTrueSolarTime">排盘模式真太阳时的开关正否。</param>
        static void PaipanAll(string Name_Mingzhu, string Sex_Mingzhu, DateTime GLBirthday_Mingzhu, bool IfTrueSolarTime, DateTime STBirthday_Mingzhu,
            string NLBirthday_Mingzhu, string[] Division_Mingzhu, bool IfJingdu, bool IfChungzPaian, string SizhuGZ_Mingzhu_ChungzPaipan)
        {
            //标记为正在排盘中。
            IfPaipanIng = true;

            //年数的基础的
            DateTime SuishiTime = new DateTime();

            // SuishiTime is the date whose pillars are passed to AllZhuPaipanList. For a date
            // chart it equals the birth time, so those pillars repeat the natal ones. In pure mode
            // they are today's pillars.
            if (!IfChungzPaian)
            {
                SuishiTime = STBirthday_Mingzhu;
            }
            else
            {
                SuishiTime = DateTime.Now;
            }



            //四柱八字的。
            string SizhuGanzhiString = null;
            if (!IfChungzPaian)
            {
                // Always computed from STBirthday_Mingzhu, whether or not IfTrueSolarTime is set.
                // GLBirthday_Mingzhu is used only for display and the star sign.
                SizhuGanzhiString = Library.SizhuGanzhi(STBirthday_Mingzhu);
            }
            else
            {
                // Character 0 is the year stem. The line below appends Sex_Mingzhu to its yin/yang
                // label, and that key goes to QiyunShijian, QiyunGaishu and both plate forms.
                SizhuGanzhiString = SizhuGZ_Mingzhu_ChungzPaipan;
            }
            //天干阳阴字符串。
            string TianganYingyangSebie_Sizhu = Library.TianganYingyang(SizhuGanzhiString.Substring(0, 1)) + Sex_Mingzhu;



            //四柱八字。
            string SizhuGanzhiString_SuishiTime = Library.SizhuGanzhi(SuishiTime);
            //流年十神，纳音，十二生肖，地势，空亡，生肖四腰。
            string[,] SizhuPaipanList = Library.AllZhuPaipanList(SizhuGanzhiString, SizhuGanzhiString_SuishiTime, Sex_Mingzhu, true);
            // The forms get a copy of the first 6 rows and 15 columns of Library's result. That
            // result must be at least this size, or the loop throws IndexOutOfRangeException.
            string[,] AllZhuPaipanList = new string[6, 15];
            for (int i = 0; i <= 5; i++)
            {
                for (int j = 0; j <= 14; j++)
                {
                    AllZhuPaipanList[i, j] = SizhuPaipanList[i, j];
                }
            }



            // In pure mode QiyunTime stays default(DateTime), year 1. It is still passed to both
            // plates, but the flow-year step that subtracts from it runs only for date charts.
            DateTime QiyunTime = new DateTime();
            if (!IfChungzPaian)
            {
                //起运日期
                QiyunTime = Library.QiyunShijian(STBirthday_Mingzhu, TianganYingyangSebie_Sizhu);
            }



            //大运信息
            string[,] DayunList = Library.DayunPaipanList(SizhuGanzhiString, STBirthday_Mingzhu, Sex_Mingzhu, IfChungzPaian);
            string[] DayunGanzhiString = new string[10];
            for (int i = 0; i <= 9; i++)
            {
                // Joins the first character of columns 3 and 4 of each of the ten rows into a
                // two-character stem-branch pair. For example, a row with "甲…" in column 3 and
                // "子…" in column 4 gives "甲子".
                DayunGanzhiString[i] = DayunList[i, 3].Substring(0, 1) + DayunList[i, 4].Substring(0, 1);
            }



            //小运的起运时间表
            DateTime[] XiaoyunQiyunTimeList = new DateTime[101];
            // In pure mode the forms receive 101 default DateTimes. In date mode the array is
            // whatever Library returns.
            if (!IfChungzPaian)
            {
                XiaoyunQiyunTimeList = Library.EveryYearTrueLichunTimeForXiaoyun(STBirthday_Mingzhu);
            }



            //小运的干支等基本信息。
            string[,] XiaoyunGanzhi_YearAge = Library.OutputXiaoyunGanzhiYearAge(STBirthday_Mingzhu, SizhuGanzhiString, Sex_Mingzhu, Setting.Module_Setting.Setting_Xiaoyun, true, IfChungzPaian);
            // The two calls differ only in the true/false argument before Setting_Xiaoyun. Column
            // 0 of the first result supplies the 100 minor-fortune pairs, and both results go to
            // the minor-fortune form.
            string[,] XiaoyunGanzhi_YearA_Xingyun = Library.OutputXiaoyunGanzhiYearAge(STBirthday_Mingzhu, SizhuGanzhiString, Sex_Mingzhu, Setting.Module_Setting.Setting_Xiaoyun, false, IfChungzPaian);
            string[] XiaoyunGanzhiString = new string[100];
            // Requires at least 100 rows in XiaoyunGanzhi_YearAge.
            for (int i = 0; i <= 99; i++)
            {
                XiaoyunGanzhiString[i] = XiaoyunGanzhi_YearAge[i, 0];
            }


            //小运本柱信息。默认运行一次，不打开窗口也得运行，不然怎么也读取不了小运星空信息。
            // Characters 0, 2, 4 and 6 are the year, month, day and hour stems. The first
            // minor-fortune pair is split into stem and branch.
            string[] OneSingleZhuList = Library.SingleZhuPaipanList(XiaoyunGanzhi_YearAge[0, 0].Substring(0, 1), XiaoyunGanzhi_YearAge[0, 0].Substring(1, 1), SizhuGanzhiString.Substring(0, 1),
                SizhuGanzhiString.Substring(2, 1), SizhuGanzhiString.Substring(4, 1), SizhuGanzhiString.Substring(6, 1), Sex_Mingzhu, "小运");
            //大运本柱信息。
            string[] SingleZhuList_Dayun = Library.SingleZhuPaipanList(DayunGanzhiString[0].Substring(0, 1), DayunGanzhiString[0].Substring(1, 1), SizhuGanzhiString.Substring(0, 1),
                SizhuGanzhiString.Substring(2, 1), SizhuGanzhiString.Substring(4, 1), SizhuGanzhiString.Substring(6, 1), Sex_Mingzhu, "大运");



            //出生信息，起运概述。
            string RizhuBornInfo = null;
            if (!IfChungzPaian)
            {
                // Date mode needs Division_Mingzhu to hold at least three entries. The pure entry
                // point passes an empty array, so this branch must stay guarded by IfChungzPaian.
                string RizhuBornInfo_Head = Name_Mingzhu + "   " + Sex_Mingzhu + Environment.NewLine +
                    //年号---------------↓
                    Division_Mingzhu[0] + " " + Division_Mingzhu[1] + " " + Division_Mingzhu[2];
                //起运概述
                string QiyunInfo = Library.QiyunGaishu(STBirthday_Mingzhu, TianganYingyangSebie_Sizhu);

                // The two texts differ only by the true solar time line. The format does not
                // zero-pad, so 1990-03-05 08:07 shows as 1990/3/5 8:7.
                if (IfTrueSolarTime)
                {
                    RizhuBornInfo = RizhuBornInfo_Head + Environment.NewLine +
                        "公历生日：" + GLBirthday_Mingzhu.ToString("yyyy\\/M\\/d H:m") + Environment.NewLine +
                        "真太阳时：" + STBirthday_Mingzhu.ToString("yyyy\\/M\\/d H:m") + Environment.NewLine +
                        "农历生日：" + NLBirthday_Mingzhu + Environment.NewLine +
                         QiyunInfo;
                }
                else
                {
                    RizhuBornInfo = RizhuBornInfo_Head + Environment.NewLine +
                        "公历生日：" + GLBirthday_Mingzhu.ToString("yyyy\\/M\\/d H:m") + Environment.NewLine +
                        "农历生日：" + NLBirthday_Mingzhu + Environment.NewLine +
                         QiyunInfo;
                }
            }
            else
            {
                RizhuBornInfo = Name_Mingzhu + "   " + Sex_Mingzhu + Environment.NewLine + Environment.NewLine +
                        "纯干支排盘模式下，不显示出生日期等信息。";
            }

            //进交退伏解释
            string JinjiaoTuifu = Library.jjtfAndWxDescribe(SizhuGanzhiString);

            //胎元、命宫解释
            string TaiyuanMinggong = Library.TaiyuanMinggongDescribe(SizhuGanzhiString);
            // The "+ 1 + 1" skips the two-character label. If "胎:" starts at index 0, taiIndex is
            // 2 and the next two characters are read as the embryo pillar. Mingyuan is read the
            // same way after "命:".
            int taiIndex = TaiyuanMinggong.IndexOf("胎:") + 1 + 1;
            string TaiyuanString = TaiyuanMinggong.Substring(taiIndex, 2);
            int mingIndex = TaiyuanMinggong.IndexOf("命:") + 1 + 1;
            string MingyuanString = TaiyuanMinggong.Substring(mingIndex, 2);

            //星座信息
            string Xingzuo = Library.Xingzuo(GLBirthday_Mingzhu);

            //人元司令分野信息
            string RenYuanSiling = "";
            if (!IfChungzPaian)
            {
                string DIYString = "";
                // Only mode 3 uses the user-defined split string. Every other mode passes an empty
                // string.
                if (Setting.Module_Setting.Setting_RenYuanfenyeMode == 3)
                {
                    DIYString = Module_RenyuanSilingFenye.Renyuansilingfenye_DIYString();
                }
                RenYuanSiling = Library.RenyuansilingfenyeDescribe(STBirthday_Mingzhu, Setting.Module_Setting.Setting_RenYuanfenyeMode, DIYString);
            }

            //格局信息
            string GejuInfo = Library.GejusList(SizhuGanzhiString + TaiyuanString, Sex_Mingzhu);


            //流年信息
            string[,] FlowYearList = new string[100, 2];
            // In pure mode the list stays an empty 100×2 array, and it is never passed on because
            // the flow-year form is updated only for date charts.
            if (!IfChungzPaian)
            {
                FlowYearList = Library.FlowYearList(STBirthday_Mingzhu, Sex_Mingzhu);
            }



            //窗口元素的赋值：
            Program.Plate_Main_NewForm.SetPublicData_MainPlate(SizhuGanzhiString, TaiyuanString, MingyuanString, TianganYingyangSebie_Sizhu, QiyunTime, XiaoyunQiyunTimeList, STBirthday_Mingzhu, GLBirthday_Mingzhu, Sex_Mingzhu, SuishiTime, IfChungzPaian, AllZhuPaipanList, DayunList, XiaoyunGanzhiString);
            // The simple plate gets the same data as the main plate except the minor-fortune
            // strings.
            Program.Plate_Simple_NewForm.SetPublicData_SimplePlate(SizhuGanzhiString, TaiyuanString, MingyuanString, TianganYingyangSebie_Sizhu, QiyunTime, XiaoyunQiyunTimeList, STBirthday_Mingzhu, GLBirthday_Mingzhu, Sex_Mingzhu, SuishiTime, IfChungzPaian, AllZhuPaipanList, DayunList);

            //绘图
            if (Program.MainWindow_NewForm.TabControl.SelectedIndex == 0)
            {
                // Only the plate on the selected tab is redrawn. The other plate has already
                // received its data above but is not redrawn here.
                Program.Plate_Main_NewForm.DrawPicture_MainPlate();
            }
            else if (Program.MainWindow_NewForm.TabControl.SelectedIndex == 1)
            {
                Program.Plate_Simple_NewForm.DrawPicture_SimplePlate();
            }



            //在主窗口上显示所有信息
            Program.MainWindow_NewForm.RichTextBox_BornInfo.Text = RizhuBornInfo;
            Program.MainWindow_NewForm.RichTextBox_JJTF.Text = JinjiaoTuifu;
            // Splits at character index 9. That character is dropped and a line break takes its
            // place, so TaiyuanMinggong must be at least 10 characters long.
            Program.MainWindow_NewForm.RichTextBox_Taiyuan.Text = TaiyuanMinggong.Substring(0, 9) + "\n" + TaiyuanMinggong.Substring(10) + "\n星座:" + Xingzuo;
            if (!IfChungzPaian)
            {
                Program.MainWindow_NewForm.RichTextBox_RYSL.Text = RenYuanSiling;
            }
            else
            {
                Program.MainWindow_NewForm.RichTextBox_RYSL.Text = "纯干支排盘模式下不显示人元司令分野。";
            }



            //格局信息
            Program.Geju_MainWindow_NewForm.Tag = GejuInfo;
            // The pattern text travels in the form's Tag. A hidden form keeps the latest value but
            // is not refreshed here.
            if (Program.Geju_MainWindow_NewForm.Visible)
            {
                Program.Geju_MainWindow_NewForm.Refresh_GejuPan();
            }

            //日期信息
            Program.Panduan_NewForm.Tag = SizhuGanzhiString;
            if (Program.Panduan_NewForm.Visible)
            {
                Program.Panduan_NewForm.Refresh_RiqiXinxiPanduan();
            }

            //流年
            if (!IfChungzPaian)
            {
                // Counts calendar years only. Birth in November 1990 and a start of fortune in
                // February 1998 give 8.
                int Year_Qiyun_Birthday = QiyunTime.Year - STBirthday_Mingzhu.Year;
                Program.FlowYears_MainWindow_NewForm.SetPublicData_LiunianPan(Year_Qiyun_Birthday, DayunGanzhiString, FlowYearList);
                if (Program.FlowYears_MainWindow_NewForm.Visible)
                {
                    Program.FlowYears_MainWindow_NewForm.Draw_LiunianPan();
                }
            }

            //小运
            Program.Xiaoyun_MainForm_NewForm.SetPublicPar(XiaoyunGanzhi_YearAge, XiaoyunGanzhi_YearA_Xingyun);
            if (Program.Xiaoyun_MainForm_NewForm.Visible)
            {
                Program.Xiaoyun_MainForm_NewForm.Paint_Xiaoyun();
            }


            //在具体窗口中显示纯干支/日期排盘完成的信息。
            if (Program.ChunGZ_MainWindow_NewForm.Button_Confirm.Tag != null && !Program.HistoryMenu_MainWindow_NewForm.if_History_Paipan)
            {
                // The message appears only when a chart form has set its Confirm Tag and the run
                // did not come from history.
                MessageBox.Show("纯干支排盘已完成。");
            }
            if (Program.Birthday_MainWindow_NewForm.Button_Confirm.Tag != null && !Program.HistoryMenu_MainWindow_NewForm.if_History_Paipan)
            {
                // For date charts the message is also suppressed when Setting_ZeriYesNo is true.
                if (!Setting.Module_Setting.Setting_ZeriYesNo)
                {
                    MessageBox.Show("日期排盘已完成。");
                }
            }



            //完工。
            Program.ChunGZ_MainWindow_NewForm.Button_Confirm.Tag = null;
            // Both Tags are cleared, so a later run shows a message only if a form sets its Tag
            // again.
            Program.Birthday_MainWindow_NewForm.Button_Confirm.Tag = null;
            // Reached only when every step above completes. If any call throws, IfPaipanIng stays
            // true.
            IfPaipanIng = false;

            // Processes pending window messages, such as repaints caused by the text and drawing
            // updates above.
            Application.DoEvents();
        }



    }
}
