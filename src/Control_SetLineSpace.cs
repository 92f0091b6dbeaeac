/*
 * Sets the line spacing of four named RichTextBoxes in the main window's right pane, scaled to the
 * monitor's physical height. RichtextboxLineSpace_MainWindow finds the boxes by name inside the
 * pane's panels and passes each one to RichtextboxLineSpace. That method computes a spacing value
 * and sends EM_SETPARAFORMAT to the whole text through a PARAFORMAT2 structure.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace telneria
{
    class Control_SetLineSpace
    {
        /// <summary>
        /// The rich edit message ids are offsets from WM_USER.
        /// </summary>
        internal const int WM_USER = 0x0400;
        internal const int EM_GETPARAFORMAT = WM_USER + 61;
        internal const int EM_SETPARAFORMAT = WM_USER + 71;
        internal const long MAX_TAB_STOPS = 32;
        internal const uint PFM_LINESPACING = 0x00000100;

        /// <summary>
        /// Fields must keep this order and these types, because sequential layout makes the managed
        /// struct match the native PARAFORMAT2 byte for byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct PARAFORMAT2
        {
            internal int cbSize;          // Size of this structure
            internal uint dwMask;        // Mask
            internal short wNumbering;
            internal short wReserved;
            internal int dxStartIndent;   // Left indent
            internal int dxRightIndent;   // Right indent
            internal int dxOffset;
            internal short wAlignment;
            internal short cTabCount;
            /// <summary>
            /// ByValArray with SizeConst 32 marshals the tab stops inline as 32 ints, so the fields
            /// after them land at the right native offsets.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)MAX_TAB_STOPS)]
            internal int[] rgxTabs;
            // PARAFORMAT2 extensions to PARAFORMAT
            internal int dySpaceBefore;   // Vertical spacing before para
            internal int dySpaceAfter;   // Vertical spacing after para
            internal int dyLineSpacing;   // Line spacing depending on Rule
            internal short sStyle;         // Style reference
            internal byte bLineSpacingRule;// Line spacing rule
            internal byte bOutlineLevel;
            internal short wShadingWeight;
            internal short wShadingStyle;
            internal short wNumberingStart;
            internal short wNumberingStyle;
            internal short wNumberingTab;
            internal short wBorderSpace;
            internal short wBorderWidth;
            internal short wBorders;
        };

        /// <summary>
        /// This overload passes the struct by reference, so the control reads the marshaled
        /// PARAFORMAT2 at lParam.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        private extern static IntPtr SendMessage(HandleRef hWnd, int msg, int wParam, ref PARAFORMAT2 lParam);

        private static void RichtextboxLineSpace(System.Windows.Forms.RichTextBox CurrentControl, int LineSpace)
        {
            telneria.MonitorSize Get_MonitorSize = new MonitorSize();
            string[] ResultArray_MonitorInfo01 = Get_MonitorSize.GetMonitorPnpDeviceId();
            string fullName = ResultArray_MonitorInfo01[0];
            System.Drawing.SizeF size = Get_MonitorSize.GetMonitorPhysicalSize(fullName);
            double heightRatio = 0;
            // If the size comes back as SizeF.Empty, the ratio falls back to 1, giving the
            // unscaled value 275.
            if (size != System.Drawing.SizeF.Empty)
            {
                // The ratio is the height divided by 17. For example, a height of 34 gives a ratio
                // of 2, so the spacing is 550, and a height of 8.5 gives 137.
                heightRatio = (size.Height / 17d);
            }
            else
            {
                heightRatio = 1;
            }

            int LineSpaceNew = (int)(275 * heightRatio);

            PARAFORMAT2 fmt = new PARAFORMAT2();
            // cbSize must hold the struct's marshaled size so the control reads it as a
            // PARAFORMAT2.
            fmt.cbSize = Marshal.SizeOf(fmt);
            // Rule 3 makes dyLineSpacing a spacing in twips.
            fmt.bLineSpacingRule = 3;
            fmt.dyLineSpacing = LineSpaceNew;
            // With only PFM_LINESPACING in the mask, the control applies the spacing members and
            // ignores the other zeroed fields.
            fmt.dwMask = PFM_LINESPACING;
            // EM_SETPARAFORMAT changes only the paragraphs in the selection, so selecting all
            // applies the spacing to every paragraph; the selection stays on all the text
            // afterwards.
            CurrentControl.SelectAll();
            SendMessage(new HandleRef(CurrentControl, CurrentControl.Handle), EM_SETPARAFORMAT, 0, ref fmt);
        }

        internal static void RichtextboxLineSpace_MainWindow() {
            // Only Panels directly inside the pane are searched, and only their immediate
            // children; a box nested deeper is not reached.
            foreach (Control item in telneria.Program.MainWindow_NewForm.Panel_RightPaneContent.Controls)
            {
                if (item is Panel)
                {
                    foreach (Control childControl in item.Controls)
                    {
                        if (childControl is System.Windows.Forms.RichTextBox)
                        {
                            if (childControl.Name == "RichTextBox_BornInfo" 
                                || childControl.Name == "RichTextBox_JJTF" 
                                || childControl.Name == "RichTextBox_Taiyuan" 
                                || childControl.Name == "RichTextBox_RYSL")
                            {
                                System.Windows.Forms.RichTextBox CurrentControl = (System.Windows.Forms.RichTextBox)childControl;
                                RichtextboxLineSpace(CurrentControl, CurrentControl.Height);
                            }
                        }
                    }
                }
            }
        }
    }
}
