/*
 * Builds the program's main window: it fills the screen area outside the taskbar, docks a set of
 * child forms into tab pages, and opens the other child forms from toolbar buttons as separate
 * windows. Placed_ALL_ChildWin runs after the child forms exist. Resizing rescales the toolbar,
 * status and right panes only after that call, because OriginalClientSize stays empty until then.
 * Tab switches redraw only the plate just shown and tell the stars form which plate is active. A
 * flag records that the birthday save window was opened without a successful save, and closing the
 * window checks it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using telneria.Mould_Public_Function;
using telneria.HistoryMenu;
using telneria.Update;

namespace telneria
{
    /// <summary>
    /// 主界面：上方按钮栏打开各子窗体，左侧分页承载主盘、简盘等窗体，右侧显示排盘信息，下方为状态栏
    /// </summary>
    public partial class MainWindow_Form : Form
    {
        /// <summary>
        /// 主界面表格第三列（右侧信息栏）的宽度
        /// </summary>
        internal int MainTableThirdWidth;

        /// <summary>
        /// 放置完子窗体时的客户区大小，窗口缩放以它为基准
        /// </summary>
        private Size OriginalClientSize = Size.Empty;

        /// <summary>
        /// 上一次显示的命盘分页（0主盘，1简盘），神煞盘只在两者切换时改变布局
        /// </summary>
        private int LastPlateIndex;

        /// <summary>
        /// 生日排盘的保存窗口打开后还没有保存成功
        /// </summary>
        private bool IfBirthdaySaveWaiting;

        /// <summary>
        /// Created on the first update click that finds a newer version and reused on later clicks,
        /// so the page address is assigned only once.
        /// </summary>
        private Update_MainForm_Form Update_MainForm_NewForm;

        public MainWindow_Form()
        {
            InitializeComponent();
            Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);
            //主窗口占满任务栏以外的屏幕区域；子窗体载入时即按此位置和大小定位
            Size = SystemTaskbar.WinSize().Size;
            Location = SystemTaskbar.WinLocation();
            ScaleControls.setTag(this);
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);
            // The right column width follows the scale rate: a rate of 1.5 gives 440 × 1.5 = 660
            // pixels, and Convert.ToInt32 rounds any fraction to the nearest integer.
            MainTableThirdWidth = Convert.ToInt32(440 * Program.WinScaleRate);
            TableLayoutPanel_MainWindow.ColumnStyles[2].Width = MainTableThirdWidth;
        }

        /// <summary>
        /// 所有子窗体创建完成后，放置到主界面
        /// </summary>
        internal void Placed_ALL_ChildWin()
        {
            // The first two tabs hold the main and simple plates, which matches the index checks 0
            // and 1 in TabControl_SelectedIndexChanged.
            Placed_ChildWin(Program.Plate_Main_NewForm, TabPage_MainPlate);
            Placed_ChildWin(Program.Plate_Simple_NewForm, TabPage_SimplePlate);
            Placed_ChildWin(Program.Help_MainWindow_NewForm, TabPage_Help);
            Placed_ChildWin(Program.Business_MainWindow_NewForm, TabPage_Business);
            Placed_ChildWin(Program.Introduce_MainForm_NewForm, TabPage_Introduce);

            //神煞盘生成其文本框，并放到主窗口右下角
            Program.Stars_MainWindow_NewForm.StarsPlate_Control_Initialize();
            Control_SetLineSpace.RichtextboxLineSpace_MainWindow();

            //历史菜单先显示一次，使其第一次打开时已按载入后的大小排列
            Program.HistoryMenu_MainWindow_NewForm.Opacity = 0;
            Program.HistoryMenu_MainWindow_NewForm.Show();
            Program.HistoryMenu_MainWindow_NewForm.Hide();
            Program.HistoryMenu_MainWindow_NewForm.Opacity = 1;

            //记录控件的原始尺寸，窗口大小改变时按比例缩放
            ScaleControls.setTag(Panel_Toolbar);
            ScaleControls.setTag(Panel_Status);
            ScaleControls.setTag(Panel_RightPaneContent);
            // Set last, after the forms are docked and the panels tagged; until then Resize
            // ignores every event, so resizes during construction scale nothing.
            OriginalClientSize = ClientSize;

            // VisibleChanged marks a save as pending, and the Save click clears the mark once the
            // save window has hidden itself.
            Program.Birthday_SaveToDatabase_NewForm.VisibleChanged += Birthday_SaveToDatabase_VisibleChanged;
            Program.Birthday_SaveToDatabase_NewForm.Button_Save.Click += Birthday_SaveToDatabase_Saved;
        }

        private static void Placed_ChildWin(Form ChildForm, TabPage Page)
        {
            // WinForms refuses to add a top-level form to a Controls collection, so the owner is
            // cleared and TopLevel turned off before the form is added to the page.
            ChildForm.Owner = null;
            ChildForm.TopLevel = false;
            ChildForm.FormBorderStyle = FormBorderStyle.None;
            ChildForm.Dock = DockStyle.Fill;
            Page.Controls.Add(ChildForm);
            ChildForm.Show();
        }

        private static void ShowChildWin(Form ChildForm)
        {
            // Activate brings an already open window to the front; Show alone does not raise a
            // form that is already visible.
            ChildForm.Show();
            ChildForm.Activate();
        }

        private void Button_Birthday_Click(object sender, EventArgs e)
        {
            ShowChildWin(Program.Birthday_MainWindow_NewForm);
        }

        private void Button_ChunGZ_Click(object sender, EventArgs e)
        {
            ShowChildWin(Program.ChunGZ_MainWindow_NewForm);
        }

        private void Button_FlowYears_Click(object sender, EventArgs e)
        {
            // Hides the stars plate scale slider, which radioButton_StarsPlate_Click shows again.
            panel_ScaleMain.Visible = false;
            ShowChildWin(Program.FlowYears_MainWindow_NewForm);
        }

        private void Button_Xiaoyun_Click(object sender, EventArgs e)
        {
            panel_ScaleMain.Visible = false;
            ShowChildWin(Program.Xiaoyun_MainForm_NewForm);
        }

        private void Button_Stars_Click(object sender, EventArgs e)
        {
            ShowChildWin(Program.Stars_MainWindow_NewForm);
        }

        private void Button_Geju_Click(object sender, EventArgs e)
        {
            ShowChildWin(Program.Geju_MainWindow_NewForm);
        }

        private void Button_Panduan_Click(object sender, EventArgs e)
        {
            ShowChildWin(Program.Panduan_NewForm);
        }

        /// <summary>
        /// Tag在设计器中为true，窗口第一次载入时的选择不弹出提示，载入后由该窗口改回false
        /// </summary>
        private void Button_RYSLsetting_Click(object sender, EventArgs e)
        {
            ShowChildWin(Program.RenyuanSiling_MainWindow_NewForm);
        }

        private void Button_GZhechong_Click(object sender, EventArgs e)
        {
            ShowChildWin(Program.GanZhiHechong_MainWindow_NewForm);
        }

        private void Button_Setting_Click(object sender, EventArgs e)
        {
            ShowChildWin(Program.Setting_MainWindow_NewForm);
        }

        /// <summary>
        /// 历史菜单显示在按钮栏下方，左边与返回按钮对齐
        /// </summary>
        private void Button_History_Click(object sender, EventArgs e)
        {
            // The point (0, Height) converted to screen coordinates is the back button's
            // bottom-left corner: a button at screen (100, 40) that is 30 high puts the menu at
            // (100, 70).
            Program.HistoryMenu_MainWindow_NewForm.Location = Button_Back.PointToScreen(new Point(0, Button_Back.Height));
            Program.HistoryMenu_MainWindow_NewForm.Historyshuchu();
        }

        /// <summary>
        /// 调入当前排盘的前一条历史记录
        /// </summary>
        private void Button_Back_Click(object sender, EventArgs e)
        {
            HistoryMenu_MainWindow_Form History = Program.HistoryMenu_MainWindow_NewForm;
            // Going back needs a previous slot whose sex entry is filled; an empty entry counts as
            // no record. With HistorySX 3 and entry 2 filled, the position becomes 2 and record 2
            // loads; at position 0 only the status message appears.
            if (History.HistorySX > 0 && !string.IsNullOrEmpty(History.History_Sex[History.HistorySX - 1]))
            {
                History.HistorySX -= 1;
                History.RefreshHistory(History.HistorySX);
            }
            else
            {
                Label_Status.Text = "没有更早的排盘记录。";
            }
        }

        private void ToolStripMenuItem_Update_Click(object sender, EventArgs e)
        {
            // The update window only for a new version that the check has found.
            UrlLoad_UpadateDetect.GetUpdate();
            // Returns when no new version string is set or when it equals the running version.
            if (Program.Global_newVersion == null || Program.Global_newVersion == Program.Global_Version)
            {
                return;
            }
            if (Update_MainForm_NewForm == null)
            {
                Update_MainForm_NewForm = new Update_MainForm_Form();
                Update_MainForm_NewForm.WebBrowser_Update.Url = new Uri("https://updates.example/software/xfbz/update.html");
            }
            ShowChildWin(Update_MainForm_NewForm);
        }

        /// <summary>
        /// 神煞盘显示时出现，点击后显示缩放滑块
        /// </summary>
        private void radioButton_StarsPlate_Click(object sender, EventArgs e)
        {
            radioButton_StarsPlate.Checked = true;
            panel_ScaleMain.Visible = true;
            Program.Stars_MainWindow_NewForm.Activate();
        }

        private void TrackBar_ScaleStarsplate_Scroll(object sender, EventArgs e)
        {
            // The slider value is read as a percentage: 150 gives a factor of 1.5.
            Program.Stars_MainWindow_NewForm.StarsPlate_Scale_Manual(TrackBar_ScaleStarsplate.Value / 100d);
        }

        private void TrackBar_ScaleStarsplate_Finished(object sender, EventArgs e)
        {
            Program.Stars_MainWindow_NewForm.StarsPlate_Scale_Finished();
        }

        /// <summary>
        /// 切换分页时绘制新显示的命盘（排盘时只绘制当前显示的命盘）
        /// </summary>
        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Index = TabControl.SelectedIndex;
            if (Index == 0)
            {
                Program.Plate_Main_NewForm.DrawPicture_MainPlate();
            }
            else if (Index == 1)
            {
                Program.Plate_Simple_NewForm.DrawPicture_SimplePlate();
            }
            else if (TabControl.SelectedTab == TabPage_Business)
            {
                // The business page reloads every time its tab is selected.
                UrlLoad_UpadateDetect.BusinessWebpageLoad();
            }
            // The stars layout changes only when the plate actually switches between tabs 0 and 1.
            // Going main → help → main makes no call because LastPlateIndex still holds 0, while
            // main → simple passes false. LastPlateIndex starts at 0, so the main plate counts as
            // shown first.
            if (Index <= 1 && Index != LastPlateIndex)
            {
                Program.Stars_MainWindow_NewForm.HideOrShowXiaoyunStars(Index == 0);
                LastPlateIndex = Index;
            }
        }

        private void MainWindow_Form_Resize(object sender, EventArgs e)
        {
            // A minimized window has a 0×0 client area, which would give zero ratios and collapse
            // the panels.
            if (OriginalClientSize.IsEmpty || WindowState == FormWindowState.Minimized)
            {
                return;
            }
            // Ratios are always taken against the original size, so scaling never compounds:
            // growing from 1280 to 1600 wide gives 1.25 however many resizes came before.
            double newx = ClientSize.Width / (double)OriginalClientSize.Width;
            double newy = ClientSize.Height / (double)OriginalClientSize.Height;
            ScaleControls.setControls(newx, newy, Panel_Toolbar);
            ScaleControls.setControls(newx, newy, Panel_Status);
            ScaleControls.setControls(newx, newy, Panel_RightPaneContent);
        }

        /// <summary>
        /// 启动过程结束、主窗口显示后检测软件更新
        /// </summary>
        private void MainWindow_Form_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both show and hide; the update check runs only when the
            // window is shown outside the first-run process.
            if (Visible && !Program.ifFirstRunInProccesing)
            {
                UrlLoad_UpadateDetect.GetUpdate();
            }
        }

        private void Birthday_SaveToDatabase_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the save window during the first-run process does not count as a pending
            // save.
            if (Program.Birthday_SaveToDatabase_NewForm.Visible && !Program.ifFirstRunInProccesing)
            {
                IfBirthdaySaveWaiting = true;
            }
        }

        /// <summary>
        /// 保存成功后保存窗口隐藏
        /// </summary>
        private void Birthday_SaveToDatabase_Saved(object sender, EventArgs e)
        {
            // Runs on every Save click. The flag clears only if the window is already hidden by
            // then, so a save that leaves the window open keeps the prompt on exit.
            if (!Program.Birthday_SaveToDatabase_NewForm.Visible)
            {
                IfBirthdaySaveWaiting = false;
            }
        }

        /// <summary>
        /// 关闭主窗口即退出程序；用户关闭时，未保存的生日排盘先确认是否保存
        /// </summary>
        private void MainWindow_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user prompts; other close reasons skip the question and
            // exit.
            if (e.CloseReason == CloseReason.UserClosing && IfBirthdaySaveWaiting)
            {
                DialogResult Result = MessageBox.Show("生日排盘数据还没有保存，是否保存？", "退出程序", MessageBoxButtons.YesNoCancel);
                if (Result == DialogResult.Yes)
                {
                    // Yes cancels the exit and opens the save window, so the user has to close
                    // again after saving; No falls through and lets the program close.
                    e.Cancel = true;
                    ShowChildWin(Program.Birthday_SaveToDatabase_NewForm);
                    return;
                }
                if (Result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            //子窗体关闭时只隐藏（取消关闭），这里不让它们阻止主窗口关闭
            e.Cancel = false;
        }
    }
}
