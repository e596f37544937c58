using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DWL4200_Graphical_Display.Tests
{
    /// <summary>
    /// Starts the main window on a readings file of the test's own, pumps its timers, and closes
    /// the message boxes that the program shows, keeping their texts.
    /// </summary>
    internal sealed class Harness : IDisposable
    {
        private readonly string readings = Path.GetTempFileName();
        private readonly System.Windows.Forms.Timer dialogCloser = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly MainForm Main;
        public readonly DualbubbleForm Bubble;
        public readonly List<string> Messages = new List<string>();

        public Harness(string sensorLines)
        {
            Environment.SetEnvironmentVariable("SENSOR_READINGS", readings);
            Main = new MainForm();
            Main.Show();
            Bubble = (DualbubbleForm)Main.MdiChildren.Single();
            Menu("Unit", "Degree");
            Menu("Alt Zero", "Clear");
            dialogCloser.Tick += CloseMessageBoxes;
            dialogCloser.Start();
            Write(sensorLines);
        }

        public DataGridView Grid => Find<DataGridView>("sampleDataGridView");

        public T Find<T>(string name) where T : Control => (T)Bubble.Controls.Find(name, true).Single();

        public string Text(string name) => Find<Control>(name).Text;

        public bool Shown(string name) => Find<Control>(name).Visible;

        /// <summary>
        /// Writes the readings file and lets the main window poll it and the bubble form show it.
        /// </summary>
        public void Write(string sensorLines)
        {
            File.WriteAllText(readings, sensorLines);
            Pump(350);
        }

        public void Menu(string menu, string item)
        {
            var top = Main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == menu);
            top.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
            Pump(350);
        }

        /// <summary>
        /// Sets the listing's number of samples and interval in milliseconds, then clicks Start.
        /// </summary>
        public void Start(int samples, int milliseconds)
        {
            Find<NumericUpDown>("sampleinput").Value = samples;
            Find<NumericUpDown>("durationinput").Value = milliseconds;
            Find<Button>("button_start").PerformClick();
        }

        public string WaitForMessage()
        {
            int count = Messages.Count;
            Assert.True(PumpUntil(() => Messages.Count > count, 60000), "no message was shown");
            return Messages.Last();
        }

        public List<string> Row(int index) =>
            Grid.Rows[index].Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)).ToList();

        public static void Pump(int milliseconds) => PumpUntil(() => false, milliseconds);

        public static bool PumpUntil(Func<bool> done, int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        private void CloseMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Data Listing").ToList())
            {
                // Mono draws a message box as a form that keeps its text in this field.
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        }

        public void Dispose()
        {
            dialogCloser.Dispose();
            Main.Dispose();
            File.Delete(readings);
        }
    }
}
