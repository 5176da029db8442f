using System.Windows.Forms;

namespace TestCAN
{
    /// <summary>
    /// The window of the TINC incline sensor tester for Brivaria. Its CAN protocol is not in the
    /// source, so the window only keeps the channel and the start code that the launcher hands it
    /// and names them in its caption.
    /// </summary>
    public class Tinc : Form
    {
        public ushort Can0ObjHandle = 0;
        public string stCode;

        public Tinc(ushort handle, string startCode)
        {
            stCode = startCode;
            Set_Handle(handle);
        }

        public void Set_Handle(ushort handle)
        {
            Can0ObjHandle = handle;
            Text = ("TINC (Brivaria) " + stCode).Trim() + " (" + handle.ToString("X2") + "h)";
        }
    }
}
