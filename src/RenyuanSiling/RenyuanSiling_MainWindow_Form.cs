/*
 * Lets the user pick one of three modes for the per-month table held by Module_RenyuanSilingFenye
 * and shows that table as text. The saved setting value 1, 2 or 3 maps to combo index 0, 1 or 2.
 * On Load, setting the combo index raises SelectedIndexChanged, which runs Select_Renyuan: it
 * saves the mode, reloads the table and writes it out month by month. When the user closes the
 * form it is only hidden, so the one instance is reused. It shares state with the main window and
 * the custom-editing form through static fields on Program.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using telneria.Mould_Public_Function;

namespace telneria.RenyuanSiling
{
    internal class RenyuanSiling_MainWindow_Form : Form
    {
        private IContainer components;
        internal ContextMenuStrip ContextMenuStrip_Main;
        internal ToolStripMenuItem ToolStripMenuItem_Help;
        internal RichTextBox RichTextBox_RYSLFY;
        internal ComboBox ComboBox_SelectRenyuan;
        internal Label Label17;
        internal Button Button_Diy;
        internal Label Label_comboboxBack;

        internal RenyuanSiling_MainWindow_Form()
        {
            InitializeComponent();

            // The designer layout is in unscaled pixels and AutoScaleMode is None, so these calls
            // are the only DPI scaling. For example, at a rate of 1.5 the client size becomes 1198
            // x 610, because Convert.ToInt32 rounds 1198.5 and 610.5 to the even neighbour, and
            // the item height becomes 30.
            Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);

            this.ComboBox_SelectRenyuan.MaxDropDownItems = 20;                    //最多显示20个下拉项
            this.ComboBox_SelectRenyuan.ItemHeight = Convert.ToInt32(20 * Program.WinScaleRate);
            ClientSize = new Size(Convert.ToInt32(799 * Program.WinScaleRate), Convert.ToInt32(407 * Program.WinScaleRate));
            ScaleControls.setTag(this);
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);
        }

        /// <summary>
        /// The combo is OwnerDrawFixed, so each item is painted here: a light gray background when
        /// selected and white otherwise.
        /// </summary>
        private void comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The index is negative when there is no item to paint, for example while the list is
            // closed with nothing selected.
            if (e.Index < 0)
            {
                return;
            }
            ComboBox comboBox = (ComboBox)sender;

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(Brushes.LightGray, e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
            }

            // The button's font is used so that the items match the button, since both are scaled
            // by the same initialization call.
            Font font = Button_Diy.Font;

            e.Graphics.DrawString(
                comboBox.Items[e.Index].ToString(),
                font,
                Brushes.Black,
                e.Bounds,
                StringFormat.GenericDefault);

            e.DrawFocusRectangle();
        }

        private void RenyuanSiling_MainWindow_Form_Load(object sender, EventArgs e)
        {
            // If the saved value is outside 1 to 3, no index is set, Select_Renyuan does not run,
            // and the text box stays empty.
            if (Setting.Module_Setting.Setting_RenYuanfenyeMode == 1)
            {
                this.ComboBox_SelectRenyuan.SelectedIndex = 0;
            }
            else if (Setting.Module_Setting.Setting_RenYuanfenyeMode == 2)
            {
                this.ComboBox_SelectRenyuan.SelectedIndex = 1;
            }
            else if (Setting.Module_Setting.Setting_RenYuanfenyeMode == 3)
            {
                this.ComboBox_SelectRenyuan.SelectedIndex = 2;
            }
            // These run after the selection above. That first selection reads whatever Tag the
            // main window's button holds at that moment. Resetting Tag to false afterwards means
            // every later pick by the user shows its confirmation box.
            Program.Renyuansiling_Diy_NewForm.Button_Save.Enabled = false;
            Program.MainWindow_NewForm.Button_RYSLsetting.Tag = false;
            GC.Collect();
        }

        private void RenyuanSiling_MainWindow_Form_MouseMove(object sender, EventArgs e)
        {
            Program.MainWindow_NewForm.Label_Status.Text = "人元司令分野模式选择和设置窗口。";
        }

        private void RenyuanSiling_MainWindow_Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // Cancelling and hiding keeps the instance alive, so Button_Diy_Click and later shows
            // can use the same form.
            e.Cancel = true;
            this.Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void ComboBox_SelectRenyuan_SelectedIndexChanged(object sender, EventArgs e)
        {
            Select_Renyuan();
            // Any mode switch disables Save on the custom form.
            Program.Renyuansiling_Diy_NewForm.Button_Save.Enabled = false;
        }
        private void Button_Diy_Click(object sender, EventArgs e)
        {
            // Showing a disposed form would throw, so a new instance replaces the disposed one in
            // Program.
            if (Program.Renyuansiling_Diy_NewForm.IsDisposed)
            {
                Program.Renyuansiling_Diy_NewForm = new Renyuansiling_Diy_Form();
            }
            Program.Renyuansiling_Diy_NewForm.Show();

        }

        private void Select_Renyuan()
        {
            // Convert.ToBoolean gives false for a null Tag, so an unset Tag means the message
            // boxes are shown.
            bool Is_Quiet_Selection = Convert.ToBoolean(Program.MainWindow_NewForm.Button_RYSLsetting.Tag);

            if (ComboBox_SelectRenyuan.SelectedIndex == 0)
            {
                Setting.Module_Setting.Setting_RenYuanfenyeMode = 1;
                // Every branch persists the mode under the same key before reloading the table. An
                // index outside 0 to 2 leaves the mode and table as they were, but the text is
                // still rebuilt.
                Setting.Module_Setting.AddUpdateAppSettings("Setting_RenYuanfenyeMode", Setting.Module_Setting.Setting_RenYuanfenyeMode.ToString());
                Module_RenyuanSilingFenye.FenyeMode_Sanming();
                if (!Is_Quiet_Selection)
                {
                    MessageBox.Show("人元司令已经设置为《三命通会》中所载模式，下一次排盘时生效。", "设置修改提示！");
                }
            }
            else if (ComboBox_SelectRenyuan.SelectedIndex == 1)
            {
                Setting.Module_Setting.Setting_RenYuanfenyeMode = 2;
                Setting.Module_Setting.AddUpdateAppSettings("Setting_RenYuanfenyeMode", Setting.Module_Setting.Setting_RenYuanfenyeMode.ToString());
                Module_RenyuanSilingFenye.FenyeMode_Yuanhai();
                if (!Is_Quiet_Selection)
                {
                    MessageBox.Show("人元司令已经设置为《渊海子平》中所载模式，下一次排盘时生效。", "设置修改提示！");
                }
            }
            else if (ComboBox_SelectRenyuan.SelectedIndex == 2)
            {
                Setting.Module_Setting.Setting_RenYuanfenyeMode = 3;
                Setting.Module_Setting.AddUpdateAppSettings("Setting_RenYuanfenyeMode", Setting.Module_Setting.Setting_RenYuanfenyeMode.ToString());
                Module_RenyuanSilingFenye.readDiyRenyuansilingfenye();
                if (!Is_Quiet_Selection)
                {
                    MessageBox.Show("人元司令已经设置为用户自定义模式，下一次排盘时生效。", "设置修改提示！");
                }
            }

            // Slot 0 is unused so that row i of the module's 1-based arrays matches month[i].
            string[] month = new string[13];
            month[1] = "十一月（大雪-冬至-小寒前）建子，";
            month[2] = "十二月（小寒-大寒-立春前）建丑，";
            month[3] = "正月（立春-雨水-惊蛰前）建寅，";
            month[4] = "二月（惊蛰-春分-清明前）建卯，";
            month[5] = "三月（清明-谷雨-立夏前）建辰，";
            month[6] = "四月（立夏-小满- 芒种前）建巳，";
            month[7] = "五月（芒种-夏至-小暑前）建午，";
            month[8] = "六月（小暑-大暑-立秋前）建未，";
            month[9] = "七月（立秋-处暑-白露前）建申，";
            month[10] = "八月（白露-秋分-寒露前）建酉，";
            month[11] = "九月（寒露-霜降-立冬前）建戌，";
            month[12] = "十月（立冬-小雪-大雪前）建亥，";

            string Fenye1 = "";
            string Fenye2 = "";
            string Fenye3 = "";
            string Fenye4 = "";

            string FenyeText = "";

            for (int i = 1; i <= 12; i++)
            {
                // FenyeShu[i] gives how many entries month i has; only the first four are printed.
                // For example, a count of 3 yields three name-and-day pieces, and Fenye4 stays
                // empty.
                if (Module_RenyuanSilingFenye.RenyuanFenye_FenyeShu[i] > 0)
                {
                    Fenye1 = Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeWX[i, 1] + "用事" + Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeTS[i, 1].ToString() + "日，";
                }
                if (Module_RenyuanSilingFenye.RenyuanFenye_FenyeShu[i] > 1)
                {
                    Fenye2 = Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeWX[i, 2] + "用事" + Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeTS[i, 2].ToString() + "日，";
                }
                if (Module_RenyuanSilingFenye.RenyuanFenye_FenyeShu[i] > 2)
                {
                    Fenye3 = Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeWX[i, 3] + "用事" + Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeTS[i, 3].ToString() + "日，";
                }
                if (Module_RenyuanSilingFenye.RenyuanFenye_FenyeShu[i] > 3)
                {
                    Fenye4 = Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeWX[i, 4] + "用事" + Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeTS[i, 4].ToString() + "日，";
                }
                string MonthLine = month[i] + Fenye1 + Fenye2 + Fenye3 + Fenye4;
                // The pieces are cleared for each month because the ifs above assign them only
                // conditionally. Without the reset, a month with fewer entries would repeat the
                // previous month's tail.
                Fenye1 = "";
                Fenye2 = "";
                Fenye3 = "";
                Fenye4 = "";

                // The newline goes only between lines, so the text has no leading blank line.
                if (i != 1)
                {
                    FenyeText = FenyeText + Environment.NewLine + MonthLine;
                }
                else
                {
                    FenyeText = MonthLine;
                }
            }
            RichTextBox_RYSLFY.Text = FenyeText;
        }

        private void ToolStripMenuItem_Help_Click(object sender, EventArgs e)
        {
            // Any failure to launch the help page is silently ignored, so the form keeps running.
            try
            {
                Process.Start("https://www.bazi-help.example/software/xfbz/v3/help/settingrysl.html");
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
        /// Label_comboboxBack is placed a few pixels outside the combo on every side and is added
        /// to Controls after it, so it is drawn behind the combo as a white framed backdrop.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RenyuanSiling_MainWindow_Form));
            this.ContextMenuStrip_Main = new ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Help = new ToolStripMenuItem();
            this.RichTextBox_RYSLFY = new RichTextBox();
            this.ComboBox_SelectRenyuan = new ComboBox();
            this.Label17 = new Label();
            this.Button_Diy = new Button();
            this.Label_comboboxBack = new Label();
            this.ContextMenuStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenuStrip_Main
            // 
            this.ContextMenuStrip_Main.ImageScalingSize = new Size(20, 20);
            this.ContextMenuStrip_Main.Items.AddRange(new ToolStripItem[] { this.ToolStripMenuItem_Help });
            this.ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            this.ContextMenuStrip_Main.Size = new Size(138, 40);
            // 
            // ToolStripMenuItem_Help
            // 
            this.ToolStripMenuItem_Help.AutoSize = false;
            this.ToolStripMenuItem_Help.Font = new Font("宋体", 10.28571F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_Help.Margin = new Padding(0, 8, 0, 0);
            this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            this.ToolStripMenuItem_Help.ShortcutKeys = Keys.F1;
            this.ToolStripMenuItem_Help.Size = new Size(228, 28);
            this.ToolStripMenuItem_Help.Text = "帮助";
            this.ToolStripMenuItem_Help.Click += new EventHandler(this.ToolStripMenuItem_Help_Click);
            // 
            // RichTextBox_RYSLFY
            // 
            this.RichTextBox_RYSLFY.BackColor = Color.White;
            this.RichTextBox_RYSLFY.BorderStyle = BorderStyle.None;
            this.RichTextBox_RYSLFY.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.RichTextBox_RYSLFY.ForeColor = Color.Black;
            this.RichTextBox_RYSLFY.Location = new Point(10, 50);
            this.RichTextBox_RYSLFY.Name = "RichTextBox_RYSLFY";
            this.RichTextBox_RYSLFY.Size = new Size(779, 302);
            this.RichTextBox_RYSLFY.TabIndex = 23;
            this.RichTextBox_RYSLFY.Text = "";
            // 
            // ComboBox_SelectRenyuan
            // 
            this.ComboBox_SelectRenyuan.BackColor = Color.White;
            this.ComboBox_SelectRenyuan.DrawMode = DrawMode.OwnerDrawFixed;
            this.ComboBox_SelectRenyuan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox_SelectRenyuan.FlatStyle = FlatStyle.Flat;
            this.ComboBox_SelectRenyuan.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ComboBox_SelectRenyuan.ForeColor = Color.Black;
            this.ComboBox_SelectRenyuan.FormattingEnabled = true;
            this.ComboBox_SelectRenyuan.Items.AddRange(new object[] {
                "《三命通会》人元司令分野模式",
                "《渊海子平》与《滴天髓阐微》人元司令分野模式",
                "用户自定义人元司令分野"});
            this.ComboBox_SelectRenyuan.Location = new Point(396, 9);
            this.ComboBox_SelectRenyuan.Margin = new Padding(0);
            this.ComboBox_SelectRenyuan.Name = "ComboBox_SelectRenyuan";
            this.ComboBox_SelectRenyuan.Size = new Size(386, 27);
            this.ComboBox_SelectRenyuan.TabIndex = 17;
            this.ComboBox_SelectRenyuan.DrawItem += new DrawItemEventHandler(this.comboBox_DrawItem);
            this.ComboBox_SelectRenyuan.SelectedIndexChanged += new EventHandler(this.ComboBox_SelectRenyuan_SelectedIndexChanged);
            // 
            // Label17
            // 
            this.Label17.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Label17.ForeColor = Color.Black;
            this.Label17.Location = new Point(15, 14);
            this.Label17.Margin = new Padding(0);
            this.Label17.Name = "Label17";
            this.Label17.Size = new Size(365, 24);
            this.Label17.TabIndex = 18;
            this.Label17.Text = "选择人元司令分野配置模式（下次排盘时生效）";
            // 
            // Button_Diy
            // 
            this.Button_Diy.FlatAppearance.BorderColor = Color.Gray;
            this.Button_Diy.FlatStyle = FlatStyle.Flat;
            this.Button_Diy.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Button_Diy.ForeColor = Color.Black;
            this.Button_Diy.Location = new Point(156, 363);
            this.Button_Diy.Margin = new Padding(0);
            this.Button_Diy.Name = "Button_Diy";
            this.Button_Diy.Size = new Size(450, 35);
            this.Button_Diy.TabIndex = 24;
            this.Button_Diy.Text = "自定义《人元司令分野》";
            this.Button_Diy.UseVisualStyleBackColor = true;
            this.Button_Diy.Click += new EventHandler(this.Button_Diy_Click);
            // 
            // Label_comboboxBack
            // 
            this.Label_comboboxBack.BackColor = Color.White;
            this.Label_comboboxBack.BorderStyle = BorderStyle.FixedSingle;
            this.Label_comboboxBack.FlatStyle = FlatStyle.Flat;
            this.Label_comboboxBack.Font = new Font("宋体", 9.07563F);
            this.Label_comboboxBack.ImageAlign = ContentAlignment.MiddleRight;
            this.Label_comboboxBack.Location = new Point(386, 5);
            this.Label_comboboxBack.Name = "Label_comboboxBack";
            this.Label_comboboxBack.Size = new Size(398, 35);
            this.Label_comboboxBack.TabIndex = 25;
            this.Label_comboboxBack.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // RenyuanSiling_MainWindow_Form
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(799, 407);
            this.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Controls.Add(this.ComboBox_SelectRenyuan);
            this.Controls.Add(this.Button_Diy);
            this.Controls.Add(this.RichTextBox_RYSLFY);
            this.Controls.Add(this.Label_comboboxBack);
            this.Controls.Add(this.Label17);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RenyuanSiling_MainWindow_Form";
            this.ShowInTaskbar = false;
            this.Text = "人元司令分野选择";
            this.FormClosing += new FormClosingEventHandler(this.RenyuanSiling_MainWindow_Form_Closing);
            this.Load += new EventHandler(this.RenyuanSiling_MainWindow_Form_Load);
            this.MouseMove += new MouseEventHandler(this.RenyuanSiling_MainWindow_Form_MouseMove);
            this.ContextMenuStrip_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
