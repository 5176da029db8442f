/*
 * Runs the shared CanOpenWindowTests checks against a CanOpenSinc window and adds tests for its
 * CANopen traffic. Create is the only hook the base class needs, and node, Find, Receive and
 * device come from the base class. The IDs follow the CANopen layout for node 0x0C: heartbeats on
 * 0x700 + node, process data on 0x180 + node and SDO replies on 0x580 + node. Outgoing SDOs go to
 * 0x600 plus the ID in nodeIDbox.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TestCAN.Tests
{
    public class CanOpenSincTests : CanOpenWindowTests<CanOpenSinc>
    {
        protected override CanOpenSinc Create(ushort handle, string startCode)
        {
            return new CanOpenSinc(handle, startCode);
        }

        [Fact]
        public void StartEnablesSetupAndStopResetsTheCounts()
        {
            // The start code is put in front of the window title and makes the quadrant label
            // visible.
            Open("NorvoLin");
            Assert.Equal("NorvoLin CANopen SINC Tester", node.Text);
            Assert.True(Find<Label>("quadrantLabel").Visible);
            Assert.False(Find<GroupBox>("setupGroup").Enabled);
            Find<ComboBox>("baudBox").SelectedIndex = 4;
            Ui.Click(node, "startBtn");
            Assert.True(Find<GroupBox>("setupGroup").Enabled && Find<Button>("nmtBtn").Enabled && Find<Button>("zeroBtn").Enabled);
            // A frame received before Stop gives the counters something that Stop must reset to
            // their bare captions.
            Receive(0x70C, 0x05);
            Ui.Click(node, "stopBtn");
            Assert.False(Find<GroupBox>("setupGroup").Enabled || Find<Button>("nmtBtn").Enabled || Find<Button>("zeroBtn").Enabled);
            Assert.Equal(new[] { "Messages:", "HB Count:" }, new[] { "msgLabel", "hbLabel" }.Select(l => Find<Label>(l).Text));
        }

        [Fact]
        public void HeartbeatsShowCountAndStateAndGlobalNamesTheNode()
        {
            Start();
            // The states follow CANopen heartbeat codes: 0x7F is pre-operational, 0x04 stopped,
            // 0x05 operational and 0x00 bootup.
            Receive(0x70C, 0x7F);
            Assert.Equal("Heartbeat Count: 1 (0x7F - Pre-operational)", Find<Label>("hbLabel").Text);
            Receive(0x70C, 0x04);
            Assert.Equal("Heartbeat Count: 2 (0x04 - Stopped)", Find<Label>("hbLabel").Text);
            // A heartbeat from node 3 leaves the label as it was while globalCheck is off. Once
            // the box is checked, the next one counts as 3 and names its node.
            Receive(0x703, 0x05);
            Assert.Equal("Heartbeat Count: 2 (0x04 - Stopped)", Find<Label>("hbLabel").Text);
            Find<CheckBox>("globalCheck").Checked = true;
            Receive(0x703, 0x00);
            Assert.Equal("Heartbeat Count: 3 (Node 3 - 0x00 - Bootup)", Find<Label>("hbLabel").Text);
        }

        [Fact]
        public void TheProcessDataShowsTheAnglesWeightSensitivityAndQuadrant()
        {
            Start("NorvoLin");
            Receive(0x18C, 0x2C, 0x81, 0x2D, 0x01, 0x84, 0x33, 4, 3);
            Assert.Equal("18C 2C 81 2D 01 84 33 04 03", Find<TextBox>("PDOTextBox").Text);
            // The first six data bytes carry the three angles and the last two the LED weight (4)
            // and the sensitivity (3).
            Assert.Equal(new[] { "-30", "30.1", "90" }, new[] { "xBox", "yBox", "zBox" }.Select(b => Find<TextBox>(b).Text));
            Assert.Equal(new[] { -30f, 30.1f, 90f }, new[] { "xposGauge", "yposGauge", "zposGauge" }.Select(g => Find<AGauge>(g).Value));
            Assert.Equal("Encoder\nSensitivity: 3", Find<Label>("sensLabel").Text);
            Assert.Equal("LED Weight: 4", Find<Label>("weightLabel").Text);
            Assert.Equal("Quadrant: 3", Find<Label>("quadrantLabel").Text);
            Receive(0x18C, 0xFF, 0x83, 0, 0, 0, 0, 0, 0);
            Assert.Equal("-102.3", Find<TextBox>("xBox").Text);
            // The text box shows -102.3, but the gauge keeps the -30 from the frame before.
            Assert.Equal(-30f, Find<AGauge>("xposGauge").Value);
        }

        [Fact]
        public void AnSdoReplyIsShown()
        {
            Start();
            Receive(0x58C, 0x60, 0x10, 0x20, 0x01, 0, 0, 0, 0);
            Assert.Equal("58C 60 10 20 01 00 00 00 00", Find<TextBox>("SDOrxBox").Text);
        }

        [Fact]
        public void EachCommandSendsItsSdo()
        {
            // Node ID 5 sends every SDO to 0x605. The first byte matches the CANopen expedited
            // download size: 2F for one byte, 2B for two and 23 for four.
            Start();
            Find<NumericUpDown>("nodeIDbox").Value = 5;
            // The timer box value is sent times ten: 25 goes out as FA 00 (250) to 0x1017, 0x1800
            // sub 3 and 0x1800 sub 5.
            Find<NumericUpDown>("timerBox").Value = 25;
            Find<NumericUpDown>("addressSet").Value = 7;
            Find<NumericUpDown>("weightBox").Value = 3;
            Find<NumericUpDown>("sensBox").Value = 5;
            var expected = new[] {
                new[] { "nmtBtn", "0 0: 01 05 00 00 00 00 00 00" }, new[] { "saveBtn", "605 0: 23 10 10 01 73 61 76 65" },
                new[] { "hbTimerBtn", "605 0: 2B 17 10 00 FA 00 00 00" }, new[] { "inhibitTimerBtn", "605 0: 2B 00 18 03 FA 00 00 00" },
                new[] { "eventTimerBtn", "605 0: 2B 00 18 05 FA 00 00 00" }, new[] { "onBtn", "605 0: 23 80 1F 00 08 00 00 00" },
                new[] { "offBtn", "605 0: 23 80 1F 00 00 00 00 00" }, new[] { "addressBtn", "605 0: 2F 00 20 01 07 00 00 00" },
                new[] { "ledBtn", "605 0: 2F 10 20 01 03 00 00 00" }, new[] { "sensBtn", "605 0: 2F 10 20 02 05 00 00 00" },
                new[] { "zeroBtn", "605 0: 2F 11 20 00 00 00 00 00" } };
            foreach (var command in expected)
            {
                Ui.Click(node, command[0]);
                Assert.Equal(command[1], device.Receive());
            }
            // The SDO text box echoes the last frame sent, without the ": " type marker that
            // Device adds.
            Assert.Equal("605 2F 11 20 00 00 00 00 00", Find<TextBox>("SDOtxBox").Text);
            Find<RadioButton>("nodeRad").Checked = true;
            Find<CheckBox>("globalCheck").Checked = true;
            Ui.Click(node, "nmtBtn");
            // With the node radio button and globalCheck set, the NMT frame goes to node 0 with
            // command 0x81 and no longer starts node 5.
            Assert.Equal("0 0: 81 00 00 00 00 00 00 00", device.Receive());
        }

        [Fact]
        public void StartWithoutAnAdapterSaysSo()
        {
            // Handle 0 with an empty start code, so Start fails.
            Open("", 0);
            var shown = Ui.Answer(() => Ui.Click(node, "startBtn"));
            Assert.Equal(new[] { "Cannot connect to specified CAN connection" }, shown);
            Assert.True(Find<Button>("startBtn").Enabled);
            Assert.False(Find<GroupBox>("setupGroup").Enabled);
        }
    }
}
