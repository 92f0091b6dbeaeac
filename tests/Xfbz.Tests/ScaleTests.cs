/*
 * Checks that a 1920 by 1080 screen gives a scale rate of exactly 1.
 */
using telneria.Mould_Public_Function;
using Xunit;

namespace Xfbz.Tests
{
    public class ScaleTests
    {
        [Fact]
        public void ScreenOf1080LinesIsTheDesignScale()
        {
            Assert.Equal(1d, ScaleWinDPI.WinScaleRate_ForScreen(1920, 1080));
        }
    }
}
