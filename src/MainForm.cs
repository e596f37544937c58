/*
 * Main MDI window that polls the sensor link and feeds the bubble child window. Every 100 ms the
 * timer replaces the reading dictionary, keyed by sensor number with raw X and Y values. It then
 * copies each present sensor's raw pair into that sensor's channel properties on the child and
 * records which sensors answered. The menus only write shared static fields: the selected sensor,
 * which unit flag is set, and the alternate-zero flag. Those statics are the state the child
 * reads. Setting the alternate zero converts the latest readings to degrees and stores them per
 * sensor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DWL4200_Graphical_Display
{
    /// <summary>
    /// One sensor's alternate-zero reference, in degrees.
    /// </summary>
    public class Sensor
    {
        /// <summary>
        /// Set by altZeroSet_Click as (raw − 300000) / 10000, so raw 305000 gives 0.5°.
        /// </summary>
        public double alt_value_x;
        public double alt_value_y;
    }

    /// <summary>
    /// Main window. Holds the state that DualbubbleForm reads, polls the sensor link, pushes the
    /// raw readings into its child window, and lets the user choose the sensor, the unit and the
    /// alternate zero.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Static so other windows reach them without a MainForm reference. altZeroSet_Click picks
        /// one through an array indexed by sensor number minus one.
        /// </summary>
        public static Sensor sensor1 = new Sensor(), sensor2 = new Sensor(), sensor3 = new Sensor(), sensor4 = new Sensor();
        /// <summary>
        /// Rewritten on every poll tick, true only if that tick's readings contained the sensor.
        /// </summary>
        public static bool sensor1_connected, sensor2_connected, sensor3_connected, sensor4_connected;
        /// <summary>
        /// Clear only turns this off; the stored references stay, and the next Set overwrites them.
        /// </summary>
        public static bool alt_zero_dual_on;
        /// <summary>
        /// SetUnit writes all three together, so exactly one is true; degrees is the starting unit.
        /// </summary>
        public static bool unit_degree = true, unit_mm, unit_inch;

        private readonly DualbubbleForm bubbleForm = new DualbubbleForm();
        private readonly Timer pollTimer = new Timer();
        /// <summary>
        /// Starts empty, so Set before the first tick turns the flag on without changing any
        /// reference.
        /// </summary>
        private Dictionary<int, int[]> readings = new Dictionary<int, int[]>();

        public MainForm()
        {
            Text = "DWL4200 Graphical Display";
            ClientSize = new Size(1230, 720);
            IsMdiContainer = true;

            var sensorMenu = new ToolStripMenuItem("Sensor");
            for (int n = 1; n <= 4; n++)
            {
                // Copy of the loop variable: a for-loop variable is shared across iterations, so
                // without it every menu item would select 5.
                int sensor = n;
                sensorMenu.DropDownItems.Add("Sensor " + n, null, (s, e) => DualbubbleForm.selected_sensor = sensor);
            }
            // The strip must also be added to Controls for it to appear on the form.
            MainMenuStrip = new MenuStrip();
            MainMenuStrip.Items.Add(sensorMenu);
            MainMenuStrip.Items.Add(new ToolStripMenuItem("Unit", null,
                new ToolStripMenuItem("Degree", null, (s, e) => SetUnit(true, false, false)),
                new ToolStripMenuItem("mm/M", null, (s, e) => SetUnit(false, true, false)),
                new ToolStripMenuItem("In/Ft", null, (s, e) => SetUnit(false, false, true))));
            MainMenuStrip.Items.Add(new ToolStripMenuItem("Alt Zero", null,
                new ToolStripMenuItem("Set", null, altZeroSet_Click),
                new ToolStripMenuItem("Clear", null, (s, e) => alt_zero_dual_on = false)));
            Controls.Add(MainMenuStrip);

            bubbleForm.MdiParent = this;
            // Chosen before Show so the child never runs without a selected sensor.
            DualbubbleForm.selected_sensor = 1;
            bubbleForm.Show();

            // Forms timer, so ticks and the child property writes run on the UI thread.
            pollTimer.Interval = 100;
            pollTimer.Tick += pollTimer_Tick;
            pollTimer.Start();
        }

        private static void SetUnit(bool degree, bool mm, bool inch)
        {
            unit_degree = degree;
            unit_mm = mm;
            unit_inch = inch;
        }

        /// <summary>
        /// Each connected sensor's reference becomes its current angle, then the reference is on.
        /// </summary>
        private void altZeroSet_Click(object sender, EventArgs e)
        {
            // Index is sensor number minus one: key 1 updates sensor1, key 4 updates sensor4.
            Sensor[] sensors = { sensor1, sensor2, sensor3, sensor4 };
            foreach (KeyValuePair<int, int[]> reading in readings)
            {
                // Same scale as the display: raw 310000 gives 1.0°, raw 290000 gives −1.0°.
                sensors[reading.Key - 1].alt_value_x = (reading.Value[0] - 300000) / 10000.0;
                sensors[reading.Key - 1].alt_value_y = (reading.Value[1] - 300000) / 10000.0;
            }
            alt_zero_dual_on = true;
        }

        private void pollTimer_Tick(object sender, EventArgs e)
        {
            // Replaced whole, so a sensor missing from this read counts as disconnected below.
            readings = SensorLink.Read();
            sensor1_connected = Push(1, (x, y) => { bubbleForm.ChildBubbleChannel1X = x; bubbleForm.ChildBubbleChannel1Y = y; });
            sensor2_connected = Push(2, (x, y) => { bubbleForm.ChildBubbleChannel2X = x; bubbleForm.ChildBubbleChannel2Y = y; });
            sensor3_connected = Push(3, (x, y) => { bubbleForm.ChildBubbleChannel3X = x; bubbleForm.ChildBubbleChannel3Y = y; });
            sensor4_connected = Push(4, (x, y) => { bubbleForm.ChildBubbleChannel4X = x; bubbleForm.ChildBubbleChannel4Y = y; });
        }

        /// <summary>
        /// Hands the sensor's raw X and Y to the setter if the sensor is connected.
        /// </summary>
        private bool Push(int sensor, Action<int, int> setter)
        {
            int[] raw;
            // On a miss the child's channel keeps its previous values; only the connected flag
            // changes.
            if (!readings.TryGetValue(sensor, out raw))
            {
                return false;
            }
            // Element 0 is X and element 1 is Y.
            setter(raw[0], raw[1]);
            return true;
        }
    }
}
