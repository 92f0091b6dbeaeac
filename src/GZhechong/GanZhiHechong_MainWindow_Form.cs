using System.Windows.Forms;
using telneria.Mould_public_Function;
namespace telneria.GZhechong
{
    internal partial class GanZhiHechong_MainWindow_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Mould_Paipan.PaipanTimes when the panels were last filled.
        /// </summary>
        internal static int PaipanTimes;

        internal GanZhiHechong_MainWindow_Form()
        {
            InitializeComponent();
            int W = 800, H = 450;
            ClientSize = new System.Drawing.Size(System.Convert.ToInt32(W * Program.WinScaleRate), System.Convert.ToInt32(H * Program.WinScaleRate));
            Mould_Public_Function.ScaleControls.setTag(this);
            Mould_Public_Function.Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);
        }

        private void GanZhiHechong_MainWindow_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hidden, not closed: the single instance is reused and refreshed by later charts.
            e.Cancel = true;
            Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void GanZhiHechong_MainWindow_Form_Activated(object sender, System.EventArgs e)
        {
            Program.MainWindow_NewForm.Label_Status.Text = "干支五合与地支合冲。";
        }

        /// <summary>
        /// Fills the four panels from Library.GZhechongDescribe of Tag: the 24 characters of the
        /// twelve pillars 年 月 日 时 小运 大运 胎元 命宫 流年 流月 流日 流时, set by each chart.
        /// </summary>
        internal void Refresh_GZhechong()
        {
            // Four parts, one per panel, separated by line breaks.
            string[] parts = Library.GZhechongDescribe(Tag.ToString()).Split('\n');
            Label_SizhuTG.Text = parts[0];
            Label_lyTG.Text = parts[1];
            Label_SizhuDZ.Text = parts[2];
            Label_lyDZ.Text = parts[3];
            PaipanTimes = _2_Mould_Paipan.Mould_Paipan.PaipanTimes;
        }

        private void GanZhiHechong_MainWindow_Form_VisibleChanged(object sender, System.EventArgs e)
        {
            // Refilled on showing only when a chart has been cast since the last fill.
            if (Program.ifFirstRunInProccesing || !Visible || PaipanTimes == _2_Mould_Paipan.Mould_Paipan.PaipanTimes)
            {
                return;
            }
            Refresh_GZhechong();
        }
    }
}
