using System.Drawing;
using System.Windows.Forms;

namespace IxvaTo
{
    /// <summary>
    /// Small borderless "please wait" window shown during exports, imports and upgrades; callers
    /// Show and Update it, change its text with ZmianaOpisu and then Dispose it.
    /// </summary>
    public class InfoWczytujeForm : Form
    {
        private Label opisLabel;

        public InfoWczytujeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the text and repaints at once, because the caller keeps the UI thread busy.
        /// </summary>
        public void ZmianaOpisu(string opis)
        {
            opisLabel.Text = opis;
            opisLabel.Refresh();
        }

        private void InitializeComponent()
        {
            this.opisLabel = new Label();
            this.SuspendLayout();
            this.opisLabel.Dock = DockStyle.Fill;
            this.opisLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.opisLabel.Text = "...";
            this.ClientSize = new Size(320, 80);
            this.Controls.Add(this.opisLabel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "InfoWczytujeForm";
            this.ResumeLayout(false);
        }
    }
}
