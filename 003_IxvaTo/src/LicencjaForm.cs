/*
 * Shows a read-only text loaded from a file in the application's startup folder when the form
 * loads; its single button answers both Enter and Escape and closes the dialog.
 */
using System.Windows.Forms;
using System.IO;

using System.Resources;



using IxvaTo.Properties;


namespace IxvaTo
{
    public partial class LicencjaForm : Form
    {
        const string LicencjaPlik = "\\LICENSE_FILE_PLACEHOLDER";

        public LicencjaForm()
        {
            InitializeComponent();
        }

        void LicencjaForm_Load(object sender, System.EventArgs e)
        {
            string lic_path = Application.StartupPath + LicencjaPlik;
            TextReader tr = new StreamReader(lic_path);
            KlauzulaTextBox.Text = tr.ReadToEnd();
            tr.Close();
        }
    }
}
