/*
 * Calls the calendar and chart engine directly through Library's static wrappers; this class takes
 * no fixture and uses no window. It checks pillar boundaries at 立春 and at 23:00, lunar dates and
 * leap months, luck and 小运 pillars for the birth in the class comment, the layout of chart tables,
 * the 人元司令 presets and a custom string, the normalising of typed input, and empty results on bad
 * input. Expected values are literal strings and dates.
 */
using System;
using System.Linq;
using System.Text;
using telneria.Mould_Public_Function;
using Xunit;

namespace Xfbz.Tests
{
    // The engine through Library's wrappers. Birth used for the luck tests: 1990-03-01 08:00, male,
    // chart 庚午戊寅丙子庚寅; 庚 is yang, so a man counts forward to the next 节, 惊蛰 1990-03-06
    // 04:19: 4 d 20 h 19 min, one day counted as 4 months, i.e. 1 year 7 months 11 days after birth.
    public class LibraryTests
    {
        static readonly DateTime Birth = new DateTime(1990, 3, 1, 8, 0, 0);
        const string Chart = "庚午戊寅丙子庚寅";

        [Fact]
        public void PillarsTurnAtLichunAndTheDayAt2300()
        {
            // 16:00 is before 立春 at 16:27 (asserted below), so year and month stay 癸卯 乙丑; at 17:00
            // they turn to 甲辰 丙寅, while the day stays 戊戌.
            Assert.Equal("癸卯乙丑戊戌庚申", Library.SizhuGanzhi(new DateTime(2024, 2, 4, 16, 0, 0)));
            Assert.Equal("甲辰丙寅戊戌辛酉", Library.SizhuGanzhi(new DateTime(2024, 2, 4, 17, 0, 0)));
            // At 23:30 the day has already turned to 己亥, and a 己 day's 子 hour is 甲子.
            Assert.Equal("甲辰丙寅己亥甲子", Library.SizhuGanzhi(new DateTime(2024, 2, 4, 23, 30, 0)));
            Assert.Equal("己卯丙子戊午戊午", Library.SizhuGanzhi(new DateTime(2000, 1, 1, 12, 0, 0)));
            // Entry 0 is the 立春 of 1990, 02-04 10:14, the moment the 人元司令 test counts from.
            Assert.Equal(new DateTime(1990, 2, 4, 10, 14, 0), Library.EveryYearTrueLichunTimeForXiaoyun(Birth)[0]);
            // Index 4 of the 2024 list is 立春 at 16:27, the boundary the first two asserts
            // straddle.
            Assert.Equal(new DateTime(2024, 2, 4, 16, 27, 0), Library.AllJieqi(2024)[4]);
        }

        [Fact]
        public void LunarMonthsStartOnTheDayOfTheNewMoon()
        {
            string nl = Library.dateGLtoNL(new DateTime(2023, 3, 22, 10, 0, 0));
            Assert.Equal("农历癸卯年(兔)闰二月初一", nl);
            // "农历癸卯年(兔)" is eight characters, so the month name starts at index 8.
            Assert.Equal("闰二月", nl.Substring(8, 3));
            Assert.Equal(new DateTime(2023, 3, 22), Library.dateNLtoGL(2023, 2, 1, true));
            // 闰二月 of 2023 has 29 days; asking for a leap 三月 gives 0, as 2023 has none.
            Assert.Equal(29, Library.NLMonDaysC(2023, 2, true));
            Assert.Equal(0, Library.NLMonDaysC(2023, 3, true));
            Assert.Equal("正月", Library.dateGLtoNL(new DateTime(1990, 1, 27)).Substring(8, 2));
            // new moons at 23:56 and 00:07 Beijing time; 2033's leap month is the first without 中气 after 冬至
            Assert.Equal("农历丁未年(羊)正月初一", Library.dateGLtoNL(new DateTime(2027, 2, 6)));
            Assert.Equal(new DateTime(2030, 2, 3), Library.dateNLtoGL(2030, 1, 1));
            Assert.Equal("农历庚子年(鼠)闰四月初一", Library.dateGLtoNL(new DateTime(2020, 5, 23)));
            // 闰十一月 of 2033 begins on 2033-12-22; a leap 七月 in 2033 gives 0.
            Assert.Equal(new DateTime(2033, 12, 22), Library.dateNLtoGL(2033, 11, 1, true));
            Assert.Equal(0, Library.NLMonDaysC(2033, 7, true));
        }

