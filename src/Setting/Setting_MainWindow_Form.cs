/*
 * Lets the user view and change the program settings, which live as static fields of
 * Module_Setting. Each time the window is shown, the controls are filled from those fields. Font
 * edits for the six chart text items are held in three parallel arrays until Save. Save compares
 * each control with the field of the same key name, reached by reflection, and writes only changed
 * values to the field and to the settings file. Apply_Settings then refreshes just the parts
 * affected by the change. The province, city and county boxes cascade into one another from the
 * Citys table, and the chosen county fills in the longitude.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using telneria.Mould_Public_Function;
using telneria._1_SQliteDatabase;

namespace telneria.Setting
{
    internal partial class Setting_MainWindow_Form : Form
    {
        // 绘盘文字项目的设置键前缀，顺序与 ComboBox_FontItem 的项目一致
        private static readonly string[] FontItemKeys = { "Setting_DrawMain", "Setting_Highlight", "Setting_YYWX", "Setting_Canggan", "Setting_Remark", "Setting_Rizhu" };
        /// <summary>
        /// These three arrays share the index order of FontItemKeys. They hold edited copies of
        /// each item's font name, style and colour, and Module_Setting is not touched until Save
        /// copies them over.
        /// </summary>
        private readonly string[] FontItemType = new string[6];
        private readonly FontStyle[] FontItemStyle = new FontStyle[6];
        private readonly Color[] FontItemColor = new Color[6];

        /// <summary>
        /// Filling the province list selects its first entry, which through SelectedIndexChanged
        /// fills the city list and then the county list in turn.
        /// </summary>
        public Setting_MainWindow_Form()
        {
            InitializeComponent();

            // For example, a WinScaleRate of 1.5 gives 800*1.5 = 1200 and 695*1.5 = 1042.5, and
            // Convert.ToInt32 rounds the half to even, so the client area becomes 1200 x 1042.
            ClientSize = new Size(Convert.ToInt32(800 * Program.WinScaleRate), Convert.ToInt32(695 * Program.WinScaleRate));
            ScaleControls.setTag(this);
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);

            foreach (FontFamily family in FontFamily.Families)
            {
                ComboBox_InterfaceFont.Items.Add(family.Name);
            }
            // Passing null for both province and city skips both filters, so every distinct
            // province in the table is listed.
            Fill_Division(ComboBox_Province, "省", null, null);
        }

        //窗口显示时读入当前设置
        private void Setting_MainWindow_Form_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires on hiding, so only a showing reloads the controls, and any
            // unsaved edits are dropped when the window is opened again.
            if (Visible)
            {
                Read_Setting_IntoControls();
            }
        }

        private void Setting_MainWindow_Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // 只隐藏不关闭，FontSetting 随时会访问本窗体
            e.Cancel = true;
            Hide();
            // Focus goes back to the main window that stays open behind the hidden settings
            // window.
            Program.MainWindow_NewForm.Focus();
        }

        private void Setting_MainWindow_Form_MouseMove(object sender, EventArgs e)
        {
            Program.MainWindow_NewForm.Label_Status.Text = "程序设置窗口，修改后点击“保存设置”生效。";
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is written here, and the next showing refills every control from
            // Module_Setting.
            Close();
        }

        /// <summary>
        /// Fills every control from the current values of the Module_Setting fields.
        /// </summary>
        private void Read_Setting_IntoControls()
        {
            CheckBox_ZeriYesNo.Checked = Module_Setting.Setting_ZeriYesNo;
            CheckBox_PaipanFromSave.Checked = Module_Setting.Setting_PaipanFromSave;
            CheckBox_GCcollect.Checked = Module_Setting.Setting_GCcollect;
            CheckBox_comboboxCanWrite.Checked = Module_Setting.Setting_comboboxCanWrite;
            CheckBox_GejuPanCanRefresh.Checked = Module_Setting.Setting_GejuPanCanRefresh;

            // 选择省、市时会联动填入下级列表和经度，所以经度最后填入
            ComboBox_Province.SelectedItem = Module_Setting.Setting_Province;
            // Setting the province has already rebuilt this list, selecting its first city.
            // Choosing the saved city then rebuilds the county list, and the county event
            // overwrites the longitude box, so the saved longitude is set after these.
            ComboBox_City.SelectedItem = Module_Setting.Setting_City;
            ComboBox_Country.SelectedItem = Module_Setting.Setting_Country;
            TextBox_Longitude.Text = Module_Setting.Setting_CountryLongitude.ToString();
            CheckBox_TrueTime.Checked = Module_Setting.Setting_TrueTime;
            ComboBox_Sex.SelectedItem = Module_Setting.Setting_Sex;

            ComboBox_Xiaoyun.SelectedIndex = Module_Setting.Setting_Xiaoyun;
            // The stored mode counts from 1 and the list index from 0, so mode 2 shows as index 1;
            // Save adds the 1 back.
            ComboBox_RenYuanfenye.SelectedIndex = Module_Setting.Setting_RenYuanfenyeMode - 1;
            ComboBox_DpiScaleRate.Text = Module_Setting.Setting_DpiScaleRate.ToString();

            ComboBox_InterfaceFont.Text = Module_Setting.Setting_Interface_FontType;
            ComboBox_InterfaceFontSize.SelectedItem = Module_Setting.Setting_Interface_FontSize.ToString();
            // Each field name is built from the key plus a suffix, for example
            // "Setting_Highlight_FontType". The brush field is cast to SolidBrush and only its
            // colour is kept.
            for (int i = 0; i < FontItemKeys.Length; i++)
            {
                FontItemType[i] = (string)Setting_Field(FontItemKeys[i] + "_FontType").GetValue(null);
                FontItemStyle[i] = (FontStyle)Setting_Field(FontItemKeys[i] + "_FontStyle").GetValue(null);
                FontItemColor[i] = ((SolidBrush)Setting_Field(FontItemKeys[i] + "_FontBrush").GetValue(null)).Color;
            }
            // SelectedIndexChanged fires only if the index actually changes, so the sample is also
            // refreshed directly.
            ComboBox_FontItem.SelectedIndex = 0;
            Show_FontSample();

            Label_FrameLineColor.BackColor = Module_Setting.Setting_FrameLineColor;
            Label_FrameBackBrush.BackColor = Module_Setting.Setting_FrameBackBrush.Color;
            Label_FrameImportantBackBrush.BackColor = Module_Setting.Setting_FrameImportantBackBrush.Color;
        }

        private void Button_Save_Click(object sender, EventArgs e)
        {
            double longitude;
            int dpiScaleRate;
            // Both numbers are checked before anything is written, so a bad entry in either box
            // saves no setting at all.
            if (!double.TryParse(TextBox_Longitude.Text, out longitude) || !int.TryParse(ComboBox_DpiScaleRate.Text, out dpiScaleRate))
            {
                MessageBox.Show("经度或文字缩放比例不是数字，请重新输入。", "设置修改提示！");
                return;
            }

            Update_Setting("Setting_ZeriYesNo", CheckBox_ZeriYesNo.Checked);
            Update_Setting("Setting_PaipanFromSave", CheckBox_PaipanFromSave.Checked);
            Update_Setting("Setting_GCcollect", CheckBox_GCcollect.Checked);
            // The flags returned by Update_Setting record which groups changed, so Apply_Settings
            // refreshes only those.
            bool canWriteChanged = Update_Setting("Setting_comboboxCanWrite", CheckBox_comboboxCanWrite.Checked);
            Update_Setting("Setting_GejuPanCanRefresh", CheckBox_GejuPanCanRefresh.Checked);

            // Text is used rather than SelectedItem, so a value typed into an editable box is
            // saved as well.
            Update_Setting("Setting_Province", ComboBox_Province.Text);
            Update_Setting("Setting_City", ComboBox_City.Text);
            Update_Setting("Setting_Country", ComboBox_Country.Text);
            Update_Setting("Setting_CountryLongitude", longitude);
            Update_Setting("Setting_TrueTime", CheckBox_TrueTime.Checked);
            Update_Setting("Setting_Sex", ComboBox_Sex.Text);

            Update_Setting("Setting_Xiaoyun", ComboBox_Xiaoyun.SelectedIndex);
            bool renyuanChanged = Update_Setting("Setting_RenYuanfenyeMode", ComboBox_RenYuanfenye.SelectedIndex + 1);
            Update_Setting("Setting_DpiScaleRate", dpiScaleRate);

            bool interfaceChanged = Update_Setting("Setting_Interface_FontType", ComboBox_InterfaceFont.Text);
            // The call on the right runs whatever the left result was, so both font settings are
            // written and a change in either one sets the flag.
            interfaceChanged |= Update_Setting("Setting_Interface_FontSize", Convert.ToInt32(ComboBox_InterfaceFontSize.SelectedItem));

            bool plateChanged = false;
            // Each item is compared as a whole. If its name, style or colour differs, all three
            // fields are replaced, with a new SolidBrush, and the item is sent to the settings
            // file together.
            for (int i = 0; i < FontItemKeys.Length; i++)
            {
                FieldInfo type = Setting_Field(FontItemKeys[i] + "_FontType");
                FieldInfo style = Setting_Field(FontItemKeys[i] + "_FontStyle");
                FieldInfo brush = Setting_Field(FontItemKeys[i] + "_FontBrush");
                // Colours are compared through ToArgb because Color equality also compares names,
                // and a named colour would otherwise differ from an unnamed one of the same value.
                if (FontItemType[i] != (string)type.GetValue(null) || FontItemStyle[i] != (FontStyle)style.GetValue(null) || FontItemColor[i].ToArgb() != ((SolidBrush)brush.GetValue(null)).Color.ToArgb())
                {
                    type.SetValue(null, FontItemType[i]);
                    style.SetValue(null, FontItemStyle[i]);
                    brush.SetValue(null, new SolidBrush(FontItemColor[i]));
                    Module_Setting.FontSendToSettingFile(FontItemKeys[i], FontItemType[i], FontItemStyle[i], FontItemColor[i]);
                    plateChanged = true;
                }
            }

            if (Label_FrameLineColor.BackColor.ToArgb() != Module_Setting.Setting_FrameLineColor.ToArgb())
            {
                Module_Setting.Setting_FrameLineColor = Label_FrameLineColor.BackColor;
                // Frame colours are stored as the ARGB integer in text; opaque red, for example,
                // is stored as "-65536".
                Module_Setting.AddUpdateAppSettings("Setting_FrameLineColor", Label_FrameLineColor.BackColor.ToArgb().ToString());
                plateChanged = true;
            }
            if (Label_FrameBackBrush.BackColor.ToArgb() != Module_Setting.Setting_FrameBackBrush.Color.ToArgb())
            {
                Module_Setting.Setting_FrameBackBrush = new SolidBrush(Label_FrameBackBrush.BackColor);
                Module_Setting.AddUpdateAppSettings("Setting_FrameBackBrush", Label_FrameBackBrush.BackColor.ToArgb().ToString());
                plateChanged = true;
            }
            if (Label_FrameImportantBackBrush.BackColor.ToArgb() != Module_Setting.Setting_FrameImportantBackBrush.Color.ToArgb())
            {
                Module_Setting.Setting_FrameImportantBackBrush = new SolidBrush(Label_FrameImportantBackBrush.BackColor);
                Module_Setting.AddUpdateAppSettings("Setting_FrameImportantBackBrush", Label_FrameImportantBackBrush.BackColor.ToArgb().ToString());
                plateChanged = true;
            }

            Apply_Settings(canWriteChanged, interfaceChanged, plateChanged, renyuanChanged);
            Program.MainWindow_NewForm.Label_Status.Text = "程序设置已经保存，排盘规则在下一次排盘时生效。";
        }

        private void Button_Reset_Click(object sender, EventArgs e)
        {
            Module_Setting.Reset_Setting();
            // After a reset any setting may differ, so every refresh runs. The controls are then
            // reloaded to show the restored values.
            Apply_Settings(true, true, true, true);
            Read_Setting_IntoControls();
            Program.MainWindow_NewForm.Label_Status.Text = "程序设置已经恢复为默认值。";
        }

        /// <summary>
        /// 设置值与 Module_Setting 中同名字段不同时，写入配置文件并更新该字段；返回是否有改动
        /// </summary>
        private static bool Update_Setting(string key, object value)
        {
            // The comparison uses string forms, so an int field holding 3 matches the value 3. The
            // key must exactly match a static field name in Module_Setting. The value must already
            // be of the field's type, because FieldInfo.SetValue does not convert it; that is why
            // longitude is passed as a double and the scale rate as an int.
            FieldInfo field = Setting_Field(key);
            if (Convert.ToString(field.GetValue(null)) == Convert.ToString(value))
            {
                return false;
            }
            field.SetValue(null, value);
            Module_Setting.AddUpdateAppSettings(key, Convert.ToString(value));
            return true;
        }

        private static FieldInfo Setting_Field(string key)
        {
            // The lookup takes public and non-public static fields alike.
            return typeof(Module_Setting).GetField(key, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        }

        /// <summary>
        /// 让改动的设置在其起作用的地方生效
        /// </summary>
        private static void Apply_Settings(bool canWriteChanged, bool interfaceChanged, bool plateChanged, bool renyuanChanged)
        {
            if (canWriteChanged)
            {
                Module_Setting.Combox_Canwrite();
            }
            if (interfaceChanged)
            {
                // The size is a pixel size scaled and rounded up. For example, size 14 at a rate
                // of 1.25 gives 17.5, which becomes 18.
                Program.Font_Interface = new Font(Module_Setting.Setting_Interface_FontType, (int)Math.Ceiling(Module_Setting.Setting_Interface_FontSize * Program.WinScaleRate), FontStyle.Regular, GraphicsUnit.Pixel);
                FontSetting.All_Font_Setting();
            }
            if (plateChanged)
            {
                Program.Stars_MainWindow_NewForm.BackgroundColor();
                // Only plates that are currently visible are redrawn here.
                if (Program.Plate_Main_NewForm.Visible)
                {
                    Program.Plate_Main_NewForm.DrawPicture_MainPlate();
                }
                if (Program.Plate_Simple_NewForm.Visible)
                {
                    Program.Plate_Simple_NewForm.DrawPicture_SimplePlate();
                }
                if (Program.Xiaoyun_MainForm_NewForm.Visible)
                {
                    Program.Xiaoyun_MainForm_NewForm.Paint_Xiaoyun();
                }
            }
            if (renyuanChanged)
            {
                // 由人元司令分野窗口的选择过程载入对应的分野表；按钮 Tag 为真时该过程不弹出提示
                object tag = Program.MainWindow_NewForm.Button_RYSLsetting.Tag;
                // The earlier Tag is saved and put back afterwards. Setting SelectedIndex runs the
                // other window's selection handler immediately, while the Tag is still true.
                Program.MainWindow_NewForm.Button_RYSLsetting.Tag = true;
                Program.RenyuanSiling_MainWindow_NewForm.ComboBox_SelectRenyuan.SelectedIndex = Module_Setting.Setting_RenYuanfenyeMode - 1;
                Program.MainWindow_NewForm.Button_RYSLsetting.Tag = tag;
            }
        }

        //出生地列表：column 为要列出的列，province、city 为上级筛选条件
        private static void Fill_Division(ComboBox box, string column, string province, string city)
        {
            // Rows are listed in table order, and a name is added only the first time it appears.
            // Selecting the first entry fires this box's own SelectedIndexChanged, which carries
            // the cascade down a level. An empty result leaves the box empty and fires no
            // selection.
            box.Items.Clear();
            foreach (DataRow row in Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Citys"].Rows)
            {
                if ((province == null || row["省"].ToString() == province) && (city == null || row["市"].ToString() == city) && !box.Items.Contains(row[column].ToString()))
                {
                    box.Items.Add(row[column].ToString());
                }
            }
            if (box.Items.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }

        private void ComboBox_Province_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fill_Division(ComboBox_City, "市", ComboBox_Province.Text, null);
        }

        private void ComboBox_City_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fill_Division(ComboBox_Country, "县", ComboBox_Province.Text, ComboBox_City.Text);
        }

        private void ComboBox_Country_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Longitude = telneria.App_PersonalInfo.Birthday_MainWindow_Form.Longitude_Country(ComboBox_Province.Text, ComboBox_City.Text, ComboBox_Country.Text);
            // An empty string means no longitude was found, so the box keeps what it held.
            if (Longitude != "")
            {
                TextBox_Longitude.Text = Longitude;
            }
        }

        private void ComboBox_FontItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            Show_FontSample();
        }

        private void Show_FontSample()
        {
            int i = ComboBox_FontItem.SelectedIndex;
            // The label keeps its current pixel size, and only the family and style change. An
            // item must be selected, because the index is used directly on the arrays.
            Label_FontSample.Font = new Font(FontItemType[i], Label_FontSample.Font.Size, FontItemStyle[i], GraphicsUnit.Pixel);
            Label_FontSample.ForeColor = FontItemColor[i];
        }

        private void Button_Font_Click(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog())
            {
                // The dialog starts from the sample font. Only its name and style are kept, so a
                // size picked there is ignored. With effects hidden, colour is set only through
                // the separate colour button.
                dialog.Font = Label_FontSample.Font;
                dialog.ShowEffects = false;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    FontItemType[ComboBox_FontItem.SelectedIndex] = dialog.Font.Name;
                    FontItemStyle[ComboBox_FontItem.SelectedIndex] = dialog.Font.Style;
                    Show_FontSample();
                }
            }
        }

        private void Button_FontColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = FontItemColor[ComboBox_FontItem.SelectedIndex];
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    FontItemColor[ComboBox_FontItem.SelectedIndex] = dialog.Color;
                    Show_FontSample();
                }
            }
        }

        //三个框线颜色块：点击后选择颜色，颜色块的底色即所选颜色
        private void Label_FrameColor_Click(object sender, EventArgs e)
        {
            // One handler serves all three colour labels through sender. The new colour lives only
            // in the label's BackColor until Save compares it with the stored setting.
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = ((Label)sender).BackColor;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ((Label)sender).BackColor = dialog.Color;
                }
            }
        }
    }
}
