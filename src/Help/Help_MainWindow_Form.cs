/*
 * Help window whose constructor only builds the designer-made layout.
 */
using System.Windows.Forms;
namespace telneria.Help
{
    public partial class Help_MainWindow_Form : System.Windows.Forms.Form
    {
        public Help_MainWindow_Form()
        {
            InitializeComponent();
        }
    }
}
