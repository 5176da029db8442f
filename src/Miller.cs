/*
 * Runs a window that talks to an encoder node over a PCAN adapter. Start opens the channel at the
 * chosen bitrate and turns on a 5 ms poll timer. Each tick drains received frames and routes them
 * by CAN ID, offset by AddressOffset, to the count, direction, mode, timer, counter and bootloader
 * displays. The command buttons send one-shot frames. While the model timer runs, it sends a
 * settings frame each second built from maxValue, dirMode and timerOn, which the other buttons
 * only edit. Stop or a read error turns off both timers and uninitializes the channel.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Peak.Can.Basic;
using SpPerfChart;
using TPCANHandle = System.UInt16;

namespace TestCAN
{
    public partial class Miller : Form
    {
        /// <summary>
        /// Channel used by every PCANBasic call; it stays PCAN_NONEBUS unless the constructor or
        /// Set_Handle supplies one before Start.
        /// </summary>
        public TPCANHandle Can0ObjHandle;
        /// <summary>
        /// Address index 0..7 from addressBox. It is added to the low byte of received IDs and,
        /// shifted left 8, to transmitted IDs: offset 3 expects source byte D9 and sends 0x18FFAE27
        /// instead of 0x18FFAB27.
        /// </summary>
        public UInt32 AddressOffset;
        /// <summary>
        /// Last count shown; the chart only gets a point when the new count differs from this.
        /// </summary>
        public UInt32 prevCount;
        public UInt32 outCount;
        public byte timerOn;
        public ErrorForm errorForm;
        /// <summary>
        /// Sent in bytes 0 and 1 of the settings frame; Set Max Value replaces it with the box
        /// value, which the box limits to 10..300.
        /// </summary>
        public UInt16 maxValue = 300;
        /// <summary>
        /// Settings byte 2: bit 0 set means electric, 0x10 means boom out and 0x40 means boom in,
        /// so 0x41 is electric boom in. The start value 0x10 is manual boom out.
        /// </summary>
        public byte dirMode = 0x10;

        private TPCANStatus Status;
        /// <summary>
        /// Lays four bytes over one UInt32 at the same address; on a little-endian machine b1 is
        /// the low byte, so bytes 0C 00 00 00 read as i = 12.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct inputHelper
        {
            [FieldOffset(0)] public byte b1;   // byte offset 0
            [FieldOffset(1)] public byte b2;   // byte offset 1
            [FieldOffset(2)] public byte b3;   // byte offset 2
            [FieldOffset(3)] public byte b4;   // byte offset 3
            [FieldOffset(0)] public UInt32 i;
        }
        /// <summary>
        /// Scratch value shared by both frame handlers in readTimer_Tick; each one refills all four
        /// bytes before reading i.
        /// </summary>
        public inputHelper inputHelp;

        public Miller(TPCANHandle handle = PCANBasic.PCAN_NONEBUS)
        {
            InitializeComponent();
            Can0ObjHandle = handle;
        }

        private void Miller_Load(object sender, EventArgs e)
        {
            
            // Fresh window: only Start and the address and bitrate choices are usable until a
            // channel is open.
            revLabel.Text = "Software Rev 8";
            startBtn.Enabled = true;
            stopBtn.Enabled = false;
            cntRstBtn.Enabled = false;
            errorBtn.Enabled = false;
            hardwareBox.Enabled = false;
            maxBtn.Enabled = false;
            manualBtn.Enabled = false;
            electricBtn.Enabled = false;
            boomOutBtn.Enabled = false;
            boomInBtn.Enabled = false;
            tmrOffBtn.Enabled = false;
            tmrOnBtn.Enabled = false;

            addressBox.SelectedItem = "None";
            // Index 1 is 250000, the same rate startBtn_Click falls back to.
            baudBox.SelectedIndex = 1;
            decBox.Text = "214";
            hexBox.Text = "D6";
            // Created once and kept hidden; F2 shows it and FormClosing closes it.
            errorForm = new ErrorForm();
        }

        public void Set_Handle(TPCANHandle handle)
        {
            Can0ObjHandle = handle;
        }

        private void readTimer_Tick(object sender, EventArgs e)
        {
            TPCANMsg CANMsg;
            // Read up to five messages from the queue. If the queue is empty or an
            // error occurs, we get out of the loop.
            CANMsg = new TPCANMsg();
            // At 5 ms per tick, this caps reading at five frames per tick; anything left stays
            // queued for the next tick.
            for (int i = 0; i < 5; i++)
            {
                this.Status = PCANBasic.Read(Can0ObjHandle, out CANMsg);

                if (this.Status == TPCANStatus.PCAN_ERROR_QRCVEMPTY)
                    break;
                // Any status other than OK, or a frame shorter than eight bytes from this encoder
                // (source-address byte D6 plus the offset), stops the session. A short frame from
                // another node on the bus matches none of the IDs below and is passed over.
                if (this.Status != TPCANStatus.PCAN_ERROR_OK || CANMsg.LEN < 8 && (CANMsg.ID & 0xFF) == 0xD6 + AddressOffset)
                {
                    // Stopping first turns off readTimer, so no further tick reads the closed
                    // channel or opens another message box while this modal one is shown.
                    this.stopBtn_Click(this, new System.EventArgs());
                    System.Windows.Forms.MessageBox.Show("Error with CAN communication", "Communication error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.errorForm.update_error(this.Status.ToString("X"));
                    break;
                }
                else
                {
                    // Status frame: bytes 4..7 hold the count, byte 3 its sign, byte 1 direction,
                    // byte 2 mode and timer bits.
                    if (CANMsg.ID == 0x10FFAAD6 + AddressOffset)
                    {
                        RxTextBox.Text = CANMsg.ID.ToString("X");
                        for (int j = 0; j < CANMsg.LEN; j++)
                        {
                            this.RxTextBox.Text += " " + CANMsg.DATA[j].ToString("X2");
                        }
                        inputHelp.b1 = CANMsg.DATA[4];
                        inputHelp.b2 = CANMsg.DATA[5];
                        inputHelp.b3 = CANMsg.DATA[6];
                        inputHelp.b4 = CANMsg.DATA[7];
                        // Bits 4-5 of byte 3 equal to 01 mean positive; a zero count is never
                        // shown with a minus sign.
                        if ((CANMsg.DATA[3] & 0x30) == 0x10 || inputHelp.i == 0)
                            this.showCount.Text = inputHelp.i.ToString();
                        else
                            this.showCount.Text = "-" + inputHelp.i.ToString();
                        // Repeated counts and counts of 300 or more add no point. The decimal cast
                        // below lets 10 - count go negative instead of wrapping as an unsigned
                        // value.
                        if (prevCount != inputHelp.i && inputHelp.i < 300)
                        {
                            // The value is plotted as 10 minus the count or 10 plus the count,
                            // in decimal, so 10 - 12 gives -2.
                            if ((CANMsg.DATA[3] & 0x30) == 0x10)
                                countChart.AddValue(10 - (decimal)inputHelp.i);
                            else
                                countChart.AddValue(10 + inputHelp.i);
                        }
                        // Check direction and mode of encoder
                        if ((CANMsg.DATA[1] & 0x30) == 0x10)
                        {
                            // If byte 1 matches neither pattern, the label keeps its previous
                            // text.
                            dirLabel.Text = "Direction: Reverse";
                        }
                        else if ((CANMsg.DATA[1] & 0xC0) == 0x40)
                        {
                            dirLabel.Text = "Direction: Forward";
                        }
                        // Updated after the chart check so the next frame compares against this
                        // one.
                        prevCount = inputHelp.i;
                        // Byte 2 masked with 0x15: 0x45 gives 0x05, electric boom out; 0x51 gives
                        // 0x11, boom in; any value without a listed pattern reads as manual.
                        if ((CANMsg.DATA[2] & 0x15) == 5)
                        {
                            modeLabel.Text = "Mode: Electric, Boom Out";
                        }
                        else if ((CANMsg.DATA[2] & 0x15) == 0x11)
                        {
                            modeLabel.Text = "Mode: Electric, Boom In";
                        }
                        else if ((CANMsg.DATA[2] & 0x15) == 0x15)
                        {
                            modeLabel.Text = "Mode: Electric, Invalid State";
                        }
                        else
                        {
                            modeLabel.Text = "Mode: Manual";
                        }
                        // Timer info
                        if ((CANMsg.DATA[2] & 0xC0) == 0x40)
                        {
                            timerLabel.Text = "Timer: On";
                        }
                        else
                        {
                            timerLabel.Text = "Timer: Off";
                        }
                    }
                    else if (CANMsg.ID == 0x10FFABD6 + AddressOffset)
                    {
                        RxOtherBox.Text = CANMsg.ID.ToString("X");
                        for (int j = 0; j < CANMsg.LEN; j++)
                        {
                            this.RxOtherBox.Text += " " + CANMsg.DATA[j].ToString("X2");
                        }
                        // Counter frame: bytes 0..3 form the normal count and bytes 4..7 the error
                        // count, each read low byte first.
                        inputHelp.b1 = CANMsg.DATA[0];
                        inputHelp.b2 = CANMsg.DATA[1];
                        inputHelp.b3 = CANMsg.DATA[2];
                        inputHelp.b4 = CANMsg.DATA[3];
                        normBox.Text = inputHelp.i.ToString();

                        inputHelp.b1 = CANMsg.DATA[4];
                        inputHelp.b2 = CANMsg.DATA[5];
                        inputHelp.b3 = CANMsg.DATA[6];
                        inputHelp.b4 = CANMsg.DATA[7];
                        errorBox.Text = inputHelp.i.ToString();

                    }
                    else if (CANMsg.ID == 0x10FF1FD6 + AddressOffset)
                    {
                        // Reply to Show Bootloader Info.
                        BootLoader.ShowJ1939Info(infoOut, CANMsg);
                    }
                }
            }
        }

        private void startBtn_Click(object sender, EventArgs e)
        {
            // Controls are enabled before Initialize and put back below if it fails.
            startBtn.Enabled = false;
            stopBtn.Enabled = true;
            cntRstBtn.Enabled = true;
            errorBtn.Enabled = true;
            maxBtn.Enabled = true;
            manualBtn.Enabled = true;
            electricBtn.Enabled = true;
            boomOutBtn.Enabled = true;
            boomInBtn.Enabled = true;
            tmrOffBtn.Enabled = true;
            tmrOnBtn.Enabled = true;
            hardwareBox.Enabled = true;

            // Index 0 picks 125K and index 2 picks 500K; index 1 or no selection uses 250K.
            TPCANBaudrate Baudrate = TPCANBaudrate.PCAN_BAUD_250K;
            if (baudBox.SelectedIndex == 0)
                Baudrate = TPCANBaudrate.PCAN_BAUD_125K;
            else if (baudBox.SelectedIndex == 2)
                Baudrate = TPCANBaudrate.PCAN_BAUD_500K;
            
            Status = PCANBasic.Initialize(Can0ObjHandle,Baudrate);

            if (this.Status != TPCANStatus.PCAN_ERROR_OK)
            {
                System.Windows.Forms.MessageBox.Show("Cannot connect to specified CAN connection", "Connection error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                startBtn.Enabled = true;
                stopBtn.Enabled = false;
                cntRstBtn.Enabled = false;
                errorBtn.Enabled = false;
                maxBtn.Enabled = false;
                manualBtn.Enabled = false;
                electricBtn.Enabled = false;
                boomOutBtn.Enabled = false;
                boomInBtn.Enabled = false;
                tmrOffBtn.Enabled = false;
                tmrOnBtn.Enabled = false;
                hardwareBox.Enabled = false;

            }
            else
            {
                // Reading starts only once Initialize succeeds, and the bitrate stays locked while
                // the channel is open.
                readTimer.Enabled = true;
                baudBox.Enabled = false;
            }
        }

        private void stopBtn_Click(object sender, EventArgs e)
        {
            startBtn.Enabled = true;
            stopBtn.Enabled = false;
            cntRstBtn.Enabled = false;
            errorBtn.Enabled = false;
            maxBtn.Enabled = false;
            manualBtn.Enabled = false;
            electricBtn.Enabled = false;
            boomOutBtn.Enabled = false;
            boomInBtn.Enabled = false;
            hardwareBox.Enabled = false;
            tmrOffBtn.Enabled = false;
            tmrOnBtn.Enabled = false;

            encoderGroup.Enabled = true;
            baudBox.Enabled = true;
            // The model timer is stopped too, so New must be pressed again after the next Start.
            modelTimer.Enabled = false;
            readTimer.Enabled = false;
            // Both timers are off before this, so no tick uses the handle after it is released.
            PCANBasic.Uninitialize(Can0ObjHandle);

            showCount.Clear();
            normBox.Clear();
            errorBox.Clear();
        }

        private void quitBtn_Click(object sender, EventArgs e)
        {
            readTimer.Enabled = false;
            // Close raises FormClosing, which uninitializes the channel and closes the error
            // window.
            this.Close();
        }

        private void Miller_FormClosing(object sender, FormClosingEventArgs e)
        {
            PCANBasic.Uninitialize(Can0ObjHandle);
            this.errorForm.Close();
        }

        private void cntRstBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg newCANMsg = new TPCANMsg();

            // Offset 0 gives 18FFAB27, and TxTextBox then shows 18FFAB27 FD FF FF FF 00 00 00 00.
            newCANMsg.ID = 0x18FFAB27 + (AddressOffset <<8);
            newCANMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            newCANMsg.DATA = new byte[8];
            newCANMsg.LEN = 8;
            newCANMsg.DATA[0] = 253;
            for(int i = 1; i < 8; i++)
            {
                if (i < 4) newCANMsg.DATA[i] = 255;
                else newCANMsg.DATA[i] = 0;
            }
            this.TxTextBox.Text = newCANMsg.ID.ToString("X");
            for (int k = 0; k < newCANMsg.LEN; k++)
            {
                this.TxTextBox.Text += " " + newCANMsg.DATA[k].ToString("X2");
            }

            Status = PCANBasic.Write(Can0ObjHandle, ref newCANMsg);
        }
        private void errorBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg newCANMsg = new TPCANMsg();

            newCANMsg.ID = 0x18FFAB27 + (AddressOffset << 8);
            newCANMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            newCANMsg.DATA = new byte[8];
            newCANMsg.LEN = 8;
            // Same frame as Reset Count except for the first byte, F7 instead of FD.
            newCANMsg.DATA[0] = 247;
            for (int i = 1; i < 8; i++)
            {
                if (i < 4) newCANMsg.DATA[i] = 255;
                else newCANMsg.DATA[i] = 0;
            }
            this.TxTextBox.Text = newCANMsg.ID.ToString("X");
            for (int k = 0; k < newCANMsg.LEN; k++)
            {
                this.TxTextBox.Text += " " + newCANMsg.DATA[k].ToString("X2");
            }

            Status = PCANBasic.Write(Can0ObjHandle, ref newCANMsg);
        }


        private void bootBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg newCANMsg = new TPCANMsg();

            // Offset 1 gives 0x1CFF21F9; the reply is matched in readTimer_Tick by ID 0x10FF1FD6
            // plus the same offset.
            newCANMsg.ID = 0x1CFF20F9 + (AddressOffset<<8);
            newCANMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            newCANMsg.DATA = new byte[8];
            newCANMsg.LEN = 8;
            newCANMsg.DATA[0] = 0x55;
            newCANMsg.DATA[1] = 0xAA;
            for (int i = 2; i < 8; i++)
            {
                newCANMsg.DATA[i] = 0;
            }
            this.TxTextBox.Text = newCANMsg.ID.ToString("X");
            for (int k = 0; k < newCANMsg.LEN; k++)
            {
                this.TxTextBox.Text += " " + newCANMsg.DATA[k].ToString("X2");
            }

            Status = PCANBasic.Write(Can0ObjHandle, ref newCANMsg);
        }

        private void addressBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "None" is index 0, so it gives the same D6 (214) as the start-up text; index 7 gives
            // DD (221), which still fits in a byte.
            AddressOffset = (uint)this.addressBox.SelectedIndex;
            Byte myhex = (Byte)(0xD6 + AddressOffset);
            decBox.Text = myhex.ToString();
            hexBox.Text = myhex.ToString("X");
        }

        private void maxBtn_Click(object sender, EventArgs e)
        {
            // Takes effect only through modelTimer_Tick, so nothing is sent until New has started
            // that timer.
            maxValue = (UInt16)this.maxBox20.Value;
        }

        private void manualBtn_Click(object sender, EventArgs e)
        {
            // Clears only the electric bit, leaving the boom direction bits alone.
            dirMode &= 0xFE;
        }

        private void electricBtn_Click(object sender, EventArgs e)
        {
            dirMode |= 0x01;
        }

        private void boomOutBtn_Click(object sender, EventArgs e)
        {
            // Clears the high nibble to drop the previous direction while keeping the electric bit
            // in the low nibble.
            dirMode &= 0x0F;
            dirMode |= 0x10;
        }
        private void boomInBtn_Click(object sender, EventArgs e)
        {
            dirMode &= 0x0F;
            dirMode |= 0x40;
        }

        private void tmrOnBtn_Click(object sender, EventArgs e)
        {
            // Sent as byte 3 of the settings frame on the next model-timer tick.
            timerOn = 0x01;
        }
        private void tmrOffBtn_Click(object sender, EventArgs e)
        {
            timerOn = 0x00;
        }

        private void oldBtn_Click(object sender, EventArgs e)
        {
            modelTimer.Enabled = false;
        }

        private void newBtn_Click(object sender, EventArgs e)
        {
            // The settings frame repeats each second from here until Old or Stop.
            modelTimer.Enabled = true;
        }

        private void modelTimer_Tick(object sender, EventArgs e)
        {
            TPCANMsg newCANMsg = new TPCANMsg();
            // With offset 0, maxValue 100, dirMode 0x11 and timerOn 1, TxTextBox shows 18FFAC27 64
            // 00 11 01 00 00 00 00.
            newCANMsg.ID = 0x18FFAC27 + (AddressOffset << 8);
            newCANMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            newCANMsg.DATA = new byte[8];
            newCANMsg.LEN = 8;
            // Low byte first: 300 (0x012C) goes out as 2C 01.
            newCANMsg.DATA[0] = (byte)(maxValue&0xFF);
            newCANMsg.DATA[1] = (byte)((maxValue>>8)&0xFF);

            newCANMsg.DATA[2] = dirMode;
            newCANMsg.DATA[3] = timerOn;
            for (int i = 4; i < 8; i++)
            {
                newCANMsg.DATA[i] = 0;
            }
            this.TxTextBox.Text = newCANMsg.ID.ToString("X");
            for (int k = 0; k < newCANMsg.LEN; k++)
            {
                this.TxTextBox.Text += " " + newCANMsg.DATA[k].ToString("X2");
            }

            Status = PCANBasic.Write(Can0ObjHandle, ref newCANMsg);
        }

        private void Miller_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    // KeyPreview is set on the form, so F2 reaches here even when a child control
                    // has focus.
                    if (!errorForm.Visible) {errorForm.Show();}
                    break;
            }
        }

    }


}
