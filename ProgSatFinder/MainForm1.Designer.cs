namespace ProgSatFinder
{
    partial class MainForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm1));
            SpPerfChart.ChartPen chartPen1 = new SpPerfChart.ChartPen();
            SpPerfChart.ChartPen chartPen2 = new SpPerfChart.ChartPen();
            SpPerfChart.ChartPen chartPen3 = new SpPerfChart.ChartPen();
            SpPerfChart.ChartPen chartPen4 = new SpPerfChart.ChartPen();
            this.SignalPanel = new System.Windows.Forms.GroupBox();
            this.GraphPanel = new System.Windows.Forms.Panel();
            this.perfChart1 = new SpPerfChart.PerfChart();
            this.ProgressBarspanel = new System.Windows.Forms.Panel();
            this.LockLabelLabel = new System.Windows.Forms.Label();
            this.LevelradioButton1 = new System.Windows.Forms.RadioButton();
            this.QualityRadioButton1 = new System.Windows.Forms.RadioButton();
            this.QualityPictureBox1 = new System.Windows.Forms.PictureBox();
            this.LevelPictureBox1 = new System.Windows.Forms.PictureBox();
            this.QualityLabel = new System.Windows.Forms.Label();
            this.LevelLabel = new System.Windows.Forms.Label();
            this.VoiceButton2 = new System.Windows.Forms.Button();
            this.ToneButton1 = new System.Windows.Forms.Button();
            this.MuteButton1 = new System.Windows.Forms.Button();
            this.ScanButton1 = new System.Windows.Forms.Button();
            this.CanculatorButton1 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TransponderTabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.KSlabel1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.RollOffComboBox1 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.PilotComboBox1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.FECcomboBox = new System.Windows.Forms.ComboBox();
            this.DvbS2checkBox = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.QamComboBox = new System.Windows.Forms.ComboBox();
            this.SymbolRateComboBox = new System.Windows.Forms.ComboBox();
            this.PolComboBox = new System.Windows.Forms.ComboBox();
            this.FreqTextBox = new System.Windows.Forms.TextBox();
            this.TransponderListComboBox = new System.Windows.Forms.ComboBox();
            this.ScanPointsComboBox = new System.Windows.Forms.ComboBox();
            this.LnbTabPage1 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.TypeComboBox1 = new System.Windows.Forms.ComboBox();
            this.LogGroupBox2 = new System.Windows.Forms.GroupBox();
            this.SwitchMhz = new System.Windows.Forms.Label();
            this.Lof2Mhz = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.SwitchTextBox = new System.Windows.Forms.TextBox();
            this.Lof1TextBox = new System.Windows.Forms.TextBox();
            this.SwitchLabel = new System.Windows.Forms.Label();
            this.Lof2TextBox = new System.Windows.Forms.TextBox();
            this.Lof1label = new System.Windows.Forms.Label();
            this.Lof2label = new System.Windows.Forms.Label();
            this.OptionsGroupBox1 = new System.Windows.Forms.GroupBox();
            this.PowerCheckBox2 = new System.Windows.Forms.CheckBox();
            this.SwitchTabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LnbTypeLabel11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.PortComboBox1 = new System.Windows.Forms.ComboBox();
            this.SwitchTypeComboBox1 = new System.Windows.Forms.ComboBox();
            this.PositionerTabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PositionerWestLimitButton = new System.Windows.Forms.Button();
            this.PositionerResetLimitButton = new System.Windows.Forms.Button();
            this.PositionerEastLimitButton = new System.Windows.Forms.Button();
            this.PositionerPanel = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PositionerPositionLabel11 = new System.Windows.Forms.Label();
            this.PositionerPositionNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.PositionerWestButton = new System.Windows.Forms.Button();
            this.PositionerStopButton = new System.Windows.Forms.Button();
            this.PositionerEastButton = new System.Windows.Forms.Button();
            this.PositionerStoreButton = new System.Windows.Forms.Button();
            this.PositionerGotoButton = new System.Windows.Forms.Button();
            this.UsalsTabPage1 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.CountryComboBox1 = new System.Windows.Forms.ComboBox();
            this.CountryLabel11 = new System.Windows.Forms.Label();
            this.CityLabel11 = new System.Windows.Forms.Label();
            this.UsalsGoButton1 = new System.Windows.Forms.Button();
            this.UsalsSatelliteComboBox1 = new System.Windows.Forms.ComboBox();
            this.Satellitelabel4 = new System.Windows.Forms.Label();
            this.LongitudeTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.LatitideTextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.CityListComboBox1 = new System.Windows.Forms.ComboBox();
            this.TerristeralTabPage1 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.MultiplexLabel17 = new System.Windows.Forms.Label();
            this.MultiplexCountryListComboBox1 = new System.Windows.Forms.ComboBox();
            this.RegionLabel14 = new System.Windows.Forms.Label();
            this.MultiplexCitylabel16 = new System.Windows.Forms.Label();
            this.MultiplexCityListcomboBox2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MultiplexComboBox7 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.bandwidthLabel19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.MultiplexModulationComboBox = new System.Windows.Forms.ComboBox();
            this.BandWidthComboBox = new System.Windows.Forms.ComboBox();
            this.MultiplexFreqTextBox = new System.Windows.Forms.TextBox();
            this.CloseButton1 = new System.Windows.Forms.Button();
            this.OptionsButton1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.LockButton1 = new System.Windows.Forms.Button();
            this.ProgDvbComlinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SatLookUpComlinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.CheckUpdateslinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.AboutLinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SignalPanel.SuspendLayout();
            this.GraphPanel.SuspendLayout();
            this.ProgressBarspanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QualityPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LevelPictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.TransponderTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.LnbTabPage1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.LogGroupBox2.SuspendLayout();
            this.OptionsGroupBox1.SuspendLayout();
            this.SwitchTabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.PositionerTabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.PositionerPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PositionerPositionNumericUpDown1)).BeginInit();
            this.UsalsTabPage1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.TerristeralTabPage1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // SignalPanel
            // 
            this.SignalPanel.Controls.Add(this.GraphPanel);
            this.SignalPanel.Controls.Add(this.ProgressBarspanel);
            this.SignalPanel.Controls.Add(this.VoiceButton2);
            this.SignalPanel.Controls.Add(this.ToneButton1);
            this.SignalPanel.Controls.Add(this.MuteButton1);
            this.SignalPanel.Controls.Add(this.ScanButton1);
            this.SignalPanel.Controls.Add(this.CanculatorButton1);
            resources.ApplyResources(this.SignalPanel, "SignalPanel");
            this.SignalPanel.Name = "SignalPanel";
            this.SignalPanel.TabStop = false;
            // 
            // GraphPanel
            // 
            this.GraphPanel.Controls.Add(this.perfChart1);
            resources.ApplyResources(this.GraphPanel, "GraphPanel");
            this.GraphPanel.Name = "GraphPanel";
            // 
            // perfChart1
            // 
            this.perfChart1.BorderStyle = System.Windows.Forms.Border3DStyle.Flat;
            resources.ApplyResources(this.perfChart1, "perfChart1");
            this.perfChart1.ForeColor = System.Drawing.Color.DarkRed;
            this.perfChart1.Name = "perfChart1";
            this.perfChart1.PerfChartStyle.AntiAliasing = true;
            chartPen1.Color = System.Drawing.Color.LightGreen;
            chartPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            chartPen1.Width = 1F;
            this.perfChart1.PerfChartStyle.AvgLinePen = chartPen1;
            this.perfChart1.PerfChartStyle.BackgroundColorBottom = System.Drawing.Color.YellowGreen;
            this.perfChart1.PerfChartStyle.BackgroundColorTop = System.Drawing.Color.DarkOliveGreen;
            chartPen2.Color = System.Drawing.Color.Red;
            chartPen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            chartPen2.Width = 2F;
            this.perfChart1.PerfChartStyle.ChartLinePen = chartPen2;
            chartPen3.Color = System.Drawing.Color.DarkOliveGreen;
            chartPen3.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            chartPen3.Width = 1F;
            this.perfChart1.PerfChartStyle.HorizontalGridPen = chartPen3;
            this.perfChart1.PerfChartStyle.ShowAverageLine = false;
            this.perfChart1.PerfChartStyle.ShowHorizontalGridLines = true;
            this.perfChart1.PerfChartStyle.ShowVerticalGridLines = true;
            chartPen4.Color = System.Drawing.Color.DarkOliveGreen;
            chartPen4.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            chartPen4.Width = 1F;
            this.perfChart1.PerfChartStyle.VerticalGridPen = chartPen4;
            this.perfChart1.PerfChartStyle.VerticalSpace = 5;
            this.perfChart1.ScaleMode = SpPerfChart.ScaleMode.Absolute;
            this.perfChart1.TimerInterval = 500;
            this.perfChart1.TimerMode = SpPerfChart.TimerMode.Disabled;
            // 
            // ProgressBarspanel
            // 
            this.ProgressBarspanel.Controls.Add(this.LockLabelLabel);
            this.ProgressBarspanel.Controls.Add(this.LevelradioButton1);
            this.ProgressBarspanel.Controls.Add(this.QualityRadioButton1);
            this.ProgressBarspanel.Controls.Add(this.QualityPictureBox1);
            this.ProgressBarspanel.Controls.Add(this.LevelPictureBox1);
            this.ProgressBarspanel.Controls.Add(this.QualityLabel);
            this.ProgressBarspanel.Controls.Add(this.LevelLabel);
            resources.ApplyResources(this.ProgressBarspanel, "ProgressBarspanel");
            this.ProgressBarspanel.Name = "ProgressBarspanel";
            // 
            // LockLabelLabel
            // 
            resources.ApplyResources(this.LockLabelLabel, "LockLabelLabel");
            this.LockLabelLabel.ForeColor = System.Drawing.Color.Green;
            this.LockLabelLabel.Name = "LockLabelLabel";
            // 
            // LevelradioButton1
            // 
            resources.ApplyResources(this.LevelradioButton1, "LevelradioButton1");
            this.LevelradioButton1.Name = "LevelradioButton1";
            this.LevelradioButton1.TabStop = true;
            this.LevelradioButton1.UseVisualStyleBackColor = true;
            this.LevelradioButton1.Click += new System.EventHandler(this.LevelSelectButton1_Click);
            // 
            // QualityRadioButton1
            // 
            resources.ApplyResources(this.QualityRadioButton1, "QualityRadioButton1");
            this.QualityRadioButton1.Name = "QualityRadioButton1";
            this.QualityRadioButton1.TabStop = true;
            this.QualityRadioButton1.UseVisualStyleBackColor = true;
            this.QualityRadioButton1.Click += new System.EventHandler(this.LevelSelectButton1_Click);
            // 
            // QualityPictureBox1
            // 
            this.QualityPictureBox1.Image = global::ProgSatFinder.Properties.Resources.LevebBarBack;
            resources.ApplyResources(this.QualityPictureBox1, "QualityPictureBox1");
            this.QualityPictureBox1.Name = "QualityPictureBox1";
            this.QualityPictureBox1.TabStop = false;
            // 
            // LevelPictureBox1
            // 
            this.LevelPictureBox1.Image = global::ProgSatFinder.Properties.Resources.LevebBarBack;
            resources.ApplyResources(this.LevelPictureBox1, "LevelPictureBox1");
            this.LevelPictureBox1.Name = "LevelPictureBox1";
            this.LevelPictureBox1.TabStop = false;
            // 
            // QualityLabel
            // 
            resources.ApplyResources(this.QualityLabel, "QualityLabel");
            this.QualityLabel.Name = "QualityLabel";
            // 
            // LevelLabel
            // 
            resources.ApplyResources(this.LevelLabel, "LevelLabel");
            this.LevelLabel.Name = "LevelLabel";
            // 
            // VoiceButton2
            // 
            resources.ApplyResources(this.VoiceButton2, "VoiceButton2");
            this.VoiceButton2.Name = "VoiceButton2";
            this.VoiceButton2.UseVisualStyleBackColor = true;
            this.VoiceButton2.Click += new System.EventHandler(this.MuteButton1_Click);
            // 
            // ToneButton1
            // 
            resources.ApplyResources(this.ToneButton1, "ToneButton1");
            this.ToneButton1.Name = "ToneButton1";
            this.ToneButton1.UseVisualStyleBackColor = true;
            this.ToneButton1.Click += new System.EventHandler(this.MuteButton1_Click);
            // 
            // MuteButton1
            // 
            resources.ApplyResources(this.MuteButton1, "MuteButton1");
            this.MuteButton1.Name = "MuteButton1";
            this.MuteButton1.UseVisualStyleBackColor = true;
            this.MuteButton1.Click += new System.EventHandler(this.MuteButton1_Click);
            // 
            // ScanButton1
            // 
            resources.ApplyResources(this.ScanButton1, "ScanButton1");
            this.ScanButton1.Image = global::ProgSatFinder.Properties.Resources.search;
            this.ScanButton1.Name = "ScanButton1";
            this.ScanButton1.UseVisualStyleBackColor = true;
            this.ScanButton1.Click += new System.EventHandler(this.ScanButton1_Click);
            // 
            // CanculatorButton1
            // 
            resources.ApplyResources(this.CanculatorButton1, "CanculatorButton1");
            this.CanculatorButton1.Image = global::ProgSatFinder.Properties.Resources.angle;
            this.CanculatorButton1.Name = "CanculatorButton1";
            this.CanculatorButton1.UseVisualStyleBackColor = true;
            this.CanculatorButton1.Click += new System.EventHandler(this.CanculatorButton1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TransponderTabPage1);
            this.tabControl1.Controls.Add(this.LnbTabPage1);
            this.tabControl1.Controls.Add(this.SwitchTabPage1);
            this.tabControl1.Controls.Add(this.PositionerTabPage2);
            this.tabControl1.Controls.Add(this.UsalsTabPage1);
            this.tabControl1.Controls.Add(this.TerristeralTabPage1);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // TransponderTabPage1
            // 
            this.TransponderTabPage1.Controls.Add(this.panel1);
            resources.ApplyResources(this.TransponderTabPage1, "TransponderTabPage1");
            this.TransponderTabPage1.Name = "TransponderTabPage1";
            this.TransponderTabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.KSlabel1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.RollOffComboBox1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.PilotComboBox1);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.FECcomboBox);
            this.panel1.Controls.Add(this.DvbS2checkBox);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.QamComboBox);
            this.panel1.Controls.Add(this.SymbolRateComboBox);
            this.panel1.Controls.Add(this.PolComboBox);
            this.panel1.Controls.Add(this.FreqTextBox);
            this.panel1.Controls.Add(this.TransponderListComboBox);
            this.panel1.Controls.Add(this.ScanPointsComboBox);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // KSlabel1
            // 
            resources.ApplyResources(this.KSlabel1, "KSlabel1");
            this.KSlabel1.Name = "KSlabel1";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // RollOffComboBox1
            // 
            this.RollOffComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RollOffComboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.RollOffComboBox1, "RollOffComboBox1");
            this.RollOffComboBox1.Name = "RollOffComboBox1";
            this.RollOffComboBox1.SelectedIndexChanged += new System.EventHandler(this.RollOffComboBox1_SelectedIndexChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // PilotComboBox1
            // 
            this.PilotComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PilotComboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.PilotComboBox1, "PilotComboBox1");
            this.PilotComboBox1.Name = "PilotComboBox1";
            this.PilotComboBox1.SelectedIndexChanged += new System.EventHandler(this.PilotComboBox1_SelectedIndexChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // FECcomboBox
            // 
            this.FECcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FECcomboBox.FormattingEnabled = true;
            this.FECcomboBox.Items.AddRange(new object[] {
            resources.GetString("FECcomboBox.Items"),
            resources.GetString("FECcomboBox.Items1"),
            resources.GetString("FECcomboBox.Items2"),
            resources.GetString("FECcomboBox.Items3"),
            resources.GetString("FECcomboBox.Items4"),
            resources.GetString("FECcomboBox.Items5"),
            resources.GetString("FECcomboBox.Items6"),
            resources.GetString("FECcomboBox.Items7"),
            resources.GetString("FECcomboBox.Items8"),
            resources.GetString("FECcomboBox.Items9"),
            resources.GetString("FECcomboBox.Items10")});
            resources.ApplyResources(this.FECcomboBox, "FECcomboBox");
            this.FECcomboBox.Name = "FECcomboBox";
            this.FECcomboBox.SelectedIndexChanged += new System.EventHandler(this.FECcomboBox_SelectedIndexChanged);
            // 
            // DvbS2checkBox
            // 
            resources.ApplyResources(this.DvbS2checkBox, "DvbS2checkBox");
            this.DvbS2checkBox.Name = "DvbS2checkBox";
            this.DvbS2checkBox.UseVisualStyleBackColor = true;
            this.DvbS2checkBox.CheckedChanged += new System.EventHandler(this.DvbS2checkBox_CheckedChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // QamComboBox
            // 
            this.QamComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QamComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.QamComboBox, "QamComboBox");
            this.QamComboBox.Name = "QamComboBox";
            this.QamComboBox.SelectedIndexChanged += new System.EventHandler(this.ModulationCombobox_SelectedIndexChanged);
            // 
            // SymbolRateComboBox
            // 
            this.SymbolRateComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.SymbolRateComboBox, "SymbolRateComboBox");
            this.SymbolRateComboBox.Name = "SymbolRateComboBox";
            this.SymbolRateComboBox.TextChanged += new System.EventHandler(this.SymbolRateComboBox_TextChanged);
            // 
            // PolComboBox
            // 
            this.PolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PolComboBox.FormattingEnabled = true;
            this.PolComboBox.Items.AddRange(new object[] {
            resources.GetString("PolComboBox.Items"),
            resources.GetString("PolComboBox.Items1")});
            resources.ApplyResources(this.PolComboBox, "PolComboBox");
            this.PolComboBox.Name = "PolComboBox";
            this.PolComboBox.SelectedIndexChanged += new System.EventHandler(this.PolComboBox_SelectedIndexChanged);
            // 
            // FreqTextBox
            // 
            resources.ApplyResources(this.FreqTextBox, "FreqTextBox");
            this.FreqTextBox.Name = "FreqTextBox";
            this.FreqTextBox.TextChanged += new System.EventHandler(this.FreqTextBox_TextChanged);
            // 
            // TransponderListComboBox
            // 
            this.TransponderListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransponderListComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.TransponderListComboBox, "TransponderListComboBox");
            this.TransponderListComboBox.Name = "TransponderListComboBox";
            this.TransponderListComboBox.SelectedIndexChanged += new System.EventHandler(this.TransponderListComboBox_SelectedIndexChanged);
            // 
            // ScanPointsComboBox
            // 
            this.ScanPointsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ScanPointsComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.ScanPointsComboBox, "ScanPointsComboBox");
            this.ScanPointsComboBox.Name = "ScanPointsComboBox";
            this.ScanPointsComboBox.SelectedIndexChanged += new System.EventHandler(this.ScanPointsComboBox_SelectedIndexChanged);
            // 
            // LnbTabPage1
            // 
            this.LnbTabPage1.Controls.Add(this.panel4);
            resources.ApplyResources(this.LnbTabPage1, "LnbTabPage1");
            this.LnbTabPage1.Name = "LnbTabPage1";
            this.LnbTabPage1.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.TypeComboBox1);
            this.panel4.Controls.Add(this.LogGroupBox2);
            this.panel4.Controls.Add(this.OptionsGroupBox1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // TypeComboBox1
            // 
            this.TypeComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeComboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.TypeComboBox1, "TypeComboBox1");
            this.TypeComboBox1.Name = "TypeComboBox1";
            this.TypeComboBox1.SelectedIndexChanged += new System.EventHandler(this.TypeComboBox1_SelectedIndexChanged);
            // 
            // LogGroupBox2
            // 
            this.LogGroupBox2.Controls.Add(this.SwitchMhz);
            this.LogGroupBox2.Controls.Add(this.Lof2Mhz);
            this.LogGroupBox2.Controls.Add(this.label10);
            this.LogGroupBox2.Controls.Add(this.SwitchTextBox);
            this.LogGroupBox2.Controls.Add(this.Lof1TextBox);
            this.LogGroupBox2.Controls.Add(this.SwitchLabel);
            this.LogGroupBox2.Controls.Add(this.Lof2TextBox);
            this.LogGroupBox2.Controls.Add(this.Lof1label);
            this.LogGroupBox2.Controls.Add(this.Lof2label);
            resources.ApplyResources(this.LogGroupBox2, "LogGroupBox2");
            this.LogGroupBox2.Name = "LogGroupBox2";
            this.LogGroupBox2.TabStop = false;
            // 
            // SwitchMhz
            // 
            resources.ApplyResources(this.SwitchMhz, "SwitchMhz");
            this.SwitchMhz.Name = "SwitchMhz";
            // 
            // Lof2Mhz
            // 
            resources.ApplyResources(this.Lof2Mhz, "Lof2Mhz");
            this.Lof2Mhz.Name = "Lof2Mhz";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // SwitchTextBox
            // 
            resources.ApplyResources(this.SwitchTextBox, "SwitchTextBox");
            this.SwitchTextBox.Name = "SwitchTextBox";
            this.SwitchTextBox.TextChanged += new System.EventHandler(this.Lof1TextBox_TextChanged);
            // 
            // Lof1TextBox
            // 
            resources.ApplyResources(this.Lof1TextBox, "Lof1TextBox");
            this.Lof1TextBox.Name = "Lof1TextBox";
            this.Lof1TextBox.TextChanged += new System.EventHandler(this.Lof1TextBox_TextChanged);
            // 
            // SwitchLabel
            // 
            resources.ApplyResources(this.SwitchLabel, "SwitchLabel");
            this.SwitchLabel.Name = "SwitchLabel";
            // 
            // Lof2TextBox
            // 
            resources.ApplyResources(this.Lof2TextBox, "Lof2TextBox");
            this.Lof2TextBox.Name = "Lof2TextBox";
            this.Lof2TextBox.TextChanged += new System.EventHandler(this.Lof1TextBox_TextChanged);
            // 
            // Lof1label
            // 
            resources.ApplyResources(this.Lof1label, "Lof1label");
            this.Lof1label.Name = "Lof1label";
            // 
            // Lof2label
            // 
            resources.ApplyResources(this.Lof2label, "Lof2label");
            this.Lof2label.Name = "Lof2label";
            // 
            // OptionsGroupBox1
            // 
            this.OptionsGroupBox1.Controls.Add(this.PowerCheckBox2);
            resources.ApplyResources(this.OptionsGroupBox1, "OptionsGroupBox1");
            this.OptionsGroupBox1.Name = "OptionsGroupBox1";
            this.OptionsGroupBox1.TabStop = false;
            // 
            // PowerCheckBox2
            // 
            resources.ApplyResources(this.PowerCheckBox2, "PowerCheckBox2");
            this.PowerCheckBox2.Name = "PowerCheckBox2";
            this.PowerCheckBox2.UseVisualStyleBackColor = true;
            this.PowerCheckBox2.CheckedChanged += new System.EventHandler(this.PowerCheckBox2_CheckedChanged);
            // 
            // SwitchTabPage1
            // 
            this.SwitchTabPage1.Controls.Add(this.panel3);
            resources.ApplyResources(this.SwitchTabPage1, "SwitchTabPage1");
            this.SwitchTabPage1.Name = "SwitchTabPage1";
            this.SwitchTabPage1.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.LnbTypeLabel11);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.PortComboBox1);
            this.panel3.Controls.Add(this.SwitchTypeComboBox1);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // LnbTypeLabel11
            // 
            resources.ApplyResources(this.LnbTypeLabel11, "LnbTypeLabel11");
            this.LnbTypeLabel11.Name = "LnbTypeLabel11";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // PortComboBox1
            // 
            this.PortComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PortComboBox1.FormattingEnabled = true;
            this.PortComboBox1.Items.AddRange(new object[] {
            resources.GetString("PortComboBox1.Items"),
            resources.GetString("PortComboBox1.Items1")});
            resources.ApplyResources(this.PortComboBox1, "PortComboBox1");
            this.PortComboBox1.Name = "PortComboBox1";
            this.PortComboBox1.SelectedIndexChanged += new System.EventHandler(this.PortComboBox1_SelectedIndexChanged);
            // 
            // SwitchTypeComboBox1
            // 
            this.SwitchTypeComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwitchTypeComboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.SwitchTypeComboBox1, "SwitchTypeComboBox1");
            this.SwitchTypeComboBox1.Name = "SwitchTypeComboBox1";
            this.SwitchTypeComboBox1.SelectedIndexChanged += new System.EventHandler(this.SwitchTypeComboBox1_SelectedIndexChanged);
            // 
            // PositionerTabPage2
            // 
            this.PositionerTabPage2.Controls.Add(this.groupBox2);
            this.PositionerTabPage2.Controls.Add(this.PositionerPanel);
            resources.ApplyResources(this.PositionerTabPage2, "PositionerTabPage2");
            this.PositionerTabPage2.Name = "PositionerTabPage2";
            this.PositionerTabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PositionerWestLimitButton);
            this.groupBox2.Controls.Add(this.PositionerResetLimitButton);
            this.groupBox2.Controls.Add(this.PositionerEastLimitButton);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // PositionerWestLimitButton
            // 
            resources.ApplyResources(this.PositionerWestLimitButton, "PositionerWestLimitButton");
            this.PositionerWestLimitButton.Name = "PositionerWestLimitButton";
            this.PositionerWestLimitButton.UseVisualStyleBackColor = true;
            this.PositionerWestLimitButton.Click += new System.EventHandler(this.PositionerCommand_Click);
            // 
            // PositionerResetLimitButton
            // 
            resources.ApplyResources(this.PositionerResetLimitButton, "PositionerResetLimitButton");
            this.PositionerResetLimitButton.Name = "PositionerResetLimitButton";
            this.PositionerResetLimitButton.UseVisualStyleBackColor = true;
            this.PositionerResetLimitButton.Click += new System.EventHandler(this.PositionerCommand_Click);
            // 
            // PositionerEastLimitButton
            // 
            resources.ApplyResources(this.PositionerEastLimitButton, "PositionerEastLimitButton");
            this.PositionerEastLimitButton.Name = "PositionerEastLimitButton";
            this.PositionerEastLimitButton.UseVisualStyleBackColor = true;
            this.PositionerEastLimitButton.Click += new System.EventHandler(this.PositionerCommand_Click);
            // 
            // PositionerPanel
            // 
            this.PositionerPanel.Controls.Add(this.panel2);
            resources.ApplyResources(this.PositionerPanel, "PositionerPanel");
            this.PositionerPanel.Name = "PositionerPanel";
            this.PositionerPanel.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PositionerPositionLabel11);
            this.panel2.Controls.Add(this.PositionerPositionNumericUpDown1);
            this.panel2.Controls.Add(this.PositionerWestButton);
            this.panel2.Controls.Add(this.PositionerStopButton);
            this.panel2.Controls.Add(this.PositionerEastButton);
            this.panel2.Controls.Add(this.PositionerStoreButton);
            this.panel2.Controls.Add(this.PositionerGotoButton);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // PositionerPositionLabel11
            // 
            resources.ApplyResources(this.PositionerPositionLabel11, "PositionerPositionLabel11");
            this.PositionerPositionLabel11.Name = "PositionerPositionLabel11";
            // 
            // PositionerPositionNumericUpDown1
            // 
            resources.ApplyResources(this.PositionerPositionNumericUpDown1, "PositionerPositionNumericUpDown1");
            this.PositionerPositionNumericUpDown1.Name = "PositionerPositionNumericUpDown1";
            // 
            // PositionerWestButton
            // 
            resources.ApplyResources(this.PositionerWestButton, "PositionerWestButton");
            this.PositionerWestButton.Name = "PositionerWestButton";
            this.PositionerWestButton.UseVisualStyleBackColor = true;
            this.PositionerWestButton.Click += new System.EventHandler(this.PositionerCommand_Click);
            // 
            // PositionerStopButton
            // 
            resources.ApplyResources(this.PositionerStopButton, "PositionerStopButton");
            this.PositionerStopButton.Name = "PositionerStopButton";
            this.PositionerStopButton.UseVisualStyleBackColor = true;
            this.PositionerStopButton.Click += new System.EventHandler(this.PositionerCommand_Click);
            // 
            // PositionerEastButton
            // 
            resources.ApplyResources(this.PositionerEastButton, "PositionerEastButton");
            this.PositionerEastButton.Name = "PositionerEastButton";
            this.PositionerEastButton.UseVisualStyleBackColor = true;
            this.PositionerEastButton.Click += new System.EventHandler(this.PositionerCommand_Click);
            // 
            // PositionerStoreButton
            // 
            resources.ApplyResources(this.PositionerStoreButton, "PositionerStoreButton");
            this.PositionerStoreButton.Name = "PositionerStoreButton";
            this.PositionerStoreButton.UseVisualStyleBackColor = true;
            this.PositionerStoreButton.Click += new System.EventHandler(this.PositionerCommand_Click);
            // 
            // PositionerGotoButton
            // 
            resources.ApplyResources(this.PositionerGotoButton, "PositionerGotoButton");
            this.PositionerGotoButton.Name = "PositionerGotoButton";
            this.PositionerGotoButton.UseVisualStyleBackColor = true;
            this.PositionerGotoButton.Click += new System.EventHandler(this.PositionerCommand_Click);
            // 
            // UsalsTabPage1
            // 
            this.UsalsTabPage1.Controls.Add(this.panel5);
            resources.ApplyResources(this.UsalsTabPage1, "UsalsTabPage1");
            this.UsalsTabPage1.Name = "UsalsTabPage1";
            this.UsalsTabPage1.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.CountryComboBox1);
            this.panel5.Controls.Add(this.CountryLabel11);
            this.panel5.Controls.Add(this.CityLabel11);
            this.panel5.Controls.Add(this.UsalsGoButton1);
            this.panel5.Controls.Add(this.UsalsSatelliteComboBox1);
            this.panel5.Controls.Add(this.Satellitelabel4);
            this.panel5.Controls.Add(this.LongitudeTextBox);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.LatitideTextBox);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.CityListComboBox1);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // CountryComboBox1
            // 
            this.CountryComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CountryComboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.CountryComboBox1, "CountryComboBox1");
            this.CountryComboBox1.Name = "CountryComboBox1";
            this.CountryComboBox1.SelectedIndexChanged += new System.EventHandler(this.CountryComboBox1_SelectedIndexChanged);
            // 
            // CountryLabel11
            // 
            resources.ApplyResources(this.CountryLabel11, "CountryLabel11");
            this.CountryLabel11.Name = "CountryLabel11";
            // 
            // CityLabel11
            // 
            resources.ApplyResources(this.CityLabel11, "CityLabel11");
            this.CityLabel11.Name = "CityLabel11";
            // 
            // UsalsGoButton1
            // 
            resources.ApplyResources(this.UsalsGoButton1, "UsalsGoButton1");
            this.UsalsGoButton1.Name = "UsalsGoButton1";
            this.UsalsGoButton1.UseVisualStyleBackColor = true;
            this.UsalsGoButton1.Click += new System.EventHandler(this.UsalsGoButton1_Click);
            // 
            // UsalsSatelliteComboBox1
            // 
            this.UsalsSatelliteComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UsalsSatelliteComboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.UsalsSatelliteComboBox1, "UsalsSatelliteComboBox1");
            this.UsalsSatelliteComboBox1.Name = "UsalsSatelliteComboBox1";
            // 
            // Satellitelabel4
            // 
            resources.ApplyResources(this.Satellitelabel4, "Satellitelabel4");
            this.Satellitelabel4.Name = "Satellitelabel4";
            // 
            // LongitudeTextBox
            // 
            resources.ApplyResources(this.LongitudeTextBox, "LongitudeTextBox");
            this.LongitudeTextBox.Name = "LongitudeTextBox";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // LatitideTextBox
            // 
            resources.ApplyResources(this.LatitideTextBox, "LatitideTextBox");
            this.LatitideTextBox.Name = "LatitideTextBox";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // CityListComboBox1
            // 
            this.CityListComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CityListComboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.CityListComboBox1, "CityListComboBox1");
            this.CityListComboBox1.Name = "CityListComboBox1";
            this.CityListComboBox1.SelectedIndexChanged += new System.EventHandler(this.CityListComboBox1_SelectedIndexChanged);
            // 
            // TerristeralTabPage1
            // 
            this.TerristeralTabPage1.Controls.Add(this.panel6);
            resources.ApplyResources(this.TerristeralTabPage1, "TerristeralTabPage1");
            this.TerristeralTabPage1.Name = "TerristeralTabPage1";
            this.TerristeralTabPage1.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.MultiplexLabel17);
            this.panel6.Controls.Add(this.MultiplexCountryListComboBox1);
            this.panel6.Controls.Add(this.RegionLabel14);
            this.panel6.Controls.Add(this.MultiplexCitylabel16);
            this.panel6.Controls.Add(this.MultiplexCityListcomboBox2);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.MultiplexComboBox7);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.label18);
            this.panel6.Controls.Add(this.bandwidthLabel19);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Controls.Add(this.MultiplexModulationComboBox);
            this.panel6.Controls.Add(this.BandWidthComboBox);
            this.panel6.Controls.Add(this.MultiplexFreqTextBox);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // MultiplexLabel17
            // 
            resources.ApplyResources(this.MultiplexLabel17, "MultiplexLabel17");
            this.MultiplexLabel17.Name = "MultiplexLabel17";
            // 
            // MultiplexCountryListComboBox1
            // 
            this.MultiplexCountryListComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MultiplexCountryListComboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.MultiplexCountryListComboBox1, "MultiplexCountryListComboBox1");
            this.MultiplexCountryListComboBox1.Name = "MultiplexCountryListComboBox1";
            this.MultiplexCountryListComboBox1.SelectedIndexChanged += new System.EventHandler(this.MultiplexCountryListComboBox1_SelectedIndexChanged);
            // 
            // RegionLabel14
            // 
            resources.ApplyResources(this.RegionLabel14, "RegionLabel14");
            this.RegionLabel14.Name = "RegionLabel14";
            // 
            // MultiplexCitylabel16
            // 
            resources.ApplyResources(this.MultiplexCitylabel16, "MultiplexCitylabel16");
            this.MultiplexCitylabel16.Name = "MultiplexCitylabel16";
            // 
            // MultiplexCityListcomboBox2
            // 
            this.MultiplexCityListcomboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MultiplexCityListcomboBox2.FormattingEnabled = true;
            resources.ApplyResources(this.MultiplexCityListcomboBox2, "MultiplexCityListcomboBox2");
            this.MultiplexCityListcomboBox2.Name = "MultiplexCityListcomboBox2";
            this.MultiplexCityListcomboBox2.SelectedIndexChanged += new System.EventHandler(this.MultiplexCityListcomboBox2_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // MultiplexComboBox7
            // 
            this.MultiplexComboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MultiplexComboBox7.FormattingEnabled = true;
            resources.ApplyResources(this.MultiplexComboBox7, "MultiplexComboBox7");
            this.MultiplexComboBox7.Name = "MultiplexComboBox7";
            this.MultiplexComboBox7.SelectedIndexChanged += new System.EventHandler(this.TransponderListComboBox_SelectedIndexChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // bandwidthLabel19
            // 
            resources.ApplyResources(this.bandwidthLabel19, "bandwidthLabel19");
            this.bandwidthLabel19.Name = "bandwidthLabel19";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // MultiplexModulationComboBox
            // 
            this.MultiplexModulationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MultiplexModulationComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.MultiplexModulationComboBox, "MultiplexModulationComboBox");
            this.MultiplexModulationComboBox.Name = "MultiplexModulationComboBox";
            this.MultiplexModulationComboBox.SelectedIndexChanged += new System.EventHandler(this.ModulationCombobox_SelectedIndexChanged);
            // 
            // BandWidthComboBox
            // 
            this.BandWidthComboBox.FormattingEnabled = true;
            this.BandWidthComboBox.Items.AddRange(new object[] {
            resources.GetString("BandWidthComboBox.Items"),
            resources.GetString("BandWidthComboBox.Items1"),
            resources.GetString("BandWidthComboBox.Items2")});
            resources.ApplyResources(this.BandWidthComboBox, "BandWidthComboBox");
            this.BandWidthComboBox.Name = "BandWidthComboBox";
            this.BandWidthComboBox.TextChanged += new System.EventHandler(this.SymbolRateComboBox_TextChanged);
            // 
            // MultiplexFreqTextBox
            // 
            resources.ApplyResources(this.MultiplexFreqTextBox, "MultiplexFreqTextBox");
            this.MultiplexFreqTextBox.Name = "MultiplexFreqTextBox";
            this.MultiplexFreqTextBox.TextChanged += new System.EventHandler(this.FreqTextBox_TextChanged);
            // 
            // CloseButton1
            // 
            this.CloseButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.CloseButton1, "CloseButton1");
            this.CloseButton1.Name = "CloseButton1";
            this.CloseButton1.UseVisualStyleBackColor = true;
            this.CloseButton1.Click += new System.EventHandler(this.CloseButton1_Click);
            // 
            // OptionsButton1
            // 
            resources.ApplyResources(this.OptionsButton1, "OptionsButton1");
            this.OptionsButton1.Name = "OptionsButton1";
            this.OptionsButton1.UseVisualStyleBackColor = true;
            this.OptionsButton1.Click += new System.EventHandler(this.OptionsButton1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // LockButton1
            // 
            resources.ApplyResources(this.LockButton1, "LockButton1");
            this.LockButton1.Name = "LockButton1";
            this.LockButton1.UseVisualStyleBackColor = true;
            this.LockButton1.Click += new System.EventHandler(this.LockButton1_Click);
            // 
            // ProgDvbComlinkLabel1
            // 
            resources.ApplyResources(this.ProgDvbComlinkLabel1, "ProgDvbComlinkLabel1");
            this.ProgDvbComlinkLabel1.Name = "ProgDvbComlinkLabel1";
            this.ProgDvbComlinkLabel1.TabStop = true;
            this.ProgDvbComlinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ProgDvbComlinkLabel1_LinkClicked);
            // 
            // SatLookUpComlinkLabel1
            // 
            resources.ApplyResources(this.SatLookUpComlinkLabel1, "SatLookUpComlinkLabel1");
            this.SatLookUpComlinkLabel1.Name = "SatLookUpComlinkLabel1";
            this.SatLookUpComlinkLabel1.TabStop = true;
            this.SatLookUpComlinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ProgDvbComlinkLabel1_LinkClicked);
            // 
            // CheckUpdateslinkLabel1
            // 
            resources.ApplyResources(this.CheckUpdateslinkLabel1, "CheckUpdateslinkLabel1");
            this.CheckUpdateslinkLabel1.Name = "CheckUpdateslinkLabel1";
            this.CheckUpdateslinkLabel1.TabStop = true;
            this.CheckUpdateslinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CheckUpdateslinkLabel1_LinkClicked);
            // 
            // AboutLinkLabel1
            // 
            resources.ApplyResources(this.AboutLinkLabel1, "AboutLinkLabel1");
            this.AboutLinkLabel1.Name = "AboutLinkLabel1";
            this.AboutLinkLabel1.TabStop = true;
            this.AboutLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AboutLinkLabel1_LinkClicked);
            // 
            // MainForm1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AboutLinkLabel1);
            this.Controls.Add(this.CheckUpdateslinkLabel1);
            this.Controls.Add(this.SatLookUpComlinkLabel1);
            this.Controls.Add(this.ProgDvbComlinkLabel1);
            this.Controls.Add(this.LockButton1);
            this.Controls.Add(this.OptionsButton1);
            this.Controls.Add(this.CloseButton1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.SignalPanel);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MainForm1";
            this.Load += new System.EventHandler(this.MainForm1_Load);
            this.Shown += new System.EventHandler(this.MainForm1_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm1_FormClosed);
            this.SignalPanel.ResumeLayout(false);
            this.GraphPanel.ResumeLayout(false);
            this.ProgressBarspanel.ResumeLayout(false);
            this.ProgressBarspanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QualityPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LevelPictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.TransponderTabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.LnbTabPage1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.LogGroupBox2.ResumeLayout(false);
            this.LogGroupBox2.PerformLayout();
            this.OptionsGroupBox1.ResumeLayout(false);
            this.OptionsGroupBox1.PerformLayout();
            this.SwitchTabPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.PositionerTabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.PositionerPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PositionerPositionNumericUpDown1)).EndInit();
            this.UsalsTabPage1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.TerristeralTabPage1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox SignalPanel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage TransponderTabPage1;
        private System.Windows.Forms.TabPage PositionerTabPage2;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox RollOffComboBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox PilotComboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox FECcomboBox;
        private System.Windows.Forms.CheckBox DvbS2checkBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox QamComboBox;
        private System.Windows.Forms.ComboBox SymbolRateComboBox;
        private System.Windows.Forms.ComboBox PolComboBox;
        private System.Windows.Forms.TextBox FreqTextBox;
        private System.Windows.Forms.ComboBox TransponderListComboBox;
        private System.Windows.Forms.ComboBox ScanPointsComboBox;

        private System.Windows.Forms.GroupBox PositionerPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown PositionerPositionNumericUpDown1;
        private System.Windows.Forms.Button PositionerWestButton;
        private System.Windows.Forms.Button PositionerStopButton;
        private System.Windows.Forms.Button PositionerEastButton;
        private System.Windows.Forms.Button PositionerStoreButton;
        private System.Windows.Forms.Button PositionerGotoButton;

        private System.Windows.Forms.TabPage LnbTabPage1;
        private System.Windows.Forms.Button CloseButton1;
        private System.Windows.Forms.Button OptionsButton1;
        private System.Windows.Forms.TabPage SwitchTabPage1;

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox TypeComboBox1;
        private System.Windows.Forms.GroupBox LogGroupBox2;
        private System.Windows.Forms.Label SwitchMhz;
        private System.Windows.Forms.Label Lof2Mhz;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox SwitchTextBox;
        private System.Windows.Forms.TextBox Lof1TextBox;
        private System.Windows.Forms.Label SwitchLabel;
        private System.Windows.Forms.TextBox Lof2TextBox;
        private System.Windows.Forms.Label Lof1label;
        private System.Windows.Forms.Label Lof2label;

        private System.Windows.Forms.GroupBox OptionsGroupBox1;
        private System.Windows.Forms.CheckBox PowerCheckBox2;
        private System.Windows.Forms.Button ScanButton1;
        private System.Windows.Forms.Button CanculatorButton1;

        private System.Windows.Forms.Button VoiceButton2;
        private System.Windows.Forms.Button ToneButton1;
        private System.Windows.Forms.Button MuteButton1;
        private System.Windows.Forms.TabPage UsalsTabPage1;

        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button UsalsGoButton1;
        private System.Windows.Forms.ComboBox UsalsSatelliteComboBox1;
        private System.Windows.Forms.Label Satellitelabel4;
        private System.Windows.Forms.TextBox LongitudeTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox LatitideTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox CityListComboBox1;

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button PositionerWestLimitButton;
        private System.Windows.Forms.Button PositionerResetLimitButton;
        private System.Windows.Forms.Button PositionerEastLimitButton;

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox PortComboBox1;
        private System.Windows.Forms.ComboBox SwitchTypeComboBox1;
        private System.Windows.Forms.Label LnbTypeLabel11;
        private System.Windows.Forms.Label PositionerPositionLabel11;
        private System.Windows.Forms.Label CityLabel11;
        private System.Windows.Forms.ComboBox CountryComboBox1;
        private System.Windows.Forms.Label CountryLabel11;

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label KSlabel1;
        private System.Windows.Forms.Timer timer1;

        private System.Windows.Forms.Button LockButton1;
        private System.Windows.Forms.LinkLabel ProgDvbComlinkLabel1;
        private System.Windows.Forms.LinkLabel SatLookUpComlinkLabel1;
        private System.Windows.Forms.LinkLabel CheckUpdateslinkLabel1;
        private System.Windows.Forms.LinkLabel AboutLinkLabel1;

        private System.Windows.Forms.Panel ProgressBarspanel;
        private System.Windows.Forms.PictureBox QualityPictureBox1;
        private System.Windows.Forms.PictureBox LevelPictureBox1;
        private System.Windows.Forms.Label QualityLabel;
        private System.Windows.Forms.Label LevelLabel;
        private System.Windows.Forms.Panel GraphPanel;
        private SpPerfChart.PerfChart perfChart1;

        private System.Windows.Forms.RadioButton LevelradioButton1;
        private System.Windows.Forms.RadioButton QualityRadioButton1;
        private System.Windows.Forms.TabPage TerristeralTabPage1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label MultiplexLabel17;
        private System.Windows.Forms.ComboBox MultiplexCountryListComboBox1;
        private System.Windows.Forms.Label RegionLabel14;
        private System.Windows.Forms.Label MultiplexCitylabel16;
        private System.Windows.Forms.ComboBox MultiplexCityListcomboBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox MultiplexComboBox7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label bandwidthLabel19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox MultiplexModulationComboBox;
        private System.Windows.Forms.ComboBox BandWidthComboBox;
        private System.Windows.Forms.TextBox MultiplexFreqTextBox;
        private System.Windows.Forms.Label LockLabelLabel;
    }
}
