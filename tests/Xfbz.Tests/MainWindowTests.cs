/*
 * Drives the main window and the windows around it on the UI thread of the program the fixture
 * started: the chart the start sequence leaves, the Back button after direct casts and after a
 * pick from the history list, the update item with no network, how windows take a close, and the
 * refusal of typed pillars that break the month rule. Casts go through the ChunGZ window's
 * Refresh_ChunGZ and ChunGZPaipan_ConfirmKeyDwon, and results are read from RichTextBox_BornInfo.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using telneria;
using telneria.Update;
using Xunit;

namespace Xfbz.Tests
{
    [Collection("App")]
    public class MainWindowTests
    {
        private readonly AppFixture app;

        public MainWindowTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void StartSequenceShowsTheCurrentMomentsChartInTheRightPane()
        {
            // Taken by the fixture right after start, since later tests recast and overwrite these
            // texts.
            string[] pane = app.StartRightPane;
            Assert.StartsWith("某人", pane[0]);
            Assert.Contains("公历生日：" + DateTime.Now.ToString("yyyy\\/M\\/d"), pane[0]);
            Assert.NotEqual("", pane[1]);
            Assert.Contains("胎", pane[2]);
            Assert.Contains("命", pane[2]);
            Assert.Contains("星座:", pane[2]);
            Assert.NotEqual("", pane[3]);
            Assert.DoesNotContain("纯干支排盘模式", pane[3]);
            // The main plate form must sit, visible, inside the main window's tab page.
            Assert.True(app.Get(() => Program.Plate_Main_NewForm.Parent == Program.MainWindow_NewForm.TabPage_MainPlate && Program.Plate_Main_NewForm.Visible));
        }

        [Fact]
        public void BackRecastsThePreviousChart()
        {
            string bornInfo = app.Get(() =>
            {
                var gz = Program.ChunGZ_MainWindow_NewForm;
                // Two casts with different name and sex, so the text after Back shows which one
                // was recast.
                gz.Refresh_ChunGZ("前盘", "男", "甲子丙寅甲子甲子");
                gz.ChunGZPaipan_ConfirmKeyDwon();
                gz.Refresh_ChunGZ("后盘", "女", "乙丑戊寅乙丑丙子");
                gz.ChunGZPaipan_ConfirmKeyDwon();
                Program.MainWindow_NewForm.Button_Back.PerformClick();
                return Program.MainWindow_NewForm.RichTextBox_BornInfo.Text;
            });
            Assert.StartsWith("前盘   男", bornInfo);
        }

        [Fact]
        public void UpdateItemOfflineLeavesTheMessageAndOpensNoWindow()
        {
            string status = app.Get(() =>
            {
                // Cleared first, so the text read afterwards comes from this click.
                Program.MainWindow_NewForm.Label_Status.Text = "";
                Program.MainWindow_NewForm.ToolStripMenuItem_Update.PerformClick();
                return Program.MainWindow_NewForm.Label_Status.Text;
            });
            // Expects the test run to have no network access.
            Assert.Equal("电脑没有联网，无法获取软件更新状态。", status);
            Assert.False(app.Get(() => Application.OpenForms.OfType<Update_MainForm_Form>().Any(f => f.Visible)));
        }

        [Fact]
        public void WindowsLetAnExitThroughAndOnlyHideOnTheUsersClose()
        {
            // OnFormClosing is protected, so reflection calls it to raise FormClosing with chosen
            // arguments without closing anything.
            MethodInfo closing = typeof(Form).GetMethod("OnFormClosing", BindingFlags.Instance | BindingFlags.NonPublic);
            // Every non-public static Form field of Program, i.e. the program's windows held
            // there.
            Form[] forms = typeof(Program).GetFields(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(f => typeof(Form).IsAssignableFrom(f.FieldType)).Select(f => (Form)f.GetValue(null))
                // The splash asks before it ends the process; the load windows are disposed on any close.
                .Where(f => f != null && !(f is StartApp) && !f.GetType().Name.EndsWith("InputFromDatabase_Form")).ToArray();
            app.Run(() =>
            {
                foreach (Form form in forms)
                {
                    // A close by ApplicationExitCall must not be cancelled by any window, or the
                    // program could not end.
                    var exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                    closing.Invoke(form, new object[] { exit });
                    Assert.False(exit.Cancel, form.Name);
                }
                var user = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // On a user's close the flow-year window cancels and so stays open.
                closing.Invoke(Program.FlowYears_MainWindow_NewForm, new object[] { user });
                Assert.True(user.Cancel);
            });
            // Proves the field scan found the windows, here Panduan_Form; an empty list would let
            // the loop pass with nothing checked.
            Assert.Contains(forms, f => f is telneria.SizhuDetail_Panduan.Panduan_Form);
        }

        [Fact]
        public void TypedPillarsThatBreakTheMonthRuleCastNothingAndOpenNoSaveWindow()
        {
            int casts = app.Get(() =>
            {
                Program.ChunGZ_MainWindow_NewForm.Show();
                // A 甲 year's 寅 month is 丙寅, so 甲寅 breaks the month rule.
                Program.ChunGZ_MainWindow_NewForm.Refresh_ChunGZ("错盘", "男", "甲子甲寅甲子甲子");
                Program.ChunGZ_MainWindow_NewForm.Button_Save.Text = "保存排盘";
                return telneria._2_Mould_Paipan.Mould_Paipan.PaipanTimes;
            });

            // Both the confirm and the save click must raise a message box.
            Assert.True(app.ClosingMessageBoxes(() => Program.ChunGZ_MainWindow_NewForm.Button_Confirm.PerformClick()));
            Assert.True(app.ClosingMessageBoxes(() => Program.ChunGZ_MainWindow_NewForm.Button_Save.PerformClick()));

            // No cast happened, the wrong chart's name is not shown, and the save window stays
            // hidden.
            Assert.Equal(casts, app.Get(() => telneria._2_Mould_Paipan.Mould_Paipan.PaipanTimes));
            Assert.DoesNotContain("错盘", app.Get(() => Program.MainWindow_NewForm.RichTextBox_BornInfo.Text));
            Assert.False(app.Get(() => Program.ChunGZ_SaveToDatabase_NewForm.Visible));
            app.Run(() => Program.ChunGZ_MainWindow_NewForm.Hide());
        }

        [Fact]
        public void BackAfterAChartPickedFromTheHistoryListRecastsTheOneBeforeIt()
        {
            string bornInfo = app.Get(() =>
            {
                var gz = Program.ChunGZ_MainWindow_NewForm;
                foreach (string name in new[] { "甲盘", "乙盘", "丙盘" })
                {
                    gz.Refresh_ChunGZ(name, "男", "甲子丙寅甲子甲子");
                    gz.ChunGZPaipan_ConfirmKeyDwon();
                }
                var history = Program.HistoryMenu_MainWindow_NewForm;
                // Each Historyshuchu rebuilds the list, disposing the Label8 made before; the
                // label found after the second call is the one clicked.
                history.Historyshuchu();
                Control old = history.Controls.Find("Label8", true)[0];
                history.Historyshuchu();
                Assert.True(old.IsDisposed);
                Control picked = history.Controls.Find("Label8", true)[0];
                // OnClick is protected; invoking it raises the label's Click as a user's click
                // would.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picked, new object[] { EventArgs.Empty });
                history.Hide();
                Program.MainWindow_NewForm.Button_Back.PerformClick();
                return Program.MainWindow_NewForm.RichTextBox_BornInfo.Text;
            });
            Assert.StartsWith("甲盘", bornInfo);
        }
    }
}
