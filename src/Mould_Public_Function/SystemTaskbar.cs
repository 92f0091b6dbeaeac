/*
 * Works out where the primary screen's taskbar sits and how large it is by comparing the screen's
 * bounds with its working area, and derives window placement from that. Each method tests four
 * cases in a fixed order. A full-width working area at Y = 0 means a bottom bar; a full-height one
 * at X = 0 means a right bar. A full-width one starting lower means a top bar, and a full-height
 * one starting further right means a left bar. When bounds and working area are equal, the first
 * case matches, so a screen with no visible bar counts as a zero-height bottom bar. WinSize and
 * WinLocation form a pair that trims one pixel on the bar's side.
 */
using System.Windows.Forms;
using System.Drawing;

namespace telneria.Mould_Public_Function
{
    class SystemTaskbar
    {
        #region 获取当前任务栏尺寸
        /// <summary>
        /// 获取任务栏的大小
        /// </summary>
        /// <returns></returns>
        internal static Size getCurTaskbarSize()
        {
            // The result stays zero by zero only if none of the four cases match, for example when
            // the working area is both narrower and shorter than the bounds.
            int TaskW = 0;
            int TaskH = 0;
            if (Screen.PrimaryScreen.Bounds.Width == Screen.PrimaryScreen.WorkingArea.Width)
            {
                if (Screen.PrimaryScreen.WorkingArea.Y == 0)
                {
                    TaskW = Screen.PrimaryScreen.WorkingArea.Width;
                    // Example: bounds of 1920 by 1080 and a working area of 1920 by 1040 at Y = 0
                    // give a 1920 by 40 bar.
                    TaskH = Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;
                    return new Size(TaskW, TaskH);
                }
            }
            if (Screen.PrimaryScreen.Bounds.Height == Screen.PrimaryScreen.WorkingArea.Height)
            {
                if (Screen.PrimaryScreen.WorkingArea.X == 0)
                {
                    // Right bar: a 1880-wide working area on a 1920-wide screen gives a 40 by 1080
                    // bar.
                    TaskW = Screen.PrimaryScreen.Bounds.Width - Screen.PrimaryScreen.WorkingArea.Width;
                    TaskH = Screen.PrimaryScreen.WorkingArea.Height;
                    return new Size(TaskW, TaskH);
                }
            }
            // Reached for a full-width working area that does not start at Y = 0; the bar is the
            // strip above it.
            if (Screen.PrimaryScreen.Bounds.Width == Screen.PrimaryScreen.WorkingArea.Width)
            {
                if (Screen.PrimaryScreen.WorkingArea.Y > 0)
                {
                    TaskW = Screen.PrimaryScreen.WorkingArea.Width;
                    TaskH = Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;
                    return new Size(TaskW, TaskH);
                }
            }
            if (Screen.PrimaryScreen.Bounds.Height == Screen.PrimaryScreen.WorkingArea.Height)
            {
                // Left bar: the bar's width equals the offset lost from the working area's width.
                if (Screen.PrimaryScreen.WorkingArea.X > 0)
                {
                    TaskW = Screen.PrimaryScreen.Bounds.Width - Screen.PrimaryScreen.WorkingArea.Width;
                    TaskH = Screen.PrimaryScreen.WorkingArea.Height;
                }
            }
            return new Size(TaskW, TaskH);
        }
        #endregion

        #region 获取当前任务栏的位置
        /// <summary>
        /// 获取任务栏的位置（注意：此方法只适合用在windows自带任务栏中）
        /// </summary>
        /// <returns></returns>
        internal static Point getCurTaskbarLocation()
        {
            int TaskBarX = 0;
            int TaskBarY = 0;
            if (Screen.PrimaryScreen.Bounds.Width == Screen.PrimaryScreen.WorkingArea.Width)
            {
                if (Screen.PrimaryScreen.WorkingArea.Y == 0)
                {
                    TaskBarX = 0;
                    // A bottom bar starts just under the working area, so a 1040-pixel working
                    // height puts it at (0, 1040).
                    TaskBarY = Screen.PrimaryScreen.WorkingArea.Height;
                    return new Point(TaskBarX, TaskBarY);
                }
            }
            if (Screen.PrimaryScreen.Bounds.Height == Screen.PrimaryScreen.WorkingArea.Height)
            {
                if (Screen.PrimaryScreen.WorkingArea.X == 0)
                {
                    // A right bar starts where the working area ends, for example at X = 1880 for
                    // an 1880-wide working area.
                    TaskBarX = Screen.PrimaryScreen.WorkingArea.Width;
                    TaskBarY = 0;
                    return new Point(TaskBarX, TaskBarY);
                }
            }
            if (Screen.PrimaryScreen.Bounds.Width == Screen.PrimaryScreen.WorkingArea.Width)
            {
                if (Screen.PrimaryScreen.WorkingArea.Y > 0)
                {
                    // Top and left bars sit at the screen origin.
                    TaskBarX = 0;
                    TaskBarY = 0;
                    return new Point(TaskBarX, TaskBarY);
                }
            }
            if (Screen.PrimaryScreen.Bounds.Height == Screen.PrimaryScreen.WorkingArea.Height)
            {
                if (Screen.PrimaryScreen.WorkingArea.X > 0)
                {
                    TaskBarX = 0;
                    TaskBarY = 0;
                }
            }
            return new Point(TaskBarX, TaskBarY);
        }
        #endregion

