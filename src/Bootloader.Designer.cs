namespace TestCAN
{
    partial class BootLoader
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BootLoader));
            this.deviceBox = new System.Windows.Forms.ComboBox();
            this.infoOut = new System.Windows.Forms.TextBox();
            this.infoBtn = new System.Windows.Forms.Button();
            this.bootBtn = new System.Windows.Forms.Button();
            this.quitBtn = new System.Windows.Forms.Button();
            this.revLabel = new System.Windows.Forms.Label();
            this.startBtn = new System.Windows.Forms.Button();
            this.stopBtn = new System.Windows.Forms.Button();
            this.readTimer = new System.Windows.Forms.Timer(this.components);
            this.RxTextBox = new System.Windows.Forms.TextBox();
            this.TxTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.resetBtn = new System.Windows.Forms.Button();
            this.eepromBox = new System.Windows.Forms.CheckBox();
            this.fileBtn = new System.Windows.Forms.Button();
            this.loadBtn = new System.Windows.Forms.Button();
            this.locationBox = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.progressBox = new System.Windows.Forms.TextBox();
            this.hexBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.abortBtn = new System.Windows.Forms.Button();
            this.programBtn = new System.Windows.Forms.RadioButton();
            this.idBtn = new System.Windows.Forms.RadioButton();
            this.configBtn = new System.Windows.Forms.RadioButton();
            this.eepromBtn = new System.Windows.Forms.RadioButton();
            this.addressBox = new System.Windows.Forms.NumericUpDown();
            this.readBtn = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.configBox = new System.Windows.Forms.CheckBox();
            this.exportBtn = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.resetAddBtn = new System.Windows.Forms.Button();
            this.setAddBtn = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.bootCheck = new System.Windows.Forms.CheckBox();
            this.updateBootBtn = new System.Windows.Forms.Button();
            this.setEepromBox = new System.Windows.Forms.CheckBox();
            this.setConfigBox = new System.Windows.Forms.CheckBox();
            this.bootIDLabel = new System.Windows.Forms.Label();
            this.hbLabel = new System.Windows.Forms.Label();
            this.unBox = new System.Windows.Forms.CheckBox();
            this.tagBox = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.getTagBtn = new System.Windows.Forms.Button();
            this.is500k = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.addressBox)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tagBox)).BeginInit();
            this.SuspendLayout();
            // 
            // deviceBox
            // 
            this.deviceBox.FormattingEnabled = true;
            this.deviceBox.Items.AddRange(new object[] {
            "Standard Rotary Encoder",
            "Standard Linear Encoder",
            "Standard Single Incline Sensor",
            "Standard Dual Incline Sensor",
            "Special DALNONO Rotary Encoder",
            "Special LP30X/LZ30X",
            "Special LP30X for Calrivio",
            "Special AS3MKA SINC",
            "Special AS3MKA DINC",
            "Special Garbenix Incline Sensor",
            "Special CANopen Rotary Sensor",
            "Special CANopen LZ30X for NorvoLin",
            "Special CANopen LZ30X for Talrovel JL23040",
            "Special CANopen LZ30X for Talrovel JL23052",
            "Special CANopen LZ30X for Talrovel JL24010",
            "Special CANopen Incline Sensor for NorvoLin",
            "Special AR62 to J1939 Adapter",
            "Portable Bootloader"});
            this.deviceBox.Location = new System.Drawing.Point(12, 41);
            this.deviceBox.Name = "deviceBox";
            this.deviceBox.Size = new System.Drawing.Size(268, 21);
            this.deviceBox.TabIndex = 0;
            this.deviceBox.SelectedIndexChanged += new System.EventHandler(this.deviceBox_SelectedIndexChanged);
            // 
            // infoOut
            // 
            this.infoOut.Location = new System.Drawing.Point(116, 68);
            this.infoOut.Multiline = true;
            this.infoOut.Name = "infoOut";
            this.infoOut.Size = new System.Drawing.Size(164, 101);
            this.infoOut.TabIndex = 56;
            // 
            // infoBtn
            // 
            this.infoBtn.Location = new System.Drawing.Point(12, 68);
            this.infoBtn.Name = "infoBtn";
            this.infoBtn.Size = new System.Drawing.Size(98, 39);
            this.infoBtn.TabIndex = 57;
            this.infoBtn.Text = "Read Target\r\nInfo";
            this.infoBtn.UseVisualStyleBackColor = true;
            this.infoBtn.Click += new System.EventHandler(this.infoBtn_Click);
            // 
            // bootBtn
            // 
            this.bootBtn.Location = new System.Drawing.Point(6, 6);
            this.bootBtn.Name = "bootBtn";
            this.bootBtn.Size = new System.Drawing.Size(131, 23);
            this.bootBtn.TabIndex = 58;
            this.bootBtn.Text = "Set Bootloader Flag";
            this.bootBtn.UseVisualStyleBackColor = true;
            this.bootBtn.Click += new System.EventHandler(this.bootBtn_Click);
            // 
            // quitBtn
            // 
            this.quitBtn.Location = new System.Drawing.Point(174, 12);
            this.quitBtn.Name = "quitBtn";
            this.quitBtn.Size = new System.Drawing.Size(75, 23);
            this.quitBtn.TabIndex = 59;
            this.quitBtn.Text = "Close";
            this.quitBtn.UseVisualStyleBackColor = true;
            this.quitBtn.Click += new System.EventHandler(this.quitBtn_Click);
            // 
            // revLabel
            // 
            this.revLabel.AutoSize = true;
            this.revLabel.Location = new System.Drawing.Point(9, 421);
            this.revLabel.Name = "revLabel";
            this.revLabel.Size = new System.Drawing.Size(72, 13);
            this.revLabel.TabIndex = 60;
            this.revLabel.Text = "Software Rev";
            // 
            // startBtn
            // 
            this.startBtn.Location = new System.Drawing.Point(12, 12);
            this.startBtn.Name = "startBtn";
            this.startBtn.Size = new System.Drawing.Size(75, 23);
            this.startBtn.TabIndex = 61;
            this.startBtn.Text = "Start";
            this.startBtn.UseVisualStyleBackColor = true;
            this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
            // 
            // stopBtn
            // 
            this.stopBtn.Location = new System.Drawing.Point(93, 12);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new System.Drawing.Size(75, 23);
            this.stopBtn.TabIndex = 62;
            this.stopBtn.Text = "Stop";
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // readTimer
            // 
            this.readTimer.Interval = 1;
            this.readTimer.Tick += new System.EventHandler(this.readTimer_Tick);
            // 
            // RxTextBox
            // 
            this.RxTextBox.Location = new System.Drawing.Point(40, 175);
            this.RxTextBox.Name = "RxTextBox";
            this.RxTextBox.Size = new System.Drawing.Size(240, 20);
            this.RxTextBox.TabIndex = 63;
            // 
            // TxTextBox
            // 
            this.TxTextBox.Location = new System.Drawing.Point(40, 201);
            this.TxTextBox.Name = "TxTextBox";
            this.TxTextBox.Size = new System.Drawing.Size(240, 20);
            this.TxTextBox.TabIndex = 64;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 65;
            this.label1.Text = "RX:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 204);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 66;
            this.label2.Text = "TX:";
            // 
            // resetBtn
            // 
            this.resetBtn.Location = new System.Drawing.Point(143, 6);
            this.resetBtn.Name = "resetBtn";
            this.resetBtn.Size = new System.Drawing.Size(131, 23);
            this.resetBtn.TabIndex = 67;
            this.resetBtn.Text = "Reset Boot Flag to Run";
            this.resetBtn.UseVisualStyleBackColor = true;
            this.resetBtn.Click += new System.EventHandler(this.resetBtn_Click);
            // 
            // eepromBox
            // 
            this.eepromBox.AutoSize = true;
            this.eepromBox.Location = new System.Drawing.Point(107, 99);
            this.eepromBox.Name = "eepromBox";
            this.eepromBox.Size = new System.Drawing.Size(168, 17);
            this.eepromBox.TabIndex = 68;
            this.eepromBox.Text = "Clear/Load EEPROM Memory";
            this.eepromBox.UseVisualStyleBackColor = true;
            // 
            // fileBtn
            // 
            this.fileBtn.Location = new System.Drawing.Point(3, 24);
            this.fileBtn.Name = "fileBtn";
            this.fileBtn.Size = new System.Drawing.Size(268, 23);
            this.fileBtn.TabIndex = 69;
            this.fileBtn.Text = "Select Hex File For Programming";
            this.fileBtn.UseVisualStyleBackColor = true;
            this.fileBtn.Click += new System.EventHandler(this.fileBtn_Click);
            // 
            // loadBtn
            // 
            this.loadBtn.Location = new System.Drawing.Point(3, 79);
            this.loadBtn.Name = "loadBtn";
            this.loadBtn.Size = new System.Drawing.Size(98, 37);
            this.loadBtn.TabIndex = 70;
            this.loadBtn.Text = "Download Now";
            this.loadBtn.UseVisualStyleBackColor = true;
            this.loadBtn.Click += new System.EventHandler(this.loadBtn_Click);
            // 
            // locationBox
            // 
            this.locationBox.Location = new System.Drawing.Point(4, 53);
            this.locationBox.Name = "locationBox";
            this.locationBox.Size = new System.Drawing.Size(267, 20);
            this.locationBox.TabIndex = 71;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Hex files (*.hex)|*.hex";
            this.openFileDialog1.Title = "Open hex file";
            // 
            // progressBox
            // 
            this.progressBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.progressBox.Location = new System.Drawing.Point(12, 398);
            this.progressBox.Name = "progressBox";
            this.progressBox.ReadOnly = true;
            this.progressBox.Size = new System.Drawing.Size(186, 20);
            this.progressBox.TabIndex = 72;
            // 
            // hexBox
            // 
            this.hexBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.hexBox.Location = new System.Drawing.Point(326, 41);
            this.hexBox.Multiline = true;
            this.hexBox.Name = "hexBox";
            this.hexBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.hexBox.Size = new System.Drawing.Size(556, 393);
            this.hexBox.TabIndex = 73;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(488, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 74;
            this.label3.Text = "Data";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(442, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 75;
            this.label4.Text = "Type";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(397, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 76;
            this.label5.Text = "Addr";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(360, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 77;
            this.label6.Text = "Len";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(323, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 78;
            this.label7.Text = "Mrk";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(837, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 79;
            this.label8.Text = "Cksm";
            // 
            // abortBtn
            // 
            this.abortBtn.Location = new System.Drawing.Point(204, 396);
            this.abortBtn.Name = "abortBtn";
            this.abortBtn.Size = new System.Drawing.Size(75, 23);
            this.abortBtn.TabIndex = 80;
            this.abortBtn.Text = "Abort";
            this.abortBtn.UseVisualStyleBackColor = true;
            this.abortBtn.Click += new System.EventHandler(this.abortBtn_Click);
            // 
            // programBtn
            // 
            this.programBtn.AutoSize = true;
            this.programBtn.Location = new System.Drawing.Point(44, 93);
            this.programBtn.Name = "programBtn";
            this.programBtn.Size = new System.Drawing.Size(64, 17);
            this.programBtn.TabIndex = 81;
            this.programBtn.TabStop = true;
            this.programBtn.Text = "Program";
            this.programBtn.UseVisualStyleBackColor = true;
            this.programBtn.CheckedChanged += new System.EventHandler(this.mem_Changed);
            // 
            // idBtn
            // 
            this.idBtn.AutoSize = true;
            this.idBtn.Location = new System.Drawing.Point(44, 116);
            this.idBtn.Name = "idBtn";
            this.idBtn.Size = new System.Drawing.Size(61, 17);
            this.idBtn.TabIndex = 82;
            this.idBtn.TabStop = true;
            this.idBtn.Text = "User ID";
            this.idBtn.UseVisualStyleBackColor = true;
            this.idBtn.CheckedChanged += new System.EventHandler(this.mem_Changed);
            // 
            // configBtn
            // 
            this.configBtn.AutoSize = true;
            this.configBtn.Location = new System.Drawing.Point(114, 93);
            this.configBtn.Name = "configBtn";
            this.configBtn.Size = new System.Drawing.Size(75, 17);
            this.configBtn.TabIndex = 83;
            this.configBtn.TabStop = true;
            this.configBtn.Text = "Config Bits";
            this.configBtn.UseVisualStyleBackColor = true;
            this.configBtn.CheckedChanged += new System.EventHandler(this.mem_Changed);
            // 
            // eepromBtn
            // 
            this.eepromBtn.AutoSize = true;
            this.eepromBtn.Location = new System.Drawing.Point(114, 116);
            this.eepromBtn.Name = "eepromBtn";
            this.eepromBtn.Size = new System.Drawing.Size(71, 17);
            this.eepromBtn.TabIndex = 84;
            this.eepromBtn.TabStop = true;
            this.eepromBtn.Text = "EEPROM";
            this.eepromBtn.UseVisualStyleBackColor = true;
            this.eepromBtn.CheckedChanged += new System.EventHandler(this.mem_Changed);
            // 
            // addressBox
            // 
            this.addressBox.Hexadecimal = true;
            this.addressBox.Location = new System.Drawing.Point(195, 113);
            this.addressBox.Maximum = new decimal(new int[] {
            2040,
            0,
            0,
            0});
            this.addressBox.Name = "addressBox";
            this.addressBox.Size = new System.Drawing.Size(48, 20);
            this.addressBox.TabIndex = 85;
            // 
            // readBtn
            // 
            this.readBtn.Location = new System.Drawing.Point(44, 64);
            this.readBtn.Name = "readBtn";
            this.readBtn.Size = new System.Drawing.Size(199, 23);
            this.readBtn.TabIndex = 86;
            this.readBtn.Text = "Read Device Memory Registers";
            this.readBtn.UseVisualStyleBackColor = true;
            this.readBtn.Click += new System.EventHandler(this.readBtn_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(199, 97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 87;
            this.label9.Text = "Address";
            // 
            // configBox
            // 
            this.configBox.AutoSize = true;
            this.configBox.Location = new System.Drawing.Point(107, 81);
            this.configBox.Name = "configBox";
            this.configBox.Size = new System.Drawing.Size(132, 17);
            this.configBox.TabIndex = 88;
            this.configBox.Text = "Clear/Load Config Bits";
            this.configBox.UseVisualStyleBackColor = true;
            // 
            // exportBtn
            // 
            this.exportBtn.Location = new System.Drawing.Point(6, 35);
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.Size = new System.Drawing.Size(268, 23);
            this.exportBtn.TabIndex = 89;
            this.exportBtn.Text = "Read And Generate Hex File From Encoder";
            this.exportBtn.UseVisualStyleBackColor = true;
            this.exportBtn.Click += new System.EventHandler(this.exportBtn_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Hex files (*.hex)|*.hex";
            this.saveFileDialog1.Title = "Save hex output";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 227);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(287, 165);
            this.tabControl1.TabIndex = 91;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.resetAddBtn);
            this.tabPage1.Controls.Add(this.setAddBtn);
            this.tabPage1.Controls.Add(this.fileBtn);
            this.tabPage1.Controls.Add(this.eepromBox);
            this.tabPage1.Controls.Add(this.configBox);
            this.tabPage1.Controls.Add(this.loadBtn);
            this.tabPage1.Controls.Add(this.locationBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(279, 139);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Programming";
            // 
            // resetAddBtn
            // 
            this.resetAddBtn.Location = new System.Drawing.Point(131, 116);
            this.resetAddBtn.Name = "resetAddBtn";
            this.resetAddBtn.Size = new System.Drawing.Size(85, 23);
            this.resetAddBtn.TabIndex = 90;
            this.resetAddBtn.Text = "Reset Address";
            this.resetAddBtn.UseVisualStyleBackColor = true;
            this.resetAddBtn.Click += new System.EventHandler(this.resetAddBtn_Click);
            // 
            // setAddBtn
            // 
            this.setAddBtn.Location = new System.Drawing.Point(42, 116);
            this.setAddBtn.Name = "setAddBtn";
            this.setAddBtn.Size = new System.Drawing.Size(83, 23);
            this.setAddBtn.TabIndex = 89;
            this.setAddBtn.Text = "Set Address";
            this.setAddBtn.UseVisualStyleBackColor = true;
            this.setAddBtn.Click += new System.EventHandler(this.setAddBtn_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.bootBtn);
            this.tabPage2.Controls.Add(this.exportBtn);
            this.tabPage2.Controls.Add(this.eepromBtn);
            this.tabPage2.Controls.Add(this.resetBtn);
            this.tabPage2.Controls.Add(this.addressBox);
            this.tabPage2.Controls.Add(this.programBtn);
            this.tabPage2.Controls.Add(this.configBtn);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.readBtn);
            this.tabPage2.Controls.Add(this.idBtn);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(279, 139);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Debugging";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.bootCheck);
            this.tabPage3.Controls.Add(this.updateBootBtn);
            this.tabPage3.Controls.Add(this.setEepromBox);
            this.tabPage3.Controls.Add(this.setConfigBox);
            this.tabPage3.Controls.Add(this.bootIDLabel);
            this.tabPage3.Controls.Add(this.hbLabel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(279, 139);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Portable Bootloader Settings";
            // 
            // bootCheck
            // 
            this.bootCheck.AutoSize = true;
            this.bootCheck.Location = new System.Drawing.Point(84, 38);
            this.bootCheck.Name = "bootCheck";
            this.bootCheck.Size = new System.Drawing.Size(105, 17);
            this.bootCheck.TabIndex = 11;
            this.bootCheck.Text = "Load Boot Block";
            this.bootCheck.UseVisualStyleBackColor = true;
            // 
            // updateBootBtn
            // 
            this.updateBootBtn.Location = new System.Drawing.Point(69, 113);
            this.updateBootBtn.Name = "updateBootBtn";
            this.updateBootBtn.Size = new System.Drawing.Size(126, 23);
            this.updateBootBtn.TabIndex = 10;
            this.updateBootBtn.Text = "Update Bootloader Info";
            this.updateBootBtn.UseVisualStyleBackColor = true;
            this.updateBootBtn.Click += new System.EventHandler(this.updateBootBtn_Click);
            // 
            // setEepromBox
            // 
            this.setEepromBox.AutoSize = true;
            this.setEepromBox.Location = new System.Drawing.Point(84, 84);
            this.setEepromBox.Name = "setEepromBox";
            this.setEepromBox.Size = new System.Drawing.Size(91, 17);
            this.setEepromBox.TabIndex = 9;
            this.setEepromBox.Text = "Set EEPROM";
            this.setEepromBox.UseVisualStyleBackColor = true;
            // 
            // setConfigBox
            // 
            this.setConfigBox.AutoSize = true;
            this.setConfigBox.Location = new System.Drawing.Point(84, 61);
            this.setConfigBox.Name = "setConfigBox";
            this.setConfigBox.Size = new System.Drawing.Size(95, 17);
            this.setConfigBox.TabIndex = 8;
            this.setConfigBox.Text = "Set Config Bits";
            this.setConfigBox.UseVisualStyleBackColor = true;
            // 
            // bootIDLabel
            // 
            this.bootIDLabel.AutoSize = true;
            this.bootIDLabel.Location = new System.Drawing.Point(159, 13);
            this.bootIDLabel.Name = "bootIDLabel";
            this.bootIDLabel.Size = new System.Drawing.Size(103, 13);
            this.bootIDLabel.TabIndex = 7;
            this.bootIDLabel.Text = "Current Boot ID: n/a";
            // 
            // hbLabel
            // 
            this.hbLabel.AutoSize = true;
            this.hbLabel.Location = new System.Drawing.Point(16, 13);
            this.hbLabel.Name = "hbLabel";
            this.hbLabel.Size = new System.Drawing.Size(77, 13);
            this.hbLabel.TabIndex = 6;
            this.hbLabel.Text = "Heartbeat: n/a";
            // 
            // unBox
            // 
            this.unBox.AutoSize = true;
            this.unBox.Location = new System.Drawing.Point(144, 425);
            this.unBox.Name = "unBox";
            this.unBox.Size = new System.Drawing.Size(84, 43);
            this.unBox.TabIndex = 92;
            this.unBox.Text = "Allow\r\nUnoptimized\r\nHex Files";
            this.unBox.UseVisualStyleBackColor = true;
            // 
            // tagBox
            // 
            this.tagBox.Hexadecimal = true;
            this.tagBox.Location = new System.Drawing.Point(75, 113);
            this.tagBox.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.tagBox.Name = "tagBox";
            this.tagBox.Size = new System.Drawing.Size(35, 20);
            this.tagBox.TabIndex = 94;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 95;
            this.label10.Text = "Address tag:";
            // 
            // getTagBtn
            // 
            this.getTagBtn.Location = new System.Drawing.Point(12, 139);
            this.getTagBtn.Name = "getTagBtn";
            this.getTagBtn.Size = new System.Drawing.Size(98, 23);
            this.getTagBtn.TabIndex = 96;
            this.getTagBtn.Text = "Get Address Tag";
            this.getTagBtn.UseVisualStyleBackColor = true;
            this.getTagBtn.Click += new System.EventHandler(this.getTagBtn_Click);
            // 
            // is500k
            // 
            this.is500k.AutoSize = true;
            this.is500k.Location = new System.Drawing.Point(255, 5);
            this.is500k.Name = "is500k";
            this.is500k.Size = new System.Drawing.Size(51, 30);
            this.is500k.TabIndex = 91;
            this.is500k.Text = "500k\r\nBaud";
            this.is500k.UseVisualStyleBackColor = true;
            // 
            // BootLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 450);
            this.Controls.Add(this.is500k);
            this.Controls.Add(this.getTagBtn);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tagBox);
            this.Controls.Add(this.unBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.abortBtn);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.hexBox);
            this.Controls.Add(this.progressBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TxTextBox);
            this.Controls.Add(this.RxTextBox);
            this.Controls.Add(this.stopBtn);
            this.Controls.Add(this.startBtn);
            this.Controls.Add(this.revLabel);
            this.Controls.Add(this.quitBtn);
            this.Controls.Add(this.infoBtn);
            this.Controls.Add(this.infoOut);
            this.Controls.Add(this.deviceBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BootLoader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bootloader";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BootLoader_FormClosing);
            this.Load += new System.EventHandler(this.BootLoader_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BootLoader_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.addressBox)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tagBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox deviceBox;
        private System.Windows.Forms.TextBox infoOut;
        private System.Windows.Forms.Button infoBtn;
        private System.Windows.Forms.Button bootBtn;
        private System.Windows.Forms.Button quitBtn;
        private System.Windows.Forms.Label revLabel;
        private System.Windows.Forms.Button startBtn;
        private System.Windows.Forms.Button stopBtn;
        private System.Windows.Forms.Timer readTimer;
        private System.Windows.Forms.TextBox RxTextBox;
        private System.Windows.Forms.TextBox TxTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button resetBtn;
        private System.Windows.Forms.CheckBox eepromBox;
        private System.Windows.Forms.Button fileBtn;
        private System.Windows.Forms.Button loadBtn;
        private System.Windows.Forms.TextBox locationBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox progressBox;
        private System.Windows.Forms.TextBox hexBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button abortBtn;
        private System.Windows.Forms.RadioButton programBtn;
        private System.Windows.Forms.RadioButton idBtn;
        private System.Windows.Forms.RadioButton configBtn;
        private System.Windows.Forms.RadioButton eepromBtn;
        private System.Windows.Forms.NumericUpDown addressBox;
        private System.Windows.Forms.Button readBtn;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox configBox;
        private System.Windows.Forms.Button exportBtn;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox unBox;
        private System.Windows.Forms.Button resetAddBtn;
        private System.Windows.Forms.Button setAddBtn;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button updateBootBtn;
        private System.Windows.Forms.CheckBox setEepromBox;
        private System.Windows.Forms.CheckBox setConfigBox;
        private System.Windows.Forms.Label bootIDLabel;
        private System.Windows.Forms.Label hbLabel;
        private System.Windows.Forms.NumericUpDown tagBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button getTagBtn;
        private System.Windows.Forms.CheckBox is500k;
        private System.Windows.Forms.CheckBox bootCheck;
    }
}
