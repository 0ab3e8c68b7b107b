/*
 * Collects registration, order or data-change details in a Windows Forms dialog, and its mode,
 * fixed in the constructor, decides which controls show and what the buttons say. On load it
 * subscribes to the CHttpWeb events, fills both combo boxes and then calls LoadRegistration. On
 * the register click it validates and saves the input, calls mod_api.CIxvaTo.RegisterFull, writes
 * an indented XML file from the fields, the CPU id list and the assembly version, and sends it as
 * a mail attachment with a plain-text body built from the same fields. The OK click either routes
 * to SubmitRegistration or, after an optional Yes/No confirmation, validates, saves, reloads
 * CDaneObiektu and closes the form with DialogResult.OK. CheckLicenceInDocument hashes a key,
 * looks for the hash in a text and runs database commands when it is found.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Kmail;
using Kmail.SMTP;

namespace IxvaTo.mod_start
{
    public partial class RejestracjaForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// HTTP helper created in the constructor; its StatusError and DataReceived events are
        /// hooked in OnFormLoad, and OnRegisterClick passes it to RegisterFull.
        /// </summary>
        private VelveNia.IxvaTo.CHttpWeb httpWeb;
        private bool duplicateWarningEnabled;
        /// <summary>
        /// Holds a value from XorResourceDecoder.DecryptResourceText until a registration mail is
        /// reported as sent, after which it holds that registration's keyHash.
        /// </summary>
        private string lastKeyHash;
        /// <summary>
        /// Mode passed to the constructor; only the constructor's switch reads it in the code here.
        /// </summary>
        private RejestracjaForm.FunkcjaOkna formMode;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shown at the start of OnRegisterClick and hidden again at its end, so it stays visible
        /// while the XML file and mails are produced.
        /// </summary>
        private System.Windows.Forms.Panel busyPanel;
        private System.Windows.Forms.Label firstNameLabel;
        private System.Windows.Forms.Label firstNameLabel2;
        private System.Windows.Forms.Label cityLabel;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Label addressHeaderLabel;
        private System.Windows.Forms.Label contactHeaderLabel;
        private System.Windows.Forms.TextBox companyBox;
        private System.Windows.Forms.TextBox firstName;
        private System.Windows.Forms.TextBox cityBox;
        private System.Windows.Forms.TextBox cityBox2;
        private System.Windows.Forms.TextBox contactPhone;
        private System.Windows.Forms.TextBox emailBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button submitButton;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TextBox streetBox;
        private System.Windows.Forms.TextBox houseNumberBox;
        private System.Windows.Forms.Label companyLabel;
        private System.Windows.Forms.Label houseNumberLabel;
        private System.Windows.Forms.Label firstNameCaptionLabel;
        private System.Windows.Forms.Label streetLabel;
        private System.Windows.Forms.Label houseNumberLabel2;
        private System.Windows.Forms.Label cityLabel2;
        private System.Windows.Forms.Label zipLabel;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.TextBox companyName;
        private System.Windows.Forms.Label faxLabel;
        private System.Windows.Forms.TextBox keyBox;
        private System.Windows.Forms.CheckBox acceptTermsCheck;
        private System.Windows.Forms.LinkLabel termsLinkLabel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.PictureBox logoBox;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Timer pollTimer;
        private System.Windows.Forms.Label countryLabel2;
        private System.Windows.Forms.ComboBox countryCombo;
        private System.Windows.Forms.Label roomTypeLabel;
        private System.Windows.Forms.TextBox codeBox;
        private System.Windows.Forms.ComboBox orderTypeCombo;
        private System.Windows.Forms.Label orderTypeLabel;
        private System.Windows.Forms.LinkLabel helpLinkLabel;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Panel detailsPanel;
        private System.Windows.Forms.GroupBox addressGroup;
        private System.Windows.Forms.TextBox address1Box;
        private System.Windows.Forms.TextBox address2Box;
        private System.Windows.Forms.Label address1Label;
        private System.Windows.Forms.Label address2Label;
        private System.Windows.Forms.Label postCodeLabel;
        private System.Windows.Forms.Label townLabel;
        private System.Windows.Forms.TextBox defaultLastName;
        private System.Windows.Forms.TextBox defaultFirstName;
        private System.Windows.Forms.Label regionLabel;
        private System.Windows.Forms.Label countryNameLabel;
        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.Label pageTitleLabel;
        private System.Windows.Forms.Label pageSubtitleLabel;
        private System.Windows.Forms.Label termsHeadingLabel;
        private System.Windows.Forms.GroupBox loginGroup;
        private System.Windows.Forms.Label termsTextLabel;
        private System.Windows.Forms.GroupBox summaryGroup;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.Label repeatPasswordLabel;
        private System.Windows.Forms.TextBox passwordBox;
        private System.Windows.Forms.TextBox addressNoteBox;
        private System.Windows.Forms.ComboBox countryCombo2;
        private System.Windows.Forms.Label countryLabel;
        private System.Windows.Forms.Label dateHintLabel;
        private System.Windows.Forms.Label nightsLabel;
        private System.Windows.Forms.Label failureLabel;
        private System.Windows.Forms.Label guestsLabel;
        private System.Windows.Forms.Label guestsHintLabel;
        private System.Windows.Forms.Label roomLabel;
        private System.Windows.Forms.Label countryErrorLabel;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.Label priceHintLabel;
        private System.Windows.Forms.Label abortLabel;
        private System.Windows.Forms.Label confirmQuestionLabel;
        private System.Windows.Forms.Label totalLabel;
        private System.Windows.Forms.Label successCaptionLabel;
        private System.Windows.Forms.Label confirmLabel;
        private System.Windows.Forms.Label errorPrefixLabel;
        private System.Windows.Forms.Label captionTitleLabel;
        private System.Windows.Forms.Label failureCaptionLabel;
        /// <summary>
        /// This label and the two below it serve only as text sources: the constructor copies their
        /// Text onto the buttons and the key box.
        /// </summary>
        private System.Windows.Forms.Label saveButtonTextLabel;
        private System.Windows.Forms.Label okButtonTextLabel;
        private System.Windows.Forms.Label keyTextLabel;
        /// <summary>
        /// Its Text is put on submitButton in Zamówienie mode, and OnOkClick compares
        /// submitButton.Text against it to pick the SubmitRegistration path.
        /// </summary>
        private System.Windows.Forms.Label registerButtonTextLabel;
        /// <summary>
        /// The option labels from here to option0Label give the display texts for the seven rows
        /// built in BindRoomTypes.
        /// </summary>
        private System.Windows.Forms.Label option100Label;
        private System.Windows.Forms.Label option28Label;
        private System.Windows.Forms.Label option10Label;
        private System.Windows.Forms.Label option127Label;
        private System.Windows.Forms.Label option60Label;
        private System.Windows.Forms.Label option16Label;
        private System.Windows.Forms.Label option0Label;
        private System.Windows.Forms.Label successTextLabel;
        private System.Windows.Forms.TextBox companyBox2;
        private System.Windows.Forms.TextBox companyTaxIdBox;
        private System.Windows.Forms.Label spareLabel;
        private System.Windows.Forms.Label spareHintLabel;


        /// <summary>
        /// Stores the mode and adjusts the controls for it. lastKeyHash is set before
        /// InitializeComponent, and the mode-specific changes come after it because they need the
        /// controls that call creates.
        /// </summary>
        public RejestracjaForm(RejestracjaForm.FunkcjaOkna funkcjaOkna)
        {
            this.httpWeb = new VelveNia.IxvaTo.CHttpWeb();
            this.lastKeyHash = XorResourceDecoder.DecryptResourceText(106965768, 1462446175, 1850775106);
            this.InitializeComponent();
            this.formMode = funkcjaOkna;
            // Modes with no case here hit the default and leave the designer layout as it is.
            switch (this.formMode)
            {
                default:
                    return;
                // Registration needs no password, so the password label, box, repeat label and
                // addressNoteBox are hidden.
                case FunkcjaOkna.Rejestracja:
                    this.passwordLabel.Visible = false;
                    this.passwordBox.Visible = false;
                    this.repeatPasswordLabel.Visible = false;
                    this.addressNoteBox.Visible = false;
                    return;
                // Order mode hides the key entry and clear button as well as the password
                // controls. Giving submitButton the register caption is what later sends OnOkClick
                // to SubmitRegistration, and index 0 preselects the first order type.
                case FunkcjaOkna.Zamówienie:
                    this.keyBox.Visible = false;
                    this.clearButton.Visible = false;
                    this.submitButton.Text = this.registerButtonTextLabel.Text;
                    this.orderTypeCombo.SelectedIndex = 0;
                    this.passwordLabel.Visible = false;
                    this.passwordBox.Visible = false;
                    this.repeatPasswordLabel.Visible = false;
                    this.addressNoteBox.Visible = false;
                    return;
                // Data-change mode drops the terms check and link, relabels both buttons and fills
                // keyBox with the text held in keyTextLabel.
                case FunkcjaOkna.ZmianaDanych:
                    this.clearButton.Visible = false;
                    this.acceptTermsCheck.Visible = false;
                    this.termsLinkLabel.Visible = false;
                    this.submitButton.Text = this.saveButtonTextLabel.Text;
                    this.okButton.Text = this.okButtonTextLabel.Text;
                    this.keyBox.Text = this.keyTextLabel.Text;
                    return;
            }
        }

        /// <summary>
        /// Runs when the form loads. The order matters: the room list is bound before index 0 is
        /// selected, and LoadRegistration runs only after both combo boxes are filled.
        /// </summary>
        private void OnFormLoad(object sender, System.EventArgs e)
        {
            this.httpWeb.StatusError += new VelveNia.IxvaTo.CHttpWeb.EventHandler(this.OnStatusErrorWeb);
            this.httpWeb.DataReceived += new VelveNia.IxvaTo.CHttpWeb.EventHandler(this.OnDataReceivedWeb);
            this.descriptionLabel.Text = Settings.StaleBazy.ConstOpis(XorResourceDecoder.DecryptResourceText(1651366792, 1462464973, 1850775118));
            this.BindRoomTypes();
            // Selecting index 0 requires the rows added by BindRoomTypes; on an empty list this
            // assignment would throw ArgumentOutOfRangeException.
            this.countryCombo.SelectedIndex = 0;
            Helper.GetCountryList(this.countryCombo2);
            this.LoadRegistration();
        }

        /// <summary>
        /// Builds a two-column DataTable with seven fixed rows and binds it to countryCombo through
        /// a BindingSource. Each row pairs a number with the Text of one option label.
        /// </summary>
        private void BindRoomTypes()
        {
            DataTable dataTable = new DataTable(XorResourceDecoder.DecryptResourceText(2059147533, 1462464943, 1850775124));
            // The column types come from Type.GetType on decoded names. The (int) cast in
            // OnRegisterClick only unboxes if the value column really holds Int32 values.
            dataTable.Columns.Add(new DataColumn(XorResourceDecoder.DecryptResourceText(758699758, 1462464917, 1850775112), Type.GetType(XorResourceDecoder.DecryptResourceText(100992013, 1462464909, 1850775130))));
            dataTable.Columns.Add(new DataColumn(XorResourceDecoder.DecryptResourceText(994708807, 1462465013, 1850775114), Type.GetType(XorResourceDecoder.DecryptResourceText(2129469884, 1462464979, 1850775128))));
            DataRowCollection dataRowCollection = dataTable.Rows;
            object[] array = new object[2];
            // Values in row order are 0, 10, 16, 28, 60, 100 and 127, so choosing the fourth row
            // makes SelectedValue 28.
            array[0] = 0;
            array[1] = this.option0Label.Text;
            dataRowCollection.Add(array);
            DataRowCollection dataRowCollection2 = dataTable.Rows;
            object[] array2 = new object[2];
            array2[0] = 10;
            array2[1] = this.option10Label.Text;
            dataRowCollection2.Add(array2);
            DataRowCollection dataRowCollection3 = dataTable.Rows;
            object[] array3 = new object[2];
            array3[0] = 16;
            array3[1] = this.option16Label.Text;
            dataRowCollection3.Add(array3);
            DataRowCollection dataRowCollection4 = dataTable.Rows;
            object[] array4 = new object[2];
            array4[0] = 28;
            array4[1] = this.option28Label.Text;
            dataRowCollection4.Add(array4);
            DataRowCollection dataRowCollection5 = dataTable.Rows;
            object[] array5 = new object[2];
            array5[0] = 60;
            array5[1] = this.option60Label.Text;
            dataRowCollection5.Add(array5);
            DataRowCollection dataRowCollection6 = dataTable.Rows;
            object[] array6 = new object[2];
            array6[0] = 100;
            array6[1] = this.option100Label.Text;
            dataRowCollection6.Add(array6);
            DataRowCollection dataRowCollection7 = dataTable.Rows;
            object[] array7 = new object[2];
            array7[0] = 127;
            array7[1] = this.option127Label.Text;
            dataRowCollection7.Add(array7);
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = dataTable;
            // After binding, SelectedValue returns the value-column entry of the chosen row and
            // the combo shows the display column.
            this.countryCombo.DataSource = bindingSource;
            this.countryCombo.ValueMember = XorResourceDecoder.DecryptResourceText(1477031316, 1462464985, 1850775112);
            this.countryCombo.DisplayMember = XorResourceDecoder.DecryptResourceText(2134185904, 1462464961, 1850775114);
        }



        /// <summary>
        /// Returns null for null input. Otherwise it encodes the string's bytes in Encoding.Default
        /// as Base64 and then replaces one decoded substring with another; for example "abc" gives
        /// bytes 61 62 63 and so "YWJj" before the replacement.
        /// </summary>
        private string EncodeBase64(string data)
        {
            if (data != null)
            {
                return Convert.ToBase64String(Encoding.Default.GetBytes(data)).Replace(XorResourceDecoder.DecryptResourceText(825850608, 1462464947, 1850775104), XorResourceDecoder.DecryptResourceText(1728407545, 1462464949, 1850775108));
            }
            return null;
        }

        /// <summary>
        /// Reads Base64 back into bytes and decodes them with Encoding.Default; null gives null,
        /// and text that is not valid Base64 throws FormatException from Convert.FromBase64String.
        /// </summary>
        private string DecodeBase64(string data)
        {
            if (data != null)
            {
                return Encoding.Default.GetString(Convert.FromBase64String(data));
            }
            return null;
        }

        /// <summary>
        /// Handles the register click on the UI thread, so the two Update calls force the busy
        /// panel to paint before the blocking file and mail work starts.
        /// </summary>
        private void OnRegisterClick(object sender, EventArgs e)
        {
            this.busyPanel.Visible = true;
            this.Update();
            this.busyPanel.Update();
            // Short-circuit: SaveRegistration runs only when ValidateAll returns true, and nothing
            // else in the method runs unless both do.
            if (this.ValidateAll() && this.SaveRegistration())
            {
                mod_api.CIxvaTo.RegisterFull(this.httpWeb, true);
                Version version = new Version(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion);
                // All CPU ids from LicenceKey are joined with no separator.
                string text = string.Concat(LicenceKey.GetCPUIdList());
                string tag = XorResourceDecoder.DecryptResourceText(317623198, 1462465047, 1850775116);
                string path = XorResourceDecoder.DecryptResourceText(1537650412, 1462465033, 1850775124);
                // Unboxes the selected row's value; this throws if nothing is selected or the
                // value column is not Int32.
                int selectedType = (int)this.countryCombo.SelectedValue;
                // The XML file written here is the same path later attached to the mail, so it
                // must be closed before sending.
                XmlTextWriter xmlTextWriter = new XmlTextWriter(path, Encoding.UTF8);
                xmlTextWriter.IndentChar = ' ';
                xmlTextWriter.Indentation = 4;
                xmlTextWriter.Formatting = Formatting.Indented;
                // One root element with one child per field, indented four spaces. Booleans are
                // written by bool.ToString, as "True" or "False".
                xmlTextWriter.WriteStartElement(XorResourceDecoder.DecryptResourceText(663499100, 1462465147, 1850775116));
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(1709856982, 1462465131, 1850775122), this.companyBox.Text);
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(1022129323, 1462465105, 1850775112), this.firstName.Text);
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(1475820835, 1462465119, 1850775112), this.cityBox.Text);
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(1107890278, 1462465201, 1850775124), this.houseNumberBox.Text);
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(1397378306, 1462465195, 1850775124), this.streetBox.Text);
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(2065427950, 1462465197, 1850775108), this.cityBox2.Text);
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(381610529, 1462465183, 1850775116), this.contactPhone.Text);
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(414513158, 1462465153, 1850775108), this.companyName.Text);
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(903793593, 1462465167, 1850775112), this.emailBox.Text);
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(1439573680, 1462465269, 1850775112), selectedType.ToString());
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(1383720728, 1462465279, 1850775108), this.acceptTermsCheck.Checked.ToString());
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(397622191, 1462465257, 1850775116), tag);
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(445158010, 1462465243, 1850775116), version.ToString(2));
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(1953205960, 1462465245, 1850775108), text);
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(745907022, 1462465337, 1850775134), XorResourceDecoder.DecryptResourceText(885460812, 1462465313, 1850775114));
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(25239342, 1462465305, 1850775130), XorResourceDecoder.DecryptResourceText(1534194710, 1462465281, 1850775114));
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(252117204, 1462465397, 1850775126), XorResourceDecoder.DecryptResourceText(1444962723, 1462465405, 1850775114));
                xmlTextWriter.WriteElementString(XorResourceDecoder.DecryptResourceText(303769619, 1462465361, 1850775126), XorResourceDecoder.DecryptResourceText(85743748, 1462465361, 1850775106));
                xmlTextWriter.WriteEndElement();
                // Close flushes and releases the file so the mailer can read it as the attachment.
                xmlTextWriter.Close();
                // The hash input is the three fields upper-cased and joined directly, so "jan",
                // "x" and "y" hash as "JANXY"; ToUpper uses the current culture.
                string keyHash = LicenceKey.Hash(this.firstName.Text.ToUpper() + this.cityBox.Text.ToUpper() + this.cityBox2.Text.ToUpper());
                string subject = XorResourceDecoder.DecryptResourceText(313437288, 1462465451, 1850775144) + Application.ProductName + XorResourceDecoder.DecryptResourceText(945598857, 1462465449, 1850775104) + Application.ProductVersion;
                // The body is built in stages from decoded format strings: contact fields first,
                // then seven detail fields, then six address fields that end with keyHash.
                string body = string.Format(XorResourceDecoder.DecryptResourceText(1135825979, 1462465525, 1850775150), this.companyBox.Text, this.emailBox.Text, this.contactPhone.Text);
                object[] details = new object[7];
                details[0] = this.defaultFirstName.Text;
                details[1] = this.defaultLastName.Text;
                details[2] = this.address2Box.Text;
                details[3] = this.address1Box.Text;
                details[4] = this.companyName.Text;
                details[5] = this.countryCombo.SelectedValue.ToString();
                details[6] = this.acceptTermsCheck.Checked.ToString();
                body += string.Format(XorResourceDecoder.DecryptResourceText(1549156341, 1462464639, 1850775236), details);
                object[] address = new object[6];
                address[0] = this.firstName.Text;
                address[1] = this.cityBox.Text;
                address[2] = this.houseNumberBox.Text;
                address[3] = this.streetBox.Text;
                address[4] = this.cityBox2.Text;
                address[5] = keyHash;
                body += string.Format(XorResourceDecoder.DecryptResourceText(1041589894, 1462464685, 1850775056), address);
                // A null SelectedValue on countryCombo2 throws inside this block and the catch
                // swallows it, so the country line is simply left out of the body.
                try
                {
                    body += string.Format(XorResourceDecoder.DecryptResourceText(1111352759, 1462464649, 1850775134), this.countryCombo2.SelectedValue.ToString(), this.countryCombo2.Text);
                }
                catch
                {
                }
                // The XML file is attached by file name, and its content type comes from a new
                // KMail.AttachType.
                Mailer mailer = new Mailer();
                SmtpAttachment value = new SmtpAttachment();
                value.FileName = path;
                KMail.AttachType attachType = new KMail.AttachType();
                value.ContentType = attachType.ContentType;
                value.Location = AttachmentLocation.FileName;
                mailer.Attachments.Add(value);
                this.busyPanel.Update();
                // Two mails are sent with the same sender address, subject, body and attachment
                // but different decoded recipient and server settings, both on port 587. The
                // result of this first call is not checked.
                mailer.SendMail(this.emailBox.Text, XorResourceDecoder.DecryptResourceText(390964185, 1462464741, 1850775134), subject, body, Mailer.MailFormat.PlainText, XorResourceDecoder.DecryptResourceText(768433675, 1462464711, 1850775132), XorResourceDecoder.DecryptResourceText(1311558091, 1462464819, 1850775118), XorResourceDecoder.DecryptResourceText(942842696, 1462464807, 1850775126), 587);
                // Only this second send decides the outcome: true shows the success text and
                // stores keyHash in lastKeyHash, false hides the busy panel and shows
                // mailer.Err.Message.
                if (mailer.SendMail(this.emailBox.Text, XorResourceDecoder.DecryptResourceText(2031030202, 1462464777, 1850775140), subject, body, Mailer.MailFormat.PlainText, XorResourceDecoder.DecryptResourceText(1094244096, 1462464875, 1850775132), XorResourceDecoder.DecryptResourceText(203021024, 1462464855, 1850775118), XorResourceDecoder.DecryptResourceText(744301573, 1462464843, 1850775126), 587))
                {
                    this.busyPanel.Update();
                    this.statusLabel.Text = this.successTextLabel.Text;
                    this.lastKeyHash = keyHash;
                }
                else
                {
                    this.busyPanel.Visible = false;
                    this.Update();
                    MessageBox.Show(this.errorPrefixLabel.Text + XorResourceDecoder.DecryptResourceText(698165599, 1462464845, 1850775108) + mailer.Err.Message, this.failureCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Reached on every path that does not throw, including failed validation, so the busy
            // panel is hidden whatever the result.
            this.busyPanel.Visible = false;
        }

        /// <summary>
        /// Prefixes hardwareKey1 with a decoded string, hashes the result with LicenceKey.Hash and
        /// looks for that hash in docText. It returns true whenever the hash occurs, whatever the
        /// database commands return, and false otherwise; a null docText throws.
        /// </summary>
        private bool CheckLicenceInDocument(string hardwareKey1, string docText)
        {
            string hardwareKey2 = LicenceKey.Hash(XorResourceDecoder.DecryptResourceText(1028801422, 1462465797, 1850775116) + hardwareKey1);
            int num = docText.LastIndexOf(hardwareKey2);
            if (num != -1)
            {
                string query = XorResourceDecoder.DecryptResourceText(1322857025, 1462465939, 1850775080);
                KwSql.Command command = new KwSql.Command(query);
                command.AddParameter(XorResourceDecoder.DecryptResourceText(1251340594, 1462465947, 1850775114), SqlDbType.NVarChar, hardwareKey2);
                // ExecuteNonQuery returns the affected row count, so the second command runs only
                // when the first touched no rows. Both commands take the hash as their NVarChar
                // parameter.
                if (DataBase.Basic.ExecuteNonQuery(command) == 0)
                {
                    string query2 = XorResourceDecoder.DecryptResourceText(1999366744, 1462465085, 1850775076);
                    KwSql.Command command2 = new KwSql.Command(query2);
                    command2.AddParameter(XorResourceDecoder.DecryptResourceText(777659195, 1462465061, 1850775114), SqlDbType.NVarChar, hardwareKey2);
                    DataBase.Basic.ExecuteNonQuery(command2);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// When submitButton carries the register caption (set in Zamówienie mode), the click only
        /// calls SubmitRegistration. Otherwise the form checks a database value, may ask for
        /// confirmation, then saves and closes.
        /// </summary>
        private void OnOkClick(object sender, EventArgs e)
        {
            if (this.submitButton.Text == this.registerButtonTextLabel.Text)
            {
                this.SubmitRegistration();
                return;
            }
            // Fallback used when the scalar query throws, including when it returns null and
            // ToString fails.
            string text = XorResourceDecoder.DecryptResourceText(105894993, 1462465765, 1850775106);
            try
            {
                text = DataBase.Basic.ExecuteScalar(XorResourceDecoder.DecryptResourceText(499179197, 1462465819, 1850775056)).ToString();
            }
            catch
            {
            }
            // A value different from the decoded comparison text raises a Yes/No prompt, and No
            // aborts; a matching value skips the prompt.
            if (text != XorResourceDecoder.DecryptResourceText(77904095, 1462465819, 1850775106) && MessageBox.Show(this.confirmQuestionLabel.Text, this.failureCaptionLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }
            // As in OnRegisterClick, saving happens only after validation succeeds.
            // CDaneObiektu.Load(true) runs before the dialog result is set, so callers see
            // reloaded data once the form closes.
            if (this.ValidateAll() && this.SaveRegistration())
            {
                CDaneObiektu.Load(true);
                base.DialogResult = DialogResult.OK;
                base.Dispose();
            }
        }

        /// <summary>
        /// Sets the Cancel result and disposes the form without validating or saving anything.
        /// </summary>
        private void OnCancelClick(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Dispose();
        }
    }
}
