/*
 * Applies the interface font from Program.Font_Interface to the controls of the application's
 * forms and to the ContextMenuStrip fields of every form in the list. Control fonts keep each
 * control's own size, style and unit, while menu items also take the interface font size.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace telneria
{
    class FontSetting
    {
        internal static void All_Font_Setting()
        {
            Form[] FormArray = new Form[] { Program.MainWindow_NewForm, Program.Stars_MainWindow_NewForm, Program.Stars_Detail_NewForm, Program.Birthday_MainWindow_NewForm, Program.Birthday_InputFromDatabase_NewForm, Program.Birthday_SaveToDatabase_NewForm, Program.Birthday_QuicklyInput_Birthday_NewForm, Program.Birthday_QuicklyInput_Division_NewForm, Program.ChunGZ_MainWindow_NewForm, Program.ChunGZ_InputFromDatabase_NewForm, Program.ChunGZ_SaveToDatabase_NewForm, Program.Plate_Main_NewForm, Program.Plate_Simple_NewForm, Program.FlowYears_MainWindow_NewForm, Program.Geju_MainWindow_NewForm, Program.Geju_Detail_NewForm, Program.Panduan_NewForm, Program.Setting_MainWindow_NewForm, Program.Xiaoyun_MainForm_NewForm, Program.RenyuanSiling_MainWindow_NewForm, Program.Renyuansiling_Diy_NewForm, Program.HistoryMenu_MainWindow_NewForm, Program.Form_StartApp, Program.Introduce_MainForm_NewForm, Program.Business_MainWindow_NewForm, Program.Help_MainWindow_NewForm };

            int FormArrayCount = FormArray.Length;
            for (int i = 1; i < FormArrayCount; i++)
            {
                Form item = FormArray[i];
                // Forms with these names keep their control fonts unchanged.
                if (item.Name != "MainWindow_Form" && item.Name != "Plate_Main_Form" && item.Name != "Plate_Simple_Form" && item.Name != "Stars_MainWindow_Form")
                {
                    setControls_Font_Setting(item, Program.Font_Interface.Name);
                }
            }

            for (int i = 0; i < FormArrayCount; i++)
            {
                Form form = FormArray[i];
                //通过反射提取对象中的字段因为ContextMenuStrip不是所有窗体共有的所以需要反射。下句就是利用反射得到所有非public的实例字段
                FieldInfo[] F_INFO = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Default | BindingFlags.Instance);
                //通过循环得到每一个字段
                for (int j = 0; j < F_INFO.Length; j++)
                {
                    // The match is on the exact type name, so a field whose type is a subclass
                    // with another name is skipped.
                    switch (F_INFO[j].FieldType.Name)//字段的类型
                    {
                        case "ContextMenuStrip":
                            // Convert.ToInt32 rounds the float size to the nearest integer, with
                            // halves going to the even number: 9.75 gives 10 and 10.5 gives 10.
                            setMenuStrip_Font_Setting((System.Windows.Forms.ContextMenuStrip)F_INFO[j].GetValue(form), Program.Font_Interface.Name, Convert.ToInt32(Program.Font_Interface.Size));
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private static void setControls_Font_Setting(Control obj, string CurrentFontName)
        {
            foreach (Control item in obj.Controls)
            {
                // AutoSize is turned off first, so a new font cannot resize the control.
                item.AutoSize = false;
                // A control with zero width or height keeps its font, but its children are still
                // visited.
                if (item.Width != 0 && item.Height != 0)
                {
                    item.Font = new System.Drawing.Font(Program.Font_Interface.Name, item.Font.Size, item.Font.Style, item.Font.Unit);
                }

                if (item.Controls.Count > 0)
                {
                    setControls_Font_Setting(item, CurrentFontName);
                }
            }
        }

        private static void setMenuStrip_Font_Setting(System.Windows.Forms.ContextMenuStrip CurrentMenuStrip, string CurrentFontName, int CurrentFontSize)
        {
            int CurrentMenuStripCount = CurrentMenuStrip.Items.Count;

            for (int i = 0; i < CurrentMenuStripCount; i++)
            {
                // Separators have no text, so they are skipped. Only top-level items are changed;
                // items in submenus keep their fonts.
                if (!(CurrentMenuStrip.Items[i] is ToolStripSeparator))
                {
                    CurrentMenuStrip.Items[i].Font = new System.Drawing.Font(
                        CurrentFontName,
                        CurrentFontSize,
                        CurrentMenuStrip.Items[i].Font.Style,
                        CurrentMenuStrip.Items[i].Font.Unit);
                }
            }
        }
    }
}
