/*
 * Persists a camping reservation's related data. It creates a client when no client row is
 * current, reconciles the client, car and trailer links stored in the database against the grid
 * tables, and writes cash documents for the gap between entered and recorded amounts. Each Sync
 * method commits pending binding edits, loads the ids now linked to this.reservationId, acts on
 * stored ids that are missing from the non-deleted grid rows, and then links grid rows whose ids
 * were not in the stored set. SyncCars and SyncTrailers read KlientID from ExtrasBinding.Current,
 * so a client row must be current when they create a vehicle.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IxvaTo.mod_klienci;
using IxvaTo.MelriNia;
using KwSql;

namespace IxvaTo.mod_camping
{
    public partial class RezerwForm : Form
    {
        /// <summary>
        /// Zapisuje klienta w bazie danych
        /// </summary>
        private bool SaveNewClient()
        {
            // The current row of ExtrasBinding stands for the chosen client; when one exists
            // nothing is created and the method reports success.
            DataRowView row = (DataRowView)ExtrasBinding.Current;

            if (row != null) return true;

            // The client is built with id 0 and saved below; k.KlientID is read after Zapisz to
            // fill the new grid row.
            CKlient k = new CKlient(0);

            k.nazwisko = CodeTextBox.Text;
            k.adres = addressBox.Text;
            // SelectedValue must be non-null here, otherwise ToString throws a
            // NullReferenceException.
            k.countrie = countryCombo.SelectedValue.ToString();
            k.nrDowodu = emailTextBox.Text;
            // The birth date is copied only when the picker is checked and its date part is
            // strictly before today, so a birth date equal to today leaves dataUr unset.
            if (birthDatePicker.Checked == true &&
                Helper.ToShortDateString((DateTime)birthDatePicker.Value) < DateTime.Today)
                k.dataUr = birthDatePicker.Value;
            k.telefon = lastNameTextBox.Text;
            k.email = emailBox.Text;
            k.Zapisz(true, true);

            // The new row mirrors the saved client so the clients grid shows it without a reload;
            // it is added in the Added state, and SyncReservations later links it because its id
            // is absent from the stored set.
            DataRow newrow = bookingsTable.NewRow();

            newrow[ResourceTextLookup.LookupText(322381052, 1279308113, 2140347543)] = k.KlientID;
            newrow[ResourceTextLookup.LookupText(1525229513, 1279308129, 2140347541)] = k.nazwisko;
            newrow[ResourceTextLookup.LookupText(1130932980, 1279308145, 2140347541)] = k.countrie;
            newrow[ResourceTextLookup.LookupText(101691984, 1279308161, 2140347541)] = k.nrDowodu;
            // Both an unset date and a DateTime with zero ticks are written as DBNull.
            if (k.dataUr != null && k.dataUr.Value != new DateTime(0) && k.dataUr != null)
                newrow[ResourceTextLookup.LookupText(1146666215, 1279308189, 2140347529)] = k.dataUr;
            else
                newrow[ResourceTextLookup.LookupText(386654659, 1279308201, 2140347529)] = System.DBNull.Value;
            newrow[ResourceTextLookup.LookupText(1532896656, 1279308199, 2140347535)] = k.adres;
            newrow[ResourceTextLookup.LookupText(835384507, 1279308209, 2140347531)] = k.telefon;
            newrow[ResourceTextLookup.LookupText(1841203983, 1279308239, 2140347535)] = k.email;

            bookingsTable.Rows.Add(newrow);

            clientsGrid.Refresh();

            return true;
        }
        /// <summary>
        /// Zapisuje powiązania klientów z rezerwacją
        /// </summary>
        private bool SyncReservations()
        {
            // Reservation type 4 skips client linking entirely; ValidateForm also uses 4 to allow
            // an empty client code. The cast throws if SelectedValue is null or not an int.
            if ((int)ReservationTypeLookup.SelectedValue == 4)
                return true;

            // EndEdit commits any cell being edited so both passes below see the final grid
            // contents.
            ExtrasBinding.EndEdit();

            Command cmd = new Command(ResourceTextLookup.LookupText(1759835174, 1279309039, 2140347393));

            cmd.AddParameter(ResourceTextLookup.LookupText(203279906, 1279309049, 2140347531), SqlDbType.Int, this.reservationId);
            DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);

            // First pass: for each stored id that matches no non-deleted grid row, a looked-up
            // command is run with that id. Deleted rows are skipped because reading a Deleted
            // row's current values throws DeletedRowInaccessibleException.
            foreach (DataRow r in dt.Rows)
            {
                bool istnieje = false;

                foreach (DataRow row in bookingsTable.Rows)
                    if (row.RowState != DataRowState.Deleted)
                        if ((Int32)r[ResourceTextLookup.LookupText(1498961448, 1279308559, 2140347543)] == (Int32)row[ResourceTextLookup.LookupText(128125161, 1279308573, 2140347543)])
                        {
                            istnieje = true;
                            break;
                        }

                if (istnieje == false)
                {
                    Command cmd1 = new Command(ResourceTextLookup.LookupText(1924055397, 1279308699, 2140347647));
                    cmd1.AddParameter(ResourceTextLookup.LookupText(67349072, 1279308719, 2140347537), SqlDbType.Int, (Int32)r[ResourceTextLookup.LookupText(1528344361, 1279308733, 2140347543)]);
                    DataBase.Basic.ExecuteNonQuery(cmd1);
                }
            }

            // Second pass: each live grid row whose id is not in dt gets a looked-up command with
            // the reservation id and the row's id.
            foreach (DataRow row in bookingsTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;

                bool addNew = true;

                foreach (DataRow r in dt.Rows)
                    if ((Int32)r[ResourceTextLookup.LookupText(923696394, 1279308739, 2140347543)] == (Int32)row[ResourceTextLookup.LookupText(685044488, 1279308753, 2140347543)])
                    {
                        addNew = false;
                        break;
                    }

                if (addNew == true)
                {
                    string sql = ResourceTextLookup.LookupText(374043513, 1279308459, 2140347459);

                    Command cmd1 = new Command(sql);
                    cmd1.AddParameter(ResourceTextLookup.LookupText(1050405614, 1279308453, 2140347531), SqlDbType.Int, this.reservationId);
                    cmd1.AddParameter(ResourceTextLookup.LookupText(335482585, 1279308489, 2140347537), SqlDbType.Int, (Int32)row[ResourceTextLookup.LookupText(205094806, 1279308511, 2140347543)]);

                    int ile_poz = DataBase.Basic.ExecuteNonQuery(cmd1);

                    // Zero affected rows only shows a message; the method still returns true, so
                    // the caller is not stopped.
                    if (ile_poz == 0)
                        MessageBox.Show(ResourceTextLookup.LookupText(2135591882, 1279308099, 2140347633));
                }
            }
            return true;
        }
        /// <summary>
        /// Zapisuje Samochody w tabeli Samochody
        /// </summary>
        private bool SyncCars()
        {
            // Commits pending edits in the cars grid before it is compared with the database.
            carBinding.EndEdit();

            string s = "SELECT samochod_id "+
                       "FROM Samochody "+
                       "WHERE (rezerwacja_c_id=@NUM1)";
            Command cmd = new Command(s);

            cmd.AddParameter("@NUM1", SqlDbType.Int, this.reservationId);
            DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);

            // Stored cars whose samochod_id is absent from the live grid rows are deleted from
            // Samochody.
            foreach (DataRow r in dt.Rows)
            {
                bool istnieje = false;

                foreach (DataRow row in carTable.Rows)
                    if (row.RowState != DataRowState.Deleted)
                        if ((Int32)r["samochod_id"] == (Int32)row["samochod_id"])
                        {
                            istnieje = true;
                            break;
                        }

                if (istnieje == false)
                {
                    Command cmd1 = new Command("DELETE FROM Samochody WHERE (samochod_id=@NUM10)");
                    cmd1.AddParameter("@NUM10", SqlDbType.Int, (Int32)r["samochod_id"]);
                    DataBase.Basic.ExecuteNonQuery(cmd1);
                }
            }

            string rejestracja = carRegistrationTextBox.Text;

            // A car is auto-created only when the grid has no rows and the registration is not
            // blank after trimming trailing spaces; "   " counts as blank. Rows.Count also counts
            // rows still marked Deleted, so a grid holding only deleted rows gets no new car.
            if (carTable.Rows.Count == 0 && !rejestracja.TrimEnd(' ').Equals(""))
            {
                // A null Current makes the indexer below throw, so a client must be selected
                // before this branch runs.
                DataRowView klientRow = (DataRowView)ExtrasBinding.Current;

                CSamochod sam = new CSamochod(0);
                // New cars always get typ_id 1, and the grid's typ column is filled with the
                // matching text.
                sam.typ_id = 1;
                sam.klient_id = (Int32)klientRow["KlientID"];
                sam.marka = carModelTextBox.Text;
                sam.rejestracja = carRegistrationTextBox.Text;
                // sam.samochod_id is read after Zapisz to fill the grid row.
                sam.Zapisz();

                DataRow newrow = carTable.NewRow();
                newrow["samochod_id"] = sam.samochod_id;
                newrow["klient_id"] = sam.klient_id;
                newrow["typ_id"] = sam.typ_id;
                newrow["marka"] = sam.marka;
                newrow["rejestracja"] = sam.rejestracja;
                newrow["typ"] = "samochód";

                // The new row's id is not in dt, so the loop below links it to this reservation
                // through the UPDATE.
                carTable.Rows.Add(newrow);
                carBinding.EndEdit();

                carsGrid.Refresh();
            }

            // Example: dt holds {7}, and the grid holds 7 and a new row 12. Row 7 is skipped, and
            // row 12 gets rezerwacja_c_id set to this.reservationId.
            foreach (DataRow row in carTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;

                bool addNew = true;

                foreach (DataRow r in dt.Rows)
                    if ((Int32)r["samochod_id"] == (Int32)row["samochod_id"])
                    {
                        addNew = false;
                        break;
                    }

                if (addNew == true)
                {
                    string sql = "UPDATE Samochody "+
                                 "SET rezerwacja_c_id=@NUM1 "+
                                 "WHERE (samochod_id=@NUM10)";

                    Command cmd1 = new Command(sql);
                    cmd1.AddParameter("@NUM1", SqlDbType.Int, this.reservationId);
                    cmd1.AddParameter("@NUM10", SqlDbType.Int, (Int32)row["samochod_id"]);

                    // ile_poz is the count of rows the UPDATE touched; 0 means no Samochody row
                    // had that id.
                    int ile_poz = DataBase.Basic.ExecuteNonQuery(cmd1);

                    if (ile_poz == 0)
                        MessageBox.Show("Nie zapisano, ponieważ wystąpiły błędy. Nieopłacona rezerwacja?");
                }
            }
            return true;
        }
        /// <summary>
        /// Zapisuje Przyczepy w tabeli Przyczepy
        /// </summary>
        private bool SyncTrailers()
        {
            // Commits pending trailer edits so the comparison sees them.
            TrailersBinding.EndEdit();

            string s = "SELECT przyczepa_id "+
                       "FROM Przyczepa "+
                       "WHERE (rezerwacja_c_id=@NUM1)";
            Command cmd = new Command(s);

            cmd.AddParameter("@NUM1", SqlDbType.Int, this.reservationId);
            DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);

            // Trailers stored for this booking that are missing from the grid, or only present as
            // deleted rows, are deleted from Przyczepa.
            foreach (DataRow r in dt.Rows)
            {
                bool istnieje = false;

                foreach (DataRow row in TrailersTable.Rows)
                    if (row.RowState != DataRowState.Deleted)
                        if ((Int32)r["przyczepa_id"] == (Int32)row["przyczepa_id"])
                        {
                            istnieje = true;
                            break;
                        }

                if (istnieje == false)
                {
                    Command cmd1 = new Command("DELETE FROM Przyczepa WHERE (przyczepa_id=@NUM10)");
                    cmd1.AddParameter("@NUM10", SqlDbType.Int, (Int32)r["przyczepa_id"]);
                    DataBase.Basic.ExecuteNonQuery(cmd1);
                }
            }

            string rej = RegistrationTextBox.Text;

            // Same rule as for cars: a trailer is created only when the grid has no rows, counting
            // Deleted ones, and the registration text is not blank.
            if (TrailersTable.Rows.Count == 0 && !rej.TrimEnd(' ').Equals(""))
            {
                DataRowView klientRow = (DataRowView)ExtrasBinding.Current;

                CPrzyczepa przyc = new CPrzyczepa(0);

                przyc.klient_id = (Int32)klientRow["KlientID"];
                // The trailer type comes from TypeLookup's selected value, which must be an Int32
                // for the cast.
                przyc.typ_id = (Int32)TypeLookup.SelectedValue;
                przyc.rejestracja = RegistrationTextBox.Text;
                // No body number and zero dimensions are stored, because the form collects only
                // the registration and type.
                przyc.nr_nadwozia = "";
                przyc.dlugosc = 0;
                przyc.szerokosc = 0;
                przyc.Zapisz();
                // typ is assigned after Zapisz, so that save call does not see it; it only fills
                // the grid's typ column.
                przyc.typ = TypeLookup.Text;

                DataRow newrow = TrailersTable.NewRow();
                newrow["przyczepa_id"] = przyc.przyczepa_id;
                newrow["klient_id"] = przyc.klient_id;
                newrow["typ_id"] = przyc.typ_id;
                newrow["rejestracja"] = przyc.rejestracja;
                newrow["typ"] = przyc.typ;

                TrailersTable.Rows.Add(newrow);
                TrailersBinding.EndEdit();

                TrailersGrid.Refresh();
            }

            // Second pass links each live trailer row whose id was not stored yet, including a row
            // just created above.
            foreach (DataRow row in TrailersTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;

                bool addNew = true;

                foreach (DataRow r in dt.Rows)
                    if ((Int32)r["przyczepa_id"] == (Int32)row["przyczepa_id"])
                    {
                        addNew = false;
                        break;
                    }

                if (addNew == true)
                {
                    string sql = "UPDATE Przyczepa "+
                                 "SET    rezerwacja_c_id=@NUM1 "+
                                 "WHERE  (przyczepa_id=@NUM10)";

                    Command cmd1 = new Command(sql);
                    cmd1.AddParameter("@NUM1", SqlDbType.Int, this.reservationId);
                    cmd1.AddParameter("@NUM10", SqlDbType.Int, (Int32)row["przyczepa_id"]);

                    Int32 ile_poz = DataBase.Basic.ExecuteNonQuery(cmd1);

                    if (ile_poz == 0)
                        MessageBox.Show("Nie zapisano, ponieważ wystąpiły błędy. Nieopłacona rezerwacja?");
                }
            }
            return true;
        }
        /// <summary>
        /// Zapisuje DokKasa, dodaje/odejmuje dokument KP,KW,BP,BW jesli jest potrzba
        /// </summary>
        private bool CreateCashDocuments()
        {
            // b_save stops the later documents once any save returns false.
            Boolean b_save = true;

            Decimal zap_KP, zap_BP;
            Decimal kp, bp;

            // The amounts are parsed with the current culture, and non-numeric text throws a
            // FormatException. PriceTextBox is set by UpdateBalance.
            zap_KP = Convert.ToDecimal(PriceTextBox.Text);
            zap_BP = Convert.ToDecimal(DiscountTextBox.Text);
            kp = PaidAmount;
            bp = DueAmount;

            // Default labels come from the lookup and are replaced by the combo text when a client
            // or trailer is selected, that is, when the value is not 0.
            string klient = ResourceTextLookup.LookupText(1205376164, 1279311081, 2140347525);
            string przyczepa = ResourceTextLookup.LookupText(607895554, 1279311081, 2140347525);

            if ((int)ClientLookup.SelectedValue != 0)
                klient = ClientLookup.Text;
            if ((int)TrailerLookup.SelectedValue != 0)
                przyczepa = TrailerLookup.Text;

            string sp = ResourceTextLookup.LookupText(1761562139, 1279310607, 2140347559);

            // The title shared by every document combines the translated prefix, the reservation
            // id, the client and the trailer.
            string s = string.Format(sp, IxvaTo.MelriNia.CDokKasowe.Translate("IxvaTo-sys-"), this.reservationId.ToString(), klient, przyczepa);

            // Only the difference is posted. With zap_KP 150 and kp 100 a KP of 50 is written;
            // with zap_KP 80 and kp 100 a KW of 20 is written; equal values write nothing.
            if ((zap_KP - kp) > 0)
            {
                IxvaTo.MelriNia.CDokKasowe dk_rez = new IxvaTo.MelriNia.CDokKasowe(IxvaTo.MelriNia.CDokKasowe.DokKasTyp.KP, (zap_KP - kp), null, null, reservationId);
                dk_rez.dks_tytul = s;
                b_save = dk_rez.Zapisz();
            }
            if (((zap_KP - kp) < 0) && b_save == true)
            {
                IxvaTo.MelriNia.CDokKasowe dk_rez = new IxvaTo.MelriNia.CDokKasowe(IxvaTo.MelriNia.CDokKasowe.DokKasTyp.KW, (kp - zap_KP), null, null, reservationId);
                dk_rez.dks_tytul = s;
                b_save = dk_rez.Zapisz();
            }

            // The BP/BW pair follows the same rule for zap_BP against bp, so the method writes at
            // most two documents.
            if (((zap_BP - bp) > 0) && b_save == true)
            {
                IxvaTo.MelriNia.CDokKasowe dk_rez = new IxvaTo.MelriNia.CDokKasowe(IxvaTo.MelriNia.CDokKasowe.DokKasTyp.BP, (zap_BP - bp), null, null, reservationId);
                dk_rez.dks_tytul = s;
                b_save = dk_rez.Zapisz();
            }
            if (((zap_BP - bp) < 0) && b_save == true)
            {
                IxvaTo.MelriNia.CDokKasowe dk_rez = new IxvaTo.MelriNia.CDokKasowe(IxvaTo.MelriNia.CDokKasowe.DokKasTyp.BW, (bp - zap_BP), null, null, reservationId);
                dk_rez.dks_tytul = s;
                b_save = dk_rez.Zapisz();
            }

            return b_save;
        }
        /// <summary>
        ///Sprawdza poprawność danych w rezerwacji (m.in.: czy wypełnione jest nazw. klienta)
        /// </summary>
        private bool ValidateForm()
        {
            // A null client or trailer selection shows daysLabel and fails validation.
            if (ClientLookup.SelectedValue == null || TrailerLookup.SelectedValue == null)
            {
                daysLabel.Visible = true;
                return false;
            }

            // The client code may be empty only for reservation type 4.
            if (CodeTextBox.Text == "" && (int)ReservationTypeLookup.SelectedValue != 4)
            {
                WarningLabel.Visible = true;
                return false;
            }

            // The placeholder "- -" in the registration and "-" in the model are cleared, so they
            // count as empty.
            if (carRegistrationTextBox.Text == "- -") carRegistrationTextBox.Text = "";
            if (carModelTextBox.Text == "-") carModelTextBox.Text = "";

            if ((carRegistrationTextBox.Text != "") || (carModelTextBox.Text != ""))
            {
                // Example: registration "--" with model "Fiat" clears the registration, focuses it
                // and fails; both fields empty pass.
                if ((carRegistrationTextBox.Text == "--") || (carRegistrationTextBox.Text == "-"))
                {
                    carRegistrationTextBox.Text = "";
                    carRegistrationTextBox.Select(); return false;
                }
                else if ((carModelTextBox.Text == "--") || (carModelTextBox.Text == "-"))
                {
                    carModelTextBox.Text = "";
                    carModelTextBox.Select();
                    return false;
                }
            }
            return true;
        }
        private void OnToggleDetailsClick(object sender, EventArgs e)
        {
            // Shows or hides the hint label on each click.
            hintLabel.Visible = !hintLabel.Visible;
        }
        /// <summary>
        /// Recomputes the amount to pay. With total 200 and discount 35.5, PriceTextBox becomes
        /// "164.50", using the culture's decimal separator.
        /// </summary>
        private void UpdateBalance(object sender, EventArgs e)
        {
            Decimal doZapl = Convert.ToDecimal(totalTextBox.Text);
            Decimal zapl = Convert.ToDecimal(DiscountTextBox.Text);
            PriceTextBox.Text = (doZapl - zapl).ToString("0.00");
        }
        private void OnTypeChanged(object sender, EventArgs e)
        {
            // No selection, or the looked-up value, leaves the form unchanged.
            if (ReservationTypeLookup.SelectedValue == null ||
                ReservationTypeLookup.SelectedValue.ToString() == ResourceTextLookup.LookupText(219747231, 1279310887, 2140347525))
                return;

            // The selection is captured before the filter change and restored afterwards.
            Int32 selvalue = Convert.ToInt32(ReservationTypeLookup.SelectedValue);
            bool ok = true;

            // For the looked-up type, the lookup list shows only rows with a null Imie, and the
            // car group, footer and close button are hidden while titleLabel is shown. Every other
            // type shows only rows with Imie set.
            if (ReservationTypeLookup.SelectedValue.ToString() == ResourceTextLookup.LookupText(1695289574, 1279310885, 2140347527))
            {
                ok = false;
                lookupBinding.Filter = "Imie IS NULL";
            }
            else
                lookupBinding.Filter = "Imie IS NOT NULL";

            ReservationTypeLookup.SelectedValue = selvalue;

            titleLabel.Visible = !ok;
            carsGroupBox.Visible = ok;
            footerPanel.Visible = ok;
            closeButton.Visible = ok;
        }
        private void SelectFirstIfEmpty(object sender, EventArgs e)
        {
            // Selects the first type when nothing is selected and the list has items.
            if (ReservationTypeLookup.SelectedValue == null && ReservationTypeLookup.Items.Count != 0)
                ReservationTypeLookup.SelectedIndex = 0;
        }
        /// <summary>
        /// Wypelnia taeble ceny 
        /// </summary>
        private void FillServiceGrids()
        {
            // The accommodation table (false) and the extras table (true) are both built for the
            // current nightsUpDown value. Each grid is formatted by MakeGreadView after its data
            // source is set.
            AccommodationTable = CUslugi.FillDataTable(false, (int)nightsUpDown.Value);
            AccommodationBinding.DataSource = AccommodationTable;
            extrasGrid.DataSource = AccommodationBinding;

            CUslugi.MakeGreadView(extrasGrid);

            ExtrasTable = CUslugi.FillDataTable(true, (int)nightsUpDown.Value);
            itemsBinding.DataSource = ExtrasTable;
            extraItemsGrid.DataSource = itemsBinding;
            CUslugi.MakeGreadView(extraItemsGrid);
        }
        private void ApplyCountToRows()
        {
            // A row is set to the new count when its first looked-up column is 0 or its second
            // equals nightCount.
            Int32 ile_osob = (int)nightsUpDown.Value;
            foreach (DataRow r in AccommodationTable.Rows)
            {
                if ((int)r[ResourceTextLookup.LookupText(690743443, 1279310849, 2140347535)] == 0 || (int)r[ResourceTextLookup.LookupText(1079360278, 1279310875, 2140347523)] == nightCount)
                    r[ResourceTextLookup.LookupText(1087424200, 1279310877, 2140347523)] = ile_osob;
            }
            foreach (DataRow r in ExtrasTable.Rows)
            {
                if ((int)r[ResourceTextLookup.LookupText(1659697276, 1279310891, 2140347535)] == 0 || (int)r[ResourceTextLookup.LookupText(490414535, 1279310893, 2140347523)] == nightCount)
                    r[ResourceTextLookup.LookupText(1849915046, 1279310887, 2140347523)] = ile_osob;
            }
            // nightCount keeps the last applied value, so the next call can find rows still
            // following it. Example: nightCount 3 and the spinner moved to 5. Rows at 3 become 5,
            // and a row changed by hand to 2 stays 2.
            nightCount = ile_osob;
        }
    }
}
