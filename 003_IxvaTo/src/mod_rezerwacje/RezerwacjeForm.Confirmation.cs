/*
 * Code behind the reservation form that handles guest details, booking confirmation, input checks
 * and the booking mode radios. RefreshBookingDetails copies the current ReservationBindings row
 * into the guest text boxes. EditClient, AddClientRowFromDatabase and EditSelectedClient add or
 * change guest rows through KlienciForm. ValidateBookingInput checks prices and the guest before a
 * save, and SaveBooking builds the data for BookingConfirmationForm. The methods share the canEdit
 * flag, refreshTimer (paused while guest dialogs are open) and CaptionLabel06, which is hidden
 * once a guest row is present.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using IxvaTo;
using IxvaTo.mod_klienci;
using IxvaTo.mod_pokoje;
using KwSql;
using Resources = IxvaTo.Properties.Resources;


namespace IxvaTo.mod_rezerwacje
{
	public partial class RezerwacjeForm : Form
	{
		/// <summary>
		/// Fills the guest fields from the current ReservationBindings row. With no current row the
		/// name box becomes editable, gets the window background and resource texts. With a row the
		/// boxes become read-only with a light green tint, and the name box is recoloured from two
		/// boolean row flags.
		/// </summary>
		private void RefreshBookingDetails( object sender , EventArgs e )
		{
			DataRowView cur_row = (DataRowView)ReservationBindings.Current;

			// With no current row no guest is attached yet, so the name can be typed in.
			if( cur_row == null )
			{
				ClientNameTextBox.ReadOnly = false;
				ClientNameTextBox.BackColor =
					EmailTextBox.BackColor =
					InputBox14.BackColor =
					Color.FromKnownColor(KnownColor.Window);

				ClientNameTextBox.Text = StringResourceDecoder.GetResourceString(1174216298, 902673171, 432899169);
				InputBox07.Text = StringResourceDecoder.GetResourceString(765535795, 902673171, 432899169);
				EmailTextBox.Text = StringResourceDecoder.GetResourceString(1338108666, 902673171, 432899169);
				InputBox14.Text = StringResourceDecoder.GetResourceString(23119117, 902673171, 432899169);
				return;
			}

			ClientNameTextBox.ReadOnly = true;
			ClientNameTextBox.BackColor =
				EmailTextBox.BackColor =
				InputBox14.BackColor =
				Color.FromArgb(230, 255, 230);

			// canEdit is set to true while the boxes are written, then restored to its earlier
			// value, so any code that reads canEdit during these writes sees true.
			bool wasEditing = canEdit;
			canEdit = true;

			ClientNameTextBox.Text = cur_row[StringResourceDecoder.GetResourceString(1379051429, 902673155, 432899185)].ToString();
			InputBox07.Text = cur_row[StringResourceDecoder.GetResourceString(1792149981, 902673165, 432899179)].ToString();
			EmailTextBox.Text = cur_row[StringResourceDecoder.GetResourceString(971206403, 902673275, 432899183)].ToString();
			InputBox14.Text = cur_row[StringResourceDecoder.GetResourceString(1968434294, 902673253, 432899179)].ToString();

			// A DBNull flag counts as false. The flags are tested in order, so when both are true
			// the box is gray, not red.
			if( cur_row[StringResourceDecoder.GetResourceString(400372170, 902673243, 432899191)] != DBNull.Value &&
				Convert.ToBoolean( cur_row[StringResourceDecoder.GetResourceString(1413045836, 902673329, 432899191)] ) )
			{
				ClientNameTextBox.BackColor = Color.Gray;
			}
			else if( cur_row[StringResourceDecoder.GetResourceString(863420273, 902673321, 432899193)] != DBNull.Value &&
				Convert.ToBoolean( cur_row[StringResourceDecoder.GetResourceString(548151033, 902673281, 432899193)] ) )
			{
				ClientNameTextBox.BackColor = Color.Red;
			}
			else if( ClientNameTextBox.BackColor == Color.Gray ||
				ClientNameTextBox.BackColor == Color.Red )
			{
				ClientNameTextBox.BackColor = Color.FromName(StringResourceDecoder.GetResourceString(1041912455, 902673295, 432899183));
			}

			canEdit = wasEditing;
		}

		/// <summary>
		/// For a reservation that is not stored yet (reservationId 0), asks a Yes/No question and
		/// calls SaveBooking only when the answer is Yes and trySave succeeds. A stored reservation
		/// goes straight to SaveBooking. The number passed on reaches BookingConfirmationForm as
		/// currentForm.
		/// </summary>
		private void ConfirmAndSaveWithStatusOne(object sender, EventArgs e)
		{
			if (this.reservationId == 0)
			{
				DialogResult result = System.Windows.Forms.MessageBox.Show(
					CaptionLabel61.Text,
					CaptionLabel59.Text,
					System.Windows.Forms.MessageBoxButtons.YesNo,
					System.Windows.Forms.MessageBoxIcon.Question);

				if (result == System.Windows.Forms.DialogResult.Yes && trySave())
				{
					SaveBooking(1);
					return;
				}
			}
			else
				SaveBooking(1);
		}

		/// <summary>
		/// Same flow as ConfirmAndSaveWithStatusOne, passing 2 to SaveBooking.
		/// </summary>
		private void ConfirmAndSaveWithStatusTwo(object sender, EventArgs e)
		{
			if (this.reservationId == 0)
			{
				DialogResult result = System.Windows.Forms.MessageBox.Show(
					CaptionLabel61.Text,
					CaptionLabel59.Text,
					System.Windows.Forms.MessageBoxButtons.YesNo,
					System.Windows.Forms.MessageBoxIcon.Question);

				if (result == System.Windows.Forms.DialogResult.Yes && trySave())
				{
					SaveBooking(2);
					return;
				}
			}
			else
				SaveBooking(2);
		}

		/// <summary>
		/// Same flow as ConfirmAndSaveWithStatusOne, passing 3 to SaveBooking.
		/// </summary>
		private void ConfirmAndSaveWithStatusThree(object sender, EventArgs e)
		{
			if (this.reservationId == 0)
			{
				DialogResult result = System.Windows.Forms.MessageBox.Show(
					CaptionLabel61.Text,
					CaptionLabel59.Text,
					System.Windows.Forms.MessageBoxButtons.YesNo,
					System.Windows.Forms.MessageBoxIcon.Question);

				if (result == System.Windows.Forms.DialogResult.Yes && trySave())
				{
					SaveBooking(3);
					return;
				}
			}
			else
				SaveBooking(3);
		}

		/// <summary>
		/// FillReservationFromForm runs first so reservation holds the form's values before it is
		/// handed to the dialog. A wait window is then shown, a one-row detail table and the
		/// package name are built, a query keyed by reservationId is run, and
		/// BookingConfirmationForm opens modally. Returns false when there is no current row or
		/// when mail sending is off, and true only when Settings.Podstawowe.SendMail is on.
		/// </summary>
		private bool SaveBooking(int currentForm)
		{
				FillReservationFromForm();

				InfoWczytujeForm info = new InfoWczytujeForm();
				// Update makes the wait window paint at once, because the thread stays busy with
				// the work below until the dialog opens.
				info.Show();
				info.Update();

				DataRowView data = (DataRowView)this.ReservationBindings.Current;
				// With no current row the wait window is closed before the message, so it does not
				// stay on screen, and no confirmation is shown.
				if (data == null)
				{
					info.Close();
					MessageBox.Show(CaptionLabel60.Text, CaptionLabel.Text);
					return false;
				}


				string nrRez    = data["NrRezerwacji"].ToString();
				string dataOd   = data["DataOd"].ToString();
				string dataDo   = data["DataDo"].ToString();
				int dni, doStr;

				// int.Parse throws FormatException when any of these boxes is empty or not
				// numeric; nothing checks them here.
				dni = int.Parse(InputBox16.Text);
				doStr = int.Parse(AdultsTextBox.Text) + int.Parse(ChildrenTextBox.Text) + int.Parse(InfantsTextBox.Text);
			    Decimal price  = Convert.ToDecimal(AdvanceTextBox.Text) + Convert.ToDecimal(PaymentTextBox.Text);

				// The summary text is built from a translated prefix, a number taken from the
				// nights and guest counts, and the texts of CaptionLabel84 and CaptionLabel83,
				// joined with resource separators.
				string rezerwacja = CRezerwacja.Translate(StringResourceDecoder.GetResourceString(120332821, 902672605, 432899189))
					+ StringResourceDecoder.GetResourceString(1176072117, 902672577, 432899173)
					+ (dni + doStr).ToString()
					+ StringResourceDecoder.GetResourceString(107988044, 902672581, 432899173)
					+ CaptionLabel84.Text
					+ StringResourceDecoder.GetResourceString(2019966233, 902672585, 432899173)
					+ CaptionLabel83.Text;

				DataRowView mainRow = (DataRowView)mainBindingSource.Current;

				// Five typed columns, with types resolved by Type.GetType from names. The single
				// row below must list its values in the same order the columns are added.
				DataTable detailTable = new DataTable(StringResourceDecoder.GetResourceString(412691658, 902672693, 432899181));
				detailTable.Columns.Add(new DataColumn(StringResourceDecoder.GetResourceString(1986833426, 902672703, 432899179), Type.GetType(StringResourceDecoder.GetResourceString(1576712897, 902672665, 432899195))));
				detailTable.Columns.Add(new DataColumn(StringResourceDecoder.GetResourceString(1528778556, 902672643, 432899179), Type.GetType(StringResourceDecoder.GetResourceString(539600985, 902672765, 432899195))));
				detailTable.Columns.Add(new DataColumn(StringResourceDecoder.GetResourceString(1769800947, 902672743, 432899179), Type.GetType(StringResourceDecoder.GetResourceString(1875567601, 902672705, 432899195))));
				detailTable.Columns.Add(new DataColumn(StringResourceDecoder.GetResourceString(1592406676, 902672715, 432899179), Type.GetType(StringResourceDecoder.GetResourceString(1679540375, 902672805, 432899195))));
				detailTable.Columns.Add(new DataColumn(StringResourceDecoder.GetResourceString(1793905887, 902672813, 432899177), Type.GetType(StringResourceDecoder.GetResourceString(439930062, 902672775, 432899195))));

				// Row values: room text, a value from the current row of mainBindingSource,
				// check-in and check-out as short date strings, and the summary text.
				detailTable.Rows.Add(new object[] {
					roomComboBox.Text,
					mainRow[StringResourceDecoder.GetResourceString(746924823, 902672881, 432899179)].ToString(),
					checkInPicker.Value.ToShortDateString(),
					checkOutPicker.Value.ToShortDateString(),
					rezerwacja });

				// al_name keeps this default unless package mode is on and a package item is
				// selected.
				string al_name = StringResourceDecoder.GetResourceString(116461808, 902672881, 432899169);

				if (packageRadio.Checked)
				{
					DataRowView alRow = (DataRowView)packageComboBox.SelectedItem;
					if (alRow != null) al_name = alRow[StringResourceDecoder.GetResourceString(1617567600, 902672853, 432899141)].ToString();
				}

				// The whole query result, filtered by reservationId, goes to the confirmation form
				// as its limit table.
				Command cmd = new Command( StringResourceDecoder.GetResourceString(1359454000, 902673209, 432899397) );
				cmd.AddParameter( StringResourceDecoder.GetResourceString(1085736440, 902673171, 432899195) , System.Data.SqlDbType.Int , reservationId );
				DataTable limit = DataBase.Basic.ExecuteDataTable(cmd) ;

				BookingConfirmationForm form = new BookingConfirmationForm(reservation, detailTable, limit, currentForm, al_name);

		        // The wait window is removed before the modal dialog opens.
		        info.Dispose();
		        info.Close();
				form.ShowDialog();

			// ConfirmationSent is set once the dialog closes, whatever the user did in it.
			ConfirmationSent = true;

			// With mail sending enabled, splitButton turns light green.
			if (Settings.Podstawowe.SendMail)
			{
				splitButton.BackColor = Color.FromArgb(192, 255, 192);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Switches mainTabControl to its second tab (index 1).
		/// </summary>
		private void SelectSecondPage(object sender, EventArgs e)
		{
			mainTabControl.SelectedIndex = 1;
		}

		/// <summary>
		/// Checks the form before a save. When no guest row exists but a real name was typed, it
		/// also stores that name as a new guest. Returns false for a price of 10,000,000,000 or
		/// more, for a missing guest (showing CaptionLabel06), for package mode with no package
		/// chosen, or when storing the new guest fails. Otherwise returns true.
		/// </summary>
		private bool ValidateBookingInput()
		{
			// Convert.ToDecimal parses with the current culture and throws when the text is empty
			// or not a number.
			decimal _cena_pakietu_od_klienta = System.Convert.ToDecimal( addressTextBox.Text );


			// Example: 9999999999.99 passes, while 10000000000 shows the limit message.
			if (_cena_pakietu_od_klienta >= 10000000000.0m)
			{
				MessageBox.Show(mod_rezerwacje.CRezerwacja.Translate("rezerwacja_price_limit"));
				return false;
			}

			if (ReservationBindings.Count == 0 && this.ClientNameTextBox.Text == Resources.New_Entity)
			{
				CaptionLabel06.Visible = true;
				return false;
			}

			if (packageRadio.Checked && packageComboBox.SelectedValue == null)
			{
				MessageBox.Show(IxvaTo.mod_pokoje.CPakietyCenowe.Translate("rezerwacja_no_pricelist"));
				return false;
			}

			// Reached with a typed name only, because the placeholder case already returned above.
			if (this.ReservationBindings.Count == 0 && this.ClientNameTextBox.Text != Resources.New_Entity)
			{
				// The new guest is filled from the three boxes: EmailTextBox goes into telefon and
				// InputBox14 into email, the same mapping EditClient uses.
				CKlient iKlient = new CKlient(0);
				iKlient.nazwisko = this.ClientNameTextBox.Text;
				iKlient.telefon = this.EmailTextBox.Text;
				iKlient.email = this.InputBox14.Text;
				iKlient.active = true;

				// The row is added only when the guest has a stored id; the return value tells
				// the caller whether the guest was stored.
				if(iKlient.Zapisz(true,true))
				{
					DataRow newRow = this.detailsTable.NewRow();
					newRow["KlientID"] = iKlient.KlientID;    
					newRow["nazwisko"] = iKlient.nazwisko;
					newRow["firma"] = iKlient.firma;
					newRow["dziecko"] = iKlient.dziecko;
					newRow["telefon"] = iKlient.telefon;
					newRow["email"] = iKlient.email;
					newRow["adres"] = iKlient.adres;
					// A company id of 0 and a null company id both become DBNull in the row.
					if( iKlient.KlientIDFirma == 0 || iKlient.KlientIDFirma == null )
						newRow["KlientIDFirma"] = DBNull.Value;
					else
						newRow["KlientIDFirma"] = iKlient.KlientIDFirma;
					newRow["nie_przyjmuj_bialy"] = iKlient.klientBialy;
					newRow["nie_przyjmuj_czarny"] = iKlient.klientCzarny;
					this.detailsTable.Rows.Add(newRow);
					this.CaptionLabel06.Visible = false;
					return true;
				}
				else
				{
					DataRow newRow = this.detailsTable.NewRow();
					newRow["KlientID"] = iKlient.KlientID;
					newRow["nazwisko"] = iKlient.nazwisko;
					newRow["firma"] = iKlient.firma;
					newRow["dziecko"] = iKlient.dziecko;
					newRow["telefon"] = iKlient.telefon;
					newRow["email"] = iKlient.email;
					newRow["adres"] = iKlient.adres;
					if( iKlient.KlientIDFirma.HasValue )
						newRow["KlientIDFirma"] = iKlient.KlientIDFirma;
					else
						newRow["KlientIDFirma"] = DBNull.Value;
					if( iKlient.KlientID != 0 )
						this.detailsTable.Rows.Add(newRow);
					newRow["nie_przyjmuj_bialy"] = iKlient.klientBialy;
					newRow["nie_przyjmuj_czarny"] = iKlient.klientCzarny;
					this.CaptionLabel06.Visible = false;
					return false;
				}
			}
			else
				return true;
		}

		private bool CanProceed()
		{
			return true;
		}

        /// <summary>
        /// Opens KlienciForm for a new guest and repeats while the dialog returns Yes, so several
        /// guests can be added in one go. refreshTimer is paused for the whole loop and then put
        /// back to its earlier state.
        /// </summary>
        private void EditClient(object sender, EventArgs e)
        {
            bool state = refreshTimer.Enabled;

            refreshTimer.Enabled = false;
            DialogResult dr;
            do
            {
                CKlient klient = new CKlient(0);

                // With no current guest row, the typed name, phone and email seed the new guest.
                if (this.ReservationBindings.Current == null)
                {
                    klient.nazwisko = this.ClientNameTextBox.Text;
                    klient.telefon = this.EmailTextBox.Text;
                    klient.email = this.InputBox14.Text;
                }

                KlienciForm klienciForm = new KlienciForm(klient, true);
                dr = klienciForm.ShowDialog();

                // A zero id means the dialog stored nothing, so no row is added for that pass.
                if( klient.KlientID != 0 )
                {
                    AddClientRowFromDatabase(klient);
                }

                // currentClient is reset to an empty guest after every pass.
                currentClient = new CKlient(0);
            }
            while (dr == DialogResult.Yes);

            refreshTimer.Enabled = state;
        }

		/// <summary>
		/// Adds one guest row to detailsTable, with values copied column by column from a database
		/// query by KlientID. If a row with the same id is already there, a message is shown and
		/// the table is left unchanged.
		/// </summary>
		private void AddClientRowFromDatabase( CKlient cKlient )
		{
            bool found = false;

            foreach( DataRow row in this.detailsTable.Rows )
            {
                if( (int)row[StringResourceDecoder.GetResourceString(970915195, 902673529, 432899185)] == cKlient.KlientID )
                {
                    found = true;
                    break;
                }
            }

            if( found )
            {
                System.Windows.Forms.MessageBox.Show( CaptionLabel65.Text , 
                    CaptionLabel64.Text , 
                    System.Windows.Forms.MessageBoxButtons.OK , 
                    System.Windows.Forms.MessageBoxIcon.Asterisk );
                return;
            }

            string query = StringResourceDecoder.GetResourceString(34996810, 902673797, 432899341);

            Command command = new Command( query );
            command.AddParameter( StringResourceDecoder.GetResourceString(1633854047, 902673911, 432899187) , System.Data.SqlDbType.Int , cKlient.KlientID );

            // dt.Rows[0] needs at least one result row; an empty result throws
            // IndexOutOfRangeException before anything is added.
            DataTable dt = DataBase.Basic.ExecuteDataTable( command );

            DataRow newRow = this.detailsTable.NewRow();
            newRow[ StringResourceDecoder.GetResourceString(819310986, 902673895, 432899185) ] = dt.Rows[ 0 ][ StringResourceDecoder.GetResourceString(832358966, 902673879, 432899185) ];
            newRow[ StringResourceDecoder.GetResourceString(186214379, 902673863, 432899185) ] = dt.Rows[ 0 ][ StringResourceDecoder.GetResourceString(1248788542, 902673975, 432899185) ];
            newRow[ StringResourceDecoder.GetResourceString(300878112, 902673953, 432899179) ] = dt.Rows[ 0 ][ StringResourceDecoder.GetResourceString(1908974978, 902673963, 432899179) ];
            newRow[ StringResourceDecoder.GetResourceString(1653693463, 902673945, 432899183) ] = dt.Rows[ 0 ][ StringResourceDecoder.GetResourceString(1143680428, 902673927, 432899183) ];
            newRow[ StringResourceDecoder.GetResourceString(382846629, 902674037, 432899183) ] = dt.Rows[ 0 ][ StringResourceDecoder.GetResourceString(1156941107, 902674019, 432899183) ];
            newRow[ StringResourceDecoder.GetResourceString(281182707, 902674029, 432899179) ] = dt.Rows[ 0 ][ StringResourceDecoder.GetResourceString(726698502, 902674007, 432899179) ];
            newRow[ StringResourceDecoder.GetResourceString(141531219, 902673985, 432899179) ] = dt.Rows[ 0 ][ StringResourceDecoder.GetResourceString(1404897432, 902673995, 432899179) ];
            newRow[ StringResourceDecoder.GetResourceString(662823825, 902674085, 432899195) ] = dt.Rows[ 0 ][ StringResourceDecoder.GetResourceString(1731817133, 902674079, 432899195) ];
            newRow[ StringResourceDecoder.GetResourceString(1181487540, 902674165, 432899191) ] = dt.Rows[ 0 ][ StringResourceDecoder.GetResourceString(968714801, 902674155, 432899191) ];
            newRow[ StringResourceDecoder.GetResourceString(454041372, 902674115, 432899193) ] = dt.Rows[ 0 ][ StringResourceDecoder.GetResourceString(285046659, 902674235, 432899193) ];
            this.detailsTable.Rows.Add( newRow );
            
            // Hides CaptionLabel06, the missing-guest notice that ValidateBookingInput shows.
            CaptionLabel06.Visible = false;
		}

		/// <summary>
		/// Opens KlienciForm for the guest of the current row. On OK it writes the edited values
		/// back into that row and into the visible boxes. With no current row, or an id of 0, it
		/// only restores the timer state.
		/// </summary>
		private void EditSelectedClient( object sender , EventArgs e )
		{
			bool state = refreshTimer.Enabled;
			refreshTimer.Enabled = false;

			CKlient klient;
			DataRowView cur_row = (DataRowView)ReservationBindings.Current;

			if( cur_row != null )
				klient = new CKlient( (int)cur_row[StringResourceDecoder.GetResourceString(632180608, 902675267, 432899185)] );
			else
				klient = new CKlient( 0 );

			if( klient.KlientID != 0 )
			{
				KlienciForm klienciForm = new KlienciForm( klient , false );

				if( klienciForm.ShowDialog() == DialogResult.OK )
				{
					// Every column of detailsTable is made writable first, because a DataColumn
					// with ReadOnly set throws ReadOnlyException on assignment.
					foreach( DataColumn column in detailsTable.Columns )
						column.ReadOnly = false;

					cur_row[StringResourceDecoder.GetResourceString(1435073013, 902675379, 432899185)] = klient.KlientID;
					// The chained assignments put the same value into the row and into the visible
					// text box.
					cur_row[StringResourceDecoder.GetResourceString(1855274236, 902675363, 432899185)] = ClientNameTextBox.Text = klient.nazwisko;

					int? firmaId = klient.KlientIDFirma;
					if( firmaId.GetValueOrDefault() != 0 || !firmaId.HasValue )
						cur_row[StringResourceDecoder.GetResourceString(637489842, 902675373, 432899179)] = klient.CKlientFirma.nazwisko;
					else
						cur_row[StringResourceDecoder.GetResourceString(768223716, 902675351, 432899179)] = StringResourceDecoder.GetResourceString(1788180165, 902675351, 432899169);

					cur_row[StringResourceDecoder.GetResourceString(56326041, 902675333, 432899183)] = klient.dziecko;
					cur_row[StringResourceDecoder.GetResourceString(744769405, 902675443, 432899183)] = EmailTextBox.Text = klient.telefon;
					cur_row[StringResourceDecoder.GetResourceString(1392147813, 902675453, 432899179)] = InputBox14.Text = klient.email;
					cur_row[StringResourceDecoder.GetResourceString(1309558781, 902675431, 432899179)] = klient.adres;

					if( klient.KlientIDFirma.HasValue )
						cur_row[StringResourceDecoder.GetResourceString(2036800111, 902675393, 432899195)] = klient.KlientIDFirma;
					else
						cur_row[StringResourceDecoder.GetResourceString(1544402336, 902673467, 432899195)] = DBNull.Value;

					cur_row[StringResourceDecoder.GetResourceString(246581473, 902673425, 432899191)] = klient.klientBialy;
					cur_row[StringResourceDecoder.GetResourceString(548173611, 902673417, 432899193)] = klient.klientCzarny;

					CaptionLabel06.Visible = false;
					// The grid is redrawn, then EndEdit commits the pending row edit to the
					// binding's list.
					ReservationsGrid.Refresh();
					ReservationBindings.EndEdit();
				}
				else if( ClientNameTextBox.Enabled && currentClient.KlientID != 0 )
				{
					ReservationBindings.CancelEdit();
				}
			}

			refreshTimer.Enabled = state;
		}

		/// <summary>
		/// Money key filtering is left entirely to Helper.Money2TextBox_KeyPress.
		/// </summary>
		private void MoneyTextKeyPress( object sender , KeyPressEventArgs e )
		{
			Helper.Money2TextBox_KeyPress( sender , e );
		}

		/// <summary>
		/// Only digits and backspace (char 8) get through; any other key is swallowed by setting
		/// Handled.
		/// </summary>
		private void DigitsOnlyKeyPress( object sender , KeyPressEventArgs e )
		{
			e.Handled = ! ( char.IsDigit( e.KeyChar ) ||  e.KeyChar == (char)8 );
		}

		/// <summary>
		/// Checks cashRadio, so its CheckedChanged logic runs.
		/// </summary>
		private void SelectFirstOption( object sender , EventArgs e )
		{
			cashRadio.Checked = true;
		}

		/// <summary>
		/// Checks cardRadio and selects all text of the sender, which must be a TextBox or the cast
		/// throws.
		/// </summary>
		private void SelectSecondOptionAndText( object sender , EventArgs e )
		{
			cardRadio.Checked = true;
			((TextBox)sender).SelectAll();
		}

		/// <summary>
		/// Runs for both the radio that loses its check and the one that gains it. Every call first
		/// re-enables the price fields and the package list and resets their colours. The losing
		/// radio then stops, except that packageRadio also clears MealsTable and ServicesTable. The
		/// gaining radio sets the fields for its mode.
		/// </summary>
		private void OnBookingModeChanged( object sender , EventArgs e )
		{
			RadioButton radio = (RadioButton)sender;

			CaptionLabel98.Visible = false;
			ActionButton03.Enabled = true;
			averagePriceTextBox.Enabled = true;
			basePriceBox.Enabled = true;
			InputBox04.Enabled = true;
			packageComboBox.Enabled = true;
			checkOutPicker.Enabled = true;
			nightsNumeric.Enabled = true;
			averagePriceTextBox.BackColor = Color.FromName(StringResourceDecoder.GetResourceString(513023023, 902675143, 432899181));
			basePriceBox.BackColor = Color.FromName(StringResourceDecoder.GetResourceString(517327853, 902675251, 432899181));
			InputBox04.BackColor = Color.FromName(StringResourceDecoder.GetResourceString(776257195, 902675263, 432899181));

			if( !radio.Checked && radio == packageRadio )
			{
				MealsTable.Rows.Clear();
				ServicesTable.Rows.Clear();
			}

			// The call for the radio that lost its check ends here, after the reset above.
			if( !radio.Checked )
				return;

			CaptionLabel98.Visible = false;

			// Cash mode hides countUpDown, locks the package list and tints basePriceBox and
			// InputBox04 lavender.
			if( cashRadio.Checked )
			{
				countUpDown.Value = 0;
				countUpDown.Visible = false;
				CaptionLabel94.Text = CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1831966329, 902675245, 432899183));
				ValidateBooking();
				packageComboBox.Enabled = false;
				averagePriceTextBox.BackColor = Color.FromName(StringResourceDecoder.GetResourceString(210919551, 902675225, 432899181));
				basePriceBox.BackColor = Color.Lavender;
				InputBox04.BackColor = Color.Lavender;

				// Prices are recalculated and validated again only while canEdit is false.
				if( !canEdit )
				{
					CorrectPrices(true);
					ValidateBooking();
				}
			}
			else if( cardRadio.Checked )
			{
				if( countUpDown.Value > 0 )
				{
					countUpDown.Visible = true;
					CaptionLabel94.Text = CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1501034942, 902675213, 432899189));
				}

				ValidateBooking();
				packageComboBox.Enabled = false;
				averagePriceTextBox.BackColor = Color.Lavender;
				basePriceBox.BackColor = Color.FromName(StringResourceDecoder.GetResourceString(66621781, 902675321, 432899181));
				InputBox04.BackColor = Color.FromName(StringResourceDecoder.GetResourceString(836230080, 902675301, 432899181));

				if( !canEdit )
				{
					CorrectPrices(true);
					ValidateBooking();
				}
			}
			else
			{
				// Package mode disables the three price fields, enables the package list and loads
				// the package when canEdit is false.
				countUpDown.Value = 0;
				countUpDown.Visible = false;
				CaptionLabel94.Text = CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1419895327, 902675283, 432899183));

				// ActionButton03 is enabled only for a stored reservation whose selected package
				// value is negative. For example, value -1 with reservationId 5 enables it, while
				// value 3, or any value with reservationId 0, disables it.
				if( packageComboBox.SelectedValue != null && (int)packageComboBox.SelectedValue < 0 && reservationId != 0 )
					ActionButton03.Enabled = true;
				else
					ActionButton03.Enabled = false;

				averagePriceTextBox.Enabled = false;
				basePriceBox.Enabled = false;
				InputBox04.Enabled = false;
				packageComboBox.Enabled = true;

				if( !canEdit )
					LoadPackage();
			}
		}
	}
}
