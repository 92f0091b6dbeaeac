using System.Windows.Forms;

namespace telneria.Setting
{
    internal partial class Setting_MainWindow_Form : Form
    {
        public Setting_MainWindow_Form()
        {
            InitializeComponent();
        }
    }
}
