/*
 * Records each control's width, height, left, top and font size as a colon-separated string in its
 * AccessibleDefaultActionDescription, then rebuilds size, position and font from that record for
 * new width and height ratios. setTag must walk a control tree before setControls reads it, and
 * both recurse into child controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace telneria.Mould_Public_Function
{
    class ScaleControls
    {

        //调整控件的尺寸（类中方法的重载）           
        internal static void setTag(Control obj)
        {
            foreach (Control con in obj.Controls)
            {
                // Storing the original values lets every resize scale from the same baseline
                // instead of compounding earlier rounding.
                con.AccessibleDefaultActionDescription = con.Width.ToString() + ":" + con.Height.ToString() + ":" + con.Left.ToString() + ":" + con.Top.ToString() + ":" + con.Font.Size.ToString();
                if (con.Controls.Count > 0)
                {
                    setTag(con);
                }
            }
        }

        //newx,newy为定义的宽和高的变化比例，这个比例在FormResize事件中定义。
        //obj为窗体上所有控件的集合。                
        internal static void setControls(double newx, double newy, Control obj)
        {
            foreach (Control con in obj.Controls)
            {

                con.AutoSize = false;
                //如果窗体启用自定义默认方法显示，则按钮和RichTextBox必须停止动态缩放，否则会导致界面崩溃
                if (con.Name == "Stars_MainWindow_Form") return;
                string[] mytag = con.AccessibleDefaultActionDescription.Split(new char[] {':'});
                con.Width = Convert.ToInt32((Convert.ToDouble(mytag[0]))*newx);//宽度
                con.Height = Convert.ToInt32((Convert.ToDouble(mytag[1]))*newy);//高度
                con.Left = Convert.ToInt32((Convert.ToDouble(mytag[2])) * newx);//左边距
                con.Top = Convert.ToInt32((Convert.ToDouble(mytag[3])) * newy);//上边缘距
                if (con.Width != 0 && con.Height != 0) {
                    // The stored height cancels out, leaving newy times the stored font size.
                    double currentControlFontsize = ((Convert.ToDouble(mytag[1])))*newy*(Convert.ToDouble(mytag[4])) / (Convert.ToDouble(mytag[1]));
                    // Here the size is rounded to nearest with halves to even, so 12.5 becomes 12
                    // and 13.5 becomes 14.
                    con.Font = new Font(con.Font.Name, Convert.ToInt32(currentControlFontsize), con.Font.Style, con.Font.Unit);
                    }
                if (con.Controls.Count > 0)
                {
                    setControls(newx, newy, con);
                }
            }
        }


    }


}
