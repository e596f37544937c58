namespace DWL4200_Graphical_Display
{
    partial class DualbubbleForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bubble = new System.Windows.Forms.Timer(this.components);
            this.autosaveTimer = new System.Windows.Forms.Timer(this.components);
            this.BckGndWorkerGridData = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.runlabel = new System.Windows.Forms.Label();
            this.arrow1 = new System.Windows.Forms.PictureBox();
            this.arrow2 = new System.Windows.Forms.PictureBox();
            this.arrow3 = new System.Windows.Forms.PictureBox();
            this.arrow4 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.AngleXout = new System.Windows.Forms.Label();
            this.AngleYout = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.Anglewave = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.waveformPlot1 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot2 = new NationalInstruments.UI.WaveformPlot();
            this.label2 = new System.Windows.Forms.Label();
            this.sampleinput = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.durationinput = new System.Windows.Forms.NumericUpDown();
            this.cmbBox_time = new System.Windows.Forms.ComboBox();
            this.button_start = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.sampleDataGridView = new System.Windows.Forms.DataGridView();
            this.label39 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sampleinput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationinput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // bubble
            // 
            this.bubble.Enabled = true;
            this.bubble.Tick += new System.EventHandler(this.bubble_Tick);
            // 
            // autosaveTimer
            // 
            this.autosaveTimer.Interval = 10000;
            this.autosaveTimer.Tick += new System.EventHandler(this.autosaveTimer_Tick);
            // 
            // BckGndWorkerGridData
            // 
            this.BckGndWorkerGridData.WorkerReportsProgress = true;
            this.BckGndWorkerGridData.WorkerSupportsCancellation = true;
            this.BckGndWorkerGridData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BckGndWorkerGridData_DoWork);
            this.BckGndWorkerGridData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BckGndWorkerGridData_ProgressChanged);
            this.BckGndWorkerGridData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BckGndWorkerGridData_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.runlabel);
            this.panel1.Controls.Add(this.arrow1);
            this.panel1.Controls.Add(this.arrow2);
            this.panel1.Controls.Add(this.arrow3);
            this.panel1.Controls.Add(this.arrow4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.AngleXout);
            this.panel1.Controls.Add(this.AngleYout);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 505);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.LimeGreen;
            this.pictureBox1.Location = new System.Drawing.Point(216, 224);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            // 
            // runlabel
            // 
            this.runlabel.AutoSize = true;
            this.runlabel.Location = new System.Drawing.Point(196, 204);
            this.runlabel.Name = "runlabel";
            // 
            // arrow1
            // 
            this.arrow1.BackColor = System.Drawing.Color.OrangeRed;
            this.arrow1.Location = new System.Drawing.Point(8, 228);
            this.arrow1.Name = "arrow1";
            this.arrow1.Size = new System.Drawing.Size(24, 20);
            // 
            // arrow2
            // 
            this.arrow2.BackColor = System.Drawing.Color.OrangeRed;
            this.arrow2.Location = new System.Drawing.Point(426, 228);
            this.arrow2.Name = "arrow2";
            this.arrow2.Size = new System.Drawing.Size(24, 20);
            // 
            // arrow3
            // 
            this.arrow3.BackColor = System.Drawing.Color.OrangeRed;
            this.arrow3.Location = new System.Drawing.Point(220, 8);
            this.arrow3.Name = "arrow3";
            this.arrow3.Size = new System.Drawing.Size(20, 24);
            // 
            // arrow4
            // 
            this.arrow4.BackColor = System.Drawing.Color.OrangeRed;
            this.arrow4.Location = new System.Drawing.Point(220, 428);
            this.arrow4.Name = "arrow4";
            this.arrow4.Size = new System.Drawing.Size(20, 24);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(150, 120);
            this.label1.Name = "label1";
            this.label1.Text = "Out of Range";
            this.label1.Visible = false;
            // 
            // AngleXout
            // 
            this.AngleXout.AutoSize = true;
            this.AngleXout.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.AngleXout.Location = new System.Drawing.Point(8, 458);
            this.AngleXout.Name = "AngleXout";
            this.AngleXout.Text = "X: --.---";
            // 
            // AngleYout
            // 
            this.AngleYout.AutoSize = true;
            this.AngleYout.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.AngleYout.Location = new System.Drawing.Point(8, 480);
            this.AngleYout.Name = "AngleYout";
            this.AngleYout.Text = "Y: --.---";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(160, 462);
            this.label15.Name = "label15";
            this.label15.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(160, 484);
            this.label16.Name = "label16";
            this.label16.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(310, 462);
            this.label18.Name = "label18";
            this.label18.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(310, 484);
            this.label19.Name = "label19";
            this.label19.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox6);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.pictureBox5);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(460, 505);
            this.panel2.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.LimeGreen;
            this.pictureBox6.Location = new System.Drawing.Point(216, 224);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(28, 28);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(196, 204);
            this.label9.Name = "label9";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.OrangeRed;
            this.pictureBox2.Location = new System.Drawing.Point(8, 228);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 20);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.OrangeRed;
            this.pictureBox3.Location = new System.Drawing.Point(426, 228);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 20);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.OrangeRed;
            this.pictureBox5.Location = new System.Drawing.Point(220, 8);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 24);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.OrangeRed;
            this.pictureBox4.Location = new System.Drawing.Point(220, 428);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 24);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(150, 120);
            this.label6.Name = "label6";
            this.label6.Text = "Out of Range";
            this.label6.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label29.Location = new System.Drawing.Point(8, 458);
            this.label29.Name = "label29";
            this.label29.Text = "X: --.---";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(8, 480);
            this.label25.Name = "label25";
            this.label25.Text = "Y: --.---";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(160, 462);
            this.label20.Name = "label20";
            this.label20.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(160, 484);
            this.label24.Name = "label24";
            this.label24.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(310, 462);
            this.label14.Name = "label14";
            this.label14.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(310, 484);
            this.label23.Name = "label23";
            this.label23.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox7);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.pictureBox8);
            this.panel3.Controls.Add(this.pictureBox9);
            this.panel3.Controls.Add(this.pictureBox11);
            this.panel3.Controls.Add(this.pictureBox10);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Location = new System.Drawing.Point(12, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(460, 505);
            this.panel3.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.LimeGreen;
            this.pictureBox7.Location = new System.Drawing.Point(216, 224);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(28, 28);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(196, 204);
            this.label12.Name = "label12";
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.OrangeRed;
            this.pictureBox8.Location = new System.Drawing.Point(8, 228);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(24, 20);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.OrangeRed;
            this.pictureBox9.Location = new System.Drawing.Point(426, 228);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(24, 20);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.OrangeRed;
            this.pictureBox11.Location = new System.Drawing.Point(220, 8);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 24);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.OrangeRed;
            this.pictureBox10.Location = new System.Drawing.Point(220, 428);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(20, 24);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(150, 120);
            this.label10.Name = "label10";
            this.label10.Text = "Out of Range";
            this.label10.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(8, 458);
            this.label21.Name = "label21";
            this.label21.Text = "X: --.---";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(8, 480);
            this.label26.Name = "label26";
            this.label26.Text = "Y: --.---";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(160, 462);
            this.label28.Name = "label28";
            this.label28.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(160, 484);
            this.label32.Name = "label32";
            this.label32.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(310, 462);
            this.label27.Name = "label27";
            this.label27.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(310, 484);
            this.label31.Name = "label31";
            this.label31.Visible = false;
            // 
            // Anglewave
            // 
            this.Anglewave.AddPlot(this.waveformPlot1, "X", System.Drawing.Color.Red);
            this.Anglewave.AddPlot(this.waveformPlot2, "Y", System.Drawing.Color.Blue);
            this.Anglewave.GraphPane.Title.Text = "Angle";
            this.Anglewave.GraphPane.XAxis.Title.Text = "Time (s)";
            this.Anglewave.GraphPane.YAxis.Title.Text = "Degree";
            this.Anglewave.Location = new System.Drawing.Point(484, 12);
            this.Anglewave.Name = "Anglewave";
            this.Anglewave.Size = new System.Drawing.Size(700, 240);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(484, 268);
            this.label2.Name = "label2";
            this.label2.Text = "Samples:";
            // 
            // sampleinput
            // 
            this.sampleinput.Location = new System.Drawing.Point(544, 264);
            this.sampleinput.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.sampleinput.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.sampleinput.Name = "sampleinput";
            this.sampleinput.Size = new System.Drawing.Size(80, 20);
            this.sampleinput.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(636, 268);
            this.label3.Name = "label3";
            this.label3.Text = "Interval:";
            // 
            // durationinput
            // 
            this.durationinput.Location = new System.Drawing.Point(692, 264);
            this.durationinput.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.durationinput.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.durationinput.Name = "durationinput";
            this.durationinput.Size = new System.Drawing.Size(80, 20);
            this.durationinput.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // cmbBox_time
            // 
            this.cmbBox_time.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBox_time.Location = new System.Drawing.Point(780, 264);
            this.cmbBox_time.Name = "cmbBox_time";
            this.cmbBox_time.Size = new System.Drawing.Size(130, 21);
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(924, 262);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(80, 25);
            this.button_start.Text = "Start";
            this.button_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // button_stop
            // 
            this.button_stop.Enabled = false;
            this.button_stop.Location = new System.Drawing.Point(1014, 262);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(80, 25);
            this.button_stop.Text = "Stop";
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // button_clear
            // 
            this.button_clear.Location = new System.Drawing.Point(1104, 262);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(80, 25);
            this.button_clear.Text = "Clear";
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // sampleDataGridView
            // 
            this.sampleDataGridView.AllowUserToAddRows = false;
            this.sampleDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.sampleDataGridView.Columns.Add("SampleNo", "Sample No.");
            this.sampleDataGridView.Columns.Add("DateTime", "Date/Time");
            this.sampleDataGridView.Columns.Add("XAxisValue1", "Sensor 1 X");
            this.sampleDataGridView.Columns.Add("YAxisValue1", "Sensor 1 Y");
            this.sampleDataGridView.Columns.Add("XAxisValue2", "Sensor 2 X");
            this.sampleDataGridView.Columns.Add("YAxisValue2", "Sensor 2 Y");
            this.sampleDataGridView.Columns.Add("XAxisValue3", "Sensor 3 X");
            this.sampleDataGridView.Columns.Add("YAxisValue3", "Sensor 3 Y");
            this.sampleDataGridView.Columns.Add("XAxisValue4", "Sensor 4 X");
            this.sampleDataGridView.Columns.Add("YAxisValue4", "Sensor 4 Y");
            this.sampleDataGridView.Location = new System.Drawing.Point(484, 296);
            this.sampleDataGridView.Name = "sampleDataGridView";
            this.sampleDataGridView.ReadOnly = true;
            this.sampleDataGridView.Size = new System.Drawing.Size(700, 322);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(12, 532);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(460, 40);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(12, 580);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(100, 30);
            // 
            // DualbubbleForm
            // 
            this.ClientSize = new System.Drawing.Size(1196, 630);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Anglewave);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.sampleinput);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.durationinput);
            this.Controls.Add(this.cmbBox_time);
            this.Controls.Add(this.button_start);
            this.Controls.Add(this.button_stop);
            this.Controls.Add(this.button_clear);
            this.Controls.Add(this.sampleDataGridView);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.button7);
            this.Name = "DualbubbleForm";
            this.Text = "Dual Bubble";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sampleinput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationinput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
