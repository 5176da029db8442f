using System.Windows.Forms;

namespace TestCAN
{
    /// <summary>
    /// The window of the flow meter tester. Its CAN protocol is not in the source, so the window
    /// only keeps the channel that the launcher hands it and names it in its caption.
    /// </summary>
    public class FlowMeter : Form
    {
        public ushort Can0ObjHandle = 0;

        public FlowMeter(ushort handle)
        {
            Set_Handle(handle);
        }

        public void Set_Handle(ushort handle)
        {
            Can0ObjHandle = handle;
            Text = "Flow Meter Tester (" + handle.ToString("X2") + "h)";
        }
    }
}
