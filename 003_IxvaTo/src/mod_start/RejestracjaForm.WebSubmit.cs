/*
 * Collects a registration or order from the form, writes it to an XML file and emails it with that
 * file attached over SMTP on port 587. It also handles the web replies to the registration
 * request, which may arrive off the UI thread. It can import a previously saved XML file back into
 * the fields. Pairs of small handlers copy text between a field and its default counterpart
 * whenever one of them is empty.
 */
using System;
using System.Windows.Forms;
using VelveNia.IxvaTo;
using Kmail;
using System.Text;
using System.Xml;
using System.Diagnostics;
using System.Reflection;

namespace IxvaTo.mod_start
{
	public partial class RejestracjaForm : System.Windows.Forms.Form
	{
		#region Wysyłanie zgłoszenia
		/// <summary>
		/// Does nothing unless ValidateAll passes. The busy panel is shown before the slow steps.
		/// It is hidden again on the order-type and country early returns and after a successful
		/// send.
		/// </summary>
		private void SubmitRegistration()
		{
			if (!ValidateAll())
			{
				return;
			}

			busyPanel.Visible = true;
			// Forces the busy panel to repaint now, because the UI thread won't process paint
			// messages until this method returns.
			this.Update();
			// Registration through httpWeb happens before the order-type and country checks below,
			// so it runs even when those checks later stop the submission.
			mod_api.CIxvaTo.RegisterFull(httpWeb, false);

			Version version = new Version(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion);
			// The CPU ids are joined with no separator between them.
			string cpuIds = string.Concat(LicenceKey.GetCPUIdList());
			busyPanel.Update();

			// This default stays when the selected index matches no case, for example -1 when
			// nothing is selected.
			string orderType = XorResourceDecoder.DecryptResourceText(588017784, 1462462957, 1850775106);
			switch (orderTypeCombo.SelectedIndex)
			{
				// Index 0 counts as no choice: the price hint is shown and nothing is written or
				// sent.
				case 0:
					MessageBox.Show(priceHintLabel.Text);
					busyPanel.Visible = false;
					return;
				case 1: orderType = XorResourceDecoder.DecryptResourceText(9331867, 1462462919, 1850775124); break;
				case 2: orderType = XorResourceDecoder.DecryptResourceText(1914078449, 1462461991, 1850775138); break;
				case 3: orderType = XorResourceDecoder.DecryptResourceText(2106150989, 1462461981, 1850775128); break;
			}

			// Rejects both index 0 and -1, so a real country entry must be at index 1 or above.
			if (countryCombo.SelectedIndex < 1)
			{
				MessageBox.Show(countryErrorLabel.Text);
				busyPanel.Visible = false;
				return;
			}

			// The same fileName is written here and attached to the mail below, so both steps
			// always refer to one file.
			string fileName = XorResourceDecoder.DecryptResourceText(280693034, 1462462071, 1850775124);
			// XmlTextWriter creates the file, or overwrites it if it exists.
			XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.UTF8);
			writer.IndentChar = ' ';
			writer.Indentation = 4;
			writer.Formatting = Formatting.Indented;
			// A single root element holding flat child elements in a fixed order.
			writer.WriteStartElement(XorResourceDecoder.DecryptResourceText(94174062, 1462462049, 1850775116));
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(680295816, 1462462033, 1850775122), companyBox.Text);
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(1145649971, 1462462047, 1850775112), firstName.Text);
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(1030610507, 1462462021, 1850775112), cityBox.Text);
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(740118996, 1462462143, 1850775124), houseNumberBox.Text);
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(945011469, 1462462097, 1850775124), streetBox.Text);
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(1121224636, 1462462107, 1850775108), cityBox2.Text);
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(1572498422, 1462462085, 1850775116), contactPhone.Text);
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(879920993, 1462462095, 1850775108), companyName.Text);
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(728156915, 1462462197, 1850775112), emailBox.Text);
			// The cast needs SelectedValue to be a boxed int; any other type throws
			// InvalidCastException.
			int countryId = (int)countryCombo.SelectedValue;
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(1479020486, 1462462179, 1850775112), countryId.ToString());
			// Boolean ToString writes "True" or "False".
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(952674117, 1462462181, 1850775108), acceptTermsCheck.Checked.ToString());
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(297055697, 1462462167, 1850775116), orderType);
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(885904958, 1462462145, 1850775116), version.ToString(2));
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(564900297, 1462462155, 1850775108), cpuIds);
			// These last four elements carry fixed decoded text, not user input.
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(537541794, 1462462247, 1850775134), XorResourceDecoder.DecryptResourceText(819473884, 1462462255, 1850775114));
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(1509546106, 1462462215, 1850775130), XorResourceDecoder.DecryptResourceText(150371970, 1462462223, 1850775114));
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(2143252683, 1462462307, 1850775126), XorResourceDecoder.DecryptResourceText(1361319752, 1462462315, 1850775114));
			writer.WriteElementString(XorResourceDecoder.DecryptResourceText(967961571, 1462462303, 1850775126), XorResourceDecoder.DecryptResourceText(9150495, 1462462303, 1850775106));
			writer.WriteEndElement();
			// Closing flushes and releases the file before it is attached to the mail.
			writer.Close();

			// Each field is uppercased before hashing, so "abc" and "ABC" give the same hash.
			// OnDataReceivedWeb rebuilds the same expression for its error report.
			string keyHash = LicenceKey.Hash(firstName.Text.ToUpper() + cityBox.Text.ToUpper() + cityBox2.Text.ToUpper());

			// The subject is a prefix, then the order type, then a separator, then the full
			// version.
			string subject = XorResourceDecoder.DecryptResourceText(1314358220, 1462462379, 1850775150) + orderType;
			subject = subject + XorResourceDecoder.DecryptResourceText(1380274167, 1462462381, 1850775108) + version.ToString();

			// The body is built from four format templates. The argument order in each call must
			// match that template's placeholders, or fields land in the wrong slots.
			string body = string.Format(XorResourceDecoder.DecryptResourceText(415171765, 1462462457, 1850775150), companyBox.Text, emailBox.Text, contactPhone.Text);
			body += string.Format(XorResourceDecoder.DecryptResourceText(236858485, 1462461539, 1850775236),
				defaultFirstName.Text, defaultLastName.Text, address2Box.Text, address1Box.Text, companyName.Text,
				countryCombo.SelectedValue.ToString(), acceptTermsCheck.Checked.ToString());
			body += string.Format(XorResourceDecoder.DecryptResourceText(1886554878, 1462461613, 1850775052),
				firstName.Text, cityBox.Text, houseNumberBox.Text, streetBox.Text, cityBox2.Text, keyHash);
			body += string.Format(XorResourceDecoder.DecryptResourceText(825702503, 1462461583, 1850775132), codeBox.Text);

			Kmail.SMTP.Mailer KM = new Kmail.SMTP.Mailer();
			Kmail.SmtpAttachment attachment = new Kmail.SmtpAttachment();
			attachment.FileName = fileName;
			attachment.ContentType = new KMail.AttachType().ContentType;
			attachment.Location = Kmail.AttachmentLocation.Attachment;
			KM.Attachments.Add(attachment);
			busyPanel.Update();

			// The sender address comes from emailBox, and the mail goes out on port 587. SendMail
			// returns a bool that selects success or failure.
			if (KM.SendMail(emailBox.Text, XorResourceDecoder.DecryptResourceText(1662009005, 1462461675, 1850775134), subject, body, Kmail.SMTP.Mailer.MailFormat.Html, XorResourceDecoder.DecryptResourceText(834945801, 1462461637, 1850775132), XorResourceDecoder.DecryptResourceText(313972358, 1462461745, 1850775118), XorResourceDecoder.DecryptResourceText(1674312742, 1462461733, 1850775126), 587))
			{
				MessageBox.Show(guestsHintLabel.Text, successCaptionLabel.Text);
				busyPanel.Visible = false;
				this.Update();
				// DialogResult is set to OK before Dispose, so the caller can tell a successful
				// send apart.
				this.DialogResult = DialogResult.OK;
				this.Dispose();
				return;
			}
			// On failure the form stays open, so the user can try again.
			MessageBox.Show(failureLabel.Text, failureCaptionLabel.Text);
		}
		#endregion

		#region Przechwytywanie odpowiedzi serwera
		/// <summary>
		/// When called from another thread, the method re-invokes itself on the UI thread with the
		/// same text and does its work only there.
		/// </summary>
		public void OnStatusErrorWeb(string htmlText)
		{
			if (this.InvokeRequired)
			{
				StringDelegate D = new StringDelegate(OnStatusErrorWeb);
				this.Invoke(D, new Object[] { htmlText });
			}
			else
			{
				busyPanel.Visible = false;

				Kmail.SMTP.Mailer KM = new Kmail.SMTP.Mailer();

				// formMode picks the title; any mode not listed keeps the default title.
				string sNazwaOkna = "Brak nazwy okna";
				switch (formMode)
				{
					case FunkcjaOkna.Rejestracja: sNazwaOkna = "Rejestracja wersji DEMO"; break;
					case FunkcjaOkna.Zamówienie: sNazwaOkna = "Zamówienie kodu LICENCYJNEGO"; break;
					case FunkcjaOkna.ZmianaDanych: sNazwaOkna = "Zmiana danych użytkownika"; break;
				}
				// The reply text is appended to the title, so the report carries the server's
				// answer.
				sNazwaOkna = sNazwaOkna + " / Error 70 A" + htmlText.ToString();

				// The result of this send is ignored; the user sees the message below either way.
				KM.SendMail(emailBox.Text, "sekretariat@vendor.example", "vendor.example", sNazwaOkna, Kmail.SMTP.Mailer.MailFormat.Html, "sendmail2.interia.pl", "user", "<SMTP_PASSWORD>", 587);
				MessageBox.Show(CRejestracja.Translate("Prosimy spróbować za jakiś czas. \nProgram pozostaje w trybie DEMO."));
			}
		}

		/// <summary>
		/// Marshals to the UI thread the same way as OnStatusErrorWeb. Only Rejestracja mode
		/// processes the reply; the other modes just hide the busy panel.
		/// </summary>
		public void OnDataReceivedWeb(string htmlText)
		{
			if (this.InvokeRequired)
			{
				StringDelegate D = new StringDelegate(OnDataReceivedWeb);
				this.Invoke(D, new Object[] { htmlText });
			}
			else
			{
				busyPanel.Visible = false;

				switch (formMode)
				{
					case FunkcjaOkna.Rejestracja:

						// A result of "x" is treated as failure without calling
						// CheckLicenceInDocument.
						string result = mod_api.CIxvaTo.Response(httpWeb, htmlText);

						Kmail.SMTP.Mailer KM = new Kmail.SMTP.Mailer();

						// Success needs both a result other than "x" and a licence check against
						// lastKeyHash.
						if (result != "x" && CheckLicenceInDocument(lastKeyHash, result))
						{
							MessageBox.Show(confirmLabel.Text);
							// Yes marks success and Abort marks failure, so the caller can tell
							// the two outcomes apart.
							this.DialogResult = DialogResult.Yes;
							this.Dispose();
						}
						else
						{
							try
							{
								// Builds the error report from the e-mail, companyBox2 and the
								// same uppercased hash used in SubmitRegistration.
								string[] par = { "Błąd licencjonowania: ", emailBox.Text, " / ", companyBox2.Text, " / ", LicenceKey.Hash(firstName.Text.ToUpper() + cityBox.Text.ToUpper() + cityBox2.Text.ToUpper()) };
								result = string.Concat(par);
							}
							catch (Exception)
							{
								throw;
							}

							KM.SendMail(emailBox.Text, "sekretariat@vendor.example", "vendor.example", "Źle wpisane dane. Sprawdź i zamów ponownie kod licencyjny. " + result, Kmail.SMTP.Mailer.MailFormat.Html, "sendmail2.interia.pl", "user", "<SMTP_PASSWORD>", 587);

							MessageBox.Show(abortLabel.Text);
							this.DialogResult = DialogResult.Abort;
							this.Dispose();
						}
						break;
					case FunkcjaOkna.Zamówienie:
					case FunkcjaOkna.ZmianaDanych:

						break;
				}
			}
		}
		#endregion

		#region Zdarzenia forma
		/// <summary>
		/// Reads elements strictly in order. ReadElementString throws XmlException when the next
		/// element has another name, so the file must follow exactly this sequence.
		/// </summary>
		private void ImportRegistrationFile(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			openFileDialog1.Filter = "pliki konfiguracji (*.xml)|*.xml";
			if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				string filePath = openFileDialog1.FileName;
				XmlTextReader reader = new XmlTextReader(filePath);
				// A null resolver stops the reader from fetching external DTDs or entities.
				reader.XmlResolver = null;
				reader.ReadStartElement("zgloszenie");
				companyBox.Text = reader.ReadElementString("email");
				// Chained assignment fills both the field and its default counterpart with one
				// value.
				defaultFirstName.Text = firstName.Text = reader.ReadElementString("nazwa");
				defaultLastName.Text = cityBox.Text = reader.ReadElementString("ulica");
				address2Box.Text = houseNumberBox.Text = reader.ReadElementString("kod");
				address1Box.Text = streetBox.Text = reader.ReadElementString("tel1");
				cityBox2.Text = reader.ReadElementString("nazwiska");
				contactPhone.Text = reader.ReadElementString("miasto");
				companyName.Text = reader.ReadElementString("firma");
				emailBox.Text = reader.ReadElementString("nip");

				// These elements are read only to move past them and are discarded.
				reader.ReadElementString("miasto_biuro");
				reader.ReadElementString("kod_biuro");
				reader.ReadElementString("ulica_biuro");
				// An exception while reading firma_biuro or telefon is ignored, and reading
				// continues with notatki.
				try
				{
					reader.ReadElementString("firma_biuro");
					reader.ReadElementString("telefon");
				}
				catch { }
				reader.ReadElementString("notatki");
				reader.ReadElementString("wydawnictwo");
				reader.ReadElementString("opis");
				reader.ReadElementString("typ");

				// Requires the closing root tag next; any extra element makes this throw.
				reader.ReadEndElement();
				reader.Close();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is released only on an explicit Dispose, not when called from the
			// finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void OnPrivacyLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Process.Start hands the link to the system's default handler.
			System.Diagnostics.Process.Start("http://www.vendor.example/cms/index.php?option=com_content&view=article&id=233:zasady-zacenia-wersji-demonstracyjnej&catid=31:start&Itemid=68");
		}

		private void OnTermsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.vendor.example/cms/index.php?option=com_content&view=article&id=78:rejestracja-wersji-demonstracyjnej&catid=28:licencja");
		}

		/// <summary>
		/// The Fill handlers copy from the default counterpart only when the field is empty, so
		/// text the user typed is never overwritten.
		/// </summary>
		private void FillFirstName(object sender, System.EventArgs e)
		{
			if (firstName.Text == "")
			{
				firstName.Text = defaultFirstName.Text;
			}
		}

		private void FillLastName(object sender, System.EventArgs e)
		{
			if (cityBox.Text == "")
			{
				cityBox.Text = defaultLastName.Text;
			}
		}

		private void FillCity(object sender, System.EventArgs e)
		{
			if (streetBox.Text == "")
			{
				streetBox.Text = address1Box.Text;
			}
		}

		/// <summary>
		/// The Save handlers work the other way, seeding the counterpart from the field only while
		/// the counterpart is still empty.
		/// </summary>
		private void SaveFirstName(object sender, System.EventArgs e)
		{
			if (defaultFirstName.Text == "")
			{
				defaultFirstName.Text = firstName.Text;
			}
		}

		private void SaveLastName(object sender, System.EventArgs e)
		{
			if (defaultLastName.Text == "")
			{
				defaultLastName.Text = cityBox.Text;
			}
		}

		private void SaveStreet(object sender, System.EventArgs e)
		{
			if (address2Box.Text == "")
			{
				address2Box.Text = houseNumberBox.Text;
			}
		}

		private void SaveCity(object sender, System.EventArgs e)
		{
			if (address1Box.Text == "")
			{
				address1Box.Text = streetBox.Text;
			}
		}

		/// <summary>
		/// The e-mail pair uses the same rule: SaveEmail seeds companyBox2, and FillEmail restores
		/// emailBox from it.
		/// </summary>
		private void SaveEmail(object sender, System.EventArgs e)
		{
			if (companyBox2.Text == "")
			{
				companyBox2.Text = emailBox.Text;
			}
		}

		private void FillEmail(object sender, System.EventArgs e)
		{
			if (emailBox.Text == "")
			{
				emailBox.Text = companyBox2.Text;
			}
		}

		/// <summary>
		/// The phone pair follows the same pattern through companyTaxIdBox.
		/// </summary>
		private void SavePhone(object sender, System.EventArgs e)
		{
			if (companyTaxIdBox.Text == "")
			{
				companyTaxIdBox.Text = contactPhone.Text;
			}
		}

		private void FillPhone(object sender, System.EventArgs e)
		{
			if (contactPhone.Text == "")
			{
				contactPhone.Text = companyTaxIdBox.Text;
			}
		}
		#endregion
	}
}
