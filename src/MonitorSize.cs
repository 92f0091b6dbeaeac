/*
 * Reads monitor data through WMI in two steps: one method collects the PnP device IDs of desktop
 * monitors, and the other finds the display whose WMI instance name begins with such an ID and
 * returns its maximum image width and height. Errors are swallowed: the ID list falls back to a
 * single empty ID, and the size lookup falls back to SizeF.Empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;

namespace telneria
{
    /// <summary>
    /// 通过WMI读取显示器的设备ID和物理尺寸（厘米）
    /// </summary>
    internal class MonitorSize
    {
        /// <summary>
        /// 返回所有显示器的PnP设备ID；读取失败时返回一个空ID
        /// </summary>
        internal string[] GetMonitorPnpDeviceId()
        {
            List<string> ids = new List<string>();
            try
            {
                ManagementClass managementClass = new ManagementClass("Win32_DesktopMonitor");
                foreach (var o in managementClass.GetInstances())
                {
                    object id = ((ManagementObject)o).Properties["PNPDeviceID"].Value;
                    if (id != null)
                    {
                        ids.Add(id.ToString());
                    }
                }
            }
            catch (Exception)
            {
                // Partial results are dropped so a failure gives the same fallback as finding no
                // monitor.
                ids.Clear();
            }
            if (ids.Count == 0)
            {
                // Guarantees at least one element, so element 0 can always be read.
                ids.Add("");
            }
            return ids.ToArray();
        }

        /// <summary>
        /// 返回显示器的物理宽高（厘米）；读取失败时返回SizeF.Empty
        /// </summary>
        internal SizeF GetMonitorPhysicalSize(string pnpDeviceId)
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\WMI", "SELECT * FROM WmiMonitorBasicDisplayParams");
                foreach (var o in searcher.Get())
                {
                    ManagementObject managementObject = (ManagementObject)o;
                    string instanceName = managementObject["InstanceName"].ToString();
                    // Every string starts with "", so without the empty check the fallback ID
                    // would match the first display.
                    if (pnpDeviceId != "" && instanceName.StartsWith(pnpDeviceId, StringComparison.OrdinalIgnoreCase))
                    {
                        // The first matching display wins, even if several share the prefix.
                        return new SizeF(Convert.ToSingle(managementObject["MaxHorizontalImageSize"]), Convert.ToSingle(managementObject["MaxVerticalImageSize"]));
                    }
                }
            }
            catch (Exception)
            {
            }
            return SizeF.Empty;
        }
    }
}
