/*
 * Exercises the data listing started through the Harness, reading grid rows as strings. Column 0
 * is the sample number, column 1 a timestamp and columns 2–9 are X and Y for sensors 1–4. The
 * tests cover sample count and spacing, Over Range marking, units, and per-sensor alternate-zero
 * references. They also cover Stop cancellation, numbering that continues across runs until Clear,
 * and the completion and cancel messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Xunit;

namespace DWL4200_Graphical_Display.Tests
{
    public class DataListingTests
    {
        /// <summary>
        /// Parses the timestamp column, as in "yyyy.MM.dd HH:mm:ss.ff".
        /// </summary>
        private static DateTime Stamp(List<string> row) =>
            DateTime.ParseExact(row[1], "yyyy.MM.dd HH:mm:ss.ff", CultureInfo.InvariantCulture);

        [Fact]
        public void StartListsEverySensorOncePerInterval()
        {
            // Sensor 1 raw X 500000 is 20°, past the 17° limit; sensor 2 is 0.10° / −0.10°.
            using (var h = new Harness("1 500000 300000\n2 301000 299000\n"))
            {
                h.Start(5, 200);
                Assert.False(h.Find<System.Windows.Forms.Button>("button_start").Enabled);
                Assert.Equal("Data listed complete successfully.", h.WaitForMessage());
                Assert.Equal(5, h.Grid.Rows.Count);
                for (int i = 0; i < 5; i++)
                {
                    // Skips the timestamp column with the two ranges.
                    Assert.Equal(new[] { (i + 1).ToString(), "Over Range", "Over Range", "0.10°", "-0.10°", "--", "--", "--", "--" },
                        h.Row(i).GetRange(0, 1).Concat(h.Row(i).GetRange(2, 8)));
                }
                // Five samples leave four 200 ms gaps, with 10 ms tolerance.
                Assert.Equal(800, (Stamp(h.Row(4)) - Stamp(h.Row(0))).TotalMilliseconds, 10.0);
                Assert.True(h.Find<System.Windows.Forms.Button>("button_start").Enabled);
                Assert.True(h.Find<System.Windows.Forms.Button>("button_clear").Enabled);
            }
        }

        [Fact]
        public void OverRangeOnYAxisMarksBothAxes()
        {
            // Y is 18°; X is 0°, but it is marked too.
            using (var h = new Harness("1 300000 480000\n"))
            {
                h.Start(1, 1);
                h.WaitForMessage();
                Assert.Equal(new[] { "Over Range", "Over Range" }, h.Row(0).GetRange(2, 2));
            }
        }

        [Theory]
        [InlineData("mm/M", "17.46mm/M")]
        [InlineData("In/Ft", "0.209In/Ft")]
        public void ListsInTheChosenUnit(string unit, string x)
        {
            // 310000 is 1°.
            using (var h = new Harness("1 310000 300000\n"))
            {
                h.Menu("Unit", unit);
                h.Start(1, 1);
                h.WaitForMessage();
                Assert.Equal(x, h.Row(0)[2]);
            }
        }

        [Fact]
        public void EachSensorSubtractsItsOwnReference()
        {
            using (var h = new Harness("1 305000 300000\n2 310000 290000\n"))
            {
                h.Menu("Alt Zero", "Set");
                h.Write("1 305000 300000\n2 315000 290000\n");
                h.Start(1, 1);
                h.WaitForMessage();
                // Sensor 2 X reads 1.5° against its 1.0° reference.
                Assert.Equal(new[] { "0.00°", "0.00°", "0.50°", "0.00°" }, h.Row(0).GetRange(2, 4));
            }
        }

        [Fact]
        public void StopCancelsTheListing()
        {
            using (var h = new Harness("1 300000 300000\n"))
            {
                h.Start(100, 100);
                Harness.Pump(450);
                h.Find<System.Windows.Forms.Button>("button_stop").PerformClick();
                Assert.Equal("Data listing was cancelled.", h.WaitForMessage());
                // About four or five samples fit into 450 ms; the range allows for timing.
                Assert.InRange(h.Grid.Rows.Count, 1, 10);
                Assert.True(h.Find<System.Windows.Forms.Button>("button_start").Enabled);

                // Stop while the last sample's deadline is still ahead: cancelled, and no row added.
                int rows = h.Grid.Rows.Count;
                // The first sample comes one interval after Start, so stopping at 300 ms of a 5000
                // ms interval adds nothing.
                h.Start(1, 5000);
                Harness.Pump(300);
                h.Find<System.Windows.Forms.Button>("button_stop").PerformClick();
                Assert.Equal("Data listing was cancelled.", h.WaitForMessage());
                Assert.Equal(rows, h.Grid.Rows.Count);
            }
        }

        [Fact]
        public void NumberingGoesOnUntilClear()
        {
            using (var h = new Harness("1 300000 300000\n"))
            {
                h.Start(2, 1);
                h.WaitForMessage();
                // The second run's first stamp must fall 400–1000 ms after this point, which is
                // one 500 ms interval.
                DateTime clicked = DateTime.Now;
                h.Start(2, 500);
                h.WaitForMessage();
                // Numbers continue from the first run's 1 and 2.
                Assert.Equal(new[] { "3", "4" }, new[] { h.Row(2)[0], h.Row(3)[0] });
                Assert.InRange((Stamp(h.Row(2)) - clicked).TotalMilliseconds, 400, 1000);

                h.Find<System.Windows.Forms.Button>("button_clear").PerformClick();
                Assert.Equal(0, h.Grid.Rows.Count);
                h.Start(1, 1);
                h.WaitForMessage();
                // Clear empties the grid and restarts numbering at 1.
                Assert.Equal("1", h.Row(0)[0]);
            }
        }
    }
}
