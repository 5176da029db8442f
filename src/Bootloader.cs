/*
 * Drives a PCAN-Basic CAN adapter from a Windows Forms window to query, flash and read back
 * sensors. The device choice sets the frame IDs, deviceID and the isK83/isCANopen flags that the
 * later handlers read. Start opens the channel and runs readTimer, which mirrors incoming frames.
 * Handlers that need replies stop the timer, poll the queue (mostly through hex_30000004_response
 * and hex_30000005_response) and then restart it. fileBtn_Click parses an Intel HEX file into the
 * shared hexData array, and loadBtn_Click streams it to the device page by page. exportBtn_Click
 * refills that array from the device and saves it, with stopProgram carrying the outcome and Abort
 * between them.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using Peak.Can.Basic;


namespace TestCAN
{
    public partial class BootLoader : Form
    {
        // Variables
        public uint infoID;
        /// <summary>
        /// Set by deviceBox_SelectedIndexChanged together with infoID, bootID and deviceID. In
        /// J1939 mode the info reply must carry exactly this ID. In CANopen mode the reply must
        /// carry responseID plus the address tag, the request goes out on responseID + 0x80 + tag,
        /// and infoID becomes that request's payload.
        /// </summary>
        public uint responseID;
        /// <summary>
        /// Destination of the boot-flag frame sent by bootBtn_Click; no reply is awaited for it.
        /// </summary>
        public uint bootID;
        /// <summary>
        /// Low byte added to the fixed control (0x0CFF0000), data (0x0CFF0100), second control
        /// (0x0CFF0200) and read-request (0x0CFF0300) IDs, so for deviceID 0x03 data frames go to
        /// 0x0CFF0103. It is also the first payload byte sent by updateBootBtn_Click.
        /// </summary>
        public uint deviceID;
        /// <summary>
        /// Number of records fileBtn_Click stored in hexData; loadBtn_Click walks exactly this
        /// many. exportBtn_Click keeps its own count and does not change this one.
        /// </summary>
        public uint lineCount;
        /// <summary>
        /// True only after a file parsed without error. loadBtn_Click refuses to run without it,
        /// and exportBtn_Click clears it because it overwrites hexData.
        /// </summary>
        public bool hexLoaded;
        /// <summary>
        /// Outcome code shared by the download, export and reset handlers and the Abort button: 0
        /// keeps the loops running, 1 is success, 2 is aborted by the user, 3 is a timeout and 4 is
        /// a data error. It is also the index into programResults and exportResults.
        /// </summary>
        public byte stopProgram;
        /// <summary>
        /// One Intel HEX record: byte count, 16-bit address, record type, payload and checksum.
        /// data is allocated with exactly len bytes, except for the end-of-file record built by the
        /// export, which gets one byte. For type 0x04 records, data[1] holds the page byte that
        /// decides how later data records are sent.
        /// </summary>
        public struct HexData
        {
            public byte len;
            public UInt16 addr;
            public byte type;
            public byte[] data;
            /// <summary>
            /// Taken as read from the file by fileBtn_Click, or computed by Calc_cksm during an
            /// export.
            /// </summary>
            public byte cksm;
        }
        /// <summary>
        /// Overlays two 64-bit values on sixteen single bytes at the same offsets, so writing l1
        /// makes b1..b8 readable one by one. On a little-endian machine b1 is the lowest byte, so
        /// l1 = 0x600140 gives b1..b8 = 40 01 60 00 00 00 00 00. infoBtn_Click lays out the CANopen
        /// info payload this way.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct inputHelper
        {
            [FieldOffset(0)]
            public byte b1;
            [FieldOffset(1)]
            public byte b2;
            [FieldOffset(2)]
            public byte b3;
            [FieldOffset(3)]
            public byte b4;
            [FieldOffset(4)]
            public byte b5;
            [FieldOffset(5)]
            public byte b6;
            [FieldOffset(6)]
            public byte b7;
            [FieldOffset(7)]
            public byte b8;
            [FieldOffset(8)]
            public byte b9;
            [FieldOffset(9)]
            public byte b10;
            [FieldOffset(10)]
            public byte b11;
            [FieldOffset(11)]
            public byte b12;
            [FieldOffset(12)]
            public byte b13;
            [FieldOffset(13)]
            public byte b14;
            [FieldOffset(14)]
            public byte b15;
            [FieldOffset(15)]
            public byte b16;
            [FieldOffset(0)]
            public ulong l1;
            [FieldOffset(8)]
            public ulong l2;
        }
        /// <summary>
        /// Created in BootLoader_Load and closed together with this window. Status codes of failed
        /// PCAN calls reach its update_error as hexadecimal text.
        /// </summary>
        public ErrorForm errorForm;
        /// <summary>
        /// Milliseconds slept between consecutive frames of a transfer, usually right after
        /// Application.DoEvents has let the window repaint.
        /// </summary>
        public const int SLEEP_DELAY = 2;
        /// <summary>
        /// Capacity of hexData in records and the upper bound of the export loop. A hex file with
        /// more records makes fileBtn_Click index past the array, and its catch reports that
        /// IndexOutOfRangeException like any parse error.
        /// </summary>
        public const int MAX_SIZE = 4200;
        /// <summary>
        /// Selects the XX83 record sizes: a 16-byte user ID and a 10-byte config record instead of
        /// 8 and 14 bytes. It also sets an EEPROM end at 0x3F0 instead of 0xF0 and makes exported
        /// files use page byte 0x31 for EEPROM.
        /// </summary>
        public bool isK83;
        /// <summary>
        /// Switches the info and boot-flag frames to standard 11-bit IDs with CANopen payloads, and
        /// lets an export read program memory up to 0xFFF0 instead of 0x7FF0. The download, reset
        /// and read handlers use extended IDs whatever this flag is.
        /// </summary>
        public bool isCANopen;
        /// <summary>
        /// Start code passed to the constructor. BootLoader_Load compares it with one fixed string
        /// to decide whether to add a special device entry and show the Get Address Tag button.
        /// </summary>
        public string stCode;
        /// <summary>
        /// Single record buffer shared by the file parser, the downloader and the exporter; an
        /// export overwrites whatever a file put here.
        /// </summary>
        public HexData[] hexData;
        /// <summary>
        /// PCAN-Basic channel handle used for every Initialize, Read, Write and Uninitialize call.
        /// Stop and form closing uninitialize whatever value it holds at that moment.
        /// </summary>
        public ushort Can0ObjHandle;
        /// <summary>
        /// Indexed by stopProgram after a download. Index 0 is shown when the loop ran out of
        /// records without meeting an end-of-file record.
        /// </summary>
        public string[] programResults = { "undefined error", "Program successfully loaded!", "Program halted by user",
            "Timeout error; program halted", "Data error; program halted" };
        /// <summary>
        /// Indexed by stopProgram after an export. Entry 3 is the Yes/No question asked when
        /// reading stopped on a timeout.
        /// </summary>
        public string[] exportResults = { "undefined error", "Hex data successfully exported!", "Program halted by user",
            "Incomplete read from sensor. Write partial file anyway?", "Incomplete read from sensor. Write partial file anyway?"};

        // Constructors
        public BootLoader(UInt16 handle = 0, string startCode = "")
        {
            // Must run first: it creates every control that the Load handler and the event
            // handlers touch.
            InitializeComponent();
            stCode = startCode;
            // Allocated once at full capacity. Each file load or export overwrites records in
            // place, and entries past the current count keep stale contents.
            hexData = new HexData[MAX_SIZE];
            Can0ObjHandle = handle;
        }

        // Misc Functions
        private void BootLoader_Load(object sender, EventArgs e)
        {
            revLabel.Text = "Software Rev 12"; // User helper
            // Removes the third tab, the portable bootloader settings page, so updateBootBtn,
            // setConfigBox, setEepromBox, bootCheck and the heartbeat and boot ID labels can no
            // longer be reached. bootCheck therefore keeps its unchecked default, and
            // loadBtn_Click starts program memory at 0x0200.
            tabControl1.TabPages.RemoveAt(2); // Remove extra tabs
            // The export button and the Clear/Load Config Bits box are hidden. configBox keeps its
            // unchecked default, so downloads skip config records and their page switch.
            exportBtn.Visible = false;
            configBox.Visible = false;


            // Set default selections
            deviceBox.Items.Clear();
            // Replaces the designer's list. deviceBox_SelectedIndexChanged has cases for both the
            // designer names and these names, so either set maps to IDs.
            deviceBox.Items.Add("J1939 Rotary Encoder");
            deviceBox.Items.Add("J1939 Linear Encoder (LP30)");
            deviceBox.Items.Add("J1939 Linear Encoder (LZ30X)");
            deviceBox.Items.Add("J1939 SINC/SGAM (AS3M)");
            deviceBox.Items.Add("J1939 SINC/SGAM (AS3MKA)");
            deviceBox.Items.Add("J1939 DINC/DGAM (AS3M)");
            deviceBox.Items.Add("J1939 DINC/DGAM (AS3MKA)");
            deviceBox.Items.Add("CANopen Rotary Encoder");
            deviceBox.Items.Add("CANopen LZ30X");
            deviceBox.Items.Add("CANopen SINC/SGAM");
            // Setting the index raises SelectedIndexChanged, which fills infoID, responseID,
            // bootID, deviceID and the two flags before any bus button is enabled.
            deviceBox.SelectedIndex = 0;
            // Only this one start code adds and selects the special device entry and shows Get
            // Address Tag. With any other code, all three address-tag buttons are hidden.
            if (stCode == "DALNONO TEST")
            {
                deviceBox.Items.Add("Special DALNONO Rotary Encoder");
                deviceBox.SelectedIndex = deviceBox.FindStringExact("Special DALNONO Rotary Encoder");
                getTagBtn.Visible = true;
            }
            else
            {
                getTagBtn.Visible = false;
                setAddBtn.Visible = false;
                resetAddBtn.Visible = false;
            }
            // Everything that talks to the bus stays disabled until startBtn_Click opens the
            // channel and enables it.
            stopBtn.Enabled = false;
            infoBtn.Enabled = false;
            bootBtn.Enabled = false;
            resetBtn.Enabled = false;
            readBtn.Enabled = false;
            loadBtn.Enabled = false;
            exportBtn.Enabled = false;
            abortBtn.Enabled = false;
            // Checking Program raises CheckedChanged, so mem_Changed sets the Address box limit
            // for the device selected just above.
            programBtn.Checked = true;
            updateBootBtn.Enabled = false;
            setAddBtn.Enabled = false;
            resetAddBtn.Enabled = false;
            // Hidden and unchecked, so data records must be exactly 16 bytes for parsing and
            // contiguous from 0x0200 for download.
            unBox.Checked = false;
            unBox.Visible = false;

            openFileDialog1 = new OpenFileDialog();
            hexLoaded = false;
            errorForm = new ErrorForm();

        }

        /// <summary>
        /// Replaces the channel handle without initializing it; the next Start opens the new
        /// channel. Call it while stopped, because Stop and closing uninitialize only the handle
        /// current at that time.
        /// </summary>
        public void Set_Handle(UInt16 handle)
        {
            Can0ObjHandle = handle;
        }

        /// <summary>
        /// Maps the selected device name to the frame IDs, deviceID and the two protocol flags.
        /// Names from the designer list and from BootLoader_Load's list share cases. An unmatched
        /// name sets all three IDs to 0x45 and deviceID to 0, but leaves isK83 and isCANopen as the
        /// previous device set them.
        /// </summary>
        private void deviceBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Matching is on the exact display text, so renaming an item in either list needs the
            // same change in these case labels.
            switch (deviceBox.Text)
            {
                case "Standard Rotary Encoder":
                case "J1939 Rotary Encoder":
                    infoID = 0x1CFF20F9;
                    responseID = 0x10FF1FD2;
                    bootID = 0x1CFF0BF9;
                    deviceID = 0x01;
                    isK83 = false;
                    isCANopen = false;
                    break;

                case "Standard Linear Encoder":
                case "J1939 Linear Encoder (LP30)":
                    infoID = 0x1CFF20F9;
                    responseID = 0x10FF1FD6;
                    bootID = 0x1CFF0BF9;
                    deviceID = 0x02;
                    isK83 = false;
                    isCANopen = false;
                    break;

                case "Standard Single Incline Sensor":
                case "J1939 SINC/SGAM (AS3M)":
                    infoID = 0x1CFF20F9;
                    responseID = 0x10FF1FDC;
                    bootID = 0x1CFF0BF9;
                    deviceID = 0x03;
                    isK83 = false;
                    isCANopen = false;
                    break;

                case "Standard Dual Incline Sensor":
                case "J1939 DINC/DGAM (AS3M)":
                    infoID = 0x1CFF20F9;
                    responseID = 0x10FF1FDB;
                    bootID = 0x1CFF0BF9;
                    deviceID = 0x03;
                    isK83 = false;
                    isCANopen = false;
                    break;

                case "Standard Dual Incline Slave Sensor":
                    infoID = 0x1CFF21F9;
                    responseID = 0x10FF20DB;
                    bootID = 0x1CFF0CF9;
                    deviceID = 0x03;
                    isK83 = false;
                    isCANopen = false;
                    break;

                case "Special AS3MKA SINC":
                case "J1939 SINC/SGAM (AS3MKA)":
                    infoID = 0x1CFF20F9;
                    responseID = 0x10FF1FDC;
                    bootID = 0x1CFF0BF9;
                    deviceID = 0x03;
                    isK83 = true;
                    isCANopen = false;
                    break;

                case "Special AS3MKA DINC":
                case "J1939 DINC/DGAM (AS3MKA)":
                    infoID = 0x1CFF20F9;
                    responseID = 0x30FF1FDB;
                    bootID = 0x3CFF0BF9;
                    deviceID = 0x03;
                    isK83 = true;
                    isCANopen = false;
                    break;

                case "Special DALNONO Rotary Encoder":
                    infoID = 0x1CFF20F9;
                    responseID = 0x10FF1FD4;
                    bootID = 0x1CFF0BF9;
                    deviceID = 0x01;
                    isK83 = false;
                    isCANopen = false;
                    break;

                case "Special Norvik Zero Power Linear":
                    infoID = 0x1CFF20F9;
                    responseID = 0x10FF1FD5;
                    bootID = 0x1CFF0BF9;
                    deviceID = 0x02;
                    isK83 = false;
                    isCANopen = false;
                    break;

                case "Special LP30X/LZ30X":
                case "J1939 Linear Encoder (LZ30X)":
                    infoID = 0x1CFF20F9;
                    responseID = 0x10FF1FD6;
                    bootID = 0x1CFF0BF9;
                    deviceID = 0x01;
                    isK83 = false;
                    isCANopen = false;
                    break;

                case "Special LP30X for Calrivio":
                    infoID = 0x1CFF20F9;
                    responseID = 0x10FF1F96;
                    bootID = 0x1CFF0BF9;
                    deviceID = 0x01;
                    isK83 = false;
                    isCANopen = false;
                    break;

                case "CANopen Rotary Encoder":
                case "Special CANopen Rotary Sensor":
                case "Special CANopen LZ30X for Talrovel JL23052":
                    // In every CANopen case bootID is responseID + 0x80 (0x582 and 0x602 here).
                    // That is the same ID infoBtn_Click computes for its request when the address
                    // tag is 0.
                    infoID = 0x600140;
                    responseID = 0x582;
                    bootID = 0x602;
                    deviceID = 0x01;
                    isK83 = true;
                    isCANopen = true;
                    break;

                case "Special CANopen LZ30X for NorvoLin":
                case "CANopen LZ30X":
                    infoID = 0x600140;
                    responseID = 0x586;
                    bootID = 0x606;
                    deviceID = 0x01;
                    isK83 = true;
                    isCANopen = true;
                    break;

                case "Special CANopen LZ30X for Talrovel JL23040":
                    infoID = 0x600140;
                    responseID = 0x5B2;
                    bootID = 0x632;
                    deviceID = 0x01;
                    isK83 = true;
                    isCANopen = true;
                    break;

                case "Special CANopen LZ30X for Talrovel JL24010":
                    infoID = 0x600140;
                    responseID = 0x5B3;
                    bootID = 0x633;
                    deviceID = 0x01;
                    isK83 = true;
                    isCANopen = true;
                    break;

                case "CANopen SINC/SGAM":
                case "Special CANopen Incline Sensor for NorvoLin":
                    infoID = 0x600540;
                    responseID = 0x58C;
                    bootID = 0x60C;
                    deviceID = 0x03;
                    isK83 = true;
                    isCANopen = true;
                    break;

                case "Special Garbenix Incline Sensor":
                    infoID = 0x1CFF2027;
                    responseID = 0x10FF1FDC;
                    bootID = 0x1CFF0BF9;
                    deviceID = 0x03;
                    isK83 = false;
                    isCANopen = false;
                    break;
                case "Special AR62 to J1939 Adapter":
                    infoID = 0x1CFF20F9;
                    responseID = 0x10FF1FD2;
                    bootID = 0x1CFF0BF9;
                    deviceID = 0x06;
                    isK83 = false;
                    isCANopen = false;
                    break;

                case "Portable Bootloader":
                    infoID = 0x1CFF20F8;
                    responseID = 0x10FF1FD0;
                    bootID = 0x1CFF0AF8;
                    deviceID = 0x0B;
                    isK83 = false;
                    isCANopen = false;
                    break;

                default:
                    infoID = 0x45;
                    responseID = 0x45;
                    bootID = 0x45;
                    deviceID = 0x00;
                    break;
            }

        }

        /// <summary>
        /// Drains up to five frames per tick and leaves the last one read on view in RxTextBox. An
        /// empty queue just moves on to the next try. Any other non-OK status stops the connection,
        /// shows an error and passes the status to errorForm. Frames with ID 0x1CFFA8D0 also update
        /// the boot ID and heartbeat labels from bytes 0 and 7.
        /// </summary>
        private void readTimer_Tick(object sender, EventArgs e)
        {
            TPCANMsg rxMsg = new TPCANMsg();
            TPCANStatus stsResult = TPCANStatus.PCAN_ERROR_OK;

            for (int i = 0; i < 5; i++)
            {
                stsResult = PCANBasic.Read(Can0ObjHandle, out rxMsg);
                if (stsResult != TPCANStatus.PCAN_ERROR_QRCVEMPTY) // Packet(s) remaining in Rx buffer
                {
                    if (stsResult != TPCANStatus.PCAN_ERROR_OK) // Packet read errors
                    {
                        // stopBtn_Click disables this timer before the message box opens.
                        // Otherwise the box's message loop would keep running ticks on a released
                        // channel.
                        stopBtn_Click(this, new EventArgs());
                        MessageBox.Show("Error with CAN communication",
                            "Communication error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        errorForm.update_error(stsResult.ToString("X"));
                        return;
                    }

                    RxTextBox.Text = rxMsg.ID.ToString("X");
                    for (int j = 0; j < rxMsg.LEN; j++)
                    {
                        RxTextBox.Text += " " + rxMsg.DATA[j].ToString("X2");
                    }

                    if (rxMsg.ID == 0x1CFFA8D0)
                    {
                        bootIDLabel.Text = "Current Boot ID: " + rxMsg.DATA[0].ToString();
                        hbLabel.Text = "Heartbeat: " + rxMsg.DATA[7].ToString("X");
                    }
                }
            }
        }

        /// <summary>
        /// Enables the bus controls first, then opens the channel at 500 or 250 kbit/s depending on
        /// the 500k box. On success the read timer starts. On failure the status goes to errorForm
        /// and the same controls are set back to their stopped state.
        /// </summary>
        private void startBtn_Click(object sender, EventArgs e)
        {
            startBtn.Enabled = false;
            stopBtn.Enabled = true;
            infoBtn.Enabled = true;
            bootBtn.Enabled = true;
            resetBtn.Enabled = true;
            readBtn.Enabled = true;
            loadBtn.Enabled = true;
            exportBtn.Enabled = true;
            updateBootBtn.Enabled = true;
            setAddBtn.Enabled = true;
            resetAddBtn.Enabled = true;

            // Initialize CAN connection to adapter
            TPCANStatus Status;
            // The bit rate is read only here, so ticking the box later takes effect at the next
            // Start. loadBtn_Click refuses to download while the box is ticked.
            if (is500k.Checked)
            {
                Status = PCANBasic.Initialize(Can0ObjHandle, TPCANBaudrate.PCAN_BAUD_500K);
            }
            else
            {
                Status = PCANBasic.Initialize(Can0ObjHandle, TPCANBaudrate.PCAN_BAUD_250K);
            }
            if (Status != TPCANStatus.PCAN_ERROR_OK)
            {
                MessageBox.Show("Cannot connect to specified CAN connection",
                    "Connection error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            else
            {
                readTimer.Enabled = true;
                return;
            }
            errorForm.update_error(Status.ToString("X"));
            startBtn.Enabled = true;
            stopBtn.Enabled = false;
            infoBtn.Enabled = false;
            bootBtn.Enabled = false;
            resetBtn.Enabled = false;
            readBtn.Enabled = false;
            loadBtn.Enabled = false;
            exportBtn.Enabled = false;
            updateBootBtn.Enabled = false;
            setAddBtn.Enabled = false;
            resetAddBtn.Enabled = false;
        }

        /// <summary>
        /// Returns the window to its disconnected state and releases the channel. The read timer
        /// and both reply helpers also call it on a read error, so any such error both disconnects
        /// and disables the bus buttons.
        /// </summary>
        private void stopBtn_Click(object sender, EventArgs e)
        {
            startBtn.Enabled = true;
            stopBtn.Enabled = false;
            infoBtn.Enabled = false;
            bootBtn.Enabled = false;
            resetBtn.Enabled = false;
            readBtn.Enabled = false;
            loadBtn.Enabled = false;
            exportBtn.Enabled = false;
            updateBootBtn.Enabled = false;
            setAddBtn.Enabled = false;
            resetAddBtn.Enabled = false;
            readTimer.Enabled = false;
            RxTextBox.Clear();
            TxTextBox.Clear();
            PCANBasic.Uninitialize(Can0ObjHandle);

        }

        private void quitBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs both for the Close button and for the window's own close box, so the channel is
        /// released even if Stop was never pressed. It also closes the error window created in
        /// Load.
        /// </summary>
        private void BootLoader_FormClosing(object sender, FormClosingEventArgs e)
        {
            PCANBasic.Uninitialize(Can0ObjHandle);
            errorForm.Close();
        }

        /// <summary>
        /// Asks the selected device for its version and shows the reply in infoOut. The read timer
        /// is off during the wait so its ticks cannot take the reply out of the queue, and every
        /// exit turns it back on. If no matching frame arrives, the same no-reply message is shown
        /// for both protocols.
        /// </summary>
        private void infoBtn_Click(object sender, EventArgs e)
        {
            readTimer.Enabled = false;

            // Variables
            TPCANStatus Status;
            TPCANMsg txMsg = new TPCANMsg();
            TPCANMsg rxMsg = new TPCANMsg();
            txMsg.DATA = new byte[8];
            txMsg.LEN = 8;


            if (isCANopen)
            {
                // The CANopen request ID is responseID + 0x80 + tag. For the CANopen LZ30X
                // (responseID 0x586) with tag 0 that is 0x606, the same as its bootID.
                txMsg.ID = responseID + 0x80 + (uint)tagBox.Value;
                txMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;

                // Write Info
                //ID
                inputHelper temp;
                // Assigning default makes the whole struct definitely assigned, which C# requires
                // before b1..b8 can be read after writing only l1. infoID is 32 bits, so b5..b8
                // come out 0.
                temp = default(inputHelper);
                temp.l1 = infoID;
                txMsg.DATA[0] = temp.b1;
                txMsg.DATA[1] = temp.b2;
                txMsg.DATA[2] = temp.b3;
                txMsg.DATA[3] = temp.b4;
                txMsg.DATA[4] = temp.b5;
                txMsg.DATA[5] = temp.b6;
                txMsg.DATA[6] = temp.b7;
                txMsg.DATA[7] = temp.b8;

                Status = PCANBasic.Write(Can0ObjHandle, ref txMsg);
                TxTextBox.Text = txMsg.ID.ToString("X");
                for (byte i = 0; i < 8; i++)
                {
                    TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                }

                // Polls up to 8000 reads with no pause between them, so the wait depends on how
                // fast Read returns. An error status does not end the wait early; such reads just
                // fail the ID match until the count runs out.
                for (int j = 0; j < 8000; j++)
                {
                    Status = PCANBasic.Read(Can0ObjHandle, out rxMsg);

                    // The reply is matched on responseID + tag, without the 0x80 offset the
                    // request used.
                    if (rxMsg.ID == (responseID + (UInt32)tagBox.Value)) // Packet from target device
                    {
                        if (Status == TPCANStatus.PCAN_ERROR_OK || Status == TPCANStatus.PCAN_ERROR_QRCVEMPTY) // CAN read success
                        {
                            // Display Info
                            infoOut.Clear();
                            // CANopen replies carry the revision in byte 4 and the date parts in
                            // bytes 6, 5 and 7, printed in that order. ShowJ1939Info uses a
                            // different byte order.
                            infoOut.AppendText("Revision Number: " + rxMsg.DATA[4].ToString() + "\r\n");
                            infoOut.AppendText("Revision Date: " + rxMsg.DATA[6].ToString() + "/" + rxMsg.DATA[5].ToString() + "/" + rxMsg.DATA[7].ToString());
                            readTimer.Enabled = true; // Restart read timer
                            return;
                        }
                    }
                }

                

            }
            else
            {
                // For J1939 the tag is added to the second byte of infoID, so tag 2 turns
                // 0x1CFF20F9 into 0x1CFF22F9. The reply below is matched against responseID with
                // no tag added.
                txMsg.ID = infoID + ((UInt32)tagBox.Value * 0x100);
                txMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;

                // Write Info
                txMsg.DATA[0] = 0x55;
                txMsg.DATA[1] = 0xAA;
                for (byte i = 2; i < 8; i++)
                {
                    txMsg.DATA[i] = 0x00;
                }

                Status = PCANBasic.Write(Can0ObjHandle, ref txMsg);

                TxTextBox.Text = txMsg.ID.ToString("X");
                for (byte i = 0; i < txMsg.LEN; i++)
                {
                    TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                }

                // Wait for Response
                for (int i = 0; i < 500; i++)
                {
                    // CAN Receive
                    Status = PCANBasic.Read(Can0ObjHandle, out rxMsg);

                    // Waits up to 500 reads. Unlike the CANopen branch, only a frame read with
                    // status OK and the exact reply ID counts.
                    if (rxMsg.ID == responseID && Status == TPCANStatus.PCAN_ERROR_OK) // Packet from target device
                    {
                        // Display Info
                        ShowJ1939Info(infoOut, rxMsg);

                        readTimer.Enabled = true; // Restart read timer
                        return;
                    }
                }
            }

            // Target not valid
            String message = "No reply from target device on Read Info message.\nCheck that the correct device is selected.";
            String caption = "No reply";
            MessageBox.Show(message, caption,
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Hand);
            readTimer.Enabled = true; // Restart read timer
            return;
        }

        /// <summary>
        /// Shows a J1939 bootloader info reply; the Miller window shows its encoder's reply the
        /// same way.
        /// </summary>
        public static void ShowJ1939Info(TextBox infoOut, TPCANMsg rxMsg)
        {
            // Prints byte 0 as device ID, bytes 1 and 2 as major and minor number, and byte 3 as a
            // character for the revision letter. The date is printed from bytes 5, 6 and 4 in that
            // order, so rxMsg.DATA must hold at least 7 bytes.
            infoOut.Clear();
            infoOut.AppendText("Bootloader Device ID: " + rxMsg.DATA[0].ToString() + "\r\n");
            infoOut.AppendText("Major Number: " + rxMsg.DATA[1].ToString() + "\r\n");
            infoOut.AppendText("Minor Number: " + rxMsg.DATA[2].ToString() + "\r\n");
            infoOut.AppendText("Revision Letter: " + ((char)rxMsg.DATA[3]).ToString() + "\r\n");
            infoOut.AppendText("Revision Date: " + rxMsg.DATA[5].ToString() + "/" + rxMsg.DATA[6].ToString() + "/" + rxMsg.DATA[4].ToString());
        }

        /// <summary>
        /// Sends one boot-flag frame to bootID and returns without waiting for a reply or stopping
        /// the read timer. CANopen devices get a standard-ID frame with a fixed eight-byte payload;
        /// others get an extended-ID frame. loadBtn_Click and exportBtn_Click call this before
        /// their first control frame.
        /// </summary>
        private void bootBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg txMsg = new TPCANMsg();
            txMsg.DATA = new byte[8];
            txMsg.ID = bootID;
            txMsg.LEN = 8;

            if (isCANopen)
            {
                txMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;

                txMsg.DATA[0] = 0x23;
                txMsg.DATA[1] = 0x10;
                txMsg.DATA[2] = 0x10;
                txMsg.DATA[3] = 0x01;
                txMsg.DATA[4] = 0x62;
                txMsg.DATA[5] = 0x6F;
                txMsg.DATA[6] = 0x6F;
                txMsg.DATA[7] = 0x74;

            }
            else
            {
                txMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;

                txMsg.DATA[0] = 0xAA;
                txMsg.DATA[1] = 0x55;
                txMsg.DATA[2] = 0xFF;
                for (int i = 3; i < txMsg.LEN; i++)
                {
                    txMsg.DATA[i] = 0x00;
                }
            }

            PCANBasic.Write(Can0ObjHandle, ref txMsg);
            TxTextBox.Text = txMsg.ID.ToString("X");
            for (int i = 0; i < txMsg.LEN; i++)
            {
                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
            }

        }

        /// <summary>
        /// Runs a control handshake. First it sends a control frame with byte 4 = 0x1D,
        /// acknowledged by ID 0x10000004, then a one-byte 0xFF data frame acknowledged by
        /// 0x10000005. Only when called from the Reset Boot Flag button itself does it also send a
        /// reset frame with byte 5 = 1, without waiting. loadBtn_Click and exportBtn_Click pass
        /// their own button as sender, so they get only the first two frames. Callers must pass a
        /// Button.
        /// </summary>
        private void resetBtn_Click(object sender, EventArgs e)
        {

            // Variables
            readTimer.Enabled = false;
            TPCANMsg txMsg = new TPCANMsg();
            TPCANMsg rxMsg = new TPCANMsg();
            txMsg.ID = 0x0CFF0000 + deviceID;
            txMsg.DATA = new byte[8];
            txMsg.LEN = 8;
            txMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;

            // Enter control mode
            txMsg.DATA[0] = 0xFF;
            txMsg.DATA[1] = 0x00;
            txMsg.DATA[2] = 0xF0;
            txMsg.DATA[3] = 0x00;
            txMsg.DATA[4] = 0x1D;
            txMsg.DATA[5] = 0x00;
            txMsg.DATA[6] = 0x00;
            txMsg.DATA[7] = 0x00;

            PCANBasic.Write(Can0ObjHandle, ref txMsg);
            TxTextBox.Text = txMsg.ID.ToString("X");
            for (int i = 0; i < txMsg.LEN; i++)
            {
                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
            }

            // Wait for response
            if (!hex_30000004_response())
            {
                MessageBox.Show("Timeout waiting on reply from device",
                    "No reply",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                // Setting 3 also affects a download: loadBtn_Click sets 1 before calling this at
                // end of file, so a timeout here turns its final message into the timeout text.
                stopProgram = 3;
                readTimer.Enabled = true;
                return;
            }
            // DoEvents lets the window repaint between frames and lets a pending click, such as
            // Abort during a download, run before the next frame.
            Application.DoEvents();
            System.Threading.Thread.Sleep(SLEEP_DELAY);

            // XX83 Devices
            txMsg.ID = 0x0CFF0100 + deviceID;
            // The same message object is reused: only the ID, the length and the first byte
            // change, and LEN 1 puts just that one byte on the bus.
            txMsg.LEN = 1;
            txMsg.DATA[0] = 0xFF;

            PCANBasic.Write(Can0ObjHandle, ref txMsg);
            TxTextBox.Text = txMsg.ID.ToString("X") + " " + txMsg.DATA[0].ToString("X2");
            // On success the helper copies the reply's length and bytes into txMsg. That is why
            // the reset frame below sets LEN back to 8 and rewrites all eight bytes before
            // sending.
            if (!hex_30000005_response(ref txMsg))
            {
                MessageBox.Show("Timeout waiting on reply from device",
                    "No reply",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                stopProgram = 3;
            }

            if ((sender as System.Windows.Forms.Button).Text == "Reset Boot Flag to Run") // User requested normal device reset
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(SLEEP_DELAY);

                // Reset device
                txMsg.ID = 0x0CFF0000 + deviceID;
                txMsg.LEN = 8;
                txMsg.DATA[0] = 0x00;
                txMsg.DATA[1] = 0x00;
                txMsg.DATA[2] = 0x00;
                txMsg.DATA[3] = 0x00;
                txMsg.DATA[4] = 0x00;
                txMsg.DATA[5] = 0x01;
                txMsg.DATA[6] = 0x00;
                txMsg.DATA[7] = 0x00;

                PCANBasic.Write(Can0ObjHandle, ref txMsg);
                TxTextBox.Text = txMsg.ID.ToString("X");
                for (int i = 0; i < txMsg.LEN; i++)
                {
                    TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                }
            }

            readTimer.Enabled = true;// Start read timer
        }

        /// <summary>
        /// Reads one register block for debugging. It sends a control frame selecting page and
        /// address, acknowledged by ID 0x10000004, then a read request to 0x0CFF0300 + deviceID.
        /// The helper leaves the reply (ID 0x10000005) on view in RxTextBox; nothing else stores
        /// it.
        /// </summary>
        private void readBtn_Click(object sender, EventArgs e)
        {
            readTimer.Enabled = false;

            TPCANMsg txMsg = new TPCANMsg();
            txMsg.ID = 0x0CFF0000 + deviceID;
            txMsg.DATA = new byte[8];
            txMsg.LEN = 8;
            txMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            // Address bytes go low byte first: address 0x1A3 gives DATA[0] = 0xA3 and DATA[1] =
            // 0x01. mem_Changed keeps the box within the selected page's range.
            txMsg.DATA[0] = (byte)((int)addressBox.Value & 0xFF);
            txMsg.DATA[1] = (byte)((int)addressBox.Value >> 8);
            txMsg.DATA[3] = 0x00;
            txMsg.DATA[4] = 0x18;
            txMsg.DATA[5] = 0x00;
            txMsg.DATA[6] = 0x00;
            txMsg.DATA[7] = 0x00;

            // DATA[2] selects the page. The values 0x20, 0x30 and 0xF0 are the same ones the
            // download places in DATA[2] for those pages, and 0x00 selects program memory.
            if (idBtn.Checked) // Reading 0x82081111
            {
                txMsg.DATA[2] = 0x20;

            }
            else if (configBtn.Checked) // Reading 0x82081111
            {
                txMsg.DATA[2] = 0x30;
            }
            else if (eepromBtn.Checked) // Reading 0x8000FFFF
            {
                txMsg.DATA[2] = 0xF0;
            }
            else
            {
                txMsg.DATA[2] = 0x00;
            }

            PCANBasic.Write(Can0ObjHandle, ref txMsg);
            TxTextBox.Text = txMsg.ID.ToString("X");
            for (int i = 0; i < txMsg.LEN; i++)
            {
                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
            }

            // Wait for response
            if (!hex_30000004_response())
            {
                MessageBox.Show("Timeout waiting on reply from device",
                    "No reply",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                readTimer.Enabled = true;
                return;
            }
            Application.DoEvents();
            System.Threading.Thread.Sleep(SLEEP_DELAY);

            // Request Data
            txMsg.ID = 0x0CFF0300 + deviceID;
            // The request frame is all zeros; the control frame above already carried the page and
            // address.
            for (int i = 0; i < txMsg.LEN; i++)
            {
                txMsg.DATA[i] = 0x00;
            }

            PCANBasic.Write(Can0ObjHandle, ref txMsg);
            TxTextBox.Text = txMsg.ID.ToString("X");
            for (int i = 0; i < txMsg.LEN; i++)
            {
                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
            }

            // Wait for response
            if (!hex_30000005_response(ref txMsg))
            {
                MessageBox.Show("Timeout waiting on reply from device",
                    "No reply",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            readTimer.Enabled = true;// Restart read timer


        }

        /// <summary>
        /// Parses the chosen Intel HEX file line by line into hexData, checks each record type's
        /// length, then lists the records in hexBox. Any exception ends in the catch, whether
        /// thrown here or raised by Substring or byte.Parse on a short or non-hex line. The catch
        /// leaves hexLoaded false and shows the failing line.
        /// </summary>
        private void fileBtn_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string temp = "";
                StreamReader fHex = null;
                try
                {
                    fHex = new StreamReader(openFileDialog1.FileName);
                    Cursor.Current = Cursors.WaitCursor;

                    // Counts from zero and is the index of the record being parsed, so line
                    // numbers in the error messages are zero-based.
                    lineCount = 0;
                    temp = fHex.ReadLine();
                    byte addrCheck = 0x10; // Unopt hex files set to be 16 byte block
                    
                    // No end-of-file record is required: parsing stops at the file's last line
                    // whatever its type.
                    while (temp != null)
                    {
                        // Eleven characters is the shortest possible record: colon, two length,
                        // four address, two type and two checksum digits, as in ':00000001FF'.
                        if (temp.Length < 11 || temp[0] != ':')
                        {
                            throw new Exception("Corrupt hex data at line " + lineCount.ToString());
                        }

                        // Fields sit in fixed columns: length at 1, address at 3, type at 7 and
                        // data from 9. For ':10020000...' that gives len 0x10, addr 0x0200 and
                        // type 0x00.
                        hexData[lineCount].len = byte.Parse(temp.Substring(1, 2), System.Globalization.NumberStyles.HexNumber);
                        hexData[lineCount].addr = UInt16.Parse(temp.Substring(3, 4), System.Globalization.NumberStyles.HexNumber);
                        hexData[lineCount].type = byte.Parse(temp.Substring(7, 2), System.Globalization.NumberStyles.HexNumber);
                        hexData[lineCount].data = new byte[hexData[lineCount].len];

                        switch (hexData[lineCount].type)
                        {
                            case 0x00: // Data type
                                // addrCheck is the length required of data records in the current
                                // page. It is set by the last 0x04 record and is 0x10 before any.
                                // A data record of any other length is rejected unless unoptimized
                                // files are allowed.
                                if ((!unBox.Checked) && (hexData[lineCount].len != addrCheck))
                                {
                                    throw new Exception("Incompatible data length at line " + lineCount.ToString());
                                }
                                for (byte i = 0; i < hexData[lineCount].len; i++)
                                {
                                    hexData[lineCount].data[i] = byte.Parse(temp.Substring(9 + i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                                }
                                // The checksum follows the data directly; a 16-byte record has it
                                // at column 9 + 32 = 41.
                                hexData[lineCount].cksm = byte.Parse(temp.Substring(9 + hexData[lineCount].len * 2, 2), System.Globalization.NumberStyles.HexNumber);
                                break;

                            case 0x01: // EOF
                                if (hexData[lineCount].len != 0)
                                {
                                    throw new Exception("Incompatible data length at line " + lineCount.ToString());
                                }
                                hexData[lineCount].cksm = byte.Parse(temp.Substring(9, 2), System.Globalization.NumberStyles.HexNumber);
                                break;

                            case 0x04: // Extended absolute address
                                if (hexData[lineCount].len != 2)
                                {
                                    throw new Exception("Incompatible data length at line " + lineCount.ToString());
                                }
                                // Of a 0x04 record only the second data byte is examined. It names
                                // the page, which sets addrCheck below.
                                hexData[lineCount].data[0] = byte.Parse(temp.Substring(9, 2), System.Globalization.NumberStyles.HexNumber);
                                hexData[lineCount].data[1] = byte.Parse(temp.Substring(11, 2), System.Globalization.NumberStyles.HexNumber);


                                // Page 0x30 needs 10-byte records on XX83 devices and 14
                                // otherwise; page 0x20 needs 16 and 8. loadBtn_Click sends config
                                // as 8 plus 2 or 6 bytes and the user ID as 8 plus an optional 8,
                                // matching these lengths.
                                if (hexData[lineCount].data[1] == 0x30)
                                {
                                    if (isK83)
                                    {
                                        addrCheck = 0x0A;
                                    }
                                    else
                                    {
                                        addrCheck = 0x0E;
                                    }
                                }
                                else if (hexData[lineCount].data[1] == 0x20)
                                {
                                    if (isK83)
                                    {
                                        addrCheck = 0x10;
                                    }
                                    else
                                    {
                                        addrCheck = 0x08;
                                    }
                                }
                                else if (hexData[lineCount].data[1] == 0xF0 || hexData[lineCount].data[1] == 0x31 || hexData[lineCount].data[1] == 0x00)
                                {
                                    addrCheck = 0x10; // All 83XX devices must be 16 bytes, as well as unoptimized hex files (K90/83)
                                }
                                else
                                {
                                    throw new Exception("Incompatible data register at line " + lineCount.ToString());
                                }

                                // A 0x04 record's checksum follows its two data bytes at column
                                // 13.
                                hexData[lineCount].cksm = byte.Parse(temp.Substring(13, 2), System.Globalization.NumberStyles.HexNumber);
                                break;

                            default:
                                throw new Exception("Incompatible data type at line " + lineCount.ToString());
                        }
                        lineCount++;
                        temp = fHex.ReadLine();
                    }

                    locationBox.Text = openFileDialog1.FileName;
                    hexLoaded = true;

                    // Display on Text Box
                    String outString = "";

                    // Each row shows up to 16 data bytes and pads shorter records with blanks, so
                    // the checksum column lines up under the Cksm label.
                    for (int i = 0; i < lineCount; i++)
                    {
                        outString += ":    " + hexData[i].len.ToString("X2") + "   " + hexData[i].addr.ToString("X4") + "   " + hexData[i].type.ToString("X2") + "    ";
                        for (int j = 0; j < 16; j++)
                        {
                            if (j < hexData[i].len)
                            {
                                outString += hexData[i].data[j].ToString("X2") + " ";
                            }
                            else
                            {
                                outString += "   ";
                            }
                        }
                        outString += "  " + hexData[i].cksm.ToString("X2") + " \r\n";
                    }
                    hexBox.Text = outString;
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception ex)
                {
                    // Catches every exception type, so bad hex digits (FormatException), a line
                    // cut short (ArgumentOutOfRangeException) and too many records
                    // (IndexOutOfRangeException) all end here.
                    MessageBox.Show(ex.Message,
                    "Error opening hex file",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                    // temp still holds the line being parsed when the exception was raised, so the
                    // box shows the offending text.
                    hexBox.Text = "Error line: " + temp;
                    locationBox.Clear();
                    hexLoaded = false;
                    Cursor.Current = Cursors.Default;
                }
                finally
                {
                    // Closes the reader on both paths; fHex is still null if the StreamReader
                    // constructor itself threw.
                    fHex?.Close();
                }
            }
        }

        /// <summary>
        /// Downloads the parsed records. It sends the boot flag and a first control frame, then
        /// walks hexData record by record. A 0x04 record switches the page with an acknowledged
        /// control frame. A data record goes out as one or two data frames, each waiting for ID
        /// 0x10000005. The end-of-file record sets success and runs the reset handshake.
        /// stopProgram ends the walk on a timeout, data error or Abort, and picks the final
        /// message.
        /// </summary>
        private void loadBtn_Click(object sender, EventArgs e)
        {
            if (!hexLoaded)
            {
                MessageBox.Show("Select a hex file first",
                "No hex loaded",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                return;
            }

            // bootCheck lives on the tab that BootLoader_Load removes, so from the window as built
            // this warning is not reached.
            if (bootCheck.Checked)
            {
                if (MessageBox.Show("WARNING: Currently configured to load portable bootloader with boot block. Proceed?", "Boot Block Warning",
                                     MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }

            // The boot flag goes out before the bit-rate check, so at 500k it is still sent once
            // before the connection is stopped.
            bootBtn_Click(sender, e);
            if (is500k.Checked)
            {
                stopBtn_Click(this, new EventArgs());
                is500k.Checked = false;
                MessageBox.Show("Sensors can only be bootloaded at 250k baud. Make sure 500k baud box is unchecked.",
                    "Baudrate Warning",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // Cleared here so the loop can run. Afterwards only the loop, the reply timeouts,
            // resetBtn_Click and Abort change it.
            stopProgram = 0;
            readTimer.Enabled = false;
            stopBtn.Enabled = false;
            // The transfer, file, device and close controls are locked while Abort is enabled. The
            // Abort click itself is serviced only through the DoEvents calls inside the loop.
            quitBtn.Enabled = false;
            deviceBox.Enabled = false;
            infoBtn.Enabled = false;
            bootBtn.Enabled = false;
            resetBtn.Enabled = false;
            readBtn.Enabled = false;
            fileBtn.Enabled = false;
            loadBtn.Enabled = false;
            eepromBox.Enabled = false;
            configBox.Enabled = false;
            abortBtn.Enabled = true;
            unBox.Enabled = false;
            exportBtn.Enabled = false;

            // Index into hexData, not a memory address; it runs from 0 up to lineCount.
            UInt32 currentAddr = 0;
            // Page byte from the most recent 0x04 record; data records before any 0x04 record are
            // handled as page 0x00.
            byte currentPage = 0;
            UInt32 minAddr; // 32 bits, so the block after 0xFFF0 ends at 0x10000
            // Assembly buffer for one 16-byte block when unoptimized files are allowed.
            byte[] temp = new byte[16];
            // Reset target and set flag
            if (bootCheck.Checked)
            {
                minAddr = 0x0000; // CANN Bootloader use default hex files with all of main memory
            }
            else
            {
                minAddr = 0x0200; // First 512 bytes have usually been added to the boot block
            }

            Application.DoEvents();
            TPCANMsg txMsg = new TPCANMsg();
            txMsg.DATA = new byte[8];
            txMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            // The initial control frame has byte 4 = 0x1D, as every page switch below does, and
            // byte 1 = 0x02, as for page 0x00, unless the boot block is being loaded.
            txMsg.ID = 0x0CFF0000 + deviceID;
            txMsg.LEN = 8;
            for (int i = 0; i < 8; i++)
            {
                txMsg.DATA[i] = 0x00;
            }
            txMsg.DATA[4] = 0x1D;
            if (!bootCheck.Checked) txMsg.DATA[1] = 0x02;
            
            // One second separates the boot-flag frame from this first control frame.
            System.Threading.Thread.Sleep(1000);
            PCANBasic.Write(Can0ObjHandle, ref txMsg);
            TxTextBox.Text = txMsg.ID.ToString("X");
            for (int i = 0; i < txMsg.LEN; i++)
            {
                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
            }

            // Wait for response
            if (!hex_30000004_response())
            {
                // A timeout here leaves stopProgram at 3, so the loop below never starts and the
                // timeout message is shown.
                stopProgram = 3;
            }
            Application.DoEvents();
            System.Threading.Thread.Sleep(SLEEP_DELAY);

            // Ends when a handler sets stopProgram or every record has been visited. A file
            // without an end-of-file record therefore finishes with stopProgram 0 and the
            // 'undefined error' message.
            while (stopProgram == 0 && currentAddr < lineCount)
            {
                // The reply helpers copy the device's reply length into txMsg, so each record
                // starts again from eight bytes.
                txMsg.LEN = 8;
                switch (hexData[currentAddr].type)
                {
                    case 0x00: // Data
                        txMsg.ID = 0x0CFF0100 + deviceID;

                        switch (currentPage)
                        {
                            case 0x00:
                                // Page 0x00 records below 0x0200 are never sent, whatever minAddr
                                // is.
                                if (hexData[currentAddr].addr >= 0x0200) // Skip lower addresses
                                {
                                    // minAddr is the next expected block, so starting from 0x0200
                                    // the records must arrive as 0x0200, 0x0210, 0x0220 and so on.
                                    // A gap, such as 0x0220 followed by 0x0240, stops the download
                                    // with data error 4.
                                    if ((!unBox.Checked) && (minAddr != hexData[currentAddr].addr)) // Missing memory in hex file
                                    {
                                        stopProgram = 4;
                                    }
                                    else
                                    {
                                        // Advanced before the merge, so in unoptimized mode
                                        // minAddr is the end of the block being built; for the
                                        // block at 0x0200 it is now 0x0210.
                                        minAddr += 0x0010;

                                        if (unBox.Checked)
                                        {
                                            UInt32 tempAddr;

                                            // Load empty memory frame with correct addresses default memory
                                            for (byte i = 0; i < 0x10; i++)
                                            {
                                                temp[i] = 0xFF;
                                            }
                                            tempAddr = currentAddr;
                                            // Merges consecutive short data records into one
                                            // 16-byte block, placing each byte at its offset
                                            // (addr + i) % 16. For example, records at 0x0208 (8
                                            // bytes) and 0x0200 (8 bytes) both land in the
                                            // 0x0200..0x020F block. The type check stops the merge
                                            // at the next address or end-of-file record. A record
                                            // that runs past the block gives only its bytes inside
                                            // the block and is merged again for the next one.
                                            while ((hexData[tempAddr].addr < minAddr) && (hexData[tempAddr].type == 0x00)) // Reads in entire block of data
                                            {
                                                for (byte i = 0; i < hexData[tempAddr].len; i++)
                                                {
                                                    // Keeps only bytes whose address lies in the 16
                                                    // bytes below minAddr. With minAddr 0x0210, a record
                                                    // at 0x0208 of 8 bytes covers 0x0208..0x020F, all
                                                    // inside, and fills temp[8..15].
                                                    if (hexData[tempAddr].addr + i < minAddr && hexData[tempAddr].addr + i + 0x10 >= minAddr)
                                                    {
                                                        temp[(hexData[tempAddr].addr + i) % 0x10] = hexData[tempAddr].data[i];
                                                    }
                                                }
                                                // A record reaching past the block leaves tempAddr
                                                // on that record, so the next block starts from the
                                                // same record and picks up its remaining bytes.
                                                if (hexData[tempAddr].addr + hexData[tempAddr].len > minAddr)
                                                {
                                                    break;
                                                }
                                                tempAddr++;
                                            }
                                            // Points at the record before the next one to merge,
                                            // because currentAddr++ at the bottom of the loop moves
                                            // past it. With nothing merged, as in a gap, the current
                                            // record waits for a later block while this one goes
                                            // out as 0xFF.
                                            currentAddr = tempAddr - 1;

                                            for (byte i = 0; i < 8; i++)
                                            {
                                                txMsg.DATA[i] = temp[i];
                                            }
                                        }
                                        else
                                        {
                                            // Optimized records are 16 bytes, as parsing checked,
                                            // and go out as bytes 0-7 here and bytes 8-15 in the
                                            // second frame.
                                            for (byte i = 0; i < 8; i++) // Send data to device
                                            {
                                                txMsg.DATA[i] = hexData[currentAddr].data[i];
                                            }
                                        }

                                        PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                        TxTextBox.Text = txMsg.ID.ToString("X");
                                        for (int i = 0; i < txMsg.LEN; i++)
                                        {
                                            TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                        }

                                        // Wait for response
                                        if (!hex_30000005_response(ref txMsg))
                                        {
                                            // The second half is sent only after the first half
                                            // has been acknowledged.
                                            stopProgram = 3;
                                        }
                                        else // Send other 8 bytes
                                        {
                                            Application.DoEvents();
                                            // LEN must be reset because the acknowledgement just
                                            // overwrote it with the reply's length.
                                            txMsg.LEN = 8;
                                            if (unBox.Checked)
                                            {
                                                for (byte j = 0; j < 8; j++) // Send data to device
                                                {
                                                    txMsg.DATA[j] = temp[j + 8];
                                                }
                                            }
                                            else
                                            {
                                                for (byte j = 0; j < 8; j++) // Send data to device
                                                {
                                                    txMsg.DATA[j] = hexData[currentAddr].data[j + 8];
                                                }
                                            }
                                            System.Threading.Thread.Sleep(SLEEP_DELAY);

                                            PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                            TxTextBox.Text = txMsg.ID.ToString("X");
                                            for (int i = 0; i < txMsg.LEN; i++)
                                            {
                                                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                            }

                                            // Wait for response
                                            if (!hex_30000005_response(ref txMsg))
                                            {
                                                stopProgram = 3;
                                            }
                                        }
                                    }
                                }
                                break;

                            // For the user ID page the first 8 bytes go in one frame, and a second
                            // frame follows only for records longer than 8 bytes.
                            case 0x20:
                                for (byte i = 0; i < 8; i++) // Send data to device
                                {
                                    txMsg.DATA[i] = hexData[currentAddr].data[i];
                                }

                                PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                TxTextBox.Text = txMsg.ID.ToString("X");
                                for (int i = 0; i < txMsg.LEN; i++)
                                {
                                    TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                }

                                // Wait for response
                                if (!hex_30000005_response(ref txMsg))
                                {
                                    stopProgram = 3;
                                }
                                else if (hexData[currentAddr].len > 8) // The 16-byte XX83 user ID takes a second frame
                                {
                                    Application.DoEvents();
                                    txMsg.LEN = 8;
                                    for (byte j = 0; j < 8; j++) // Send data to device
                                    {
                                        txMsg.DATA[j] = hexData[currentAddr].data[j + 8];
                                    }
                                    System.Threading.Thread.Sleep(SLEEP_DELAY);

                                    PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                    TxTextBox.Text = txMsg.ID.ToString("X");
                                    for (int i = 0; i < txMsg.LEN; i++)
                                    {
                                        TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                    }

                                    // Wait for response
                                    if (!hex_30000005_response(ref txMsg))
                                    {
                                        stopProgram = 3;
                                    }
                                }
                                break;

                            case 0x30:
                                // Config records are skipped entirely unless Clear/Load Config
                                // Bits is checked, and the matching page switch below is skipped
                                // the same way.
                                if (configBox.Checked)
                                {
                                    for (byte i = 0; i < 8; i++) // Send data to device
                                    {
                                        txMsg.DATA[i] = hexData[currentAddr].data[i];
                                    }

                                    PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                    TxTextBox.Text = txMsg.ID.ToString("X");
                                    for (int i = 0; i < txMsg.LEN; i++)
                                    {
                                        TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                    }

                                    // Wait for response
                                    if (!hex_30000005_response(ref txMsg))
                                    {
                                        stopProgram = 3;
                                    }
                                    else
                                    {
                                        Application.DoEvents();
                                        // The second frame completes the record: 8 + 2 = 10 bytes
                                        // on XX83, 8 + 6 = 14 otherwise, the same lengths
                                        // fileBtn_Click required for page 0x30.
                                        if (isK83)
                                        {
                                            txMsg.LEN = 2;
                                        }
                                        else
                                        {
                                            txMsg.LEN = 6; // Omits page 0xF0 control data
                                        }
                                        for (byte j = 0; j < txMsg.LEN; j++) // Send data to device
                                        {
                                            txMsg.DATA[j] = hexData[currentAddr].data[j + 8];
                                        }
                                        System.Threading.Thread.Sleep(SLEEP_DELAY);

                                        PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                        TxTextBox.Text = txMsg.ID.ToString("X");
                                        for (int i = 0; i < txMsg.LEN; i++)
                                        {
                                            TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                        }

                                        // Wait for response
                                        if (!hex_30000005_response(ref txMsg))
                                        {
                                            stopProgram = 3;
                                        }
                                    }
                                }
                                break;

                            // 0x31 and 0xF0 both mark EEPROM and are sent only when Clear/Load
                            // EEPROM is checked. Each half waits with an explicit count of 4000
                            // polls, the same as the default.
                            case 0x31:
                            case 0xF0:
                                if (eepromBox.Checked)
                                {
                                    for (byte i = 0; i < 8; i++) // Send data to device
                                    {
                                        txMsg.DATA[i] = hexData[currentAddr].data[i];
                                    }

                                    PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                    TxTextBox.Text = txMsg.ID.ToString("X");
                                    for (int i = 0; i < txMsg.LEN; i++)
                                    {
                                        TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                    }

                                    // Wait for response
                                    Application.DoEvents();
                                    if (!hex_30000005_response(ref txMsg, 4000))
                                    {
                                        stopProgram = 3;
                                    }
                                    else
                                    {
                                        txMsg.LEN = 8;
                                        for (byte i = 0; i < 8; i++) // Send data to device
                                        {
                                            txMsg.DATA[i] = hexData[currentAddr].data[i + 8];
                                        }
                                        System.Threading.Thread.Sleep(SLEEP_DELAY);

                                        PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                        TxTextBox.Text = txMsg.ID.ToString("X");
                                        for (int i = 0; i < txMsg.LEN; i++)
                                        {
                                            TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                        }

                                        // Wait for response
                                        if (!hex_30000005_response(ref txMsg, 4000))
                                        {
                                            stopProgram = 3;
                                        }
                                    }
                                }
                                break;

                            default:
                                stopProgram = 4;
                                break;
                        }
                        break;

                    case 0x01: // End of file
                        // Success is set before the reset handshake; a timeout inside
                        // resetBtn_Click replaces it with 3.
                        stopProgram = 1;
                        resetBtn_Click(sender, e); // Reset device if load successful
                        break;

                    case 0x04: // 32 Bit Addressing
                        // The page byte is kept even if this 0x04 record is then skipped or
                        // rejected, so later data records follow this page's case.
                        currentPage = hexData[currentAddr].data[1];

                        txMsg.ID = 0x0CFF0000 + deviceID;
                        for (byte i = 0; i < 8; i++)
                        {
                            txMsg.DATA[i] = 0x00;
                        }
                        txMsg.DATA[4] = 0x1D;


                        // Page 0x00 sets byte 1 to 0x02 as the initial frame did, and the XX83
                        // EEPROM page 0x31 sets byte 1 to 0xF0. Pages 0x20, 0x30 and 0xF0 go in
                        // byte 2, and any other page byte is a data error.
                        switch (hexData[currentAddr].data[1])
                        {
                            case 0x00:
                                txMsg.DATA[1] = 0x02;
                                break;

                            case 0x31:
                                txMsg.DATA[1] = 0xF0;
                                break;

                            case 0x20:
                            case 0x30:
                            case 0xF0:
                                txMsg.DATA[2] = currentPage;
                                break;

                            default:
                                stopProgram = 4;
                                break;
                        }

                        if (stopProgram == 0)
                        {

                            // The page select is sent for EEPROM (0xF0, or 0x31 on XX83) only when
                            // Clear/Load EEPROM is checked, and for config only when Clear/Load
                            // Config is checked. This matches the data cases above, which skip
                            // those pages when the boxes are unchecked.
                            if (eepromBox.Checked || (currentPage != 0xF0 && currentPage != 0x31))
                            {
                                if (configBox.Checked || currentPage != 0x30)
                                {
                                    PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                    TxTextBox.Text = txMsg.ID.ToString("X");
                                    for (int i = 0; i < txMsg.LEN; i++)
                                    {
                                        TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                    }

                                    // Wait for response
                                    if (!hex_30000004_response())
                                    {
                                        stopProgram = 3;
                                    }
                                }
                            }
                        }
                        break;

                    default: // Incompatible data type
                        stopProgram = 4;
                        break;
                }

                // Advanced for every record, whether sent, skipped or failed, so on success the
                // progress count reaches lineCount.
                currentAddr++;
                progressBox.Text = "PG:Record " + currentAddr.ToString() + " of " + lineCount.ToString();
                // One of the points where an Abort click runs: abortBtn_Click sets stopProgram to
                // 2, and the while condition ends the loop before the next record.
                Application.DoEvents();
                System.Threading.Thread.Sleep(SLEEP_DELAY);
            }

            // stopProgram is 1 after a complete load, 2 after Abort, 3 after a timeout and 4 after
            // a data error. It is 0 if the records ran out without an end-of-file record.
            MessageBox.Show(programResults[stopProgram],
            "Program results",
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
            // The controls come back as they were before the download; Start stays disabled
            // because the channel is still open.
            stopBtn.Enabled = true;
            quitBtn.Enabled = true;
            deviceBox.Enabled = true;
            infoBtn.Enabled = true;
            bootBtn.Enabled = true;
            resetBtn.Enabled = true;
            readBtn.Enabled = true;
            fileBtn.Enabled = true;
            loadBtn.Enabled = true;
            exportBtn.Enabled = true;
            eepromBox.Enabled = true;
            configBox.Enabled = true;
            abortBtn.Enabled = false;
            unBox.Enabled = true;
            readTimer.Enabled = true;

        }

        /// <summary>
        /// Reads program memory, EEPROM, config and user ID from the device into hexData as Intel
        /// HEX records and writes them to the chosen file. The local variable page drives the walk.
        /// Values ending in 4 emit a 0x04 address record and select the page 4 below; the other
        /// values read one block per iteration. BootLoader_Load hides the export button.
        /// </summary>
        private void exportBtn_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Like the download, this sends the boot flag and waits one second before the
                // first control frame, but it does not check the bit rate.
                bootBtn_Click(sender, e);
                stopProgram = 0;
                readTimer.Enabled = false;
                stopBtn.Enabled = false;
                quitBtn.Enabled = false;
                deviceBox.Enabled = false;
                infoBtn.Enabled = false;
                bootBtn.Enabled = false;
                resetBtn.Enabled = false;
                readBtn.Enabled = false;
                fileBtn.Enabled = false;
                loadBtn.Enabled = false;
                eepromBox.Enabled = false;
                configBox.Enabled = false;
                abortBtn.Enabled = true;
                exportBtn.Enabled = false;
                Application.DoEvents();

                // Read data from sensor
                TPCANMsg txMsg = new TPCANMsg();
                txMsg.DATA = new byte[8];
                txMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;

                txMsg.LEN = 8;
                System.Threading.Thread.Sleep(1000);
                // Page order: 0x04 leads to program memory 0x00, which moves on to 0xF4 and
                // EEPROM, then 0x34 and config, then 0x24 and user ID, then 0xFF for the
                // end-of-file record.
                byte page = 0x04;
                // Address of the next 16-byte block within the current page; it restarts at 0 for
                // EEPROM.
                UInt16 linkAddr = 0x0000;
                UInt16 lineCnt = 0;
                // Record counts stay under MAX_SIZE. A CANopen XX83 device gives 1 + 4096 program
                // + 1 + 64 EEPROM + 1 + 1 config + 1 + 1 ID + 1 end = 4167 records; a J1939
                // non-XX83 device gives 2071.
                while ((lineCnt < MAX_SIZE) && (stopProgram == 0))
                {
                    switch (page)
                    {
                        case 0x04:
                        case 0x24:
                        case 0x34:
                        case 0xF4:
                            // Subtracting 4 turns 0x04, 0x24, 0x34 and 0xF4 into pages 0x00, 0x20,
                            // 0x30 and 0xF0, which the next iterations read.
                            page -= 0x04;
                            hexData[lineCnt].addr = 0x0000;
                            hexData[lineCnt].data = new byte[2];
                            hexData[lineCnt].len = 0x02;
                            hexData[lineCnt].type = 0x04;
                            hexData[lineCnt].data[0] = 0x00;
                            // XX83 EEPROM is written to the file as page 0x31, which loadBtn_Click
                            // maps back to byte 1 = 0xF0. The device itself is still addressed
                            // with 0xF0 in byte 2 below.
                            if (isK83 && page == 0xF0)
                            {
                                hexData[lineCnt].data[1] = 0x31;
                            }
                            else
                            {
                                hexData[lineCnt].data[1] = page;
                            }
                            

                            // Set Control Byte 0
                            txMsg.ID = 0x0CFF0000 + deviceID;
                            for (int i = 0; i < 8; i++)
                            {
                                txMsg.DATA[i] = 0x00;
                            }
                            txMsg.DATA[2] = page;
                            txMsg.DATA[4] = 0x18; // 2 Bytes

                            PCANBasic.Write(Can0ObjHandle, ref txMsg);
                            TxTextBox.Text = txMsg.ID.ToString("X");
                            for (int i = 0; i < txMsg.LEN; i++)
                            {
                                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                            }
                            // Wait for response
                            if (!hex_30000004_response())
                            {
                                // A failure here does not skip the second frame; the loop stops
                                // only when it next tests stopProgram.
                                stopProgram = 3;
                            }

                            // Set Control Byte 4 to 0
                            txMsg.ID = 0x0CFF0200 + deviceID;
                            // The same zeroed frame, with the page in byte 2, goes to 0x0CFF0200 +
                            // deviceID and also waits for ID 0x10000004.
                            PCANBasic.Write(Can0ObjHandle, ref txMsg);
                            TxTextBox.Text = txMsg.ID.ToString("X");
                            for (int i = 0; i < txMsg.LEN; i++)
                            {
                                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                            }
                            // Wait for response
                            if (!hex_30000004_response())
                            {
                                stopProgram = 3;
                            }

                            // The address record is counted even if either frame timed out, so a
                            // partial file may end with it.
                            Calc_cksm(lineCnt);
                            lineCnt++;
                            break;

                        case 0x00:
                            hexData[lineCnt].addr = linkAddr;
                            hexData[lineCnt].type = 0x00;
                            hexData[lineCnt].len = 0x10;
                            hexData[lineCnt].data = new byte[16];

                            // Request Data
                            txMsg.ID = 0x0CFF0300 + deviceID;
                            for (int i = 0; i < 8; i++)
                            {
                                txMsg.DATA[i] = 0x00;
                            }
                            PCANBasic.Write(Can0ObjHandle, ref txMsg);
                            TxTextBox.Text = txMsg.ID.ToString("X");
                            for (int i = 0; i < txMsg.LEN; i++)
                            {
                                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                            }

                            // Wait for response
                            if (!hex_30000005_response(ref txMsg) || txMsg.LEN != 8)
                            {
                                stopProgram = 3;
                            }
                            else
                            {
                                // The reply overwrote txMsg.DATA, so each byte is saved and then
                                // zeroed, leaving an all-zero request for the second half.
                                for (int i = 0; i < 8; i++)
                                {
                                    hexData[lineCnt].data[i] = txMsg.DATA[i];
                                    txMsg.DATA[i] = 0x00;
                                }

                                // Request Data Again
                                PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                TxTextBox.Text = txMsg.ID.ToString("X");
                                for (int i = 0; i < txMsg.LEN; i++)
                                {
                                    TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                }

                                // Wait for response
                                if (!hex_30000005_response(ref txMsg) || txMsg.LEN != 8)
                                {
                                    stopProgram = 3;
                                }
                                else
                                {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        hexData[lineCnt].data[i + 8] = txMsg.DATA[i];
                                    }
                                    Calc_cksm(lineCnt);

                                    // J1939 devices end program memory after block 0x7FF0 (2048
                                    // records), and CANopen devices continue to 0xFFF0 (4096
                                    // records). Both then restart at 0 under the EEPROM address
                                    // record.
                                    if ((!isCANopen) && (linkAddr == 0x7FF0)) // Transition to Flash 2
                                    {
                                        linkAddr = 0x0000;
                                        page = 0xF4;
                                    }
                                    else if (linkAddr == 0xFFF0) // XX81/XX82 XX83 Flash 1 -> Flash 2
                                    {
                                        linkAddr = 0x0000;
                                        page = 0xF4;
                                    }
                                    else
                                    {
                                        linkAddr += 0x0010;
                                    }
                                    
                                    lineCnt++;
                                }

                            }
                            break;

                        case 0x20: // ID
                            hexData[lineCnt].addr = 0x0000;
                            hexData[lineCnt].type = 0x00;
                            // User ID length is 16 bytes in two reads on XX83 and 8 bytes in one
                            // read otherwise.
                            if (isK83)
                            {
                                hexData[lineCnt].len = 0x10;
                                hexData[lineCnt].data = new byte[16];
                            }
                            else
                            {
                                hexData[lineCnt].len = 0x08;
                                hexData[lineCnt].data = new byte[8];
                            }

                            // Request Data
                            txMsg.ID = 0x0CFF0300 + deviceID;
                            for (int i = 0; i < 8; i++)
                            {
                                txMsg.DATA[i] = 0x00;
                            }
                            PCANBasic.Write(Can0ObjHandle, ref txMsg);
                            TxTextBox.Text = txMsg.ID.ToString("X");
                            for (int i = 0; i < txMsg.LEN; i++)
                            {
                                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                            }

                            // Wait for response
                            if (!hex_30000005_response(ref txMsg) || txMsg.LEN != 8)
                            {
                                stopProgram = 3;
                                break;
                            }
                            for (int i = 0; i < 8; i++)
                            {
                                hexData[lineCnt].data[i] = txMsg.DATA[i];
                            }

                            if (isK83)
                            {
                                Application.DoEvents();
                                // Request Data
                                PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                TxTextBox.Text = txMsg.ID.ToString("X");
                                for (int i = 0; i < txMsg.LEN; i++)
                                {
                                    TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                }

                                // Wait for response
                                if (!hex_30000005_response(ref txMsg) || txMsg.LEN != 8)
                                {
                                    stopProgram = 3;
                                    break;
                                }
                                for (int i = 0; i < 8; i++)
                                {
                                    hexData[lineCnt].data[i + 8] = txMsg.DATA[i];
                                }
                            }
                            Calc_cksm(lineCnt);
                            // The user ID is the last page read, so the next iteration emits the
                            // end-of-file record.
                            page = 0xFF;
                            lineCnt++;
                            break;

                        case 0x30: // Config
                            hexData[lineCnt].addr = 0x0000;
                            hexData[lineCnt].type = 0x00;
                            // Config record length is 10 bytes on XX83 and 14 otherwise, read as 8
                            // bytes plus the first 2 or 6 bytes of a second reply.
                            if (isK83)
                            {
                                hexData[lineCnt].len = 10;
                                hexData[lineCnt].data = new byte[10];
                            }
                            else
                            {
                                hexData[lineCnt].len = 14;
                                hexData[lineCnt].data = new byte[14];
                            }


                            // Request Data
                            txMsg.ID = 0x0CFF0300 + deviceID;
                            for (int i = 0; i < 8; i++)
                            {
                                txMsg.DATA[i] = 0x00;
                            }
                            PCANBasic.Write(Can0ObjHandle, ref txMsg);
                            TxTextBox.Text = txMsg.ID.ToString("X");
                            for (int i = 0; i < txMsg.LEN; i++)
                            {
                                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                            }

                            // Wait for response
                            if (!hex_30000005_response(ref txMsg) || txMsg.LEN != 8)
                            {
                                stopProgram = 3;
                            }
                            else
                            {
                                for (int i = 0; i < 8; i++)
                                {
                                    hexData[lineCnt].data[i] = txMsg.DATA[i];
                                    txMsg.DATA[i] = 0x00;
                                }

                                // Request Data Again
                                PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                TxTextBox.Text = txMsg.ID.ToString("X");
                                for (int i = 0; i < txMsg.LEN; i++)
                                {
                                    TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                }

                                // Wait for response
                                if (!hex_30000005_response(ref txMsg))
                                {
                                    stopProgram = 3;
                                }
                                else
                                {
                                    // The config page second frame carries the rest of the record:
                                    // 6 bytes of the 14-byte record of non-XX83 devices, 2 bytes of
                                    // the 10-byte XX83 record.
                                    for (int i = 0; i < hexData[lineCnt].len - 8; i++)
                                    {
                                        hexData[lineCnt].data[i + 8] = txMsg.DATA[i];
                                    }
                                    Calc_cksm(lineCnt);
                                    // The second config reply is not checked for 8 bytes, and its
                                    // length was copied into txMsg, so LEN is restored before the
                                    // next page's frames.
                                    txMsg.LEN = 8;
                                    page = 0x24;
                                    lineCnt++;
                                }

                            }
                            break;

                        case 0xF0: // EEPROM
                            hexData[lineCnt].addr = linkAddr;
                            hexData[lineCnt].type = 0x00;
                            hexData[lineCnt].len = 0x10;
                            hexData[lineCnt].data = new byte[16];

                            // Request Data
                            txMsg.ID = 0x0CFF0300 + deviceID;
                            for (int i = 0; i < 8; i++)
                            {
                                txMsg.DATA[i] = 0x00;
                            }
                            PCANBasic.Write(Can0ObjHandle, ref txMsg);
                            TxTextBox.Text = txMsg.ID.ToString("X");
                            for (int i = 0; i < txMsg.LEN; i++)
                            {
                                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                            }

                            // Wait for response
                            if (!hex_30000005_response(ref txMsg) || txMsg.LEN != 8)
                            {
                                stopProgram = 3;
                            }
                            else
                            {
                                for (int i = 0; i < 8; i++)
                                {
                                    hexData[lineCnt].data[i] = txMsg.DATA[i];
                                    txMsg.DATA[i] = 0x00;
                                }

                                // Request Data Again
                                PCANBasic.Write(Can0ObjHandle, ref txMsg);
                                TxTextBox.Text = txMsg.ID.ToString("X");
                                for (int i = 0; i < txMsg.LEN; i++)
                                {
                                    TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
                                }

                                // Wait for response
                                if (!hex_30000005_response(ref txMsg) || txMsg.LEN != 8)
                                {
                                    stopProgram = 3;
                                }
                                else
                                {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        hexData[lineCnt].data[i + 8] = txMsg.DATA[i];
                                    }
                                    Calc_cksm(lineCnt);
                                    // EEPROM ends after block 0xF0 (16 records) on XX81/XX82 and
                                    // after 0x3F0 (64 records) on XX83; config follows either way.
                                    if (linkAddr == 0xF0 && !isK83) // XX81/XX82 - EEPROM Complete
                                    {
                                        page = 0x34;
                                    }
                                    else if (linkAddr == 0x03F0) // XX83 - EEPROM Complete
                                    {
                                        page = 0x34;
                                    }
                                    else
                                    {
                                        linkAddr += 0x0010;
                                    }
                                    lineCnt++;
                                }
                            }
                            break;

                        // Built locally; once Calc_cksm runs, this record is written as
                        // ':00000001FF'. Setting stopProgram to 1 ends the read loop.
                        case 0xFF: // Terminate
                            hexData[lineCnt].addr = 0x0000;
                            hexData[lineCnt].type = 0x01;
                            hexData[lineCnt].len = 0x00;
                            // The one-byte array keeps data non-null; len is 0, so the checksum
                            // and the writer read none of it.
                            hexData[lineCnt].data = new byte[1];

                            // Don't read to EOF
                            Calc_cksm(lineCnt);
                            lineCnt++;
                            stopProgram = 1;
                            break;

                        default:
                            stopProgram = 3;
                            break;
                    }

                    progressBox.Text = "Read: Record " + lineCnt.ToString();
                    Application.DoEvents();
                }

                bool writeFile = true;
                // Only a timeout asks whether to save. Yes writes the records read so far, which
                // then have no end-of-file record; No writes nothing. After Abort (2) nothing is
                // written.
                if (stopProgram == 3)
                {
                    if (MessageBox.Show(exportResults[stopProgram],
                    "Program results",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Information) == DialogResult.No) // Dont generate hex file from incomplete data
                    {
                        writeFile = false;
                    }
                    else
                    {
                        stopProgram = 1; // Proceed with hex file creation
                    }
                }
                else if (stopProgram == 2)
                {
                    MessageBox.Show(exportResults[stopProgram],
                    "Program results",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                    writeFile = false;
                }

                if (writeFile)
                {
                    // Write Hex File
                    StreamWriter fHex = new StreamWriter(saveFileDialog1.FileName, false);
                    fHex.AutoFlush = false;
                    UInt16 i2 = 0;
                    // stopProgram is 1 here, or 0 if the read loop stopped at MAX_SIZE records.
                    // Either way all lineCnt records are written.
                    while ((i2 < lineCnt) && (stopProgram <= 1))
                    {
                        fHex.Write(":");
                        fHex.Write(hexData[i2].len.ToString("X2"));
                        fHex.Write(hexData[i2].addr.ToString("X4"));
                        fHex.Write(hexData[i2].type.ToString("X2"));
                        for (int j = 0; j < hexData[i2].len; j++)
                        {
                            fHex.Write(hexData[i2].data[j].ToString("X2"));
                        }
                        // Each line is ':' followed by length, address, type, data and checksum in
                        // upper-case hex, the same layout fileBtn_Click parses.
                        fHex.WriteLine(hexData[i2].cksm.ToString("X2"));
                        
                        i2++;
                        progressBox.Text = "Write: Record " + i2.ToString();
                        Application.DoEvents();
                    }
                    fHex.Flush();
                    fHex.Close();
                    MessageBox.Show(exportResults[stopProgram],
                    "Program results",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                }

                // Reset UI and Flag
                resetBtn_Click(sender, e);
                // The reset handshake just before this ran with the export button as sender. The
                // device got the control frames but not the final reset frame, and the handshake
                // restarted the read timer.
                stopBtn.Enabled = true;
                quitBtn.Enabled = true;
                deviceBox.Enabled = true;
                infoBtn.Enabled = true;
                bootBtn.Enabled = true;
                resetBtn.Enabled = true;
                readBtn.Enabled = true;
                fileBtn.Enabled = true;
                loadBtn.Enabled = true;
                exportBtn.Enabled = true;
                eepromBox.Enabled = true;
                configBox.Enabled = true;
                abortBtn.Enabled = false;
                readTimer.Enabled = true;
                // hexData now holds the exported records, not the file shown in hexBox, so a
                // download needs a file to be selected again.
                hexLoaded = false; // Reset hex flag
            }
        }

        /// <summary>
        /// Only sets the shared code to 2. The running download or export notices it at its next
        /// stopProgram test, after its current frame exchange has finished.
        /// </summary>
        private void abortBtn_Click(object sender, EventArgs e)
        {
            stopProgram = 2;
        }

        /// <summary>
        /// Sets the Address box's upper limit for the selected page and device type; NumericUpDown
        /// pulls Value down when Maximum drops below it. All four radio buttons share this handler,
        /// so a user's change runs it twice, and the result depends only on the final state.
        /// Changing the device alone does not rerun it.
        /// </summary>
        private void mem_Changed(object sender, EventArgs e)
        {
            if (programBtn.Checked) // Program
            {
                if (isCANopen)
                {
                    // Program memory allows 0xFFF8 on CANopen devices and 0x7FF8 otherwise, 8
                    // above the last 16-byte block an export reads on each.
                    addressBox.Maximum = 0xFFF8;
                    return;
                }
                addressBox.Maximum = 0x7FF8;
            }
            else if (isK83) // XX83
            {
                if (idBtn.Checked) // User ID
                {
                    addressBox.Maximum = 0x08;
                }
                else if (configBtn.Checked) // Config
                {
                    addressBox.Maximum = 0x02;
                }
                else // EEPROM
                {
                    addressBox.Maximum = 0x03F8;
                }
            }
            else // XX81/XX82
            {
                if (idBtn.Checked) // User ID
                {
                    // Zero is the only address for an XX81/XX82 user ID, whose record is 8 bytes.
                    addressBox.Maximum = 0x00;
                }
                else if (configBtn.Checked) // Config
                {
                    addressBox.Maximum = 0x06;
                }
                else // EEPROM
                {
                    addressBox.Maximum = 0xF8;
                }
            }
        }

        /// <summary>
        /// Polls the receive queue for a frame with ID 0x10000004, up to 4000 reads with no pause
        /// between them. Every read with status OK or an empty queue is echoed to RxTextBox, and
        /// other frames are consumed and dropped. Any other status disconnects through
        /// stopBtn_Click, shows an error and returns false.
        /// </summary>
        private bool hex_30000004_response()
        {
            TPCANMsg rxMsg = new TPCANMsg();
            TPCANStatus Status;
            

            for (int i = 0; i < 4000; i++)
            {
                Status = PCANBasic.Read(Can0ObjHandle, out rxMsg);

                if (Status == TPCANStatus.PCAN_ERROR_OK || Status == TPCANStatus.PCAN_ERROR_QRCVEMPTY)
                {
                    RxTextBox.Text = rxMsg.ID.ToString("X");
                    for (byte j = 0; j < rxMsg.LEN; j++)
                    {
                        RxTextBox.Text += " " + rxMsg.DATA[j].ToString("X2");
                    }

                    if (Status == TPCANStatus.PCAN_ERROR_OK && rxMsg.ID == 0x10000004) // Response CAN ID
                    {
                        return true;
                    }
                }
                else
                {
                    stopBtn_Click(this, new EventArgs());
                    MessageBox.Show("Error with CAN communication",
                        "Communication error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    return false;
                }
            }
            return false; // Don't stop program, let caller handle stopProgram UI updates
        }

        /// <summary>
        /// Uses the default wait of 4000 polls.
        /// </summary>
        private bool hex_30000005_response(ref TPCANMsg readVal)
        {
            return hex_30000005_response(ref readVal, 4000);
        }
        /// <summary>
        /// Works like hex_30000004_response but waits for ID 0x10000005 and copies the reply's LEN
        /// and data bytes into readVal, overwriting the caller's outgoing message. readVal.DATA
        /// must already hold at least as many bytes as the reply; callers pass their 8-byte
        /// transmit buffer. timeOut counts reads, not milliseconds.
        /// </summary>
        private bool hex_30000005_response(ref TPCANMsg readVal, int timeOut)
        {
            TPCANMsg rxMsg = new TPCANMsg();
            TPCANStatus Status;

            for (int i = 0; i < timeOut; i++)
            {
                Status = PCANBasic.Read(Can0ObjHandle, out rxMsg);

                if (Status == TPCANStatus.PCAN_ERROR_OK || Status == TPCANStatus.PCAN_ERROR_QRCVEMPTY)
                {
                    RxTextBox.Text = rxMsg.ID.ToString("X");
                    for (byte j = 0; j < rxMsg.LEN; j++)
                    {
                        RxTextBox.Text += " " + rxMsg.DATA[j].ToString("X2");
                    }

                    if (Status == TPCANStatus.PCAN_ERROR_OK && rxMsg.ID == 0x10000005) // Confirmation packet
                    {
                        readVal.LEN = rxMsg.LEN;
                        for (byte j = 0; j < rxMsg.LEN; j++)
                        {
                            readVal.DATA[j] = rxMsg.DATA[j];
                        }
                        return true;
                    }
                }
                else
                {
                    stopBtn_Click(this, new EventArgs());
                    MessageBox.Show("Error with CAN communication",
                        "Communication error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    return false;
                }
            }
            return false; // Don't stop program, let caller handle stopProgram UI updates
        }

        /// <summary>
        /// Computes the Intel HEX checksum of record Dex. It sums the address high and low bytes,
        /// type, length and data in a byte that wraps at 256, then takes the two's complement. For
        /// a 0x04 record with data 00 F0 the sum is 0x02 + 0x04 + 0xF0 = 0xF6, giving 0x0A.
        /// </summary>
        private void Calc_cksm(UInt16 Dex)
        {
            byte sum = 0x00;
            byte temp;
            temp = (byte)(hexData[Dex].addr >> 8);
            sum += temp;
            temp = (byte)(hexData[Dex].addr & 0xFF);
            sum += temp;
            sum += hexData[Dex].type;
            sum += hexData[Dex].len;
            for (int i = 0; i < hexData[Dex].len; i++)
            {
                sum += hexData[Dex].data[i];
            }
            // 256 - sum is computed as an int; a sum of 0 gives 256, which the cast turns into 0.
            hexData[Dex].cksm = (byte)(256 - sum);
        }

        /// <summary>
        /// Empty. With KeyPreview set in the designer, every key press in the window reaches this
        /// handler and has no effect.
        /// </summary>
        private void BootLoader_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Sends one settings frame to the fixed ID 0x0CFFA923 without waiting for a reply. Byte 0
        /// is deviceID, and byte 1 is 0x10 plus 0x01 for Set Config Bits and 0x04 for Set EEPROM,
        /// so ticking both gives 0x15. The button sits on the tab removed at load.
        /// </summary>
        private void updateBootBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg txMsg = new TPCANMsg();
            txMsg.DATA = new byte[8];
            txMsg.ID = 0x0CFFA923;
            txMsg.LEN = 8;
            txMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;

            txMsg.DATA[0] = (byte)deviceID;
            txMsg.DATA[1] = 0x10;
            if (setConfigBox.Checked)
            {
                txMsg.DATA[1] |= 0x01;
            }
            if (setEepromBox.Checked)
            {
                txMsg.DATA[1] |= 0x04;
            }
            for (byte i = 2; i < 8; i++)
            {
                txMsg.DATA[i] = 0x00;
            }

            PCANBasic.Write(Can0ObjHandle, ref txMsg);
            TxTextBox.Text = txMsg.ID.ToString("X");
            for (byte i = 0; i < txMsg.LEN; i++)
            {
                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
            }
        }

        /// <summary>
        /// Sends the Address tag value in byte 3 of a fixed-ID frame whose bytes 0-2 are FF FF 7F,
        /// so tag 5 gives data FF FF 7F 05 00 00 00 00. The button stays visible only with the
        /// special start code.
        /// </summary>
        private void setAddBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg txMsg = new TPCANMsg();
            txMsg.DATA = new byte[8];
            txMsg.ID = 0x18FFAB27;
            txMsg.LEN = 8;
            txMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;

            txMsg.DATA[0] = 0xFF;
            txMsg.DATA[1] = 0xFF;
            txMsg.DATA[2] = 0x7F;
            txMsg.DATA[3] = (byte)tagBox.Value;
            for (byte i = 4; i < 8; i++)
            {
                txMsg.DATA[i] = 0x00;
            }

            PCANBasic.Write(Can0ObjHandle, ref txMsg);
            TxTextBox.Text = txMsg.ID.ToString("X");
            for (byte i = 0; i < txMsg.LEN; i++)
            {
                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
            }
        }

        /// <summary>
        /// Sends the same FF FF 7F frame without a tag byte, to an ID raised by tag &lt;&lt; 8: tag
        /// 3 gives 0x18FFAB27 + 0x300 = 0x18FFAE27.
        /// </summary>
        private void resetAddBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg txMsg = new TPCANMsg();
            txMsg.DATA = new byte[8];
            txMsg.ID = 0x18FFAB27 + ((uint)tagBox.Value << 8);
            txMsg.LEN = 8;
            txMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;

            txMsg.DATA[0] = 0xFF;
            txMsg.DATA[1] = 0xFF;
            txMsg.DATA[2] = 0x7F;
            for (byte i = 3; i < 8; i++)
            {
                txMsg.DATA[i] = 0x00;
            }

            PCANBasic.Write(Can0ObjHandle, ref txMsg);
            TxTextBox.Text = txMsg.ID.ToString("X");
            for (byte i = 0; i < txMsg.LEN; i++)
            {
                TxTextBox.Text += " " + txMsg.DATA[i].ToString("X2");
            }
        }

        private void getTagBtn_Click(object sender, EventArgs e) // Finds the device's current address tag
        {
            TPCANMsg rxMsg = new TPCANMsg();
            // Takes only the next frame in the receive queue, whatever its source. While the read
            // timer runs, its ticks may already have consumed the frame wanted.
            TPCANStatus Status = PCANBasic.Read(Can0ObjHandle, out rxMsg);

            if (Status != TPCANStatus.PCAN_ERROR_OK && Status != TPCANStatus.PCAN_ERROR_QRCVEMPTY)
            {
                stopBtn_Click(this, new EventArgs());
                MessageBox.Show("Error with CAN communication",
                    "Communication error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                errorForm.update_error(Status.ToString("X"));
            }
            // An empty queue, or a low byte below 0xD4 that wraps past the box's maximum, leaves the
            // tag as it is.
            else if (Status == TPCANStatus.PCAN_ERROR_OK && (rxMsg.ID & 0xFF) - 0xD4 <= tagBox.Maximum)
            {
                // The tag is the ID's low byte minus 0xD4, so a low byte of 0xD6 gives tag 2 and
                // 0xD4 gives 0.
                tagBox.Value = (rxMsg.ID & 0xFF) - 0xD4;
            }
        }
    }
}
