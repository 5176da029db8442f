using System.Resources;

namespace TestCAN
{
    partial class InclineMult
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InclineMult));
            this.RxTextBox = new System.Windows.Forms.TextBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.readTimer = new System.Windows.Forms.Timer(this.components);
            this.startBtn = new System.Windows.Forms.Button();
            this.stopBtn = new System.Windows.Forms.Button();
            this.quitBtn = new System.Windows.Forms.Button();
            this.TxTextBox = new System.Windows.Forms.TextBox();
            this.setupGroup = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.button3 = new System.Windows.Forms.Button();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.button4 = new System.Windows.Forms.Button();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.weightBox = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.ledBox = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.updateBtn = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.baudBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.xBox = new System.Windows.Forms.TextBox();
            this.wBox = new System.Windows.Forms.TextBox();
            this.yBox = new System.Windows.Forms.TextBox();
            this.sBox = new System.Windows.Forms.TextBox();
            this.zBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.zBox1 = new System.Windows.Forms.TextBox();
            this.sBox1 = new System.Windows.Forms.TextBox();
            this.yBox1 = new System.Windows.Forms.TextBox();
            this.wBox1 = new System.Windows.Forms.TextBox();
            this.xBox1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.zBox2 = new System.Windows.Forms.TextBox();
            this.sBox2 = new System.Windows.Forms.TextBox();
            this.yBox2 = new System.Windows.Forms.TextBox();
            this.wBox2 = new System.Windows.Forms.TextBox();
            this.xBox2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.zBox3 = new System.Windows.Forms.TextBox();
            this.sBox3 = new System.Windows.Forms.TextBox();
            this.yBox3 = new System.Windows.Forms.TextBox();
            this.wBox3 = new System.Windows.Forms.TextBox();
            this.xBox3 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.zBox4 = new System.Windows.Forms.TextBox();
            this.sBox4 = new System.Windows.Forms.TextBox();
            this.yBox4 = new System.Windows.Forms.TextBox();
            this.wBox4 = new System.Windows.Forms.TextBox();
            this.xBox4 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.zBox5 = new System.Windows.Forms.TextBox();
            this.sBox5 = new System.Windows.Forms.TextBox();
            this.yBox5 = new System.Windows.Forms.TextBox();
            this.wBox5 = new System.Windows.Forms.TextBox();
            this.xBox5 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.zBox6 = new System.Windows.Forms.TextBox();
            this.sBox6 = new System.Windows.Forms.TextBox();
            this.yBox6 = new System.Windows.Forms.TextBox();
            this.wBox6 = new System.Windows.Forms.TextBox();
            this.xBox6 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.zBox7 = new System.Windows.Forms.TextBox();
            this.sBox7 = new System.Windows.Forms.TextBox();
            this.yBox7 = new System.Windows.Forms.TextBox();
            this.wBox7 = new System.Windows.Forms.TextBox();
            this.xBox7 = new System.Windows.Forms.TextBox();
            this.writeTimer = new System.Windows.Forms.Timer(this.components);
            this.dumpTimer = new System.Windows.Forms.Timer(this.components);
            this.label22 = new System.Windows.Forms.Label();
            this.tBox = new System.Windows.Forms.TextBox();
            this.tBox1 = new System.Windows.Forms.TextBox();
            this.tBox2 = new System.Windows.Forms.TextBox();
            this.tBox3 = new System.Windows.Forms.TextBox();
            this.tBox4 = new System.Windows.Forms.TextBox();
            this.tBox5 = new System.Windows.Forms.TextBox();
            this.tBox6 = new System.Windows.Forms.TextBox();
            this.tBox7 = new System.Windows.Forms.TextBox();
            this.revLabel = new System.Windows.Forms.Label();
            this.setupGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weightBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledBox)).BeginInit();
            this.SuspendLayout();
            // 
            // RxTextBox
            // 
            this.RxTextBox.Location = new System.Drawing.Point(202, 13);
            this.RxTextBox.Multiline = true;
            this.RxTextBox.Name = "RxTextBox";
            this.RxTextBox.Size = new System.Drawing.Size(225, 20);
            this.RxTextBox.TabIndex = 15;
            // 
            // readTimer
            // 
            this.readTimer.Interval = 1;
            this.readTimer.Tick += new System.EventHandler(this.readTimer_Tick);
            // 
            // startBtn
            // 
            this.startBtn.Location = new System.Drawing.Point(12, 11);
            this.startBtn.Name = "startBtn";
            this.startBtn.Size = new System.Drawing.Size(46, 23);
            this.startBtn.TabIndex = 41;
            this.startBtn.Text = "Start";
            this.startBtn.UseVisualStyleBackColor = true;
            this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
            // 
            // stopBtn
            // 
            this.stopBtn.Location = new System.Drawing.Point(64, 11);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new System.Drawing.Size(49, 23);
            this.stopBtn.TabIndex = 42;
            this.stopBtn.Text = "Stop";
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // quitBtn
            // 
            this.quitBtn.Location = new System.Drawing.Point(119, 11);
            this.quitBtn.Name = "quitBtn";
            this.quitBtn.Size = new System.Drawing.Size(49, 23);
            this.quitBtn.TabIndex = 43;
            this.quitBtn.Text = "Close";
            this.quitBtn.UseVisualStyleBackColor = true;
            this.quitBtn.Click += new System.EventHandler(this.quitBtn_Click);
            // 
            // TxTextBox
            // 
            this.TxTextBox.Location = new System.Drawing.Point(202, 42);
            this.TxTextBox.Name = "TxTextBox";
            this.TxTextBox.Size = new System.Drawing.Size(225, 20);
            this.TxTextBox.TabIndex = 50;
            // 
            // setupGroup
            // 
            this.setupGroup.Controls.Add(this.label19);
            this.setupGroup.Controls.Add(this.radioButton8);
            this.setupGroup.Controls.Add(this.radioButton7);
            this.setupGroup.Controls.Add(this.radioButton6);
            this.setupGroup.Controls.Add(this.button3);
            this.setupGroup.Controls.Add(this.radioButton5);
            this.setupGroup.Controls.Add(this.button4);
            this.setupGroup.Controls.Add(this.radioButton4);
            this.setupGroup.Controls.Add(this.radioButton3);
            this.setupGroup.Controls.Add(this.groupBox1);
            this.setupGroup.Controls.Add(this.radioButton2);
            this.setupGroup.Controls.Add(this.button1);
            this.setupGroup.Controls.Add(this.radioButton1);
            this.setupGroup.Controls.Add(this.button2);
            this.setupGroup.Location = new System.Drawing.Point(103, 86);
            this.setupGroup.Name = "setupGroup";
            this.setupGroup.Size = new System.Drawing.Size(308, 158);
            this.setupGroup.TabIndex = 3;
            this.setupGroup.TabStop = false;
            this.setupGroup.Text = "Setup";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 151;
            this.label19.Text = "Address Tag:";
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(63, 113);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(31, 17);
            this.radioButton8.TabIndex = 150;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "7";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(63, 90);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(31, 17);
            this.radioButton7.TabIndex = 149;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "6";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(63, 67);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(31, 17);
            this.radioButton6.TabIndex = 148;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "5";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(103, 120);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(91, 24);
            this.button3.TabIndex = 9;
            this.button3.Text = "Factory Zero";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.calData_set);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(63, 44);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(31, 17);
            this.radioButton5.TabIndex = 147;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "4";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(200, 120);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(91, 24);
            this.button4.TabIndex = 10;
            this.button4.Text = "Undo F. Zero";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.calData_set);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(6, 112);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(31, 17);
            this.radioButton4.TabIndex = 146;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "3";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(6, 90);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(31, 17);
            this.radioButton3.TabIndex = 145;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "2";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.weightBox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.ledBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.updateBtn);
            this.groupBox1.Location = new System.Drawing.Point(103, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(194, 65);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Encoder Settings";
            // 
            // weightBox
            // 
            this.weightBox.Location = new System.Drawing.Point(76, 35);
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
            this.ledBox.Location = new System.Drawing.Point(76, 14);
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
            this.label10.Location = new System.Drawing.Point(6, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "LED Weight:";
            // 
            // updateBtn
            // 
            this.updateBtn.Location = new System.Drawing.Point(113, 14);
            this.updateBtn.Name = "updateBtn";
            this.updateBtn.Size = new System.Drawing.Size(71, 40);
            this.updateBtn.TabIndex = 53;
            this.updateBtn.Text = "Update Settings";
            this.updateBtn.UseVisualStyleBackColor = true;
            this.updateBtn.Click += new System.EventHandler(this.updateBtn_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(6, 67);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(31, 17);
            this.radioButton2.TabIndex = 144;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "1";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(103, 90);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 24);
            this.button1.TabIndex = 7;
            this.button1.Tag = "factorydone";
            this.button1.Text = "Factory Done";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.calData_set);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 44);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(51, 17);
            this.radioButton1.TabIndex = 143;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "None";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(200, 90);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(91, 24);
            this.button2.TabIndex = 8;
            this.button2.Tag = "";
            this.button2.Text = "Factory Undone";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.calData_set);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(174, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 51;
            this.label8.Text = "RX";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(174, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 13);
            this.label9.TabIndex = 52;
            this.label9.Text = "TX";
            // 
            // baudBox
            // 
            this.baudBox.FormattingEnabled = true;
            this.baudBox.Items.AddRange(new object[] {
            "125000",
            "250000",
            "500000"});
            this.baudBox.Location = new System.Drawing.Point(436, 41);
            this.baudBox.Name = "baudBox";
            this.baudBox.Size = new System.Drawing.Size(61, 21);
            this.baudBox.TabIndex = 80;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(433, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 81;
            this.label20.Text = "Baudrate:";
            // 
            // xBox
            // 
            this.xBox.Location = new System.Drawing.Point(103, 276);
            this.xBox.Name = "xBox";
            this.xBox.Size = new System.Drawing.Size(63, 20);
            this.xBox.TabIndex = 89;
            // 
            // wBox
            // 
            this.wBox.Location = new System.Drawing.Point(370, 276);
            this.wBox.Name = "wBox";
            this.wBox.Size = new System.Drawing.Size(41, 20);
            this.wBox.TabIndex = 90;
            // 
            // yBox
            // 
            this.yBox.Location = new System.Drawing.Point(172, 276);
            this.yBox.Name = "yBox";
            this.yBox.Size = new System.Drawing.Size(63, 20);
            this.yBox.TabIndex = 91;
            // 
            // sBox
            // 
            this.sBox.Location = new System.Drawing.Point(310, 276);
            this.sBox.Name = "sBox";
            this.sBox.Size = new System.Drawing.Size(54, 20);
            this.sBox.TabIndex = 92;
            // 
            // zBox
            // 
            this.zBox.Location = new System.Drawing.Point(241, 276);
            this.zBox.Name = "zBox";
            this.zBox.Size = new System.Drawing.Size(63, 20);
            this.zBox.TabIndex = 93;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(103, 260);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 94;
            this.label1.Text = "X:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(169, 260);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 95;
            this.label2.Text = "Y:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(238, 260);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 96;
            this.label3.Text = "Z:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(307, 247);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 26);
            this.label4.TabIndex = 97;
            this.label4.Text = "Encoder\r\nSensitivity:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(367, 247);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 26);
            this.label5.TabIndex = 98;
            this.label5.Text = "LED\r\nWeight:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(49, 279);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 99;
            this.label6.Text = "None";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 260);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 100;
            this.label7.Text = "Address Tag:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(69, 305);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 13);
            this.label12.TabIndex = 106;
            this.label12.Text = "1";
            // 
            // zBox1
            // 
            this.zBox1.Location = new System.Drawing.Point(241, 302);
            this.zBox1.Name = "zBox1";
            this.zBox1.Size = new System.Drawing.Size(63, 20);
            this.zBox1.TabIndex = 105;
            // 
            // sBox1
            // 
            this.sBox1.Location = new System.Drawing.Point(310, 302);
            this.sBox1.Name = "sBox1";
            this.sBox1.Size = new System.Drawing.Size(54, 20);
            this.sBox1.TabIndex = 104;
            // 
            // yBox1
            // 
            this.yBox1.Location = new System.Drawing.Point(172, 302);
            this.yBox1.Name = "yBox1";
            this.yBox1.Size = new System.Drawing.Size(63, 20);
            this.yBox1.TabIndex = 103;
            // 
            // wBox1
            // 
            this.wBox1.Location = new System.Drawing.Point(370, 302);
            this.wBox1.Name = "wBox1";
            this.wBox1.Size = new System.Drawing.Size(41, 20);
            this.wBox1.TabIndex = 102;
            // 
            // xBox1
            // 
            this.xBox1.Location = new System.Drawing.Point(103, 302);
            this.xBox1.Name = "xBox1";
            this.xBox1.Size = new System.Drawing.Size(63, 20);
            this.xBox1.TabIndex = 101;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(69, 331);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 13);
            this.label13.TabIndex = 112;
            this.label13.Text = "2";
            // 
            // zBox2
            // 
            this.zBox2.Location = new System.Drawing.Point(241, 328);
            this.zBox2.Name = "zBox2";
            this.zBox2.Size = new System.Drawing.Size(63, 20);
            this.zBox2.TabIndex = 111;
            // 
            // sBox2
            // 
            this.sBox2.Location = new System.Drawing.Point(310, 328);
            this.sBox2.Name = "sBox2";
            this.sBox2.Size = new System.Drawing.Size(54, 20);
            this.sBox2.TabIndex = 110;
            // 
            // yBox2
            // 
            this.yBox2.Location = new System.Drawing.Point(172, 328);
            this.yBox2.Name = "yBox2";
            this.yBox2.Size = new System.Drawing.Size(63, 20);
            this.yBox2.TabIndex = 109;
            // 
            // wBox2
            // 
            this.wBox2.Location = new System.Drawing.Point(370, 328);
            this.wBox2.Name = "wBox2";
            this.wBox2.Size = new System.Drawing.Size(41, 20);
            this.wBox2.TabIndex = 108;
            // 
            // xBox2
            // 
            this.xBox2.Location = new System.Drawing.Point(103, 328);
            this.xBox2.Name = "xBox2";
            this.xBox2.Size = new System.Drawing.Size(63, 20);
            this.xBox2.TabIndex = 107;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(69, 357);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 13);
            this.label14.TabIndex = 118;
            this.label14.Text = "3";
            // 
            // zBox3
            // 
            this.zBox3.Location = new System.Drawing.Point(241, 354);
            this.zBox3.Name = "zBox3";
            this.zBox3.Size = new System.Drawing.Size(63, 20);
            this.zBox3.TabIndex = 117;
            // 
            // sBox3
            // 
            this.sBox3.Location = new System.Drawing.Point(310, 354);
            this.sBox3.Name = "sBox3";
            this.sBox3.Size = new System.Drawing.Size(54, 20);
            this.sBox3.TabIndex = 116;
            // 
            // yBox3
            // 
            this.yBox3.Location = new System.Drawing.Point(172, 354);
            this.yBox3.Name = "yBox3";
            this.yBox3.Size = new System.Drawing.Size(63, 20);
            this.yBox3.TabIndex = 115;
            // 
            // wBox3
            // 
            this.wBox3.Location = new System.Drawing.Point(370, 354);
            this.wBox3.Name = "wBox3";
            this.wBox3.Size = new System.Drawing.Size(41, 20);
            this.wBox3.TabIndex = 114;
            // 
            // xBox3
            // 
            this.xBox3.Location = new System.Drawing.Point(103, 354);
            this.xBox3.Name = "xBox3";
            this.xBox3.Size = new System.Drawing.Size(63, 20);
            this.xBox3.TabIndex = 113;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(69, 383);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(13, 13);
            this.label15.TabIndex = 124;
            this.label15.Text = "4";
            // 
            // zBox4
            // 
            this.zBox4.Location = new System.Drawing.Point(241, 380);
            this.zBox4.Name = "zBox4";
            this.zBox4.Size = new System.Drawing.Size(63, 20);
            this.zBox4.TabIndex = 123;
            // 
            // sBox4
            // 
            this.sBox4.Location = new System.Drawing.Point(310, 380);
            this.sBox4.Name = "sBox4";
            this.sBox4.Size = new System.Drawing.Size(54, 20);
            this.sBox4.TabIndex = 122;
            // 
            // yBox4
            // 
            this.yBox4.Location = new System.Drawing.Point(172, 380);
            this.yBox4.Name = "yBox4";
            this.yBox4.Size = new System.Drawing.Size(63, 20);
            this.yBox4.TabIndex = 121;
            // 
            // wBox4
            // 
            this.wBox4.Location = new System.Drawing.Point(370, 380);
            this.wBox4.Name = "wBox4";
            this.wBox4.Size = new System.Drawing.Size(41, 20);
            this.wBox4.TabIndex = 120;
            // 
            // xBox4
            // 
            this.xBox4.Location = new System.Drawing.Point(103, 380);
            this.xBox4.Name = "xBox4";
            this.xBox4.Size = new System.Drawing.Size(63, 20);
            this.xBox4.TabIndex = 119;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(69, 409);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 13);
            this.label16.TabIndex = 130;
            this.label16.Text = "5";
            // 
            // zBox5
            // 
            this.zBox5.Location = new System.Drawing.Point(241, 406);
            this.zBox5.Name = "zBox5";
            this.zBox5.Size = new System.Drawing.Size(63, 20);
            this.zBox5.TabIndex = 129;
            // 
            // sBox5
            // 
            this.sBox5.Location = new System.Drawing.Point(310, 406);
            this.sBox5.Name = "sBox5";
            this.sBox5.Size = new System.Drawing.Size(54, 20);
            this.sBox5.TabIndex = 128;
            // 
            // yBox5
            // 
            this.yBox5.Location = new System.Drawing.Point(172, 406);
            this.yBox5.Name = "yBox5";
            this.yBox5.Size = new System.Drawing.Size(63, 20);
            this.yBox5.TabIndex = 127;
            // 
            // wBox5
            // 
            this.wBox5.Location = new System.Drawing.Point(370, 406);
            this.wBox5.Name = "wBox5";
            this.wBox5.Size = new System.Drawing.Size(41, 20);
            this.wBox5.TabIndex = 126;
            // 
            // xBox5
            // 
            this.xBox5.Location = new System.Drawing.Point(103, 406);
            this.xBox5.Name = "xBox5";
            this.xBox5.Size = new System.Drawing.Size(63, 20);
            this.xBox5.TabIndex = 125;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(69, 435);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 13);
            this.label17.TabIndex = 136;
            this.label17.Text = "6";
            // 
            // zBox6
            // 
            this.zBox6.Location = new System.Drawing.Point(241, 432);
            this.zBox6.Name = "zBox6";
            this.zBox6.Size = new System.Drawing.Size(63, 20);
            this.zBox6.TabIndex = 135;
            // 
            // sBox6
            // 
            this.sBox6.Location = new System.Drawing.Point(310, 432);
            this.sBox6.Name = "sBox6";
            this.sBox6.Size = new System.Drawing.Size(54, 20);
            this.sBox6.TabIndex = 134;
            // 
            // yBox6
            // 
            this.yBox6.Location = new System.Drawing.Point(172, 432);
            this.yBox6.Name = "yBox6";
            this.yBox6.Size = new System.Drawing.Size(63, 20);
            this.yBox6.TabIndex = 133;
            // 
            // wBox6
            // 
            this.wBox6.Location = new System.Drawing.Point(370, 432);
            this.wBox6.Name = "wBox6";
            this.wBox6.Size = new System.Drawing.Size(41, 20);
            this.wBox6.TabIndex = 132;
            // 
            // xBox6
            // 
            this.xBox6.Location = new System.Drawing.Point(103, 432);
            this.xBox6.Name = "xBox6";
            this.xBox6.Size = new System.Drawing.Size(63, 20);
            this.xBox6.TabIndex = 131;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(69, 461);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(13, 13);
            this.label18.TabIndex = 142;
            this.label18.Text = "7";
            // 
            // zBox7
            // 
            this.zBox7.Location = new System.Drawing.Point(241, 458);
            this.zBox7.Name = "zBox7";
            this.zBox7.Size = new System.Drawing.Size(63, 20);
            this.zBox7.TabIndex = 141;
            // 
            // sBox7
            // 
            this.sBox7.Location = new System.Drawing.Point(310, 458);
            this.sBox7.Name = "sBox7";
            this.sBox7.Size = new System.Drawing.Size(54, 20);
            this.sBox7.TabIndex = 140;
            // 
            // yBox7
            // 
            this.yBox7.Location = new System.Drawing.Point(172, 458);
            this.yBox7.Name = "yBox7";
            this.yBox7.Size = new System.Drawing.Size(63, 20);
            this.yBox7.TabIndex = 139;
            // 
            // wBox7
            // 
            this.wBox7.Location = new System.Drawing.Point(370, 458);
            this.wBox7.Name = "wBox7";
            this.wBox7.Size = new System.Drawing.Size(41, 20);
            this.wBox7.TabIndex = 138;
            // 
            // xBox7
            // 
            this.xBox7.Location = new System.Drawing.Point(103, 458);
            this.xBox7.Name = "xBox7";
            this.xBox7.Size = new System.Drawing.Size(63, 20);
            this.xBox7.TabIndex = 137;
            // 
            // writeTimer
            // 
            this.writeTimer.Interval = 300000;
            this.writeTimer.Tick += new System.EventHandler(this.writeTimer_Tick);
            // 
            // dumpTimer
            // 
            this.dumpTimer.Interval = 1000;
            this.dumpTimer.Tick += new System.EventHandler(this.dumpTimer_Tick);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(417, 260);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 13);
            this.label22.TabIndex = 143;
            this.label22.Text = "Temp:";
            // 
            // tBox
            // 
            this.tBox.Location = new System.Drawing.Point(417, 276);
            this.tBox.Name = "tBox";
            this.tBox.Size = new System.Drawing.Size(37, 20);
            this.tBox.TabIndex = 144;
            // 
            // tBox1
            // 
            this.tBox1.Location = new System.Drawing.Point(417, 302);
            this.tBox1.Name = "tBox1";
            this.tBox1.Size = new System.Drawing.Size(37, 20);
            this.tBox1.TabIndex = 145;
            // 
            // tBox2
            // 
            this.tBox2.Location = new System.Drawing.Point(417, 328);
            this.tBox2.Name = "tBox2";
            this.tBox2.Size = new System.Drawing.Size(37, 20);
            this.tBox2.TabIndex = 146;
            // 
            // tBox3
            // 
            this.tBox3.Location = new System.Drawing.Point(417, 354);
            this.tBox3.Name = "tBox3";
            this.tBox3.Size = new System.Drawing.Size(37, 20);
            this.tBox3.TabIndex = 147;
            // 
            // tBox4
            // 
            this.tBox4.Location = new System.Drawing.Point(417, 380);
            this.tBox4.Name = "tBox4";
            this.tBox4.Size = new System.Drawing.Size(37, 20);
            this.tBox4.TabIndex = 148;
            // 
            // tBox5
            // 
            this.tBox5.Location = new System.Drawing.Point(417, 406);
            this.tBox5.Name = "tBox5";
            this.tBox5.Size = new System.Drawing.Size(37, 20);
            this.tBox5.TabIndex = 149;
            // 
            // tBox6
            // 
            this.tBox6.Location = new System.Drawing.Point(417, 432);
            this.tBox6.Name = "tBox6";
            this.tBox6.Size = new System.Drawing.Size(37, 20);
            this.tBox6.TabIndex = 150;
            // 
            // tBox7
            // 
            this.tBox7.Location = new System.Drawing.Point(417, 458);
            this.tBox7.Name = "tBox7";
            this.tBox7.Size = new System.Drawing.Size(37, 20);
            this.tBox7.TabIndex = 151;
            // 
            // revLabel
            // 
            this.revLabel.AutoSize = true;
            this.revLabel.Location = new System.Drawing.Point(12, 42);
            this.revLabel.Name = "revLabel";
            this.revLabel.Size = new System.Drawing.Size(72, 13);
            this.revLabel.TabIndex = 152;
            this.revLabel.Text = "Software Rev";
            // 
            // InclineMult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 503);
            this.Controls.Add(this.revLabel);
            this.Controls.Add(this.tBox7);
            this.Controls.Add(this.tBox6);
            this.Controls.Add(this.tBox5);
            this.Controls.Add(this.tBox4);
            this.Controls.Add(this.tBox3);
            this.Controls.Add(this.tBox2);
            this.Controls.Add(this.tBox1);
            this.Controls.Add(this.tBox);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.zBox7);
            this.Controls.Add(this.sBox7);
            this.Controls.Add(this.yBox7);
            this.Controls.Add(this.wBox7);
            this.Controls.Add(this.xBox7);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.zBox6);
            this.Controls.Add(this.sBox6);
            this.Controls.Add(this.yBox6);
            this.Controls.Add(this.wBox6);
            this.Controls.Add(this.xBox6);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.zBox5);
            this.Controls.Add(this.sBox5);
            this.Controls.Add(this.yBox5);
            this.Controls.Add(this.wBox5);
            this.Controls.Add(this.xBox5);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.zBox4);
            this.Controls.Add(this.sBox4);
            this.Controls.Add(this.yBox4);
            this.Controls.Add(this.wBox4);
            this.Controls.Add(this.xBox4);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.zBox3);
            this.Controls.Add(this.sBox3);
            this.Controls.Add(this.yBox3);
            this.Controls.Add(this.wBox3);
            this.Controls.Add(this.xBox3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.zBox2);
            this.Controls.Add(this.sBox2);
            this.Controls.Add(this.yBox2);
            this.Controls.Add(this.wBox2);
            this.Controls.Add(this.xBox2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.zBox1);
            this.Controls.Add(this.sBox1);
            this.Controls.Add(this.yBox1);
            this.Controls.Add(this.wBox1);
            this.Controls.Add(this.xBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.zBox);
            this.Controls.Add(this.sBox);
            this.Controls.Add(this.yBox);
            this.Controls.Add(this.wBox);
            this.Controls.Add(this.xBox);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.baudBox);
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
            this.Name = "InclineMult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Multi-SINC Tester";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InclineMult_FormClosing);
            this.Load += new System.EventHandler(this.InclineMult_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InclineMult_KeyDown);
            this.setupGroup.ResumeLayout(false);
            this.setupGroup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weightBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
