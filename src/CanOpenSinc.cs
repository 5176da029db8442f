/*
 * Drives a CANopen node over a PCAN channel from a WinForms window. Start opens the channel at the
 * rate picked in baudBox. A form timer then drains received frames and shows the heartbeats, TPDO1
 * position data and SDO replies for the node set in nodeIDbox. Each setup button builds an
 * eight-byte SDO download request to 0x600 plus the node ID, echoes it into SDOtxBox and writes
 * it, while the NMT button sends an ID 0 frame whose command comes from the last checked radio
 * button. Stop, a read error and closing the form all go through stopBtn_Click, which halts the
 * timer, releases the channel and clears the counters.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Peak.Can.Basic;

namespace TestCAN
{
    public partial class CanOpenSinc : Form
    {
        /// <summary>
        /// Overlays byte, ushort, uint and ulong views on the same eight bytes, so a value written
        /// through one field can be read back byte by byte; the byte order is the host's, which on
        /// a little-endian machine puts the low byte of us1 in b1, as CANopen's little-endian data
        /// field expects.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct inputHelper
        {
            [FieldOffset(0)] public byte b1;
            [FieldOffset(1)] public byte b2;
            [FieldOffset(2)] public byte b3;
            [FieldOffset(3)] public byte b4;
            [FieldOffset(4)] public byte b5;
            [FieldOffset(5)] public byte b6;
            [FieldOffset(6)] public byte b7;
            [FieldOffset(7)] public byte b8;
            [FieldOffset(0)] public ushort us1;
            [FieldOffset(2)] public ushort us2;
            [FieldOffset(4)] public ushort us3;
            [FieldOffset(6)] public ushort Us4;
            [FieldOffset(0)] public uint ui1;
            [FieldOffset(4)] public uint ui2;
            [FieldOffset(0)] public ulong ul;
        };

        /// <summary>
        /// Created once with the form so read errors can be reported on it; closed in
        /// CanOpenSinc_FormClosing.
        /// </summary>
        public ErrorForm errorForm;
        /// <summary>
        /// Heartbeats counted since the last Start; stopBtn_Click resets it to zero, as it does
        /// msgCount.
        /// </summary>
        public uint hbCount;
        public uint msgCount;
        /// <summary>
        /// PCAN channel handle passed to every Initialize, Read, Write and Uninitialize call.
        /// </summary>
        public ushort Can0ObjHandle;
        TPCANStatus Status;
        /// <summary>
        /// Indexed by baudBox.SelectedIndex, so its nine entries must stay in the same order as the
        /// combo box items, 10000 up to 1000000.
        /// </summary>
        TPCANBaudrate[] br;
        private string stCode;
        /// <summary>
        /// Radio button whose Tag supplies the NMT command byte; starts as startRad and is replaced
        /// by nmtChecks.
        /// </summary>
        private RadioButton rb;
        /// <summary>
        /// Scratch overlay that updateTimer uses to split a ushort into two bytes.
        /// </summary>
        public inputHelper inputHelp;

        /// <summary>
        /// Only stores the handle and start code; the channel is not opened until Start is pressed.
        /// </summary>
        public CanOpenSinc(ushort handle = 0, string startCode = "")
        {
            InitializeComponent();
            errorForm = new ErrorForm();
            Can0ObjHandle = handle;
            rb = startRad;
            stCode = startCode;

            //Initialize our baudrates
            br = new TPCANBaudrate[9];
            br[0] = TPCANBaudrate.PCAN_BAUD_10K;
            br[1] = TPCANBaudrate.PCAN_BAUD_20K;
            br[2] = TPCANBaudrate.PCAN_BAUD_50K;
            br[3] = TPCANBaudrate.PCAN_BAUD_100K;
            br[4] = TPCANBaudrate.PCAN_BAUD_125K;
            br[5] = TPCANBaudrate.PCAN_BAUD_250K;
            br[6] = TPCANBaudrate.PCAN_BAUD_500K;
            br[7] = TPCANBaudrate.PCAN_BAUD_800K;
            br[8] = TPCANBaudrate.PCAN_BAUD_1M;
        }

        /// <summary>
        /// Puts the form in its disconnected state and preselects 250000, which is index 5 and so
        /// maps to PCAN_BAUD_250K in br.
        /// </summary>
        private void CanOpenSinc_Load(object sender, EventArgs e)
        {
            //Set up our text boxes
            startBtn.Enabled = true;
            stopBtn.Enabled = false;
            setupGroup.Enabled = false;
            nmtBtn.Enabled = false;
            zeroBtn.Enabled = false;
            startRad.Checked = true;
            baudBox.SelectedIndex = baudBox.FindString("250000");

            // A matching start code retitles the window and shows the quadrant label, which
            // readTimer_Tick then fills from each PDO.
            if (stCode == "NorvoLin")
            {
                Text = "NorvoLin CANopen SINC Tester";
                quadrantLabel.Visible = true;
            }
            revLabel.Text = "Software Rev 4";
            // Routes startRad through the same handler the radio buttons use, which stores it in
            // rb because it is checked.
            nmtChecks(startRad, e);
        }

        /// <summary>
        /// Only replaces the stored handle; it neither opens nor closes a channel.
        /// </summary>
        public void Set_Handle(ushort handle)
        {
            Can0ObjHandle = handle;
        }

        
        // Update fields with new info from our CAN bus
        private void readTimer_Tick(object sender, EventArgs e)
        {
            // With the designer's 1 ms interval, each tick reads at most five frames, so a larger
            // burst is left for later ticks.
            TPCANMsg DPmsg = new TPCANMsg();

            // Check messages, check to see if this is a message we're interested in, and update the fields accordingly
            for (int i = 0; i < 5; i++)
            {
                Status = PCANBasic.Read(Can0ObjHandle, out DPmsg);
                // PCAN_ERROR_QRCVEMPTY just means nothing is queued; the loop still uses up its
                // five attempts.
                if (Status != TPCANStatus.PCAN_ERROR_QRCVEMPTY)
                {
                    if (Status != TPCANStatus.PCAN_ERROR_OK)
                    {
                        // Any other failure disconnects first, so the timer stops and the error is
                        // reported once rather than on every tick; the status code is shown in
                        // hex.
                        stopBtn_Click(this, e);
                        errorForm.update_error(Status.ToString("X"));
                        return;
                    }
                    // Counts every frame read successfully, whatever its ID.
                    msgCount++;
                    msgLabel.Text = "Messages: " + msgCount.ToString();

                    // Check CAN ID to see if it's our node heartbeat (producer) and display it if it is
                    if (DPmsg.ID == 0x700 + (uint)nodeIDbox.Value || (DPmsg.ID & 0x780) == 0x700 && globalCheck.Checked)
                    {
                        // The test reads as A || (B && C) because && binds tighter: the selected
                        // node's heartbeat 0x700 + ID always matches, and with globalCheck on, any
                        // ID from 0x700 to 0x77F does, e.g. 0x70C for node 12.
                        hbCount++;
                        hbLabel.Text = "Heartbeat Count: " + hbCount.ToString() + " (";

                        if (globalCheck.Checked)
                        {
                            // The low seven bits of the ID are the sender's node number, so 0x70C
                            // prints Node 12.
                            hbLabel.Text += "Node " + (DPmsg.ID & 0x7F).ToString()+ " - ";
                        }

                        hbLabel.Text += "0x" + DPmsg.DATA[0].ToString("X2") + " - ";

                        // Byte 0 of a heartbeat is the node's CANopen NMT state; any value not
                        // listed falls to Unknown Code.
                        switch (DPmsg.DATA[0])
                        {
                            case (0x00):
                                hbLabel.Text += "Bootup)";
                                break;
                            case (0x04):
                                hbLabel.Text += "Stopped)";
                                break;
                            case (0x05):
                                hbLabel.Text += "Operational)";
                                break;
                            case (0x7F):
                                hbLabel.Text += "Pre-operational)";
                                break;
                            default:
                                hbLabel.Text += "Unknown Code)";
                                break;
                        }
                    }

                    // Check CAN ID to see if it's our PDO and display it if it is
                    if (DPmsg.ID == 0x180 + (uint)nodeIDbox.Value)
                    {
                        // Only TPDO1 of the selected node, 0x180 + ID (0x18C for node 12), is
                        // decoded; the raw frame is shown first as the ID followed by hex data
                        // bytes.
                        PDOTextBox.Text = DPmsg.ID.ToString("X");
                        for (int j = 0; j < DPmsg.LEN; j++)
                        {
                            PDOTextBox.Text += " " + DPmsg.DATA[j].ToString("X2");
                        }
                        decimal message;

                        // Each axis is a byte pair: the low byte plus the two low bits of the high
                        // byte give a magnitude of 0 to 1023 in tenths, and bit 7 of the high byte
                        // is the sign. Example: DATA[0] = 0x2C, DATA[1] = 0x81 gives 1 * 256 + 44
                        // = 300, then 30.0, negated to -30.
                        message = (DPmsg.DATA[1] & 0x03);
                        message *= 0x100;
                        message += DPmsg.DATA[0];
                        message /= 10;
                        if (DPmsg.DATA[1] > 0x7F)
                        {
                            message *= -1;
                        }
                        //This probably drops the gauges crash, but isn't guaranteed
                        if (message >= (decimal)xposGauge.MinValue && message <= (decimal)xposGauge.MaxValue)
                        {
                            // Magnitudes reach 102.3, beyond the gauges' -90 to 90 scale, so an
                            // out-of-range value updates only the text box and the needle keeps
                            // its last position.
                            xposGauge.Value = (float)message;
                        }
                        xBox.Text = message.ToString("0.#");

                        // Same decoding for Y from bytes 2 and 3.
                        message = (DPmsg.DATA[3] & 0x03);
                        message *= 0x100;
                        message += DPmsg.DATA[2];
                        message /= 10;
                        if (DPmsg.DATA[3] > 0x7F)
                        {
                            message *= -1;
                        }
                        if (message >= (decimal)yposGauge.MinValue && message <= (decimal)yposGauge.MaxValue)
                        {
                            yposGauge.Value = (float)message;
                        }
                        yBox.Text = message.ToString("0.#");

                        // Same decoding for Z from bytes 4 and 5; bits 4 to 6 of byte 5 are not
                        // part of the value and are read separately below.
                        message = (DPmsg.DATA[5] & 0x03);
                        message *= 0x100;
                        message += DPmsg.DATA[4];
                        message /= 10;
                        if (DPmsg.DATA[5] > 0x7F)
                        {
                            message *= -1;
                        }
                        if (message >= (decimal)zposGauge.MinValue && message <= (decimal)zposGauge.MaxValue)
                        {
                            zposGauge.Value = (float)message;
                        }
                        zBox.Text = message.ToString("0.#");

                        if (stCode == "NorvoLin")
                        {
                            // Masks bits 4 to 6 of byte 5 and shifts them down, giving 0 to 7;
                            // e.g. 0x50 gives 5.
                            byte quadrant = (byte)(DPmsg.DATA[5] & 0b01110000);
                            quadrant >>= 4;
                            quadrantLabel.Text = "Quadrant: " + quadrant.ToString();
                        }

                        // Bytes 6 and 7 echo the sensitivity and LED weight, so a change sent by
                        // settings_Click shows up here on the next PDO.
                        sensLabel.Text = "Encoder\nSensitivity: " + DPmsg.DATA[7].ToString();
                        weightLabel.Text = "LED Weight: " + DPmsg.DATA[6].ToString();
                    }

                    // Check CAN ID to see if it's our SDO response and display it if it is
                    if (DPmsg.ID == 0x580 + (uint)nodeIDbox.Value)
                    {
                        // SDO replies arrive on 0x580 + ID, the counterpart of the 0x600 + ID
                        // requests below; they are shown raw, not parsed.
                        SDOrxBox.Text = DPmsg.ID.ToString("X");
                        for (int j = 0; j < DPmsg.LEN; j++)
                        {
                            SDOrxBox.Text += " " + DPmsg.DATA[j].ToString("X2");
                        }
                    }
                }
            }
        }

        // Connect our hardware with the specified baudrate
        private void startBtn_Click(object sender, EventArgs e)
        {
            // The baud rate is taken from br by position, so baudBox needs a selected item; on
            // failure nothing is enabled and the form stays disconnected.
            Status = PCANBasic.Initialize(Can0ObjHandle, br[baudBox.SelectedIndex]);
            if (Status != TPCANStatus.PCAN_ERROR_OK)
            {
                MessageBox.Show("Cannot connect to specified CAN connection", "Connection error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                startBtn.Enabled = false;
                stopBtn.Enabled = true;
                setupGroup.Enabled = true;
                nmtBtn.Enabled = true;
                zeroBtn.Enabled = true;
                // Reading begins only once the channel is open.
                readTimer.Enabled = true;
            }
        }

        //disconnect our hardware and reset the form labels to restart
        private void stopBtn_Click(object sender, EventArgs e)
        {
            // End our timer
            readTimer.Enabled = false;

            startBtn.Enabled = true;
            stopBtn.Enabled = false;
            setupGroup.Enabled = false;
            nmtBtn.Enabled = false;
            zeroBtn.Enabled = false;
            // The timer was disabled first, so no later tick reads from the channel released here.
            PCANBasic.Uninitialize(Can0ObjHandle);

            // Counters restart from zero on the next Start.
            msgCount = 0;
            hbCount = 0;
            msgLabel.Text = "Messages:";
            hbLabel.Text = "HB Count:";
        }

        //quit
        private void quitBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        //Handle the user closing out of the application, make sure to disconnect the hardware and close the error form
        private void CanOpenSinc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops only while the timer runs, i.e. while connected, so Uninitialize is skipped if
            // the channel was never opened or was already released after a read error.
            if (readTimer.Enabled)
                stopBtn_Click(this, e);
            errorForm.Close();
        }

        //Function for sending out our NMT protocol thing commands
        private void nmtBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg NMTmsg = new TPCANMsg();

            // An NMT frame uses CAN ID 0 and needs only two bytes, command and target node; here
            // the rest of the eight bytes are zeroed.
            NMTmsg.ID = 0x000;
            NMTmsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            NMTmsg.DATA = new byte[8];
            NMTmsg.LEN = 8;

            // Tags are decimal strings 1, 2, 128, 129 and 130, the CANopen NMT codes 0x01 start,
            // 0x02 stop, 0x80 pre-operational, 0x81 reset node and 0x82 reset communication.
            NMTmsg.DATA[0] = byte.Parse((string)rb.Tag);   // Could also be 0x80 for Go to Preop command
            if (globalCheck.Checked)
            {
                // Node 0 in an NMT frame addresses every node on the bus.
                NMTmsg.DATA[1] = 0;
            }
            else
            {
                NMTmsg.DATA[1] = (byte)nodeIDbox.Value;
            }
            for (int i = 2; i < 8; i++)
            {
                NMTmsg.DATA[i] = 0;
            }

            // NMT frames are echoed in the same TX box as SDO requests.
            SDOtxBox.Text = NMTmsg.ID.ToString("X");
            for (int i = 0; i < NMTmsg.LEN; i++)
            {
                SDOtxBox.Text += " " + NMTmsg.DATA[i].ToString("X2");
            }

            Status = PCANBasic.Write(Can0ObjHandle, ref NMTmsg);
        }
        // One function to handle setting the string for what radio box was checked
        private void nmtChecks(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being cleared as well as the one being set, so
            // only a checked sender is kept.
            if ((sender as RadioButton).Checked)
            {
                rb = sender as RadioButton;
            }
        }

        // Save all changes to object dictionary for the SINC
        private void saveBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg SDOmsg = new TPCANMsg();
            
            // nodeIDbox allows 1 to 127, so the request ID runs from 0x601 to 0x67F.
            SDOmsg.ID = (uint)(0x600 + nodeIDbox.Value);
            SDOmsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            SDOmsg.DATA = new byte[8];
            SDOmsg.LEN = 8;

            // As a CANopen SDO command byte, 0x23 is an expedited download of four data bytes;
            // bytes 1 and 2 give the index low byte first, so this writes object 0x1010 sub-index
            // 1.
            SDOmsg.DATA[0] = 0x23;   //Length of message
            SDOmsg.DATA[1] = 0x10;   //Index
            SDOmsg.DATA[2] = 0x10;   //Index
            SDOmsg.DATA[3] = 0x01;   //Subindex
            SDOmsg.DATA[4] = 0x73;   //Data bytes (little endian)
            SDOmsg.DATA[5] = 0x61;
            SDOmsg.DATA[6] = 0x76;
            SDOmsg.DATA[7] = 0x65;

            // The request is echoed as ID and hex bytes before Write, so SDOtxBox shows it even if
            // sending fails.
            SDOtxBox.Text = SDOmsg.ID.ToString("X");
            for (int i = 0; i < SDOmsg.LEN; i++)
            {
                SDOtxBox.Text += " " + SDOmsg.DATA[i].ToString("X2");
            }

            Status = PCANBasic.Write(Can0ObjHandle, ref SDOmsg);
        }

        // Send the desired timer amount for the specified timer
        private void updateTimer(object sender, EventArgs e)
        {
            TPCANMsg SDOmsg = new TPCANMsg();

            SDOmsg.ID = (uint)(0x600 + nodeIDbox.Value);
            SDOmsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            SDOmsg.DATA = new byte[8];
            SDOmsg.LEN = 8;

            // The three buttons are told apart by Name, so renaming one in the designer sends it
            // down the wrong branch.
            if (((Button)sender).Name == "hbTimerBtn")    // Heartbeat timer
            {
                // Index 0x1017 sub-index 0 is the CANopen heartbeat producer time.
                SDOmsg.DATA[1] = 0x17;                  // Heart beat address
                SDOmsg.DATA[2] = 0x10;
                SDOmsg.DATA[3] = 0x00;
            }
            else                                        // Either event or inhibit timers
            {
                // Index 0x1800 holds TPDO1's communication parameters; sub-index 3 is the inhibit
                // time and sub-index 5 the event timer.
                SDOmsg.DATA[1] = 0x00;
                SDOmsg.DATA[2] = 0x18;
                if ((sender as Button).Name == "eventTimerBtn")
                {
                    SDOmsg.DATA[3] = 0x05;
                }
                else
                {
                    SDOmsg.DATA[3] = 0x03;
                }
            }

            // timerBox counts tens of milliseconds, 0 to 6553, so the product fits a ushort: 6553
            // * 10 = 65530. Example: 25 becomes 250 = 0x00FA, sent as FA 00.
            inputHelp.us1 = (ushort)(timerBox.Value * 10);
            // 0x2B is an expedited download of two data bytes, so bytes 6 and 7 are padding.
            SDOmsg.DATA[0] = 0x2B;
            SDOmsg.DATA[4] = inputHelp.b1;
            SDOmsg.DATA[5] = inputHelp.b2;
            SDOmsg.DATA[6] = 0x00;
            SDOmsg.DATA[7] = 0x00;

            SDOtxBox.Text = SDOmsg.ID.ToString("X");
            for (int i = 0; i < SDOmsg.LEN; i++)
            {
                SDOtxBox.Text += " " + SDOmsg.DATA[i].ToString("X2");
            }

            Status = PCANBasic.Write(Can0ObjHandle, ref SDOmsg);
        }

        // Turn on/off auto-start
        private void autoStart_Click(object sender, EventArgs e)
        {
            TPCANMsg SDOmsg = new TPCANMsg();

            SDOmsg.ID = (uint)(0x600 + nodeIDbox.Value);
            SDOmsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            SDOmsg.DATA = new byte[8];
            SDOmsg.LEN = 8;

            // Four-byte download to index 0x1F80 sub-index 0; onBtn puts 0x08 in the low data
            // byte, and every other sender puts zero.
            SDOmsg.DATA[0] = 0x23;   
            SDOmsg.DATA[1] = 0x80;   
            SDOmsg.DATA[2] = 0x1F;   
            SDOmsg.DATA[3] = 0x00; 

            if (((Button)sender).Name == "onBtn")
            {
                SDOmsg.DATA[4] = 0x08;
            }
            else
            {
                SDOmsg.DATA[4] = 0x00;
            }

            SDOmsg.DATA[5] = 0x00;   
            SDOmsg.DATA[6] = 0x00;
            SDOmsg.DATA[7] = 0x00;

            SDOtxBox.Text = SDOmsg.ID.ToString("X");
            for (int i = 0; i < SDOmsg.LEN; i++)
            {
                SDOtxBox.Text += " " + SDOmsg.DATA[i].ToString("X2");
            }

            Status = PCANBasic.Write(Can0ObjHandle, ref SDOmsg);
        }

        // Change node ID
        private void addressBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg SDOmsg = new TPCANMsg();

            SDOmsg.ID = (uint)(0x600 + nodeIDbox.Value);
            SDOmsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            SDOmsg.DATA = new byte[8];
            SDOmsg.LEN = 8;

            // 0x2F is an expedited download of one data byte, here to index 0x2000 sub-index 1 at
            // the current node ID.
            SDOmsg.DATA[0] = 0x2F;
            SDOmsg.DATA[1] = 0x00;
            SDOmsg.DATA[2] = 0x20;
            SDOmsg.DATA[3] = 0x01;

            // addressSet allows 1 to 120, so the cast never truncates; nodeIDbox is not changed,
            // so later requests keep going to the old ID until it is changed by hand.
            SDOmsg.DATA[4] = (byte)addressSet.Value;

            SDOmsg.DATA[5] = 0x00;
            SDOmsg.DATA[6] = 0x00;
            SDOmsg.DATA[7] = 0x00;

            SDOtxBox.Text = SDOmsg.ID.ToString("X");
            for (int i = 0; i < SDOmsg.LEN; i++)
            {
                SDOtxBox.Text += " " + SDOmsg.DATA[i].ToString("X2");
            }

            Status = PCANBasic.Write(Can0ObjHandle, ref SDOmsg);
        }

        // Change settings
        private void settings_Click(object sender, EventArgs e)
        {
            TPCANMsg SDOmsg = new TPCANMsg();

            SDOmsg.ID = (uint)(0x600 + nodeIDbox.Value);
            SDOmsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            SDOmsg.DATA = new byte[8];
            SDOmsg.LEN = 8;

            // One-byte download to index 0x2010; sub-index 1 carries the LED weight (1 to 7) and
            // sub-index 2 the sensitivity (0 to 7).
            SDOmsg.DATA[0] = 0x2F;
            SDOmsg.DATA[1] = 0x10;
            SDOmsg.DATA[2] = 0x20;

            if (((Button)sender).Name == "ledBtn")
            {
                SDOmsg.DATA[3] = 0x01;
                SDOmsg.DATA[4] = (byte)weightBox.Value;
            }
            else
            {
                // sensBtn takes this branch, as would any other button wired to this handler.
                SDOmsg.DATA[3] = 0x02;
                SDOmsg.DATA[4] = (byte)sensBox.Value;
            }
            SDOmsg.DATA[5] = 0x00;
            SDOmsg.DATA[6] = 0x00;
            SDOmsg.DATA[7] = 0x00;

            SDOtxBox.Text = SDOmsg.ID.ToString("X");
            for (int i = 0; i < SDOmsg.LEN; i++)
            {
                SDOtxBox.Text += " " + SDOmsg.DATA[i].ToString("X2");
            }

            Status = PCANBasic.Write(Can0ObjHandle, ref SDOmsg);
        }

        // Zero the home position
        private void zeroBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg SDOmsg = new TPCANMsg();

            SDOmsg.ID = (uint)(0x600 + nodeIDbox.Value);
            SDOmsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            SDOmsg.DATA = new byte[8];
            SDOmsg.LEN = 8;

            // One-byte download of zero to index 0x2011; the loop below clears the sub-index and
            // all data bytes together.
            SDOmsg.DATA[0] = 0x2F;
            SDOmsg.DATA[1] = 0x11;
            SDOmsg.DATA[2] = 0x20;

            for (int i = 3; i < 8; i++)
            {
                SDOmsg.DATA[i] = 0x00;
            }

            SDOtxBox.Text = SDOmsg.ID.ToString("X");
            for (int i = 0; i < SDOmsg.LEN; i++)
            {
                SDOtxBox.Text += " " + SDOmsg.DATA[i].ToString("X2");
            }

            Status = PCANBasic.Write(Can0ObjHandle, ref SDOmsg);
        }
    }
}
