/*
 * A dialog for entering a four-pillar chart as eight stem and branch characters in year, month,
 * day, hour order, either picked from six drop-down lists or typed into one text box, which it
 * checks and passes to Mould_Paipan.ChunGZ_Paipan_All and to the history menu. Picking a year or
 * day stem refills the matching month or hour list and limits the branch list to branches of the
 * same polarity. Button_Save's caption doubles as a flag: "保存排盘！" marks inputs that are not yet
 * confirmed and blocks saving. A successful confirm restores "保存排盘". A user close only hides the
 * form, and the load and save forms held by Program are disposed or hidden with it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using telneria.Mould_Public_Function;
using telneria._2_Mould_Paipan;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Management;

namespace telneria.InputGZ
{
    #region 干支排盘
    internal class ChunGZ_MainWindow_Form : Form
    {
        internal ChunGZ_MainWindow_Form()
        {
            this.InitializeComponent();
            // The context menu is scaled on its own here, apart from the later form-wide scaling
            // call.
            Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);

            // Only direct children of the form are visited, and all six combo boxes are direct
            // children. The longest list this form fills holds 12 items, so a limit of 20 shows
            // any list without scrolling.
            foreach (Control ctrol in this.Controls)
            {
                if (ctrol is ComboBox)
                {
                    ComboBox cb = (ComboBox)ctrol;

                    cb.MaxDropDownItems = 20;
                    // Item height follows the display scale, e.g. a rate of 1.5 gives 30 pixels
                    // per item.
                    cb.ItemHeight = Convert.ToInt32(20 * Program.WinScaleRate);
                }
            }

            // Overrides the 806×578 set in InitializeComponent. Convert.ToInt32 rounds halves to
            // even, so a rate of 1.25 gives 1007.5→1008 by 722.5→722.
            this.ClientSize = new System.Drawing.Size(Convert.ToInt32(806 * Program.WinScaleRate), Convert.ToInt32(578 * Program.WinScaleRate));

            Mould_Public_Function.ScaleControls.setTag(this);    //这是设置控件的Tag属性，需要每个窗体手工进行较正，目的是为了 Mould_Public_Function.ScaleControls.setControls 这个例程的正常执行
            
            // The same rate is passed for both axes, so the layout scales uniformly.
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);//针对本窗体的缩放
        }

        /// <summary>
        /// Lays out every control in unscaled pixels; the constructor scales them afterwards, and
        /// AutoScaleMode.None keeps WinForms from scaling a second time. The combo boxes are
        /// owner-drawn DropDownLists, so text can only come from their item lists. Only the two
        /// stem lists are filled here; the month, hour and branch lists are filled by the stem
        /// SelectedIndexChanged handlers. The sizhu text box's MouseUp is wired to the same handler
        /// as KeyUp.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChunGZ_MainWindow_Form));
            this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Button_InputPaipan = new System.Windows.Forms.Button();
            this.RadioButton_Input = new System.Windows.Forms.RadioButton();
            this.RadioButton_Select = new System.Windows.Forms.RadioButton();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Label_Keypress = new System.Windows.Forms.Label();
            this.Button_Confirm = new System.Windows.Forms.Button();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Button_selLady = new System.Windows.Forms.RadioButton();
            this.TextBox_Name = new System.Windows.Forms.TextBox();
            this.Button_selMan = new System.Windows.Forms.RadioButton();
            this.Panel_PersonalInfo = new System.Windows.Forms.Panel();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.ComboBox_DayZ = new System.Windows.Forms.ComboBox();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.TextBox_SizhuInput = new System.Windows.Forms.TextBox();
            this.ComboBox_DayG = new System.Windows.Forms.ComboBox();
            this.ComboBox_MonthGZ = new System.Windows.Forms.ComboBox();
            this.ComboBox_YearG = new System.Windows.Forms.ComboBox();
            this.ComboBox_TimeGZ = new System.Windows.Forms.ComboBox();
            this.ComboBox_YearZ = new System.Windows.Forms.ComboBox();
            this.Panel1.SuspendLayout();
            this.ContextMenuStrip_Main.SuspendLayout();
            this.Panel_PersonalInfo.SuspendLayout();
            this.SuspendLayout();
            //
            //ToolStripMenuItem_Help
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
            //Button_Save
            //
            this.Button_Save.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Button_Save.FlatStyle = FlatStyle.Popup;
            this.Button_Save.Font = new System.Drawing.Font("宋体", 19.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Save.ForeColor = System.Drawing.Color.Black;
            this.Button_Save.Location = new System.Drawing.Point(192, 508);
            this.Button_Save.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(151, 38);
            this.Button_Save.TabIndex = 111;
            this.Button_Save.Text = "保存排盘";
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            //
            //Button_InputPaipan
            //
            this.Button_InputPaipan.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Button_InputPaipan.FlatStyle = FlatStyle.Popup;
            this.Button_InputPaipan.Font = new System.Drawing.Font("宋体", 19.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Button_InputPaipan.ForeColor = System.Drawing.Color.Black;
            this.Button_InputPaipan.Location = new System.Drawing.Point(41, 508);
            this.Button_InputPaipan.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Button_InputPaipan.Name = "Button_InputPaipan";
            this.Button_InputPaipan.Size = new System.Drawing.Size(151, 38);
            this.Button_InputPaipan.TabIndex = 110;
            this.Button_InputPaipan.Text = "调入排盘";
            this.Button_InputPaipan.UseVisualStyleBackColor = false;
            this.Button_InputPaipan.Click += new System.EventHandler(this.Button_InputPaipan_Click);
            //
            //RadioButton_Input
            //
            this.RadioButton_Input.Appearance = System.Windows.Forms.Appearance.Button;
            this.RadioButton_Input.BackColor = System.Drawing.Color.White;
            this.RadioButton_Input.FlatAppearance.BorderSize = 2;
            this.RadioButton_Input.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.RadioButton_Input.FlatStyle = FlatStyle.Flat;
            this.RadioButton_Input.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RadioButton_Input.ForeColor = System.Drawing.Color.White;
            this.RadioButton_Input.Location = new System.Drawing.Point(5, 162);
            this.RadioButton_Input.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.RadioButton_Input.Name = "RadioButton_Input";
            this.RadioButton_Input.Size = new System.Drawing.Size(13, 13);
            this.RadioButton_Input.TabIndex = 3;
            this.RadioButton_Input.UseVisualStyleBackColor = false;
            this.RadioButton_Input.CheckedChanged += new System.EventHandler(this.RadioButton_Input_CheckedChanged);
            //
            //RadioButton_Select
            //
            this.RadioButton_Select.Appearance = System.Windows.Forms.Appearance.Button;
            this.RadioButton_Select.BackColor = System.Drawing.Color.White;
            this.RadioButton_Select.FlatAppearance.BorderSize = 2;
            this.RadioButton_Select.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.RadioButton_Select.FlatStyle = FlatStyle.Flat;
            this.RadioButton_Select.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RadioButton_Select.ForeColor = System.Drawing.Color.White;
            this.RadioButton_Select.Location = new System.Drawing.Point(5, 4);
            this.RadioButton_Select.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.RadioButton_Select.Name = "RadioButton_Select";
            this.RadioButton_Select.Size = new System.Drawing.Size(13, 13);
            this.RadioButton_Select.TabIndex = 2;
            this.RadioButton_Select.UseVisualStyleBackColor = false;
            this.RadioButton_Select.CheckedChanged += new System.EventHandler(this.RadioButton_Select_CheckedChanged);
            //
            //Panel1
            //
            this.Panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.Panel1.Controls.Add(this.RadioButton_Input);
            this.Panel1.Controls.Add(this.RadioButton_Select);
            this.Panel1.Location = new System.Drawing.Point(147, 252);
            this.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(45, 215);
            this.Panel1.TabIndex = 109;
            //
            //Label_Keypress
            //
            this.Label_Keypress.BackColor = System.Drawing.Color.Transparent;
            this.Label_Keypress.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Keypress.ForeColor = System.Drawing.Color.Gray;
            this.Label_Keypress.Location = new System.Drawing.Point(218, 413);
            this.Label_Keypress.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Label_Keypress.Name = "Label_Keypress";
            this.Label_Keypress.Size = new System.Drawing.Size(507, 22);
            this.Label_Keypress.TabIndex = 108;
            this.Label_Keypress.Text = "干支优化提示";
            this.Label_Keypress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //Button_Confirm
            //
            this.Button_Confirm.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Button_Confirm.FlatStyle = FlatStyle.Popup;
            this.Button_Confirm.Font = new System.Drawing.Font("宋体", 19.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Confirm.ForeColor = System.Drawing.Color.Black;
            this.Button_Confirm.Location = new System.Drawing.Point(343, 508);
            this.Button_Confirm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Button_Confirm.Name = "Button_Confirm";
            this.Button_Confirm.Size = new System.Drawing.Size(275, 38);
            this.Button_Confirm.TabIndex = 104;
            this.Button_Confirm.Text = "确认干支并排盘";
            this.Button_Confirm.UseVisualStyleBackColor = false;
            this.Button_Confirm.Click += new System.EventHandler(this.Button_Confirm_Click);
            //
            //ContextMenuStrip_Main
            //
            this.ContextMenuStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem_Help });
            this.ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            this.ContextMenuStrip_Main.Size = new System.Drawing.Size(138, 40);
            //
            //Button_selLady
            //
            this.Button_selLady.Appearance = System.Windows.Forms.Appearance.Button;
            this.Button_selLady.BackColor = System.Drawing.Color.White;
            this.Button_selLady.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_selLady.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.Button_selLady.FlatStyle = FlatStyle.Flat;
            this.Button_selLady.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_selLady.ForeColor = System.Drawing.Color.Black;
            this.Button_selLady.Location = new System.Drawing.Point(78, 7);
            this.Button_selLady.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Button_selLady.Name = "Button_selLady";
            this.Button_selLady.Size = new System.Drawing.Size(13, 13);
            this.Button_selLady.TabIndex = 3;
            this.Button_selLady.UseVisualStyleBackColor = false;
            //
            //TextBox_Name
            //
            this.TextBox_Name.BackColor = System.Drawing.Color.White;
            this.TextBox_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Name.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_Name.ForeColor = System.Drawing.Color.Black;
            this.TextBox_Name.Location = new System.Drawing.Point(222, 109);
            this.TextBox_Name.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.Size = new System.Drawing.Size(98, 19);
            this.TextBox_Name.TabIndex = 97;
            this.TextBox_Name.Text = "某人";
            this.TextBox_Name.WordWrap = false;
            this.TextBox_Name.Click += new System.EventHandler(this.TextBox_Name_Click);
            //
            //Button_selMan
            //
            this.Button_selMan.Appearance = System.Windows.Forms.Appearance.Button;
            this.Button_selMan.BackColor = System.Drawing.Color.White;
            this.Button_selMan.Checked = true;
            this.Button_selMan.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_selMan.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.Button_selMan.FlatStyle = FlatStyle.Flat;
            this.Button_selMan.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_selMan.ForeColor = System.Drawing.Color.Black;
            this.Button_selMan.Location = new System.Drawing.Point(30, 7);
            this.Button_selMan.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Button_selMan.Name = "Button_selMan";
            this.Button_selMan.Size = new System.Drawing.Size(13, 13);
            this.Button_selMan.TabIndex = 2;
            this.Button_selMan.TabStop = true;
            this.Button_selMan.UseVisualStyleBackColor = false;
            //
            //Panel_PersonalInfo
            //
            this.Panel_PersonalInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Panel_PersonalInfo.BackColor = System.Drawing.Color.Transparent;
            this.Panel_PersonalInfo.Controls.Add(this.Button_selLady);
            this.Panel_PersonalInfo.Controls.Add(this.Button_selMan);
            this.Panel_PersonalInfo.Controls.Add(this.TextBox2);
            this.Panel_PersonalInfo.Controls.Add(this.TextBox1);
            this.Panel_PersonalInfo.Location = new System.Drawing.Point(220, 136);
            this.Panel_PersonalInfo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Panel_PersonalInfo.Name = "Panel_PersonalInfo";
            this.Panel_PersonalInfo.Size = new System.Drawing.Size(123, 44);
            this.Panel_PersonalInfo.TabIndex = 107;
            //
            //TextBox2
            //
            this.TextBox2.BackColor = System.Drawing.Color.White;
            this.TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox2.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox2.ForeColor = System.Drawing.Color.Black;
            this.TextBox2.Location = new System.Drawing.Point(55, 4);
            this.TextBox2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TextBox2.Multiline = true;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.ReadOnly = true;
            this.TextBox2.Size = new System.Drawing.Size(22, 22);
            this.TextBox2.TabIndex = 102;
            this.TextBox2.Text = "女";
            this.TextBox2.WordWrap = false;
            //
            //TextBox1
            //
            this.TextBox1.BackColor = System.Drawing.Color.White;
            this.TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox1.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox1.ForeColor = System.Drawing.Color.Black;
            this.TextBox1.Location = new System.Drawing.Point(7, 4);
            this.TextBox1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Size = new System.Drawing.Size(22, 22);
            this.TextBox1.TabIndex = 101;
            this.TextBox1.TabStop = false;
            this.TextBox1.Text = "男";
            this.TextBox1.WordWrap = false;
            //
            //ComboBox_DayZ
            //
            this.ComboBox_DayZ.BackColor = System.Drawing.Color.White;
            this.ComboBox_DayZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBox_DayZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_DayZ.FlatStyle = FlatStyle.Flat;
            this.ComboBox_DayZ.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_DayZ.ForeColor = System.Drawing.Color.Black;
            this.ComboBox_DayZ.FormattingEnabled = true;
            this.ComboBox_DayZ.Location = new System.Drawing.Point(489, 286);
            this.ComboBox_DayZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ComboBox_DayZ.Name = "ComboBox_DayZ";
            this.ComboBox_DayZ.Size = new System.Drawing.Size(98, 27);
            this.ComboBox_DayZ.TabIndex = 102;
            this.ComboBox_DayZ.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
            this.ComboBox_DayZ.Click += new System.EventHandler(this.ComboBox_DayZ_Click);
            //
            //Button_Cancel
            //
            this.Button_Cancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Button_Cancel.FlatStyle = FlatStyle.Popup;
            this.Button_Cancel.Font = new System.Drawing.Font("宋体", 19.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Cancel.ForeColor = System.Drawing.Color.Black;
            this.Button_Cancel.Location = new System.Drawing.Point(618, 508);
            this.Button_Cancel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(151, 38);
            this.Button_Cancel.TabIndex = 106;
            this.Button_Cancel.Text = "关闭";
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            //
            //TextBox_SizhuInput
            //
            this.TextBox_SizhuInput.BackColor = System.Drawing.Color.White;
            this.TextBox_SizhuInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SizhuInput.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_SizhuInput.ForeColor = System.Drawing.Color.Black;
            this.TextBox_SizhuInput.Location = new System.Drawing.Point(217, 446);
            this.TextBox_SizhuInput.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TextBox_SizhuInput.Name = "TextBox_SizhuInput";
            this.TextBox_SizhuInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_SizhuInput.Size = new System.Drawing.Size(508, 19);
            this.TextBox_SizhuInput.TabIndex = 105;
            this.TextBox_SizhuInput.WordWrap = false;
            this.TextBox_SizhuInput.Click += new System.EventHandler(this.TextBox_SizhuInput_Click);
            this.TextBox_SizhuInput.DoubleClick += new System.EventHandler(this.TextBox_SizhuInput_DoubleClick);
            this.TextBox_SizhuInput.KeyUp += new KeyEventHandler(TextBox_SizhuInput_Keyup);
            this.TextBox_SizhuInput.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TextBox_SizhuInput_Keyup);
            //
            //ComboBox_DayG
            //
            this.ComboBox_DayG.BackColor = System.Drawing.Color.White;
            this.ComboBox_DayG.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBox_DayG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_DayG.FlatStyle = FlatStyle.Flat;
            this.ComboBox_DayG.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_DayG.ForeColor = System.Drawing.Color.Black;
            this.ComboBox_DayG.FormattingEnabled = true;
            this.ComboBox_DayG.Items.AddRange(new object[] { "甲", "乙", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸" });
            this.ComboBox_DayG.Location = new System.Drawing.Point(489, 249);
            this.ComboBox_DayG.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ComboBox_DayG.Name = "ComboBox_DayG";
            this.ComboBox_DayG.Size = new System.Drawing.Size(98, 27);
            this.ComboBox_DayG.TabIndex = 101;
            this.ComboBox_DayG.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
            this.ComboBox_DayG.SelectedIndexChanged += new System.EventHandler(this.ComboBox_DayG_SelectedIndexChanged);
            this.ComboBox_DayG.Click += new System.EventHandler(this.ComboBox_DayG_Click);
            //
            //ComboBox_MonthGZ
            //
            this.ComboBox_MonthGZ.BackColor = System.Drawing.Color.White;
            this.ComboBox_MonthGZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBox_MonthGZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_MonthGZ.FlatStyle = FlatStyle.Flat;
            this.ComboBox_MonthGZ.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_MonthGZ.ForeColor = System.Drawing.Color.Black;
            this.ComboBox_MonthGZ.FormattingEnabled = true;
            this.ComboBox_MonthGZ.Location = new System.Drawing.Point(354, 249);
            this.ComboBox_MonthGZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ComboBox_MonthGZ.Name = "ComboBox_MonthGZ";
            this.ComboBox_MonthGZ.Size = new System.Drawing.Size(98, 27);
            this.ComboBox_MonthGZ.TabIndex = 100;
            this.ComboBox_MonthGZ.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
            this.ComboBox_MonthGZ.Click += new System.EventHandler(this.ComboBox_MonthGZ_Click);
            //
            //ComboBox_YearG
            //
            this.ComboBox_YearG.BackColor = System.Drawing.Color.White;
            this.ComboBox_YearG.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBox_YearG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_YearG.FlatStyle = FlatStyle.Flat;
            this.ComboBox_YearG.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_YearG.ForeColor = System.Drawing.Color.Black;
            this.ComboBox_YearG.FormattingEnabled = true;
            this.ComboBox_YearG.Items.AddRange(new object[] { "甲", "乙", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸" });
            this.ComboBox_YearG.Location = new System.Drawing.Point(219, 249);
            this.ComboBox_YearG.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ComboBox_YearG.Name = "ComboBox_YearG";
            this.ComboBox_YearG.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboBox_YearG.Size = new System.Drawing.Size(98, 27);
            this.ComboBox_YearG.TabIndex = 98;
            this.ComboBox_YearG.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
            this.ComboBox_YearG.SelectedIndexChanged += new System.EventHandler(this.ComboBox_YearG_SelectedIndexChanged);
            this.ComboBox_YearG.Click += new System.EventHandler(this.ComboBox_YearG_Click);
            //
            //ComboBox_TimeGZ
            //
            this.ComboBox_TimeGZ.BackColor = System.Drawing.Color.White;
            this.ComboBox_TimeGZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBox_TimeGZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_TimeGZ.FlatStyle = FlatStyle.Flat;
            this.ComboBox_TimeGZ.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_TimeGZ.ForeColor = System.Drawing.Color.Black;
            this.ComboBox_TimeGZ.FormattingEnabled = true;
            this.ComboBox_TimeGZ.Location = new System.Drawing.Point(626, 249);
            this.ComboBox_TimeGZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ComboBox_TimeGZ.Name = "ComboBox_TimeGZ";
            this.ComboBox_TimeGZ.Size = new System.Drawing.Size(98, 27);
            this.ComboBox_TimeGZ.TabIndex = 103;
            this.ComboBox_TimeGZ.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
            this.ComboBox_TimeGZ.Click += new System.EventHandler(this.ComboBox_TimeGZ_Click);
            //
            //ComboBox_YearZ
            //
            this.ComboBox_YearZ.BackColor = System.Drawing.Color.White;
            this.ComboBox_YearZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBox_YearZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_YearZ.FlatStyle = FlatStyle.Flat;
            this.ComboBox_YearZ.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_YearZ.ForeColor = System.Drawing.Color.Black;
            this.ComboBox_YearZ.FormattingEnabled = true;
            this.ComboBox_YearZ.Location = new System.Drawing.Point(219, 286);
            this.ComboBox_YearZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ComboBox_YearZ.Name = "ComboBox_YearZ";
            this.ComboBox_YearZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboBox_YearZ.Size = new System.Drawing.Size(98, 27);
            this.ComboBox_YearZ.TabIndex = 99;
            this.ComboBox_YearZ.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
            this.ComboBox_YearZ.Click += new System.EventHandler(this.ComboBox_YearZ_Click);
            //
            //ChunGZ_MainWindow_Form
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(806, 578);
            this.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Controls.Add(this.Button_Save);
            this.Controls.Add(this.Button_InputPaipan);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Label_Keypress);
            this.Controls.Add(this.Button_Confirm);
            this.Controls.Add(this.TextBox_Name);
            this.Controls.Add(this.Panel_PersonalInfo);
            this.Controls.Add(this.ComboBox_DayZ);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.TextBox_SizhuInput);
            this.Controls.Add(this.ComboBox_DayG);
            this.Controls.Add(this.ComboBox_MonthGZ);
            this.Controls.Add(this.ComboBox_YearG);
            this.Controls.Add(this.ComboBox_TimeGZ);
            this.Controls.Add(this.ComboBox_YearZ);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChunGZ_MainWindow_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "纯干支排盘";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChunGZ_MainWindow_Form_FormClosing);
            this.Load += new System.EventHandler(this.ChunGZ_MainWindow_Form_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ChunGZ_MainWindow_Form_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChunGZ_MainWindow_Form_MouseMove);
            this.Resize += new System.EventHandler(this.ChunGZ_MainWindow_Form_Resize);
            this.Panel1.ResumeLayout(false);
            this.ContextMenuStrip_Main.ResumeLayout(false);
            this.Panel_PersonalInfo.ResumeLayout(false);
            this.Panel_PersonalInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Paints one item of any of the six owner-drawn combo boxes. Index is -1 when there is no
        /// item to draw, such as an empty list, and that case draws nothing.
        /// </summary>
        private void comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index >= 0)
            {
                ComboBox com = (ComboBox)sender;
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    e.Graphics.FillRectangle(Brushes.LightGray, e.Bounds);

                }
                else
                {
                    e.Graphics.FillRectangle(Brushes.White, e.Bounds);

                }
                // A new font is built for each item and disposed right after drawing; its pixel
                // size follows the scale, e.g. 16 × 1.25 = 20.
                Font F = new Font("宋体", Convert.ToInt32(16 * Program.WinScaleRate), FontStyle.Regular, GraphicsUnit.Pixel);

                e.Graphics.DrawString(com.Items[e.Index].ToString(), F, Brushes.Black, e.Bounds, StringFormat.GenericDefault);
                F.Dispose();
                e.DrawFocusRectangle();
            }
        }

        private void ChunGZ_MainWindow_Form_Load(object sender, EventArgs e)
        {
            // Checking the select mode raises its CheckedChanged, which runs Sel_GZ. That enables
            // the combo boxes and sets the save caption to its "not confirmed" form, so saving is
            // blocked until a chart is confirmed.
            RadioButton_Select.Checked = true;
            Button_selMan.Checked = true;

            // Only the horizontal position is set, from the main window's layout. For example,
            // with screen 1920, third width 400, column 300 and form width 806: (1920 − 400 + 300
            // − 806) / 2 = 507.
            Left =Convert.ToInt32( (Program.ScreenWidth - Program.MainWindow_NewForm.MainTableThirdWidth + Program.MainWindow_NewForm.TableLayoutPanel_MainWindow.ColumnStyles[1].Width - this.Width) / 2f);
        }

        private void ChunGZ_MainWindow_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // A user's close is cancelled and the form is only hidden, so the instance held by
            // Program stays usable and can be shown again with its inputs intact.
            e.Cancel = true;
            
            // The load form is disposed only while visible; Button_InputPaipan_Click rebuilds it
            // when disposed. The same sequence is repeated in Button_Cancel_Click, and the two
            // should be kept in step.
            if (Program.ChunGZ_InputFromDatabase_NewForm.Visible)
            {
                Program.ChunGZ_InputFromDatabase_NewForm.Dispose();
            }
            Program.ChunGZ_SaveToDatabase_NewForm.Hide();
            this.Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {

            if (Program.ChunGZ_InputFromDatabase_NewForm.Visible)
            {
                Program.ChunGZ_InputFromDatabase_NewForm.Dispose();
            }
            Program.ChunGZ_SaveToDatabase_NewForm.Hide();
            this.Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void ChunGZ_MainWindow_Form_MouseMove(object sender, EventArgs e)
        {
            Program.MainWindow_NewForm.Label_Status.Text = "干支排盘输入主界面。";
        }

        //窗口不允许最小化
        private void ChunGZ_MainWindow_Form_Resize(object sender, EventArgs e)
        {
            // Both checks snap the window back to Normal after a message, so the form stays at its
            // fixed scaled size.
            if (WindowState == FormWindowState.Minimized)
            {
                MessageBox.Show("当前窗口不允许最小化");
                WindowState = FormWindowState.Normal;
            }
            if (WindowState == FormWindowState.Maximized)
            {
                MessageBox.Show("当前窗口不允许最大化");
                WindowState = FormWindowState.Normal;
            }
        }

        private void Button_Confirm_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag is set before running; the two input readers reset it to null on any
                // rejected input, and the catch below resets it if the run throws.
                Button_Confirm.Tag = "NotAppRunPaipan";
                ChunGZPaipan_ConfirmKeyDwon();//排盘差之间，不是APP启动的首次排盘 
            }
            catch (Exception ex)
            {
                Button_Confirm.Tag = null;
                MessageBox.Show("排盘失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the eight characters in year-month-day-hour order, or "" after showing a
        /// message. Every failure path falls through to the end, which clears Button_Confirm.Tag.
        /// </summary>
        private string Paipan_KeyTypeGZ(string Texbox_txt)
        {
            try
            {
                //获取ChunGZ_MainWindow_Form的八个输入框的正确值
                if (Texbox_txt.Length < 8)
                {
                    MessageBox.Show("请输入(八个)干支后再排盘。");
                }
                else
                {
                    // The length test above is on the raw text. If cleaning leaves fewer than
                    // eight characters, a Substring below throws, and the catch shows the general
                    // error.
                    string AllText_Sizhu = Mould_Public_Function.Library.ShuruGZclean(Texbox_txt);

                    string yearGan = AllText_Sizhu.Substring(0, 1);
                    string yearZhi = AllText_Sizhu.Substring(1, 1);
                    string monthGan = AllText_Sizhu.Substring(2, 1);
                    string monthZhi = AllText_Sizhu.Substring(3, 1);
                    string dayGan = AllText_Sizhu.Substring(4, 1);
                    string dayZhi = AllText_Sizhu.Substring(5, 1);
                    string timeGan = AllText_Sizhu.Substring(6, 1);
                    string timeZhi = AllText_Sizhu.Substring(7, 1);

                    // The month stem must equal the one WuHuDun derives from the year stem and
                    // month branch. The hour stem must likewise equal WuShuDun's result for the
                    // day stem and hour branch.
                    if (Mould_Public_Function.Library.WuHuDun(yearGan, monthZhi) != monthGan)
                    {
                        MessageBox.Show("您输入的月干支不符合 五虎遁元 的干支纪月规则，请修改后再输入。");
                    }
                    else if (Mould_Public_Function.Library.WuShuDun(dayGan, timeZhi) != timeGan)
                    {
                        MessageBox.Show("您输入的日干支不符合 五鼠遁元 的干支纪时规则，请修改后再输入。");
                    }
                    else
                    {
                        //规定了，固定顺序为年月日时，从左至右
                        return yearGan + yearZhi + monthGan + monthZhi + dayGan + dayZhi + timeGan + timeZhi;
                    }

                }
            }
            catch
            {
                MessageBox.Show("您输入的干支错误，请重新确认。");
            }
            Button_Confirm.Tag = null;
            return "";
        }


        /// <summary>
        /// Internal, so code outside this form can trigger the same chart run as the confirm
        /// button.
        /// </summary>
        internal void ChunGZPaipan_ConfirmKeyDwon()
        {
            //输入八字的时候，用于统一姓名和性别
            string Name = TextBox_Name.Text;
            string Sex;
            //性别
            if (Button_selMan.Checked)
            {
                // Any state other than the man button being checked counts as female.
                Sex = "男";
            }
            else
            {
                Sex = "女";
            }

            string AllText_gz = "";
            if (RadioButton_Select.Checked)
            {
                AllText_gz = Paipan_SelGZ();
            }
            else
            {
                AllText_gz = Paipan_KeyTypeGZ(TextBox_SizhuInput.Text);
            }
            // An empty result means the input failed and its message was shown.
            if (AllText_gz == "") return;

            // Runs only after an input reader returned a non-empty eight-character string.
            Mould_Paipan.ChunGZ_Paipan_All(Name, Sex, AllText_gz);

            //保存新建立的排盘记录
            if (!Program.HistoryMenu_MainWindow_NewForm.if_History_Paipan)//如果不是历史回顾，则加入历史菜单中，并和数据库比较是否重复
            {
                // Skipped while the history menu flags a history review, so replaying a stored
                // chart does not add it again.
                Program.HistoryMenu_MainWindow_NewForm.writeToHistory(new string[0], Name, Sex, false, false, DateTime.Now, true, AllText_gz);
            }

            //完成干支排盘后，保存排盘字样则改变
            Button_Save.Text = "保存排盘";
        }

        /// <summary>
        /// Saving is refused while the caption has the trailing "！", which input edits and Sel_GZ
        /// set and a successful confirm clears.
        /// </summary>
        private void Button_Save_Click(object sender, EventArgs e)
        {
            //如果未排盘，则提示
            if (Button_Save.Text == "保存排盘！")
            {
                MessageBox.Show("请先排盘，然后再保存数据！");
            }
            else
            {
                //先建立窗体
                if (Program.ChunGZ_SaveToDatabase_NewForm.IsDisposed)
                {
                    // The save form may have been disposed elsewhere, so it is rebuilt before its
                    // labels are filled.
                    Program.ChunGZ_SaveToDatabase_NewForm = new ChunGZ_SaveToDatabase_Form();
                }
                //窗口预显示将要保存的数据信息
                Program.ChunGZ_SaveToDatabase_NewForm.Label_Name.Text = TextBox_Name.Text;

                //性别
                if (Button_selMan.Checked)
                {
                    Program.ChunGZ_SaveToDatabase_NewForm.Label_Sex.Text = "男";
                }
                else
                {
                    Program.ChunGZ_SaveToDatabase_NewForm.Label_Sex.Text = "女";
                }

                //干支信息
                if (RadioButton_Select.Checked)
                {
                    // The stems and branches are read again from the current inputs rather than
                    // from the last confirmed chart, and the same validation messages can appear.
                    Program.ChunGZ_SaveToDatabase_NewForm.Label_GZ.Text = Paipan_SelGZ();
                }
                else
                {
                    Program.ChunGZ_SaveToDatabase_NewForm.Label_GZ.Text = Paipan_KeyTypeGZ(TextBox_SizhuInput.Text);
                }

                // On invalid input the reader has already shown a message; the form is not shown,
                // but its name and sex labels stay updated.
                if (Program.ChunGZ_SaveToDatabase_NewForm.Label_GZ.Text == "") return;
                Program.ChunGZ_SaveToDatabase_NewForm.Label_Division.Text = "";

                //显示窗口
                Program.ChunGZ_SaveToDatabase_NewForm.Show();
            }
        }

        private void Button_InputPaipan_Click(object sender, EventArgs e)
        {
            //先建立窗体
            if (Program.ChunGZ_InputFromDatabase_NewForm.IsDisposed)
            {
                // The closing handlers dispose this form when it is visible, so it is rebuilt here
                // when needed.
                Program.ChunGZ_InputFromDatabase_NewForm = new ChunGZ_InputFromDatabase_Form();
            }
            Program.ChunGZ_InputFromDatabase_NewForm.Show();
            Program.ChunGZ_InputFromDatabase_NewForm.Owner = Program.MainWindow_NewForm;//置于子窗口中始终保持高亮
        }

        //获得选择框的值
        private string Paipan_SelGZ()
        {
            try
            {
                // Month and hour are not checked for empty: picking a year or day stem fills those
                // lists and selects their first entry. If the lists are still empty, the Substring
                // calls throw and the catch reports the error.
                if (string.IsNullOrEmpty(ComboBox_YearG.Text))
                {
                    MessageBox.Show("年干不能为空！");
                }
                else if (string.IsNullOrEmpty(ComboBox_YearZ.Text))
                {
                    MessageBox.Show("年支不能为空！");
                }
                else if (string.IsNullOrEmpty(ComboBox_DayG.Text))
                {
                    MessageBox.Show("日干不能为空！");
                }
                else if (string.IsNullOrEmpty(ComboBox_DayZ.Text))
                {
                    MessageBox.Show("日支不能为空！");
                }
                else
                {
                    string yearGan = ComboBox_YearG.Text;
                    string yearZhi = ComboBox_YearZ.Text;
                    string monthGan = ComboBox_MonthGZ.Text.Substring(0, 1);
                    string monthZhi = ComboBox_MonthGZ.Text.Substring(1, 1);
                    string dayGan = ComboBox_DayG.Text;
                    string dayZhi = ComboBox_DayZ.Text;
                    string timeGan = ComboBox_TimeGZ.Text.Substring(0, 1);
                    string timeZhi = ComboBox_TimeGZ.Text.Substring(1, 1);

                    return yearGan + yearZhi + monthGan + monthZhi + dayGan + dayZhi + timeGan + timeZhi;
                }
            }
            catch
            {
                MessageBox.Show("您输入的干支错误，请重新确认。");
            }
            Button_Confirm.Tag = null;
            return "";
        }

        //文本输入框变化
        private void TextBox_SizhuInput_Keyup(object sender, EventArgs e)
        {
            //性别判断
            string inputcontent = TextBox_SizhuInput.Text;
            // Female markers are tested first, so text that holds both a male and a female marker
            // selects female.
            if (inputcontent.IndexOf("女") != -1 || inputcontent.IndexOf("坤") != -1)//如果包含“女”或“坤”字
            {
                Button_selLady.Checked = true;
            }
            else if (inputcontent.IndexOf("男") != -1 || inputcontent.IndexOf("乾") != -1)//如果包含“男”或“乾”字
            {
                Button_selMan.Checked = true;
            }

            //修正干支的错别字
            string gz = Mould_Public_Function.Library.ShuruGZclean(inputcontent);
            // Shows a live preview of the cleaned text; it does not run the chart.
            Label_Keypress.Text = gz + "    " + "←" + "格式化后的干支，部分错别字已修改";
            //修改保存排盘的标识    
            Button_Save.Text = "保存排盘！";
        }

        //圆点状态改变
        private void RadioButton_Select_CheckedChanged(object sender, EventArgs e)
        {

            // This also runs when the button is being unchecked, since CheckedChanged fires on
            // both transitions. Combo enabling still follows the other button's handler, which
            // runs as well.
            Sel_GZ();
        }

        //如果选中了“选择干支”后的界面
        private void Sel_GZ()
        {
            ComboBox_YearG.Enabled = true;
            ComboBox_YearZ.Enabled = true;
            ComboBox_MonthGZ.Enabled = true;
            ComboBox_DayG.Enabled = true;
            ComboBox_DayZ.Enabled = true;
            ComboBox_TimeGZ.Enabled = true;
            TextBox_SizhuInput.Enabled = false;
            //修改保存排盘的标识    
            Button_Save.Text = "保存排盘！";
        }

        private void RadioButton_Input_CheckedChanged(object sender, EventArgs e)
        {
            Key_GZ();
        }

        //如果选中了“输入干支”后的界面
        private void Key_GZ()
        {
            ComboBox_YearG.Enabled = false;
            ComboBox_YearZ.Enabled = false;
            ComboBox_MonthGZ.Enabled = false;
            ComboBox_DayG.Enabled = false;
            ComboBox_DayZ.Enabled = false;
            ComboBox_TimeGZ.Enabled = false;
            TextBox_SizhuInput.Enabled = true;
            // Moves focus into the text box so typing can start at once.
            TextBox_SizhuInput.Select();
        }

        //单击图形选择框时的处理
        private void ComboBox_YearG_Click(object sender, EventArgs e)
        {
            Sel_GZ();
        }

        private void ComboBox_YearZ_Click(object sender, EventArgs e)
        {
            Sel_GZ();
        }
        private void ComboBox_MonthGZ_Click(object sender, EventArgs e)
        {
            Sel_GZ();
        }

        private void ComboBox_DayG_Click(object sender, EventArgs e)
        {
            Sel_GZ();
        }
        private void ComboBox_DayZ_Click(object sender, EventArgs e)
        {
            Sel_GZ();
        }

        private void ComboBox_TimeGZ_Click(object sender, EventArgs e)
        {
            Sel_GZ();
        }

        private void TextBox_SizhuInput_Click(object sender, EventArgs e)
        {
            Key_GZ();
        }

        private void ComboBox_YearG_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The returned list must hold at least 12 entries; the first 12 become the month
            // choices.
            List<string> WHD = Mould_Public_Function.Library.WuHuDunAllYear(ComboBox_YearG.Text);

            string[] MonthNamestr = { WHD[0], WHD[1], WHD[2], WHD[3], WHD[4], WHD[5], WHD[6], WHD[7], WHD[8], WHD[9], WHD[10], WHD[11] };

            ComboBox_MonthGZ.Items.Clear();
            ComboBox_MonthGZ.Items.AddRange(MonthNamestr);
            ComboBox_MonthGZ.SelectedIndex = 0;

            // Branches are split by polarity so a stem can only be paired with branches of its own
            // kind, e.g. 甲 offers 子 寅 辰 午 申 戌.
            string[] yangs = { "子", "寅", "辰", "午", "申", "戌" };
            string[] yins = { "丑", "卯", "巳", "未", "酉", "亥" };

            // Clearing the list drops any earlier year branch, so Paipan_SelGZ reports an empty
            // branch until one is picked again.
            ComboBox_YearZ.Items.Clear();
            if ("甲丙戊庚壬".IndexOf(ComboBox_YearG.Text) != -1)
            {
                ComboBox_YearZ.Items.AddRange(yangs);
            }
            else
            {
                ComboBox_YearZ.Items.AddRange(yins);
            }
        }


        private void ComboBox_DayG_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the year handler: 12 hour pairs from WuShuDunAllDay, with the first one
            // preselected.
            List<string> WSD = Mould_Public_Function.Library.WuShuDunAllDay(ComboBox_DayG.Text);

            string[] TimeNamestr = { WSD[0], WSD[1], WSD[2], WSD[3], WSD[4], WSD[5], WSD[6], WSD[7], WSD[8], WSD[9], WSD[10], WSD[11] };

            ComboBox_TimeGZ.Items.Clear();
            ComboBox_TimeGZ.Items.AddRange(TimeNamestr);
            ComboBox_TimeGZ.SelectedIndex = 0;

            string[] yangs = { "子", "寅", "辰", "午", "申", "戌" };
            string[] yins = { "丑", "卯", "巳", "未", "酉", "亥" };

            // The day branch selection is cleared and has to be picked again after any change of
            // day stem.
            ComboBox_DayZ.Items.Clear();
            if ("甲丙戊庚壬".IndexOf(ComboBox_DayG.Text) != -1)
            {
                ComboBox_DayZ.Items.AddRange(yangs);
            }
            else
            {
                ComboBox_DayZ.Items.AddRange(yins);
            }
        }

        private void TextBox_Name_Click(object sender, EventArgs e)
        {
            TextBox_Name.SelectionStart = 0;
            TextBox_Name.SelectionLength = TextBox_Name.Text.Length;
        }

        /// <summary>
        /// Loads a stored chart into typed-input mode. Setting Text raises neither KeyUp nor
        /// MouseUp, so the preview label is not refreshed and sex is set explicitly instead. Any
        /// Sex other than "男" selects female.
        /// </summary>
        internal void Refresh_ChunGZ(string Name, string Sex, string Allgz)
        {
            //切换到“输入干支”状态
            RadioButton_Input.Checked = true;

            //显示数据
            TextBox_SizhuInput.Text = Allgz;
            TextBox_Name.Text = Name;
            if (Sex == "男")
            {
                Button_selMan.Checked = true;
            }
            else
            {
                Button_selLady.Checked = true;
            }
            Setting.Module_Gongyong.App_GCcollect();
        }

        /// <summary>
        /// Hit-tests in form coordinates with strict bounds. The combo band runs from YearG's left
        /// edge to TimeGZ's right edge, and from YearG's top to YearZ's bottom.
        /// </summary>
        private void ChunGZ_MainWindow_Form_MouseClick(object sender, MouseEventArgs e)
        {
            //点击干支区域时，直接切换到相应的输入方式
            if ((e.X > ComboBox_YearG.Left & e.X < ComboBox_TimeGZ.Left + ComboBox_TimeGZ.Width) & (e.Y > ComboBox_YearG.Top & e.Y < ComboBox_YearZ.Top + ComboBox_YearZ.Height))
            {
                if (!RadioButton_Select.Checked)
                {
                    RadioButton_Select.Checked = true;
                }
            }

            if ((e.X > TextBox_SizhuInput.Left & e.X < TextBox_SizhuInput.Left + TextBox_SizhuInput.Width) & (e.Y > TextBox_SizhuInput.Top & e.Y < TextBox_SizhuInput.Top + TextBox_SizhuInput.Height))
            {
                if (!RadioButton_Input.Checked)
                {
                    RadioButton_Input.Checked = true;
                }
            }
        }

        private void TextBox_SizhuInput_DoubleClick(object sender, EventArgs e)
        {
            TextBox_SizhuInput.SelectAll();
        }

        private void ToolStripMenuItem_Help_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure to start the help page is swallowed, so the menu item simply does
                // nothing.
                Process.Start("https://help.example/software/help/gzpaipan.html");
            }
            catch (Exception)
            { }

        }

        #region "--------------------界面及数据初始化------------------"


        //关闭时释放资源
        protected override void Dispose(bool disposing)
        {
            // components holds the context menu, so disposing it here releases the menu with the
            // form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components;
        internal Button Button_Confirm;
        internal RadioButton Button_selLady;
        internal TextBox TextBox_Name;
        internal RadioButton Button_selMan;
        internal Panel Panel_PersonalInfo;
        internal ComboBox ComboBox_DayZ;
        internal Button Button_Cancel;
        internal TextBox TextBox_SizhuInput;
        internal ComboBox ComboBox_DayG;
        internal ComboBox ComboBox_MonthGZ;
        internal ComboBox ComboBox_YearG;
        internal ComboBox ComboBox_TimeGZ;
        internal ComboBox ComboBox_YearZ;
        internal RadioButton RadioButton_Input;
        internal RadioButton RadioButton_Select;
        internal Panel Panel1;
        internal Label Label_Keypress;
        internal ToolStripMenuItem ToolStripMenuItem_Help;
        internal ContextMenuStrip ContextMenuStrip_Main;
        internal Button Button_InputPaipan;
        internal Button Button_Save;
        /// <summary>
        /// TextBox1 and TextBox2 are read-only captions beside the two sex buttons.
        /// </summary>
        internal TextBox TextBox1;
        internal TextBox TextBox2;

        #endregion
    }
    #endregion
}
