/*
 * A Windows Forms dialog that builds an email and passes it to a KMail2 sender. It works in one of
 * two modes: as a report to the address held in lblBugEmail, or as an ordinary message to a
 * recipient the caller supplies. The constructors chain so that the four-argument one always
 * builds the controls first, and the others then add server settings and the sender address.
 * btnSend_Click checks the sender, collects the attachments, builds the subject and body for the
 * current mode, and starts the send. KMail2's events then report the outcome through the two
 * handlers, and only a successful completion closes the form with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Net.Mail;

namespace IxvaTo.mod_main
{
   
    public class SendEMailForm : Form
    {
        // wartości dla Kmail2
        private bool _useKmail2 = false;
        /// <summary>
        /// Server and host are passed as separate arguments to SendMail. The parameterless
        /// constructor fills both from the same SMTPServer value, and only the ordinary-mode call
        /// passes _kmail2_Server.
        /// </summary>
        private string _kmail2_Server = string.Empty;
        /// <summary>
        /// The recipient is used only in ordinary mode. Report mode sends to lblBugEmail's text
        /// instead.
        /// </summary>
        private string _toEmail = string.Empty;
        private string _kmail2_Host = string.Empty;
        private string _kmail2_login = string.Empty;
        private string _kmail2_pass = string.Empty;
        private int _kmail2_port;
        private bool _kmail2_ssl = false;

        #region -= Init =-

        /// <summary>
        /// Chaining runs InitializeComponent and fills the text boxes before these settings are
        /// stored.
        /// </summary>
        public SendEMailForm(string toEmail, string subject, string body, string attachments,
            bool useKmail2, string kmail2_Server, string kmail2_Host, string kmail2_login, string kmail2_pass, string kmail2_port, bool kmail2_ssl)
            : this(toEmail, subject, body, attachments)
        {

            _useKmail2 = useKmail2;
            _kmail2_Server = kmail2_Server;
            _kmail2_Host = kmail2_Host;
            _kmail2_login = kmail2_login;
            _kmail2_pass = kmail2_pass;
            // TryParse leaves the port at 0 when the text is not an integer. For example, "587"
            // gives 587, while "" or "abc" gives 0 and throws nothing.
            int.TryParse(kmail2_port, out _kmail2_port);
            _kmail2_ssl = kmail2_ssl;
        }



        /// <summary>
        /// The toolbar's message to the maker (MDIParent): sent in Kmail2 mode to lblBugEmail's address,
        /// through the SMTP server that ConfigForm saves in Settings.SMTPEmail, from its sender address.
        /// </summary>
        public SendEMailForm()
            : this("", "", "", "", true, Settings.SMTPEmail.SMTPServer, Settings.SMTPEmail.SMTPServer, Settings.SMTPEmail.SMTPLogin,
                  Settings.SMTPEmail.SMTPPaswd, Settings.SMTPEmail.SMTPPort.ToString(), Settings.SMTPEmail.SMTPssl)
        {
            // This runs after the chained constructors, so txtFrom already exists when it is
            // filled.
            txtFrom.Text = Settings.SMTPEmail.SMTPfromEmail;
        }

        /// <summary>
        /// Used alone, this leaves _useKmail2 false and all server settings empty.
        /// </summary>
        public SendEMailForm(string toEmail, string subject, string body, string attachments)
        {
            InitializeComponent();

            txtMessage.Text = body;
            txtSubject.Text = subject;
            _toEmail = toEmail;
            txtAttachments.Text = attachments;
        }

        #endregion

        #region -= btnSend_Click =-
        private void btnSend_Click(object sender, EventArgs e)
        {
            // With an empty sender, lblBlad's text is shown in a message box and in the status
            // label, and nothing is sent.
            if (txtFrom.Text == string.Empty)
            {
                MessageBox.Show(lblBlad.Text);
                lblStatus.Text = lblBlad.Text;
                lblStatus.Visible = true;
                return;
            }

            // poczekaj i pokaż info
            pbWaitAnimation.Visible = true;
            lblStatus.Visible = true;
            // Update repaints immediately, so the animation and status appear before the work
            // below runs on the UI thread.
            this.Update();

            try
            {
                // This message only serves as a holder for its Attachments collection, which is
                // handed to SendMail. Its own subject and body are never set.
                MailMessage mail = new MailMessage();

                // Entries that are not existing files are skipped without notice, including empty
                // pieces. For example, "a.fb;;b.txt" attaches a.fb and b.txt if both exist.
                string[] att = txtAttachments.Text.Split(';');
                foreach (string file in att)
                {
                    if (System.IO.File.Exists(file))
                    {
                        mail.Attachments.Add(new Attachment(file));
                    }
                }

                string message;
                string subject;
                string encoding;

                // ustaw kodowanie
                encoding = cbEncoding.Text;

                // The version comes from the executing assembly's file version. If that text
                // cannot be parsed as a Version, the exception is caught below.
                System.Version ver = new System.Version(System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion);

                // In report mode the typed subject is ignored. The body is a template filled in
                // order with the built subject, the version, the chosen encoding, the typed
                // message and the sender.
                if (_useKmail2)
                {
                    // ustaw wnętrze wiadomości o bugu
                    subject = ResourceTextDecoderD.Decode(1111527703, 449943878, 253539831) + Helper.NazwaProgramu();
                    message = string.Format(ResourceTextDecoderD.Decode(1973225811, 449943866, 253539737), subject, ver.ToString(), encoding, txtMessage.Text, txtFrom.Text);
                }
                else
                {
                    // wnętrze wiadomości należy do formularza
                    message = txtMessage.Text;
                    subject = txtSubject.Text;
                }

                this.Update();

                KMail2.KMail2 kMail2 = new KMail2.KMail2();
                // Both handlers are attached before SendMail, so any outcome it raises reaches
                // this form.
                kMail2.Client_SendCompleted += client_SendCompleted2;
                kMail2.Client_Error += client_SendError;
                if (_useKmail2 == true)
                {
                    // Report mode passes txtFrom twice and takes the recipient from lblBugEmail.
                    kMail2.SendMail(lblBugEmail.Text, txtFrom.Text, txtFrom.Text, subject, message, false, mail.Attachments, _kmail2_Host, _kmail2_login, _kmail2_pass, _kmail2_port, _kmail2_ssl);
                }
                else
                {
                    // Ordinary mode uses a longer overload that also passes a copy address from
                    // Settings.SMTPEmail.KopiaEmail, the caller's recipient and the server.
                    kMail2.SendMail(txtFrom.Text, ResourceTextDecoderD.Decode(1480721377, 449943866, 253539821), Settings.SMTPEmail.KopiaEmail,
                        _toEmail, _kmail2_Server, subject, message, false, mail.Attachments, _kmail2_Host,
                        _kmail2_login, _kmail2_pass, _kmail2_port, _kmail2_ssl);
                }

            }
            catch (Exception x)
            {
                // Any exception is shown together with lblWysylanie's text, and the form stays
                // open.
                MessageBox.Show(lblWysylanie.Text + "\n\n" + x.Message, lblCaption.Text);
            }
            pbWaitAnimation.Visible = true;
            lblStatus.Visible = true;
            return;
        }

        private void client_SendCompleted2(object sender, AsyncCompletedEventArgs e)
        {
            pbWaitAnimation.Visible = true;
            lblStatus.Visible = true;

            // The completion arguments' UserState must be the sent MailMessage, otherwise this
            // cast throws.
            MailMessage mail = (MailMessage)e.UserState;
            string subject = mail.Subject;

            // After the cancellation message the handler goes on to the error check below.
            if (e.Cancelled)
            {
                string msg = string.Format(ResourceTextDecoderD.Decode(682648855, 449943962, 253539781), subject);
                MessageBox.Show(msg);
            }

            // An error returns early, so the form stays open and the user can send again.
            if (e.Error != null)
            {
                string msg = string.Format(ResourceTextDecoderD.Decode(2094398536, 449943980, 253539839),
                subject, e.Error.ToString());
                MessageBox.Show(msg);
                return;
            }

            if (_useKmail2 == true)
            {
                MessageBox.Show(lblWysylanieBug.Text);
            }
            else
            {
                MessageBox.Show(lblSendOK.Text);
            }

            // Setting DialogResult before Dispose lets a caller that used ShowDialog read OK.
            DialogResult = DialogResult.OK;
            this.Dispose();

        }

        /// <summary>
        /// Client_Error supplies only a text, which is shown with the same prefix and caption as an
        /// exception in btnSend_Click. The form stays open.
        /// </summary>
        private void client_SendError(string err)
        {
            pbWaitAnimation.Visible = true;
            lblStatus.Visible = true;
            MessageBox.Show(lblWysylanie.Text + "\n\n" + err, lblCaption.Text);
        }


        #endregion -= OnSendComplete =-

        #region -= Cancel_Click =-

        /// <summary>
        /// Disposing closes the form, and a ShowDialog caller reads Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Dispose();
        }

        #endregion -= Cancel_Click =-

        #region -= lnkAttachment_Click =-

        private void lnkAttachment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Firebird database files are listed first, with all files as the alternative.
            ofd.Filter = "Baza danych firebird (*.fb)|*.fb|Wszystkie pliki (*.*)|*.*";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                string path = ofd.FileName;
                if (System.IO.File.Exists(path))
                {
                    // The chosen path replaces the whole attachment list instead of being added to
                    // it.
                    txtAttachments.Text = path;
                    return;
                }

                MessageBox.Show(lblFileDontExist.Text, lblCaption.Text);
            }
        }
        #endregion -= OnLinkClick =-

        #region -= Designer =-

        private IContainer components;
        private Label lblNote;
        private Label label1;
        private TextBox txtSubject;
        private Label label2;
        private Label label3;
        private TextBox txtMessage;
        private LinkLabel lnkAttachment;
        private Label txtAttachments;
        private Button btnSend;
        private Button btnCancel;
        private ComboBox cbEncoding;
        private ToolTip toolTip;
        private Label lblStatus;
        private PictureBox pbWaitAnimation;
        private TabControl tabControl;
        private TabPage tabPageMessage;
        private TabPage tabPageOptions;
        private Label lblWysylanie;
        private Label lblFileDontExist;
        private Label lblWysylanieBug;
        private Label lblCaption;
        private Label lblInfo;
        private Label label4;
        private TextBox txtFrom;
        private Label lblSendOK;
        private Label lblBugEmail;
        private Label lblBlad;

        /// <summary>
        /// This releases the designer's component container, which owns the tool tip, before the
        /// base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control takes its layout and texts from the form's resources under decoded keys.
        /// Layout is suspended while controls are added and resumed at the end, so they are
        /// arranged once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SendEMailForm));
            this.lblNote = new Label();
            this.label1 = new Label();
            this.txtSubject = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtMessage = new TextBox();
            this.lnkAttachment = new LinkLabel();
            this.txtAttachments = new Label();
            this.btnSend = new Button();
            this.lblStatus = new Label();
            this.cbEncoding = new ComboBox();
            this.toolTip = new ToolTip(this.components);
            this.tabControl = new TabControl();
            this.tabPageMessage = new TabPage();
            this.lblWysylanie = new Label();
            this.label4 = new Label();
            this.lblInfo = new Label();
            this.lblSendOK = new Label();
            this.lblFileDontExist = new Label();
            this.lblWysylanieBug = new Label();
            this.lblCaption = new Label();
            this.txtFrom = new TextBox();
            this.tabPageOptions = new TabPage();
            this.lblBugEmail = new Label();
            this.btnCancel = new Button();
            this.pbWaitAnimation = new PictureBox();
            this.lblBlad = new Label();
            this.tabControl.SuspendLayout();
            this.tabPageMessage.SuspendLayout();
            ((ISupportInitialize)(this.pbWaitAnimation)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNote
            // 
            resources.ApplyResources(this.lblNote, ResourceTextDecoderD.Decode(42533547, 449945350, 253539837));
            this.lblNote.BackColor = Color.Transparent;
            this.lblNote.ForeColor = Color.Red;
            this.lblNote.Name = ResourceTextDecoderD.Decode(2023742096, 449945366, 253539837);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, ResourceTextDecoderD.Decode(1141957162, 449945382, 253539837));
            this.label1.Name = ResourceTextDecoderD.Decode(484261730, 449945398, 253539837);
            // 
            // txtSubject
            // 
            resources.ApplyResources(this.txtSubject, ResourceTextDecoderD.Decode(389304645, 449944772, 253539811));
            this.txtSubject.Name = ResourceTextDecoderD.Decode(324639549, 449944786, 253539811);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, ResourceTextDecoderD.Decode(1979435848, 449944802, 253539837));
            this.label2.Name = ResourceTextDecoderD.Decode(1911981391, 449944818, 253539837);
            this.toolTip.SetToolTip(this.label2, resources.GetString(ResourceTextDecoderD.Decode(471141456, 449944722, 253539789)));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, ResourceTextDecoderD.Decode(1327506671, 449944736, 253539811));
            this.label3.Name = ResourceTextDecoderD.Decode(180642114, 449944750, 253539811);
            // 
            // txtMessage
            // 
            resources.ApplyResources(this.txtMessage, ResourceTextDecoderD.Decode(1992933229, 449944762, 253539809));
            this.txtMessage.Name = ResourceTextDecoderD.Decode(1813656538, 449944646, 253539809);
            // 
            // lnkAttachment
            // 
            resources.ApplyResources(this.lnkAttachment, ResourceTextDecoderD.Decode(1050111362, 449944666, 253539833));
            this.lnkAttachment.Name = ResourceTextDecoderD.Decode(1176743662, 449944686, 253539833);
            this.lnkAttachment.TabStop = true;
            this.lnkAttachment.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkAttachment_LinkClicked);
            // 
            // txtAttachments
            // 
            resources.ApplyResources(this.txtAttachments, ResourceTextDecoderD.Decode(1468640222, 449944582, 253539829));
            this.txtAttachments.Name = ResourceTextDecoderD.Decode(125963082, 449944606, 253539829);
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, ResourceTextDecoderD.Decode(840078872, 449944624, 253539839));
            this.btnSend.Name = ResourceTextDecoderD.Decode(1351095720, 449945026, 253539839);
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, ResourceTextDecoderD.Decode(1311759191, 449945044, 253539839));
            this.lblStatus.Name = ResourceTextDecoderD.Decode(77698029, 449945062, 253539839);
            // 
            // cbEncoding
            // 
            resources.ApplyResources(this.cbEncoding, ResourceTextDecoderD.Decode(1539871389, 449945080, 253539839));
            this.cbEncoding.FormattingEnabled = true;
            this.cbEncoding.Items.AddRange(new object[] {
                resources.GetString(ResourceTextDecoderD.Decode(423396856, 449944982, 253539827)),
                resources.GetString(ResourceTextDecoderD.Decode(1965161506, 449945014, 253539789)),
                resources.GetString(ResourceTextDecoderD.Decode(1693943288, 449944918, 253539789)),
                resources.GetString(ResourceTextDecoderD.Decode(1151295916, 449944950, 253539789)),
                resources.GetString(ResourceTextDecoderD.Decode(1970981524, 449944854, 253539789)),
                resources.GetString(ResourceTextDecoderD.Decode(1551966136, 449944886, 253539789)),
                resources.GetString(ResourceTextDecoderD.Decode(1029853027, 449944278, 253539789)),
                resources.GetString(ResourceTextDecoderD.Decode(606949045, 449944310, 253539789)),
                resources.GetString(ResourceTextDecoderD.Decode(722538282, 449944214, 253539789)),
                resources.GetString(ResourceTextDecoderD.Decode(1772988441, 449944246, 253539789)),
                resources.GetString(ResourceTextDecoderD.Decode(1431169896, 449944152, 253539791))});
            this.cbEncoding.Name = ResourceTextDecoderD.Decode(572191244, 449944170, 253539839);
            this.toolTip.SetToolTip(this.cbEncoding, resources.GetString(ResourceTextDecoderD.Decode(2078304952, 449944076, 253539791)));
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, ResourceTextDecoderD.Decode(1958994010, 449944098, 253539835));
            this.tabControl.Controls.Add(this.tabPageMessage);
            this.tabControl.Controls.Add(this.tabPageOptions);
            this.tabControl.Name = ResourceTextDecoderD.Decode(1413683657, 449944120, 253539835);
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageMessage
            // 
            this.tabPageMessage.Controls.Add(this.lblNote);
            this.tabPageMessage.Controls.Add(this.cbEncoding);
            this.tabPageMessage.Controls.Add(this.lblWysylanie);
            this.tabPageMessage.Controls.Add(this.label4);
            this.tabPageMessage.Controls.Add(this.label1);
            this.tabPageMessage.Controls.Add(this.lblInfo);
            this.tabPageMessage.Controls.Add(this.lblBlad);
            this.tabPageMessage.Controls.Add(this.lblSendOK);
            this.tabPageMessage.Controls.Add(this.lblFileDontExist);
            this.tabPageMessage.Controls.Add(this.label2);
            this.tabPageMessage.Controls.Add(this.lblWysylanieBug);
            this.tabPageMessage.Controls.Add(this.txtAttachments);
            this.tabPageMessage.Controls.Add(this.lblCaption);
            this.tabPageMessage.Controls.Add(this.label3);
            this.tabPageMessage.Controls.Add(this.lnkAttachment);
            this.tabPageMessage.Controls.Add(this.txtFrom);
            this.tabPageMessage.Controls.Add(this.txtSubject);
            this.tabPageMessage.Controls.Add(this.txtMessage);
            resources.ApplyResources(this.tabPageMessage, ResourceTextDecoderD.Decode(445059593, 449944520, 253539837));
            this.tabPageMessage.Name = ResourceTextDecoderD.Decode(612151582, 449944536, 253539837);
            this.tabPageMessage.UseVisualStyleBackColor = true;
            // 
            // lblWysylanie
            // 
            resources.ApplyResources(this.lblWysylanie, ResourceTextDecoderD.Decode(29517461, 449944552, 253539837));
            this.lblWysylanie.BackColor = Color.FromArgb(255, 255, 192);
            this.lblWysylanie.ForeColor = Color.Fuchsia;
            this.lblWysylanie.Name = ResourceTextDecoderD.Decode(1269176302, 449944568, 253539837);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, ResourceTextDecoderD.Decode(762620799, 449944456, 253539837));
            this.label4.Name = ResourceTextDecoderD.Decode(1975858541, 449944472, 253539837);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, ResourceTextDecoderD.Decode(152966086, 449944490, 253539839));
            this.lblInfo.BackColor = Color.FromArgb(255, 255, 192);
            this.lblInfo.ForeColor = Color.Fuchsia;
            this.lblInfo.Name = ResourceTextDecoderD.Decode(1576082143, 449944508, 253539839);
            // 
            // lblSendOK
            // 
            resources.ApplyResources(this.lblSendOK, ResourceTextDecoderD.Decode(1672070939, 449944396, 253539837));
            this.lblSendOK.BackColor = Color.FromArgb(255, 255, 192);
            this.lblSendOK.ForeColor = Color.Fuchsia;
            this.lblSendOK.Name = ResourceTextDecoderD.Decode(483614740, 449944412, 253539837);
            // 
            // lblFileDontExist
            // 
            resources.ApplyResources(this.lblFileDontExist, ResourceTextDecoderD.Decode(1856936934, 449944428, 253539837));
            this.lblFileDontExist.BackColor = Color.FromArgb(255, 255, 192);
            this.lblFileDontExist.ForeColor = Color.Fuchsia;
            this.lblFileDontExist.Name = ResourceTextDecoderD.Decode(1643578450, 449944444, 253539837);
            // 
            // lblWysylanieBug
            // 
            resources.ApplyResources(this.lblWysylanieBug, ResourceTextDecoderD.Decode(631407172, 449944332, 253539837));
            this.lblWysylanieBug.BackColor = Color.FromArgb(255, 255, 192);
            this.lblWysylanieBug.ForeColor = Color.Fuchsia;
            this.lblWysylanieBug.Name = ResourceTextDecoderD.Decode(1433135030, 449944348, 253539837);
            // 
            // lblCaption
            // 
            resources.ApplyResources(this.lblCaption, ResourceTextDecoderD.Decode(1801119614, 449944364, 253539837));
            this.lblCaption.BackColor = Color.FromArgb(255, 255, 192);
            this.lblCaption.ForeColor = Color.Fuchsia;
            this.lblCaption.Name = ResourceTextDecoderD.Decode(1226171844, 449944380, 253539837);
            // 
            // txtFrom
            // 
            resources.ApplyResources(this.txtFrom, ResourceTextDecoderD.Decode(1958348693, 449943754, 253539811));
            this.txtFrom.Name = ResourceTextDecoderD.Decode(1884432280, 449943768, 253539811);
            // 
            // tabPageOptions
            // 
            resources.ApplyResources(this.tabPageOptions, ResourceTextDecoderD.Decode(2098216761, 449943784, 253539837));
            this.tabPageOptions.Name = ResourceTextDecoderD.Decode(1828195585, 449943800, 253539837);
            this.tabPageOptions.UseVisualStyleBackColor = true;
            // 
            // lblBugEmail
            // 
            resources.ApplyResources(this.lblBugEmail, ResourceTextDecoderD.Decode(436030926, 449943700, 253539825));
            this.lblBugEmail.BackColor = Color.FromArgb(255, 255, 192);
            this.lblBugEmail.ForeColor = Color.Fuchsia;
            this.lblBugEmail.Name = ResourceTextDecoderD.Decode(922452801, 449943728, 253539825);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, ResourceTextDecoderD.Decode(1007308937, 449943618, 253539839));
            this.btnCancel.Image = IxvaTo.Properties.Resources.button_cancel;
            this.btnCancel.Name = ResourceTextDecoderD.Decode(360887292, 449943636, 253539839);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // pbWaitAnimation
            // 
            resources.ApplyResources(this.pbWaitAnimation, ResourceTextDecoderD.Decode(1077448973, 449943658, 253539835));
            this.pbWaitAnimation.Name = ResourceTextDecoderD.Decode(533003921, 449943552, 253539835);
            this.pbWaitAnimation.TabStop = false;
            // 
            // lblBlad
            // 
            resources.ApplyResources(this.lblBlad, ResourceTextDecoderD.Decode(292680680, 449943564, 253539809));
            this.lblBlad.BackColor = Color.FromArgb(255, 255, 192);
            this.lblBlad.ForeColor = Color.Fuchsia;
            this.lblBlad.Name = ResourceTextDecoderD.Decode(1507427995, 449943576, 253539809);
            // 
            // SendEMailForm
            // 
            resources.ApplyResources(this, ResourceTextDecoderD.Decode(1734134391, 449943586, 253539815));
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.pbWaitAnimation);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.lblBugEmail);
            this.MinimizeBox = false;
            this.Name = ResourceTextDecoderD.Decode(1494758483, 449943612, 253539831);
            this.ShowIcon = false;
            this.tabControl.ResumeLayout(false);
            this.tabPageMessage.ResumeLayout(false);
            this.tabPageMessage.PerformLayout();
            ((ISupportInitialize)(this.pbWaitAnimation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
