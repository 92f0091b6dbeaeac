/*
 * Shows four text readings for the current chart, each looked up by key in tables of the in-memory
 * dataset, and lets the user chart an example found in the hour text. The form's Tag carries the
 * chart's stem and branch characters; OpenSZDescribedatabase slices it, builds one key string per
 * table, scans the rows for a match in column 1, and fills the title label and text box of each
 * tab. Refresh_RiqiXinxiPanduan either runs that lookup or clears the tabs, depending on a
 * setting, and records the chart counter. VisibleChanged compares that counter so the form
 * refreshes only after a new chart has been drawn.
 */
using System;
using System.Windows.Forms;

namespace telneria.SizhuDetail_Panduan
{
    partial class Panduan_Form : Form
    {
        /// <summary>
        /// Static snapshot of Mould_Paipan.PaipanTimes taken at the last refresh; a difference
        /// means a chart was drawn since then. Being static, it is shared by every instance of the
        /// form.
        /// </summary>
        internal static int PaipanTimes;

        internal Panduan_Form()
        {
            InitializeComponent();
            Mould_Public_Function.Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);
            // The base client size of 825 x 710 is multiplied by the screen scale rate; for
            // example, a rate of 1.5 gives 1238 x 1065, because Convert.ToInt32 rounds 1237.5 to
            // the nearest even number.
            ClientSize = new System.Drawing.Size(Convert.ToInt32(825 * Program.WinScaleRate), Convert.ToInt32(710 * Program.WinScaleRate));
            // setTag runs before setControls_Initialization and after ClientSize is set, so the
            // scaling helpers see the final form size.
            Mould_Public_Function.ScaleControls.setTag(this);
            Mould_Public_Function.Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);
        }

        private void Panduan_Form_Load(object sender, EventArgs e)
        {
            // The chart button stays hidden until a suitable selection is made in the hour text.
            Button_Paipan.Visible = false;
        }

        private void Panduan_Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void Panduan_Form_MouseMove(object sender, EventArgs e)
        {
            // Any mouse movement over the form puts this description in the main window's status
            // bar.
            Program.MainWindow_NewForm.Label_Status.Text = "通过日时等信息简断八字（来源于《三命通会》）。";
        }

        internal void Refresh_RiqiXinxiPanduan()
        {
            // With the setting on, the tabs are filled from the dataset at once. With it off, they
            // are cleared and the hour tab tells the user to press the refresh button.
            if (Setting.Module_Setting.Setting_GejuPanCanRefresh)
            {
                OpenSZDescribedatabase();
                TabControl.SelectedIndex = 0;
            }
            else
            {
                RichTextBox_Shizhucontent.Text = "请点击 刷新结果 查看《三命通会》中对八字日柱、月令、时辰等的判断语句，如要在排盘时实时更新本盘面信息，请在 设置 中修改。";
                RichTextBox_YuzhiContent.Text = "";
                RichTextBox_RizhuContent.Text = "";
                RichTextBox_RGWXcontent.Text = "";
                Label_RGWXtitle.Text = "";
                Label_RizhuTitle.Text = "";
                Label_ShizhuTitle.Text = "";
                Label_YuezhiTitle.Text = "";
                TabControl.SelectedIndex = 0;
            }
            // The counter is recorded in both branches, so VisibleChanged skips the refresh until
            // the next chart is drawn.
            PaipanTimes = _2_Mould_Paipan.Mould_Paipan.PaipanTimes;
            Setting.Module_Gongyong.App_GCcollect();
        }

        private void OpenSZDescribedatabase()
        {
            // Tag must hold at least eight characters: index 3 is read as Yue_Zhi, 4–5 as the
            // day pillar and 6–7 as the hour pillar.
            string sizhu = Tag.ToString();
            // Day stem and branch come from Tag indexes 4 and 5. For example, day stem 甲 with hour
            // pillar 甲子 gives the key 六甲日甲子时断.
            string Day_Gan = sizhu.Substring(4, 1);
            string Day_Zhi = sizhu.Substring(5, 1);
            string Yue_Zhi = sizhu.Substring(3, 1);
            string shi_Gan = sizhu.Substring(6, 1);
            string shi_Zhi = sizhu.Substring(7, 1);
            string ShiZhu = shi_Gan + shi_Zhi;
            string DayZhu = Day_Gan + Day_Zhi;
            // Reused by both the hour table (slots 1–12) and the day-pillar table (slots 1–5).
            // Slot 0 and slot 13 are never written.
            string[] SZduan = new string[14]; //存放日时简断
            string duan = ""; //存放日时简断

            //根据日时干支，到数据库中查找它的歌诀
            string strwhere = "六" + Day_Gan + "日" + ShiZhu + "时断";
            int LastRow = _1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["JianDauan_ShizhuRizhuDuan"].Rows.Count - 1;
            // Every row is scanned, so if several rows match, the last one wins. Columns 1–12 are
            // copied into slots of the same number.
            for (int i = 0; i <= LastRow; i++)
            {
                if (_1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["JianDauan_ShizhuRizhuDuan"].Rows[i][1].ToString() == strwhere)
                {
                    for (int k = 1; k <= 12; k++)
                    {
                        SZduan[k] = _1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["JianDauan_ShizhuRizhuDuan"].Rows[i][k].ToString();
                    }
                }
            }
            //根据日时干支，到数据库中查找它的详论
            for (int k = 4; k <= 9; k++)
            {
                if (SZduan[k].Substring(0, 2) == DayZhu)
                {
                    duan = SZduan[k];
                }
            }

            Label_ShizhuTitle.Text = strwhere;
            string ge = "六" + Day_Gan + "日" + ShiZhu + "时歌诀：";
            string zongLun = "六" + Day_Gan + "日" + ShiZhu + "时总论：";
            string xiangLun = DayZhu + "日" + ShiZhu + "时详论：";
            // The hour tab shows, in order, column 2 as the verse, column 3 as the general
            // discussion, the chosen detail text, and then columns 10, 11 and 12.
            RichTextBox_Shizhucontent.Text = ge + "\n" + SZduan[2] + Environment.NewLine + Environment.NewLine + zongLun + "\n" + SZduan[3]
                + Environment.NewLine + Environment.NewLine + xiangLun + "\n" + duan + Environment.NewLine + Environment.NewLine +
                "《五言绝句·格局》：\n" + SZduan[10] + Environment.NewLine + Environment.NewLine +
                "《七言绝句》：" + "\u000B" + SZduan[11] + Environment.NewLine + Environment.NewLine + "《西江月》：" + "\u000C" + SZduan[12] + Environment.NewLine + Environment.NewLine + ""
                + "\uE810 (来源于《三命通会》)";
            //根据月支断，到数据库中查找它的月支断
            string strwhere2 = "";
            // Each pair of stems maps to one key. For example, 丙 or 丁 with Yue_Zhi X gives the
            // key X + "月丙丁日断".
            if (Day_Gan == "甲" || Day_Gan == "乙")
            {
                strwhere2 = "月甲乙日断";
            }
            else if (Day_Gan == "丙" || Day_Gan == "丁")
            {
                strwhere2 = "月丙丁日断";
            }
            else if (Day_Gan == "戊" || Day_Gan == "己")
            {
                strwhere2 = "月戊己日断";
            }
            else if (Day_Gan == "庚" || Day_Gan == "辛")
            {
                strwhere2 = "月庚辛日断";
            }
            else if (Day_Gan == "壬" || Day_Gan == "癸")
            {
                strwhere2 = "月壬癸日断";
            }
            // The month branch is prefixed. For example, Yue_Zhi 寅 with day stem 甲 gives 寅月甲乙日断. A
            // stem outside the ten leaves only the branch as the key.
            strwhere = Yue_Zhi + strwhere2;

            LastRow = _1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["JianDauan_YuezhiRiganDuan"].Rows.Count - 1;
            for (int i = 0; i <= LastRow; i++)
            {
                if (_1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["JianDauan_YuezhiRiganDuan"].Rows[i][1].ToString() == strwhere)
                {
                    duan = _1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["JianDauan_YuezhiRiganDuan"].Rows[i][2].ToString();
                }
            }
            Label_YuezhiTitle.Text = strwhere;
            RichTextBox_YuzhiContent.Text = duan + Environment.NewLine + Environment.NewLine + "\uE810\uE810(来源于《三命通会》)";

            //根据日支断，到数据库中查找它的日支断                   
            strwhere = DayZhu + "日断";
            LastRow = _1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["JianDauan_RizhuDuan"].Rows.Count - 1;
            for (int i = 0; i <= LastRow; i++)
            {
                if (_1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["JianDauan_RizhuDuan"].Rows[i][1].ToString() == strwhere)
                {
                    for (int k = 1; k <= 5; k++)
                    {
                        SZduan[k] = _1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["JianDauan_RizhuDuan"].Rows[i][k].ToString();
                    }
                }
            }
            Label_RizhuTitle.Text = strwhere;
            RichTextBox_RizhuContent.Text = SZduan[2] + Environment.NewLine + Environment.NewLine + SZduan[3] + Environment.NewLine + Environment.NewLine +
                SZduan[4] + Environment.NewLine + Environment.NewLine + SZduan[5] + Environment.NewLine + Environment.NewLine + "\uE810\uE810(来源于《三命通会》)";
            //根据日干生月，到数据库中查找它的的断
            duan = "";
            string strwhere1 = "";
            // The stem pair picks the element word. For example, 庚 gives "日干金生" + Yue_Zhi +
            // "月断".
            if (Day_Gan == "甲" || Day_Gan == "乙")
            {
                strwhere1 = "日干木生" + Yue_Zhi + "月断";
            }
            else if (Day_Gan == "丙" || Day_Gan == "丁")
            {
                strwhere1 = "日干火生" + Yue_Zhi + "月断";
            }
            else if (Day_Gan == "戊" || Day_Gan == "己")
            {
                strwhere1 = "日干土生" + Yue_Zhi + "月断";
            }
            else if (Day_Gan == "庚" || Day_Gan == "辛")
            {
                strwhere1 = "日干金生" + Yue_Zhi + "月断";
            }
            else if (Day_Gan == "壬" || Day_Gan == "癸")
            {
                strwhere1 = "日干水生" + Yue_Zhi + "月断";
            }

            strwhere = strwhere1;

            LastRow = _1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["JianDauan_RiganWuxingYuezhi"].Rows.Count - 1;
            for (int i = 0; i <= LastRow; i++)
            {
                if (_1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["JianDauan_RiganWuxingYuezhi"].Rows[i][1].ToString() == strwhere)
                {
                    duan = _1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["JianDauan_RiganWuxingYuezhi"].Rows[i][2].ToString();
                }
            }
            Label_RGWXtitle.Text = strwhere;
            RichTextBox_RGWXcontent.Text = duan + Environment.NewLine + Environment.NewLine + "\uE810\uE810(来源于《三命通会》)";
        }

        private void Button_Panduan_Click(object sender, EventArgs e)
        {
            OpenSZDescribedatabase();
        }
        private void RichTextBox_Shizhucontent_MouseUp(object sender, MouseEventArgs e)
        {
            string SelectedTxt = RichTextBox_Shizhucontent.SelectedText;
            // Lengths 4 to 12 pass this check; anything shorter or longer returns without showing
            // the button.
            if (SelectedTxt.Length != 4 && SelectedTxt.Length != 8)
                if (SelectedTxt.Length < 4 || SelectedTxt.Length > 12) return;
            string Tiangan10 = "甲乙丙丁戊己庚辛壬癸";
            string firTiangan = SelectedTxt.Substring(0, 1);
            // Splitting the stem list on the character yields one more piece than the number of
            // times it occurs. A count of 0 means the first selected character is not a stem.
            int firTG_gz = Tiangan10.Split(firTiangan.ToCharArray()).Length - 1;
            if (firTG_gz == 0) return;

            string Dizhi12 = "子丑寅卯辰巳午未申酉戌亥";
            string lasDizi = SelectedTxt.Substring(SelectedTxt.Length - 1, 1);
            // The same counting checks that the last selected character is one of the twelve
            // branches.
            int lasDZ_gz = Dizhi12.Split(lasDizi.ToCharArray()).Length - 1;
            if (lasDZ_gz == 0) return;
            // The button is placed just below the release point. For example, a release at (100,
            // 200) with a button height of 35 gives Left 98 and Top 247.
            Button_Paipan.Left = e.X - 2;
            Button_Paipan.Top = e.Y + Button_Paipan.Height + 12;
            Button_Paipan.Visible = true;
        }
        private void RichTextBox_Shizhucontent_Click(object sender, EventArgs e)
        {
            // A plain click in the text hides the button; the MouseUp handler decides whether to
            // show it again.
            Button_Paipan.Visible = false;
        }
        private void Button_Paipan_Click(object sender, EventArgs e)
        {
            Button_Paipan.Visible = false;
            string SelectedTxt = RichTextBox_Shizhucontent.SelectedText;
            string DiZhi_TiangGan = "甲乙丙丁戊己庚辛壬癸子丑寅卯辰巳午未申酉戌亥";
            int SelectedLength = SelectedTxt.Length;
            // Each character that is not a stem or a branch, such as punctuation, is turned into
            // the marker 替. All markers are then removed, so 丙戌、己亥 becomes 丙戌己亥.
            for (int j = 0; j < SelectedLength; j++)
            {
                string SplitSizi = SelectedTxt.Substring(j, 1);
                if (DiZhi_TiangGan.IndexOf(SplitSizi) == -1)
                {
                    SelectedTxt = SelectedTxt.Replace(SplitSizi, "替");
                }
            }
            SelectedTxt = SelectedTxt.Replace("替", "");
            if (SelectedTxt.Length != 4 && SelectedTxt.Length != 8)
            {
                MessageBox.Show("只能选定年月日时四柱干支，" + "或年月干支，选择的文字中只能为四个（年月）或八个干支（年月日时）。");
                return;
            }
            string qianBanSizu = Tag.ToString();
            // The day and hour characters of the current chart, from Tag index 4 onward, are
            // appended to the selected pillars. The combined string is passed with the source
            // title and 男 to the chart window, and the chart is confirmed there.
            SelectedTxt = SelectedTxt + qianBanSizu.Substring(4);
            Program.ChunGZ_MainWindow_NewForm.Refresh_ChunGZ("《三命通会》", "男", SelectedTxt);
            Program.ChunGZ_MainWindow_NewForm.ChunGZPaipan_ConfirmKeyDwon();
            Program.MainWindow_NewForm.Focus();
            Setting.Module_Gongyong.App_GCcollect();
        }

        private void ToolStripMenuItem_Help_Click(object sender, EventArgs e)
        {
            // If the help page cannot be opened, the exception is swallowed and nothing is shown.
            try
            {
                System.Diagnostics.Process.Start("https://www.chart-help.example/software/xfbz/v3/help/simpledestimate.html");
            }
            catch (Exception)
            {
            }
        }

        private void Panduan_Form_VisibleChanged(object sender, EventArgs e)
        {
            // No refresh happens while the first-run flag is set.
            if (Program.ifFirstRunInProccesing) return;

            // Showing or hiding the form triggers a refresh only when the chart counter has
            // changed since the last refresh.
            if (PaipanTimes == _2_Mould_Paipan.Mould_Paipan.PaipanTimes) return;
            Refresh_RiqiXinxiPanduan();
        }

    }

}
