using System;
using System.Drawing;
using System.Windows.Forms;
using telneria._2_Mould_Paipan;
using telneria.Main_Plate;

namespace telneria.Simple_Plate
{
    /// <summary>
    /// The simple chart (简盘): the four natal pillars, the current 大运 and the running pillars
    /// 流年 流月 流日 流时, drawn with the main plate's Paint_* methods. The running date and what
    /// it selects are the main plate's.
    /// </summary>
    internal partial class Plate_Simple_Form : Form
    {
        /// <summary>
        /// The main plate's states, which the stars window reads here in the simple layout.
        /// </summary>
        internal bool IfHideDayun { get { return Program.Plate_Main_NewForm.IfHideDayun; } }
        internal bool IfHideXiaoyun { get { return Program.Plate_Main_NewForm.IfHideXiaoyun; } }
        /// <summary>
        /// Mould_Paipan.PaipanTimes of the chart last drawn.
        /// </summary>
        internal static int PaipanTimes;

        private string TianganYingyangSebie_Sizhu;
        private DateTime STBirthday;
        private string Sex;
        private bool IfChungzPaian;
        private string[,] AllZhuPaipanList;

        public Plate_Simple_Form()
        {
            InitializeComponent();
            this.ClientSize = new Size(Convert.ToInt32(1020 * Program.DpiScale), Convert.ToInt32(768 * Program.DpiScale));
        }

        private void Plate_Simple_Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Hide();
            Program.MainWindow_NewForm.Focus();
        }

        /// <summary>
        /// Keeps what the natal pillars need; the rest of the chart is the main plate's.
        /// </summary>
        internal void SetPublicData_SimplePlate(string SizhuGanzhiString, string TaiyuanString, string MingyuanString,
            string TianganYingyangSebie_Sizhu, DateTime QiyunTime, DateTime[] XiaoyunQiyunTimeList, DateTime STBirthday,
            DateTime GLBirthday, string Sex, DateTime SuishiTime, bool IfChungzPaian, string[,] AllZhuPaipanList,
            string[,] DayunList)
        {
            this.TianganYingyangSebie_Sizhu = TianganYingyangSebie_Sizhu;
            this.STBirthday = STBirthday;
            this.Sex = Sex;
            this.IfChungzPaian = IfChungzPaian;
            this.AllZhuPaipanList = AllZhuPaipanList;
        }

        internal void DrawPicture_SimplePlate()
        {
            Plate_Main_Form Main = Program.Plate_Main_NewForm;
            Plate_Main_Form.GDI_data();
            Bitmap pic;
            Graphics g = Plate_Main_Form.NewPlateGraphics(PictureBox_Simple, out pic);
            Plate_Main_Form.Paint_Sizhu(g, AllZhuPaipanList, Sex, TianganYingyangSebie_Sizhu, STBirthday, IfChungzPaian);
            // As in the stars window's simple layout: 大运 where the main plate has 小运, the
            // running pillars 10 px after it.
            Plate_Main_Form.Paint_Zhu(g, Plate_Main_Form.Frame_Col[8], "大运", Main.DayunInfo, IfHideDayun ? null : Main.DayunZhuList, true);
            int LiuLeft = Convert.ToInt32(Plate_Main_Form.Frame_Col[9] + 10 * Program.DpiScale);
            string[] LiuInfo = { Main.LiuTime.Year + "年", Main.LiuTime.Month + "月", Main.LiuTime.Day + "日", Main.LiuTime.Hour + "时" };
            for (int i = 0; i <= 3; i++)
            {
                Plate_Main_Form.Paint_Zhu(g, LiuLeft + Convert.ToInt32(86 * Program.DpiScale * i), Plate_Main_Form.ZhuOrder[8 + i], LiuInfo[i], Plate_Main_Form.Row(Main.LiuPaipanList, i), i == 0);
            }
            Plate_Main_Form.Paint_Notes(g, LiuLeft + Convert.ToInt32(86 * 4 * Program.DpiScale), Main.WuxingText, Main.RemarkText);
            Plate_Main_Form.SetPlateImage(PictureBox_Simple, pic, g);
            PaipanTimes = Mould_Paipan.PaipanTimes;
        }
    }
}
