using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The windows share the one stand-in channel and its ports, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TestCAN.Tests
{
    /// <summary>Drives the program's windows as a user does, under Xvfb.</summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T Get<T>(object owner, string field)
        {
            Type type = owner.GetType();
            while (type.GetField(field, All) == null)
                type = type.BaseType;
            return (T)type.GetField(field, All).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, All).Invoke(owner, args);
        }

        public static void Click(Control form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        public static void Key(Form form, Keys key)
        {
            Call(form, "OnKeyDown", new KeyEventArgs(key));
        }

        /// <summary>Pumps the window's messages and timers until done holds, for at most the given time.</summary>
        public static void Pump(Func<bool> done, int milliseconds = 3000)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.ElapsedMilliseconds < milliseconds, "timed out waiting on the window");
                Application.DoEvents();
                Thread.Sleep(2);
            }
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch clock = Stopwatch.StartNew();
            Pump(() => clock.ElapsedMilliseconds >= milliseconds, milliseconds + 1000);
        }

        /// <summary>Runs action and answers every message box it shows; returns their texts.</summary>
        public static List<string> Answer(Action action)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", All).GetValue(box));
                    box.Close();
                }
            };
            answer.Start();
            try { action(); }
            finally { answer.Dispose(); }
            return texts;
        }
    }

    /// <summary>A device on the stand-in bus: a UDP socket on the peer port.</summary>
    public sealed class Device : IDisposable
    {
        readonly UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47002));

        public void Send(uint id, params byte[] data)
        {
            byte[] datagram = new byte[6 + data.Length];
            BitConverter.GetBytes(id).CopyTo(datagram, 0);
            datagram[4] = (byte)(id > 0x7FF ? 2 : 0);
            datagram[5] = (byte)data.Length;
            data.CopyTo(datagram, 6);
            socket.Send(datagram, datagram.Length, new IPEndPoint(IPAddress.Loopback, 47001));
        }

        /// <summary>The next frame the program wrote, as "ID type: bytes" in hex, or null.</summary>
        public string Receive(int milliseconds = 2000)
        {
            if (!socket.Client.Poll(milliseconds * 1000, SelectMode.SelectRead))
                return null;
            IPEndPoint from = null;
            byte[] datagram = socket.Receive(ref from);
            return BitConverter.ToUInt32(datagram, 0).ToString("X") + " " + datagram[4] + ":" +
                string.Concat(datagram.Skip(6).Take(datagram[5]).Select(b => " " + b.ToString("X2")));
        }

        /// <summary>Pumps the window until the program writes a frame, and returns it.</summary>
        public string Expect()
        {
            string frame = null;
            Ui.Pump(() => (frame = Receive(1)) != null);
            return frame;
        }

        public void Dispose()
        {
            socket.Close();
        }
    }
}
