/*
 * Each test opens a new MainForm, checks how it lists adapters and opens, reuses or re-targets its
 * child windows, and then closes every open form in a finally block. No state is kept between
 * tests, and child windows are reached through MainForm's fields with Ui.Get.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TestCAN.Tests
{
    public class MainFormTests
    {
        static MainForm Start()
        {
            MainForm main = new MainForm();
            main.Show();
            Application.DoEvents();
            return main;
        }

        static void CloseAll()
        {
            // OpenForms is copied to a list first, because closing a form removes it from that
            // collection during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Application.DoEvents();
        }

        [Fact]
        public void StartListsTheAdapterAndRefreshRebuildsIt()
        {
            MainForm main = Start();
            try
            {
                ComboBox adapters = Ui.Find<ComboBox>(main, "comBox");
                Assert.Equal("Wellara CAN Tester", main.Text);
                // Only one adapter is listed, named with its handle in hex, and Get_Handle returns
                // that same 0x51.
                Assert.Equal(new object[] { "PCAN_USB 1 (51h)" }, adapters.Items.Cast<object>());
                Assert.Equal(0x51, main.Get_Handle);
                Ui.Click(main, "refreshBtn");
                // Refresh rebuilds the list to the same single entry and leaves it selected.
                Assert.Equal(new object[] { "PCAN_USB 1 (51h)" }, adapters.Items.Cast<object>());
                Assert.Equal("PCAN_USB 1 (51h)", adapters.Text);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void EachButtonOpensOneWindowOnTheSelectedChannel()
        {
            MainForm main = Start();
            try
            {
                // Each button is paired with the MainForm field that holds the window it opens.
                var buttons = new[] {
                    new { Button = "rotaryStdBtn", Field = "rotaryStd" }, new { Button = "linearStdBtn", Field = "linearStd" },
                    new { Button = "inclineStdBtn", Field = "inclineStd" }, new { Button = "dincStdBtn", Field = "dincStd" },
                    new { Button = "Can", Field = "canAll" }, new { Button = "bootBtn", Field = "bootLoader" },
                    new { Button = "canOpenBtn", Field = "canOpen" }, new { Button = "canOpenSincBtn", Field = "canOpenSinc" },
                    new { Button = "calcBtn", Field = "angleCalc" }, new { Button = "simBtn", Field = "angleSim" } };
                foreach (var b in buttons)
                {
                    Assert.True(Ui.Find<Button>(main, b.Button).Visible);
                    Ui.Click(main, b.Button);
                    Form window = Ui.Get<Form>(main, b.Field);
                    Assert.True(window.Visible, b.Button);
                    // Only windows that have a public Can0ObjHandle field are checked for the
                    // channel; the rest are skipped.
                    var handle = window.GetType().GetField("Can0ObjHandle");
                    if (handle != null)
                        Assert.Equal((ushort)0x51, (ushort)handle.GetValue(window));
                    // A second click must bring back the same instance, and only one form of that
                    // type may be open afterwards.
                    Ui.Click(main, b.Button);
                    Assert.Same(window, Ui.Get<Form>(main, b.Field));
                    Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType() == window.GetType());
                }
                Assert.Equal("J1939 Rotary Encoder (51h)", Ui.Get<Form>(main, "rotaryStd").Text);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void MenuItemsHandTheirStartCodeOn()
        {
            MainForm main = Start();
            try
            {
                Ui.Get<ToolStripMenuItem>(main, "norvolinPE18Menu").PerformClick();
                // Two menu items set stCode on the CanOpen and BootLoader windows, and the third
                // one changes the title of the rotary window instead.
                Assert.Equal("NorvoLin PE18", Ui.Get<CanOpen>(main, "canOpen").stCode);
                Ui.Get<ToolStripMenuItem>(main, "dalnonoBootMenu").PerformClick();
                Assert.Equal("DALNONO TEST", Ui.Get<BootLoader>(main, "bootLoader").stCode);
                Ui.Get<ToolStripMenuItem>(main, "ebiMenu").PerformClick();
                Assert.Equal("J1939 Rotary Encoder EBI (51h)", Ui.Get<RotaryStd>(main, "rotaryStd").Text);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void UpdateMovesOnlyOpenWindowsToTheNewChannel()
        {
            MainForm main = Start();
            try
            {
                Ui.Click(main, "Can");
                Ui.Click(main, "rotaryStdBtn");
                // The combo text is set straight to a 52h channel name, which is not among the
                // listed adapters.
                Ui.Find<ComboBox>(main, "comBox").Text = "PCAN_USB 2 (52h)";
                Ui.Click(main, "updateBtn");
                Assert.Equal((ushort)0x52, Ui.Get<CanAll>(main, "canAll").Can0ObjHandle);
                Assert.Equal("J1939 Rotary Encoder (52h)", Ui.Get<RotaryStd>(main, "rotaryStd").Text);
                // The linear and DINC windows were never opened, so their fields still hold
                // windows with handle 0 after the update.
                Assert.Equal((ushort)0, Ui.Get<LinearStd>(main, "linearStd").Can0ObjHandle);
                Assert.Equal((ushort)0, Ui.Get<DincStd>(main, "dincStd").Can0ObjHandle);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void ReturnRunsTheJLSearchWhichHasNoDatabase()
        {
            MainForm main = Start();
            try
            {
                // Ui.Answer closes the message box from a timer, since otherwise the modal box
                // would block the key handler and the test.
                var shown = Ui.Answer(() => Ui.Key(main, Keys.Return));
                Assert.Equal(new[] { "JL number database not located. JL number search feature is currently not available." }, shown);
            }
            finally { CloseAll(); }
        }
    }
}
