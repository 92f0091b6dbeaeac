/*
 * Checks the star list and the pattern and clash windows against one fixed set of pillars.
 * StarsTests calls Library.StarsList directly on a twelve-pillar string. The other class casts
 * charts through the shared app fixture and reads the text of controls that the windows build.
 * Where no public entry exists, it reaches a protected and a private method by reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using telneria;
using telneria._2_Mould_Paipan;
using telneria.Gejus;
using telneria.Mould_Public_Function;
using Xunit;

namespace Xfbz.Tests
{
    public class StarsTests
    {
        // 年 月 日 时 小运 大运 胎元 命宫 流年 流月 流日 流时
        const string Pillars = "丁卯丙午甲子甲子庚辰壬子丁酉乙巳甲午庚午癸未丁巳";

        [Fact]
        public void StarsStandInTheColumnsTheirPillarPoints()
        {
            // Entries are split on the full-width semicolon. Each entry is the star's name
            // followed by the pillar whose point was looked up and the pillar where it was found.
            string[] items = Library.StarsList(Pillars, "男").Split('；');
            // 天乙 of the day stem 甲 is 丑/未 (流日 癸未), of the year stem 丁 亥/酉 (胎元 丁酉).
            Assert.Contains("天乙贵人(日寻流日)", items);
            Assert.Contains("天乙贵人(年寻胎元)", items);
            // 驿马 of the year branch 卯 (亥卯未) is 巳: 命宫 乙巳 and 流时 丁巳.
            Assert.Contains("驿马(年寻命宫)", items);
            Assert.Contains("驿马(年寻流时)", items);
            // A 阴 year for a man: 勾 is the third branch behind 卯 (子), 绞 the third ahead (午).
            Assert.Contains("勾煞(年寻日)", items);
            Assert.Contains("绞煞(年寻月)", items);
            string[] woman = Library.StarsList(Pillars, "女").Split('；');
            Assert.Contains("绞煞(年寻日)", woman);
            Assert.Contains("勾煞(年寻月)", woman);
            // 红艳 of an 乙 day is 申 (甲乙午申: 甲 午, 乙 申).
            Assert.Contains("红艳煞(日寻时)", Library.StarsList("丁卯丙午乙丑甲申" + Pillars.Substring(8), "男").Split('；'));
        }
    }

    [Collection("App")]
    public class GejuHechongTests
    {
        readonly AppFixture app;

        public GejuHechongTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void RevealedMonthStemEntersItsPatternAndAHiddenOneIsANearMiss()
        {
            // 甲 day in a 午 month: 丁 (伤官) stands revealed in the year, 己 (正财) stays hidden.
            string[] rows = app.Get(() =>
            {
                Mould_Paipan.ChunGZ_Paipan_All("测试", "男", "丁卯丙午甲子甲子");
                Geju_MainWindow_Form geju = Program.Geju_MainWindow_NewForm;
                geju.Refresh_GejuPan();
                // Rows from the entered list come first, then those from the near-miss list. Only
                // children named GejuPanel are counted, and each row's text sits in its first
                // child.
                return geju.Panel_Ruge.Controls.Cast<Control>().Concat(geju.Panel_yisiRuge.Controls.Cast<Control>())
                    .Where(p => p.Name.StartsWith("GejuPanel")).Select(p => p.Controls[0].Text).ToArray();
            });
            string nl = System.Environment.NewLine;
            Assert.Equal(new[]
            {
                "疑似入：伤官格" + nl + "西风独醉判断：入格",
                "疑似入：正财格" + nl + "西风独醉判断：不入格，原因是月令午中己土未透出天干",
            }, rows);
        }

        [Fact]
        public void ListsShowShortNamesDropAnOddLastEntryAndHoverMarksOnlyItsOwnRow()
        {
            string[] state = app.Get(() =>
            {
                Geju_MainWindow_Form geju = Program.Geju_MainWindow_NewForm;
                geju.Panel_Ruge.Controls.Clear();
                geju.Panel_Ruge.Controls.Add(geju.Label_Notify_RG);
                geju.Panel_yisiRuge.Controls.Clear();
                // RealeaseGejusString builds rows from this tag. In the near-miss list, entries
                // pair as a name then its reason, so 正官格 takes 原因 and the unpaired 七杀格 is expected
                // to be dropped.
                geju.Tag = "[Ruge]从格；[/Ruge][Yisi]正官格；原因；七杀格；[/Yisi]";
                Module_Geju.RealeaseGejusString();
                Control ruge = geju.Panel_Ruge.Controls["GejuPanel0"], yisi = geju.Panel_yisiRuge.Controls.Cast<Control>().Single();
                // OnMouseMove is protected, so it is invoked by reflection on the row's first
                // child at point (1, 1); only that row should turn LightGray.
                typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(ruge.Controls[0], new object[] { new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0) });
                return new[] { (string)ruge.Controls[0].Tag, (string)yisi.Controls[0].Tag, ruge.BackColor.Name, yisi.BackColor.Name };
            });
            Assert.Equal(new[] { "从格", "正官格", "LightGray", "White" }, state);
        }

        [Fact]
        public void StarDetailOpenedAfterItsWindowWasClosedCarriesTheStarsName()
        {
            string title = app.Get(() =>
            {
                // Disposing first makes the private StarsXijie call face a closed detail window.
                // Afterwards Program.Stars_Detail_NewForm is expected to hold a window titled with
                // the star, which is hidden again before returning.
                Program.Stars_Detail_NewForm.Dispose();
                typeof(telneria.Stars.Stars_MainWindow_Form).GetMethod("StarsXijie", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Program.Stars_MainWindow_NewForm, new object[] { "驿马" });
                Program.Stars_Detail_NewForm.Hide();
                return Program.Stars_Detail_NewForm.Text;
            });
            Assert.StartsWith("驿马", title);
        }

        [Fact]
        public void HechongWindowNamesTheClashOfZiAndWu()
        {
            string[] panels = app.Get(() =>
            {
                Mould_Paipan.ChunGZ_Paipan_All("测试", "男", "丁卯丙午甲子甲子");
                var form = Program.GanZhiHechong_MainWindow_NewForm;
                form.Refresh_GZhechong();
                return new[] { form.Label_SizhuTG.Text, form.Label_SizhuDZ.Text };
            });
            // The stem label is expected to read 无, and 午 in the month clashes with 子 in both the
            // day and the hour.
            Assert.Equal("无", panels[0]);
            Assert.Equal("月支午与日支子相冲；月支午与时支子相冲", panels[1]);
        }

        [Fact]
        public void HechongWindowLeavesOutTheDayunBeforeTheLuckStarts()
        {
            DateTime birth = new DateTime(1984, 2, 10, 12, 0, 0);
            string[] panels = app.Get(() =>
            {
                Mould_Paipan.Birthday_PaiPan_All("测试", "男", birth, false, birth, "", new[] { "广东省", "深圳市", "南山区" }, false);
                var form = Program.GanZhiHechong_MainWindow_NewForm;
                form.Refresh_GZhechong();
                return new[] { form.Label_SizhuTG.Text, form.Label_lyTG.Text, form.Label_SizhuDZ.Text, form.Label_lyDZ.Text };
            });
            // The chart is cast at the birth moment itself, so the 大运 is still hidden and no label
            // may name it.
            Assert.True(app.Get(() => Program.Plate_Main_NewForm.IfHideDayun));
            Assert.All(panels, p => Assert.DoesNotContain("大运", p));
        }
    }
}
