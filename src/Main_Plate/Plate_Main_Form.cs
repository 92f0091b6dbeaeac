using System;
using System.Windows.Forms;

namespace telneria.Main_Plate
{
    public partial class Plate_Main_Form : Form
    {
        internal bool IfHideDayun;
        internal bool IfHideXiaoyun;
        internal bool IfManulHideXiaoyun;
        internal bool IfShowLiunianPanel;
        internal bool IfShowTaiyuanPanel;

        public Plate_Main_Form()
        {
            InitializeComponent();
        }

        internal void SetPublicData_MainPlate(string SizhuGanzhiString, string TaiyuanString, string MingyuanString,
            string TianganYingyangSebie_Sizhu, DateTime QiyunTime, DateTime[] XiaoyunQiyunTimeList, DateTime STBirthday,
            DateTime GLBirthday, string Sex, DateTime SuishiTime, bool IfChungzPaian, string[,] AllZhuPaipanList,
            string[,] DayunList, string[] XiaoyunGanzhiString)
        {
        }

        internal void DrawPicture_MainPlate()
        {
        }

        internal void CaptureWinForArrow()
        {
        }

        internal void PaintArrow(string FromZhu, string ToZhu, string Source)
        {
        }

        internal void HideStarsPanel()
        {
        }
    }
}
