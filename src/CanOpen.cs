/*
 * Drives a CANopen encoder node through a PCAN adapter from a WinForms panel, showing what the
 * node sends and sending it SDO and NMT commands. Start opens the channel at the chosen bit rate
 * and enables readTimer, whose ticks pull frames from the adapter and route them by COB-ID:
 * heartbeats to hbLabel, the node's transmit PDO to the speed, position and count boxes, and SDO
 * replies to SDOrxBox. Each command button builds one 8-byte standard frame addressed from
 * nodeIDbox, echoes it in hex to SDOtxBox and writes it. Stop, an adapter read error and closing
 * the form all go through stopBtn_Click, which disables the timer and the command buttons and
 * uninitializes the channel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Peak.Can.Basic;

namespace TestCAN
{
    public class CanOpen : Form
    {
        /// <summary>
        /// Fixed buffer size constant, kept with the other public connection settings.
        /// </summary>
        public const UInt32 MsgBufSize = 1024;

        /// <summary>
        /// PCAN channel handle passed to every Initialize, Read, Write and Uninitialize call; set
        /// by the constructor or Set_Handle.
        /// </summary>
        public UInt16 Can0ObjHandle;
        public UInt32 AddressOffset;
        /// <summary>
        /// COB-ID bases set in CanOpen_Load; the node ID from nodeIDbox is added to each to get the
        /// frame ID for that node.
        /// </summary>
        public UInt32 PDO_ADDRESS, SDO_ADDRESS, T_ADDRESS;
        /// <summary>
        /// Owned by this form: it shows adapter read errors and is closed in CanOpen_FormClosing.
        /// </summary>
        public ErrorForm errorForm;

        /// <summary>
        /// Shared scratch union for packing and unpacking little-endian payload bytes; every send
        /// and the PDO decoder overwrite its fields, so nothing in it survives from one handler to
        /// the next.
        /// </summary>
        public inputHelper inputHelp;




        /// <summary>
        /// Result of the last PCANBasic call; only readTimer_Tick and startBtn_Click act on it.
        /// </summary>
        private TPCANStatus Status;
        /// <summary>
        /// Maps baudBox.SelectedIndex to a PCAN bit-rate constant, so its order must match
        /// baudBox's item list from 10000 up to 1000000.
        /// </summary>
        private TPCANBaudrate[] br;
        /// <summary>
        /// Start code given to the constructor; CanOpen_Load switches on it to pick the default
        /// node ID, counts per revolution and visible controls.
        /// </summary>
        public string stCode;
        /// <summary>
        /// Running totals of received frames and matched heartbeats, reset to zero in
        /// stopBtn_Click.
        /// </summary>
        public UInt32 msgCount, hbCount;
        /// <summary>
        /// The NMT radio button currently checked; its Tag holds the NMT command byte that
        /// nmtBtn_Click sends.
        /// </summary>
        private RadioButton rb;

        /// <summary>
        /// Explicit layout overlays one 8-byte block, so writing ul, ui1 or us1 fills the bytes b1
        /// to b8 and the reverse. On a little-endian host b1 is the low byte, which matches the
        /// byte order CANopen payloads use; for example us1 = 0x05DC gives b1 = 0xDC and b2 = 0x05.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
        public struct inputHelper
        {
            [System.Runtime.InteropServices.FieldOffset(0)]
            public byte b1;
            [System.Runtime.InteropServices.FieldOffset(1)]
            public byte b2;
            [System.Runtime.InteropServices.FieldOffset(2)]
            public byte b3;
            [System.Runtime.InteropServices.FieldOffset(3)]
            public byte b4;
            [System.Runtime.InteropServices.FieldOffset(4)]
            public byte b5;
            [System.Runtime.InteropServices.FieldOffset(5)]
            public byte b6;
            [System.Runtime.InteropServices.FieldOffset(6)]
            public byte b7;
            [System.Runtime.InteropServices.FieldOffset(7)]
            public byte b8;
            [System.Runtime.InteropServices.FieldOffset(0)]
            public UInt16 us1;
            [System.Runtime.InteropServices.FieldOffset(2)]
            public UInt16 us2;
            [System.Runtime.InteropServices.FieldOffset(4)]
            public UInt16 us3;
            [System.Runtime.InteropServices.FieldOffset(6)]
            public UInt16 Us4;
            [System.Runtime.InteropServices.FieldOffset(0)]
            public UInt32 ui1;
            [System.Runtime.InteropServices.FieldOffset(4)]
            public UInt32 ui2;
            [System.Runtime.InteropServices.FieldOffset(0)]
            public UInt64 ul;
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label JLlabel;
        private System.Windows.Forms.ComboBox JLbox;
        private System.Windows.Forms.ComboBox setBaudBox;
        private System.Windows.Forms.Button setBaudBtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SDOrxBox;
        private System.Windows.Forms.CheckBox globalCheck;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button eventTimerBtn;
        private System.Windows.Forms.Button inhibitTimerBtn;
        private System.Windows.Forms.Button hbTimerBtn;
        private System.Windows.Forms.NumericUpDown timerBox;
        private System.Windows.Forms.RadioButton commsRad;
        private System.Windows.Forms.RadioButton nodeRad;
        private System.Windows.Forms.RadioButton preopRad;
        private System.Windows.Forms.RadioButton stopRad;
        private System.Windows.Forms.RadioButton startRad;
        private System.Windows.Forms.Button nmtBtn;
        private System.Windows.Forms.Button setNodeIDbtn;
        private System.Windows.Forms.NumericUpDown setNodeIDbox;
        private System.Windows.Forms.Button onBtn;
        private System.Windows.Forms.Button offBtn;
        private System.Windows.Forms.NumericUpDown nodeIDbox;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button setRPMbtn;
        private System.Windows.Forms.ComboBox rateBox;
        private System.Windows.Forms.Button setPosBtn;
        private System.Windows.Forms.NumericUpDown positionBox;
        private System.Windows.Forms.Button setCountBtn;
        private System.Windows.Forms.NumericUpDown countBox;
        private System.Windows.Forms.Label tempLabel;
        private System.Windows.Forms.Label rawLabel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox showPos;
        private System.Windows.Forms.TextBox showPosRaw;
        private System.Windows.Forms.TextBox showCount;
        private System.Windows.Forms.TextBox showRPM;
        private System.Windows.Forms.Label hbLabel;
        private System.Windows.Forms.Label revLabel;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox baudBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox pprBox;
        private System.Windows.Forms.Label msgLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox SDOtxBox;
        private System.Windows.Forms.TextBox PDOTextBox;
        private AGauge posGauge;
        private System.Windows.Forms.Button quitBtn;
        private System.Windows.Forms.Button stopBtn;
        private System.Windows.Forms.Button startBtn;
        private System.Windows.Forms.Timer readTimer;

        /// <summary>
        /// Both arguments are optional: the handle can also be set later through Set_Handle, and an
        /// empty start code falls to the default case in CanOpen_Load. rb starts on startRad so
        /// that nmtBtn_Click always has a Tag to parse.
        /// </summary>
        public CanOpen(UInt16 handle = 0, string startCode = "")
        {
            InitializeComponent();
            this.stCode = startCode;
            this.errorForm = new ErrorForm();
            Can0ObjHandle = handle;
            rb = startRad;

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
        /// Runs once when the form loads: it puts the form in the disconnected state and fills in
        /// defaults for the start code. Setting pprBox.SelectedIndex raises
        /// pprBox_SelectedIndexChanged, which sets positionBox.Maximum from the chosen count.
        /// </summary>
        private void CanOpen_Load(object sender, EventArgs e)
        {
            startBtn.Enabled = true;
            stopBtn.Enabled = false;

            setCountBtn.Enabled = false;
            setPosBtn.Enabled = false;
            setRPMbtn.Enabled = false;

            setNodeIDbtn.Enabled = false;
            setBaudBtn.Enabled = false;
            hbTimerBtn.Enabled = false;
            inhibitTimerBtn.Enabled = false;
            eventTimerBtn.Enabled = false;

            onBtn.Enabled = false;
            offBtn.Enabled = false;
            saveBtn.Enabled = false;
            nmtBtn.Enabled = false;

            baudBox.SelectedIndex = baudBox.FindString("250000");
            rateBox.SelectedIndex = 0;
            setBaudBox.SelectedIndex = setBaudBox.FindString("250000");
            startRad.Checked = true;

            // 384 is 0x180, the first transmit PDO; 1408 is 0x580, the SDO reply from the node;
            // 1536 is 0x600, the SDO request to the node.
            PDO_ADDRESS = 384;
            SDO_ADDRESS = 1408;
            T_ADDRESS = 1536;

            switch (stCode)
            {
                case ("NorvoLin PE18"):
                    nodeIDbox.Value = 2;
                    pprBox.SelectedIndex = pprBox.FindString("512");
                    break;
                case ("NorvoLin HP38"):
                case ("NorvoLin Rotary"):
                    nodeIDbox.Value = 2;
                    pprBox.SelectedIndex = pprBox.FindString("2048");
                    break;
                case ("NorvoLin LZ30X"):
                    nodeIDbox.Value = 6;
                    pprBox.SelectedIndex = pprBox.FindString("512");
                    break;
                // This start code locks the channel at 500000 and hides the remote bit-rate
                // controls, so neither the local nor the node's bit rate can be changed.
                case ("RalriLia Rotary"):
                    nodeIDbox.Value = 2;
                    pprBox.SelectedIndex = pprBox.FindString("1024");
                    baudBox.SelectedIndex = baudBox.FindString("500000");
                    setBaudBox.Visible = false;
                    setBaudBtn.Visible = false;
                    baudBox.Enabled = false;
                    break;
                // This start code hides the speed, position-set and bit-rate controls. It reuses
                // the node-ID setter with a 0 to 31 range and moves the box to where setBaudBtn
                // sat, so the value still reaches the node through setNodeIDbtn_Click.
                case ("Ixberia Rotary"):
                    nodeIDbox.Value = 4;
                    pprBox.SelectedIndex = pprBox.FindString("4096");
                    tempLabel.Visible = false;
                    showRPM.Visible = false;
                    setPosBtn.Visible = false;
                    positionBox.Visible = false;
                    setRPMbtn.Visible = false;
                    rateBox.Visible = false;
                    setBaudBtn.Visible = false;
                    setBaudBox.Visible = false;
                    baudBox.Enabled = false;
                    setNodeIDbox.Minimum = 0;
                    setNodeIDbox.Maximum = 31;
                    setNodeIDbox.Location = new Point(237, 369);
                    setNodeIDbtn.Height = 50;
                    setNodeIDbtn.Text = "Set Node ID Offset";
                    break;
                // Shows JLbox, whose SelectedIndexChanged handler sets nodeIDbox to match the
                // chosen entry.
                case ("Talrovel LZ30X"):
                    nodeIDbox.Value = 50;
                    pprBox.SelectedIndex = pprBox.FindString("512");
                    baudBox.SelectedIndex = baudBox.FindString("500000");
                    JLlabel.Visible = true;
                    JLbox.Visible = true;
                    JLbox.Text = "23040";
                    break;
                default:
                    pprBox.SelectedIndex = pprBox.FindString("1000 (typical)");
                    break;
            }
            revLabel.Text = "Software Rev 5";
            // Runs the radio handler once by hand so rb follows the startRad check set just above.
            nmtChecks(startRad, new EventArgs());
        }

        /// <summary>
        /// Changes only the stored handle; a channel already open under the old handle stays open
        /// until stopBtn_Click uninitializes the new one.
        /// </summary>
        public void Set_Handle(UInt16 handle)
        {
            Can0ObjHandle = handle;
        }

        /// <summary>
        /// Called every timer interval (1 ms in InitializeComponent) while connected, and reads at
        /// most five frames per tick so the UI thread is not held up by a busy bus.
        /// PCAN_ERROR_QRCVEMPTY only means the queue is empty and is skipped; any other status than
        /// OK stops the connection, shows the status in hex on errorForm and returns at once. A
        /// single frame can match more than one of the checks below.
        /// </summary>
        private void readTimer_Tick(object sender, EventArgs e)
        {
            TPCANMsg receiveBuffer;
            receiveBuffer = new TPCANMsg();

            // Read up to five messages
            for (int i = 0; i < 5; i++)
            {
                // Each Read removes one frame from the adapter's receive queue into receiveBuffer.
                Status = PCANBasic.Read(Can0ObjHandle, out receiveBuffer);

                if (Status != TPCANStatus.PCAN_ERROR_QRCVEMPTY)
                {
                    if (Status != TPCANStatus.PCAN_ERROR_OK)
                    {
                        stopBtn_Click(this, new EventArgs());
                        errorForm.update_error(Status.ToString("X"));
                        return;
                    }
                    else
                    {
                        // Counts every frame read without error, whatever its ID.
                        msgCount++;
                        msgLabel.Text = "Messages: " + msgCount;

                        // Check heartbeat messages
                        if (receiveBuffer.ID == (0x700 + (uint)nodeIDbox.Value) ||
                            (((receiveBuffer.ID & 0x780) == 0x700) && globalCheck.Checked == true))
                        {
                            // Reached when the ID is 0x700 plus this node's ID, or, with
                            // globalCheck set, any ID whose bits under mask 0x780 are 0x700.
                            // Example: 0x705 & 0x780 = 0x700 matches, and 0x705 & 127 = 5 is shown
                            // as the sender node.
                            hbCount++;
                            hbLabel.Text = "Heartbeat Count: " + hbCount + " (";

                            if (globalCheck.Checked == true)
                                hbLabel.Text += "Node " + (receiveBuffer.ID & 127).ToString() + " - ";

                            hbLabel.Text += "0x" + receiveBuffer.DATA[0].ToString("X2") + " - ";

                            // The first data byte is the node's reported NMT state; unlisted codes
                            // are shown as unknown.
                            switch (receiveBuffer.DATA[0])
                            {
                                case 0x00:
                                    hbLabel.Text += "Bootup)";
                                    break;
                                case 0x04:
                                    hbLabel.Text += "Stopped)";
                                    break;
                                case 0x05:
                                    hbLabel.Text += "Operational)";
                                    break;
                                case 0x7F:
                                    hbLabel.Text += "Pre-operational)";
                                    break;
                                default:
                                    hbLabel.Text += "Unknown Code)";
                                    break;
                            } //end of switch
                        } //end of heartbeat check
                        // The node's PDO is decoded as: bytes 0 to 1 a signed 16-bit speed in
                        // tenths, bytes 2 to 3 a raw 16-bit position, bytes 4 to 7 an unsigned
                        // 32-bit count.
                        if (receiveBuffer.ID == (PDO_ADDRESS + (uint)nodeIDbox.Value))
                        {
                            PDOTextBox.Text = receiveBuffer.ID.ToString("X");
                            for (int j = 0; j < receiveBuffer.LEN; j++)
                                PDOTextBox.Text += " " + receiveBuffer.DATA[j].ToString("X2");

                            // Only b1 and b2 are set, so us1 holds just these two bytes.
                            inputHelp.b1 = receiveBuffer.DATA[0];
                            inputHelp.b2 = receiveBuffer.DATA[1];

                            float t;
                            if (inputHelp.us1 > 32767)  //This finds the negative value sent.
                            {
                                // Two's-complement decode by hand: bytes 0x9C, 0xFF give us1 =
                                // 65436, then 65536 − 65436 = 100, negated to −100, and the
                                // division below shows −10.
                                t = 65536 - inputHelp.us1;
                                t *= -1;
                            }
                            else
                            {
                                t = inputHelp.us1;
                            }
                            t /= 10;
                            showRPM.Text = t.ToString("0.#");

                            inputHelp.b1 = receiveBuffer.DATA[2];
                            inputHelp.b2 = receiveBuffer.DATA[3];
                            // Degrees are raw × 360 divided by the counts per revolution; raw 256
                            // with "1024" gives 256 × 360 / 1024 = 90.
                            t = inputHelp.us1;
                            t *= 360;
                            // Compares the exact text of pprBox, so any text not in the list,
                            // including "1000 (typical)", divides by 1000.
                            if (pprBox.Text == "512")
                                t /= 512;
                            else if (pprBox.Text == "1024")
                                t /= 1024;
                            else if (pprBox.Text == "2048")
                                t /= 2048;
                            else if (pprBox.Text == "3600")
                                t /= 3600;
                            else if (pprBox.Text == "4096")
                                t /= 4096;
                            else if (pprBox.Text == "8192")
                                t /= 8192;
                            else
                                t /= 1000;

                            showPosRaw.Text = inputHelp.us1.ToString();
                            showPos.Text = t.ToString("0.##");
                            // posGauge's MaxValue is 360, so a result of 360 or more leaves the
                            // needle where it was while the text boxes still update.
                            if (t < posGauge.MaxValue)
                                posGauge.Value = t;

                            // Fills b1 to b4 so ui1 reads the four count bytes as one
                            // little-endian UInt32.
                            inputHelp.b1 = receiveBuffer.DATA[4];
                            inputHelp.b2 = receiveBuffer.DATA[5];
                            inputHelp.b3 = receiveBuffer.DATA[6];
                            inputHelp.b4 = receiveBuffer.DATA[7];
                            showCount.Text = inputHelp.ui1.ToString();

                        } //end of PDO check

                        // SDO replies from this node are only echoed in hex, not decoded.
                        if (receiveBuffer.ID == (SDO_ADDRESS + (uint)nodeIDbox.Value))
                        {
                            SDOrxBox.Text = receiveBuffer.ID.ToString("X");
                            for (int j = 0; j < receiveBuffer.LEN; j++)
                                SDOrxBox.Text += " " + receiveBuffer.DATA[j].ToString("X2");
                        } //end of SDO check
                    } //end of no error receive
                }//end of messages on that receive
            }//end of receives this round
        } //end of timer

        /// <summary>
        /// br[baudBox.SelectedIndex] picks the local bit rate; it must match the node's rate for
        /// any frame to get through. The command buttons and readTimer are enabled only after
        /// Initialize returns OK, so no Write or Read is attempted on a channel that failed to
        /// open.
        /// </summary>
        private void startBtn_Click(object sender, EventArgs e)
        {
            Status = PCANBasic.Initialize(Can0ObjHandle, br[baudBox.SelectedIndex]);
            if (Status != TPCANStatus.PCAN_ERROR_OK)
            {
                MessageBox.Show("Cannot connect to specified CAN connection", "Connection error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                startBtn.Enabled = false;
                stopBtn.Enabled = true;

                setCountBtn.Enabled = true;
                setPosBtn.Enabled = true;
                setRPMbtn.Enabled = true;
                setNodeIDbtn.Enabled = true;
                setBaudBtn.Enabled = true;
                hbTimerBtn.Enabled = true;
                inhibitTimerBtn.Enabled = true;
                eventTimerBtn.Enabled = true;
                onBtn.Enabled = true;
                offBtn.Enabled = true;
                saveBtn.Enabled = true;
                nmtBtn.Enabled = true;

                readTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Also called from readTimer_Tick on a read error and from CanOpen_FormClosing. The timer
        /// is disabled first so no tick reads from the channel after Uninitialize.
        /// </summary>
        private void stopBtn_Click(object sender, EventArgs e)
        {
            readTimer.Enabled = false;
            startBtn.Enabled = true;
            stopBtn.Enabled = false;

            setCountBtn.Enabled = false;
            setPosBtn.Enabled = false;
            setRPMbtn.Enabled = false;
            setNodeIDbtn.Enabled = false;
            setBaudBtn.Enabled = false;
            hbTimerBtn.Enabled = false;
            inhibitTimerBtn.Enabled = false;
            eventTimerBtn.Enabled = false;
            onBtn.Enabled = false;
            offBtn.Enabled = false;
            saveBtn.Enabled = false;
            nmtBtn.Enabled = false;

            PCANBasic.Uninitialize(Can0ObjHandle);
            msgCount = 0;
            hbCount = 0;
            msgLabel.Text = "Messages:";
            hbLabel.Text = "HB Count:";
        }

        private void quitBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A running timer means the channel is open, so it is shut down before the form goes;
        /// errorForm is closed with it because this form created it.
        /// </summary>
        private void CanOpen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (readTimer.Enabled == true)
                stopBtn_Click(this, new EventArgs());
            errorForm.Close();
        }

        /// <summary>
        /// Expedited SDO download of four bytes (command 0x23) to index 0x2011 sub-index 1, written
        /// little-endian as 11 20. The count is packed through ui1 into bytes 4 to 7; countBox's
        /// maximum is 4294967295, so Convert.ToUInt32 cannot overflow.
        /// </summary>
        private void setCountBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg sendBuffer;
            sendBuffer = new TPCANMsg();

            sendBuffer.ID = T_ADDRESS + (uint)nodeIDbox.Value;
            sendBuffer.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            sendBuffer.DATA = new byte[8];
            sendBuffer.LEN = 8;

            inputHelp.ui1 = Convert.ToUInt32(countBox.Value);

            sendBuffer.DATA[0] = 0x23;
            sendBuffer.DATA[1] = 0x11;
            sendBuffer.DATA[2] = 0x20;
            sendBuffer.DATA[3] = 0x01;
            sendBuffer.DATA[4] = inputHelp.b1;
            sendBuffer.DATA[5] = inputHelp.b2;
            sendBuffer.DATA[6] = inputHelp.b3;
            sendBuffer.DATA[7] = inputHelp.b4;

            SDOtxBox.Text = sendBuffer.ID.ToString("X");
            for (int i = 0; i < sendBuffer.LEN; i++)
                SDOtxBox.Text += " " + sendBuffer.DATA[i].ToString("X2");

            Status = PCANBasic.Write(Can0ObjHandle, ref sendBuffer);
        }

        /// <summary>
        /// SDO download of two bytes (command 0x2B) to index 0x2011 sub-index 2. Only the low 16
        /// bits of the position go out; positionBox.Maximum, set from pprBox, tops out at 8191, so
        /// the value fits.
        /// </summary>
        private void setPosBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg sendBuffer;
            sendBuffer = new TPCANMsg();

            sendBuffer.ID = T_ADDRESS + (uint)nodeIDbox.Value;
            sendBuffer.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            sendBuffer.DATA = new byte[8];
            sendBuffer.LEN = 8;

            inputHelp.ui1 = Convert.ToUInt32(positionBox.Value);

            sendBuffer.DATA[0] = 0x2B;
            sendBuffer.DATA[1] = 0x11;
            sendBuffer.DATA[2] = 0x20;
            sendBuffer.DATA[3] = 0x02;
            sendBuffer.DATA[4] = inputHelp.b1;
            sendBuffer.DATA[5] = inputHelp.b2;
            sendBuffer.DATA[6] = 0;
            sendBuffer.DATA[7] = 0;

            SDOtxBox.Text = sendBuffer.ID.ToString("X");
            for (int i = 0; i < sendBuffer.LEN; i++)
                SDOtxBox.Text += " " + sendBuffer.DATA[i].ToString("X2");

            Status = PCANBasic.Write(Can0ObjHandle, ref sendBuffer);
        }

        /// <summary>
        /// One-byte SDO download (command 0x2F) to index 0x2010 sub-index 0. The payload is
        /// rateBox's item index 0, 1 or 2, not a time.
        /// </summary>
        private void setRPMbtn_Click(object sender, EventArgs e)
        {
            TPCANMsg sendBuffer;
            sendBuffer = new TPCANMsg();

            sendBuffer.ID = T_ADDRESS + (uint)nodeIDbox.Value;
            sendBuffer.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            sendBuffer.DATA = new byte[8];
            sendBuffer.LEN = 8;

            sendBuffer.DATA[0] = 0x2F;
            sendBuffer.DATA[1] = 0x10;
            sendBuffer.DATA[2] = 0x20;
            sendBuffer.DATA[3] = 0x00;
            sendBuffer.DATA[4] = (byte)rateBox.SelectedIndex;
            sendBuffer.DATA[5] = 0;
            sendBuffer.DATA[6] = 0;
            sendBuffer.DATA[7] = 0;

            SDOtxBox.Text = sendBuffer.ID.ToString("X");
            for (int i = 0; i < sendBuffer.LEN; i++)
                SDOtxBox.Text += " " + sendBuffer.DATA[i].ToString("X2");

            Status = PCANBasic.Write(Can0ObjHandle, ref sendBuffer);
        }

        /// <summary>
        /// One-byte SDO download to index 0x2000 sub-index 1 with setNodeIDbox's value. Frames
        /// still go to the old ID in nodeIDbox, which has to be changed by hand to reach the node
        /// afterwards.
        /// </summary>
        private void setNodeIDbtn_Click(object sender, EventArgs e)
        {
            TPCANMsg sendBuffer;
            sendBuffer = new TPCANMsg();

            sendBuffer.ID = T_ADDRESS + (uint)nodeIDbox.Value;
            sendBuffer.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            sendBuffer.DATA = new byte[8];
            sendBuffer.LEN = 8;

            sendBuffer.DATA[0] = 0x2F;
            sendBuffer.DATA[1] = 0x00;
            sendBuffer.DATA[2] = 0x20;
            sendBuffer.DATA[3] = 0x01;
            sendBuffer.DATA[4] = (byte)setNodeIDbox.Value;
            sendBuffer.DATA[5] = 0;
            sendBuffer.DATA[6] = 0;
            sendBuffer.DATA[7] = 0;

            SDOtxBox.Text = sendBuffer.ID.ToString("X");
            for (int i = 0; i < sendBuffer.LEN; i++)
                SDOtxBox.Text += " " + sendBuffer.DATA[i].ToString("X2");

            Status = PCANBasic.Write(Can0ObjHandle, ref sendBuffer);
        }

        /// <summary>
        /// Two-byte SDO download to index 0x2000 sub-index 2, sending the bit rate in thousands:
        /// "250000" becomes 250, packed as FA 00. If the text does not parse, TryParse leaves ul at
        /// 0, so 0 is sent.
        /// </summary>
        private void setBaudBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg sendBuffer;
            sendBuffer = new TPCANMsg();

            sendBuffer.ID = T_ADDRESS + (uint)nodeIDbox.Value;
            sendBuffer.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            sendBuffer.DATA = new byte[8];
            sendBuffer.LEN = 8;

            inputHelp.ui1 = 0;
            UInt64.TryParse(setBaudBox.Text, out inputHelp.ul);
            inputHelp.ul /= 1000;

            sendBuffer.DATA[0] = 0x2B;
            sendBuffer.DATA[1] = 0x00;
            sendBuffer.DATA[2] = 0x20;
            sendBuffer.DATA[3] = 0x02;
            sendBuffer.DATA[4] = inputHelp.b1;
            sendBuffer.DATA[5] = inputHelp.b2;
            sendBuffer.DATA[6] = 0;
            sendBuffer.DATA[7] = 0;

            SDOtxBox.Text = sendBuffer.ID.ToString("X");
            for (int i = 0; i < sendBuffer.LEN; i++)
                SDOtxBox.Text += " " + sendBuffer.DATA[i].ToString("X2");

            Status = PCANBasic.Write(Can0ObjHandle, ref sendBuffer);
        }

        /// <summary>
        /// Shared by onBtn and offBtn. It writes four bytes (command 0x23) to index 0x1F80
        /// sub-index 0, telling them apart by the sender's Name: 0x08 for onBtn, 0x00 for the
        /// other.
        /// </summary>
        private void autoStart_Click(object sender, EventArgs e)
        {
            TPCANMsg sendBuffer;
            sendBuffer = new TPCANMsg();

            sendBuffer.ID = T_ADDRESS + (uint)nodeIDbox.Value;
            sendBuffer.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            sendBuffer.DATA = new byte[8];
            sendBuffer.LEN = 8;

            sendBuffer.DATA[0] = 0x23;
            sendBuffer.DATA[1] = 0x80;
            sendBuffer.DATA[2] = 0x1F;
            sendBuffer.DATA[3] = 0x00;
            if ((sender as Button).Name == "onBtn")
                sendBuffer.DATA[4] = 0x08;
            else
                sendBuffer.DATA[4] = 0x00;
            sendBuffer.DATA[5] = 0;
            sendBuffer.DATA[6] = 0;
            sendBuffer.DATA[7] = 0;

            SDOtxBox.Text = sendBuffer.ID.ToString("X");
            for (int i = 0; i < sendBuffer.LEN; i++)
                SDOtxBox.Text += " " + sendBuffer.DATA[i].ToString("X2");

            Status = PCANBasic.Write(Can0ObjHandle, ref sendBuffer);
        }

        /// <summary>
        /// Four-byte SDO download to index 0x1010 sub-index 1 with a fixed four-byte payload, the
        /// object CANopen uses to store parameters.
        /// </summary>
        private void saveBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg sendBuffer;
            sendBuffer = new TPCANMsg();

            sendBuffer.ID = T_ADDRESS + (uint)nodeIDbox.Value;
            sendBuffer.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            sendBuffer.DATA = new byte[8];
            sendBuffer.LEN = 8;

            sendBuffer.DATA[0] = 0x23;
            sendBuffer.DATA[1] = 0x10;
            sendBuffer.DATA[2] = 0x10;
            sendBuffer.DATA[3] = 0x01;
            sendBuffer.DATA[4] = 0x73;
            sendBuffer.DATA[5] = 0x61;
            sendBuffer.DATA[6] = 0x76;
            sendBuffer.DATA[7] = 0x65;

            SDOtxBox.Text = sendBuffer.ID.ToString("X");
            for (int i = 0; i < sendBuffer.LEN; i++)
                SDOtxBox.Text += " " + sendBuffer.DATA[i].ToString("X2");

            Status = PCANBasic.Write(Can0ObjHandle, ref sendBuffer);
        }

        /// <summary>
        /// NMT commands go out on COB-ID 0 with the command byte from the checked radio's Tag (1,
        /// 2, 128, 129 or 130) and the target node in byte 1. With globalCheck set, byte 1 is 0,
        /// which addresses every node.
        /// </summary>
        private void nmtBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg sendBuffer;
            sendBuffer = new TPCANMsg();

            sendBuffer.ID = 0x000;
            sendBuffer.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            sendBuffer.DATA = new byte[8];
            sendBuffer.LEN = 8;

            sendBuffer.DATA[0] = byte.Parse((string)rb.Tag);
            if (globalCheck.Checked)
                sendBuffer.DATA[1] = 0;
            else
                sendBuffer.DATA[1] = (byte)nodeIDbox.Value;
            for (int i = 2; i < 8; i++)
                sendBuffer.DATA[i] = 0;

            SDOtxBox.Text = sendBuffer.ID.ToString("X");
            for (int i = 0; i < sendBuffer.LEN; i++)
                SDOtxBox.Text += " " + sendBuffer.DATA[i].ToString("X2");

            Status = PCANBasic.Write(Can0ObjHandle, ref sendBuffer);
        }

        /// <summary>
        /// CheckedChanged fires on both the radio being cleared and the one being set, so only the
        /// one now checked is stored in rb.
        /// </summary>
        private void nmtChecks(Object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                rb = (sender as RadioButton);
        }

        /// <summary>
        /// Shared by the three timer buttons and chosen by sender Name: hbTimerBtn writes index
        /// 0x1017 sub-index 0, eventTimerBtn index 0x1800 sub-index 5, and inhibitTimerBtn index
        /// 0x1800 sub-index 3.
        /// </summary>
        private void updateTimer(Object sender, EventArgs e)
        {
            TPCANMsg sendBuffer;
            sendBuffer = new TPCANMsg();

            sendBuffer.ID = T_ADDRESS + (uint)nodeIDbox.Value;
            sendBuffer.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            sendBuffer.DATA = new byte[8];
            sendBuffer.LEN = 8;

            if ((sender as Button).Name == "hbTimerBtn")
            {
                sendBuffer.DATA[1] = 0x17;
                sendBuffer.DATA[2] = 0x10;
                sendBuffer.DATA[3] = 0x00;
            }
            else
            {
                sendBuffer.DATA[1] = 0x00;
                sendBuffer.DATA[2] = 0x18;

                if ((sender as Button).Name == "eventTimerBtn")
                    sendBuffer.DATA[3] = 0x05;
                else
                    sendBuffer.DATA[3] = 0x03;
            }

            // The box is in 10 ms steps, so the value is scaled by 10: 150 becomes 1500 = 0x05DC,
            // sent as DC 05. timerBox's maximum of 6553 keeps the result at 65530, inside UInt16.
            inputHelp.us1 = Convert.ToUInt16(timerBox.Value * 10);

            sendBuffer.DATA[0] = 0x2B;
            sendBuffer.DATA[4] = inputHelp.b1;
            sendBuffer.DATA[5] = inputHelp.b2;
            sendBuffer.DATA[6] = 0;
            sendBuffer.DATA[7] = 0;

            SDOtxBox.Text = sendBuffer.ID.ToString("X");
            for (int i = 0; i < sendBuffer.LEN; i++)
                SDOtxBox.Text += " " + sendBuffer.DATA[i].ToString("X2");

            Status = PCANBasic.Write(Can0ObjHandle, ref sendBuffer);
        }

        /// <summary>
        /// Limits the settable position to one below the counts per revolution, for example "2048"
        /// gives 2047. Index 0 is the "1000 (typical)" entry, whose text would not parse as a
        /// number, so 999 is set directly.
        /// </summary>
        private void pprBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pprBox.SelectedIndex == 0)
                positionBox.Maximum = 999;
            else
                positionBox.Maximum = decimal.Parse(pprBox.Text) - 1;
        }

        /// <summary>
        /// Sets nodeIDbox from the chosen JLbox entry; any other index leaves it unchanged.
        /// </summary>
        private void JLbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (JLbox.SelectedIndex)
            {
                case 0:
                    nodeIDbox.Value = 50;
                    break;
                case 1:
                    nodeIDbox.Value = 2;
                    break;
                case 2:
                    nodeIDbox.Value = 51;
                    break;
            }
        }

        #region Basic UI Stuff
        /// <summary>
        /// Releases the designer container, and with it readTimer, before the base form disposes
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout and event wiring: the three timer buttons share updateTimer, onBtn
        /// and offBtn share autoStart_Click, the five NMT radios share nmtChecks, and readTimer
        /// ticks every 1 ms once enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanOpen));
            this.JLlabel = new System.Windows.Forms.Label();
            this.JLbox = new System.Windows.Forms.ComboBox();
            this.setBaudBox = new System.Windows.Forms.ComboBox();
            this.setBaudBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SDOrxBox = new System.Windows.Forms.TextBox();
            this.globalCheck = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.eventTimerBtn = new System.Windows.Forms.Button();
            this.inhibitTimerBtn = new System.Windows.Forms.Button();
            this.hbTimerBtn = new System.Windows.Forms.Button();
            this.timerBox = new System.Windows.Forms.NumericUpDown();
            this.commsRad = new System.Windows.Forms.RadioButton();
            this.nodeRad = new System.Windows.Forms.RadioButton();
            this.preopRad = new System.Windows.Forms.RadioButton();
            this.stopRad = new System.Windows.Forms.RadioButton();
            this.startRad = new System.Windows.Forms.RadioButton();
            this.nmtBtn = new System.Windows.Forms.Button();
            this.setNodeIDbtn = new System.Windows.Forms.Button();
            this.setNodeIDbox = new System.Windows.Forms.NumericUpDown();
            this.onBtn = new System.Windows.Forms.Button();
            this.offBtn = new System.Windows.Forms.Button();
            this.nodeIDbox = new System.Windows.Forms.NumericUpDown();
            this.saveBtn = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.setRPMbtn = new System.Windows.Forms.Button();
            this.rateBox = new System.Windows.Forms.ComboBox();
            this.setPosBtn = new System.Windows.Forms.Button();
            this.positionBox = new System.Windows.Forms.NumericUpDown();
            this.setCountBtn = new System.Windows.Forms.Button();
            this.countBox = new System.Windows.Forms.NumericUpDown();
            this.tempLabel = new System.Windows.Forms.Label();
            this.rawLabel = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.showPos = new System.Windows.Forms.TextBox();
            this.showPosRaw = new System.Windows.Forms.TextBox();
            this.showCount = new System.Windows.Forms.TextBox();
            this.showRPM = new System.Windows.Forms.TextBox();
            this.hbLabel = new System.Windows.Forms.Label();
            this.revLabel = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.baudBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pprBox = new System.Windows.Forms.ComboBox();
            this.msgLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.SDOtxBox = new System.Windows.Forms.TextBox();
            this.PDOTextBox = new System.Windows.Forms.TextBox();
            this.posGauge = new TestCAN.AGauge();
            this.quitBtn = new System.Windows.Forms.Button();
            this.stopBtn = new System.Windows.Forms.Button();
            this.startBtn = new System.Windows.Forms.Button();
            this.readTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.timerBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setNodeIDbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodeIDbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countBox)).BeginInit();
            this.SuspendLayout();
            // 
            // JLlabel
            // 
            this.JLlabel.AutoSize = true;
            this.JLlabel.Location = new System.Drawing.Point(351, 45);
            this.JLlabel.Name = "JLlabel";
            this.JLlabel.Size = new System.Drawing.Size(61, 13);
            this.JLlabel.TabIndex = 195;
            this.JLlabel.Text = "JL Number:";
            this.JLlabel.Visible = false;
            // 
            // JLbox
            // 
            this.JLbox.FormattingEnabled = true;
            this.JLbox.Items.AddRange(new object[] {
            "23040",
            "23052",
            "24010"});
            this.JLbox.Location = new System.Drawing.Point(418, 42);
            this.JLbox.Name = "JLbox";
            this.JLbox.Size = new System.Drawing.Size(86, 21);
            this.JLbox.TabIndex = 194;
            this.JLbox.Visible = false;
            this.JLbox.SelectedIndexChanged += new System.EventHandler(this.JLbox_SelectedIndexChanged);
            // 
            // setBaudBox
            // 
            this.setBaudBox.FormattingEnabled = true;
            this.setBaudBox.Items.AddRange(new object[] {
            "10000",
            "20000",
            "50000",
            "100000",
            "125000",
            "250000",
            "500000",
            "800000",
            "1000000"});
            this.setBaudBox.Location = new System.Drawing.Point(237, 398);
            this.setBaudBox.Name = "setBaudBox";
            this.setBaudBox.Size = new System.Drawing.Size(78, 21);
            this.setBaudBox.TabIndex = 193;
            // 
            // setBaudBtn
            // 
            this.setBaudBtn.Location = new System.Drawing.Point(237, 369);
            this.setBaudBtn.Name = "setBaudBtn";
            this.setBaudBtn.Size = new System.Drawing.Size(78, 23);
            this.setBaudBtn.TabIndex = 192;
            this.setBaudBtn.Text = "Set Baudrate";
            this.setBaudBtn.UseVisualStyleBackColor = true;
            this.setBaudBtn.Click += new System.EventHandler(this.setBaudBtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 300);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 191;
            this.label3.Text = "SDO Messages:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 190;
            this.label2.Text = "TPDO Raw Message:";
            // 
            // SDOrxBox
            // 
            this.SDOrxBox.Location = new System.Drawing.Point(40, 342);
            this.SDOrxBox.Name = "SDOrxBox";
            this.SDOrxBox.Size = new System.Drawing.Size(175, 20);
            this.SDOrxBox.TabIndex = 189;
            // 
            // globalCheck
            // 
            this.globalCheck.AutoSize = true;
            this.globalCheck.Location = new System.Drawing.Point(510, 132);
            this.globalCheck.Name = "globalCheck";
            this.globalCheck.Size = new System.Drawing.Size(135, 17);
            this.globalCheck.TabIndex = 188;
            this.globalCheck.Text = "Allow Global Messages";
            this.globalCheck.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(348, 403);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 187;
            this.label1.Text = "Interval (x10ms):";
            // 
            // eventTimerBtn
            // 
            this.eventTimerBtn.Location = new System.Drawing.Point(351, 372);
            this.eventTimerBtn.Name = "eventTimerBtn";
            this.eventTimerBtn.Size = new System.Drawing.Size(130, 23);
            this.eventTimerBtn.TabIndex = 186;
            this.eventTimerBtn.Text = "Update Event Timer";
            this.eventTimerBtn.UseVisualStyleBackColor = true;
            this.eventTimerBtn.Click += new System.EventHandler(this.updateTimer);
            // 
            // inhibitTimerBtn
            // 
            this.inhibitTimerBtn.Location = new System.Drawing.Point(351, 343);
            this.inhibitTimerBtn.Name = "inhibitTimerBtn";
            this.inhibitTimerBtn.Size = new System.Drawing.Size(130, 23);
            this.inhibitTimerBtn.TabIndex = 185;
            this.inhibitTimerBtn.Text = "Update Inhibit Timer";
            this.inhibitTimerBtn.UseVisualStyleBackColor = true;
            this.inhibitTimerBtn.Click += new System.EventHandler(this.updateTimer);
            // 
            // hbTimerBtn
            // 
            this.hbTimerBtn.Location = new System.Drawing.Point(351, 314);
            this.hbTimerBtn.Name = "hbTimerBtn";
            this.hbTimerBtn.Size = new System.Drawing.Size(130, 23);
            this.hbTimerBtn.TabIndex = 184;
            this.hbTimerBtn.Text = "Update Heartbeat Timer";
            this.hbTimerBtn.UseVisualStyleBackColor = true;
            this.hbTimerBtn.Click += new System.EventHandler(this.updateTimer);
            // 
            // timerBox
            // 
            this.timerBox.Location = new System.Drawing.Point(432, 401);
            this.timerBox.Maximum = new decimal(new int[] {
            6553,
            0,
            0,
            0});
            this.timerBox.Name = "timerBox";
            this.timerBox.Size = new System.Drawing.Size(49, 20);
            this.timerBox.TabIndex = 183;
            // 
            // commsRad
            // 
            this.commsRad.AutoSize = true;
            this.commsRad.Location = new System.Drawing.Point(510, 253);
            this.commsRad.Name = "commsRad";
            this.commsRad.Size = new System.Drawing.Size(90, 17);
            this.commsRad.TabIndex = 182;
            this.commsRad.TabStop = true;
            this.commsRad.Tag = "130";
            this.commsRad.Text = "Reset Comms";
            this.commsRad.UseVisualStyleBackColor = true;
            this.commsRad.CheckedChanged += new System.EventHandler(this.nmtChecks);
            // 
            // nodeRad
            // 
            this.nodeRad.AutoSize = true;
            this.nodeRad.Location = new System.Drawing.Point(510, 230);
            this.nodeRad.Name = "nodeRad";
            this.nodeRad.Size = new System.Drawing.Size(82, 17);
            this.nodeRad.TabIndex = 181;
            this.nodeRad.TabStop = true;
            this.nodeRad.Tag = "129";
            this.nodeRad.Text = "Reset Node";
            this.nodeRad.UseVisualStyleBackColor = true;
            this.nodeRad.CheckedChanged += new System.EventHandler(this.nmtChecks);
            // 
            // preopRad
            // 
            this.preopRad.AutoSize = true;
            this.preopRad.Location = new System.Drawing.Point(510, 207);
            this.preopRad.Name = "preopRad";
            this.preopRad.Size = new System.Drawing.Size(124, 17);
            this.preopRad.TabIndex = 180;
            this.preopRad.TabStop = true;
            this.preopRad.Tag = "128";
            this.preopRad.Text = "Enter Pre-operational";
            this.preopRad.UseVisualStyleBackColor = true;
            this.preopRad.CheckedChanged += new System.EventHandler(this.nmtChecks);
            // 
            // stopRad
            // 
            this.stopRad.AutoSize = true;
            this.stopRad.Location = new System.Drawing.Point(563, 184);
            this.stopRad.Name = "stopRad";
            this.stopRad.Size = new System.Drawing.Size(47, 17);
            this.stopRad.TabIndex = 179;
            this.stopRad.TabStop = true;
            this.stopRad.Tag = "2";
            this.stopRad.Text = "Stop";
            this.stopRad.UseVisualStyleBackColor = true;
            this.stopRad.CheckedChanged += new System.EventHandler(this.nmtChecks);
            // 
            // startRad
            // 
            this.startRad.AutoSize = true;
            this.startRad.Location = new System.Drawing.Point(510, 184);
            this.startRad.Name = "startRad";
            this.startRad.Size = new System.Drawing.Size(47, 17);
            this.startRad.TabIndex = 178;
            this.startRad.TabStop = true;
            this.startRad.Tag = "1";
            this.startRad.Text = "Start";
            this.startRad.UseVisualStyleBackColor = true;
            this.startRad.CheckedChanged += new System.EventHandler(this.nmtChecks);
            // 
            // nmtBtn
            // 
            this.nmtBtn.Location = new System.Drawing.Point(510, 155);
            this.nmtBtn.Name = "nmtBtn";
            this.nmtBtn.Size = new System.Drawing.Size(124, 23);
            this.nmtBtn.TabIndex = 177;
            this.nmtBtn.Text = "Send NMT Command";
            this.nmtBtn.UseVisualStyleBackColor = true;
            this.nmtBtn.Click += new System.EventHandler(this.nmtBtn_Click);
            // 
            // setNodeIDbtn
            // 
            this.setNodeIDbtn.Location = new System.Drawing.Point(237, 314);
            this.setNodeIDbtn.Name = "setNodeIDbtn";
            this.setNodeIDbtn.Size = new System.Drawing.Size(78, 23);
            this.setNodeIDbtn.TabIndex = 173;
            this.setNodeIDbtn.Text = "Set Node ID";
            this.setNodeIDbtn.UseVisualStyleBackColor = true;
            this.setNodeIDbtn.Click += new System.EventHandler(this.setNodeIDbtn_Click);
            // 
            // setNodeIDbox
            // 
            this.setNodeIDbox.Location = new System.Drawing.Point(237, 343);
            this.setNodeIDbox.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.setNodeIDbox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.setNodeIDbox.Name = "setNodeIDbox";
            this.setNodeIDbox.Size = new System.Drawing.Size(78, 20);
            this.setNodeIDbox.TabIndex = 171;
            this.setNodeIDbox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // onBtn
            // 
            this.onBtn.Location = new System.Drawing.Point(514, 314);
            this.onBtn.Name = "onBtn";
            this.onBtn.Size = new System.Drawing.Size(127, 23);
            this.onBtn.TabIndex = 174;
            this.onBtn.Text = "Turn On Auto-Start";
            this.onBtn.UseVisualStyleBackColor = true;
            this.onBtn.Click += new System.EventHandler(this.autoStart_Click);
            // 
            // offBtn
            // 
            this.offBtn.Location = new System.Drawing.Point(514, 343);
            this.offBtn.Name = "offBtn";
            this.offBtn.Size = new System.Drawing.Size(127, 23);
            this.offBtn.TabIndex = 175;
            this.offBtn.Text = "Turn Off Auto-Start";
            this.offBtn.UseVisualStyleBackColor = true;
            this.offBtn.Click += new System.EventHandler(this.autoStart_Click);
            // 
            // nodeIDbox
            // 
            this.nodeIDbox.Location = new System.Drawing.Point(562, 96);
            this.nodeIDbox.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nodeIDbox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nodeIDbox.Name = "nodeIDbox";
            this.nodeIDbox.Size = new System.Drawing.Size(79, 20);
            this.nodeIDbox.TabIndex = 172;
            this.nodeIDbox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(514, 372);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(126, 50);
            this.saveBtn.TabIndex = 176;
            this.saveBtn.Text = "Save Changed Parameters";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(506, 98);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 145;
            this.label15.Text = "Node ID:";
            // 
            // setRPMbtn
            // 
            this.setRPMbtn.Location = new System.Drawing.Point(40, 372);
            this.setRPMbtn.Name = "setRPMbtn";
            this.setRPMbtn.Size = new System.Drawing.Size(124, 23);
            this.setRPMbtn.TabIndex = 170;
            this.setRPMbtn.Text = "Set RPM Avg Rate";
            this.setRPMbtn.UseVisualStyleBackColor = true;
            this.setRPMbtn.Click += new System.EventHandler(this.setRPMbtn_Click);
            // 
            // rateBox
            // 
            this.rateBox.FormattingEnabled = true;
            this.rateBox.Items.AddRange(new object[] {
            "Slow (3 sec)",
            "Medium (1 sec)",
            "Fast (0.1 sec)"});
            this.rateBox.Location = new System.Drawing.Point(40, 401);
            this.rateBox.Name = "rateBox";
            this.rateBox.Size = new System.Drawing.Size(124, 21);
            this.rateBox.TabIndex = 169;
            // 
            // setPosBtn
            // 
            this.setPosBtn.Location = new System.Drawing.Point(226, 245);
            this.setPosBtn.Name = "setPosBtn";
            this.setPosBtn.Size = new System.Drawing.Size(75, 23);
            this.setPosBtn.TabIndex = 168;
            this.setPosBtn.Text = "Set Position";
            this.setPosBtn.UseVisualStyleBackColor = true;
            this.setPosBtn.Click += new System.EventHandler(this.setPosBtn_Click);
            // 
            // positionBox
            // 
            this.positionBox.Location = new System.Drawing.Point(307, 248);
            this.positionBox.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.positionBox.Name = "positionBox";
            this.positionBox.Size = new System.Drawing.Size(105, 20);
            this.positionBox.TabIndex = 167;
            // 
            // setCountBtn
            // 
            this.setCountBtn.Location = new System.Drawing.Point(226, 216);
            this.setCountBtn.Name = "setCountBtn";
            this.setCountBtn.Size = new System.Drawing.Size(75, 23);
            this.setCountBtn.TabIndex = 166;
            this.setCountBtn.Text = "Set Count";
            this.setCountBtn.UseVisualStyleBackColor = true;
            this.setCountBtn.Click += new System.EventHandler(this.setCountBtn_Click);
            // 
            // countBox
            // 
            this.countBox.Location = new System.Drawing.Point(307, 219);
            this.countBox.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.countBox.Name = "countBox";
            this.countBox.Size = new System.Drawing.Size(105, 20);
            this.countBox.TabIndex = 165;
            // 
            // tempLabel
            // 
            this.tempLabel.AutoSize = true;
            this.tempLabel.Location = new System.Drawing.Point(267, 184);
            this.tempLabel.Name = "tempLabel";
            this.tempLabel.Size = new System.Drawing.Size(34, 13);
            this.tempLabel.TabIndex = 164;
            this.tempLabel.Text = "RPM:";
            // 
            // rawLabel
            // 
            this.rawLabel.AutoSize = true;
            this.rawLabel.Location = new System.Drawing.Point(193, 158);
            this.rawLabel.Name = "rawLabel";
            this.rawLabel.Size = new System.Drawing.Size(108, 13);
            this.rawLabel.TabIndex = 163;
            this.rawLabel.Text = "Position (Raw Value):";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(193, 132);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(108, 13);
            this.label11.TabIndex = 162;
            this.label11.Text = "Position (In Degrees):";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(263, 106);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 161;
            this.label10.Text = "Count:";
            // 
            // showPos
            // 
            this.showPos.Location = new System.Drawing.Point(307, 129);
            this.showPos.Name = "showPos";
            this.showPos.Size = new System.Drawing.Size(105, 20);
            this.showPos.TabIndex = 160;
            // 
            // showPosRaw
            // 
            this.showPosRaw.Location = new System.Drawing.Point(307, 155);
            this.showPosRaw.Name = "showPosRaw";
            this.showPosRaw.Size = new System.Drawing.Size(105, 20);
            this.showPosRaw.TabIndex = 159;
            // 
            // showCount
            // 
            this.showCount.Location = new System.Drawing.Point(307, 103);
            this.showCount.Name = "showCount";
            this.showCount.Size = new System.Drawing.Size(105, 20);
            this.showCount.TabIndex = 158;
            // 
            // showRPM
            // 
            this.showRPM.Location = new System.Drawing.Point(307, 181);
            this.showRPM.Name = "showRPM";
            this.showRPM.Size = new System.Drawing.Size(105, 20);
            this.showRPM.TabIndex = 157;
            // 
            // hbLabel
            // 
            this.hbLabel.AutoSize = true;
            this.hbLabel.Location = new System.Drawing.Point(255, 25);
            this.hbLabel.Name = "hbLabel";
            this.hbLabel.Size = new System.Drawing.Size(56, 13);
            this.hbLabel.TabIndex = 156;
            this.hbLabel.Text = "HB Count:";
            // 
            // revLabel
            // 
            this.revLabel.AutoSize = true;
            this.revLabel.Location = new System.Drawing.Point(12, 38);
            this.revLabel.Name = "revLabel";
            this.revLabel.Size = new System.Drawing.Size(72, 13);
            this.revLabel.TabIndex = 155;
            this.revLabel.Text = "Software Rev";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(506, 72);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 154;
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
            this.baudBox.Location = new System.Drawing.Point(562, 69);
            this.baudBox.Name = "baudBox";
            this.baudBox.Size = new System.Drawing.Size(79, 21);
            this.baudBox.TabIndex = 153;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(507, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(116, 13);
            this.label14.TabIndex = 152;
            this.label14.Text = "Counts Per Revolution:";
            // 
            // pprBox
            // 
            this.pprBox.FormattingEnabled = true;
            this.pprBox.Items.AddRange(new object[] {
            "1000 (typical)",
            "512",
            "1024",
            "2048",
            "3600",
            "4096",
            "8192"});
            this.pprBox.Location = new System.Drawing.Point(510, 42);
            this.pprBox.Name = "pprBox";
            this.pprBox.Size = new System.Drawing.Size(131, 21);
            this.pprBox.TabIndex = 151;
            this.pprBox.SelectedIndexChanged += new System.EventHandler(this.pprBox_SelectedIndexChanged);
            // 
            // msgLabel
            // 
            this.msgLabel.AutoSize = true;
            this.msgLabel.Location = new System.Drawing.Point(255, 12);
            this.msgLabel.Name = "msgLabel";
            this.msgLabel.Size = new System.Drawing.Size(58, 13);
            this.msgLabel.TabIndex = 150;
            this.msgLabel.Text = "Messages:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 319);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 13);
            this.label9.TabIndex = 149;
            this.label9.Text = "TX";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 345);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 148;
            this.label8.Text = "RX";
            // 
            // SDOtxBox
            // 
            this.SDOtxBox.Location = new System.Drawing.Point(40, 316);
            this.SDOtxBox.Name = "SDOtxBox";
            this.SDOtxBox.Size = new System.Drawing.Size(175, 20);
            this.SDOtxBox.TabIndex = 147;
            // 
            // PDOTextBox
            // 
            this.PDOTextBox.Location = new System.Drawing.Point(237, 77);
            this.PDOTextBox.Multiline = true;
            this.PDOTextBox.Name = "PDOTextBox";
            this.PDOTextBox.Size = new System.Drawing.Size(175, 20);
            this.PDOTextBox.TabIndex = 146;
            // 
            // posGauge
            // 
            this.posGauge.BaseArcColor = System.Drawing.Color.Transparent;
            this.posGauge.BaseArcRadius = 40;
            this.posGauge.BaseArcStart = 270;
            this.posGauge.BaseArcSweep = 360;
            this.posGauge.BaseArcWidth = 2;
            this.posGauge.Cap_Idx = ((byte)(1));
            this.posGauge.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.posGauge.CapPosition = new System.Drawing.Point(65, 95);
            this.posGauge.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(65, 95),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.posGauge.CapsText = new string[] {
        "",
        "Position",
        "",
        "",
        ""};
            this.posGauge.CapText = "Position";
            this.posGauge.Center = new System.Drawing.Point(85, 85);
            this.posGauge.Location = new System.Drawing.Point(12, 96);
            this.posGauge.MaxValue = 360F;
            this.posGauge.MinValue = 0F;
            this.posGauge.Name = "posGauge";
            this.posGauge.NeedleColor1 = TestCAN.AGauge.NeedleColorEnum.Gray;
            this.posGauge.NeedleColor2 = System.Drawing.Color.Black;
            this.posGauge.NeedleRadius = 45;
            this.posGauge.NeedleType = 0;
            this.posGauge.NeedleWidth = 3;
            this.posGauge.Range_Idx = ((byte)(0));
            this.posGauge.RangeColor = System.Drawing.Color.LightGreen;
            this.posGauge.RangeEnabled = false;
            this.posGauge.RangeEndValue = 300F;
            this.posGauge.RangeInnerRadius = 70;
            this.posGauge.RangeOuterRadius = 80;
            this.posGauge.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.posGauge.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.posGauge.RangesEndValue = new float[] {
        300F,
        400F,
        0F,
        0F,
        0F};
            this.posGauge.RangesInnerRadius = new int[] {
        70,
        10,
        70,
        70,
        70};
            this.posGauge.RangesOuterRadius = new int[] {
        80,
        40,
        80,
        80,
        80};
            this.posGauge.RangesStartValue = new float[] {
        -100F,
        300F,
        0F,
        0F,
        0F};
            this.posGauge.RangeStartValue = -100F;
            this.posGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.posGauge.ScaleLinesInterInnerRadius = 42;
            this.posGauge.ScaleLinesInterOuterRadius = 50;
            this.posGauge.ScaleLinesInterWidth = 1;
            this.posGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.posGauge.ScaleLinesMajorInnerRadius = 40;
            this.posGauge.ScaleLinesMajorOuterRadius = 50;
            this.posGauge.ScaleLinesMajorStepValue = 30F;
            this.posGauge.ScaleLinesMajorWidth = 2;
            this.posGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.posGauge.ScaleLinesMinorInnerRadius = 43;
            this.posGauge.ScaleLinesMinorNumOf = 1;
            this.posGauge.ScaleLinesMinorOuterRadius = 50;
            this.posGauge.ScaleLinesMinorWidth = 1;
            this.posGauge.ScaleNumbersColor = System.Drawing.Color.Black;
            this.posGauge.ScaleNumbersFormat = null;
            this.posGauge.ScaleNumbersRadius = 62;
            this.posGauge.ScaleNumbersRotation = 0;
            this.posGauge.ScaleNumbersStartScaleLine = 1;
            this.posGauge.ScaleNumbersStepScaleLines = 2;
            this.posGauge.Size = new System.Drawing.Size(175, 172);
            this.posGauge.TabIndex = 144;
            this.posGauge.Text = "aGauge1";
            this.posGauge.Value = 0F;
            // 
            // quitBtn
            // 
            this.quitBtn.Location = new System.Drawing.Point(174, 12);
            this.quitBtn.Name = "quitBtn";
            this.quitBtn.Size = new System.Drawing.Size(75, 23);
            this.quitBtn.TabIndex = 143;
            this.quitBtn.Text = "Close";
            this.quitBtn.UseVisualStyleBackColor = true;
            this.quitBtn.Click += new System.EventHandler(this.quitBtn_Click);
            // 
            // stopBtn
            // 
            this.stopBtn.Location = new System.Drawing.Point(93, 12);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new System.Drawing.Size(75, 23);
            this.stopBtn.TabIndex = 142;
            this.stopBtn.Text = "Stop";
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // startBtn
            // 
            this.startBtn.Location = new System.Drawing.Point(12, 12);
            this.startBtn.Name = "startBtn";
            this.startBtn.Size = new System.Drawing.Size(75, 23);
            this.startBtn.TabIndex = 141;
            this.startBtn.Text = "Start";
            this.startBtn.UseVisualStyleBackColor = true;
            this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
            // 
            // readTimer
            // 
            this.readTimer.Interval = 1;
            this.readTimer.Tick += new System.EventHandler(this.readTimer_Tick);
            // 
            // CanOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 441);
            this.Controls.Add(this.JLlabel);
            this.Controls.Add(this.JLbox);
            this.Controls.Add(this.setBaudBox);
            this.Controls.Add(this.setBaudBtn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SDOrxBox);
            this.Controls.Add(this.globalCheck);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.eventTimerBtn);
            this.Controls.Add(this.inhibitTimerBtn);
            this.Controls.Add(this.hbTimerBtn);
            this.Controls.Add(this.timerBox);
            this.Controls.Add(this.commsRad);
            this.Controls.Add(this.nodeRad);
            this.Controls.Add(this.preopRad);
            this.Controls.Add(this.stopRad);
            this.Controls.Add(this.startRad);
            this.Controls.Add(this.nmtBtn);
            this.Controls.Add(this.setNodeIDbtn);
            this.Controls.Add(this.setNodeIDbox);
            this.Controls.Add(this.onBtn);
            this.Controls.Add(this.offBtn);
            this.Controls.Add(this.nodeIDbox);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.setRPMbtn);
            this.Controls.Add(this.rateBox);
            this.Controls.Add(this.setPosBtn);
            this.Controls.Add(this.positionBox);
            this.Controls.Add(this.setCountBtn);
            this.Controls.Add(this.countBox);
            this.Controls.Add(this.tempLabel);
            this.Controls.Add(this.rawLabel);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.showPos);
            this.Controls.Add(this.showPosRaw);
            this.Controls.Add(this.showCount);
            this.Controls.Add(this.showRPM);
            this.Controls.Add(this.hbLabel);
            this.Controls.Add(this.revLabel);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.baudBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.pprBox);
            this.Controls.Add(this.msgLabel);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.SDOtxBox);
            this.Controls.Add(this.PDOTextBox);
            this.Controls.Add(this.posGauge);
            this.Controls.Add(this.quitBtn);
            this.Controls.Add(this.stopBtn);
            this.Controls.Add(this.startBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CanOpen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CANopen Rotary/LZ30X Tester";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CanOpen_FormClosing);
            this.Load += new System.EventHandler(this.CanOpen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.timerBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setNodeIDbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodeIDbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
