using System;
using System.Windows.Forms;

namespace telneria.App_PersonalInfo
{
    public partial class Birthday_MainWindow_Form : Form
    {
        public Birthday_MainWindow_Form()
        {
            InitializeComponent();
        }

        internal void Refresh_BirthdayWin_Auto(string Name, string Sex, DateTime GLBirthday, int NLYear, int NLMonth,
            int NLDay, int NLHour, int NLMinute, string[] Division, bool IfTrueSolarTime, bool IfInputLongitude,
            bool IfGongliInput, bool IfLeapMonth)
        {
        }

        internal void Paipan_ConfirmKeyDwon()
        {
        }
    }
}
