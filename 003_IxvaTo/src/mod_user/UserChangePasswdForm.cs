/*
 * Shows a dialog with three masked password boxes stacked by Pole. On OK it first checks that the
 * two new entries agree, then runs one UPDATE that needs both the logged-in user's ID and the hash
 * of the old password to match. A wrong old password leaves the row unchanged and the dialog open
 * with a red message; a result of 1 closes it with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IxvaTo.mod_user
{
    /// <summary>
    /// Changes the logged-in user's password: the old one must match and the new one is typed
    /// twice. uzytkownik.haslo keeps LicenceKey.Hash of it.
    /// </summary>
    public class UserChangePasswdForm : Form
    {
        private TextBox oldTextBox;
        private TextBox newTextBox;
        private TextBox repeatTextBox;
        private Label errorLabel;
        private Button okButton;
        private Button cancelButton;

        public UserChangePasswdForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The old password is checked inside the WHERE clause itself: haslo is replaced only
            // where it already equals the hash of what was typed.
            KwSql.Command cmd = new KwSql.Command("UPDATE uzytkownik SET haslo = @nowe WHERE id = @ID AND haslo = @stare");
            cmd.AddParameter("@nowe", SqlDbType.NVarChar, IxvaTo.mod_start.LicenceKey.Hash(newTextBox.Text));
            cmd.AddParameter("@ID", SqlDbType.Int, UserLoginForm.UserID);
            cmd.AddParameter("@stare", SqlDbType.NVarChar, IxvaTo.mod_start.LicenceKey.Hash(oldTextBox.Text));
            if (newTextBox.Text != repeatTextBox.Text)
                errorLabel.Text = "Nowe hasła nie są zgodne.";
            else if (DataBase.Basic.ExecuteNonQuery(cmd) != 1)
                errorLabel.Text = "Nieprawidłowe hasło.";
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Puts a label and a masked box on one row at height y, with the label 3 px lower so its
        /// text lines up with the box; the callers step y by 28 (12, 40, 68).
        /// </summary>
        private TextBox Pole(string opis, int y)
        {
            Controls.Add(new Label { Text = opis, Location = new Point(12, y + 3), Size = new Size(110, 20) });
            TextBox tb = new TextBox { Location = new Point(125, y), Size = new Size(150, 20), UseSystemPasswordChar = true };
            Controls.Add(tb);
            return tb;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.oldTextBox = Pole("Obecne hasło:", 12);
            this.newTextBox = Pole("Nowe hasło:", 40);
            this.repeatTextBox = Pole("Powtórz hasło:", 68);
            this.errorLabel = new Label { ForeColor = Color.Red, Location = new Point(12, 96), Size = new Size(263, 20) };
            this.okButton = new Button { Text = "OK", Location = new Point(119, 120), Size = new Size(75, 23) };
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(200, 120), Size = new Size(75, 23) };
            this.Controls.AddRange(new Control[] { this.errorLabel, this.okButton, this.cancelButton });
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(287, 155);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "UserChangePasswdForm";
            this.Text = "Zmiana hasła";
            this.ResumeLayout(false);
        }
    }
}
