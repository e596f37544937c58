/*
 * Drives the bubble display through the Harness using raw readings. Each line gives a sensor
 * number and raw X and Y, where degrees = (raw − 300000) / 10000. The tests check the text
 * readouts, unit conversion and truncation, and folding of readings near half and full turns. They
 * also check the 17° limit, which zoom panel and bubble position are chosen, growth of the chart
 * curves, and the alternate-zero reference per sensor.
 */
using Xunit;
using ZedGraph;

namespace DWL4200_Graphical_Display.Tests
{
    public class BubbleDisplayTests
    {
        [Fact]
        public void ShowsSelectedSensorFromReadings()
        {
            using (var h = new Harness("1 301234 299000\n2 325000 300000\n"))
            {
                // 301234 gives 0.1234°, shown with two decimals.
                Assert.Equal("X: 0.12°", h.Text("label21"));
                Assert.Equal("Y: -0.10°", h.Text("label26"));
                Assert.True(h.Shown("panel3"));
                Assert.Equal(235, h.Find<System.Windows.Forms.PictureBox>("pictureBox7").Left);
                // Here X is 0.1234° and Y is −0.10°.
                Assert.True(h.Shown("pictureBox9") && h.Shown("pictureBox10"));
                Assert.False(h.Shown("pictureBox8") || h.Shown("pictureBox11"));
                var chart = h.Find<ZedGraphControl>("Anglewave").GraphPane.CurveList;
                int points = chart[0].NPts;
                // 300 ms of polling must add points to both the X and Y curves.
                Harness.Pump(300);
                Assert.True(chart[0].NPts > points && chart[1].NPts > points);

                h.Menu("Sensor", "Sensor 2");
                // Sensor 2 raw 325000 gives 2.5°.
                Assert.Equal("X: 2.50°", h.Text("label29"));
                Assert.True(h.Shown("panel2"));
            }
        }

        /// <summary>
        /// 312500 and 290000 are 1.25° and −1.00°. The expected text matches 1000 and 12 times the
        /// tangent of those angles.
        /// </summary>
        [Theory]
        [InlineData("mm/M", "X: 21.82mm/M", "Y: -17.46mm/M")]
        [InlineData("In/Ft", "X: 0.262In/Ft", "Y: -0.209In/Ft")]
        public void ReadoutsUseTheChosenUnit(string unit, string x, string y)
        {
            using (var h = new Harness("1 312500 290000\n"))
            {
                h.Menu("Unit", unit);
                Assert.Equal(x, h.Text("AngleXout"));
                Assert.Equal(y, h.Text("AngleYout"));
            }
        }

        [Fact]
        public void RoundOffTruncatesTowardZero()
        {
            using (var h = new Harness("1 312349 299991\n"))
            {
                // 312349 gives 1.2349°, shown as 1.23.
                Assert.Equal("X: 1.23°", h.Text("label29"));
                // 299991 gives −0.0009°; truncation shows 0.00 with no minus sign.
                Assert.Equal("Y: 0.00°", h.Text("label25"));
                Assert.True(h.Shown("pictureBox4") && h.Shown("pictureBox5"));
            }
        }

        /// <summary>
        /// 2150000 is 185°, folded to 5°. 3850000 is 355°, folded to −5°. −1450000 is −175°, folded
        /// to 5°.
        /// </summary>
        [Theory]
        [InlineData(2150000, "X: 5.00°")]
        [InlineData(3850000, "X: -5.00°")]
        [InlineData(-1450000, "X: 5.00°")]
        public void FoldsReadingsNearHalfAndFullTurn(int rawX, string x)
        {
            using (var h = new Harness("1 " + rawX + " 300000\n"))
            {
                Assert.Equal(x, h.Text("AngleXout"));
            }
        }

        /// <summary>
        /// Exactly ±17° (470000, 130000) still shows. At 17.1° on either axis both readouts blank
        /// and label1 appears, even when only Y is out (129000).
        /// </summary>
        [Theory]
        [InlineData("1 470000 130000\n", "X: 17.00°", false)]
        [InlineData("1 471000 300000\n", "X: --.---", true)]
        [InlineData("1 300000 129000\n", "X: --.---", true)]
        public void RangeCheckAt17Degrees(string readings, string x, bool outOfRange)
        {
            using (var h = new Harness(readings))
            {
                Assert.Equal(x, h.Text("AngleXout"));
                Assert.Equal(outOfRange, h.Shown("label1"));
            }
        }

        /// <summary>
        /// 305000 is 0.5°, 320000 is 2°, 400000 is 10°. The larger of the two axes picks the panel.
        /// </summary>
        [Theory]
        [InlineData("1 305000 300000\n", "panel3", "pictureBox7", 296, 224)]
        [InlineData("1 305000 320000\n", "panel2", "pictureBox6", 236, 144)]
        [InlineData("1 400000 300000\n", "panel1", "pictureBox1", 316, 224)]
        public void LargerAxisChoosesZoomPanel(string readings, string panel, string bubble, int left, int top)
        {
            using (var h = new Harness(readings))
            {
                Assert.True(h.Shown(panel));
                Assert.Equal(left, h.Find<System.Windows.Forms.PictureBox>(bubble).Left);
                Assert.Equal(top, h.Find<System.Windows.Forms.PictureBox>(bubble).Top);
            }
        }

        [Fact]
        public void AltZeroSubtractsTheSelectedSensorsReference()
        {
            using (var h = new Harness("1 305000 300000\n2 310000 290000\n"))
            {
                // Set stores sensor 1 as 0.5° / 0° and sensor 2 as 1.0° / −1.0°.
                h.Menu("Alt Zero", "Set");
                h.Write("1 306000 300000\n2 310000 290000\n");
                // 0.6° read minus the 0.5° reference.
                Assert.Equal("X: 0.10°", h.Text("label21"));
                Assert.Equal("(Ref.: 0.50°)", h.Text("label28"));
                Assert.True(h.Shown("label28"));

                h.Menu("Sensor", "Sensor 2");
                Assert.Equal("X: 0.00°", h.Text("label21"));
                Assert.Equal("(Ref.: -1.00°)", h.Text("label32"));

                h.Menu("Alt Zero", "Clear");
                // After Clear, sensor 2's raw 1.00° shows unchanged.
                Assert.Equal("X: 1.00°", h.Text("label29"));
                Assert.False(h.Shown("label20"));
            }
        }
    }
}
