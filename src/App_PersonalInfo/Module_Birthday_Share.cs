/*
 * Converts a Gregorian birth DateTime to lunar year, month and day strings plus hour and minute,
 * and provides two key handlers for a ComboBox whose items share one fixed width. The KeyPress
 * handler rejects characters other than digits, Backspace and Enter, and lets a digit through only
 * when it leads toward an existing item. It then autocompletes the text and selects the untyped
 * tail. The KeyUp handler re-completes the text after Backspace or Delete, using the caller's
 * record of the previous key code to decide how far the cursor steps back.
 */
using System;
using System.Windows.Forms;

namespace telneria.App_PersonalInfo
{
    class Module_Birthday_Share
    {

        /// <summary>
        /// 将公历出生日期改为 农历 年月日时分 
        /// </summary>
        /// <param name="GLbirthday"></param>
        /// <returns></returns>
        internal static string[] GLtoNL_SplitGZstring(DateTime GLbirthday)
        {
            //公历转阴历
            string NLInfo = Mould_Public_Function.Library.dateGLtoNL(GLbirthday);
            // Fields are cut from fixed positions of the converted string: two characters from
            // index 2 give the year, the month takes three characters from index 8 when the string
            // contains 闰 and two otherwise, and the last two characters give the day.
            string NLyear = NLInfo.Substring(2, 2) + "年";
            string NLmonth;
            if (NLInfo.IndexOf("闰") != -1)
                NLmonth = NLInfo.Substring(8, 3);
            else
                NLmonth = NLInfo.Substring(8, 2);

            string NLday = NLInfo.Substring(NLInfo.Length - 2) + "日";

            // Hour and minute come straight from the input as unpadded numbers, so 9:05 yields "9"
            // and "5".
            string NLhour = GLbirthday.Hour.ToString();
            string NLminute = GLbirthday.Minute.ToString();

            return (new string[] { NLyear, NLmonth, NLday, NLhour, NLminute });
        }

        /// <summary>
        ///  ComboBox_Format_24小时格式
        /// </summary>
        /// <param name="cmb">下拉选择框</param>
        /// <param name="e"></param>
        internal static void ComboBox_Format_Keyup(ComboBox cmb, KeyEventArgs e, int oldKeyCodeRecord)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up || e.KeyCode == Keys.Right || e.KeyCode == Keys.Down
                || e.KeyCode == Keys.Return)
                return;
            // The eleventh item's length is used as the width of every entry, e.g. 2 for items
            // "00" to "23", so the list needs at least eleven items.
            int maxLength = cmb.Items[10].ToString().Length;
            string tempStrResult = null;
            string toSearchStr = cmb.Text;
            int beforeCursorLocation = cmb.SelectionStart;
            int cursorLocation = 0;
            int searchCount = cmb.Items.Count;
            // A second Backspace in a row steps the cursor back one more place, a cursor at the
            // end of the text also steps back one, and the result is clamped at 0.
            if (e.KeyCode == Keys.Back && oldKeyCodeRecord == (int)Keys.Back)
                cursorLocation = beforeCursorLocation - 1;
            else
                cursorLocation = beforeCursorLocation;

            if (beforeCursorLocation == cmb.Text.Length)
                cursorLocation = beforeCursorLocation - 1;

            if (cursorLocation < 0)
                cursorLocation = 0;

            // Example with items "00" to "23": text "15" with the cursor at 2 gives cursorLocation
            // 1 and prefix "1". The first match is "10", so the text becomes "10" with the final
            // character selected.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                if (cursorLocation > 0)
                {
                    tempStrResult = toSearchStr.Substring(0, cursorLocation);
                    for (int j = 0; j < searchCount; j++)
                    {
                        // The length test runs first, so the item is longer than the prefix and
                        // Substring cannot overrun.
                        if (cursorLocation < cmb.Items[j].ToString().Length &&
                             cmb.Items[j].ToString().Substring(0, tempStrResult.Length) == tempStrResult)
                        {
                            tempStrResult = cmb.Items[j].ToString();
                            break;
                        }
                    }
                }
                else
                    tempStrResult = cmb.Items[0].ToString();
                cmb.Text = tempStrResult;
                cmb.SelectionStart = cursorLocation;
                cmb.SelectionLength = maxLength - cursorLocation;
            }
        }
    

        /// <summary>
        /// ComboBox_Format_24小时格式
        /// </summary>
        /// <param name="cmb">下拉选择框</param>
        /// <param name="e"></param>
        internal static void ComboBox_Format_Kepress(ComboBox cmb, KeyPressEventArgs e)
        {
            // Arrow keys raise no KeyPress, so only Enter leaves here unhandled.
            if (e.KeyChar == '\r')
                return;

            // Backspace stays unhandled and falls through to default editing, while other keys are
            // swallowed.
            if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')  //数字和退格
                e.Handled = false;
            else
            {
                e.Handled = true;
                return;
            }

            int maxLength = cmb.Items[10].ToString().Length;
            string tempStrResult = null;
            string toSearchStr = cmb.Text;
            int cursorLocation = cmb.SelectionStart;

            // A cursor at or past the fixed width rejects further digits.
            if (cursorLocation >= maxLength)
            {
                e.Handled = true;
                return;
            }

            int searchCount = cmb.Items.Count;

            if (char.IsDigit(e.KeyChar))
            {
                // This loop only checks that some item has the typed digit at the cursor position,
                // and the key is dropped if none does.
                for (int k = 0; k < searchCount; k++)
                {
                    string candidate = cmb.Items[k].ToString().Substring(0, cursorLocation) + e.KeyChar.ToString();
                    if (cursorLocation < cmb.Items[k].ToString().Length && cmb.Items[k].ToString().Substring(0, cursorLocation + 1) == candidate)
                        break;
                    if (k == searchCount - 1)
                    {
                        e.Handled = true;
                        return;
                    }
                }

                // Example: text "" with '2' typed at cursor 0 gives prefix "2" and first match
                // "20". The text becomes "20" with the cursor at 1 and one character selected, so
                // the next digit overwrites it.
                tempStrResult = toSearchStr.Substring(0, cursorLocation);
                tempStrResult += e.KeyChar.ToString();
                for (int i = 0; i < searchCount; i++)
                {
                    if (cursorLocation < cmb.Items[i].ToString().Length &&
                         cmb.Items[i].ToString().Substring(0, tempStrResult.Length) == tempStrResult)
                    {
                        tempStrResult = cmb.Items[i].ToString();
                        break;
                    }
                    if (i == searchCount - 1)
                    {
                        e.Handled = true;
                        return;
                    }
                }

                cmb.DroppedDown = true;
                cmb.Text = tempStrResult;
                // Handled stops the control from inserting the digit again, because the text has
                // already been replaced.
                e.Handled = true;
                cmb.SelectionStart = cursorLocation + 1;
                cmb.SelectionLength = maxLength - cursorLocation - 1;

                return;
            }
        }
    }
}
