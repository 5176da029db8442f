/*
 * Main launcher window of a CAN test tool. It lists the attached PCAN-Basic channels that are
 * available in comBox, and each button or menu item opens one test window bound to the handle
 * parsed back out of the selected channel text. Every window field starts as a never-shown
 * placeholder, so a click handler can test Visible and create a fresh window only when none of
 * that type is open. Several menu items share one field, so they open the same window type with
 * different variant strings, and only one window of each type is open at a time. Update pushes the
 * currently selected handle to each open window, and the JL search looks up a five-digit number in
 * JLs and runs the matching entry of functions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using Peak.Can.Basic;
using TPCANHandle = System.UInt16;

namespace TestCAN
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class MainForm : Form
    {
        // Form declartions
        RotaryStd rotaryStd;
        /// <summary>
        /// One field per window type; each click handler replaces its field with a new window once
        /// the old one is no longer visible, and nothing else holds the closed window.
        /// </summary>
        CanOpen canOpen;
        LinearStd linearStd;
        Miller miller;
        InclineStd inclineStd;
        InclineMult inclineMult;
        Calrivio calrivio;
        NorvaDex norvaDex;
        Tinc tinc;
        CanOpenSinc canOpenSinc;
        FlowMeter flowMeter;
        DincStd dincStd;
        Brirevan brirevan;
        CanAll canAll;
        BootLoader bootLoader;
        AngleSim angleSim;
        AngleCalc angleCalc;
        /// <summary>
        /// Actions that JLbtn_Click runs by the index stored with a matching JLs entry.
        /// </summary>
        Action[] functions;
        List<JL> JLs;
        StreamReader JLlibrary;
        /// <summary>
        /// Gates the JL search; while false, JLbtn_Click shows an error and returns before it reads
        /// JLs or functions.
        /// </summary>
        bool JLlibraryPresent;

        /// <summary>
        /// Every test form field gets a placeholder instance with handle 0 and is never shown, so
        /// the Visible checks in the click handlers and in updateBtn_Click can run before the user
        /// opens anything.
        /// </summary>
        public MainForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Handle 0 matches what Get_Handle returns when no channel is listed.
            rotaryStd = new RotaryStd(0, "");
            linearStd = new LinearStd(0, "");
            miller = new Miller(0);
            inclineStd = new InclineStd(0, "");
            inclineMult = new InclineMult(0);
            norvaDex = new NorvaDex(0);
            tinc = new Tinc(0, "");
            calrivio = new Calrivio(0);
            dincStd = new DincStd(0, "");
            brirevan = new Brirevan(0);
            canAll = new CanAll(0);
            bootLoader = new BootLoader(0, "");
            canOpen = new CanOpen(0, "");
            canOpenSinc = new CanOpenSinc(0, "");
            flowMeter = new FlowMeter(0);
            angleSim = new AngleSim();
            angleCalc = new AngleCalc();
            // The special products menu and the JL search box and button start hidden, and the
            // search flag starts false.
            specialDropdown.Visible = false;
            JLlibraryPresent = false;
            JLbox.Visible = false;
            JLbtn.Visible = false;
            // Run-time captions replace the captions set in InitializeComponent.
            rotaryStdBtn.Text = "J1939 Rotary Encoder";
            linearStdBtn.Text = "J1939 Linear Encoder";
            inclineStdBtn.Text = "J1939 SINC/SGAM";
            dincStdBtn.Text = "J1939 DINC/SGAM";
            mainRevLabel.Text = "Software Rev 1";
            // Fill the channel list at startup, so Get_Handle has a selection before any test
            // window is opened.
            refreshBtn_Click(this, new EventArgs());
        }

        private void refreshBtn_Click(object sender, System.EventArgs e)
        {
            // Clear first, so pressing Refresh again lists each channel once rather than appending
            // duplicates.
            comBox.Items.Clear(); // Removes all items
            // Starts a search for available interfaces
            //
            try
            {
                TPCANStatus stsResult;
                UInt32 iChannelsCount;
                // Gets the amount of PEAK_USB channels. 
                // (The channels availability does not be verified)
                //
                stsResult = PCANBasic.GetValue(PCANBasic.PCAN_NONEBUS, TPCANParameter.PCAN_ATTACHED_CHANNELS_COUNT, out iChannelsCount, sizeof(UInt32));
                if (stsResult == TPCANStatus.PCAN_ERROR_OK)
                {
                    // The array is sized from the reported count, so the second GetValue call can
                    // fill exactly that many entries; a count of 0 gives an empty array and an
                    // empty list.
                    TPCANChannelInformation[] info = new TPCANChannelInformation[iChannelsCount];
                    stsResult = PCANBasic.GetValue(PCANBasic.PCAN_NONEBUS, TPCANParameter.PCAN_ATTACHED_CHANNELS, info);
                    if (stsResult == TPCANStatus.PCAN_ERROR_OK)
                    {
                        foreach (TPCANChannelInformation item in info)
                        {
                            // Include only connectable Channels
                            //
                            if ((item.channel_condition & PCANBasic.PCAN_CHANNEL_AVAILABLE) == PCANBasic.PCAN_CHANNEL_AVAILABLE)
                            {
                                // The text ends in "(XXh)", the hex handle that Get_Handle later
                                // parses back out, so this format and that parser must stay in
                                // step.
                                comBox.Items.Add(FormatChannelName(item.channel_handle, false));
                            }
                        }
                    }
                }
                // stsResult holds the status of whichever GetValue call ran last, so a failure in
                // either call is reported here; on success the first channel is selected, or the
                // text is cleared when no channel is available.
                if (stsResult != TPCANStatus.PCAN_ERROR_OK)
                    MessageBox.Show(GetFormatedError(stsResult));
                else if (comBox.Items.Count > 0)
                    comBox.SelectedIndex = 0; // active select 1 of the COM ports
                else
                    comBox.Text = "";
            }
            catch (DllNotFoundException)
            {
                // Every CAN call goes through this library, so the application shows the message
                // and exits with code -1 instead of running without it.
                MessageBox.Show("Unable to find the library: PCANBasic.dll !", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Reads the handle now selected in comBox and passes it to every window that is open;
        /// placeholders and closed windows report Visible false and are skipped, so a window opened
        /// later takes the selection at its own creation.
        /// </summary>
        private void updateBtn_Click(object sender, System.EventArgs e)
        {
            // Get_Handle is evaluated again for each open window, so every window receives the
            // same value only while the selection stays unchanged.
            if (rotaryStd.Visible)
                rotaryStd.Set_Handle(Get_Handle);
            if (linearStd.Visible)
                linearStd.Set_Handle(Get_Handle);
            if (miller.Visible)
                miller.Set_Handle(Get_Handle);
            if (inclineStd.Visible)
                inclineStd.Set_Handle(Get_Handle);
            if (inclineMult.Visible)
                inclineMult.Set_Handle(Get_Handle);
            if (tinc.Visible)
                tinc.Set_Handle(Get_Handle);
            if (calrivio.Visible)
                calrivio.Set_Handle(Get_Handle);
            if (norvaDex.Visible)
                norvaDex.Set_Handle(Get_Handle);
            if (dincStd.Visible)
                dincStd.Set_Handle(Get_Handle);
            if (brirevan.Visible)
                brirevan.Set_Handle(Get_Handle);
            if (canAll.Visible)
                canAll.Set_Handle(Get_Handle);
            if (bootLoader.Visible)
                bootLoader.Set_Handle(Get_Handle);
            if (canOpen.Visible)
                canOpen.Set_Handle(Get_Handle);
            if (canOpenSinc.Visible)
                canOpenSinc.Set_Handle(Get_Handle);
            if (flowMeter.Visible)
                flowMeter.Set_Handle(Get_Handle);
        }
        
        /// <summary>
        /// A placeholder or a closed window reports Visible false, so a new window is built with
        /// the currently selected handle; while one is open, this click does nothing.
        /// </summary>
        private void rotaryStdBtn_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "");
                rotaryStd.Show();
            }
        }

        private void canOpenBtn_Click(object sender, EventArgs e)
        {
            if (!canOpen.Visible)
            {
                canOpen = new CanOpen(0, "");
                canOpen.Show();
            }
        }

        private void linearStdBtn_Click(object sender, EventArgs e)
        {
            if (!linearStd.Visible)
            {
                linearStd = new LinearStd(Get_Handle, "");
                linearStd.Show();
            }
        }

        private void millerBtn_Click(object sender, EventArgs e)
        {
            if (!miller.Visible)
            {
                miller = new Miller(Get_Handle);
                miller.Show();
            }
        }

        private void inclineStdBtn_Click(object sender, EventArgs e)
        {
            if (!inclineStd.Visible)
            {
                inclineStd = new InclineStd(Get_Handle, "");
                inclineStd.Show();
            }
        }

        private void inclineMultBtn_Click(object sender, EventArgs e)
        {
            if (!inclineMult.Visible)
            {
                inclineMult = new InclineMult(Get_Handle);
                inclineMult.Show();
            }
        }

        private void calrivioBtn_Click(object sender, EventArgs e)
        {
            if (!calrivio.Visible)
            {
                calrivio = new Calrivio(Get_Handle);
                calrivio.Show();
            }
        }

        private void norvaDexBtn_Click(object sender, EventArgs e)
        {
            if (!norvaDex.Visible)
            {
                norvaDex = new NorvaDex(Get_Handle);
                norvaDex.Show();
            }
        }

        private void tincBtn_Click(object sender, EventArgs e)
        {
            if (!tinc.Visible)
            {
                tinc = new Tinc(Get_Handle, "");
                tinc.Show();
            }
        }

        private void FusionBtn_Click(object sender, EventArgs e)
        {
        }

        private void dincStdBtn_Click(object sender, EventArgs e)
        {
            if (!dincStd.Visible)
            {
                dincStd = new DincStd(Get_Handle, "");
                dincStd.Show();
            }
        }

        private void brirevanBtn_Click(object sender, EventArgs e)
        {
            if (!brirevan.Visible)
            {
                brirevan = new Brirevan(Get_Handle);
                brirevan.Show();
            }
        }

        private void Can_Click(object sender, EventArgs e)
        {
            if (!canAll.Visible)
            {
                canAll = new CanAll(Get_Handle);
                canAll.Show();
            }
        }

        private void bootBtn_Click(object sender, EventArgs e)
        {
            if (!bootLoader.Visible)
            {
                bootLoader = new BootLoader(Get_Handle, "");
                bootLoader.Show();
            }
        }

        private void quitBtn_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// All rotary variants share the rotaryStd field, so only one rotary window can be open;
        /// the string passed to the constructor is the only difference between these handlers.
        /// </summary>
        private void ZPRotaryStd_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "Zero-Power Rotary Encoder");
                rotaryStd.Show();
            }
        }

        private void dalnonoZPRotary_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "AldeDor Zero-Power Rotary");
                rotaryStd.Show();
            }
        }

        /// <summary>
        /// When a rotary window is already open, Focus brings it forward and leaves its variant
        /// unchanged, so the user must close it to open a different variant.
        /// </summary>
        private void tmpRotary_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "Temperature Sensor");
                rotaryStd.Show();
            }
            else
                rotaryStd.Focus();
        }

        private void dalnoNoZeroPowerRotaryHZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "AldeDor Zero-Power Rotary (HZ)");
                rotaryStd.Show();
            }
        }

        private void artemisRacing_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "Artemis Racing");
                rotaryStd.Show();
            }
        }

        private void americanAugers_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "American Augers Zero-Power Rotary");
                rotaryStd.Show();
            }
        }

        private void powerSystemsZeroPowerRotaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "Power Systems Zero-Power Rotary");
                rotaryStd.Show();
            }
        }

        private void rotaryEncoderWithLoadCountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "Load Count");
                rotaryStd.Show();
            }
        }

        private void price_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "Price");
                rotaryStd.Show();
            }
            else
                rotaryStd.Focus();
        }

        private void zpLinear_Click(object sender, EventArgs e)
        {
            if (!linearStd.Visible)
            {
                linearStd = new LinearStd(Get_Handle, "Zero Power");
                linearStd.Show();
            }
        }

        private void dormetiaLinear_Click(object sender, EventArgs e)
        {
            if (!linearStd.Visible)
            {
                linearStd = new LinearStd(Get_Handle, "Dormetia Linear Replacement");
                linearStd.Show();
            }
            else
                linearStd.Focus();
        }

        private void lzAnalogTest_Click(object sender, EventArgs e)
        {
            if (!linearStd.Visible)
            {
                linearStd = new LinearStd(Get_Handle, "Analog Test");
                linearStd.Show();
            }
            else
                linearStd.Focus();
        }

        private void calrivioLP30X_Click(object sender, EventArgs e)
        {
            if (!linearStd.Visible)
            {
                linearStd = new LinearStd(Get_Handle, "Calrivio Custom LP30X");
                linearStd.Show();
            }
            else
                linearStd.Focus();
        }

        private void dalnonoBootMenu_Click(object sender, EventArgs e)
        {
            if (!bootLoader.Visible)
            {
                bootLoader = new BootLoader(Get_Handle, "DALNONO TEST");
                bootLoader.Show();
            }
            else
                bootLoader.Focus();
        }

        private void selnonorCANopen_Click(object sender, EventArgs e)
        {
            if (!linearStd.Visible)
            {
                linearStd = new LinearStd(Get_Handle, "Selnonor");
                linearStd.Show();
            }
            else
                linearStd.Focus();
        }

        private void CANopenMenu_Click(object sender, EventArgs e)
        {
            if (!canOpenSinc.Visible)
            {
                canOpenSinc = new CanOpenSinc(Get_Handle, "NorvoLin");
                canOpenSinc.Show();
            }
            else
                canOpenSinc.Focus();
        }

        /// <summary>
        /// angleSim and angleCalc get their placeholders in the constructor like the other windows.
        /// </summary>
        private void simBtn_Click(object sender, EventArgs e)
        {
            if (!angleSim.Visible)
            {
                angleSim = new AngleSim();
                angleSim.Show();
            }
        }

        private void calcBtn_Click(object sender, EventArgs e)
        {
            if (!angleCalc.Visible)
            {
                angleCalc = new AngleCalc();
                angleCalc.Show();
            }
        }

        /// <summary>
        /// Builds the variant string from cpr, adding " 500k" when is500k is set; for example, cpr
        /// "360" with is500k true gives "360 500k", and with is500k false gives "360".
        /// </summary>
        private void rotarySpecificLaunch(string cpr, bool is500k)
        {
            if (!rotaryStd.Visible)
            {
                if (is500k)
                    rotaryStd = new RotaryStd(Get_Handle, cpr + " 500k");
                else
                    rotaryStd = new RotaryStd(Get_Handle, cpr);
                rotaryStd.Show();
            }
            else
                rotaryStd.Focus();
        }

        /// <summary>
        /// Searches JLs for the five characters typed in JLbox and runs the action stored at that
        /// entry's index in functions.
        /// </summary>
        private void JLbtn_Click(object sender, EventArgs e)
        {
            if (!JLlibraryPresent)
            {
                MessageBox.Show("JL number database not located. JL number search feature is currently not available.", "JL database error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the length is checked here; digit-only typing relies on MainForm_KeyDown
            // suppressing other keys.
            if (JLbox.Text.Length != 5)
            {
                MessageBox.Show("Input formatted incorrectly. Make sure only the 5-digit number is entered (do not enter \"JL\").", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A linear scan in which the first matching entry wins, so a duplicate number later in
            // the list is never reached.
            foreach (JL num in JLs)
            {
                if (num.JLnumber == JLbox.Text)
                {
                    // The stored index must fall inside functions, or the array access throws
                    // IndexOutOfRangeException.
                    functions[num.index]();
                    return;
                }
            } 
            // This message is reached only when no entry matched; the length check above returns
            // earlier for input of the wrong length.
            MessageBox.Show("JL number not found. Default test interface recommended.", "JL number not found", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees key presses before
        /// whichever control has focus, not only those typed into JLbox.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts the JL search from anywhere on the form; the key itself is then
            // suppressed, because Return is not among the keys allowed below.
            if (e.KeyCode == Keys.Return)
                JLbtn_Click(this, new EventArgs());
            // Suppressed keys never reach the focused control; only main-row digits, keypad
            // digits, Back, Delete, Left and Right get through.
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && //make sure the only thing we get are numbers
                (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) &&
                e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && //except backspace
                e.KeyCode != Keys.Left && e.KeyCode != Keys.Right) //and arrows
                e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Converts a PCAN-Basic status into readable text for the message boxes in
        /// refreshBtn_Click.
        /// </summary>
        private string GetFormatedError(TPCANStatus error)
        {
            StringBuilder strTemp;

            // Creates a buffer big enough for a error-text
            strTemp = new StringBuilder(256);
            // Gets the text using the GetErrorText API function
            // If the function success, the translated error is returned. If it fails,
            // a text describing the current error is returned.
            //
            if (PCANBasic.GetErrorText(error, 0, strTemp) != TPCANStatus.PCAN_ERROR_OK)
                return string.Format("An error occurred. Error-code's text ({0:X}) couldn't be retrieved", error);
            else
                return strTemp.ToString();
        }

        /// <summary>
        /// Splits a handle into device and channel number and builds the text shown in comBox; the
        /// trailing "(XXh)" is what Get_Handle reads back.
        /// </summary>
        private string FormatChannelName(TPCANHandle handle, bool isFD)
        {
            TPCANDevice devDevice;
            byte byChannel;

            // Gets the owner device and channel for a PCAN-Basic handle
            //
            if (handle < 0x100)
            {
                devDevice = (TPCANDevice)(handle >> 4);
                byChannel = (byte)(handle & 0xF);
            }
            else
            {
                // Larger handles use the high byte and the low byte instead; for example, 0x511
                // gives device value 5 and channel 0x11 (17), and X2 prints all three digits as
                // "(511h)".
                devDevice = (TPCANDevice)(handle >> 8);
                byChannel = (byte)(handle & 0xFF);
            }

            // Constructs the PCAN-Basic Channel name and return it
            //

            if (isFD)
                return string.Format("{0}:FD {1} ({2:X2}h)", devDevice, byChannel, handle);
            else
                return string.Format("{0} {1} ({2:X2}h)", devDevice, byChannel, handle);
        }

        /// <summary>
        /// Parses the hex handle back out of the selected channel text; it returns 0 when comBox
        /// lists no channels, and windows built with that value have no real channel.
        /// </summary>
        public UInt16 Get_Handle
        {
            get
            {
                if (comBox.Items.Count == 0) // if there is no hardware installed
                    return 0;
                string temp;
                temp = comBox.Text; // temp is the string at the COM port selection
                // temp.IndexOf('(') finds where '(' is so start IndexOf('(')+1 and then copy down in 3 units.
                // eliminate the 'h' ... and trim any blank spaces from the first space
                return Convert.ToUInt16(temp.Substring(temp.IndexOf('(') + 1, 3).Replace('h', ' ').Trim(new Char[] { ' ' }), 16);
            }
        }

        /// <summary>
        /// Same single-window pattern as the rotary handlers above; each of these hands RotaryStd a
        /// different variant string and focuses an open window instead of replacing it.
        /// </summary>
        private void dalnonoFrabaBtn_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "DALNONO Replacement");
                rotaryStd.Show();
            }
            else
                rotaryStd.Focus();
        }

        private void JL16049menu_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "China JL16049");
                rotaryStd.Show();
            }
            else
                rotaryStd.Focus();
        }

        private void JL23037menu_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "Dravevik JL23037");
                rotaryStd.Show();
            }
            else
                rotaryStd.Focus();
        }

        private void calrivio82Menu_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "Calrivio Zero-Power Rotary (82)");
                rotaryStd.Show();
            }
            else
                rotaryStd.Focus();
        }

        private void turnLimitMenu_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "Industrial Diesel");
                rotaryStd.Show();
            }
            else
                rotaryStd.Focus();
        }

        private void ebiMenu_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "EBI");
                rotaryStd.Show();
            }
            else
                rotaryStd.Focus();
        }

        private void quadMenu_Click(object sender, EventArgs e)
        {
            if (!rotaryStd.Visible)
            {
                rotaryStd = new RotaryStd(Get_Handle, "Quad Sensor");
                rotaryStd.Show();
            }
            else
                rotaryStd.Focus();
        }

        /// <summary>
        /// The Tag of the clicked menu item, "PE18", "HP38" or "LZ30X", is appended to "NorvoLin".
        /// Every item wired here must have a Tag, or Tag.ToString() throws.
        /// </summary>
        private void norvoLin_Click(object sender, EventArgs e)
        {
            if (!canOpen.Visible)
            {
                canOpen = new CanOpen(Get_Handle, "NorvoLin " + ((ToolStripMenuItem)sender).Tag.ToString());
                canOpen.Show();
            }
            else
                canOpen.Focus();
        }

        /// <summary>
        /// The CANopen variants share the canOpen field with the CANopen button handlers, so
        /// opening any one of them blocks the rest until it is closed.
        /// </summary>
        private void ralriliaCANopenMenu_Click(object sender, EventArgs e)
        {
            if (!canOpen.Visible)
            {
                canOpen = new CanOpen(Get_Handle, "RalriLia Rotary");
                canOpen.Show();
            }
            else
                canOpen.Focus();
        }

        private void ixberiaCANopenMenu_Click(object sender, EventArgs e)
        {
            if (!canOpen.Visible)
            {
                canOpen = new CanOpen(Get_Handle, "Ixberia Rotary");
                canOpen.Show();
            }
            else
                canOpen.Focus();
        }

        private void talrovelLZ30Xmenu_Click(object sender, EventArgs e)
        {
            if (!canOpen.Visible)
            {
                canOpen = new CanOpen(Get_Handle, "Talrovel LZ30X");
                canOpen.Show();
            }
            else
                canOpen.Focus();
        }

        /// <summary>
        /// The RPM variant uses the linear window, so it shares the one-window limit with the other
        /// linear variants.
        /// </summary>
        private void rpmMenu_Click(object sender, EventArgs e)
        {
            if (!linearStd.Visible)
            {
                linearStd = new LinearStd(Get_Handle, "RPM Sensor");
                linearStd.Show();
            }
            else
                linearStd.Focus();
        }

        /// <summary>
        /// The calibration variant shares inclineStd with the standard incline button, so only one
        /// of the two can be open.
        /// </summary>
        private void sincCalMenu_Click(object sender, EventArgs e)
        {
            if (!inclineStd.Visible)
            {
                inclineStd = new InclineStd(Get_Handle, "Calibration");
                inclineStd.Show();
            }
            else
                inclineStd.Focus();
        }

        private void flowMenu_Click(object sender, EventArgs e)
        {
            if (!flowMeter.Visible)
            {
                flowMeter = new FlowMeter(Get_Handle);
                flowMeter.Show();
            }
            else
                flowMeter.Focus();
        }

        /// <summary>
        /// The designer wires canOpenBtn to this handler; it uses the selected handle with an empty
        /// variant and focuses an open window rather than replacing it.
        /// </summary>
        private void canOpenBtn_Click_1(object sender, EventArgs e)
        {
            if (!canOpen.Visible)
            {
                canOpen = new CanOpen(Get_Handle, "");
                canOpen.Show();
            }
            else
                canOpen.Focus();
        }

        /// <summary>
        /// Shares canOpenSinc with CANopenMenu_Click, which opens the same window type with a
        /// variant string instead of the empty one.
        /// </summary>
        private void canOpenSincBtn_Click(object sender, EventArgs e)
        {
            if (!canOpenSinc.Visible)
            {
                canOpenSinc = new CanOpenSinc(Get_Handle, "");
                canOpenSinc.Show();
            }
            else
                canOpenSinc.Focus();
        }
    }
}
