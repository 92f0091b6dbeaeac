using System.Windows.Forms;
namespace telneria.GZhechong
{
    internal partial class GanZhiHechong_MainWindow_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only builds the four titled panels from the designer; nothing here fills them.
        /// </summary>
        internal GanZhiHechong_MainWindow_Form()
        {
            InitializeComponent();
        }
    }
}
