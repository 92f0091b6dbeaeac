/*
 * Builds the about panel as one bitmap scaled to the display and keeps that panel placed inside
 * the scrolling host panel. Load multiplies Unit_IntroducePlate by DpiScale into UT, enlarges
 * Panel_Introduce by it, then calls Paint_IntroducePlate. Paint_IntroducePlate draws frames, text
 * and three images from the images folder into a new bitmap and gives it to PictureBox_Introduce.
 * Resize, which also reruns each time the form becomes visible, centers the panel in panel_Form
 * where it fits and otherwise puts it at the left edge or 10 pixels from the top. UT is shared by
 * the load and paint steps, so painting depends on Load having run first.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using telneria.Mould_Public_Function;
using static telneria.Program;
namespace telneria.Introduce
{
    internal partial class Introduce_MainForm_Form : Form
    {
        /// <summary>
        /// Scale factor for every drawn coordinate and font size; it stays 0 until Load sets it.
        /// </summary>
        private double UT;
        /// <summary>
        /// Read only in Load, so a caller must set it before the form is first shown for it to take
        /// effect.
        /// </summary>
        internal double Unit_IntroducePlate = 1;
        internal Introduce_MainForm_Form()
        {
            // InitializeComponent creates ContextMenuStrip_Main, so it must run before the menu
            // strip is handed on below, or a null would be passed.
            InitializeComponent();
            Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);
        }
        private void Introduce_MainForm_Form_Load(object sender, EventArgs e)
        {
            // For example, a DpiScale of 1.5 with the default unit gives UT = 1.5.
            UT = Unit_IntroducePlate * DpiScale;
            // With UT 1.5 the designer size 850 by 563 becomes 1275 by 845 (844.5 rounds to even).
            // This runs once per load, so the size is not compounded.
            Panel_Introduce.Width = Convert.ToInt32(Panel_Introduce.Width * UT);
            Panel_Introduce.Height = Convert.ToInt32(Panel_Introduce.Height * UT);

            // PictureBox_Introduce fills Panel_Introduce, so the bitmap painted next takes the
            // enlarged panel size.
            Paint_IntroducePlate();
        }

        private void Introduce_MainForm_Form_Resize(object sender, EventArgs e)
        {
            // When the panel is narrower than the host, it is centered horizontally; otherwise it
            // is placed at the left edge so scrolling starts there.
            if (Panel_Introduce.Width < panel_Form.Width)
            {
                Int32 HostWidth = 0;
                // A visible vertical scrollbar takes width from the host, so centering uses only
                // the remaining client width.
                if (panel_Form.VerticalScroll.Visible == true)
                {
                    HostWidth = (panel_Form.Width - SystemInformation.VerticalScrollBarWidth);
                }
                else
                {
                    HostWidth = panel_Form.Width;
                }
                // With host width 1064, no scrollbar and panel width 850, Left = 532 - 425 = 107.
                // With a 17-pixel scrollbar, 523.5 - 425 = 98.5, which Convert.ToInt32 rounds to
                // even, giving 98.
                Panel_Introduce.Left = Convert.ToInt32(HostWidth / 2d - Panel_Introduce.Width / 2d);
            }
            else
            {
                // AutoScroll is switched off while Left is set and back on afterwards, then the
                // horizontal scroll is reset and layout rerun.
                Panel_Introduce.AutoScroll = false;
                Panel_Introduce.Left = 0;
                Panel_Introduce.AutoScroll = true;
                Panel_Introduce.HorizontalScroll.Value = 0;
                Panel_Introduce.PerformLayout();
            }
            // A panel taller than the host sits 10 pixels below the host's top, which is 0 because
            // panel_Form fills the form.
            if (Panel_Introduce.Height > panel_Form.Height)
            {
                Panel_Introduce.Top = panel_Form.Top + 10;
            }
            else
            {

                Panel_Introduce.AutoScroll = false;
                // Centering here uses the form's Height rather than the host's. At 630 and 563
                // that gives 33.5, which rounds to 34.
                Panel_Introduce.Top = Convert.ToInt32((this.Height - Panel_Introduce.Height) / 2d);
                Panel_Introduce.AutoScroll = true;
                Panel_Introduce.HorizontalScroll.Value = 0;
                Panel_Introduce.PerformLayout();
            }
        }

        /// <summary>
        /// At UT 1 the columns fall at x 47, 580, 610, 638, 646 and 804, and the rows at y 27, 71,
        /// 137 and 181. These give a 533-wide text box, a 28-wide label box and a 158-wide image
        /// box, all 154 high. If called before Load, UT is 0, every size is 0 and the Font
        /// constructor throws.
        /// </summary>
        internal void Paint_IntroducePlate()
        {
            int[] Gx = new int[6];
            int[] Gy = new int[4];
            Gx[0] = Convert.ToInt32(47 * UT);
            Gx[1] = Convert.ToInt32(580 * UT);
            Gx[2] = Convert.ToInt32(610 * UT);
            Gx[3] = Convert.ToInt32(Gx[2] + 28 * UT);
            Gx[4] = Convert.ToInt32(646 * UT);
            Gx[5] = Convert.ToInt32(Gx[4] + 158 * UT);
            Gy[0] = Convert.ToInt32(27 * UT);
            Gy[1] = Convert.ToInt32(Gy[0] + 44 * UT);
            Gy[2] = Convert.ToInt32(Gy[0] + 110 * UT);
            Gy[3] = Convert.ToInt32(Gy[0] + 154 * UT);

            Int32 W = PictureBox_Introduce.Width;
            Int32 V = PictureBox_Introduce.Height;
            Bitmap Back_Bitmap = new Bitmap(W, V);
            Graphics G = Graphics.FromImage(Back_Bitmap);
            G.DrawImage(Back_Bitmap, 0, 0, W, V);

            Pen PenLight = new Pen(Color.DarkSlateGray, 1f);
            Pen PenWeight = new Pen(Color.RoyalBlue, 1f);
            G.DrawRectangle(PenWeight, 0, 0, W - 1, V - 1);

            // Each of the three rows is offset 162 * UT below the previous one. At UT 1 the rows
            // start at y 27, 189 and 351.
            Int32 StepY = Convert.ToInt32(162 * UT);
            for (Int32 i = 0; i <= 2; i++)
            {
                G.DrawRectangle(PenLight, Gx[0], Gy[0] + StepY * i, Gx[1] - Gx[0], Gy[3] - Gy[0]);
                G.DrawRectangle(PenLight, Gx[2], Gy[0] + StepY * i, Gx[3] - Gx[2], Gy[3] - Gy[0]);
                G.DrawRectangle(PenLight, Gx[4], Gy[0] + StepY * i, Gx[5] - Gx[4], Gy[3] - Gy[0]);

                // These two short lines join the label box to the image box in the 8-pixel gap
                // between x 638 and 646 at UT 1.
                G.DrawLine(PenLight, new Point(Gx[3], Gy[1] + StepY * i), new Point(Gx[4], Gy[1] + StepY * i));
                G.DrawLine(PenLight, new Point(Gx[3], Gy[2] + StepY * i), new Point(Gx[4], Gy[2] + StepY * i));
            }

            G.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            G.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            G.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            string Txt = null;
            // Sizes are in pixels scaled by UT. At UT 1.5, 15 becomes 22, because 22.5 rounds to
            // even.
            Font Font_Left16 = new Font(Font_Interface.Name, Convert.ToInt32(15 * UT), GraphicsUnit.Pixel);
            Font Font_Left14 = new Font(Font_Interface.Name, Convert.ToInt32(13 * UT), GraphicsUnit.Pixel);
            Font Font_Left16Bold = new Font(Font_Interface.Name, Convert.ToInt32(15 * UT), FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush FontBrushBlack = new SolidBrush(Color.DarkSlateGray);
            Int32 TxtIndent = Convert.ToInt32(10 * UT);
            Int32 TxtWidth = Convert.ToInt32(535 * UT);
            Txt = vbLQ.ToString() + "zalbevik" + vbRQ.ToString() + "是一个八字命理自媒体，推崇古法格局论命。";
            G.DrawString(Txt, Font_Left16Bold, FontBrushBlack, Gx[0] + TxtIndent, Convert.ToInt32(Gy[0] + 20 * UT));

            StringFormat NewStringFormat = new StringFormat();
            // LineLimit shows only lines that fit whole in the rectangle. A 50 * UT box therefore
            // holds about three lines of the 15-pixel font, and any further text is dropped.
            NewStringFormat.FormatFlags = StringFormatFlags.LineLimit;


            Rectangle TxtRectangle = new Rectangle(Gx[0] + TxtIndent, Convert.ToInt32(Gy[0] + 50 * UT), TxtWidth, Convert.ToInt32(50 * UT));
            Txt = "截至目前，@zalbevik 已经入驻微博、微信公众号、百家号、今日头条等十多个自媒体平台。";
            G.DrawString(Txt, Font_Left16, FontBrushBlack, TxtRectangle, NewStringFormat);

            TxtRectangle = new Rectangle(Gx[0] + TxtIndent, Convert.ToInt32(Gy[0] + 100 * UT), TxtWidth, Convert.ToInt32(50 * UT));
            Txt = "想交流学习的同行，可以加我的微信（wx_demo_0001），或关注微信公众号（gzh_demo_0002），或关注新浪微博（zalbevik）联系我。 ";
            G.DrawString(Txt, Font_Left16, FontBrushBlack, TxtRectangle, NewStringFormat);

            TxtRectangle = new Rectangle(Gx[0] + TxtIndent, Convert.ToInt32(Gy[0] + 195 * UT), TxtWidth, Convert.ToInt32(50 * UT));
            Txt = "本软件主要参考《渊海子平》和《三命通会》，其中神煞部分严格参考《三命通会》，所以跟其他排盘系统可能略有不同。 ";
            G.DrawString(Txt, Font_Left16, FontBrushBlack, TxtRectangle, NewStringFormat);

            Font Font_Blank = new Font(Font_Interface.Name, Convert.ToInt32(23 * UT), GraphicsUnit.Pixel);
            // The alignment set on this shared StringFormat carries over to every later DrawString
            // call that uses it.
            NewStringFormat.Alignment = StringAlignment.Center;
            TxtRectangle = new Rectangle(Gx[0] + TxtIndent, Convert.ToInt32(Gy[0] + 340 * UT), TxtWidth, Convert.ToInt32(50 * UT));
            Txt = "探讨命理艺术，弘扬传统文化 ";
            G.DrawString(Txt, Font_Blank, FontBrushBlack, TxtRectangle, NewStringFormat);

            NewStringFormat.Alignment = StringAlignment.Center;
            TxtRectangle = new Rectangle(Gx[0] + TxtIndent, Convert.ToInt32(Gy[0] + 378 * UT), TxtWidth, Convert.ToInt32(80 * UT));
            Txt = "《telneria》（简称" + vbLQ.ToString() + "belreza" + vbRQ.ToString() + "，软著登字第2416622号）" + "\n版权属作者" + vbLQ.ToString() + "zalbevik" + vbRQ.ToString() + "所有，侵权必究。";
            G.DrawString(Txt, Font_Left16, FontBrushBlack, TxtRectangle, NewStringFormat);

            NewStringFormat.Alignment = StringAlignment.Center;
            TxtRectangle = new Rectangle(Gx[0] + TxtIndent, Convert.ToInt32(Gy[0] + 450 * UT), TxtWidth, Convert.ToInt32(50 * UT));
            Txt = "Copyright ©2017-2020 zalbevik. All Rights Reserved.";
            G.DrawString(Txt, Font_Left16, FontBrushBlack, TxtRectangle, NewStringFormat);



            // Vertical centering is added only for the three label boxes, so each label sits in
            // the middle of its 154-high column.
            NewStringFormat.LineAlignment = StringAlignment.Center;
            NewStringFormat.Alignment = StringAlignment.Center;
            TxtRectangle = new Rectangle(Gx[2], Gy[0], Gx[3] - Gx[2], Gy[3] - Gy[0]);
            Txt = "新浪微博";
            G.DrawString(Txt, Font_Left16, FontBrushBlack, TxtRectangle, NewStringFormat);
            TxtRectangle = new Rectangle(Gx[2], Gy[0] + StepY, Gx[3] - Gx[2], Gy[3] - Gy[0]);
            Txt = "微信公众号";
            G.DrawString(Txt, Font_Left16, FontBrushBlack, TxtRectangle, NewStringFormat);
            TxtRectangle = new Rectangle(Gx[2], Gy[0] + StepY * 2, Gx[3] - Gx[2], Gy[3] - Gy[0]);
            Txt = "今日头条";
            G.DrawString(Txt, Font_Left16, FontBrushBlack, TxtRectangle, NewStringFormat);

            Image Back_Image = null;
            Point NewPoint1 = new Point();
            Point NewPoint2 = new Point();
            Point NewPoint3 = new Point();
            Point[] NewPointArray = null;

            // The file must exist in the images folder beside the executable, or Image.FromFile
            // throws and the bitmap is never assigned.
            Back_Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "weibo.png"));
            NewPoint1 = new Point(Convert.ToInt32(Gx[4] + 5 * UT), Convert.ToInt32(Gy[0] + 5 * UT));
            NewPoint2 = new Point(Convert.ToInt32(Gx[5] - 5 * UT), Convert.ToInt32(Gy[0] + 5 * UT));
            NewPoint3 = new Point(Convert.ToInt32(Gx[4] + 5 * UT), Convert.ToInt32(Gy[3] - 5 * UT));
            NewPointArray = new Point[] { NewPoint1, NewPoint2, NewPoint3 };
            // The three points give the upper-left, upper-right and lower-left corners, so the
            // image is stretched into the image box inset by 5 * UT on each side. At UT 1 that is
            // 148 by 144 starting at (651, 32).
            G.DrawImage(Back_Image, NewPointArray);
            Back_Image.Dispose();
            Back_Image = null;

            Back_Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "weixingongzhonghao.png"));
            NewPoint1 = new Point(Convert.ToInt32(Gx[4] + 5 * UT), Convert.ToInt32(Gy[0] + 5 * UT + StepY));
            NewPoint2 = new Point(Convert.ToInt32(Gx[5] - 5 * UT), Convert.ToInt32(Gy[0] + 5 * UT + StepY));
            NewPoint3 = new Point(Convert.ToInt32(Gx[4] + 5 * UT), Convert.ToInt32(Gy[3] - 5 * UT + StepY));
            NewPointArray = new Point[] { NewPoint1, NewPoint2, NewPoint3 };
            G.DrawImage(Back_Image, NewPointArray);
            Back_Image.Dispose();
            Back_Image = null;

            Back_Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "toutiao.png"));
            NewPoint1 = new Point(Convert.ToInt32(Gx[4] + 5 * UT), Convert.ToInt32(Gy[0] + 5 * UT + StepY * 2));
            NewPoint2 = new Point(Convert.ToInt32(Gx[5] - 5 * UT), Convert.ToInt32(Gy[0] + 5 * UT + StepY * 2));
            NewPoint3 = new Point(Convert.ToInt32(Gx[4] + 5 * UT), Convert.ToInt32(Gy[3] - 5 * UT + StepY * 2));
            NewPointArray = new Point[] { NewPoint1, NewPoint2, NewPoint3 };
            G.DrawImage(Back_Image, NewPointArray);
            Back_Image.Dispose();
            Back_Image = null;

            Txt = null;

            // The previous bitmap is released before the new one is assigned. Repeated calls then
            // keep only one bitmap, and the picture box owns the new one until the next call.
            if (PictureBox_Introduce.Image != null)
            {
                PictureBox_Introduce.Image.Dispose();
                PictureBox_Introduce.Image = null;
            }
            PictureBox_Introduce.Image = Back_Bitmap;

            G.Dispose();
            G = null;
            PenLight.Dispose();
            PenLight = null;
            Font_Left16.Dispose();
            Font_Left16 = null;
            Font_Left14.Dispose();
            Font_Left14 = null;
            Font_Left16Bold.Dispose();
            Font_Left16Bold = null;
            PenWeight.Dispose();
            FontBrushBlack.Dispose();
            Font_Blank.Dispose();
            NewStringFormat.Dispose();
        }
        private void ToolStripMenuItem_Help_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from launching the page is caught and ignored, so the menu item
                // has no effect when the launch fails.
                Process.Start("https://www.software-help.example/help/about.html");
            }
            catch (Exception)
            {
            }
        }

        private void Introduce_MainForm_Form_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the form also raises this event, and the early return skips that case.
            if (!this.Visible) return;
            Program.MainWindow_NewForm.Label_Status.Text = "西风独醉自媒体介绍。";
            // Rerunning the layout on each show recenters the panel for the host size at that
            // moment; Resize uses neither argument.
            Introduce_MainForm_Form_Resize(null, null);
        }
    }
}
