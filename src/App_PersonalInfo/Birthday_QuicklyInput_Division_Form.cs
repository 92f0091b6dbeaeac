/*
 * Searches the app-run dataset's Countrys table for a place name and passes the chosen region to
 * the birthday window. Enter in the text box or the search button checks the text, then calls
 * SearchDivision. SearchDivision fills three parallel arrays with province, city and county
 * strings and adds one button per hit. Each button's name carries its array index, which
 * button_Click reads back to pick that region. The arrays are fields shared by these methods and
 * survive between searches, because closing by the user only hides the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using telneria;
using telneria.Mould_Public_Function;
using telneria._1_SQliteDatabase;
using telneria.Setting;

namespace telneria.App_PersonalInfo
{
    internal class Birthday_QuicklyInput_Division_Form : Form
    {
        /// <summary>
        /// Parallel result arrays indexed by hit number; their length of 101 caps a search at 101
        /// hits, and only the first u slots are rewritten by each search.
        /// </summary>
        string[] tempProvince = new string[101];
        string[] tempCity = new string[101];
        string[] tempCountry = new string[101];
        //-------------------------------------
        string InputText;
        /// <summary>
        /// Index of the next result button, used both for its vertical position and as the number
        /// in its name.
        /// </summary>
        int controlSX;
        /// <summary>
        /// Display strings of the latest search; sized u+1 so slot 0 exists even when nothing
        /// matched.
        /// </summary>
        string[] outputDivision;
        //-------------------------------------
        private System.ComponentModel.IContainer components;

        internal Birthday_QuicklyInput_Division_Form()
        {
            InitializeComponent();
            Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);
            int WinX = 625; int WinY = 630; //窗口的宽度和高度为;
            // The design size is scaled by hand; for example a rate of 1.5 gives 938 by 945, since
            // Convert.ToInt32 rounds 937.5 to the even 938.
            this.ClientSize = new System.Drawing.Size(Convert.ToInt32(WinX * Program.WinScaleRate), Convert.ToInt32(WinY * Program.WinScaleRate));//设定窗口宽度和高度
            ScaleControls.setTag(this); //把整个窗体所有控件的原始尺寸和坐标，保存到Tag属性中。
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);//控件自动缩放
        }

        private void Birthday_QuicklyInput_Division_Form_MouseMove(object sender, EventArgs e)
        {
            // Shows a hint in the main window's status bar whenever the mouse moves over this
            // form.
            Program.MainWindow_NewForm.Label_Status.Text = "出生地快速输入窗口！";//设定状态栏显示的信息
        }

        private void Birthday_QuicklyInput_Division_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;//取消自身的关闭操作，防止退出当前对话框；并隐藏；同时把焦点转入主窗口
            this.Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void Birthday_QuicklyInput_Division_Form_Load(object sender, EventArgs e)
        {

        }
        private void Button_Search_Click(object sender, EventArgs e)
        {
            //查询命令按钮
            InputText = this.TextBox_Division.Text;
            // Spaces are stripped before the length test, so "深 圳" counts as 2 characters and
            // passes; text of 2 to 16 characters reaches the search.
            InputText = InputText.Replace(" ", "");
            if (InputText.Length < 2)
            {
                MessageBox.Show("输入文字太少，最少2字");
                return;
            }
            if (InputText.Length > 16)
            {
                MessageBox.Show("输入文字太多，最多15字");
                return;
            }
            SearchDivision();
        }

        private void TextBox_Division_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key; the same checks as the search button then run.
            if (e.KeyChar == '\r')
            {
                //查询命令按钮
                InputText = this.TextBox_Division.Text;
                InputText = InputText.Replace(" ", "");
                if (InputText.Length < 2)
                {
                    MessageBox.Show("输入文字太少，最少2字");
                    return;
                }
                if (InputText.Length > 16)
                {
                    MessageBox.Show("输入文字太多，最多15字");
                    return;
                }
                SearchDivision();
            }
        }
        private void SearchDivision()
        {

            // Last column index, not the count: a 5-column table gives 4, so j runs 1 to 4 and
            // column 0 is never searched.
            int Now_ColumnCount = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Columns.Count - 1;
            //得到列数
            int Now_RowCount = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Rows.Count - 1;
            //得到行数
            int u = 0;
            for (int j = 1; j <= Now_ColumnCount; j++)//跳过1列，防止 村(市级单位)列产生反馈
            {
                for (int i = 0; i <= Now_RowCount; i++)
                {
                    // A cell matches when it contains the whole input; the length test drops cells
                    // shorter than the input before IndexOf runs.
                    if ((u < tempProvince.Length)
                        && (InputText.Length <= Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Rows[i][j].ToString().Length)
                        && (Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Rows[i][j].ToString().IndexOf(InputText) != -1))
                    {
                        // For a city-level column, the province is the column name minus its last
                        // 6 characters, the city is the cell, and the county is read from the
                        // column to its right.
                        if ((Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Columns[j].ColumnName.Substring(Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Columns[j].ColumnName.Length - 4, 4) == "市级单位"))
                        {
                            tempProvince[u] = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Columns[j].ColumnName.Substring(0, Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Columns[j].ColumnName.Length - 6);
                            tempCity[u] = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Rows[i][j].ToString();
                            tempCountry[u] = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Rows[i][j + 1].ToString();
                        }
                        // For a county-level column, the city is read from the column to its left
                        // and the county is the cell itself.
                        if ((Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Columns[j].ColumnName.Substring(Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Columns[j].ColumnName.Length - 4, 4) == "县级单位"))
                        {
                            tempProvince[u] = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Columns[j].ColumnName.Substring(0, Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Columns[j].ColumnName.Length - 6);
                            tempCity[u] = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Rows[i][j - 1].ToString();
                            tempCountry[u] = Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Rows[i][j].ToString();
                        }
                        // u advances for every matching cell, even in a column whose name ends in
                        // neither suffix.
                        u++;
                    }
                }
            }
            Panel_Division.Controls.Clear();
            // DoEvents lets the emptied panel repaint before the new buttons are added one by one.
            System.Windows.Forms.Application.DoEvents();
            controlSX = 0;
            outputDivision = new string[u+1];
            for (int i = 0; i < u; i++)
            {
                outputDivision[i] = tempProvince[i] + " " + tempCity[i] + " " + tempCountry[i];
                AddControl(outputDivision[i]);
                controlSX++;
                System.Windows.Forms.Application.DoEvents();
            }
            // With no hits u is 0, the loop never runs and slot 0 stays null, so this message
            // appears.
            if(string.IsNullOrEmpty(outputDivision[0]))
            {
                MessageBox.Show("未查询到相关数据，请修改查询文字。");
            }
        }
        /// <summary>
        /// Buttons are stacked by controlSX: at scale 1 each is 35 high with a 5 gap, so button 2
        /// sits at y = 2 × 40 = 80.
        /// </summary>
        private void AddControl(string ButtonText)
        {
            //动态添加显示查询结果的按钮
            System.Windows.Forms.Button mybutton = new System.Windows.Forms.Button();
            // The "Button" prefix is 6 characters long; button_Click strips exactly 6 to recover
            // the index, so the two must stay in step.
            mybutton.Name = "Button" + controlSX.ToString();
            mybutton.BackColor = System.Drawing.Color.Gainsboro;
            mybutton.ForeColor = System.Drawing.Color.Black;
            mybutton.FlatStyle = FlatStyle.Flat;
            mybutton.FlatAppearance.BorderSize = 1;
            mybutton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            mybutton.Font = this.Button_Search.Font;
            mybutton.Text = ButtonText;
            mybutton.TextAlign = ContentAlignment.MiddleLeft;
            mybutton.AutoSize = false;
            mybutton.Width = this.Panel_Division.Width - 20;
            mybutton.Height = Convert.ToInt32(35 * Program.WinScaleRate);
            mybutton.Location = new System.Drawing.Point(0, controlSX * (mybutton.Height + Convert.ToInt32(5 * Program.WinScaleRate)));
            Panel_Division.Controls.Add(mybutton);
            mybutton.Click += new System.EventHandler(button_Click);
        }
        private void button_Click(object sender, EventArgs e)
        {
            //查寻结果按钮的单击过程，结果回传到biethday window form 。
            string ButtonName = ((Button)sender).Name;
            // For "Button12" this yields 12, the slot in the temp arrays that this button was
            // built from.
            int Buttonsx = int.Parse(ButtonName.Substring(6, ButtonName.Length - 6));//得到按钮数序号
            string[] result = new string[5];
            result[0] = tempProvince[Buttonsx];
            result[1] = tempCity[Buttonsx];
            result[2] = tempCountry[Buttonsx];
            result[3] = "";//作为出生街道部分
            //------------
            bool zeriYesNo = Module_Setting.Setting_ZeriYesNo;
            // The early/late zi-hour setting is switched off only for the refresh call and
            // restored right after, so the user's setting is unchanged.
            Module_Setting.Setting_ZeriYesNo = false;//此事只取地理信息，不影响设置里的早晚子时
            Program.Birthday_MainWindow_NewForm.Refresh_BirthdayWin_Auto("Quickly输入Au12bbCD_Division", "", DateTime.Parse("2599/1/1 12:0:0"), 0, 0, 0, 0, 0,
                result, false, false, false, false);
            Module_Setting.Setting_ZeriYesNo = zeriYesNo;
            //------------
            if (Module_Setting.Setting_ZeriYesNo == true)
            {
                // When the setting is on, the chart is confirmed again after the region is filled
                // in.
                Program.Birthday_MainWindow_NewForm.Paipan_ConfirmKeyDwon();
            }
            MessageBox.Show("所选出生地已经自动输入到生日排盘界面！");
        }

        private void TextBox_Division_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.TextBox_Division.SelectAll();//双击文本框后直接全选文字
        }

        private void ToolStripMenuItem_Help_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure to open the help page is swallowed, so the menu item then does
                // nothing visible.
                Process.Start("https://help.example/software/v3/help/searchdivision.html");
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScaleMode is None here, so the only scaling is the manual scaling done in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Birthday_QuicklyInput_Division_Form));
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Panel_Division = new System.Windows.Forms.Panel();
            this.Button_Search = new System.Windows.Forms.Button();
            this.Label5 = new System.Windows.Forms.Label();
            this.TextBox_Division = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Panel1.SuspendLayout();
            this.ContextMenuStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.Panel_Division);
            this.Panel1.Controls.Add(this.Button_Search);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.TextBox_Division);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Location = new System.Drawing.Point(16, 15);
            this.Panel1.Margin = new System.Windows.Forms.Padding(4);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(576, 558);
            this.Panel1.TabIndex = 12;
            // 
            // Panel_Division
            // 
            this.Panel_Division.AutoScroll = true;
            this.Panel_Division.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Panel_Division.ForeColor = System.Drawing.Color.Black;
            this.Panel_Division.Location = new System.Drawing.Point(27, 222);
            this.Panel_Division.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Division.Name = "Panel_Division";
            this.Panel_Division.Size = new System.Drawing.Size(518, 315);
            this.Panel_Division.TabIndex = 17;
            // 
            // Button_Search
            // 
            this.Button_Search.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Search.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Search.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Search.ForeColor = System.Drawing.Color.Black;
            this.Button_Search.Location = new System.Drawing.Point(27, 175);
            this.Button_Search.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Search.Name = "Button_Search";
            this.Button_Search.Size = new System.Drawing.Size(518, 35);
            this.Button_Search.TabIndex = 16;
            this.Button_Search.Text = "查询";
            this.Button_Search.UseVisualStyleBackColor = false;
            this.Button_Search.Click += new System.EventHandler(this.Button_Search_Click);
            // 
            // Label5
            // 
            this.Label5.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Location = new System.Drawing.Point(233, 20);
            this.Label5.Margin = new System.Windows.Forms.Padding(0);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(104, 26);
            this.Label5.TabIndex = 9;
            this.Label5.Text = "地区查询";
            // 
            // TextBox_Division
            // 
            this.TextBox_Division.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.TextBox_Division.BackColor = System.Drawing.Color.White;
            this.TextBox_Division.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_Division.ForeColor = System.Drawing.Color.Black;
            this.TextBox_Division.Location = new System.Drawing.Point(26, 61);
            this.TextBox_Division.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_Division.Name = "TextBox_Division";
            this.TextBox_Division.Size = new System.Drawing.Size(516, 26);
            this.TextBox_Division.TabIndex = 0;
            this.TextBox_Division.Text = "输入\"深圳\"看看？ 记得回车";
            this.TextBox_Division.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Division_KeyPress);
            this.TextBox_Division.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBox_Division_MouseDoubleClick);
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(23, 98);
            this.Label1.Margin = new System.Windows.Forms.Padding(0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(519, 63);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "在输入框中输入地级市、区、县前两个字，或完整名称，即可自动搜索所有匹配项目。点击搜索出的省市区（县），可以自动输入到\"个人信息输入界面\"。";
            // 
            // ToolStripMenuItem_Help
            // 
            this.ToolStripMenuItem_Help.AutoSize = false;
            this.ToolStripMenuItem_Help.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_Help.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            this.ToolStripMenuItem_Help.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.ToolStripMenuItem_Help.Size = new System.Drawing.Size(228, 28);
            this.ToolStripMenuItem_Help.Text = "帮助";
            this.ToolStripMenuItem_Help.Click += new System.EventHandler(this.ToolStripMenuItem_Help_Click);
            // 
            // ContextMenuStrip_Main
            // 
            this.ContextMenuStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Help});
            this.ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            this.ContextMenuStrip_Main.Size = new System.Drawing.Size(138, 40);
            // 
            // Birthday_QuicklyInput_Division_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(607, 584);
            this.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Controls.Add(this.Panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Birthday_QuicklyInput_Division_Form";
            this.ShowInTaskbar = false;
            this.Text = "地区查询";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Birthday_QuicklyInput_Division_Form_FormClosing);
            this.Load += new System.EventHandler(this.Birthday_QuicklyInput_Division_Form_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Birthday_QuicklyInput_Division_Form_MouseMove);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ContextMenuStrip_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel Panel_Division;
        internal System.Windows.Forms.Button Button_Search;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox TextBox_Division;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Help;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Main;
    }
}
