/*
 * Drives the birthday input window on the UI thread of the program the shared fixture started, and
 * checks what a cast leaves behind: the main window's born-info text, the pillar string in
 * Panduan_NewForm's Tag, the cast counter Mould_Paipan.PaipanTimes, and rows of the user's
 * SaveData.db3. Each test fills the window through Refresh_BirthdayWin_Auto or its controls, then
 * confirms with Paipan_ConfirmKeyDwon or a button click. Clicks that may raise message boxes go
 * through ClosingMessageBoxes, so a modal box cannot block the test. All tests share one running
 * program, so they read baselines such as the cast counter at run time instead of assuming a fresh
 * state.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using telneria;
using telneria.App_PersonalInfo;
using telneria.Mould_Public_Function;
using telneria._1_SQliteDatabase;
using telneria._2_Mould_Paipan;
using Xunit;

namespace Xfbz.Tests
{
    /// <summary>
    /// Every class in the "App" collection gets the same AppFixture instance, so these tests share
    /// one running program with the other classes in it, and xUnit runs the tests of one collection
    /// one after another.
    /// </summary>
    [Collection("App")]
    public class BirthdayWindowTests
    {
        private readonly AppFixture app;

        public BirthdayWindowTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Read from Program's static field on each use, so it is whichever birthday window the
        /// program holds at that moment.
        /// </summary>
        private static Birthday_MainWindow_Form Window => Program.Birthday_MainWindow_NewForm;

        [Fact]
        public void BirthCastFillsBornInfoWithSolarTrueSolarAndLunarDates()
        {
            DateTime gl = new DateTime(1990, 3, 7, 8, 5, 0);
            app.Run(() =>
            {
                // The same 南山区 is looked up in the Citys table below, so the expected true solar
                // time is computed apart from the window's own code.
                Window.Refresh_BirthdayWin_Auto("某人", "女", gl, 0, 0, 0, 0, 0, new[] { "广东省", "深圳市", "南山区", "" }, true, false, true, false);
                Window.Paipan_ConfirmKeyDwon();
            });

            string info = app.Get(() => Program.MainWindow_NewForm.RichTextBox_BornInfo.Text);
            // DataTable.Select filters the loaded Citys table on its 县 column; [0] takes the first
            // match, so a county missing from the table throws here.
            double longitude = Convert.ToDouble(Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Citys"].Select("县 = '南山区'")[0]["经度"]);
            // Library calls also go through app.Get, so they run on the UI thread like the
            // window's code.
            DateTime st = app.Get(() => Library.TrueSolartime(gl, longitude));
            Assert.NotEqual(gl, st);
            // The expected text has unpadded month, day, hour and minute, e.g. 3, 7, 8 and 5 for
            // 1990-03-07 08:05; the true solar line uses the same form, where the escaped slashes
            // in "yyyy\/M\/d" stay "/" whatever the culture.
            Assert.Contains("公历生日：1990/3/7 8:5", info);
            Assert.Contains("真太阳时：" + st.ToString("yyyy\\/M\\/d H:m"), info);
            Assert.Contains("农历生日：" + app.Get(() => Library.dateGLtoNL(gl)), info);
        }

        [Fact]
        public void LunarLeapMonthAndSolarInputOfTheSameDayCastTheSamePillars()
        {
            // Both fills get this same place array, so only the date input differs between the two
            // casts.
            string[] onlyDate = { "Quickly输入Au12bbCD_Birthday", "", "", "", null };
            // 2023 has 闰二月; its first day is 2023-03-22 (二月初一 is 2023-02-20).
            string lunar = Pillars(() => Window.Refresh_BirthdayWin_Auto("Quickly输入Au12bbCD_Birthday", "", DateTime.Now, 2023, 2, 1, 8, 0, onlyDate, false, false, false, true));
            // The solar fill passes the date as a DateTime with the lunar fields zero, and its
            // last two flags are swapped against those of the lunar fill above.
            string solar = Pillars(() => Window.Refresh_BirthdayWin_Auto("Quickly输入Au12bbCD_Birthday", "", new DateTime(2023, 3, 22, 8, 0, 0), 0, 0, 0, 0, 0, onlyDate, false, false, true, false));
            // Eight characters are four pillars of a stem and a branch each; checking the length
            // first keeps two equal but empty results from passing.
            Assert.Equal(8, solar.Length);
            Assert.Equal(solar, lunar);
        }

        /// <summary>
        /// Fill, confirm and read run in one delegate on the UI thread, so the Tag read is the one
        /// this cast left.
        /// </summary>
        private string Pillars(Action fill)
        {
            return app.Get(() =>
            {
                fill();
                Window.Paipan_ConfirmKeyDwon();
                return (string)Program.Panduan_NewForm.Tag;
            });
        }

        [Fact]
        public void ImpossibleSolarDateCastsNothing()
        {
            app.Run(() =>
            {
                // Starts from a valid 2023-02-01, then types 30 into the day box, so the window
                // holds 2023-02-30, a date that does not exist.
                Window.Refresh_BirthdayWin_Auto("Quickly输入Au12bbCD_Birthday", "", new DateTime(2023, 2, 1, 8, 0, 0), 0, 0, 0, 0, 0, new string[5], false, false, true, false);
                // The solar boxes accept typing by default (Setting_comboboxCanWrite).
                Window.ComboBox_GLDay.Text = "30";
                // Shown before the click, since a button in a hidden window cannot be selected and
                // PerformClick would not click it.
                Window.Show();
            });
            // Read before the click, so the comparison after it measures this click alone,
            // whatever earlier tests cast.
            int casts = app.Get(() => Mould_Paipan.PaipanTimes);

            // closed tells whether any message box appeared; each one is answered OK from inside
            // its modal loop.
            bool closed = app.ClosingMessageBoxes(() => Window.Button_Confirm.PerformClick());

            Assert.True(closed, "no message about the date");
            Assert.Equal(casts, app.Get(() => Mould_Paipan.PaipanTimes));
            Assert.Null(app.Get(() => Window.Button_Confirm.Tag));
        }

        [Fact]
        public void TimeBoxesRefuseSignsAndLettersButLetEnterThrough()
        {
            // Four signs, a letter and '\r', the char that Enter produces in KeyPress; Handled
            // true means the box refuses the char, so only '\r' must come back unhandled.
            foreach (char key in "%&'(a\r")
            {
                var press = new KeyPressEventArgs(key);
                // Calls the shared handler directly with the hour box as sender, not through
                // app.Run.
                Module_Birthday_Share.ComboBox_Format_Kepress(Window.ComboBox_GLHour, press);
                Assert.Equal(key != '\r', press.Handled);
            }
        }

        [Fact]
        public void DeleteItemOfTheLoadWindowRemovesOnlyTheChosenSavedChart()
        {
            // The saved-chart database sits in the program's user folder, which the fixture puts
            // under a fresh temporary directory.
            string file = app.Get(() => Program.UserSpecialFolder + "SaveData.db3");
            foreach (string name in new[] { "留下", "删去" })
            {
                // The two rows differ only in 客户姓名, so the delete has to follow the selected row
                // and cannot match on chart data.
                Sql(file, "INSERT INTO BaziSavedata(客户姓名,性别,公历生日,八字) VALUES(@name,'男','2000-01-01T12:00:00','己卯丙子戊午戊午')", name);
            }
            app.Run(() =>
            {
                Window.Show();
                Window.Button_InputPaipan.PerformClick();
                DataGridView grid = Program.Birthday_InputFromDatabase_NewForm.DataGridView_Savedata;
                // Cell 1 holds the name; Single throws unless exactly one row carries 删去.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == "删去").Cells[1];
            });

            app.ClosingMessageBoxes(() => Program.Birthday_InputFromDatabase_NewForm.ToolStripMenuItem_Delete.PerformClick());
            app.Run(() => Program.Birthday_InputFromDatabase_NewForm.Close());

            // SQLite's count(*) comes back as a 64-bit integer, hence 0L and 1L.
            Assert.Equal(0L, Sql(file, "SELECT count(*) FROM BaziSavedata WHERE 客户姓名 = @name", "删去"));
            Assert.Equal(1L, Sql(file, "SELECT count(*) FROM BaziSavedata WHERE 客户姓名 = @name", "留下"));
        }

        private static object Sql(string file, string sql, string name)
        {
            using (var connection = new SQLiteConnection("data source= " + file))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@name", name);
                return command.ExecuteScalar();
            }
        }
    }
}
