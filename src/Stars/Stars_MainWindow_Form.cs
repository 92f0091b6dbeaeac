/*
 * Shows a table of short named entries, taken from a '；'-separated string in the form's Tag, as 48
 * borderless RichTextBoxes laid over frame bitmaps drawn by the Paint_ methods, with a header
 * strip above them. GDI_data turns the scale factor UT into column positions (Frame_Col) and row
 * heights. AdjustControlLocation sizes the picture boxes from these, PaintFrame draws new bitmaps
 * of those sizes, AddStarsRichTextbox creates the boxes once and ShowStars sorts the entries into
 * cells. StarsPlate_Control_Initialize runs that chain and must come before any method that finds
 * boxes by name. Hovering a box covers it with a panel holding one label per entry; hovering a
 * label asks the main plate form to draw an arrow, and clicking it opens a detail form filled from
 * a data table. Rescaling shows a snapshot bitmap in the panel's place and sets the shared
 * IfPaipanIng flag, which mutes the mouse handlers until StarsPlate_Scale_Finished rebuilds the
 * layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace telneria.Stars
{
    /// <summary>
    /// The 48 text boxes are named "StarsTxtBox_i-j", with i a column from 0 to 11 and j a row from
    /// 0 to 3. Columns 0 to 5 live in PictureBox_Stars_SizhuGzYun, 6 and 7 in
    /// PictureBox_Stars_Taiyuan, and 8 to 11 in PictureBox_Stars_Liu. Every lookup by name in this
    /// class depends on this split, so moving a column to another container means changing each
    /// lookup loop.
    /// </summary>
    public class Stars_MainWindow_Form : System.Windows.Forms.Form
    {
        #region  Fields

        /// <summary>
        /// The message that turns a window's redrawing off and on, for SendMessage below.
        /// </summary>
        private const int WM_SETREDRAW = 11;
        /// <summary>
        /// X positions of the grid's vertical lines at the current UT, filled by GDI_data. The
        /// frame drawing, the box placement and the header strips all index into it, so they line
        /// up only while they read values from the same GDI_data call.
        /// </summary>
        public int[] Frame_Col = new int[15];
        /// <summary>
        /// Top-left corner of each text box, indexed [column, row] like the box names.
        /// AddStarsRichTextbox fills it relative to the picture box that holds that column, not
        /// relative to the form.
        /// </summary>
        private System.Drawing.Point[,] panelLocation = new System.Drawing.Point[12, 4];
        /// <summary>
        /// The scale factor without the DPI part. StarsPlate_Scale_Manual sets it, and
        /// StarsPlate_Scale_Finished1 hands it to the control scaling call.
        /// </summary>
        internal double Scalrate = 1.0;
        /// <summary>
        /// True for the full layout, where columns 4 and 5 both show. False for the narrow layout,
        /// where column 4 is hidden and column 5 moves into its place. Only HideOrShowXiaoyunStars
        /// sets it; the painting, filling and hover code all read it.
        /// </summary>
        private bool IfMainplateVisible = true;
        /// <summary>
        /// Pixel multiplier applied to every size on this form. On load it is the DPI scale alone;
        /// after StarsPlate_Scale_Manual it is the scrollbar value times the DPI scale. Each use
        /// rounds with Convert.ToInt32, so sums of rounded parts can differ by a pixel from a
        /// rounded total.
        /// </summary>
        internal double UT;
        /// <summary>
        /// Outer size minus client size in each direction, measured once in
        /// StarsPlate_Control_Initialize.
        /// </summary>
        private int FormBorderWidth;
        private int FormBorderHeight;
        /// <summary>
        /// Row heights of the grid, set by GDI_data. Rows 0 and 1 are 80 * UT and row 2 is 45 * UT.
        /// Row 3 gets what is left of StarsPanelHeight, which is 55 * UT.
        /// </summary>
        private int YearSearchBoxHeight;
        private int DaySearchBoxHeight;
        private int MonthSearchBoxHeight;
        private int StarsPanelHeight;
        /// <summary>
        /// Client size the form aims for, 1020 by 300 at UT 1.0. HideOrShowXiaoyunStars lowers
        /// winWidth to 920 * UT for the narrow layout.
        /// </summary>
        public int winHeight;
        private int winWidth;
        /// <summary>
        /// Width of the bitmap last taken by StarsPlate_Scale_CaptureWin. StarsPlate_Scale_Manual
        /// compares it with the width needed at the new UT to decide whether a new snapshot is
        /// needed.
        /// </summary>
        private int CaptureWinWidth;
        /// <summary>
        /// The Tag string that ShowStars last used. VisibleChanged refills the grid only when the
        /// Tag no longer equals it.
        /// </summary>
        private string OldStarString;
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel_Stars;
        internal System.Windows.Forms.PictureBox PictureBox_Stars_Taiyuan;
        internal System.Windows.Forms.PictureBox PictureBox_Stars_Liu;
        internal System.Windows.Forms.PictureBox PictureBox_Stars_SizhuGzYun;
        internal System.Windows.Forms.SplitContainer SplitContainer_Stars;
        internal System.Windows.Forms.Panel Panel_StarsTop;
        internal System.Windows.Forms.PictureBox PictureBox_Taiyuan_Top;
        internal System.Windows.Forms.PictureBox PictureBox_Main_Top;
        internal System.Windows.Forms.Panel Panel_Background;
        public System.Windows.Forms.PictureBox pictureBox_CaptureWin;
        /// <summary>
        /// Where the four column 5 boxes stood before HideOrShowXiaoyunStars(false) moved them onto
        /// column 4's spot. A later call with true puts them back at these points.
        /// </summary>
        private System.Drawing.Point[] OriginalDayunLocation = { new Point(0, 0), new Point(0, 0), new Point(0, 0), new Point(0, 0) };

        #endregion
        #region  Methods

        /// <summary>
        /// InitializeComponent builds only the designer controls. The grid boxes and the frame
        /// bitmaps come later, from StarsPlate_Control_Initialize.
        /// </summary>
        public Stars_MainWindow_Form()
        {
            this.InitializeComponent();
        }

        private void Stars_MainWindow_Form_FormClosing
        (object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // Cancelling the close keeps the form and its 48 boxes alive, so it can be shown again
            // without being rebuilt. Focus then goes back to the main window.
            e.Cancel = true;
            this.Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void Stars_MainWindow_Form_Load
        (object sender, System.EventArgs e)
        {
            // UT starts as the plain DPI scale. Both Taiyuan picture boxes stay hidden until
            // HideOrShowXiaoyunStars chooses between them and the Liu box.
            UT = Program.DpiScale;
            PictureBox_Stars_Taiyuan.Visible = false;
            PictureBox_Taiyuan_Top.Visible = false;
            Panel_Background.BackColor = telneria.Setting.Module_Setting.Setting_FrameBackBrush.Color;
        }

        /// <summary>
        /// Must run once before ShowStars, BackgroundColor or HideOrShowXiaoyunStars, because those
        /// find boxes by name. Order matters inside it: AdjustControlLocation runs GDI_data, which
        /// sets Frame_Col and the row heights that AddStarsRichTextbox and PaintFrame then read.
        /// </summary>
        internal void StarsPlate_Control_Initialize()
        {
            FormBorderWidth = Width - ClientSize.Width;
            FormBorderHeight = Height - ClientSize.Height;

            // Moving the snapshot box from Panel_Stars onto the form keeps it on screen when
            // StarsPlate_Scale_Manual hides Panel_Background, because as a nested child it would
            // be hidden too. It is then laid exactly over Panel_Background.
            pictureBox_CaptureWin.Parent = this;
            pictureBox_CaptureWin.Width = Panel_Background.Width;
            pictureBox_CaptureWin.Height = Panel_Background.Height;
            pictureBox_CaptureWin.Left = Panel_Background.Left;
            pictureBox_CaptureWin.Top = Panel_Background.Top;

            AdjustControlLocation();
            // The fourth argument is the height of row 3: 260 - (80 + 80 + 45) = 55 at UT 1.0.
            this.AddStarsRichTextbox(YearSearchBoxHeight, DaySearchBoxHeight, MonthSearchBoxHeight, StarsPanelHeight - (YearSearchBoxHeight + DaySearchBoxHeight + MonthSearchBoxHeight));
            PaintFrame();
            telneria.Mould_Public_Function.ScaleControls.setTag(this);

            // Places the form in screen coordinates so that its bottom edge is 8 px above the main
            // window's bottom edge and its right edge is 15 px inside the main window's right
            // edge.
            Top = Program.MainWindow_NewForm.Top + Program.MainWindow_NewForm.Height - Height - 8;
            Left = Program.MainWindow_NewForm.Left + Program.MainWindow_NewForm.Width - Width - 15;
        }

        /// <summary>
        /// 设置背景颜色
        /// </summary>
        internal void BackgroundColor()
        {
            // Reapplies the setting colors and font to the frame bitmaps and to the boxes that
            // already exist, without creating any box. The two colors are read once here and used
            // for every box below.
            System.Drawing.Color BackgroundColor = telneria.Setting.Module_Setting.Setting_FrameBackBrush.Color;
            System.Drawing.Color BackgroundImportantColor = telneria.Setting.Module_Setting.Setting_FrameImportantBackBrush.Color;

            Panel_Background.BackColor = BackgroundColor;
            System.Drawing.Font TempFont = new System.Drawing.Font(telneria.Setting.Module_Setting.Setting_DrawMain_FontType,
                System.Convert.ToInt32(13 * UT),
                telneria.Setting.Module_Setting.Setting_DrawMain_FontStyle,
                System.Drawing.GraphicsUnit.Pixel);

            PaintFrame();

            // The colors match those given in AddStarsRichTextbox: columns 0 to 3 and 5 get the
            // highlight color, and column 4 gets the panel color. In both layouts column 5 sits on
            // the filled strip that Paint_StarsPlate_SizhuGZandYun paints, so its box has to keep
            // the highlight color.
            foreach (System.Windows.Forms.Control TempControl in PictureBox_Stars_SizhuGzYun.Controls)
            {
                if (TempControl is System.Windows.Forms.RichTextBox)
                {
                    for (int i = 0; i <= 5; i++)
                    {
                        for (int j = 0; j <= 3; j++)
                        {
                            string TempPanelName = "StarsTxtBox_" + i.ToString() + "-" + j.ToString();
                            System.Windows.Forms.RichTextBox TempTxtBox = (System.Windows.Forms.RichTextBox)this.PictureBox_Stars_SizhuGzYun.Controls[TempPanelName];

                            if ((i >= 0 && i <= 3) || i == 5)
                            {
                                TempTxtBox.BackColor = BackgroundImportantColor;
                            }
                            else
                            {
                                TempTxtBox.BackColor = this.Panel_Background.BackColor;
                            }
                        }
                    }

                    // Font and text color go to every RichTextBox in the container. The grid loop
                    // above only sets background colors.
                    TempControl.Font = TempFont;
                    TempControl.ForeColor = telneria.Setting.Module_Setting.Setting_DrawMain_FontBrush.Color;
                }
            }

            foreach (System.Windows.Forms.Control TempControl in PictureBox_Stars_Liu.Controls)
            {
                if (TempControl is System.Windows.Forms.RichTextBox)
                {
                    // Only column 8, the first column in PictureBox_Stars_Liu, is highlighted.
                    // This matches the first 86 * UT strip that Paint_StarsPlate_TaiyuanAndLiu
                    // fills in the Liu box.
                    for (int i = 8; i <= 11; i++)
                    {
                        for (int j = 0; j <= 3; j++)
                        {
                            string TempPanelName = "StarsTxtBox_" + i.ToString() + "-" + j.ToString();
                            System.Windows.Forms.RichTextBox TempTxtBox = (System.Windows.Forms.RichTextBox)this.PictureBox_Stars_Liu.Controls[TempPanelName];

                            if (i == 8)
                            {
                                TempTxtBox.BackColor = telneria.Setting.Module_Setting.Setting_FrameImportantBackBrush.Color;
                            }
                            else
                            {
                                TempTxtBox.BackColor = this.Panel_Background.BackColor;
                            }
                        }
                    }

                    TempControl.Font = TempFont;
                    TempControl.ForeColor = telneria.Setting.Module_Setting.Setting_DrawMain_FontBrush.Color;
                }
            }

            foreach (System.Windows.Forms.Control TempControl in PictureBox_Stars_Taiyuan.Controls)
            {
                if (TempControl is System.Windows.Forms.RichTextBox)
                {
                    // The two Taiyuan columns have no filled strip in their frame, so all their
                    // boxes take the plain background color.
                    TempControl.BackColor = BackgroundColor;
                    TempControl.Font = TempFont;
                    TempControl.ForeColor = telneria.Setting.Module_Setting.Setting_DrawMain_FontBrush.Color;
                }
            }
        }

        private void Stars_MainWindow_Form_Resize
        (object sender, System.EventArgs e)
        {
            // Minimizing and maximizing are both refused: a message is shown and the state goes
            // back to Normal. The grid size comes only from UT and does not follow the window
            // size.
            if (WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                System.Windows.Forms.MessageBox.Show("当前窗口不允许最小化");
                WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
            if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                System.Windows.Forms.MessageBox.Show("当前窗口不允许最大化");
                WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
        }
        private void Stars_MainWindow_Form_MouseMove(object sender, System.EventArgs e)
        {
            // StarsPlate_Scale_Manual raises IfPaipanIng. While it is set, pointer movement over
            // the form changes nothing.
            if (telneria._2_Mould_Paipan.Mould_Paipan.IfPaipanIng)
            {
                return;
            }
            Program.MainWindow_NewForm.Label_Status.Text = "神煞盘：可以点击神煞查看详细说明";
            // This handler is wired to the form, its panels and its picture boxes, so moving
            // anywhere off a text box closes any open overlay and updates the status text.
            HideTempPanel();

            //显示箭头图像
            if (Program.Plate_Main_NewForm.PictureBox_Arrow.Visible == false)
            {
                Program.Plate_Main_NewForm.CaptureWinForArrow();
                Program.Plate_Main_NewForm.PictureBox_Arrow.Visible = true;
            }
            // The arrow box is made visible if needed, then its image is disposed. This wipes any
            // arrow that Lab_MouseHover drew.
            if (Program.Plate_Main_NewForm.PictureBox_Arrow.Image != null)
            {
                Program.Plate_Main_NewForm.PictureBox_Arrow.Image.Dispose();
                Program.Plate_Main_NewForm.PictureBox_Arrow.Image = null;
            }
        }

        /// <summary>
        /// 隐藏临时面板
        /// </summary>
        private void HideTempPanel()
        {
            // At most one overlay exists per container, because TxtBox_MouseEnter calls this
            // method before adding a new one. Disposing a control also removes it from its
            // parent's Controls, so a later lookup by that name returns null.
            if (this.PictureBox_Stars_SizhuGzYun.Controls["Panel_TempShowStars"] != null)
            {
                ((System.Windows.Forms.Panel)this.PictureBox_Stars_SizhuGzYun.Controls["Panel_TempShowStars"]).Dispose();
            }
            if (this.PictureBox_Stars_Liu.Controls["Panel_TempShowStars"] != null)
            {
                ((System.Windows.Forms.Panel)this.PictureBox_Stars_Liu.Controls["Panel_TempShowStars"]).Dispose();
            }
            if (this.PictureBox_Stars_Taiyuan.Controls["Panel_TempShowStars"] != null)
            {
                ((System.Windows.Forms.Panel)this.PictureBox_Stars_Taiyuan.Controls["Panel_TempShowStars"]).Dispose();
            }
        }

        private void GDI_data()
        {
            // Worked values at UT 1.0: [0..3] = 21, 64, 106, 119; [4..7] = 205, 291, 377, 463;
            // [8..10] = 473, 559, 645; [11..14] = 655, 741, 827, 913. Columns 3 to 7 are 86 * UT
            // apart, and [8] and [11] each start after a 10 * UT gap.
            Frame_Col[0] = System.Convert.ToInt32(21 * UT);
            Frame_Col[1] = System.Convert.ToInt32(Frame_Col[0] + 43 * UT);
            Frame_Col[2] = System.Convert.ToInt32(Frame_Col[0] + 85 * UT);
            Frame_Col[3] = System.Convert.ToInt32(119 * UT);
            for (int i = 4; i <= 7; i++)
            {
                Frame_Col[i] = System.Convert.ToInt32(Frame_Col[3] + 86 * UT * (i - 3));
            }
            for (int i = 8; i <= 10; i++)
            {
                Frame_Col[i] = System.Convert.ToInt32(Frame_Col[7] + 86 * UT * (i - 8) + 10 * UT);
            }
            for (int i = 11; i <= 14; i++)
            {
                Frame_Col[i] = System.Convert.ToInt32(Frame_Col[10] + 86 * UT * (i - 11) + 10 * UT);
            }
            // Row heights in pixels at the current UT: 80, 80 and 45 at UT 1.0.
            YearSearchBoxHeight = Convert.ToInt32(80 * UT);
            DaySearchBoxHeight = Convert.ToInt32(80 * UT);
            MonthSearchBoxHeight = Convert.ToInt32(45 * UT);
            // StarsPanelHeight is 80 + 80 + 45 + 55 = 260 at UT 1.0, and winHeight adds 40 * UT
            // for the header, giving 300.
            StarsPanelHeight = YearSearchBoxHeight + DaySearchBoxHeight + MonthSearchBoxHeight + Convert.ToInt32(55 * UT);

            winHeight = StarsPanelHeight + Convert.ToInt32(40 * UT);
            // Full-layout width. HideOrShowXiaoyunStars replaces it with 920 * UT in the narrow
            // layout.
            winWidth = Convert.ToInt32(1020 * UT);
        }

        /// <summary>
        /// 调整控件位置
        /// </summary>
        private void AdjustControlLocation()
        {
            // GDI_data runs first so that Frame_Col and the heights follow the current UT.
            // PaintFrame has to run after this method, because it sizes its bitmaps from the
            // picture box sizes set here.
            GDI_data();
            System.Drawing.Size NewSize = new System.Drawing.Size(winWidth, winHeight);
            this.Panel_Background.Size = NewSize;
            // The computed size is used when it is smaller than the screen less 30 in both
            // dimensions. Otherwise the width is capped at the screen width less 40 and the height
            // is kept.
            if (NewSize.Width < Program.ScreenWidth - 30 && NewSize.Height < Program.ScreenHeight - 30)
            {
                this.ClientSize = NewSize;
            }
            else
            {
                this.ClientSize = new System.Drawing.Size(Program.ScreenWidth - 40, winHeight);
            }

            // The fixed top panel becomes 32 * UT high. Paint_StarsPlate_Top1 and Top2 split that
            // height into two margins and a strip.
            SplitContainer_Stars.SplitterDistance = Convert.ToInt32(32 * UT);
            SplitContainer_Stars.Tag = SplitContainer_Stars.SplitterDistance;
            Panel_Stars.Width = Panel_Background.Width;
            Panel_Stars.Height = StarsPanelHeight;
            Panel_Stars.Top = Convert.ToInt32(50 * UT);

            PictureBox_Stars_SizhuGzYun.Top = 0;
            PictureBox_Stars_SizhuGzYun.Left = 0;
            // Frame_Col[11] is 655 at UT 1.0: the right edge of the pillar and luck-period box,
            // and the left edge of both the Taiyuan and Liu boxes.
            PictureBox_Stars_SizhuGzYun.Width = Frame_Col[11];
            PictureBox_Stars_SizhuGzYun.Height = StarsPanelHeight;

            // The Taiyuan and Liu boxes share the same left edge. Only one of them is visible at a
            // time, chosen in HideOrShowXiaoyunStars.
            PictureBox_Stars_Taiyuan.Top = 0;
            PictureBox_Stars_Taiyuan.Left = Frame_Col[11];

            // At UT 1.0 the Taiyuan box is 913 - 655 = 258 wide. The Liu box below is 1020 - 655 -
            // 1 = 364 wide, room for its four 86 px columns (344).
            PictureBox_Stars_Taiyuan.Width = Frame_Col[14] - Frame_Col[11];
            PictureBox_Stars_Taiyuan.Height = StarsPanelHeight;

            PictureBox_Stars_Liu.Top = 0;
            PictureBox_Stars_Liu.Left = Frame_Col[11];

            PictureBox_Stars_Liu.Width = winWidth - Frame_Col[11] - 1;
            PictureBox_Stars_Liu.Height = StarsPanelHeight;
        }

        /// <summary>
        /// 绘制边框
        /// </summary>
        private void PaintFrame()
        {
            // Redraws all five bitmaps from the current Frame_Col and picture box sizes. One
            // method serves both the Taiyuan and the Liu box and picks its shape from the box's
            // Name.
            this.Paint_StarsPlate_SizhuGZandYun(YearSearchBoxHeight, DaySearchBoxHeight, MonthSearchBoxHeight);
            this.Paint_StarsPlate_TaiyuanAndLiu(YearSearchBoxHeight, DaySearchBoxHeight, MonthSearchBoxHeight, PictureBox_Stars_Taiyuan);
            this.Paint_StarsPlate_TaiyuanAndLiu(YearSearchBoxHeight, DaySearchBoxHeight, MonthSearchBoxHeight, PictureBox_Stars_Liu);
            Paint_StarsPlate_Top1();
            Paint_StarsPlate_Top2();
        }

        /// <summary>
        /// 绘制神煞盘-四柱和大运柱
        /// </summary>
        /// <param name="YearSearchBoxHeight"></param>
        /// <param name="DaySearchBoxHeight"></param>
        /// <param name="MonthSearchBoxHeight"></param>
        private void Paint_StarsPlate_SizhuGZandYun(int YearSearchBoxHeight, int DaySearchBoxHeight, int MonthSearchBoxHeight)
        {
            // Draws into a new bitmap the size of the picture box, then swaps it in as the Image
            // and disposes the old one. The parameters shadow the fields of the same names and
            // receive the same values.
            int PictureBoxWidth = PictureBox_Stars_SizhuGzYun.Width;
            int PictureBoxHeight = PictureBox_Stars_SizhuGzYun.Height;
            System.Drawing.Bitmap TempBitmap = new System.Drawing.Bitmap(PictureBoxWidth, PictureBoxHeight);
            System.Drawing.Graphics TempPaint = System.Drawing.Graphics.FromImage(TempBitmap);
            TempPaint.DrawImage(TempBitmap, 0, 0, PictureBoxWidth, PictureBoxHeight);
            System.Drawing.Pen LightPenColor = new System.Drawing.Pen(Setting.Module_Setting.Setting_FrameLineColor, 1);
            System.Drawing.Pen DotedLightPenColor = new System.Drawing.Pen(Color.FromArgb(68, Setting.Module_Setting.Setting_FrameLineColor), 1);
            DotedLightPenColor.DashStyle = DashStyle.Dot;

            System.Drawing.Point startPoint = new System.Drawing.Point();
            System.Drawing.Point endPoint = new System.Drawing.Point();

            // Outline of the label column from [0] to [2]. The dotted row lines below cross only
            // the part from [1] to [2], leaving the cell from [0] to [1] undivided for the
            // highlighted word drawn there.
            TempPaint.DrawRectangle(LightPenColor, this.Frame_Col[0], 0, this.Frame_Col[2] - this.Frame_Col[0], PictureBoxHeight - 1);

            startPoint = new System.Drawing.Point(Frame_Col[1], YearSearchBoxHeight);
            endPoint = new System.Drawing.Point(Frame_Col[2], YearSearchBoxHeight);
            TempPaint.DrawLine(DotedLightPenColor, startPoint, endPoint);

            startPoint = new System.Drawing.Point(Frame_Col[1], YearSearchBoxHeight + DaySearchBoxHeight);
            endPoint = new System.Drawing.Point(Frame_Col[2], YearSearchBoxHeight + DaySearchBoxHeight);
            TempPaint.DrawLine(DotedLightPenColor, startPoint, endPoint);

            startPoint = new System.Drawing.Point(Frame_Col[1], YearSearchBoxHeight + DaySearchBoxHeight + MonthSearchBoxHeight);
            endPoint = new System.Drawing.Point(Frame_Col[2], YearSearchBoxHeight + DaySearchBoxHeight + MonthSearchBoxHeight);
            TempPaint.DrawLine(DotedLightPenColor, startPoint, endPoint);

            //四柱
            TempPaint.FillRectangle(Setting.Module_Setting.Setting_FrameImportantBackBrush, this.Frame_Col[3], 0, this.Frame_Col[7] - this.Frame_Col[3], PictureBoxHeight - 1);

            //大运柱
            if (!IfMainplateVisible)
            {
                // In the narrow layout the one remaining column starts at [8]. In the full layout
                // the second column, [8] + 86, is filled. Either way the filled strip lies under
                // column 5's boxes.
                TempPaint.FillRectangle(Setting.Module_Setting.Setting_FrameImportantBackBrush, Frame_Col[8], 0, Convert.ToInt32(86 * UT), PictureBoxHeight - 1);
            }
            else
            {
                //大运
                TempPaint.FillRectangle(Setting.Module_Setting.Setting_FrameImportantBackBrush, this.Frame_Col[8] + Convert.ToInt32(86 * UT), 0, Convert.ToInt32(86 * UT), PictureBoxHeight - 1);
            }

            //月运
            int TempLeft = this.Frame_Col[8] + Convert.ToInt32(86 * 2 * UT);
            // TempLeft is the right edge of the two columns after the gap: 473 + 172 = 645 at UT
            // 1.0. In the narrow layout the picture box is only Frame_Col[9] + 1 = 560 wide, so
            // the line at [8] + 86 = 559 becomes its right border.
            startPoint = new System.Drawing.Point(this.Frame_Col[3], YearSearchBoxHeight);
            endPoint = new System.Drawing.Point(TempLeft, YearSearchBoxHeight);
            TempPaint.DrawLine(DotedLightPenColor, startPoint, endPoint);

            startPoint = new System.Drawing.Point(this.Frame_Col[3], YearSearchBoxHeight + DaySearchBoxHeight);
            endPoint = new System.Drawing.Point(TempLeft, YearSearchBoxHeight + DaySearchBoxHeight);
            TempPaint.DrawLine(DotedLightPenColor, startPoint, endPoint);

            startPoint = new System.Drawing.Point(this.Frame_Col[3], YearSearchBoxHeight + DaySearchBoxHeight + MonthSearchBoxHeight);
            endPoint = new System.Drawing.Point(TempLeft, YearSearchBoxHeight + DaySearchBoxHeight + MonthSearchBoxHeight);
            TempPaint.DrawLine(DotedLightPenColor, startPoint, endPoint);

            //絮的长度：大运和月运
            TempPaint.DrawRectangle(LightPenColor, this.Frame_Col[3], 0, TempLeft - this.Frame_Col[3], PictureBoxHeight - 1);

            //垂直分割线：年日时月四柱
            for (int i = 1; i <= 4; i++)
            {
                // Lines at [4] to [7]. The rectangle above already gives the left edge at [3] and
                // the outer edges.
                startPoint = new System.Drawing.Point(this.Frame_Col[4 + i - 1], 0);
                endPoint = new System.Drawing.Point(this.Frame_Col[4 + i - 1], PictureBoxHeight - 1);
                TempPaint.DrawLine(LightPenColor, startPoint, endPoint);
            }

            //垂直分割线：大运月運
            TempPaint.DrawLine(LightPenColor, this.Frame_Col[8], 0, this.Frame_Col[8], PictureBoxHeight - 1);
            // Lines at [8] and [8] + 86 mark off the one or two columns after the gap.
            TempPaint.DrawLine(LightPenColor, this.Frame_Col[8] + Convert.ToInt32(86 * UT), 0, this.Frame_Col[8] + Convert.ToInt32(86 * UT), PictureBoxHeight - 1);

            //垂直分割线：流运和流月
            TempPaint.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
            // SourceCopy writes the transparent color as is, so this fill erases the dotted lines
            // and rectangle edges already drawn across the gap between [7] and [8]; under
            // SourceOver a transparent fill would change nothing. The fill is [8] - 1 - [7] = 9 px
            // wide at UT 1.0 and one pixel taller than the bitmap, so both horizontal edges are
            // cleared. The mode is then set back for the text.
            System.Drawing.SolidBrush Brush = new System.Drawing.SolidBrush(System.Drawing.Color.Transparent);
            TempPaint.FillRectangle(Brush, this.Frame_Col[7] + 1, 0, this.Frame_Col[8] - 1 - this.Frame_Col[7], PictureBoxHeight + 1);
            TempPaint.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
            Brush.Dispose();
            Brush = null;

            //显示：年日时月以及神煞大小运等内容
            TempPaint.SmoothingMode = SmoothingMode.HighQuality;
            TempPaint.SmoothingMode = SmoothingMode.AntiAlias;
            TempPaint.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            System.Drawing.Font TempFont = new System.Drawing.Font(Setting.Module_Setting.Setting_DrawMain_FontType,
                                                                        System.Convert.ToInt32(15 * UT),
                                                                        Setting.Module_Setting.Setting_DrawMain_FontStyle,
                                                                        System.Drawing.GraphicsUnit.Pixel);

            System.Drawing.Font Highlight_TempFont = new System.Drawing.Font(Setting.Module_Setting.Setting_Highlight_FontType,
                                                                        System.Convert.ToInt32(15 * UT),
                                                                        Setting.Module_Setting.Setting_Highlight_FontStyle,
                                                                        System.Drawing.GraphicsUnit.Pixel);
            //神煞：第二行神煞
            System.Drawing.SolidBrush BrushColor = new System.Drawing.SolidBrush(Color.FromArgb(168, Setting.Module_Setting.Setting_DrawMain_FontBrush.Color));
            // Row labels are drawn 4 * UT below the top of each row, in the main font color at
            // alpha 168. The first word uses the highlight font and sits in the undivided left
            // cell.
            int StarWidthLeft = Convert.ToInt32(this.Frame_Col[0] + 5 * UT);
            int WordWidthLeft = Convert.ToInt32(this.Frame_Col[0 + 1] + 5 * UT);
            TempPaint.DrawString("神煞", Highlight_TempFont, BrushColor, StarWidthLeft, Convert.ToInt32(0 + 4 * UT));
            TempPaint.DrawString("年寻", TempFont, BrushColor, WordWidthLeft, Convert.ToInt32(0 + 4 * UT));
            TempPaint.DrawString("日寻", TempFont, BrushColor, WordWidthLeft, Convert.ToInt32(0 + YearSearchBoxHeight + 4 * UT));
            TempPaint.DrawString("月寻", TempFont, BrushColor, WordWidthLeft, Convert.ToInt32(0 + YearSearchBoxHeight + DaySearchBoxHeight + 4 * UT));
            TempPaint.DrawString("其他", TempFont, BrushColor, WordWidthLeft, Convert.ToInt32(0 + YearSearchBoxHeight + DaySearchBoxHeight + MonthSearchBoxHeight + 4 * UT));

            // The old image is disposed before the new bitmap replaces it, so each repaint frees
            // the previous bitmap.
            if (PictureBox_Stars_SizhuGzYun.Image != null)
            {
                PictureBox_Stars_SizhuGzYun.Image.Dispose();
                PictureBox_Stars_SizhuGzYun.Image = null;
            }
            PictureBox_Stars_SizhuGzYun.Image = TempBitmap;

            TempPaint.Dispose();
            TempPaint = null;
            LightPenColor.Dispose();
            LightPenColor = null;
            DotedLightPenColor.Dispose();
            DotedLightPenColor = null;
            Highlight_TempFont.Dispose();
            Highlight_TempFont = null;
            TempFont.Dispose();
            TempFont = null;
            BrushColor.Dispose();
            BrushColor = null;

        }

        /// <summary>
        /// 绘制神煞盘-胎元和流年柱
        /// </summary>
        /// <param name="YearSearchBoxHeight"></param>
        /// <param name="DaySearchBoxHeight"></param>
        /// <param name="MonthSearchBoxHeight"></param>
        /// <param name="setPicturebox"></param>
        private void Paint_StarsPlate_TaiyuanAndLiu(int YearSearchBoxHeight, int DaySearchBoxHeight, int MonthSearchBoxHeight, System.Windows.Forms.PictureBox setPicturebox)
        {
            // Draws the frame for one of the two right-hand picture boxes into a new bitmap. The
            // box's Name selects the shape, so renaming either control changes what is drawn here.
            int PictureBoxWidth = setPicturebox.Width;
            int PictureBoxHeight = setPicturebox.Height;
            System.Drawing.Bitmap TempBitmap = new System.Drawing.Bitmap(PictureBoxWidth, PictureBoxHeight);
            System.Drawing.Graphics TempPaint = System.Drawing.Graphics.FromImage(TempBitmap);
            TempPaint.DrawImage(TempBitmap, 0, 0, PictureBoxWidth, PictureBoxHeight);
            System.Drawing.Pen LightPenColor = new System.Drawing.Pen(Setting.Module_Setting.Setting_FrameLineColor, 1);
            System.Drawing.Pen DotedLightPenColor = new System.Drawing.Pen(Color.FromArgb(68, Setting.Module_Setting.Setting_FrameLineColor), 1);
            DotedLightPenColor.DashStyle = DashStyle.Dot;
            System.Drawing.Point startPoint = new System.Drawing.Point();
            System.Drawing.Point endPoint = new System.Drawing.Point();

            // Only the Liu box gets a filled first column, matching the highlight color of column
            // 8's boxes.
            if (setPicturebox.Name == "PictureBox_Stars_Liu")
            {
                TempPaint.FillRectangle(Setting.Module_Setting.Setting_FrameImportantBackBrush, 0, 0, Convert.ToInt32(86 * UT), PictureBoxHeight - 1);
            }

            // The outlined area is two columns wide (172 * UT) for the Taiyuan box and four
            // columns wide (344 * UT) for the Liu box.
            int TempLeft = 0;
            //胎元宽度
            if (setPicturebox.Name.IndexOf("Taiyuan") != -1)
            {
                TempLeft = Convert.ToInt32(86 * 2 * UT);
            }
            else//流年宽度
            {
                TempLeft = Convert.ToInt32(86 * 4 * UT);
            }

            startPoint = new System.Drawing.Point(0, YearSearchBoxHeight);
            endPoint = new System.Drawing.Point(TempLeft, YearSearchBoxHeight);
            TempPaint.DrawLine(DotedLightPenColor, startPoint, endPoint);

            startPoint = new System.Drawing.Point(0, YearSearchBoxHeight + DaySearchBoxHeight);
            endPoint = new System.Drawing.Point(TempLeft, YearSearchBoxHeight + DaySearchBoxHeight);
            TempPaint.DrawLine(DotedLightPenColor, startPoint, endPoint);

            startPoint = new System.Drawing.Point(0, YearSearchBoxHeight + DaySearchBoxHeight + MonthSearchBoxHeight);
            endPoint = new System.Drawing.Point(TempLeft, YearSearchBoxHeight + DaySearchBoxHeight + MonthSearchBoxHeight);
            TempPaint.DrawLine(DotedLightPenColor, startPoint, endPoint);

            TempPaint.DrawRectangle(LightPenColor, 0, 0, TempLeft, PictureBoxHeight - 1);

            // One or three separators split the outlined area into two or four cells of 86 * UT
            // each.
            int TempSep = 0;
            if (setPicturebox.Name.IndexOf("Taiyuan") != -1)
            {
                TempSep = 1;
            }
            else
            {
                TempSep = 3;
            }
            for (int i = 1; i <= TempSep; i++)
            {
                startPoint = new System.Drawing.Point(Convert.ToInt32(86 * i * UT), 0);
                endPoint = new System.Drawing.Point(Convert.ToInt32(86 * i * UT), PictureBoxHeight - 1);
                TempPaint.DrawLine(LightPenColor, startPoint, endPoint);
            }

            if (setPicturebox.Image != null)
            {
                setPicturebox.Image.Dispose();
                setPicturebox.Image = null;
            }
            setPicturebox.Image = TempBitmap;

            TempPaint.Dispose();
            TempPaint = null;
            LightPenColor.Dispose();
            LightPenColor = null;
            DotedLightPenColor.Dispose();
            DotedLightPenColor = null;
        }

        /// <summary>
        /// 绘制神煞-小运柱和大运柱
        /// </summary>
        private void Paint_StarsPlate_Top1()
        {
            // Draws the header strip into PictureBox_Main_Top, which fills the top panel. Both the
            // header and the grid pictures start at x 0 inside Panel_Background, so the header
            // reuses the grid's Frame_Col positions.
            int PictureBoxWidth = PictureBox_Main_Top.Width;
            int PictureBoxHeight = PictureBox_Main_Top.Height;
            System.Drawing.Bitmap TempBitmap = new System.Drawing.Bitmap(PictureBoxWidth, PictureBoxHeight);
            System.Drawing.Graphics TempPaint = System.Drawing.Graphics.FromImage(TempBitmap);
            TempPaint.DrawImage(TempBitmap, 0, 0, PictureBoxWidth, PictureBoxHeight);

            // Labels are drawn in WhiteSmoke on a fill of the frame line color at alpha 168, with
            // the same color at full strength for the outlines.
            System.Drawing.SolidBrush TextColor = new SolidBrush(Color.WhiteSmoke);
            System.Drawing.SolidBrush BackgroundColor = new SolidBrush(Color.FromArgb(168, Setting.Module_Setting.Setting_FrameLineColor));
            System.Drawing.Pen LightPenColor = new System.Drawing.Pen(Setting.Module_Setting.Setting_FrameLineColor, 1);
            System.Drawing.Point startPoint = new System.Drawing.Point();
            System.Drawing.Point endPoint = new System.Drawing.Point();
            //绘制起点与终点
            int StripMargin = Convert.ToInt32(5 * UT);
            // The strip is the header height less a 5 * UT margin at top and bottom, so a 32 px
            // header gives 22 at UT 1.0.
            int StripHeight = PictureBoxHeight - StripMargin * 2;

            //年日时月四运
            TempPaint.FillRectangle(BackgroundColor, Frame_Col[3], StripMargin, Frame_Col[7] - Frame_Col[3], StripHeight);
            TempPaint.DrawRectangle(LightPenColor, Frame_Col[3], StripMargin, Frame_Col[7] - Frame_Col[3], StripHeight);
            for (int i = 1; i <= 3; i++)
            {
                startPoint = new System.Drawing.Point(Frame_Col[4 + i - 1], StripMargin);
                endPoint = new System.Drawing.Point(Frame_Col[4 + i - 1], StripHeight + StripMargin);
                TempPaint.DrawLine(LightPenColor, startPoint, endPoint);
            }

            // In the narrow layout the strip after the gap covers one column. In the full layout
            // it covers two, with a divider at [8] + 86.
            if (!IfMainplateVisible)
            {
                TempPaint.FillRectangle(BackgroundColor, Frame_Col[8], StripMargin, Convert.ToInt32(86 * UT), StripHeight);
                TempPaint.DrawRectangle(LightPenColor, Frame_Col[8], StripMargin, Convert.ToInt32(86 * UT), StripHeight);
            }
            else
            {
                TempPaint.FillRectangle(BackgroundColor, Frame_Col[8], StripMargin, Convert.ToInt32(86 * 2 * UT), StripHeight);
                TempPaint.DrawRectangle(LightPenColor, Frame_Col[8], StripMargin, Convert.ToInt32(86 * 2 * UT), StripHeight);
            }

            if (IfMainplateVisible)
            {
                startPoint = new System.Drawing.Point(Frame_Col[8] + Convert.ToInt32(86 * UT), StripMargin);
                endPoint = new System.Drawing.Point(Frame_Col[8] + Convert.ToInt32(86 * UT), StripHeight + StripMargin);
                TempPaint.DrawLine(LightPenColor, startPoint, endPoint);
            }

            //流运
            TempPaint.FillRectangle(BackgroundColor, PictureBox_Stars_Liu.Left, StripMargin, Convert.ToInt32(86 * 4 * UT), StripHeight);
            // The Liu strip follows PictureBox_Stars_Liu.Left: 655 in the full layout and 569 in
            // the narrow one at UT 1.0. It is 344 * UT wide with three dividers.
            TempPaint.DrawRectangle(LightPenColor, PictureBox_Stars_Liu.Left, StripMargin, Convert.ToInt32(86 * 4 * UT), StripHeight);
            for (int i = 1; i <= 3; i++)
            {
                startPoint = new System.Drawing.Point(PictureBox_Stars_Liu.Left + Convert.ToInt32(86 * i * UT), StripMargin);
                endPoint = new System.Drawing.Point(PictureBox_Stars_Liu.Left + Convert.ToInt32(86 * i * UT), StripHeight + StripMargin);
                TempPaint.DrawLine(LightPenColor, startPoint, endPoint);
            }

            TempPaint.SmoothingMode = SmoothingMode.HighQuality;
            TempPaint.SmoothingMode = SmoothingMode.AntiAlias;
            TempPaint.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // Bold is added to the configured font style.
            System.Drawing.Font TempFont = new System.Drawing.Font(Setting.Module_Setting.Setting_DrawMain_FontType,
                                                                        System.Convert.ToInt32(15 * UT),
                                                                        System.Drawing.FontStyle.Bold | Setting.Module_Setting.Setting_DrawMain_FontStyle,
                                                                        System.Drawing.GraphicsUnit.Pixel);

            // Labels sit 9 px from the top at UT 1.0 (a 5 px margin plus 4) and start 5 * UT
            // inside their column.
            int TextTop = StripMargin + Convert.ToInt32(4 * UT);
            TempPaint.DrawString("在年柱", TempFont, TextColor, Convert.ToInt32(Frame_Col[3] + 5 * UT), TextTop);
            TempPaint.DrawString("在月柱", TempFont, TextColor, Convert.ToInt32(Frame_Col[4] + 5 * UT), TextTop);
            TempPaint.DrawString("在日柱", TempFont, TextColor, Convert.ToInt32(Frame_Col[5] + 5 * UT), TextTop);
            TempPaint.DrawString("在时柱", TempFont, TextColor, Convert.ToInt32(Frame_Col[6] + 5 * UT), TextTop);

            // In the narrow layout only one label is drawn at [8], for the column that moved
            // there.
            if (!IfMainplateVisible)
            {
                TempPaint.DrawString("在大运柱", TempFont, TextColor, Frame_Col[8] + Convert.ToInt32(5 * UT), TextTop);
            }
            else
            {
                TempPaint.DrawString("在小运柱", TempFont, TextColor, Frame_Col[8] + Convert.ToInt32(5 * UT), TextTop);
                TempPaint.DrawString("在大运柱", TempFont, TextColor, Frame_Col[8] + Convert.ToInt32(5 * UT) + Convert.ToInt32(86 * UT), TextTop);
            }
            // The Liu labels are drawn even in the full layout with the Taiyuan header shown,
            // where PictureBox_Taiyuan_Top covers them.
            TempPaint.DrawString("在流年柱", TempFont, TextColor, PictureBox_Stars_Liu.Left + Convert.ToInt32(5 * UT), TextTop);
            TempPaint.DrawString("在流月柱", TempFont, TextColor, PictureBox_Stars_Liu.Left + Convert.ToInt32(5 * UT) + Convert.ToInt32(86 * UT), TextTop);
            TempPaint.DrawString("在流日柱", TempFont, TextColor, PictureBox_Stars_Liu.Left + Convert.ToInt32(5 * UT) + Convert.ToInt32(86 * 2 * UT), TextTop);
            TempPaint.DrawString("在流时柱", TempFont, TextColor, PictureBox_Stars_Liu.Left + Convert.ToInt32(5 * UT) + Convert.ToInt32(86 * 3 * UT), TextTop);

            if (PictureBox_Main_Top.Image != null)
            {
                PictureBox_Main_Top.Image.Dispose();
                PictureBox_Main_Top.Image = null;
            }
            PictureBox_Main_Top.Image = TempBitmap;

            TempPaint.Dispose();
            TempPaint = null;
            LightPenColor.Dispose();
            LightPenColor = null;
            TempFont.Dispose();
            TempFont = null;
            TextColor.Dispose();
            TextColor = null;
            BackgroundColor.Dispose();
            BackgroundColor = null;
        }

        /// <summary>
        /// 绘制神煞-胎元柱和命宫柱
        /// </summary>
        private void Paint_StarsPlate_Top2()
        {
            // Lays the Taiyuan header exactly over the Liu part of the main header: same left edge
            // and width as PictureBox_Stars_Liu, and the full top panel height. It is listed
            // before PictureBox_Main_Top in Panel_StarsTop, which puts it on top, so while visible
            // it hides the Liu labels.
            this.PictureBox_Taiyuan_Top.Width = this.PictureBox_Stars_Liu.Width;
            this.PictureBox_Taiyuan_Top.Height = this.Panel_StarsTop.Height;
            this.PictureBox_Taiyuan_Top.Left = this.PictureBox_Stars_Liu.Left;
            this.PictureBox_Taiyuan_Top.Top = 0;

            int PictureBoxWidth = PictureBox_Taiyuan_Top.Width;
            int PictureBoxHeight = PictureBox_Taiyuan_Top.Height;
            System.Drawing.Bitmap TempBitmap = new System.Drawing.Bitmap(PictureBoxWidth, PictureBoxHeight);
            System.Drawing.Graphics TempPaint = System.Drawing.Graphics.FromImage(TempBitmap);
            TempPaint.DrawImage(TempBitmap, 0, 0, PictureBoxWidth, PictureBoxHeight);

            System.Drawing.SolidBrush TextColor = new System.Drawing.SolidBrush(Color.WhiteSmoke);
            System.Drawing.SolidBrush BackColor = new System.Drawing.SolidBrush(Color.FromArgb(168, Setting.Module_Setting.Setting_FrameLineColor));
            System.Drawing.Pen LightPenColor = new System.Drawing.Pen(Setting.Module_Setting.Setting_FrameLineColor, 1);
            System.Drawing.Point startPoint = new System.Drawing.Point();
            System.Drawing.Point endPoint = new System.Drawing.Point();
            //绘制起点与终点
            int StripMargin = Convert.ToInt32(5 * UT);
            int StripHeight = PictureBoxHeight - StripMargin * 2;

            // Two columns of 86 * UT with one divider. The labels go at 5 * UT and 91 * UT.
            TempPaint.FillRectangle(BackColor, 0, StripMargin, Convert.ToInt32(86 * 2 * UT), StripHeight);
            TempPaint.DrawRectangle(LightPenColor, 0, StripMargin, Convert.ToInt32(86 * 2 * UT), StripHeight);
            startPoint = new System.Drawing.Point(Convert.ToInt32(86 * UT), StripMargin);
            endPoint = new System.Drawing.Point(Convert.ToInt32(86 * UT), StripHeight + StripMargin);
            TempPaint.DrawLine(LightPenColor, startPoint, endPoint);

            TempPaint.SmoothingMode = SmoothingMode.HighQuality;
            TempPaint.SmoothingMode = SmoothingMode.AntiAlias;
            TempPaint.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            System.Drawing.Font TempFont = new System.Drawing.Font(Setting.Module_Setting.Setting_DrawMain_FontType,
                System.Convert.ToInt32(15 * UT),
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Pixel);

            TempPaint.DrawString("在胎元柱", TempFont, TextColor, Convert.ToInt32(5 * UT), StripMargin + Convert.ToInt32(4 * UT));
            TempPaint.DrawString("在命宫柱", TempFont, TextColor, Convert.ToInt32(5 * UT) + Convert.ToInt32(86 * UT), StripMargin + Convert.ToInt32(4 * UT));

            if (PictureBox_Taiyuan_Top.Image != null)
            {
                PictureBox_Taiyuan_Top.Image.Dispose();
                PictureBox_Taiyuan_Top.Image = null;
            }
            PictureBox_Taiyuan_Top.Image = TempBitmap;

            TempPaint.Dispose();

            LightPenColor.Dispose();
            LightPenColor = null;
            TempFont.Dispose();
            TempFont = null;
            TextColor.Dispose();
            TextColor = null;
            BackColor.Dispose();
            BackColor = null;
        }

        /// <summary>
        /// 添加RichTextBox
        /// </summary>
        /// <param name="YearSearchBoxHeight"></param>
        /// <param name="DaySearchBoxHeight"></param>
        /// <param name="MonthSearchBoxHeight"></param>
        /// <param name="OtherBoxHeight"></param>
        private void AddStarsRichTextbox(int YearSearchBoxHeight, int DaySearchBoxHeight, int MonthSearchBoxHeight, int OtherBoxHeight)
        {
            //12行的RichBox宽度
            int[,] TempHeight = new int[12, 4];
            // Called only from StarsPlate_Control_Initialize, so each box is created once; later
            // scaling and layout changes move and restyle the same controls.
            int[,] TempWidth = new int[12, 4];
            // The 4 px gap is not scaled by UT. Each box is 86 * UT - 4 wide and its row's height
            // less 4 tall, starting 2 px inside its cell. At UT 1.0 that gives 82 px wide boxes,
            // heights 76, 76, 41 and 51, and tops 2, 82, 162 and 207.
            int TempVerticalInterval = 4;
            int[] FirstTopLocation = { 2, YearSearchBoxHeight + 2, YearSearchBoxHeight + DaySearchBoxHeight + 2, YearSearchBoxHeight + DaySearchBoxHeight + MonthSearchBoxHeight + 2 };
            int[] SecondTopLocation = { YearSearchBoxHeight - TempVerticalInterval, DaySearchBoxHeight - TempVerticalInterval, MonthSearchBoxHeight - TempVerticalInterval, OtherBoxHeight - TempVerticalInterval };
            int SecondWidthLeft = Convert.ToInt32(86 * UT) - TempVerticalInterval;
            // Columns 0 to 3 start at Frame_Col[3] + 2 and step 86 * UT: 121, 207, 293 and 379 at
            // UT 1.0.
            int ThirdWidthLeft = Frame_Col[3] + 2;
            //先创建四柱和大运内容的显示框
            for (int i = 0; i <= 3; i++)
            {
                for (int j = 0; j <= 3; j++)
                {
                    this.panelLocation[i, j] = new System.Drawing.Point(ThirdWidthLeft + Convert.ToInt32(86 * i * UT), FirstTopLocation[j]);
                    TempHeight[i, j] = SecondTopLocation[j];
                    TempWidth[i, j] = SecondWidthLeft;
                }
            }

            // Columns 4 and 5 start after the gap, at 475 and 561 at UT 1.0, in the same picture
            // box.
            ThirdWidthLeft = Frame_Col[8] + 2;
            for (int i = 4; i <= 5; i++)
            {
                for (int j = 0; j <= 3; j++)
                {
                    this.panelLocation[i, j] = new System.Drawing.Point(ThirdWidthLeft + Convert.ToInt32(86 * (i - 4) * UT), FirstTopLocation[j]);
                    TempHeight[i, j] = SecondTopLocation[j];
                    TempWidth[i, j] = SecondWidthLeft;
                }
            }
            //胎元两行
            ThirdWidthLeft = 2;
            // Columns 6 to 11 are placed inside their own picture boxes, so they start at x 2: 2
            // and 88 for columns 6 and 7, and 2, 88, 174 and 260 for columns 8 to 11.
            for (int i = 6; i <= 7; i++)
            {
                for (int j = 0; j <= 3; j++)
                {
                    this.panelLocation[i, j] = new System.Drawing.Point(ThirdWidthLeft + Convert.ToInt32(86 * (i - 6) * UT), FirstTopLocation[j]);
                    TempHeight[i, j] = SecondTopLocation[j];
                    TempWidth[i, j] = SecondWidthLeft;
                }
            }
            //流年的四行
            ThirdWidthLeft = 2;
            for (int i = 8; i <= 11; i++)
            {
                for (int j = 0; j <= 3; j++)
                {
                    this.panelLocation[i, j] = new System.Drawing.Point(ThirdWidthLeft + Convert.ToInt32(86 * (i - 8) * UT), FirstTopLocation[j]);
                    TempHeight[i, j] = SecondTopLocation[j];
                    TempWidth[i, j] = SecondWidthLeft;
                }
            }

            // One Font object is shared by all 48 boxes until ShowStars gives each box its own.
            System.Drawing.Font RichTextFont = new System.Drawing.Font(Setting.Module_Setting.Setting_DrawMain_FontType,
                Convert.ToInt32(13 * UT),
                Setting.Module_Setting.Setting_DrawMain_FontStyle,
                GraphicsUnit.Pixel);

            //创建控件(年日时月和大运四柱)
            for (int i = 0; i <= 5; i++)
            {
                for (int j = 0; j <= 3; j++)
                {
                    System.Windows.Forms.RichTextBox newTxtBox = new System.Windows.Forms.RichTextBox();
                    newTxtBox.Name = "StarsTxtBox_" + i.ToString() + "-" + j.ToString();
                    // Colors follow the same rule as in BackgroundColor, so columns 0 to 3 and 5
                    // sit on filled strips.
                    if ((i >= 0 && i <= 3) || i == 5)
                    {
                        newTxtBox.BackColor = Setting.Module_Setting.Setting_FrameImportantBackBrush.Color;
                    }
                    else
                    {
                        newTxtBox.BackColor = this.Panel_Background.BackColor;
                    }
                    newTxtBox.ForeColor = Setting.Module_Setting.Setting_DrawMain_FontBrush.Color;

                    newTxtBox.Width = TempWidth[i, j];
                    newTxtBox.Height = TempHeight[i, j];
                    newTxtBox.Location = this.panelLocation[i, j];
                    newTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
                    newTxtBox.Font = RichTextFont;
                    newTxtBox.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    newTxtBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    newTxtBox.AutoSize = false;
                    newTxtBox.Visible = true;
                    // Each box goes into its column's container before its MouseEnter is hooked.
                    // Entering a box is what opens its overlay.
                    PictureBox_Stars_SizhuGzYun.Controls.Add(newTxtBox);
                    newTxtBox.MouseEnter += new System.EventHandler(TxtBox_MouseEnter);
                }
            }

            //创建控件(胎元)
            for (int i = 6; i <= 7; i++)
            {
                for (int j = 0; j <= 3; j++)
                {
                    // Taiyuan boxes always use the plain color, because their frame has no filled
                    // strip.
                    System.Windows.Forms.RichTextBox newTxtBox = new System.Windows.Forms.RichTextBox();
                    newTxtBox.Name = "StarsTxtBox_" + i.ToString() + "-" + j.ToString();
                    newTxtBox.BackColor = this.Panel_Background.BackColor;
                    newTxtBox.ForeColor = Setting.Module_Setting.Setting_DrawMain_FontBrush.Color;
                    newTxtBox.Width = TempWidth[i, j];
                    newTxtBox.Height = TempHeight[i, j];
                    newTxtBox.Location = this.panelLocation[i, j];
                    newTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
                    newTxtBox.Font = RichTextFont;
                    newTxtBox.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    newTxtBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    newTxtBox.AutoSize = false;
                    newTxtBox.Visible = true;
                    PictureBox_Stars_Taiyuan.Controls.Add(newTxtBox);
                    newTxtBox.MouseEnter += new System.EventHandler(TxtBox_MouseEnter);
                }
            }

            //创建控件(流年)
            for (int i = 8; i <= 11; i++)
            {
                for (int j = 0; j <= 3; j++)
                {
                    System.Windows.Forms.RichTextBox newTxtBox = new System.Windows.Forms.RichTextBox();
                    newTxtBox.Name = "StarsTxtBox_" + i.ToString() + "-" + j.ToString();
                    // Column 8 is highlighted to match the filled first column of the Liu frame.
                    if (i == 8)
                    {
                        newTxtBox.BackColor = Setting.Module_Setting.Setting_FrameImportantBackBrush.Color;
                    }
                    else
                    {
                        newTxtBox.BackColor = this.Panel_Background.BackColor;
                    }
                    newTxtBox.ForeColor = Setting.Module_Setting.Setting_DrawMain_FontBrush.Color;
                    newTxtBox.Width = TempWidth[i, j];
                    newTxtBox.Height = TempHeight[i, j];
                    newTxtBox.Location = this.panelLocation[i, j];
                    newTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
                    newTxtBox.Font = RichTextFont;
                    newTxtBox.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    newTxtBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    newTxtBox.AutoSize = false;
                    newTxtBox.Visible = true;
                    PictureBox_Stars_Liu.Controls.Add(newTxtBox);
                    newTxtBox.MouseEnter += new System.EventHandler(TxtBox_MouseEnter);
                }
            }
        }

        /// <summary>
        /// Opens the overlay for the box under the pointer. Any overlay in the three containers is
        /// removed first, so at most one is open at any time.
        /// </summary>
        private void TxtBox_MouseEnter(object sender, System.EventArgs e)
        {
            // While scaling is in progress no overlay is opened.
            if (telneria._2_Mould_Paipan.Mould_Paipan.IfPaipanIng)
            {
                return;
            }
            // Under Mono the box reports MouseEnter again once its own overlay covers it; that
            // overlay stays.
            System.Windows.Forms.Control OwnPanel = ((System.Windows.Forms.Control)sender).Parent.Controls["Panel_TempShowStars"];
            if (OwnPanel != null && OwnPanel.Bounds == ((System.Windows.Forms.Control)sender).Bounds)
            {
                return;
            }
            // Removes the old overlays before the new one is added, so a name lookup finds only
            // the new panel.
            HideTempPanel();
            System.Windows.Forms.RichTextBox CurrentRichTextbox = (System.Windows.Forms.RichTextBox)sender;
            this.AddStarsPanel(CurrentRichTextbox);
            if (Program.Plate_Main_NewForm.PictureBox_Arrow.Visible == false)
            {
                Program.Plate_Main_NewForm.CaptureWinForArrow();
                Program.Plate_Main_NewForm.PictureBox_Arrow.Visible = true;
            }
        }

        /// <summary>
        /// 显示神煞
        /// </summary>
        internal void ShowStars()
        {
            // Tag must already hold the entry string, since it is read with ToString. It is saved
            // in OldStarString so VisibleChanged can skip a refill when the Tag is unchanged.
            string TempStarsString = this.Tag.ToString();
            this.OldStarString = TempStarsString;
            this.HideTempPanel();//隐藏所有可能的神煞扩展面板
            //创造、初始化字符串数据
            string[] stP = { "(年", "(日", "(月", "(特殊" };
            // stP sets the row: an entry containing "(年" goes to row 0, "(日" to row 1, "(月" to row
            // 2 and "(特殊" to row 3. idS sets the column by its index 0 to 11, in the same order as
            // the box names and the header labels.
            string[] idS = { "寻年", "寻月", "寻日", "寻时", "寻小运", "寻大运", "寻胎元", "寻命宫", "寻流年", "寻流月", "寻流日", "寻流时" };
            string[,] OutP = new string[12, 4];
            // OutP is indexed [column, row] and collects matching entries joined by '；'. All 48
            // cells start empty, so a cell with no match clears its box in the fill loop below.
            for (int i = 0; i <= 11; i++)
            {
                for (int j = 0; j <= 3; j++)
                {
                    OutP[i, j] = "";
                }
            }

            //判断运程是否显示，隐藏的话，则不进行自动填充。
            if ((IfMainplateVisible && !Program.Plate_Main_NewForm.IfHideXiaoyun) || (!IfMainplateVisible && !Program.Plate_Simple_NewForm.IfHideXiaoyun))
            {
                // When the active layout's IfHideXiaoyun flag is set, nothing is collected and
                // every box is cleared. The flag comes from Plate_Main_NewForm in the full layout
                // and from Plate_Simple_NewForm in the narrow one.
                string[] splitstring = TempStarsString.Split('；');
                for (int i = 0; i < splitstring.Length; i++)
                {
                    for (int j = 0; j <= 11; j++)
                    {
                        // Because && binds tighter than ||, every column except 4 passes this
                        // test. Column 4 is filled only in the full layout while
                        // IfManulHideXiaoyun is false.
                        if (Program.Plate_Main_NewForm.IfManulHideXiaoyun == false && IfMainplateVisible || j != 4)
                        {
                            // Column 5 is skipped while the active layout's IfHideDayun flag is
                            // set.
                            if (((IfMainplateVisible && !Program.Plate_Main_NewForm.IfHideDayun) ||
                                (!IfMainplateVisible && !Program.Plate_Simple_NewForm.IfHideDayun)) || j != 5)
                            {
                                for (int k = 0; k <= 3; k++)
                                {
                                    // An entry goes into every cell whose row and column markers
                                    // it contains, so one entry can fill more than one cell.
                                    // Example: "ABC(年寻日)" contains "(年" and "寻日", so it lands in
                                    // OutP[2, 0].
                                    if (splitstring[i].IndexOf(stP[k]) != -1 && splitstring[i].IndexOf(idS[j]) != -1)
                                    {
                                        OutP[j, k] = OutP[j, k] + "；" + splitstring[i];
                                    }
                                }
                            }
                        }
                    }
                }
                // Each append puts '；' before the entry, so a filled cell always starts with '；',
                // and that first character is cut off here.
                for (int j = 0; j <= 11; j++)
                {
                    for (int k = 0; k <= 3; k++)
                    {
                        if (!string.IsNullOrEmpty(OutP[j, k]) && OutP[j, k].Substring(0, 1) == "；")
                        {
                            OutP[j, k] = OutP[j, k].Substring(1);
                        }
                    }
                }
            }
            //填充神煞(第二行)
            for (int i = 0; i <= 11; i++)
            {
                for (int j = 0; j <= 3; j++)
                {
                    string DisplayString = "";
                    if (!string.IsNullOrEmpty(OutP[i, j]))
                    {
                        // The box shows each entry up to its first '(' followed by a space. Every
                        // collected entry has a '(' because each stP marker begins with one.
                        // "ABC(年寻日)" shows as "ABC ".
                        string[] SingleOriBox = OutP[i, j].Split('；');
                        for (int k = 0; k < SingleOriBox.Length; k++)
                        {
                            int TempPos = SingleOriBox[k].IndexOf("(");
                            DisplayString = DisplayString + SingleOriBox[k].Substring(0, TempPos) + " ";
                        }
                    }
                    else
                    {
                        DisplayString = "";
                    }

                    //查找出文本框
                    System.Windows.Forms.RichTextBox PickRichBox;
                    // Columns 0 to 5, 6 and 7, and 8 to 11 are looked up in their own containers,
                    // matching where AddStarsRichTextbox put them.
                    if (i <= 5)
                    {
                        PickRichBox = (System.Windows.Forms.RichTextBox)PictureBox_Stars_SizhuGzYun.Controls["StarsTxtBox_" + i.ToString() + "-" + j.ToString()];
                    }
                    else if (i == 6 || i == 7)
                    {
                        PickRichBox = (System.Windows.Forms.RichTextBox)PictureBox_Stars_Taiyuan.Controls["StarsTxtBox_" + i.ToString() + "-" + j.ToString()];
                    }
                    else
                    {
                        PickRichBox = (System.Windows.Forms.RichTextBox)PictureBox_Stars_Liu.Controls["StarsTxtBox_" + i.ToString() + "-" + j.ToString()];
                    }
                    // The font is created again at 13 * UT on every call, so a change of scale
                    // reaches the boxes.
                    PickRichBox.Font = new System.Drawing.Font(Setting.Module_Setting.Setting_DrawMain_FontType,
                            System.Convert.ToInt32(13 * UT),
                            Setting.Module_Setting.Setting_DrawMain_FontStyle,
                            System.Drawing.GraphicsUnit.Pixel);
                    // A box is rewritten on its first fill (Tag still null) or when its text has
                    // changed; otherwise its existing coloring stays. Tag keeps the full entries,
                    // which AddStarsPanel later copies to the overlay.
                    if (PickRichBox.Tag == null || DisplayString != PickRichBox.Text)
                    {
                        // Clear and the ForeColor reset remove earlier coloring before the new
                        // text is put in.
                        PickRichBox.Clear();
                        PickRichBox.ForeColor = Setting.Module_Setting.Setting_DrawMain_FontBrush.Color;
                        PickRichBox.Text = DisplayString;
                        PickRichBox.Tag = OutP[i, j];

                        // These names are colored DarkRed in the box. StarsSingleLabel checks the
                        // same list for the overlay labels, so the two lists need to change
                        // together.
                        string[] instance = { "天乙贵人", "天德贵人", "月德贵人", "三奇贵人", "驿马", "勾煞", "绞煞", "劫煞", "亡神" };
                        for (int k = 0; k < instance.Length; k++)
                        {
                            ChangeWrodColor(DisplayString, instance[k], PickRichBox);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 改变神煞内容的颜色
        /// </summary>
        /// <param name="CurrentRichTextString"></param>
        /// <param name="ChangeColorWord"></param>
        /// <param name="tempTxtBox"></param>
        private void ChangeWrodColor(string CurrentRichTextString, string ChangeColorWord, System.Windows.Forms.RichTextBox tempTxtBox)
        {
            // Only the first occurrence of the word is colored, by selecting its span. The string
            // passed in is the text just put into the box, so the indexes match. A word that also
            // appears inside a longer name is colored there as well.
            if (CurrentRichTextString.IndexOf(ChangeColorWord) != -1)
            {
                tempTxtBox.SelectionStart = CurrentRichTextString.IndexOf(ChangeColorWord);
                tempTxtBox.SelectionLength = ChangeColorWord.Length;
                tempTxtBox.SelectionColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// 添加神煞的Panel
        /// </summary>
        /// <param name="CurrentRichTextbox"></param>
        private void AddStarsPanel(System.Windows.Forms.RichTextBox CurrentRichTextbox)
        {
            // The overlay takes the box's exact place, with the same bounds, color and Tag. It
            // stays hidden while its labels are built, then is shown and raised over the box. Its
            // name is what HideTempPanel and TxtBox_MouseEnter search for.
            System.Windows.Forms.Panel TempPanel = new System.Windows.Forms.Panel();
            TempPanel.Name = "Panel_TempShowStars";
            TempPanel.Tag = CurrentRichTextbox.Tag;
            TempPanel.BackColor = CurrentRichTextbox.BackColor;

            // AutoScroll lets a long list of labels scroll vertically. The horizontal bar is
            // hidden because StarsSingleLabel wraps lines to the panel width.
            TempPanel.AutoScroll = true;
            TempPanel.HorizontalScroll.Visible = false;
            TempPanel.Width = CurrentRichTextbox.Width;
            TempPanel.Height = CurrentRichTextbox.Height;
            TempPanel.Left = CurrentRichTextbox.Left;
            TempPanel.Top = CurrentRichTextbox.Top;
            TempPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TempPanel.Visible = false;
            CurrentRichTextbox.Parent.Controls.Add(TempPanel);
            // Leaving the overlay disposes it, which shows the box underneath again.
            TempPanel.MouseLeave += new System.EventHandler(Pal_MouseLeave);
            StarsSingleLabel(TempPanel);
            TempPanel.Visible = true;
            TempPanel.BringToFront();
        }

        // 游标离开Panel的事件
        private void Pal_MouseLeave(object sender, System.EventArgs e)
        {
            // The panel is disposed only when the pointer is really outside its client area. Any
            // exception raised here is swallowed.
            try
            {
                // Mono also reports a leave when the pointer moves onto one of the overlay's labels.
                System.Windows.Forms.Panel LeftPanel = (System.Windows.Forms.Panel)sender;
                if (LeftPanel.ClientRectangle.Contains(LeftPanel.PointToClient(System.Windows.Forms.Control.MousePosition)))
                {
                    return;
                }
                ((System.Windows.Forms.Panel)sender).Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 显示神煞
        /// </summary>
        /// <param name="CurrentPanel"></param>
        private void StarsSingleLabel(System.Windows.Forms.Panel CurrentPanel)
        {
            // Builds one Label per '；'-separated entry in the panel's Tag and flows them left to
            // right, wrapping to a new line when the next would not fit. The labels are named
            // Label_0, Label_1 and so on, so each can find the one before it.
            int TempTop = 0; int TempLeft = 0;
            string TempStringOne = "";
            if (CurrentPanel.Tag != null)
            {
                TempStringOne = CurrentPanel.Tag.ToString();
            }

            if (!string.IsNullOrEmpty(TempStringOne))
            {
                string[] TempSingleOri = TempStringOne.Split('；');
                for (int i = 0; i < TempSingleOri.Length; i++)
                {
                    System.Windows.Forms.Label Stars_Single_Label = new System.Windows.Forms.Label();
                    //赋值
                    Stars_Single_Label.Name = "Label_" + i.ToString();
                    // Tag is the text between the first '(' and the last character, and Text is
                    // what comes before the '('. For "ABC(年寻日)": BeginPostion = 4, totalLeng = 8,
                    // Tag = Substring(4, 3) = "年寻日", Text = "ABC".
                    int BeginPostion = TempSingleOri[i].IndexOf("(") + 1;
                    int totalLeng = TempSingleOri[i].Length;
                    Stars_Single_Label.Tag = TempSingleOri[i].Substring(BeginPostion, totalLeng - (BeginPostion + 1));

                    string TestString = TempSingleOri[i].Substring(0, BeginPostion - 1);
                    Stars_Single_Label.Text = TestString;

                    Stars_Single_Label.TextAlign = ContentAlignment.MiddleLeft;
                    Stars_Single_Label.BackColor = System.Drawing.Color.Transparent;
                    // Same name list as in ShowStars; these labels are shown in DarkRed.
                    if (TestString == "天乙贵人" || TestString == "天德贵人" || TestString == "月德贵人" || TestString == "三奇贵人" || TestString == "驿马" || TestString == "勾煞" || TestString == "绞煞" || TestString == "劫煞" || TestString == "亡神")
                    {
                        Stars_Single_Label.ForeColor = System.Drawing.Color.DarkRed;
                    }
                    else
                    {
                        Stars_Single_Label.ForeColor = Setting.Module_Setting.Setting_DrawMain_FontBrush.Color;
                    }

                    // Each label gets its own font at 13 * UT, matching the boxes.
                    Stars_Single_Label.Font = new System.Drawing.Font(Setting.Module_Setting.Setting_DrawMain_FontType,
                        System.Convert.ToInt32(13 * UT),
                        Setting.Module_Setting.Setting_DrawMain_FontStyle,
                        System.Drawing.GraphicsUnit.Pixel);

                    Stars_Single_Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
                    Stars_Single_Label.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    Stars_Single_Label.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    Stars_Single_Label.AutoSize = true;
                    // The first label starts at (3, 2) * UT. Each later label is placed against
                    // the previous one, found by its name.
                    if (i == 0)
                    {
                        Stars_Single_Label.Location = new System.Drawing.Point(Convert.ToInt32(3 * UT), Convert.ToInt32(2 * UT));
                    }
                    else
                    {
                        System.Windows.Forms.Label LastLabel = (System.Windows.Forms.Label)CurrentPanel.Controls["Label_" + (i - 1).ToString()];
                        // The new label's width is estimated as 18 * UT per character rather than
                        // measured. Example at UT 1.0 in an 82 px panel: the previous label is at
                        // left 3 and 40 wide, and a three-character name gives 43 + 54 = 97 > 79,
                        // so it starts a new line at left 3, just below the previous label.
                        if ((LastLabel.Left + LastLabel.Width + TestString.Length * 18 * UT) > (CurrentPanel.Width - 3))
                        {
                            TempTop = LastLabel.Top + LastLabel.Height;
                            TempLeft = Convert.ToInt32(3 * UT);
                        }
                        else
                        {
                            TempTop = LastLabel.Top;
                            TempLeft = LastLabel.Left + LastLabel.Width;
                        }
                        Stars_Single_Label.Location = new System.Drawing.Point(TempLeft, TempTop);
                    }
                    CurrentPanel.Controls.Add(Stars_Single_Label);
                    // Clicking opens the detail form, moving the pointer shades the label, leaving
                    // clears the shade and the arrow, and hovering draws an arrow.
                    Stars_Single_Label.Click += new System.EventHandler(lab_Click);
                    Stars_Single_Label.MouseMove += new System.Windows.Forms.MouseEventHandler(Lab_MouseMove);
                    Stars_Single_Label.MouseLeave += new System.EventHandler(Lab_MouseLeave);
                    Stars_Single_Label.MouseHover += new System.EventHandler(Lab_MouseHover);
                }
            }
        }

        private void Lab_MouseMove(object sender, System.EventArgs e)
        {
            // The label is shaded on every pointer move. Errors are swallowed.
            try
            {
                ((System.Windows.Forms.Label)sender).BackColor = Color.LightGray;
            }
            catch (Exception)
            {
            }
        }

        private void Lab_MouseHover(object sender, System.EventArgs e)
        {
            // The arrow is drawn only in the full layout. The Tag is split at its first '寻': "年寻日"
            // gives "年" and "日", which go to PaintArrow together with "Stars". A Tag without '寻'
            // makes Substring throw, and nothing is drawn.
            if (IfMainplateVisible)
            {
                System.Windows.Forms.Label TempLabel = (System.Windows.Forms.Label)sender;
                try
                {
                    string TempString = TempLabel.Tag.ToString();
                    string FourString = TempString.Substring(0, TempString.IndexOf("寻"));
                    string OneString = TempString.Substring(TempString.IndexOf("寻") + 1);
                    Program.Plate_Main_NewForm.PaintArrow(FourString, OneString, "Stars");
                }
                catch (Exception)
                {
                }
            }
        }

        private void Lab_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                ((System.Windows.Forms.Label)sender).BackColor = Color.Transparent;

                // Removing the arrow image when the pointer leaves the label keeps an arrow only
                // while a label is hovered.
                if (Program.Plate_Main_NewForm.PictureBox_Arrow.Image != null)
                {
                    Program.Plate_Main_NewForm.PictureBox_Arrow.Image.Dispose();
                    Program.Plate_Main_NewForm.PictureBox_Arrow.Image = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// 单个Label点击事件
        private void lab_Click
        (object sender, System.EventArgs e)
        {
            try
            {
                // The label's Text, the part of the entry before '(', is the key for the detail
                // lookup. The arrow box is hidden after the detail form opens.
                System.Windows.Forms.Label TempLabel = (System.Windows.Forms.Label)sender;
                StarsXijie(TempLabel.Text);

                Program.Plate_Main_NewForm.PictureBox_Arrow.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        /// 神煞详解
        /// starName:神煞名称
        private void StarsXijie(string starName)
        {
            string ReturnStrings = "";
            //输入资料
            string tableContent = "";
            //链接
            string tableLink = "";
            // Scans the table row by row and stops at the first row whose column 0 equals the
            // name. Column 2 holds the content and column 3 the link. When no row matches, both
            // stay empty.
            for (int i = 0; i < telneria._1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Stars_ListDetail"].Rows.Count; i++)
            {
                if (telneria._1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Stars_ListDetail"].Rows[i][0].ToString() == starName)
                {
                    tableContent = telneria._1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Stars_ListDetail"].Rows[i][2].ToString();
                    tableLink = telneria._1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Stars_ListDetail"].Rows[i][3].ToString();
                    break;
                }
            }

            // When column 3 holds "暂无", only the content is shown. Any other value, including the
            // empty one left by a missed lookup, is added as a link line after two blank lines.
            if (tableLink == "暂无")
            {
                ReturnStrings = tableContent;
            }
            else
            {
                ReturnStrings = tableContent + Environment.NewLine + Environment.NewLine + "\uE810\uE810在线查看西风独醉对" + starName + "的详细解读，请点击：" + Environment.NewLine + "\uE810\uE810" + tableLink + Environment.NewLine;
            }

            // The detail form is recreated if it was disposed, then titled, shown and its text refreshed.
            if (Program.Stars_Detail_NewForm.IsDisposed)
            {
                // The new form is stored back into the shared static field, so later clicks reuse
                // it.
                Program.Stars_Detail_NewForm = new Stars_Detail_Form();
            }
            Program.Stars_Detail_NewForm.Text = starName + " （原始材料来源于《三命通会》和《渊海子平》）";
            Program.Stars_Detail_NewForm.RichTextBox_Stars.Text = ReturnStrings;
            Program.Stars_Detail_NewForm.Show();
            Program.Stars_Detail_NewForm.RichTextBox_Stars.Refresh();
        }

        private void Panel_Background_Paint
        (object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Borders are drawn only when the form is embedded (TopLevel false). Here they are 1
            // px blue lines on the left and right edges of Panel_Background's client area.
            if (this.TopLevel == true)
                return;
            System.Windows.Forms.ControlPaint.DrawBorder
            (
            e.Graphics,
            this.Panel_Background.ClientRectangle, System.Drawing.Color.Blue, 1,
            System.Windows.Forms.ButtonBorderStyle.Solid,
            System.Drawing.Color.Blue, 0, System.Windows.Forms.ButtonBorderStyle.Solid,
            System.Drawing.Color.Blue, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
            System.Drawing.Color.Blue, 0, System.Windows.Forms.ButtonBorderStyle.Solid
            );
        }

        private void Panel_Stars_Paint
        (object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Same left and right edges, over Panel_Background's client rectangle.
            if (this.TopLevel == true)
                return;
            System.Windows.Forms.ControlPaint.DrawBorder
            (
            e.Graphics,
            this.Panel_Background.ClientRectangle, System.Drawing.Color.Blue, 1,
            System.Windows.Forms.ButtonBorderStyle.Solid,
            System.Drawing.Color.Blue, 0, System.Windows.Forms.ButtonBorderStyle.Solid,
            System.Drawing.Color.Blue, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
            System.Drawing.Color.Blue, 0, System.Windows.Forms.ButtonBorderStyle.Solid
            );
        }

        private void PictureBox_Stars_SizhuGzYun_Paint
        (object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Only the left edge is drawn.
            if (this.TopLevel == true)
                return;
            System.Windows.Forms.ControlPaint.DrawBorder
            (
            e.Graphics,
            this.Panel_Background.ClientRectangle, System.Drawing.Color.Blue, 1,
            System.Windows.Forms.ButtonBorderStyle.Solid,
            System.Drawing.Color.Blue, 0, System.Windows.Forms.ButtonBorderStyle.Solid,
            System.Drawing.Color.Blue, 0, System.Windows.Forms.ButtonBorderStyle.Solid,
            System.Drawing.Color.Blue, 0, System.Windows.Forms.ButtonBorderStyle.Solid
            );
        }

        private void PictureBox_Stars_Liu_Paint
        (object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Only the right edge of the Liu box is drawn.
            if (this.TopLevel == true)
                return;
            System.Windows.Forms.ControlPaint.DrawBorder
            (
            e.Graphics,
            this.PictureBox_Stars_Liu.ClientRectangle, System.Drawing.Color.Blue, 0,
            System.Windows.Forms.ButtonBorderStyle.Solid,
            System.Drawing.Color.Blue, 0, System.Windows.Forms.ButtonBorderStyle.Solid,
            System.Drawing.Color.Blue, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
            System.Drawing.Color.Blue, 0, System.Windows.Forms.ButtonBorderStyle.Solid
            );
        }

        // 神煞盘截屏
        public void StarsPlate_Scale_CaptureWin()
        {
            // Overlays are removed first so that only the boxes, and none of the overlay panels,
            // go into the snapshot.
            HideTempPanel();//先隐藏所有相关Panel

            pictureBox_CaptureWin.Width = Panel_Background.Width;
            pictureBox_CaptureWin.Height = Panel_Background.Height;
            pictureBox_CaptureWin.Left = Panel_Background.Left;
            pictureBox_CaptureWin.Top = Panel_Background.Top;

            int PictureBoxWidth = Panel_Background.Width;
            int PictureBoxHeight = Panel_Background.Height;
            System.Drawing.Bitmap TempBitmap = new System.Drawing.Bitmap(PictureBoxWidth, PictureBoxHeight);
            // The whole panel, with its header and frame bitmaps, is copied into the bitmap at its
            // current size. The boxes' text is then painted over it below.
            Panel_Background.DrawToBitmap(TempBitmap, new System.Drawing.Rectangle(0, 0, PictureBoxWidth, PictureBoxHeight));
            System.Drawing.Graphics TempPaint = System.Drawing.Graphics.FromImage(TempBitmap);

            // Goes through each picture box in Panel_Stars and paints the text of every
            // RichTextBox in it onto the snapshot at that box's position.
            foreach (System.Windows.Forms.Control TempControl in this.Panel_Stars.Controls)
            {
                if (TempControl is System.Windows.Forms.PictureBox)
                {
                    foreach (System.Windows.Forms.Control ItemControl in TempControl.Controls)
                    {
                        if (ItemControl is System.Windows.Forms.RichTextBox)
                        {
                            System.Windows.Forms.RichTextBox TempTxtBox = (System.Windows.Forms.RichTextBox)ItemControl;
                            if (!Program.Plate_Main_NewForm.IfShowLiunianPanel)
                            {
                                if (TempTxtBox.Name.IndexOf("StarsTxtBox_8") != -1 || TempTxtBox.Name.IndexOf("StarsTxtBox_9") != -1 || TempTxtBox.Name.IndexOf("StarsTxtBox_10") != -1 || TempTxtBox.Name.IndexOf("StarsTxtBox_11") != -1)
                                {
                                    // All boxes in one picture box belong to the same group (8 to
                                    // 11 in the Liu box, 6 and 7 in the Taiyuan box). Leaving the
                                    // inner loop at the first box of a hidden group therefore
                                    // skips that whole picture box.
                                    break;
                                }
                            }
                            if (!Program.Plate_Main_NewForm.IfShowTaiyuanPanel)
                            {
                                if (TempTxtBox.Name.IndexOf("StarsTxtBox_6") != -1 || TempTxtBox.Name.IndexOf("StarsTxtBox_7") != -1)
                                {
                                    break;
                                }
                            }

                            string ToWrite = TempTxtBox.Text;
                            // The box's location is converted through screen coordinates into
                            // Panel_Background's client space, because the box is nested several
                            // containers deep.
                            System.Drawing.Point First_StarPoint = TempTxtBox.Parent.PointToScreen(TempTxtBox.Location);
                            First_StarPoint = Panel_Background.PointToClient(First_StarPoint);
                            int DisplayWidth = TempTxtBox.ClientRectangle.Width;
                            int DIsplayRowHeight = TempTxtBox.ClientRectangle.Height;
                            System.Drawing.Font MyFont = ItemControl.Font;
                            System.Drawing.SolidBrush MyBrush = new System.Drawing.SolidBrush(ItemControl.ForeColor);
                            // Text is drawn 1 px left and 2 * UT lower than the box's corner,
                            // clipped to its client size. LineLimit lays out only whole lines that
                            // fit the height.
                            System.Drawing.Rectangle ImageArea = new System.Drawing.Rectangle(First_StarPoint.X - 1, First_StarPoint.Y + Convert.ToInt32(2 * UT), DisplayWidth, DIsplayRowHeight);
                            System.Drawing.StringFormat TestSF = new System.Drawing.StringFormat();
                            TestSF.FormatFlags = StringFormatFlags.LineLimit;
                            TempPaint.DrawString(ToWrite, MyFont, MyBrush, ImageArea, TestSF);
                            MyBrush.Dispose();
                            TestSF.Dispose();
                        }
                    }
                }
            }

            if (pictureBox_CaptureWin.Image != null)
            {
                pictureBox_CaptureWin.Image.Dispose();
                pictureBox_CaptureWin.Image = null;
            }
            pictureBox_CaptureWin.Image = TempBitmap;
            // The width is recorded so StarsPlate_Scale_Manual can tell whether this snapshot is
            // wide enough for a later scale.
            CaptureWinWidth = PictureBoxWidth;

            TempPaint.Dispose();
            TempPaint = null;
            // DoEvents lets pending messages, such as repaints, run before the method returns.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// 排盘界面比例调整执行函数 16
        /// </summary>
        /// <param name="ScrollbarInput"></param>
        internal void StarsPlate_Scale_Manual(double ScrollbarInput)
        {
            // Sets the shared IfPaipanIng flag, which makes the mouse handlers here return early
            // until StarsPlate_Scale_Finished clears it.
            telneria._2_Mould_Paipan.Mould_Paipan.IfPaipanIng = true;
            if (this.TopLevel == false)
            {
                Program.Plate_Main_NewForm.HideStarsPanel();//隐藏其他窗体
            }

            this.HideTempPanel();//先隐藏所有相关Panel
            // UT changes at once, but the layout is rebuilt only in StarsPlate_Scale_Finished1.
            // Until then the snapshot is shown in the panel's place.
            UT = ScrollbarInput * Program.DpiScale;
            this.Scalrate = ScrollbarInput;

            if (this.pictureBox_CaptureWin.Visible == false)
            {
                // A new snapshot is taken only when the snapshot box is hidden, that is on the
                // first call since the last finish, and when there is no image or the last one is
                // narrower than 1020 * UT at the new UT. With DPI scale 1, a snapshot taken at UT
                // 1.0 (1020 wide) is retaken for a value of 1.25 (1275 > 1020) and reused for 0.8.
                if (this.pictureBox_CaptureWin.Image == null || CaptureWinWidth < Convert.ToInt32(1020 * UT))
                {
                    StarsPlate_Scale_CaptureWin();
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            // The snapshot box is laid over Panel_Background and shown, and the panel is hidden.
            // The designer's StretchImage mode fits the image to the box.
            this.pictureBox_CaptureWin.Width = this.Panel_Background.Width;
            this.pictureBox_CaptureWin.Height = this.Panel_Background.Height;
            this.pictureBox_CaptureWin.Left = this.Panel_Background.Left;
            this.pictureBox_CaptureWin.Top = this.Panel_Background.Top;
            this.pictureBox_CaptureWin.Visible = true;
            this.Panel_Background.Visible = false;
        }

        /// <summary>
        /// 排盘界面比例调整-完额外工作 17
        /// </summary>
        internal void StarsPlate_Scale_Finished()
        {
            // A hidden snapshot box means no scaling is pending: the panel is shown again, and
            // IfPaipanIng is left as it is.
            if (this.pictureBox_CaptureWin.Visible == false)
            {
                this.Panel_Background.Visible = true;
                return;
            }
            this.StarsPlate_Scale_Finished1();
            telneria._2_Mould_Paipan.Mould_Paipan.IfPaipanIng = false;
        }

        /// <summary>
        /// 排盘界面比例调整-完额外工作 18
        /// </summary>
        internal void StarsPlate_Scale_Finished1()
        {
            // AdjustControlLocation recomputes Frame_Col and the sizes at the new UT, PaintFrame
            // redraws the bitmaps to those sizes, and ShowStars rebuilds the box fonts. Only after
            // that does the panel replace the snapshot.
            this.HideTempPanel();
            telneria.Mould_Public_Function.Controls_Scale_Initialization.setControls_Initialization(Scalrate, Scalrate, this, 16);

            this.AdjustControlLocation();
            this.PaintFrame();
            this.ShowStars();
            this.Panel_Background.Visible = true;
            this.pictureBox_CaptureWin.Visible = false;

            System.Windows.Forms.Application.DoEvents();
        }

        private void Stars_MainWindow_Form_VisibleChanged
        (object sender, System.EventArgs e)
        {
            // Nothing happens while the program's first run is still in progress. The event fires
            // on hide as well as on show, so the refill check runs in both cases.
            if (Program.ifFirstRunInProccesing == true)
            {
                return;
            }

            if (this.OldStarString != this.Tag.ToString())
            {
                ShowStars();
            }
            // The main window's scaling controls show only while this form is visible, uses the
            // full layout and is its own window. Otherwise panel_ScaleMain is hidden as well.
            if (this.Visible == true && this.IfMainplateVisible == true && this.TopLevel == true)
            {
                Program.MainWindow_NewForm.radioButton_StarsPlate.Visible = true;
                Program.MainWindow_NewForm.label_ScaleStarsplate.Visible = true;
            }
            else
            {
                Program.MainWindow_NewForm.panel_ScaleMain.Visible = false;
                Program.MainWindow_NewForm.radioButton_StarsPlate.Visible = false;
                Program.MainWindow_NewForm.label_ScaleStarsplate.Visible = false;
            }
        }

        /// <summary>
        /// 改变神煞布局是否隐藏小运
        /// </summary>
        /// <param name="IfMainplate"></param>
        internal void HideOrShowXiaoyunStars(bool IfMainplate)
        {
            // Switches between the full and narrow layouts: moves column 5's boxes, resizes the
            // form and panels, chooses the Liu or Taiyuan picture, and repaints the header and
            // left frame. Box contents stay as they are; ShowStars reads the new flag for columns
            // 4 and 5 only on its next run.
            IfMainplateVisible = IfMainplate;
            System.Drawing.Size TempSize;
            for (int j = 0; j <= 3; j++)
            {
                string XiaoyunBoxName = "StarsTxtBox_4-" + j.ToString();
                System.Windows.Forms.RichTextBox XiaoyunTxtBox = (System.Windows.Forms.RichTextBox)this.PictureBox_Stars_SizhuGzYun.Controls[XiaoyunBoxName];
                string DayunBoxName = "StarsTxtBox_5-" + j.ToString();
                System.Windows.Forms.RichTextBox DayunTxtBox = (System.Windows.Forms.RichTextBox)this.PictureBox_Stars_SizhuGzYun.Controls[DayunBoxName];
                // Going back to the full layout restores the spots saved by the previous call with
                // false. Going to the narrow layout saves those spots, hides column 4 and moves
                // column 5 onto column 4's place.
                if (IfMainplate == true)
                {
                    XiaoyunTxtBox.Visible = true;
                    DayunTxtBox.Location = this.OriginalDayunLocation[j];
                }
                else
                {
                    OriginalDayunLocation[j] = DayunTxtBox.Location;
                    XiaoyunTxtBox.Visible = false;
                    DayunTxtBox.Location = XiaoyunTxtBox.Location;
                }
            }
            //控制显示小运
            if (IfMainplate == true)
            {
                // Width is 1020 * UT in the full layout and 920 * UT in the narrow one.
                winWidth = Convert.ToInt32(1020 * UT);
            }
            else
            {
                winWidth = Convert.ToInt32(920 * UT);
            }
            TempSize = new Size(winWidth, winHeight);
            if (TempSize.Width < Program.ScreenWidth - 30 || TempSize.Height < Program.ScreenHeight - 30)
            {
                this.ClientSize = TempSize;
            }
            else
            {
                this.ClientSize = new System.Drawing.Size(Program.ScreenWidth - 40, winHeight);
            }
            // Panel_Background takes the computed size even when the client area is capped at the
            // screen width less 40. The form has AutoScroll, so the rest can be reached by
            // scrolling.
            this.Panel_Background.Size = TempSize;
            this.Panel_Stars.Width = this.Panel_Background.Width;
            this.Panel_Stars.Height = StarsPanelHeight;

            //显示流年和太元

            if (IfMainplate == true)
            {
                // In the full layout the main form's IfShowLiunianPanel flag chooses between the
                // Liu and Taiyuan pictures and headers, and the matching panels on the main form
                // are switched too. The narrow layout always shows Liu.
                if (Program.Plate_Main_NewForm.IfShowLiunianPanel == false)
                {
                    Program.Plate_Main_NewForm.Panel_SelectedLiu.Visible = false;
                    Program.Plate_Main_NewForm.Panel_Taiyuan.Visible = true;
                    PictureBox_Stars_Liu.Visible = false;
                    PictureBox_Stars_Taiyuan.Visible = true;
                    PictureBox_Taiyuan_Top.Visible = true;
                }
                else
                {
                    Program.Plate_Main_NewForm.Panel_SelectedLiu.Visible = true;
                    Program.Plate_Main_NewForm.Panel_Taiyuan.Visible = false;
                    PictureBox_Stars_Liu.Visible = true;
                    PictureBox_Stars_Taiyuan.Visible = false;
                    PictureBox_Taiyuan_Top.Visible = false;
                }
            }
            else
            {
                Program.Plate_Main_NewForm.Panel_SelectedLiu.Visible = true;
                Program.Plate_Main_NewForm.Panel_Taiyuan.Visible = false;
                PictureBox_Stars_Liu.Visible = true;
                PictureBox_Stars_Taiyuan.Visible = false;
                PictureBox_Taiyuan_Top.Visible = false;
            }

            if (IfMainplate == true)
            {
                // At UT 1.0 the left picture is 655 wide in the full layout. In the narrow layout
                // it is 560 wide and the Liu box moves to 569.
                this.PictureBox_Stars_SizhuGzYun.Width = this.Frame_Col[11];
                this.PictureBox_Stars_Liu.Left = this.Frame_Col[11];
            }
            else
            {
                this.PictureBox_Stars_SizhuGzYun.Width = this.Frame_Col[9] + 1;
                this.PictureBox_Stars_Liu.Left = this.Frame_Col[9] + Convert.ToInt32(10 * UT);
            }
            // Only the header and the left frame are repainted, because those drawings depend on
            // IfMainplateVisible. The Liu box keeps its size and is only moved.
            this.Paint_StarsPlate_Top1();
            this.Paint_StarsPlate_SizhuGZandYun(YearSearchBoxHeight, DaySearchBoxHeight, MonthSearchBoxHeight);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container. The form's child controls are disposed
            // through the base call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // 控件移动闪烁问题
        [DllImport("user32", EntryPoint = "SendMessageA", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, IntPtr lParam);

        /// <summary>
        /// Panel_Background holds SplitContainer_Stars. Its fixed top Panel1 holds the two header
        /// pictures, and Panel2 holds Panel_Stars with the three grid pictures and the snapshot
        /// box. The MouseMove handler is attached to the form and most containers. Controls added
        /// earlier to a collection sit higher in z-order, which keeps PictureBox_Taiyuan_Top above
        /// PictureBox_Main_Top. The designer sizes are replaced at run time by
        /// AdjustControlLocation.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stars_MainWindow_Form));
            this.Panel_Stars = new System.Windows.Forms.Panel();
            this.pictureBox_CaptureWin = new System.Windows.Forms.PictureBox();
            this.PictureBox_Stars_Taiyuan = new System.Windows.Forms.PictureBox();
            this.PictureBox_Stars_Liu = new System.Windows.Forms.PictureBox();
            this.PictureBox_Stars_SizhuGzYun = new System.Windows.Forms.PictureBox();
            this.SplitContainer_Stars = new System.Windows.Forms.SplitContainer();
            this.Panel_StarsTop = new System.Windows.Forms.Panel();
            this.PictureBox_Taiyuan_Top = new System.Windows.Forms.PictureBox();
            this.PictureBox_Main_Top = new System.Windows.Forms.PictureBox();
            this.Panel_Background = new System.Windows.Forms.Panel();
            this.Panel_Stars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CaptureWin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Stars_Taiyuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Stars_Liu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Stars_SizhuGzYun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Stars)).BeginInit();
            this.SplitContainer_Stars.Panel1.SuspendLayout();
            this.SplitContainer_Stars.Panel2.SuspendLayout();
            this.SplitContainer_Stars.SuspendLayout();
            this.Panel_StarsTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Taiyuan_Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Main_Top)).BeginInit();
            this.Panel_Background.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Stars
            // 
            this.Panel_Stars.BackColor = System.Drawing.Color.White;
            this.Panel_Stars.Controls.Add(this.pictureBox_CaptureWin);
            this.Panel_Stars.Controls.Add(this.PictureBox_Stars_Taiyuan);
            this.Panel_Stars.Controls.Add(this.PictureBox_Stars_Liu);
            this.Panel_Stars.Controls.Add(this.PictureBox_Stars_SizhuGzYun);
            this.Panel_Stars.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Stars.Location = new System.Drawing.Point(0, 0);
            this.Panel_Stars.Name = "Panel_Stars";
            this.Panel_Stars.Size = new System.Drawing.Size(787, 263);
            this.Panel_Stars.TabIndex = 100;
            this.Panel_Stars.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Stars_Paint);
            this.Panel_Stars.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Stars_MainWindow_Form_MouseMove);
            // 
            // pictureBox_CaptureWin
            // 
            this.pictureBox_CaptureWin.BackColor = System.Drawing.Color.White;
            this.pictureBox_CaptureWin.Location = new System.Drawing.Point(122, 157);
            this.pictureBox_CaptureWin.Name = "pictureBox_CaptureWin";
            this.pictureBox_CaptureWin.Size = new System.Drawing.Size(92, 41);
            this.pictureBox_CaptureWin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_CaptureWin.TabIndex = 92;
            this.pictureBox_CaptureWin.TabStop = false;
            this.pictureBox_CaptureWin.Visible = false;
            // 
            // PictureBox_Stars_Taiyuan
            // 
            this.PictureBox_Stars_Taiyuan.BackColor = System.Drawing.Color.White;
            this.PictureBox_Stars_Taiyuan.Location = new System.Drawing.Point(194, 16);
            this.PictureBox_Stars_Taiyuan.Name = "PictureBox_Stars_Taiyuan";
            this.PictureBox_Stars_Taiyuan.Size = new System.Drawing.Size(100, 50);
            this.PictureBox_Stars_Taiyuan.TabIndex = 2;
            this.PictureBox_Stars_Taiyuan.TabStop = false;
            // 
            // PictureBox_Stars_Liu
            // 
            this.PictureBox_Stars_Liu.BackColor = System.Drawing.Color.White;
            this.PictureBox_Stars_Liu.Location = new System.Drawing.Point(351, 15);
            this.PictureBox_Stars_Liu.Name = "PictureBox_Stars_Liu";
            this.PictureBox_Stars_Liu.Size = new System.Drawing.Size(100, 50);
            this.PictureBox_Stars_Liu.TabIndex = 3;
            this.PictureBox_Stars_Liu.TabStop = false;
            this.PictureBox_Stars_Liu.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Stars_Liu_Paint);
            this.PictureBox_Stars_Liu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Stars_MainWindow_Form_MouseMove);
            // 
            // PictureBox_Stars_SizhuGzYun
            // 
            this.PictureBox_Stars_SizhuGzYun.BackColor = System.Drawing.Color.White;
            this.PictureBox_Stars_SizhuGzYun.Location = new System.Drawing.Point(29, 15);
            this.PictureBox_Stars_SizhuGzYun.Name = "PictureBox_Stars_SizhuGzYun";
            this.PictureBox_Stars_SizhuGzYun.Size = new System.Drawing.Size(100, 50);
            this.PictureBox_Stars_SizhuGzYun.TabIndex = 1;
            this.PictureBox_Stars_SizhuGzYun.TabStop = false;
            this.PictureBox_Stars_SizhuGzYun.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Stars_SizhuGzYun_Paint);
            this.PictureBox_Stars_SizhuGzYun.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Stars_MainWindow_Form_MouseMove);
            // 
            // SplitContainer_Stars
            // 
            this.SplitContainer_Stars.BackColor = System.Drawing.Color.Transparent;
            this.SplitContainer_Stars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_Stars.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainer_Stars.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer_Stars.Margin = new System.Windows.Forms.Padding(0);
            this.SplitContainer_Stars.Name = "SplitContainer_Stars";
            this.SplitContainer_Stars.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer_Stars.Panel1
            // 
            this.SplitContainer_Stars.Panel1.Controls.Add(this.Panel_StarsTop);
            // 
            // SplitContainer_Stars.Panel2
            // 
            this.SplitContainer_Stars.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.SplitContainer_Stars.Panel2.Controls.Add(this.Panel_Stars);
            this.SplitContainer_Stars.Size = new System.Drawing.Size(787, 342);
            this.SplitContainer_Stars.SplitterDistance = 31;
            this.SplitContainer_Stars.SplitterWidth = 1;
            this.SplitContainer_Stars.TabIndex = 91;
            this.SplitContainer_Stars.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Stars_MainWindow_Form_MouseMove);
            // 
            // Panel_StarsTop
            // 
            this.Panel_StarsTop.BackColor = System.Drawing.Color.White;
            this.Panel_StarsTop.Controls.Add(this.PictureBox_Taiyuan_Top);
            this.Panel_StarsTop.Controls.Add(this.PictureBox_Main_Top);
            this.Panel_StarsTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_StarsTop.Location = new System.Drawing.Point(0, 0);
            this.Panel_StarsTop.Name = "Panel_StarsTop";
            this.Panel_StarsTop.Size = new System.Drawing.Size(787, 31);
            this.Panel_StarsTop.TabIndex = 0;
            // 
            // PictureBox_Taiyuan_Top
            // 
            this.PictureBox_Taiyuan_Top.BackColor = System.Drawing.Color.White;
            this.PictureBox_Taiyuan_Top.Location = new System.Drawing.Point(483, 3);
            this.PictureBox_Taiyuan_Top.Name = "PictureBox_Taiyuan_Top";
            this.PictureBox_Taiyuan_Top.Size = new System.Drawing.Size(171, 26);
            this.PictureBox_Taiyuan_Top.TabIndex = 5;
            this.PictureBox_Taiyuan_Top.TabStop = false;
            this.PictureBox_Taiyuan_Top.Visible = false;
            this.PictureBox_Taiyuan_Top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Stars_MainWindow_Form_MouseMove);
            // 
            // PictureBox_Main_Top
            // 
            this.PictureBox_Main_Top.BackColor = System.Drawing.Color.White;
            this.PictureBox_Main_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_Main_Top.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_Main_Top.Name = "PictureBox_Main_Top";
            this.PictureBox_Main_Top.Size = new System.Drawing.Size(787, 31);
            this.PictureBox_Main_Top.TabIndex = 4;
            this.PictureBox_Main_Top.TabStop = false;
            this.PictureBox_Main_Top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Stars_MainWindow_Form_MouseMove);
            // 
            // Panel_Background
            // 
            this.Panel_Background.BackColor = System.Drawing.Color.White;
            this.Panel_Background.Controls.Add(this.SplitContainer_Stars);
            this.Panel_Background.Location = new System.Drawing.Point(0, 0);
            this.Panel_Background.Name = "Panel_Background";
            this.Panel_Background.Size = new System.Drawing.Size(787, 342);
            this.Panel_Background.TabIndex = 93;
            this.Panel_Background.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Background_Paint);
            this.Panel_Background.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Stars_MainWindow_Form_MouseMove);
            // 
            // Stars_MainWindow_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(787, 342);
            this.Controls.Add(this.Panel_Background);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Stars_MainWindow_Form";
            this.ShowInTaskbar = false;
            this.Text = "神煞总表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Stars_MainWindow_Form_FormClosing);
            this.Load += new System.EventHandler(this.Stars_MainWindow_Form_Load);
            this.VisibleChanged += new System.EventHandler(this.Stars_MainWindow_Form_VisibleChanged);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Stars_MainWindow_Form_MouseMove);
            this.Resize += new System.EventHandler(this.Stars_MainWindow_Form_Resize);
            this.Panel_Stars.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CaptureWin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Stars_Taiyuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Stars_Liu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Stars_SizhuGzYun)).EndInit();
            this.SplitContainer_Stars.Panel1.ResumeLayout(false);
            this.SplitContainer_Stars.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Stars)).EndInit();
            this.SplitContainer_Stars.ResumeLayout(false);
            this.Panel_StarsTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Taiyuan_Top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Main_Top)).EndInit();
            this.Panel_Background.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
