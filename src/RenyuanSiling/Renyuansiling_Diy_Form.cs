using System.Windows.Forms;

namespace telneria.RenyuanSiling
{
    internal partial class Renyuansiling_Diy_Form : Form
    {
        public Renyuansiling_Diy_Form()
        {
            InitializeComponent();
        }
    }
}
