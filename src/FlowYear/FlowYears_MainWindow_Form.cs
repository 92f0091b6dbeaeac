/*
 * Draws the flow-year chart as a bitmap into PictureBox_FlowYear and keeps the window alive by
 * hiding it rather than closing it. Callers hand over the data with SetPublicData_LiunianPan, then
 * call Draw_LiunianPan. Draw_LiunianPan lays out a grid from Frame_Col and Frame_Row scaled by
 * Program.DpiScale: a header band of ten decade cells with start ages, and a ten-by-ten body of
 * yearly entries. The static PaipanTimes copies Mould_Paipan.PaipanTimes after each draw, and
 * VisibleChanged redraws only when that counter has moved, using whatever data was last set.
 * Activating the form also updates the main window's status label and enables its flow-year radio
 * button.
 */
using System.Drawing;
using System.Windows.Forms;
using telneria._2_Mould_Paipan;

namespace telneria.FlowYear
{
    public partial class FlowYears_MainWindow_Form : Form  {

        /// <summary>
        /// Set only by SetPublicData_LiunianPan. Draw_LiunianPan indexes all three, so calling it
        /// before they are set throws.
        /// </summary>
        int QiyunAge_LiunianPan;
        string[] DayunGZ_LiunianPan;
        string[,] FlowPanlist_LiunianPan;
        /// <summary>
        /// Copy of Mould_Paipan.PaipanTimes taken at the end of each draw and compared in
        /// VisibleChanged to skip repeat redraws. Being static, it is shared by every instance of
        /// this form.
        /// </summary>
        internal static int PaipanTimes;
        /// <summary>
        /// Unscaled client size. The constructor multiplies both values by Program.DpiScale.
        /// </summary>
        int PanelW = 970;
        int PanelH = 252;
        /// <summary>
        /// Pixel edges of the grid, filled by Draw_LiunianPan. Columns 0 and 1 bound the left
        /// caption column, and 2 to 12 bound ten data columns. Rows 0 and 1 bound the header band,
        /// and 2 to 12 bound ten body rows.
        /// </summary>
        public int[] Frame_Col = new int[13];
        public int[] Frame_Row = new int[13];

        public FlowYears_MainWindow_Form()
        {
            InitializeComponent();
            // Replaces the designer's 970x252 with the DPI-scaled size; a scale of 1.5 gives
            // 1455x378.
            this.ClientSize = new System.Drawing.Size(
                System.Convert.ToInt32(this.PanelW * Program.DpiScale), System.Convert.ToInt32(this.PanelH * Program.DpiScale));
        }
        private void FlowYears_MainWindow_Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // Cancelling keeps the form and its drawn image so it can be shown again without
            // redrawing. Focus then returns to the main window.
            e.Cancel = true;
            this.Hide();
            Program.MainWindow_NewForm.Focus();
        }
        /// <summary>
        /// Also runs on the form's own MouseMove, as wired in the designer, so the status text and
        /// radio button are reapplied then too.
        /// </summary>
        private void FlowYears_MainWindow_Form_Activated(object sender, System.EventArgs e)
        {
            Program.MainWindow_NewForm.Label_Status.Text = "流年盘。";
            Program.MainWindow_NewForm.radioButton_LiunianPlate.Enabled = true ;
        }

        private void FlowYears_MainWindow_Form_Load(object sender, System.EventArgs e)
        {
            // Centres horizontally on Program.ScreenWidth. Vertically, the form's bottom edge sits
            // 50 pixels above the main window's bottom edge.
            this.Left = System.Convert.ToInt32((Program.ScreenWidth - this.Width) / 2.0);
            this.Top = Program.MainWindow_NewForm.Top + Program.MainWindow_NewForm.Height - this.Height - 50;
        }

        /// <summary>
        /// Stores the references only; nothing is drawn until Draw_LiunianPan runs. FlowPanlist
        /// needs at least 100 rows, with the bold text in column 0 and the smaller text in column
        /// 1. DayunGZ needs at least 10 entries.
        /// </summary>
        internal void SetPublicData_LiunianPan(int QiyunAge, string[] DayunGZ,
            string[,] FlowPanlist)
        {
            QiyunAge_LiunianPan = QiyunAge;
            DayunGZ_LiunianPan = DayunGZ;
            FlowPanlist_LiunianPan = FlowPanlist ;

        }

