/*
 * Shows a chart of yearly entries in a WinForms window, in either of two views. Callers hand over
 * two string tables through SetPublicPar, then call Paint_Xiaoyun, which resizes the window and
 * redraws it. The simple view lays all 100 rows out in a 10×10 grid, one decade per column. The
 * detail view shows ten rows at a time, and the back and forward buttons move that window one
 * decade at a time. Both views draw into a fresh Bitmap that replaces the PictureBox image, and a
 * static counter lets the VisibleChanged handler skip redraws when nothing upstream has changed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using telneria.Mould_Public_Function;
using telneria.Setting;

namespace telneria.XiaoYun
{
	internal class Xiaoyun_MainForm_Form : global::System.Windows.Forms.Form
	{
		internal Xiaoyun_MainForm_Form()
		{
			// The designer sets the button row to 54 px with no auto scaling; the lines below
			// replace that with manual scaling by Program.WinScaleRate, so at a rate of 1.5 the
			// row becomes 72 px.
			this.InitializeComponent();
			Controls_Scale_Initialization.ScaleMenuStrip(this.ContextMenuStrip_Main);
			this.TableLayoutPanel1.RowStyles[1].Height = 48f * (float)Program.WinScaleRate;
			// setTag runs on the same panel just before setControls_Initialization scales it, so
			// both calls see the panel in the same state.
			telneria.Mould_Public_Function.ScaleControls.setTag(this.Panel_Buttonpad);
			Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this.Panel_Buttonpad, 16);
		}
		private void Xiaoyun_MainForm_Form_Closing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
		{
			// Only a close by the user hides the form; an exit or shutdown goes through.
			if (e.CloseReason != CloseReason.UserClosing) return;
			// Cancelling keeps this instance alive, so the tables and page index survive until the
			// form is shown again.
			e.Cancel = true;
			base.Hide();
			Program.MainWindow_NewForm.Focus();
		}
		private void Xiaoyun_MainForm_Form_MouseMove(object sender, global::System.EventArgs e)
		{
			// Hovering over this form updates the main window's status label and enables its
			// matching radio button.
			Program.MainWindow_NewForm.Label_Status.Text = "小运盘。";
			Program.MainWindow_NewForm.radioButton_XiaoyunPlate.Enabled = true;
		}
		private void Xiaoyun_MainForm_Form_Load(object sender, global::System.EventArgs e)
		{
			// Removing each handler before adding it leaves exactly one subscription in place of
			// the designer's own, so a click paints once even if Load runs again.
			this.RadioButton_Simple.Click -= new System.EventHandler(this.RadioButton_Simple_Click);
			this.RadioButton_Detail.Click -= new System.EventHandler(this.RadioButton_Detail_Click);
			this.RadioButton_Simple.Click += new global::System.EventHandler(this.RadioButton_Simple_Click);
			this.RadioButton_Detail.Click += new global::System.EventHandler(this.RadioButton_Detail_Click);
		}
		private void RadioButton_Simple_Click(object sender, global::System.EventArgs e)
		{
			this.Panel_Tenyear.Visible = false;
			this.Paint_Xiaoyun();
		}
		private void RadioButton_Detail_Click(object sender, global::System.EventArgs e)
		{
			// Centres the decade buttons horizontally in the form and vertically within the button
			// pad, then restarts the detail view at the first decade.
			this.Panel_Tenyear.Left = global::System.Convert.ToInt32(base.Width / 2.0 - this.Panel_Tenyear.Width / 2.0);
			this.Panel_Tenyear.Top = global::System.Convert.ToInt32(this.Panel_Buttonpad.Height / 2.0 - this.Panel_Tenyear.Height / 2.0);
			this.Panel_Tenyear.Visible = true;
			this.TenYearI = 0;
			this.Paint_Xiaoyun();
		}
		private void Button_PastTen_Click(object sender, global::System.EventArgs e)
		{
			// TenYearI stays within 0 to 9, matching the ten decades in the 100-row tables. At
			// either end the click does nothing and nothing is repainted.
			if (this.TenYearI != 0)
			{
				this.TenYearI--;
				this.Paint_Xiaoyun();
			}
		}
		private void Button_NextTen_Click(object sender, global::System.EventArgs e)
		{
			if (this.TenYearI != 9)
			{
				this.TenYearI++;
				this.Paint_Xiaoyun();
			}
		}
		/// <summary>
		/// Stores the caller's arrays as they are. Both paint paths read rows 0 to 99; the simple
		/// path reads columns 0 to 2 and the detail path columns 0 to 13, so the tables must be at
		/// least 100×3 and 100×14.
		/// </summary>
		internal void SetPublicPar(string[,] XiaoyunPanList_Jiandan, string[,] XiaoyunPanList_Wanzheng)
		{
			this.XiaoyunPanList_Simple = XiaoyunPanList_Jiandan;
			this.XiaoyunPanList_Detail = XiaoyunPanList_Wanzheng;
		}
		internal void Paint_Xiaoyun()
		{
			// If neither view is selected, the simple view becomes the default.
			if (!this.RadioButton_Simple.Checked && !this.RadioButton_Detail.Checked)
			{
				this.RadioButton_Simple.Checked = true;
			}
			// This is the button-row height set in the constructor; it is added to each view's
			// scaled content height. At DpiScale 1 and a 48 px row, the simple view becomes
			// 980×313.
			int panSelModeHeight = global::System.Convert.ToInt32(this.TableLayoutPanel1.RowStyles[1].Height);
			if (this.RadioButton_Simple.Checked)
			{
				base.ClientSize = new global::System.Drawing.Size(global::System.Convert.ToInt32(980.0 * Program.DpiScale), panSelModeHeight + global::System.Convert.ToInt32(265.0 * Program.DpiScale));
				this.Paint_Xiaoyun_Simple();
			}
			else
			{
				if (this.RadioButton_Detail.Checked)
				{
					base.ClientSize = new global::System.Drawing.Size(global::System.Convert.ToInt32(1010.0 * Program.DpiScale), panSelModeHeight + global::System.Convert.ToInt32(370.0 * Program.DpiScale));
					this.Paint_Xiaoyun_Detail();
				}
			}
			// Only a setting value of 1 picks the first title; any other value falls through to
			// the second.
			if (Module_Setting.Setting_Xiaoyun == 1)
			{
				base.Text = "小运（珞琭子法）";
			}
			else
			{
				base.Text = "小运（醉醒子法，实为气运）";
			}
			// Stores the upstream paint count, so VisibleChanged can tell whether the data has
			// changed since this paint.
			Xiaoyun_MainForm_Form.PaipanTimes = global::telneria._2_Mould_Paipan.Mould_Paipan.PaipanTimes;
		}
		/// <summary>
		/// Fills the shared coordinate arrays that Paint_Xiaoyun_Detail reads. It must run before
		/// each detail paint, because that method overwrites Dist1_Col after using it.
		/// </summary>
		private void GDI_data()
		{
			// At DpiScale 1: Frame_Col[0..3] = 21, 64, 106, 119. The nine loop entries run 205,
			// 291, … 893, and Frame_Col[13] = 979 closes the grid. Entries after index 13 stay
			// zero.
			this.Frame_Col[0] = global::System.Convert.ToInt32(21.0 * Program.DpiScale);
			this.Frame_Col[1] = global::System.Convert.ToInt32(this.Frame_Col[0] + 43.0 * Program.DpiScale);
			this.Frame_Col[2] = global::System.Convert.ToInt32(this.Frame_Col[0] + 85.0 * Program.DpiScale);
			this.Frame_Col[3] = global::System.Convert.ToInt32(119.0 * Program.DpiScale);
			for (int i = 1; i <= 9; i++)
			{
				// Each step is measured from Frame_Col[3] and rounded once, so rounding does not
				// build up across the columns.
				this.Frame_Col[i + 3] = global::System.Convert.ToInt32(this.Frame_Col[3] + 86.0 * Program.DpiScale * i);
			}
			this.Frame_Col[13] = global::System.Convert.ToInt32(979.0 * Program.DpiScale);
			// At DpiScale 1 the rows are 5, 25 (header band), 33, 62, 104, 128, then 147, 166, 185
			// (sub-rows), then 209, 230, 238, 259 through 322, and finally 330, 351.
			this.Frame_Row[0] = global::System.Convert.ToInt32(5.0 * Program.DpiScale);
			this.Frame_Row[1] = global::System.Convert.ToInt32(this.Frame_Row[0] + 20.0 * Program.DpiScale);
			this.Frame_Row[2] = global::System.Convert.ToInt32(33.0 * Program.DpiScale);
			this.Frame_Row[3] = global::System.Convert.ToInt32(this.Frame_Row[2] + 29.0 * Program.DpiScale);
			this.Frame_Row[4] = global::System.Convert.ToInt32(this.Frame_Row[3] + 42.0 * Program.DpiScale);
			this.Frame_Row[5] = global::System.Convert.ToInt32(this.Frame_Row[4] + 24.0 * Program.DpiScale);
			for (int j = 1; j <= 3; j++)
			{
				this.Frame_Row[j + 5] = global::System.Convert.ToInt32(this.Frame_Row[5] + 19.0 * Program.DpiScale * j);
			}
			this.Frame_Row[9] = global::System.Convert.ToInt32(209.0 * Program.DpiScale);
			this.Frame_Row[10] = global::System.Convert.ToInt32(this.Frame_Row[9] + 21.0 * Program.DpiScale);
			this.Frame_Row[11] = global::System.Convert.ToInt32(238.0 * Program.DpiScale);
			for (int j = 1; j <= 4; j++)
			{
				this.Frame_Row[j + 11] = global::System.Convert.ToInt32(this.Frame_Row[11] + 21.0 * Program.DpiScale * j);
			}
			this.Frame_Row[16] = global::System.Convert.ToInt32(330.0 * Program.DpiScale);
			this.Frame_Row[17] = global::System.Convert.ToInt32(this.Frame_Row[16] + 21.0 * Program.DpiScale);
			// Text baselines sit a few pixels below their frame lines. At scale 1, Text_Row[0..3]
			// = 41, 66, 86, 112.
			this.Text_Row[0] = global::System.Convert.ToInt32(this.Frame_Row[2] + 8.0 * Program.DpiScale);
			this.Text_Row[1] = global::System.Convert.ToInt32(this.Frame_Row[3] + 4.0 * Program.DpiScale);
			this.Text_Row[2] = global::System.Convert.ToInt32(this.Text_Row[1] + 20.0 * Program.DpiScale);
			this.Dist_CanggaG_Row = global::System.Convert.ToInt32(3.0 * Program.DpiScale);
			this.Text_Row[3] = global::System.Convert.ToInt32(this.Frame_Row[4] + 8.0 * Program.DpiScale);
			for (int j = 0; j <= 3; j++)
			{
				// Text_Row[4..7] = Frame_Row[5..8] + 3, which gives 131, 150, 169, 188 at scale 1.
				this.Text_Row[j + 4] = this.Frame_Row[j + 5] + this.Dist_CanggaG_Row;
			}
			this.Text_Row[8] = global::System.Convert.ToInt32(this.Frame_Row[9] + 4.0 * Program.DpiScale);
			this.Text_Row[9] = global::System.Convert.ToInt32(this.Frame_Row[11] + 4.0 * Program.DpiScale);
			this.Dist_Zhangsheng_Row = global::System.Convert.ToInt32(4.0 * Program.DpiScale);
			for (int j = 0; j <= 2; j++)
			{
				// Text_Row[10..12] = Frame_Row[12..14] + 4, which gives 263, 284, 305 at scale 1.
				this.Text_Row[j + 10] = this.Frame_Row[j + 12] + this.Dist_Zhangsheng_Row;
			}
			this.Text_Row[13] = global::System.Convert.ToInt32(this.Frame_Row[16] + 4.0 * Program.DpiScale);
			this.Dist1_Col = global::System.Convert.ToInt32(86.0 * Program.DpiScale);
			this.Dist2_Col = global::System.Convert.ToInt32(32.0 * Program.DpiScale);
			// Text_Col1 starts 5 px into the first data column and steps by one column width: 124,
			// 210, … 898 at scale 1. Text_Col2 is offset a further 32 px.
			this.Text_Col1[0] = global::System.Convert.ToInt32(this.Frame_Col[3] + 5.0 * Program.DpiScale);
			for (int i = 1; i <= 9; i++)
			{
				this.Text_Col1[i] = this.Text_Col1[i - 1] + this.Dist1_Col;
			}
			for (int i = 0; i <= 9; i++)
			{
				this.Text_Col2[i] = this.Text_Col1[i] + this.Dist2_Col;
			}
		}
		/// <summary>
		/// Draws the detail view for the decade TenYearI. The labels go in the left block
		/// (Frame_Col[0..2]), and ten data columns go in the right block (Frame_Col[3..13]), with
		/// solid lines for section borders and dotted lines for sub-rows.
		/// </summary>
		private void Paint_Xiaoyun_Detail()
		{
			this.GDI_data();
			int i = 0;
			int j = 0;
			int width = this.PictureBox_Xiaoyun.Width;
			int height = this.PictureBox_Xiaoyun.Height;
			Bitmap image = new Bitmap(width, height);
			Graphics gs = Graphics.FromImage(image);
			gs.DrawImage(image, 0, 0, width, height);
			Pen penSolid = new Pen(Color.Gray, 1f);
			Pen penDot = new Pen(Color.Gainsboro, 1f);
			penDot.DashStyle = DashStyle.Dot;
			// Alpha 68 over the configured frame colour tints the band between Frame_Row[3] and
			// Frame_Row[4].
			SolidBrush brushRec = new SolidBrush(Color.FromArgb(68, Module_Setting.Setting_FrameLineColor));
			Point p1 = default(Point);
			Point p2 = default(Point);
			gs.DrawRectangle(penSolid, this.Frame_Col[0], this.Frame_Row[0], this.Frame_Col[2] - this.Frame_Col[0], this.Frame_Row[1] - this.Frame_Row[0]);
			gs.DrawRectangle(penSolid, this.Frame_Col[0], this.Frame_Row[2], this.Frame_Col[2] - this.Frame_Col[0], this.Frame_Row[10] - this.Frame_Row[2]);
			p1 = new Point(this.Frame_Col[0], this.Frame_Row[9]);
			p2 = new Point(this.Frame_Col[2], this.Frame_Row[9]);
			gs.DrawLine(penSolid, p1, p2);
			gs.DrawRectangle(penSolid, this.Frame_Col[0], this.Frame_Row[11], this.Frame_Col[2] - this.Frame_Col[0], this.Frame_Row[15] - this.Frame_Row[11]);
			gs.DrawRectangle(penSolid, this.Frame_Col[0], this.Frame_Row[16], this.Frame_Col[2] - this.Frame_Col[0], this.Frame_Row[17] - this.Frame_Row[16]);
			p1 = new Point(this.Frame_Col[1], this.Frame_Row[6]);
			p2 = new Point(this.Frame_Col[2], this.Frame_Row[6]);
			gs.DrawLine(penDot, p1, p2);
			p1 = new Point(this.Frame_Col[1], this.Frame_Row[8]);
			p2 = new Point(this.Frame_Col[2], this.Frame_Row[8]);
			gs.DrawLine(penDot, p1, p2);
			for (i = 1; i <= 3; i++)
			{
				p1 = new Point(this.Frame_Col[1], this.Frame_Row[12 + i - 1]);
				p2 = new Point(this.Frame_Col[2], this.Frame_Row[12 + i - 1]);
				gs.DrawLine(penDot, p1, p2);
			}
			gs.FillRectangle(brushRec, this.Frame_Col[3], this.Frame_Row[3], this.Frame_Col[13] - this.Frame_Col[3], this.Frame_Row[4] - this.Frame_Row[3]);
			gs.DrawRectangle(penSolid, this.Frame_Col[3], this.Frame_Row[0], this.Frame_Col[13] - this.Frame_Col[3], this.Frame_Row[1] - this.Frame_Row[0]);
			for (i = 1; i <= 9; i++)
			{
				p1 = new Point(this.Frame_Col[4 + i - 1], this.Frame_Row[1]);
				p2 = new Point(this.Frame_Col[4 + i - 1], this.Frame_Row[0]);
				gs.DrawLine(penSolid, p1, p2);
			}
			gs.DrawRectangle(penSolid, this.Frame_Col[3], this.Frame_Row[2], this.Frame_Col[13] - this.Frame_Col[3], this.Frame_Row[10] - this.Frame_Row[2]);
			p1 = new Point(this.Frame_Col[3], this.Frame_Row[9]);
			p2 = new Point(this.Frame_Col[13], this.Frame_Row[9]);
			gs.DrawLine(penSolid, p1, p2);
			for (i = 1; i <= 9; i++)
			{
				p1 = new Point(this.Frame_Col[4 + i - 1], this.Frame_Row[2]);
				p2 = new Point(this.Frame_Col[4 + i - 1], this.Frame_Row[10]);
				gs.DrawLine(penSolid, p1, p2);
			}
			for (i = 1; i <= 4; i++)
			{
				p1 = new Point(this.Frame_Col[3], this.Frame_Row[5 + i - 1]);
				p2 = new Point(this.Frame_Col[13], this.Frame_Row[5 + i - 1]);
				gs.DrawLine(penDot, p1, p2);
			}
			gs.DrawRectangle(penSolid, this.Frame_Col[3], this.Frame_Row[11], this.Frame_Col[13] - this.Frame_Col[3], this.Frame_Row[15] - this.Frame_Row[11]);
			for (i = 1; i <= 9; i++)
			{
				p1 = new Point(this.Frame_Col[4 + i - 1], this.Frame_Row[11]);
				p2 = new Point(this.Frame_Col[4 + i - 1], this.Frame_Row[15]);
				gs.DrawLine(penSolid, p1, p2);
			}
			for (i = 1; i <= 3; i++)
			{
				p1 = new Point(this.Frame_Col[3], this.Frame_Row[12 + i - 1]);
				p2 = new Point(this.Frame_Col[13], this.Frame_Row[12 + i - 1]);
				gs.DrawLine(penDot, p1, p2);
			}
			gs.DrawRectangle(penSolid, this.Frame_Col[3], this.Frame_Row[16], this.Frame_Col[13] - this.Frame_Col[3], this.Frame_Row[17] - this.Frame_Row[16]);
			for (i = 1; i <= 9; i++)
			{
				p1 = new Point(this.Frame_Col[4 + i - 1], this.Frame_Row[17]);
				p2 = new Point(this.Frame_Col[4 + i - 1], this.Frame_Row[16]);
				gs.DrawLine(penSolid, p1, p2);
			}
			gs.SmoothingMode = SmoothingMode.HighQuality;
			gs.SmoothingMode = SmoothingMode.AntiAlias;
			gs.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			string sText = null;
			// Font sizes are rounded pixel values, so at DpiScale 1.25 the 15 px font becomes 19
			// px.
			Font fontSong15 = new Font(new FontFamily("宋体"), global::System.Convert.ToInt32(15.0 * Program.DpiScale), GraphicsUnit.Pixel);
			Font fontSong13 = new Font(new FontFamily("宋体"), global::System.Convert.ToInt32(13.0 * Program.DpiScale), GraphicsUnit.Pixel);
			Font fontSongB15 = new Font(new FontFamily("宋体"), global::System.Convert.ToInt32(15.0 * Program.DpiScale), FontStyle.Bold, GraphicsUnit.Pixel);
			SolidBrush b1 = new SolidBrush(Color.DarkSlateGray);
			SolidBrush b2 = new SolidBrush(Color.DarkRed);
			SolidBrush b3 = new SolidBrush(Color.Red);
			SolidBrush greyBrush = new SolidBrush(Color.FromArgb(168, b1.Color));
			int textLeft = global::System.Convert.ToInt32(this.Frame_Col[0] + 5.0 * Program.DpiScale);
			int fixValueLeft = global::System.Convert.ToInt32(this.Frame_Col[1] + 5.0 * Program.DpiScale);
			gs.DrawString("小运/年龄", fontSongB15, greyBrush, textLeft, global::System.Convert.ToInt32(this.Frame_Row[0] + 3.0 * Program.DpiScale));
			gs.DrawString("十神", fontSongB15, greyBrush, textLeft, this.Text_Row[0]);
			gs.DrawString("天干", fontSongB15, greyBrush, textLeft, this.Text_Row[1]);
			gs.DrawString("地支", fontSongB15, greyBrush, textLeft, this.Text_Row[2]);
			gs.DrawString("藏干", fontSongB15, greyBrush, textLeft, this.Text_Row[3]);
			gs.DrawString("旬空", fontSongB15, greyBrush, textLeft, this.Text_Row[8]);
			gs.DrawString("十二", fontSongB15, greyBrush, textLeft, this.Text_Row[9]);
			gs.DrawString("宫位", fontSongB15, greyBrush, textLeft, this.Text_Row[10]);
			gs.DrawString("纳音", fontSongB15, greyBrush, textLeft, this.Text_Row[13]);
			gs.DrawString("本气", fontSong15, greyBrush, fixValueLeft, this.Text_Row[3]);
			gs.DrawString("中气", fontSong15, greyBrush, fixValueLeft, this.Text_Row[5]);
			gs.DrawString("余气", fontSong15, greyBrush, fixValueLeft, this.Text_Row[7]);
			gs.DrawString("年干", fontSong15, greyBrush, fixValueLeft, this.Text_Row[9]);
			gs.DrawString("月干", fontSong15, greyBrush, fixValueLeft, this.Text_Row[10]);
			gs.DrawString("日主", fontSong15, greyBrush, fixValueLeft, this.Text_Row[11]);
			gs.DrawString("时干", fontSong15, greyBrush, fixValueLeft, this.Text_Row[12]);
			int agedValueTop = global::System.Convert.ToInt32(this.Frame_Row[0] + 4.0 * Program.DpiScale);
			// The same field now holds the 36 px offset of the age text from the top-left value in
			// each header cell. This is why GDI_data must recompute it before the next detail
			// paint.
			this.Dist1_Col = global::System.Convert.ToInt32(36.0 * Program.DpiScale);
			int[] agedValueLeft = new int[10];
			i = 0;
			while (i <= 9)
			{
				agedValueLeft[i] = this.Text_Col1[i] + this.Dist1_Col;
				i++;
			}
			string xiaoYun = null;
			string agedYear = null;
			i = 0;
			while (i <= 9)
			{
				// Row index TenYearI*10+i selects the decade's ten rows; for example, TenYearI 3
				// and i 4 read row 34. Column 1 is drawn on the left of the header cell and column
				// 2 plus the age suffix on the right.
				xiaoYun = this.XiaoyunPanList_Simple[this.TenYearI * 10 + i, 1];
				agedYear = this.XiaoyunPanList_Simple[this.TenYearI * 10 + i, 2] + "岁";
				gs.DrawString(xiaoYun, fontSong13, b1, this.Text_Col1[i], agedValueTop);
				gs.DrawString(agedYear, fontSong15, b1, agedValueLeft[i], agedValueTop);
				i++;
			}
			j = 0;
			while (j <= 9)
			{
				i = 0;
				while (i <= 13)
				{
					// Column i of the detail table is drawn at Text_Row[i], so the table's 14
					// columns map one to one onto the 14 baselines.
					sText = this.XiaoyunPanList_Detail[this.TenYearI * 10 + j, i];
					if (i == 1 || i == 2)
					{
						// Columns 1 and 2 are split: the first character goes in bold, and
						// characters 3 and 4 are drawn 30 px to the right in dark red. Each such
						// cell must be at least five characters long, or Substring throws.
						string shishen = sText.Substring(0, 1);
						gs.DrawString(shishen, fontSongB15, b1, this.Text_Col1[j], this.Text_Row[i]);
						string cgshishen = sText.Substring(3, 2);
						gs.DrawString(cgshishen, fontSong15, b2, this.Text_Col1[j] + global::System.Convert.ToInt32(30.0 * Program.DpiScale), this.Text_Row[i]);
					}
					else
					{
						// Column 8 is drawn in red, and column 11 is drawn in bold, shifted 5 px
						// right.
						if (i == 8)
						{
							gs.DrawString(sText, fontSong15, b3, this.Text_Col1[j], this.Text_Row[i]);
						}
						else
						{
							if (i == 11)
							{
								gs.DrawString(sText, fontSongB15, b1, this.Text_Col1[j] + 5, this.Text_Row[i]);
							}
							else
							{
								gs.DrawString(sText, fontSong15, b1, this.Text_Col1[j], this.Text_Row[i]);
							}
						}
					}
					i++;
				}
				j++;
			}
			// The previous bitmap is disposed before it is replaced, so repeated paints do not
			// keep old images.
			if (this.PictureBox_Xiaoyun.Image != null)
			{
				this.PictureBox_Xiaoyun.Image.Dispose();
				this.PictureBox_Xiaoyun.Image = null;
			}
			// The PictureBox now owns this bitmap, so it is not disposed here; only the drawing
			// tools are.
			this.PictureBox_Xiaoyun.Image = image;
			gs.Dispose();
			gs = null;
			penSolid.Dispose();
			penSolid = null;
			penDot.Dispose();
			penDot = null;
			brushRec.Dispose();
			brushRec = null;
			fontSong15.Dispose();
			fontSong15 = null;
			fontSong13.Dispose();
			fontSong13 = null;
			fontSongB15.Dispose();
			fontSongB15 = null;
			greyBrush.Dispose();
			greyBrush = null;
			b1.Dispose();
			b2.Dispose();
			b3.Dispose();
			p1 = default(Point);
			p2 = default(Point);
		}
		/// <summary>
		/// Draws the whole 100-row table at once, using its own local grid rather than the shared
		/// arrays from GDI_data.
		/// </summary>
		private void Paint_Xiaoyun_Simple()
		{
			int i = 0;
			int j = 0;
			int[] col = new int[13];
			int[] row = new int[13];
			// At DpiScale 1: col = 5, 90, 103, then +86 each up to col[12] = 963. row = 5, 26,
			// then 35 and +21 each up to row[12] = 245.
			col[0] = global::System.Convert.ToInt32(5.0 * Program.DpiScale);
			col[1] = global::System.Convert.ToInt32(col[0] + 85.0 * Program.DpiScale);
			col[2] = global::System.Convert.ToInt32(103.0 * Program.DpiScale);
			for (i = 3; i <= 12; i++)
			{
				col[i] = global::System.Convert.ToInt32(col[i - 1] + 86.0 * Program.DpiScale);
			}
			row[0] = global::System.Convert.ToInt32(5.0 * Program.DpiScale);
			row[1] = global::System.Convert.ToInt32(row[0] + 21.0 * Program.DpiScale);
			row[2] = global::System.Convert.ToInt32(35.0 * Program.DpiScale);
			for (i = 3; i <= 12; i++)
			{
				row[i] = global::System.Convert.ToInt32(row[i - 1] + 21.0 * Program.DpiScale);
			}
			int textLeft = global::System.Convert.ToInt32(5.0 * Program.DpiScale);
			int detailValues = global::System.Convert.ToInt32(40.0 * Program.DpiScale);
			int textTop = global::System.Convert.ToInt32(4.0 * Program.DpiScale);
			int width = this.PictureBox_Xiaoyun.Width;
			int height = this.PictureBox_Xiaoyun.Height;
			Bitmap image = new Bitmap(width, height);
			Graphics gs = Graphics.FromImage(image);
			gs.DrawImage(image, 0, 0, width, height);
			Pen penBlack = new Pen(Color.DarkSlateGray, 1f);
			gs.SmoothingMode = SmoothingMode.HighQuality;
			gs.SmoothingMode = SmoothingMode.AntiAlias;
			gs.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			string sText = null;
			Font fontSong15 = new Font(new FontFamily("宋体"), global::System.Convert.ToInt32(15.0 * Program.DpiScale), GraphicsUnit.Pixel);
			Font fontSongB15 = new Font(new FontFamily("宋体"), global::System.Convert.ToInt32(15.0 * Program.DpiScale), FontStyle.Bold, GraphicsUnit.Pixel);
			SolidBrush brushBlack = new SolidBrush(Color.DarkSlateGray);
			StringFormat strFormat = new StringFormat();
			strFormat.FormatFlags = StringFormatFlags.LineLimit;
			strFormat.LineAlignment = StringAlignment.Center;
			Rectangle rectText = new Rectangle(col[0], row[0], col[1] - col[0], row[1] - row[0]);
			gs.DrawRectangle(penBlack, rectText);
			sText = "";
			gs.DrawString(sText, fontSongB15, brushBlack, col[0] + textLeft, row[0] + textTop);
			rectText = new Rectangle(col[0], row[2], col[1] - col[0], row[12] - row[2]);
			gs.DrawRectangle(penBlack, rectText);
			sText = "小运";
			gs.DrawString(sText, fontSongB15, brushBlack, col[0] + textLeft, row[6] + textTop);
			for (i = 3; i <= 11; i++)
			{
				gs.DrawLine(penBlack, new Point(col[i], row[0]), new Point(col[i], row[1]));
			}
			rectText = new Rectangle(col[2], row[0], col[12] - col[2], row[1] - row[0]);
			gs.DrawRectangle(penBlack, rectText);
			for (i = 3; i <= 11; i++)
			{
				gs.DrawLine(penBlack, new Point(col[i], row[2]), new Point(col[i], row[12]));
			}
			Pen penDot = new Pen(Color.Gainsboro, 1f);
			penDot.DashStyle = DashStyle.Dot;
			for (i = 2; i <= 11; i++)
			{
				gs.DrawLine(penDot, new Point(col[2], row[i]), new Point(col[12], row[i]));
			}
			rectText = new Rectangle(col[2], row[2], col[12] - col[2], row[12] - row[2]);
			gs.DrawRectangle(penBlack, rectText);
			string col2Text = null;
			string detailText = null;
			for (i = 2; i <= 11; i++)
			{
				// Each header cell spans one decade, using the first and last values of column 2
				// in that decade; header i=2 joins rows 0 and 9.
				col2Text = this.XiaoyunPanList_Simple[(i - 2) * 10, 2] + "-" + this.XiaoyunPanList_Simple[(i - 2) * 10 + 9, 2] + "岁";
				gs.DrawString(col2Text, fontSongB15, brushBlack, col[i] + textLeft, row[0] + textTop);
			}
			// Regroups the 100 simple rows into a 10×10 grid: xiaoYunGZ[i, j] holds row i*10+j, so
			// the first index is the decade and the second is the year within it.
			string[,] xiaoYunGZ = new string[10, 10];
			string[,] xiaoYunYear = new string[10, 10];
			int a = 0;
			i = 0;
			while (i <= 9)
			{
				j = 0;
				while (j <= 9)
				{
					xiaoYunGZ[i, j] = this.XiaoyunPanList_Simple[a, 0];
					xiaoYunYear[i, j] = this.XiaoyunPanList_Simple[a, 1];
					a++;
					j++;
				}
				i++;
			}
			i = 0;
			while (i <= 9)
			{
				j = 0;
				while (j <= 9)
				{
					// The indices are swapped on purpose: decade j goes across to col[j+2], and
					// year i goes down to row[i+2]. Row 37, for example, lands in the fourth
					// column and the eighth row. Column 0 is drawn in bold, with column 1 40 px to
					// its right.
					col2Text = xiaoYunGZ[j, i];
					gs.DrawString(col2Text, fontSongB15, brushBlack, col[j + 2] + textLeft, row[i + 2] + textTop);
					detailText = xiaoYunYear[j, i];
					gs.DrawString(detailText, fontSong15, brushBlack, col[j + 2] + detailValues, row[i + 2] + textTop);
					j++;
				}
				i++;
			}
			// As in the detail view, the old image is disposed and the new bitmap is handed over
			// to the PictureBox.
			if (this.PictureBox_Xiaoyun.Image != null)
			{
				this.PictureBox_Xiaoyun.Image.Dispose();
				this.PictureBox_Xiaoyun.Image = null;
			}
			this.PictureBox_Xiaoyun.Image = image;
			gs.Dispose();
			gs = null;
			col2Text = null;
			detailText = null;
			fontSong15.Dispose();
			fontSong15 = null;
			fontSongB15.Dispose();
			fontSongB15 = null;
			brushBlack.Dispose();
			brushBlack = null;
			penBlack.Dispose();
			penDot.Dispose();
			strFormat.Dispose();
		}
		private void ToolStripMenuItem_Help_Click(object sender, global::System.EventArgs e)
		{
			// Any exception from launching the help page is swallowed, so a failed launch leaves
			// the form unchanged.
			try
			{
				Process.Start("https://www.help-site.example/software/xfbz/v3/help/xiaoyun.html");
			}
			catch (global::System.Exception)
			{
			}
		}
		private void Xiaoyun_MainForm_Form_VisibleChanged(object sender, global::System.EventArgs e)
		{
			// Nothing is redrawn while the program flag for the first run is set.
			if (Program.ifFirstRunInProccesing)
			{
				return;
			}
			// The form skips the repaint when the upstream count matches the value stored by the
			// last Paint_Xiaoyun, so showing and hiding the form with unchanged data does not
			// redraw.
			if (Xiaoyun_MainForm_Form.PaipanTimes == telneria._2_Mould_Paipan.Mould_Paipan.PaipanTimes)
			{
				return;
			}
			this.Paint_Xiaoyun();
		}
		protected override void Dispose(global::System.Boolean disposing)
		{
			// Only a managed dispose releases the designer container, which holds the context
			// menu.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the controls. The TableLayoutPanel gives row 0 to the PictureBox at 100 percent
		/// and row 1 to the button pad at a fixed height. AutoScaleMode is None, so all scaling
		/// comes from the DpiScale and WinScaleRate code above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Xiaoyun_MainForm_Form));
			this.PictureBox_Xiaoyun = new global::System.Windows.Forms.PictureBox();
			this.Panel_Buttonpad = new global::System.Windows.Forms.Panel();
			this.Panel_Tenyear = new global::System.Windows.Forms.Panel();
			this.Button_NextTen = new global::System.Windows.Forms.Button();
			this.Button_PastTen = new global::System.Windows.Forms.Button();
			this.Panel_SelMode = new global::System.Windows.Forms.Panel();
			this.RadioButton_Detail = new global::System.Windows.Forms.RadioButton();
			this.RadioButton_Simple = new global::System.Windows.Forms.RadioButton();
			this.textBox2 = new global::System.Windows.Forms.TextBox();
			this.TextBox1 = new global::System.Windows.Forms.TextBox();
			this.TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
			this.ContextMenuStrip_Main = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.ToolStripMenuItem_Help = new global::System.Windows.Forms.ToolStripMenuItem();
			((global::System.ComponentModel.ISupportInitialize)this.PictureBox_Xiaoyun).BeginInit();
			this.Panel_Buttonpad.SuspendLayout();
			this.Panel_Tenyear.SuspendLayout();
			this.Panel_SelMode.SuspendLayout();
			this.TableLayoutPanel1.SuspendLayout();
			this.ContextMenuStrip_Main.SuspendLayout();
			base.SuspendLayout();
			this.PictureBox_Xiaoyun.BackColor = global::System.Drawing.Color.White;
			this.PictureBox_Xiaoyun.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.PictureBox_Xiaoyun.Location = new global::System.Drawing.Point(3, 3);
			this.PictureBox_Xiaoyun.Name = "PictureBox_Xiaoyun";
			this.PictureBox_Xiaoyun.Size = new global::System.Drawing.Size(964, 248);
			this.PictureBox_Xiaoyun.TabIndex = 1;
			this.PictureBox_Xiaoyun.TabStop = false;
			this.Panel_Buttonpad.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.Panel_Buttonpad.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel_Buttonpad.Controls.Add(this.Panel_Tenyear);
			this.Panel_Buttonpad.Controls.Add(this.Panel_SelMode);
			this.Panel_Buttonpad.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Panel_Buttonpad.Location = new global::System.Drawing.Point(0, 254);
			this.Panel_Buttonpad.Margin = new global::System.Windows.Forms.Padding(0);
			this.Panel_Buttonpad.Name = "Panel_Buttonpad";
			this.Panel_Buttonpad.Size = new global::System.Drawing.Size(970, 54);
			this.Panel_Buttonpad.TabIndex = 2;
			this.Panel_Tenyear.Controls.Add(this.Button_NextTen);
			this.Panel_Tenyear.Controls.Add(this.Button_PastTen);
			this.Panel_Tenyear.Location = new global::System.Drawing.Point(456, 3);
			this.Panel_Tenyear.Margin = new global::System.Windows.Forms.Padding(0);
			this.Panel_Tenyear.Name = "Panel_Tenyear";
			this.Panel_Tenyear.Size = new global::System.Drawing.Size(210, 40);
			this.Panel_Tenyear.TabIndex = 1;
			this.Panel_Tenyear.Visible = false;
			this.Button_NextTen.BackColor = global::System.Drawing.Color.Gainsboro;
			this.Button_NextTen.FlatAppearance.BorderColor = global::System.Drawing.Color.Gray;
			this.Button_NextTen.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.Button_NextTen.Font = new global::System.Drawing.Font("宋体", 16f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
			this.Button_NextTen.ForeColor = global::System.Drawing.Color.Black;
			this.Button_NextTen.Location = new global::System.Drawing.Point(107, 4);
			this.Button_NextTen.Margin = new global::System.Windows.Forms.Padding(0);
			this.Button_NextTen.Name = "Button_NextTen";
			this.Button_NextTen.Size = new global::System.Drawing.Size(100, 32);
			this.Button_NextTen.TabIndex = 1;
			this.Button_NextTen.Text = "后10年 >";
			this.Button_NextTen.UseVisualStyleBackColor = false;
			this.Button_NextTen.Click += new global::System.EventHandler(this.Button_NextTen_Click);
			this.Button_PastTen.BackColor = global::System.Drawing.Color.Gainsboro;
			this.Button_PastTen.FlatAppearance.BorderColor = global::System.Drawing.Color.Gray;
			this.Button_PastTen.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.Button_PastTen.Font = new global::System.Drawing.Font("宋体", 16f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
			this.Button_PastTen.ForeColor = global::System.Drawing.Color.Black;
			this.Button_PastTen.Location = new global::System.Drawing.Point(4, 4);
			this.Button_PastTen.Margin = new global::System.Windows.Forms.Padding(0);
			this.Button_PastTen.Name = "Button_PastTen";
			this.Button_PastTen.Size = new global::System.Drawing.Size(100, 32);
			this.Button_PastTen.TabIndex = 0;
			this.Button_PastTen.Text = "<前10年";
			this.Button_PastTen.UseVisualStyleBackColor = false;
			this.Button_PastTen.Click += new global::System.EventHandler(this.Button_PastTen_Click);
			this.Panel_SelMode.Controls.Add(this.RadioButton_Detail);
			this.Panel_SelMode.Controls.Add(this.RadioButton_Simple);
			this.Panel_SelMode.Controls.Add(this.textBox2);
			this.Panel_SelMode.Controls.Add(this.TextBox1);
			this.Panel_SelMode.Location = new global::System.Drawing.Point(13, 6);
			this.Panel_SelMode.Margin = new global::System.Windows.Forms.Padding(0);
			this.Panel_SelMode.Name = "Panel_SelMode";
			this.Panel_SelMode.Size = new global::System.Drawing.Size(165, 37);
			this.Panel_SelMode.TabIndex = 0;
			this.RadioButton_Detail.Appearance = global::System.Windows.Forms.Appearance.Button;
			this.RadioButton_Detail.BackColor = global::System.Drawing.Color.White;
			this.RadioButton_Detail.FlatAppearance.BorderColor = global::System.Drawing.Color.DimGray;
			this.RadioButton_Detail.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
			this.RadioButton_Detail.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.RadioButton_Detail.ForeColor = global::System.Drawing.Color.White;
			this.RadioButton_Detail.Location = new global::System.Drawing.Point(115, 10);
			this.RadioButton_Detail.Margin = new global::System.Windows.Forms.Padding(0);
			this.RadioButton_Detail.Name = "RadioButton_Detail";
			this.RadioButton_Detail.Size = new global::System.Drawing.Size(14, 14);
			this.RadioButton_Detail.TabIndex = 1;
			this.RadioButton_Detail.UseVisualStyleBackColor = false;
			this.RadioButton_Detail.Click += new global::System.EventHandler(this.RadioButton_Detail_Click);
			this.RadioButton_Simple.Appearance = global::System.Windows.Forms.Appearance.Button;
			this.RadioButton_Simple.BackColor = global::System.Drawing.Color.White;
			this.RadioButton_Simple.FlatAppearance.BorderColor = global::System.Drawing.Color.DimGray;
			this.RadioButton_Simple.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
			this.RadioButton_Simple.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.RadioButton_Simple.ForeColor = global::System.Drawing.Color.White;
			this.RadioButton_Simple.Location = new global::System.Drawing.Point(47, 10);
			this.RadioButton_Simple.Margin = new global::System.Windows.Forms.Padding(0);
			this.RadioButton_Simple.Name = "RadioButton_Simple";
			this.RadioButton_Simple.Size = new global::System.Drawing.Size(14, 14);
			this.RadioButton_Simple.TabIndex = 0;
			this.RadioButton_Simple.UseVisualStyleBackColor = false;
			this.RadioButton_Simple.Click += new global::System.EventHandler(this.RadioButton_Simple_Click);
			this.textBox2.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.textBox2.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.textBox2.Font = new global::System.Drawing.Font("宋体", 16f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
			this.textBox2.ForeColor = global::System.Drawing.Color.Black;
			this.textBox2.Location = new global::System.Drawing.Point(78, 9);
			this.textBox2.Margin = new global::System.Windows.Forms.Padding(0);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new global::System.Drawing.Size(39, 24);
			this.textBox2.TabIndex = 103;
			this.textBox2.TabStop = false;
			this.textBox2.Text = "细盘";
			this.textBox2.WordWrap = false;
			this.TextBox1.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.TextBox1.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.TextBox1.Font = new global::System.Drawing.Font("宋体", 16f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
			this.TextBox1.ForeColor = global::System.Drawing.Color.Black;
			this.TextBox1.Location = new global::System.Drawing.Point(9, 8);
			this.TextBox1.Margin = new global::System.Windows.Forms.Padding(0);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new global::System.Drawing.Size(39, 24);
			this.TextBox1.TabIndex = 102;
			this.TextBox1.TabStop = false;
			this.TextBox1.Text = "简盘";
			this.TextBox1.WordWrap = false;
			this.TableLayoutPanel1.ColumnCount = 1;
			this.TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
			this.TableLayoutPanel1.Controls.Add(this.PictureBox_Xiaoyun, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.Panel_Buttonpad, 0, 1);
			this.TableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel1.Location = new global::System.Drawing.Point(0, 0);
			this.TableLayoutPanel1.Margin = new global::System.Windows.Forms.Padding(0);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 2;
			this.TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
			this.TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 54f));
			this.TableLayoutPanel1.Size = new global::System.Drawing.Size(970, 308);
			this.TableLayoutPanel1.TabIndex = 3;
			this.ContextMenuStrip_Main.ImageScalingSize = new global::System.Drawing.Size(20, 20);
			this.ContextMenuStrip_Main.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem_Help });
			this.ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
			this.ContextMenuStrip_Main.Size = new global::System.Drawing.Size(138, 40);
			this.ToolStripMenuItem_Help.AutoSize = false;
			this.ToolStripMenuItem_Help.Font = new global::System.Drawing.Font("宋体", 10.28571f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.ToolStripMenuItem_Help.Margin = new global::System.Windows.Forms.Padding(0, 8, 0, 0);
			this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
			this.ToolStripMenuItem_Help.ShortcutKeys = global::System.Windows.Forms.Keys.F1;
			this.ToolStripMenuItem_Help.Size = new global::System.Drawing.Size(228, 28);
			this.ToolStripMenuItem_Help.Text = "帮助";
			this.ToolStripMenuItem_Help.Click += new global::System.EventHandler(this.ToolStripMenuItem_Help_Click);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = global::System.Drawing.Color.White;
			base.ClientSize = new global::System.Drawing.Size(970, 308);
			base.ContextMenuStrip = this.ContextMenuStrip_Main;
			base.Controls.Add(this.TableLayoutPanel1);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "Xiaoyun_MainForm_Form";
			base.ShowInTaskbar = false;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "小运";
			base.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Xiaoyun_MainForm_Form_Closing);
			base.Load += new global::System.EventHandler(this.Xiaoyun_MainForm_Form_Load);
			base.VisibleChanged += new global::System.EventHandler(this.Xiaoyun_MainForm_Form_VisibleChanged);
			base.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.Xiaoyun_MainForm_Form_MouseMove);
			((global::System.ComponentModel.ISupportInitialize)this.PictureBox_Xiaoyun).EndInit();
			this.Panel_Buttonpad.ResumeLayout(false);
			this.Panel_Tenyear.ResumeLayout(false);
			this.Panel_SelMode.ResumeLayout(false);
			this.Panel_SelMode.PerformLayout();
			this.TableLayoutPanel1.ResumeLayout(false);
			this.ContextMenuStrip_Main.ResumeLayout(false);
			base.ResumeLayout(false);
		}
		/// <summary>
		/// TenYearI is the detail view's current decade page, 0 to 9. It is reset by the detail
		/// button and moved by the back and forward buttons.
		/// </summary>
		private int TenYearI;
		/// <summary>
		/// These default shapes match what the paint methods index; SetPublicPar replaces both
		/// references.
		/// </summary>
		private string[,] XiaoyunPanList_Simple = new string[100, 3];
		private string[,] XiaoyunPanList_Detail = new string[100, 14];
		private int Dist_CanggaG_Row;
		private int Dist_Zhangsheng_Row;
		private int Dist1_Col;
		private int Dist2_Col;
		/// <summary>
		/// Only entries 0 to 13 are written, by GDI_data.
		/// </summary>
		private int[] Frame_Col = new int[21];
		private int[] Frame_Row = new int[18];
		private int[] Text_Row = new int[14];
		private int[] Text_Col1 = new int[10];
		private int[] Text_Col2 = new int[10];
		/// <summary>
		/// PaipanTimes is static, so every instance of this form shares the last seen paint count.
		/// </summary>
		internal static int PaipanTimes;
		private global::System.ComponentModel.IContainer components;
		internal PictureBox PictureBox_Xiaoyun;
		internal Panel Panel_Buttonpad;
		internal Panel Panel_Tenyear;
		internal Button Button_NextTen;
		internal Button Button_PastTen;
		internal Panel Panel_SelMode;
		internal RadioButton RadioButton_Detail;
		internal RadioButton RadioButton_Simple;
		internal TableLayoutPanel TableLayoutPanel1;
		internal ContextMenuStrip ContextMenuStrip_Main;
		internal ToolStripMenuItem ToolStripMenuItem_Help;
		internal TextBox textBox2;
		internal TextBox TextBox1;
	}
}
