/*
 * Checks the DincStd window against frames sent from a Device at handle 0x51 with an empty start
 * code. Helpers Start, Text and Gauges wrap control lookups. Receive waits on the message counter,
 * so each assert runs only after the window has handled the frame. Receive IDs end in the selected
 * address byte, DB by default. BB and A2 carry master angles, BA and A3 slave angles, and A0 and
 * A1 master and slave offsets. Each test closes the window in finally.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TestCAN.Tests
{
    public class DincStdTests
    {
        // X -30.0 (2C, sign in bit 4 of byte 1), Y 30.1 (bits 6-7 of byte 1 and byte 2), Z -30.0
        // (high nibble of byte 3, byte 4, sign in byte 5), sensitivity 3 and LED weight 5 in byte 7.
        static readonly byte[] Angles = { 0x2C, 0x51, 0x4B, 0xC0, 0x12, 0x01, 0x00, 0x2B };
        // Offsets X 10 (0x7DA), Y -10 (0x7C6), Z 100 (0x834), each less 2000.
        static readonly byte[] Offsets = { 0xDA, 0x67, 0x7C, 0x34, 0x08, 0, 0, 0 };

        /// <summary>
        /// Shows the window, pumps once so it finishes showing, then clicks Start, so the returned
        /// window is already listening.
        /// </summary>
        static DincStd Start()
        {
            DincStd dinc = new DincStd(0x51, "");
            dinc.Show();
            Application.DoEvents();
            Ui.Click(dinc, "startBtn");
            return dinc;
        }

        static string Text(Form form, string box)
        {
            return Ui.Find<Control>(form, box).Text;
        }

        static string Receive(DincStd dinc, Device device, uint id, params byte[] data)
        {
            string count = Text(dinc, "messageLabel");
            device.Send(id, data);
            Ui.Pump(() => Text(dinc, "messageLabel") != count);
            return Text(dinc, "RxTextBox");
        }

        static float[] Gauges(Form form, params string[] names)
        {
            return names.Select(n => Ui.Find<AGauge>(form, n).Value).ToArray();
        }

        [Fact]
        public void StartEnablesSetupAndStopClearsTheReadings()
        {
            using (Device device = new Device())
            {
                // Built by hand so the setup group can be checked disabled before Start, and baud
                // index 2 set first.
                DincStd dinc = new DincStd(0x51, "");
                dinc.Show();
                try
                {
                    Assert.False(Ui.Find<GroupBox>(dinc, "setupGroup").Enabled);
                    Ui.Find<ComboBox>(dinc, "baudBox").SelectedIndex = 2;
                    Ui.Click(dinc, "startBtn");
                    Assert.True(Ui.Find<GroupBox>(dinc, "setupGroup").Enabled);
                    Receive(dinc, device, 0x10FFBBDB, Angles);
                    Assert.Equal("Messages: 1", Text(dinc, "messageLabel"));
                    Ui.Click(dinc, "stopBtn");
                    Assert.False(Ui.Find<GroupBox>(dinc, "setupGroup").Enabled);
                    Assert.Equal(new[] { "", "", "", "Message Count:" }, new[] { "xBox", "yBox", "zBox", "messageLabel" }.Select(b => Text(dinc, b)));
                    Assert.Equal(new float[] { 0, 0, 0 }, Gauges(dinc, "xposGauge", "yposGauge", "zposGauge"));
                    // After a restart the counter begins at 1 again, so Stop also resets the
                    // message count.
                    Ui.Click(dinc, "startBtn");
                    Receive(dinc, device, 0x10FFBBDB, Angles);
                    Assert.Equal("Messages: 1", Text(dinc, "messageLabel"));
                }
                finally { dinc.Close(); }
            }
        }

        [Fact]
        public void MasterFramesShowTheAnglesSensitivityAndWeight()
        {
            using (Device device = new Device())
            {
                DincStd dinc = Start();
                try
                {
                    Assert.Equal("10FFBBDB 2C 51 4B C0 12 01 00 2B", Receive(dinc, device, 0x10FFBBDB, Angles));
                    Assert.Equal(new[] { "-30", "30.1", "-30" }, new[] { "xBox", "yBox", "zBox" }.Select(b => Text(dinc, b)));
                    Assert.Equal(new[] { -30f, 30.1f, -30f }, Gauges(dinc, "xposGauge", "yposGauge", "zposGauge"));
                    // ledLabel carries the sensitivity and weightLabel the LED weight, both taken
                    // from byte 7 of Angles.
                    Assert.Equal("Encoder Sensitivity: 3", Text(dinc, "ledLabel"));
                    Assert.Equal("LED Weight: 5", Text(dinc, "weightLabel"));
                    // A2 is a second master ID that also fills the master boxes, here with zeros,
                    // and leaves the slave boxes empty.
                    Receive(dinc, device, 0x10FFA2DB, 0, 0, 0, 0x04, 0, 0, 0, 0);
                    Assert.Equal(new[] { "0", "0", "0" }, new[] { "xBox", "yBox", "zBox" }.Select(b => Text(dinc, b)));
                    Assert.Equal(new[] { "", "", "" }, new[] { "xsBox", "ysBox", "zsBox" }.Select(b => Text(dinc, b)));
                }
                finally { dinc.Close(); }
            }
        }

        [Fact]
        public void SlaveFramesShowTheSlaveAngles()
        {
            using (Device device = new Device())
            {
                DincStd dinc = Start();
                try
                {
                    Receive(dinc, device, 0x10FFBADB, Angles);
                    Assert.Equal(new[] { "-30", "30.1", "-30" }, new[] { "xsBox", "ysBox", "zsBox" }.Select(b => Text(dinc, b)));
                    Assert.Equal(new[] { -30f, 30.1f, -30f }, Gauges(dinc, "xsGauge", "ysGauge", "zsGauge"));
                    // On A3, data byte 0x64 (100) shows as 10 in the slave X box, and the master X
                    // box stays empty.
                    Receive(dinc, device, 0x10FFA3DB, 0x64, 0, 0, 0, 0, 0, 0, 0);
                    Assert.Equal("10", Text(dinc, "xsBox"));
                    Assert.Equal("", Text(dinc, "xBox"));
                }
                finally { dinc.Close(); }
            }
        }

        [Fact]
        public void OffsetsGoToTheCaptionsUntilTheHigherAngleIdClearsThem()
        {
            using (Device device = new Device())
            {
                DincStd dinc = Start();
                try
                {
                    string[] master = { "xposGauge", "yposGauge", "zposGauge" }, slave = { "xsGauge", "ysGauge", "zsGauge" };
                    Receive(dinc, device, 0x10FFA0DB, Offsets);
                    Receive(dinc, device, 0x10FFA1DB, Offsets);
                    // 0x7DA is 2010, less 2000 gives 10. Both offset frames carry the same bytes,
                    // so master and slave captions read alike.
                    Assert.Equal(new[] { "10", "-10", "100" }, master.Select(g => Ui.Find<AGauge>(dinc, g).CapText));
                    Assert.Equal(new[] { "10", "-10", "100" }, slave.Select(g => Ui.Find<AGauge>(dinc, g).CapText));
                    Receive(dinc, device, 0x10FFA2DB, Angles);
                    Receive(dinc, device, 0x10FFA3DB, Angles);
                    // A2 and A3 angle frames leave the captions alone, and only the BB and BA
                    // frames below clear them.
                    Assert.Equal("10", Ui.Find<AGauge>(dinc, "xposGauge").CapText);
                    Assert.Equal("10", Ui.Find<AGauge>(dinc, "xsGauge").CapText);
                    Receive(dinc, device, 0x10FFBBDB, Angles);
                    Receive(dinc, device, 0x10FFBADB, Angles);
                    Assert.All(master.Concat(slave), g => Assert.Equal("", Ui.Find<AGauge>(dinc, g).CapText));
                }
                finally { dinc.Close(); }
            }
        }

        [Fact]
        public void ZeroHomeAndUpdateSettingsSendTheirCommands()
        {
            using (Device device = new Device())
            {
                DincStd dinc = Start();
                try
                {
                    Ui.Click(dinc, "zeroBtn");
                    // With the default address, zero goes to 1CFF0AF9 with first byte 04.
                    Assert.Equal("1CFF0AF9 2: 04 F5 00 00 00 00 00 00", device.Receive());
                    Ui.Find<ComboBox>(dinc, "addressBox").SelectedIndex = 2;
                    Receive(dinc, device, 0x10FFBBDD, Angles);
                    // With address index 2 selected and a frame from DD, zero goes to 1CFF0CF9
                    // with first byte 03, and the transmit box echoes it without Device's type
                    // marker.
                    Ui.Click(dinc, "zeroBtn");
                    Assert.Equal("1CFF0CF9 2: 03 F5 00 00 00 00 00 00", device.Receive());
                    Assert.Equal("1CFF0CF9 03 F5 00 00 00 00 00 00", Text(dinc, "TxTextBox"));
                    Ui.Find<NumericUpDown>(dinc, "ledBox").Value = 4;
                    Ui.Find<NumericUpDown>(dinc, "weightBox").Value = 1;
                    Ui.Click(dinc, "updateBtn");
                    // LED 4 and weight 1 are sent together as the single first byte 24.
                    Assert.Equal("1CFF0CF9 2: 24 00 00 00 00 00 00 00", device.Receive());
                    Assert.Equal("1CFF0CF9 24 00 00 00 00 00 00 00", Text(dinc, "TxTextBox"));
                }
                finally { dinc.Close(); }
            }
        }

        [Fact]
        public void TheAddressBoxMovesTheReceiveIds()
        {
            using (Device device = new Device())
            {
                DincStd dinc = Start();
                try
                {
                    Ui.Find<ComboBox>(dinc, "addressBox").SelectedIndex = 3;
                    // Index 3 selects address 222, shown as DE, so only IDs ending in DE are
                    // decoded after this.
                    Assert.Equal("222", Text(dinc, "decBox"));
                    Assert.Equal("DE", Text(dinc, "hexBox"));
                    Receive(dinc, device, 0x10FFBBDB, Angles);
                    Assert.Equal("", Text(dinc, "xBox"));
                    Receive(dinc, device, 0x10FFBBDE, Angles);
                    Assert.Equal("-30", Text(dinc, "xBox"));
                }
                finally { dinc.Close(); }
            }
        }

        [Fact]
        public void AShortFrameStopsTheConnectionAndRecordsTheStatus()
        {
            using (Device device = new Device())
            {
                DincStd dinc = Start();
                try
                {
                    // A short frame from another node on the bus is counted but stops nothing.
                    device.Send(0x18FEF100, 1, 2);
                    device.Send(0x10FFBBDB, Angles);
                    Ui.Pump(() => Text(dinc, "messageLabel") == "Messages: 2");
                    Assert.Equal("-30", Text(dinc, "xBox"));
                    // A 4-byte frame on the master angle ID closes the connection: Start is
                    // enabled again, setup is disabled and the error list holds the single status
                    // 00000000.
                    device.Send(0x10FFBBDB, 1, 2, 3, 4);
                    Ui.Pump(() => Ui.Find<Button>(dinc, "startBtn").Enabled);
                    Assert.False(Ui.Find<GroupBox>(dinc, "setupGroup").Enabled);
                    Assert.Equal(new[] { "00000000" }, Ui.Find<ListBox>(dinc.errorForm, "errorList").Items.Cast<string>());
                }
                finally { dinc.Close(); }
            }
        }
    }
}
