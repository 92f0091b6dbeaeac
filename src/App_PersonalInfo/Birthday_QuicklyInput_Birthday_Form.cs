/*
 * Takes a birthday typed as free text, Gregorian in the GL boxes or lunar in the NL boxes, and
 * sends it to the birthday main window. Each side works in two steps: Enter in the input box
 * writes a standardized form from Library.InputBirthdayStandard into the matching EX box, and the
 * button reads only that EX box. Clicking a button without pressing Enter first sends whatever the
 * EX box last held. Text naming the other calendar is moved to the other input box. A close by the
 * user only hides the form, so the typed text is still there when the form is shown again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using telneria.Mould_Public_Function;
using telneria.Setting;

namespace telneria.App_PersonalInfo
{
	internal partial class Birthday_QuicklyInput_Birthday_Form : Form
	{
		/// <summary>
		/// Last text read by either KeyPress handler. It is shared so the text can be copied into
		/// the other calendar's box after that box is cleared.
		/// </summary>
		private string inputText;

		private IContainer components;

		internal ToolStripMenuItem ToolStripMenuItem_Help;

		internal Panel Panel2;

		internal Button Button_NL;

		internal TextBox TextBox_EX_NL;

		internal Label Label7;

		internal TextBox TextBox_NL;

		internal Label Label8;

		internal Label Label6;

		internal Label Label2;

		internal Label Label5;

		internal Label Label4;

		internal Label Label3;

		internal ContextMenuStrip ContextMenuStrip_Main;

		internal Button Button_GL;

		internal TextBox TextBox_GL;

		internal Label Label1;

		internal TextBox TextBox_EX_GL;

		internal Panel Panel1;

		internal Birthday_QuicklyInput_Birthday_Form()
		{
			InitializeComponent();
			// The base size of 685 by 633 is multiplied by Program.WinScaleRate. For example, a
			// rate of 1.5 gives 1028 by 950, with the halves rounded to even by Convert.ToInt32.
			Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);
			base.ClientSize = new Size(Convert.ToInt32(685 * Program.WinScaleRate), Convert.ToInt32(633 * Program.WinScaleRate));
			ScaleControls.setTag(this);
			Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);
		}

		private void Birthday_QuicklyInput_Birthday_Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a close by the user hides the form; an exit or shutdown goes through.
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			Hide();
			Program.MainWindow_NewForm.Focus();
		}

		private void Birthday_QuicklyInput_Birthday_Form_MouseMove(object sender, EventArgs e)
		{
			Program.MainWindow_NewForm.Label_Status.Text = "生日（公历/农历）快速输入窗口！";
		}

		private void Birthday_QuicklyInput_Birthday_Form_Load(object sender, EventArgs e)
		{
			// Places the form inside the main window's bottom-right corner, 10 pixels above its
			// bottom edge and 15 pixels in from its right edge.
			base.Top = Program.MainWindow_NewForm.Top + Program.MainWindow_NewForm.Height - base.Height - 10;
			base.Left = Program.MainWindow_NewForm.Left + Program.MainWindow_NewForm.Width - base.Width - 15;
		}

		private void Birthday_QuicklyInput_Birthday_Form_Resize(object sender, EventArgs e)
		{
			// Minimizing and maximizing are refused. A message is shown and the state is put back
			// to Normal.
			if (base.WindowState == FormWindowState.Minimized)
			{
				MessageBox.Show("当前窗口不允许最小化");
				base.WindowState = FormWindowState.Normal;
			}
			if (base.WindowState == FormWindowState.Maximized)
			{
				MessageBox.Show("当前窗口不允许最大化");
				base.WindowState = FormWindowState.Normal;
			}
		}

		private void TextBox_GL_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				inputText = TextBox_GL.Text;
				// Words for the lunar calendar in Gregorian input send the text to the lunar box
				// instead. The Gregorian boxes are cleared before the saved text is placed there.
				if (inputText.IndexOf("古历") != -1 || inputText.IndexOf("中历") != -1 || inputText.IndexOf("阴历") != -1 || inputText.IndexOf("农历") != -1 || inputText.IndexOf("旧历") != -1)
				{
					if (MessageBox.Show("您要输入农历生日，请在农历输入框中输入") == DialogResult.OK)
					{
						TextBox_GL.Text = "";
						TextBox_EX_GL.Text = "";
						TextBox_NL.Select();
						TextBox_NL.Text = inputText;
					}
				}
				else
				{
					TextBox_EX_GL.Text = Library.InputBirthdayStandard(inputText);
				}
			}
		}

		private void TextBox_NL_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				inputText = TextBox_NL.Text;
				// This mirrors the Gregorian handler. Words for the Gregorian calendar in lunar
				// input move the text to the Gregorian box.
				if (inputText.IndexOf("洋历") != -1 || inputText.IndexOf("西历") != -1 || inputText.IndexOf("公历") != -1 || inputText.IndexOf("新历") != -1 || inputText.IndexOf("阳历") != -1)
				{
					if (MessageBox.Show("您要输入公历生日，请在公历输入框中输入") == DialogResult.OK)
					{
						TextBox_NL.Text = "";
						TextBox_EX_NL.Text = "";
						TextBox_GL.Select();
						TextBox_GL.Text = inputText;
					}
				}
				else
				{
					TextBox_EX_NL.Text = Library.InputBirthdayStandard(inputText);
				}
			}
		}

		private void Button_GL_Click(object sender, EventArgs e)
		{
			try
			{
				DateTime dateTime = DateTime.Parse(TextBox_EX_GL.Text);
				// Dates outside 1901 to 2100 are refused before anything is sent. A text that does
				// not parse throws, and the catch block shows the format hint instead.
				if (dateTime.Year < 1901 || dateTime.Year > 2100)
				{
					MessageBox.Show("只能输入1901到2100内的年份,请重新输入。");
					return;
				}
				bool zeriYesNo = Module_Setting.Setting_ZeriYesNo;
				// The setting is cleared only for the refresh call and restored right after it.
				// Paipan_ConfirmKeyDwon then runs only if the setting was on.
				Module_Setting.Setting_ZeriYesNo = false;
				Program.Birthday_MainWindow_NewForm.Refresh_BirthdayWin_Auto("Quickly输入Au12bbCD_Birthday", "", dateTime, 0, 0, 0, 0, 0, new string[5]
				{
					"",
					"",
					"",
					"",
					null
				}, false, false, true, false);
				Module_Setting.Setting_ZeriYesNo = zeriYesNo;
				if (Module_Setting.Setting_ZeriYesNo)
				{
					Program.Birthday_MainWindow_NewForm.Paipan_ConfirmKeyDwon();
				}
				MessageBox.Show("公历生日已经输出到《信息转换系统》的生日输入框");
			}
			catch
			{
				MessageBox.Show("您输入的日期有误，请重新核对后再输入，或直接用日期转换面板选择输入" + Environment.NewLine + Environment.NewLine + "（冒号:必须为英文冒号；空格 必须为英文空格，且只有一个空格)");
			}
		}

		private void Button_NL_Click(object sender, EventArgs e)
		{
			try
			{
				string[] division = new string[5]
				{
					"Quickly输入Au12bbCD_Birthday",
					"",
					"",
					"",
					null
				};
				string lunarText = TextBox_EX_NL.Text;
				// A full-width colon is turned into ':' so the hour:minute split below finds it.
				string rest = ((lunarText.IndexOf("：") == -1) ? lunarText : lunarText.Replace("：", ":"));
				bool isLeapMonth = false;
				// A leap-month mark anywhere in the text sets isLeapMonth and is removed before
				// the numbers are parsed.
				if (lunarText.IndexOf("闰") != -1)
				{
					isLeapMonth = true;
					rest = rest.Replace("闰", "");
				}
				else
				{
					isLeapMonth = false;
					rest = rest.Replace("闰", "");
				}
				// Fields are cut off in turn at '/', '/', a space and ':'. For example, "2000/闰4/5
				// 13:30" gives year 2000, month 4 (leap), day 5, hour 13 and minute 30. A missing
				// separator makes startIndex 0, so Substring(0, -1) throws and the catch shows the
				// format hint.
				int startIndex = rest.IndexOf("/") + 1;
				int year = int.Parse(rest.Substring(0, startIndex - 1));
				rest = rest.Substring(startIndex, rest.Length - startIndex);
				startIndex = rest.IndexOf("/") + 1;
				int month = int.Parse(rest.Substring(0, startIndex - 1));
				rest = rest.Substring(startIndex, rest.Length - startIndex);
				startIndex = rest.IndexOf(" ") + 1;
				int day = int.Parse(rest.Substring(0, startIndex - 1));
				rest = rest.Substring(startIndex, rest.Length - startIndex);
				startIndex = rest.IndexOf(":") + 1;
				int hour = int.Parse(rest.Substring(0, startIndex - 1));
				rest = rest.Substring(startIndex, rest.Length - startIndex);
				int minute = int.Parse(rest);
				// The day is checked against the length of that lunar month, leap or not, as given
				// by Library.NLMonDaysC.
				int monthDays = Library.NLMonDaysC(year, month, isLeapMonth);
				if (day > monthDays)
				{
					MessageBox.Show("本月农历只有" + monthDays + "天，请检查输入！");
					return;
				}
				bool zeriYesNo = Module_Setting.Setting_ZeriYesNo;
				Module_Setting.Setting_ZeriYesNo = false;
				// The lunar fields are passed as separate numbers, with DateTime.Now in the date
				// slot. The same setting handling as the Gregorian button applies.
				Program.Birthday_MainWindow_NewForm.Refresh_BirthdayWin_Auto("Quickly输入Au12bbCD_Birthday", "", DateTime.Now, year, month, day, hour, minute, division, false, false, false, isLeapMonth);
				Module_Setting.Setting_ZeriYesNo = zeriYesNo;
				if (Module_Setting.Setting_ZeriYesNo)
				{
					Program.Birthday_MainWindow_NewForm.Paipan_ConfirmKeyDwon();
				}
				MessageBox.Show("农历生日已经输出到《信息转换系统》的生日输入框");
			}
			catch
			{
				MessageBox.Show("您输入的日期有误，请重新核对后再输入，或直接用日期转换面板选择输入" + Environment.NewLine + Environment.NewLine + "（冒号:必须为英文冒号；空格 必须为英文空格，且只有一个空格)");
			}
		}

		private void TextBox_GL_DoubleClick(object sender, EventArgs e)
		{
			// A double-click selects the whole entry, so it can be retyped or copied.
			TextBox_GL.SelectionStart = 0;
			TextBox_GL.SelectionLength = TextBox_GL.Text.Length;
		}

		private void TextBox_NL_DoubleClick(object sender, EventArgs e)
		{
			TextBox_NL.SelectionStart = 0;
			TextBox_NL.SelectionLength = TextBox_NL.Text.Length;
		}

		private void ToolStripMenuItem_Help_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("https://www.help-site.example/software/xfbz/v3/help/birthdayquickly.html");
			}
			catch (Exception)
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only when called from Dispose rather than
			// a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
