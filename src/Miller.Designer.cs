namespace TestCAN
{
    partial class Miller
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox RxTextBox;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Timer readTimer;
        private System.Windows.Forms.Button startBtn;
        private System.Windows.Forms.Button stopBtn;
        private System.Windows.Forms.Button quitBtn;
        private System.Windows.Forms.Button cntRstBtn;
        private System.Windows.Forms.TextBox TxTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button bootBtn;
        private System.Windows.Forms.TextBox infoOut;
        private System.Windows.Forms.TextBox showCount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox hardwareBox;
        private System.Windows.Forms.Label serialLabel;
        private System.Windows.Forms.GroupBox encoderGroup;
        private System.Windows.Forms.ComboBox addressBox;
        private System.Windows.Forms.TextBox hexBox;
        private System.Windows.Forms.TextBox decBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox baudBox;
        private System.Windows.Forms.Label label20;
        private SpPerfChart.PerfChart countChart;
        private System.Windows.Forms.TextBox normBox;
        private System.Windows.Forms.TextBox errorBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button errorBtn;
        private System.Windows.Forms.Label dirLabel;
        private System.Windows.Forms.NumericUpDown maxBox20;
        private System.Windows.Forms.Button maxBtn;
        private System.Windows.Forms.TextBox RxOtherBox;
        private System.Windows.Forms.Button boomInBtn;
        private System.Windows.Forms.Button boomOutBtn;
        private System.Windows.Forms.Button electricBtn;
        private System.Windows.Forms.Button manualBtn;
        private System.Windows.Forms.Label modeLabel;
        private System.Windows.Forms.Button tmrOnBtn;
        private System.Windows.Forms.Button tmrOffBtn;
        private System.Windows.Forms.Label timerLabel;
        private System.Windows.Forms.Timer modelTimer;
        private System.Windows.Forms.Button oldBtn;
        private System.Windows.Forms.Button newBtn;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label revLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SpPerfChart.ChartPen chartPen1 = new SpPerfChart.ChartPen();
            SpPerfChart.ChartPen chartPen2 = new SpPerfChart.ChartPen();
            SpPerfChart.ChartPen chartPen3 = new SpPerfChart.ChartPen();
            SpPerfChart.ChartPen chartPen4 = new SpPerfChart.ChartPen();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Miller));
            this.RxTextBox = new System.Windows.Forms.TextBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.readTimer = new System.Windows.Forms.Timer(this.components);
            this.startBtn = new System.Windows.Forms.Button();
            this.stopBtn = new System.Windows.Forms.Button();
            this.quitBtn = new System.Windows.Forms.Button();
            this.cntRstBtn = new System.Windows.Forms.Button();
            this.TxTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.bootBtn = new System.Windows.Forms.Button();
            this.infoOut = new System.Windows.Forms.TextBox();
            this.showCount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.hardwareBox = new System.Windows.Forms.GroupBox();
            this.serialLabel = new System.Windows.Forms.Label();
            this.encoderGroup = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.hexBox = new System.Windows.Forms.TextBox();
            this.decBox = new System.Windows.Forms.TextBox();
            this.addressBox = new System.Windows.Forms.ComboBox();
            this.baudBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.countChart = new SpPerfChart.PerfChart();
            this.normBox = new System.Windows.Forms.TextBox();
            this.errorBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.errorBtn = new System.Windows.Forms.Button();
            this.dirLabel = new System.Windows.Forms.Label();
            this.maxBox20 = new System.Windows.Forms.NumericUpDown();
            this.maxBtn = new System.Windows.Forms.Button();
            this.RxOtherBox = new System.Windows.Forms.TextBox();
            this.boomInBtn = new System.Windows.Forms.Button();
            this.boomOutBtn = new System.Windows.Forms.Button();
            this.electricBtn = new System.Windows.Forms.Button();
            this.manualBtn = new System.Windows.Forms.Button();
            this.modeLabel = new System.Windows.Forms.Label();
            this.tmrOnBtn = new System.Windows.Forms.Button();
            this.tmrOffBtn = new System.Windows.Forms.Button();
            this.timerLabel = new System.Windows.Forms.Label();
            this.modelTimer = new System.Windows.Forms.Timer(this.components);
            this.oldBtn = new System.Windows.Forms.Button();
            this.newBtn = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.revLabel = new System.Windows.Forms.Label();
            this.hardwareBox.SuspendLayout();
            this.encoderGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxBox20)).BeginInit();
            this.SuspendLayout();
            // 
            // RxTextBox
            // 
            this.RxTextBox.Location = new System.Drawing.Point(121, 13);
            this.RxTextBox.Multiline = true;
            this.RxTextBox.Name = "RxTextBox";
            this.RxTextBox.Size = new System.Drawing.Size(262, 20);
            this.RxTextBox.TabIndex = 15;
            // 
            // readTimer
            // 
            this.readTimer.Interval = 5;
            this.readTimer.Tick += new System.EventHandler(this.readTimer_Tick);
            // 
            // startBtn
            // 
            this.startBtn.Location = new System.Drawing.Point(12, 11);
            this.startBtn.Name = "startBtn";
            this.startBtn.Size = new System.Drawing.Size(75, 23);
            this.startBtn.TabIndex = 41;
            this.startBtn.Text = "Start";
            this.startBtn.UseVisualStyleBackColor = true;
            this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
            // 
            // stopBtn
            // 
            this.stopBtn.Location = new System.Drawing.Point(12, 40);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new System.Drawing.Size(75, 23);
            this.stopBtn.TabIndex = 42;
            this.stopBtn.Text = "Stop";
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // quitBtn
            // 
            this.quitBtn.Location = new System.Drawing.Point(12, 147);
            this.quitBtn.Name = "quitBtn";
            this.quitBtn.Size = new System.Drawing.Size(75, 23);
            this.quitBtn.TabIndex = 43;
            this.quitBtn.Text = "Close";
            this.quitBtn.UseVisualStyleBackColor = true;
            this.quitBtn.Click += new System.EventHandler(this.quitBtn_Click);
            // 
            // cntRstBtn
            // 
            this.cntRstBtn.Location = new System.Drawing.Point(12, 69);
            this.cntRstBtn.Name = "cntRstBtn";
            this.cntRstBtn.Size = new System.Drawing.Size(75, 23);
            this.cntRstBtn.TabIndex = 44;
            this.cntRstBtn.Text = "Reset Count";
            this.cntRstBtn.UseVisualStyleBackColor = true;
            this.cntRstBtn.Click += new System.EventHandler(this.cntRstBtn_Click);
            // 
            // TxTextBox
            // 
            this.TxTextBox.Location = new System.Drawing.Point(121, 65);
            this.TxTextBox.Name = "TxTextBox";
            this.TxTextBox.Size = new System.Drawing.Size(262, 20);
            this.TxTextBox.TabIndex = 50;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(93, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 51;
            this.label8.Text = "RX";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(93, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 13);
            this.label9.TabIndex = 52;
            this.label9.Text = "TX";
            // 
            // bootBtn
            // 
            this.bootBtn.Location = new System.Drawing.Point(6, 30);
            this.bootBtn.Name = "bootBtn";
            this.bootBtn.Size = new System.Drawing.Size(164, 23);
            this.bootBtn.TabIndex = 54;
            this.bootBtn.Text = "Show Bootloader Info";
            this.bootBtn.UseVisualStyleBackColor = true;
            this.bootBtn.Click += new System.EventHandler(this.bootBtn_Click);
            // 
            // infoOut
            // 
            this.infoOut.Location = new System.Drawing.Point(6, 59);
            this.infoOut.Multiline = true;
            this.infoOut.Name = "infoOut";
            this.infoOut.Size = new System.Drawing.Size(164, 86);
            this.infoOut.TabIndex = 55;
            // 
            // showCount
            // 
            this.showCount.Location = new System.Drawing.Point(121, 104);
            this.showCount.Name = "showCount";
            this.showCount.Size = new System.Drawing.Size(81, 20);
            this.showCount.TabIndex = 62;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(118, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 66;
            this.label10.Text = "Count:";
            // 
            // hardwareBox
            // 
            this.hardwareBox.Controls.Add(this.serialLabel);
            this.hardwareBox.Controls.Add(this.bootBtn);
            this.hardwareBox.Controls.Add(this.infoOut);
            this.hardwareBox.Location = new System.Drawing.Point(639, 12);
            this.hardwareBox.Name = "hardwareBox";
            this.hardwareBox.Size = new System.Drawing.Size(178, 158);
            this.hardwareBox.TabIndex = 70;
            this.hardwareBox.TabStop = false;
            this.hardwareBox.Text = "Hardware Info";
            // 
            // serialLabel
            // 
            this.serialLabel.AutoSize = true;
            this.serialLabel.Location = new System.Drawing.Point(12, 14);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(104, 13);
            this.serialLabel.TabIndex = 56;
            this.serialLabel.Text = "CAN Serial Number: ";
            // 
            // encoderGroup
            // 
            this.encoderGroup.Controls.Add(this.label17);
            this.encoderGroup.Controls.Add(this.label16);
            this.encoderGroup.Controls.Add(this.label15);
            this.encoderGroup.Controls.Add(this.hexBox);
            this.encoderGroup.Controls.Add(this.decBox);
            this.encoderGroup.Controls.Add(this.addressBox);
            this.encoderGroup.Location = new System.Drawing.Point(389, 10);
            this.encoderGroup.Name = "encoderGroup";
            this.encoderGroup.Size = new System.Drawing.Size(167, 68);
            this.encoderGroup.TabIndex = 72;
            this.encoderGroup.TabStop = false;
            this.encoderGroup.Text = "Source Address";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(113, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 13);
            this.label17.TabIndex = 77;
            this.label17.Text = "HEX";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(72, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 13);
            this.label16.TabIndex = 76;
            this.label16.Text = "DEC";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(26, 13);
            this.label15.TabIndex = 75;
            this.label15.Text = "Tag";
            // 
            // hexBox
            // 
            this.hexBox.Location = new System.Drawing.Point(116, 32);
            this.hexBox.Name = "hexBox";
            this.hexBox.Size = new System.Drawing.Size(35, 20);
            this.hexBox.TabIndex = 74;
            // 
            // decBox
            // 
            this.decBox.Location = new System.Drawing.Point(75, 32);
            this.decBox.Name = "decBox";
            this.decBox.Size = new System.Drawing.Size(35, 20);
            this.decBox.TabIndex = 73;
            // 
            // addressBox
            // 
            this.addressBox.FormattingEnabled = true;
            this.addressBox.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.addressBox.Location = new System.Drawing.Point(9, 32);
            this.addressBox.Name = "addressBox";
            this.addressBox.Size = new System.Drawing.Size(60, 21);
            this.addressBox.TabIndex = 72;
            this.addressBox.SelectedIndexChanged += new System.EventHandler(this.addressBox_SelectedIndexChanged);
            // 
            // baudBox
            // 
            this.baudBox.FormattingEnabled = true;
            this.baudBox.Items.AddRange(new object[] {
            "125000",
            "250000",
            "500000"});
            this.baudBox.Location = new System.Drawing.Point(562, 42);
            this.baudBox.Name = "baudBox";
            this.baudBox.Size = new System.Drawing.Size(71, 21);
            this.baudBox.TabIndex = 80;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(559, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 81;
            this.label20.Text = "Baudrate:";
            // 
            // countChart
            // 
            this.countChart.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.countChart.Location = new System.Drawing.Point(46, 176);
            this.countChart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.countChart.Name = "countChart";
            this.countChart.PerfChartStyle.AntiAliasing = true;
            chartPen1.Color = System.Drawing.Color.Transparent;
            chartPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            chartPen1.Width = 1F;
            this.countChart.PerfChartStyle.AvgLinePen = chartPen1;
            this.countChart.PerfChartStyle.BackgroundColorBottom = System.Drawing.Color.OliveDrab;
            this.countChart.PerfChartStyle.BackgroundColorTop = System.Drawing.Color.YellowGreen;
            chartPen2.Color = System.Drawing.Color.Black;
            chartPen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            chartPen2.Width = 1F;
            this.countChart.PerfChartStyle.ChartLinePen = chartPen2;
            chartPen3.Color = System.Drawing.Color.DarkOliveGreen;
            chartPen3.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            chartPen3.Width = 1F;
            this.countChart.PerfChartStyle.HorizontalGridPen = chartPen3;
            this.countChart.PerfChartStyle.ShowAverageLine = true;
            this.countChart.PerfChartStyle.ShowHorizontalGridLines = true;
            this.countChart.PerfChartStyle.ShowVerticalGridLines = true;
            chartPen4.Color = System.Drawing.Color.DarkOliveGreen;
            chartPen4.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            chartPen4.Width = 1F;
            this.countChart.PerfChartStyle.VerticalGridPen = chartPen4;
            this.countChart.ScaleMode = SpPerfChart.ScaleMode.Absolute;
            this.countChart.Size = new System.Drawing.Size(771, 464);
            this.countChart.TabIndex = 83;
            this.countChart.TimerInterval = 100;
            this.countChart.TimerMode = SpPerfChart.TimerMode.Disabled;
            // 
            // normBox
            // 
            this.normBox.Location = new System.Drawing.Point(208, 104);
            this.normBox.Name = "normBox";
            this.normBox.Size = new System.Drawing.Size(81, 20);
            this.normBox.TabIndex = 84;
            // 
            // errorBox
            // 
            this.errorBox.Location = new System.Drawing.Point(295, 104);
            this.errorBox.Name = "errorBox";
            this.errorBox.Size = new System.Drawing.Size(81, 20);
            this.errorBox.TabIndex = 85;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(292, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 86;
            this.label6.Text = "Error:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(205, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 87;
            this.label7.Text = "Normal:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 617);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 13);
            this.label11.TabIndex = 88;
            this.label11.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 186);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 13);
            this.label12.TabIndex = 89;
            this.label12.Text = "300";
            // 
            // errorBtn
            // 
            this.errorBtn.Location = new System.Drawing.Point(12, 98);
            this.errorBtn.Name = "errorBtn";
            this.errorBtn.Size = new System.Drawing.Size(75, 43);
            this.errorBtn.TabIndex = 91;
            this.errorBtn.Text = "Reset Error Counter";
            this.errorBtn.UseVisualStyleBackColor = true;
            this.errorBtn.Click += new System.EventHandler(this.errorBtn_Click);
            // 
            // dirLabel
            // 
            this.dirLabel.AutoSize = true;
            this.dirLabel.Location = new System.Drawing.Point(118, 127);
            this.dirLabel.Name = "dirLabel";
            this.dirLabel.Size = new System.Drawing.Size(52, 13);
            this.dirLabel.TabIndex = 92;
            this.dirLabel.Text = "Direction:";
            // 
            // maxBox20
            // 
            this.maxBox20.Location = new System.Drawing.Point(487, 87);
            this.maxBox20.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.maxBox20.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.maxBox20.Name = "maxBox20";
            this.maxBox20.Size = new System.Drawing.Size(60, 20);
            this.maxBox20.TabIndex = 93;
            this.maxBox20.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // maxBtn
            // 
            this.maxBtn.Location = new System.Drawing.Point(389, 84);
            this.maxBtn.Name = "maxBtn";
            this.maxBtn.Size = new System.Drawing.Size(92, 23);
            this.maxBtn.TabIndex = 94;
            this.maxBtn.Text = "Set Max Value";
            this.maxBtn.UseVisualStyleBackColor = true;
            this.maxBtn.Click += new System.EventHandler(this.maxBtn_Click);
            // 
            // RxOtherBox
            // 
            this.RxOtherBox.Location = new System.Drawing.Point(121, 39);
            this.RxOtherBox.Name = "RxOtherBox";
            this.RxOtherBox.Size = new System.Drawing.Size(262, 20);
            this.RxOtherBox.TabIndex = 95;
            // 
            // boomInBtn
            // 
            this.boomInBtn.Location = new System.Drawing.Point(470, 142);
            this.boomInBtn.Name = "boomInBtn";
            this.boomInBtn.Size = new System.Drawing.Size(75, 23);
            this.boomInBtn.TabIndex = 96;
            this.boomInBtn.Text = "Boom In";
            this.boomInBtn.UseVisualStyleBackColor = true;
            this.boomInBtn.Click += new System.EventHandler(this.boomInBtn_Click);
            // 
            // boomOutBtn
            // 
            this.boomOutBtn.Location = new System.Drawing.Point(389, 142);
            this.boomOutBtn.Name = "boomOutBtn";
            this.boomOutBtn.Size = new System.Drawing.Size(75, 23);
            this.boomOutBtn.TabIndex = 97;
            this.boomOutBtn.Text = "Boom Out";
            this.boomOutBtn.UseVisualStyleBackColor = true;
            this.boomOutBtn.Click += new System.EventHandler(this.boomOutBtn_Click);
            // 
            // electricBtn
            // 
            this.electricBtn.Location = new System.Drawing.Point(470, 113);
            this.electricBtn.Name = "electricBtn";
            this.electricBtn.Size = new System.Drawing.Size(75, 23);
            this.electricBtn.TabIndex = 98;
            this.electricBtn.Text = "Electric";
            this.electricBtn.UseVisualStyleBackColor = true;
            this.electricBtn.Click += new System.EventHandler(this.electricBtn_Click);
            // 
            // manualBtn
            // 
            this.manualBtn.Location = new System.Drawing.Point(389, 113);
            this.manualBtn.Name = "manualBtn";
            this.manualBtn.Size = new System.Drawing.Size(75, 23);
            this.manualBtn.TabIndex = 99;
            this.manualBtn.Text = "Manual";
            this.manualBtn.UseVisualStyleBackColor = true;
            this.manualBtn.Click += new System.EventHandler(this.manualBtn_Click);
            // 
            // modeLabel
            // 
            this.modeLabel.AutoSize = true;
            this.modeLabel.Location = new System.Drawing.Point(118, 142);
            this.modeLabel.Name = "modeLabel";
            this.modeLabel.Size = new System.Drawing.Size(37, 13);
            this.modeLabel.TabIndex = 100;
            this.modeLabel.Text = "Mode:";
            // 
            // tmrOnBtn
            // 
            this.tmrOnBtn.Location = new System.Drawing.Point(551, 113);
            this.tmrOnBtn.Name = "tmrOnBtn";
            this.tmrOnBtn.Size = new System.Drawing.Size(75, 23);
            this.tmrOnBtn.TabIndex = 101;
            this.tmrOnBtn.Text = "Timer On";
            this.tmrOnBtn.UseVisualStyleBackColor = true;
            this.tmrOnBtn.Click += new System.EventHandler(this.tmrOnBtn_Click);
            // 
            // tmrOffBtn
            // 
            this.tmrOffBtn.Location = new System.Drawing.Point(551, 142);
            this.tmrOffBtn.Name = "tmrOffBtn";
            this.tmrOffBtn.Size = new System.Drawing.Size(75, 23);
            this.tmrOffBtn.TabIndex = 102;
            this.tmrOffBtn.Text = "Timer Off";
            this.tmrOffBtn.UseVisualStyleBackColor = true;
            this.tmrOffBtn.Click += new System.EventHandler(this.tmrOffBtn_Click);
            // 
            // timerLabel
            // 
            this.timerLabel.AutoSize = true;
            this.timerLabel.Location = new System.Drawing.Point(118, 157);
            this.timerLabel.Name = "timerLabel";
            this.timerLabel.Size = new System.Drawing.Size(36, 13);
            this.timerLabel.TabIndex = 103;
            this.timerLabel.Text = "Timer:";
            // 
            // modelTimer
            // 
            this.modelTimer.Interval = 1000;
            this.modelTimer.Tick += new System.EventHandler(this.modelTimer_Tick);
            // 
            // oldBtn
            // 
            this.oldBtn.Location = new System.Drawing.Point(292, 142);
            this.oldBtn.Name = "oldBtn";
            this.oldBtn.Size = new System.Drawing.Size(39, 23);
            this.oldBtn.TabIndex = 104;
            this.oldBtn.Text = "Old";
            this.oldBtn.UseVisualStyleBackColor = true;
            this.oldBtn.Click += new System.EventHandler(this.oldBtn_Click);
            // 
            // newBtn
            // 
            this.newBtn.Location = new System.Drawing.Point(337, 142);
            this.newBtn.Name = "newBtn";
            this.newBtn.Size = new System.Drawing.Size(39, 23);
            this.newBtn.TabIndex = 105;
            this.newBtn.Text = "New";
            this.newBtn.UseVisualStyleBackColor = true;
            this.newBtn.Click += new System.EventHandler(this.newBtn_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(298, 127);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 106;
            this.label13.Text = "Truck Model:";
            // 
            // revLabel
            // 
            this.revLabel.AutoSize = true;
            this.revLabel.Location = new System.Drawing.Point(553, 89);
            this.revLabel.Name = "revLabel";
            this.revLabel.Size = new System.Drawing.Size(75, 13);
            this.revLabel.TabIndex = 107;
            this.revLabel.Text = "Software Rev ";
            // 
            // Miller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 656);
            this.Controls.Add(this.revLabel);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.newBtn);
            this.Controls.Add(this.oldBtn);
            this.Controls.Add(this.timerLabel);
            this.Controls.Add(this.tmrOffBtn);
            this.Controls.Add(this.tmrOnBtn);
            this.Controls.Add(this.modeLabel);
            this.Controls.Add(this.manualBtn);
            this.Controls.Add(this.electricBtn);
            this.Controls.Add(this.boomOutBtn);
            this.Controls.Add(this.boomInBtn);
            this.Controls.Add(this.RxOtherBox);
            this.Controls.Add(this.maxBtn);
            this.Controls.Add(this.maxBox20);
            this.Controls.Add(this.dirLabel);
            this.Controls.Add(this.errorBtn);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.errorBox);
            this.Controls.Add(this.normBox);
            this.Controls.Add(this.countChart);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.baudBox);
            this.Controls.Add(this.encoderGroup);
            this.Controls.Add(this.hardwareBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.showCount);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TxTextBox);
            this.Controls.Add(this.cntRstBtn);
            this.Controls.Add(this.quitBtn);
            this.Controls.Add(this.stopBtn);
            this.Controls.Add(this.startBtn);
            this.Controls.Add(this.RxTextBox);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "Miller";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Miller Linear Encoder";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Miller_FormClosing);
            this.Load += new System.EventHandler(this.Miller_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Miller_KeyDown);
            this.hardwareBox.ResumeLayout(false);
            this.hardwareBox.PerformLayout();
            this.encoderGroup.ResumeLayout(false);
            this.encoderGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxBox20)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
