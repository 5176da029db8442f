/*
 * Drives one PCAN channel from a form. The user picks a bit rate and starts the channel; a timer
 * then drains received frames into a list view, and four identical rows of input boxes each build
 * and send one frame. The list view holds one row per distinct ID and direction, with columns for
 * ID, length, data bytes, a running count and a marker of "R", "T" or "E". Reading and sending
 * need a successful Start, since only a good PCANBasic.Initialize enables the timer and the send
 * buttons. Stop and closing the form release the channel with Uninitialize. Every call uses one
 * shared handle, set by the constructor or Set_Handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Peak.Can.Basic;
namespace TestCAN
{
    public partial class CanAll : Form
    {
        public const uint MsgBufSize = 1024;

        /// <summary>
        /// Channel handle passed to every PCANBasic call in this class; Set_Handle replaces it.
        /// </summary>
        public ushort Can0ObjHandle = 0;

        /// <summary>
        /// Bit rates indexed by baudBox.SelectedIndex, so these nine entries must stay in the same
        /// order as the combo box items, 10000 through 1000000.
        /// </summary>
        TPCANBaudrate[] br;

        public inputHelper inputHelp;

        public ErrorForm errorForm;

        /// <summary>
        /// Each array holds one send row's data boxes, with index n giving data byte n;
        /// sendBtn_Click picks the array by which button was clicked.
        /// </summary>
        public NumericUpDown[] byteBoxes;
        public NumericUpDown[] byteBoxes2;
        public NumericUpDown[] byteBoxes3;
        public NumericUpDown[] byteBoxes4;

        /// <summary>
        /// Overlays a 64-bit integer and eight bytes at the same address, so writing i exposes its
        /// bytes through b1..b8 and the reverse; b1 sits at offset 0, which on a little-endian
        /// machine is the lowest byte of i.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct inputHelper
        {
            [FieldOffset(0)]
            public UInt64 i;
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
        }
        public CanAll(ushort handle = 0)
        {
            InitializeComponent();

            // InitializeComponent must run first so the byte box fields exist before they are
            // gathered into arrays.
            byteBoxes = new NumericUpDown[8];
            byteBoxes[0] = byte0box;
            byteBoxes[1] = byte1box;
            byteBoxes[2] = byte2box;
            byteBoxes[3] = byte3box;
            byteBoxes[4] = byte4box;
            byteBoxes[5] = byte5box;
            byteBoxes[6] = byte6box;
            byteBoxes[7] = byte7box;

            byteBoxes2 = new NumericUpDown[8];
            byteBoxes2[0] = byte0box2;
            byteBoxes2[1] = byte1box2;
            byteBoxes2[2] = byte2box2;
            byteBoxes2[3] = byte3box2;
            byteBoxes2[4] = byte4box2;
            byteBoxes2[5] = byte5box2;
            byteBoxes2[6] = byte6box2;
            byteBoxes2[7] = byte7box2;

            byteBoxes3 = new NumericUpDown[8];
            byteBoxes3[0] = byte0box3;
            byteBoxes3[1] = byte1box3;
            byteBoxes3[2] = byte2box3;
            byteBoxes3[3] = byte3box3;
            byteBoxes3[4] = byte4box3;
            byteBoxes3[5] = byte5box3;
            byteBoxes3[6] = byte6box3;
            byteBoxes3[7] = byte7box3;

            byteBoxes4 = new NumericUpDown[8];
            byteBoxes4[0] = byte0box4;
            byteBoxes4[1] = byte1box4;
            byteBoxes4[2] = byte2box4;
            byteBoxes4[3] = byte3box4;
            byteBoxes4[4] = byte4box4;
            byteBoxes4[5] = byte5box4;
            byteBoxes4[6] = byte6box4;
            byteBoxes4[7] = byte7box4;

            Can0ObjHandle = handle;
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

        private void CanAll_Load(object sender, EventArgs e)
        {
            // Stop and all four Send buttons stay disabled until Start succeeds.
            stopBtn.Enabled = false;
            sendBtn.Enabled = false;
            sendBtn2.Enabled = false;
            sendBtn3.Enabled = false;
            sendBtn4.Enabled = false;

            // The default rate is the "250000" item, which maps to br[5].
            baudBox.SelectedIndex = baudBox.FindString("250000");
            revLabel.Text = "Software Rev 6";
          
            errorForm = new ErrorForm();
        }

        public void Set_Handle(ushort handle)
        {
            Can0ObjHandle = handle;
        }

        private void readTimer_Tick(object sender, EventArgs e)
        {
            TPCANMsg msg = new TPCANMsg();
            TPCANStatus status = TPCANStatus.PCAN_ERROR_OK;
            
            // Reads at most 40 frames per tick; an empty queue moves on to the next attempt rather
            // than ending the tick, so an idle tick still makes 40 Read calls.
            for (int i = 0; i < 40; i++)
            {
                status = PCANBasic.Read(Can0ObjHandle, out msg);
                if (status == TPCANStatus.PCAN_ERROR_QRCVEMPTY)
                {
                    continue;
                }

                // Any other status goes to a single error row, marked "E" in column 4, whose ID
                // column shows the status in hex; a later error overwrites that row, and either
                // way the tick ends without reading further.
                if (status != TPCANStatus.PCAN_ERROR_OK)
                {
                    for(int k = 0; k < MessageView.Items.Count; k++)
                    {
                        if(MessageView.Items[k].SubItems[4].Text == "E")
                        {
                            MessageView.Items[k].SubItems[0].Text = status.ToString("X");
                            return;
                        }
                    }

                    int e_id = MessageView.Items.Count;
                    // A new ListViewItem starts with one subitem, so four more give the five
                    // columns ID, Bytes, Data, Messages and R/T that the code indexes up to
                    // SubItems[4].
                    MessageView.Items.Add(new ListViewItem());
                    for(int j = 0; j < 4; j++)
                    {
                        MessageView.Items[e_id].SubItems.Add(new ListViewItem.ListViewSubItem());
                    }

                    MessageView.Items[e_id].SubItems[0].Text = status.ToString("X");
                    MessageView.Items[e_id].SubItems[4].Text = "E";
                    return;
                }

                bool updated = false;
                for (int j = 0; j < MessageView.Items.Count; j++)
                {
                    // Rows are keyed by hex ID text plus direction, so ID 0x1A5 matches a row
                    // reading "1A5" marked "R"; a transmitted frame with the same ID keeps its own
                    // "T" row.
                    if ((MessageView.Items[j].SubItems[0].Text == msg.ID.ToString("X")) && (MessageView.Items[j].SubItems[4].Text == "R"))
                    {
                        MessageView.Items[j].SubItems[1].Text = msg.LEN.ToString();
                        // Data shows LEN bytes as two-digit hex joined by spaces, e.g. LEN 3 with
                        // bytes 1, 171, 16 gives "01 AB 10".
                        MessageView.Items[j].SubItems[2].Text = msg.DATA[0].ToString("X2");
                        for (int k = 1; k < msg.LEN; k++)
                        {
                            MessageView.Items[j].SubItems[2].Text += " " + msg.DATA[k].ToString("X2");
                        }
                        // The count lives only as column text, so it is parsed, incremented and
                        // written back for each matching frame.
                        uint count_tmp = uint.Parse(MessageView.Items[j].SubItems[3].Text);
                        count_tmp += 1;
                        MessageView.Items[j].SubItems[3].Text = count_tmp.ToString();
                        updated = true;
                        break;
                    }
                }
                // A frame that updated its row is done, and the tick goes on to the next frame.
                if (updated)
                {
                    continue;
                }

                // No row matched this ID and direction, so a new one is appended at the end.
                int r_id = MessageView.Items.Count;
                MessageView.Items.Add(new ListViewItem());
                for (int j = 0; j < 4; j++)
                {
                    MessageView.Items[r_id].SubItems.Add(new ListViewItem.ListViewSubItem());
                }
                MessageView.Items[r_id].SubItems[0].Text = msg.ID.ToString("X");
                MessageView.Items[r_id].SubItems[1].Text = msg.LEN.ToString();
                MessageView.Items[r_id].SubItems[2].Text = msg.DATA[0].ToString("X2");
                for (int k = 1; k < msg.LEN; k++)
                {
                    MessageView.Items[r_id].SubItems[2].Text += " " + msg.DATA[k].ToString("X2");
                }
                // Rows start with a count of "1".
                MessageView.Items[r_id].SubItems[3].Text = "1";
                MessageView.Items[r_id].SubItems[4].Text = "R";
            }
        }
        private void startBtn_Click(object sender, EventArgs e)
        {
            // Controls are locked before Initialize and restored if it fails, so the rate cannot
            // change while the channel is open.
            startBtn.Enabled = false;
            stopBtn.Enabled = true;
            sendBtn.Enabled = true;
            sendBtn2.Enabled = true;
            sendBtn3.Enabled = true;
            sendBtn4.Enabled = true;
            baudBox.Enabled = false;

            // The selected combo box index chooses the bit rate from br.
            TPCANStatus Stat = PCANBasic.Initialize(Can0ObjHandle, br[baudBox.SelectedIndex]);

            if(Stat != TPCANStatus.PCAN_ERROR_OK)
            {
                MessageBox.Show(@"Cannot connect to specified CAN connection","Connection error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The failing status is also passed to the error form as hex text.
                errorForm.update_error(Stat.ToString("X"));
                startBtn.Enabled = true;
                stopBtn.Enabled = false;
                sendBtn.Enabled = false;
                sendBtn2.Enabled = false;
                sendBtn3.Enabled = false;
                sendBtn4.Enabled = false;
                baudBox.Enabled = true;
                return;
            }
            // The timer starts only after a successful Initialize, so Read is never polled on a
            // closed channel from here.
            readTimer.Enabled = true;
        }

        private void stopBtn_Click(object sender, EventArgs e)
        {
            // The timer stops before Uninitialize so no tick calls Read on a released channel;
            // clearing the list resets all counts and the error row.
            readTimer.Enabled = false;
            PCANBasic.Uninitialize(Can0ObjHandle);
            startBtn.Enabled = true;
            stopBtn.Enabled = false;
            sendBtn.Enabled = false;
            sendBtn2.Enabled = false;
            sendBtn3.Enabled = false;
            sendBtn4.Enabled = false;
            baudBox.Enabled = true;          
            MessageView.Items.Clear();
        }

        /// <summary>
        /// Shared by all four send buttons: the sender picks which ID box, length box and data
        /// boxes build the frame, and any other sender returns without sending.
        /// </summary>
        private void sendBtn_Click(object sender, EventArgs e)
        {
            TPCANMsg msg = new TPCANMsg();
            NumericUpDown [] bytes;
            if (sender == sendBtn)
            {
                bytes = byteBoxes;
                msg.ID = (UInt32)IDbox.Value;
                msg.LEN = (byte)lengthBox.Value;
            }
            else if (sender == sendBtn2)
            {
                bytes = byteBoxes2;
                msg.ID = (UInt32)IDbox2.Value;
                msg.LEN = (byte)lengthBox2.Value;
            }
            else if (sender == sendBtn3)
            {
                bytes = byteBoxes3;
                msg.ID = (UInt32)IDbox3.Value;
                msg.LEN = (byte)lengthBox3.Value;
            }
            else if (sender == sendBtn4)
            {
                bytes = byteBoxes4;
                msg.ID = (UInt32)IDbox4.Value;
                msg.LEN = (byte)lengthBox4.Value;
            }
            else
            {
                return;
            }
            // LEN comes from a length box limited to 1 through 8, so DATA always has an index 0
            // for the display and never more entries than the eight data boxes.
            msg.DATA = new byte[msg.LEN];

            // IDs up to 0x7FF fit the 11-bit standard format; 0x800 and above go out as extended
            // frames.
            if (msg.ID < 0x0800)
            {
                msg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            }
            else
            {
                msg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_EXTENDED;
            }
            
            for (int i = 0; i < msg.LEN; i++)
            {
                msg.DATA[i] = (byte)(bytes[i].Value);
            }
            // Only a write that returns OK is recorded, in a "T" row keyed by hex ID, updated or
            // appended the same way as received frames.
            if (PCANBasic.Write(Can0ObjHandle, ref msg) == TPCANStatus.PCAN_ERROR_OK)
            {
                for(int j = 0; j < MessageView.Items.Count; j++)
                {
                    if((MessageView.Items[j].SubItems[0].Text == msg.ID.ToString("X")) && (MessageView.Items[j].SubItems[4].Text == "T"))
                    {
                        MessageView.Items[j].SubItems[1].Text = msg.LEN.ToString();
                        MessageView.Items[j].SubItems[2].Text = msg.DATA[0].ToString("X2");
                        for (int k = 1; k < msg.LEN; k ++)
                        {
                            MessageView.Items[j].SubItems[2].Text += " " + msg.DATA[k].ToString("X2");
                        }
                        uint count_tmp = uint.Parse(MessageView.Items[j].SubItems[3].Text);
                        count_tmp += 1;
                        MessageView.Items[j].SubItems[3].Text = count_tmp.ToString();
                        return;
                    }
                }

                int t_id = MessageView.Items.Count;
                MessageView.Items.Add(new ListViewItem());
                for (int j = 0; j < 4;  j++)
                {
                    MessageView.Items[t_id].SubItems.Add(new ListViewItem.ListViewSubItem());
                }
                MessageView.Items[t_id].SubItems[0].Text = msg.ID.ToString("X");
                MessageView.Items[t_id].SubItems[1].Text = msg.LEN.ToString();
                MessageView.Items[t_id].SubItems[2].Text = msg.DATA[0].ToString("X2");
                for (int k = 1; k < msg.LEN; k++)
                {
                    MessageView.Items[t_id].SubItems[2].Text += " " + msg.DATA[k].ToString("X2");
                }
                MessageView.Items[t_id].SubItems[3].Text = "1";
                MessageView.Items[t_id].SubItems[4].Text = "T";
            }
        }

        private void quitBtn_Click(object sender, EventArgs e)
        {
            // Stopping the timer first keeps ticks from reading while Close raises FormClosing,
            // which releases the channel.
            readTimer.Enabled = false;     
            Close();
        }

        private void CanAll_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the Close button, so the channel is released
            // even if Stop was never pressed.
            PCANBasic.Uninitialize(Can0ObjHandle);
            // The error form was created in CanAll_Load and is closed together with this form.
            errorForm.Close();
        }

        /// <summary>
        /// KeyPreview lets the form see key presses before its controls, but this handler does
        /// nothing with them.
        /// </summary>
        private void CanAll_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
