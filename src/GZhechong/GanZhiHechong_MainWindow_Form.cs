using System.Windows.Forms;
using telneria.Mould_Public_Function;
namespace telneria.GZhechong
{
    internal partial class GanZhiHechong_MainWindow_Form : System.Windows.Forms.Form
    {
        internal GanZhiHechong_MainWindow_Form()
        {
            InitializeComponent();
            ClientSize = new System.Drawing.Size(System.Convert.ToInt32(800 * Program.WinScaleRate), System.Convert.ToInt32(450 * Program.WinScaleRate));
            Mould_Public_Function.ScaleControls.setTag(this);
            Mould_Public_Function.Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);
        }

        private void GanZhiHechong_MainWindow_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // Hidden, not closed: the single instance is reused and refreshed by later charts.
            e.Cancel = true;
            Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void GanZhiHechong_MainWindow_Form_MouseMove(object sender, System.EventArgs e)
        {
            Program.MainWindow_NewForm.Label_Status.Text = "干支五合与地支合冲。";
        }

        /// <summary>
        /// Fills the four panels from Library.GZhechongDescribe of Tag: the 24 characters of the
        /// twelve pillars 年 月 日 时 小运 大运 胎元 命宫 流年 流月 流日 流时, set by the main plate with
        /// each chart and each running date.
        /// </summary>
        internal void Refresh_GZhechong()
        {
            // Four parts, one per panel, separated by line breaks.
            string[] parts = Library.GZhechongDescribe(Tag.ToString()).Split('\n');
            Label_SizhuTG.Text = parts[0];
            Label_lyTG.Text = parts[1];
            Label_SizhuDZ.Text = parts[2];
            Label_lyDZ.Text = parts[3];
        }

        private void GanZhiHechong_MainWindow_Form_VisibleChanged(object sender, System.EventArgs e)
        {
            // Refilled on each showing: the running date may have changed while it was hidden.
            if (Visible)
            {
                Refresh_GZhechong();
            }
        }
    }
}
