using System.Windows.Forms;

namespace TestCAN
{
    /// <summary>
    /// The window of the Brirevan incline sensor tester. Its CAN protocol is not in the source, so
    /// the window only keeps the channel that the launcher hands it and names it in its caption.
    /// </summary>
    public class Brirevan : Form
    {
        public ushort Can0ObjHandle = 0;

        public Brirevan(ushort handle)
        {
            Set_Handle(handle);
        }

        public void Set_Handle(ushort handle)
        {
            Can0ObjHandle = handle;
            Text = "Brirevan (" + handle.ToString("X2") + "h)";
        }
    }
}
