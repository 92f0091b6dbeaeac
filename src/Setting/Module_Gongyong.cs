/*
 * Forces an immediate garbage collection of all generations on request, only when a settings flag
 * enables it.
 */
using System;

namespace telneria.Setting
{
    internal static class Module_Gongyong
    {
        internal static void App_GCcollect()
        {
            if (Module_Setting.Setting_GCcollect)
            {
                GC.Collect();
            }
        }
    }
}
