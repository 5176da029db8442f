using System.Windows.Forms;

namespace TestCAN
{
    /// <summary>
    /// The error list of a tester window: every status code the tester hands it, one line each,
    /// newest last, shown when the window is opened.
    /// </summary>
    public class ErrorForm : Form
    {
        private ListBox errorList;

        public ErrorForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.errorList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // errorList
            // 
            this.errorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorList.Name = "errorList";
            this.errorList.TabIndex = 0;
            // 
            // ErrorForm
            // 
            this.ClientSize = new System.Drawing.Size(240, 200);
            this.Controls.Add(this.errorList);
            this.Name = "ErrorForm";
            this.Text = "Error List";
            this.ResumeLayout(false);
        }

        public void update_error(string error)
        {
            errorList.Items.Add(error);
        }
    }
}
