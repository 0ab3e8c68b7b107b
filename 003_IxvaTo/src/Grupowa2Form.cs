/*
 * Loads a stored group reservation into this edit form, using reservationId. The header row from
 * t_rezerwacje fills the client object, the read-only contact boxes, the pricing-mode radios, the
 * flag checkboxes and the window title. A second query returns one row per booked room, joined to
 * the price tables. For each room the loop marks the matching row in dataTable, widens the group
 * date span, adds up totals from dbo.SumyGrupy and appends position rows to MealEntries.
 * Afterwards the date pickers, the package, the totals boxes and the recalculation routines run,
 * and a payment count sets the pay button colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using KwSql;
using static IxvaTo.DataBase;
using IxvaTo.mod_klienci;
using IxvaTo.mod_pokoje;

namespace IxvaTo
{
	/// <summary>
	/// Zmiana rezerwacji grupowej
	/// </summary>
	public partial class Grupowa2Form : Form
	{
		private void LoadReservation()
		{
			// Running totals added up over all matched room rows and written to the totals boxes
			// after the loop.
			decimal netto = 0;
			decimal vat = 0;
			decimal wartosc = 0;
			decimal rabat = 0;
			decimal platnosc = 0;

			client = new CKlient(0);
			String SqlString = "SELECT rez_data_od, rez_data_do, rez_id_klienta, rez_id_firmy, rez_dopa, rez_email, rez_waluta, rez_faktura, rez_uwagi, rez_paket, rez_nr_prev, rez_grupa_platna, rez_anulowana, rez_grupa_platna_ostrzezenie, rez_grupa_ostrzezenie,rez_mobil1, rez_gotowka, rez_grupa, rez_zaliczka, rez_dzien_arch, rez_gr_paket, rez_dzis, rez_vip, rez_id_kraj, rez_data FROM t_rezerwacje WHERE rez_id = @NrAkcji";
			Command cmd = new Command(SqlString);
			cmd.AddParameter("@NrAkcji", SqlDbType.Int, reservationId);
			DataTable dt = Basic.ExecuteDataTable(cmd);
			// With no header row the method stops before any control is filled.
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show("Błąd odczytu rezerwacji. " + ErrorMessageLabel.Text, captionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Contact data is shown from the stored reservation, locked and tinted light green.
			SurnameBox.ReadOnly = phoneBox.ReadOnly = emailBox.ReadOnly = true;
			SurnameBox.BackColor = phoneBox.BackColor = emailBox.BackColor = Color.FromArgb(0xE6, 0xFF, 0xE6);
			client.KlientID = (int)dt.Rows[0]["rez_id_klienta"];
			SurnameBox.Text = client.nazwisko = dt.Rows[0]["rez_nr_prev"].ToString();
			emailBox.Text = client.email = dt.Rows[0]["rez_email"].ToString();
			phoneBox.Text = client.telefon = dt.Rows[0]["rez_dopa"].ToString();
			companyBox.Text = client.firma = dt.Rows[0]["rez_faktura"].ToString();
			client.adres = dt.Rows[0]["rez_uwagi"].ToString();
			// DBNull.ToString() returns an empty string, so this check keeps the int cast from
			// running on a null column.
			if (dt.Rows[0]["rez_id_firmy"].ToString() != "")
			{
				client.KlientIDFirma = (int)dt.Rows[0]["rez_id_firmy"];
			}
			client.dziecko = Convert.ToBoolean(dt.Rows[0]["rez_anulowana"]);
			if (dt.Rows[0]["rez_waluta"].ToString() != "")
			{
				client.KlientIDFirma = (int)dt.Rows[0]["rez_waluta"];
			}
			clientId = client.KlientID;
			// When rez_gotowka is false the daily radio is chosen; otherwise per-person, and a
			// value of "B" in rez_mobil1 also ticks auto-sum.
			if (!Convert.ToBoolean(dt.Rows[0]["rez_gotowka"]))
			{
				dailyRadio.Checked = true;
			}
			else
			{
				PerPersonRadio.Checked = true;
				if (dt.Rows[0]["rez_mobil1"].ToString() == "B")
				{
					AutoSumCheck.Checked = true;
				}
			}
			NoteBox.Text = dt.Rows[0]["rez_grupa"].ToString();

			if (dt.Rows[0]["rez_zaliczka"].ToString() != "")
			{
				arg.Value = (DateTime)dt.Rows[0]["rez_zaliczka"];
			}
			hasDiscount.Checked = Convert.ToBoolean(dt.Rows[0]["rez_dzien_arch"]);
			packageId = Convert.ToInt32(dt.Rows[0]["rez_paket"]);
			commentBox.Text = dt.Rows[0]["rez_gr_paket"].ToString();
			confirmedCheck.Checked = Convert.ToBoolean(dt.Rows[0]["rez_dzis"]);
			cancelledCheck.Checked = Convert.ToBoolean(dt.Rows[0]["rez_vip"]);
			// The shortcut stays "---" when the country id is null, when the lookup returns null
			// or when the query throws.
			String sho = "---";
			object sho2;
			if (dt.Rows[0]["rez_id_kraj"].ToString() != "")
			{
				try
				{
					cmd = new Command("SELECT kw_shortcut FROM t_kraje WHERE kw_id = @id");
					cmd.AddParameter("@id", SqlDbType.Int, (int)dt.Rows[0]["rez_id_kraj"]);
					sho2 = Basic.ExecuteScalar(cmd);
					if (sho2 != null)
					{
						sho = sho2.ToString();
					}
				}
				catch
				{
					sho = "---";
				}
			}
			// The title is titleLabel text followed by the reservation number, the rez_data date
			// in short format and the country shortcut.
			this.Text = String.Format(titleLabel.Text + " Nr: {0} e:{1} :{2}", reservationId, ((DateTime)dt.Rows[0]["rez_data"]).ToString("d"), sho);
			confirmationSent = Convert.ToBoolean(dt.Rows[0]["rez_grupa_platna"]);

			// The button colour shows confirmationSent only when mail sending is on in the
			// settings.
			if (Settings.Podstawowe.SendMail)
			{
				if (confirmationSent)
				{
					SplitAssortButton.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
				}
				else
				{
					SplitAssortButton.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
				}
			}
			//  Pozostałe dane rezerwacji
			SqlString=@"SELECT rez_id, rez_id_pokoju, rez_typ, rez_data, rez_data_wyjazdu, dbo.CalcBalance(rez_id,getdate()) AS rez_saldo, rez_cecha, rez_user, rez_expense, rez_gotowka, rez_faktura, rez_firma_faktura, rez_oplata, rez_rabat, ISNULL(rez_waluta_ceny, 'PLN') As rez_waluta_ceny, rez_kurs, rez_pickup, rez_dropoff, rez_warunki, ISNULL(rez_vat,0) AS rez_vat, ISNULL(rez_vat_60,0) AS rez_vat_60, cc_Lp, cc_Nazwa, cc_ID, CAST(sez_nazwa AS VARCHAR(12)) + ' :' + CAST(cen_cena AS VARCHAR(7)) AS cen_cena, rez_typ_pokoju, rez_sezon, rez_cennik, ISNULL(rez_wyzywienie,0) AS rez_wyzywienie, rez_status 
FROM t_pokoje , t_rezerwacje, t_sezony
, t_ceny, t_czasokres WHERE rez_id = @NrAkcji AND 
rez_id_pokoju=pok_id 
AND t_rezerwacje.rez_cennik = sez_cennik 
AND t_rezerwacje.rez_sezon = sez_id 
AND sez_cennik = t_ceny.cen_cennik 
AND sez_id = t_ceny.cen_sezon 
AND rez_typ_pokoju = cen_pok_rodzaj 
AND cc_ID = t_ceny.cen_poz_czas 
AND cc_Lp = (SELECT Min(cc_Lp) FROM t_czasokres AS cc, t_ceny AS t WHERE cc.cc_ID = t.cen_poz_czas AND t.cen_czyZmienna = 0 AND t.cen_sezon = sez_id AND t.cen_pok_rodzaj = rez_typ_pokoju)
ORDER BY pok_nr";
			// Picks, for each room reservation, the price row with the lowest cc_Lp among
			// non-variable prices for its season and room type. The balance comes from
			// dbo.CalcBalance as of the current date, and rows are ordered by room number.
			cmd = new Command(SqlString);
			cmd.AddParameter("@NrAkcji", SqlDbType.Int, reservationId);
			DataTable srez = Basic.ExecuteDataTable(cmd);
			if (srez.Rows.Count == 0)
			{
				MessageBox.Show("Błąd odczytu rezerwacji. " + ErrorMessageLabel.Text, captionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Returns the per-reservation sum components; the loop below adds all six together
			// into psuma.
			cmd = new Command("SELECT rez_id, SUMA, VAT, VATSRC, VATKNC, VORUMS, VORUMZ FROM dbo.SumyGrupy(@NrAkcji)");
			cmd.AddParameter("@NrAkcji", SqlDbType.Int, reservationId);
			DataTable dngSuma = Basic.ExecuteDataTable(cmd);

			// The span starts from the first row and is widened below; rows dated 3–5 and 4–8 give
			// DataOd 3 and DataDo 8.
			DateTime DataOd = (DateTime)srez.Rows[0]["rez_data"];
			DateTime DataDo = (DateTime)srez.Rows[0]["rez_data_wyjazdu"];
			//  Wylicz sredni koszt pobytu
			foreach (DataRow RRow in srez.Rows)
			{
				if (RRow["rez_firma_faktura"].ToString() != "")
				{
					companyLookup.SelectedValue = Convert.ToInt32(RRow["rez_firma_faktura"]);
				}
				if (companyLookup.SelectedIndex >= 0 && companyLookup.SelectedValue != null && (int)companyLookup.SelectedValue != 0)
				{
					cmd.AddParameter("@KL_FIRMY_ID", SqlDbType.Int, (int)companyLookup.SelectedValue);
				}
				else
				{
					cmd.AddParameter("@KL_FIRMY_ID", SqlDbType.Int, DBNull.Value);
				}

				if (DataOd > (DateTime)RRow["rez_data"])
				{
					DataOd = (DateTime)RRow["rez_data"];
				}
				if (DataDo < (DateTime)RRow["rez_data_wyjazdu"])
				{
					DataDo = (DateTime)RRow["rez_data_wyjazdu"];
				}

				// Stays zero when no SumyGrupy row has this rez_id.
				decimal psuma = 0;
				foreach (DataRow ecrow in dngSuma.Rows)
				{
					if ((int)RRow["rez_id"] == (int)ecrow["rez_id"])
					{
						psuma = (decimal)ecrow["SUMA"] + (decimal)ecrow["VAT"] + (decimal)ecrow["VATSRC"] + (decimal)ecrow["VATKNC"] + (decimal)ecrow["VORUMS"] + (decimal)ecrow["VORUMZ"];
					}
				}
				// Rows.Find looks up dataTable's primary key by room id; a room not in the grid
				// shows notFoundLabel and is skipped.
				DataRow RRW = dataTable.Rows.Find((int)RRow["rez_id_pokoju"]);
				if (RRW == null)
				{
					MessageBox.Show(notFoundLabel.Text, captionLabel.Text);
				}
				else
				{
					RRW["rez_wybrany"] = true;
					RRW["rez_sezon"] = RRow["rez_sezon"];
					RRW["rez_status"] = RRow["rez_status"];
					RRW["rez_typ_pokoju"] = RRow["rez_typ_pokoju"];
					RRW["rez_cennik"] = RRow["rez_cennik"];
					RRW["rez_kwota"] = ((decimal)RRow["rez_oplata"]).ToString("F2");
					// Balance minus group sums minus rabat; for example 500 − 300 − 20 gives
					// "180.00".
					RRW["rez_saldo"] = ((decimal)RRow["rez_saldo"] - psuma - (decimal)RRow["rez_rabat"]).ToString("F2");
					RRW["rez_suma"] = psuma.ToString("F2");
					// rabat collects psuma, and DiscountBox later shows it.
					rabat += psuma;
					vat += (decimal)RRow["rez_vat"];
					wartosc += (decimal)RRow["rez_expense"];
					platnosc += (decimal)RRow["rez_vat_60"];
					netto += (decimal)RRow["rez_wyzywienie"];
					// Night count treats the departure date as inclusive; arrival on the 3rd with
					// rez_data_wyjazdu on the 5th gives 6 − 3 = 3.
					decimal na = (((DateTime)RRow["rez_data_wyjazdu"]).AddDays(1) - (DateTime)RRow["rez_data"]).Days;
					if (dailyRadio.Checked)
					{
						// Daily mode gives the amount per night, e.g. 300 / 3 = 100.00.
						RRW["rez_typu"] = ((decimal)RRW["rez_kwota"] / na).ToString("F2");
					}
					else
					{
						decimal kwt = Convert.ToDecimal(RRW["rez_kwota"]);
						if (kwt != 0)
						{
							// Per-person mode takes cc_lp × na off the amount, then divides by the
							// amount and by the nights; with a zero amount the branch below skips
							// the division by kwt.
							RRW["rez_typu"] = (((decimal)RRW["rez_kwota"] - Convert.ToDecimal(RRW["cc_lp"]) * na) / kwt / na).ToString("F2");
						}
						else
						{
							RRW["rez_typu"] = (((decimal)RRW["rez_kwota"] - Convert.ToDecimal(RRW["cc_lp"]) * na) / na).ToString("F2");
						}
					}
					// These columns are unlocked so the dates can be written; rez_od and rez_do
					// are locked again right after.
					dataTable.Columns["rez_kwota"].ReadOnly = false;
					dataTable.Columns["rez_typu"].ReadOnly = false;
					dataTable.Columns["rez_od"].ReadOnly = false;
					dataTable.Columns["rez_do"].ReadOnly = false;
					RRW["rez_od"] = (DateTime)RRow["rez_data"];
					RRW["rez_do"] = ((DateTime)RRow["rez_data_wyjazdu"]).AddDays(1);
					dataTable.Columns["rez_od"].ReadOnly = true;
					dataTable.Columns["rez_do"].ReadOnly = true;
					RRW["rez_typ"] = (int)RRow["rez_typ"];
					// The first room's position table becomes MealEntries itself, and later rooms
					// are copied in by their five columns in order.
					cmd = new Command("SELECT poz_nrrez, poz_pozid, tow_id, poz_ilosc, poz_status FROM t_rez_pozycje WHERE poz_nrrez = @GRUPA_REZ_ID");
					cmd.AddParameter("@GRUPA_REZ_ID", SqlDbType.Int, (int)RRow["rez_id"]);
					DataTable pickers = Basic.ExecuteDataTable(cmd);
					if (MealEntries == null)
					{
						MealEntries = pickers;
					}
					else
					{
						foreach (DataRow pick in pickers.Rows)
						{
							DataRowCollection rc = MealEntries.Rows;
							rc.Add(new object[] { pick[0], pick[1], pick[2], pick[3], pick[4] });
						}
					}

					try
					{
						// If the room type can't be converted to a byte, the error is ignored and
						// statusCode keeps its previous value.
						statusCode = Convert.ToByte(RRow["rez_typ_pokoju"]);
					}
					catch
					{
					}
				}
			}
			TotalsTable = dngSuma;

			// Pickers cover the whole group; the end is one day past the last departure, matching
			// rez_do.
			startDatePicker.Value = DataOd;
			previousCheckIn = DataOd;
			endDatePicker.Value = DataDo.AddDays(1);
			endDate = DataDo.AddDays(1);
			checkInDate = previousCheckIn;
			checkOutDate = endDate;

			//  Wylicz pierwsze ceny do pakietow cenowych
			if (packageId != 0)
			{
				// A non-zero package id selects package pricing, refreshes the combo for the group
				// dates and then selects that package.
				packageRadio.Checked = true;
				CPakietyCenowe.OdswiezPakiet(packageCombo, checkInDate, checkOutDate, packageId, 0);
				packageCombo.SelectedValue = packageId;
				DataRowView drv = (DataRowView)packageCombo.SelectedItem;
			}
			//  Ustawienie ceny Łącznej
			DiscountBox.Text = rabat.ToString("F2");
			// Totals are recalculated after DiscountBox holds the summed group amounts.
			RecalculateTotals();
			// suppressEvents is false while the four totals boxes are written and set back to true
			// afterwards.
			suppressEvents = false;
			Convert.ToDecimal(totalLabel.Text);
			ServiceTotalBox.Text = wartosc.ToString("F2");
			TaxBox.Text = vat.ToString("F2");
			MealsBox.Text = netto.ToString("F2");
			deductionBox2.Text = platnosc.ToString("F2");
			suppressEvents = true;
			// The status list, daily totals and payment distribution run only after the totals
			// boxes are filled.
			BuildStatusList();
			RecalculateDailyTotals();
			DistributePayments();
			//  Szukaj zmian
			if (packageId != 0)
			{
				// Package reservations recalculate prices; others reload reservations with false.
				RecalculatePrices(true);
			}
			else
			{
				LoadReservations(false);
			}
			isInitialized = false;

			//  Szukaj zaliczki rezerwacji
			String SqlPlatne = "SELECT COUNT(pl_lp) FROM t_platnosc WHERE pl_rez_id = @NrAkcji";
			// Any payment row for this reservation turns the pay button light green; otherwise its
			// colour is left as it was.
			Command cmd2 = new Command(SqlPlatne);
			cmd2.AddParameter("@NrAkcji", SqlDbType.Int, reservationId);
			if (Convert.ToInt32(Basic.ExecuteScalar(cmd2)) != 0)
			{
				payButton.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
			}
			suppressEvents = false;
		}
	}
}
