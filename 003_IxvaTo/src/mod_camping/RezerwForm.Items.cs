/*
 * Keeps the booking form's prices, discount, balance due and status choices in step while the user
 * edits it, and manages its client and car lists through dialogs. A grid edit flows through
 * OnEditorTextChanged into a row's CENA_OPLATY, then into UpdateMainItemTotals and
 * UpdateExtraItemTotals, and from there into RefreshStatusList. The discount works both ways:
 * ApplyDiscount turns the percent into a total, and RecalculateDiscount turns an edited total back
 * into a percent. The shared isBusy flag makes most handlers return at once while another one is
 * writing to controls, so their own writes do not set off further recalculation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlServerCe;
using KwSql;
using IxvaTo.UI;
using ReportPrinting;
using IxvaTo.mod_klienci;

namespace IxvaTo.mod_camping
{
	public partial class RezerwForm : System.Windows.Forms.Form
	{
		private void RecalculateDiscount(object sender, System.EventArgs e)
		{
			// The isBusy check stops reentry; setting GuestCountUpDown.Value below would otherwise
			// start the percent-to-total path again while this handler is still running.
			if (isBusy)
				return;

			isBusy = true;

			Helper.Money2TextBox_TextChanged(sender);

			decimal cenaCalkowita = 0;

			foreach (DataRow rr in AccommodationTable.Rows)
				cenaCalkowita += (decimal)rr["CENA_OPLATY"];

			
			decimal cenaCalkowitaAttr = 0;

			foreach (DataRow rr in ExtrasTable.Rows)
				cenaCalkowitaAttr += (decimal)rr["CENA_OPLATY"];


			decimal CenaJest = 0;

			if (Convert.ToDecimal(countLabel.Text) != 0)
			{
				// Discount percent is recovered from the total, which holds the discounted
				// accommodation sum only (extras are not in it), divided by the undiscounted one.
				// Example: accommodation 200.00, total 180.00 gives (1 - 180/200) * 100 = 10.
				CenaJest = ( 1 - Convert.ToDecimal(totalTextBox.Text) / cenaCalkowita) * 100;
			}

			// A fractional percent (for example 12.5 from a total of 175.00 over 200.00) is marked
			// red, because the total no longer matches a whole-number discount.
			if ((CenaJest % 1) != 0)
			{
				GuestCountUpDown.BackColor = System.Drawing.Color.Red;
			}
			else
			{
				GuestCountUpDown.BackColor = System.Drawing.Color.FromName("Window");
			}

			// The percent is clamped to -100..100, so a total above twice the accommodation sum
			// (for example 450.00 over 200.00, giving -125) is shown as -100 and marked red.
			if (CenaJest <= -100)
			{
				CenaJest = -100;
				GuestCountUpDown.BackColor = System.Drawing.Color.Red;				
			}						
			else
			if (CenaJest >= 100)
			{
				CenaJest = 100;
			}
			
			GuestCountUpDown.Value = CenaJest;

			// The balance due is the total less the values in PriceTextBox and DiscountTextBox.
			// For example, 180.00 - 50.00 - 30.00 = 100.00.
			decimal zapKwota = Convert.ToDecimal(totalTextBox.Text) -
				Convert.ToDecimal(PriceTextBox.Text) -
				Convert.ToDecimal(DiscountTextBox.Text);
		
			
			amountLabel.Text = zapKwota.ToString("F2");

			RefreshStatusList();

			isBusy = false;
		}

		private void RecalculatePayments(object sender, System.EventArgs e)
		{
			if (isBusy)
				return;

			isBusy = true;

			Helper.Money2TextBox_TextChanged(sender);

			decimal zapKwota = Convert.ToDecimal(totalTextBox.Text) -
				Convert.ToDecimal(PriceTextBox.Text) -
				Convert.ToDecimal(DiscountTextBox.Text);

			amountLabel.Text = zapKwota.ToString("F2");

			RefreshStatusList();

			// The extras balance is the extras total less the deposit. It is recomputed from the
			// labels, so it only reflects what UpdateExtraItemTotals last wrote there.
			decimal roznica = Convert.ToDecimal(extrasTotalLabel.Text) - Convert.ToDecimal(DepositTextBox.Text);

			extrasDifferenceLabel.Text = roznica.ToString("F2");

			isBusy = false;
		}

		private void ApplyDiscount(object sender, System.EventArgs e)
		{
			if (isBusy)
				return;

			isBusy = true;

			GuestCountUpDown.BackColor = System.Drawing.Color.FromName("Window");

			// The total is the undiscounted sum in countLabel reduced by the percent. For example,
			// 200.00 * (1 - 10/100) = 180.00. It is written while isBusy is set, so guarded
			// handlers ignore the text change.
			totalTextBox.Text = (Convert.ToDecimal(countLabel.Text) * (1 - (GuestCountUpDown.Value / 100))).ToString("F2");

			
			isBusy = false;

		}

		private void ResetDiscount(object sender, System.EventArgs e)
		{
			if (isBusy)
				return;

			isBusy = true;
			
			// Passing true rebuilds every accommodation row price from COUNT, PRICE_NET and
			// ROOM_COUNT and reapplies the current percent, discarding manual price edits.
			UpdateMainItemTotals(true);

			GuestCountUpDown.BackColor = System.Drawing.Color.FromName("Window");		

			isBusy = false;
		}			

		/// <summary>
		/// Rebuilds the status choices from the stay dates and payments. One stay can match several
		/// date blocks, so the list can hold items from more than one group.
		/// </summary>
		private void RefreshStatusList()
		{	
			DateTime dataOd = startDatePicker.Value;
			DateTime dataDo = endDatePicker.Value;
			DateTime dataAktualna = DateTime.Today;
			
			decimal cenaReal = Convert.ToDecimal(this.totalTextBox.Text);
			decimal zaliczka = Convert.ToDecimal(DiscountTextBox.Text);
			decimal cenaZapl = Convert.ToDecimal(PriceTextBox.Text);
			// zr is everything received so far. Each block compares it with the total to pick the
			// unpaid, underpaid, exact or overpaid variant. "Unpaid" needs zr to be zero while the
			// total is not; a zero total with nothing paid counts as exact.
			decimal zr = cenaZapl + zaliczka;

			// The parsed and raw values are appended to RaportowanieBledow.error as diagnostic
			// text.
			RaportowanieBledow.error += String.Format("cenaReal [new decimal]: -- {0}\n cenaReal string: {1}\n zaliczka [new decimal]: -- {2}\n zaliczka string: {3}\n cenaZapl [new decimal]: {4}\n cenaZapl string: {5}", 
				cenaReal, this.totalTextBox.Text, zaliczka, this.DiscountTextBox.Text, cenaZapl, this.PriceTextBox.Text);

			this.StatusListBox.Items.Clear();

			// This block runs for stays starting today or later. Only the unpaid case adds two
			// items, with codes 0 and 1; the other cases add one item with code 1.
			if (dataOd >= dataAktualna)
			{
				if ((zr == 0) && (zr != cenaReal))
				{
					this.StatusListBox.Items.Add(new Item(StatusBeforeStayUnpaid, 0));
					this.StatusListBox.Items.Add(new Item(StatusBeforeStayPaid, 1));
				}
				else if (zr < cenaReal)
				{
					this.StatusListBox.Items.Add(new Item(StatusBeforeStayUnderpaid, 1));
				}
				else if (zr == cenaReal)
				{
					this.StatusListBox.Items.Add(new Item(StatusBeforeStayExact, 1));
				}
				else if (zr > cenaReal)
				{
					this.StatusListBox.Items.Add(new Item(StatusBeforeStayOverpaid, 1));
				}
			}

			// This block runs for stays in progress today, start and end included. All its items
			// carry code 3.
			if ((dataOd <= dataAktualna) && (dataDo >= dataAktualna))
			{
				if ((zr == 0) && (zr != cenaReal))
				{
					this.StatusListBox.Items.Add(new Item(StatusDuringStayUnpaid, 3));

				}
				else if (zr < cenaReal)
				{
					this.StatusListBox.Items.Add(new Item(StatusDuringStayUnderpaid, 3));
				}
				else if (zr == cenaReal)
				{
					this.StatusListBox.Items.Add(new Item(StatusDuringStayExact, 3));
				}
				else if (zr > cenaReal)
				{
					this.StatusListBox.Items.Add(new Item(StatusDuringStayOverpaid, 3));
				}
			}

			// A stay that started before today also gets the after-stay item, code 2.
			if (dataOd < dataAktualna)
			{				
				this.StatusListBox.Items.Add(new Item(StatusAfterStay, 2));
			}

			// This block runs for stays ending tomorrow or earlier, so a past stay can list both
			// after-stay and ending items. Its items carry code 4.
			if (dataDo <= dataAktualna.AddDays(1))
			{
				if ((zr == 0) && (zr != cenaReal))
				{
					this.StatusListBox.Items.Add(new Item(StatusEndingUnpaid, 4));
				}
				else if (zr < cenaReal)
				{
					this.StatusListBox.Items.Add(new Item(StatusEndingUnderpaid, 4));
				}
				else if (zr == cenaReal)
				{
					this.StatusListBox.Items.Add(new Item(StatusEndingExact, 4));
				}
				else if (zr > cenaReal)
				{
					this.StatusListBox.Items.Add(new Item(StatusEndingOverpaid, 4));
				}
			}

			string userType = IxvaTo.mod_user.UserLoginForm.UserType;

			// For non-admin users, or when createdDate is later than today, the branches below
			// together cover every comparison result. Exactly one StatusRestricted item with code
			// 5 is therefore added.
			if (userType != "admin" || !(createdDate <= System.DateTime.Today))
			{
				if ((zr == 0) && (zr != cenaReal))
				{
					StatusListBox.Items.Add(new Item(StatusRestricted, 5));
				}
				else
				if (zr < cenaReal)
				{
					StatusListBox.Items.Add(new Item(StatusRestricted, 5));
				}	
				else
				if (zr == cenaReal)
				{
					StatusListBox.Items.Add(new Item(StatusRestricted, 5));
				}	
				else
				if (zr > cenaReal)
				{
					StatusListBox.Items.Add(new Item(StatusRestricted, 5));
				}
			}	
			
		
			if (this.StatusListBox.Items.Count > 0)
			{
				// Both checks select index 1 when the stay starts today, whatever the balance is.
				// Otherwise the first item is selected. For a stay starting and running today,
				// index 1 is the second item added by the before-stay or during-stay blocks.
				if (dataOd == dataAktualna)
				{
					if (this.amountLabel.Text == 0.ToString("F2"))
					{
						this.StatusListBox.SelectedIndex = 1;
						return;
					}
				}

				if (dataOd == dataAktualna)
				{
					if (this.amountLabel.Text != 0.ToString("F2"))
					{
						this.StatusListBox.SelectedIndex = 1;
						return;
					}
				}

				this.StatusListBox.SelectedIndex = 0;
			}
		}

		private void OnRefreshRequested(object sender, System.EventArgs e)
		{			
			this.RefreshStatusList();
		}
		
		private void OnMainGridEditingShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
			// DataGridView reuses its editing TextBox across edits. Removing each handler before
			// adding it keeps exactly one subscription, so the recalculation does not run several
			// times per keystroke.
			if (e.Control is TextBox)
			{
				this.cellEditBox = (TextBox)e.Control;
				this.cellEditBox.KeyPress -= new KeyPressEventHandler(OnDigitKeyPress);
				this.cellEditBox.TextChanged -= new EventHandler(OnEditorTextChanged);
				this.cellEditBox.Leave -= new EventHandler(OnMainGridEditorLeave);
				this.cellEditBox.KeyPress += new KeyPressEventHandler(OnDigitKeyPress);
				this.cellEditBox.TextChanged += new EventHandler(OnEditorTextChanged);
				this.cellEditBox.Leave += new EventHandler(OnMainGridEditorLeave);
			}

			// The edited cell and grid are recorded here because OnEditorTextChanged uses
			// activeGrid to decide which table's row to update.
			this.currentRowIndex = ((DataGridView)sender).CurrentCell.RowIndex;
			this.currentColumnIndex = ((DataGridView)sender).CurrentCell.ColumnIndex;
			this.activeGrid = (DataGridView)sender;
		}

		private void OnExtraGridEditingShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control is TextBox)
			{
				this.cellEditBoxOther = (TextBox)e.Control;
				this.cellEditBoxOther.KeyPress -= new KeyPressEventHandler(OnDigitKeyPress);
				this.cellEditBoxOther.TextChanged -= new EventHandler(OnEditorTextChanged);
				this.cellEditBoxOther.Leave -= new EventHandler(OnExtraGridEditorLeave);
				this.cellEditBoxOther.KeyPress += new KeyPressEventHandler(OnDigitKeyPress);
				this.cellEditBoxOther.TextChanged += new EventHandler(OnEditorTextChanged);
				this.cellEditBoxOther.Leave += new EventHandler(OnExtraGridEditorLeave);
			}

			this.currentRowIndex = ((DataGridView)sender).CurrentCell.RowIndex;
			this.currentColumnIndex = ((DataGridView)sender).CurrentCell.ColumnIndex;
			this.activeGrid = (DataGridView)sender;
		}

		private void OnDigitKeyPress(object sender, KeyPressEventArgs e)
		{
			// A sender that is not a TextBox is ignored. Otherwise any key other than a digit or
			// backspace (char 8) is marked handled, so it never reaches the text.
			try
			{
				TextBox txb = (TextBox)sender;
			}
			catch
			{
				return;
			}
			e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == 8);
		}

		private void OnEditorTextChanged(object sender, System.EventArgs e)
		{
			if (isBusy)
				return;

			isBusy = true;			

			try
			{
				TextBox txb = (TextBox)sender;
			}
			catch
			{

				return;
			}

			// The text and caret position are saved before the row is written. The editor's text
			// and selection are restored after the update, so typing continues where it was.
			Helper.IntTextBox_TextChanged((TextBox)sender, 2, 0);
			String A = ((TextBox)sender).Text;
			int B = ((TextBox)sender).SelectionStart;
			int C = ((TextBox)sender).SelectionLength;

			DataRow r;

			// extrasGrid edits go to AccommodationTable and any other grid's edits go to
			// ExtrasTable. The row is taken by the current cell's index in that grid.
			if (this.activeGrid == this.extrasGrid)
			{
				this.currentRowIndex = extrasGrid.CurrentCell.RowIndex;
				this.currentColumnIndex = extrasGrid.CurrentCell.ColumnIndex;
				r = AccommodationTable.Rows[this.currentRowIndex];
			}
			else
			{
				this.currentRowIndex = extraItemsGrid.CurrentCell.RowIndex;
				this.currentColumnIndex = extraItemsGrid.CurrentCell.ColumnIndex;
				r = ExtrasTable.Rows[this.currentRowIndex];
			}

			decimal f = Convert.ToDecimal(r["PRICE_NET"]);
			decimal k = Convert.ToDecimal(r["COUNT"]);
			
			
			// Column 3 holds COUNT and column 4 holds PRICE_NET. The value being typed replaces
			// the stored one, so the price updates before the edit is committed.
			if (this.currentColumnIndex == 3)
			{
				k = Decimal.Parse(A);
			}
			else
			if (this.currentColumnIndex == 4)
			{
				f = Decimal.Parse(A);
			}		
						
			// The row price is rooms × price × count. For example, 2 × 50 × 3 = 300, stored as
			// "300.00".
			decimal I = (decimal)r["ROOM_COUNT"] * f * k;
			
			// IleDniOdDo is made writable only for the duration of the row write and is locked
			// again right after.
			AccommodationTable.Columns["IleDniOdDo"].ReadOnly = false;
			ExtrasTable.Columns["IleDniOdDo"].ReadOnly = false;
			r["CENA_OPLATY"] = I.ToString("F2");
			AccommodationTable.Columns["IleDniOdDo"].ReadOnly = true;
			ExtrasTable.Columns["IleDniOdDo"].ReadOnly = true;

			((TextBox)sender).Text = A;
			((TextBox)sender).SelectionStart = B;
			((TextBox)sender).SelectionLength = C;

			// Both totals use false: they sum the stored CENA_OPLATY values, so the figure just
			// written is kept rather than recomputed from the committed cells.
			UpdateMainItemTotals(false);
			UpdateExtraItemTotals(false);
			
			isBusy = false;
		}

		private void OnMainGridEditorLeave(object sender, System.EventArgs e)
		{
			// EndEdit commits the editor's value into the row first, so the recompute with true
			// uses the typed COUNT or PRICE_NET. isBusy silences guarded handlers while labels and
			// text boxes change.
			extrasGrid.EndEdit();
			
			isBusy = true;

			UpdateMainItemTotals(true);

			isBusy = false;
		}

		private void OnExtraGridEditorLeave(object sender, System.EventArgs e)
		{
			extraItemsGrid.EndEdit();

			isBusy = true;

			UpdateExtraItemTotals(true);

			isBusy = false;
		}

		private void UpdateMainItemTotals(bool popraw)
		{
			decimal cenaCalkowita = 0;
			AccommodationTable.Columns["IleDniOdDo"].ReadOnly = false;
			
			foreach (DataRow r in AccommodationTable.Rows)
			{
				// With popraw true each row's price is rebuilt from COUNT × PRICE_NET × ROOM_COUNT
				// and written back. With false the stored CENA_OPLATY values are summed as they
				// are.
				if (popraw)
				{
					decimal I = ((decimal)r["COUNT"]) * Convert.ToDecimal(r["PRICE_NET"]) * Convert.ToDecimal(r["ROOM_COUNT"]);
					r["CENA_OPLATY"] = I.ToString("F2");
					cenaCalkowita += I;
				}
				else
				{
					cenaCalkowita += Convert.ToDecimal(r["CENA_OPLATY"]);
				}
			}
			
			extrasGrid.Refresh();
			AccommodationTable.Columns["IleDniOdDo"].ReadOnly = true;

			// countLabel keeps the undiscounted sum, which ApplyDiscount and RecalculateDiscount
			// both use as their base. totalTextBox gets the sum after the current percent.
			countLabel.Text = cenaCalkowita.ToString("F2");

			decimal zapKwota = cenaCalkowita * (1 - (GuestCountUpDown.Value / 100));

			totalTextBox.Text = zapKwota.ToString("F2");

			// The balance is computed from the text just written to totalTextBox, so it uses the
			// total rounded to two decimals.
			decimal zap = Convert.ToDecimal(totalTextBox.Text)-
				Convert.ToDecimal(PriceTextBox.Text) -
				Convert.ToDecimal(DiscountTextBox.Text);

			amountLabel.Text = zap.ToString("F2");

			extrasGrid.Refresh();

			RefreshStatusList();
		}

		private void UpdateExtraItemTotals(bool popraw)
		{
			decimal cenaCalkowita = 0;
			ExtrasTable.Columns["IleDniOdDo"].ReadOnly = false;
			
			foreach (DataRow r in ExtrasTable.Rows)
			{
				if (popraw)
				{
					decimal I = ((decimal)r["COUNT"]) * Convert.ToDecimal(r["PRICE_NET"]) * Convert.ToDecimal(r["ROOM_COUNT"]);
					r["CENA_OPLATY"] = I.ToString("F2");
					cenaCalkowita += I;
				}
				else
				{
					cenaCalkowita += Convert.ToDecimal(r["CENA_OPLATY"]);
				}
			}

			extraItemsGrid.Refresh();
			ExtrasTable.Columns["IleDniOdDo"].ReadOnly = true;

			// Extras carry no discount. Their total and the difference after the deposit go to
			// their own labels, and the status list is not refreshed here.
			decimal zaliczka = Convert.ToDecimal(DepositTextBox.Text);
			decimal roznica = cenaCalkowita - zaliczka;

			extrasTotalLabel.Text = cenaCalkowita.ToString("F2");
			extrasDifferenceLabel.Text = roznica.ToString("F2");
			
			extraItemsGrid.Refresh();
		}			

		private void AddClient(object sender, System.EventArgs e)
		{
			// The add dialog repeats for as long as it closes with Yes, so several clients can be
			// added in a row. Any other result ends the loop after the current client is handled.
			while (true)
			{				
				CKlient cli = new CKlient((int)0);
				KlienciForm kli = new KlienciForm(cli, true);
				DialogResult dr = kli.ShowDialog();
				// A KlientID still at 0 means no client was saved or chosen, so nothing is added
				// to the list.
				if (cli.KlientID != (int)0)
				{
					bool flg = false;
					foreach (DataRow row in bookingsTable.Rows)
					{						
						// Deleted rows are skipped because reading fields of a deleted DataRow
						// throws.
						if (row.RowState != DataRowState.Deleted)
							if ((int)row["KLIENT_ID"] == cli.KlientID)
							{								
								flg = true;
								break;								
							}
					}

					if (!flg)
					{
						String comand = "CKwSQL_mod_klienci_ViewCKlient";
						KwSql.Command cmd = new KwSql.Command(comand);

						cmd.AddParameter("@CRAZ_KLIENT_ID", SqlDbType.Int, cli.KlientID);
						
						// The client's data is loaded by ID and copied from the first result row
						// into a new booking row. An empty result would fail at Rows[0].
						DataTable _zwrot = DataBase.Basic.ExecuteDataTable(cmd);

						DataRow r = bookingsTable.NewRow();
						r["KLIENT_ID"] = _zwrot.Rows[0]["KLIENT_ID"];
						r["IMIE"] = _zwrot.Rows[0]["IMIE"];
						r["NAZWISKO"] = _zwrot.Rows[0]["NAZWISKO"];
						r["FIRM_NAZWA"] = _zwrot.Rows[0]["FIRMA_NAZWA"];
						r["FIRM_ADRES"] = _zwrot.Rows[0]["FIRMA_ADRES"];
						r["FIRM_NIP"] = _zwrot.Rows[0]["FIRMA_NIP"];
						r["UL"] = _zwrot.Rows[0]["UL"];
						r["KOD"] = _zwrot.Rows[0]["KOD"];

						bookingsTable.Rows.Add(r);
										

						WarningLabel.Visible = false;
					}
					else
					{
						MessageBox.Show("Ten klient jest już na liście.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				if (dr != DialogResult.Yes)
					return;
			}			
		}

		private void EditClient(object sender, System.EventArgs e)
		{
			// The client to edit comes from ExtrasBinding.Current. Changes are copied into that
			// row view only when the dialog returns OK.
			DataRowView cur = (DataRowView)ExtrasBinding.Current;
			if (cur != null)
			{							
				CKlient cli = new CKlient((int)cur["KLIENT_ID"]);				
				KlienciForm kli = new KlienciForm(cli, false);				
				if (kli.ShowDialog() == DialogResult.OK)
				{										
					LoadClient(cli);
					CKlient.ViewFillCKlient(cur, cli);
					clientsGrid.Refresh();
				}

			}
		}

		private void RemoveClient(object sender, System.EventArgs e)
		{
			DataRowView cur = (DataRowView)ExtrasBinding.Current;
			if (cur != null)
			{
				// RemoveCurrent removes the row through the binding source, which marks an
				// existing DataRow as deleted rather than dropping it at once.
				ExtrasBinding.RemoveCurrent();
			}
			
		}

		private void AddCar(object sender, System.EventArgs e)
		{
			// A new car is linked to the KLIENT_ID of the current ExtrasBinding row. Without a
			// current row the user is told to choose one and nothing is added.
			DataRowView cur = (DataRowView)ExtrasBinding.Current;
			if (cur == null)
			{
				MessageBox.Show("Wybierz samochód.");
				return;
			}

			int klientid = (int)cur["KLIENT_ID"];
			SamochodForm frm = new SamochodForm(klientid);
			if (frm.ShowDialog() == DialogResult.OK)
			{				
				// The new row takes its IDs and text from the dialog's fields only after OK.
				// EndEdit then commits the pending edit on carBinding before the grid refreshes.
				DataRow newr = carTable.NewRow();
				newr["KLIENT_ID"] = frm._klient_id;
				newr["SAM_ID"] = frm._sam_id;
				newr["TYP_ID"] = frm._typ_id;
				newr["TYP"] = frm._typ;
				newr["MARKA"] = frm._marka;
				newr["REJESTRACJA"] = frm._rejestracja;
				carTable.Rows.Add(newr);				
				
				carBinding.EndEdit();
				carsGrid.Refresh();
				
			}						
		}

		private void EditCar(object sender, System.EventArgs e)
		{			
			DataRowView cur = (DataRowView)carBinding.Current;
			if (cur != null)
			{
                // These four columns are unlocked so the dialog can write into the current row
                // view, and they are locked again whatever the dialog result.
                carTable.Columns["MARKA"].ReadOnly = false;
                carTable.Columns["POJAZ_DLUGOSC"].ReadOnly = false;
                carTable.Columns["REJESTRACJA"].ReadOnly = false;
                carTable.Columns["TYP"].ReadOnly = false;

                SamochodForm frm = new SamochodForm(cur);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    carRegistrationTextBox.Text = cur["REJESTRACJA"].ToString();
                    carModelTextBox.Text = cur["MARKA"].ToString();
                }

                carTable.Columns["MARKA"].ReadOnly = true;
                carTable.Columns["POJAZ_DLUGOSC"].ReadOnly = true;
                carTable.Columns["REJESTRACJA"].ReadOnly = true;
                carTable.Columns["TYP"].ReadOnly = true;
                            
			}
		}

		private void RemoveCar(object sender, System.EventArgs e)
		{
			// Removal goes through carBinding, so only the car row that is current in that binding
			// is removed.
			DataRowView cur = (DataRowView)carBinding.Current;
			if (cur != null)
			{
				carBinding.RemoveCurrent();
			}
		}		
					
	}
}
