namespace TestCAN
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    public partial class CanOpenSinc : Form
    {
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanOpenSinc));
            this.nodeIDbox = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.PDOTextBox = new System.Windows.Forms.TextBox();
            this.hbLabel = new System.Windows.Forms.Label();
            this.globalCheck = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.commsRad = new System.Windows.Forms.RadioButton();
            this.nodeRad = new System.Windows.Forms.RadioButton();
            this.preopRad = new System.Windows.Forms.RadioButton();
            this.stopRad = new System.Windows.Forms.RadioButton();
            this.startRad = new System.Windows.Forms.RadioButton();
            this.nmtBtn = new System.Windows.Forms.Button();
            this.revLabel = new System.Windows.Forms.Label();
            this.zeroBtn = new System.Windows.Forms.Button();
            this.msgLabel = new System.Windows.Forms.Label();
            this.weightLabel = new System.Windows.Forms.Label();
            this.sensLabel = new System.Windows.Forms.Label();
            this.zBox = new System.Windows.Forms.TextBox();
            this.yBox = new System.Windows.Forms.TextBox();
            this.xBox = new System.Windows.Forms.TextBox();
            this.zposGauge = new AGauge();
            this.yposGauge = new AGauge();
            this.label20 = new System.Windows.Forms.Label();
            this.baudBox = new System.Windows.Forms.ComboBox();
            this.xposGauge = new AGauge();
            this.setupGroup = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.eventTimerBtn = new System.Windows.Forms.Button();
            this.inhibitTimerBtn = new System.Windows.Forms.Button();
            this.hbTimerBtn = new System.Windows.Forms.Button();
            this.timerBox = new System.Windows.Forms.NumericUpDown();
            this.onBtn = new System.Windows.Forms.Button();
            this.offBtn = new System.Windows.Forms.Button();
            this.saveBtn = new System.Windows.Forms.Button();
            this.ledBtn = new System.Windows.Forms.Button();
            this.addressSet = new System.Windows.Forms.NumericUpDown();
            this.addressBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.weightBox = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.sensBox = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.sensBtn = new System.Windows.Forms.Button();
            this.SDOrxBox = new System.Windows.Forms.TextBox();
            this.SDOtxBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.quitBtn = new System.Windows.Forms.Button();
            this.stopBtn = new System.Windows.Forms.Button();
            this.startBtn = new System.Windows.Forms.Button();
            this.readTimer = new System.Windows.Forms.Timer(this.components);
            this.quadrantLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nodeIDbox)).BeginInit();
            this.setupGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weightBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensBox)).BeginInit();
            this.SuspendLayout();
            // 
            // nodeIDbox
            // 
            this.nodeIDbox.Location = new System.Drawing.Point(569, 25);
            this.nodeIDbox.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nodeIDbox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nodeIDbox.Name = "nodeIDbox";
            this.nodeIDbox.Size = new System.Drawing.Size(67, 20);
            this.nodeIDbox.TabIndex = 194;
            this.nodeIDbox.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 253);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 193;
            this.label2.Text = "TPDO Raw Message:";
            // 
            // PDOTextBox
            // 
            this.PDOTextBox.Location = new System.Drawing.Point(135, 250);
            this.PDOTextBox.Multiline = true;
            this.PDOTextBox.Name = "PDOTextBox";
            this.PDOTextBox.Size = new System.Drawing.Size(175, 20);
            this.PDOTextBox.TabIndex = 192;
            // 
            // hbLabel
            // 
            this.hbLabel.AutoSize = true;
            this.hbLabel.Location = new System.Drawing.Point(255, 48);
            this.hbLabel.Name = "hbLabel";
            this.hbLabel.Size = new System.Drawing.Size(65, 13);
            this.hbLabel.TabIndex = 191;
            this.hbLabel.Text = "HB Count: 0";
            // 
            // globalCheck
            // 
            this.globalCheck.AutoSize = true;
            this.globalCheck.Location = new System.Drawing.Point(496, 329);
            this.globalCheck.Name = "globalCheck";
            this.globalCheck.Size = new System.Drawing.Size(135, 17);
            this.globalCheck.TabIndex = 190;
            this.globalCheck.Text = "Allow Global Messages";
            this.globalCheck.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(566, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 166;
            this.label15.Text = "Node ID:";
            // 
            // commsRad
            // 
            this.commsRad.AutoSize = true;
            this.commsRad.Location = new System.Drawing.Point(496, 450);
            this.commsRad.Name = "commsRad";
            this.commsRad.Size = new System.Drawing.Size(90, 17);
            this.commsRad.TabIndex = 189;
            this.commsRad.TabStop = true;
            this.commsRad.Tag = "130";
            this.commsRad.Text = "Reset Comms";
            this.commsRad.UseVisualStyleBackColor = true;
            this.commsRad.CheckedChanged += new System.EventHandler(this.nmtChecks);
            // 
            // nodeRad
            // 
            this.nodeRad.AutoSize = true;
            this.nodeRad.Location = new System.Drawing.Point(496, 427);
            this.nodeRad.Name = "nodeRad";
            this.nodeRad.Size = new System.Drawing.Size(82, 17);
            this.nodeRad.TabIndex = 188;
            this.nodeRad.TabStop = true;
            this.nodeRad.Tag = "129";
            this.nodeRad.Text = "Reset Node";
            this.nodeRad.UseVisualStyleBackColor = true;
            this.nodeRad.CheckedChanged += new System.EventHandler(this.nmtChecks);
            // 
            // preopRad
            // 
            this.preopRad.AutoSize = true;
            this.preopRad.Location = new System.Drawing.Point(496, 404);
            this.preopRad.Name = "preopRad";
            this.preopRad.Size = new System.Drawing.Size(124, 17);
            this.preopRad.TabIndex = 187;
            this.preopRad.TabStop = true;
            this.preopRad.Tag = "128";
            this.preopRad.Text = "Enter Pre-operational";
            this.preopRad.UseVisualStyleBackColor = true;
            this.preopRad.CheckedChanged += new System.EventHandler(this.nmtChecks);
            // 
            // stopRad
            // 
            this.stopRad.AutoSize = true;
            this.stopRad.Location = new System.Drawing.Point(549, 381);
            this.stopRad.Name = "stopRad";
            this.stopRad.Size = new System.Drawing.Size(47, 17);
            this.stopRad.TabIndex = 186;
            this.stopRad.TabStop = true;
            this.stopRad.Tag = "2";
            this.stopRad.Text = "Stop";
            this.stopRad.UseVisualStyleBackColor = true;
            this.stopRad.CheckedChanged += new System.EventHandler(this.nmtChecks);
            // 
            // startRad
            // 
            this.startRad.AutoSize = true;
            this.startRad.Location = new System.Drawing.Point(496, 381);
            this.startRad.Name = "startRad";
            this.startRad.Size = new System.Drawing.Size(47, 17);
            this.startRad.TabIndex = 185;
            this.startRad.TabStop = true;
            this.startRad.Tag = "1";
            this.startRad.Text = "Start";
            this.startRad.UseVisualStyleBackColor = true;
            this.startRad.CheckedChanged += new System.EventHandler(this.nmtChecks);
            // 
            // nmtBtn
            // 
            this.nmtBtn.Location = new System.Drawing.Point(496, 352);
            this.nmtBtn.Name = "nmtBtn";
            this.nmtBtn.Size = new System.Drawing.Size(124, 23);
            this.nmtBtn.TabIndex = 184;
            this.nmtBtn.Text = "Send NMT Command";
            this.nmtBtn.UseVisualStyleBackColor = true;
            this.nmtBtn.Click += new System.EventHandler(this.nmtBtn_Click);
            // 
            // revLabel
            // 
            this.revLabel.AutoSize = true;
            this.revLabel.Location = new System.Drawing.Point(15, 48);
            this.revLabel.Name = "revLabel";
            this.revLabel.Size = new System.Drawing.Size(75, 13);
            this.revLabel.TabIndex = 183;
            this.revLabel.Text = "Software Rev ";
            // 
            // zeroBtn
            // 
            this.zeroBtn.Location = new System.Drawing.Point(521, 289);
            this.zeroBtn.Name = "zeroBtn";
            this.zeroBtn.Size = new System.Drawing.Size(75, 23);
            this.zeroBtn.TabIndex = 167;
            this.zeroBtn.Text = "Zero Home";
            this.zeroBtn.UseVisualStyleBackColor = true;
            this.zeroBtn.Click += new System.EventHandler(this.zeroBtn_Click);
            // 
            // msgLabel
            // 
            this.msgLabel.AutoSize = true;
            this.msgLabel.Location = new System.Drawing.Point(255, 17);
            this.msgLabel.Name = "msgLabel";
            this.msgLabel.Size = new System.Drawing.Size(67, 13);
            this.msgLabel.TabIndex = 182;
            this.msgLabel.Text = "Messages: 0";
            // 
            // weightLabel
            // 
            this.weightLabel.AutoSize = true;
            this.weightLabel.Location = new System.Drawing.Point(394, 253);
            this.weightLabel.Name = "weightLabel";
            this.weightLabel.Size = new System.Drawing.Size(68, 13);
            this.weightLabel.TabIndex = 181;
            this.weightLabel.Text = "LED Weight:";
            // 
            // sensLabel
            // 
            this.sensLabel.AutoSize = true;
            this.sensLabel.Location = new System.Drawing.Point(316, 253);
            this.sensLabel.Name = "sensLabel";
            this.sensLabel.Size = new System.Drawing.Size(57, 13);
            this.sensLabel.TabIndex = 180;
            this.sensLabel.Text = "Sensitivity:";
            // 
            // zBox
            // 
            this.zBox.Location = new System.Drawing.Point(385, 447);
            this.zBox.Name = "zBox";
            this.zBox.Size = new System.Drawing.Size(77, 20);
            this.zBox.TabIndex = 173;
            // 
            // yBox
            // 
            this.yBox.Location = new System.Drawing.Point(221, 447);
            this.yBox.Name = "yBox";
            this.yBox.Size = new System.Drawing.Size(77, 20);
            this.yBox.TabIndex = 174;
            // 
            // xBox
            // 
            this.xBox.Location = new System.Drawing.Point(59, 447);
            this.xBox.Name = "xBox";
            this.xBox.Size = new System.Drawing.Size(77, 20);
            this.xBox.TabIndex = 175;
            // 
            // zposGauge
            // 
            this.zposGauge.BaseArcColor = System.Drawing.Color.Transparent;
            this.zposGauge.BaseArcRadius = 40;
            this.zposGauge.BaseArcStart = 90;
            this.zposGauge.BaseArcSweep = 180;
            this.zposGauge.BaseArcWidth = 2;
            this.zposGauge.Cap_Idx = ((byte)(1));
            this.zposGauge.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.zposGauge.CapPosition = new System.Drawing.Point(100, 80);
            this.zposGauge.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(100, 80),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.zposGauge.CapsText = new string[] {
        "",
        "Z Position",
        "",
        "",
        ""};
            this.zposGauge.CapText = "Z Position";
            this.zposGauge.Center = new System.Drawing.Point(85, 85);
            this.zposGauge.Location = new System.Drawing.Point(338, 269);
            this.zposGauge.MaxValue = 90F;
            this.zposGauge.MinValue = -90F;
            this.zposGauge.Name = "zposGauge";
            this.zposGauge.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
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
            this.zposGauge.TabIndex = 179;
            this.zposGauge.Text = "aGauge1";
            this.zposGauge.Value = 0F;
            // 
            // yposGauge
            // 
            this.yposGauge.BaseArcColor = System.Drawing.Color.Transparent;
            this.yposGauge.BaseArcRadius = 40;
            this.yposGauge.BaseArcStart = 90;
            this.yposGauge.BaseArcSweep = 180;
            this.yposGauge.BaseArcWidth = 2;
            this.yposGauge.Cap_Idx = ((byte)(2));
            this.yposGauge.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.yposGauge.CapPosition = new System.Drawing.Point(100, 100);
            this.yposGauge.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(100, 80),
        new System.Drawing.Point(100, 100),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.yposGauge.CapsText = new string[] {
        "",
        "Y Position",
        "",
        "",
        ""};
            this.yposGauge.CapText = "";
            this.yposGauge.Center = new System.Drawing.Point(85, 85);
            this.yposGauge.Location = new System.Drawing.Point(175, 269);
            this.yposGauge.MaxValue = 90F;
            this.yposGauge.MinValue = -90F;
            this.yposGauge.Name = "yposGauge";
            this.yposGauge.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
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
            this.yposGauge.TabIndex = 178;
            this.yposGauge.Text = "aGauge1";
            this.yposGauge.Value = 0F;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(493, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 177;
            this.label20.Text = "Baudrate:";
            // 
            // baudBox
            // 
            this.baudBox.FormattingEnabled = true;
            this.baudBox.Items.AddRange(new object[] {
            "10000",
            "20000",
            "50000",
            "100000",
            "125000",
            "250000",
            "500000",
            "800000",
            "1000000"});
            this.baudBox.Location = new System.Drawing.Point(496, 25);
            this.baudBox.Name = "baudBox";
            this.baudBox.Size = new System.Drawing.Size(67, 21);
            this.baudBox.TabIndex = 176;
            // 
            // xposGauge
            // 
            this.xposGauge.BaseArcColor = System.Drawing.Color.Transparent;
            this.xposGauge.BaseArcRadius = 40;
            this.xposGauge.BaseArcStart = 90;
            this.xposGauge.BaseArcSweep = 180;
            this.xposGauge.BaseArcWidth = 2;
            this.xposGauge.Cap_Idx = ((byte)(2));
            this.xposGauge.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.xposGauge.CapPosition = new System.Drawing.Point(100, 100);
            this.xposGauge.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(100, 80),
        new System.Drawing.Point(100, 100),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.xposGauge.CapsText = new string[] {
        "",
        "X Position",
        "",
        "",
        ""};
            this.xposGauge.CapText = "";
            this.xposGauge.Center = new System.Drawing.Point(85, 85);
            this.xposGauge.Location = new System.Drawing.Point(12, 269);
            this.xposGauge.MaxValue = 90F;
            this.xposGauge.MinValue = -90F;
            this.xposGauge.Name = "xposGauge";
            this.xposGauge.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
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
            this.xposGauge.TabIndex = 172;
            this.xposGauge.Text = "aGauge1";
            this.xposGauge.Value = 0F;
            // 
            // setupGroup
            // 
            this.setupGroup.Controls.Add(this.label1);
            this.setupGroup.Controls.Add(this.eventTimerBtn);
            this.setupGroup.Controls.Add(this.inhibitTimerBtn);
            this.setupGroup.Controls.Add(this.hbTimerBtn);
            this.setupGroup.Controls.Add(this.timerBox);
            this.setupGroup.Controls.Add(this.onBtn);
            this.setupGroup.Controls.Add(this.offBtn);
            this.setupGroup.Controls.Add(this.saveBtn);
            this.setupGroup.Controls.Add(this.ledBtn);
            this.setupGroup.Controls.Add(this.addressSet);
            this.setupGroup.Controls.Add(this.addressBtn);
            this.setupGroup.Controls.Add(this.groupBox1);
            this.setupGroup.Controls.Add(this.sensBtn);
            this.setupGroup.Controls.Add(this.SDOrxBox);
            this.setupGroup.Controls.Add(this.SDOtxBox);
            this.setupGroup.Controls.Add(this.label8);
            this.setupGroup.Controls.Add(this.label9);
            this.setupGroup.Location = new System.Drawing.Point(12, 68);
            this.setupGroup.Name = "setupGroup";
            this.setupGroup.Size = new System.Drawing.Size(624, 176);
            this.setupGroup.TabIndex = 168;
            this.setupGroup.TabStop = false;
            this.setupGroup.Text = "Setup";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(270, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 140;
            this.label1.Text = "Interval (x10ms):";
            // 
            // eventTimerBtn
            // 
            this.eventTimerBtn.Location = new System.Drawing.Point(271, 114);
            this.eventTimerBtn.Name = "eventTimerBtn";
            this.eventTimerBtn.Size = new System.Drawing.Size(136, 23);
            this.eventTimerBtn.TabIndex = 139;
            this.eventTimerBtn.Text = "Update Event Timer";
            this.eventTimerBtn.UseVisualStyleBackColor = true;
            this.eventTimerBtn.Click += new System.EventHandler(this.updateTimer);
            // 
            // inhibitTimerBtn
            // 
            this.inhibitTimerBtn.Location = new System.Drawing.Point(271, 85);
            this.inhibitTimerBtn.Name = "inhibitTimerBtn";
            this.inhibitTimerBtn.Size = new System.Drawing.Size(136, 23);
            this.inhibitTimerBtn.TabIndex = 138;
            this.inhibitTimerBtn.Text = "Update Inhibit Timer";
            this.inhibitTimerBtn.UseVisualStyleBackColor = true;
            this.inhibitTimerBtn.Click += new System.EventHandler(this.updateTimer);
            // 
            // hbTimerBtn
            // 
            this.hbTimerBtn.Location = new System.Drawing.Point(271, 56);
            this.hbTimerBtn.Name = "hbTimerBtn";
            this.hbTimerBtn.Size = new System.Drawing.Size(136, 23);
            this.hbTimerBtn.TabIndex = 137;
            this.hbTimerBtn.Text = "Update Heartbeat Timer";
            this.hbTimerBtn.UseVisualStyleBackColor = true;
            this.hbTimerBtn.Click += new System.EventHandler(this.updateTimer);
            // 
            // timerBox
            // 
            this.timerBox.Location = new System.Drawing.Point(358, 143);
            this.timerBox.Maximum = new decimal(new int[] {
            6553,
            0,
            0,
            0});
            this.timerBox.Name = "timerBox";
            this.timerBox.Size = new System.Drawing.Size(49, 20);
            this.timerBox.TabIndex = 136;
            // 
            // onBtn
            // 
            this.onBtn.Location = new System.Drawing.Point(484, 35);
            this.onBtn.Name = "onBtn";
            this.onBtn.Size = new System.Drawing.Size(127, 23);
            this.onBtn.TabIndex = 133;
            this.onBtn.Text = "Turn On Auto-Start";
            this.onBtn.UseVisualStyleBackColor = true;
            this.onBtn.Click += new System.EventHandler(this.autoStart_Click);
            // 
            // offBtn
            // 
            this.offBtn.Location = new System.Drawing.Point(484, 64);
            this.offBtn.Name = "offBtn";
            this.offBtn.Size = new System.Drawing.Size(127, 23);
            this.offBtn.TabIndex = 134;
            this.offBtn.Text = "Turn Off Auto-Start";
            this.offBtn.UseVisualStyleBackColor = true;
            this.offBtn.Click += new System.EventHandler(this.autoStart_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(484, 93);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(126, 50);
            this.saveBtn.TabIndex = 135;
            this.saveBtn.Text = "Save Changed Parameters";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // ledBtn
            // 
            this.ledBtn.Location = new System.Drawing.Point(111, 124);
            this.ledBtn.Name = "ledBtn";
            this.ledBtn.Size = new System.Drawing.Size(98, 40);
            this.ledBtn.TabIndex = 110;
            this.ledBtn.Text = "Update LED Weight";
            this.ledBtn.UseVisualStyleBackColor = true;
            this.ledBtn.Click += new System.EventHandler(this.settings_Click);
            // 
            // addressSet
            // 
            this.addressSet.Location = new System.Drawing.Point(360, 22);
            this.addressSet.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.addressSet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.addressSet.Name = "addressSet";
            this.addressSet.Size = new System.Drawing.Size(47, 20);
            this.addressSet.TabIndex = 78;
            this.addressSet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // addressBtn
            // 
            this.addressBtn.Location = new System.Drawing.Point(271, 19);
            this.addressBtn.Name = "addressBtn";
            this.addressBtn.Size = new System.Drawing.Size(83, 23);
            this.addressBtn.TabIndex = 109;
            this.addressBtn.Text = "Set Node ID";
            this.addressBtn.UseVisualStyleBackColor = true;
            this.addressBtn.Click += new System.EventHandler(this.addressBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.weightBox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.sensBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(6, 78);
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
            // sensBox
            // 
            this.sensBox.Location = new System.Drawing.Point(65, 14);
            this.sensBox.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.sensBox.Name = "sensBox";
            this.sensBox.Size = new System.Drawing.Size(31, 20);
            this.sensBox.TabIndex = 3;
            this.sensBox.Value = new decimal(new int[] {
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
            // sensBtn
            // 
            this.sensBtn.Location = new System.Drawing.Point(15, 124);
            this.sensBtn.Name = "sensBtn";
            this.sensBtn.Size = new System.Drawing.Size(87, 40);
            this.sensBtn.TabIndex = 53;
            this.sensBtn.Text = "Update Sensitivity";
            this.sensBtn.UseVisualStyleBackColor = true;
            this.sensBtn.Click += new System.EventHandler(this.settings_Click);
            // 
            // SDOrxBox
            // 
            this.SDOrxBox.Location = new System.Drawing.Point(40, 13);
            this.SDOrxBox.Multiline = true;
            this.SDOrxBox.Name = "SDOrxBox";
            this.SDOrxBox.Size = new System.Drawing.Size(175, 20);
            this.SDOrxBox.TabIndex = 115;
            // 
            // SDOtxBox
            // 
            this.SDOtxBox.Location = new System.Drawing.Point(40, 42);
            this.SDOtxBox.Name = "SDOtxBox";
            this.SDOtxBox.Size = new System.Drawing.Size(175, 20);
            this.SDOtxBox.TabIndex = 119;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 120;
            this.label8.Text = "RX";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 13);
            this.label9.TabIndex = 121;
            this.label9.Text = "TX";
            // 
            // quitBtn
            // 
            this.quitBtn.Location = new System.Drawing.Point(174, 12);
            this.quitBtn.Name = "quitBtn";
            this.quitBtn.Size = new System.Drawing.Size(75, 23);
            this.quitBtn.TabIndex = 171;
            this.quitBtn.Text = "Close";
            this.quitBtn.UseVisualStyleBackColor = true;
            this.quitBtn.Click += new System.EventHandler(this.quitBtn_Click);
            // 
            // stopBtn
            // 
            this.stopBtn.Location = new System.Drawing.Point(93, 12);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new System.Drawing.Size(75, 23);
            this.stopBtn.TabIndex = 170;
            this.stopBtn.Text = "Stop";
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // startBtn
            // 
            this.startBtn.Location = new System.Drawing.Point(12, 12);
            this.startBtn.Name = "startBtn";
            this.startBtn.Size = new System.Drawing.Size(75, 23);
            this.startBtn.TabIndex = 169;
            this.startBtn.Text = "Start";
            this.startBtn.UseVisualStyleBackColor = true;
            this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
            // 
            // readTimer
            // 
            this.readTimer.Interval = 1;
            this.readTimer.Tick += new System.EventHandler(this.readTimer_Tick);
            // 
            // quadrantLabel
            // 
            this.quadrantLabel.AutoSize = true;
            this.quadrantLabel.Location = new System.Drawing.Point(493, 253);
            this.quadrantLabel.Name = "quadrantLabel";
            this.quadrantLabel.Size = new System.Drawing.Size(54, 13);
            this.quadrantLabel.TabIndex = 195;
            this.quadrantLabel.Text = "Quadrant:";
            this.quadrantLabel.Visible = false;
            // 
            // CanOpenSinc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 487);
            this.Controls.Add(this.quadrantLabel);
            this.Controls.Add(this.nodeIDbox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PDOTextBox);
            this.Controls.Add(this.hbLabel);
            this.Controls.Add(this.globalCheck);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.commsRad);
            this.Controls.Add(this.nodeRad);
            this.Controls.Add(this.preopRad);
            this.Controls.Add(this.stopRad);
            this.Controls.Add(this.startRad);
            this.Controls.Add(this.nmtBtn);
            this.Controls.Add(this.revLabel);
            this.Controls.Add(this.zeroBtn);
            this.Controls.Add(this.msgLabel);
            this.Controls.Add(this.weightLabel);
            this.Controls.Add(this.sensLabel);
            this.Controls.Add(this.zBox);
            this.Controls.Add(this.yBox);
            this.Controls.Add(this.xBox);
            this.Controls.Add(this.zposGauge);
            this.Controls.Add(this.yposGauge);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.baudBox);
            this.Controls.Add(this.xposGauge);
            this.Controls.Add(this.setupGroup);
            this.Controls.Add(this.quitBtn);
            this.Controls.Add(this.stopBtn);
            this.Controls.Add(this.startBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CanOpenSinc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CANopen SINC Tester";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CanOpenSinc_FormClosing);
            this.Load += new System.EventHandler(this.CanOpenSinc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nodeIDbox)).EndInit();
            this.setupGroup.ResumeLayout(false);
            this.setupGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressSet)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weightBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Label label1;
        private Button eventTimerBtn;
        private Button inhibitTimerBtn;
        private Button hbTimerBtn;
        private NumericUpDown timerBox;
        private NumericUpDown nodeIDbox;
        private Label label2;
        private TextBox PDOTextBox;
        private Label hbLabel;
        private CheckBox globalCheck;
        private Label label15;
        private RadioButton commsRad;
        private RadioButton nodeRad;
        private RadioButton preopRad;
        private RadioButton stopRad;
        private RadioButton startRad;
        private Button nmtBtn;
        private Label revLabel;
        private Button zeroBtn;
        private Label msgLabel;
        private Label weightLabel;
        private Label sensLabel;
        private TextBox zBox;
        private TextBox yBox;
        private TextBox xBox;
        private AGauge zposGauge;
        private AGauge yposGauge;
        private Label label20;
        private ComboBox baudBox;
        private AGauge xposGauge;
        private GroupBox setupGroup;
        private Button onBtn;
        private Button offBtn;
        private Button saveBtn;
        private Button ledBtn;
        private NumericUpDown addressSet;
        private Button addressBtn;
        private GroupBox groupBox1;
        private NumericUpDown weightBox;
        private Label label11;
        private NumericUpDown sensBox;
        private Label label10;
        private Button sensBtn;
        private TextBox SDOrxBox;
        private TextBox SDOtxBox;
        private Label label8;
        private Label label9;
        private Button quitBtn;
        private Button stopBtn;
        private Button startBtn;
        private Timer readTimer;
        private Label quadrantLabel;
    }
}
