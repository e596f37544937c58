/*
 * Turns the raw X and Y counts of whichever sensor is selected into a displayed tilt each time the
 * bubble timer fires. bubble_Tick picks one of four matching branches by comparing selected_sensor
 * with sensor1 to sensor4, and every branch runs the same fixed sequence on that sensor's own
 * fields. The AngleValue fields it reads are filled elsewhere, and the RealAngle fields it writes
 * keep the last processed value for the rest of the form. The labels, charts, zoom panels, bubble
 * pictures and arrows are shared by all sensors, so they always show whichever sensor ran last.
 * The reference flag and unit flags come from MainForm, while the absolute-offset flags, offsets
 * and chart timestamps are per sensor on this form.
 */
using System;
using System.Windows.Forms;

namespace DWL4200_Graphical_Display
{
    public partial class DualbubbleForm : Form
    {
		/// <summary>
		/// Runs on each timer tick for the one selected sensor. It decodes the raw reading and
		/// applies the absolute offset and the reference. It then rounds, folds and range-checks
		/// the value, and updates the readouts, charts, zoom panel, bubble position and direction
		/// arrows.
		/// </summary>
		private void bubble_Tick(object sender, EventArgs e)
		{
			// Only the selected sensor is processed. The four branches repeat the same steps with
			// that sensor's reference, offsets, flags and timestamps. A value outside 1–4 leaves
			// the whole display untouched.
			if (selected_sensor == sensor1)
			{
				if (MainForm.alt_zero_dual_on)
				{
					// The unit flags are tested in the order degree, mm, inch, so if more than one
					// is set the degree text wins. If none is set, no Ref. label is touched in
					// this block and they keep the text and visibility left by an earlier tick.
					if (MainForm.unit_degree)
					{
						this.label15.Visible = true;
						this.label16.Visible = true;
						// In the degree case the reference is shown unconverted. The mm and inch
						// cases convert it first. All three Ref. label pairs always carry the same
						// text.
						this.label15.Text = "(Ref.: " + MainForm.sensor1.alt_value_x.ToString(this.DWL4200) + "°)";
						this.label16.Text = "(Ref.: " + MainForm.sensor1.alt_value_y.ToString(this.DWL4200) + "°)";
						this.label20.Visible = true;
						this.label24.Visible = true;
						this.label20.Text = "(Ref.: " + MainForm.sensor1.alt_value_x.ToString(this.DWL4200) + "°)";
						this.label24.Text = "(Ref.: " + MainForm.sensor1.alt_value_y.ToString(this.DWL4200) + "°)";
						this.label28.Visible = true;
						this.label32.Visible = true;
						this.label28.Text = "(Ref.: " + MainForm.sensor1.alt_value_x.ToString(this.DWL4200) + "°)";
						this.label32.Text = "(Ref.: " + MainForm.sensor1.alt_value_y.ToString(this.DWL4200) + "°)";
					}
					else if (MainForm.unit_mm)
					{
						// The reference is converted once and reused for all three label pairs.
						double refX = this.convert_to_mm(MainForm.sensor1.alt_value_x);
						// convert_to_mm receives the reference in degrees and its result is used
						// only for display. The subtraction further down still uses the
						// unconverted alt_value_x and alt_value_y.
						double refY = this.convert_to_mm(MainForm.sensor1.alt_value_y);
						this.label15.Visible = true;
						this.label16.Visible = true;
						this.label15.Text = "(Ref.: " + refX.ToString(this.DWL4200) + "mm/M)";
						this.label16.Text = "(Ref.: " + refY.ToString(this.DWL4200) + "mm/M)";
						this.label20.Visible = true;
						this.label24.Visible = true;
						this.label20.Text = "(Ref.: " + refX.ToString(this.DWL4200) + "mm/M)";
						this.label24.Text = "(Ref.: " + refY.ToString(this.DWL4200) + "mm/M)";
						this.label28.Visible = true;
						this.label32.Visible = true;
						this.label28.Text = "(Ref.: " + refX.ToString(this.DWL4200) + "mm/M)";
						this.label32.Text = "(Ref.: " + refY.ToString(this.DWL4200) + "mm/M)";
					}
					else if (MainForm.unit_inch)
					{
						// Same pattern as the mm case with convert_to_inch. The stored reference
						// itself stays in degrees for the later subtraction.
						double refX = this.convert_to_inch(MainForm.sensor1.alt_value_x);
						double refY = this.convert_to_inch(MainForm.sensor1.alt_value_y);
						this.label15.Visible = true;
						this.label16.Visible = true;
						// Inch values use their own format, DWL4200_inch, while degrees and mm/m
						// share DWL4200.
						this.label15.Text = "(Ref.: " + refX.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label16.Text = "(Ref.: " + refY.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label20.Visible = true;
						this.label24.Visible = true;
						this.label20.Text = "(Ref.: " + refX.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label24.Text = "(Ref.: " + refY.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label28.Visible = true;
						this.label32.Visible = true;
						this.label28.Text = "(Ref.: " + refX.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label32.Text = "(Ref.: " + refY.ToString(this.DWL4200_inch) + "In/Ft)";
					}
				}
				else
				{
					// With the reference off, all three Ref. label pairs are hidden and no
					// reference is subtracted below.
					this.label15.Visible = false;
					this.label16.Visible = false;
					this.label20.Visible = false;
					this.label24.Visible = false;
					this.label28.Visible = false;
					this.label32.Visible = false;
				}
				// Raw readings are offset by 300000 in steps of 0.0001°. A raw 300000 is level,
				// and 312345 gives 1.2345°. The 10000f divisor makes this a floating-point
				// division.
				this.RealAngle1X = (this.AngleValue1_x - 300000) / 10000f;
				// The Y axis is decoded exactly like X: a raw 287655 gives (287655 − 300000) /
				// 10000 = −1.2345°, so any raw reading below 300000 is a negative tilt.
				this.RealAngle1Y = (this.AngleValue1_y - 300000) / 10000f;
				// abs1_on affects sensor 1 only. Each sensor has its own flag and offset pair.
				if (this.abs1_on)
				{
					// These six labels are shown only while the absolute offset is applied, and
					// they are set on every tick.
					this.label18.Visible = true;
					this.label19.Visible = true;
					this.label14.Visible = true;
					this.label23.Visible = true;
					this.label27.Visible = true;
					this.label31.Visible = true;
					// The absolute offset comes off first and the reference second. Both are in
					// degrees, and both are applied before rounding and folding.
					this.RealAngle1X = this.RealAngle1X - abs_meter_value1_offset_x;
					// Example: a decoded 2.5000° with abs_meter_value1_offset_x of 0.4000 leaves
					// 2.1000° before the reference step.
					this.RealAngle1Y = this.RealAngle1Y - abs_meter_value1_offset_y;
				}
				else
				{
					// These six labels are shared by all four branches, so their visibility always
					// reflects the flag of whichever sensor was processed on the latest tick.
					this.label18.Visible = false;
					this.label19.Visible = false;
					this.label14.Visible = false;
					this.label23.Visible = false;
					this.label27.Visible = false;
					this.label31.Visible = false;
				}
				// This uses the same flag that showed or hid the Ref. labels above, so the labels
				// and the subtracted reference stay in step.
				if (MainForm.alt_zero_dual_on)
				{
					// Continuing the example, a reference alt_value_x of 0.1 turns 2.1 into 2.0.
					// The explicit float cast lets the difference be stored back in the float
					// angle field.
					this.RealAngle1X = (float)(this.RealAngle1X - MainForm.sensor1.alt_value_x);
					this.RealAngle1Y = (float)(this.RealAngle1Y - MainForm.sensor1.alt_value_y);
				}
				// The sign tests and panel choice below see the rounded value. An axis that rounds
				// to exactly 0 lights both of its arrows.
				this.RealAngle1X = this.RoundOff(this.RealAngle1X);
				this.RealAngle1Y = this.RoundOff(this.RealAngle1Y);
				// This folds readings near a half or full turn back toward zero: 185° becomes 5°,
				// 355° becomes -5° and -175° becomes 5°. The branches form an else-if chain, so at
				// most one fold is applied per axis per tick.
				if (this.RealAngle1X >= 180f && this.RealAngle1X <= 270f)
				{
					// Both ends are inclusive and this range is tested first, so exactly 180
					// becomes 0 and exactly 270 becomes 90.
					this.RealAngle1X -= 180f;
				}
				else if (this.RealAngle1X <= -270f && this.RealAngle1X >= -360f)
				{
					// Example: −300 becomes 60 and −360 becomes 0. Exactly −270 also lands here
					// and becomes 90.
					this.RealAngle1X += 360f;
				}
				else if (this.RealAngle1X >= 270f && this.RealAngle1X <= 360f)
				{
					// Only values above 270 up to 360 reach this branch, since 270 itself was
					// taken by the first test: 300 becomes −60 and 360 becomes 0.
					this.RealAngle1X -= 360f;
				}
				else if (this.RealAngle1X >= -180f && this.RealAngle1X <= -90f)
				{
					// This turns −180 into 0 and −120 into 60, and exactly −90 into +90, so that
					// reading flips sign. Values between −90 and 90, between 90 and 180, and
					// between −270 and −180 match no branch, pass through unchanged and are left
					// to the range test below.
					this.RealAngle1X += 180f;
				}
				// Y is folded on its own with the same four ranges, so X and Y may take different
				// branches on one tick; for example X 185 becomes 5 while Y 1.2 stays 1.2.
				if (this.RealAngle1Y >= 180f && this.RealAngle1Y <= 270f)
				{
					this.RealAngle1Y -= 180f;
				}
				else if (this.RealAngle1Y <= -270f && this.RealAngle1Y >= -360f)
				{
					this.RealAngle1Y += 360f;
				}
				else if (this.RealAngle1Y >= 270f && this.RealAngle1Y <= 360f)
				{
					this.RealAngle1Y -= 360f;
				}
				else if (this.RealAngle1Y >= -180f && this.RealAngle1Y <= -90f)
				{
					this.RealAngle1Y += 180f;
				}
				// The range test uses the final value after offset, reference, rounding and
				// folding, so an offset can bring a reading back within 17°. In this branch
				// nothing is plotted, and the panels, bubble positions and arrows keep the state
				// the last in-range tick left them in.
				if (Math.Abs(this.RealAngle1X) > max_value || Math.Abs(this.RealAngle1Y) > max_value)
				{
					// One axis beyond max_value is enough to get here. X 3.0 with Y 20.0 dashes
					// both the X and the Y readouts, not only Y.
					this.label1.Visible = true;
					this.label6.Visible = true;
					this.label10.Visible = true;
					// While out of range, every readout shows dashes instead of a number. label1,
					// label6 and label10 are made visible alongside them.
					this.AngleXout.Text = "X: --.---";
					this.label29.Text = "X: --.---";
					this.label21.Text = "X: --.---";
					this.AngleYout.Text = "Y: --.---";
					this.label25.Text = "Y: --.---";
					this.label26.Text = "Y: --.---";
					// The bubble labels of all three panels are blanked, not only the one in the
					// visible panel.
					this.label12.Text = "X: --.---    Y: --.---";
					this.label9.Text = "X: --.---    Y: --.---";
					// Only the text of label12, label9 and runlabel changes here. Their Top and
					// Left are kept, so the dashes appear where the bubble label last stood.
					this.runlabel.Text = "X: --.---    Y: --.---";
				}
				else
				{
					// The three out-of-range labels are hidden again as soon as both axes are back
					// within 17°.
					this.label1.Visible = false;
					this.label6.Visible = false;
					this.label10.Visible = false;
					// If none of the three unit flags is set, no readout text changes and no chart
					// point is appended on this tick. The panel, bubble and arrow updates below
					// still run.
					if (MainForm.unit_degree)
					{
						this.AngleXout.Text = "X: " + this.RealAngle1X.ToString(this.DWL4200) + "°";
						this.label29.Text = "X: " + this.RealAngle1X.ToString(this.DWL4200) + "°";
						this.label21.Text = "X: " + this.RealAngle1X.ToString(this.DWL4200) + "°";
						// The interval is measured before the append, and the timestamp is reset
						// right after it, so the next tick measures from this append. Example:
						// 0.35 s since the last X point gives 350 × 0.001 = 0.35.
						TimeSpan elapsedX = DateTime.Now - this.put3_graph_time;
						// The chart always receives the degree value, whatever unit the labels
						// show. The second argument comes from TimeSpan.Milliseconds, which holds
						// only the 0–999 ms part of the interval: 1.25 s elapsed gives 0.25.
						this.waveformPlot1.PlotYAppend(this.RealAngle1X, elapsedX.Milliseconds * 0.001);
						// Timestamps are kept per sensor and axis, here put3 and put4 for sensor
						// 1. After switching sensors, the first interval spans the time since that
						// sensor was last plotted.
						this.put3_graph_time = DateTime.Now;
						// Y goes to its own chart, waveformPlot2, right after X, so on an in-range
						// tick with a unit flag set both charts receive one point each.
						this.AngleYout.Text = "Y: " + this.RealAngle1Y.ToString(this.DWL4200) + "°";
						this.label25.Text = "Y: " + this.RealAngle1Y.ToString(this.DWL4200) + "°";
						this.label26.Text = "Y: " + this.RealAngle1Y.ToString(this.DWL4200) + "°";
						TimeSpan elapsedY = DateTime.Now - this.put4_graph_time;
						this.waveformPlot2.PlotYAppend(this.RealAngle1Y, elapsedY.Milliseconds * 0.001);
						this.put4_graph_time = DateTime.Now;
					}
					else if (MainForm.unit_mm)
					{
						// Only the label text is converted. The chart lines below still plot
						// RealAngle1X and RealAngle1Y in degrees.
						double mmX = this.convert_to_mm(this.RealAngle1X);
						// mmX and mmY are converted once and reused for the three X and three Y
						// readouts.
						double mmY = this.convert_to_mm(this.RealAngle1Y);
						this.AngleXout.Text = "X: " + mmX.ToString(this.DWL4200) + "mm/M";
						this.label29.Text = "X: " + mmX.ToString(this.DWL4200) + "mm/M";
						this.label21.Text = "X: " + mmX.ToString(this.DWL4200) + "mm/M";
						TimeSpan elapsedX = DateTime.Now - this.put3_graph_time;
						this.waveformPlot1.PlotYAppend(this.RealAngle1X, elapsedX.Milliseconds * 0.001);
						this.put3_graph_time = DateTime.Now;
						this.AngleYout.Text = "Y: " + mmY.ToString(this.DWL4200) + "mm/M";
						this.label25.Text = "Y: " + mmY.ToString(this.DWL4200) + "mm/M";
						this.label26.Text = "Y: " + mmY.ToString(this.DWL4200) + "mm/M";
						TimeSpan elapsedY = DateTime.Now - this.put4_graph_time;
						this.waveformPlot2.PlotYAppend(this.RealAngle1Y, elapsedY.Milliseconds * 0.001);
						this.put4_graph_time = DateTime.Now;
					}
					else if (MainForm.unit_inch)
					{
						double inchX = this.convert_to_inch(this.RealAngle1X);
						double inchY = this.convert_to_inch(this.RealAngle1Y);
						this.AngleXout.Text = "X: " + inchX.ToString(this.DWL4200_inch) + "In/Ft";
						this.label29.Text = "X: " + inchX.ToString(this.DWL4200_inch) + "In/Ft";
						this.label21.Text = "X: " + inchX.ToString(this.DWL4200_inch) + "In/Ft";
						TimeSpan elapsedX = DateTime.Now - this.put3_graph_time;
						// The chart calls are the same in all three unit branches and only the
						// label text differs, so a change to plotting must be repeated in every
						// unit branch of every sensor.
						this.waveformPlot1.PlotYAppend(this.RealAngle1X, elapsedX.Milliseconds * 0.001);
						this.put3_graph_time = DateTime.Now;
						this.AngleYout.Text = "Y: " + inchY.ToString(this.DWL4200_inch) + "In/Ft";
						this.label25.Text = "Y: " + inchY.ToString(this.DWL4200_inch) + "In/Ft";
						this.label26.Text = "Y: " + inchY.ToString(this.DWL4200_inch) + "In/Ft";
						TimeSpan elapsedY = DateTime.Now - this.put4_graph_time;
						this.waveformPlot2.PlotYAppend(this.RealAngle1Y, elapsedY.Milliseconds * 0.001);
						this.put4_graph_time = DateTime.Now;
					}
					// The zoom is chosen by the larger axis. Both axes must be within 1° for the
					// fine panel and within 4° for the medium one, so X 0.5° with Y 2° uses the
					// medium panel. Exactly one of the three panels is made visible.
					if (Math.Abs(this.RealAngle1X) <= 1f && Math.Abs(this.RealAngle1Y) <= 1f)
					{
						// All three Visible flags are set on every in-range tick, so a move
						// between zoom levels, for example from 1.5° down to 0.8°, needs no
						// separate cleanup of the panel shown before.
						this.panel1.Visible = false;
						this.panel2.Visible = false;
						this.panel3.Visible = true;
						// The on-bubble text is always in degrees, even when the side readouts use
						// mm/m or in/ft.
						this.label12.Text = "X:" + this.RealAngle1X.ToString(this.DWL4200) + "°    Y:" + this.RealAngle1Y.ToString(this.DWL4200) + "°";
						// This places the bubble in the fine (±1°) panel. Left = X·160 + 216 and
						// Top = 224 − Y·160 pixels, so level sits at (216, 224) and 1° moves the
						// bubble 160 px. Y is negated because screen Y grows downward. The inner
						// int cast truncates before the 0.01 scaling.
						this.pictureBox7.Top = (int)((-(int)(this.RealAngle1Y * 16000f) + 22400) * 0.01);
						// Example: X = 0.5 gives (int)(0.5 × 16000) = 8000, and 8000 + 21600 =
						// 29600, so Left is 296, 80 px right of 216. X = −0.3 gives −4800 + 21600
						// = 16800, so Left is 168.
						this.pictureBox7.Left = (int)(((int)(this.RealAngle1X * 16000f) + 21600) * 0.01);
						// The readout label follows the bubble at 20 px left of it and 20 px above
						// it, since 19600 and 20400 sit 2000 below 21600 and 22400.
						this.label12.Top = (int)((-(int)(this.RealAngle1Y * 16000f) + 20400) * 0.01);
						// At X = −1, the fine panel's edge, Left is (−16000 + 19600) × 0.01 = 36.
						this.label12.Left = (int)(((int)(this.RealAngle1X * 16000f) + 19600) * 0.01);
					}
					else if (Math.Abs(this.RealAngle1X) <= 4f && Math.Abs(this.RealAngle1Y) <= 4f)
					{
						// Reached only when at least one axis exceeds 1° and both are within 4°,
						// because the fine-panel test runs first.
						this.panel1.Visible = false;
						this.panel2.Visible = true;
						this.panel3.Visible = false;
						this.label9.Text = "X:" + this.RealAngle1X.ToString(this.DWL4200) + "°    Y:" + this.RealAngle1Y.ToString(this.DWL4200) + "°";
						// The medium panel uses 40 px per degree, so its 4° limit also lands 160
						// px from the centre.
						this.pictureBox6.Top = (int)((-(int)(this.RealAngle1Y * 4000f) + 22400) * 0.01);
						// Example: X = 2 gives 2 × 4000 = 8000 and Left 296, the same spot that
						// 0.5° reaches in the fine panel.
						this.pictureBox6.Left = (int)(((int)(this.RealAngle1X * 4000f) + 21600) * 0.01);
						// label9 follows pictureBox6 with the same 20 px offsets that label12 uses
						// against pictureBox7.
						this.label9.Top = (int)((-(int)(this.RealAngle1Y * 4000f) + 20400) * 0.01);
						this.label9.Left = (int)(((int)(this.RealAngle1X * 4000f) + 19600) * 0.01);
					}
					else
					{
						// Anything over 4° on either axis, up to max_value, lands here. Larger
						// values never get this far because the range test sends them to the dash
						// branch.
						this.panel1.Visible = true;
						this.panel2.Visible = false;
						this.panel3.Visible = false;
						this.runlabel.Text = "X:" + this.RealAngle1X.ToString(this.DWL4200) + "°    Y:" + this.RealAngle1Y.ToString(this.DWL4200) + "°";
						// The coarse panel uses 10 px per degree, so at the 17° limit the bubble
						// sits 170 px from the centre.
						this.pictureBox1.Top = (int)((-(int)(this.RealAngle1Y * 1000f) + 22400) * 0.01);
						// Example: X = −12.5 gives −12500 + 21600 = 9100, so Left is 91, 125 px
						// left of 216.
						this.pictureBox1.Left = (int)(((int)(this.RealAngle1X * 1000f) + 21600) * 0.01);
						this.runlabel.Top = (int)((-(int)(this.RealAngle1Y * 1000f) + 20400) * 0.01);
						this.runlabel.Left = (int)(((int)(this.RealAngle1X * 1000f) + 19600) * 0.01);
					}
					// When X is exactly 0, both X arrows and their picture-box copies stay
					// visible. Otherwise only the set on the side of the tilt is shown.
					if (this.RealAngle1X < 0f)
					{
						// The X arrows switch as three matching pairs (arrow1/arrow2,
						// pictureBox2/pictureBox3, pictureBox8/pictureBox9). A negative X shows
						// the first of each pair and a positive X shows the second.
						this.arrow1.Visible = true;
						this.arrow2.Visible = false;
						this.pictureBox2.Visible = true;
						this.pictureBox3.Visible = false;
						this.pictureBox8.Visible = true;
						this.pictureBox9.Visible = false;
					}
					else if (this.RealAngle1X > 0f)
					{
						this.arrow1.Visible = false;
						this.arrow2.Visible = true;
						this.pictureBox2.Visible = false;
						this.pictureBox3.Visible = true;
						this.pictureBox8.Visible = false;
						this.pictureBox9.Visible = true;
					}
					else
					{
						this.arrow1.Visible = true;
						this.arrow2.Visible = true;
						this.pictureBox2.Visible = true;
						this.pictureBox3.Visible = true;
						this.pictureBox8.Visible = true;
						this.pictureBox9.Visible = true;
					}
					// For Y, arrow4, pictureBox4 and pictureBox10 mark a negative tilt, and
					// arrow3, pictureBox5 and pictureBox11 a positive one.
					if (this.RealAngle1Y < 0f)
					{
						this.arrow4.Visible = true;
						this.arrow3.Visible = false;
						this.pictureBox4.Visible = true;
						this.pictureBox5.Visible = false;
						this.pictureBox10.Visible = true;
						this.pictureBox11.Visible = false;
						// Nothing follows the arrow updates, so each sign case ends the tick here.
						return;
					}
					else if (this.RealAngle1Y > 0f)
					{
						this.arrow4.Visible = false;
						this.arrow3.Visible = true;
						this.pictureBox4.Visible = false;
						this.pictureBox5.Visible = true;
						this.pictureBox10.Visible = false;
						this.pictureBox11.Visible = true;
						return;
					}
					// This is reached only when RealAngle1Y is exactly 0, so both Y arrow sets are
					// shown.
					this.arrow4.Visible = true;
					this.arrow3.Visible = true;
					this.pictureBox4.Visible = true;
					this.pictureBox5.Visible = true;
					this.pictureBox10.Visible = true;
					this.pictureBox11.Visible = true;
					return;
				}
			}
			else if (selected_sensor == sensor2)
			{
				// Sensor 2 reads the same MainForm flag and unit settings. Only the reference
				// values differ, taken from MainForm.sensor2, and they go to the same six Ref.
				// labels that every sensor uses.
				if (MainForm.alt_zero_dual_on)
				{
					if (MainForm.unit_degree)
					{
						this.label15.Visible = true;
						this.label16.Visible = true;
						this.label15.Text = "(Ref.: " + MainForm.sensor2.alt_value_x.ToString(this.DWL4200) + "°)";
						this.label16.Text = "(Ref.: " + MainForm.sensor2.alt_value_y.ToString(this.DWL4200) + "°)";
						this.label20.Visible = true;
						this.label24.Visible = true;
						this.label20.Text = "(Ref.: " + MainForm.sensor2.alt_value_x.ToString(this.DWL4200) + "°)";
						this.label24.Text = "(Ref.: " + MainForm.sensor2.alt_value_y.ToString(this.DWL4200) + "°)";
						this.label28.Visible = true;
						this.label32.Visible = true;
						this.label28.Text = "(Ref.: " + MainForm.sensor2.alt_value_x.ToString(this.DWL4200) + "°)";
						this.label32.Text = "(Ref.: " + MainForm.sensor2.alt_value_y.ToString(this.DWL4200) + "°)";
					}
					else if (MainForm.unit_mm)
					{
						// As for sensor 1, if no unit flag is set these labels are not rewritten,
						// so they can still show text written on an earlier tick for another
						// sensor.
						double refX = this.convert_to_mm(MainForm.sensor2.alt_value_x);
						double refY = this.convert_to_mm(MainForm.sensor2.alt_value_y);
						this.label15.Visible = true;
						this.label16.Visible = true;
						this.label15.Text = "(Ref.: " + refX.ToString(this.DWL4200) + "mm/M)";
						this.label16.Text = "(Ref.: " + refY.ToString(this.DWL4200) + "mm/M)";
						this.label20.Visible = true;
						this.label24.Visible = true;
						this.label20.Text = "(Ref.: " + refX.ToString(this.DWL4200) + "mm/M)";
						this.label24.Text = "(Ref.: " + refY.ToString(this.DWL4200) + "mm/M)";
						this.label28.Visible = true;
						this.label32.Visible = true;
						this.label28.Text = "(Ref.: " + refX.ToString(this.DWL4200) + "mm/M)";
						this.label32.Text = "(Ref.: " + refY.ToString(this.DWL4200) + "mm/M)";
					}
					else if (MainForm.unit_inch)
					{
						double refX = this.convert_to_inch(MainForm.sensor2.alt_value_x);
						double refY = this.convert_to_inch(MainForm.sensor2.alt_value_y);
						this.label15.Visible = true;
						this.label16.Visible = true;
						this.label15.Text = "(Ref.: " + refX.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label16.Text = "(Ref.: " + refY.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label20.Visible = true;
						this.label24.Visible = true;
						this.label20.Text = "(Ref.: " + refX.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label24.Text = "(Ref.: " + refY.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label28.Visible = true;
						this.label32.Visible = true;
						this.label28.Text = "(Ref.: " + refX.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label32.Text = "(Ref.: " + refY.ToString(this.DWL4200_inch) + "In/Ft)";
					}
				}
				else
				{
					this.label15.Visible = false;
					this.label16.Visible = false;
					this.label20.Visible = false;
					this.label24.Visible = false;
					this.label28.Visible = false;
					this.label32.Visible = false;
				}
				// Sensor 2 uses the same decoding and the same order as sensor 1: offset, then
				// reference, then rounding and folding.
				this.RealAngle2X = (this.AngleValue2_x - 300000) / 10000f;
				// Example: raw X 295000 gives −0.5000°, and raw Y 300000 gives exactly 0, which
				// lights both Y arrow sets unless an offset or the reference moves it.
				this.RealAngle2Y = (this.AngleValue2_y - 300000) / 10000f;
				// abs2_on and the abs_meter_value2 offsets apply to sensor 2 only.
				if (this.abs2_on)
				{
					this.label18.Visible = true;
					this.label19.Visible = true;
					this.label14.Visible = true;
					this.label23.Visible = true;
					this.label27.Visible = true;
					this.label31.Visible = true;
					// Example: −0.5000 minus an abs_meter_value2_offset_x of −0.2500 gives
					// −0.2500, since subtracting a negative offset raises the value.
					this.RealAngle2X = this.RealAngle2X - abs_meter_value2_offset_x;
					this.RealAngle2Y = this.RealAngle2Y - abs_meter_value2_offset_y;
				}
				else
				{
					this.label18.Visible = false;
					this.label19.Visible = false;
					this.label14.Visible = false;
					this.label23.Visible = false;
					this.label27.Visible = false;
					this.label31.Visible = false;
				}
				if (MainForm.alt_zero_dual_on)
				{
					// Continuing the example, an alt_value_x of −0.25 brings −0.25 to 0, which
					// makes both X arrow sets visible further down.
					this.RealAngle2X = (float)(this.RealAngle2X - MainForm.sensor2.alt_value_x);
					this.RealAngle2Y = (float)(this.RealAngle2Y - MainForm.sensor2.alt_value_y);
				}
				this.RealAngle2X = this.RoundOff(this.RealAngle2X);
				this.RealAngle2Y = this.RoundOff(this.RealAngle2Y);
				// Same four-range fold as sensor 1: 200 becomes 20 through the first branch and
				// −100 becomes 80 through the last.
				if (this.RealAngle2X >= 180f && this.RealAngle2X <= 270f)
				{
					this.RealAngle2X -= 180f;
				}
				else if (this.RealAngle2X <= -270f && this.RealAngle2X >= -360f)
				{
					this.RealAngle2X += 360f;
				}
				else if (this.RealAngle2X >= 270f && this.RealAngle2X <= 360f)
				{
					this.RealAngle2X -= 360f;
				}
				else if (this.RealAngle2X >= -180f && this.RealAngle2X <= -90f)
				{
					this.RealAngle2X += 180f;
				}
				if (this.RealAngle2Y >= 180f && this.RealAngle2Y <= 270f)
				{
					this.RealAngle2Y -= 180f;
				}
				else if (this.RealAngle2Y <= -270f && this.RealAngle2Y >= -360f)
				{
					this.RealAngle2Y += 360f;
				}
				else if (this.RealAngle2Y >= 270f && this.RealAngle2Y <= 360f)
				{
					this.RealAngle2Y -= 360f;
				}
				else if (this.RealAngle2Y >= -180f && this.RealAngle2Y <= -90f)
				{
					this.RealAngle2Y += 180f;
				}
				// Nothing in the dash branch records which sensor or axis was out of range; the
				// display looks the same whichever one exceeded max_value.
				if (Math.Abs(this.RealAngle2X) > max_value || Math.Abs(this.RealAngle2Y) > max_value)
				{
					this.label1.Visible = true;
					this.label6.Visible = true;
					this.label10.Visible = true;
					this.AngleXout.Text = "X: --.---";
					this.label29.Text = "X: --.---";
					this.label21.Text = "X: --.---";
					this.AngleYout.Text = "Y: --.---";
					this.label25.Text = "Y: --.---";
					this.label26.Text = "Y: --.---";
					this.label12.Text = "X: --.---    Y: --.---";
					this.label9.Text = "X: --.---    Y: --.---";
					this.runlabel.Text = "X: --.---    Y: --.---";
				}
				else
				{
					this.label1.Visible = false;
					this.label6.Visible = false;
					this.label10.Visible = false;
					if (MainForm.unit_degree)
					{
						this.AngleXout.Text = "X: " + this.RealAngle2X.ToString(this.DWL4200) + "°";
						this.label29.Text = "X: " + this.RealAngle2X.ToString(this.DWL4200) + "°";
						this.label21.Text = "X: " + this.RealAngle2X.ToString(this.DWL4200) + "°";
						// Sensor 2 draws on the same two charts as the other sensors but keeps its
						// own timestamps, put5 and put6.
						TimeSpan elapsedX = DateTime.Now - this.put5_graph_time;
						// waveformPlot1 and waveformPlot2 are the same objects for every branch,
						// so they receive points from whichever sensor is selected at the time.
						this.waveformPlot1.PlotYAppend(this.RealAngle2X, elapsedX.Milliseconds * 0.001);
						this.put5_graph_time = DateTime.Now;
						this.AngleYout.Text = "Y: " + this.RealAngle2Y.ToString(this.DWL4200) + "°";
						this.label25.Text = "Y: " + this.RealAngle2Y.ToString(this.DWL4200) + "°";
						this.label26.Text = "Y: " + this.RealAngle2Y.ToString(this.DWL4200) + "°";
						TimeSpan elapsedY = DateTime.Now - this.put6_graph_time;
						this.waveformPlot2.PlotYAppend(this.RealAngle2Y, elapsedY.Milliseconds * 0.001);
						this.put6_graph_time = DateTime.Now;
					}
					else if (MainForm.unit_mm)
					{
						// Only the label text is converted. The charts below receive RealAngle2X
						// and RealAngle2Y in degrees.
						double mmX = this.convert_to_mm(this.RealAngle2X);
						double mmY = this.convert_to_mm(this.RealAngle2Y);
						this.AngleXout.Text = "X: " + mmX.ToString(this.DWL4200) + "mm/M";
						this.label29.Text = "X: " + mmX.ToString(this.DWL4200) + "mm/M";
						this.label21.Text = "X: " + mmX.ToString(this.DWL4200) + "mm/M";
						TimeSpan elapsedX = DateTime.Now - this.put5_graph_time;
						this.waveformPlot1.PlotYAppend(this.RealAngle2X, elapsedX.Milliseconds * 0.001);
						this.put5_graph_time = DateTime.Now;
						this.AngleYout.Text = "Y: " + mmY.ToString(this.DWL4200) + "mm/M";
						this.label25.Text = "Y: " + mmY.ToString(this.DWL4200) + "mm/M";
						this.label26.Text = "Y: " + mmY.ToString(this.DWL4200) + "mm/M";
						TimeSpan elapsedY = DateTime.Now - this.put6_graph_time;
						this.waveformPlot2.PlotYAppend(this.RealAngle2Y, elapsedY.Milliseconds * 0.001);
						this.put6_graph_time = DateTime.Now;
					}
					else if (MainForm.unit_inch)
					{
						double inchX = this.convert_to_inch(this.RealAngle2X);
						double inchY = this.convert_to_inch(this.RealAngle2Y);
						this.AngleXout.Text = "X: " + inchX.ToString(this.DWL4200_inch) + "In/Ft";
						this.label29.Text = "X: " + inchX.ToString(this.DWL4200_inch) + "In/Ft";
						this.label21.Text = "X: " + inchX.ToString(this.DWL4200_inch) + "In/Ft";
						TimeSpan elapsedX = DateTime.Now - this.put5_graph_time;
						// put5_graph_time and put6_graph_time are updated in all three unit
						// branches, so switching units between ticks does not change how the next
						// interval is measured.
						this.waveformPlot1.PlotYAppend(this.RealAngle2X, elapsedX.Milliseconds * 0.001);
						this.put5_graph_time = DateTime.Now;
						this.AngleYout.Text = "Y: " + inchY.ToString(this.DWL4200_inch) + "In/Ft";
						this.label25.Text = "Y: " + inchY.ToString(this.DWL4200_inch) + "In/Ft";
						this.label26.Text = "Y: " + inchY.ToString(this.DWL4200_inch) + "In/Ft";
						TimeSpan elapsedY = DateTime.Now - this.put6_graph_time;
						this.waveformPlot2.PlotYAppend(this.RealAngle2Y, elapsedY.Milliseconds * 0.001);
						this.put6_graph_time = DateTime.Now;
					}
					// The same zoom rule and pixel scales as sensor 1 apply: 160, 40 and 10 px per
					// degree around (216, 224).
					if (Math.Abs(this.RealAngle2X) <= 1f && Math.Abs(this.RealAngle2Y) <= 1f)
					{
						this.panel1.Visible = false;
						this.panel2.Visible = false;
						this.panel3.Visible = true;
						this.label12.Text = "X:" + this.RealAngle2X.ToString(this.DWL4200) + "°    Y:" + this.RealAngle2Y.ToString(this.DWL4200) + "°";
						// Example: Y = −0.25 gives −(−4000) + 22400 = 26400 and Top 264, 40 px
						// below level, because a negative Y moves the bubble down the screen.
						this.pictureBox7.Top = (int)((-(int)(this.RealAngle2Y * 16000f) + 22400) * 0.01);
						this.pictureBox7.Left = (int)(((int)(this.RealAngle2X * 16000f) + 21600) * 0.01);
						this.label12.Top = (int)((-(int)(this.RealAngle2Y * 16000f) + 20400) * 0.01);
						this.label12.Left = (int)(((int)(this.RealAngle2X * 16000f) + 19600) * 0.01);
					}
					else if (Math.Abs(this.RealAngle2X) <= 4f && Math.Abs(this.RealAngle2Y) <= 4f)
					{
						this.panel1.Visible = false;
						this.panel2.Visible = true;
						this.panel3.Visible = false;
						this.label9.Text = "X:" + this.RealAngle2X.ToString(this.DWL4200) + "°    Y:" + this.RealAngle2Y.ToString(this.DWL4200) + "°";
						// Example: Y = 3 gives −12000 + 22400 = 10400, so Top is 104, 120 px above
						// the level position of 224.
						this.pictureBox6.Top = (int)((-(int)(this.RealAngle2Y * 4000f) + 22400) * 0.01);
						this.pictureBox6.Left = (int)(((int)(this.RealAngle2X * 4000f) + 21600) * 0.01);
						this.label9.Top = (int)((-(int)(this.RealAngle2Y * 4000f) + 20400) * 0.01);
						this.label9.Left = (int)(((int)(this.RealAngle2X * 4000f) + 19600) * 0.01);
					}
					else
					{
						this.panel1.Visible = true;
						this.panel2.Visible = false;
						this.panel3.Visible = false;
						this.runlabel.Text = "X:" + this.RealAngle2X.ToString(this.DWL4200) + "°    Y:" + this.RealAngle2Y.ToString(this.DWL4200) + "°";
						// Example: Y = −15 gives 15000 + 22400 = 37400, so Top is 374, 150 px
						// below level.
						this.pictureBox1.Top = (int)((-(int)(this.RealAngle2Y * 1000f) + 22400) * 0.01);
						this.pictureBox1.Left = (int)(((int)(this.RealAngle2X * 1000f) + 21600) * 0.01);
						this.runlabel.Top = (int)((-(int)(this.RealAngle2Y * 1000f) + 20400) * 0.01);
						this.runlabel.Left = (int)(((int)(this.RealAngle2X * 1000f) + 19600) * 0.01);
					}
					// When X is exactly 0, both X arrow sets stay visible.
					if (this.RealAngle2X < 0f)
					{
						this.arrow1.Visible = true;
						this.arrow2.Visible = false;
						this.pictureBox2.Visible = true;
						this.pictureBox3.Visible = false;
						this.pictureBox8.Visible = true;
						this.pictureBox9.Visible = false;
					}
					else if (this.RealAngle2X > 0f)
					{
						this.arrow1.Visible = false;
						this.arrow2.Visible = true;
						this.pictureBox2.Visible = false;
						this.pictureBox3.Visible = true;
						this.pictureBox8.Visible = false;
						this.pictureBox9.Visible = true;
					}
					else
					{
						this.arrow1.Visible = true;
						this.arrow2.Visible = true;
						this.pictureBox2.Visible = true;
						this.pictureBox3.Visible = true;
						this.pictureBox8.Visible = true;
						this.pictureBox9.Visible = true;
					}
					if (this.RealAngle2Y < 0f)
					{
						this.arrow4.Visible = true;
						this.arrow3.Visible = false;
						this.pictureBox4.Visible = true;
						this.pictureBox5.Visible = false;
						this.pictureBox10.Visible = true;
						this.pictureBox11.Visible = false;
						return;
					}
					else if (this.RealAngle2Y > 0f)
					{
						this.arrow4.Visible = false;
						this.arrow3.Visible = true;
						this.pictureBox4.Visible = false;
						this.pictureBox5.Visible = true;
						this.pictureBox10.Visible = false;
						this.pictureBox11.Visible = true;
						return;
					}
					// This is reached only when RealAngle2Y is exactly 0.
					this.arrow4.Visible = true;
					this.arrow3.Visible = true;
					this.pictureBox4.Visible = true;
					this.pictureBox5.Visible = true;
					this.pictureBox10.Visible = true;
					this.pictureBox11.Visible = true;
					return;
				}
			}
			else if (selected_sensor == sensor3)
			{
				// Sensor 3's branch follows sensor 2's step for step. Its reference comes from
				// MainForm.sensor3 and, as before, is shown converted but subtracted in degrees.
				if (MainForm.alt_zero_dual_on)
				{
					if (MainForm.unit_degree)
					{
						this.label15.Visible = true;
						this.label16.Visible = true;
						this.label15.Text = "(Ref.: " + MainForm.sensor3.alt_value_x.ToString(this.DWL4200) + "°)";
						this.label16.Text = "(Ref.: " + MainForm.sensor3.alt_value_y.ToString(this.DWL4200) + "°)";
						this.label20.Visible = true;
						this.label24.Visible = true;
						this.label20.Text = "(Ref.: " + MainForm.sensor3.alt_value_x.ToString(this.DWL4200) + "°)";
						this.label24.Text = "(Ref.: " + MainForm.sensor3.alt_value_y.ToString(this.DWL4200) + "°)";
						this.label28.Visible = true;
						this.label32.Visible = true;
						this.label28.Text = "(Ref.: " + MainForm.sensor3.alt_value_x.ToString(this.DWL4200) + "°)";
						this.label32.Text = "(Ref.: " + MainForm.sensor3.alt_value_y.ToString(this.DWL4200) + "°)";
					}
					else if (MainForm.unit_mm)
					{
						double refX = this.convert_to_mm(MainForm.sensor3.alt_value_x);
						double refY = this.convert_to_mm(MainForm.sensor3.alt_value_y);
						this.label15.Visible = true;
						this.label16.Visible = true;
						this.label15.Text = "(Ref.: " + refX.ToString(this.DWL4200) + "mm/M)";
						this.label16.Text = "(Ref.: " + refY.ToString(this.DWL4200) + "mm/M)";
						this.label20.Visible = true;
						this.label24.Visible = true;
						this.label20.Text = "(Ref.: " + refX.ToString(this.DWL4200) + "mm/M)";
						this.label24.Text = "(Ref.: " + refY.ToString(this.DWL4200) + "mm/M)";
						this.label28.Visible = true;
						this.label32.Visible = true;
						this.label28.Text = "(Ref.: " + refX.ToString(this.DWL4200) + "mm/M)";
						this.label32.Text = "(Ref.: " + refY.ToString(this.DWL4200) + "mm/M)";
					}
					else if (MainForm.unit_inch)
					{
						double refX = this.convert_to_inch(MainForm.sensor3.alt_value_x);
						double refY = this.convert_to_inch(MainForm.sensor3.alt_value_y);
						this.label15.Visible = true;
						this.label16.Visible = true;
						this.label15.Text = "(Ref.: " + refX.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label16.Text = "(Ref.: " + refY.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label20.Visible = true;
						this.label24.Visible = true;
						this.label20.Text = "(Ref.: " + refX.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label24.Text = "(Ref.: " + refY.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label28.Visible = true;
						this.label32.Visible = true;
						this.label28.Text = "(Ref.: " + refX.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label32.Text = "(Ref.: " + refY.ToString(this.DWL4200_inch) + "In/Ft)";
					}
				}
				else
				{
					this.label15.Visible = false;
					this.label16.Visible = false;
					this.label20.Visible = false;
					this.label24.Visible = false;
					this.label28.Visible = false;
					this.label32.Visible = false;
				}
				// Sensor 3 uses the same decoding and order: raw minus 300000, divided by 10000,
				// then offset and reference.
				this.RealAngle3X = (this.AngleValue3_x - 300000) / 10000f;
				// Example: raw 301000 gives 0.1000° and raw 330000 gives 3.0000°. If no offset or
				// reference changes them, that pair selects the medium panel.
				this.RealAngle3Y = (this.AngleValue3_y - 300000) / 10000f;
				// abs3_on and the abs_meter_value3 offsets apply to sensor 3 only.
				if (this.abs3_on)
				{
					this.label18.Visible = true;
					this.label19.Visible = true;
					this.label14.Visible = true;
					this.label23.Visible = true;
					this.label27.Visible = true;
					this.label31.Visible = true;
					// The offsets are read from this form while the reference is read from
					// MainForm.sensor3. Both are subtracted and never added.
					this.RealAngle3X = this.RealAngle3X - abs_meter_value3_offset_x;
					this.RealAngle3Y = this.RealAngle3Y - abs_meter_value3_offset_y;
				}
				else
				{
					this.label18.Visible = false;
					this.label19.Visible = false;
					this.label14.Visible = false;
					this.label23.Visible = false;
					this.label27.Visible = false;
					this.label31.Visible = false;
				}
				if (MainForm.alt_zero_dual_on)
				{
					// Worked order: 0.1 minus an offset of 0.05 minus a reference of 0.02 gives
					// 0.03 before rounding. Each subtraction is controlled by its own flag, so
					// either can be present without the other.
					this.RealAngle3X = (float)(this.RealAngle3X - MainForm.sensor3.alt_value_x);
					this.RealAngle3Y = (float)(this.RealAngle3Y - MainForm.sensor3.alt_value_y);
				}
				this.RealAngle3X = this.RoundOff(this.RealAngle3X);
				this.RealAngle3Y = this.RoundOff(this.RealAngle3Y);
				// Example: 265 becomes 85 and −350 becomes 10, while 95 matches no branch and
				// stays 95.
				if (this.RealAngle3X >= 180f && this.RealAngle3X <= 270f)
				{
					this.RealAngle3X -= 180f;
				}
				else if (this.RealAngle3X <= -270f && this.RealAngle3X >= -360f)
				{
					this.RealAngle3X += 360f;
				}
				else if (this.RealAngle3X >= 270f && this.RealAngle3X <= 360f)
				{
					this.RealAngle3X -= 360f;
				}
				else if (this.RealAngle3X >= -180f && this.RealAngle3X <= -90f)
				{
					this.RealAngle3X += 180f;
				}
				if (this.RealAngle3Y >= 180f && this.RealAngle3Y <= 270f)
				{
					this.RealAngle3Y -= 180f;
				}
				else if (this.RealAngle3Y <= -270f && this.RealAngle3Y >= -360f)
				{
					this.RealAngle3Y += 360f;
				}
				else if (this.RealAngle3Y >= 270f && this.RealAngle3Y <= 360f)
				{
					this.RealAngle3Y -= 360f;
				}
				else if (this.RealAngle3Y >= -180f && this.RealAngle3Y <= -90f)
				{
					this.RealAngle3Y += 180f;
				}
				// The dash branch leaves put7_graph_time and put8_graph_time untouched, so the
				// first in-range tick afterwards measures its chart interval from the last
				// in-range tick.
				if (Math.Abs(this.RealAngle3X) > max_value || Math.Abs(this.RealAngle3Y) > max_value)
				{
					this.label1.Visible = true;
					this.label6.Visible = true;
					this.label10.Visible = true;
					this.AngleXout.Text = "X: --.---";
					this.label29.Text = "X: --.---";
					this.label21.Text = "X: --.---";
					this.AngleYout.Text = "Y: --.---";
					this.label25.Text = "Y: --.---";
					this.label26.Text = "Y: --.---";
					this.label12.Text = "X: --.---    Y: --.---";
					this.label9.Text = "X: --.---    Y: --.---";
					this.runlabel.Text = "X: --.---    Y: --.---";
				}
				else
				{
					this.label1.Visible = false;
					this.label6.Visible = false;
					this.label10.Visible = false;
					if (MainForm.unit_degree)
					{
						this.AngleXout.Text = "X: " + this.RealAngle3X.ToString(this.DWL4200) + "°";
						this.label29.Text = "X: " + this.RealAngle3X.ToString(this.DWL4200) + "°";
						this.label21.Text = "X: " + this.RealAngle3X.ToString(this.DWL4200) + "°";
						// Sensor 3 keeps its own chart timestamps, put7 and put8, on the shared
						// charts.
						TimeSpan elapsedX = DateTime.Now - this.put7_graph_time;
						this.waveformPlot1.PlotYAppend(this.RealAngle3X, elapsedX.Milliseconds * 0.001);
						this.put7_graph_time = DateTime.Now;
						this.AngleYout.Text = "Y: " + this.RealAngle3Y.ToString(this.DWL4200) + "°";
						this.label25.Text = "Y: " + this.RealAngle3Y.ToString(this.DWL4200) + "°";
						this.label26.Text = "Y: " + this.RealAngle3Y.ToString(this.DWL4200) + "°";
						TimeSpan elapsedY = DateTime.Now - this.put8_graph_time;
						this.waveformPlot2.PlotYAppend(this.RealAngle3Y, elapsedY.Milliseconds * 0.001);
						this.put8_graph_time = DateTime.Now;
					}
					else if (MainForm.unit_mm)
					{
						// Only the label text is converted. The charts still receive degrees.
						double mmX = this.convert_to_mm(this.RealAngle3X);
						double mmY = this.convert_to_mm(this.RealAngle3Y);
						this.AngleXout.Text = "X: " + mmX.ToString(this.DWL4200) + "mm/M";
						this.label29.Text = "X: " + mmX.ToString(this.DWL4200) + "mm/M";
						this.label21.Text = "X: " + mmX.ToString(this.DWL4200) + "mm/M";
						TimeSpan elapsedX = DateTime.Now - this.put7_graph_time;
						this.waveformPlot1.PlotYAppend(this.RealAngle3X, elapsedX.Milliseconds * 0.001);
						this.put7_graph_time = DateTime.Now;
						this.AngleYout.Text = "Y: " + mmY.ToString(this.DWL4200) + "mm/M";
						this.label25.Text = "Y: " + mmY.ToString(this.DWL4200) + "mm/M";
						this.label26.Text = "Y: " + mmY.ToString(this.DWL4200) + "mm/M";
						TimeSpan elapsedY = DateTime.Now - this.put8_graph_time;
						this.waveformPlot2.PlotYAppend(this.RealAngle3Y, elapsedY.Milliseconds * 0.001);
						this.put8_graph_time = DateTime.Now;
					}
					else if (MainForm.unit_inch)
					{
						double inchX = this.convert_to_inch(this.RealAngle3X);
						double inchY = this.convert_to_inch(this.RealAngle3Y);
						this.AngleXout.Text = "X: " + inchX.ToString(this.DWL4200_inch) + "In/Ft";
						this.label29.Text = "X: " + inchX.ToString(this.DWL4200_inch) + "In/Ft";
						this.label21.Text = "X: " + inchX.ToString(this.DWL4200_inch) + "In/Ft";
						TimeSpan elapsedX = DateTime.Now - this.put7_graph_time;
						this.waveformPlot1.PlotYAppend(this.RealAngle3X, elapsedX.Milliseconds * 0.001);
						this.put7_graph_time = DateTime.Now;
						this.AngleYout.Text = "Y: " + inchY.ToString(this.DWL4200_inch) + "In/Ft";
						this.label25.Text = "Y: " + inchY.ToString(this.DWL4200_inch) + "In/Ft";
						this.label26.Text = "Y: " + inchY.ToString(this.DWL4200_inch) + "In/Ft";
						TimeSpan elapsedY = DateTime.Now - this.put8_graph_time;
						this.waveformPlot2.PlotYAppend(this.RealAngle3Y, elapsedY.Milliseconds * 0.001);
						this.put8_graph_time = DateTime.Now;
					}
					// The same zoom thresholds apply: both axes within 1° for fine and within 4°
					// for medium, otherwise coarse.
					if (Math.Abs(this.RealAngle3X) <= 1f && Math.Abs(this.RealAngle3Y) <= 1f)
					{
						// Example: X 0.2 with Y −0.9 passes both 1° tests and shows panel3, while
						// X 0.2 with Y −1.1 falls through to panel2.
						this.panel1.Visible = false;
						this.panel2.Visible = false;
						this.panel3.Visible = true;
						this.label12.Text = "X:" + this.RealAngle3X.ToString(this.DWL4200) + "°    Y:" + this.RealAngle3Y.ToString(this.DWL4200) + "°";
						this.pictureBox7.Top = (int)((-(int)(this.RealAngle3Y * 16000f) + 22400) * 0.01);
						// Example: X = 0.75 gives 12000 + 21600 = 33600, so Left is 336, 120 px
						// right of 216.
						this.pictureBox7.Left = (int)(((int)(this.RealAngle3X * 16000f) + 21600) * 0.01);
						this.label12.Top = (int)((-(int)(this.RealAngle3Y * 16000f) + 20400) * 0.01);
						this.label12.Left = (int)(((int)(this.RealAngle3X * 16000f) + 19600) * 0.01);
					}
					else if (Math.Abs(this.RealAngle3X) <= 4f && Math.Abs(this.RealAngle3Y) <= 4f)
					{
						this.panel1.Visible = false;
						this.panel2.Visible = true;
						this.panel3.Visible = false;
						this.label9.Text = "X:" + this.RealAngle3X.ToString(this.DWL4200) + "°    Y:" + this.RealAngle3Y.ToString(this.DWL4200) + "°";
						this.pictureBox6.Top = (int)((-(int)(this.RealAngle3Y * 4000f) + 22400) * 0.01);
						this.pictureBox6.Left = (int)(((int)(this.RealAngle3X * 4000f) + 21600) * 0.01);
						// For Y = −2, pictureBox6.Top is (8000 + 22400) × 0.01 = 304 and
						// label9.Top is (8000 + 20400) × 0.01 = 284, 20 px above it.
						this.label9.Top = (int)((-(int)(this.RealAngle3Y * 4000f) + 20400) * 0.01);
						this.label9.Left = (int)(((int)(this.RealAngle3X * 4000f) + 19600) * 0.01);
					}
					else
					{
						this.panel1.Visible = true;
						this.panel2.Visible = false;
						this.panel3.Visible = false;
						this.runlabel.Text = "X:" + this.RealAngle3X.ToString(this.DWL4200) + "°    Y:" + this.RealAngle3Y.ToString(this.DWL4200) + "°";
						this.pictureBox1.Top = (int)((-(int)(this.RealAngle3Y * 1000f) + 22400) * 0.01);
						this.pictureBox1.Left = (int)(((int)(this.RealAngle3X * 1000f) + 21600) * 0.01);
						// For Y = 6, pictureBox1.Top is (−6000 + 22400) × 0.01 = 164 and
						// runlabel.Top is 144.
						this.runlabel.Top = (int)((-(int)(this.RealAngle3Y * 1000f) + 20400) * 0.01);
						this.runlabel.Left = (int)(((int)(this.RealAngle3X * 1000f) + 19600) * 0.01);
					}
					// When X is exactly 0, both X arrow sets stay visible.
					if (this.RealAngle3X < 0f)
					{
						this.arrow1.Visible = true;
						this.arrow2.Visible = false;
						this.pictureBox2.Visible = true;
						this.pictureBox3.Visible = false;
						this.pictureBox8.Visible = true;
						this.pictureBox9.Visible = false;
					}
					else if (this.RealAngle3X > 0f)
					{
						this.arrow1.Visible = false;
						this.arrow2.Visible = true;
						this.pictureBox2.Visible = false;
						this.pictureBox3.Visible = true;
						this.pictureBox8.Visible = false;
						this.pictureBox9.Visible = true;
					}
					else
					{
						this.arrow1.Visible = true;
						this.arrow2.Visible = true;
						this.pictureBox2.Visible = true;
						this.pictureBox3.Visible = true;
						this.pictureBox8.Visible = true;
						this.pictureBox9.Visible = true;
					}
					if (this.RealAngle3Y < 0f)
					{
						this.arrow4.Visible = true;
						this.arrow3.Visible = false;
						this.pictureBox4.Visible = true;
						this.pictureBox5.Visible = false;
						this.pictureBox10.Visible = true;
						this.pictureBox11.Visible = false;
						return;
					}
					else if (this.RealAngle3Y > 0f)
					{
						this.arrow4.Visible = false;
						this.arrow3.Visible = true;
						this.pictureBox4.Visible = false;
						this.pictureBox5.Visible = true;
						this.pictureBox10.Visible = false;
						this.pictureBox11.Visible = true;
						return;
					}
					// This is reached only when RealAngle3Y is exactly 0.
					this.arrow4.Visible = true;
					this.arrow3.Visible = true;
					this.pictureBox4.Visible = true;
					this.pictureBox5.Visible = true;
					this.pictureBox10.Visible = true;
					this.pictureBox11.Visible = true;
					return;
				}
			}
			else if (selected_sensor == sensor4)
			{
				// Sensor 4 repeats the same steps, with references from MainForm.sensor4, offsets
				// from abs_meter_value4 and chart timestamps put9 and put10.
				if (MainForm.alt_zero_dual_on)
				{
					if (MainForm.unit_degree)
					{
						this.label15.Visible = true;
						this.label16.Visible = true;
						this.label15.Text = "(Ref.: " + MainForm.sensor4.alt_value_x.ToString(this.DWL4200) + "°)";
						this.label16.Text = "(Ref.: " + MainForm.sensor4.alt_value_y.ToString(this.DWL4200) + "°)";
						this.label20.Visible = true;
						this.label24.Visible = true;
						this.label20.Text = "(Ref.: " + MainForm.sensor4.alt_value_x.ToString(this.DWL4200) + "°)";
						this.label24.Text = "(Ref.: " + MainForm.sensor4.alt_value_y.ToString(this.DWL4200) + "°)";
						this.label28.Visible = true;
						this.label32.Visible = true;
						this.label28.Text = "(Ref.: " + MainForm.sensor4.alt_value_x.ToString(this.DWL4200) + "°)";
						this.label32.Text = "(Ref.: " + MainForm.sensor4.alt_value_y.ToString(this.DWL4200) + "°)";
					}
					else if (MainForm.unit_mm)
					{
						double refX = this.convert_to_mm(MainForm.sensor4.alt_value_x);
						double refY = this.convert_to_mm(MainForm.sensor4.alt_value_y);
						this.label15.Visible = true;
						this.label16.Visible = true;
						this.label15.Text = "(Ref.: " + refX.ToString(this.DWL4200) + "mm/M)";
						this.label16.Text = "(Ref.: " + refY.ToString(this.DWL4200) + "mm/M)";
						this.label20.Visible = true;
						this.label24.Visible = true;
						this.label20.Text = "(Ref.: " + refX.ToString(this.DWL4200) + "mm/M)";
						this.label24.Text = "(Ref.: " + refY.ToString(this.DWL4200) + "mm/M)";
						this.label28.Visible = true;
						this.label32.Visible = true;
						this.label28.Text = "(Ref.: " + refX.ToString(this.DWL4200) + "mm/M)";
						this.label32.Text = "(Ref.: " + refY.ToString(this.DWL4200) + "mm/M)";
					}
					else if (MainForm.unit_inch)
					{
						double refX = this.convert_to_inch(MainForm.sensor4.alt_value_x);
						double refY = this.convert_to_inch(MainForm.sensor4.alt_value_y);
						this.label15.Visible = true;
						this.label16.Visible = true;
						this.label15.Text = "(Ref.: " + refX.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label16.Text = "(Ref.: " + refY.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label20.Visible = true;
						this.label24.Visible = true;
						this.label20.Text = "(Ref.: " + refX.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label24.Text = "(Ref.: " + refY.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label28.Visible = true;
						this.label32.Visible = true;
						this.label28.Text = "(Ref.: " + refX.ToString(this.DWL4200_inch) + "In/Ft)";
						this.label32.Text = "(Ref.: " + refY.ToString(this.DWL4200_inch) + "In/Ft)";
					}
				}
				else
				{
					this.label15.Visible = false;
					this.label16.Visible = false;
					this.label20.Visible = false;
					this.label24.Visible = false;
					this.label28.Visible = false;
					this.label32.Visible = false;
				}
				// Sensor 4 uses the same decoding and order as the other sensors.
				this.RealAngle4X = (this.AngleValue4_x - 300000) / 10000f;
				// Example: raw 299990 gives −0.0010° and raw 300010 gives 0.0010°, one step either
				// side of level.
				this.RealAngle4Y = (this.AngleValue4_y - 300000) / 10000f;
				// abs4_on and the abs_meter_value4 offsets apply to sensor 4 only.
				if (this.abs4_on)
				{
					this.label18.Visible = true;
					this.label19.Visible = true;
					this.label14.Visible = true;
					this.label23.Visible = true;
					this.label27.Visible = true;
					this.label31.Visible = true;
					// The offsets are subtracted in degrees even when the labels show mm/m or
					// in/ft, because conversion happens only when the text is built further down.
					this.RealAngle4X = this.RealAngle4X - abs_meter_value4_offset_x;
					this.RealAngle4Y = this.RealAngle4Y - abs_meter_value4_offset_y;
				}
				else
				{
					this.label18.Visible = false;
					this.label19.Visible = false;
					this.label14.Visible = false;
					this.label23.Visible = false;
					this.label27.Visible = false;
					this.label31.Visible = false;
				}
				if (MainForm.alt_zero_dual_on)
				{
					this.RealAngle4X = (float)(this.RealAngle4X - MainForm.sensor4.alt_value_x);
					this.RealAngle4Y = (float)(this.RealAngle4Y - MainForm.sensor4.alt_value_y);
				}
				// Rounding comes after both subtractions, so the offset and the reference act on
				// the unrounded decoded value.
				this.RealAngle4X = this.RoundOff(this.RealAngle4X);
				this.RealAngle4Y = this.RoundOff(this.RealAngle4Y);
				// Example: −91 becomes 89 through the last branch, while −89 matches nothing and
				// stays −89.
				if (this.RealAngle4X >= 180f && this.RealAngle4X <= 270f)
				{
					this.RealAngle4X -= 180f;
				}
				else if (this.RealAngle4X <= -270f && this.RealAngle4X >= -360f)
				{
					this.RealAngle4X += 360f;
				}
				else if (this.RealAngle4X >= 270f && this.RealAngle4X <= 360f)
				{
					this.RealAngle4X -= 360f;
				}
				else if (this.RealAngle4X >= -180f && this.RealAngle4X <= -90f)
				{
					this.RealAngle4X += 180f;
				}
				if (this.RealAngle4Y >= 180f && this.RealAngle4Y <= 270f)
				{
					this.RealAngle4Y -= 180f;
				}
				else if (this.RealAngle4Y <= -270f && this.RealAngle4Y >= -360f)
				{
					this.RealAngle4Y += 360f;
				}
				else if (this.RealAngle4Y >= 270f && this.RealAngle4Y <= 360f)
				{
					this.RealAngle4Y -= 360f;
				}
				else if (this.RealAngle4Y >= -180f && this.RealAngle4Y <= -90f)
				{
					this.RealAngle4Y += 180f;
				}
				// Sensor 4 is checked against the same max_value as the other sensors, and the
				// same three out-of-range labels are shown.
				if (Math.Abs(this.RealAngle4X) > max_value || Math.Abs(this.RealAngle4Y) > max_value)
				{
					this.label1.Visible = true;
					this.label6.Visible = true;
					this.label10.Visible = true;
					this.AngleXout.Text = "X: --.---";
					this.label29.Text = "X: --.---";
					this.label21.Text = "X: --.---";
					this.AngleYout.Text = "Y: --.---";
					this.label25.Text = "Y: --.---";
					this.label26.Text = "Y: --.---";
					this.label12.Text = "X: --.---    Y: --.---";
					this.label9.Text = "X: --.---    Y: --.---";
					this.runlabel.Text = "X: --.---    Y: --.---";
				}
				else
				{
					this.label1.Visible = false;
					this.label6.Visible = false;
					this.label10.Visible = false;
					// As in the other branches, degree is tested first, then mm, then inch, and
					// each unit branch appends the same degree values to both charts.
					if (MainForm.unit_degree)
					{
						this.AngleXout.Text = "X: " + this.RealAngle4X.ToString(this.DWL4200) + "°";
						this.label29.Text = "X: " + this.RealAngle4X.ToString(this.DWL4200) + "°";
						this.label21.Text = "X: " + this.RealAngle4X.ToString(this.DWL4200) + "°";
						// Sensor 4 keeps its own chart timestamps, put9 and put10, on the shared
						// charts.
						TimeSpan elapsedX = DateTime.Now - this.put9_graph_time;
						this.waveformPlot1.PlotYAppend(this.RealAngle4X, elapsedX.Milliseconds * 0.001);
						this.put9_graph_time = DateTime.Now;
						this.AngleYout.Text = "Y: " + this.RealAngle4Y.ToString(this.DWL4200) + "°";
						this.label25.Text = "Y: " + this.RealAngle4Y.ToString(this.DWL4200) + "°";
						this.label26.Text = "Y: " + this.RealAngle4Y.ToString(this.DWL4200) + "°";
						TimeSpan elapsedY = DateTime.Now - this.put10_graph_time;
						this.waveformPlot2.PlotYAppend(this.RealAngle4Y, elapsedY.Milliseconds * 0.001);
						this.put10_graph_time = DateTime.Now;
					}
					else if (MainForm.unit_mm)
					{
						// Only the label text is converted. The charts still receive degrees.
						double mmX = this.convert_to_mm(this.RealAngle4X);
						double mmY = this.convert_to_mm(this.RealAngle4Y);
						this.AngleXout.Text = "X: " + mmX.ToString(this.DWL4200) + "mm/M";
						this.label29.Text = "X: " + mmX.ToString(this.DWL4200) + "mm/M";
						this.label21.Text = "X: " + mmX.ToString(this.DWL4200) + "mm/M";
						TimeSpan elapsedX = DateTime.Now - this.put9_graph_time;
						this.waveformPlot1.PlotYAppend(this.RealAngle4X, elapsedX.Milliseconds * 0.001);
						this.put9_graph_time = DateTime.Now;
						this.AngleYout.Text = "Y: " + mmY.ToString(this.DWL4200) + "mm/M";
						this.label25.Text = "Y: " + mmY.ToString(this.DWL4200) + "mm/M";
						this.label26.Text = "Y: " + mmY.ToString(this.DWL4200) + "mm/M";
						TimeSpan elapsedY = DateTime.Now - this.put10_graph_time;
						this.waveformPlot2.PlotYAppend(this.RealAngle4Y, elapsedY.Milliseconds * 0.001);
						this.put10_graph_time = DateTime.Now;
					}
					else if (MainForm.unit_inch)
					{
						double inchX = this.convert_to_inch(this.RealAngle4X);
						double inchY = this.convert_to_inch(this.RealAngle4Y);
						this.AngleXout.Text = "X: " + inchX.ToString(this.DWL4200_inch) + "In/Ft";
						this.label29.Text = "X: " + inchX.ToString(this.DWL4200_inch) + "In/Ft";
						this.label21.Text = "X: " + inchX.ToString(this.DWL4200_inch) + "In/Ft";
						TimeSpan elapsedX = DateTime.Now - this.put9_graph_time;
						this.waveformPlot1.PlotYAppend(this.RealAngle4X, elapsedX.Milliseconds * 0.001);
						this.put9_graph_time = DateTime.Now;
						this.AngleYout.Text = "Y: " + inchY.ToString(this.DWL4200_inch) + "In/Ft";
						this.label25.Text = "Y: " + inchY.ToString(this.DWL4200_inch) + "In/Ft";
						this.label26.Text = "Y: " + inchY.ToString(this.DWL4200_inch) + "In/Ft";
						TimeSpan elapsedY = DateTime.Now - this.put10_graph_time;
						this.waveformPlot2.PlotYAppend(this.RealAngle4Y, elapsedY.Milliseconds * 0.001);
						this.put10_graph_time = DateTime.Now;
					}
					// The same zoom thresholds and pixel scales apply as for the other sensors.
					if (Math.Abs(this.RealAngle4X) <= 1f && Math.Abs(this.RealAngle4Y) <= 1f)
					{
						// pictureBox7 and label12 are reused by every sensor in the fine panel, so
						// only one bubble is ever placed there.
						this.panel1.Visible = false;
						this.panel2.Visible = false;
						this.panel3.Visible = true;
						this.label12.Text = "X:" + this.RealAngle4X.ToString(this.DWL4200) + "°    Y:" + this.RealAngle4Y.ToString(this.DWL4200) + "°";
						this.pictureBox7.Top = (int)((-(int)(this.RealAngle4Y * 16000f) + 22400) * 0.01);
						this.pictureBox7.Left = (int)(((int)(this.RealAngle4X * 16000f) + 21600) * 0.01);
						this.label12.Top = (int)((-(int)(this.RealAngle4Y * 16000f) + 20400) * 0.01);
						this.label12.Left = (int)(((int)(this.RealAngle4X * 16000f) + 19600) * 0.01);
					}
					else if (Math.Abs(this.RealAngle4X) <= 4f && Math.Abs(this.RealAngle4Y) <= 4f)
					{
						this.panel1.Visible = false;
						this.panel2.Visible = true;
						this.panel3.Visible = false;
						this.label9.Text = "X:" + this.RealAngle4X.ToString(this.DWL4200) + "°    Y:" + this.RealAngle4Y.ToString(this.DWL4200) + "°";
						// Example: X = −3.5 gives −14000 + 21600 = 7600, so Left is 76, 140 px
						// left of 216.
						this.pictureBox6.Top = (int)((-(int)(this.RealAngle4Y * 4000f) + 22400) * 0.01);
						this.pictureBox6.Left = (int)(((int)(this.RealAngle4X * 4000f) + 21600) * 0.01);
						this.label9.Top = (int)((-(int)(this.RealAngle4Y * 4000f) + 20400) * 0.01);
						this.label9.Left = (int)(((int)(this.RealAngle4X * 4000f) + 19600) * 0.01);
					}
					else
					{
						this.panel1.Visible = true;
						this.panel2.Visible = false;
						this.panel3.Visible = false;
						this.runlabel.Text = "X:" + this.RealAngle4X.ToString(this.DWL4200) + "°    Y:" + this.RealAngle4Y.ToString(this.DWL4200) + "°";
						this.pictureBox1.Top = (int)((-(int)(this.RealAngle4Y * 1000f) + 22400) * 0.01);
						// Example: X = 8 gives 8000 + 21600 = 29600, so Left is 296, 80 px right
						// of 216 at 10 px per degree.
						this.pictureBox1.Left = (int)(((int)(this.RealAngle4X * 1000f) + 21600) * 0.01);
						this.runlabel.Top = (int)((-(int)(this.RealAngle4Y * 1000f) + 20400) * 0.01);
						this.runlabel.Left = (int)(((int)(this.RealAngle4X * 1000f) + 19600) * 0.01);
					}
					// When X is exactly 0, both X arrow sets stay visible.
					if (this.RealAngle4X < 0f)
					{
						this.arrow1.Visible = true;
						this.arrow2.Visible = false;
						this.pictureBox2.Visible = true;
						this.pictureBox3.Visible = false;
						this.pictureBox8.Visible = true;
						this.pictureBox9.Visible = false;
					}
					else if (this.RealAngle4X > 0f)
					{
						this.arrow1.Visible = false;
						this.arrow2.Visible = true;
						this.pictureBox2.Visible = false;
						this.pictureBox3.Visible = true;
						this.pictureBox8.Visible = false;
						this.pictureBox9.Visible = true;
					}
					else
					{
						this.arrow1.Visible = true;
						this.arrow2.Visible = true;
						this.pictureBox2.Visible = true;
						this.pictureBox3.Visible = true;
						this.pictureBox8.Visible = true;
						this.pictureBox9.Visible = true;
					}
					if (this.RealAngle4Y < 0f)
					{
						this.arrow4.Visible = true;
						this.arrow3.Visible = false;
						this.pictureBox4.Visible = true;
						this.pictureBox5.Visible = false;
						this.pictureBox10.Visible = true;
						this.pictureBox11.Visible = false;
						return;
					}
					// This is a separate if rather than else-if, but the return above makes it act
					// the same as the chains in the other branches.
					if (this.RealAngle4Y > 0f)
					{
						this.arrow4.Visible = false;
						this.arrow3.Visible = true;
						this.pictureBox4.Visible = false;
						this.pictureBox5.Visible = true;
						this.pictureBox10.Visible = false;
						this.pictureBox11.Visible = true;
						return;
					}
					// This is reached only when RealAngle4Y is exactly 0, so both Y arrow sets are
					// shown.
					this.arrow4.Visible = true;
					this.arrow3.Visible = true;
					this.pictureBox4.Visible = true;
					this.pictureBox5.Visible = true;
					this.pictureBox10.Visible = true;
					this.pictureBox11.Visible = true;
				}
			}
		}
	}
}
