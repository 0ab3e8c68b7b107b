/*
 * Runs the activation dialog. The user's key and serial number are sent through the API's
 * Registration call using a shared HTTP helper, and that helper's events call back into the form.
 * Replies are moved onto the UI thread and parsed as XML. An "Error" root shows a message. A
 * "Firma" root has its activation code written to the registry, and its company fields are saved
 * into kwuktype rows whose ids are derived from the version number. Only a fully successful save
 * closes the form with OK.
 */
using System;
using System.Data;
using System.Globalization;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using KwSql;

namespace IxvaTo.mod_start
{
	public class Rejestracja3Form : Form
	{
		/// <summary>
		/// Has the same single-string shape as the web event handlers, so each handler can pass
		/// itself to Invoke and run again on the UI thread.
		/// </summary>
		internal delegate void StringDelegate(string data);

		/// <summary>
		/// Created and wired once per form in the constructor, then passed to every Registration
		/// call, so each reply comes back to this form's handlers.
		/// </summary>
		private VelveNia.IxvaTo.CHttpWeb httpWeb;

		private CultureInfo culture;

		private System.ComponentModel.IContainer components;

		private GroupBox groupBox1;

		private TextBox serialNumberTextBox;

		private TextBox keyTextBox;

		private Label label1;

		private Label label2;

		private PictureBox logoPictureBox;

		private Button applyButton;

		private Label companyLabel;

		private Label nipLabel;

		private Label formLabel;

		private Label dateLabel;

		private Label activationCodeLabel;

		private Label serverLabel;

		private Label serialNumberLabel;

		private Label activationTimeLabel;

		private Label expiryInfoLabel;

		private Label activationCountLabel;

		private Label featuresLabel;

		private Label perNumberLabel;

		private TextBox messageTextBox;

		private NumericUpDown versionNumericUpDown;

		private DateTimePicker activationTimePicker;

		private TextBox activationCodeTextBox;

		private Button cancelButton;

		private TextBox versionTextBox;

		/// <summary>
		/// The reply handlers are attached before any request can be sent from the form.
		/// </summary>
		public Rejestracja3Form()
		{
			httpWeb = new VelveNia.IxvaTo.CHttpWeb();
			httpWeb.StatusError += new VelveNia.IxvaTo.CHttpWeb.EventHandler(OnStatusErrorWeb);
			httpWeb.DataReceived += new VelveNia.IxvaTo.CHttpWeb.EventHandler(OnDataReceivedWeb);
			InitializeComponent();
		}

		private void Rejestracja3Form_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Both boxes are trimmed and the trimmed text is written back before use. A 33-character
		/// serial carries a version digit at the end. For example, a serial ending in "3" sets the
		/// version box to "3" and sends only the first 32 characters. A non-digit or "0" in that
		/// last place leaves the version box as it was, but the character is still removed.
		/// </summary>
		private void applyButton_Click(object sender, EventArgs e)
		{
			keyTextBox.Text = keyTextBox.Text.Trim();
			serialNumberTextBox.Text = serialNumberTextBox.Text.Trim();
			if (serialNumberTextBox.Text.Length == 33)
			{
				int result = 0;
				int.TryParse(serialNumberTextBox.Text.Substring(32, 1), out result);
				if (result != 0)
				{
					versionTextBox.Text = result.ToString();
				}
				serialNumberTextBox.Text = serialNumberTextBox.Text.Remove(32);
			}
			// No result comes back here; the reply arrives later through OnDataReceivedWeb or
			// OnStatusErrorWeb.
			IxvaTo.mod_api.CIxvaTo.Registration(httpWeb, keyTextBox.Text, serialNumberTextBox.Text);
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			// The result is set before Dispose so the caller sees Cancel once the dialog closes.
			base.DialogResult = DialogResult.Cancel;
			Dispose();
		}