        [Fact]
        public void LuckStartsAtTheNextJieForAYangMan()
        {
            // 1 year 7 months 11 days after 1990-03-01 is 1991-10-12, the date in QiyunGaishu's
            // text; only the date part is compared.
            Assert.Equal(Birth.AddYears(1).AddMonths(7).AddDays(11).Date, Library.QiyunShijian(Birth, "阳男").Date);
            Assert.Equal("顺排，出生后4天20时交惊蛰，1年7个月11天后起运，交运于1991/10/12", Library.QiyunGaishu(Birth, "阳男"));

            // Forward from the month pillar 戊寅, the first luck pillar is 己卯; rows are ten years
            // apart, row 1 at 11 and 2001 where row 0 has 1 and 1991.
            var dayun = Library.DayunPaipanList(Chart, Birth, "男", false);
            Assert.Equal(new[] { "1", "1991", "伤官", "己土 伤官", "卯木 正印" },
                new[] { dayun[0, 0], dayun[0, 1], dayun[0, 2], dayun[0, 3], dayun[0, 4] });
            Assert.Equal(new[] { "11", "2001", "庚金 偏财", "辰土 食神" },
                new[] { dayun[1, 0], dayun[1, 1], dayun[1, 3], dayun[1, 4] });

            var flow = Library.FlowYearList(Birth, "男");
            // Row 0 is 1991 辛未, the year after birth, and row 9 is 2000 庚辰, nine years on.
            Assert.Equal(new[] { "辛未", "1991", "庚辰", "2000" }, new[] { flow[0, 0], flow[0, 1], flow[9, 0], flow[9, 1] });
        }

        [Fact]
        public void LuckRunsBackwardForAYangWomanAndInAPureChart()
        {
            Assert.Equal(new DateTime(1998, 6, 19), Library.QiyunShijian(Birth, "阳女").Date);
            // With the last flag true the age and year cells are empty, and the count runs
            // backward from 戊寅: 丁丑, 丙子 and so on down to 戊辰 at row 9.
            var pure = Library.DayunPaipanList(Chart, DateTime.Now, "女", true);
            Assert.Equal(new[] { "", "", "丁火 劫财", "丑土 伤官" }, new[] { pure[0, 0], pure[0, 1], pure[0, 3], pure[0, 4] });
            Assert.Equal("戊辰", Pillar(pure, 9, 3));
        }

        [Fact]
        public void XiaoyunCountsFromTheHourOrTheMonthPillar()
        {
            // Mode 1 counts from the hour pillar 庚寅: 辛卯 at age 1, and nine steps on, 庚子 at age 10.
            var lu = Library.OutputXiaoyunGanzhiYearAge(Birth, Chart, "男", 1, true, false);
            Assert.Equal(new[] { "辛卯", "1990", "1", "庚子", "10" }, new[] { lu[0, 0], lu[0, 1], lu[0, 2], lu[9, 0], lu[9, 2] });
            // Mode 2 starts from the month pillar: 己卯 is the pillar after 戊寅, its empty branches
            // 申酉 (it lies in the 甲戌 decade) and its sound 城头土.
            var qi = Library.OutputXiaoyunGanzhiYearAge(Birth, Chart, "男", 2, false, false);
            Assert.Equal(new[] { "伤官", "己土 伤官", "卯木 正印", "乙木", "申酉", "城头土" },
                new[] { qi[0, 0], qi[0, 1], qi[0, 2], qi[0, 3], qi[0, 8], qi[0, 13] });
            // For this woman the first pillar is 丁丑, the one before the month pillar 戊寅.
            Assert.Equal("丁丑", Library.OutputXiaoyunGanzhiYearAge(Birth, Chart, "女", 0, true, true)[0, 0]);
        }

        [Fact]
        public void ChartTablesFollowTheSharedLayout()
        {
            // Row 0 is the year pillar 庚午 seen from day master 丙, 15 columns: 戌亥 are the empty
            // branches of the 甲子 decade and 路旁土 is 庚午's sound; rows 4 to 6 are 己巳, 己丑 (胎 and 命 as
            // TaiyuanMinggongDescribe gives them) and 甲辰 from the second chart.
            var all = Library.AllZhuPaipanList(Chart, "甲辰丙寅戊戌辛酉", "男", true);
            Assert.Equal(new[] { "偏财", "庚金 偏财", "午火 劫财", "丁火", "劫财", "己土", "伤官", "", "戌亥", "沐浴", "帝旺", "帝旺", "沐浴", "路旁土", "马" },
                Enumerable.Range(0, 15).Select(i => all[0, i]));
            Assert.Equal(new[] { "日主", "丙火 日主", "己巳", "己丑", "甲辰" },
                new[] { all[2, 0], all[2, 1], Pillar(all, 4), Pillar(all, 5), Pillar(all, 6) });
            // With the last flag false only the four natal rows come back.
            Assert.Equal(4, Library.AllZhuPaipanList(Chart, "甲辰丙寅戊戌辛酉", "男", false).GetLength(0));
            Assert.Equal("胎:己巳(大林木) 命:己丑(霹雳火)", Library.TaiyuanMinggongDescribe(Chart));
            // 戊 is yang earth produced by the yang fire day master 丙, hence 食神.
            Assert.Equal("戊土 食神", Library.SingleZhuPaipanList("戊", "寅", "庚", "戊", "丙", "庚", "男", "大运")[1]);
            // Counting the eight characters of 庚午戊寅丙子庚寅: 木 寅寅 2, 火 午丙 2, 土 戊 1, 金 庚庚 2, 水 子 1.
            Assert.StartsWith("进神:无 退神:无 木2火2土1金2水1", Library.jjtfAndWxDescribe(Chart));
            Assert.Equal("阳", Library.TianganYingyang("庚"));
            Assert.Equal("白羊座", Library.Xingzuo(new DateTime(1990, 3, 21)));
        }

