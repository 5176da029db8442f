namespace TestCAN
{
    partial class CanAll
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanAll));
            this.startBtn = new System.Windows.Forms.Button();
            this.stopBtn = new System.Windows.Forms.Button();
            this.quitBtn = new System.Windows.Forms.Button();
            this.byte0box = new System.Windows.Forms.NumericUpDown();
            this.byte1box = new System.Windows.Forms.NumericUpDown();
            this.byte2box = new System.Windows.Forms.NumericUpDown();
            this.byte3box = new System.Windows.Forms.NumericUpDown();
            this.byte4box = new System.Windows.Forms.NumericUpDown();
            this.byte5box = new System.Windows.Forms.NumericUpDown();
            this.byte6box = new System.Windows.Forms.NumericUpDown();
            this.byte7box = new System.Windows.Forms.NumericUpDown();
            this.readTimer = new System.Windows.Forms.Timer(this.components);
            this.sendBtn = new System.Windows.Forms.Button();
            this.IDbox = new System.Windows.Forms.NumericUpDown();
            this.lengthBox = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.baudBox = new System.Windows.Forms.ComboBox();
            this.revLabel = new System.Windows.Forms.Label();
            this.MessageView = new System.Windows.Forms.ListView();
            this.IDcolumn = new System.Windows.Forms.ColumnHeader();
            this.BYTEScolumn = new System.Windows.Forms.ColumnHeader();
            this.DATAcolumn = new System.Windows.Forms.ColumnHeader();
            this.COUNTcolumn = new System.Windows.Forms.ColumnHeader();
            this.RTcolumn = new System.Windows.Forms.ColumnHeader();
            this.lengthBox2 = new System.Windows.Forms.NumericUpDown();
            this.IDbox2 = new System.Windows.Forms.NumericUpDown();
            this.sendBtn2 = new System.Windows.Forms.Button();
            this.byte7box2 = new System.Windows.Forms.NumericUpDown();
            this.byte6box2 = new System.Windows.Forms.NumericUpDown();
            this.byte5box2 = new System.Windows.Forms.NumericUpDown();
            this.byte4box2 = new System.Windows.Forms.NumericUpDown();
            this.byte3box2 = new System.Windows.Forms.NumericUpDown();
            this.byte2box2 = new System.Windows.Forms.NumericUpDown();
            this.byte1box2 = new System.Windows.Forms.NumericUpDown();
            this.byte0box2 = new System.Windows.Forms.NumericUpDown();
            this.lengthBox3 = new System.Windows.Forms.NumericUpDown();
            this.IDbox3 = new System.Windows.Forms.NumericUpDown();
            this.sendBtn3 = new System.Windows.Forms.Button();
            this.byte7box3 = new System.Windows.Forms.NumericUpDown();
            this.byte6box3 = new System.Windows.Forms.NumericUpDown();
            this.byte5box3 = new System.Windows.Forms.NumericUpDown();
            this.byte4box3 = new System.Windows.Forms.NumericUpDown();
            this.byte3box3 = new System.Windows.Forms.NumericUpDown();
            this.byte2box3 = new System.Windows.Forms.NumericUpDown();
            this.byte1box3 = new System.Windows.Forms.NumericUpDown();
            this.byte0box3 = new System.Windows.Forms.NumericUpDown();
            this.lengthBox4 = new System.Windows.Forms.NumericUpDown();
            this.IDbox4 = new System.Windows.Forms.NumericUpDown();
            this.sendBtn4 = new System.Windows.Forms.Button();
            this.byte7box4 = new System.Windows.Forms.NumericUpDown();
            this.byte6box4 = new System.Windows.Forms.NumericUpDown();
            this.byte5box4 = new System.Windows.Forms.NumericUpDown();
            this.byte4box4 = new System.Windows.Forms.NumericUpDown();
            this.byte3box4 = new System.Windows.Forms.NumericUpDown();
            this.byte2box4 = new System.Windows.Forms.NumericUpDown();
            this.byte1box4 = new System.Windows.Forms.NumericUpDown();
            this.byte0box4 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.byte0box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte1box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte2box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte3box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte4box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte5box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte6box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte7box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDbox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte7box2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte6box2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte5box2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte4box2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte3box2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte2box2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte1box2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte0box2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDbox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte7box3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte6box3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte5box3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte4box3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte3box3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte2box3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte1box3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte0box3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDbox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte7box4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte6box4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte5box4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte4box4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte3box4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte2box4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte1box4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte0box4)).BeginInit();
            this.SuspendLayout();
            // 
            // startBtn
            // 
            this.startBtn.Location = new System.Drawing.Point(12, 31);
            this.startBtn.Name = "startBtn";
            this.startBtn.Size = new System.Drawing.Size(75, 23);
            this.startBtn.TabIndex = 1;
            this.startBtn.Text = "Start";
            this.startBtn.UseVisualStyleBackColor = true;
            this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
            // 
            // stopBtn
            // 
            this.stopBtn.Location = new System.Drawing.Point(12, 60);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new System.Drawing.Size(75, 23);
            this.stopBtn.TabIndex = 2;
            this.stopBtn.Text = "Stop";
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // quitBtn
            // 
            this.quitBtn.Location = new System.Drawing.Point(12, 89);
            this.quitBtn.Name = "quitBtn";
            this.quitBtn.Size = new System.Drawing.Size(75, 23);
            this.quitBtn.TabIndex = 3;
            this.quitBtn.Text = "Close";
            this.quitBtn.UseVisualStyleBackColor = true;
            this.quitBtn.Click += new System.EventHandler(this.quitBtn_Click);
            // 
            // byte0box
            // 
            this.byte0box.Hexadecimal = true;
            this.byte0box.Location = new System.Drawing.Point(215, 490);
            this.byte0box.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte0box.Name = "byte0box";
            this.byte0box.Size = new System.Drawing.Size(43, 20);
            this.byte0box.TabIndex = 85;
            // 
            // byte1box
            // 
            this.byte1box.Hexadecimal = true;
            this.byte1box.Location = new System.Drawing.Point(264, 490);
            this.byte1box.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte1box.Name = "byte1box";
            this.byte1box.Size = new System.Drawing.Size(43, 20);
            this.byte1box.TabIndex = 86;
            // 
            // byte2box
            // 
            this.byte2box.Hexadecimal = true;
            this.byte2box.Location = new System.Drawing.Point(313, 490);
            this.byte2box.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte2box.Name = "byte2box";
            this.byte2box.Size = new System.Drawing.Size(43, 20);
            this.byte2box.TabIndex = 87;
            // 
            // byte3box
            // 
            this.byte3box.Hexadecimal = true;
            this.byte3box.Location = new System.Drawing.Point(362, 490);
            this.byte3box.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte3box.Name = "byte3box";
            this.byte3box.Size = new System.Drawing.Size(43, 20);
            this.byte3box.TabIndex = 88;
            // 
            // byte4box
            // 
            this.byte4box.Hexadecimal = true;
            this.byte4box.Location = new System.Drawing.Point(411, 490);
            this.byte4box.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte4box.Name = "byte4box";
            this.byte4box.Size = new System.Drawing.Size(43, 20);
            this.byte4box.TabIndex = 89;
            // 
            // byte5box
            // 
            this.byte5box.Hexadecimal = true;
            this.byte5box.Location = new System.Drawing.Point(460, 490);
            this.byte5box.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte5box.Name = "byte5box";
            this.byte5box.Size = new System.Drawing.Size(43, 20);
            this.byte5box.TabIndex = 90;
            // 
            // byte6box
            // 
            this.byte6box.Hexadecimal = true;
            this.byte6box.Location = new System.Drawing.Point(509, 490);
            this.byte6box.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte6box.Name = "byte6box";
            this.byte6box.Size = new System.Drawing.Size(43, 20);
            this.byte6box.TabIndex = 91;
            // 
            // byte7box
            // 
            this.byte7box.Hexadecimal = true;
            this.byte7box.Location = new System.Drawing.Point(558, 490);
            this.byte7box.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte7box.Name = "byte7box";
            this.byte7box.Size = new System.Drawing.Size(43, 20);
            this.byte7box.TabIndex = 92;
            // 
            // readTimer
            // 
            this.readTimer.Interval = 1;
            this.readTimer.Tick += new System.EventHandler(this.readTimer_Tick);
            // 
            // sendBtn
            // 
            this.sendBtn.Location = new System.Drawing.Point(12, 487);
            this.sendBtn.Name = "sendBtn";
            this.sendBtn.Size = new System.Drawing.Size(100, 23);
            this.sendBtn.TabIndex = 93;
            this.sendBtn.Text = "Send Message";
            this.sendBtn.UseVisualStyleBackColor = true;
            this.sendBtn.Click += new System.EventHandler(this.sendBtn_Click);
            // 
            // IDbox
            // 
            this.IDbox.Hexadecimal = true;
            this.IDbox.Location = new System.Drawing.Point(118, 490);
            this.IDbox.Maximum = new decimal(new int[] { 1073741823, 0, 0, 0 });
            this.IDbox.Name = "IDbox";
            this.IDbox.Size = new System.Drawing.Size(91, 20);
            this.IDbox.TabIndex = 94;
            // 
            // lengthBox
            // 
            this.lengthBox.Location = new System.Drawing.Point(607, 490);
            this.lengthBox.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.lengthBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.lengthBox.Name = "lengthBox";
            this.lengthBox.Size = new System.Drawing.Size(34, 20);
            this.lengthBox.TabIndex = 95;
            this.lengthBox.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(118, 474);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 13);
            this.label6.TabIndex = 96;
            this.label6.Text = "ID";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(212, 474);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 13);
            this.label7.TabIndex = 97;
            this.label7.Text = "B0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(261, 474);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 13);
            this.label8.TabIndex = 98;
            this.label8.Text = "B1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(506, 474);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 13);
            this.label9.TabIndex = 99;
            this.label9.Text = "B6";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(555, 474);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 13);
            this.label10.TabIndex = 100;
            this.label10.Text = "B7";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(604, 474);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 13);
            this.label11.TabIndex = 101;
            this.label11.Text = "Bytes";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(310, 474);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 13);
            this.label12.TabIndex = 102;
            this.label12.Text = "B2";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(359, 474);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 13);
            this.label13.TabIndex = 103;
            this.label13.Text = "B3";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(408, 474);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 13);
            this.label14.TabIndex = 104;
            this.label14.Text = "B4";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(457, 474);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 13);
            this.label15.TabIndex = 105;
            this.label15.Text = "B5";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 132);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 107;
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
            this.baudBox.Location = new System.Drawing.Point(12, 148);
            this.baudBox.Name = "baudBox";
            this.baudBox.Size = new System.Drawing.Size(75, 21);
            this.baudBox.TabIndex = 0;
            // 
            // revLabel
            // 
            this.revLabel.AutoSize = true;
            this.revLabel.Location = new System.Drawing.Point(9, 255);
            this.revLabel.Name = "revLabel";
            this.revLabel.Size = new System.Drawing.Size(72, 13);
            this.revLabel.TabIndex = 108;
            this.revLabel.Text = "Software Rev";
            // 
            // MessageView
            // 
            this.MessageView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.IDcolumn,
            this.BYTEScolumn,
            this.DATAcolumn,
            this.COUNTcolumn,
            this.RTcolumn});
            this.MessageView.HideSelection = false;
            this.MessageView.Location = new System.Drawing.Point(130, 12);
            this.MessageView.Name = "MessageView";
            this.MessageView.Size = new System.Drawing.Size(511, 452);
            this.MessageView.TabIndex = 109;
            this.MessageView.UseCompatibleStateImageBehavior = false;
            this.MessageView.View = System.Windows.Forms.View.Details;
            // 
            // IDcolumn
            // 
            this.IDcolumn.Text = "ID";
            this.IDcolumn.Width = 103;
            // 
            // BYTEScolumn
            // 
            this.BYTEScolumn.Text = "Bytes";
            this.BYTEScolumn.Width = 51;
            // 
            // DATAcolumn
            // 
            this.DATAcolumn.Text = "Data (B0 B1 ...... B6 B7)";
            this.DATAcolumn.Width = 180;
            // 
            // COUNTcolumn
            // 
            this.COUNTcolumn.Text = "Messages";
            this.COUNTcolumn.Width = 116;
            // 
            // RTcolumn
            // 
            this.RTcolumn.Text = "R/T";
            this.RTcolumn.Width = 46;
            // 
            // lengthBox2
            // 
            this.lengthBox2.Location = new System.Drawing.Point(607, 519);
            this.lengthBox2.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.lengthBox2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.lengthBox2.Name = "lengthBox2";
            this.lengthBox2.Size = new System.Drawing.Size(34, 20);
            this.lengthBox2.TabIndex = 120;
            this.lengthBox2.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // IDbox2
            // 
            this.IDbox2.Hexadecimal = true;
            this.IDbox2.Location = new System.Drawing.Point(118, 519);
            this.IDbox2.Maximum = new decimal(new int[] { 1073741823, 0, 0, 0 });
            this.IDbox2.Name = "IDbox2";
            this.IDbox2.Size = new System.Drawing.Size(91, 20);
            this.IDbox2.TabIndex = 119;
            // 
            // sendBtn2
            // 
            this.sendBtn2.Location = new System.Drawing.Point(12, 516);
            this.sendBtn2.Name = "sendBtn2";
            this.sendBtn2.Size = new System.Drawing.Size(100, 23);
            this.sendBtn2.TabIndex = 118;
            this.sendBtn2.Text = "Send Message";
            this.sendBtn2.UseVisualStyleBackColor = true;
            this.sendBtn2.Click += new System.EventHandler(this.sendBtn_Click);
            // 
            // byte7box2
            // 
            this.byte7box2.Hexadecimal = true;
            this.byte7box2.Location = new System.Drawing.Point(558, 519);
            this.byte7box2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte7box2.Name = "byte7box2";
            this.byte7box2.Size = new System.Drawing.Size(43, 20);
            this.byte7box2.TabIndex = 117;
            // 
            // byte6box2
            // 
            this.byte6box2.Hexadecimal = true;
            this.byte6box2.Location = new System.Drawing.Point(509, 519);
            this.byte6box2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte6box2.Name = "byte6box2";
            this.byte6box2.Size = new System.Drawing.Size(43, 20);
            this.byte6box2.TabIndex = 116;
            // 
            // byte5box2
            // 
            this.byte5box2.Hexadecimal = true;
            this.byte5box2.Location = new System.Drawing.Point(460, 519);
            this.byte5box2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte5box2.Name = "byte5box2";
            this.byte5box2.Size = new System.Drawing.Size(43, 20);
            this.byte5box2.TabIndex = 115;
            // 
            // byte4box2
            // 
            this.byte4box2.Hexadecimal = true;
            this.byte4box2.Location = new System.Drawing.Point(411, 519);
            this.byte4box2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte4box2.Name = "byte4box2";
            this.byte4box2.Size = new System.Drawing.Size(43, 20);
            this.byte4box2.TabIndex = 114;
            // 
            // byte3box2
            // 
            this.byte3box2.Hexadecimal = true;
            this.byte3box2.Location = new System.Drawing.Point(362, 519);
            this.byte3box2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte3box2.Name = "byte3box2";
            this.byte3box2.Size = new System.Drawing.Size(43, 20);
            this.byte3box2.TabIndex = 113;
            // 
            // byte2box2
            // 
            this.byte2box2.Hexadecimal = true;
            this.byte2box2.Location = new System.Drawing.Point(313, 519);
            this.byte2box2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte2box2.Name = "byte2box2";
            this.byte2box2.Size = new System.Drawing.Size(43, 20);
            this.byte2box2.TabIndex = 112;
            // 
            // byte1box2
            // 
            this.byte1box2.Hexadecimal = true;
            this.byte1box2.Location = new System.Drawing.Point(264, 519);
            this.byte1box2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte1box2.Name = "byte1box2";
            this.byte1box2.Size = new System.Drawing.Size(43, 20);
            this.byte1box2.TabIndex = 111;
            // 
            // byte0box2
            // 
            this.byte0box2.Hexadecimal = true;
            this.byte0box2.Location = new System.Drawing.Point(215, 519);
            this.byte0box2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte0box2.Name = "byte0box2";
            this.byte0box2.Size = new System.Drawing.Size(43, 20);
            this.byte0box2.TabIndex = 110;
            // 
            // lengthBox3
            // 
            this.lengthBox3.Location = new System.Drawing.Point(607, 548);
            this.lengthBox3.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.lengthBox3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.lengthBox3.Name = "lengthBox3";
            this.lengthBox3.Size = new System.Drawing.Size(34, 20);
            this.lengthBox3.TabIndex = 131;
            this.lengthBox3.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // IDbox3
            // 
            this.IDbox3.Hexadecimal = true;
            this.IDbox3.Location = new System.Drawing.Point(118, 548);
            this.IDbox3.Maximum = new decimal(new int[] { 1073741823, 0, 0, 0 });
            this.IDbox3.Name = "IDbox3";
            this.IDbox3.Size = new System.Drawing.Size(91, 20);
            this.IDbox3.TabIndex = 130;
            // 
            // sendBtn3
            // 
            this.sendBtn3.Location = new System.Drawing.Point(12, 545);
            this.sendBtn3.Name = "sendBtn3";
            this.sendBtn3.Size = new System.Drawing.Size(100, 23);
            this.sendBtn3.TabIndex = 129;
            this.sendBtn3.Text = "Send Message";
            this.sendBtn3.UseVisualStyleBackColor = true;
            this.sendBtn3.Click += new System.EventHandler(this.sendBtn_Click);
            // 
            // byte7box3
            // 
            this.byte7box3.Hexadecimal = true;
            this.byte7box3.Location = new System.Drawing.Point(558, 548);
            this.byte7box3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte7box3.Name = "byte7box3";
            this.byte7box3.Size = new System.Drawing.Size(43, 20);
            this.byte7box3.TabIndex = 128;
            // 
            // byte6box3
            // 
            this.byte6box3.Hexadecimal = true;
            this.byte6box3.Location = new System.Drawing.Point(509, 548);
            this.byte6box3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte6box3.Name = "byte6box3";
            this.byte6box3.Size = new System.Drawing.Size(43, 20);
            this.byte6box3.TabIndex = 127;
            // 
            // byte5box3
            // 
            this.byte5box3.Hexadecimal = true;
            this.byte5box3.Location = new System.Drawing.Point(460, 548);
            this.byte5box3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte5box3.Name = "byte5box3";
            this.byte5box3.Size = new System.Drawing.Size(43, 20);
            this.byte5box3.TabIndex = 126;
            // 
            // byte4box3
            // 
            this.byte4box3.Hexadecimal = true;
            this.byte4box3.Location = new System.Drawing.Point(411, 548);
            this.byte4box3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte4box3.Name = "byte4box3";
            this.byte4box3.Size = new System.Drawing.Size(43, 20);
            this.byte4box3.TabIndex = 125;
            // 
            // byte3box3
            // 
            this.byte3box3.Hexadecimal = true;
            this.byte3box3.Location = new System.Drawing.Point(362, 548);
            this.byte3box3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte3box3.Name = "byte3box3";
            this.byte3box3.Size = new System.Drawing.Size(43, 20);
            this.byte3box3.TabIndex = 124;
            // 
            // byte2box3
            // 
            this.byte2box3.Hexadecimal = true;
            this.byte2box3.Location = new System.Drawing.Point(313, 548);
            this.byte2box3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte2box3.Name = "byte2box3";
            this.byte2box3.Size = new System.Drawing.Size(43, 20);
            this.byte2box3.TabIndex = 123;
            // 
            // byte1box3
            // 
            this.byte1box3.Hexadecimal = true;
            this.byte1box3.Location = new System.Drawing.Point(264, 548);
            this.byte1box3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte1box3.Name = "byte1box3";
            this.byte1box3.Size = new System.Drawing.Size(43, 20);
            this.byte1box3.TabIndex = 122;
            // 
            // byte0box3
            // 
            this.byte0box3.Hexadecimal = true;
            this.byte0box3.Location = new System.Drawing.Point(215, 548);
            this.byte0box3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte0box3.Name = "byte0box3";
            this.byte0box3.Size = new System.Drawing.Size(43, 20);
            this.byte0box3.TabIndex = 121;
            // 
            // lengthBox4
            // 
            this.lengthBox4.Location = new System.Drawing.Point(607, 577);
            this.lengthBox4.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.lengthBox4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.lengthBox4.Name = "lengthBox4";
            this.lengthBox4.Size = new System.Drawing.Size(34, 20);
            this.lengthBox4.TabIndex = 142;
            this.lengthBox4.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // IDbox4
            // 
            this.IDbox4.Hexadecimal = true;
            this.IDbox4.Location = new System.Drawing.Point(118, 577);
            this.IDbox4.Maximum = new decimal(new int[] { 1073741823, 0, 0, 0 });
            this.IDbox4.Name = "IDbox4";
            this.IDbox4.Size = new System.Drawing.Size(91, 20);
            this.IDbox4.TabIndex = 141;
            // 
            // sendBtn4
            // 
            this.sendBtn4.Location = new System.Drawing.Point(12, 574);
            this.sendBtn4.Name = "sendBtn4";
            this.sendBtn4.Size = new System.Drawing.Size(100, 23);
            this.sendBtn4.TabIndex = 140;
            this.sendBtn4.Text = "Send Message";
            this.sendBtn4.UseVisualStyleBackColor = true;
            this.sendBtn4.Click += new System.EventHandler(this.sendBtn_Click);
            // 
            // byte7box4
            // 
            this.byte7box4.Hexadecimal = true;
            this.byte7box4.Location = new System.Drawing.Point(558, 577);
            this.byte7box4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte7box4.Name = "byte7box4";
            this.byte7box4.Size = new System.Drawing.Size(43, 20);
            this.byte7box4.TabIndex = 139;
            // 
            // byte6box4
            // 
            this.byte6box4.Hexadecimal = true;
            this.byte6box4.Location = new System.Drawing.Point(509, 577);
            this.byte6box4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte6box4.Name = "byte6box4";
            this.byte6box4.Size = new System.Drawing.Size(43, 20);
            this.byte6box4.TabIndex = 138;
            // 
            // byte5box4
            // 
            this.byte5box4.Hexadecimal = true;
            this.byte5box4.Location = new System.Drawing.Point(460, 577);
            this.byte5box4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte5box4.Name = "byte5box4";
            this.byte5box4.Size = new System.Drawing.Size(43, 20);
            this.byte5box4.TabIndex = 137;
            // 
            // byte4box4
            // 
            this.byte4box4.Hexadecimal = true;
            this.byte4box4.Location = new System.Drawing.Point(411, 577);
            this.byte4box4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte4box4.Name = "byte4box4";
            this.byte4box4.Size = new System.Drawing.Size(43, 20);
            this.byte4box4.TabIndex = 136;
            // 
            // byte3box4
            // 
            this.byte3box4.Hexadecimal = true;
            this.byte3box4.Location = new System.Drawing.Point(362, 577);
            this.byte3box4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte3box4.Name = "byte3box4";
            this.byte3box4.Size = new System.Drawing.Size(43, 20);
            this.byte3box4.TabIndex = 135;
            // 
            // byte2box4
            // 
            this.byte2box4.Hexadecimal = true;
            this.byte2box4.Location = new System.Drawing.Point(313, 577);
            this.byte2box4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte2box4.Name = "byte2box4";
            this.byte2box4.Size = new System.Drawing.Size(43, 20);
            this.byte2box4.TabIndex = 134;
            // 
            // byte1box4
            // 
            this.byte1box4.Hexadecimal = true;
            this.byte1box4.Location = new System.Drawing.Point(264, 577);
            this.byte1box4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte1box4.Name = "byte1box4";
            this.byte1box4.Size = new System.Drawing.Size(43, 20);
            this.byte1box4.TabIndex = 133;
            // 
            // byte0box4
            // 
            this.byte0box4.Hexadecimal = true;
            this.byte0box4.Location = new System.Drawing.Point(215, 577);
            this.byte0box4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.byte0box4.Name = "byte0box4";
            this.byte0box4.Size = new System.Drawing.Size(43, 20);
            this.byte0box4.TabIndex = 132;
            // 
            // CanAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 610);
            this.Controls.Add(this.lengthBox4);
            this.Controls.Add(this.IDbox4);
            this.Controls.Add(this.sendBtn4);
            this.Controls.Add(this.byte7box4);
            this.Controls.Add(this.byte6box4);
            this.Controls.Add(this.byte5box4);
            this.Controls.Add(this.byte4box4);
            this.Controls.Add(this.byte3box4);
            this.Controls.Add(this.byte2box4);
            this.Controls.Add(this.byte1box4);
            this.Controls.Add(this.byte0box4);
            this.Controls.Add(this.lengthBox3);
            this.Controls.Add(this.IDbox3);
            this.Controls.Add(this.sendBtn3);
            this.Controls.Add(this.byte7box3);
            this.Controls.Add(this.byte6box3);
            this.Controls.Add(this.byte5box3);
            this.Controls.Add(this.byte4box3);
            this.Controls.Add(this.byte3box3);
            this.Controls.Add(this.byte2box3);
            this.Controls.Add(this.byte1box3);
            this.Controls.Add(this.byte0box3);
            this.Controls.Add(this.lengthBox2);
            this.Controls.Add(this.IDbox2);
            this.Controls.Add(this.sendBtn2);
            this.Controls.Add(this.byte7box2);
            this.Controls.Add(this.byte6box2);
            this.Controls.Add(this.byte5box2);
            this.Controls.Add(this.byte4box2);
            this.Controls.Add(this.byte3box2);
            this.Controls.Add(this.byte2box2);
            this.Controls.Add(this.byte1box2);
            this.Controls.Add(this.byte0box2);
            this.Controls.Add(this.MessageView);
            this.Controls.Add(this.revLabel);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.baudBox);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lengthBox);
            this.Controls.Add(this.IDbox);
            this.Controls.Add(this.sendBtn);
            this.Controls.Add(this.byte7box);
            this.Controls.Add(this.byte6box);
            this.Controls.Add(this.byte5box);
            this.Controls.Add(this.byte4box);
            this.Controls.Add(this.byte3box);
            this.Controls.Add(this.byte2box);
            this.Controls.Add(this.byte1box);
            this.Controls.Add(this.byte0box);
            this.Controls.Add(this.quitBtn);
            this.Controls.Add(this.startBtn);
            this.Controls.Add(this.stopBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "CanAll";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "General Can Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CanAll_FormClosing);
            this.Load += new System.EventHandler(this.CanAll_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CanAll_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.byte0box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte1box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte2box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte3box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte4box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte5box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte6box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte7box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDbox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte7box2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte6box2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte5box2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte4box2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte3box2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte2box2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte1box2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte0box2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDbox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte7box3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte6box3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte5box3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte4box3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte3box3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte2box3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte1box3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte0box3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDbox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte7box4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte6box4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte5box4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte4box4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte3box4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte2box4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte1box4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byte0box4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button startBtn;
        private System.Windows.Forms.Button stopBtn;
        private System.Windows.Forms.Button quitBtn;
        private System.Windows.Forms.NumericUpDown byte0box;
        private System.Windows.Forms.NumericUpDown byte1box;
        private System.Windows.Forms.NumericUpDown byte2box;
        private System.Windows.Forms.NumericUpDown byte3box;
        private System.Windows.Forms.NumericUpDown byte4box;
        private System.Windows.Forms.NumericUpDown byte5box;
        private System.Windows.Forms.NumericUpDown byte6box;
        private System.Windows.Forms.NumericUpDown byte7box;
        private System.Windows.Forms.Timer readTimer;
        private System.Windows.Forms.Button sendBtn;
        private System.Windows.Forms.NumericUpDown IDbox;
        private System.Windows.Forms.NumericUpDown lengthBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox baudBox;
        private System.Windows.Forms.Label revLabel;
        private System.Windows.Forms.ListView MessageView;
        private System.Windows.Forms.ColumnHeader IDcolumn;
        private System.Windows.Forms.ColumnHeader BYTEScolumn;
        private System.Windows.Forms.ColumnHeader DATAcolumn;
        private System.Windows.Forms.ColumnHeader COUNTcolumn;
        private System.Windows.Forms.ColumnHeader RTcolumn;
        private System.Windows.Forms.NumericUpDown lengthBox2;
        private System.Windows.Forms.NumericUpDown IDbox2;
        private System.Windows.Forms.Button sendBtn2;
        private System.Windows.Forms.NumericUpDown byte7box2;
        private System.Windows.Forms.NumericUpDown byte6box2;
        private System.Windows.Forms.NumericUpDown byte5box2;
        private System.Windows.Forms.NumericUpDown byte4box2;
        private System.Windows.Forms.NumericUpDown byte3box2;
        private System.Windows.Forms.NumericUpDown byte2box2;
        private System.Windows.Forms.NumericUpDown byte1box2;
        private System.Windows.Forms.NumericUpDown byte0box2;
        private System.Windows.Forms.NumericUpDown lengthBox3;
        private System.Windows.Forms.NumericUpDown IDbox3;
        private System.Windows.Forms.Button sendBtn3;
        private System.Windows.Forms.NumericUpDown byte7box3;
        private System.Windows.Forms.NumericUpDown byte6box3;
        private System.Windows.Forms.NumericUpDown byte5box3;
        private System.Windows.Forms.NumericUpDown byte4box3;
        private System.Windows.Forms.NumericUpDown byte3box3;
        private System.Windows.Forms.NumericUpDown byte2box3;
        private System.Windows.Forms.NumericUpDown byte1box3;
        private System.Windows.Forms.NumericUpDown byte0box3;
        private System.Windows.Forms.NumericUpDown lengthBox4;
        private System.Windows.Forms.NumericUpDown IDbox4;
        private System.Windows.Forms.Button sendBtn4;
        private System.Windows.Forms.NumericUpDown byte7box4;
        private System.Windows.Forms.NumericUpDown byte6box4;
        private System.Windows.Forms.NumericUpDown byte5box4;
        private System.Windows.Forms.NumericUpDown byte4box4;
        private System.Windows.Forms.NumericUpDown byte3box4;
        private System.Windows.Forms.NumericUpDown byte2box4;
        private System.Windows.Forms.NumericUpDown byte1box4;
        private System.Windows.Forms.NumericUpDown byte0box4;
    }
}