        /// <summary>
        /// 获取给定窗体一定放置到右下角位置后的Left和Top坐标（注意：此方法只适合用在windows自带任务栏中）
        /// </summary>
        /// <param name="windowSize">当前窗口Size属性</param>
        /// <returns>返回的Left和Top坐标</returns>
        internal static Point getCornerLocation(Size windowSize)
        {
            int CornerLocationX = 0;
            int CornerLocationY = 0;
            if (Screen.PrimaryScreen.Bounds.Width == Screen.PrimaryScreen.WorkingArea.Width)
            {
                if (Screen.PrimaryScreen.WorkingArea.Y == 0)
                {
                    // The window is aligned with the working area's far corner: a 1920 by 1040
                    // working area and a 300 by 200 window give (1620, 840).
                    CornerLocationX = Screen.PrimaryScreen.WorkingArea.Width - windowSize.Width;
                    CornerLocationY = Screen.PrimaryScreen.WorkingArea.Height - windowSize.Height;
                    return new Point(CornerLocationX, CornerLocationY);
                }
            }
            if (Screen.PrimaryScreen.Bounds.Height == Screen.PrimaryScreen.WorkingArea.Height)
            {
                if (Screen.PrimaryScreen.WorkingArea.X == 0)
                {
                    // Right bar: the working area still starts at X = 0, so the same subtraction
                    // gives the corner next to the bar.
                    CornerLocationX = Screen.PrimaryScreen.WorkingArea.Width - windowSize.Width;
                    CornerLocationY = Screen.PrimaryScreen.WorkingArea.Height - windowSize.Height;
                    return new Point(CornerLocationX, CornerLocationY);
                }
            }
            if (Screen.PrimaryScreen.Bounds.Width == Screen.PrimaryScreen.WorkingArea.Width)
            {
                if (Screen.PrimaryScreen.WorkingArea.Y > 0)
                {
                    CornerLocationX = Screen.PrimaryScreen.WorkingArea.Width - windowSize.Width;
                    // With the bar on top, the window is right-aligned against the top edge of the
                    // working area: a 40-pixel bar gives (1620, 40).
                    CornerLocationY = Screen.PrimaryScreen.WorkingArea.Y;
                    return new Point(CornerLocationX, CornerLocationY);
                }
            }
            if (Screen.PrimaryScreen.Bounds.Height == Screen.PrimaryScreen.WorkingArea.Height)
            {
                if (Screen.PrimaryScreen.WorkingArea.X > 0)
                {
                    // With the bar on the left, the window is left-aligned against the bar and
                    // bottom-aligned with the working area.
                    CornerLocationX = Screen.PrimaryScreen.WorkingArea.X;
                    CornerLocationY = Screen.PrimaryScreen.WorkingArea.Height - windowSize.Height;
                }
            }
            return new Point(CornerLocationX, CornerLocationY);
        }

