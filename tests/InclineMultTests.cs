/*
 * Each test builds a new InclineMult window on handle 0x51 and a Device socket, and runs inside
 * its own temporary working directory so the window's encoderdata.txt log lands where the test can
 * read it. Dispose closes the window and socket, then restores the old directory before deleting
 * the temporary one. The Receive helper sends a frame and pumps the window until RxTextBox echoes
 * it, so every assertion after it sees the frame already handled. The tests cover start and stop,
 * which row a frame fills, the log line, the settings and calibration frames, and a read error.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Peak.Can.Basic;
using Xunit;

namespace TestCAN.Tests
{
    public class InclineMultTests : IDisposable
    {
        // X -30.0, Y 30.1, Z -30.0, temperature 125 (25 after the offset), sensitivity 3 and weight 5.
        static readonly byte[] Angles = { 0x2C, 0x51, 0x4B, 0xC0, 0x12, 0x01, 125, 0x2B };
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own empty log
        /// directory.
        /// </summary>
        readonly string logDir = Path.Combine(Path.GetTempPath(), "inclinemult" + Guid.NewGuid().ToString("N"));
        readonly string oldDir = Directory.GetCurrentDirectory();
        readonly Device device = new Device();
        readonly InclineMult sinc = new InclineMult(0x51);

        public InclineMultTests()
        {
            Directory.CreateDirectory(logDir);
            // The log is checked by its path under logDir, so the window must see logDir as its
            // current directory when start is clicked.
            Directory.SetCurrentDirectory(logDir);
            sinc.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            sinc.Close();
            device.Dispose();
            // The old directory is restored first so the process is not sitting in the directory
            // being removed.
            Directory.SetCurrentDirectory(oldDir);
            Directory.Delete(logDir, true);
        }

        string[] Row(int slot)
        {
            // Slot 0 uses the bare names (xBox, sBox) and slot 7 uses xBox7, sBox7; the columns
            // are x, y, z, s, w, t in that order.
            string suffix = slot == 0 ? "" : slot.ToString();
            return "xyzswt".Select(c => Ui.Find<TextBox>(sinc, c + "Box" + suffix).Text).ToArray();
        }

        void Receive(uint id, params byte[] data)
        {
            device.Send(id, data);
            // For id 0x10FFB9DC and bytes 2C 51 the awaited text starts "10FFB9DC 2C 51"; if it
            // never appears within 3000 ms, Pump fails the test.
            string rx = id.ToString("X") + string.Concat(data.Select(b => " " + b.ToString("X2")));
            Ui.Pump(() => Ui.Find<TextBox>(sinc, "RxTextBox").Text == rx);
        }

        [Fact]
        public void StartOpensChannelAndLogAndStopClosesThem()
        {
            Ui.Find<ComboBox>(sinc, "baudBox").SelectedIndex = 2;
            Ui.Click(sinc, "startBtn");
            Assert.True(Ui.Find<GroupBox>(sinc, "setupGroup").Enabled);
            Assert.True(File.Exists(Path.Combine(logDir, "encoderdata.txt")));
            Receive(0x10FFB9DC, Angles);
            Ui.Click(sinc, "stopBtn");
            Assert.False(Ui.Find<GroupBox>(sinc, "setupGroup").Enabled);
            // Stop leaves every cell of slot 0 empty, even though a frame had filled it.
            Assert.All(Row(0), cell => Assert.Equal("", cell));
            File.Delete(Path.Combine(logDir, "encoderdata.txt"));
            TPCANMsg msg = new TPCANMsg { DATA = new byte[8] };
            // A write on 0x51 after stop must report PCAN_ERROR_INITIALIZE, which shows stop
            // released the channel.
            Assert.Equal(TPCANStatus.PCAN_ERROR_INITIALIZE, PCANBasic.Write(0x51, ref msg));
        }

        [Fact]
        public void FramesFillTheRowOfTheirSensor()
        {
            Ui.Click(sinc, "startBtn");
            Receive(0x10FFB9DC, Angles);
            Assert.Equal(new[] { "-30", "30.1", "-30", "3", "5", "" }, Row(0));
            Receive(0x10FFA2E3, Angles);
            // The same eight bytes on another id fill slot 7 with the temperature 25 but leave its
            // sensitivity and weight blank.
            Assert.Equal(new[] { "-30", "30.1", "-30", "", "", "25" }, Row(7));
            Receive(0x10FFB9E0, 0x05, 0, 0, 0, 0, 0, 0, 0x01);
            // A first byte of 5 shows as ".5" with no leading zero, and a last byte of 1 shows in
            // the sensitivity column.
            Assert.Equal(new[] { ".5", "0", "0", "1", "0", "" }, Row(4));
            Receive(0x10FFBBDD, Angles);
            Receive(0x10FFB9DB, Angles);
            Receive(0x10FFA2E4, Angles);
            // Frames on these three ids leave slots 1, 2, 3, 5 and 6 untouched.
            Assert.All(new[] { 1, 2, 3, 5, 6 }.SelectMany(Row), cell => Assert.Equal("", cell));
        }

        [Fact]
        public void TheLogGetsALineForTheSensorsHeard()
        {
            Ui.Click(sinc, "startBtn");
            var writeTimer = Ui.Get<Timer>(sinc, "writeTimer");
            // The write timer starts at 3000 ms and switches to 30000 ms after its first tick.
            Assert.Equal(3000, writeTimer.Interval);
            Receive(0x10FFA2DC, Angles);
            Receive(0x10FFB9DE, 0x64, 0, 0, 0, 0, 0, 0, 0);
            // The tick handler is invoked directly so the test need not wait three seconds.
            Ui.Call(sinc, "writeTimer_Tick", sinc, EventArgs.Empty);
            Assert.Equal(30000, writeTimer.Interval);
            Ui.Click(sinc, "stopBtn");
            // The line names only slots 0 and 2, the ones heard, and 0x64 (100) in the first byte
            // becomes X2: 10, consistent with the ".5" reading above.
            Assert.Equal(new[] { "X0: -30  Y0: 30.1  Z0: -30  T0: 25    X2: 10  Y2: 0  Z2: 0  T2:     " },
                File.ReadAllLines(Path.Combine(logDir, "encoderdata.txt")));
        }

        [Fact]
        public void SettingsAndCalibrationGoToTheChosenSlot()
        {
            Ui.Click(sinc, "startBtn");
            Ui.Find<RadioButton>(sinc, "radioButton3").Checked = true;
            // Pumping 50 ms lets the radio button change reach the window before the settings are
            // sent.
            Ui.Pump(50);
            Ui.Find<NumericUpDown>(sinc, "ledBox").Value = 4;
            Ui.Find<NumericUpDown>(sinc, "weightBox").Value = 1;
            Ui.Click(sinc, "updateBtn");
            Assert.Equal("1CFF03F9 2: 24 00 00 00 00 00 00 00", device.Receive());
            // TxTextBox shows the sent frame without the frame type field that Device.Receive
            // adds.
            Assert.Equal("1CFF03F9 24 00 00 00 00 00 00 00", Ui.Find<TextBox>(sinc, "TxTextBox").Text);
            string[] expected = { "10 00", "40 00", "00 01", "00 04" };
            for (int b = 0; b < 4; b++)
            {
                Ui.Click(sinc, "button" + (b + 1));
                // Buttons 1 to 4 each send one 1CFF66F9 frame, and they differ only in the first
                // two data bytes listed in expected.
                Assert.Equal("1CFF66F9 2: " + expected[b] + " 00 00 00 00 00 00", device.Receive());
            }
        }

        [Fact]
        public void F2ShowsTheErrorWindowAndAReadErrorStops()
        {
            Ui.Click(sinc, "startBtn");
            // Releasing the channel from outside makes the window's next read fail, and the pump
            // waits until start is enabled again.
            PCANBasic.Uninitialize(0x51);
            Ui.Pump(() => Ui.Find<Button>(sinc, "startBtn").Enabled);
            Assert.False(Ui.Find<GroupBox>(sinc, "setupGroup").Enabled);
            Assert.False(sinc.errorForm.Visible);
            Ui.Key(sinc, Keys.F2);
            Assert.True(sinc.errorForm.Visible);
            // The error list holds one entry written as eight hex digits.
            Assert.Equal(new[] { "04000000" }, Ui.Find<ListBox>(sinc.errorForm, "errorList").Items.Cast<string>());
        }
    }
}