        internal void Draw_LiunianPan()
        {
            double ratio =Program.DpiScale;
            int i = 0;
            int j = 0;

            // Column 1 is relative to column 0, but column 2 is an absolute 103, which leaves a
            // gap; columns 3 to 12 then step by 86. At ratio 1 this gives 5, 90, 103, 189 … 963,
            // inside the 970-wide panel. Each step rounds the running value: at 1.25, column 3 is
            // 129 + 107.5 = 236.5, which Convert.ToInt32 rounds to the even 236.
            Frame_Col[0] = System.Convert.ToInt32(5 * ratio);
            Frame_Col[1] = System.Convert.ToInt32(Frame_Col[0] + 85 * ratio);
            Frame_Col[2] = System.Convert.ToInt32(103 * ratio );
            for (i = 3; i <= 12; i++)
            {
                Frame_Col[i] = System.Convert.ToInt32(Frame_Col[i - 1] + 86 * ratio);
            }

            // Rows follow the same pattern. At ratio 1 they are 5, 26, then 35, 56 … 245, which
            // fits the 252-high panel.
            Frame_Row[0] = System.Convert.ToInt32(5 * ratio );
            Frame_Row[1] = System.Convert.ToInt32(Frame_Row[0] + 21 * ratio);
            Frame_Row[2] = System.Convert.ToInt32(35 * ratio );
            for (i = 3; i <= 12; i++)
            {
                Frame_Row[i] = System.Convert.ToInt32(Frame_Row[i - 1] + 21 * ratio);

            }

            // Text insets. LeftDis places the bold text at a cell's left, LeftDis1 (40 at ratio 1)
            // places the smaller text beside it, and TopDis is the offset from the cell's top.
            int LeftDis = System.Convert.ToInt32(5 * ratio);
            int LeftDis1 = System.Convert.ToInt32(40 * ratio);
            int TopDis = System.Convert.ToInt32(4 * ratio);

            int currentWidth = this.PictureBox_FlowYear.Width;
            int currentHeight = this.PictureBox_FlowYear.Height;

            // The bitmap takes the picture box's current size, while the grid is sized from
            // DpiScale alone.
            Bitmap pic = new Bitmap(currentWidth, currentHeight);
            Graphics g = Graphics.FromImage(pic);
            g.DrawImage(pic, 0, 0, currentWidth, currentHeight);

            Pen p = new System.Drawing.Pen(System.Drawing.Color.DarkSlateGray, 1);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;// 使绘图质量最高，即消除锯齿
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;


            string caption = null;
            // Pixel-unit fonts of 15 × ratio, so text grows with the grid.
            Font ft = new Font(new FontFamily("宋体"), System.Convert.ToInt32(15.0 * ratio), GraphicsUnit.Pixel);
            Font ft1 = new System.Drawing.Font(new FontFamily("宋体"), System.Convert.ToInt32(15.0 * ratio), FontStyle.Bold, GraphicsUnit.Pixel);

            SolidBrush b = new SolidBrush(System.Drawing.Color.DarkSlateGray);
            StringFormat sf = new StringFormat();
            sf.FormatFlags = System.Drawing.StringFormatFlags.LineLimit;
            sf.LineAlignment = StringAlignment.Center;

            Rectangle rec = new System.Drawing.Rectangle(Frame_Col[0], Frame_Row[0], Frame_Col[1] - Frame_Col[0], Frame_Row[1] - Frame_Row[0]);
            g.DrawRectangle(p, rec);
            caption = "大运/年龄";
            g.DrawString(caption, ft1, b, Frame_Col[0] + LeftDis, Frame_Row[0] + TopDis);

            rec = new Rectangle(Frame_Col[0], Frame_Row[2], Frame_Col[1] - Frame_Col[0], Frame_Row[12] - Frame_Row[2]);
            g.DrawRectangle(p, rec);
            caption = "流年";
            g.DrawString(caption, ft1, b, Frame_Col[0] + LeftDis, Frame_Row[6] + TopDis);

            // Vertical dividers in the header band at columns 3 to 11. The rectangle drawn next
            // supplies the edges at 2 and 12, giving ten header cells.
            for (i = 3; i <= 11; i++)
            {
                g.DrawLine(p, new Point(Frame_Col[i], Frame_Row[0]), new Point(Frame_Col[i], Frame_Row[1]));
            }

            rec = new Rectangle(Frame_Col[2], Frame_Row[0], Frame_Col[12] - Frame_Col[2], Frame_Row[1] - Frame_Row[0]);
            g.DrawRectangle(p, rec);
            for (i = 3; i <= 11; i++)
            {
                g.DrawLine(p, new Point(Frame_Col[i], Frame_Row[2]), new Point(Frame_Col[i], Frame_Row[12]));
            }

            Pen p1 = new Pen(System.Drawing.Color.Gainsboro, 1);
            p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            // The dotted row separators are drawn before the solid outline. The outline then
            // covers row 2 and the edges, so those lines stay solid.
            for (i = 2; i <= 11; i++)
            {
                g.DrawLine(p1,new Point(Frame_Col[2], Frame_Row[i] ),new Point(Frame_Col[12] , Frame_Row[i]));
            }

            rec = new Rectangle(Frame_Col[2], Frame_Row[2], Frame_Col[12] - Frame_Col[2], Frame_Row[12] - Frame_Row[2]);
            g.DrawRectangle(p, rec);

            string MiddleStr = null;
            string DateStr = null;

            // Header cell k (i = k + 2) shows DayunGZ[k] and the age QiyunAge + 10k plus the 岁
            // suffix; QiyunAge 3 gives 3, 13 … 93.
            for (i = 2; i <= 11; i++)
            {
                MiddleStr = DayunGZ_LiunianPan[i - 2];
                g.DrawString(MiddleStr, ft1, b, Frame_Col[i] + LeftDis, Frame_Row[0] + TopDis);
                DateStr = (this.QiyunAge_LiunianPan + (i - 2) * 10) + "岁";
                g.DrawString(DateStr, ft, b, Frame_Col[i] + LeftDis1, Frame_Row[0] + TopDis);
            }

            string[,] gzarray = new string[10,10];
            string[,] datearray = new string[10,10];
            int n = 0;

            // Row-major copy: FlowPanlist row n lands at [n / 10, n % 10].
            for (i = 0; i <= 9; i++)
            {
                for (j = 0; j <= 9; j++)
                {
                    gzarray[i,j] = FlowPanlist_LiunianPan[n,0];                   
                    datearray[i,j] = FlowPanlist_LiunianPan[n,1];
                    n += 1;
                }
            }

            // Reading [j,i] transposes the copy, so data column j shows entries 10j to 10j + 9
            // from top to bottom. Row 23, for example, appears in column Frame_Col[4] at
            // Frame_Row[5].
            for (i = 0; i <= 9; i++)
            {
                for (j = 0; j <= 9; j++)
                {
                    MiddleStr = gzarray[j,i];
                    g.DrawString(MiddleStr, ft1, b, Frame_Col[j + 2] + LeftDis, Frame_Row[i + 2] + TopDis);
                    DateStr = datearray[j,i];
                    g.DrawString(DateStr, ft, b, Frame_Col[j + 2] + LeftDis1, Frame_Row[i + 2] + TopDis);
                }
            }

            // The previous bitmap is disposed here, since assigning a new Image does not free the
            // old one.
            if (this.PictureBox_FlowYear.Image != null)
            {
                this.PictureBox_FlowYear.Image.Dispose();
                this.PictureBox_FlowYear.Image = null;
            }

            this.PictureBox_FlowYear.Image = pic;
            g.Dispose();
            g = null ;
            MiddleStr =null ;
            DateStr = null ;
            ft.Dispose();
            ft = null;
            ft1.Dispose();
            ft1 = null;
            b.Dispose();
            b = null;
            p.Dispose();
            p1.Dispose();
            sf.Dispose();
            // Records which layout this drawing reflects, so VisibleChanged skips redraws until
            // Mould_Paipan.PaipanTimes changes.
            PaipanTimes = Mould_Paipan.PaipanTimes;
        }




        /// <summary>
        /// Opens the help page through the shell. Any failure to launch is ignored without a
        /// message.
        /// </summary>
        private void ToolStripMenuItem_Help_Click(object sender, System.EventArgs e)
        {

            try
            {
                System.Diagnostics.Process.Start(
                    "https://docs.example/software/xfbz/v3/help/flowyear.html");
            }
            catch (System.Exception) {}

        }

        private void FlowYears_MainWindow_Form_VisibleChanged(object sender, System.EventArgs e)
        {
            // No drawing while the program's first-run processing is still in progress.
            if (Program.ifFirstRunInProccesing)
            {
                return;
            }

            // Redraws only when the counter differs from the value stored at the last draw. This
            // handler runs on both show and hide.
            if (PaipanTimes == Mould_Paipan.PaipanTimes)
            {
                return;
            }
            Draw_LiunianPan();

        }
    }
}
