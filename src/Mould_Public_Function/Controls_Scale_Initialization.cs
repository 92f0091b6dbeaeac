/*
 * Rescales every control under a container from the size, position and font size recorded in each
 * control's tag string, and restyles a context menu's items to the interface font and scale
 * factor. setControls_Initialization walks the control tree recursively. It multiplies the stored
 * width and left by the horizontal ratio, and the stored height and top by the vertical ratio.
 * Each control must already carry the five-field tag that ScaleControls.setTag writes.
 * ScaleMenuStrip reads Program.WinScaleRate and Program.Font_Interface and applies them in two
 * passes over the menu items.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace telneria.Mould_Public_Function
{
    class Controls_Scale_Initialization
    {
        
        //newx,newy为定义的宽和高的变化比例，这个比例在FormResize事件中定义。
        //obj为窗体上所有控件的集合。                
        internal static void setControls_Initialization(double newx, double newy, Control obj, int CurrentFormRichtextboxFontSize)
        {
            foreach (Control con in obj.Controls)
            {
                //防止因为总缩放比大于1但还是不足以铺平窗口时，各控件间出现规律性错位折叠
                con.AutoSize = false;
                // The tag holds width:height:left:top:fontsize; with fewer than five fields the
                // indexing below throws.
                string[] mytag = con.AccessibleDefaultActionDescription.Split(new char[] {':'});
                con.Width = Convert.ToInt32((Convert.ToDouble(mytag[0]))*newx);//宽度
                con.Height = Convert.ToInt32((Convert.ToDouble(mytag[1]))*newy);//高度
                con.Left = Convert.ToInt32((Convert.ToDouble(mytag[2])) * newx);//左边距
                con.Top = Convert.ToInt32((Convert.ToDouble(mytag[3])) * newy);//上边缘距
                // Controls scaled to zero width or height keep their font; this also keeps a zero
                // stored height out of the division below.
                if (con.Width != 0 && con.Height != 0) {
                    if (con is RichTextBox) {
                        // RichTextBox fonts ignore newx and newy and use a pixel size: the
                        // caller's base size times WinScaleRate, rounded up, so 14 * 1.25 = 17.5
                        // gives 18 px.
                        con.Font = new Font(Program.Font_Interface.Name, (int)Math.Ceiling(CurrentFormRichtextboxFontSize * Program.WinScaleRate), con.Font.Style, GraphicsUnit.Pixel);
                        } else {
                        // The stored height cancels out, so the size is newy times the stored font
                        // size: 9 * 1.5 = 13.5, rounded up to 14.
                        double currentControlFontsize = ((Convert.ToDouble(mytag[1])))*newy*(Convert.ToDouble(mytag[4])) / (Convert.ToDouble(mytag[1]));
                        con.Font = new Font(Program.Font_Interface.Name, (int)Math.Ceiling(currentControlFontsize), con.Font.Style, con.Font.Unit);
                        }
                    }
                if (con.Controls.Count > 0)
                {
                    // Recursion scales the children of nested containers with the same ratios.
                    setControls_Initialization(newx, newy, con, CurrentFormRichtextboxFontSize);
                }
            }
        }

        /// <summary>
        /// 初始化Menu
        /// </summary>
        /// <param name="CurrentMenuStrip"></param>
        internal static void ScaleMenuStrip(ContextMenuStrip CurrentMenuStrip)
        {
            double currentScale = Program.WinScaleRate;
            CurrentMenuStrip.AutoSize = true;
            CurrentMenuStrip.BackColor = Color.White;
            CurrentMenuStrip.ForeColor = Color.Black;
            int CurrentMenuStripItems_Count = CurrentMenuStrip.Items.Count;
            Font defFont = Program.Font_Interface;

            //必须首设置总体字体参数，然后再各个Items设置字体，才能渲染正确，否则会出错
            for (int i = 0; i < CurrentMenuStripItems_Count; i++)
            {
                if (!(CurrentMenuStrip.Items[i] is ToolStripSeparator)) CurrentMenuStrip.Items[i].Font = defFont;
            }

            int CurrentMenu_Width = CurrentMenuStrip.Width - 1; //菜单宽度
            // Example: interface font size 9 at scale 1.5 gives 9 + 12 = 21 pixels per item.
            int CurrentMenu_Height = Convert.ToInt32((Program.Font_Interface.Size) + (8 * currentScale)); //菜单高度 = 字体大小值+8个点 再转换成当前DPI缩放像素
            // Convert.ToInt32 rounds halves to even, so 3 * 1.5 = 4.5 becomes a 4-pixel margin.
            Padding CurrentMenuStripItems_Margin = new Padding(0, Convert.ToInt32(3 * currentScale), 0, Convert.ToInt32(3 * currentScale)); //菜单项目之间间距 = 单个象素（3）* 当前缩放比 再转换成当前DPI缩放像素
            Padding CurrentMenuStripItems_Padding = new Padding(0, 1, 0, 1); //菜单区域距菜单项目区域（实际上必须设置为0，否则显示效果呈现框架化）

            for (int i = 0; i < CurrentMenuStripItems_Count; i++)
            {
                ToolStripItem mainMenu = CurrentMenuStrip.Items[i];
                // With AutoSize off, the fixed width and height set below take effect; the strip
                // itself stays auto-sized.
                mainMenu.AutoSize = false;
                if (CurrentMenuStrip.Items[i] is ToolStripSeparator)
                {
                    // Separators only get a gray color and keep their own size and font.
                    mainMenu.ForeColor = Color.Gray;
                }
                else
                {
                    mainMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    mainMenu.Font = defFont;
                    mainMenu.Width = CurrentMenu_Width;
                    mainMenu.Height = CurrentMenu_Height;
                    mainMenu.BackColor = Color.White;
                    mainMenu.ForeColor = Color.Black;
                    mainMenu.TextAlign = ContentAlignment.BottomLeft;

                    mainMenu.Margin = CurrentMenuStripItems_Margin;
                    mainMenu.Padding = CurrentMenuStripItems_Padding;
                }
            }
        }

    }
    }
