using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TestCAN.Tests
{
    /// <summary>A sensor in its bootloader, answering from a background thread as the window waits for.</summary>
    sealed class BootDevice : IDisposable
    {
        readonly Device bus = new Device();
        readonly Thread thread;
        volatile bool running = true;
        readonly List<string> frames = new List<string>();
        /// <summary>
        /// This counts the frames still to answer. At 0 the device goes silent, so the window times
        /// out. It is volatile because tests set it from their own thread.
        /// </summary>
        public volatile int Answers = int.MaxValue;
        public uint InfoRequest = 0x1CFF20F9, InfoReply = 0x10FF1FD2;
        public byte[] Info = { 1, 2, 7, (byte)'B', 23, 11, 30, 0 };
        public byte[] Read = { 0xDE, 0xAD, 0xBE, 0xEF, 0, 0, 0, 0 };

        public BootDevice()
        {
            thread = new Thread(Answer) { IsBackground = true };
            thread.Start();
        }

        public string[] Frames
        {
            // This returns a copy made under the lock, so callers never see the list change while
            // the thread adds to it.
            get { lock (frames) return frames.ToArray(); }
        }

        void Answer()
        {
            while (running)
            {
                // The bounded wait lets the loop notice when running turns false, so the Join in
                // Dispose returns.
                string frame = bus.Receive(20);
                if (frame == null)
                    continue;
                lock (frames) frames.Add(frame);
                // The decrement happens after the test, so with Answers at 4 the first four frames
                // get replies and the fifth does not. Unanswered frames are still logged.
                if (Answers-- <= 0)
                    continue;
                uint id = Convert.ToUInt32(frame.Split(' ')[0], 16);
                // Shifting out the low byte matches each command for any device ID: 0x0CFF0001 and
                // 0x0CFF0003 both give 0x0CFF00.
                if (id >> 8 == 0x0CFF00)
                    bus.Send(0x10000004);
                else if (id >> 8 == 0x0CFF01)
                    bus.Send(0x10000005);
                else if (id >> 8 == 0x0CFF03)
                    bus.Send(0x10000005, Read);
                else if (id == InfoRequest)
                    bus.Send(InfoReply, Info);
            }
        }

        public void Send(uint id, params byte[] data)
        {
            bus.Send(id, data);
        }

        public void Dispose()
        {
            running = false;
            thread.Join();
            bus.Dispose();
        }
    }

    public class BootLoaderTests : IDisposable
    {
        readonly BootDevice device = new BootDevice();
        // The hex file lies alone in its folder: Mono's file dialog can deadlock making thumbnails
        // of images in the folder it shows.
        static readonly string hexDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "testcan-hex")).FullName;
        readonly string hexPath = Path.Combine(hexDir, "program.hex");
        BootLoader boot;

        public void Dispose()
        {
            boot.Close();
            device.Dispose();
            File.Delete(hexPath);
        }

        void Open(string startCode = "")
        {
            boot = new BootLoader(0x51, startCode);
            boot.Show();
            Application.DoEvents();
        }

        void Start(string device = "J1939 Rotary Encoder")
        {
            Open();
            Find<ComboBox>("deviceBox").SelectedIndex = Find<ComboBox>("deviceBox").FindStringExact(device);
            Click("startBtn");
        }

        /// <summary>Clicks a button, first showing its tab as a user would.</summary>
        void Click(string name)
        {
            Button button = Find<Button>(name);
            if (button.Parent is TabPage)
                Find<TabControl>("tabControl1").SelectedTab = (TabPage)button.Parent;
            button.PerformClick();
        }

        T Find<T>(string name) where T : Control
        {
            return Ui.Find<T>(boot, name);
        }

        string[] FramesAfter(int count)
        {
            Ui.Pump(100);
            return device.Frames.Skip(count).ToArray();
        }

        static string Record(int address, int type, params byte[] data)
        {
            byte[] record = new[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type }.Concat(data).ToArray();
            // This is the Intel HEX checksum, the two's complement of the byte sum. Record(0, 4,
            // 0, 0) sums to 6, and 256 − 6 = 0xFA gives :020000040000FA.
            byte checksum = (byte)(256 - record.Sum(b => b) % 256);
            return ":" + string.Concat(record.Concat(new[] { checksum }).Select(b => b.ToString("X2")));
        }

        static byte[] Block(int seed, int length = 16)
        {
            return Enumerable.Range(seed, length).Select(b => (byte)b).ToArray();
        }

        /// <summary>Page 0 from 0x0200 in two blocks, one config block, one EEPROM block, end of file.</summary>
        void WriteHexFile()
        {
            // Type 4 records set the upper address word: 0x0000 for page 0, 0x0030 for config,
            // 0x00F0 for EEPROM. Type 1 ends the file.
            File.WriteAllLines(hexPath, new[] {
                Record(0, 4, 0, 0), Record(0x0200, 0, Block(0x10)), Record(0x0210, 0, Block(0x20)),
                Record(0, 4, 0, 0x30), Record(0, 0, Block(0x40, 14)),
                Record(0, 4, 0, 0xF0), Record(0, 0, Block(0x60)), Record(0, 1) });
        }

        List<string> OpenHexFile()
        {
            OpenFileDialog dialog = Ui.Get<OpenFileDialog>(boot, "openFileDialog1");
            dialog.InitialDirectory = hexDir;
            // ShowDialog blocks the test, so a timer on the UI thread waits until the dialog is
            // visible, enters the path and clicks Open.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (sender, e) =>
            {
                ComboBox name = Ui.Get<ComboBox>(dialog, "fileNameComboBox");
                if (name.FindForm() == null || !name.FindForm().Visible)
                    return;
                answer.Stop();
                name.Text = hexPath;
                Ui.Get<Button>(dialog, "openSaveButton").PerformClick();
            };
            answer.Start();
            try { return Ui.Answer(() => Click("fileBtn")); }
            finally { answer.Dispose(); }
        }

        /// <summary>Opens and loads the hex file and returns the data bytes the device got, in hex.</summary>
        string Load()
        {
            Assert.Empty(OpenHexFile());
            int before = device.Frames.Length;
            Assert.Equal(new[] { "Program successfully loaded!" }, Ui.Answer(() => Click("loadBtn")));
            // Data frames carry the device ID in their low byte, so device 1 gives "CFF0101 2: ".
            string data = "CFF01" + boot.deviceID.ToString("X2") + " 2: ";
            // A length over 14 drops the bare "CFF0101 2: FF" frame (13 chars). Substring(10)
            // keeps the leading space, so the result matches Hex.
            return string.Concat(device.Frames.Skip(before).Where(f => f.StartsWith(data) && f.Length > 14).Select(f => f.Substring(10)));
        }

        static string Hex(IEnumerable<byte> data)
        {
            return string.Concat(data.Select(b => " " + b.ToString("X2")));
        }

        [Fact]
        public void TheDeviceChoiceSetsItsIds()
        {
            Open();
            ComboBox devices = Find<ComboBox>("deviceBox");
            Assert.Equal("J1939 Rotary Encoder", devices.Text);
            Assert.Equal(new uint[] { 0x1CFF20F9, 0x10FF1FD2, 0x1CFF0BF9, 1 }, new[] { boot.infoID, boot.responseID, boot.bootID, boot.deviceID });
            devices.SelectedIndex = devices.FindStringExact("CANopen LZ30X");
            Assert.Equal(new uint[] { 0x600140, 0x586, 0x606, 1 }, new[] { boot.infoID, boot.responseID, boot.bootID, boot.deviceID });
            Assert.True(boot.isCANopen);
            Assert.False(Find<Button>("getTagBtn").Visible);
            boot.Close();
            Open("DALNONO TEST");
            // The DALNONO start code selects its special device and reply ID 0x10FF1FD4, and it
            // shows the tag buttons.
            Assert.Equal("Special DALNONO Rotary Encoder", Find<ComboBox>("deviceBox").Text);
            Assert.Equal(new uint[] { 0x1CFF20F9, 0x10FF1FD4, 0x1CFF0BF9, 1 }, new[] { boot.infoID, boot.responseID, boot.bootID, boot.deviceID });
            Assert.True(Find<Button>("getTagBtn").Visible);
        }

        [Fact]
        public void StartEnablesTheButtonsAndStopDisablesThem()
        {
            Open();
            Find<CheckBox>("is500k").Checked = true;
            Click("startBtn");
            Assert.All(new[] { "stopBtn", "infoBtn", "bootBtn", "resetBtn", "readBtn", "loadBtn" }, b => Assert.True(Find<Button>(b).Enabled, b));
            Click("stopBtn");
            Assert.All(new[] { "stopBtn", "infoBtn", "bootBtn", "resetBtn", "readBtn", "loadBtn" }, b => Assert.False(Find<Button>(b).Enabled, b));
            Assert.True(Find<Button>("startBtn").Enabled);
        }

        [Fact]
        public void ReadInfoAsksTheDeviceAndShowsItsReply()
        {
            Start();
            Find<NumericUpDown>("tagBox").Value = 1;
            // Tag 1 moves the info request from 0x1CFF20F9 to 0x1CFF21F9.
            device.InfoRequest = 0x1CFF21F9;
            Click("infoBtn");
            Assert.Equal("1CFF21F9 2: 55 AA 00 00 00 00 00 00", device.Frames.Last());
            // The info bytes 1, 2, 7 and 'B' give the ID, major, minor and letter. The bytes 23,
            // 11, 30 are year, month and day, shown as 11/30/23.
            Assert.Equal("Bootloader Device ID: 1\r\nMajor Number: 2\r\nMinor Number: 7\r\nRevision Letter: B\r\nRevision Date: 11/30/23", Find<TextBox>("infoOut").Text);

            Find<ComboBox>("deviceBox").SelectedIndex = Find<ComboBox>("deviceBox").FindStringExact("CANopen LZ30X");
            device.InfoRequest = 0x607;
            device.InfoReply = 0x587;
            device.Info = new byte[] { 0x43, 0x40, 0x01, 0x60, 9, 24, 6, 21 };
            Click("infoBtn");
            Assert.Equal("607 0: 40 01 60 00 00 00 00 00", device.Frames.Last());
            // The CANopen reply carries revision 9 in byte 4, then the date as day 24, month 6,
            // year 21.
            Assert.Equal("Revision Number: 9\r\nRevision Date: 6/24/21", Find<TextBox>("infoOut").Text);

            device.Answers = 0;
            var shown = Ui.Answer(() => Click("infoBtn"));
            Assert.Equal(new[] { "No reply from target device on Read Info message.\nCheck that the correct device is selected." }, shown);
        }

        [Fact]
        public void BootFlagSetAndResetToRun()
        {
            Start();
            Click("bootBtn");
            Assert.Equal(new[] { "1CFF0BF9 2: AA 55 FF 00 00 00 00 00" }, FramesAfter(0));
            Click("resetBtn");
            Assert.Equal(new[] { "CFF0001 2: FF 00 F0 00 1D 00 00 00", "CFF0101 2: FF", "CFF0001 2: 00 00 00 00 00 01 00 00" }, FramesAfter(1));
            Find<ComboBox>("deviceBox").SelectedIndex = Find<ComboBox>("deviceBox").FindStringExact("CANopen Rotary Encoder");
            Click("bootBtn");
            Assert.Equal(new[] { "602 0: 23 10 10 01 62 6F 6F 74" }, FramesAfter(4));
        }

        [Fact]
        public void ReadMemoryAsksForTheAddressAndPageAndShowsTheReply()
        {
            Start();
            Find<RadioButton>("eepromBtn").Checked = true;
            // The EEPROM address 0xF8 goes out low byte first, with page F0: F8 00 F0 00.
            Find<NumericUpDown>("addressBox").Value = 0xF8;
            Click("readBtn");
            Assert.Equal(new[] { "CFF0001 2: F8 00 F0 00 18 00 00 00", "CFF0301 2: 00 00 00 00 00 00 00 00" }, FramesAfter(0));
            Assert.Equal("10000005 DE AD BE EF 00 00 00 00", Find<TextBox>("RxTextBox").Text);
            device.Answers = 0;
            var shown = Ui.Answer(() => Click("readBtn"));
            Assert.Equal(new[] { "Timeout waiting on reply from device" }, shown);
        }

        [Fact]
        public void OpenHexFileListsAValidFileAndRejectsACorruptOne()
        {
            Start();
            WriteHexFile();
            Assert.Empty(OpenHexFile());
            Assert.Equal(hexPath, Find<TextBox>("locationBox").Text);
            string[] listed = Find<TextBox>("hexBox").Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(8, listed.Length);
            // Column 41 holds the checksum: the colon, 8 header digits and 32 data digits come
            // before it.
            Assert.Equal(":    10   0200   00    10 11 12 13 14 15 16 17 18 19 1A 1B 1C 1D 1E 1F   " + Record(0x0200, 0, Block(0x10)).Substring(41, 2), listed[1].TrimEnd());

            // The first case is a valid record without its colon.
            var corrupt = new Dictionary<string, string> {
                { "020000040000FA", "Corrupt hex data at line 1" },
                { ":0002", "Corrupt hex data at line 1" },
                { Record(0x0200, 0, Block(0, 8)), "Incompatible data length at line 1" },
                { Record(0, 2, 0, 0), "Incompatible data type at line 1" },
                { Record(0, 4, 0, 0x40), "Incompatible data register at line 1" } };
            foreach (var line in corrupt)
            {
                File.WriteAllLines(hexPath, new[] { Record(0, 4, 0, 0), line.Key, Record(0, 1) });
                Assert.Equal(new[] { line.Value }, OpenHexFile());
                Assert.Equal("Error line: " + line.Key, Find<TextBox>("hexBox").Text);
                Assert.Equal("", Find<TextBox>("locationBox").Text);
            }
            // A rejected file clears the location, so Load refuses to start.
            Assert.Equal(new[] { "Select a hex file first" }, Ui.Answer(() => Click("loadBtn")));
        }

        [Fact]
        public void LoadProgramsTheFileIntoTheDevice()
        {
            Start();
            WriteHexFile();
            Find<CheckBox>("eepromBox").Checked = true;
            // With eepromBox checked, the EEPROM block follows page 0; the config block is not
            // among the data.
            Assert.Equal(Hex(Block(0x10).Concat(Block(0x20)).Concat(Block(0x60))), Load());
            Assert.Equal("PG:Record 8 of 8", Find<TextBox>("progressBox").Text);
            string[] frames = device.Frames;
            Assert.Equal("1CFF0BF9 2: AA 55 FF 00 00 00 00 00", frames[0]);
            // Address frames send 0x0200 low byte first as 00 02, then the page byte: 00, or F0
            // for EEPROM.
            Assert.Equal(new[] { "CFF0001 2: 00 02 00 00 1D 00 00 00", "CFF0001 2: 00 02 00 00 1D 00 00 00", "CFF0001 2: 00 00 F0 00 1D 00 00 00", "CFF0001 2: FF 00 F0 00 1D 00 00 00" },
                frames.Where(f => f.StartsWith("CFF0001")));
            Assert.Equal("CFF0101 2: FF", frames.Last());
        }

        [Fact]
        public void LoadAnXX83FileSendsTheWholeIdAndLeavesEepromOut()
        {
            Open();
            Find<ComboBox>("deviceBox").SelectedIndex = Find<ComboBox>("deviceBox").FindStringExact("J1939 SINC/SGAM (AS3MKA)");
            Click("startBtn");
            File.WriteAllLines(hexPath, new[] { Record(0, 4, 0, 0), Record(0x0200, 0, Block(0x10)),
                Record(0, 4, 0, 0x20), Record(0, 0, Block(0x80)), Record(0, 4, 0, 0x31), Record(0, 0, Block(0x90)), Record(0, 1) });
            // Device 3's frames use the ID CFF0003. The 0x0020 page is sent, but the 0x0031 page
            // and the EEPROM are not.
            Assert.Equal(Hex(Block(0x10).Concat(Block(0x80))), Load());
            Assert.Equal(new[] { "CFF0003 2: 00 02 00 00 1D 00 00 00", "CFF0003 2: 00 02 00 00 1D 00 00 00", "CFF0003 2: 00 00 20 00 1D 00 00 00", "CFF0003 2: FF 00 F0 00 1D 00 00 00" },
                device.Frames.Where(f => f.StartsWith("CFF0003")));

            // Unoptimized files (the box is hidden at load): two half blocks at 0x0200, a gap to
            // 0x0238 and a record across 0x0240; the gap goes out as 0xFF.
            Find<CheckBox>("unBox").Checked = true;
            byte[] empty = Enumerable.Repeat((byte)0xFF, 40).ToArray();
            File.WriteAllLines(hexPath, new[] { Record(0, 4, 0, 0), Record(0x0200, 0, Block(0x10, 8)), Record(0x0208, 0, Block(0x18, 8)), Record(0x0238, 0, Block(0x38)), Record(0, 1) });
            // The gap is 0x0238 − 0x0210 = 40 bytes of 0xFF. The last record ends at 0x0248, so 8
            // more bytes of 0xFF follow up to 0x0250.
            Assert.Equal(Hex(Block(0x10).Concat(empty).Concat(Block(0x38)).Concat(empty.Take(8))), Load());
        }

        [Fact]
        public void LoadStopsOnTimeoutAbortAnd500k()
        {
            Start();
            WriteHexFile();
            OpenHexFile();
            // The fifth frame of the load goes unanswered.
            device.Answers = 4;
            Assert.Equal(new[] { "Timeout error; program halted" }, Ui.Answer(() => Click("loadBtn")));

            device.Answers = int.MaxValue;
            System.Windows.Forms.Timer abort = new System.Windows.Forms.Timer { Interval = 20 };
            abort.Tick += (sender, e) =>
            {
                if (Find<TextBox>("progressBox").Text.StartsWith("PG:Record 2"))
                    Click("abortBtn");
            };
            abort.Start();
            Assert.Equal(new[] { "Program halted by user" }, Ui.Answer(() => Click("loadBtn")));
            abort.Dispose();
            // The abort may land while record 2 or record 3 is in flight.
            Assert.Contains(Find<TextBox>("progressBox").Text, new[] { "PG:Record 2 of 8", "PG:Record 3 of 8" });

            Find<CheckBox>("is500k").Checked = true;
            int before = device.Frames.Length;
            Assert.Equal(new[] { "Sensors can only be bootloaded at 250k baud. Make sure 500k baud box is unchecked." },
                Ui.Answer(() => Click("loadBtn")));
            Assert.False(Find<CheckBox>("is500k").Checked);
            Assert.True(Find<Button>("startBtn").Enabled);
            // At 500k only the boot request goes out before the refusal.
            Assert.Equal(new[] { "1CFF0BF9 2: AA 55 FF 00 00 00 00 00" }, FramesAfter(before));
        }

        [Fact]
        public void GetSetAndResetTheAddressTag()
        {
            Open("DALNONO TEST");
            Click("startBtn");
            Find<NumericUpDown>("tagBox").Value = 3;
            Click("getTagBtn");
            Assert.Equal(3, Find<NumericUpDown>("tagBox").Value);
            Click("setAddBtn");
            Click("resetAddBtn");
            // The tag sits in byte 3: 3 to set it and 0 to reset it.
            Assert.Equal(new[] { "18FFAB27 2: FF FF 7F 03 00 00 00 00", "18FFAE27 2: FF FF 7F 00 00 00 00 00" }, FramesAfter(0));
            // A reply ID of 0x10FF1FD4 + 2 carries tag 2, which Get Tag then reads.
            device.Send(0x10FF1FD6, 0);
            Thread.Sleep(100);
            Click("getTagBtn");
            Assert.Equal(2, Find<NumericUpDown>("tagBox").Value);
        }
    }
}
