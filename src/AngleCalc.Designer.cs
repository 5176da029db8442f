using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TestCAN
{
	public partial class AngleCalc : Form
	{
		private void InitializeComponent()
		{
			this.xBox = new System.Windows.Forms.NumericUpDown();
			this.xRaw = new System.Windows.Forms.NumericUpDown();
			this.yBox = new System.Windows.Forms.NumericUpDown();
			this.zBox = new System.Windows.Forms.NumericUpDown();
			this.yRaw = new System.Windows.Forms.NumericUpDown();
			this.zRaw = new System.Windows.Forms.NumericUpDown();
			this.xBtn = new System.Windows.Forms.Button();
			this.yBtn = new System.Windows.Forms.Button();
			this.zBtn = new System.Windows.Forms.Button();
			this.xNeg = new System.Windows.Forms.CheckBox();
			this.yNeg = new System.Windows.Forms.CheckBox();
			this.zNeg = new System.Windows.Forms.CheckBox();
			this.zOffset = new System.Windows.Forms.NumericUpDown();
			this.yOffset = new System.Windows.Forms.NumericUpDown();
			this.xOffset = new System.Windows.Forms.NumericUpDown();
			this.zOut = new System.Windows.Forms.NumericUpDown();
			this.yOut = new System.Windows.Forms.NumericUpDown();
			this.xOut = new System.Windows.Forms.NumericUpDown();
			this.offsetsBtn = new System.Windows.Forms.Button();
			this.xOutBtn = new System.Windows.Forms.Button();
			this.yOutBtn = new System.Windows.Forms.Button();
			this.zOutBtn = new System.Windows.Forms.Button();
			this.gravBox = new System.Windows.Forms.NumericUpDown();
			this.rPosBox = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.offSwitch = new System.Windows.Forms.CheckBox();
			this.fwdBtn = new System.Windows.Forms.Button();
			this.xyRad = new System.Windows.Forms.RadioButton();
			this.xzRad = new System.Windows.Forms.RadioButton();
			this.yzRad = new System.Windows.Forms.RadioButton();
			this.stepBox = new System.Windows.Forms.NumericUpDown();
			this.zrawOut = new System.Windows.Forms.NumericUpDown();
			this.yrawOut = new System.Windows.Forms.NumericUpDown();
			this.xrawOut = new System.Windows.Forms.NumericUpDown();
			this.changeBox = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.zoutGauge = new AGauge();
			this.youtGauge = new AGauge();
			this.xoutGauge = new AGauge();
			this.zposGauge = new AGauge();
			this.yposGauge = new AGauge();
			this.xposGauge = new AGauge();
			this.rNegBox = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)this.xBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.xRaw).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.yBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.zBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.yRaw).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.zRaw).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.zOffset).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.yOffset).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.xOffset).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.zOut).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.yOut).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.xOut).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gravBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.rPosBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.stepBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.zrawOut).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.yrawOut).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.xrawOut).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.changeBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.rNegBox).BeginInit();
			base.SuspendLayout();
			this.xBox.DecimalPlaces = 3;
			this.xBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.xBox.InterceptArrowKeys = false;
			this.xBox.Location = new System.Drawing.Point(66, 190);
			this.xBox.Maximum = new decimal(new int[] { 901, 0, 0, 65536 });
			this.xBox.Minimum = new decimal(new int[] { 901, 0, 0, -2147418112 });
			this.xBox.Name = "xBox";
			this.xBox.Size = new System.Drawing.Size(59, 20);
			this.xBox.TabIndex = 93;
			this.xRaw.Increment = new decimal(new int[4]);
			this.xRaw.Location = new System.Drawing.Point(66, 216);
			this.xRaw.Maximum = new decimal(new int[] { 1800, 0, 0, 0 });
			this.xRaw.Minimum = new decimal(new int[] { 1800, 0, 0, -2147483648 });
			this.xRaw.Name = "xRaw";
			this.xRaw.Size = new System.Drawing.Size(59, 20);
			this.xRaw.TabIndex = 96;
			this.yBox.DecimalPlaces = 3;
			this.yBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.yBox.InterceptArrowKeys = false;
			this.yBox.Location = new System.Drawing.Point(228, 190);
			this.yBox.Maximum = new decimal(new int[] { 901, 0, 0, 65536 });
			this.yBox.Minimum = new decimal(new int[] { 901, 0, 0, -2147418112 });
			this.yBox.Name = "yBox";
			this.yBox.Size = new System.Drawing.Size(59, 20);
			this.yBox.TabIndex = 97;
			this.zBox.DecimalPlaces = 3;
			this.zBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.zBox.InterceptArrowKeys = false;
			this.zBox.Location = new System.Drawing.Point(394, 190);
			this.zBox.Maximum = new decimal(new int[] { 901, 0, 0, 65536 });
			this.zBox.Minimum = new decimal(new int[] { 901, 0, 0, -2147418112 });
			this.zBox.Name = "zBox";
			this.zBox.Size = new System.Drawing.Size(59, 20);
			this.zBox.TabIndex = 98;
			this.zBox.Value = new decimal(new int[] { 90, 0, 0, 0 });
			this.yRaw.Increment = new decimal(new int[4]);
			this.yRaw.Location = new System.Drawing.Point(228, 216);
			this.yRaw.Maximum = new decimal(new int[] { 1800, 0, 0, 0 });
			this.yRaw.Minimum = new decimal(new int[] { 1800, 0, 0, -2147483648 });
			this.yRaw.Name = "yRaw";
			this.yRaw.Size = new System.Drawing.Size(59, 20);
			this.yRaw.TabIndex = 99;
			this.zRaw.Increment = new decimal(new int[4]);
			this.zRaw.Location = new System.Drawing.Point(394, 216);
			this.zRaw.Maximum = new decimal(new int[] { 1800, 0, 0, 0 });
			this.zRaw.Minimum = new decimal(new int[] { 1800, 0, 0, -2147483648 });
			this.zRaw.Name = "zRaw";
			this.zRaw.Size = new System.Drawing.Size(59, 20);
			this.zRaw.TabIndex = 100;
			this.zRaw.Value = new decimal(new int[] { 1800, 0, 0, -2147483648 });
			this.xBtn.Location = new System.Drawing.Point(54, 242);
			this.xBtn.Name = "xBtn";
			this.xBtn.Size = new System.Drawing.Size(83, 23);
			this.xBtn.TabIndex = 101;
			this.xBtn.Text = "Calculate X";
			this.xBtn.UseVisualStyleBackColor = true;
			this.xBtn.Click += new System.EventHandler(xBtn_Click);
			this.yBtn.Location = new System.Drawing.Point(217, 242);
			this.yBtn.Name = "yBtn";
			this.yBtn.Size = new System.Drawing.Size(83, 23);
			this.yBtn.TabIndex = 102;
			this.yBtn.Text = "Calculate Y";
			this.yBtn.UseVisualStyleBackColor = true;
			this.yBtn.Click += new System.EventHandler(yBtn_Click);
			this.zBtn.Location = new System.Drawing.Point(384, 242);
			this.zBtn.Name = "zBtn";
			this.zBtn.Size = new System.Drawing.Size(83, 23);
			this.zBtn.TabIndex = 103;
			this.zBtn.Text = "Calculate Z";
			this.zBtn.UseVisualStyleBackColor = true;
			this.zBtn.Click += new System.EventHandler(zBtn_Click);
			this.xNeg.AutoSize = true;
			this.xNeg.Location = new System.Drawing.Point(54, 271);
			this.xNeg.Name = "xNeg";
			this.xNeg.Size = new System.Drawing.Size(69, 17);
			this.xNeg.TabIndex = 104;
			this.xNeg.Text = "Negative";
			this.xNeg.UseVisualStyleBackColor = true;
			this.yNeg.AutoSize = true;
			this.yNeg.Location = new System.Drawing.Point(217, 271);
			this.yNeg.Name = "yNeg";
			this.yNeg.Size = new System.Drawing.Size(69, 17);
			this.yNeg.TabIndex = 105;
			this.yNeg.Text = "Negative";
			this.yNeg.UseVisualStyleBackColor = true;
			this.zNeg.AutoSize = true;
			this.zNeg.Location = new System.Drawing.Point(384, 271);
			this.zNeg.Name = "zNeg";
			this.zNeg.Size = new System.Drawing.Size(69, 17);
			this.zNeg.TabIndex = 106;
			this.zNeg.Text = "Negative";
			this.zNeg.UseVisualStyleBackColor = true;
			this.zOffset.InterceptArrowKeys = false;
			this.zOffset.Location = new System.Drawing.Point(635, 399);
			this.zOffset.Maximum = new decimal(new int[] { 1300, 0, 0, 0 });
			this.zOffset.Minimum = new decimal(new int[] { 1300, 0, 0, -2147483648 });
			this.zOffset.Name = "zOffset";
			this.zOffset.Size = new System.Drawing.Size(59, 20);
			this.zOffset.TabIndex = 109;
			this.yOffset.InterceptArrowKeys = false;
			this.yOffset.Location = new System.Drawing.Point(570, 399);
			this.yOffset.Maximum = new decimal(new int[] { 1300, 0, 0, 0 });
			this.yOffset.Minimum = new decimal(new int[] { 1300, 0, 0, -2147483648 });
			this.yOffset.Name = "yOffset";
			this.yOffset.Size = new System.Drawing.Size(59, 20);
			this.yOffset.TabIndex = 108;
			this.xOffset.InterceptArrowKeys = false;
			this.xOffset.Location = new System.Drawing.Point(505, 399);
			this.xOffset.Maximum = new decimal(new int[] { 1300, 0, 0, 0 });
			this.xOffset.Minimum = new decimal(new int[] { 1300, 0, 0, -2147483648 });
			this.xOffset.Name = "xOffset";
			this.xOffset.Size = new System.Drawing.Size(59, 20);
			this.xOffset.TabIndex = 107;
			this.zOut.DecimalPlaces = 3;
			this.zOut.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.zOut.Location = new System.Drawing.Point(394, 472);
			this.zOut.Maximum = new decimal(new int[] { 901, 0, 0, 65536 });
			this.zOut.Minimum = new decimal(new int[] { 901, 0, 0, -2147418112 });
			this.zOut.Name = "zOut";
			this.zOut.Size = new System.Drawing.Size(59, 20);
			this.zOut.TabIndex = 112;
			this.zOut.Value = new decimal(new int[] { 90, 0, 0, 0 });
			this.yOut.DecimalPlaces = 3;
			this.yOut.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.yOut.Location = new System.Drawing.Point(228, 472);
			this.yOut.Maximum = new decimal(new int[] { 901, 0, 0, 65536 });
			this.yOut.Minimum = new decimal(new int[] { 901, 0, 0, -2147418112 });
			this.yOut.Name = "yOut";
			this.yOut.Size = new System.Drawing.Size(59, 20);
			this.yOut.TabIndex = 111;
			this.xOut.DecimalPlaces = 3;
			this.xOut.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.xOut.Location = new System.Drawing.Point(66, 472);
			this.xOut.Maximum = new decimal(new int[] { 901, 0, 0, 65536 });
			this.xOut.Minimum = new decimal(new int[] { 901, 0, 0, -2147418112 });
			this.xOut.Name = "xOut";
			this.xOut.Size = new System.Drawing.Size(59, 20);
			this.xOut.TabIndex = 110;
			this.offsetsBtn.Location = new System.Drawing.Point(505, 358);
			this.offsetsBtn.Name = "offsetsBtn";
			this.offsetsBtn.Size = new System.Drawing.Size(83, 35);
			this.offsetsBtn.TabIndex = 113;
			this.offsetsBtn.Text = "Calculate Offsets";
			this.offsetsBtn.UseVisualStyleBackColor = true;
			this.offsetsBtn.Click += new System.EventHandler(offsetsBtn_Click);
			this.xOutBtn.Location = new System.Drawing.Point(54, 524);
			this.xOutBtn.Name = "xOutBtn";
			this.xOutBtn.Size = new System.Drawing.Size(83, 23);
			this.xOutBtn.TabIndex = 114;
			this.xOutBtn.Text = "Calculate X";
			this.xOutBtn.UseVisualStyleBackColor = true;
			this.xOutBtn.Click += new System.EventHandler(xOutBtn_Click);
			this.yOutBtn.Location = new System.Drawing.Point(217, 524);
			this.yOutBtn.Name = "yOutBtn";
			this.yOutBtn.Size = new System.Drawing.Size(83, 23);
			this.yOutBtn.TabIndex = 115;
			this.yOutBtn.Text = "Calculate Y";
			this.yOutBtn.UseVisualStyleBackColor = true;
			this.yOutBtn.Click += new System.EventHandler(yOutBtn_Click);
			this.zOutBtn.Location = new System.Drawing.Point(384, 524);
			this.zOutBtn.Name = "zOutBtn";
			this.zOutBtn.Size = new System.Drawing.Size(83, 23);
			this.zOutBtn.TabIndex = 116;
			this.zOutBtn.Text = "Calculate Z";
			this.zOutBtn.UseVisualStyleBackColor = true;
			this.zOutBtn.Click += new System.EventHandler(zOutBtn_Click);
			this.gravBox.DecimalPlaces = 3;
			this.gravBox.Increment = new decimal(new int[4]);
			this.gravBox.Location = new System.Drawing.Point(560, 174);
			this.gravBox.Maximum = new decimal(new int[] { 1801, 0, 0, 65536 });
			this.gravBox.Minimum = new decimal(new int[] { 1801, 0, 0, -2147418112 });
			this.gravBox.Name = "gravBox";
			this.gravBox.Size = new System.Drawing.Size(120, 20);
			this.gravBox.TabIndex = 117;
			this.rPosBox.DecimalPlaces = 3;
			this.rPosBox.Increment = new decimal(new int[4]);
			this.rPosBox.Location = new System.Drawing.Point(560, 86);
			this.rPosBox.Maximum = new decimal(new int[] { 36001, 0, 0, 131072 });
			this.rPosBox.Minimum = new decimal(new int[] { 1, 0, 0, -2147352576 });
			this.rPosBox.Name = "rPosBox";
			this.rPosBox.Size = new System.Drawing.Size(120, 20);
			this.rPosBox.TabIndex = 118;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(557, 70);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(109, 13);
			this.label1.TabIndex = 119;
			this.label1.Text = "Rotation Vector (X/Y)";
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(557, 158);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 13);
			this.label2.TabIndex = 120;
			this.label2.Text = "Gravity Vector (Z)";
			this.offSwitch.AutoSize = true;
			this.offSwitch.Location = new System.Drawing.Point(594, 361);
			this.offSwitch.Name = "offSwitch";
			this.offSwitch.Size = new System.Drawing.Size(107, 30);
			this.offSwitch.TabIndex = 121;
			this.offSwitch.Text = "Use post-tangent\r\noffsets";
			this.offSwitch.UseVisualStyleBackColor = true;
			this.offSwitch.CheckedChanged += new System.EventHandler(offSwitch_CheckedChanged);
			this.fwdBtn.Location = new System.Drawing.Point(560, 253);
			this.fwdBtn.Name = "fwdBtn";
			this.fwdBtn.Size = new System.Drawing.Size(59, 23);
			this.fwdBtn.TabIndex = 125;
			this.fwdBtn.Text = "Step";
			this.fwdBtn.UseVisualStyleBackColor = true;
			this.fwdBtn.Click += new System.EventHandler(fwdBtn_Click);
			this.xyRad.AutoSize = true;
			this.xyRad.Location = new System.Drawing.Point(560, 282);
			this.xyRad.Name = "xyRad";
			this.xyRad.Size = new System.Drawing.Size(39, 17);
			this.xyRad.TabIndex = 127;
			this.xyRad.TabStop = true;
			this.xyRad.Text = "XY";
			this.xyRad.UseVisualStyleBackColor = true;
			this.xyRad.CheckedChanged += new System.EventHandler(radios_changed);
			this.xzRad.AutoSize = true;
			this.xzRad.Location = new System.Drawing.Point(605, 282);
			this.xzRad.Name = "xzRad";
			this.xzRad.Size = new System.Drawing.Size(39, 17);
			this.xzRad.TabIndex = 128;
			this.xzRad.TabStop = true;
			this.xzRad.Text = "XZ";
			this.xzRad.UseVisualStyleBackColor = true;
			this.xzRad.CheckedChanged += new System.EventHandler(radios_changed);
			this.yzRad.AutoSize = true;
			this.yzRad.Location = new System.Drawing.Point(650, 282);
			this.yzRad.Name = "yzRad";
			this.yzRad.Size = new System.Drawing.Size(39, 17);
			this.yzRad.TabIndex = 129;
			this.yzRad.TabStop = true;
			this.yzRad.Text = "YZ";
			this.yzRad.UseVisualStyleBackColor = true;
			this.yzRad.CheckedChanged += new System.EventHandler(radios_changed);
			this.stepBox.DecimalPlaces = 1;
			this.stepBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.stepBox.InterceptArrowKeys = false;
			this.stepBox.Location = new System.Drawing.Point(625, 256);
			this.stepBox.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.stepBox.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
			this.stepBox.Name = "stepBox";
			this.stepBox.Size = new System.Drawing.Size(59, 20);
			this.stepBox.TabIndex = 130;
			this.zrawOut.Increment = new decimal(new int[4]);
			this.zrawOut.Location = new System.Drawing.Point(394, 498);
			this.zrawOut.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
			this.zrawOut.Minimum = new decimal(new int[] { 4000, 0, 0, -2147483648 });
			this.zrawOut.Name = "zrawOut";
			this.zrawOut.Size = new System.Drawing.Size(59, 20);
			this.zrawOut.TabIndex = 133;
			this.zrawOut.Value = new decimal(new int[] { 1800, 0, 0, -2147483648 });
			this.yrawOut.Increment = new decimal(new int[4]);
			this.yrawOut.Location = new System.Drawing.Point(228, 498);
			this.yrawOut.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
			this.yrawOut.Minimum = new decimal(new int[] { 4000, 0, 0, -2147483648 });
			this.yrawOut.Name = "yrawOut";
			this.yrawOut.Size = new System.Drawing.Size(59, 20);
			this.yrawOut.TabIndex = 132;
			this.xrawOut.Increment = new decimal(new int[4]);
			this.xrawOut.Location = new System.Drawing.Point(66, 498);
			this.xrawOut.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
			this.xrawOut.Minimum = new decimal(new int[] { 4000, 0, 0, -2147483648 });
			this.xrawOut.Name = "xrawOut";
			this.xrawOut.Size = new System.Drawing.Size(59, 20);
			this.xrawOut.TabIndex = 131;
			this.changeBox.DecimalPlaces = 3;
			this.changeBox.Increment = new decimal(new int[4]);
			this.changeBox.Location = new System.Drawing.Point(563, 498);
			this.changeBox.Maximum = new decimal(new int[] { 18001, 0, 0, 131072 });
			this.changeBox.Minimum = new decimal(new int[] { 18001, 0, 0, -2147352576 });
			this.changeBox.Name = "changeBox";
			this.changeBox.Size = new System.Drawing.Size(84, 20);
			this.changeBox.TabIndex = 134;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(560, 482);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(44, 13);
			this.label3.TabIndex = 135;
			this.label3.Text = "Change";
			this.zoutGauge.BaseArcColor = System.Drawing.Color.Transparent;
			this.zoutGauge.BaseArcRadius = 40;
			this.zoutGauge.BaseArcStart = 90;
			this.zoutGauge.BaseArcSweep = 180;
			this.zoutGauge.BaseArcWidth = 2;
			this.zoutGauge.Cap_Idx = 1;
			this.zoutGauge.CapColors = new System.Drawing.Color[5]
			{
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black
			};
			this.zoutGauge.CapPosition = new System.Drawing.Point(100, 80);
			this.zoutGauge.CapsPosition = new System.Drawing.Point[5]
			{
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(100, 80),
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(10, 10)
			};
			this.zoutGauge.CapsText = new string[5] { "", "Z Position", "", "", "" };
			this.zoutGauge.CapText = "Z Position";
			this.zoutGauge.Center = new System.Drawing.Point(85, 85);
			this.zoutGauge.Location = new System.Drawing.Point(338, 294);
			this.zoutGauge.MaxValue = 90f;
			this.zoutGauge.MinValue = -90f;
			this.zoutGauge.Name = "zoutGauge";
			this.zoutGauge.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
			this.zoutGauge.NeedleColor2 = System.Drawing.Color.Black;
			this.zoutGauge.NeedleRadius = 45;
			this.zoutGauge.NeedleType = 0;
			this.zoutGauge.NeedleWidth = 3;
			this.zoutGauge.Range_Idx = 0;
			this.zoutGauge.RangeColor = System.Drawing.Color.LightGreen;
			this.zoutGauge.RangeEnabled = false;
			this.zoutGauge.RangeEndValue = 300f;
			this.zoutGauge.RangeInnerRadius = 70;
			this.zoutGauge.RangeOuterRadius = 80;
			this.zoutGauge.RangesColor = new System.Drawing.Color[5]
			{
				System.Drawing.Color.LightGreen,
				System.Drawing.Color.Red,
				System.Drawing.SystemColors.Control,
				System.Drawing.SystemColors.Control,
				System.Drawing.SystemColors.Control
			};
			this.zoutGauge.RangesEnabled = new bool[5];
			this.zoutGauge.RangesEndValue = new float[5] { 300f, 400f, 0f, 0f, 0f };
			this.zoutGauge.RangesInnerRadius = new int[5] { 70, 10, 70, 70, 70 };
			this.zoutGauge.RangesOuterRadius = new int[5] { 80, 40, 80, 80, 80 };
			this.zoutGauge.RangesStartValue = new float[5] { -100f, 300f, 0f, 0f, 0f };
			this.zoutGauge.RangeStartValue = -100f;
			this.zoutGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
			this.zoutGauge.ScaleLinesInterInnerRadius = 42;
			this.zoutGauge.ScaleLinesInterOuterRadius = 50;
			this.zoutGauge.ScaleLinesInterWidth = 1;
			this.zoutGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
			this.zoutGauge.ScaleLinesMajorInnerRadius = 40;
			this.zoutGauge.ScaleLinesMajorOuterRadius = 50;
			this.zoutGauge.ScaleLinesMajorStepValue = 30f;
			this.zoutGauge.ScaleLinesMajorWidth = 2;
			this.zoutGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
			this.zoutGauge.ScaleLinesMinorInnerRadius = 43;
			this.zoutGauge.ScaleLinesMinorNumOf = 1;
			this.zoutGauge.ScaleLinesMinorOuterRadius = 50;
			this.zoutGauge.ScaleLinesMinorWidth = 1;
			this.zoutGauge.ScaleNumbersColor = System.Drawing.Color.Black;
			this.zoutGauge.ScaleNumbersFormat = null;
			this.zoutGauge.ScaleNumbersRadius = 62;
			this.zoutGauge.ScaleNumbersRotation = 0;
			this.zoutGauge.ScaleNumbersStartScaleLine = 1;
			this.zoutGauge.ScaleNumbersStepScaleLines = 2;
			this.zoutGauge.Size = new System.Drawing.Size(157, 172);
			this.zoutGauge.TabIndex = 124;
			this.zoutGauge.Text = "aGauge1";
			this.zoutGauge.Value = 0f;
			this.youtGauge.BaseArcColor = System.Drawing.Color.Transparent;
			this.youtGauge.BaseArcRadius = 40;
			this.youtGauge.BaseArcStart = 90;
			this.youtGauge.BaseArcSweep = 180;
			this.youtGauge.BaseArcWidth = 2;
			this.youtGauge.Cap_Idx = 2;
			this.youtGauge.CapColors = new System.Drawing.Color[5]
			{
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black
			};
			this.youtGauge.CapPosition = new System.Drawing.Point(100, 100);
			this.youtGauge.CapsPosition = new System.Drawing.Point[5]
			{
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(100, 80),
				new System.Drawing.Point(100, 100),
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(10, 10)
			};
			this.youtGauge.CapsText = new string[5] { "", "Y Position", "", "", "" };
			this.youtGauge.CapText = "";
			this.youtGauge.Center = new System.Drawing.Point(85, 85);
			this.youtGauge.Location = new System.Drawing.Point(175, 294);
			this.youtGauge.MaxValue = 90f;
			this.youtGauge.MinValue = -90f;
			this.youtGauge.Name = "youtGauge";
			this.youtGauge.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
			this.youtGauge.NeedleColor2 = System.Drawing.Color.Black;
			this.youtGauge.NeedleRadius = 45;
			this.youtGauge.NeedleType = 0;
			this.youtGauge.NeedleWidth = 3;
			this.youtGauge.Range_Idx = 0;
			this.youtGauge.RangeColor = System.Drawing.Color.LightGreen;
			this.youtGauge.RangeEnabled = false;
			this.youtGauge.RangeEndValue = 300f;
			this.youtGauge.RangeInnerRadius = 70;
			this.youtGauge.RangeOuterRadius = 80;
			this.youtGauge.RangesColor = new System.Drawing.Color[5]
			{
				System.Drawing.Color.LightGreen,
				System.Drawing.Color.Red,
				System.Drawing.SystemColors.Control,
				System.Drawing.SystemColors.Control,
				System.Drawing.SystemColors.Control
			};
			this.youtGauge.RangesEnabled = new bool[5];
			this.youtGauge.RangesEndValue = new float[5] { 300f, 400f, 0f, 0f, 0f };
			this.youtGauge.RangesInnerRadius = new int[5] { 70, 10, 70, 70, 70 };
			this.youtGauge.RangesOuterRadius = new int[5] { 80, 40, 80, 80, 80 };
			this.youtGauge.RangesStartValue = new float[5] { -100f, 300f, 0f, 0f, 0f };
			this.youtGauge.RangeStartValue = -100f;
			this.youtGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
			this.youtGauge.ScaleLinesInterInnerRadius = 42;
			this.youtGauge.ScaleLinesInterOuterRadius = 50;
			this.youtGauge.ScaleLinesInterWidth = 1;
			this.youtGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
			this.youtGauge.ScaleLinesMajorInnerRadius = 40;
			this.youtGauge.ScaleLinesMajorOuterRadius = 50;
			this.youtGauge.ScaleLinesMajorStepValue = 30f;
			this.youtGauge.ScaleLinesMajorWidth = 2;
			this.youtGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
			this.youtGauge.ScaleLinesMinorInnerRadius = 43;
			this.youtGauge.ScaleLinesMinorNumOf = 1;
			this.youtGauge.ScaleLinesMinorOuterRadius = 50;
			this.youtGauge.ScaleLinesMinorWidth = 1;
			this.youtGauge.ScaleNumbersColor = System.Drawing.Color.Black;
			this.youtGauge.ScaleNumbersFormat = null;
			this.youtGauge.ScaleNumbersRadius = 62;
			this.youtGauge.ScaleNumbersRotation = 0;
			this.youtGauge.ScaleNumbersStartScaleLine = 1;
			this.youtGauge.ScaleNumbersStepScaleLines = 2;
			this.youtGauge.Size = new System.Drawing.Size(157, 172);
			this.youtGauge.TabIndex = 123;
			this.youtGauge.Text = "aGauge1";
			this.youtGauge.Value = 0f;
			this.xoutGauge.BaseArcColor = System.Drawing.Color.Transparent;
			this.xoutGauge.BaseArcRadius = 40;
			this.xoutGauge.BaseArcStart = 90;
			this.xoutGauge.BaseArcSweep = 180;
			this.xoutGauge.BaseArcWidth = 2;
			this.xoutGauge.Cap_Idx = 2;
			this.xoutGauge.CapColors = new System.Drawing.Color[5]
			{
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black
			};
			this.xoutGauge.CapPosition = new System.Drawing.Point(100, 100);
			this.xoutGauge.CapsPosition = new System.Drawing.Point[5]
			{
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(100, 80),
				new System.Drawing.Point(100, 100),
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(10, 10)
			};
			this.xoutGauge.CapsText = new string[5] { "", "X Position", "", "", "" };
			this.xoutGauge.CapText = "";
			this.xoutGauge.Center = new System.Drawing.Point(85, 85);
			this.xoutGauge.Location = new System.Drawing.Point(12, 294);
			this.xoutGauge.MaxValue = 90f;
			this.xoutGauge.MinValue = -90f;
			this.xoutGauge.Name = "xoutGauge";
			this.xoutGauge.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
			this.xoutGauge.NeedleColor2 = System.Drawing.Color.Black;
			this.xoutGauge.NeedleRadius = 45;
			this.xoutGauge.NeedleType = 0;
			this.xoutGauge.NeedleWidth = 3;
			this.xoutGauge.Range_Idx = 0;
			this.xoutGauge.RangeColor = System.Drawing.Color.LightGreen;
			this.xoutGauge.RangeEnabled = false;
			this.xoutGauge.RangeEndValue = 300f;
			this.xoutGauge.RangeInnerRadius = 70;
			this.xoutGauge.RangeOuterRadius = 80;
			this.xoutGauge.RangesColor = new System.Drawing.Color[5]
			{
				System.Drawing.Color.LightGreen,
				System.Drawing.Color.Red,
				System.Drawing.SystemColors.Control,
				System.Drawing.SystemColors.Control,
				System.Drawing.SystemColors.Control
			};
			this.xoutGauge.RangesEnabled = new bool[5];
			this.xoutGauge.RangesEndValue = new float[5] { 300f, 400f, 0f, 0f, 0f };
			this.xoutGauge.RangesInnerRadius = new int[5] { 70, 10, 70, 70, 70 };
			this.xoutGauge.RangesOuterRadius = new int[5] { 80, 40, 80, 80, 80 };
			this.xoutGauge.RangesStartValue = new float[5] { -100f, 300f, 0f, 0f, 0f };
			this.xoutGauge.RangeStartValue = -100f;
			this.xoutGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
			this.xoutGauge.ScaleLinesInterInnerRadius = 42;
			this.xoutGauge.ScaleLinesInterOuterRadius = 50;
			this.xoutGauge.ScaleLinesInterWidth = 1;
			this.xoutGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
			this.xoutGauge.ScaleLinesMajorInnerRadius = 40;
			this.xoutGauge.ScaleLinesMajorOuterRadius = 50;
			this.xoutGauge.ScaleLinesMajorStepValue = 30f;
			this.xoutGauge.ScaleLinesMajorWidth = 2;
			this.xoutGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
			this.xoutGauge.ScaleLinesMinorInnerRadius = 43;
			this.xoutGauge.ScaleLinesMinorNumOf = 1;
			this.xoutGauge.ScaleLinesMinorOuterRadius = 50;
			this.xoutGauge.ScaleLinesMinorWidth = 1;
			this.xoutGauge.ScaleNumbersColor = System.Drawing.Color.Black;
			this.xoutGauge.ScaleNumbersFormat = null;
			this.xoutGauge.ScaleNumbersRadius = 62;
			this.xoutGauge.ScaleNumbersRotation = 0;
			this.xoutGauge.ScaleNumbersStartScaleLine = 1;
			this.xoutGauge.ScaleNumbersStepScaleLines = 2;
			this.xoutGauge.Size = new System.Drawing.Size(157, 172);
			this.xoutGauge.TabIndex = 122;
			this.xoutGauge.Text = "aGauge1";
			this.xoutGauge.Value = 0f;
			this.zposGauge.BaseArcColor = System.Drawing.Color.Transparent;
			this.zposGauge.BaseArcRadius = 40;
			this.zposGauge.BaseArcStart = 90;
			this.zposGauge.BaseArcSweep = 180;
			this.zposGauge.BaseArcWidth = 2;
			this.zposGauge.Cap_Idx = 1;
			this.zposGauge.CapColors = new System.Drawing.Color[5]
			{
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black
			};
			this.zposGauge.CapPosition = new System.Drawing.Point(100, 80);
			this.zposGauge.CapsPosition = new System.Drawing.Point[5]
			{
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(100, 80),
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(10, 10)
			};
			this.zposGauge.CapsText = new string[5] { "", "Z Position", "", "", "" };
			this.zposGauge.CapText = "Z Position";
			this.zposGauge.Center = new System.Drawing.Point(85, 85);
			this.zposGauge.Location = new System.Drawing.Point(338, 12);
			this.zposGauge.MaxValue = 90f;
			this.zposGauge.MinValue = -90f;
			this.zposGauge.Name = "zposGauge";
			this.zposGauge.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
			this.zposGauge.NeedleColor2 = System.Drawing.Color.Black;
			this.zposGauge.NeedleRadius = 45;
			this.zposGauge.NeedleType = 0;
			this.zposGauge.NeedleWidth = 3;
			this.zposGauge.Range_Idx = 0;
			this.zposGauge.RangeColor = System.Drawing.Color.LightGreen;
			this.zposGauge.RangeEnabled = false;
			this.zposGauge.RangeEndValue = 300f;
			this.zposGauge.RangeInnerRadius = 70;
			this.zposGauge.RangeOuterRadius = 80;
			this.zposGauge.RangesColor = new System.Drawing.Color[5]
			{
				System.Drawing.Color.LightGreen,
				System.Drawing.Color.Red,
				System.Drawing.SystemColors.Control,
				System.Drawing.SystemColors.Control,
				System.Drawing.SystemColors.Control
			};
			this.zposGauge.RangesEnabled = new bool[5];
			this.zposGauge.RangesEndValue = new float[5] { 300f, 400f, 0f, 0f, 0f };
			this.zposGauge.RangesInnerRadius = new int[5] { 70, 10, 70, 70, 70 };
			this.zposGauge.RangesOuterRadius = new int[5] { 80, 40, 80, 80, 80 };
			this.zposGauge.RangesStartValue = new float[5] { -100f, 300f, 0f, 0f, 0f };
			this.zposGauge.RangeStartValue = -100f;
			this.zposGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
			this.zposGauge.ScaleLinesInterInnerRadius = 42;
			this.zposGauge.ScaleLinesInterOuterRadius = 50;
			this.zposGauge.ScaleLinesInterWidth = 1;
			this.zposGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
			this.zposGauge.ScaleLinesMajorInnerRadius = 40;
			this.zposGauge.ScaleLinesMajorOuterRadius = 50;
			this.zposGauge.ScaleLinesMajorStepValue = 30f;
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
			this.zposGauge.TabIndex = 90;
			this.zposGauge.Text = "aGauge1";
			this.zposGauge.Value = 0f;
			this.yposGauge.BaseArcColor = System.Drawing.Color.Transparent;
			this.yposGauge.BaseArcRadius = 40;
			this.yposGauge.BaseArcStart = 90;
			this.yposGauge.BaseArcSweep = 180;
			this.yposGauge.BaseArcWidth = 2;
			this.yposGauge.Cap_Idx = 2;
			this.yposGauge.CapColors = new System.Drawing.Color[5]
			{
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black
			};
			this.yposGauge.CapPosition = new System.Drawing.Point(100, 100);
			this.yposGauge.CapsPosition = new System.Drawing.Point[5]
			{
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(100, 80),
				new System.Drawing.Point(100, 100),
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(10, 10)
			};
			this.yposGauge.CapsText = new string[5] { "", "Y Position", "", "", "" };
			this.yposGauge.CapText = "";
			this.yposGauge.Center = new System.Drawing.Point(85, 85);
			this.yposGauge.Location = new System.Drawing.Point(175, 12);
			this.yposGauge.MaxValue = 90f;
			this.yposGauge.MinValue = -90f;
			this.yposGauge.Name = "yposGauge";
			this.yposGauge.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
			this.yposGauge.NeedleColor2 = System.Drawing.Color.Black;
			this.yposGauge.NeedleRadius = 45;
			this.yposGauge.NeedleType = 0;
			this.yposGauge.NeedleWidth = 3;
			this.yposGauge.Range_Idx = 0;
			this.yposGauge.RangeColor = System.Drawing.Color.LightGreen;
			this.yposGauge.RangeEnabled = false;
			this.yposGauge.RangeEndValue = 300f;
			this.yposGauge.RangeInnerRadius = 70;
			this.yposGauge.RangeOuterRadius = 80;
			this.yposGauge.RangesColor = new System.Drawing.Color[5]
			{
				System.Drawing.Color.LightGreen,
				System.Drawing.Color.Red,
				System.Drawing.SystemColors.Control,
				System.Drawing.SystemColors.Control,
				System.Drawing.SystemColors.Control
			};
			this.yposGauge.RangesEnabled = new bool[5];
			this.yposGauge.RangesEndValue = new float[5] { 300f, 400f, 0f, 0f, 0f };
			this.yposGauge.RangesInnerRadius = new int[5] { 70, 10, 70, 70, 70 };
			this.yposGauge.RangesOuterRadius = new int[5] { 80, 40, 80, 80, 80 };
			this.yposGauge.RangesStartValue = new float[5] { -100f, 300f, 0f, 0f, 0f };
			this.yposGauge.RangeStartValue = -100f;
			this.yposGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
			this.yposGauge.ScaleLinesInterInnerRadius = 42;
			this.yposGauge.ScaleLinesInterOuterRadius = 50;
			this.yposGauge.ScaleLinesInterWidth = 1;
			this.yposGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
			this.yposGauge.ScaleLinesMajorInnerRadius = 40;
			this.yposGauge.ScaleLinesMajorOuterRadius = 50;
			this.yposGauge.ScaleLinesMajorStepValue = 30f;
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
			this.yposGauge.TabIndex = 89;
			this.yposGauge.Text = "aGauge1";
			this.yposGauge.Value = 0f;
			this.xposGauge.BaseArcColor = System.Drawing.Color.Transparent;
			this.xposGauge.BaseArcRadius = 40;
			this.xposGauge.BaseArcStart = 90;
			this.xposGauge.BaseArcSweep = 180;
			this.xposGauge.BaseArcWidth = 2;
			this.xposGauge.Cap_Idx = 2;
			this.xposGauge.CapColors = new System.Drawing.Color[5]
			{
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black,
				System.Drawing.Color.Black
			};
			this.xposGauge.CapPosition = new System.Drawing.Point(100, 100);
			this.xposGauge.CapsPosition = new System.Drawing.Point[5]
			{
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(100, 80),
				new System.Drawing.Point(100, 100),
				new System.Drawing.Point(10, 10),
				new System.Drawing.Point(10, 10)
			};
			this.xposGauge.CapsText = new string[5] { "", "X Position", "", "", "" };
			this.xposGauge.CapText = "";
			this.xposGauge.Center = new System.Drawing.Point(85, 85);
			this.xposGauge.Location = new System.Drawing.Point(12, 12);
			this.xposGauge.MaxValue = 90f;
			this.xposGauge.MinValue = -90f;
			this.xposGauge.Name = "xposGauge";
			this.xposGauge.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
			this.xposGauge.NeedleColor2 = System.Drawing.Color.Black;
			this.xposGauge.NeedleRadius = 45;
			this.xposGauge.NeedleType = 0;
			this.xposGauge.NeedleWidth = 3;
			this.xposGauge.Range_Idx = 0;
			this.xposGauge.RangeColor = System.Drawing.Color.LightGreen;
			this.xposGauge.RangeEnabled = false;
			this.xposGauge.RangeEndValue = 300f;
			this.xposGauge.RangeInnerRadius = 70;
			this.xposGauge.RangeOuterRadius = 80;
			this.xposGauge.RangesColor = new System.Drawing.Color[5]
			{
				System.Drawing.Color.LightGreen,
				System.Drawing.Color.Red,
				System.Drawing.SystemColors.Control,
				System.Drawing.SystemColors.Control,
				System.Drawing.SystemColors.Control
			};
			this.xposGauge.RangesEnabled = new bool[5];
			this.xposGauge.RangesEndValue = new float[5] { 300f, 400f, 0f, 0f, 0f };
			this.xposGauge.RangesInnerRadius = new int[5] { 70, 10, 70, 70, 70 };
			this.xposGauge.RangesOuterRadius = new int[5] { 80, 40, 80, 80, 80 };
			this.xposGauge.RangesStartValue = new float[5] { -100f, 300f, 0f, 0f, 0f };
			this.xposGauge.RangeStartValue = -100f;
			this.xposGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
			this.xposGauge.ScaleLinesInterInnerRadius = 42;
			this.xposGauge.ScaleLinesInterOuterRadius = 50;
			this.xposGauge.ScaleLinesInterWidth = 1;
			this.xposGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
			this.xposGauge.ScaleLinesMajorInnerRadius = 40;
			this.xposGauge.ScaleLinesMajorOuterRadius = 50;
			this.xposGauge.ScaleLinesMajorStepValue = 30f;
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
			this.xposGauge.TabIndex = 88;
			this.xposGauge.Text = "aGauge1";
			this.xposGauge.Value = 0f;
			this.rNegBox.DecimalPlaces = 3;
			this.rNegBox.Increment = new decimal(new int[4]);
			this.rNegBox.Location = new System.Drawing.Point(560, 112);
			this.rNegBox.Maximum = new decimal(new int[] { 1, 0, 0, 131072 });
			this.rNegBox.Minimum = new decimal(new int[] { 36001, 0, 0, -2147352576 });
			this.rNegBox.Name = "rNegBox";
			this.rNegBox.Size = new System.Drawing.Size(120, 20);
			this.rNegBox.TabIndex = 136;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(739, 601);
			base.Controls.Add(this.rNegBox);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.changeBox);
			base.Controls.Add(this.zrawOut);
			base.Controls.Add(this.yrawOut);
			base.Controls.Add(this.xrawOut);
			base.Controls.Add(this.stepBox);
			base.Controls.Add(this.yzRad);
			base.Controls.Add(this.xzRad);
			base.Controls.Add(this.xyRad);
			base.Controls.Add(this.fwdBtn);
			base.Controls.Add(this.zoutGauge);
			base.Controls.Add(this.youtGauge);
			base.Controls.Add(this.xoutGauge);
			base.Controls.Add(this.offSwitch);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.rPosBox);
			base.Controls.Add(this.gravBox);
			base.Controls.Add(this.zOutBtn);
			base.Controls.Add(this.yOutBtn);
			base.Controls.Add(this.xOutBtn);
			base.Controls.Add(this.offsetsBtn);
			base.Controls.Add(this.zOut);
			base.Controls.Add(this.yOut);
			base.Controls.Add(this.xOut);
			base.Controls.Add(this.zOffset);
			base.Controls.Add(this.yOffset);
			base.Controls.Add(this.xOffset);
			base.Controls.Add(this.zNeg);
			base.Controls.Add(this.yNeg);
			base.Controls.Add(this.xNeg);
			base.Controls.Add(this.zBtn);
			base.Controls.Add(this.yBtn);
			base.Controls.Add(this.xBtn);
			base.Controls.Add(this.zRaw);
			base.Controls.Add(this.yRaw);
			base.Controls.Add(this.zBox);
			base.Controls.Add(this.yBox);
			base.Controls.Add(this.xRaw);
			base.Controls.Add(this.xBox);
			base.Controls.Add(this.zposGauge);
			base.Controls.Add(this.yposGauge);
			base.Controls.Add(this.xposGauge);
			base.KeyPreview = true;
			base.Name = "AngleCalc";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Angle Calculator";
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(AngleCalc_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.xBox).EndInit();
			((System.ComponentModel.ISupportInitialize)this.xRaw).EndInit();
			((System.ComponentModel.ISupportInitialize)this.yBox).EndInit();
			((System.ComponentModel.ISupportInitialize)this.zBox).EndInit();
			((System.ComponentModel.ISupportInitialize)this.yRaw).EndInit();
			((System.ComponentModel.ISupportInitialize)this.zRaw).EndInit();
			((System.ComponentModel.ISupportInitialize)this.zOffset).EndInit();
			((System.ComponentModel.ISupportInitialize)this.yOffset).EndInit();
			((System.ComponentModel.ISupportInitialize)this.xOffset).EndInit();
			((System.ComponentModel.ISupportInitialize)this.zOut).EndInit();
			((System.ComponentModel.ISupportInitialize)this.yOut).EndInit();
			((System.ComponentModel.ISupportInitialize)this.xOut).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gravBox).EndInit();
			((System.ComponentModel.ISupportInitialize)this.rPosBox).EndInit();
			((System.ComponentModel.ISupportInitialize)this.stepBox).EndInit();
			((System.ComponentModel.ISupportInitialize)this.zrawOut).EndInit();
			((System.ComponentModel.ISupportInitialize)this.yrawOut).EndInit();
			((System.ComponentModel.ISupportInitialize)this.xrawOut).EndInit();
			((System.ComponentModel.ISupportInitialize)this.changeBox).EndInit();
			((System.ComponentModel.ISupportInitialize)this.rNegBox).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
