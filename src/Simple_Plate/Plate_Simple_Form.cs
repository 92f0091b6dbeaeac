using System;
using System.Windows.Forms;

namespace telneria.Simple_Plate
{
    internal partial class Plate_Simple_Form : Form
    {
        internal bool IfHideDayun;
        internal bool IfHideXiaoyun;

        public Plate_Simple_Form()
        {
            InitializeComponent();
        }

        internal void SetPublicData_SimplePlate(string SizhuGanzhiString, string TaiyuanString, string MingyuanString,
            string TianganYingyangSebie_Sizhu, DateTime QiyunTime, DateTime[] XiaoyunQiyunTimeList, DateTime STBirthday,
            DateTime GLBirthday, string Sex, DateTime SuishiTime, bool IfChungzPaian, string[,] AllZhuPaipanList,
            string[,] DayunList)
        {
        }

        internal void DrawPicture_SimplePlate()
        {
        }
    }
}
