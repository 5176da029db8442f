/*
 * Runs a PCAN session that shows tilt angles from a master and a slave sensor on six gauges and
 * sends setup frames back over CAN. Start opens the channel at the chosen baud rate and enables a
 * timer; each tick drains up to five frames, decodes angle, offset and setting frames by ID and
 * updates gauges, text boxes and labels. Stop, or any read error, disables the timer,
 * uninitializes the channel and clears the display. The setup buttons build eight-byte extended
 * frames whose IDs carry the selected address offset. That offset is kept in AddressOffset, the
 * last sensitivity read in sens, and the last PCAN result in Status, and all handlers share them.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Peak.Can.Basic;
 


namespace TestCAN
{
    public partial class DincStd : Form
    {
        ////Connection Variables
        public ushort Can0ObjHandle;
        /// <summary>
        /// Defaults to 250K, matching the baud list index chosen in Load; startBtn_Click replaces
        /// it from the list before each Initialize.
        /// </summary>
        private TPCANBaudrate BAUDRATE = TPCANBaudrate.PCAN_BAUD_250K;
        /// <summary>
        /// Selected address offset, 0 to 7, from addressBox. Received IDs add it to the low byte;
        /// transmitted IDs shift it left by 8.
        /// </summary>
        public uint AddressOffset = 0;
        public ulong msgCount = 0;

        //other
        public ErrorForm errorForm;
        /// <summary>
        /// Last PCANBasic result, overwritten by every Initialize, Read and Write in this class.
        /// </summary>
        private TPCANStatus Status;
        public string stCode;

        /// <summary>
        /// The handle defaults to 0 and is used unchanged by every later Initialize, Read, Write
        /// and Uninitialize call.
        /// </summary>
        public DincStd(ushort handle = 0, string startCode = "")
        {
            InitializeComponent();
            Can0ObjHandle = handle;
            stCode = startCode;
        }

        private void DincStd_Load(object sender, EventArgs e)
        {
            revLabel.Text = "Software Rev 3";
            startBtn.Enabled = true;
            stopBtn.Enabled = false;
            setupGroup.Enabled = false;
            // Index 1 is "250000", so the list agrees with the BAUDRATE default until the user
            // picks another rate.
            baudBox.SelectedIndex = 1;
            // Changing the index from -1 to 0 raises addressBox_SelectedIndexChanged, which sets
            // AddressOffset to 0 and fills the DEC and HEX boxes.
            addressBox.SelectedIndex = 0;
            // The four calibration buttons start hidden, so calData_set cannot be reached from the
            // form until they are shown.
            doneBtn.Visible = false;
            undoneBtn.Visible = false;
            factBtn.Visible = false;
            unFactBtn.Visible = false;

            // Created here and closed in DincStd_FormClosing; the read and start error paths also
            // depend on it existing.
            errorForm = new ErrorForm();
        }
        /// <summary>
        /// All PCAN calls read the field when they run, so a new handle takes effect on the next
        /// call.
        /// </summary>
        public void Set_Handle(ushort handle)
        {
            Can0ObjHandle = handle;
        }

        /// <summary>
        /// Fires every 5 ms while a session is open and makes five Read attempts. An empty queue on
        /// one attempt skips only that attempt, so at most five frames are handled per tick.
        /// </summary>
        private void readTimer_Tick(object sender, EventArgs e)
        {
            int k;
            TPCANMsg msg = new TPCANMsg();

            for (k = 0; k < 5; k++)
            {
                Status = PCANBasic.Read(Can0ObjHandle, out msg);
                if (Status != TPCANStatus.PCAN_ERROR_QRCVEMPTY)
                {
                    // A frame shorter than eight bytes stops the session only when it comes from
                    // this sensor (source-address byte DB plus the offset); one from another node
                    // on the bus matches none of the IDs below.
                    if (Status != TPCANStatus.PCAN_ERROR_OK || msg.LEN < 8 && (msg.ID & 0xFF) == 0xDB + AddressOffset)
                    {
                        // Disables the timer and uninitializes the channel before the error is
                        // shown, so no further reads run on a closed handle.
                        stopBtn_Click(this, new EventArgs());
                        errorForm.update_error(Status.ToString("X"));
                        return;
                    }

                    msgCount++;
                    this.messageLabel.Text = "Messages: " + msgCount.ToString();
                    // The receive box shows the last frame only: its ID in hex followed by each
                    // data byte as two hex digits.
                    this.RxTextBox.Text = msg.ID.ToString("X");
                    for (int j = 0; j < msg.LEN; j++)
                    {
                        this.RxTextBox.Text = this.RxTextBox.Text + " " + msg.DATA[j].ToString("X2");
                    }

                    //process Master angles
                    if ((msg.ID == (285195227u + AddressOffset)) || (msg.ID == (285188827u + AddressOffset)))
                    {
                        // Of the two accepted master IDs, only the first is above this bound, even
                        // with the offset added (285188827 + 7 = 285188834). Only frames with that
                        // ID clear the offset captions written by the master offset frame.
                        if (msg.ID > 285189120u)
                        {
                            xposGauge.CapText = "";
                            yposGauge.CapText = "";
                            zposGauge.CapText = "";
                        }
                        // X is a 10-bit value: the low two bits of DATA[1] on top of DATA[0],
                        // giving 0 to 1023, which is 0 to 102.3 degrees after scaling. Bit 0x10 of
                        // DATA[1] is the sign. Example: DATA[0]=0x2C, DATA[1]=0x11 gives
                        // 256+44=300, which is negative, so -30.0.
                        ushort angleX = (ushort)(((msg.DATA[1] & 0x03) << 8) | msg.DATA[0]);
                        float fAngle = angleX;

                        if ((msg.DATA[1] & 0x10) == 0x10)
                            fAngle *= -1;
                        fAngle /= 10f;
                        // The gauges span -90 to 90. Readings outside that range leave the needle
                        // where it was, while the text box below still shows the reading.
                        if ((fAngle >= xposGauge.MinValue) && (fAngle <= xposGauge.MaxValue))
                        {
                            xposGauge.Value = fAngle;
                        }

                        // The "#.#" format turns 0 into an empty string, so a raw zero is written
                        // as "0" explicitly. Small values show without a leading digit, for
                        // example ".4".
                        if (angleX == 0)
                        {
                            xBox.Text = "0";
                        }
                        else
                        {
                            xBox.Text = fAngle.ToString("#.#");
                        }

                        // Y takes bits 6 and 7 of DATA[1] as its low two bits and DATA[2] shifted
                        // left by two as the rest. Bit 2 of DATA[3] is its sign. Example:
                        // DATA[1]=0x80, DATA[2]=0x32 gives 200+2=202, shown as 20.2.
                        ushort angleY = (ushort)(((msg.DATA[1] & 0xC0) >> 6));
                        ushort prime = msg.DATA[2];
                        prime &= 0xff;
                        prime <<= 2;
                        angleY |= prime;
                        fAngle = angleY;

                        if ((msg.DATA[3] & 0x04) == 0x04)
                            fAngle *= -1;
                        fAngle /= 10f;
                        if ((fAngle >= yposGauge.MinValue) && (fAngle <= yposGauge.MaxValue))
                        {
                            yposGauge.Value = fAngle;
                        }
                        if (angleY == 0)
                        {
                            yBox.Text = "0";
                        }
                        else
                        {
                            yBox.Text = fAngle.ToString("#.#");
                        }

                        // Z takes the high nibble of DATA[3] as its low four bits and the low six
                        // bits of DATA[4] as the high six. Bit 0 of DATA[5] is its sign.
                        ushort angleZ = (ushort)(((msg.DATA[3] & 0xF0) >> 4));
                        prime = msg.DATA[4];
                        prime &= 0x3f;
                        prime <<= 4;
                        angleZ |= prime;
                        fAngle = angleZ;

                        if ((msg.DATA[5] & 0x01) == 0x01)
                            fAngle *= -1;
                        fAngle /= 10f;
                        if ((fAngle >= zposGauge.MinValue) && (fAngle <= zposGauge.MaxValue))
                        {
                            zposGauge.Value = fAngle;
                        }
                        if (angleZ == 0)
                        {
                            zBox.Text = "0";
                        }
                        else
                        {
                            zBox.Text = fAngle.ToString("#.#");
                        }

                        // Bits 0 to 2 of DATA[7] are stored in sens, which zeroBtn_Click sends
                        // back; until a master angle frame arrives, sens keeps its initial 4.
                        sens = (byte)(msg.DATA[7] & 0x07);
                        ledLabel.Text = "Encoder Sensitivity: " + sens.ToString();
                        // Bits 3 to 5 of DATA[7] are shown as the LED weight. updateBtn_Click
                        // instead places the weight at bits 5 to 7 of its outgoing byte.
                        msg.DATA[7] >>= 3;
                        msg.DATA[7] &= 0x07;
                        weightLabel.Text = "LED Weight: " + msg.DATA[7].ToString();

                    }

                    //process Slave angles
                    if ((msg.ID == (285194971u + AddressOffset)) || (msg.ID == (285189083u + AddressOffset)))
                    {
                        // As with the master frames, only the first slave ID passes this bound
                        // (285189083 + 7 = 285189090 stays below it), so only that ID clears the
                        // slave offset captions.
                        if (msg.ID > 285189376u)
                        {
                            xsGauge.CapText = "";
                            ysGauge.CapText = "";
                            zsGauge.CapText = "";
                        }
                        ushort angleX = (ushort)(((msg.DATA[1] & 0x03) << 8) | msg.DATA[0]);
                        float fAngle = angleX;

                        if ((msg.DATA[1] & 0x10) == 0x10)
                            fAngle *= -1;
                        fAngle /= 10f;
                        if ((fAngle >= xsGauge.MinValue) && (fAngle <= xsGauge.MaxValue))
                        {
                            xsGauge.Value = fAngle;
                        }

                        if (angleX == 0)
                        {
                            xsBox.Text = "0";
                        }
                        else
                        {
                            xsBox.Text = fAngle.ToString("#.#");
                        }

                        ushort angleY = (ushort)(((msg.DATA[1] & 0xC0) >> 6));
                        ushort prime = msg.DATA[2];
                        prime &= 0xff;
                        prime <<= 2;
                        angleY |= prime;
                        fAngle = angleY;

                        if ((msg.DATA[3] & 0x04) == 0x04)
                            fAngle *= -1;
                        fAngle /= 10f;
                        if ((fAngle >= ysGauge.MinValue) && (fAngle <= ysGauge.MaxValue))
                        {
                            ysGauge.Value = fAngle;
                        }
                        if (angleY == 0)
                        {
                            ysBox.Text = "0";
                        }
                        else
                        {
                            ysBox.Text = fAngle.ToString("#.#");
                        }
                        
                        ushort angleZ = (ushort)(((msg.DATA[3] & 0xf0) >> 4));
                        prime = msg.DATA[4];
                        prime &= 0x3f;
                        prime <<= 4;
                        angleZ |= prime;
                        fAngle = angleZ;
                        
                        if ((msg.DATA[5] & 0x01) == 0x01)
                            fAngle *= -1;
                        fAngle /= 10f;
                        if ((fAngle >= zsGauge.MinValue) && (fAngle <= zsGauge.MaxValue))
                        {
                            zsGauge.Value = fAngle;
                        }
                        if (angleZ == 0)
                        {
                            zsBox.Text = "0";
                        }
                        else
                        {
                            zsBox.Text = fAngle.ToString("#.#");
                        }
                    }

                    //process Master offsets
                    if (msg.ID == (285188315u + AddressOffset))
                    {
                        // Each offset is 12 bits less 2000, giving -2000 to 2095, and is shown as
                        // the gauge caption. X is the low nibble of DATA[1] over DATA[0]; for
                        // example 0x07D0 = 2000 shows 0.
                        Int32 data = msg.DATA[1];

                        data &= 0x0f;
                        data <<= 8;
                        data |= msg.DATA[0];
                        data -= 2000;

                        xposGauge.CapText = data.ToString();

                        // Y is DATA[2] with the high nibble of DATA[1] beneath it: shifting the
                        // 16-bit pair right by 4 drops the nibble that belongs to X.
                        data = msg.DATA[2];
                        data <<= 8;
                        data |= msg.DATA[1];
                        data >>= 4;
                        data &= 0xFFF;
                        data -= 2000;

                        yposGauge.CapText = data.ToString();

                        // Z uses the low nibble of DATA[4] over DATA[3], the same layout as X.
                        data = msg.DATA[4];
                        data &= 0x0f;
                        data <<= 8;
                        data |= msg.DATA[3];
                        data -= 2000;

                        zposGauge.CapText = data.ToString();
                    }

                    //process Slave offsets
                    if (msg.ID == (285188571u + AddressOffset))
                    {
                        // Same 12-bit, minus-2000 layout as the master offsets, written to the
                        // slave gauge captions.
                        Int32 data = msg.DATA[1];

                        data &= 0x0f;
                        data <<= 8;
                        data |= msg.DATA[0];
                        data -= 2000;

                        xsGauge.CapText = data.ToString();

                        data = msg.DATA[2];
                        data <<= 8;
                        data |= msg.DATA[1];
                        data >>= 4;
                        data &= 0xFFF;
                        data -= 2000;

                        ysGauge.CapText = data.ToString();

                        data = msg.DATA[4];
                        data &= 0x0f;
                        data <<= 8;
                        data |= msg.DATA[3];
                        data -= 2000;

                        zsGauge.CapText = data.ToString();
                    }
                }
            }
        }

        private void startBtn_Click(object sender, EventArgs e)
        {
            startBtn.Enabled = false;
            stopBtn.Enabled = true;
            setupGroup.Enabled = true;

            //1 = PCAN_BAUD_250K;
            if (baudBox.SelectedIndex == 0)
                BAUDRATE = TPCANBaudrate.PCAN_BAUD_125K;
            else if (baudBox.SelectedIndex == 1)
                BAUDRATE = TPCANBaudrate.PCAN_BAUD_250K;
            else if (baudBox.SelectedIndex == 2)
                BAUDRATE = TPCANBaudrate.PCAN_BAUD_500K;


            Status = PCANBasic.Initialize(Can0ObjHandle, BAUDRATE);
            if (Status != TPCANStatus.PCAN_ERROR_OK)
            {
                MessageBox.Show("Cannot connect to specified CAN connection",
                                "Connection error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                errorForm.update_error(Status.ToString("X"));
                // Restores the stopped state so the user can change the baud rate and try again;
                // the timer stays off.
                startBtn.Enabled = true;
                stopBtn.Enabled = false;
                setupGroup.Enabled = false;
                baudBox.Enabled = true;
                return;
            }
            // The timer starts only after Initialize succeeds, so Read never runs on a channel
            // that failed to open.
            readTimer.Enabled = true;
            baudBox.Enabled = false;
        }

        private void stopBtn_Click(object sender, EventArgs e)
        {
            startBtn.Enabled = true;
            stopBtn.Enabled = false;
            setupGroup.Enabled = false;
            baudBox.Enabled = true;
            
            // The timer is stopped before Uninitialize so that no tick reads from the channel as
            // it closes.
            readTimer.Enabled = false;
            PCANBasic.Uninitialize(Can0ObjHandle);

            xposGauge.Value = 0;
            yposGauge.Value = 0;
            zposGauge.Value = 0;

            xsGauge.Value = 0;
            ysGauge.Value = 0;
            zsGauge.Value = 0;

            xBox.Clear();
            yBox.Clear();
            zBox.Clear();

            xsBox.Clear();
            ysBox.Clear();
            zsBox.Clear();

            messageLabel.Text = "Message Count:";
            // The counter restarts at zero for the next session; the receive and transmit boxes
            // keep their last text.
            msgCount = 0;
        }

        private void quitBtn_Click(object sender, EventArgs e)
        {
            readTimer.Enabled = false;
            // Close raises DincStd_FormClosing, which uninitializes the channel and closes the
            // error form.
            this.Close();
        }

        private void DincStd_FormClosing(object sender, FormClosingEventArgs e)
        {
            Peak.Can.Basic.PCANBasic.Uninitialize(Can0ObjHandle);
            errorForm.Close();
        }

        private void zeroBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg CANMsg = new TPCANMsg();

            // The address offset goes into the second byte of the ID: offset 2 adds 0x200.
            CANMsg.ID = 486476537u + (AddressOffset << 8); //init data
            CANMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            CANMsg.DATA = new byte[8];
            CANMsg.LEN = 8;
            // Sends the sensitivity last read from a master frame, not the value in ledBox.
            CANMsg.DATA[0] = sens;
            CANMsg.DATA[1] = 0xf5;
            for (int k = 2; k < 8; k++) CANMsg.DATA[k] = 0;
            TxTextBox.Text = CANMsg.ID.ToString("X");
            for (int k = 0; k < CANMsg.LEN; k++)
            {
                this.TxTextBox.Text = this.TxTextBox.Text + " " + CANMsg.DATA[k].ToString("X2");
            }
            Status = PCANBasic.Write(Can0ObjHandle, ref CANMsg);
            
        }

        private void updateBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg CANMsg = new TPCANMsg();

            CANMsg.ID = 486476537u + (AddressOffset << 8); //init data
            CANMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            CANMsg.DATA = new byte[8];
            CANMsg.LEN = 8;
            // Packs sensitivity (0 to 7) into bits 0 to 2 and weight (1 to 7) into bits 5 to 7.
            // Example: ledBox 4 and weight 1 give 0x04 | 0x20 = 0x24. Bits 3 and 4 stay zero.
            CANMsg.DATA[0]  =(byte)ledBox.Value;
            var scaledWeight = (byte)weightBox.Value;
            scaledWeight = (byte)(scaledWeight << 5);
            CANMsg.DATA[0] |= scaledWeight;            
            for (int k = 1; k < 8; k++) CANMsg.DATA[k] = 0;
            TxTextBox.Text = CANMsg.ID.ToString("X");
            for (int k = 0; k < CANMsg.LEN; k++)
            {
                this.TxTextBox.Text = this.TxTextBox.Text + " " + CANMsg.DATA[k].ToString("X2");
            }
            Status = PCANBasic.Write(Can0ObjHandle, ref CANMsg);
        }

        /// <summary>
        /// Shared by four buttons and chosen by the button's Text, so renaming a caption in the
        /// designer changes which frame is sent. Text that matches no branch leaves bytes 0 and 1
        /// at zero from the new array. Bytes 5 to 7 are the same for every button.
        /// </summary>
        private void calData_set(object sender, EventArgs e)
        {
            TPCANMsg CANMsg = new TPCANMsg();

            CANMsg.ID = 486499577u + (AddressOffset << 8);
            CANMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            CANMsg.DATA = new byte[8];
            CANMsg.LEN = 8;
            CANMsg.DATA[2] = 0;
            CANMsg.DATA[3] = 0;
            CANMsg.DATA[4] = 0;
            CANMsg.DATA[5] = 0x55;
            CANMsg.DATA[6] = 0xcc;
            CANMsg.DATA[7] = 0x33;
            
            var button = (Button)sender;
            if (button.Text == "Factory Done")
            {
                CANMsg.DATA[0] = 0x10;
                CANMsg.DATA[1] = 0;
            }
            else if (button.Text == "Factory Undone")
            {
                CANMsg.DATA[0] = 0x40;
                CANMsg.DATA[1] = 0;
            }
            else if (button.Text == "Factory Zero")
            {
                CANMsg.DATA[0] = 0;
                CANMsg.DATA[1] = 0x01;
            }
            else if (button.Text == "Undo Factory Zero")
            {
                CANMsg.DATA[0] = 0x00;
                CANMsg.DATA[1] = 0x04;
            }
           

            TxTextBox.Text = CANMsg.ID.ToString("X");
            for (int k = 0; k < CANMsg.LEN; k++)
            {
                this.TxTextBox.Text = this.TxTextBox.Text + " " + CANMsg.DATA[k].ToString("X2");
            }
            Status = PCANBasic.Write(Can0ObjHandle, ref CANMsg);

            
        }

        private void addressBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 ("None") gives offset 0 and items "1" to "7" give 1 to 7, so the index
            // itself is the offset.
            AddressOffset = (uint)addressBox.SelectedIndex;

            // The displayed address is 219 plus the offset. Example: index 3 gives 222, or DE in
            // hex.
            byte offset = 219;
            offset += (byte)AddressOffset;
            decBox.Text = offset.ToString();
            hexBox.Text = offset.ToString("X");
        }

        /// <summary>
        /// Empty; because the designer sets KeyPreview, the form receives key presses before its
        /// controls but does nothing with them.
        /// </summary>
        private void DincStd_KeyDown(object sender, KeyEventArgs e)
        {
            
        }



    }
}
