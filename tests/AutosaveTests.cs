/*
 * Runs a 12-second listing of one sensor at raw X 301000 (0.10°) and checks the autosave output.
 * The test then keeps the message loop alive 10.5 s longer. It expects one new folder under the
 * user's Personal folder holding one timestamped CSV, with the fixed header and numbered rows.
 * Afterwards it deletes every folder the run created.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace DWL4200_Graphical_Display.Tests
{
    public class AutosaveTests
    {
        [Fact]
        public void ListingLongerThanTenSecondsIsSavedAsCsv()
        {
            // HOME is a temporary folder that test.runsettings gives the test host.
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Snapshot so the new folder can be found, and so cleanup removes only what this run
            // created.
            string[] before = Directory.GetDirectories(home);
            try
            {
                using (var h = new Harness("1 301000 300000\n"))
                {
                    // 24 samples 500 ms apart: argument order is count, then interval, as
                    // DataListingTests shows.
                    h.Start(24, 500);
                    h.WaitForMessage();
                    // Keeps timers and the message loop running after completion.
                    Harness.Pump(10500);
                }
                string folder = Assert.Single(Directory.GetDirectories(home).Except(before));
                string file = Assert.Single(Directory.GetFiles(folder));
                Assert.Matches(@"^autosave_SmartBubble_\d{8}_\d{6}\.csv$", Path.GetFileName(file));
                string[] lines = File.ReadAllLines(file);
                Assert.Equal("Sample No.,Date/Time,Sensor 1 X,Sensor 1 Y,Sensor 2 X,Sensor 2 Y,Sensor 3 X,Sensor 3 Y,Sensor 4 X,Sensor 4 Y", lines[0]);
                // A range, not 24; timing decides how many rows reach the file.
                Assert.InRange(lines.Length - 1, 17, 20);
                for (int i = 1; i < lines.Length; i++)
                {
                    // Row i has sample number i; sensors 2–4 never appear in the readings, so they
                    // show "--".
                    Assert.Matches("^" + i + @",[\d. :]+,0\.10°,0\.00°,--,--,--,--,--,--$", lines[i]);
                }
            }
            finally
            {
                // In finally so the folders are removed even when an assertion fails.
                foreach (string folder in Directory.GetDirectories(home).Except(before))
                {
                    Directory.Delete(folder, true);
                }
            }
        }
    }
}