		/// <summary>
		/// Returns true only on the success path, and in that case it also closes the form. Text
		/// that is not valid XML returns false without any message.
		/// </summary>
		private bool ProcessActivationResponse(string htmlText)
		{
			bool result;
			XmlDocument xmlDocument = new XmlDocument();
			// Clearing the resolver stops LoadXml from fetching external DTDs or entities.
			xmlDocument.XmlResolver = null;
			try
			{
				xmlDocument.LoadXml(htmlText);
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			string name = xmlDocument.DocumentElement.Name;
			// An Opis value other than "0" shows the Kod text. "0" shows the translated
			// maintenance message instead.
			if (name == "Error")
			{
				string innerText = xmlDocument.SelectSingleNode("/Error/Opis").InnerText;
				if (innerText != "0")
				{
					MessageBox.Show(xmlDocument.SelectSingleNode("/Error/Kod").InnerText);
				}
				else
				{
					MessageBox.Show(CRejestracja.Translate("rejestracja3.message.serviceMaintenance"));
				}
				result = false;
				return result;
			}
			if (name != "Firma")
			{
				MessageBox.Show(CRejestracja.Translate("rejestracja3.message.invalidActivationFile"));
				result = false;
				return result;
			}
			// Every field read here throws if its element is missing, and that exception reaches
			// the caller. Only the two reads wrapped in try below tolerate missing elements.
			string innerText2 = xmlDocument.SelectSingleNode("/Firma/Kraj").InnerText;
			string innerText3 = xmlDocument.SelectSingleNode("/Firma/Nazwa").InnerText;
			string innerText4 = xmlDocument.SelectSingleNode("/Firma/KodPocztowy").InnerText;
			string innerText5 = xmlDocument.SelectSingleNode("/Firma/Miasto").InnerText;
			string innerText6 = xmlDocument.SelectSingleNode("/Firma/Adres").InnerText;
			string innerText7 = xmlDocument.SelectSingleNode("/Firma/NrNIP").InnerText;
			string innerText8 = xmlDocument.SelectSingleNode("/Firma/Telefon").InnerText;
			string innerText9 = xmlDocument.SelectSingleNode("/Firma/Email").InnerText;
			string innerText10 = xmlDocument.SelectSingleNode("/Firma/MiastoRejestracji").InnerText;
			string innerText13 = xmlDocument.SelectSingleNode("/Firma/NumerZestawu").InnerText;
			string innerText14 = xmlDocument.SelectSingleNode("/Firma/Wirtualny").InnerText;
			_ = xmlDocument.SelectSingleNode("/Firma/LocalTime").InnerText;
			try
			{
				_ = xmlDocument.SelectSingleNode("/Firma/NrRegon").InnerText;
				_ = xmlDocument.SelectSingleNode("/Firma/NrKRS").InnerText;
			}
			catch
			{
			}
			string innerText11 = xmlDocument.SelectSingleNode("/Firma/CreateDate").InnerText;
			_ = xmlDocument.SelectSingleNode("/Firma/AktywowanaDnia").InnerText;
			_ = xmlDocument.SelectSingleNode("/Firma/AktywowanaGodzina").InnerText;
			string innerText12 = xmlDocument.SelectSingleNode("/Firma/KodAktywacji").InnerText;
			// The registry value name ends with the version text. When the read-back does not
			// match, the user is asked with the expiry label text: OK abandons with false, and
			// Cancel carries on with the database save.
			ModifyRegistry.ModifyRegistry.Write("HKEY_LOCAL_MACHINE\\Software\\VelveNia\\IxvaTo" + versionTextBox.Text, innerText12);
			if (ModifyRegistry.ModifyRegistry.Read("HKEY_LOCAL_MACHINE\\Software\\VelveNia\\IxvaTo" + versionTextBox.Text) == innerText12)
			{
				activationCodeTextBox.Text = innerText12;
			}
			else if (MessageBox.Show(expiryInfoLabel.Text, "å", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
			{
				result = false;
				return result;
			}
			// Text that will not parse gives 0. Versions 1 and 2 keep their value, and larger ones
			// map to 2v-2, so 3 gives 4 and 5 gives 8. The cast truncates, so 200 gives 398, which
			// becomes 142.
			byte b = 0;
			byte.TryParse(versionTextBox.Text, out b);
			if (b > 2)
			{
				b = (byte)(b * 2 - 2);
			}
			string cmdText;
			DataTable dataTable;
			KwSql.Command command;
			// Chooses INSERT when no row has id b and UPDATE otherwise. Both statements take the
			// same parameters.
			command = new KwSql.Command("SELECT id FROM [kwuktype] WHERE id=" + b + ";");
			dataTable = DataBase.Basic.ExecuteDataTable(command);
			if (dataTable.Rows.Count == 0)
			{
				cmdText = "INSERT INTO kwuktype (id,UKSymbol,UKName,UKKodPocztowy,UKMiasto,UKAdres,UKKraj,UKNIP,UKTel,UKLogo,UKEmail,UKFax,UKSetNumber) VALUES (" + b + ",@UKSymbol,@UKName,@UKKodPocztowy,@UKMiasto,@UKAdres,@UKKraj,@UKNIP,@UKTel,@UKLogo,@UKEmail,@UKFax,@UKSetNumber);";
			}
			else
			{
				cmdText = "UPDATE KWUkType SET UKSymbol=@UKSymbol,UKName=@UKName,UKKodPocztowy=@UKKodPocztowy,UKMiasto=@UKMiasto,UKAdres=@UKAdres,UKKraj=@UKKraj,UKNIP=@UKNIP,UKTel=@UKTel,UKLogo=@UKLogo,UKEmail=@UKEmail,UKFax=@UKFax,UKSetNumber=@UKSetNumber WHERE id=" + b + ";";
			}
			command = new KwSql.Command(cmdText);
			command.AddParameter("@UKSymbol", SqlDbType.NVarChar, innerText2);
			command.AddParameter("@UKName", SqlDbType.NVarChar, innerText3);
			command.AddParameter("@UKKodPocztowy", SqlDbType.NVarChar, innerText4);
			command.AddParameter("@UKMiasto", SqlDbType.NVarChar, innerText5);
			command.AddParameter("@UKAdres", SqlDbType.NVarChar, innerText6);
			// The country value comes from Settings, while the XML Kraj value goes into UKSymbol.
			command.AddParameter("@UKKraj", SqlDbType.NVarChar, Settings.Pozostale.country);
			command.AddParameter("@UKNIP", SqlDbType.NVarChar, innerText7);
			command.AddParameter("@UKTel", SqlDbType.NVarChar, innerText8);
			command.AddParameter("@UKLogo", SqlDbType.NVarChar, innerText10);
			command.AddParameter("@UKEmail", SqlDbType.NVarChar, innerText9);
			// bool.Parse and int.Parse throw on text they do not accept, before any write happens.
			command.AddParameter("@UKFax", SqlDbType.Bit, bool.Parse(innerText14));
			command.AddParameter("@UKSetNumber", SqlDbType.TinyInt, int.Parse(innerText13));
			int num = DataBase.Basic.ExecuteNonQuery(command);
			// Success needs exactly one affected row and a passing SprLicence(true). A companion
			// row with id b+1 is then inserted only if it is missing, and any failure there is
			// swallowed.
			if (num == 1 && LicenceKey.SprLicence(true))
			{
				try
				{
					KwSql.Command command2 = new KwSql.Command("SELECT id FROM [kwuktype] WHERE id=" + (b + 1) + ";");
					dataTable = DataBase.Basic.ExecuteDataTable(command2);
					if (dataTable.Rows.Count == 0)
					{
						cmdText = "INSERT INTO kwuktype (id,UKSymbol,UKName,UKKodPocztowy,UKMiasto,UKAdres,UKKraj,UKNIP,UKTel,UKLogo,UKEmail,UKFax,UKSetNumber) VALUES (" + (b + 1) + ",@UKSymbol,@UKName,@UKKodPocztowy,@UKMiasto,@UKAdres,@UKKraj,@UKNIP,@UKTel,@UKLogo,@UKEmail,@UKFax,@UKSetNumber);";
						command = new KwSql.Command(cmdText);
						command.AddParameter("@UKSymbol", SqlDbType.NVarChar, innerText2);
						command.AddParameter("@UKName", SqlDbType.NVarChar, innerText3);
						command.AddParameter("@UKKodPocztowy", SqlDbType.NVarChar, innerText4);
						command.AddParameter("@UKMiasto", SqlDbType.NVarChar, innerText5);
						command.AddParameter("@UKAdres", SqlDbType.NVarChar, innerText6);
						command.AddParameter("@UKKraj", SqlDbType.NVarChar, Settings.Pozostale.country);
						command.AddParameter("@UKNIP", SqlDbType.NVarChar, innerText7);
						command.AddParameter("@UKTel", SqlDbType.NVarChar, innerText8);
						command.AddParameter("@UKLogo", SqlDbType.NVarChar, innerText10);
						command.AddParameter("@UKEmail", SqlDbType.NVarChar, innerText9);
						command.AddParameter("@UKFax", SqlDbType.Bit, bool.Parse(innerText14));
						command.AddParameter("@UKSetNumber", SqlDbType.TinyInt, int.Parse(innerText13));
						DataBase.Basic.ExecuteNonQueryTry(command);
					}
				}
				catch
				{
				}
				MessageBox.Show(LicenceKey.Localize("message.successfullyActivated"));
				base.DialogResult = DialogResult.OK;
				Dispose();
				result = true;
				return result;
			}
			// Failure text is appended to messageTextBox, so messages from earlier replies build
			// up. One affected row reaches this point only when the licence check failed. In that
			// case CreateDate is parsed as dd.MM.yyyy in pl-PL and compared with
			// Helper.DataUruchomienia.
			if (num == 0)
			{
				messageTextBox.Text += CRejestracja.Translate("rejestracja3.message.tryFollowingCode") + activationCodeLabel.Text + "";
			}
			else if (num == 1)
			{
				CultureInfo provider = new CultureInfo("pl-PL");
				if (DateTime.ParseExact(innerText11, "dd.MM.yyyy", provider) < Helper.DataUruchomienia)
				{
					messageTextBox.Text += CRejestracja.Translate("rejestracja3.message.activationDateBeforeRegistration") + companyLabel.Text;
				}
				else
				{
					messageTextBox.Text += CRejestracja.Translate("rejestracja3.message.serverErrorRepeat") + dateLabel.Text + "";
				}
			}
			else
			{
				messageTextBox.Text = messageTextBox.Text + CRejestracja.Translate("rejestracja3.message.activationFileCompanyMail1") + formLabel.Text + CRejestracja.Translate("rejestracja3.message.activationFileCompanyMail2");
			}
			// Any accumulated text other than that one translated string is shown. Both paths
			// return false.
			if (messageTextBox.Text != CRejestracja.Translate("rejestracja3.message.missingMandatoryDataSent"))
			{
				MessageBox.Show(messageTextBox.Text);
				result = false;
				return result;
			}
			return false;
		}

		/// <summary>
		/// Invoke blocks the network-side thread until the UI thread has shown the raw reply text.
		/// </summary>
		public void OnStatusErrorWeb(string htmlText)
		{
			if (base.InvokeRequired)
			{
				StringDelegate method = OnStatusErrorWeb;
				object[] args = new object[1]
				{
					htmlText
				};
				Invoke(method, args);
			}
			else
			{
				MessageBox.Show(htmlText);
			}
		}

		/// <summary>
		/// Uses the same marshalling as the error handler. The bool result of
		/// ProcessActivationResponse is discarded here.
		/// </summary>
		public void OnDataReceivedWeb(string htmlText)
		{
			if (base.InvokeRequired)
			{
				StringDelegate method = OnDataReceivedWeb;
				object[] args = new object[1]
				{
					htmlText
				};
				Invoke(method, args);
			}
			else
			{
				ProcessActivationResponse(htmlText);
			}
		}

		/// <summary>
		/// Releases the designer container only on an explicit dispose, then defers to the Form
		/// base.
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
		/// Builds the controls and applies localized layout from the form's resources.
		/// activationTimePicker and activationCodeTextBox use the same resource keys as two of the
		/// labels, so ApplyResources gives them the same entries. The numeric control's maximum is
		/// a decimal built from bits whose low word is 999, so it caps at 999.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Rejestracja3Form));
			groupBox1 = new GroupBox();
			versionTextBox = new TextBox();
			serialNumberTextBox = new TextBox();
			keyTextBox = new TextBox();
			label1 = new Label();
			label2 = new Label();
			applyButton = new Button();
			companyLabel = new Label();
			nipLabel = new Label();
			formLabel = new Label();
			dateLabel = new Label();
			activationCodeLabel = new Label();
			serverLabel = new Label();
			serialNumberLabel = new Label();
			activationTimeLabel = new Label();
			expiryInfoLabel = new Label();
			activationCountLabel = new Label();
			featuresLabel = new Label();
			perNumberLabel = new Label();
			messageTextBox = new TextBox();
			versionNumericUpDown = new NumericUpDown();
			activationTimePicker = new DateTimePicker();
			activationCodeTextBox = new TextBox();
			cancelButton = new Button();
			logoPictureBox = new PictureBox();
			groupBox1.SuspendLayout();
			versionNumericUpDown.BeginInit();
			((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
			this.SuspendLayout();
			groupBox1.Controls.Add(versionTextBox);
			groupBox1.Controls.Add(serialNumberTextBox);
			groupBox1.Controls.Add(keyTextBox);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(label2);
			componentResourceManager.ApplyResources(groupBox1, "GroupBox1");
			groupBox1.Name = "GroupBox1";
			groupBox1.TabStop = false;
			versionTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
			componentResourceManager.ApplyResources(versionTextBox, "hsNumeroWersji");
			versionTextBox.Name = "hsNumeroWersji";
			serialNumberTextBox.BackColor = System.Drawing.SystemColors.Info;
			componentResourceManager.ApplyResources(serialNumberTextBox, "SerialNumber");
			serialNumberTextBox.Name = "SerialNumber";
			keyTextBox.BackColor = System.Drawing.SystemColors.Info;
			componentResourceManager.ApplyResources(keyTextBox, "KeyTextBox");
			keyTextBox.Name = "KeyTextBox";
			componentResourceManager.ApplyResources(label1, "Label1");
			label1.Name = "Label1";
			componentResourceManager.ApplyResources(label2, "Label2");
			label2.Name = "Label2";
			componentResourceManager.ApplyResources(applyButton, "ApplyButton");
			applyButton.Name = "ApplyButton";
			applyButton.UseVisualStyleBackColor = true;
			applyButton.Click += applyButton_Click;
			companyLabel.ForeColor = System.Drawing.Color.Fuchsia;
			componentResourceManager.ApplyResources(companyLabel, "hsFirma");
			companyLabel.Name = "hsFirma";
			nipLabel.ForeColor = System.Drawing.Color.Fuchsia;
			componentResourceManager.ApplyResources(nipLabel, "hsNIP");
			nipLabel.Name = "hsNIP";
			formLabel.ForeColor = System.Drawing.Color.Fuchsia;
			componentResourceManager.ApplyResources(formLabel, "hsForma");
			formLabel.Name = "hsForma";
			dateLabel.ForeColor = System.Drawing.Color.Fuchsia;
			componentResourceManager.ApplyResources(dateLabel, "hsData");
			dateLabel.Name = "hsData";
			activationCodeLabel.ForeColor = System.Drawing.Color.Fuchsia;
			componentResourceManager.ApplyResources(activationCodeLabel, "hsKodAktywacji");
			activationCodeLabel.Name = "hsKodAktywacji";
			serverLabel.ForeColor = System.Drawing.Color.Fuchsia;
			componentResourceManager.ApplyResources(serverLabel, "hsServer");
			serverLabel.Name = "hsServer";
			serialNumberLabel.ForeColor = System.Drawing.Color.Fuchsia;
			componentResourceManager.ApplyResources(serialNumberLabel, "hsNumerSeryjny");
			serialNumberLabel.Name = "hsNumerSeryjny";
			activationTimeLabel.ForeColor = System.Drawing.Color.Fuchsia;
			componentResourceManager.ApplyResources(activationTimeLabel, "hsCzasAktywacji");
			activationTimeLabel.Name = "hsCzasAktywacji";
			expiryInfoLabel.ForeColor = System.Drawing.Color.Fuchsia;
			componentResourceManager.ApplyResources(expiryInfoLabel, "hsInformacjaOWygasnieciu");
			expiryInfoLabel.Name = "hsInformacjaOWygasnieciu";
			activationCountLabel.ForeColor = System.Drawing.Color.Fuchsia;
			componentResourceManager.ApplyResources(activationCountLabel, "hsLiczbaMozliwychAktywacji");
			activationCountLabel.Name = "hsLiczbaMozliwychAktywacji";
			featuresLabel.ForeColor = System.Drawing.Color.Fuchsia;
			componentResourceManager.ApplyResources(featuresLabel, "hsFunkcjonalnosci");
			featuresLabel.Name = "hsFunkcjonalnosci";
			perNumberLabel.ForeColor = System.Drawing.Color.Fuchsia;
			componentResourceManager.ApplyResources(perNumberLabel, "hsNaCzasPonumerze");
			perNumberLabel.Name = "hsNaCzasPonumerze";
			messageTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
			messageTextBox.ForeColor = System.Drawing.Color.Red;
			componentResourceManager.ApplyResources(messageTextBox, "MessageTextBox");
			messageTextBox.Name = "MessageTextBox";
			messageTextBox.ReadOnly = true;
			componentResourceManager.ApplyResources(versionNumericUpDown, "hsWersjaNumerica");
			System.Windows.Forms.NumericUpDown numericUpDown = versionNumericUpDown;
			int[] bits = new int[4];
			bits[0] = 999;
			numericUpDown.Maximum = new decimal(bits);
			versionNumericUpDown.Name = "hsWersjaNumerica";
			componentResourceManager.ApplyResources(activationTimePicker, "hsCzasAktywacji");
			activationTimePicker.Name = "hsCzasAktywacji";
			componentResourceManager.ApplyResources(activationCodeTextBox, "hsKodAktywacji");
			activationCodeTextBox.Name = "hsKodAktywacji";
			componentResourceManager.ApplyResources(cancelButton, "CancelButton");
			cancelButton.Name = "CancelButton";
			cancelButton.UseVisualStyleBackColor = true;
			cancelButton.Click += cancelButton_Click;
			componentResourceManager.ApplyResources(logoPictureBox, "hsLogo");
			logoPictureBox.BackColor = System.Drawing.Color.LightGray;
			logoPictureBox.Name = "hsLogo";
			logoPictureBox.TabStop = false;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(versionNumericUpDown);
			base.Controls.Add(activationTimePicker);
			base.Controls.Add(activationCodeTextBox);
			base.Controls.Add(companyLabel);
			base.Controls.Add(nipLabel);
			base.Controls.Add(formLabel);
			base.Controls.Add(dateLabel);
			base.Controls.Add(activationCodeLabel);
			base.Controls.Add(serverLabel);
			base.Controls.Add(serialNumberLabel);
			base.Controls.Add(activationTimeLabel);
			base.Controls.Add(expiryInfoLabel);
			base.Controls.Add(activationCountLabel);
			base.Controls.Add(featuresLabel);
			base.Controls.Add(perNumberLabel);
			base.Controls.Add(logoPictureBox);
			base.Controls.Add(cancelButton);
			base.Controls.Add(applyButton);
			base.Controls.Add(groupBox1);
			base.Controls.Add(messageTextBox);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Rejestracja3Form";
			base.Load += Rejestracja3Form_Load;
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			versionNumericUpDown.EndInit();
			((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
