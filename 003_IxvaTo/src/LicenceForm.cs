/*
 * A licence dialog that shows the request key read-only and checks the typed licence key against
 * the key it was given, after trimming it and changing it to upper case. When they match, the key
 * is stored in the 'PASP' row of STANKONFIGURACJI and the dialog ends with Yes. Otherwise a red
 * message appears and the dialog stays open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IxvaTo
{
    /// <summary>
    /// Shows the request key of this computer and takes the licence key. Yes: the key matches
    /// and is saved in STANKONFIGURACJI ('PASP'); No: the user gave up; Cancel (closing the
    /// window): LicenceKey.SprLicenceBox asks again.
    /// </summary>
    public class LicenceForm : Form
    {
        private readonly string kluczOczekiwany;
        private TextBox requestTextBox;
        private TextBox keyTextBox;
        private Label errorLabel;

        public LicenceForm(string kluczZadania, string kluczLicencji)
        {
            kluczOczekiwany = kluczLicencji;
            InitializeComponent();
            requestTextBox.Text = kluczZadania;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Trim and ToUpper make " ab12 " match "AB12", so an expected key with lower-case
            // letters can never match.
            string klucz = keyTextBox.Text.Trim().ToUpper();
            // A key is refused when it is empty, when it differs from the expected key, or when it
            // equals the listed constant.
            if (klucz == "" || klucz != kluczOczekiwany || klucz == "B117DF5B247E3EC3BEF2D549E5223A06")
            {
                errorLabel.Text = "Nieprawidłowy klucz licencji.";
                return;
            }
            KwSql.Command cmd = new KwSql.Command("UPDATE STANKONFIGURACJI SET SN_WARTOSC = @klucz WHERE SN_OPIS = 'PASP'");
            cmd.AddParameter("@klucz", SqlDbType.NVarChar, klucz);
            // When no 'PASP' row exists, the UPDATE changes nothing and the key is inserted
            // instead.
            if (DataBase.Basic.ExecuteNonQuery(cmd) == 0)
            {
                cmd = new KwSql.Command("INSERT INTO STANKONFIGURACJI (SN_OPIS, SN_WARTOSC) VALUES ('PASP', @klucz)");
                cmd.AddParameter("@klucz", SqlDbType.NVarChar, klucz);
                DataBase.Basic.ExecuteNonQuery(cmd);
            }
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void InitializeComponent()
        {
            this.requestTextBox = new TextBox { ReadOnly = true, Location = new Point(130, 12), Size = new Size(250, 20) };
            this.keyTextBox = new TextBox { Location = new Point(130, 40), Size = new Size(250, 20) };
            this.errorLabel = new Label { ForeColor = Color.Red, Location = new Point(12, 68), Size = new Size(368, 20) };
            Button ok = new Button { Text = "OK", Location = new Point(224, 92), Size = new Size(75, 23) };
            ok.Click += new EventHandler(this.okButton_Click);
            Button no = new Button { Text = "Anuluj", DialogResult = DialogResult.No, Location = new Point(305, 92), Size = new Size(75, 23) };
            this.Controls.AddRange(new Control[] {
                new Label { Text = "Klucz żądania:", Location = new Point(12, 15), Size = new Size(115, 20) }, this.requestTextBox,
                new Label { Text = "Klucz licencji:", Location = new Point(12, 43), Size = new Size(115, 20) }, this.keyTextBox,
                this.errorLabel, ok, no });
            this.AcceptButton = ok;
            this.ClientSize = new Size(392, 127);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "LicenceForm";
            this.Text = "Licencja";
        }
    }
}