        /// <summary>
        /// 获取屏幕排除任务栏后的五项窗口位置和尺寸参数
        /// </summary>
        /// <returns>返回屏幕排除任务栏后的Rectangle,可根据返回值的X、Y、Width、Height属性分别获取值，其中Location=(X、Y)、Size=(Width、Height)</returns>
        internal static Rectangle WinSize()
        {
            getCurTaskbarSize();
            getCurTaskbarLocation();
            // This working area is returned when the size check passes but none of the four bar
            // cases match.
            Rectangle myScreenSize = Screen.PrimaryScreen.WorkingArea;
            Size mySize_WorkingArea = Screen.PrimaryScreen.WorkingArea.Size;
            Size mySize_Bounds = Screen.PrimaryScreen.Bounds.Size;
            // The one-pixel trim applies only when the program's recorded screen size equals the
            // current working area; otherwise the working area comes back unchanged.
            if (new System.Drawing.Size(Program.ScreenWidth, Program.ScreenHeight) == mySize_WorkingArea)
            {
                if (mySize_Bounds.Width == Screen.PrimaryScreen.WorkingArea.Width)
                {
                    if (Screen.PrimaryScreen.WorkingArea.Y == 0)
                    {
                        // Bottom bar: one pixel comes off the bottom next to the bar, so 1920 by
                        // 1040 becomes 1920 by 1039.
                        myScreenSize = new Rectangle(0, 0, mySize_WorkingArea.Width, mySize_WorkingArea.Height - 1);
                        return myScreenSize;
                    }
                }
                if (mySize_Bounds.Height == Screen.PrimaryScreen.WorkingArea.Height)
                {
                    if (Screen.PrimaryScreen.WorkingArea.X == 0)
                    {
                        // Right bar: one pixel comes off the right edge next to the bar.
                        myScreenSize = new Rectangle(0, 0, mySize_WorkingArea.Width - 1, mySize_WorkingArea.Height);
                        return myScreenSize;
                    }
                }
                if (mySize_Bounds.Width == Screen.PrimaryScreen.WorkingArea.Width)
                {
                    // Example: a 40-pixel top bar over a 1040-high working area gives (0, 41,
                    // 1920, 1039), whose bottom still ends at 1080.
                    if (Screen.PrimaryScreen.WorkingArea.Y > 0)
                    {
                        // With the bar on top, the one-pixel gap moves to the top edge, just below
                        // the bar.
                        myScreenSize = new Rectangle(0, Screen.PrimaryScreen.WorkingArea.Y + 1, mySize_WorkingArea.Width, mySize_WorkingArea.Height - 1);
                        return myScreenSize;
                    }
                }
                if (mySize_Bounds.Height == Screen.PrimaryScreen.WorkingArea.Height)
                {
                    if (Screen.PrimaryScreen.WorkingArea.X > 0)
                    {
                        // Left bar: the rectangle starts one pixel right of the bar and is one
                        // pixel narrower, so its right edge stays at the screen edge; this case
                        // falls through to the final return.
                        myScreenSize = new Rectangle(Screen.PrimaryScreen.WorkingArea.X + 1, 0, mySize_WorkingArea.Width - 1, mySize_WorkingArea.Height);
                    }
                }
            }
            else
            {
                myScreenSize = Screen.PrimaryScreen.WorkingArea;
            }


            return myScreenSize;
        }

        /// <summary>
        /// Companion to WinSize; returns the location matching its one-pixel offsets: one pixel
        /// below a top bar, one pixel right of a left bar.
        /// </summary>
        internal static Point WinLocation()
        {
            getCurTaskbarSize();
            getCurTaskbarLocation();
            Point myWindowLocation = new Point(0, 0);//初始化变量(必须,因为需要返回此变量)
            Size mySize_WorkingArea = Screen.PrimaryScreen.WorkingArea.Size;
            Size mySize_Bounds = Screen.PrimaryScreen.Bounds.Size;
            // Same gate and case order as WinSize; when the gate fails, the result is (0, 0)
            // wherever the bar is.
            if (new System.Drawing.Size(Program.ScreenWidth, Program.ScreenHeight) == mySize_WorkingArea)
            {
                if (mySize_Bounds.Width == Screen.PrimaryScreen.WorkingArea.Width)
                {
                    if (Screen.PrimaryScreen.WorkingArea.Y == 0)
                    {
                        // Bottom bar: the working area already starts at the origin.
                        myWindowLocation = new Point(0, 0);
                        return myWindowLocation;
                    }
                }
                if (mySize_Bounds.Height == Screen.PrimaryScreen.WorkingArea.Height)
                {
                    if (Screen.PrimaryScreen.WorkingArea.X == 0)
                    {
                        // Right bar: the working area also starts at the origin.
                        myWindowLocation = new Point(0, 0);
                        return myWindowLocation;
                    }
                }
                if (mySize_Bounds.Width == Screen.PrimaryScreen.WorkingArea.Width)
                {
                    if (Screen.PrimaryScreen.WorkingArea.Y > 0)
                    {
                        // Matches WinSize's top-bar rectangle: with a 40-pixel bar the window
                        // starts at (0, 41).
                        myWindowLocation = new Point(0, Screen.PrimaryScreen.WorkingArea.Y + 1);
                        return myWindowLocation;
                    }
                }
                if (mySize_Bounds.Height == Screen.PrimaryScreen.WorkingArea.Height)
                {
                    if (Screen.PrimaryScreen.WorkingArea.X > 0)
                    {
                        // Left bar: one pixel right of the bar, so a 60-pixel bar gives X = 61.
                        myWindowLocation = new Point(Screen.PrimaryScreen.WorkingArea.X + 1, 0);
                    }
                }
            }
            else
            {
                myWindowLocation = new Point(0, 0);
            }

            return myWindowLocation;
        }


    }
}
