using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IxvaTo.mod_user
{
    /// <summary>
    /// Login dialog and the logged-in user as static state. Users are the rows UserEditForm keeps
    /// in uzytkownik: nazwa, haslo (LicenceKey.Hash of the password) and kasa (the property the
    /// user works in; none = every property). The role is the kw_UserType name of the settings'
    /// kw_Users entry with the same login.
    /// </summary>
    public class UserLoginForm : Form
    {
        /// <summary>
        /// What DataBase.Basic.ToString() gives for the MS SQL provider, where a null parameter is
        /// DBNull.Value instead of SqlInt32.Null.
        /// </summary>
        public static string DB_MSSQL2005 = "IxvaTo.PlugIn.Data.CMsSQLBasicDB";

        public static int UserID = 0;
        public static string UserName = "";
        public static string UserType = null;
        public static int HotelID = 0;

        private Label userLabel;
        private Label passwordLabel;
        private Label errorLabel;
        private TextBox userTextBox;
        private TextBox passwordTextBox;
        private Button okButton;
        private Button cancelButton;

        public UserLoginForm()
        {
            InitializeComponent();
            userTextBox.Text = UserName;
        }

        /// <summary>
        /// Starts a session with no user, so the caller shows the login dialog.
        /// </summary>
        public static void StartUser()
        {
            UserID = 0;
            UserName = "";
            UserType = null;
            HotelID = 0;
        }

        /// <summary>
        /// Logs in when the name and the password match a user; otherwise the current user
        /// stays as it was and false is returned.
        /// </summary>
        public static bool Zaloguj(string nazwa, string haslo)
        {
            KwSql.Command cmd = new KwSql.Command("SELECT u.id, u.nazwa, u.kasa, t.U_Name FROM uzytkownik u LEFT JOIN kw_Users k ON k.K_Login = u.nazwa"
                + " LEFT JOIN kw_UserType t ON t.U_Id = k.K_UserType WHERE u.nazwa = @nazwa AND u.haslo = @haslo");
            cmd.AddParameter("@nazwa", SqlDbType.NVarChar, nazwa);
            cmd.AddParameter("@haslo", SqlDbType.NVarChar, IxvaTo.mod_start.LicenceKey.Hash(haslo));
            DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);
            if (dt == null || dt.Rows.Count == 0)
                return false;
            DataRow dr = dt.Rows[0];
            UserID = Convert.ToInt32(dr["id"]);
            UserName = dr["nazwa"].ToString();
            UserType = dr["U_Name"].ToString();
            HotelID = dr["kasa"] == DBNull.Value ? 0 : Convert.ToInt32(dr["kasa"]);
            return true;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (Zaloguj(userTextBox.Text.Trim(), passwordTextBox.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            errorLabel.Text = "Nieprawidłowa nazwa użytkownika lub hasło.";
            passwordTextBox.Clear();
            passwordTextBox.Focus();
        }

        private void InitializeComponent()
        {
            this.userLabel = new Label();
            this.passwordLabel = new Label();
            this.errorLabel = new Label();
            this.userTextBox = new TextBox();
            this.passwordTextBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.userLabel.Location = new Point(12, 15);
            this.userLabel.Size = new Size(90, 20);
            this.userLabel.Text = "Użytkownik:";
            this.userTextBox.Location = new Point(105, 12);
            this.userTextBox.Size = new Size(170, 20);
            this.userTextBox.Name = "userTextBox";
            this.passwordLabel.Location = new Point(12, 45);
            this.passwordLabel.Size = new Size(90, 20);
            this.passwordLabel.Text = "Hasło:";
            this.passwordTextBox.Location = new Point(105, 42);
            this.passwordTextBox.Size = new Size(170, 20);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.UseSystemPasswordChar = true;
            this.errorLabel.ForeColor = Color.Red;
            this.errorLabel.Location = new Point(12, 70);
            this.errorLabel.Size = new Size(263, 20);
            this.errorLabel.Name = "errorLabel";
            this.okButton.Location = new Point(119, 95);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Name = "okButton";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(200, 95);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = "Anuluj";
            this.cancelButton.Name = "cancelButton";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(287, 130);
            this.Controls.AddRange(new Control[] { this.userLabel, this.userTextBox, this.passwordLabel, this.passwordTextBox, this.errorLabel, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "UserLoginForm";
            this.Text = "Logowanie";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
