using System.Windows.Forms;

namespace TestCAN
{
    /// <summary>
    /// The Angle Simulator window. What it simulates is not in the source, so the window only
    /// opens under its name.
    /// </summary>
    public class AngleSim : Form
    {
        public AngleSim()
        {
            Text = "Angle Simulator";
        }
    }
}
