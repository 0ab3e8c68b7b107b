/*
 * Moves configuration values between the form's controls and the Settings sections, including the
 * keyed StaleBazy store, which is read and written through ConstOpis, ConstBoolean and ConstCeny.
 * Load and Show methods fill controls from Settings, while the Save methods and ValidatePrices
 * copy control values back. OnSaveClick runs the checks in a fixed order, writes everything, then
 * passes the keyed store to Const_Write and Const_Read before closing. The reservation colour
 * pickers write chosen colours straight into Settings.Rezerwacje fields through a ref parameter,
 * whereas the line and caption colours live only in picture-box back colours until OnSaveClick
 * stores them. The user tab fills a grid from kw_Users joined to kw_UserType and edits or removes
 * rows through UserEditForm and SQL commands.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using KwSql;
using EvneRel;
using IxvaTo.mod_user;

namespace IxvaTo
{
	public partial class ConfigForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Copies three text boxes and six print flags into the StaleBazy keys named here, and
        /// other boxes into Settings sections; the key each control goes to is fixed only by these
        /// lines, so swapping a control or key changes what is stored. OnSaveClick calls it before
        /// Const_Write(false) and Const_Read.
        /// </summary>
        private void SaveBillingSettings()
        {
			Settings.StaleBazy.ConstOpis("nazwaFirmy",vatNoteTextBox.Text);
			Settings.StaleBazy.ConstOpis("adres",vatCodeTextBox.Text);
			Settings.StaleBazy.ConstOpis("telefon",vatValueTextBox.Text);
			Settings.WygladDok.Bill = billTextBox.Text;
			Settings.Faktury.VAT0 = vatZeroTextBox.Text;
			Settings.Faktury.VAT0opis = vatZeroDescriptionTextBox.Text;
			Settings.WygladDok.Booking = bookingTextBox.Text;
			Settings.WygladDok.Booking2 = deviceTextBox2.Text;
			Settings.WygladDok.Registr = registryTextBox.Text;
			Settings.StaleBazy.ConstBoolean("drukujEmail",autoBackupCheckBox.Checked);
			Settings.StaleBazy.ConstBoolean("drukujFax",dailyBackupCheckBox.Checked);
			Settings.StaleBazy.ConstBoolean("drukujTelefon",monthlyBackupCheckBox.Checked);
			Settings.StaleBazy.ConstBoolean("drukujNip",deviceEnabledCheckBox.Checked);
			Settings.StaleBazy.ConstBoolean("drukujAdres",deviceScanCheckBox.Checked);
			Settings.StaleBazy.ConstBoolean("drukujWWW",weeklyBackupCheckBox.Checked);
            Settings.Devices.ComboScan = printerCheckBox1.Checked;
		}

		/// <summary>
		/// Assigning pointSize to the NumericUpDown throws ArgumentOutOfRangeException if the
		/// stored value lies outside the control's Minimum to Maximum range.
		/// </summary>
		private void LoadCampingSettings()
		{
			helpLevelUpDown.Value = Settings.Camping.pointSize;
			helpYesRadioButton.Checked = Settings.Camping.status0visible;
			helpOption3RadioButton.Checked = Settings.Camping.PrintYear;
			helpOption1RadioButton.Checked = Settings.Camping.PrintDate;
        }

		private void SaveCampingSettings()
		{
			// The cast truncates any fractional part of the control value, so 12.7 would be stored
			// as 12.
			Settings.Camping.pointSize = (int)helpLevelUpDown.Value;
			Settings.Camping.status0visible = helpYesRadioButton.Checked;
			Settings.Camping.PrintYear = helpOption3RadioButton.Checked;
			Settings.Camping.PrintDate = helpOption1RadioButton.Checked;
		}

		/// <summary>
		/// Mirrors vatNoteTextBox into invoiceSuffixLabel each time the wired event fires, so the
		/// label shows the text that SaveBillingSettings stores under "nazwaFirmy".
		/// </summary>
		private void SyncBillLabel(object sender, System.EventArgs e)
		{
			invoiceSuffixLabel.Text = vatNoteTextBox.Text;
		}

		/// <summary>
		/// Mirrors vatCodeTextBox into invoiceNumberLabel, the text that SaveBillingSettings stores
		/// under "adres".
		/// </summary>
		private void SyncBookingLabel(object sender, System.EventArgs e)
		{
			invoiceNumberLabel.Text = vatCodeTextBox.Text;
		}

		/// <summary>
		/// The first checkbox is loaded from Podstawowe.Przerezerw, while SaveBasicOptions writes
		/// the same checkbox both there and to the "kaucja" key; "ceny-brutto" is read and written
		/// through the same key.
		/// </summary>
		private void LoadBasicOptions()
        {
			vatPaymentYesRadioButton.Checked = Settings.Podstawowe.Przerezerw;
			checkDofinansowanie.Checked = Settings.Podstawowe.Dofinansowan;
			deviceCheckBox2.Checked = Settings.Podstawowe.SendMail;
			deviceCheckBox1.Checked = Settings.StaleBazy.ConstBoolean("ceny-brutto");
		}

		/// <summary>
		/// Always returns true, so in OnSaveClick's chain it never stops the save; it runs last
		/// there, after the settings, price and SMTP checks have passed.
		/// </summary>
		bool SaveBasicOptions()
		{
			Settings.StaleBazy.ConstBoolean("kaucja",vatPaymentYesRadioButton.Checked);
			Settings.Podstawowe.Przerezerw = vatPaymentYesRadioButton.Checked;
			Settings.StaleBazy.ConstBoolean("dofinansowanie",checkDofinansowanie.Checked);
			Settings.Podstawowe.Dofinansowan = checkDofinansowanie.Checked;
			Settings.Podstawowe.SendMail = deviceCheckBox2.Checked;
			Settings.StaleBazy.ConstBoolean("ceny-brutto",deviceCheckBox1.Checked);
			// Casting through int drops the fraction before converting back: a control value of
			// 22.5 becomes a default tax of 22.
			Settings.Faktury.DefaultTax = (decimal) (int) taxRateUpDown.Value;
			return true;
		}

		/// <summary>
		/// When Helper.CzyZablokowac() returns more than 1, the three link labels are disabled
		/// before the prices are shown; OnSaveClick refuses to save at the same threshold.
		/// </summary>
		private void ShowPriceLabels()
		{
			if (Helper.CzyZablokowac()>1)
			{
				taxIdLinkLabel.Enabled = false;
				swiftLinkLabel.Enabled = false;
				bankAccountLinkLabel.Enabled = false;
			}
            invoicePrefixTextBox.Text = Settings.StaleBazy.ConstCeny("ceny-podatek-wartosc").ToString();
			invoiceSuffixTextBox.Text = Settings.StaleBazy.ConstCeny("cenynormalne").ToString();
			invoiceNumberTextBox.Text = Settings.StaleBazy.ConstCeny("cenymarbeth").ToString();
			copiesTextBox.Text = Settings.StaleBazy.ConstCeny("cenymw2").ToString();
			// The int cast truncates the stored decimal, so 23.9 shows as 23, and a value outside
			// the up-down's Minimum to Maximum range throws ArgumentOutOfRangeException.
			copiesUpDown.Value = (int) Settings.StaleBazy.ConstCeny("ceny-podatek");
		}

		private void ShowFormattedPrices()
		{
			// The "f" format gives fixed-point output with the culture's default decimal digits,
			// so 12.5 appears as "12.50" where two digits are the default; ValidatePrices parses
			// these boxes back with decimal.Parse under the same current culture.
			noteTextBox1.Text = string.Format("{0:f}", Settings.StaleBazy.ConstCeny("WymStalyPunkt"));
			noteTextBox2.Text = string.Format("{0:f}", Settings.StaleBazy.ConstCeny("WymeldowaniePrzed"));
			noteTextBox3.Text = string.Format("{0:f}", Settings.StaleBazy.ConstCeny("WymeldowanieOd"));
			noteTextBox4.Text = string.Format("{0:f}", Settings.StaleBazy.ConstCeny("WymeldowanieDo"));
			noteTextBox5.Text = string.Format("{0:f}", Settings.StaleBazy.ConstCeny("WymeldowaniePo"));
			noteTextBox6.Text = string.Format("{0:f}", Settings.StaleBazy.ConstCeny("WymeldowanieZmiana"));
			noteTextBox.Text = string.Format("{0:f}", Settings.StaleBazy.ConstCeny("CzasPlatneHoostel"));
		}

		/// <summary>
		/// Parses the seven boxes and stores each under its ConstCeny key in order. If any parse
		/// fails, colorLabel2's text is shown and false is returned, which stops OnSaveClick before
		/// SaveSmtpSettings and SaveBasicOptions run. Keys stored before the failing box keep their
		/// new values, since nothing is rolled back.
		/// </summary>
		private bool ValidatePrices()
		{
			try
			{
				Settings.StaleBazy.ConstCeny("WymStalyPunkt",decimal.Parse(noteTextBox1.Text));
				Settings.StaleBazy.ConstCeny("WymeldowaniePrzed",decimal.Parse(noteTextBox2.Text));
				Settings.StaleBazy.ConstCeny("WymeldowanieOd",decimal.Parse(noteTextBox3.Text));
				Settings.StaleBazy.ConstCeny("WymeldowanieDo",decimal.Parse(noteTextBox4.Text));
				Settings.StaleBazy.ConstCeny("WymeldowaniePo",decimal.Parse(noteTextBox5.Text));
				Settings.StaleBazy.ConstCeny("WymeldowanieZmiana",decimal.Parse(noteTextBox6.Text));
				// decimal.Parse throws on empty text, so a blank box takes the catch path rather
				// than counting as zero.
				decimal x = decimal.Parse(noteTextBox.Text);
				// Values below 3 are raised to 3: an entry of 1.5 is stored as 3, while 3.25 is
				// stored unchanged.
				if (x<3)
				{
					x = 3;
				}
				Settings.StaleBazy.ConstCeny("CzasPlatneHoostel",x);
			}
			catch(Exception)
			{
				MessageBox.Show(colorLabel2.Text);
				return false;
			}
			return true;
		}


		/// <summary>
		/// When CzyZablokowac() exceeds 1, nothing is saved and the form closes with Abort.
		/// Otherwise the backup options are copied first, then the four checks run with
		/// short-circuit evaluation, and only if every one returns true are the remaining values
		/// written and the form closed with OK. If a check fails, the form stays open with the
		/// backup values already assigned.
		/// </summary>
		private void OnSaveClick(object sender, System.EventArgs e)
		{
			if (Helper.CzyZablokowac()>1)
			{
				MessageBox.Show(logoLabel.Text);
				DialogResult = DialogResult.Abort;
				this.Dispose();
				return;
			}
			Settings.Pozostale.backupPytanie = option3CheckBox.Checked;
			Settings.Pozostale.backupAuto = option1CheckBox.Checked;
			Settings.Pozostale.cbAutoBackup5 = this.option2CheckBox.Checked;
			// The date is set only when backupOnLine still holds "-", the checkbox is ticked and
			// printerTextBox2 matches label7's text exactly; it then becomes the day before today,
			// formatted by ToShortDateString in the current culture.
			if (Settings.Pozostale.backupOnLine=="-" && printerCheckBox7.Checked && printerTextBox2.Text==label7.Text)
			{
				DateTime dt = DateTime.Today;
				Settings.Pozostale.backupOnLine = dt.AddDays(-1).ToShortDateString();
			}
			else 
			{
				// Unticking the checkbox resets the value to "-"; when it stays ticked but either
				// other condition fails, the stored value is left unchanged.
				if (!printerCheckBox7.Checked)
				{
					Settings.Pozostale.backupOnLine = "-";
				}
			}
			Settings.Pozostale.backupPath = actionTextBox.Text;
			if (SaveSettings() && ValidatePrices() && SaveSmtpSettings() && SaveBasicOptions())
			{
				Settings.Grafik.Obramowanie = (int) defaultTaxUpDown.Value;
				Settings.Faktury.FakturaMiejsceWyst = swiftTextBox.Text;
				Settings.Faktury.PrzedrostekZal = bankAccountTextBox.Text;
				Settings.Faktury.PKWiU1 = documentPathTextBox.Text;
				Settings.Faktury.PKWiU2 = pathTextBox.Text;	
				Settings.Rezerwacje.CienieRezerw = rowColorCheckBox.Checked;
				Settings.Rezerwacje.OstreRezerw = headerColorCheckBox.Checked;
				// The line and caption colours are held only in the picture boxes' BackColor while
				// the form is open and are converted to ARGB integers here; LoadReservationView
				// turns them back with Color.FromArgb.
				Color ci = secondLogoPictureBox.BackColor;
				Settings.Rezerwacje.colorLini = ci.ToArgb();
				Settings.Rezerwacje.colorNapis = logoPictureBox.BackColor.ToArgb();
				Settings.Rezerwacje.textOsob = showGridCheckBox.Checked;
				Settings.Rezerwacje.textAdres = showHeadersCheckBox.Checked;
				Settings.Rezerwacje.textUwagi = showBordersCheckBox.Checked;
                // SelectedValue is null when nothing is selected, and then the stored country is
                // kept.
                if (countryListComboBox.SelectedValue != null)
                {
                    Settings.Pozostale.country = countryListComboBox.SelectedValue.ToString();
                }
                Settings.Write();
				SaveGeneralSettings();
				SaveAddressSettings();
				SaveContactSettings();
				SaveBillingSettings();
				// Const_Write and Const_Read are called after every Save method above has set its
				// StaleBazy values, so those calls must stay before this pair.
				Settings.StaleBazy.Const_Write(false);
				Settings.StaleBazy.Const_Read();
				DialogResult = DialogResult.OK;
				this.Dispose();
			}
		}

		/// <summary>
		/// Closes with Abort without writing; colours already chosen through PickColor have been
		/// assigned into Settings.Rezerwacje fields and are not restored here.
		/// </summary>
		private void OnCancelClick(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Abort;
			this.Dispose();
		}

		private void OnMoneyKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Helper.Money2TextBox_KeyPress(sender,e);
		}

		private void OnMoneyTextChanged(object sender, System.EventArgs e)
		{
			Helper.Money2TextBox_TextChanged(sender);
		}

		private void OnIntKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Helper.IntTextBox_KeyPress(e);
		}

		/// <summary>
		/// Both integer text-changed handlers pass identical arguments to Helper, so they behave
		/// the same for whichever box they are wired to.
		/// </summary>
		private void OnIntTextChanged(object sender, System.EventArgs e)
		{
			Helper.IntTextBox_TextChanged(sender,3,1);
		}

		private void OnIntTextChangedAgain(object sender, System.EventArgs e)
		{
			Helper.IntTextBox_TextChanged(sender,3,1);
		}

		/// <summary>
		/// The cast throws InvalidCastException if this handler is wired to a control that is not a
		/// TextBox.
		/// </summary>
		private void OnTextBoxEnter(object sender, System.EventArgs e)
		{
			((TextBox) sender).SelectAll();
		}

		/// <summary>
		/// Converts each stored ARGB integer with Color.FromArgb. ApplyReservationFlags runs after
		/// the two flag checkboxes are set, so the colour samples draw with the loaded flags rather
		/// than the previous ones; OnResetDefaults calls this again after SetDefault.
		/// </summary>
		private void LoadReservationView()
		{
			rowColorCheckBox.Checked = Settings.Rezerwacje.CienieRezerw;
			headerColorCheckBox.Checked = Settings.Rezerwacje.OstreRezerw;
			headerColorControl.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReservedColor0);
			textColorControl.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReservedColor1);
			rowColorControl.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReservedColor2);
			borderColorControl.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReservedColor3);
			gridColorControl.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor1);
			totalColorControl.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor2);
			alertColorControl.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor3);
			selectionColorControl.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor4);
			backColorControl.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor0);
			linkColorControl.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor1);
			highlightColorControl.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor3);
			accentColorControl.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor4);
			showGridCheckBox.Checked = Settings.Rezerwacje.textOsob;
			showHeadersCheckBox.Checked = Settings.Rezerwacje.textAdres;
			showBordersCheckBox.Checked = Settings.Rezerwacje.textUwagi;
			ApplyReservationFlags();
			secondLogoPictureBox.BackColor = Color.FromArgb(Settings.Rezerwacje.colorLini);
			logoPictureBox.BackColor = Color.FromArgb(Settings.Rezerwacje.colorNapis);
		}

		/// <summary>
		/// Seeds the dialog with the sender's current fill colour and, only when the user confirms
		/// with OK, writes the ARGB value through setColor and repaints the sender. Because every
		/// caller passes a Settings.Rezerwacje field, the setting changes at this moment, not in
		/// OnSaveClick. The sender must be a RectanglerColorControl, or the cast throws.
		/// </summary>
		private void PickColor(object sender, ref int setColor)
		{
			EvneRel.RectanglerColorControl x = (EvneRel.RectanglerColorControl) sender;
			ColorDialog dlg = new ColorDialog();
			dlg.AllowFullOpen = true;
			dlg.FullOpen = true;
			dlg.ShowHelp = false;
			dlg.Color = Color.FromArgb(x.Fill3DColor.ToArgb());
			if(dlg.ShowDialog()==DialogResult.OK)
			{
				setColor = (int) dlg.Color.ToArgb();
				x.Fill3DColor = Color.FromArgb(setColor);
				x.Refresh();
			}
		}

		/// <summary>
		/// Each handler below passes its own Settings.Rezerwacje field by reference, and the
		/// handler name does not always match the field: OnPickFreeColor0 writes ReservedColor0,
		/// while OnPickFreeColor1 writes ReleasedColor0.
		/// </summary>
		private void OnPickFreeColor0(object sender, System.EventArgs e)
		{
			PickColor(sender,ref Settings.Rezerwacje.ReservedColor0);
		}

		private void OnPickRezColor1(object sender, System.EventArgs e)
		{
			PickColor(sender,ref Settings.Rezerwacje.ReservedColor1);
		}

		private void OnPickRezColor2(object sender, System.EventArgs e)
		{
			PickColor(sender,ref Settings.Rezerwacje.ReservedColor2);
		}

		private void OnPickRezColor3(object sender, System.EventArgs e)
		{
			PickColor(sender,ref Settings.Rezerwacje.ReservedColor3);
		}

		private void OnPickBookedColor1(object sender, System.EventArgs e)
		{
			PickColor(sender,ref Settings.Rezerwacje.OccupiedColor1);
		}

		private void OnPickBookedColor2(object sender, System.EventArgs e)
		{
			PickColor(sender,ref Settings.Rezerwacje.OccupiedColor2);
		}

		private void OnPickBookedColor3(object sender, System.EventArgs e)
		{
			PickColor(sender,ref Settings.Rezerwacje.OccupiedColor3);
		}

		private void OnPickBookedColor4(object sender, System.EventArgs e)
		{
			PickColor(sender,ref Settings.Rezerwacje.OccupiedColor4);
		}

		private void OnPickFreeColor1(object sender, System.EventArgs e)
		{
			PickColor(sender,ref Settings.Rezerwacje.ReleasedColor0);
		}

		private void OnPickFreeColor2(object sender, System.EventArgs e)
		{
			PickColor(sender,ref Settings.Rezerwacje.ReleasedColor1);
		}

		private void OnPickFreeColor3(object sender, System.EventArgs e)
		{
			PickColor(sender,ref Settings.Rezerwacje.ReleasedColor3);
		}

		private void OnPickFreeColor4(object sender, System.EventArgs e)
		{
			PickColor(sender,ref Settings.Rezerwacje.ReleasedColor4);
		}

		/// <summary>
		/// Pushes both checkbox states to all twelve colour samples, then calls Refresh on each so
		/// they repaint with the new flags.
		/// </summary>
		private void ApplyReservationFlags()
		{
			headerColorControl.CienieRezerw = rowColorCheckBox.Checked;
			textColorControl.CienieRezerw = rowColorCheckBox.Checked;
			rowColorControl.CienieRezerw = rowColorCheckBox.Checked;
			borderColorControl.CienieRezerw = rowColorCheckBox.Checked;
			gridColorControl.CienieRezerw = rowColorCheckBox.Checked;
			totalColorControl.CienieRezerw = rowColorCheckBox.Checked;
			alertColorControl.CienieRezerw = rowColorCheckBox.Checked;
			selectionColorControl.CienieRezerw = rowColorCheckBox.Checked;
			backColorControl.CienieRezerw = rowColorCheckBox.Checked;
			linkColorControl.CienieRezerw = rowColorCheckBox.Checked;
			highlightColorControl.CienieRezerw = rowColorCheckBox.Checked;
			accentColorControl.CienieRezerw = rowColorCheckBox.Checked;
			headerColorControl.OstreRezerw = headerColorCheckBox.Checked;
			textColorControl.OstreRezerw = headerColorCheckBox.Checked;
			rowColorControl.OstreRezerw = headerColorCheckBox.Checked;
			borderColorControl.OstreRezerw = headerColorCheckBox.Checked;
			gridColorControl.OstreRezerw = headerColorCheckBox.Checked;
			totalColorControl.OstreRezerw = headerColorCheckBox.Checked;
			alertColorControl.OstreRezerw = headerColorCheckBox.Checked;
			selectionColorControl.OstreRezerw = headerColorCheckBox.Checked;
			backColorControl.OstreRezerw = headerColorCheckBox.Checked;
			linkColorControl.OstreRezerw = headerColorCheckBox.Checked;
			highlightColorControl.OstreRezerw = headerColorCheckBox.Checked;
			accentColorControl.OstreRezerw = headerColorCheckBox.Checked;
			headerColorControl.Refresh();
			textColorControl.Refresh();
			rowColorControl.Refresh();
			borderColorControl.Refresh();
			gridColorControl.Refresh();
			totalColorControl.Refresh();
			alertColorControl.Refresh();
			selectionColorControl.Refresh();
			backColorControl.Refresh();
			linkColorControl.Refresh();
			highlightColorControl.Refresh();
			accentColorControl.Refresh();
		}

		private void OnReservationFlagsChanged(object sender, System.EventArgs e)
		{
			ApplyReservationFlags();
		}

		/// <summary>
		/// Unlike PickColor, the chosen colour goes only into secondLogoPictureBox.BackColor, and
		/// OnSaveClick later stores it as colorLini; cancelling the dialog leaves the colour as it
		/// was.
		/// </summary>
		private void OnPickLineColor(object sender, System.EventArgs e)
		{
			ColorDialog dlg = new ColorDialog();
			dlg.AllowFullOpen = true;
			dlg.FullOpen = true;
			dlg.ShowHelp = false;
			dlg.Color = Color.FromArgb(secondLogoPictureBox.BackColor.ToArgb());
			if(dlg.ShowDialog()==DialogResult.OK)
			{
				int x = (int) dlg.Color.ToArgb();
				secondLogoPictureBox.BackColor = Color.FromArgb(x);
				secondLogoPictureBox.Refresh();
			}
		}

		/// <summary>
		/// The chosen colour goes only into logoPictureBox.BackColor, and OnSaveClick later stores
		/// it as colorNapis.
		/// </summary>
		private void OnPickTextColor(object sender, System.EventArgs e)
		{
			ColorDialog dlg = new ColorDialog();
			dlg.AllowFullOpen = true;
			dlg.FullOpen = true;
			dlg.ShowHelp = false;
			dlg.Color = Color.FromArgb(logoPictureBox.BackColor.ToArgb());
			if(dlg.ShowDialog()==DialogResult.OK)
			{
				int x = (int) dlg.Color.ToArgb();
				logoPictureBox.BackColor = Color.FromArgb(x);
				logoPictureBox.Refresh();
			}
		}

		/// <summary>
		/// Reloading right after SetDefault makes the controls, including both picture-box colours,
		/// show the defaults at once.
		/// </summary>
		private void OnResetDefaults(object sender, System.EventArgs e)
		{
			Settings.Rezerwacje.SetDefault();
			LoadReservationView();
		}

		/// <summary>
		/// Rebuilds the grid only when the user type is "admin"; for any other type the grid keeps
		/// its previous data source. The column settings below address columns by name, so K_Login,
		/// K_Opis, U_Name and K_KodCard must stay in the select list.
		/// </summary>
		void LoadUserGrid()
		{
			if (UserLoginForm.UserType=="admin")
			{
				string sql = "select kw_Users.K_Id, kw_Users.K_Login, kw_UserType.U_Name, kw_Users.K_Opis, kw_Users.K_KodCard, kw_UserType.U_Id" + 
					" from kw_UserType, kw_Users " +
					" where kw_Users.K_UserType=kw_UserType.U_Id";
				KwSql.Command IdCommand = new Command(sql);
				guestTable = database.ExecuteDataTable(IdCommand);
				// For rows whose type name is "admin", the description is replaced with translated
				// text in the returned table only; no update statement is issued.
				foreach(DataRow userRow in guestTable.Rows)
				{
					if (userRow["U_Name"].ToString()=="admin")
					{
						userRow["K_Opis"] = CUser.Translate("Administrator");
					}
				}
				roomBindingSource.DataSource = guestTable;
				roomsDataGridView.DataSource = roomBindingSource;
				roomsDataGridView.Columns["K_Login"].HeaderText = pathLabel.Text;
				roomsDataGridView.Columns["K_Opis"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				roomsDataGridView.Columns["U_Name"].HeaderText = regonLabel.Text ;
				roomsDataGridView.Columns["K_KodCard"].HeaderText = taxIdLabel.Text ;
			}
		}

		private void OnAddUserLinkClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			UserEditForm x = new UserEditForm(0);
			// The grid is reloaded only when the dialog returns OK.
			if (x.ShowDialog()==DialogResult.OK)
			{
				LoadUserGrid();
			}
		}

		/// <summary>
		/// Opens UserEditForm for the current row's K_Id. After OK it reloads the grid and restores
		/// the earlier Position index, so the selection returns to the same row number. With no
		/// current row, nothing happens.
		/// </summary>
		void EditCurrentUser()
		{
			DataRowView x = (DataRowView) roomBindingSource.Current;
			int position = roomBindingSource.Position;
            if (x != null)
            {
                UserEditForm frm = new UserEditForm((int) x["K_Id"]);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadUserGrid();
                    roomBindingSource.Position = position;
                }
            }
		}

		private void OnEditUserLinkClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			EditCurrentUser();
		}

		private void OnDeleteUserLinkClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DataRowView x = (DataRowView) roomBindingSource.Current;
			if (x == null)
			{
				return;
			}
			// Rows whose U_Id is 1 are refused with a message and never reach the delete command.
			if ((int) x["U_Id"] == 1)
			{
				MessageBox.Show(secondLogoLabel.Text,
					colorLabel4.Text,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			if (MessageBox.Show(hotelNameLabel.Text + "\r\n"+
				x["K_Opis"].ToString(), 
				colorLabel4.Text,MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
			{
				Command cmd = new KwSql.Command("delete from kw_Users where K_Id = @K_Id");
				cmd.AddParameter("@K_Id",SqlDbType.Int,(int) x["K_Id"]);
				// A failed delete falls back to setting K_Status to 255 on the same row. The grid
				// row is removed only if the delete succeeds or the update reports exactly one
				// affected row; in any other case the grid still shows the user.
				if (database.ExecuteNonQueryTry(cmd))
				{
					roomBindingSource.RemoveCurrent();
				}
				else
				{
					cmd = new KwSql.Command("update kw_Users set K_Status = 255 where K_Id = @K_Id");
					cmd.AddParameter("@K_Id",SqlDbType.Int,(int) x["K_Id"]);
					if (database.ExecuteNonQuery(cmd)==1)
					{
						roomBindingSource.RemoveCurrent();
					}
				}
			}
		}

		private void OnEditUserIfAllowed(object sender, System.EventArgs e)
		{
			// The editor opens only when CzyZablokowac() returns more than 1 and the logged-in
			// type is "admin"; otherwise the event is ignored.
			if (Helper.CzyZablokowac()>1 && UserLoginForm.UserType=="admin")
			{
				EditCurrentUser();
			}
		}
	}
}
