/*
 * Derives scale factors for the interface. One compares screen height against a 1080-pixel
 * baseline. Another fits the main window's tab area against a 1020 by 768 design size and
 * multiplies it by a user percentage setting. A third reads the logical DPI through WMI, falling
 * back to 96.
 */
using System;
using System.Management;
namespace telneria.Mould_Public_Function
{
    class ScaleWinDPI
    {

        /// <summary>
        /// 返回当前屏幕应该适配的基础缩放比
        /// </summary>
        internal static double WinScaleRate_ForScreen(int ScreenPixelX, int ScreenPixelY)
        {
            double ReturnScale = 1;
            if (ScreenPixelY == 1080)
            {
                ReturnScale = 1;
            }
            else
            {
                // Example: a 1440-pixel-high screen gives 1440 / 1080 ≈ 1.333; 720 gives 0.667.
                ReturnScale = Convert.ToDouble(ScreenPixelY) / 1080;
            }
            return ReturnScale;
        }





        /// <summary>
        ///  获取电脑当前的DPI值
        /// </summary>
        internal static int CurrentDpi(int ScreenPixelX, int ScreenPixelY)
        {

            var dpi = 1;
            try
            {
                using ManagementClass managementClass = new ManagementClass("Win32_DesktopMonitor");
                using ManagementObjectCollection managementObjectCollection = managementClass.GetInstances();
                var pixelsPerXLogicalInch = 0;
                foreach (var o in managementObjectCollection)
                {
                    using var managementObject = (ManagementObject)o;
                    // With several monitor instances, only the last one's horizontal value
                    // survives the loop.
                    pixelsPerXLogicalInch = int.Parse(managementObject.Properties["PixelsPerXLogicalInch"].Value.ToString());
                    var pixelsPerYLogicalInch = int.Parse(managementObject.Properties["PixelsPerYLogicalInch"].Value.ToString());
                }

                dpi = pixelsPerXLogicalInch;
            }
            catch (Exception)
            {
                // Any WMI failure, such as a missing property or a null value, falls back to 96.
                dpi = 96;
            }

            // An empty instance list leaves the value at 0, which is also replaced by 96.
            if (dpi <= 0)
            {
                dpi = 96;
            }
            return dpi;
        }


        /// <summary>
        /// 根据窗口大小，结合窗口xy中较小者、设定的文字缩放基础比例，重算最终文字缩放比
        /// </summary>
        internal static double WinDpiScale(int ScreenPixelX, int ScreenPixelY)
        {
            double currentDpiScaleVal;
            //如果高宽比大于等于 标准窗口高宽比，则将什以标准窗口高作为等比放大的基准， 反过来表示以标准窗口宽作为等比放大的基准。                              
            double myOrginallySize_width = 1020;
            double myOrginallySize_height = 768;
            double newSize_width = Program.MainWindow_NewForm.TabControl.ClientSize.Width - 40;
            double newSize_height = Program.MainWindow_NewForm.TabControl.ClientSize.Height - 15;
            // Taking the ratio of the limiting side keeps the scaled 1020 by 768 layout inside the
            // tab area.
            if (newSize_width / newSize_height >= myOrginallySize_width / myOrginallySize_height)
            {
                currentDpiScaleVal = (newSize_height / myOrginallySize_height); //以当初设计的标准屏为缩放基准，rate值以等比例触发
            }
            else
            {
                currentDpiScaleVal = (newSize_width / myOrginallySize_width);
            }
            // Example: a client area of 1340 by 783 gives 1300 by 768. Its ratio of 1.69 is at
            // least 1.33, so the scale is 768 / 768 = 1.0, and a setting of 125 yields 1.25.
            return (currentDpiScaleVal * (Convert.ToDouble(Setting.Module_Setting.Setting_DpiScaleRate) / 100));
        }




    }
}
