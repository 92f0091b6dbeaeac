/*
 * Exercises the user-defined 人元司令 table. One test edits and saves a row through the form, switches
 * to the user mode and checks the description for a birth in the edited month; it then sets mode 1
 * and restores the default table. The other test drops the stored table, checks that reading
 * rebuilds it, and checks that each of the two presets clears a period. Both tests write shared
 * static module state and the user database.
 */
using System;
using System.Data;
using System.Data.SQLite;
using telneria;
using telneria.Mould_Public_Function;
using telneria.RenyuanSiling;
using telneria.Setting;
using Xunit;

namespace Xfbz.Tests
{
    [Collection("App")]
    public class RenyuanDiyTests
    {
        private readonly AppFixture app;

        public RenyuanDiyTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void TableSavedInTheFormRulesTheNextChartInUserMode()
        {
            // 2024-12-20 falls in the 子 month (大雪 2024-12-06 to 小寒 2025-01-05).
            DateTime birth = new DateTime(2024, 12, 20, 12, 0, 0);
            // Row 0 gets a single period of 丁火 with 30 and blank later cells, and Save must
            // already be enabled after these edits. The describe call gets the table through
            // Renyuansilingfenye_DIYString, not from the grid.
            string text = app.Get(() =>
            {
                Renyuansiling_Diy_Form form = Program.Renyuansiling_Diy_NewForm;
                form.Show();
                form.DataGridView_Fenye.Rows[0].Cells[1].Value = "丁火";
                form.DataGridView_Fenye.Rows[0].Cells[2].Value = "30";
                form.DataGridView_Fenye.Rows[0].Cells[3].Value = "";
                form.DataGridView_Fenye.Rows[0].Cells[4].Value = "";
                Assert.True(form.Button_Save.Enabled);
                form.Button_Save.PerformClick();
                form.Close();
                Module_Setting.Setting_RenYuanfenyeMode = 3;
                return Library.RenyuansilingfenyeDescribe(birth, Module_Setting.Setting_RenYuanfenyeMode, Module_RenyuanSilingFenye.Renyuansilingfenye_DIYString());
            });
            // This cleanup runs before the assertion, so a failing check still leaves mode 1 and
            // the restored table for later tests.
            app.Run(() =>
            {
                Module_Setting.Setting_RenYuanfenyeMode = 1;
                Program.Renyuansiling_Diy_NewForm.Show();
                Program.Renyuansiling_Diy_NewForm.Button_Restore.PerformClick();
                Program.Renyuansiling_Diy_NewForm.Close();
            });
            Assert.Contains("丁火", text);
        }

        [Fact]
        public void MissingUserTableIsRestoredFromTheDefaultsAndPresetsClearLaterPeriods()
        {
            string file = app.Get(() => Program.UserSpecialFolder + "SaveData.db3");
            // The folder string is joined to the file name without a separator, so it must already
            // end in one. The using blocks close the connection before the module reads the file.
            using (var connection = new SQLiteConnection("data source= " + file))
            using (var command = new SQLiteCommand("DROP TABLE FenyeMode_DIY", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            app.ClosingMessageBoxes(() =>
            {
                // A fresh DataSet keeps the reload from finding the tables loaded earlier.
                Module_RenyuanSilingFenye.RenyuansilingDataSet = new DataSet();
                Module_RenyuanSilingFenye.readDiyRenyuansilingfenye();
            });
            Assert.True(app.Get(() => Module_RenyuanSilingFenye.RenyuanFenye_FenyeShu[1]) > 0);
            Assert.True(app.Get(() => Module_RenyuanSilingFenye.RenyuansilingDataSet.Tables[0].Rows.Count) >= 12);

            app.Run(() =>
            {
                // A stale 9 is written into the same cell before each preset, so each call is
                // shown to clear it on its own.
                Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeTS[1, 3] = 9;
                Module_RenyuanSilingFenye.FenyeMode_Sanming();
                Assert.Equal(0, Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeTS[1, 3]);
                Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeTS[1, 3] = 9;
                Module_RenyuanSilingFenye.FenyeMode_Yuanhai();
                Assert.Equal(0, Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeTS[1, 3]);
            });
        }
    }
}
