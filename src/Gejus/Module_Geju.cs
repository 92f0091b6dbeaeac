/*
 * Turns a tagged result string stored on the Geju main form into clickable rows, and shows a
 * pattern's details from the loaded dataset. RealeaseGejusString reads
 * Program.Geju_MainWindow_NewForm.Tag. It turns the [Ruge] section into rows in Panel_Ruge and the
 * [Yisi] section into name-and-reason rows in Panel_yisiRuge, building each row with AddControl.
 * Each row is a bordered panel holding one label. The hover handlers find that panel again by
 * name, and a click passes the label's Tag to ShowGejuDetail. ShowGejuDetail looks the name up in
 * the Geju_Panduan table, then fills and shows Program.Geju_Detail_NewForm. All state lives on
 * those shared forms and the dataset, so the Tag must be set and the table loaded before these
 * methods run.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using telneria._1_SQliteDatabase;
using telneria._2_Mould_Paipan;
using telneria.FlowYear;

namespace telneria.Gejus
{
    static class Module_Geju
    {

        internal static void RealeaseGejusString()
        {
            // Tag must be non-null. Its text holds sections delimited by [Ruge]…[/Ruge] and
            // [Yisi]…[/Yisi], with entries separated by the full-width semicolon.
            string leftGejuString = Program.Geju_MainWindow_NewForm.Tag.ToString();
            string describe = "";
            int gejuSX = 0;

            // The +1 + 5 skips the six-character opening tag. The length stops one character
            // before the closing tag, dropping that character. For "[Ruge]A；B；[/Ruge]", the start
            // is 6 and the closing tag is at 10, so the length is 10 - 6 - 1 = 3. That gives
            // "A；B", split into A and B.
            int StartIndex = leftGejuString.IndexOf("[Ruge]")+1 + 5;
            int GetLength = (leftGejuString.IndexOf("[/Ruge]")+1) -1 - StartIndex -1;
            // A missing closing tag or an empty list gives a negative length.
            if (GetLength > 0)
            {

                string[] ruge_array = leftGejuString.Substring(StartIndex, GetLength).Split('；');
                gejuSX = 0;
                
                // gejuSX is the row's position, which sets its vertical offset and name suffix in
                // AddControl. DoEvents lets each row paint as soon as it is added.
                for (int i = 0; i <= ruge_array.Length - 1; i++)
                {
                    describe = "疑似入：" + ruge_array[i]
                       + System.Environment.NewLine + "西风独醉判断：入格";
                    AddControl(ruge_array[i], describe, gejuSX, true);
                    Application.DoEvents();
                    gejuSX += 1;
                }
            }


             // The near-match section is parsed the same way. Its entries alternate between a name
             // and a reason.
             StartIndex = leftGejuString.IndexOf("[Yisi]")+ 1 + 5;
             GetLength = (leftGejuString.IndexOf("[/Yisi]")+1) -1 - StartIndex -1;
            if (GetLength > 0)
            {
                string[] yisiruge_array = leftGejuString.Substring(StartIndex, GetLength).Split('；');
                // Integer division drops an odd last entry, so 5 entries give 2 rows.
                int yisiruge_row = yisiruge_array.Length / 2;
                string[,] yisiruge_array_new = new string[yisiruge_row, 2];
                gejuSX = 0;
                int yisiruge_array_num = 0;
                // Packs the flat list into pairs, so "X；r1；Y；r2" becomes [X, r1] and [Y, r2].
                for (int i = 0; i <= yisiruge_row - 1; i++)
                {
                    for (int j = 0; j <= 1; j++)
                    {
                        yisiruge_array_new[i, j] = yisiruge_array[yisiruge_array_num];
                        yisiruge_array_num += 1;
                    }
                }

                // gejuSX restarts at 0 because these rows stack in Panel_yisiRuge. Their names
                // carry the Yisi infix, so they cannot collide with matched rows.
                for (int i = 0; i <= yisiruge_row - 1; i++)
                {
                    describe = "疑似入：" + yisiruge_array_new[i,0]
                       + System.Environment.NewLine + "西风独醉判断：不入格，原因是" + yisiruge_array_new[i,1];
                    AddControl(yisiruge_array_new[i, 0], describe, gejuSX, false);
                    Application.DoEvents();
                    gejuSX += 1;
                }

            }

            // A single remaining control in Panel_Ruge is read as no matched row having been
            // added, and the notice then points to the near-match list. AddControl hides this same
            // label for each matched row.
            if (Program.Geju_MainWindow_NewForm.Panel_Ruge.Controls.Count == 1)
            {
                Program.Geju_MainWindow_NewForm.Label_Notify_RG.Visible = true;
                Program.Geju_MainWindow_NewForm.Label_Notify_RG.Text =
                    "软件没有查询到可入的格局，请人工判断。部分格局疑似入格，请点击 疑似入格 查看！";
            }

        }


        /// <summary>
        /// Adds one clickable row. The label is named "Label"+GejuSX and its panel
        /// "GejuPanel"+GejuSX, "Yisi" before GejuSX in the near-match list, and the hover handlers
        /// depend on this pairing.
        /// </summary>
        private static void AddControl(string GejuName, string GejuDscribe, int GejuSX, bool ifRuge)
        {

            // Width is taken from Panel_Ruge for rows in both lists. The height is 70 scaled by
            // Program.WinScaleRate.
            Panel containerPanel = new Panel();
            containerPanel.Name = "GejuPanel" + (ifRuge ? "" : "Yisi") + GejuSX;
            containerPanel.BackColor = Color.White;
            containerPanel.Width = Program.Geju_MainWindow_NewForm.Panel_Ruge.Width - 40;
            containerPanel.Height = System.Convert.ToInt32(70d * Program.WinScaleRate);
            containerPanel.BorderStyle = BorderStyle.FixedSingle;

            if (ifRuge == true)
            {
                // Any matched row hides the no-match notice.
                Program.Geju_MainWindow_NewForm.Label_Notify_RG.Visible = false;
            } 

            // Rows stack by index. At WinScaleRate 1 each row is 70 high with a 5 gap, so row 3
            // sits at y = 3 × 75 = 225.
            containerPanel.Location = 
                new Point(10, GejuSX * (containerPanel.Height + System.Convert.ToInt32(5d * Program.WinScaleRate)));
            if (ifRuge == true)
            {
                Program.Geju_MainWindow_NewForm.Panel_Ruge.Controls.Add(containerPanel);
            } else
            {
                Program.Geju_MainWindow_NewForm.Panel_yisiRuge.Controls.Add(containerPanel);
            }
            


            
            
            // The label fills the panel apart from a 10-pixel margin on each side, so it receives
            // the mouse events. The handlers then work back from the label to its panel.
            Label lab = new Label();
            lab.Name = "Label" + (ifRuge ? "" : "Yisi") + GejuSX;
            lab.BackColor = Color.Transparent;
            lab.ForeColor = Color.DarkSlateGray ;
            lab.Font = Program.Geju_MainWindow_NewForm.Button_SearchGeju.Font;
            lab.BorderStyle = BorderStyle.None;
            lab.Text = GejuDscribe;
            lab.TextAlign = ContentAlignment.MiddleLeft;
            lab.AutoSize = false;
            lab.Width = containerPanel.Width - 20;
            lab.Height = containerPanel.Height;
            lab.Location = new Point(10, 0);
            // Tag keeps the bare name for the detail lookup, while Text carries the longer
            // description.
            lab.Tag = GejuName;
            containerPanel.Controls.Add(lab);
            lab.Click += lab_Click; 
            lab.MouseMove += Lab_MouseMove;
            lab.MouseLeave += Lab_MouseLeave;


        }

        /// <summary>
        /// Removing "Label" leaves the suffix, such as "3" or "Yisi3", and "GejuPanel" plus that
        /// suffix names the owning panel. Both lists are searched, but only the panel whose name
        /// carries the same suffix matches. Any exception, such as a sender that is not a Label, is
        /// ignored.
        /// </summary>
        private static void Lab_MouseMove(object sender, EventArgs e)
        {
            try
            {
                string SubName_ = ((Label)sender).Name.Replace("Label", "");


                foreach (Control MyCtrl in Program.Geju_MainWindow_NewForm.Panel_Ruge.Controls)
                {
                    if (MyCtrl.Name == "GejuPanel" + SubName_)
                    {
                        ((Panel)MyCtrl).BackColor = Color.LightGray ;
                    }
                }

                foreach (Control MyCtrl in Program.Geju_MainWindow_NewForm.Panel_yisiRuge.Controls)
                {
                    if (MyCtrl.Name == "GejuPanel" + SubName_)
                    {
                        ((Panel)MyCtrl).BackColor = Color.LightGray;
                    }
                }
            }
            catch(Exception)
            {}
          
        }
        /// <summary>
        /// Mirror of Lab_MouseMove that restores the white background set in AddControl.
        /// </summary>
        private static void Lab_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                string SubName_ = ((Label)sender).Name.Replace("Label", "");


                foreach (Control MyCtrl in Program.Geju_MainWindow_NewForm.Panel_Ruge.Controls)
                {
                    if (MyCtrl.Name == "GejuPanel" + SubName_)
                    {
                        ((Panel)MyCtrl).BackColor = Color.White;
                    }
                }
                foreach (Control MyCtrl in Program.Geju_MainWindow_NewForm.Panel_yisiRuge.Controls)
                {
                    if (MyCtrl.Name == "GejuPanel" + SubName_)
                    {
                        ((Panel)MyCtrl).BackColor = Color.White;
                    }
                }
            }
            catch (Exception)
            { }

        }
        /// <summary>
        /// The Tag set in AddControl is the name to look up. Any failure is reported in a message
        /// box with the exception text.
        /// </summary>
        private static void lab_Click(object sender, EventArgs e)
        {
            try
            {
                ShowGejuDetail(((Label)sender).Tag.ToString());

            }
            catch (Exception ex)
            {
                MessageBox.Show("格局详情未能显示：" + ex.Message);
            }
            

        }
        /// <summary>
        /// Column 1 of Geju_Panduan holds the name. Columns 2 to 8 and column 10 feed the source
        /// list, the two grade fields, the commentary, the three quoted texts and the key.
        /// </summary>
        private static void ShowGejuDetail(string showGjName)
        {
            string smym = "";
            string rghy = "";
            string bjdx = "";
            string xfxf = "";
            string sanmingyiwen = "";
            string yuanhaiyiwen = "";
            string yuanhaigejue = "";
            string xfzrflkey = "";

            // Linear scan that stops at the first empty name, treated as the end of the data, or
            // at the first exact match. If nothing matches, every field stays empty.
            for (int i = 0; i <= Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Geju_Panduan"].Rows.Count - 1; i++)
            {
                if (string.IsNullOrEmpty(Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Geju_Panduan"].Rows[i][1].ToString()))
                {
                    break;
                }
                if (Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Geju_Panduan"].Rows[i][1].ToString() == showGjName)
                {
                    smym = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Geju_Panduan"].Rows[i][2].ToString();
                    rghy = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Geju_Panduan"].Rows[i][3].ToString();
                    bjdx = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Geju_Panduan"].Rows[i][4].ToString();
                    xfxf = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Geju_Panduan"].Rows[i][5].ToString();
                    sanmingyiwen = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Geju_Panduan"].Rows[i][6].ToString();
                    yuanhaiyiwen = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Geju_Panduan"].Rows[i][7].ToString();
                    yuanhaigejue = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Geju_Panduan"].Rows[i][8].ToString();
                    xfzrflkey = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Geju_Panduan"].Rows[i][10].ToString();
                    break;
                }
            }

            // Each quoted text is preceded by a blank line and a heading naming its source.
            string titleString_Sanming = System.Environment.NewLine + "（《三命通会》原文摘录）" + System.Environment.NewLine + sanmingyiwen;

            string titleString_Yuanhai = System.Environment.NewLine + "（《渊海子平》原文摘录）" + System.Environment.NewLine + yuanhaiyiwen;


            string titleString_gejue = System.Environment.NewLine + "（《渊海子平》所载歌诀）" + System.Environment.NewLine + yuanhaigejue;
            

            Program.Geju_Detail_NewForm.RichTextBox_Sanming.Text = titleString_Sanming;
            Program.Geju_Detail_NewForm.RichTextBox_Yuanhai.Text = titleString_Yuanhai;
            Program.Geju_Detail_NewForm.RichTextBox_Gejue.Text = titleString_gejue;

            // All marks are cleared first because the detail form is shared and reused. Without
            // this, marks from the previously shown entry would remain.
            Program.Geju_Detail_NewForm.Label_GejuName.Text = "";
            Program.Geju_Detail_NewForm.Label_Sanming.Text = "";
            Program.Geju_Detail_NewForm.Label_Yuanhai.Text = "";
            Program.Geju_Detail_NewForm.Label_Wuxingjingji.Text = "";
            Program.Geju_Detail_NewForm.Label_Lantaimiaoxuan.Text = "";
            Program.Geju_Detail_NewForm.Label_Dagui.Text= "" ;
            Program.Geju_Detail_NewForm.Label_Zhonggui.Text= "";
            Program.Geju_Detail_NewForm.Label_Xiaogui.Text = "";
            Program.Geju_Detail_NewForm.Label_Jian.Text = "";
            Program.Geju_Detail_NewForm.Label_GuiOther.Text = "";
            Program.Geju_Detail_NewForm.Label_Dafu.Text= "";
            Program.Geju_Detail_NewForm.Label_Zhongfu.Text = "";
            Program.Geju_Detail_NewForm.Label_Xiaofu.Text= "";
            Program.Geju_Detail_NewForm.Label_Pin.Text = "";
            Program.Geju_Detail_NewForm.Label_FuOther.Text = "";


            Program.Geju_Detail_NewForm.Label_GejuName.Text = showGjName;
            // Sources are substring checks, so several can be marked at once. The two grade fields
            // use exact matches, so each gets at most one mark.
            if (smym.IndexOf("《三命通会》") != -1)
            {
                Program.Geju_Detail_NewForm.Label_Sanming.Text = "√";
            }
            if (smym.IndexOf("《渊海子平》") != -1)
            {
                Program.Geju_Detail_NewForm.Label_Yuanhai.Text = "√";
            }
            if (smym.IndexOf("《五行精纪》") != -1)
            {
                Program.Geju_Detail_NewForm.Label_Wuxingjingji.Text = "√";
            }
            if (smym.IndexOf("《兰台妙选》") != -1)
            {
                Program.Geju_Detail_NewForm.Label_Lantaimiaoxuan.Text = "√";
            }
            if (rghy == "大贵")
            {
                Program.Geju_Detail_NewForm.Label_Dagui.Text = "√";
            }
            if (rghy == "中贵")
            {
                Program.Geju_Detail_NewForm.Label_Zhonggui.Text = "√";
            }
            if (rghy == "小贵")
            {
                Program.Geju_Detail_NewForm.Label_Xiaogui.Text = "√";
            }
            if (rghy == "贱")
            {
                Program.Geju_Detail_NewForm.Label_Jian.Text = "√";
            }
            if (rghy == "其他")
            {
                Program.Geju_Detail_NewForm.Label_GuiOther .Text = "√";
            }
            if (bjdx == "大富")
            {
                Program.Geju_Detail_NewForm.Label_Dafu .Text = "√";
            }
            if (bjdx == "中富")
            {
                Program.Geju_Detail_NewForm.Label_Zhongfu.Text = "√";
            }
            if (bjdx == "小富")
            {
                Program.Geju_Detail_NewForm.Label_Xiaofu.Text = "√";
            }
            if (bjdx == "贫")
            { 
                Program.Geju_Detail_NewForm.Label_Pin.Text = "√";
            }
            if (bjdx == "其他")
            {
                Program.Geju_Detail_NewForm.Label_FuOther.Text = "√";
            }

            // When the key equals 暂无, only the commentary is shown. Any other value, including an
            // empty one, appends a line with the key after the commentary.
            if (xfzrflkey == "暂无")
            {
                Program.Geju_Detail_NewForm.RichTextBox_Lorlavia.Text = xfxf;
            } else {
                Program.Geju_Detail_NewForm.RichTextBox_Lorlavia.Text = xfxf + System.Environment.NewLine + System.Environment.NewLine +
                       "\uE810\uE810在线查看西风独醉对" + showGjName + "的详细解读，请点击：" + System.Environment.NewLine + "\uE810\uE810"
                    + xfzrflkey + System.Environment.NewLine;
            }

            

            // Shows the form only if it is hidden. An already visible form stays where it is, and
            // only its contents change.
            if (Program.Geju_Detail_NewForm.Visible == false)
            {
                Program.Geju_Detail_NewForm.Visible = true;
            }

        }
    }
}
