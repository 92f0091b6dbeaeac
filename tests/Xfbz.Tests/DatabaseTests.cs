/*
 * Checks the program's two SQLite files: the reference data Module_SQliteDatabase loads at start,
 * and the user's SaveData.db3 as the load and save windows handle it. The first test reloads the
 * reference data into a new DataSet and checks its table count, the Countrys and Citys layout, and
 * the full key sets of the star, pattern and 简断 tables against lists built here from the ten stems
 * and twelve branches. The second test swaps SaveData.db3 for an empty file, drives the windows
 * that read or write it, and uses Linux's /proc/self/fd to check that none left the file open; the
 * real file is put back in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using telneria;
using telneria.App_PersonalInfo;
using telneria._1_SQliteDatabase;
using Xunit;

namespace Xfbz.Tests
{
    [Collection("App")]
    public class DatabaseTests
    {
        /// <summary>
        /// The ten stems and twelve branches in cycle order; the index arithmetic below relies on
        /// that order.
        /// </summary>
        private const string Gan = "甲乙丙丁戊己庚辛壬癸", Zhi = "子丑寅卯辰巳午未申酉戌亥";
        private readonly AppFixture app;

        public DatabaseTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void ReferenceDataLoadsFromTheEncryptedFile()
        {
            // The fixture points StartupPath at Xfbz.exe in the test output, so this is the data
            // file beside it.
            string file = Path.Combine(Application.StartupPath, "Appdata", "appData.db3");
            // A plain SQLite database starts with the header "SQLite format 3" followed by a zero
            // byte; if the first 15 bytes differ, the file on disk is not a plain database.
            Assert.NotEqual("SQLite format 3", Encoding.ASCII.GetString(File.ReadAllBytes(file), 0, 15));

            // A fresh DataSet for this load; the one the program filled at start is put back.
            DataSet ds = app.Get(() =>
            {
                DataSet kept = Module_SQliteDatabase.mdbDataSet_AppRun;
                Module_SQliteDatabase.mdbDataSet_AppRun = new DataSet();
                try
                {
                    Module_SQliteDatabase.input_SQliteDatabase();
                    // Returned before finally runs, so the caller gets the newly filled DataSet
                    // even though the static field is set back.
                    return Module_SQliteDatabase.mdbDataSet_AppRun;
                }
                finally
                {
                    Module_SQliteDatabase.mdbDataSet_AppRun = kept;
                }
            });
            Assert.Equal(9, ds.Tables.Count);
            Assert.NotNull(ds.Tables["TrueSolarTime_Diff"]);

            // Countrys: column pairs "<省>XX市级单位"/"<省>XX县级单位"; Citys: ID, 省, 市, 县, 经度.
            DataTable countrys = ds.Tables["Countrys"];
            // Cutting six characters, "XX市级单位", from column 1's name leaves the province, and 广东省
            // must be the first.
            Assert.Equal("广东省", countrys.Columns[1].ColumnName.Substring(0, countrys.Columns[1].ColumnName.Length - 6));
            // Column 0 is skipped; from 1 on, odd columns end in 市级单位 and even ones in 县级单位, so
            // each province has a city column followed by its county column.
            for (int j = 1; j < countrys.Columns.Count; j++)
            {
                Assert.EndsWith(j % 2 == 1 ? "市级单位" : "县级单位", countrys.Columns[j].ColumnName);
            }
            // 深圳市 and 南山区 must share one row, the city in a city column and the county in the
            // column after it.
            Assert.Contains(countrys.Rows.Cast<DataRow>(), r => r[1].ToString() == "深圳市" && r[2].ToString() == "南山区");
            DataRow nanshan = ds.Tables["Citys"].Rows.Cast<DataRow>().Single(r => r[3].ToString() == "南山区");
            Assert.Equal(new[] { "广东省", "深圳市" }, new[] { nanshan[1].ToString(), nanshan[2].ToString() });
            Assert.InRange(Convert.ToDouble(nanshan[4]), 113.8, 114.0);
            // Adds up the non-empty cells of every county column (even indexes from 2), which must
            // equal the Citys row count, so both tables list as many counties.
            int counties = 0;
            for (int j = 2; j < countrys.Columns.Count; j += 2)
            {
                counties += countrys.Rows.Cast<DataRow>().Count(r => r[j].ToString() != "");
            }
            Assert.Equal(counties, ds.Tables["Citys"].Rows.Count);

            // Stars by name (神煞名, Name, 解释, HelpUrl); patterns by position (name 1, rank 3, wealth 4, link 10).
            string[] stars = "天乙贵人 天德贵人 月德贵人 三奇贵人 驿马 勾煞 绞煞 劫煞 亡神 文昌贵人 华盖 桃花 羊刃 禄神 将星 孤辰 寡宿 红艳煞 灾煞 天医".Split(' ');
            DataRow[] starRows = ds.Tables["Stars_ListDetail"].Rows.Cast<DataRow>().ToArray();
            // Sequence equality compares element by element, so the stars must also appear in this
            // row order.
            Assert.Equal(stars, starRows.Select(r => r["神煞名"].ToString()));
            Assert.All(starRows, r => Assert.True(r["解释"].ToString() != "" && r["HelpUrl"].ToString() == "暂无"));
            string[] gejus = "正官格 七杀格 正财格 偏财格 正印格 偏印格 食神格 伤官格 建禄格 月刃格".Split(' ');
            DataRow[] gejuRows = ds.Tables["Geju_Panduan"].Rows.Cast<DataRow>().ToArray();
            Assert.Equal(gejus, gejuRows.Select(r => r[1].ToString()));
            // Rank and wealth are checked by Contains on the joined word lists, so any one of the
            // listed words passes.
            Assert.All(gejuRows, r => Assert.True("大贵中贵小贵贱其他".Contains(r[3].ToString()) && "大富中富小富贫其他".Contains(r[4].ToString()) && r[10].ToString() == "暂无"));

            // 简断: one row for every key Panduan_Form builds; the six 详论 begin with the six day pillars.
            var shizhu = new List<string>();
            var yuezhi = new List<string>();
            var rizhu = new List<string>();
            var wuxing = new List<string>();
            // Builds each expected key from stem index g and branch index z.
            for (int g = 0; g < 10; g++)
            {
                for (int z = 0; z < 12; z++)
                {
                    // One key per day stem and hour branch, 10 × 12 = 120 in all; the hour stem is
                    // Gan[(g % 5 * 2 + z) % 10], e.g. g = 2 (丙), z = 0 (子) gives (4 + 0) % 10 = 4,
                    // 戊子.
                    shizhu.Add("六" + Gan[g] + "日" + Gan[(g % 5 * 2 + z) % 10] + Zhi[z] + "时断");
                    // Month keys go by stem pair, so only even g counts: 5 × 12 = 60 keys, and
                    // "木火土金水"[g / 2] maps 0, 2, 4, 6, 8 to 木, 火, 土, 金, 水.
                    if (g % 2 == 0)
                    {
                        yuezhi.Add(Zhi[z] + "月" + Gan[g] + Gan[g + 1] + "日断");
                        wuxing.Add("日干" + "木火土金水"[g / 2] + "生" + Zhi[z] + "月断");
                    }
                }
            }
            // Stem and branch step together, so n from 0 to 59 gives each of the 60 pairs once,
            // because 60 is the least common multiple of 10 and 12; e.g. n = 10 gives 甲戌.
            for (int n = 0; n < 60; n++)
            {
                rizhu.Add("" + Gan[n % 10] + Zhi[n % 12] + "日断");
            }
            // Both sides are sorted, so row order is free, but column 1 must hold exactly these
            // keys, none missing and none twice.
            Assert.Equal(shizhu.OrderBy(k => k), Keys(ds, "JianDauan_ShizhuRizhuDuan"));
            Assert.Equal(yuezhi.OrderBy(k => k), Keys(ds, "JianDauan_YuezhiRiganDuan"));
            Assert.Equal(rizhu.OrderBy(k => k), Keys(ds, "JianDauan_RizhuDuan"));
            Assert.Equal(wuxing.OrderBy(k => k), Keys(ds, "JianDauan_RiganWuxingYuezhi"));
            Assert.True(ds.Tables["JianDauan_RizhuDuan"].Columns.Count >= 6);
            Assert.All(ds.Tables["JianDauan_ShizhuRizhuDuan"].Rows.Cast<DataRow>(), r =>
            {
                // Column 1 starts with 六, so the character at index 1 is the day stem, e.g. 甲 in
                // 六甲日甲子时断.
                string dayGan = r[1].ToString().Substring(1, 1);
                var pillars = Enumerable.Range(4, 6).Select(k => r[k].ToString().Substring(0, 2)).ToArray();
                // The six pillars of a stem take branch (stem index + 10k) % 12 for k = 0 to 5;
                // for 甲 (0) that gives branches 0, 10, 8, 6, 4, 2: 甲子 甲戌 甲申 甲午 甲辰 甲寅, compared
                // sorted against columns 4 to 9.
                Assert.Equal(Enumerable.Range(0, 6).Select(k => dayGan + Zhi[(Gan.IndexOf(dayGan) + 10 * k) % 12]).OrderBy(p => p), pillars.OrderBy(p => p));
                // Columns 2, 3, 10, 11 and 12 must be non-empty in every row.
                Assert.All(new[] { 2, 3, 10, 11, 12 }, k => Assert.NotEqual("", r[k].ToString()));
            });
        }

        [Fact]
        public void LoadAndSaveWindowsCloseAFileWithoutTheirTables()
        {
            // The path is compared with the link targets under /proc/self/fd, which use "/".
            string file = app.Get(() => Program.UserSpecialFolder + "SaveData.db3").Replace('\\', '/');
            // The real file is moved aside and a zero-byte file takes its place, a file with none
            // of the tables the windows query.
            File.Move(file, file + ".kept");
            try
            {
                File.WriteAllBytes(file, new byte[0]);
                // Opening the load window must raise at least one message box, answered OK.
                Assert.True(app.ClosingMessageBoxes(() =>
                {
                    Program.Birthday_MainWindow_NewForm.Show();
                    Program.Birthday_MainWindow_NewForm.Button_InputPaipan.PerformClick();
                }));
                // After the failure no descriptor of this process may still point at the file.
                Assert.Equal(0, Handles(file));
                // A header click in the empty grid.
                app.Run(() => typeof(Birthday_InputFromDatabase_Form).GetMethod("DataGridView_Savedata_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Program.Birthday_InputFromDatabase_NewForm, new object[] { null, new DataGridViewCellEventArgs(0, -1) }));

                // The same check for the ChunGZ load window, then its delete item, then the ChunGZ
                // save window's Save button; each must raise a message box.
                Assert.True(app.ClosingMessageBoxes(() =>
                {
                    Program.ChunGZ_MainWindow_NewForm.Show();
                    Program.ChunGZ_MainWindow_NewForm.Button_InputPaipan.PerformClick();
                }));
                Assert.Equal(0, Handles(file));
                Assert.True(app.ClosingMessageBoxes(() => Program.ChunGZ_InputFromDatabase_NewForm.ToolStripMenuItem_Delete.PerformClick()));

                Assert.True(app.ClosingMessageBoxes(() =>
                {
                    Program.ChunGZ_SaveToDatabase_NewForm.Show();
                    Program.ChunGZ_SaveToDatabase_NewForm.Button_Save.PerformClick();
                }));
                Assert.Equal(0, Handles(file));
            }
            finally
            {
                // Disposes the two load windows and hides the others on the UI thread, then
                // deletes the empty file and moves the real one back.
                app.Run(() =>
                {
                    Program.Birthday_InputFromDatabase_NewForm.Dispose();
                    Program.ChunGZ_InputFromDatabase_NewForm.Dispose();
                    Program.ChunGZ_SaveToDatabase_NewForm.Hide();
                    Program.ChunGZ_MainWindow_NewForm.Hide();
                });
                File.Delete(file);
                File.Move(file + ".kept", file);
            }
        }

        /// <summary>
        /// The C library's readlink writes a link's target without a terminating zero and returns
        /// its byte length, or -1 on failure.
        /// </summary>
        [DllImport("libc")]
        private static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>
        /// How many of this process's open file descriptors point at the file.
        /// </summary>
        private static int Handles(string file)
        {
            // Each entry of /proc/self/fd is a symbolic link to whatever that descriptor has open;
            // the target is compared with the file's full path.
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
            {
                byte[] target = new byte[4096];
                int length = readlink(fd, target, target.Length);
                return length > 0 && Encoding.UTF8.GetString(target, 0, length) == Path.GetFullPath(file);
            });
        }

        /// <summary>
        /// Column 1 of each row as the key, sorted to match the sorted expected lists.
        /// </summary>
        private static IEnumerable<string> Keys(DataSet ds, string table)
        {
            return ds.Tables[table].Rows.Cast<DataRow>().Select(r => r[1].ToString()).OrderBy(k => k);
        }
    }
}