        static string Pillar(string[,] rows, int i, int col = 1) => rows[i, col].Substring(0, 1) + rows[i, col + 1].Substring(0, 1);

        [Fact]
        public void RenyuanSilingReadsThePresetsAndTheDiyString()
        {
            // 1990-02-15 12:00 is day 12 after 立春 (02-04 10:14).
            var t = new DateTime(1990, 2, 15, 12, 0, 0);
            // Presets 1 and 2 name a different ruler for the same day: 甲木 and 丙火.
            Assert.StartsWith("寅月节后第12天，甲木司令", Library.RenyuansilingfenyeDescribe(t, 1, ""));
            Assert.StartsWith("寅月节后第12天，丙火司令", Library.RenyuansilingfenyeDescribe(t, 2, ""));
            // The custom 寅 group lists 戊土 3, 丙火 3, 庚金 3 and 甲木 21 days; day 12 lies past the first
            // 3 + 3 + 3 = 9, inside 甲木's span, as the expected text shows.
            string diy = "114111111111[FenyeWXandTS]壬水#30#癸水#30#戊土#3#丙火#3#庚金#3#甲木#21#" + string.Concat(Enumerable.Repeat("X#30#", 9));
            Assert.StartsWith("寅月节后第12天，甲木司令（戊土3丙火3庚金3甲木21）", Library.RenyuansilingfenyeDescribe(t, 3, diy));
        }

        [Fact]
        public void TypedInputIsNormalised()
        {
            // The label, spaces and the comma are dropped, leaving eight characters.
            Assert.Equal("庚午戊寅丙子庚寅", Library.ShuruGZclean("乾造： 庚午 戊寅, 丙子 庚寅 "));
            // The look-alikes 已 and 戍 come out as 巳 and 戌.
            Assert.Equal("己巳戊戌", Library.ShuruGZclean("已已 戍戍").Substring(0, 4));
            // Chinese numerals become digits and 下午三点 becomes 15; 半 reads as 30 minutes, 半夜 keeps
            // 1:00, and a leap month adds a trailing 闰.
            Assert.Equal("2018/06/05 15:55", Library.InputBirthdayStandard("二零一八年六月初五日下午三点五十五分"));
            Assert.Equal("2018/06/15 13:15", Library.InputBirthdayStandard("2018年6月15日13时15分"));
            Assert.Equal("1990/12/23 23:30闰", Library.InputBirthdayStandard("一九九零年闰腊月廿三晚上十一点半"));
            Assert.Equal("2018/06/05 1:00", Library.InputBirthdayStandard("2018年6月5日半夜1点"));
            // A 辛 year's 寅 month is 庚寅, and a 戊 day's 子 hour is 壬子.
            Assert.Equal("庚", Library.WuHuDun("辛", "寅"));
            Assert.Equal("壬", Library.WuShuDun("戊", "子"));
        }

        [Fact]
        public void BadInputGivesEmptyResultsOrAnError()
        {
            // The C-style variants write into caller-given StringBuilders; bad input leaves the
            // result empty, and the date parser writes an error text.
            var sb = new StringBuilder(100);
            var err = new StringBuilder(100);
            Library.InputBirthdayStandardC("不是日期", sb, err);
            Assert.Equal("", sb.ToString());
            Assert.NotEqual("", err.ToString());
            Library.SizhuGanzhiC("", sb);
            Assert.Equal("", sb.ToString());
            Library.AllZhuPaipanListC("甲子", "", "男", true, sb);
            Assert.Equal("", sb.ToString());
            Assert.Equal("", Library.WuHuDun("", "寅"));
            Assert.Equal("", Library.TianganYingyang("x"));
            Assert.Equal("", Library.ShuruGZclean(""));
        }
    }
}
