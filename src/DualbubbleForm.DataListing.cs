/*
 * Runs a timed data listing for up to four sensors and autosaves the result as CSV. The start
 * button turns the chosen interval into milliseconds, starts the autosave timer, and launches a
 * BackgroundWorker with a (sample count, interval) tuple. DoWork waits for each sample's deadline
 * on the worker thread, turns each sensor's raw X/Y values into formatted strings and hands each
 * row to ReportProgress. ProgressChanged then adds the row to the grid on the UI thread. Each
 * autosave tick writes the whole grid to a new file, and RunWorkerCompleted stops the timer and
 * restores the buttons; the sampleCounter field keeps counting across runs until Clear resets it
 * along with the rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DWL4200_Graphical_Display
{
    public partial class DualbubbleForm : Form
    {
        /// <summary>
        /// Receives one finished row per sample from DoWork and appends it to the grid, skipping a
        /// null state and catching any exception from adding the row, so that row is simply
        /// dropped.
        /// </summary>
        private void BckGndWorkerGridData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The row arrives as an anonymous object, which cannot be named outside DoWork, so
            // members are bound by name at run time; renaming a property there without renaming it
            // here makes the binding throw, and the catch below then drops every row.
            dynamic progress = e.UserState;
            if (progress != null)
            {
                try
                {
                    // The argument order must match the grid's column order: sample number, time
                    // stamp, then the X and Y strings for sensors 1 to 4.
                    sampleDataGridView.Rows.Add(progress.SampleNo, progress.DateTime, progress.XAxisValue1, progress.YAxisValue1,
                        progress.XAxisValue2, progress.YAxisValue2, progress.XAxisValue3, progress.YAxisValue3, progress.XAxisValue4, progress.YAxisValue4);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Runs on the worker thread with a (sample count, interval in milliseconds) tuple and
        /// lists that many samples. It stops early with e.Cancel set when a stop is requested, and
        /// any exception thrown here reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void BckGndWorkerGridData_DoWork(object sender, DoWorkEventArgs e)
        {
            // The cast needs exactly the (int, double) tuple built in button_start_Click; a
            // different shape throws InvalidCastException, which ends the run as an error.
            var args = ((int numberOfSamples, double samplingInterval))e.Argument;

            int numberOfSamples = args.numberOfSamples;
            var samplingInterval = args.samplingInterval;

            String XAxisValue1 = string.Empty;
            String YAxisValue1 = string.Empty;
            String XAxisValue2 = string.Empty;
            String YAxisValue2 = string.Empty;
            String XAxisValue3 = string.Empty;
            String YAxisValue3 = string.Empty;
            String XAxisValue4 = string.Empty;
            String YAxisValue4 = string.Empty;

            // The stopwatch starts once per run, and every sample deadline and printed time stamp
            // is derived from it.
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            // The end is fixed before the loop, while sampleCounter itself is the field that
            // advances. With sampleCounter at 10, 5 samples and a 500 ms interval, lastSample is
            // 15; the deadlines come out at 500, 1000 … 2500 ms and the rows are numbered 11 to
            // 15. The first row therefore appears one full interval after start, not at once.
            for (int lastSample = sampleCounter + numberOfSamples; sampleCounter < lastSample; sampleCounter++)
            {
                // Each deadline is measured from the start of the stopwatch, not from the previous
                // sample, so a late wake-up does not push back later samples. They count from this
                // run's first sample. The cast drops any fractional milliseconds, so 250.7 becomes 250.
                long expectedElapsed = (sampleCounter + 1 - (lastSample - numberOfSamples)) * (long)samplingInterval;

                //Batalkan bila pengguna halau background worker
                if (BckGndWorkerGridData.CancellationPending == true)
                {
                    // Setting e.Cancel before returning is what makes RunWorkerCompleted see
                    // Cancelled and show the cancellation message. sampleCounter is left at the
                    // unlisted sample, so the next run carries on numbering from there.
                    e.Cancel = true;
                    return;
                }

                // Sleep(1) gives up the CPU between checks. The real wake-up can still land after
                // the deadline by up to one scheduler tick. A Stop during the wait cancels at once,
                // before this sample is listed.
                while (stopwatch.ElapsedMilliseconds < expectedElapsed)
                {
                    if (BckGndWorkerGridData.CancellationPending == true)
                    {
                        e.Cancel = true;
                        return;
                    }

                    System.Threading.Thread.Sleep(1);
                }

                string elapsedTime;

                // The time stamp is the scheduled moment, not the wake-up moment: the current
                // stopwatch reading is taken off the wall clock and the deadline is added back. If
                // the stopwatch reads 1503 ms against a 1500 ms deadline, the stamp is 3 ms
                // earlier than now.
                var now = DateTime.Now;
                now = now.AddMilliseconds(-stopwatch.ElapsedMilliseconds);
                now = now.AddMilliseconds(expectedElapsed);

                // "ff" keeps hundredths of a second, and the time is local, not UTC.
                elapsedTime = now.ToString("yyyy.MM.dd HH:mm:ss.ff");

                // A sensor that is not connected shows "--" in both of its columns, and no raw
                // values are read for it.
                if (MainForm.sensor1_connected == false)
                {
                    XAxisValue1 = "--";
                    YAxisValue1 = "--";
                }

                else
                {
                    // Raw counts become a value by subtracting 300000 and dividing by 10000, so a
                    // raw 312345 gives 1.2345 and a raw 300000 gives 0.
                    RealAngle1X_save = (AngleValue1_x - 300000) / 10000.0f;
                    RealAngle1Y_save = (AngleValue1_y - 300000) / 10000.0f;

                    // This single abs1_on flag also gates the offsets for sensors 2, 3 and 4
                    // below, each of which uses its own offset pair.
                    if (abs1_on)
                    {
                        RealAngle1X_save = RealAngle1X_save - abs_meter_value1_offset_x;
                        RealAngle1Y_save = RealAngle1Y_save - abs_meter_value1_offset_y;
                    }

                    // The alternate zero is applied after the absolute offset, and the result is
                    // stored back as float.
                    if (MainForm.alt_zero_dual_on)
                    {
                        RealAngle1X_save = (float)(RealAngle1X_save - MainForm.sensor1.alt_value_x);
                        RealAngle1Y_save = (float)(RealAngle1Y_save - MainForm.sensor1.alt_value_y);
                    }

                    // Readings from 270 to 360 inclusive are moved into the negative range, so
                    // 359.5 becomes -0.5 and 360 becomes 0; values below 270 are left unchanged.
                    if (RealAngle1X_save >= 270 && RealAngle1X_save <= 360)
                    {
                        RealAngle1X_save -= 360;
                    }

                    if (RealAngle1Y_save >= 270 && RealAngle1Y_save <= 360)
                    {
                        RealAngle1Y_save -= 360;
                    }

                    // Both axes must be strictly below max_value in magnitude. If only one axis is
                    // out, both columns still read "Over Range".
                    if (Math.Abs(RealAngle1X_save) < max_value && Math.Abs(RealAngle1Y_save) < max_value)
                    {
                        // The unit flags are tested in the order degree, inch, mm, and the first
                        // one set wins. Inch values use the DWL4200_inch format; degree and mm
                        // values share DWL4200.
                        if (MainForm.unit_degree == true)
                        {
                            XAxisValue1 = RealAngle1X_save.ToString(DWL4200) + "°";
                            YAxisValue1 = RealAngle1Y_save.ToString(DWL4200) + "°";
                        }

                        else if (MainForm.unit_inch == true)
                        {
                            double RealAngle1_CHA_Inch_value = convert_to_inch(RealAngle1X_save);
                            double RealAngle1_CHB_Inch_value = convert_to_inch(RealAngle1Y_save);

                            XAxisValue1 = RealAngle1_CHA_Inch_value.ToString(DWL4200_inch) + "In/Ft";
                            YAxisValue1 = RealAngle1_CHB_Inch_value.ToString(DWL4200_inch) + "In/Ft";
                        }

                        else if (MainForm.unit_mm == true)
                        {
                            double RealAngle1_CHA_MM_value = convert_to_mm(RealAngle1X_save);
                            double RealAngle1_CHB_MM_value = convert_to_mm(RealAngle1Y_save);

                            XAxisValue1 = RealAngle1_CHA_MM_value.ToString(DWL4200) + "mm/M";
                            YAxisValue1 = RealAngle1_CHB_MM_value.ToString(DWL4200) + "mm/M";
                        }
                    }

                    else
                    {
                        XAxisValue1 = "Over Range";
                        YAxisValue1 = "Over Range";
                    }
                }

                // Sensor 2 goes through the same steps as sensor 1, in the same order, but uses
                // its own raw values, offsets and alternate-zero values.
                if (MainForm.sensor2_connected == false)
                {
                    XAxisValue2 = "--";
                    YAxisValue2 = "--";
                }

                else
                {
                    RealAngle2X_save = (AngleValue2_x - 300000) / 10000.0f;
                    RealAngle2Y_save = (AngleValue2_y - 300000) / 10000.0f;

                    if (abs1_on)
                    {
                        RealAngle2X_save = RealAngle2X_save - abs_meter_value2_offset_x;
                        RealAngle2Y_save = RealAngle2Y_save - abs_meter_value2_offset_y;
                    }

                    if (MainForm.alt_zero_dual_on)
                    {
                        RealAngle2X_save = (float)(RealAngle2X_save - MainForm.sensor2.alt_value_x);
                        RealAngle2Y_save = (float)(RealAngle2Y_save - MainForm.sensor2.alt_value_y);
                    }

                    if (RealAngle2X_save >= 270 && RealAngle2X_save <= 360)
                    {
                        RealAngle2X_save -= 360;
                    }

                    if (RealAngle2Y_save >= 270 && RealAngle2Y_save <= 360)
                    {
                        RealAngle2Y_save -= 360;
                    }

                    if (Math.Abs(RealAngle2X_save) < max_value && Math.Abs(RealAngle2Y_save) < max_value)
                    {
                        if (MainForm.unit_degree == true)
                        {
                            XAxisValue2 = RealAngle2X_save.ToString(DWL4200) + "°";
                            YAxisValue2 = RealAngle2Y_save.ToString(DWL4200) + "°";
                        }

                        else if (MainForm.unit_inch == true)
                        {
                            double RealAngle2_CHA_Inch_value = convert_to_inch(RealAngle2X_save);
                            double RealAngle2_CHB_Inch_value = convert_to_inch(RealAngle2Y_save);

                            XAxisValue2 = RealAngle2_CHA_Inch_value.ToString(DWL4200_inch) + "In/Ft";
                            YAxisValue2 = RealAngle2_CHB_Inch_value.ToString(DWL4200_inch) + "In/Ft";
                        }

                        else if (MainForm.unit_mm == true)
                        {
                            double RealAngle2_CHA_MM_value = convert_to_mm(RealAngle2X_save);
                            double RealAngle2_CHB_MM_value = convert_to_mm(RealAngle2Y_save);

                            XAxisValue2 = RealAngle2_CHA_MM_value.ToString(DWL4200) + "mm/M";
                            YAxisValue2 = RealAngle2_CHB_MM_value.ToString(DWL4200) + "mm/M";
                        }
                    }

                    else
                    {
                        XAxisValue2 = "Over Range";
                        YAxisValue2 = "Over Range";
                    }
                }

                // Sensor 3 repeats the same steps with its own raw values, offsets and
                // alternate-zero values.
                if (MainForm.sensor3_connected == false)
                {
                    XAxisValue3 = "--";
                    YAxisValue3 = "--";
                }

                else
                {
                    RealAngle3X_save = (AngleValue3_x - 300000) / 10000.0f;
                    RealAngle3Y_save = (AngleValue3_y - 300000) / 10000.0f;

                    if (abs1_on)
                    {
                        RealAngle3X_save = RealAngle3X_save - abs_meter_value3_offset_x;
                        RealAngle3Y_save = RealAngle3Y_save - abs_meter_value3_offset_y;
                    }

                    if (MainForm.alt_zero_dual_on)
                    {
                        RealAngle3X_save = (float)(RealAngle3X_save - MainForm.sensor3.alt_value_x);
                        RealAngle3Y_save = (float)(RealAngle3Y_save - MainForm.sensor3.alt_value_y);
                    }

                    if (RealAngle3X_save >= 270 && RealAngle3X_save <= 360)
                    {
                        RealAngle3X_save -= 360;
                    }

                    if (RealAngle3Y_save >= 270 && RealAngle3Y_save <= 360)
                    {
                        RealAngle3Y_save -= 360;
                    }

                    if (Math.Abs(RealAngle3X_save) < max_value && Math.Abs(RealAngle3Y_save) < max_value)
                    {
                        if (MainForm.unit_degree == true)
                        {
                            XAxisValue3 = RealAngle3X_save.ToString(DWL4200) + "°";
                            YAxisValue3 = RealAngle3Y_save.ToString(DWL4200) + "°";
                        }

                        else if (MainForm.unit_inch == true)
                        {
                            double RealAngle3_CHA_Inch_value = convert_to_inch(RealAngle3X_save);
                            double RealAngle3_CHB_Inch_value = convert_to_inch(RealAngle3Y_save);

                            XAxisValue3 = RealAngle3_CHA_Inch_value.ToString(DWL4200_inch) + "In/Ft";
                            YAxisValue3 = RealAngle3_CHB_Inch_value.ToString(DWL4200_inch) + "In/Ft";
                        }

                        else if (MainForm.unit_mm == true)
                        {
                            double RealAngle3_CHA_MM_value = convert_to_mm(RealAngle3X_save);
                            double RealAngle3_CHB_MM_value = convert_to_mm(RealAngle3Y_save);

                            XAxisValue3 = RealAngle3_CHA_MM_value.ToString(DWL4200) + "mm/M";
                            YAxisValue3 = RealAngle3_CHB_MM_value.ToString(DWL4200) + "mm/M";
                        }
                    }

                    else
                    {
                        XAxisValue3 = "Over Range";
                        YAxisValue3 = "Over Range";
                    }
                }

                // Sensor 4 repeats the same steps with its own raw values, offsets and
                // alternate-zero values.
                if (MainForm.sensor4_connected == false)
                {
                    XAxisValue4 = "--";
                    YAxisValue4 = "--";
                }

                else
                {
                    RealAngle4X_save = (AngleValue4_x - 300000) / 10000.0f;
                    RealAngle4Y_save = (AngleValue4_y - 300000) / 10000.0f;

                    if (abs1_on)
                    {
                        RealAngle4X_save = RealAngle4X_save - abs_meter_value4_offset_x;
                        RealAngle4Y_save = RealAngle4Y_save - abs_meter_value4_offset_y;
                    }

                    if (MainForm.alt_zero_dual_on)
                    {
                        RealAngle4X_save = (float)(RealAngle4X_save - MainForm.sensor4.alt_value_x);
                        RealAngle4Y_save = (float)(RealAngle4Y_save - MainForm.sensor4.alt_value_y);
                    }

                    if (RealAngle4X_save >= 270 && RealAngle4X_save <= 360)
                    {
                        RealAngle4X_save -= 360;
                    }

                    if (RealAngle4Y_save >= 270 && RealAngle4Y_save <= 360)
                    {
                        RealAngle4Y_save -= 360;
                    }

                    if (Math.Abs(RealAngle4X_save) < max_value && Math.Abs(RealAngle4Y_save) < max_value)
                    {
                        if (MainForm.unit_degree == true)
                        {
                            XAxisValue4 = RealAngle4X_save.ToString(DWL4200) + "°";
                            YAxisValue4 = RealAngle4Y_save.ToString(DWL4200) + "°";
                        }

                        else if (MainForm.unit_inch == true)
                        {
                            double RealAngle4_CHA_Inch_value = convert_to_inch(RealAngle4X_save);
                            double RealAngle4_CHB_Inch_value = convert_to_inch(RealAngle4Y_save);

                            XAxisValue4 = RealAngle4_CHA_Inch_value.ToString(DWL4200_inch) + "In/Ft";
                            YAxisValue4 = RealAngle4_CHB_Inch_value.ToString(DWL4200_inch) + "In/Ft";
                        }

                        else if (MainForm.unit_mm == true)
                        {
                            double RealAngle4_CHA_MM_value = convert_to_mm(RealAngle4X_save);
                            double RealAngle4_CHB_MM_value = convert_to_mm(RealAngle4Y_save);

                            XAxisValue4 = RealAngle4_CHA_MM_value.ToString(DWL4200) + "mm/M";
                            YAxisValue4 = RealAngle4_CHB_MM_value.ToString(DWL4200) + "mm/M";
                        }
                    }

                    else
                    {
                        XAxisValue4 = "Over Range";
                        YAxisValue4 = "Over Range";
                    }
                }

                // These property names are the ones ProgressChanged reads through dynamic, so both
                // places must change together. SampleNo is 1-based because sampleCounter has not
                // yet been advanced for this sample.
                var progress = new
                {
                    SampleNo = sampleCounter + 1,
                    DateTime = elapsedTime,
                    XAxisValue1 = XAxisValue1,
                    YAxisValue1 = YAxisValue1,
                    XAxisValue2 = XAxisValue2,
                    YAxisValue2 = YAxisValue2,
                    XAxisValue3 = XAxisValue3,
                    YAxisValue3 = YAxisValue3,
                    XAxisValue4 = XAxisValue4,
                    YAxisValue4 = YAxisValue4
                };

                //Proses dan paparkan keputusan dalam "progress"
                BckGndWorkerGridData.ReportProgress(0, progress);
            }

            // Stop the stopwatch
            stopwatch.Stop();
        }

        /// <summary>
        /// Runs after DoWork returns, whether it finished, was cancelled or threw. Stopping the
        /// timer and clearing autosaveRunning here ends the periodic saves for this run.
        /// </summary>
        private void BckGndWorkerGridData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            autosaveTimer.Stop();
            autosaveRunning = false;

            // Cancelled is checked before Error, so a cancelled run always reports as cancelled.
            if (e.Cancelled == true)
            {
                MessageBox.Show("Data listing was cancelled.", "Data Listing", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Information);
            }

            else if (e.Error != null)
            {
                MessageBox.Show("Data listed unsuccessfully.", "Data Listing", MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);
            }

            else
            {
                MessageBox.Show("Data listed complete successfully.", "Data Listing", MessageBoxButtons.OK,
                                                       MessageBoxIcon.Information);

                // The stop button is disabled only after a successful run; after a cancel or an
                // error it keeps its current state.
                button_stop.Enabled = false;
            }

            // Start and Clear come back on every outcome, because button_start_Click disabled them
            // for the whole run.
            button_start.Enabled = true;
            button_clear.Enabled = true;
        }

        /// <summary>
        /// Each tick writes a new CSV snapshot of the whole grid, named with a timestamp to the
        /// second, into a folder under the user's Documents. Two ticks within the same second
        /// produce the same file name, so the later one overwrites the earlier.
        /// </summary>
        private void autosaveTimer_Tick(object sender, EventArgs e)
        {
            // This flag is set on every tick and cleared only in RunWorkerCompleted.
            autosaveRunning = true;

            string timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");

            // Build folder under Documents
            string folderPath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                "PC Sync Pro DWL-4200XY");

            // Ensure directory exists
            Directory.CreateDirectory(folderPath);

            // File path
            string fileName = $"autosave_SmartBubble_{timestamp}.csv";
            // Folder creation above sits outside the try, so a failure there propagates out of the
            // tick handler instead of being logged.
            string filePath = Path.Combine(folderPath, fileName);

            try
            {
                // A failed export is only written to the console; the timer keeps running and the
                // next tick tries again with a new name.
                ExportDataGridViewToCSV(filePath);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to autosave: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the column header texts as the first line, then one comma-joined line per grid
        /// row. Cell values are written as they are, without quoting, and a null value becomes an
        /// empty field. Encoding.UTF8 writes a byte-order mark, and the degree sign in the angle
        /// strings is stored as UTF-8.
        /// </summary>
        private void ExportDataGridViewToCSV(string filePath)
        {
            var lines = new List<string>();
            lines.Add(string.Join(",", sampleDataGridView.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText)));
            foreach (DataGridViewRow row in sampleDataGridView.Rows)
            {
                lines.Add(string.Join(",", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value)));
            }
            File.WriteAllLines(filePath, lines, Encoding.UTF8);
        }

        /// <summary>
        /// The interval is taken as milliseconds unless "Second(s)" is selected, so 2.5 seconds
        /// becomes 2500. DoWork casts it to long, which means 0.5 ms becomes 0 and the samples are
        /// then taken with no wait between them.
        /// </summary>
        private void button_start_Click(object sender, EventArgs e)
        {
            double samplingInterval = (double)durationinput.Value;
            if ((string)cmbBox_time.SelectedItem == "Second(s)")
            {
                samplingInterval *= 1000;
            }
            button_start.Enabled = false;
            button_clear.Enabled = false;
            button_stop.Enabled = true;
            autosaveTimer.Start();
            // Start and Clear are disabled before the worker launches, which keeps RunWorkerAsync
            // from being called while a run is busy and keeps the grid from being cleared during a
            // run.
            BckGndWorkerGridData.RunWorkerAsync(((int)sampleinput.Value, samplingInterval));
        }

        private void button_stop_Click(object sender, EventArgs e)
        {
            // This only requests cancellation. DoWork notices it at its next check, within about a
            // millisecond while waiting for a deadline, and before the next sample is listed.
            BckGndWorkerGridData.CancelAsync();
        }

        private void button_clear_Click(object sender, EventArgs e)
        {
            // Resetting the counter together with the rows makes the next run number its samples
            // from 1 again.
            sampleDataGridView.Rows.Clear();
            sampleCounter = 0;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal go ahead when no components container was created, and
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
