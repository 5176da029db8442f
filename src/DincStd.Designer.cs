namespace TestCAN
{
    partial class DincStd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DincStd));
            this.RxTextBox = new System.Windows.Forms.TextBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.readTimer = new System.Windows.Forms.Timer(this.components);
            this.startBtn = new System.Windows.Forms.Button();
            this.stopBtn = new System.Windows.Forms.Button();
            this.quitBtn = new System.Windows.Forms.Button();
            this.TxTextBox = new System.Windows.Forms.TextBox();
            this.setupGroup = new System.Windows.Forms.GroupBox();
            this.doneBtn = new System.Windows.Forms.Button();
            this.undoneBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.weightLabel = new System.Windows.Forms.Label();
            this.factBtn = new System.Windows.Forms.Button();
            this.zeroBtn = new System.Windows.Forms.Button();
            this.ledLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.weightBox = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.ledBox = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.unFactBtn = new System.Windows.Forms.Button();
            this.updateBtn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.zBox = new System.Windows.Forms.TextBox();
            this.yBox = new System.Windows.Forms.TextBox();
            this.xBox = new System.Windows.Forms.TextBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.zsGauge = new TestCAN.AGauge();
            this.ysGauge = new TestCAN.AGauge();
            this.xsGauge = new TestCAN.AGauge();
            this.zposGauge = new TestCAN.AGauge();
            this.yposGauge = new TestCAN.AGauge();
            this.xposGauge = new TestCAN.AGauge();
            this.label1 = new System.Windows.Forms.Label();
            this.zsBox = new System.Windows.Forms.TextBox();
            this.ysBox = new System.Windows.Forms.TextBox();
            this.xsBox = new System.Windows.Forms.TextBox();
            this.revLabel = new System.Windows.Forms.Label();
            this.encoderGroup = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.hexBox = new System.Windows.Forms.TextBox();
            this.decBox = new System.Windows.Forms.TextBox();
            this.addressBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.baudBox = new System.Windows.Forms.ComboBox();
            this.setupGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weightBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledBox)).BeginInit();
            this.encoderGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // RxTextBox
            // 
            this.RxTextBox.Location = new System.Drawing.Point(283, 13);
            this.RxTextBox.Multiline = true;
            this.RxTextBox.Name = "RxTextBox";
            this.RxTextBox.Size = new System.Drawing.Size(262, 20);
            this.RxTextBox.TabIndex = 15;
            this.toolTip1.SetToolTip(this.RxTextBox, "Displays CAN messages in the receive buffer");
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
            this.toolTip1.SetToolTip(this.startBtn, "Click to begin reading from the encoder");
            this.startBtn.UseVisualStyleBackColor = true;
            this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
            // 
            // stopBtn
            // 
            this.stopBtn.Location = new System.Drawing.Point(93, 11);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new System.Drawing.Size(75, 23);
            this.stopBtn.TabIndex = 42;
            this.stopBtn.Text = "Stop";
            this.toolTip1.SetToolTip(this.stopBtn, "Click to stop reading from the encoder");
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // quitBtn
            // 
            this.quitBtn.Location = new System.Drawing.Point(174, 11);
            this.quitBtn.Name = "quitBtn";
            this.quitBtn.Size = new System.Drawing.Size(75, 23);
            this.quitBtn.TabIndex = 43;
            this.quitBtn.Text = "Close";
            this.toolTip1.SetToolTip(this.quitBtn, "Closes the program");
            this.quitBtn.UseVisualStyleBackColor = true;
            this.quitBtn.Click += new System.EventHandler(this.quitBtn_Click);
            // 
            // TxTextBox
            // 
            this.TxTextBox.Location = new System.Drawing.Point(283, 42);
            this.TxTextBox.Name = "TxTextBox";
            this.TxTextBox.Size = new System.Drawing.Size(262, 20);
            this.TxTextBox.TabIndex = 50;
            this.toolTip1.SetToolTip(this.TxTextBox, "Displays CAN messages in the transmit buffer");
            // 
            // setupGroup
            // 
            this.setupGroup.Controls.Add(this.doneBtn);
            this.setupGroup.Controls.Add(this.undoneBtn);
            this.setupGroup.Controls.Add(this.label2);
            this.setupGroup.Controls.Add(this.weightLabel);
            this.setupGroup.Controls.Add(this.factBtn);
            this.setupGroup.Controls.Add(this.zeroBtn);
            this.setupGroup.Controls.Add(this.ledLabel);
            this.setupGroup.Controls.Add(this.groupBox1);
            this.setupGroup.Controls.Add(this.unFactBtn);
            this.setupGroup.Controls.Add(this.updateBtn);
            this.setupGroup.Location = new System.Drawing.Point(12, 127);
            this.setupGroup.Name = "setupGroup";
            this.setupGroup.Size = new System.Drawing.Size(496, 118);
            this.setupGroup.TabIndex = 3;
            this.setupGroup.TabStop = false;
            this.setupGroup.Text = "Setup";
            // 
            // doneBtn
            // 
            this.doneBtn.Location = new System.Drawing.Point(6, 67);
            this.doneBtn.Name = "doneBtn";
            this.doneBtn.Size = new System.Drawing.Size(59, 35);
            this.doneBtn.TabIndex = 94;
            this.doneBtn.Text = "Factory Done";
            this.doneBtn.UseVisualStyleBackColor = true;
            this.doneBtn.Click += new System.EventHandler(this.calData_set);
            // 
            // undoneBtn
            // 
            this.undoneBtn.Location = new System.Drawing.Point(71, 67);
            this.undoneBtn.Name = "undoneBtn";
            this.undoneBtn.Size = new System.Drawing.Size(59, 35);
            this.undoneBtn.TabIndex = 95;
            this.undoneBtn.Text = "Factory Undone";
            this.undoneBtn.UseVisualStyleBackColor = true;
            this.undoneBtn.Click += new System.EventHandler(this.calData_set);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(341, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 93;
            this.label2.Text = "Current Settings:";
            // 
            // weightLabel
            // 
            this.weightLabel.AutoSize = true;
            this.weightLabel.Location = new System.Drawing.Point(341, 63);
            this.weightLabel.Name = "weightLabel";
            this.weightLabel.Size = new System.Drawing.Size(68, 13);
            this.weightLabel.TabIndex = 88;
            this.weightLabel.Text = "LED Weight:";
            // 
            // factBtn
            // 
            this.factBtn.Location = new System.Drawing.Point(136, 67);
            this.factBtn.Name = "factBtn";
            this.factBtn.Size = new System.Drawing.Size(75, 35);
            this.factBtn.TabIndex = 9;
            this.factBtn.Text = "Factory Zero";
            this.toolTip1.SetToolTip(this.factBtn, "Zeroes the sensor position by applying an offset to the raw position data");
            this.factBtn.UseVisualStyleBackColor = true;
            this.factBtn.Click += new System.EventHandler(this.calData_set);
            // 
            // zeroBtn
            // 
            this.zeroBtn.Location = new System.Drawing.Point(344, 79);
            this.zeroBtn.Name = "zeroBtn";
            this.zeroBtn.Size = new System.Drawing.Size(97, 23);
            this.zeroBtn.TabIndex = 85;
            this.zeroBtn.Text = "Zero Home";
            this.toolTip1.SetToolTip(this.zeroBtn, "Zeroes the sensor position by applying an offset to the calibrated position data");
            this.zeroBtn.UseVisualStyleBackColor = true;
            this.zeroBtn.Click += new System.EventHandler(this.zeroBtn_Click);
            // 
            // ledLabel
            // 
            this.ledLabel.AutoSize = true;
            this.ledLabel.Location = new System.Drawing.Point(341, 47);
            this.ledLabel.Name = "ledLabel";
            this.ledLabel.Size = new System.Drawing.Size(100, 13);
            this.ledLabel.TabIndex = 87;
            this.ledLabel.Text = "Encoder Sensitivity:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.weightBox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.ledBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(6, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 40);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Encoder Settings";
            // 
            // weightBox
            // 
            this.weightBox.Location = new System.Drawing.Point(172, 14);
            this.weightBox.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.weightBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.weightBox.Name = "weightBox";
            this.weightBox.Size = new System.Drawing.Size(31, 20);
            this.weightBox.TabIndex = 2;
            this.weightBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Sensitivity:";
            // 
            // ledBox
            // 
            this.ledBox.Location = new System.Drawing.Point(65, 14);
            this.ledBox.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.ledBox.Name = "ledBox";
            this.ledBox.Size = new System.Drawing.Size(31, 20);
            this.ledBox.TabIndex = 3;
            this.ledBox.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(102, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "LED Weight:";
            // 
            // unFactBtn
            // 
            this.unFactBtn.Location = new System.Drawing.Point(217, 67);
            this.unFactBtn.Name = "unFactBtn";
            this.unFactBtn.Size = new System.Drawing.Size(75, 35);
            this.unFactBtn.TabIndex = 10;
            this.unFactBtn.Text = "Undo Factory Zero";
            this.toolTip1.SetToolTip(this.unFactBtn, "Removes the offset applied to the raw position data");
            this.unFactBtn.UseVisualStyleBackColor = true;
            this.unFactBtn.Click += new System.EventHandler(this.calData_set);
            // 
            // updateBtn
            // 
            this.updateBtn.Location = new System.Drawing.Point(221, 21);
            this.updateBtn.Name = "updateBtn";
            this.updateBtn.Size = new System.Drawing.Size(71, 40);
            this.updateBtn.TabIndex = 53;
            this.updateBtn.Text = "Update Settings";
            this.toolTip1.SetToolTip(this.updateBtn, "Sends a message to the sensor to update the sensitivity\r\nand LED weight based on" +
        " the values in the Encoder\r\nSettings box");
            this.updateBtn.UseVisualStyleBackColor = true;
            this.updateBtn.Click += new System.EventHandler(this.updateBtn_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(255, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 51;
            this.label8.Text = "RX";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(255, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 13);
            this.label9.TabIndex = 52;
            this.label9.Text = "TX";
            // 
            // zBox
            // 
            this.zBox.Location = new System.Drawing.Point(391, 429);
            this.zBox.Name = "zBox";
            this.zBox.Size = new System.Drawing.Size(77, 20);
            this.zBox.TabIndex = 78;
            // 
            // yBox
            // 
            this.yBox.Location = new System.Drawing.Point(227, 429);
            this.yBox.Name = "yBox";
            this.yBox.Size = new System.Drawing.Size(77, 20);
            this.yBox.TabIndex = 79;
            // 
            // xBox
            // 
            this.xBox.Location = new System.Drawing.Point(65, 429);
            this.xBox.Name = "xBox";
            this.xBox.Size = new System.Drawing.Size(77, 20);
            this.xBox.TabIndex = 80;
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Location = new System.Drawing.Point(280, 65);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(87, 13);
            this.messageLabel.TabIndex = 85;
            this.messageLabel.Text = "Message Count: ";
            // 
            // zsGauge
            // 
            this.zsGauge.BaseArcColor = System.Drawing.Color.Transparent;
            this.zsGauge.BaseArcRadius = 40;
            this.zsGauge.BaseArcStart = 90;
            this.zsGauge.BaseArcSweep = 180;
            this.zsGauge.BaseArcWidth = 2;
            this.zsGauge.Cap_Idx = ((byte)(0));
            this.zsGauge.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.zsGauge.CapPosition = new System.Drawing.Point(100, 120);
            this.zsGauge.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(100, 120),
        new System.Drawing.Point(100, 80),
        new System.Drawing.Point(100, 100),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.zsGauge.CapsText = new string[] {
        "",
        "Z Position",
        "Slave",
        "",
        ""};
            this.zsGauge.CapText = "";
            this.zsGauge.Center = new System.Drawing.Point(85, 85);
            this.zsGauge.Location = new System.Drawing.Point(344, 455);
            this.zsGauge.MaxValue = 90F;
            this.zsGauge.MinValue = -90F;
            this.zsGauge.Name = "zsGauge";
            this.zsGauge.NeedleColor1 = TestCAN.AGauge.NeedleColorEnum.Gray;
            this.zsGauge.NeedleColor2 = System.Drawing.Color.Black;
            this.zsGauge.NeedleRadius = 45;
            this.zsGauge.NeedleType = 0;
            this.zsGauge.NeedleWidth = 3;
            this.zsGauge.Range_Idx = ((byte)(0));
            this.zsGauge.RangeColor = System.Drawing.Color.LightGreen;
            this.zsGauge.RangeEnabled = false;
            this.zsGauge.RangeEndValue = 300F;
            this.zsGauge.RangeInnerRadius = 70;
            this.zsGauge.RangeOuterRadius = 80;
            this.zsGauge.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.zsGauge.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.zsGauge.RangesEndValue = new float[] {
        300F,
        400F,
        0F,
        0F,
        0F};
            this.zsGauge.RangesInnerRadius = new int[] {
        70,
        10,
        70,
        70,
        70};
            this.zsGauge.RangesOuterRadius = new int[] {
        80,
        40,
        80,
        80,
        80};
            this.zsGauge.RangesStartValue = new float[] {
        -100F,
        300F,
        0F,
        0F,
        0F};
            this.zsGauge.RangeStartValue = -100F;
            this.zsGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.zsGauge.ScaleLinesInterInnerRadius = 42;
            this.zsGauge.ScaleLinesInterOuterRadius = 50;
            this.zsGauge.ScaleLinesInterWidth = 1;
            this.zsGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.zsGauge.ScaleLinesMajorInnerRadius = 40;
            this.zsGauge.ScaleLinesMajorOuterRadius = 50;
            this.zsGauge.ScaleLinesMajorStepValue = 30F;
            this.zsGauge.ScaleLinesMajorWidth = 2;
            this.zsGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.zsGauge.ScaleLinesMinorInnerRadius = 43;
            this.zsGauge.ScaleLinesMinorNumOf = 1;
            this.zsGauge.ScaleLinesMinorOuterRadius = 50;
            this.zsGauge.ScaleLinesMinorWidth = 1;
            this.zsGauge.ScaleNumbersColor = System.Drawing.Color.Black;
            this.zsGauge.ScaleNumbersFormat = null;
            this.zsGauge.ScaleNumbersRadius = 62;
            this.zsGauge.ScaleNumbersRotation = 0;
            this.zsGauge.ScaleNumbersStartScaleLine = 1;
            this.zsGauge.ScaleNumbersStepScaleLines = 2;
            this.zsGauge.Size = new System.Drawing.Size(157, 172);
            this.zsGauge.TabIndex = 92;
            this.zsGauge.Text = "aGauge1";
            this.toolTip1.SetToolTip(this.zsGauge, "Displays the Z axis angle for the slave sensor");
            this.zsGauge.Value = 0F;
            // 
            // ysGauge
            // 
            this.ysGauge.BaseArcColor = System.Drawing.Color.Transparent;
            this.ysGauge.BaseArcRadius = 40;
            this.ysGauge.BaseArcStart = 90;
            this.ysGauge.BaseArcSweep = 180;
            this.ysGauge.BaseArcWidth = 2;
            this.ysGauge.Cap_Idx = ((byte)(0));
            this.ysGauge.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.ysGauge.CapPosition = new System.Drawing.Point(100, 120);
            this.ysGauge.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(100, 120),
        new System.Drawing.Point(100, 80),
        new System.Drawing.Point(100, 100),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.ysGauge.CapsText = new string[] {
        "",
        "Y Position",
        "Slave",
        "",
        ""};
            this.ysGauge.CapText = "";
            this.ysGauge.Center = new System.Drawing.Point(85, 85);
            this.ysGauge.Location = new System.Drawing.Point(181, 455);
            this.ysGauge.MaxValue = 90F;
            this.ysGauge.MinValue = -90F;
            this.ysGauge.Name = "ysGauge";
            this.ysGauge.NeedleColor1 = TestCAN.AGauge.NeedleColorEnum.Gray;
            this.ysGauge.NeedleColor2 = System.Drawing.Color.Black;
            this.ysGauge.NeedleRadius = 45;
            this.ysGauge.NeedleType = 0;
            this.ysGauge.NeedleWidth = 3;
            this.ysGauge.Range_Idx = ((byte)(0));
            this.ysGauge.RangeColor = System.Drawing.Color.LightGreen;
            this.ysGauge.RangeEnabled = false;
            this.ysGauge.RangeEndValue = 300F;
            this.ysGauge.RangeInnerRadius = 70;
            this.ysGauge.RangeOuterRadius = 80;
            this.ysGauge.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.ysGauge.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.ysGauge.RangesEndValue = new float[] {
        300F,
        400F,
        0F,
        0F,
        0F};
            this.ysGauge.RangesInnerRadius = new int[] {
        70,
        10,
        70,
        70,
        70};
            this.ysGauge.RangesOuterRadius = new int[] {
        80,
        40,
        80,
        80,
        80};
            this.ysGauge.RangesStartValue = new float[] {
        -100F,
        300F,
        0F,
        0F,
        0F};
            this.ysGauge.RangeStartValue = -100F;
            this.ysGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.ysGauge.ScaleLinesInterInnerRadius = 42;
            this.ysGauge.ScaleLinesInterOuterRadius = 50;
            this.ysGauge.ScaleLinesInterWidth = 1;
            this.ysGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.ysGauge.ScaleLinesMajorInnerRadius = 40;
            this.ysGauge.ScaleLinesMajorOuterRadius = 50;
            this.ysGauge.ScaleLinesMajorStepValue = 30F;
            this.ysGauge.ScaleLinesMajorWidth = 2;
            this.ysGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.ysGauge.ScaleLinesMinorInnerRadius = 43;
            this.ysGauge.ScaleLinesMinorNumOf = 1;
            this.ysGauge.ScaleLinesMinorOuterRadius = 50;
            this.ysGauge.ScaleLinesMinorWidth = 1;
            this.ysGauge.ScaleNumbersColor = System.Drawing.Color.Black;
            this.ysGauge.ScaleNumbersFormat = null;
            this.ysGauge.ScaleNumbersRadius = 62;
            this.ysGauge.ScaleNumbersRotation = 0;
            this.ysGauge.ScaleNumbersStartScaleLine = 1;
            this.ysGauge.ScaleNumbersStepScaleLines = 2;
            this.ysGauge.Size = new System.Drawing.Size(157, 172);
            this.ysGauge.TabIndex = 91;
            this.ysGauge.Text = "aGauge1";
            this.toolTip1.SetToolTip(this.ysGauge, "Displays the Y axis angle for the slave sensor");
            this.ysGauge.Value = 0F;
            // 
            // xsGauge
            // 
            this.xsGauge.BaseArcColor = System.Drawing.Color.Transparent;
            this.xsGauge.BaseArcRadius = 40;
            this.xsGauge.BaseArcStart = 90;
            this.xsGauge.BaseArcSweep = 180;
            this.xsGauge.BaseArcWidth = 2;
            this.xsGauge.Cap_Idx = ((byte)(0));
            this.xsGauge.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.xsGauge.CapPosition = new System.Drawing.Point(100, 120);
            this.xsGauge.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(100, 120),
        new System.Drawing.Point(100, 80),
        new System.Drawing.Point(100, 100),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.xsGauge.CapsText = new string[] {
        "",
        "X Position",
        "Slave",
        "",
        ""};
            this.xsGauge.CapText = "";
            this.xsGauge.Center = new System.Drawing.Point(85, 85);
            this.xsGauge.Location = new System.Drawing.Point(18, 455);
            this.xsGauge.MaxValue = 90F;
            this.xsGauge.MinValue = -90F;
            this.xsGauge.Name = "xsGauge";
            this.xsGauge.NeedleColor1 = TestCAN.AGauge.NeedleColorEnum.Gray;
            this.xsGauge.NeedleColor2 = System.Drawing.Color.Black;
            this.xsGauge.NeedleRadius = 45;
            this.xsGauge.NeedleType = 0;
            this.xsGauge.NeedleWidth = 3;
            this.xsGauge.Range_Idx = ((byte)(0));
            this.xsGauge.RangeColor = System.Drawing.Color.LightGreen;
            this.xsGauge.RangeEnabled = false;
            this.xsGauge.RangeEndValue = 300F;
            this.xsGauge.RangeInnerRadius = 70;
            this.xsGauge.RangeOuterRadius = 80;
            this.xsGauge.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.xsGauge.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.xsGauge.RangesEndValue = new float[] {
        300F,
        400F,
        0F,
        0F,
        0F};
            this.xsGauge.RangesInnerRadius = new int[] {
        70,
        10,
        70,
        70,
        70};
            this.xsGauge.RangesOuterRadius = new int[] {
        80,
        40,
        80,
        80,
        80};
            this.xsGauge.RangesStartValue = new float[] {
        -100F,
        300F,
        0F,
        0F,
        0F};
            this.xsGauge.RangeStartValue = -100F;
            this.xsGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.xsGauge.ScaleLinesInterInnerRadius = 42;
            this.xsGauge.ScaleLinesInterOuterRadius = 50;
            this.xsGauge.ScaleLinesInterWidth = 1;
            this.xsGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.xsGauge.ScaleLinesMajorInnerRadius = 40;
            this.xsGauge.ScaleLinesMajorOuterRadius = 50;
            this.xsGauge.ScaleLinesMajorStepValue = 30F;
            this.xsGauge.ScaleLinesMajorWidth = 2;
            this.xsGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.xsGauge.ScaleLinesMinorInnerRadius = 43;
            this.xsGauge.ScaleLinesMinorNumOf = 1;
            this.xsGauge.ScaleLinesMinorOuterRadius = 50;
            this.xsGauge.ScaleLinesMinorWidth = 1;
            this.xsGauge.ScaleNumbersColor = System.Drawing.Color.Black;
            this.xsGauge.ScaleNumbersFormat = null;
            this.xsGauge.ScaleNumbersRadius = 62;
            this.xsGauge.ScaleNumbersRotation = 0;
            this.xsGauge.ScaleNumbersStartScaleLine = 1;
            this.xsGauge.ScaleNumbersStepScaleLines = 2;
            this.xsGauge.Size = new System.Drawing.Size(157, 172);
            this.xsGauge.TabIndex = 87;
            this.xsGauge.Text = "aGauge1";
            this.toolTip1.SetToolTip(this.xsGauge, "Displays the X axis angle for the slave sensor");
            this.xsGauge.Value = 0F;
            // 
            // zposGauge
            // 
            this.zposGauge.BaseArcColor = System.Drawing.Color.Transparent;
            this.zposGauge.BaseArcRadius = 40;
            this.zposGauge.BaseArcStart = 90;
            this.zposGauge.BaseArcSweep = 180;
            this.zposGauge.BaseArcWidth = 2;
            this.zposGauge.Cap_Idx = ((byte)(0));
            this.zposGauge.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.zposGauge.CapPosition = new System.Drawing.Point(100, 120);
            this.zposGauge.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(100, 120),
        new System.Drawing.Point(100, 80),
        new System.Drawing.Point(100, 100),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.zposGauge.CapsText = new string[] {
        "",
        "Z Position",
        "Master",
        "",
        ""};
            this.zposGauge.CapText = "";
            this.zposGauge.Center = new System.Drawing.Point(85, 85);
            this.zposGauge.Location = new System.Drawing.Point(344, 251);
            this.zposGauge.MaxValue = 90F;
            this.zposGauge.MinValue = -90F;
            this.zposGauge.Name = "zposGauge";
            this.zposGauge.NeedleColor1 = TestCAN.AGauge.NeedleColorEnum.Gray;
            this.zposGauge.NeedleColor2 = System.Drawing.Color.Black;
            this.zposGauge.NeedleRadius = 45;
            this.zposGauge.NeedleType = 0;
            this.zposGauge.NeedleWidth = 3;
            this.zposGauge.Range_Idx = ((byte)(0));
            this.zposGauge.RangeColor = System.Drawing.Color.LightGreen;
            this.zposGauge.RangeEnabled = false;
            this.zposGauge.RangeEndValue = 300F;
            this.zposGauge.RangeInnerRadius = 70;
            this.zposGauge.RangeOuterRadius = 80;
            this.zposGauge.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.zposGauge.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.zposGauge.RangesEndValue = new float[] {
        300F,
        400F,
        0F,
        0F,
        0F};
            this.zposGauge.RangesInnerRadius = new int[] {
        70,
        10,
        70,
        70,
        70};
            this.zposGauge.RangesOuterRadius = new int[] {
        80,
        40,
        80,
        80,
        80};
            this.zposGauge.RangesStartValue = new float[] {
        -100F,
        300F,
        0F,
        0F,
        0F};
            this.zposGauge.RangeStartValue = -100F;
            this.zposGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.zposGauge.ScaleLinesInterInnerRadius = 42;
            this.zposGauge.ScaleLinesInterOuterRadius = 50;
            this.zposGauge.ScaleLinesInterWidth = 1;
            this.zposGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.zposGauge.ScaleLinesMajorInnerRadius = 40;
            this.zposGauge.ScaleLinesMajorOuterRadius = 50;
            this.zposGauge.ScaleLinesMajorStepValue = 30F;
            this.zposGauge.ScaleLinesMajorWidth = 2;
            this.zposGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.zposGauge.ScaleLinesMinorInnerRadius = 43;
            this.zposGauge.ScaleLinesMinorNumOf = 1;
            this.zposGauge.ScaleLinesMinorOuterRadius = 50;
            this.zposGauge.ScaleLinesMinorWidth = 1;
            this.zposGauge.ScaleNumbersColor = System.Drawing.Color.Black;
            this.zposGauge.ScaleNumbersFormat = null;
            this.zposGauge.ScaleNumbersRadius = 62;
            this.zposGauge.ScaleNumbersRotation = 0;
            this.zposGauge.ScaleNumbersStartScaleLine = 1;
            this.zposGauge.ScaleNumbersStepScaleLines = 2;
            this.zposGauge.Size = new System.Drawing.Size(157, 172);
            this.zposGauge.TabIndex = 84;
            this.zposGauge.Text = "aGauge1";
            this.toolTip1.SetToolTip(this.zposGauge, "Displays the Z axis angle for the master sensor");
            this.zposGauge.Value = 0F;
            // 
            // yposGauge
            // 
            this.yposGauge.BaseArcColor = System.Drawing.Color.Transparent;
            this.yposGauge.BaseArcRadius = 40;
            this.yposGauge.BaseArcStart = 90;
            this.yposGauge.BaseArcSweep = 180;
            this.yposGauge.BaseArcWidth = 2;
            this.yposGauge.Cap_Idx = ((byte)(0));
            this.yposGauge.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.yposGauge.CapPosition = new System.Drawing.Point(100, 120);
            this.yposGauge.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(100, 120),
        new System.Drawing.Point(100, 80),
        new System.Drawing.Point(100, 100),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.yposGauge.CapsText = new string[] {
        "",
        "Y Position",
        "Master",
        "",
        ""};
            this.yposGauge.CapText = "";
            this.yposGauge.Center = new System.Drawing.Point(85, 85);
            this.yposGauge.Location = new System.Drawing.Point(181, 251);
            this.yposGauge.MaxValue = 90F;
            this.yposGauge.MinValue = -90F;
            this.yposGauge.Name = "yposGauge";
            this.yposGauge.NeedleColor1 = TestCAN.AGauge.NeedleColorEnum.Gray;
            this.yposGauge.NeedleColor2 = System.Drawing.Color.Black;
            this.yposGauge.NeedleRadius = 45;
            this.yposGauge.NeedleType = 0;
            this.yposGauge.NeedleWidth = 3;
            this.yposGauge.Range_Idx = ((byte)(0));
            this.yposGauge.RangeColor = System.Drawing.Color.LightGreen;
            this.yposGauge.RangeEnabled = false;
            this.yposGauge.RangeEndValue = 300F;
            this.yposGauge.RangeInnerRadius = 70;
            this.yposGauge.RangeOuterRadius = 80;
            this.yposGauge.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.yposGauge.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.yposGauge.RangesEndValue = new float[] {
        300F,
        400F,
        0F,
        0F,
        0F};
            this.yposGauge.RangesInnerRadius = new int[] {
        70,
        10,
        70,
        70,
        70};
            this.yposGauge.RangesOuterRadius = new int[] {
        80,
        40,
        80,
        80,
        80};
            this.yposGauge.RangesStartValue = new float[] {
        -100F,
        300F,
        0F,
        0F,
        0F};
            this.yposGauge.RangeStartValue = -100F;
            this.yposGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.yposGauge.ScaleLinesInterInnerRadius = 42;
            this.yposGauge.ScaleLinesInterOuterRadius = 50;
            this.yposGauge.ScaleLinesInterWidth = 1;
            this.yposGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.yposGauge.ScaleLinesMajorInnerRadius = 40;
            this.yposGauge.ScaleLinesMajorOuterRadius = 50;
            this.yposGauge.ScaleLinesMajorStepValue = 30F;
            this.yposGauge.ScaleLinesMajorWidth = 2;
            this.yposGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.yposGauge.ScaleLinesMinorInnerRadius = 43;
            this.yposGauge.ScaleLinesMinorNumOf = 1;
            this.yposGauge.ScaleLinesMinorOuterRadius = 50;
            this.yposGauge.ScaleLinesMinorWidth = 1;
            this.yposGauge.ScaleNumbersColor = System.Drawing.Color.Black;
            this.yposGauge.ScaleNumbersFormat = null;
            this.yposGauge.ScaleNumbersRadius = 62;
            this.yposGauge.ScaleNumbersRotation = 0;
            this.yposGauge.ScaleNumbersStartScaleLine = 1;
            this.yposGauge.ScaleNumbersStepScaleLines = 2;
            this.yposGauge.Size = new System.Drawing.Size(157, 172);
            this.yposGauge.TabIndex = 83;
            this.yposGauge.Text = "aGauge1";
            this.toolTip1.SetToolTip(this.yposGauge, "Displays the Y axis angle for the master sensor");
            this.yposGauge.Value = 0F;
            // 
            // xposGauge
            // 
            this.xposGauge.BaseArcColor = System.Drawing.Color.Transparent;
            this.xposGauge.BaseArcRadius = 40;
            this.xposGauge.BaseArcStart = 90;
            this.xposGauge.BaseArcSweep = 180;
            this.xposGauge.BaseArcWidth = 2;
            this.xposGauge.Cap_Idx = ((byte)(0));
            this.xposGauge.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.xposGauge.CapPosition = new System.Drawing.Point(100, 120);
            this.xposGauge.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(100, 120),
        new System.Drawing.Point(100, 80),
        new System.Drawing.Point(100, 100),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.xposGauge.CapsText = new string[] {
        "",
        "X Position",
        "Master",
        "",
        ""};
            this.xposGauge.CapText = "";
            this.xposGauge.Center = new System.Drawing.Point(85, 85);
            this.xposGauge.Location = new System.Drawing.Point(18, 251);
            this.xposGauge.MaxValue = 90F;
            this.xposGauge.MinValue = -90F;
            this.xposGauge.Name = "xposGauge";
            this.xposGauge.NeedleColor1 = TestCAN.AGauge.NeedleColorEnum.Gray;
            this.xposGauge.NeedleColor2 = System.Drawing.Color.Black;
            this.xposGauge.NeedleRadius = 45;
            this.xposGauge.NeedleType = 0;
            this.xposGauge.NeedleWidth = 3;
            this.xposGauge.Range_Idx = ((byte)(0));
            this.xposGauge.RangeColor = System.Drawing.Color.LightGreen;
            this.xposGauge.RangeEnabled = false;
            this.xposGauge.RangeEndValue = 300F;
            this.xposGauge.RangeInnerRadius = 70;
            this.xposGauge.RangeOuterRadius = 80;
            this.xposGauge.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.xposGauge.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.xposGauge.RangesEndValue = new float[] {
        300F,
        400F,
        0F,
        0F,
        0F};
            this.xposGauge.RangesInnerRadius = new int[] {
        70,
        10,
        70,
        70,
        70};
            this.xposGauge.RangesOuterRadius = new int[] {
        80,
        40,
        80,
        80,
        80};
            this.xposGauge.RangesStartValue = new float[] {
        -100F,
        300F,
        0F,
        0F,
        0F};
            this.xposGauge.RangeStartValue = -100F;
            this.xposGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.xposGauge.ScaleLinesInterInnerRadius = 42;
            this.xposGauge.ScaleLinesInterOuterRadius = 50;
            this.xposGauge.ScaleLinesInterWidth = 1;
            this.xposGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.xposGauge.ScaleLinesMajorInnerRadius = 40;
            this.xposGauge.ScaleLinesMajorOuterRadius = 50;
            this.xposGauge.ScaleLinesMajorStepValue = 30F;
            this.xposGauge.ScaleLinesMajorWidth = 2;
            this.xposGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.xposGauge.ScaleLinesMinorInnerRadius = 43;
            this.xposGauge.ScaleLinesMinorNumOf = 1;
            this.xposGauge.ScaleLinesMinorOuterRadius = 50;
            this.xposGauge.ScaleLinesMinorWidth = 1;
            this.xposGauge.ScaleNumbersColor = System.Drawing.Color.Black;
            this.xposGauge.ScaleNumbersFormat = null;
            this.xposGauge.ScaleNumbersRadius = 62;
            this.xposGauge.ScaleNumbersRotation = 0;
            this.xposGauge.ScaleNumbersStartScaleLine = 1;
            this.xposGauge.ScaleNumbersStepScaleLines = 2;
            this.xposGauge.Size = new System.Drawing.Size(157, 172);
            this.xposGauge.TabIndex = 73;
            this.xposGauge.Text = "aGauge1";
            this.toolTip1.SetToolTip(this.xposGauge, "Displays the X axis angle for the master sensor");
            this.xposGauge.Value = 0F;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(513, 209);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 86;
            // 
            // zsBox
            // 
            this.zsBox.Location = new System.Drawing.Point(391, 633);
            this.zsBox.Name = "zsBox";
            this.zsBox.Size = new System.Drawing.Size(77, 20);
            this.zsBox.TabIndex = 88;
            // 
            // ysBox
            // 
            this.ysBox.Location = new System.Drawing.Point(227, 633);
            this.ysBox.Name = "ysBox";
            this.ysBox.Size = new System.Drawing.Size(77, 20);
            this.ysBox.TabIndex = 89;
            // 
            // xsBox
            // 
            this.xsBox.Location = new System.Drawing.Point(65, 633);
            this.xsBox.Name = "xsBox";
            this.xsBox.Size = new System.Drawing.Size(77, 20);
            this.xsBox.TabIndex = 90;
            // 
            // revLabel
            // 
            this.revLabel.AutoSize = true;
            this.revLabel.Location = new System.Drawing.Point(12, 37);
            this.revLabel.Name = "revLabel";
            this.revLabel.Size = new System.Drawing.Size(72, 13);
            this.revLabel.TabIndex = 93;
            this.revLabel.Text = "Software Rev";
            // 
            // encoderGroup
            // 
            this.encoderGroup.Controls.Add(this.label17);
            this.encoderGroup.Controls.Add(this.label16);
            this.encoderGroup.Controls.Add(this.label15);
            this.encoderGroup.Controls.Add(this.hexBox);
            this.encoderGroup.Controls.Add(this.decBox);
            this.encoderGroup.Controls.Add(this.addressBox);
            this.encoderGroup.Location = new System.Drawing.Point(82, 53);
            this.encoderGroup.Name = "encoderGroup";
            this.encoderGroup.Size = new System.Drawing.Size(167, 68);
            this.encoderGroup.TabIndex = 94;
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
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 60);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 96;
            this.label20.Text = "Baudrate:";
            // 
            // baudBox
            // 
            this.baudBox.FormattingEnabled = true;
            this.baudBox.Items.AddRange(new object[] {
            "125000",
            "250000",
            "500000"});
            this.baudBox.Location = new System.Drawing.Point(15, 85);
            this.baudBox.Name = "baudBox";
            this.baudBox.Size = new System.Drawing.Size(61, 21);
            this.baudBox.TabIndex = 95;
            // 
            // DincStd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 670);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.baudBox);
            this.Controls.Add(this.encoderGroup);
            this.Controls.Add(this.revLabel);
            this.Controls.Add(this.zsBox);
            this.Controls.Add(this.ysBox);
            this.Controls.Add(this.xsBox);
            this.Controls.Add(this.zsGauge);
            this.Controls.Add(this.ysGauge);
            this.Controls.Add(this.xsGauge);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.zBox);
            this.Controls.Add(this.yBox);
            this.Controls.Add(this.xBox);
            this.Controls.Add(this.zposGauge);
            this.Controls.Add(this.yposGauge);
            this.Controls.Add(this.xposGauge);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.setupGroup);
            this.Controls.Add(this.TxTextBox);
            this.Controls.Add(this.quitBtn);
            this.Controls.Add(this.stopBtn);
            this.Controls.Add(this.startBtn);
            this.Controls.Add(this.RxTextBox);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "DincStd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dual Incline Sensor (6-axis DINC)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DincStd_FormClosing);
            this.Load += new System.EventHandler(this.DincStd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DincStd_KeyDown);
            this.setupGroup.ResumeLayout(false);
            this.setupGroup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weightBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledBox)).EndInit();
            this.encoderGroup.ResumeLayout(false);
            this.encoderGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public byte sens = 4;
        private System.Windows.Forms.TextBox RxTextBox;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Timer readTimer;
        private System.Windows.Forms.Button startBtn;
        private System.Windows.Forms.Button stopBtn;
        private System.Windows.Forms.Button quitBtn;
        private System.Windows.Forms.TextBox TxTextBox;
        private System.Windows.Forms.GroupBox setupGroup;
        private System.Windows.Forms.Button updateBtn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private AGauge xposGauge;
        private AGauge yposGauge;
        private AGauge zposGauge;
        private System.Windows.Forms.TextBox zBox;
        private System.Windows.Forms.TextBox yBox;
        private System.Windows.Forms.TextBox xBox;
        private System.Windows.Forms.Button zeroBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown weightBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown ledBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button factBtn;
        private System.Windows.Forms.Button unFactBtn;
        private System.Windows.Forms.Label ledLabel;
        private System.Windows.Forms.Label weightLabel;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox zsBox;
        private System.Windows.Forms.TextBox ysBox;
        private System.Windows.Forms.TextBox xsBox;
        private AGauge zsGauge;
        private AGauge ysGauge;
        private AGauge xsGauge;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label revLabel;
        private System.Windows.Forms.Button doneBtn;
        private System.Windows.Forms.Button undoneBtn;
        private System.Windows.Forms.GroupBox encoderGroup;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox hexBox;
        private System.Windows.Forms.TextBox decBox;
        private System.Windows.Forms.ComboBox addressBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox baudBox;
    }
}
