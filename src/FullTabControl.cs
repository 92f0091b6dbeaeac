/*
 * Enlarges the tab pages' display area by moving the base rectangle 2 pixels up and left and
 * adding 14 to its width and 7 to its height.
 */
using System.Windows.Forms;
using System.Drawing;

namespace telneria
{
    public class FullTabControl : TabControl
    {
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle rect = base.DisplayRectangle;
                return new Rectangle(rect.Left - 2, rect.Top - 2,
                                     rect.Width + 14, rect.Height + 7);
            }
        } 
    }
}
