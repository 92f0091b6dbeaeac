/*
 * Drives the main and simple chart plates through the shared app fixture. Each test casts a chart
 * with a fixed name, sex and place, then reads plate state back and compares it with pillars
 * computed directly by Library.SizhuGanzhi. The tests share Program's static forms and tab
 * selection, so each one first selects the tab it needs. The test that casts onto its own plate
 * puts the static main plate back before it leaves.
 */
using System;
using System.Drawing;
using telneria;
using telneria._2_Mould_Paipan;
using telneria.Main_Plate;
using telneria.Mould_Public_Function;
using telneria.Simple_Plate;
using Xunit;

namespace Xfbz.Tests
{
    [Collection("App")]
    public class PlateTests
    {
        readonly AppFixture app;

        public PlateTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Both date arguments get the same moment. The chart lands on whatever form
        /// Program.Plate_Main_NewForm holds when this runs, which is how the second test aims it at
        /// its own plate.
        /// </summary>
        static void Cast(DateTime birth)
        {
            Mould_Paipan.Birthday_PaiPan_All("测试", "男", birth, false, birth, "", new[] { "广东省", "深圳市", "南山区" }, false);
        }

        [Fact]
        public void ChartStaysOnTheMainPlateAndAnotherRunningYearRedrawsItsPillars()
        {
            DateTime birth = new DateTime(1990, 5, 17, 14, 20, 0);
            Plate_Main_Form plate = Program.Plate_Main_NewForm;
            app.Run(() =>
            {
                Program.MainWindow_NewForm.TabControl.SelectedIndex = 0;
                Cast(birth);
            });
            Assert.Equal(app.Get(() => Library.SizhuGanzhi(birth)), app.Get(() => plate.SizhuGanzhiString));
            // The running date starts at the birth moment, before 起运: no 大运 yet.
            Assert.Equal(app.Get(() => Library.SizhuGanzhi(birth)), app.Get(() => plate.LiuGanzhiString));
            Assert.True(app.Get(() => plate.IfHideDayun));

            // Kept by reference so the later NotSame check proves that a new image object replaced
            // the old one in the box.
            Image before = app.Get(() => plate.PictureBox_Liu.Image);
            // Index 30 moves the running year thirty years past the birth year. The expected
            // pillars are that year's at the birth's month, day and hour, with the minutes dropped
            // to zero.
            app.Run(() => plate.ComboBox_Liunian.SelectedIndex = 30);
            Assert.Equal(app.Get(() => Library.SizhuGanzhi(new DateTime(2020, 5, 17, 14, 0, 0))), app.Get(() => plate.LiuGanzhiString));
            // The year pillar's stem and branch must also be the first characters of columns 1 and
            // 2 of row 0 in the running table.
            Assert.Equal(app.Get(() => plate.LiuGanzhiString.Substring(0, 2)), app.Get(() => plate.LiuPaipanList[0, 1].Substring(0, 1) + plate.LiuPaipanList[0, 2].Substring(0, 1)));
            Assert.False(app.Get(() => plate.IfHideDayun));
            Assert.NotSame(before, app.Get(() => plate.PictureBox_Liu.Image));
        }

        [Fact]
        public void RunningDateSelectorsGetTheirWindowsOnlyWithTheFirstChartAndShowAClampedDay()
        {
            // Mono draws a selector blank when the start switches it to a list (Setting_comboboxCanWrite
            // off) after its window was made: a plate shown at the start makes none before its first chart.
            Plate_Main_Form kept = Program.Plate_Main_NewForm;
            var plate = app.Get(() => new Plate_Main_Form());
            bool[] handles = app.Get(() =>
            {
                try
                {
                    plate.Show();
                    bool before = plate.ComboBox_Liunian.IsHandleCreated;
                    Program.Plate_Main_NewForm = plate;
                    Cast(new DateTime(2010, 2, 10, 9, 0, 0));
                    return new[] { before, plate.ComboBox_Liunian.IsHandleCreated };
                }
                finally
                {
                    // Restored in finally so later tests in the collection get the shared plate
                    // back even if the cast throws.
                    Program.Plate_Main_NewForm = kept;
                }
            });
            Assert.Equal(new[] { false, true }, handles);

            // The chart falls in a non-leap February, so an index past its last day shows 28, and
            // the running pillars follow that 28th at the chart's hour.
            app.Run(() => plate.ComboBox_Liuri.SelectedIndex = 30);
            Assert.Equal("28", app.Get(() => plate.ComboBox_Liuri.Text));
            Assert.Equal(app.Get(() => Library.SizhuGanzhi(new DateTime(2010, 2, 28, 9, 0, 0))), app.Get(() => plate.LiuGanzhiString));
            app.Run(() => plate.Dispose());
        }

        [Fact]
        public void Tab1DrawsTheSimplePlateOfTheLastChart()
        {
            app.Run(() =>
            {
                Program.MainWindow_NewForm.TabControl.SelectedIndex = 0;
                Cast(new DateTime(1985, 11, 3, 8, 0, 0));
            });
            // Before tab 1 is shown, the simple plate's counter lags the cast's counter; selecting
            // the tab alone must bring the two level.
            Assert.NotEqual(app.Get(() => Mould_Paipan.PaipanTimes), app.Get(() => Plate_Simple_Form.PaipanTimes));
            app.Run(() => Program.MainWindow_NewForm.TabControl.SelectedIndex = 1);
            Assert.Equal(app.Get(() => Mould_Paipan.PaipanTimes), app.Get(() => Plate_Simple_Form.PaipanTimes));
            Assert.NotNull(app.Get(() => Program.Plate_Simple_NewForm.PictureBox_Simple.Image));
            app.Run(() => Program.MainWindow_NewForm.TabControl.SelectedIndex = 0);
        }
    }
}
