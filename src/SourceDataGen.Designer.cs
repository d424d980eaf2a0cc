namespace PriveLio
{
    public partial class SourceDataGen
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SourceDataGen));
            this.button_GammaSW = new System.Windows.Forms.Button();
            this.groupBox_Data = new System.Windows.Forms.GroupBox();
            this.comboBox_SETS = new System.Windows.Forms.ComboBox();
            this.comboBox_PINS = new System.Windows.Forms.ComboBox();
            this.comboBox_MSTD = new System.Windows.Forms.ComboBox();
            this.comboBox_VSTD = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_PSTD = new System.Windows.Forms.ComboBox();
            this.comboBox_GSTD = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.button_PinSW = new System.Windows.Forms.Button();
            this.button_GenGray = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Gray = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL_Readme = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.TSSL_Version = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL_Cyber = new System.Windows.Forms.ToolStripStatusLabel();
            this.checkBox_STA = new System.Windows.Forms.CheckBox();
            this.tabControl_Output = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.richTextBox_Out = new System.Windows.Forms.RichTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button_SaveChart = new System.Windows.Forms.Button();
            this.chart_Gamma = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel_AnalysisBMP = new System.Windows.Forms.Panel();
            this.pictureBox_DVOC = new System.Windows.Forms.PictureBox();
            this.pictureBox_Rect = new System.Windows.Forms.PictureBox();
            this.panel_AnalysisLS = new System.Windows.Forms.Panel();
            this.trackBar_Rect = new System.Windows.Forms.TrackBar();
            this.panel_AnalysisRS = new System.Windows.Forms.Panel();
            this.panel_AnalysisChart = new System.Windows.Forms.Panel();
            this.comboBox_Rows = new System.Windows.Forms.ComboBox();
            this.groupBox_Dot = new System.Windows.Forms.GroupBox();
            this.checkBox_DB = new System.Windows.Forms.CheckBox();
            this.checkBox_DG = new System.Windows.Forms.CheckBox();
            this.checkBox_DR = new System.Windows.Forms.CheckBox();
            this.checkBox_V = new System.Windows.Forms.CheckBox();
            this.checkBox_S = new System.Windows.Forms.CheckBox();
            this.checkBox_H = new System.Windows.Forms.CheckBox();
            this.checkBox_W = new System.Windows.Forms.CheckBox();
            this.checkBox_B = new System.Windows.Forms.CheckBox();
            this.checkBox_G = new System.Windows.Forms.CheckBox();
            this.checkBox_R = new System.Windows.Forms.CheckBox();
            this.comboBox_Grid = new System.Windows.Forms.ComboBox();
            this.button_ImageAnalysis = new System.Windows.Forms.Button();
            this.chart_Analysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.videoSourcePlayerAF = new AForge.Controls.VideoSourcePlayer();
            this.label_FPS = new System.Windows.Forms.Label();
            this.panel_VPC = new System.Windows.Forms.Panel();
            this.checkBox_FillVP = new System.Windows.Forms.CheckBox();
            this.checkBox_RepeatVP = new System.Windows.Forms.CheckBox();
            this.button_PlayVP = new System.Windows.Forms.Button();
            this.button_VPOpen = new System.Windows.Forms.Button();
            this.checkBox_Regen = new System.Windows.Forms.CheckBox();
            this.checkBox_OutputLog = new System.Windows.Forms.CheckBox();
            this.checkBox_RawData = new System.Windows.Forms.CheckBox();
            this.checkBox_SavePicture = new System.Windows.Forms.CheckBox();
            this.panel_Control = new System.Windows.Forms.Panel();
            this.tabControl_CON = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox_MainFunc = new System.Windows.Forms.GroupBox();
            this.button_RunMain = new System.Windows.Forms.Button();
            this.comboBox_RunMain = new System.Windows.Forms.ComboBox();
            this.groupBox_SubFunc = new System.Windows.Forms.GroupBox();
            this.button_RunSub = new System.Windows.Forms.Button();
            this.comboBox_RunSub = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_VSTD_SELF = new System.Windows.Forms.CheckBox();
            this.checkBox_NWS = new System.Windows.Forms.CheckBox();
            this.checkBox_HeadRoomWeight = new System.Windows.Forms.CheckBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.button_SimFull = new System.Windows.Forms.Button();
            this.button_GenVideo = new System.Windows.Forms.Button();
            this.button_Video = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_SimLineChop = new System.Windows.Forms.ComboBox();
            this.comboBox_SimSort = new System.Windows.Forms.ComboBox();
            this.comboBox_SimPins = new System.Windows.Forms.ComboBox();
            this.button_SimShowLine = new System.Windows.Forms.Button();
            this.button_SimShowFull = new System.Windows.Forms.Button();
            this.button_Sim = new System.Windows.Forms.Button();
            this.comboBox_Sim = new System.Windows.Forms.ComboBox();
            this.button_SelectCB = new System.Windows.Forms.Button();
            this.checkBox_AutoSim = new System.Windows.Forms.CheckBox();
            this.checkBox_SubIdeal = new System.Windows.Forms.CheckBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.groupBox_WINS = new System.Windows.Forms.GroupBox();
            this.checkBox_ShowTB = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowCMD = new System.Windows.Forms.CheckBox();
            this.timerAF = new System.Windows.Forms.Timer(this.components);
            this.openFileDialogAF = new System.Windows.Forms.OpenFileDialog();
            this.panel_TB = new System.Windows.Forms.Panel();
            this.groupBox_Tables = new System.Windows.Forms.GroupBox();
            this.tabControl_Tables = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridView_Gamma = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button_GammaNew = new System.Windows.Forms.Button();
            this.textBox_GammaAmount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dataGridView_RES = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dataGridView_Voltage = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.dataGridView_Chips = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button_LoadGamma = new System.Windows.Forms.Button();
            this.button_SetResd = new System.Windows.Forms.Button();
            this.panel_CMD = new System.Windows.Forms.Panel();
            this.richTextBox_CMD = new System.Windows.Forms.RichTextBox();
            this.groupBox_Data.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl_Output.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Gamma)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel_AnalysisBMP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DVOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Rect)).BeginInit();
            this.panel_AnalysisLS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Rect)).BeginInit();
            this.panel_AnalysisChart.SuspendLayout();
            this.groupBox_Dot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Analysis)).BeginInit();
            this.tabPage11.SuspendLayout();
            this.videoSourcePlayerAF.SuspendLayout();
            this.panel_VPC.SuspendLayout();
            this.panel_Control.SuspendLayout();
            this.tabControl_CON.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox_MainFunc.SuspendLayout();
            this.groupBox_SubFunc.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox_WINS.SuspendLayout();
            this.panel_TB.SuspendLayout();
            this.groupBox_Tables.SuspendLayout();
            this.tabControl_Tables.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Gamma)).BeginInit();
            this.panel7.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_RES)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Voltage)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Chips)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel_CMD.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_GammaSW
            // 
            this.button_GammaSW.Location = new System.Drawing.Point(8, 181);
            this.button_GammaSW.Name = "button_GammaSW";
            this.button_GammaSW.Size = new System.Drawing.Size(89, 23);
            this.button_GammaSW.TabIndex = 10;
            this.button_GammaSW.Text = "Gamma Swing";
            this.button_GammaSW.UseVisualStyleBackColor = true;
            this.button_GammaSW.Click += new System.EventHandler(this.button_GammaSW_Click);
            // 
            // groupBox_Data
            // 
            this.groupBox_Data.Controls.Add(this.comboBox_SETS);
            this.groupBox_Data.Controls.Add(this.comboBox_PINS);
            this.groupBox_Data.Controls.Add(this.comboBox_MSTD);
            this.groupBox_Data.Controls.Add(this.comboBox_VSTD);
            this.groupBox_Data.Controls.Add(this.label8);
            this.groupBox_Data.Controls.Add(this.comboBox_PSTD);
            this.groupBox_Data.Controls.Add(this.comboBox_GSTD);
            this.groupBox_Data.Controls.Add(this.label7);
            this.groupBox_Data.Controls.Add(this.button_GammaSW);
            this.groupBox_Data.Controls.Add(this.button_PinSW);
            this.groupBox_Data.Controls.Add(this.button_GenGray);
            this.groupBox_Data.Controls.Add(this.label6);
            this.groupBox_Data.Controls.Add(this.label5);
            this.groupBox_Data.Controls.Add(this.label4);
            this.groupBox_Data.Controls.Add(this.label3);
            this.groupBox_Data.Controls.Add(this.label2);
            this.groupBox_Data.Controls.Add(this.textBox_Gray);
            this.groupBox_Data.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_Data.Location = new System.Drawing.Point(0, 247);
            this.groupBox_Data.Name = "groupBox_Data";
            this.groupBox_Data.Size = new System.Drawing.Size(209, 240);
            this.groupBox_Data.TabIndex = 3;
            this.groupBox_Data.TabStop = false;
            this.groupBox_Data.Text = "Generate Settings";
            // 
            // comboBox_SETS
            // 
            this.comboBox_SETS.FormattingEnabled = true;
            this.comboBox_SETS.Items.AddRange(new object[] {
            "1",
            "6",
            "12",
            "20",
            "100",
            "1000",
            "10000",
            "100000"});
            this.comboBox_SETS.Location = new System.Drawing.Point(40, 49);
            this.comboBox_SETS.Name = "comboBox_SETS";
            this.comboBox_SETS.Size = new System.Drawing.Size(163, 20);
            this.comboBox_SETS.TabIndex = 19;
            this.comboBox_SETS.Text = "6";
            // 
            // comboBox_PINS
            // 
            this.comboBox_PINS.FormattingEnabled = true;
            this.comboBox_PINS.Items.AddRange(new object[] {
            "960",
            "966",
            "1440",
            "1446"});
            this.comboBox_PINS.Location = new System.Drawing.Point(127, 21);
            this.comboBox_PINS.Name = "comboBox_PINS";
            this.comboBox_PINS.Size = new System.Drawing.Size(76, 20);
            this.comboBox_PINS.TabIndex = 18;
            this.comboBox_PINS.Text = "960";
            // 
            // comboBox_MSTD
            // 
            this.comboBox_MSTD.FormattingEnabled = true;
            this.comboBox_MSTD.Items.AddRange(new object[] {
            "0",
            "0.0001",
            "0.0002",
            "0.0004",
            "0.0008",
            "0.001",
            "0.002",
            "0.004",
            "0.008",
            "0.01",
            "0.02",
            "0.04",
            "0.08",
            "0.1",
            "0.2",
            "0.4",
            "0.8",
            "1",
            "2",
            "5",
            "10",
            "20",
            "50"});
            this.comboBox_MSTD.Location = new System.Drawing.Point(103, 155);
            this.comboBox_MSTD.Name = "comboBox_MSTD";
            this.comboBox_MSTD.Size = new System.Drawing.Size(100, 20);
            this.comboBox_MSTD.TabIndex = 17;
            this.comboBox_MSTD.Text = "0";
            // 
            // comboBox_VSTD
            // 
            this.comboBox_VSTD.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::PriveLio.Properties.Settings.Default, "VSTD_SELF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox_VSTD.Enabled = global::PriveLio.Properties.Settings.Default.VSTD_SELF;
            this.comboBox_VSTD.FormattingEnabled = true;
            this.comboBox_VSTD.Items.AddRange(new object[] {
            "0",
            "0.001",
            "0.002",
            "0.004",
            "0.008",
            "0.01",
            "0.02",
            "0.04",
            "0.08",
            "0.1",
            "0.2",
            "0.4",
            "0.8",
            "1",
            "10"});
            this.comboBox_VSTD.Location = new System.Drawing.Point(103, 75);
            this.comboBox_VSTD.Name = "comboBox_VSTD";
            this.comboBox_VSTD.Size = new System.Drawing.Size(100, 20);
            this.comboBox_VSTD.TabIndex = 13;
            this.comboBox_VSTD.Text = "0.01";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "V-Source STD";
            // 
            // comboBox_PSTD
            // 
            this.comboBox_PSTD.FormattingEnabled = true;
            this.comboBox_PSTD.Items.AddRange(new object[] {
            "0",
            "0.001",
            "0.002",
            "0.004",
            "0.008",
            "0.01",
            "0.02",
            "0.04",
            "0.08",
            "0.1",
            "0.2",
            "0.4",
            "0.8",
            "1",
            "10"});
            this.comboBox_PSTD.Location = new System.Drawing.Point(103, 129);
            this.comboBox_PSTD.Name = "comboBox_PSTD";
            this.comboBox_PSTD.Size = new System.Drawing.Size(100, 20);
            this.comboBox_PSTD.TabIndex = 16;
            this.comboBox_PSTD.Text = "0.005";
            // 
            // comboBox_GSTD
            // 
            this.comboBox_GSTD.FormattingEnabled = true;
            this.comboBox_GSTD.Items.AddRange(new object[] {
            "0",
            "0.001",
            "0.002",
            "0.004",
            "0.008",
            "0.01",
            "0.02",
            "0.04",
            "0.08",
            "0.1",
            "0.2",
            "0.4",
            "0.8",
            "1",
            "10"});
            this.comboBox_GSTD.Location = new System.Drawing.Point(103, 101);
            this.comboBox_GSTD.Name = "comboBox_GSTD";
            this.comboBox_GSTD.Size = new System.Drawing.Size(100, 20);
            this.comboBox_GSTD.TabIndex = 15;
            this.comboBox_GSTD.Text = "0.01";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 158);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "Measurement STD";
            // 
            // button_PinSW
            // 
            this.button_PinSW.Location = new System.Drawing.Point(103, 181);
            this.button_PinSW.Name = "button_PinSW";
            this.button_PinSW.Size = new System.Drawing.Size(103, 23);
            this.button_PinSW.TabIndex = 10;
            this.button_PinSW.Text = "Pin Swing";
            this.button_PinSW.UseVisualStyleBackColor = true;
            this.button_PinSW.Click += new System.EventHandler(this.button_PinSW_Click);
            // 
            // button_GenGray
            // 
            this.button_GenGray.Location = new System.Drawing.Point(8, 210);
            this.button_GenGray.Name = "button_GenGray";
            this.button_GenGray.Size = new System.Drawing.Size(198, 23);
            this.button_GenGray.TabIndex = 8;
            this.button_GenGray.Text = "Gray Generate";
            this.button_GenGray.UseVisualStyleBackColor = true;
            this.button_GenGray.Click += new System.EventHandler(this.button_GenGray_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(53, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "Pin STD";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "Gamma STD";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "Sets";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(97, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "Pins";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "Gray";
            // 
            // textBox_Gray
            // 
            this.textBox_Gray.Location = new System.Drawing.Point(40, 21);
            this.textBox_Gray.Name = "textBox_Gray";
            this.textBox_Gray.ReadOnly = true;
            this.textBox_Gray.Size = new System.Drawing.Size(51, 22);
            this.textBox_Gray.TabIndex = 0;
            this.textBox_Gray.Text = "255";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.TSSL_Readme,
            this.toolStripProgressBar1,
            this.TSSL_Version,
            this.TSSL_Cyber});
            this.statusStrip1.Location = new System.Drawing.Point(0, 580);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(944, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(219, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "Initialize";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TSSL_Readme
            // 
            this.TSSL_Readme.Name = "TSSL_Readme";
            this.TSSL_Readme.Size = new System.Drawing.Size(56, 17);
            this.TSSL_Readme.Text = "Readme";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(500, 16);
            // 
            // TSSL_Version
            // 
            this.TSSL_Version.Name = "TSSL_Version";
            this.TSSL_Version.Size = new System.Drawing.Size(111, 17);
            this.TSSL_Version.Text = "        Version 1.1 by";
            // 
            // TSSL_Cyber
            // 
            this.TSSL_Cyber.Name = "TSSL_Cyber";
            this.TSSL_Cyber.Size = new System.Drawing.Size(41, 17);
            this.TSSL_Cyber.Text = "Orvane";
            // 
            // checkBox_STA
            // 
            this.checkBox_STA.AutoSize = true;
            this.checkBox_STA.Location = new System.Drawing.Point(8, 17);
            this.checkBox_STA.Name = "checkBox_STA";
            this.checkBox_STA.Size = new System.Drawing.Size(72, 16);
            this.checkBox_STA.TabIndex = 11;
            this.checkBox_STA.Text = "統計分析";
            this.checkBox_STA.UseVisualStyleBackColor = true;
            // 
            // tabControl_Output
            // 
            this.tabControl_Output.Controls.Add(this.tabPage1);
            this.tabControl_Output.Controls.Add(this.tabPage2);
            this.tabControl_Output.Controls.Add(this.tabPage3);
            this.tabControl_Output.Controls.Add(this.tabPage11);
            this.tabControl_Output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Output.Location = new System.Drawing.Point(217, 0);
            this.tabControl_Output.Name = "tabControl_Output";
            this.tabControl_Output.SelectedIndex = 0;
            this.tabControl_Output.Size = new System.Drawing.Size(527, 498);
            this.tabControl_Output.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.richTextBox_Out);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(519, 472);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Output";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(309, 310);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 152);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hide";
            this.groupBox1.Visible = false;
            // 
            // richTextBox_Out
            // 
            this.richTextBox_Out.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_Out.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_Out.Location = new System.Drawing.Point(3, 3);
            this.richTextBox_Out.Name = "richTextBox_Out";
            this.richTextBox_Out.Size = new System.Drawing.Size(513, 466);
            this.richTextBox_Out.TabIndex = 10;
            this.richTextBox_Out.Text = "";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button_SaveChart);
            this.tabPage2.Controls.Add(this.chart_Gamma);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(519, 472);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Chart";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button_SaveChart
            // 
            this.button_SaveChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveChart.Location = new System.Drawing.Point(434, 439);
            this.button_SaveChart.Name = "button_SaveChart";
            this.button_SaveChart.Size = new System.Drawing.Size(75, 23);
            this.button_SaveChart.TabIndex = 14;
            this.button_SaveChart.Text = "Save Chart";
            this.button_SaveChart.UseVisualStyleBackColor = true;
            this.button_SaveChart.Click += new System.EventHandler(this.button_SaveChart_Click);
            // 
            // chart_Gamma
            // 
            chartArea3.AxisY.IsStartedFromZero = false;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea3.Name = "ChartArea1";
            this.chart_Gamma.ChartAreas.Add(chartArea3);
            this.chart_Gamma.Dock = System.Windows.Forms.DockStyle.Fill;
            legend3.DockedToChartArea = "ChartArea1";
            legend3.IsDockedInsideChartArea = false;
            legend3.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Column;
            legend3.Name = "Legend1";
            this.chart_Gamma.Legends.Add(legend3);
            this.chart_Gamma.Location = new System.Drawing.Point(3, 3);
            this.chart_Gamma.Name = "chart_Gamma";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            this.chart_Gamma.Series.Add(series3);
            this.chart_Gamma.Size = new System.Drawing.Size(513, 466);
            this.chart_Gamma.TabIndex = 13;
            this.chart_Gamma.Text = "chart1";
            title3.ForeColor = System.Drawing.Color.Blue;
            title3.Name = "Title1";
            title3.Text = "Title";
            this.chart_Gamma.Titles.Add(title3);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel_AnalysisBMP);
            this.tabPage3.Controls.Add(this.panel_AnalysisChart);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(519, 472);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Image Analysis";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel_AnalysisBMP
            // 
            this.panel_AnalysisBMP.Controls.Add(this.pictureBox_DVOC);
            this.panel_AnalysisBMP.Controls.Add(this.pictureBox_Rect);
            this.panel_AnalysisBMP.Controls.Add(this.panel_AnalysisLS);
            this.panel_AnalysisBMP.Controls.Add(this.panel_AnalysisRS);
            this.panel_AnalysisBMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_AnalysisBMP.Location = new System.Drawing.Point(0, 0);
            this.panel_AnalysisBMP.Name = "panel_AnalysisBMP";
            this.panel_AnalysisBMP.Size = new System.Drawing.Size(519, 72);
            this.panel_AnalysisBMP.TabIndex = 23;
            // 
            // pictureBox_DVOC
            // 
            this.pictureBox_DVOC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_DVOC.Location = new System.Drawing.Point(46, 0);
            this.pictureBox_DVOC.Name = "pictureBox_DVOC";
            this.pictureBox_DVOC.Size = new System.Drawing.Size(424, 72);
            this.pictureBox_DVOC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_DVOC.TabIndex = 0;
            this.pictureBox_DVOC.TabStop = false;
            // 
            // pictureBox_Rect
            // 
            this.pictureBox_Rect.Location = new System.Drawing.Point(52, 0);
            this.pictureBox_Rect.Name = "pictureBox_Rect";
            this.pictureBox_Rect.Size = new System.Drawing.Size(100, 50);
            this.pictureBox_Rect.TabIndex = 5;
            this.pictureBox_Rect.TabStop = false;
            // 
            // panel_AnalysisLS
            // 
            this.panel_AnalysisLS.Controls.Add(this.trackBar_Rect);
            this.panel_AnalysisLS.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_AnalysisLS.Location = new System.Drawing.Point(0, 0);
            this.panel_AnalysisLS.Name = "panel_AnalysisLS";
            this.panel_AnalysisLS.Size = new System.Drawing.Size(46, 72);
            this.panel_AnalysisLS.TabIndex = 2;
            this.panel_AnalysisLS.Resize += new System.EventHandler(this.panel_AnalysisLS_Resize);
            // 
            // trackBar_Rect
            // 
            this.trackBar_Rect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBar_Rect.LargeChange = 100;
            this.trackBar_Rect.Location = new System.Drawing.Point(0, 0);
            this.trackBar_Rect.Maximum = 3024;
            this.trackBar_Rect.Name = "trackBar_Rect";
            this.trackBar_Rect.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_Rect.Size = new System.Drawing.Size(46, 72);
            this.trackBar_Rect.TabIndex = 0;
            this.trackBar_Rect.TickFrequency = 100;
            this.trackBar_Rect.Value = 1000;
            this.trackBar_Rect.Scroll += new System.EventHandler(this.trackBar_Rect_Scroll);
            // 
            // panel_AnalysisRS
            // 
            this.panel_AnalysisRS.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_AnalysisRS.Location = new System.Drawing.Point(470, 0);
            this.panel_AnalysisRS.Name = "panel_AnalysisRS";
            this.panel_AnalysisRS.Size = new System.Drawing.Size(49, 72);
            this.panel_AnalysisRS.TabIndex = 3;
            this.panel_AnalysisRS.Resize += new System.EventHandler(this.panel_AnalysisRS_Resize);
            // 
            // panel_AnalysisChart
            // 
            this.panel_AnalysisChart.Controls.Add(this.comboBox_Rows);
            this.panel_AnalysisChart.Controls.Add(this.groupBox_Dot);
            this.panel_AnalysisChart.Controls.Add(this.comboBox_Grid);
            this.panel_AnalysisChart.Controls.Add(this.button_ImageAnalysis);
            this.panel_AnalysisChart.Controls.Add(this.chart_Analysis);
            this.panel_AnalysisChart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_AnalysisChart.Location = new System.Drawing.Point(0, 72);
            this.panel_AnalysisChart.Name = "panel_AnalysisChart";
            this.panel_AnalysisChart.Size = new System.Drawing.Size(519, 400);
            this.panel_AnalysisChart.TabIndex = 23;
            // 
            // comboBox_Rows
            // 
            this.comboBox_Rows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_Rows.FormattingEnabled = true;
            this.comboBox_Rows.Items.AddRange(new object[] {
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500",
            "4000"});
            this.comboBox_Rows.Location = new System.Drawing.Point(269, 376);
            this.comboBox_Rows.Name = "comboBox_Rows";
            this.comboBox_Rows.Size = new System.Drawing.Size(91, 20);
            this.comboBox_Rows.TabIndex = 21;
            this.comboBox_Rows.Text = "200";
            this.comboBox_Rows.TextChanged += new System.EventHandler(this.comboBox_Rows_TextChanged);
            // 
            // groupBox_Dot
            // 
            this.groupBox_Dot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_Dot.Controls.Add(this.checkBox_DB);
            this.groupBox_Dot.Controls.Add(this.checkBox_DG);
            this.groupBox_Dot.Controls.Add(this.checkBox_DR);
            this.groupBox_Dot.Controls.Add(this.checkBox_V);
            this.groupBox_Dot.Controls.Add(this.checkBox_S);
            this.groupBox_Dot.Controls.Add(this.checkBox_H);
            this.groupBox_Dot.Controls.Add(this.checkBox_W);
            this.groupBox_Dot.Controls.Add(this.checkBox_B);
            this.groupBox_Dot.Controls.Add(this.checkBox_G);
            this.groupBox_Dot.Controls.Add(this.checkBox_R);
            this.groupBox_Dot.Location = new System.Drawing.Point(3, 159);
            this.groupBox_Dot.Name = "groupBox_Dot";
            this.groupBox_Dot.Size = new System.Drawing.Size(48, 238);
            this.groupBox_Dot.TabIndex = 4;
            this.groupBox_Dot.TabStop = false;
            this.groupBox_Dot.Text = "Dot";
            // 
            // checkBox_DB
            // 
            this.checkBox_DB.AutoSize = true;
            this.checkBox_DB.Checked = true;
            this.checkBox_DB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DB.Location = new System.Drawing.Point(6, 213);
            this.checkBox_DB.Name = "checkBox_DB";
            this.checkBox_DB.Size = new System.Drawing.Size(40, 16);
            this.checkBox_DB.TabIndex = 9;
            this.checkBox_DB.Text = "DB";
            this.checkBox_DB.UseVisualStyleBackColor = true;
            this.checkBox_DB.CheckedChanged += new System.EventHandler(this.checkBox_RGBW_CheckedChanged);
            // 
            // checkBox_DG
            // 
            this.checkBox_DG.AutoSize = true;
            this.checkBox_DG.Checked = true;
            this.checkBox_DG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DG.Location = new System.Drawing.Point(6, 191);
            this.checkBox_DG.Name = "checkBox_DG";
            this.checkBox_DG.Size = new System.Drawing.Size(40, 16);
            this.checkBox_DG.TabIndex = 8;
            this.checkBox_DG.Text = "DG";
            this.checkBox_DG.UseVisualStyleBackColor = true;
            this.checkBox_DG.CheckedChanged += new System.EventHandler(this.checkBox_RGBW_CheckedChanged);
            // 
            // checkBox_DR
            // 
            this.checkBox_DR.AutoSize = true;
            this.checkBox_DR.Checked = true;
            this.checkBox_DR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DR.Location = new System.Drawing.Point(6, 169);
            this.checkBox_DR.Name = "checkBox_DR";
            this.checkBox_DR.Size = new System.Drawing.Size(40, 16);
            this.checkBox_DR.TabIndex = 7;
            this.checkBox_DR.Text = "DR";
            this.checkBox_DR.UseVisualStyleBackColor = true;
            this.checkBox_DR.CheckedChanged += new System.EventHandler(this.checkBox_RGBW_CheckedChanged);
            // 
            // checkBox_V
            // 
            this.checkBox_V.AutoSize = true;
            this.checkBox_V.Checked = true;
            this.checkBox_V.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_V.Location = new System.Drawing.Point(6, 147);
            this.checkBox_V.Name = "checkBox_V";
            this.checkBox_V.Size = new System.Drawing.Size(32, 16);
            this.checkBox_V.TabIndex = 6;
            this.checkBox_V.Text = "V";
            this.checkBox_V.UseVisualStyleBackColor = true;
            this.checkBox_V.CheckedChanged += new System.EventHandler(this.checkBox_RGBW_CheckedChanged);
            // 
            // checkBox_S
            // 
            this.checkBox_S.AutoSize = true;
            this.checkBox_S.Checked = true;
            this.checkBox_S.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_S.Location = new System.Drawing.Point(6, 125);
            this.checkBox_S.Name = "checkBox_S";
            this.checkBox_S.Size = new System.Drawing.Size(30, 16);
            this.checkBox_S.TabIndex = 5;
            this.checkBox_S.Text = "S";
            this.checkBox_S.UseVisualStyleBackColor = true;
            this.checkBox_S.CheckedChanged += new System.EventHandler(this.checkBox_RGBW_CheckedChanged);
            // 
            // checkBox_H
            // 
            this.checkBox_H.AutoSize = true;
            this.checkBox_H.Checked = true;
            this.checkBox_H.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_H.Location = new System.Drawing.Point(6, 103);
            this.checkBox_H.Name = "checkBox_H";
            this.checkBox_H.Size = new System.Drawing.Size(32, 16);
            this.checkBox_H.TabIndex = 4;
            this.checkBox_H.Text = "H";
            this.checkBox_H.UseVisualStyleBackColor = true;
            this.checkBox_H.CheckedChanged += new System.EventHandler(this.checkBox_RGBW_CheckedChanged);
            // 
            // checkBox_W
            // 
            this.checkBox_W.AutoSize = true;
            this.checkBox_W.Checked = true;
            this.checkBox_W.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_W.Location = new System.Drawing.Point(6, 81);
            this.checkBox_W.Name = "checkBox_W";
            this.checkBox_W.Size = new System.Drawing.Size(35, 16);
            this.checkBox_W.TabIndex = 3;
            this.checkBox_W.Text = "W";
            this.checkBox_W.UseVisualStyleBackColor = true;
            this.checkBox_W.CheckedChanged += new System.EventHandler(this.checkBox_RGBW_CheckedChanged);
            // 
            // checkBox_B
            // 
            this.checkBox_B.AutoSize = true;
            this.checkBox_B.Checked = true;
            this.checkBox_B.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_B.Location = new System.Drawing.Point(6, 59);
            this.checkBox_B.Name = "checkBox_B";
            this.checkBox_B.Size = new System.Drawing.Size(32, 16);
            this.checkBox_B.TabIndex = 2;
            this.checkBox_B.Text = "B";
            this.checkBox_B.UseVisualStyleBackColor = true;
            this.checkBox_B.CheckedChanged += new System.EventHandler(this.checkBox_RGBW_CheckedChanged);
            // 
            // checkBox_G
            // 
            this.checkBox_G.AutoSize = true;
            this.checkBox_G.Checked = true;
            this.checkBox_G.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_G.Location = new System.Drawing.Point(6, 37);
            this.checkBox_G.Name = "checkBox_G";
            this.checkBox_G.Size = new System.Drawing.Size(32, 16);
            this.checkBox_G.TabIndex = 1;
            this.checkBox_G.Text = "G";
            this.checkBox_G.UseVisualStyleBackColor = true;
            this.checkBox_G.CheckedChanged += new System.EventHandler(this.checkBox_RGBW_CheckedChanged);
            // 
            // checkBox_R
            // 
            this.checkBox_R.AutoSize = true;
            this.checkBox_R.Checked = true;
            this.checkBox_R.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_R.Location = new System.Drawing.Point(6, 15);
            this.checkBox_R.Name = "checkBox_R";
            this.checkBox_R.Size = new System.Drawing.Size(32, 16);
            this.checkBox_R.TabIndex = 0;
            this.checkBox_R.Text = "R";
            this.checkBox_R.UseVisualStyleBackColor = true;
            this.checkBox_R.CheckedChanged += new System.EventHandler(this.checkBox_RGBW_CheckedChanged);
            // 
            // comboBox_Grid
            // 
            this.comboBox_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_Grid.FormattingEnabled = true;
            this.comboBox_Grid.Items.AddRange(new object[] {
            "12",
            "10",
            "8",
            "5",
            "4",
            "0"});
            this.comboBox_Grid.Location = new System.Drawing.Point(172, 376);
            this.comboBox_Grid.Name = "comboBox_Grid";
            this.comboBox_Grid.Size = new System.Drawing.Size(91, 20);
            this.comboBox_Grid.TabIndex = 22;
            this.comboBox_Grid.Text = "5";
            this.comboBox_Grid.TextChanged += new System.EventHandler(this.comboBox_Grid_TextChanged);
            // 
            // button_ImageAnalysis
            // 
            this.button_ImageAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_ImageAnalysis.Location = new System.Drawing.Point(57, 374);
            this.button_ImageAnalysis.Name = "button_ImageAnalysis";
            this.button_ImageAnalysis.Size = new System.Drawing.Size(109, 23);
            this.button_ImageAnalysis.TabIndex = 20;
            this.button_ImageAnalysis.Text = "Image Analysis";
            this.button_ImageAnalysis.UseVisualStyleBackColor = true;
            this.button_ImageAnalysis.Click += new System.EventHandler(this.button_ImageAnalysis_Click);
            // 
            // chart_Analysis
            // 
            this.chart_Analysis.BackColor = System.Drawing.Color.Transparent;
            chartArea4.AxisX.IsMarginVisible = false;
            chartArea4.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea4.Name = "ChartArea1";
            this.chart_Analysis.ChartAreas.Add(chartArea4);
            this.chart_Analysis.Dock = System.Windows.Forms.DockStyle.Fill;
            legend4.Alignment = System.Drawing.StringAlignment.Far;
            legend4.DockedToChartArea = "ChartArea1";
            legend4.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend4.Name = "Legend1";
            this.chart_Analysis.Legends.Add(legend4);
            this.chart_Analysis.Location = new System.Drawing.Point(0, 0);
            this.chart_Analysis.Name = "chart_Analysis";
            series4.ChartArea = "ChartArea1";
            series4.Legend = "Legend1";
            series4.Name = "Series1";
            this.chart_Analysis.Series.Add(series4);
            this.chart_Analysis.Size = new System.Drawing.Size(519, 400);
            this.chart_Analysis.TabIndex = 1;
            title4.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title4.DockedToChartArea = "ChartArea1";
            title4.IsDockedInsideChartArea = false;
            title4.Name = "Title1";
            this.chart_Analysis.Titles.Add(title4);
            // 
            // tabPage11
            // 
            this.tabPage11.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage11.Controls.Add(this.videoSourcePlayerAF);
            this.tabPage11.Controls.Add(this.panel_VPC);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(519, 472);
            this.tabPage11.TabIndex = 3;
            this.tabPage11.Text = "Video";
            // 
            // videoSourcePlayerAF
            // 
            this.videoSourcePlayerAF.AutoSizeControl = true;
            this.videoSourcePlayerAF.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.videoSourcePlayerAF.Controls.Add(this.label_FPS);
            this.videoSourcePlayerAF.DataBindings.Add(new System.Windows.Forms.Binding("Dock", global::PriveLio.Properties.Settings.Default, "VP_FILLX", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.videoSourcePlayerAF.Dock = global::PriveLio.Properties.Settings.Default.VP_FILLX;
            this.videoSourcePlayerAF.ForeColor = System.Drawing.Color.White;
            this.videoSourcePlayerAF.Location = new System.Drawing.Point(0, 0);
            this.videoSourcePlayerAF.Name = "videoSourcePlayerAF";
            this.videoSourcePlayerAF.Size = new System.Drawing.Size(519, 452);
            this.videoSourcePlayerAF.TabIndex = 1;
            this.videoSourcePlayerAF.VideoSource = null;
            this.videoSourcePlayerAF.NewFrame += new AForge.Controls.VideoSourcePlayer.NewFrameHandler(this.videoSourcePlayer_NewFrame);
            this.videoSourcePlayerAF.PlayingFinished += new AForge.Video.PlayingFinishedEventHandler(this.videoSourcePlayer_PlayingFinished);
            // 
            // label_FPS
            // 
            this.label_FPS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_FPS.AutoSize = true;
            this.label_FPS.BackColor = System.Drawing.Color.Transparent;
            this.label_FPS.Location = new System.Drawing.Point(3, 437);
            this.label_FPS.Name = "label_FPS";
            this.label_FPS.Size = new System.Drawing.Size(17, 12);
            this.label_FPS.TabIndex = 3;
            this.label_FPS.Text = "60";
            // 
            // panel_VPC
            // 
            this.panel_VPC.Controls.Add(this.checkBox_FillVP);
            this.panel_VPC.Controls.Add(this.checkBox_RepeatVP);
            this.panel_VPC.Controls.Add(this.button_PlayVP);
            this.panel_VPC.Controls.Add(this.button_VPOpen);
            this.panel_VPC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_VPC.Location = new System.Drawing.Point(0, 452);
            this.panel_VPC.Name = "panel_VPC";
            this.panel_VPC.Size = new System.Drawing.Size(519, 20);
            this.panel_VPC.TabIndex = 2;
            // 
            // checkBox_FillVP
            // 
            this.checkBox_FillVP.AutoSize = true;
            this.checkBox_FillVP.Checked = true;
            this.checkBox_FillVP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_FillVP.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBox_FillVP.Location = new System.Drawing.Point(450, 0);
            this.checkBox_FillVP.Name = "checkBox_FillVP";
            this.checkBox_FillVP.Size = new System.Drawing.Size(69, 20);
            this.checkBox_FillVP.TabIndex = 3;
            this.checkBox_FillVP.Text = "Full Scale";
            this.checkBox_FillVP.UseVisualStyleBackColor = true;
            this.checkBox_FillVP.CheckedChanged += new System.EventHandler(this.checkBox_FillVP_CheckedChanged);
            // 
            // checkBox_RepeatVP
            // 
            this.checkBox_RepeatVP.AutoSize = true;
            this.checkBox_RepeatVP.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox_RepeatVP.Location = new System.Drawing.Point(150, 0);
            this.checkBox_RepeatVP.Name = "checkBox_RepeatVP";
            this.checkBox_RepeatVP.Size = new System.Drawing.Size(38, 20);
            this.checkBox_RepeatVP.TabIndex = 2;
            this.checkBox_RepeatVP.Text = "RP";
            this.checkBox_RepeatVP.UseVisualStyleBackColor = true;
            // 
            // button_PlayVP
            // 
            this.button_PlayVP.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_PlayVP.Location = new System.Drawing.Point(75, 0);
            this.button_PlayVP.Name = "button_PlayVP";
            this.button_PlayVP.Size = new System.Drawing.Size(75, 20);
            this.button_PlayVP.TabIndex = 1;
            this.button_PlayVP.Text = "Play";
            this.button_PlayVP.UseVisualStyleBackColor = true;
            this.button_PlayVP.Click += new System.EventHandler(this.button_PlayVP_Click);
            // 
            // button_VPOpen
            // 
            this.button_VPOpen.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_VPOpen.Location = new System.Drawing.Point(0, 0);
            this.button_VPOpen.Name = "button_VPOpen";
            this.button_VPOpen.Size = new System.Drawing.Size(75, 20);
            this.button_VPOpen.TabIndex = 0;
            this.button_VPOpen.Text = "Open";
            this.button_VPOpen.UseVisualStyleBackColor = true;
            this.button_VPOpen.Click += new System.EventHandler(this.button_VPOpen_Click);
            // 
            // checkBox_Regen
            // 
            this.checkBox_Regen.AutoSize = true;
            this.checkBox_Regen.Checked = true;
            this.checkBox_Regen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Regen.Location = new System.Drawing.Point(8, 104);
            this.checkBox_Regen.Name = "checkBox_Regen";
            this.checkBox_Regen.Size = new System.Drawing.Size(188, 16);
            this.checkBox_Regen.TabIndex = 11;
            this.checkBox_Regen.Text = "Regen Gamma SW for Gray Curve";
            this.checkBox_Regen.UseVisualStyleBackColor = true;
            // 
            // checkBox_OutputLog
            // 
            this.checkBox_OutputLog.AutoSize = true;
            this.checkBox_OutputLog.Checked = true;
            this.checkBox_OutputLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_OutputLog.Location = new System.Drawing.Point(8, 61);
            this.checkBox_OutputLog.Name = "checkBox_OutputLog";
            this.checkBox_OutputLog.Size = new System.Drawing.Size(78, 16);
            this.checkBox_OutputLog.TabIndex = 14;
            this.checkBox_OutputLog.Text = "Output Log";
            this.checkBox_OutputLog.UseVisualStyleBackColor = true;
            // 
            // checkBox_RawData
            // 
            this.checkBox_RawData.AutoSize = true;
            this.checkBox_RawData.Checked = true;
            this.checkBox_RawData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_RawData.Location = new System.Drawing.Point(8, 39);
            this.checkBox_RawData.Name = "checkBox_RawData";
            this.checkBox_RawData.Size = new System.Drawing.Size(124, 16);
            this.checkBox_RawData.TabIndex = 16;
            this.checkBox_RawData.Text = "Gen CP Format (.asc)";
            this.checkBox_RawData.UseVisualStyleBackColor = true;
            // 
            // checkBox_SavePicture
            // 
            this.checkBox_SavePicture.AutoSize = true;
            this.checkBox_SavePicture.Location = new System.Drawing.Point(8, 82);
            this.checkBox_SavePicture.Name = "checkBox_SavePicture";
            this.checkBox_SavePicture.Size = new System.Drawing.Size(111, 16);
            this.checkBox_SavePicture.TabIndex = 19;
            this.checkBox_SavePicture.Text = "Auto Save Pictures";
            this.checkBox_SavePicture.UseVisualStyleBackColor = true;
            // 
            // panel_Control
            // 
            this.panel_Control.Controls.Add(this.tabControl_CON);
            this.panel_Control.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Control.Location = new System.Drawing.Point(0, 0);
            this.panel_Control.Name = "panel_Control";
            this.panel_Control.Size = new System.Drawing.Size(217, 580);
            this.panel_Control.TabIndex = 11;
            // 
            // tabControl_CON
            // 
            this.tabControl_CON.Controls.Add(this.tabPage7);
            this.tabControl_CON.Controls.Add(this.tabPage8);
            this.tabControl_CON.Controls.Add(this.tabPage10);
            this.tabControl_CON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_CON.Location = new System.Drawing.Point(0, 0);
            this.tabControl_CON.Name = "tabControl_CON";
            this.tabControl_CON.SelectedIndex = 0;
            this.tabControl_CON.Size = new System.Drawing.Size(217, 580);
            this.tabControl_CON.TabIndex = 22;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage7.Controls.Add(this.groupBox_MainFunc);
            this.tabPage7.Controls.Add(this.groupBox_Data);
            this.tabPage7.Controls.Add(this.groupBox_SubFunc);
            this.tabPage7.Controls.Add(this.groupBox2);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(209, 554);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "DVOC";
            // 
            // groupBox_MainFunc
            // 
            this.groupBox_MainFunc.Controls.Add(this.button_RunMain);
            this.groupBox_MainFunc.Controls.Add(this.comboBox_RunMain);
            this.groupBox_MainFunc.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_MainFunc.Location = new System.Drawing.Point(0, 487);
            this.groupBox_MainFunc.Name = "groupBox_MainFunc";
            this.groupBox_MainFunc.Size = new System.Drawing.Size(209, 72);
            this.groupBox_MainFunc.TabIndex = 23;
            this.groupBox_MainFunc.TabStop = false;
            this.groupBox_MainFunc.Text = "Generator";
            // 
            // button_RunMain
            // 
            this.button_RunMain.Location = new System.Drawing.Point(103, 44);
            this.button_RunMain.Name = "button_RunMain";
            this.button_RunMain.Size = new System.Drawing.Size(103, 23);
            this.button_RunMain.TabIndex = 10;
            this.button_RunMain.Text = "Run";
            this.button_RunMain.UseVisualStyleBackColor = true;
            this.button_RunMain.Click += new System.EventHandler(this.button_RunMain_Click);
            // 
            // comboBox_RunMain
            // 
            this.comboBox_RunMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_RunMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RunMain.FormattingEnabled = true;
            this.comboBox_RunMain.Items.AddRange(new object[] {
            "Output 1",
            "Output All",
            "Test ND"});
            this.comboBox_RunMain.Location = new System.Drawing.Point(3, 18);
            this.comboBox_RunMain.Name = "comboBox_RunMain";
            this.comboBox_RunMain.Size = new System.Drawing.Size(203, 20);
            this.comboBox_RunMain.TabIndex = 9;
            // 
            // groupBox_SubFunc
            // 
            this.groupBox_SubFunc.Controls.Add(this.button_RunSub);
            this.groupBox_SubFunc.Controls.Add(this.comboBox_RunSub);
            this.groupBox_SubFunc.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_SubFunc.Location = new System.Drawing.Point(0, 172);
            this.groupBox_SubFunc.Name = "groupBox_SubFunc";
            this.groupBox_SubFunc.Size = new System.Drawing.Size(209, 75);
            this.groupBox_SubFunc.TabIndex = 22;
            this.groupBox_SubFunc.TabStop = false;
            this.groupBox_SubFunc.Text = "Sub Functions";
            // 
            // button_RunSub
            // 
            this.button_RunSub.Location = new System.Drawing.Point(103, 44);
            this.button_RunSub.Name = "button_RunSub";
            this.button_RunSub.Size = new System.Drawing.Size(103, 23);
            this.button_RunSub.TabIndex = 20;
            this.button_RunSub.Text = "Sub";
            this.button_RunSub.UseVisualStyleBackColor = true;
            this.button_RunSub.Click += new System.EventHandler(this.button_RunSub_Click);
            // 
            // comboBox_RunSub
            // 
            this.comboBox_RunSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_RunSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RunSub.FormattingEnabled = true;
            this.comboBox_RunSub.Items.AddRange(new object[] {
            "Calculated DVOC (.asc)",
            "Pin Analysis and Plot charts (.asc)",
            "Add Multi Offset by MSTD (.asc)",
            "Plot Charts (.asc)",
            "Plot Chip DVOC (.bin)"});
            this.comboBox_RunSub.Location = new System.Drawing.Point(3, 18);
            this.comboBox_RunSub.Name = "comboBox_RunSub";
            this.comboBox_RunSub.Size = new System.Drawing.Size(203, 20);
            this.comboBox_RunSub.TabIndex = 19;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_VSTD_SELF);
            this.groupBox2.Controls.Add(this.checkBox_NWS);
            this.groupBox2.Controls.Add(this.checkBox_HeadRoomWeight);
            this.groupBox2.Controls.Add(this.checkBox_Regen);
            this.groupBox2.Controls.Add(this.checkBox_SavePicture);
            this.groupBox2.Controls.Add(this.checkBox_RawData);
            this.groupBox2.Controls.Add(this.checkBox_STA);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(209, 172);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Configs";
            // 
            // checkBox_VSTD_SELF
            // 
            this.checkBox_VSTD_SELF.AutoSize = true;
            this.checkBox_VSTD_SELF.Checked = global::PriveLio.Properties.Settings.Default.VSTD_SELF;
            this.checkBox_VSTD_SELF.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::PriveLio.Properties.Settings.Default, "VSTD_SELF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox_VSTD_SELF.Location = new System.Drawing.Point(8, 150);
            this.checkBox_VSTD_SELF.Name = "checkBox_VSTD_SELF";
            this.checkBox_VSTD_SELF.Size = new System.Drawing.Size(114, 16);
            this.checkBox_VSTD_SELF.TabIndex = 24;
            this.checkBox_VSTD_SELF.Text = "Independent VSTD";
            this.checkBox_VSTD_SELF.UseVisualStyleBackColor = true;
            // 
            // checkBox_NWS
            // 
            this.checkBox_NWS.AutoSize = true;
            this.checkBox_NWS.Checked = global::PriveLio.Properties.Settings.Default.NAME_WITH_SETTING;
            this.checkBox_NWS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NWS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::PriveLio.Properties.Settings.Default, "NAME_WITH_SETTING", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox_NWS.Location = new System.Drawing.Point(8, 127);
            this.checkBox_NWS.Name = "checkBox_NWS";
            this.checkBox_NWS.Size = new System.Drawing.Size(123, 16);
            this.checkBox_NWS.TabIndex = 23;
            this.checkBox_NWS.Text = "Naming with Settings";
            this.checkBox_NWS.UseVisualStyleBackColor = true;
            // 
            // checkBox_HeadRoomWeight
            // 
            this.checkBox_HeadRoomWeight.AutoSize = true;
            this.checkBox_HeadRoomWeight.Checked = global::PriveLio.Properties.Settings.Default.HR_CURVE;
            this.checkBox_HeadRoomWeight.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::PriveLio.Properties.Settings.Default, "HR_CURVE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox_HeadRoomWeight.Location = new System.Drawing.Point(8, 60);
            this.checkBox_HeadRoomWeight.Name = "checkBox_HeadRoomWeight";
            this.checkBox_HeadRoomWeight.Size = new System.Drawing.Size(137, 16);
            this.checkBox_HeadRoomWeight.TabIndex = 22;
            this.checkBox_HeadRoomWeight.Text = "Head Room Gain Curve";
            this.checkBox_HeadRoomWeight.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage8.Controls.Add(this.button_SimFull);
            this.tabPage8.Controls.Add(this.button_GenVideo);
            this.tabPage8.Controls.Add(this.button_Video);
            this.tabPage8.Controls.Add(this.label10);
            this.tabPage8.Controls.Add(this.label9);
            this.tabPage8.Controls.Add(this.comboBox_SimLineChop);
            this.tabPage8.Controls.Add(this.comboBox_SimSort);
            this.tabPage8.Controls.Add(this.comboBox_SimPins);
            this.tabPage8.Controls.Add(this.button_SimShowLine);
            this.tabPage8.Controls.Add(this.button_SimShowFull);
            this.tabPage8.Controls.Add(this.button_Sim);
            this.tabPage8.Controls.Add(this.comboBox_Sim);
            this.tabPage8.Controls.Add(this.button_SelectCB);
            this.tabPage8.Controls.Add(this.checkBox_AutoSim);
            this.tabPage8.Controls.Add(this.checkBox_SubIdeal);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(209, 554);
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "Simulator";
            // 
            // button_SimFull
            // 
            this.button_SimFull.Location = new System.Drawing.Point(6, 143);
            this.button_SimFull.Name = "button_SimFull";
            this.button_SimFull.Size = new System.Drawing.Size(35, 23);
            this.button_SimFull.TabIndex = 15;
            this.button_SimFull.Text = "Full";
            this.button_SimFull.UseVisualStyleBackColor = true;
            this.button_SimFull.Click += new System.EventHandler(this.button_SimFull_Click);
            // 
            // button_GenVideo
            // 
            this.button_GenVideo.Location = new System.Drawing.Point(128, 194);
            this.button_GenVideo.Name = "button_GenVideo";
            this.button_GenVideo.Size = new System.Drawing.Size(75, 23);
            this.button_GenVideo.TabIndex = 14;
            this.button_GenVideo.Text = "Gen Video";
            this.button_GenVideo.UseVisualStyleBackColor = true;
            this.button_GenVideo.Click += new System.EventHandler(this.button_GenVideo_Click);
            // 
            // button_Video
            // 
            this.button_Video.Location = new System.Drawing.Point(6, 194);
            this.button_Video.Name = "button_Video";
            this.button_Video.Size = new System.Drawing.Size(75, 23);
            this.button_Video.TabIndex = 13;
            this.button_Video.Text = "Video Out";
            this.button_Video.UseVisualStyleBackColor = true;
            this.button_Video.Click += new System.EventHandler(this.button_Video_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 120);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "Line Chop:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 93);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "Frame Chop:";
            // 
            // comboBox_SimLineChop
            // 
            this.comboBox_SimLineChop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SimLineChop.FormattingEnabled = true;
            this.comboBox_SimLineChop.Items.AddRange(new object[] {
            "AAAA",
            "AABB",
            "ABBA",
            "ABAB"});
            this.comboBox_SimLineChop.Location = new System.Drawing.Point(76, 117);
            this.comboBox_SimLineChop.Name = "comboBox_SimLineChop";
            this.comboBox_SimLineChop.Size = new System.Drawing.Size(127, 20);
            this.comboBox_SimLineChop.TabIndex = 9;
            // 
            // comboBox_SimSort
            // 
            this.comboBox_SimSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SimSort.FormattingEnabled = true;
            this.comboBox_SimSort.Items.AddRange(new object[] {
            "AABB",
            "ABBA",
            "ABAB",
            "AABB-FI"});
            this.comboBox_SimSort.Location = new System.Drawing.Point(76, 90);
            this.comboBox_SimSort.Name = "comboBox_SimSort";
            this.comboBox_SimSort.Size = new System.Drawing.Size(127, 20);
            this.comboBox_SimSort.TabIndex = 8;
            // 
            // comboBox_SimPins
            // 
            this.comboBox_SimPins.FormattingEnabled = true;
            this.comboBox_SimPins.Items.AddRange(new object[] {
            "960",
            "966"});
            this.comboBox_SimPins.Location = new System.Drawing.Point(9, 62);
            this.comboBox_SimPins.Name = "comboBox_SimPins";
            this.comboBox_SimPins.Size = new System.Drawing.Size(113, 20);
            this.comboBox_SimPins.TabIndex = 6;
            this.comboBox_SimPins.Text = "960";
            // 
            // button_SimShowLine
            // 
            this.button_SimShowLine.Location = new System.Drawing.Point(128, 143);
            this.button_SimShowLine.Name = "button_SimShowLine";
            this.button_SimShowLine.Size = new System.Drawing.Size(75, 23);
            this.button_SimShowLine.TabIndex = 5;
            this.button_SimShowLine.Text = "Show Line";
            this.button_SimShowLine.UseVisualStyleBackColor = true;
            this.button_SimShowLine.Click += new System.EventHandler(this.button_SimShowLine_Click);
            // 
            // button_SimShowFull
            // 
            this.button_SimShowFull.Location = new System.Drawing.Point(47, 143);
            this.button_SimShowFull.Name = "button_SimShowFull";
            this.button_SimShowFull.Size = new System.Drawing.Size(75, 23);
            this.button_SimShowFull.TabIndex = 4;
            this.button_SimShowFull.Text = "Show Full";
            this.button_SimShowFull.UseVisualStyleBackColor = true;
            this.button_SimShowFull.Click += new System.EventHandler(this.button_SimShowFull_Click);
            // 
            // button_Sim
            // 
            this.button_Sim.Location = new System.Drawing.Point(128, 61);
            this.button_Sim.Name = "button_Sim";
            this.button_Sim.Size = new System.Drawing.Size(75, 23);
            this.button_Sim.TabIndex = 3;
            this.button_Sim.Text = "Sim";
            this.button_Sim.UseVisualStyleBackColor = true;
            this.button_Sim.Click += new System.EventHandler(this.button_Sim_Click);
            // 
            // comboBox_Sim
            // 
            this.comboBox_Sim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sim.FormattingEnabled = true;
            this.comboBox_Sim.Items.AddRange(new object[] {
            "Band Sim."});
            this.comboBox_Sim.Location = new System.Drawing.Point(6, 35);
            this.comboBox_Sim.Name = "comboBox_Sim";
            this.comboBox_Sim.Size = new System.Drawing.Size(197, 20);
            this.comboBox_Sim.TabIndex = 2;
            // 
            // button_SelectCB
            // 
            this.button_SelectCB.Location = new System.Drawing.Point(76, 6);
            this.button_SelectCB.Name = "button_SelectCB";
            this.button_SelectCB.Size = new System.Drawing.Size(127, 23);
            this.button_SelectCB.TabIndex = 1;
            this.button_SelectCB.Text = "Select Base Chip";
            this.button_SelectCB.UseVisualStyleBackColor = true;
            this.button_SelectCB.Click += new System.EventHandler(this.button_SelectCB_Click);
            // 
            // checkBox_AutoSim
            // 
            this.checkBox_AutoSim.AutoSize = true;
            this.checkBox_AutoSim.Checked = global::PriveLio.Properties.Settings.Default.AUTO_SIM;
            this.checkBox_AutoSim.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AutoSim.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::PriveLio.Properties.Settings.Default, "AUTO_SIM", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox_AutoSim.Location = new System.Drawing.Point(6, 10);
            this.checkBox_AutoSim.Name = "checkBox_AutoSim";
            this.checkBox_AutoSim.Size = new System.Drawing.Size(68, 16);
            this.checkBox_AutoSim.TabIndex = 12;
            this.checkBox_AutoSim.Text = "Auto Sim";
            this.checkBox_AutoSim.UseVisualStyleBackColor = true;
            // 
            // checkBox_SubIdeal
            // 
            this.checkBox_SubIdeal.AutoSize = true;
            this.checkBox_SubIdeal.Checked = global::PriveLio.Properties.Settings.Default.SUB_IDEAL;
            this.checkBox_SubIdeal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SubIdeal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::PriveLio.Properties.Settings.Default, "SUB_IDEAL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox_SubIdeal.Location = new System.Drawing.Point(6, 172);
            this.checkBox_SubIdeal.Name = "checkBox_SubIdeal";
            this.checkBox_SubIdeal.Size = new System.Drawing.Size(149, 16);
            this.checkBox_SubIdeal.TabIndex = 7;
            this.checkBox_SubIdeal.Text = "Use Delta with Ideal Curve";
            this.checkBox_SubIdeal.UseVisualStyleBackColor = true;
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage10.Controls.Add(this.groupBox_WINS);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(209, 554);
            this.tabPage10.TabIndex = 2;
            this.tabPage10.Text = "Configs";
            // 
            // groupBox_WINS
            // 
            this.groupBox_WINS.Controls.Add(this.checkBox_ShowTB);
            this.groupBox_WINS.Controls.Add(this.checkBox_ShowCMD);
            this.groupBox_WINS.Controls.Add(this.checkBox_OutputLog);
            this.groupBox_WINS.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_WINS.Location = new System.Drawing.Point(0, 0);
            this.groupBox_WINS.Name = "groupBox_WINS";
            this.groupBox_WINS.Size = new System.Drawing.Size(209, 210);
            this.groupBox_WINS.TabIndex = 0;
            this.groupBox_WINS.TabStop = false;
            this.groupBox_WINS.Text = "Windows Toggle";
            // 
            // checkBox_ShowTB
            // 
            this.checkBox_ShowTB.AutoSize = true;
            this.checkBox_ShowTB.Checked = global::PriveLio.Properties.Settings.Default.SHOW_TBS;
            this.checkBox_ShowTB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ShowTB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::PriveLio.Properties.Settings.Default, "SHOW_TBS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox_ShowTB.Location = new System.Drawing.Point(8, 17);
            this.checkBox_ShowTB.Name = "checkBox_ShowTB";
            this.checkBox_ShowTB.Size = new System.Drawing.Size(149, 16);
            this.checkBox_ShowTB.TabIndex = 21;
            this.checkBox_ShowTB.Text = "Show Tables Window (F5)";
            this.checkBox_ShowTB.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowCMD
            // 
            this.checkBox_ShowCMD.AutoSize = true;
            this.checkBox_ShowCMD.Checked = global::PriveLio.Properties.Settings.Default.SHOW_CMD;
            this.checkBox_ShowCMD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ShowCMD.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::PriveLio.Properties.Settings.Default, "SHOW_CMD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox_ShowCMD.Location = new System.Drawing.Point(8, 39);
            this.checkBox_ShowCMD.Name = "checkBox_ShowCMD";
            this.checkBox_ShowCMD.Size = new System.Drawing.Size(177, 16);
            this.checkBox_ShowCMD.TabIndex = 20;
            this.checkBox_ShowCMD.Text = "Show CMD Ouput Window (F8)";
            this.checkBox_ShowCMD.UseVisualStyleBackColor = true;
            // 
            // timerAF
            // 
            this.timerAF.Interval = 1000;
            this.timerAF.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // openFileDialogAF
            // 
            this.openFileDialogAF.Filter = "AVI files (*.avi)|*.avi|All files (*.*)|*.*";
            this.openFileDialogAF.Title = "Opem movie";
            // 
            // panel_TB
            // 
            this.panel_TB.Controls.Add(this.groupBox_Tables);
            this.panel_TB.DataBindings.Add(new System.Windows.Forms.Binding("Visible", global::PriveLio.Properties.Settings.Default, "SHOW_TBS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.panel_TB.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_TB.Location = new System.Drawing.Point(744, 0);
            this.panel_TB.Name = "panel_TB";
            this.panel_TB.Size = new System.Drawing.Size(200, 498);
            this.panel_TB.TabIndex = 12;
            this.panel_TB.Visible = global::PriveLio.Properties.Settings.Default.SHOW_TBS;
            // 
            // groupBox_Tables
            // 
            this.groupBox_Tables.Controls.Add(this.tabControl_Tables);
            this.groupBox_Tables.Controls.Add(this.panel6);
            this.groupBox_Tables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Tables.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Tables.Name = "groupBox_Tables";
            this.groupBox_Tables.Size = new System.Drawing.Size(200, 498);
            this.groupBox_Tables.TabIndex = 2;
            this.groupBox_Tables.TabStop = false;
            this.groupBox_Tables.Text = "Tables";
            // 
            // tabControl_Tables
            // 
            this.tabControl_Tables.Controls.Add(this.tabPage4);
            this.tabControl_Tables.Controls.Add(this.tabPage5);
            this.tabControl_Tables.Controls.Add(this.tabPage6);
            this.tabControl_Tables.Controls.Add(this.tabPage9);
            this.tabControl_Tables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Tables.Location = new System.Drawing.Point(3, 18);
            this.tabControl_Tables.Name = "tabControl_Tables";
            this.tabControl_Tables.SelectedIndex = 0;
            this.tabControl_Tables.Size = new System.Drawing.Size(194, 453);
            this.tabControl_Tables.TabIndex = 12;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.dataGridView_Gamma);
            this.tabPage4.Controls.Add(this.panel7);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(186, 427);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Gamma";
            // 
            // dataGridView_Gamma
            // 
            this.dataGridView_Gamma.AllowUserToAddRows = false;
            this.dataGridView_Gamma.AllowUserToDeleteRows = false;
            this.dataGridView_Gamma.AllowUserToResizeColumns = false;
            this.dataGridView_Gamma.AllowUserToResizeRows = false;
            this.dataGridView_Gamma.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Gamma.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Gamma.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dataGridView_Gamma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Gamma.EnableHeadersVisualStyles = false;
            this.dataGridView_Gamma.Location = new System.Drawing.Point(0, 22);
            this.dataGridView_Gamma.Name = "dataGridView_Gamma";
            this.dataGridView_Gamma.RowHeadersVisible = false;
            this.dataGridView_Gamma.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Gamma.RowTemplate.Height = 24;
            this.dataGridView_Gamma.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Gamma.Size = new System.Drawing.Size(186, 405);
            this.dataGridView_Gamma.TabIndex = 5;
            // 
            // Column1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "Gamma";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 60;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "int";
            this.Column2.HeaderText = "灰階";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.ToolTipText = "Integer 0 ~ 255";
            this.Column2.Width = 40;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "double";
            this.Column3.HeaderText = "電壓";
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.ToolTipText = "Voltage value";
            this.Column3.Width = 80;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.button_GammaNew);
            this.panel7.Controls.Add(this.textBox_GammaAmount);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(186, 22);
            this.panel7.TabIndex = 11;
            // 
            // button_GammaNew
            // 
            this.button_GammaNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_GammaNew.Enabled = false;
            this.button_GammaNew.Location = new System.Drawing.Point(79, 0);
            this.button_GammaNew.Name = "button_GammaNew";
            this.button_GammaNew.Size = new System.Drawing.Size(107, 22);
            this.button_GammaNew.TabIndex = 6;
            this.button_GammaNew.Text = "Create";
            this.button_GammaNew.UseVisualStyleBackColor = true;
            this.button_GammaNew.Click += new System.EventHandler(this.button_GammaNew_Click);
            // 
            // textBox_GammaAmount
            // 
            this.textBox_GammaAmount.Dock = System.Windows.Forms.DockStyle.Left;
            this.textBox_GammaAmount.Location = new System.Drawing.Point(43, 0);
            this.textBox_GammaAmount.Name = "textBox_GammaAmount";
            this.textBox_GammaAmount.Size = new System.Drawing.Size(36, 22);
            this.textBox_GammaAmount.TabIndex = 0;
            this.textBox_GammaAmount.Text = "14";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Amount";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.dataGridView_RES);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(186, 427);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Resistance";
            // 
            // dataGridView_RES
            // 
            this.dataGridView_RES.AllowUserToAddRows = false;
            this.dataGridView_RES.AllowUserToDeleteRows = false;
            this.dataGridView_RES.AllowUserToResizeColumns = false;
            this.dataGridView_RES.AllowUserToResizeRows = false;
            this.dataGridView_RES.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_RES.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_RES.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dataGridView_RES.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_RES.EnableHeadersVisualStyles = false;
            this.dataGridView_RES.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_RES.Name = "dataGridView_RES";
            this.dataGridView_RES.RowHeadersVisible = false;
            this.dataGridView_RES.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_RES.RowTemplate.Height = 24;
            this.dataGridView_RES.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_RES.Size = new System.Drawing.Size(186, 427);
            this.dataGridView_RES.TabIndex = 6;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.HeaderText = "灰階位置";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "double";
            this.dataGridViewTextBoxColumn2.HeaderText = "阻值";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.ToolTipText = "Resistance value";
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.dataGridView_Voltage);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(186, 427);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "Voltage";
            // 
            // dataGridView_Voltage
            // 
            this.dataGridView_Voltage.AllowUserToAddRows = false;
            this.dataGridView_Voltage.AllowUserToDeleteRows = false;
            this.dataGridView_Voltage.AllowUserToResizeColumns = false;
            this.dataGridView_Voltage.AllowUserToResizeRows = false;
            this.dataGridView_Voltage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Voltage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Voltage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dataGridView_Voltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Voltage.EnableHeadersVisualStyles = false;
            this.dataGridView_Voltage.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Voltage.Name = "dataGridView_Voltage";
            this.dataGridView_Voltage.RowHeadersVisible = false;
            this.dataGridView_Voltage.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Voltage.RowTemplate.Height = 24;
            this.dataGridView_Voltage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Voltage.Size = new System.Drawing.Size(186, 427);
            this.dataGridView_Voltage.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn3.HeaderText = "電壓";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "double";
            this.dataGridViewTextBoxColumn4.HeaderText = "電壓值";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.ToolTipText = "Voltage value";
            this.dataGridViewTextBoxColumn4.Width = 80;
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage9.Controls.Add(this.dataGridView_Chips);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(186, 427);
            this.tabPage9.TabIndex = 3;
            this.tabPage9.Text = "Chips";
            // 
            // dataGridView_Chips
            // 
            this.dataGridView_Chips.AllowUserToAddRows = false;
            this.dataGridView_Chips.AllowUserToDeleteRows = false;
            this.dataGridView_Chips.AllowUserToResizeColumns = false;
            this.dataGridView_Chips.AllowUserToResizeRows = false;
            this.dataGridView_Chips.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Chips.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Chips.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.Column5,
            this.Column4});
            this.dataGridView_Chips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Chips.EnableHeadersVisualStyles = false;
            this.dataGridView_Chips.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Chips.Name = "dataGridView_Chips";
            this.dataGridView_Chips.RowHeadersVisible = false;
            this.dataGridView_Chips.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Chips.RowTemplate.Height = 24;
            this.dataGridView_Chips.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Chips.Size = new System.Drawing.Size(186, 427);
            this.dataGridView_Chips.TabIndex = 8;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn5.HeaderText = "Chip";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 34;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "double";
            this.dataGridViewTextBoxColumn6.HeaderText = "Name";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.ToolTipText = "File Name";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Path";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Visible = false;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.Column4.HeaderText = "Load";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.Width = 5;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.button_LoadGamma);
            this.panel6.Controls.Add(this.button_SetResd);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(3, 471);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(194, 24);
            this.panel6.TabIndex = 10;
            // 
            // button_LoadGamma
            // 
            this.button_LoadGamma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_LoadGamma.Location = new System.Drawing.Point(88, 0);
            this.button_LoadGamma.Name = "button_LoadGamma";
            this.button_LoadGamma.Size = new System.Drawing.Size(106, 24);
            this.button_LoadGamma.TabIndex = 7;
            this.button_LoadGamma.Text = "Load Gamma";
            this.button_LoadGamma.UseVisualStyleBackColor = true;
            this.button_LoadGamma.Click += new System.EventHandler(this.button_LoadGamma_Click);
            // 
            // button_SetResd
            // 
            this.button_SetResd.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_SetResd.Location = new System.Drawing.Point(0, 0);
            this.button_SetResd.Name = "button_SetResd";
            this.button_SetResd.Size = new System.Drawing.Size(88, 24);
            this.button_SetResd.TabIndex = 9;
            this.button_SetResd.Text = "Set R";
            this.button_SetResd.UseVisualStyleBackColor = true;
            this.button_SetResd.Click += new System.EventHandler(this.button_SetResd_Click);
            // 
            // panel_CMD
            // 
            this.panel_CMD.Controls.Add(this.richTextBox_CMD);
            this.panel_CMD.DataBindings.Add(new System.Windows.Forms.Binding("Visible", global::PriveLio.Properties.Settings.Default, "SHOW_CMD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.panel_CMD.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_CMD.Location = new System.Drawing.Point(217, 498);
            this.panel_CMD.Name = "panel_CMD";
            this.panel_CMD.Size = new System.Drawing.Size(727, 82);
            this.panel_CMD.TabIndex = 11;
            this.panel_CMD.Visible = global::PriveLio.Properties.Settings.Default.SHOW_CMD;
            // 
            // richTextBox_CMD
            // 
            this.richTextBox_CMD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_CMD.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_CMD.Name = "richTextBox_CMD";
            this.richTextBox_CMD.ReadOnly = true;
            this.richTextBox_CMD.Size = new System.Drawing.Size(727, 82);
            this.richTextBox_CMD.TabIndex = 10;
            this.richTextBox_CMD.Text = "";
            // 
            // SourceDataGen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 602);
            this.Controls.Add(this.tabControl_Output);
            this.Controls.Add(this.panel_TB);
            this.Controls.Add(this.panel_CMD);
            this.Controls.Add(this.panel_Control);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(960, 640);
            this.Name = "SourceDataGen";
            this.Text = "Source Data Generator";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SourceDataGen_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SourceDataGen_KeyPress);
            this.groupBox_Data.ResumeLayout(false);
            this.groupBox_Data.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl_Output.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Gamma)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel_AnalysisBMP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DVOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Rect)).EndInit();
            this.panel_AnalysisLS.ResumeLayout(false);
            this.panel_AnalysisLS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Rect)).EndInit();
            this.panel_AnalysisChart.ResumeLayout(false);
            this.groupBox_Dot.ResumeLayout(false);
            this.groupBox_Dot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Analysis)).EndInit();
            this.tabPage11.ResumeLayout(false);
            this.videoSourcePlayerAF.ResumeLayout(false);
            this.videoSourcePlayerAF.PerformLayout();
            this.panel_VPC.ResumeLayout(false);
            this.panel_VPC.PerformLayout();
            this.panel_Control.ResumeLayout(false);
            this.tabControl_CON.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.groupBox_MainFunc.ResumeLayout(false);
            this.groupBox_SubFunc.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.groupBox_WINS.ResumeLayout(false);
            this.groupBox_WINS.PerformLayout();
            this.panel_TB.ResumeLayout(false);
            this.groupBox_Tables.ResumeLayout(false);
            this.tabControl_Tables.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Gamma)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_RES)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Voltage)).EndInit();
            this.tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Chips)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel_CMD.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_GammaSW;
        private System.Windows.Forms.GroupBox groupBox_Data;
        private System.Windows.Forms.ComboBox comboBox_SETS;
        private System.Windows.Forms.ComboBox comboBox_PINS;
        private System.Windows.Forms.ComboBox comboBox_MSTD;
        private System.Windows.Forms.ComboBox comboBox_VSTD;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_PSTD;
        private System.Windows.Forms.ComboBox comboBox_GSTD;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_PinSW;
        private System.Windows.Forms.Button button_GenGray;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Gray;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_Readme;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_Version;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_Cyber;
        private System.Windows.Forms.CheckBox checkBox_STA;
        private System.Windows.Forms.TabControl tabControl_Output;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox richTextBox_Out;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button_SaveChart;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Gamma;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel_AnalysisBMP;
        private System.Windows.Forms.PictureBox pictureBox_DVOC;
        private System.Windows.Forms.PictureBox pictureBox_Rect;
        private System.Windows.Forms.Panel panel_AnalysisLS;
        private System.Windows.Forms.TrackBar trackBar_Rect;
        private System.Windows.Forms.Panel panel_AnalysisRS;
        private System.Windows.Forms.Panel panel_AnalysisChart;
        private System.Windows.Forms.ComboBox comboBox_Rows;
        private System.Windows.Forms.GroupBox groupBox_Dot;
        private System.Windows.Forms.CheckBox checkBox_DB;
        private System.Windows.Forms.CheckBox checkBox_DG;
        private System.Windows.Forms.CheckBox checkBox_DR;
        private System.Windows.Forms.CheckBox checkBox_V;
        private System.Windows.Forms.CheckBox checkBox_S;
        private System.Windows.Forms.CheckBox checkBox_H;
        private System.Windows.Forms.CheckBox checkBox_W;
        private System.Windows.Forms.CheckBox checkBox_B;
        private System.Windows.Forms.CheckBox checkBox_G;
        private System.Windows.Forms.CheckBox checkBox_R;
        private System.Windows.Forms.ComboBox comboBox_Grid;
        private System.Windows.Forms.Button button_ImageAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Analysis;
        private System.Windows.Forms.TabPage tabPage11;
        private AForge.Controls.VideoSourcePlayer videoSourcePlayerAF;
        private System.Windows.Forms.Label label_FPS;
        private System.Windows.Forms.Panel panel_VPC;
        private System.Windows.Forms.CheckBox checkBox_FillVP;
        private System.Windows.Forms.CheckBox checkBox_RepeatVP;
        private System.Windows.Forms.Button button_PlayVP;
        private System.Windows.Forms.Button button_VPOpen;
        private System.Windows.Forms.CheckBox checkBox_Regen;
        private System.Windows.Forms.CheckBox checkBox_OutputLog;
        private System.Windows.Forms.CheckBox checkBox_RawData;
        private System.Windows.Forms.CheckBox checkBox_SavePicture;
        private System.Windows.Forms.Panel panel_Control;
        private System.Windows.Forms.TabControl tabControl_CON;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox_MainFunc;
        private System.Windows.Forms.Button button_RunMain;
        private System.Windows.Forms.ComboBox comboBox_RunMain;
        private System.Windows.Forms.GroupBox groupBox_SubFunc;
        private System.Windows.Forms.Button button_RunSub;
        private System.Windows.Forms.ComboBox comboBox_RunSub;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox_VSTD_SELF;
        private System.Windows.Forms.CheckBox checkBox_NWS;
        private System.Windows.Forms.CheckBox checkBox_HeadRoomWeight;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Button button_SimFull;
        private System.Windows.Forms.Button button_GenVideo;
        private System.Windows.Forms.Button button_Video;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox_SimLineChop;
        private System.Windows.Forms.ComboBox comboBox_SimSort;
        private System.Windows.Forms.ComboBox comboBox_SimPins;
        private System.Windows.Forms.Button button_SimShowLine;
        private System.Windows.Forms.Button button_SimShowFull;
        private System.Windows.Forms.Button button_Sim;
        private System.Windows.Forms.ComboBox comboBox_Sim;
        private System.Windows.Forms.Button button_SelectCB;
        private System.Windows.Forms.CheckBox checkBox_AutoSim;
        private System.Windows.Forms.CheckBox checkBox_SubIdeal;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.GroupBox groupBox_WINS;
        private System.Windows.Forms.CheckBox checkBox_ShowTB;
        private System.Windows.Forms.CheckBox checkBox_ShowCMD;
        private System.Windows.Forms.Timer timerAF;
        private System.Windows.Forms.OpenFileDialog openFileDialogAF;
        private System.Windows.Forms.Panel panel_TB;
        private System.Windows.Forms.GroupBox groupBox_Tables;
        private System.Windows.Forms.TabControl tabControl_Tables;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dataGridView_Gamma;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button button_GammaNew;
        private System.Windows.Forms.TextBox textBox_GammaAmount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataGridView dataGridView_RES;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.DataGridView dataGridView_Voltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.DataGridView dataGridView_Chips;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewButtonColumn Column4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button button_LoadGamma;
        private System.Windows.Forms.Button button_SetResd;
        private System.Windows.Forms.Panel panel_CMD;
        private System.Windows.Forms.RichTextBox richTextBox_CMD;
    }
}
