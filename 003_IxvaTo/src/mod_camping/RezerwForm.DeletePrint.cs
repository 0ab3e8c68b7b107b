/*
 * Handlers for the reservation form: deleting a reservation, showing client, car and trailer rows,
 * building printouts, and managing selection, focus and grid editor events. Deleting goes through
 * the static UsunRezerwacje, which asks for confirmation, checks the user type against recorded
 * payments and then removes the reservation's rows from five tables. Both print handlers save a
 * new reservation first, then copy form fields and summed accommodation counts into a CPoleRez
 * that RaportForm displays. The client, car and trailer detail handlers fill the edit boxes from
 * the current binding row and lock them, or clear and unlock them when there is no row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using IxvaTo.mod_klienci;
using KwSql;

namespace IxvaTo.mod_camping
{
	public partial class RezerwForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs when the sector changes and narrows the plot list to that sector. It reads the
		/// sector row at the combo's SelectedIndex, so it relies on ClientLookup's items and
		/// sectorBindings being in the same order.
		/// </summary>
		private void FilterPlotsBySector(object sender, System.EventArgs e)
		{
			int w = ClientLookup.SelectedIndex;
			
			System.Data.DataRowView q = (System.Data.DataRowView)sectorBindings[w];
			// Plot id 1 is always hidden; only plots whose GRUPA equals the chosen sector id (the
			// first column of its row) remain.
			plotBinding.Filter = "id <> 1 AND GRUPA =" + q[0].ToString();
		}

		private void DeleteReservationClick(object sender, System.EventArgs e)
		{
			// A non-ADMINISTRATOR whose start date is before today only gets the warning and the
			// method returns, so no delete is attempted. An ADMINISTRATOR, or any user with a
			// start date today or later, goes on to UsunRezerwacje.
			string loginusera = IxvaTo.mod_user.UserLoginForm.UserType;
			if (loginusera != "ADMINISTRATOR" && Helper.ToShortDateString(startDatePicker.Value) < DateTime.Today)
			{
				MessageBox.Show(CPoleRez.Translate("Uwaga, edytujesz przeszła rezerwację. Edycja przeszłych rezerwacji bez zmiany ceny i wypełnienia kwitów(podsumowanie) spowoduje powstanie różnic między systemem a faktycznym stanem kasy. Jeżeli wszystkie wprowadzone dane są poprawne kliknij 'OK' i zamknij okno bez zapisu. Jeżeli chcesz faktycznie edytować rezerwacje kliknij 'Anuluj'."));
				return;
			}

			// The form closes with OK only when UsunRezerwacje reports a completed delete.
			if (!UsunRezerwacje(reservationId)) return;
			DialogResult = DialogResult.OK;
			Dispose();
		}

		/// <summary>
		/// Static so it can be called with just a reservation id. Returns true only after every
		/// delete has run, and false on a No answer, a permission refusal or an exception.
		/// </summary>
		public static bool UsunRezerwacje(int rez_id)
		{
			if (MessageBox.Show("Czy napewno chcesz usunąć tę rezerwacje?", "Potwierdź usunięcie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return false;

            KwSql.Command cmd;
            CPoleRez rez = new CPoleRez(rez_id);
            string loginusera = IxvaTo.mod_user.UserLoginForm.UserType;
            // Money already taken is the payment plus the advance. Only reservations with wplywy
            // above zero are restricted; a reservation with nothing paid can be deleted by any
            // user who confirms.
            decimal wplywy = rez.wplata + rez.zaliczka;
            // First rule: paid and starting on or before Helper.DataUruchomienia needs
            // ADMINISTRATOR. SUPERADMIN is refused here too. Example: wplata 100, zaliczka 0,
            // SUPERADMIN, data_od before that date gives this message; with data_od after it, the
            // second check lets SUPERADMIN through.
            if ((wplywy > 0)&& (rez.data_od <= Helper.DataUruchomienia) && (loginusera != "ADMINISTRATOR"))
            {
                MessageBox.Show("Ta rezerwacja jest przeterminowana musisz mieć uprawnienia administratora by ją usunąć");
                return false;
            }
            else
            {
                // Second rule, for paid reservations not caught above: ADMINISTRATOR or SUPERADMIN
                // may delete, and any other user type is refused.
                if ((wplywy > 0) && (loginusera != "ADMINISTRATOR") && (loginusera != "SUPERADMIN"))
                {
                    MessageBox.Show("Ta rezerwacja jest podsumowana, musisz mieć uprawnienia administratora by ją usunąć");
                    return false;
                }
            }

            try
            {
                // Rows that reference the reservation (services, pricing, pricing history) are
                // deleted before camping_rezerw itself, and its history table comes last. Each
                // statement is a separate ExecuteNonQuery with the id passed as an Int parameter.
                cmd = new KwSql.Command("DELETE FROM camping_cennik_uslugi WHERE rez_id = @rez_id");
                cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rez_id);
                DataBase.Basic.ExecuteNonQuery(cmd);

                cmd = new KwSql.Command("DELETE FROM camping_cennik_rezerw WHERE rez_id = @rez_id");
                cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rez_id);
                DataBase.Basic.ExecuteNonQuery(cmd);

                cmd = new KwSql.Command("DELETE FROM camping_cennik_rezerw_history WHERE rez_id = @rez_id");
                cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rez_id);
                DataBase.Basic.ExecuteNonQuery(cmd);

                cmd = new KwSql.Command("DELETE FROM camping_rezerw WHERE rez_id = @rez_id");
                cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rez_id);
                DataBase.Basic.ExecuteNonQuery(cmd);

                cmd = new KwSql.Command("DELETE FROM camping_rezerw_history WHERE rez_id = @rez_id");
                cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rez_id);
                DataBase.Basic.ExecuteNonQuery(cmd);

                return true;
            }
            catch (Exception)
            {
                // Any exception from the deletes ends here, and the caller gets false, so the form
                // stays open.
                MessageBox.Show("Wystąpił problem podczas usuwania rezerwacji \n By rozwiązać skontaktuj się ze swoim dostawcą lub zobacz opis błędu", "Błąd");
                return false;
            }
		}

		/// <summary>
		/// Fills the client fields from the current ExtrasBinding row. The country combo is only
		/// changed when the row holds a country, and the birth date picker's check state shows
		/// whether dataUr has a value.
		/// </summary>
		private void ShowClientDetails(object sender, System.EventArgs e)
		{
			System.Data.DataRowView w = (System.Data.DataRowView)ExtrasBinding.Current;
			if (w != null)
			{
				CodeTextBox.Text = w["nazwisko"].ToString();
				if (w["countrie"].ToString() != "") countryCombo.SelectedValue = w["countrie"].ToString();
				emailTextBox.Text = w["nrDowodu"].ToString();
				if (w["dataUr"].ToString() != "")
				{
					birthDatePicker.Value = (DateTime)w["dataUr"];
					birthDatePicker.Checked = true;
				}
				else birthDatePicker.Checked = false;
				addressBox.Text = w["adres"].ToString();
				lastNameTextBox.Text = w["telefon"].ToString();
				emailBox.Text = w["email"].ToString();
				// A client picked from the list is shown read-only. With no current row the fields
				// are cleared and unlocked for a new client, while countryCombo keeps its current
				// selection.
				CodeTextBox.Enabled = false;
				countryCombo.Enabled = false;
				emailTextBox.Enabled = false;
				birthDatePicker.Enabled = false;
				addressBox.Enabled = false;
				lastNameTextBox.Enabled = false;
				emailBox.Enabled = false;
			}
			else
			{
				CodeTextBox.Text = "";
				emailTextBox.Text = "";
				birthDatePicker.Checked = false;
				addressBox.Text = "";
				lastNameTextBox.Text = "";
				emailBox.Text = "";
				CodeTextBox.Enabled = true;
				countryCombo.Enabled = true;
				emailTextBox.Enabled = true;
				birthDatePicker.Enabled = true;
				addressBox.Enabled = true;
				lastNameTextBox.Enabled = true;
				emailBox.Enabled = true;
			}
        }

		private void EnsureSectorSelected(object sender, System.EventArgs e)
		{
			// If nothing is selected and the list has items, the first item is selected. The three
			// matching handlers below do the same for their combos, so code that casts
			// SelectedValue gets a value whenever the list is not empty.
			if (ClientLookup.SelectedValue == null 
				&& ClientLookup.Items.Count != 0) ClientLookup.SelectedIndex = 0;
		}

		private void EnsurePlotSelected(object sender, System.EventArgs e)
		{
			if (TrailerLookup.SelectedValue == null 
				&& TrailerLookup.Items.Count != 0) TrailerLookup.SelectedIndex = 0;
		}

		private void HideHint(object sender, System.EventArgs e)
		{
		    daysLabel.Visible = false;
		}

		private void EnsureCountrySelected(object sender, System.EventArgs e)
		{
			if (countryCombo.SelectedValue == null 
				&& countryCombo.Items.Count != 0) countryCombo.SelectedIndex = 0;
		}

		private void EnsureGroupSelected(object sender, System.EventArgs e)
		{
			if (TypeLookup.SelectedValue == null 
				&& TypeLookup.Items.Count != 0) TypeLookup.SelectedIndex = 0;
		}

		private void FocusReservationGrid(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			// Commits any pending edit in the other grid and clears its selection before moving
			// focus, so only one grid shows a selection at a time.
			extraItemsGrid.EndEdit();
			extraItemsGrid.ClearSelection();
			extrasGrid.Select();
		}

		private void FocusRoomGrid(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			extrasGrid.EndEdit();
			extrasGrid.ClearSelection();
			extraItemsGrid.Select();
		}

		/// <summary>
		/// Fills the car fields from the current carBinding row and locks them, or clears and
		/// unlocks them when there is no row.
		/// </summary>
		private void ShowCompanionDetails(object sender, System.EventArgs e)
		{
			System.Data.DataRowView q = (System.Data.DataRowView)carBinding.Current;
			if (q != null)
			{
				carRegistrationTextBox.Text = q[""].ToString();
				carModelTextBox.Text = q[""].ToString();
				carRegistrationTextBox.Enabled = false;
				carModelTextBox.Enabled = false;
			}
			else
			{
				carRegistrationTextBox.Text = "";
				carModelTextBox.Text = "";
				carRegistrationTextBox.Enabled = true;
				carModelTextBox.Enabled = true;
			}
		}

		/// <summary>
		/// Same pattern for the trailer: the registration box and type combo are locked while a row
		/// is current. When there is no row they are cleared and unlocked.
		/// </summary>
		private void ShowGroupDetails(object sender, System.EventArgs e)
		{
			System.Data.DataRowView q = (System.Data.DataRowView)TrailersBinding.Current;
			if (q != null)
			{
				RegistrationTextBox.Text = q[""].ToString();
				if (q[""].ToString() != "") TypeLookup.SelectedValue = q[""].ToString();
				RegistrationTextBox.Enabled = false;
				TypeLookup.Enabled = false;
			}
			else
			{
				RegistrationTextBox.Text = "";
				TypeLookup.Text = "";
				RegistrationTextBox.Enabled = true;
				TypeLookup.Enabled = true;
			}
		}

        private void UpperCaseKeyPress(object sender, KeyPressEventArgs e)
        {
            // Replacing KeyChar makes the control insert the uppercase character instead of the
            // typed one.
            e.KeyChar = Char.ToUpper(e.KeyChar);
        }

		private void UpperCaseKeyPressAlt(object sender, KeyPressEventArgs e)
		{
			e.KeyChar = Char.ToUpper(e.KeyChar);
		}

		private void LoadClient(CKlient klient)
		{
			CodeTextBox.Text = klient.nazwisko;
			addressBox.Text = klient.adres;
			countryCombo.SelectedValue = klient.countrie;
			emailTextBox.Text = klient.nrDowodu;
			lastNameTextBox.Text = klient.telefon;
			emailBox.Text = klient.email;
			// The check state follows klient.dataUr; a missing birth date unchecks the picker.
			if (klient.dataUr != null && (DateTime)klient.dataUr != new DateTime(0))
			{
				birthDatePicker.Checked = true;
				birthDatePicker.Value = klient.dataUr;
			}
			else birthDatePicker.Checked = false;
		}

		/// <summary>
		/// Copies the edit fields back into klient. countryCombo.SelectedValue must not be null, or
		/// ToString throws. dataUr is only written when the picker is checked, so an unchecked
		/// picker leaves klient.dataUr as it was.
		/// </summary>
		private void SaveClient(CKlient klient)
		{
			klient.nazwisko = CodeTextBox.Text;
			klient.adres = addressBox.Text;
			klient.countrie = countryCombo.SelectedValue.ToString();
			klient.nrDowodu = emailTextBox.Text;
			klient.telefon = lastNameTextBox.Text;
			klient.email = emailBox.Text;
			if (birthDatePicker.Checked == true) 
			{
				klient.dataUr = (System.DateTime?)(DateTime)birthDatePicker.Value;
			}
		}

		/// <summary>
		/// Empty handlers, so any event wired to them does nothing.
		/// </summary>
		private void HandleEmptyClick(object sender, EventArgs e)
		{
		}

		private void HandleEmptyChange(object sender, EventArgs e)
		{
		}

		private void PrintReservationReport(object sender, EventArgs e)
		{
			// A new reservation (id 0) must be confirmed and saved with ValidateAndSave before
			// printing. A No answer or a failed save cancels the printout. The fields below are
			// read after that save.
			if (reservationId == 0)
			{
				if (MessageBox.Show("Czy napewno chcesz utworzyć nową rezerwacje?", "Tworzenie rezerwacji", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
				if (!ValidateAndSave()) return;
			}


			CPoleRez rezerwacja = new CPoleRez(0);
			rezerwacja.rez_id = reservationId;
			// Sector and plot value 1 print as an empty string. Both casts expect SelectedValue to
			// hold an int.
			if ((int)ClientLookup.SelectedValue != 1) 
				rezerwacja.sektor = ClientLookup.Text;
			else
				rezerwacja.sektor = "";
			if ((int)TrailerLookup.SelectedValue != 1) 
				rezerwacja.dzialka = TrailerLookup.Text;
			else
				rezerwacja.dzialka = "";
			rezerwacja.data_od = startDatePicker.Value;
			rezerwacja.data_do = endDatePicker.Value;
			rezerwacja.nazwisko = CodeTextBox.Text;
			rezerwacja.tel = lastNameTextBox.Text;

			// Sums guest counts by category: rows with a nonzero cp_id and liczba add liczba to
			// liczba1..liczba5 chosen by lp, and lp values outside 1–5 are skipped. Example: two
			// rows with lp 2 and liczba 3 and 1 add 4 to liczba2.
			foreach (System.Data.DataRow KDR in AccommodationTable.Rows)
			{
				if ((int)KDR["cp_id"] != 0 && (int)KDR["liczba"] != 0)
				switch (System.Convert.ToByte(KDR["lp"]))
				{
					case 1: rezerwacja.liczba1 += (int)KDR["liczba"];
						break;
					
					case 2: rezerwacja.liczba2 += (int)KDR["liczba"];
						break;
					
					case 3: rezerwacja.liczba3 += (int)KDR["liczba"];
						break;
					
					case 4: rezerwacja.liczba4 += (int)KDR["liczba"];
						break;

					case 5: rezerwacja.liczba5 += (int)KDR["liczba"];
						break;
				}
			}

			string href = carRegistrationTextBox.Text;
            // The report receives the car registration text as an extra argument along with the
            // two print option checkboxes.
            RaportForm drukuj = new RaportForm(rezerwacja, href, printSummaryCheck.Checked, printDateCheckBox.Checked);
			drukuj.ShowDialog();
		}

		private void PrintReservationSummary(object sender, EventArgs e)
		{
			if (reservationId == 0)
			{
				if (MessageBox.Show("Czy napewno chcesz utworzyć nową rezerwacje?", "Tworzenie rezerwacji", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
				if (!ValidateAndSave()) return;
			}

			CPoleRez rezerwacja = new CPoleRez(0);
			rezerwacja.rez_id = reservationId;
			if ((int)ClientLookup.SelectedValue != 1) 
				rezerwacja.sektor = ClientLookup.Text;
			else
				rezerwacja.sektor = "";
			if ((int)TrailerLookup.SelectedValue != 1) 
				rezerwacja.dzialka = TrailerLookup.Text;
			else
				rezerwacja.dzialka = "";
			rezerwacja.data_od = startDatePicker.Value;
			rezerwacja.data_do = endDatePicker.Value;
			rezerwacja.nazwisko = CodeTextBox.Text;
			rezerwacja.tel = lastNameTextBox.Text;

			foreach (System.Data.DataRow KDR in AccommodationTable.Rows)
			{
				if ((int)KDR["cp_id"] != 0 && (int)KDR["liczba"] != 0)
					switch (System.Convert.ToByte(KDR["lp"]))
					{
						case 1: rezerwacja.liczba1 += (int)KDR["liczba"];
							break;
					
						case 2: rezerwacja.liczba2 += (int)KDR["liczba"];
							break;
					
						case 3: rezerwacja.liczba3 += (int)KDR["liczba"];
							break;
					
						case 4: rezerwacja.liczba4 += (int)KDR["liczba"];
							break;

						case 5: rezerwacja.liczba5 += (int)KDR["liczba"];
							break;
					}
			}

			// Same data as the report above, but this RaportForm constructor gets no registration
			// text.
			RaportForm drukuj = new RaportForm(rezerwacja, printSummaryCheck.Checked, printDateCheckBox.Checked);
			drukuj.ShowDialog();
		}

		private void OpenNewReservation(object sender, EventArgs e)
		{
			// k is the id of the client row selected in ExtrasBinding, or 0 when none is selected.
			// It is passed with the current plot value to a new modal RezerwForm with id 0.
			int k = 0;
			System.Data.DataRowView q = (System.Data.DataRowView)ExtrasBinding.Current;
			if (q != null)
			{			
				k = (int)q["id"];
			}

			RezerwForm rezForm = new RezerwForm(0, k, true, (int)TrailerLookup.SelectedValue);
			rezForm.ShowDialog();
		}

		/// <summary>
		/// Clears isBusy and detaches the handlers that were attached to the grid's editing
		/// TextBox. DataGridView reuses its editing control, so without these removals each new
		/// edit would add another copy of each handler. Removing with a new delegate works because
		/// delegates compare equal by target and method.
		/// </summary>
		private void EndCellEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			this.isBusy = false;
			if (this.cellEditBox != null) 
			{
				this.cellEditBox.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.OnDigitKeyPress);
				this.cellEditBox.TextChanged -= new System.EventHandler(this.OnEditorTextChanged);
				this.cellEditBox.Leave -= new System.EventHandler(this.OnMainGridEditorLeave);
			}
		}

		/// <summary>
		/// Same clean-up for the second grid's editing control, whose Leave handler is
		/// OnExtraGridEditorLeave.
		/// </summary>
		private void EndCellEditSecond(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			isBusy = false;
			if (this.cellEditBoxOther != null) 
			{
				this.cellEditBoxOther.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(OnDigitKeyPress);
				this.cellEditBoxOther.TextChanged -= new System.EventHandler(OnEditorTextChanged);
				this.cellEditBoxOther.Leave -= new System.EventHandler(OnExtraGridEditorLeave);
			}
		}

		private void ClearAcceptButton(object sender, EventArgs e)
		{
			// With no AcceptButton, Enter goes to the focused control instead of clicking a form
			// button.
			this.AcceptButton = null;
		}

		private void SetAcceptButton(object sender, EventArgs e)
		{
			// Sets cancelButton as the AcceptButton, so Enter clicks it.
			this.AcceptButton = cancelButton;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are only disposed when called with disposing true; the base
			// form's Dispose then runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
