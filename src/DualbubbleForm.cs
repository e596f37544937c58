/*
 * Defines a Windows Forms window that holds sensor angle state for up to four channels, each with
 * an X and a Y value, along with timing, capture and absolute-offset state and the designer's
 * control fields. The constructor builds the controls, then fills the time-unit combo box and sets
 * the first prompt text. Write-only properties let callers push raw per-channel readings and a
 * per-channel value straight into private fields. The form also overrides its window creation
 * parameters and provides helpers that truncate angles to three decimals and turn a degree angle
 * into a slope in millimetres or inches.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using System.Threading;

using System.Security.Permissions;
using System.Management;


using Microsoft.CSharp.RuntimeBinder;

namespace DWL4200_Graphical_Display
{
    /// <summary>
    /// Dual bubble form
    /// </summary>
    public partial class DualbubbleForm :System.Windows.Forms.Form
	{
		/// <summary>
		/// These are standard .NET numeric format strings: "N2" gives two decimals and "N3" three,
		/// both with group separators. For example, 1234.5678 formats as "1,234.57" and "1,234.568"
		/// under an English culture.
		/// </summary>
		private readonly String DWL4200="N2";
		private readonly String DWL4200_inch="N3";
		private const int max_value=17;
		/// <summary>
		/// Channel codes 1 to 4. The unit codes below reuse the values 1 to 3, so an integer alone
		/// does not show which set it came from.
		/// </summary>
		private const int sensor1=1;
		private const int sensor2=2;
		private const int sensor3=3;
		private const int sensor4=4;
        private const int unit_degree=1;
        private const int unit_mm=2;
        private const int unit_inch=3;
        private const int countdown = 10; //for countdown during autosaving

        /// <summary>
        /// Static, so every instance of the form shares one selected sensor.
        /// </summary>
        public static int selected_sensor;
		private int j=1,dataadd,
			durationadd=0,timercount=0,remainder=0;
		private int instant_j=0;
		/// <summary>
		/// Raw integer readings are set only through the write-only ChildBubble properties below.
		/// Nothing in this file scales them into the float angle fields.
		/// </summary>
		private int AngleValue1_x=0,AngleValue1_y=0,AngleValue2_x=0,AngleValue2_y=0,AngleValue3_x=0,AngleValue3_y=0,AngleValue4_x=0,AngleValue4_y=0,AngleTempC=0;
		private string durationcount="0";
		private float RealAngle1X =0,RealAngle1Y =0,RealAngle2X =0,RealAngle2Y =0, RealAngle3X =0, RealAngle3Y =0, RealAngle4X =0, RealAngle4Y =0 ;

        private double angleconvert_x, angleconvert_y, OnDispVal,OnDispVal2;

		private int stand1, stand2, stand3, stand4;

		private bool StartToCapture=false;
	
	    private DateTime recorddata_start;
		private DateTime target_time;
		private TimeSpan Interval;
		private TimeSpan Interval_fixed;

		private DateTime put_graph_time;
		private DateTime put3_graph_time;
		private DateTime put4_graph_time;
		private DateTime put5_graph_time;
		private DateTime put6_graph_time;
		private DateTime put7_graph_time;
		private DateTime put8_graph_time;
		private DateTime put9_graph_time;
		private DateTime put10_graph_time;
		private DateTime target_put_graph_time;

		
		private float front_value_x=0,front_value_y=0,back_value_x=0,back_value_y=0;
		private float abs_offset_x=0 ;
		private float abs_offset_y=0;

		private bool ms=false;
		
		private bool restart_worker;
		bool _checkState=false;

		bool _checkState2=false;
		bool _checkState3=false;
		bool _checkState4=false;
		bool _checkState5=false;

		public Point ClickPoint=new Point();
		public Point CurrentTopLeft=new Point();
		public Point CurrentBottomRight=new Point();

		/// <summary>
		/// A zero-length span (hours, minutes, seconds).
		/// </summary>
		private TimeSpan hold_time =new TimeSpan(0,0,0);
		private DateTime start ;
		private	TimeSpan diff ;
		/// <summary>
		/// The five-argument constructor takes days, hours, minutes, seconds and milliseconds, so
		/// this span is 20 milliseconds.
		/// </summary>
		private TimeSpan put_time =new TimeSpan(0,0,0,0,20);

		private bool get_front=false;

		private float usb1_x=0,usb1_y=0,usb2_x=0,usb2_y=0,usb3_x=0,usb3_y=0,usb4_x=0,usb4_y=0;

		private bool absolute_yes=false;
		private long h=1;

		private int	k=0;
		private int number_of_sample=0;
		private bool stop_button=false;
		private bool swith_starttocapture_change=false;

		/// <summary>
		/// The three-argument constructor takes hours, minutes and seconds, so this span is 10
		/// seconds.
		/// </summary>
		private TimeSpan wait =new TimeSpan(0,0,10);
		private bool get_front_done=false;

		//----abs value-----
		private bool abs1_on=false;
		private bool abs2_on=false;
		private bool abs3_on=false;
		private bool abs4_on=false;
		
		/// <summary>
		/// Static, so these offsets are shared by all instances and outlive any one form for as
		/// long as the process runs.
		/// </summary>
		private static float abs_meter_value1_offset_x;
		private static float abs_meter_value1_offset_y;
		private static float abs_meter_value2_offset_x;
		private static float abs_meter_value2_offset_y;
		private static float abs_meter_value3_offset_x;
		private static float abs_meter_value3_offset_y;
		private static float abs_meter_value4_offset_x;
		private static float abs_meter_value4_offset_y;

		/// <summary>
		/// Also static. A second set of offsets kept beside the ones above, with the same shared
		/// lifetime.
		/// </summary>
		private static float abs_meter_value1_offset_x_temp;
		private static float abs_meter_value1_offset_y_temp;
		private static float abs_meter_value2_offset_x_temp;
		private static float abs_meter_value2_offset_y_temp;
		private static float abs_meter_value3_offset_x_temp;
		private static float abs_meter_value3_offset_y_temp;
		private static float abs_meter_value4_offset_x_temp;
		private static float abs_meter_value4_offset_y_temp;

		private float DAngle_real_sensor1_x_save;
		private float DAngle_real_sensor1_y_save ;

		private float DAngle_real_sensor2_x_save ;
		private float DAngle_real_sensor2_y_save ;

		private float DAngle_real_sensor3_x_save;
		private float DAngle_real_sensor3_y_save;

		private float DAngle_real_sensor4_x_save;
		private float DAngle_real_sensor4_y_save;

		private float RealAngle1X_save=0,RealAngle1Y_save=0,RealAngle2X_save=0,RealAngle2Y_save=0,RealAngle3X_save=0, RealAngle3Y_save=0,RealAngle4X_save=0, RealAngle4Y_save=0;

        private bool autosaveRunning = false; //check if the autosave is running. It is only true when the worker is running
        private int sampleCounter = 0; //counter of samples recorded during the autosave culmulated upto required no. of samples

		private System.Windows.Forms.Timer bubble;
		public NationalInstruments.UI.WindowsForms.WaveformGraph Anglewave;
		private NationalInstruments.UI.WaveformPlot waveformPlot1;
		private NationalInstruments.UI.XAxis xAxis1;
		private NationalInstruments.UI.YAxis yAxis1;
		private NationalInstruments.UI.WaveformPlot waveformPlot2;
		private System.Windows.Forms.Label label5;
		private NationalInstruments.UI.WindowsForms.Switch switch1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown sampleinput;
		private System.Windows.Forms.NumericUpDown durationinput;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button button_save;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button_start;
		private System.Windows.Forms.Button button_stop;
		private System.Windows.Forms.Button button_clear;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label AngleYout;
		private System.Windows.Forms.Label AngleXout;
		private C1.Win.C1Input.C1PictureBox c1PictureBox2;
		private C1.Win.C1Input.C1PictureBox c1PictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label runlabel2;
		private System.Windows.Forms.Label runlabel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox arrow1;
		private System.Windows.Forms.PictureBox arrow2;
		private System.Windows.Forms.PictureBox arrow4;
		private System.Windows.Forms.PictureBox arrow3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label AngleXoutmm;
		private System.Windows.Forms.CheckBox switchconv;
		private System.Windows.Forms.CheckBox switchconv2;
		private System.Windows.Forms.Label AngleXoutmm2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox5;
		private NationalInstruments.UI.WindowsForms.Led atled;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.CheckBox abs;
		private System.Windows.Forms.CheckBox alt;
		private System.Windows.Forms.Timer abs_timer;
		private System.Windows.Forms.ComboBox cmbBox_time;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private C1.Win.C1Input.C1PictureBox c1PictureBox4;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label20;
		private C1.Win.C1Input.C1PictureBox c1PictureBox3;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private C1.Win.C1Input.C1PictureBox c1PictureBox6;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private C1.Win.C1Input.C1PictureBox c1PictureBox5;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Timer timer_update_sensor_connection;
		private NationalInstruments.UI.WindowsForms.Led led1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.PictureBox pictureBox13;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Timer timer_abs;
		private System.Windows.Forms.DataGridView sampleDataGridView;
		private System.ComponentModel.BackgroundWorker BckGndWorkerGridData;
		private System.Windows.Forms.Timer autosaveTimer;

		/// <summary>
		/// Designer container for components owned by the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public DualbubbleForm()
		{
			// This must run first, because it creates cmbBox_time, label39 and button7; touching
			// them earlier would throw a null reference.
			InitializeComponent();
            
            cmbBox_time.Items.Add("Second(s)");
			cmbBox_time.Items.Add("Millisecond(ms)");
			// SelectedItem is matched by equality against the added items, so this selects the
			// second entry only because the string is exactly the same as the one added.
			cmbBox_time.SelectedItem ="Millisecond(ms)";

			label39.Text="Position 1: Please place the device as shown in following picture. Press button to start...";
			button7.Text="START";


		}

		/// <summary>
		/// Write-only setters that copy the value into the matching field with no range check. The
		/// last value written wins until the next set.
		/// </summary>
		public int ChildBubbleChannel1X
		{   set {AngleValue1_x = value; }}

		public int ChildBubbleAtand1
		{   set {stand1 = value; }}

		public int ChildBubbleChannel1Y
		{   set {AngleValue1_y = value; }}

		public int ChildBubbleChannel2X
		{   set {AngleValue2_x = value; }}

		public int ChildBubbleAtand2
		{   set {stand2 = value; }}

		public int ChildBubbleChannel2Y
		{   set {AngleValue2_y = value; }}

		public int ChildBubbleChannel3X
		{   set {AngleValue3_x = value; }}

		public int ChildBubbleAtand3
		{   set {stand3 = value; }}

		public int ChildBubbleChannel3Y
		{   set {AngleValue3_y = value; }}

		public int ChildBubbleChannel4X
		{   set {AngleValue4_x = value; }}

		public int ChildBubbleAtand4
		{   set {stand4 = value; }}

		public int ChildBubbleChannel4Y
		{   set {AngleValue4_y = value; }}

		/// <summary>
		/// The style is rebuilt from base.CreateParams on every read, so the bit stays cleared
		/// whenever the window handle is created or recreated.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// This clears only bit 25 of the window style and keeps every other style bit
				// that the base form sets up.
				createParams.Style &= ~0x02000000;
				return createParams;
			}
		}

		/// <summary>
		/// Reads and writes only _checkState; the fields _checkState2 to _checkState5 have no
		/// accessor here.
		/// </summary>
		public bool CheckState
		{
			get
			{
				return  this._checkState;
			}
			set
			{
				this._checkState = value;
			}
		}



		/// <summary>
		/// Keeps three decimals by scaling by 1000, casting to int and scaling back, so any further
		/// digits are dropped. For example, 1.23456 becomes 1234 and then 1.234, and -1.23456
		/// becomes -1234 and then -1.234. The final division happens in float, so the result can
		/// carry a tiny binary rounding error.
		/// </summary>
		private float RoundOff(float value)
		{
			int num=1;
			if (value < 0.0)
			{
				// Because num is 1, num >> 1 is 0 and dividing then multiplying by num changes
				// nothing. Both branches therefore reduce to truncation toward zero by the int
				// cast.
				value=(((int)(value*1000f)) - (num >> 1)) / num*num;
				value/=1000;
			}
			else
			{
				value=(((int)(value*1000f)) + (num >> 1)) / num*num;
				value/=1000;
			}
			return value;
		}

		/// <summary>
		/// The slope of an angle in degrees, in millimetres per metre.
		/// </summary>
		private double convert_to_mm(double angle)
		{
			// Degrees are converted to radians before Math.Tan. For example, 1 degree is 0.017453
			// rad, whose tangent is 0.017455, giving 17.455. Results grow without bound as the
			// angle nears 90 degrees.
			return Math.Tan(angle * Math.PI / 180) * 1000;
		}

		/// <summary>
		/// The slope of an angle in degrees, in inches per foot.
		/// </summary>
		private double convert_to_inch(double angle)
		{
			// Uses the same tangent as convert_to_mm but scales by 12 instead of 1000, so 1 degree
			// gives about 0.2095. The two results differ by a constant factor of 1000/12.
			return Math.Tan(angle * Math.PI / 180) * 12;
		}
    }
}
