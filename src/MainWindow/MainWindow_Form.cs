using System.Windows.Forms;

namespace telneria
{
    public partial class MainWindow_Form : Form
    {
        /// <summary>
        /// 主界面表格第三列（右侧信息栏）的宽度
        /// </summary>
        internal int MainTableThirdWidth;

        public MainWindow_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 所有子窗体创建完成后，放置到主界面
        /// </summary>
        internal void Placed_ALL_ChildWin()
        {
        }
    }
}
