/*
 * Drives the CanAll window through its controls and checks both its list of frames and what a
 * Device sees on the bus. Each test opens the form with Open, clicks Start before any traffic and
 * closes the form in finally, so a failing assert still closes the window. Rows and SendEnabled
 * turn the window's state into strings and booleans, so a whole table is checked in one assert.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Peak.Can.Basic;
using Xunit;

namespace TestCAN.Tests
{
    public class CanAllTests
    {
        /// <summary>
        /// Show plus one DoEvents pass lets the form finish showing before tests look up its
        /// controls. Handle 0x51 is the default, and the no-adapter test passes 0 instead.
        /// </summary>
        static CanAll Open(ushort handle = 0x51)
        {
            CanAll tool = new CanAll(handle);
            tool.Show();
            Application.DoEvents();
            return tool;
        }

        /// <summary>
        /// Each list row becomes its cell texts joined by '|': ID, length, data, count, then T for
        /// frames the window sent or R for frames it received. For example, 7FF|1|00|2|T.
        /// </summary>
        static string[] Rows(CanAll tool)
        {
            return Ui.Find<ListView>(tool, "MessageView").Items.Cast<ListViewItem>()
                .Select(row => string.Join("|", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text))).ToArray();
        }

        /// <summary>
        /// Enabled flags of the four send buttons, in row order, so one array compare checks them
        /// all.
        /// </summary>
        static bool[] SendEnabled(CanAll tool)
        {
            return new[] { "sendBtn", "sendBtn2", "sendBtn3", "sendBtn4" }.Select(b => Ui.Find<Button>(tool, b).Enabled).ToArray();
        }

        [Fact]
        public void StartOpensTheChannelAndStopClosesIt()
        {
            using (Device device = new Device())
            {
                CanAll tool = Open();
                try
                {
                    Ui.Find<ComboBox>(tool, "baudBox").SelectedIndex = 6;
                    Ui.Click(tool, "startBtn");
                    Assert.Equal(new[] { true, true, true, true }, SendEnabled(tool));
                    Assert.False(Ui.Find<Button>(tool, "startBtn").Enabled);
                    device.Send(0x100, 1);
                    // Waits until the incoming frame has made its row, so the Stop that follows
                    // has a row to clear.
                    Ui.Pump(() => Rows(tool).Length == 1);
                    Ui.Click(tool, "stopBtn");
                    Assert.Empty(Rows(tool));
                    Assert.Equal(new[] { false, false, false, false }, SendEnabled(tool));
                    // A direct PCANBasic write on the same handle fails with
                    // PCAN_ERROR_INITIALIZE, which shows that Stop shut the channel and did more
                    // than disable buttons.
                    TPCANMsg msg = new TPCANMsg { DATA = new byte[8] };
                    Assert.Equal(TPCANStatus.PCAN_ERROR_INITIALIZE, PCANBasic.Write(0x51, ref msg));
                }
                finally { tool.Close(); }
            }
        }

        [Fact]
        public void EachRowSendsItsFrameAndCountsIt()
        {
            using (Device device = new Device())
            {
                CanAll tool = Open();
                try
                {
                    Ui.Click(tool, "startBtn");
                    // The first row's controls carry no suffix and the other rows use 2 to 4.
                    string[] suffix = { "", "2", "3", "4" };
                    uint[] ids = { 0x7FF, 0x800, 0x123, 0x18FFAB27 };
                    for (int row = 0; row < 4; row++)
                    {
                        Ui.Find<NumericUpDown>(tool, "IDbox" + suffix[row]).Value = ids[row];
                        Ui.Find<NumericUpDown>(tool, "lengthBox" + suffix[row]).Value = 3;
                        for (int b = 0; b < 3; b++)
                            Ui.Find<NumericUpDown>(tool, "byte" + b + "box" + suffix[row]).Value = 0x10 * row + b;
                        Ui.Click(tool, "sendBtn" + suffix[row]);
                        string type = ids[row] < 0x800 ? "0" : "2";
                        Assert.Equal(ids[row].ToString("X") + " " + type + ": " + (0x10 * row).ToString("X2") + " " + (0x10 * row + 1).ToString("X2") + " " + (0x10 * row + 2).ToString("X2"), device.Receive());
                    }
                    Ui.Find<NumericUpDown>(tool, "lengthBox").Value = 1;
                    Ui.Click(tool, "sendBtn");
                    Assert.Equal("7FF 0: 00", device.Receive());
                    Assert.Equal(new[] { "7FF|1|00|2|T", "800|3|10 11 12|1|T", "123|3|20 21 22|1|T", "18FFAB27|3|30 31 32|1|T" }, Rows(tool));
                }
                finally { tool.Close(); }
            }
        }

        [Fact]
        public void ReceivedFramesGetTheirOwnRowsAndCounts()
        {
            using (Device device = new Device())
            {
                CanAll tool = Open();
                try
                {
                    Ui.Click(tool, "startBtn");
                    Ui.Find<NumericUpDown>(tool, "IDbox").Value = 0x123;
                    Ui.Find<NumericUpDown>(tool, "lengthBox").Value = 1;
                    Ui.Click(tool, "sendBtn");
                    // A received frame with the ID just sent still gets a new row, because sent
                    // and received rows are kept apart.
                    device.Send(0x123, 0xAA, 0xBB);
                    Ui.Pump(() => Rows(tool).Length == 2);
                    device.Send(0x123, 0xCC);
                    device.Send(0x10FFBBDB, 1, 2, 3, 4, 5, 6, 7, 8);
                    // Waiting only for three rows could pass before the CC frame updated row two,
                    // so the wait also requires that row's count of 2.
                    Ui.Pump(() => Rows(tool).Length == 3 && Rows(tool)[1].EndsWith("|2|R"));
                    Assert.Equal(new[] { "123|1|00|1|T", "123|1|CC|2|R", "10FFBBDB|8|01 02 03 04 05 06 07 08|1|R" }, Rows(tool));
                    // Frames of a known ID that queue up between ticks are all taken in one tick.
                    Ui.Get<Timer>(tool, "readTimer").Enabled = false;
                    for (int n = 0; n < 5; n++)
                        device.Send(0x123, 0xDD);
                    // With the timer off, the sleep lets all five frames queue up, and one direct
                    // tick then has to take every one. That makes the count 2 + 5 = 7.
                    System.Threading.Thread.Sleep(100);
                    Ui.Call(tool, "readTimer_Tick", null, EventArgs.Empty);
                    Assert.Equal("123|1|DD|7|R", Rows(tool)[1]);
                }
                finally { tool.Close(); }
            }
        }

        [Fact]
        public void StartWithoutAnAdapterSaysSoAndRecordsTheError()
        {
            CanAll tool = Open(0);
            try
            {
                // Ui.Answer gives back the texts shown while the click runs, and a failed Start is
                // expected to show exactly one message.
                var shown = Ui.Answer(() => Ui.Click(tool, "startBtn"));
                Assert.Equal(new[] { "Cannot connect to specified CAN connection" }, shown);
                Assert.True(Ui.Find<Button>(tool, "startBtn").Enabled);
                Assert.Equal(new[] { false, false, false, false }, SendEnabled(tool));
                // The failed start is also recorded in the error form's list as 00001400.
                Assert.Contains("00001400", Ui.Find<ListBox>(tool.errorForm, "errorList").Items.Cast<string>());
            }
            finally { tool.Close(); }
        }
    }
}
