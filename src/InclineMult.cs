/*
 * Connects to a CAN channel through PCAN-Basic, decodes status frames from up to eight encoders
 * into a grid of text boxes, logs those readings to a file, and sends settings and calibration
 * commands. Start opens the channel at the chosen bitrate, enables the read timer, opens an
 * append-mode log and starts the write timer. Each read tick takes one frame, routes it by the low
 * byte of its ID to a row and decodes the fields. The same tick records the selected address radio
 * button in AddressOffset, and the settings and calibration commands use it to build their IDs.
 * Stop reverses Start: it disables the timers, closes the log writer that Start opened, releases
 * the channel and clears the grid.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Peak.Can.Basic;

namespace TestCAN
{
    public partial class InclineMult : Form
    {
        #region Private Fields

        // Handle of the USB CAN-Controller to be used 
        //
        public ushort Can0ObjHandle;
        /// <summary>
        /// Index of the checked address radio button, copied in every read tick; it stays 0 until
        /// the first tick runs.
        /// </summary>
        public uint AddressOffset;
        public ErrorForm errorForm;

        /// <summary>
        /// Log writer opened by Start in append mode, written by writeTimer_Tick and closed by Stop
        /// or by form closing.
        /// </summary>
        StreamWriter xhelper;

        // Status variable for the API (returned errors of each
        // API function call)
        //
        private TPCANStatus Status; // Status of the function

        /// <summary>
        /// The six per-field arrays each hold eight boxes, indexed by encoder row: 0 is the "None"
        /// row and 1 to 7 match the row labels, so a decoded encoder address indexes every array
        /// directly.
        /// </summary>
        private TextBox[] xBoxes;
        private TextBox[] yBoxes;
        private TextBox[] zBoxes;
        private TextBox[] sBoxes;
        private TextBox[] wBoxes;
        private TextBox[] tBoxes;
        /// <summary>
        /// Ordered like the box arrays, so the index of the checked button is also the row and
        /// address offset of the selected encoder.
        /// </summary>
        private RadioButton[] buttons;
        /// <summary>
        /// Incremented once for each frame read successfully, whether or not the frame is decoded.
        /// </summary>
        public ulong msgCount;
        public ulong timeIndex;
        /// <summary>
        /// Holds the sensitivity value from the last angle frame decoded, after masking to three
        /// bits.
        /// </summary>
        public byte sens = 4;
        #endregion
        #region Components

        private System.ComponentModel.IContainer components;

        // TextBox to display the Rx data 
        //
        private System.Windows.Forms.TextBox RxTextBox;
        // Handle menu items
        //
        private System.Windows.Forms.MainMenu mainMenu1;
        // Timer for reading messages
        private System.Windows.Forms.Timer readTimer;
        // start and stop buttons
        //
        private System.Windows.Forms.Button startBtn;
        private System.Windows.Forms.Button stopBtn;

        // quit button
        // 
        private System.Windows.Forms.Button quitBtn;

        // TextBox for the Tx data
        //
        private System.Windows.Forms.TextBox TxTextBox;

        // Group containing address and encoder settings
        //
        private System.Windows.Forms.GroupBox setupGroup;

        // Button to update encoder settings
        //
        private System.Windows.Forms.Button updateBtn;

        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox baudBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown weightBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown ledBox;
        private System.Windows.Forms.Label label10;

        // factory calibration buttons
        //
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;

        private System.Windows.Forms.TextBox xBox;
        private System.Windows.Forms.TextBox wBox;
        private System.Windows.Forms.TextBox yBox;
        private System.Windows.Forms.TextBox sBox;
        private System.Windows.Forms.TextBox zBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox zBox1;
        private System.Windows.Forms.TextBox sBox1;
        private System.Windows.Forms.TextBox yBox1;
        private System.Windows.Forms.TextBox wBox1;
        private System.Windows.Forms.TextBox xBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox zBox2;
        private System.Windows.Forms.TextBox sBox2;
        private System.Windows.Forms.TextBox yBox2;
        private System.Windows.Forms.TextBox wBox2;
        private System.Windows.Forms.TextBox xBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox zBox3;
        private System.Windows.Forms.TextBox sBox3;
        private System.Windows.Forms.TextBox yBox3;
        private System.Windows.Forms.TextBox wBox3;
        private System.Windows.Forms.TextBox xBox3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox zBox4;
        private System.Windows.Forms.TextBox sBox4;
        private System.Windows.Forms.TextBox yBox4;
        private System.Windows.Forms.TextBox wBox4;
        private System.Windows.Forms.TextBox xBox4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox zBox5;
        private System.Windows.Forms.TextBox sBox5;
        private System.Windows.Forms.TextBox yBox5;
        private System.Windows.Forms.TextBox wBox5;
        private System.Windows.Forms.TextBox xBox5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox zBox6;
        private System.Windows.Forms.TextBox sBox6;
        private System.Windows.Forms.TextBox yBox6;
        private System.Windows.Forms.TextBox wBox6;
        private System.Windows.Forms.TextBox xBox6;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox zBox7;
        private System.Windows.Forms.TextBox sBox7;
        private System.Windows.Forms.TextBox yBox7;
        private System.Windows.Forms.TextBox wBox7;
        private System.Windows.Forms.TextBox xBox7;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Timer writeTimer;
        private System.Windows.Forms.Timer dumpTimer;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tBox;
        private System.Windows.Forms.TextBox tBox1;
        private System.Windows.Forms.TextBox tBox2;
        private System.Windows.Forms.TextBox tBox3;
        private System.Windows.Forms.TextBox tBox4;
        private System.Windows.Forms.TextBox tBox5;
        private System.Windows.Forms.TextBox tBox6;
        private System.Windows.Forms.TextBox tBox7;
        private Label revLabel;

        #endregion

        /// <summary>
        /// The handle defaults to 0 when none is passed; Set_Handle can replace it before Start
        /// initializes the channel.
        /// </summary>
        public InclineMult(ushort handle = 0)
        {
            InitializeComponent();
            Can0ObjHandle = handle;
            xBoxes = new TextBox[8];
            yBoxes = new TextBox[8];
            zBoxes = new TextBox[8];
            sBoxes = new TextBox[8];
            wBoxes = new TextBox[8];
            tBoxes = new TextBox[8];

            buttons = new RadioButton[8];

            // Row 0 is the unsuffixed set of boxes; rows 1 to 7 use the numbered boxes.
            xBoxes[0] = xBox;
            xBoxes[1] = xBox1;
            xBoxes[2] = xBox2;
            xBoxes[3] = xBox3;
            xBoxes[4] = xBox4;
            xBoxes[5] = xBox5;
            xBoxes[6] = xBox6;
            xBoxes[7] = xBox7;

            yBoxes[0] = yBox;
            yBoxes[1] = yBox1;
            yBoxes[2] = yBox2;
            yBoxes[3] = yBox3;
            yBoxes[4] = yBox4;
            yBoxes[5] = yBox5;
            yBoxes[6] = yBox6;
            yBoxes[7] = yBox7;

            zBoxes[0] = zBox;
            zBoxes[1] = zBox1;
            zBoxes[2] = zBox2;
            zBoxes[3] = zBox3;
            zBoxes[4] = zBox4;
            zBoxes[5] = zBox5;
            zBoxes[6] = zBox6;
            zBoxes[7] = zBox7;

            sBoxes[0] = sBox;
            sBoxes[1] = sBox1;
            sBoxes[2] = sBox2;
            sBoxes[3] = sBox3;
            sBoxes[4] = sBox4;
            sBoxes[5] = sBox5;
            sBoxes[6] = sBox6;
            sBoxes[7] = sBox7;

            wBoxes[0] = wBox;
            wBoxes[1] = wBox1;
            wBoxes[2] = wBox2;
            wBoxes[3] = wBox3;
            wBoxes[4] = wBox4;
            wBoxes[5] = wBox5;
            wBoxes[6] = wBox6;
            wBoxes[7] = wBox7;

            tBoxes[0] = tBox;
            tBoxes[1] = tBox1;
            tBoxes[2] = tBox2;
            tBoxes[3] = tBox3;
            tBoxes[4] = tBox4;
            tBoxes[5] = tBox5;
            tBoxes[6] = tBox6;
            tBoxes[7] = tBox7;

            buttons[0] = radioButton1;
            buttons[1] = radioButton2;
            buttons[2] = radioButton3;
            buttons[3] = radioButton4;
            buttons[4] = radioButton5;
            buttons[5] = radioButton6;
            buttons[6] = radioButton7;
            buttons[7] = radioButton8;
        }

        private void InclineMult_Load(object sender, EventArgs e)
        {
            // The control states set here match the disconnected state that Stop restores.
            revLabel.Text = "Software Rev 3";
            startBtn.Enabled = true;
            stopBtn.Enabled = false;
            setupGroup.Enabled = false;
            // Index 1 is the 250000 entry, which is also the bitrate Start uses for any index
            // other than 0 or 2.
            baudBox.SelectedIndex = 1;
            buttons[0].Checked = true;
            // The error form is created here rather than in the constructor, and the close, key
            // and error handlers all use this instance.
            errorForm = new ErrorForm();
        }

        /// <summary>
        /// Keeps the form updated with the current handle of the PCAN-Basic handle.
        /// </summary>
        /// <param name="handle">PCAN handle to use.</param>
        public void Set_Handle(ushort handle)
        {
            // Only the stored value changes; the channel is not initialized or released here, so
            // the next Read, Write or Initialize call uses the new handle.
            Can0ObjHandle = handle;
        }

        #region TimerTick

        /// <summary>
        /// Each tick reads at most one frame from the receive queue, so frames are decoded only as
        /// fast as this timer ticks.
        /// </summary>
        private void readTimer_Tick(object sender, EventArgs e)
        {
            // Find out which address is being used
            for (uint i = 0; i < 8; i++)
            {
                // If no button is checked, AddressOffset keeps its previous value.
                if (buttons[i].Checked)
                {
                    AddressOffset = i;
                    break;
                }
            }

            TPCANMsg readmsg = new TPCANMsg();

            Status = PCANBasic.Read(Can0ObjHandle, out readmsg);
            if (Status == TPCANStatus.PCAN_ERROR_OK)
            {
                msgCount += 1;
                // The Rx box shows the ID in hex followed by each data byte as two hex digits, for
                // example "10FFB9DE 2C 11 ...".
                RxTextBox.Text = readmsg.ID.ToString("X");
                

                for (int i = 0; i < readmsg.LEN; i++)
                {
                    RxTextBox.Text += " " + readmsg.DATA[i].ToString("X2");
                }

                // Mask out and find the address in use
                uint addMask = readmsg.ID & 0xFFFFFF00;
                // The subtraction is unsigned: a low byte of 0xDE gives row 2, while a low byte
                // below 0xDC wraps to a very large value and fails the range check, so only low
                // bytes 0xDC to 0xE3 reach the decoder.
                uint encAdd = (readmsg.ID & 0xFF) - 0xDC;

                if (encAdd >= 0 && encAdd <= 7)
                {
                    if (addMask == (0x10FFB900) || addMask == (0x10FFA200))
                    {
                        // Parse encoder data
                        ushort dat;
                        // X is a 10-bit magnitude: DATA[1] bits 0-1 become bits 8-9 and DATA[0]
                        // supplies bits 0-7. Example: DATA[0]=0x2C and DATA[1]=0x11 give
                        // 256+44=300; bit 4 of DATA[1] is set, so the box shows -30.
                        dat = readmsg.DATA[1];
                        dat &= 3;
                        dat <<= 8;
                        dat |= readmsg.DATA[0];
                        float val = dat;

                        // Sign bit
                        if ((readmsg.DATA[1] & 0x10) == 0x10)
                            val *= -1;
                        // Dividing by 10 gives one decimal place. For example, 7 shows as ".7"
                        // because of the "#.#" format.
                        val /= 10;
                        // Zero is handled on its own because "#.#" formats zero as an empty
                        // string, and an empty X box would drop the row from the log.
                        if (dat == 0)
                            xBoxes[encAdd].Text = "0";
                        else
                            xBoxes[encAdd].Text = val.ToString("#.#");

                        // Y takes its low two bits from bits 6-7 of DATA[1] and bits 2-9 from
                        // DATA[2], with the sign in bit 2 of DATA[3]. Example: DATA[1]=0x80 and
                        // DATA[2]=0x19 give 2+100=102, which shows as 10.2.
                        dat = (ushort)(readmsg.DATA[1] & 0xC0);
                        dat >>= 6;
                        ushort lin_int;
                        lin_int = readmsg.DATA[2];
                        lin_int &= 0xFF;
                        lin_int <<= 2;
                        dat |= lin_int;
                        val = dat;
                        if ((readmsg.DATA[3] & 0x04) == 0x04)
                            val *= -1;
                        val /= 10;
                        if (dat == 0)
                            yBoxes[encAdd].Text = "0";
                        else
                            yBoxes[encAdd].Text = val.ToString("#.#");

                        // Z takes its low four bits from the high nibble of DATA[3] and bits 4-9
                        // from the low six bits of DATA[4], with the sign in bit 0 of DATA[5].
                        // Example: DATA[3]=0x50 and DATA[4]=0x03 give 5+48=53, which shows as 5.3.
                        dat = (ushort)(readmsg.DATA[3] & 0xF0);
                        dat >>= 4;
                        lin_int = readmsg.DATA[4];
                        lin_int &= 0x3F;
                        lin_int <<= 4;
                        dat |= lin_int;
                        val = dat;
                        if ((readmsg.DATA[5] & 0x01) == 1)
                            val *= -1;
                        val /= 10;
                        if (dat == 0)
                            zBoxes[encAdd].Text = "0";
                        else
                            zBoxes[encAdd].Text = val.ToString("#.#");

                        // The angle frame 0x10FFB9xx also carries sensitivity and LED weight;
                        // the 0x10FFA2xx frame carries the temperature.
                        if (addMask == (0x10FFB900))
                        {
                            // Parse sensitivity data
                            sens = readmsg.DATA[7];
                            // Sensitivity is bits 0-2 of DATA[7], so the value is 0 to 7.
                            sens &= 7;
                            sBoxes[encAdd].Text = sens.ToString();

                            // Parse LED weight data
                            readmsg.DATA[7] >>= 3;
                            // LED weight is bits 3-5 of DATA[7]. The shift changes only this local
                            // copy of the frame, after the sensitivity bits have been read.
                            // Example: DATA[7]=0x0C gives sensitivity 4 and weight 1.
                            readmsg.DATA[7] &= 7;
                            wBoxes[encAdd].Text = readmsg.DATA[7].ToString();
                        }
                        else if (addMask == (0x10FFA200))
                        {
                            // The temperature byte is stored with an offset of 100, so a byte of
                            // 125 shows as 25 and a byte below 100 shows as a negative number.
                            int lintemp = readmsg.DATA[6];
                            lintemp -= 100;
                            tBoxes[encAdd].Text = lintemp.ToString();
                        }
                    }
                }                               
            }
            else if (Status != TPCANStatus.PCAN_ERROR_QRCVEMPTY)
            {
                // An empty receive queue is the normal idle result. Any other status stops the
                // session and sends the status code in hex to the error form.
                stopBtn_Click(this, new EventArgs());
                errorForm.update_error(Status.ToString("X"));
                
            }
        }

        #endregion

        #region UI Events
        /// <summary>
        /// Button used to apply CAN connection and baudrate settings.
        /// </summary>
        private void startBtn_Click(object sender, EventArgs e)
        {
            // The controls switch to the connected state first; the failure branch below switches
            // them back.
            startBtn.Enabled = false;
            stopBtn.Enabled = true;
            setupGroup.Enabled = true;

            // Bitrate to use in the connection
            TPCANBaudrate can0BaudRate = TPCANBaudrate.PCAN_BAUD_250K;

            // Select selected bitrate
            if (baudBox.SelectedIndex == 0)
                can0BaudRate = TPCANBaudrate.PCAN_BAUD_125K;
            else if (baudBox.SelectedIndex == 2)
                can0BaudRate = TPCANBaudrate.PCAN_BAUD_500K;

            // Try to initialize the connection with the selected settings. If it fails, the error is shown on the screen using a messagebox.
            Status = PCANBasic.Initialize(Can0ObjHandle, can0BaudRate);
            // On failure the method returns before the timers start and before the log file opens.
            if(Status != TPCANStatus.PCAN_ERROR_OK)
            {
                MessageBox.Show("Cannot connect to specified CAN connection", "Connection error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                errorForm.update_error(Status.ToString("X"));
                startBtn.Enabled = true;
                stopBtn.Enabled = false;
                baudBox.Enabled = true;
                setupGroup.Enabled = false;

                return;
            }
            
            // Start reading CAN messages
            readTimer.Enabled = true;

            // Start writing positions to file, first after 3 sec
            string dir = Directory.GetCurrentDirectory();
            // The log path is built from the current working directory, not from the executable's
            // folder, so where the log lands depends on how the program was launched.
            string filepath = dir + @"\encoderdata.txt";

            // Passing true appends, so data from earlier sessions in the same file is kept.
            xhelper = new StreamWriter(filepath, true);

            // This replaces the designer interval, so the first log line comes 3 seconds after
            // Start; the first tick then raises the interval to 30 seconds.
            writeTimer.Interval = 3000;
            timeIndex = 0;
            writeTimer.Enabled = true;

            // Disable connection settings
            baudBox.Enabled = false;
        }

        /// <summary>
        /// Button to uninitialize CAN connection.
        /// </summary>
        private void stopBtn_Click(object sender, EventArgs e)
        {
            // This method also runs from readTimer_Tick when a read error occurs, not only from
            // the button.
            startBtn.Enabled = true;
            stopBtn.Enabled = false;
            setupGroup.Enabled = false;

            // Enable connection settings
            baudBox.Enabled = true;

            //Stop read/write timers
            readTimer.Enabled = false;
            // Every timer is disabled before the writer closes, so no later write tick can use it.
            dumpTimer.Enabled = false;
            writeTimer.Enabled = false;

            // Stop writing to file
            xhelper.Close();

            // Releases the used CAN handle/Hardware. Connections can now by initialized by other applications.
            PCANBasic.Uninitialize(Can0ObjHandle);

            // Reset data boxes
            for (int i = 0; i < 8; i++)
            {
                // Clearing the X boxes also means writeTimer_Tick would skip every row, because an
                // empty X box does not parse as a number.
                xBoxes[i].Clear();
                yBoxes[i].Clear();
                zBoxes[i].Clear();
                sBoxes[i].Clear();
                wBoxes[i].Clear();
                tBoxes[i].Clear();
            }
        }

        /// <summary>
        /// The timers stop before Close so no tick can run while the form is closing; the log and
        /// the channel are released in the closing handler.
        /// </summary>
        private void quitBtn_Click(object sender, EventArgs e)
        {
            writeTimer.Enabled = false;
            readTimer.Enabled = false;
            Close();
        }
        #endregion

        private void InclineMult_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including when no connection was ever opened. A log left open
            // by closing without Stop is closed here.
            PCANBasic.Uninitialize(Can0ObjHandle);
            // The null-conditional covers a form that is closed without Start ever having opened
            // the log.
            xhelper?.Close();
            // errorForm is created in Load, so this line depends on Load having run before the
            // form closes.
            errorForm.Close();
        }

        private void InclineMult_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 = show error form
            if (e.KeyCode == Keys.F2 && !errorForm.Visible)
            {
                // KeyPreview is set on the form, so F2 reaches this handler even while a child
                // control has focus.
                errorForm.Show();
            }
        }

        private void writeTimer_Tick(object sender, EventArgs e)
        {
            // The first tick after Start runs at 3 seconds; from then on the interval is 30
            // seconds.
            if (writeTimer.Interval < 30000)
                writeTimer.Interval = 30000;

            float dat;
            string data = "";
            for (int i = 0; i < 8; i++)
            {
                // A row is logged only when its X box holds a number, so rows that have received
                // no frame are skipped. If no row qualifies, an empty line is written.
                if (float.TryParse(xBoxes[i].Text, out dat))
                {
                    // Each row adds a segment such as "X2: -30  Y2: 10.2  Z2: 5.3  T2: 25"
                    // followed by four spaces. The values are copied as displayed text, and
                    // sensitivity and LED weight are not logged.
                    data += "X" + i.ToString() + ": " + xBoxes[i].Text + "  Y" + i.ToString() + ": " + yBoxes[i].Text + "  Z" + i.ToString() +
                        ": " + zBoxes[i].Text + "  T" + i.ToString() + ": " + tBoxes[i].Text + "    ";
                }
            }
            xhelper.WriteLine(data);
            // Flushing on every tick puts each line on disk right away instead of leaving it in
            // the writer's buffer.
            xhelper.Flush();
        }

        /// <summary>
        /// Reads and discards frames until Read returns anything other than OK, which empties the
        /// receive queue on each tick.
        /// </summary>
        private void dumpTimer_Tick(object sender, EventArgs e)
        {
            TPCANMsg tempMsg = new TPCANMsg();
            do
            {
            } while (PCANBasic.Read(Can0ObjHandle, out tempMsg) == TPCANStatus.PCAN_ERROR_OK);
        }

        private void updateBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg settings_msg = new TPCANMsg();
            // The address offset is added to the second-lowest byte of the ID, so offset 2 gives
            // 0x1CFF03F9.
            settings_msg.ID = 0x1CFF01F9 + (AddressOffset << 8);
            settings_msg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            settings_msg.DATA = new byte[8];
            settings_msg.LEN = 8;
            // ledBox (0-7) fills bits 0-2 and weightBox (1-7) fills bits 5-7 of DATA[0]. For
            // example, ledBox 4 and weightBox 1 give 0x24.
            settings_msg.DATA[0] = (byte)ledBox.Value;
            byte val = (byte)weightBox.Value;
            val <<= 5;
            settings_msg.DATA[0] |= val;
            for (int i = 1; i < 8; i++)
            {
                settings_msg.DATA[i] = 0;
            }

            // The Tx box shows the outgoing frame in the same hex layout the Rx box uses.
            TxTextBox.Text = settings_msg.ID.ToString("X");

            for (int i = 0; i < settings_msg.LEN; i++)
            {
                TxTextBox.Text += " " + settings_msg.DATA[i].ToString("X2");
            }

            // The returned status is stored in Status; the error form is not updated from this
            // path.
            Status = PCANBasic.Write(Can0ObjHandle, ref settings_msg);
        }

        /// <summary>
        /// All four calibration buttons share this handler and are told apart by their Text, so
        /// changing a button caption changes which command, if any, is sent.
        /// </summary>
        private void calData_set(object sender, EventArgs e)
        {
            TPCANMsg calMsg = new TPCANMsg();
            // As with the settings frame, the address offset shifts the second-lowest ID byte, so
            // offset 1 gives 0x1CFF65F9.
            calMsg.ID = 0x1CFF64F9 + (AddressOffset << 8);
            calMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            calMsg.DATA = new byte[8];
            calMsg.LEN = 8;

            for (int i = 2; i < 8; i++)
            {
                calMsg.DATA[i] = 0;
            }

            // The "as" cast leaves theButton null when the sender is not a Button; only Button
            // controls are wired to this handler.
            Button theButton = sender as Button;
            // If no caption matches, DATA[0] and DATA[1] keep their zero values from the new
            // array, and an all-zero frame is still sent.
            if (theButton.Text == "Factory Done")
            {
                // Each command sets exactly one bit: Done sets bit 4 of DATA[0], Undone sets bit 6
                // of DATA[0], Zero sets bit 0 of DATA[1] and Undo Zero sets bit 2 of DATA[1].
                calMsg.DATA[0] = 0x10;
                calMsg.DATA[1] = 0x00;
            }
            else if (theButton.Text == "Factory Undone")
            {
                calMsg.DATA[0] = 0x40;
                calMsg.DATA[1] = 0x00;
            }
            else if (theButton.Text == "Factory Zero")
            {
                calMsg.DATA[0] = 0x00;
                calMsg.DATA[1] = 0x01;
            }
            else if (theButton.Text == "Undo Factory Zero" || theButton.Text == "Undo F. Zero")
            {
                calMsg.DATA[0] = 0x00;
                calMsg.DATA[1] = 0x04;
            }
            // The frame is shown in the Tx box before it is written, so it appears there even if
            // the write fails.
            TxTextBox.Text = calMsg.ID.ToString("X");

            for (int i = 0; i < calMsg.LEN; i++)
            {
                TxTextBox.Text += " " + calMsg.DATA[i].ToString("X2");
            }

            Status = PCANBasic.Write(Can0ObjHandle, ref calMsg);
        }
    }
}
