/*
 * Each test opens a Miller window on handle 0x51 and clicks start in the constructor, so every
 * test begins with the channel open and a Device socket ready. The Receive helper sends a frame
 * and pumps until the named box echoes it, so the assertions that follow see the frame handled.
 * Chart reads the private values list of the count chart. The tests cover count frames and their
 * labels, norm and error counts, the reset and bootloader requests with the info reply, the
 * periodic settings frame, the address choice, and a short frame that stops the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TestCAN.Tests
{
    public class MillerTests : IDisposable
    {
        readonly Device device = new Device();
        readonly Miller miller = new Miller(0x51);

        public MillerTests()
        {
            miller.Show();
            Application.DoEvents();
            Ui.Click(miller, "startBtn");
        }

        public void Dispose()
        {
            miller.Close();
            device.Dispose();
        }

        string Text(string control)
        {
            return Ui.Find<Control>(miller, control).Text;
        }

        /// <summary>
        /// Count frames are echoed in RxTextBox and norm/error frames in RxOtherBox, so the caller
        /// names the box to wait on.
        /// </summary>
        void Receive(string box, uint id, params byte[] data)
        {
            device.Send(id, data);
            string rx = id.ToString("X") + string.Concat(data.Select(b => " " + b.ToString("X2")));
            Ui.Pump(() => Text(box) == rx);
        }

        List<decimal> Chart()
        {
            // Ui.Get walks up the base types until it finds the private field "values".
            return Ui.Get<List<decimal>>(Ui.Find<SpPerfChart.PerfChart>(miller, "countChart"), "values");
        }

        [Fact]
        public void StartEnablesTheButtonsAndStopClearsTheCounts()
        {
            Assert.True(Ui.Find<Button>(miller, "cntRstBtn").Enabled);
            Assert.True(Ui.Find<GroupBox>(miller, "hardwareBox").Enabled);
            Receive("RxTextBox", 0x10FFAAD6, 0, 0, 0, 0x10, 7, 0, 0, 0);
            Receive("RxOtherBox", 0x10FFABD6, 1, 0, 0, 0, 2, 0, 0, 0);
            Ui.Click(miller, "stopBtn");
            // Stop empties the count, norm and error boxes, disables the reset button and enables
            // start again.
            Assert.Equal(new[] { "", "", "" }, new[] { "showCount", "normBox", "errorBox" }.Select(Text));
            Assert.False(Ui.Find<Button>(miller, "cntRstBtn").Enabled);
            Assert.True(Ui.Find<Button>(miller, "startBtn").Enabled);
        }

        [Fact]
        public void CountFramesShowCountDirectionModeAndTimerAndPlotChanges()
        {
            Receive("RxTextBox", 0x10FFAAD6, 0, 0x10, 0x45, 0x10, 12, 0, 0, 0);
            // Byte 4 carries the count (12), and bytes 1 to 3 set the direction, mode and timer
            // labels shown.
            Assert.Equal(new[] { "12", "Direction: Reverse", "Mode: Electric, Boom Out", "Timer: On" },
                new[] { "showCount", "dirLabel", "modeLabel", "timerLabel" }.Select(Text));
            Receive("RxTextBox", 0x10FFAAD6, 0, 0x40, 0x11, 0x00, 5, 0, 0, 0);
            // The same kind of frame with other flag bytes shows its count 5 as -5 and the
            // direction as Forward.
            Assert.Equal(new[] { "-5", "Direction: Forward", "Mode: Electric, Boom In", "Timer: Off" },
                new[] { "showCount", "dirLabel", "modeLabel", "timerLabel" }.Select(Text));
            Receive("RxTextBox", 0x10FFAAD6, 0, 0x40, 0x15, 0x30, 5, 0, 0, 0);
            Assert.Equal("Mode: Electric, Invalid State", Text("modeLabel"));
            Receive("RxTextBox", 0x10FFAAD6, 0, 0x40, 0x01, 0x10, 0, 0, 0, 0);
            Assert.Equal(new[] { "0", "Mode: Manual" }, new[] { "showCount", "modeLabel" }.Select(Text));
            // Bytes 4 and 5 form a little-endian count: 0x2C + 0x01 × 256 = 300.
            Receive("RxTextBox", 0x10FFAAD6, 0, 0x40, 0x01, 0x10, 0x2C, 0x01, 0, 0);
            Assert.Equal("300", Text("showCount"));
            // The whole chart list is compared after the five count frames.
            Assert.Equal(new decimal[] { -2, 15, 10 }, Chart());
        }

        [Fact]
        public void NormAndErrorFramesFillTheirBoxes()
        {
            Receive("RxOtherBox", 0x10FFABD6, 0x2C, 0x01, 0, 0, 0x10, 0x27, 0, 0);
            Assert.Equal("300", Text("normBox"));
            // The norm count is read from bytes 0 and 1 (0x012C = 300), and the error count from
            // bytes 4 and 5 (0x2710 = 10000).
            Assert.Equal("10000", Text("errorBox"));
        }

        [Fact]
        public void ResetsAndBootloaderInfoGoOutAndTheInfoReplyIsShown()
        {
            Ui.Click(miller, "cntRstBtn");
            // The count reset and error reset frames share the id 18FFAB27 and differ only in the
            // first byte.
            Assert.Equal("18FFAB27 2: FD FF FF FF 00 00 00 00", device.Receive());
            Ui.Click(miller, "errorBtn");
            Assert.Equal("18FFAB27 2: F7 FF FF FF 00 00 00 00", device.Receive());
            Ui.Click(miller, "bootBtn");
            Assert.Equal("1CFF20F9 2: 55 AA 00 00 00 00 00 00", device.Receive());
            // The reply carries the device id, major and minor numbers, the revision letter, then
            // year 24, month 12 and day 31, which are shown as 12/31/24.
            device.Send(0x10FF1FD6, 2, 1, 5, (byte)'C', 24, 12, 31, 0);
            Ui.Pump(() => Text("infoOut") != "");
            Assert.Equal("Bootloader Device ID: 2\r\nMajor Number: 1\r\nMinor Number: 5\r\nRevision Letter: C\r\nRevision Date: 12/31/24", Text("infoOut"));
        }

        [Fact]
        public void NewModelSendsTheSettingsFrameUntilOld()
        {
            Ui.Click(miller, "newBtn");
            // Expect pumps the window because the settings frame goes out on its own after newBtn,
            // and the default shown is 0x012C = 300.
            Assert.Equal("18FFAC27 2: 2C 01 10 00 00 00 00 00", device.Expect());
            Ui.Find<NumericUpDown>(miller, "maxBox20").Value = 100;
            foreach (string button in new[] { "maxBtn", "electricBtn", "boomInBtn", "tmrOnBtn" })
                Ui.Click(miller, button);
            // Setting the maximum to 100 puts 64 00 in bytes 0 and 1, and the four buttons change
            // byte 2 from 10 to 41 and byte 3 to 01.
            Assert.Equal("18FFAC27 2: 64 00 41 01 00 00 00 00", device.Expect());
            Ui.Click(miller, "manualBtn");
            Ui.Click(miller, "boomOutBtn");
            Ui.Click(miller, "tmrOffBtn");
            Assert.Equal("18FFAC27 2: 64 00 10 00 00 00 00 00", device.Expect());
            Ui.Click(miller, "oldBtn");
            // After oldBtn, 1.5 s with no frame written shows the periodic sending has stopped.
            Ui.Pump(1500);
            Assert.Null(device.Receive(1));
        }

        [Fact]
        public void TheAddressBoxMovesReceiveAndSendIds()
        {
            Ui.Find<ComboBox>(miller, "addressBox").SelectedIndex = 2;
            // Index 2 selects address 216 (D8), and the count frame from D6 that follows is
            // ignored, while the one from D8 is shown.
            Assert.Equal(new[] { "216", "D8" }, new[] { "decBox", "hexBox" }.Select(Text));
            device.Send(0x10FFAAD6, 0, 0, 0, 0x10, 9, 0, 0, 0);
            Receive("RxTextBox", 0x10FFAAD8, 0, 0, 0, 0x10, 3, 0, 0, 0);
            Assert.Equal("3", Text("showCount"));
            Ui.Click(miller, "cntRstBtn");
            // The send ids shift as well: the reset goes to 18FFAD27 and the bootloader request to
            // 1CFF22F9.
            Assert.Equal("18FFAD27 2: FD FF FF FF 00 00 00 00", device.Receive());
            Ui.Click(miller, "bootBtn");
            Assert.Equal("1CFF22F9 2: 55 AA 00 00 00 00 00 00", device.Receive());
        }

        [Fact]
        public void AShortFrameStopsWithAnErrorThatF2Shows()
        {
            var shown = Ui.Answer(() =>
            {
                // A short frame from another node on the bus is no fault.
                device.Send(0x18FEF100, 1, 2);
                // A good count frame is shown first, so that the two-byte frame on the same id is
                // the one that stops the window.
                Receive("RxTextBox", 0x10FFAAD6, 0, 0, 0, 0x10, 7, 0, 0, 0);
                device.Send(0x10FFAAD6, 1, 2);
                Ui.Pump(() => Ui.Find<Button>(miller, "startBtn").Enabled);
            });
            // Exactly one message box is shown, and the window stops only for the short frame on
            // its own id.
            Assert.Equal(new[] { "Error with CAN communication" }, shown);
            Ui.Key(miller, Keys.F2);
            Assert.True(miller.errorForm.Visible);
            // The error list holds a single all-zero entry.
            Assert.Equal(new[] { "00000000" }, Ui.Find<ListBox>(miller.errorForm, "errorList").Items.Cast<string>());
        }
    }
}
