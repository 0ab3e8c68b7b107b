/*
 * Saves the reservation form to the database and manages its list of trailers. The trailer
 * handlers change only the in-memory TrailersTable, through TrailersBinding and a PrzyczepaForm
 * dialog. OnOkClick runs ValidateAndSave, which does one of three things: it deletes the
 * reservation when status 5 is chosen, it rejects the input, or it runs a chain of save steps that
 * stops at the first step returning false. SaveReservationRecord comes early in that chain because
 * for a new reservation it obtains reservationId. SyncExtras and SaveExtraRow then use that id as
 * the key for every item they delete or write.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Data.SqlClient;

using KwSql;
using IxvaTo.UI;
using IxvaTo.mod_user;
using Microsoft.Win32;

namespace IxvaTo.mod_camping
{
    public partial class RezerwForm : Form
    {

        #region PRZYC_LAYOUT

        private void OnAddTrailerClick(object sender, EventArgs e)
        {
            // A trailer can only be added to an existing stay row, so the current ExtrasBinding
            // row is required. Its id is handed to the dialog.
            DataRowView r = (DataRowView)ExtrasBinding.Current;
            if (r == null)
            {
                MessageBox.Show("Proszę wprowadzić dane pobytu");
            }
            else
            {
                int miejsceID = (int)r["id"];
                PrzyczepaForm f = new PrzyczepaForm((int)r["id"]);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The new row gets its five values from the fields the dialog exposes. EndEdit
                    // commits the row to the binding and Refresh redraws the grid at once.
                    DataRow newRow = TrailersTable.NewRow();
                    newRow["id_klient"] = f._klient_id;
                    newRow["id_pezy"] = f._pezy_id;
                    newRow["id_typ"] = f._typ_id;
                    newRow["typ"] = f._typ;
                    newRow["nr_rejestracyjny"] = f._rejestracja;
                    TrailersTable.Rows.Add(newRow);
                    TrailersBinding.EndEdit();
                    TrailersGrid.Refresh();
                    return;
                }
            }
        }

        private void OnEditTrailerClick(object sender, EventArgs e)
        {
            // The loop body runs only once, because every path reaches the return.
            while (true)
            {
                DataRowView r = (DataRowView)TrailersBinding.Current;
                if (r != null)
                {
                    // These three columns are normally read-only. They are opened here so that the
                    // row view passed to PrzyczepaForm can be changed while the dialog is shown,
                    // then locked again below whatever the dialog result.
                    TrailersTable.Columns["id"].ReadOnly = false;
                    TrailersTable.Columns["id_pezy"].ReadOnly = false;
                    TrailersTable.Columns["nr_rejestracyjny"].ReadOnly = false;
                    PrzyczepaForm f = new PrzyczepaForm(r);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // After OK, the edited row's registration and type id are copied into the
                        // form's own controls so they show the new values.
                        RegistrationTextBox.Text = r["nr_rejestracyjny"].ToString();
                        TypeLookup.SelectedValue = (int)r["id_typ"];
                    }
                    TrailersTable.Columns["id"].ReadOnly = true;
                    TrailersTable.Columns["id_pezy"].ReadOnly = true;
                    TrailersTable.Columns["nr_rejestracyjny"].ReadOnly = true;
                }
                return;
            }
        }
        
        private void OnDeleteTrailerClick(object sender, EventArgs e)
        {
            while (true)
            {                
                DataRowView r = (DataRowView)TrailersBinding.Current;
                if (r != null)
                {
                    // Removes the row from the bound table only. A press with no current row does
                    // nothing.
                    TrailersBinding.RemoveCurrent();
                }
                return;
            }
        }

        #endregion PRZYC_LAYOUT


        private void OnOkClick(object sender, EventArgs e)
        {
            while (true)
            {
                try
                {
                    // The form closes only when ValidateAndSave returns true. On false, or when an
                    // exception is passed to RaportowanieBledow, the dialog stays open with its
                    // input intact.
                    if (ValidateAndSave())
                    {
                        DialogResult = DialogResult.OK;
                        Dispose();
                    }
                }
                catch (Exception ex)
                {
                    RaportowanieBledow raportowanie = new RaportowanieBledow();
                    raportowanie.PrzeslijBlad(ex);
                }
                return;
            }
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            // CancelEdit throws away any pending, uncommitted edit to the current stay row before
            // the form is disposed.
            ExtrasBinding.CancelEdit();
            DialogResult = DialogResult.Cancel;
            Dispose();
        }

        /// <summary>
        /// Returns true when the reservation was deleted or fully saved. Returns false when
        /// validation fails or any save step reports failure.
        /// </summary>
        private bool ValidateAndSave()
        {
            byte statusRezerwacji;
            // For every reservation type except 4, the chosen status is read first. Status 5 skips
            // all validation and saving and returns whatever UsunRezerwacje reports for the
            // current reservationId.
            if ((int)ReservationTypeLookup.SelectedValue != 4)
            {
                statusRezerwacji = (byte)((Item)StatusListBox.SelectedItem).Value;
                WarningLabel.Visible = false;
                if (statusRezerwacji == 5)
                {
                    if (UsunRezerwacje(reservationId))
                    {
                        return true;
                    }
                    return false;
                }
            }
            if ((int)ReservationTypeLookup.SelectedValue == 4)
            {
                // For type 4 the total must equal price plus discount exactly. For example, a
                // total of 100 with price 120 and discount -20 passes, while a discount of -10
                // shows the message and stops the save.
                decimal rabatNetto = Convert.ToDecimal(totalTextBox.Text);
                decimal wartosciRabatow = Convert.ToDecimal(PriceTextBox.Text) + Convert.ToDecimal(DiscountTextBox.Text);
                if(rabatNetto != wartosciRabatow)
                {
                    MessageBox.Show(ResourceTextLookup.LookupText(785689070, 1279303199, 2140347461));
                    return false;
                }
            }

            if (CodeTextBox.Text.TrimEnd(' ') != ResourceTextLookup.LookupText(1734102406, 1279303199, 2140347525) || (int)ReservationTypeLookup.SelectedValue == 4)
            {
                // Any pending edit on the stay row is committed before validation, so the
                // latest values are checked and saved.
                ExtrasBinding.EndEdit();
                if (!ValidateForm())
                {
                    return false;
                }
                else
                {
                    // The && chain short-circuits. If SaveReservationRecord returns false, none of
                    // the later steps run. Steps that already ran are not undone when a later one
                    // fails.
                    if (SaveNewClient() && SaveReservationRecord() && SyncExtras() && SyncReservations() && SyncCars() && SyncTrailers() && CreateCashDocuments())
                    {
                        // The window title is rebuilt from reservationId, the current time and the
                        // logged-in user name. This runs only after the whole chain succeeded, so
                        // a new reservation already shows its assigned id.
                        this.Text = string.Format(ResourceTextLookup.LookupText(416004381, 1279303279, 2140347605), reservationId.ToString(), System.DateTime.Now.ToString(ResourceTextLookup.LookupText(1676960116, 1279303305, 2140347547)), UserLoginForm.UserName);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                // Reached when the code field matches the looked-up text and the type is not 4.
                // Nothing is saved and the warning label is shown instead.
                WarningLabel.Visible = true;
                return false;
            }
        }

        /// <summary>
        /// zapisuje do bazy danych rekord rezerwacji i uaktualnia wiersz listy rezerwacji
        /// </summary>
        /// <returns></returns>
        private bool SaveReservationRecord()
        {
            int zapisane = 0;
            DataRowView pobyt = (DataRowView)ExtrasBinding.Current;
            // The count defaults to 1. It takes the stay row's value only when there is a current
            // stay row and that value is above 1, so zero or negative values are stored as 1.
            int liczbaMiejsc = 1;
            if (pobyt != null && (int)pobyt[ResourceTextLookup.LookupText(1408126520, 1279306743, 2140347543)] > 1)
            {
                liczbaMiejsc = (int)pobyt[ResourceTextLookup.LookupText(1629526204, 1279306245, 2140347543)];
            }
            byte status = (byte)((Item)StatusListBox.SelectedItem).Value;
            DateTime dataOd = Helper.ToShortDateString(startDatePicker.Value);
            // The stored end date is one day before the picker's date. SaveReservationRecord adds
            // the day back when it updates ReservationRow. For example, a picker range of 10 to 14
            // is stored as 10 to 13 and shown again as ending on 14.
            DateTime dataDo = Helper.ToShortDateString(endDatePicker.Value.AddDays(-1));
            decimal wartosc = Convert.ToDecimal(totalTextBox.Text);
            decimal cena = Convert.ToDecimal(PriceTextBox.Text);
            decimal rabat = Convert.ToDecimal(DiscountTextBox.Text);

            // A reservationId of 0 marks a reservation not yet in the database. It selects the
            // first statement, and the other statement is used for an existing reservation.
            string sql = reservationId == 0
                ? ResourceTextLookup.LookupText(1713324379, 1279305637, 2140348197)
                : ResourceTextLookup.LookupText(373608286, 1279304703, 2140346563);

            KwSql.Command cmd = new KwSql.Command(sql);
            cmd.AddParameter(ResourceTextLookup.LookupText(1743927322, 1279304201, 2140347531), SqlDbType.Int, reservationId);
            cmd.AddParameter(ResourceTextLookup.LookupText(2021276633, 1279304221, 2140347537), SqlDbType.Int, (int)ClientLookup.SelectedValue);
            cmd.AddParameter(ResourceTextLookup.LookupText(784861373, 1279304231, 2140347539), SqlDbType.Int, (int)TrailerLookup.SelectedValue);
            cmd.AddParameter(ResourceTextLookup.LookupText(1893486927, 1279304267, 2140347537), SqlDbType.Int, liczbaMiejsc);
            cmd.AddParameter(ResourceTextLookup.LookupText(1223832891, 1279304283, 2140347541), SqlDbType.Int, UserLoginForm.UserID);
            cmd.AddParameter(ResourceTextLookup.LookupText(191071287, 1279304277, 2140347531), SqlDbType.TinyInt, status);
            cmd.AddParameter(ResourceTextLookup.LookupText(1029246974, 1279304315, 2140347543), SqlDbType.Int, (int)ReservationTypeLookup.SelectedValue);
            cmd.AddParameter(ResourceTextLookup.LookupText(685022909, 1279304305, 2140347535), SqlDbType.DateTime, DateTime.Now);
            cmd.AddParameter(ResourceTextLookup.LookupText(1325807988, 1279304321, 2140347541), SqlDbType.DateTime, dataOd);
            cmd.AddParameter(ResourceTextLookup.LookupText(918457777, 1279304337, 2140347541), SqlDbType.DateTime, dataDo);
            cmd.AddParameter(ResourceTextLookup.LookupText(74399305, 1279304357, 2140347537), SqlDbType.TinyInt, 0);
            cmd.AddParameter(ResourceTextLookup.LookupText(491789440, 1279304373, 2140347541), SqlDbType.Bit, false);
            cmd.AddParameter(ResourceTextLookup.LookupText(1087435666, 1279304413, 2140347549), SqlDbType.Decimal, wartosc);
            // The same guest count is sent with a different SQL type, TinyInt or SmallInt,
            // depending on how DataBase.Basic's ToString compares with the looked-up text.
            if (DataBase.Basic.ToString() == ResourceTextLookup.LookupText(763157771, 1279304425, 2140347529))
            {
                cmd.AddParameter(ResourceTextLookup.LookupText(2050385088, 1279304435, 2140347539), SqlDbType.TinyInt, Convert.ToInt16(GuestCountUpDown.Value));
            }
            else
            {
                cmd.AddParameter(ResourceTextLookup.LookupText(661487896, 1279303941, 2140347539), SqlDbType.SmallInt, Convert.ToInt16(GuestCountUpDown.Value));
            }
            cmd.AddParameter(ResourceTextLookup.LookupText(1771377885, 1279303959, 2140347531), SqlDbType.Decimal, cena);
            cmd.AddParameter(ResourceTextLookup.LookupText(1597294077, 1279303973, 2140347543), SqlDbType.Decimal, rabat);
            cmd.AddParameter(ResourceTextLookup.LookupText(1516362419, 1279303985, 2140347529), SqlDbType.NVarChar, NotesTextBox.Text);
            cmd.AddParameter(ResourceTextLookup.LookupText(143105011, 1279304005, 2140347537), SqlDbType.Decimal, Convert.ToDecimal(DepositTextBox.Text));
            cmd.AddParameter(ResourceTextLookup.LookupText(432394490, 1279304041, 2140347537), SqlDbType.NVarChar, CommentTextBox.Text);

            decimal doZaplaty = Convert.ToDecimal(PriceTextBox.Text) + Convert.ToDecimal(DiscountTextBox.Text);
            // A date of now is sent whenever PaidAmount plus DueAmount differs from price plus
            // discount. Otherwise a null date is sent, as DBNull or SqlDateTime.Null depending on
            // the same DataBase.Basic comparison.
            if (PaidAmount + DueAmount != doZaplaty)
            {
                cmd.AddParameter(ResourceTextLookup.LookupText(2058385219, 1279304049, 2140347549), SqlDbType.DateTime, DateTime.Now);
            }
            else if (DataBase.Basic.ToString() == ResourceTextLookup.LookupText(1458863346, 1279304077, 2140347529))
            {
                cmd.AddParameter(ResourceTextLookup.LookupText(1678043469, 1279304085, 2140347549), SqlDbType.DateTime, DBNull.Value);
            }
            else
            {
                cmd.AddParameter(ResourceTextLookup.LookupText(219537056, 1279304125, 2140347549), SqlDbType.DateTime, SqlDateTime.Null);
            }

            try
            {
                // If execution throws, the message is shown and zapisane stays 0. The check below
                // then turns this into a false return.
                zapisane = DataBase.Basic.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceTextLookup.LookupText(708421983, 1279304183, 2140347587) + ex.Message);
            }

            // Exactly one affected row counts as success. Zero rows, or more than one, stop the
            // save chain.
            if (zapisane != 1)
            {
                return false;
            }

            if (reservationId == 0)
            {
                // For a new reservation, a second query returns the new id. A null or 0 result
                // fails the save. Otherwise reservationId is set here and is used by every later
                // step in the chain.
                cmd = new KwSql.Command(ResourceTextLookup.LookupText(1878590475, 1279303821, 2140347407));
                cmd.AddParameter(ResourceTextLookup.LookupText(1194644148, 1279303825, 2140347537), SqlDbType.Int, liczbaMiejsc);
                object noweId = DataBase.Basic.ExecuteScalar(cmd);
                if (noweId == null || (int)noweId == 0)
                {
                    return false;
                }
                reservationId = (int)noweId;
            }

            // ReservationRow is optional. When present, it is updated in memory with the saved
            // values and the lookup display texts, so the list row matches without reloading.
            if (ReservationRow != null)
            {
                ReservationRow[ResourceTextLookup.LookupText(364943937, 1279303853, 2140347529)] = reservationId;
                ReservationRow[ResourceTextLookup.LookupText(588410440, 1279303857, 2140347537)] = (int)TrailerLookup.SelectedValue;
                if (pobyt != null)
                {
                    ReservationRow[ResourceTextLookup.LookupText(1884375920, 1279303873, 2140347541)] = pobyt[ResourceTextLookup.LookupText(1714678815, 1279303889, 2140347541)].ToString();
                }
                ReservationRow[ResourceTextLookup.LookupText(1886416642, 1279303907, 2140347531)] = dataOd;
                ReservationRow[ResourceTextLookup.LookupText(1258046298, 1279303933, 2140347531)] = dataDo.AddDays(1);
                ReservationRow[ResourceTextLookup.LookupText(1441040986, 1279303433, 2140347529)] = ClientLookup.Text;
                ReservationRow[ResourceTextLookup.LookupText(595163938, 1279303451, 2140347531)] = TrailerLookup.Text;
                ReservationRow[ResourceTextLookup.LookupText(994861775, 1279303445, 2140347531)] = ReservationTypeLookup.Text;
                ReservationRow[ResourceTextLookup.LookupText(400087892, 1279303487, 2140347539)] = wartosc;
                ReservationRow[ResourceTextLookup.LookupText(1642547013, 1279303491, 2140347537)] = Convert.ToInt16(GuestCountUpDown.Value);
                ReservationRow[ResourceTextLookup.LookupText(1619829443, 1279303519, 2140347529)] = status;
            }
            return true;
        }

        /// <summary>
        /// usuwa z bazy danych pozycje, których nie ma już w rezerwacji, i zapisuje bieżące pozycje
        /// </summary>
        /// <returns></returns>
        private bool SyncExtras()
        {
            // Commits any pending edit in the accommodation grid so the comparison below sees its
            // latest rows.
            AccommodationBinding.EndEdit();

            KwSql.Command cmd = new KwSql.Command(ResourceTextLookup.LookupText(3981152, 1279307255, 2140347393));
            cmd.AddParameter(ResourceTextLookup.LookupText(881344812, 1279306753, 2140347531), SqlDbType.Int, reservationId);
            // tabStara holds the items currently stored for this reservation. It is the reference
            // for both the deletions here and the choice between the two statements in
            // SaveExtraRow.
            DataTable tabStara = DataBase.Basic.ExecuteDataTable(cmd);

            foreach (DataRow stara in tabStara.Rows)
            {
                // A stored item is kept when any accommodation or extras row with a non-zero key
                // matches it. For type 4, an extras row matching on the key checked in the else-if
                // branch also keeps it, even without the non-zero check.
                bool jest = false;
                foreach (DataRow miejsce in AccommodationTable.Rows)
                {
                    if ((int)miejsce[ResourceTextLookup.LookupText(733175322, 1279306783, 2140347535)] != 0
                        && (int)stara[ResourceTextLookup.LookupText(1176485885, 1279306797, 2140347543)] == (int)miejsce[ResourceTextLookup.LookupText(115017103, 1279306803, 2140347543)])
                    {
                        jest = true;
                    }
                }
                foreach (DataRow usluga in ExtrasTable.Rows)
                {
                    if ((int)usluga[ResourceTextLookup.LookupText(846647809, 1279306825, 2140347535)] != 0
                        && (int)stara[ResourceTextLookup.LookupText(1339798820, 1279306847, 2140347543)] == (int)usluga[ResourceTextLookup.LookupText(1616539701, 1279306861, 2140347543)])
                    {
                        jest = true;
                    }
                    else if ((int)ReservationTypeLookup.SelectedValue == 4
                        && (int)stara[ResourceTextLookup.LookupText(1689442045, 1279306867, 2140347543)] == (int)usluga[ResourceTextLookup.LookupText(1202003784, 1279306881, 2140347543)])
                    {
                        jest = true;
                    }
                }
                if (!jest)
                {
                    // Each stored item found in neither table is deleted by its id together with
                    // reservationId.
                    cmd = new KwSql.Command(ResourceTextLookup.LookupText(804153982, 1279306553, 2140347437));
                    cmd.AddParameter(ResourceTextLookup.LookupText(2141401967, 1279306573, 2140347537), SqlDbType.Int, (int)stara[ResourceTextLookup.LookupText(1788343255, 1279306579, 2140347543)]);
                    cmd.AddParameter(ResourceTextLookup.LookupText(244659449, 1279306605, 2140347531), SqlDbType.Int, reservationId);
                    DataBase.Basic.ExecuteNonQuery(cmd);
                }
            }

            foreach (DataRow miejsce in AccommodationTable.Rows)
            {
                // Only rows whose two checked columns are both non-zero are saved. A save
                // affecting no rows shows a message, but the loop goes on and SyncExtras still
                // returns true.
                if ((int)miejsce[ResourceTextLookup.LookupText(553416898, 1279306599, 2140347523)] != 0
                    && (int)miejsce[ResourceTextLookup.LookupText(1410740872, 1279306621, 2140347535)] != 0
                    && SaveExtraRow(tabStara, miejsce, false, Convert.ToInt16(GuestCountUpDown.Value)) == 0)
                {
                    MessageBox.Show(ResourceTextLookup.LookupText(1754868644, 1279306659, 2140347575));
                }
            }

            // For type 4 the extras rows are only used above to keep matching stored items; they
            // are not saved here.
            if ((int)ReservationTypeLookup.SelectedValue != 4)
            {
                foreach (DataRow usluga in ExtrasTable.Rows)
                {
                    if ((int)usluga[ResourceTextLookup.LookupText(1710519012, 1279306661, 2140347523)] != 0
                        && (int)usluga[ResourceTextLookup.LookupText(1614444078, 1279306675, 2140347535)] != 0
                        && SaveExtraRow(tabStara, usluga, true, Convert.ToInt16(GuestCountUpDown.Value)) == 0)
                    {
                        MessageBox.Show(ResourceTextLookup.LookupText(1017194527, 1279306721, 2140347575));
                    }
                }
            }
            // Returns true on every path that does not throw, so per-row failures never stop the
            // save chain.
            return true;
        }

        /// <summary>
        /// wstawia nową pozycję rezerwacji lub uaktualnia istniejącą wraz z jej wartością
        /// </summary>
        /// <param name="tabStara"></param>
        /// <param name="pozycja"></param>
        /// <param name="podst"></param>
        /// <param name="rabat"></param>
        /// <returns></returns>
        private int SaveExtraRow(DataTable tabStara, DataRow pozycja, bool podst, int rabat)
        {
            bool istnieje = false;
            // The item counts as existing if any row of tabStara has the same key. That flag
            // chooses between the two statements below.
            foreach (DataRow stara in tabStara.Rows)
            {
                if ((int)stara[ResourceTextLookup.LookupText(449549584, 1279308253, 2140347543)] == (int)pozycja[ResourceTextLookup.LookupText(1246941111, 1279308259, 2140347543)])
                {
                    istnieje = true;
                }
            }

            string sql = istnieje
                ? ResourceTextLookup.LookupText(917102734, 1279307417, 2140347871)
                : ResourceTextLookup.LookupText(1649123376, 1279307571, 2140347861);

            KwSql.Command cmd = new KwSql.Command(sql);
            cmd.AddParameter(ResourceTextLookup.LookupText(1692080543, 1279307435, 2140347531), SqlDbType.Int, reservationId);
            cmd.AddParameter(ResourceTextLookup.LookupText(190577936, 1279307455, 2140347537), SqlDbType.Int, (int)pozycja[ResourceTextLookup.LookupText(767460375, 1279307469, 2140347543)]);
            cmd.AddParameter(ResourceTextLookup.LookupText(447295649, 1279307461, 2140347533), SqlDbType.Int, (int)pozycja[ResourceTextLookup.LookupText(1074809797, 1279307487, 2140347523)]);
            cmd.AddParameter(ResourceTextLookup.LookupText(568922830, 1279307499, 2140347529), SqlDbType.Int, (int)pozycja[ResourceTextLookup.LookupText(894848411, 1279307489, 2140347535)]);
            cmd.AddParameter(ResourceTextLookup.LookupText(1021456967, 1279307019, 2140347539), SqlDbType.Decimal, (decimal)pozycja[ResourceTextLookup.LookupText(396685154, 1279307039, 2140347537)]);
            cmd.AddParameter(ResourceTextLookup.LookupText(2057404038, 1279307053, 2140347543), SqlDbType.TinyInt, Convert.ToByte(pozycja[ResourceTextLookup.LookupText(64971505, 1279307069, 2140347541)]));

            // The value is the product of three row columns, raised by a percentage column. For
            // example, 2 × 3 × 50 with 8 percent gives 300 × 1.08 = 324.
            decimal wartosc = (decimal)(int)pozycja[ResourceTextLookup.LookupText(49122982, 1279307063, 2140347523)]
                * (decimal)(int)pozycja[ResourceTextLookup.LookupText(1749275752, 1279307085, 2140347535)]
                * Convert.ToDecimal(pozycja[ResourceTextLookup.LookupText(176425590, 1279307089, 2140347537)])
                * (Convert.ToDecimal(pozycja[ResourceTextLookup.LookupText(845424545, 1279307105, 2140347541)]) / 100m + 1m);
            // When podst is false, the value is lowered by the rabat percentage. Continuing the
            // example, a rabat of 10 gives 324 × 0.9 = 291.6.
            if (!podst)
            {
                wartosc *= 1m - (decimal)rabat / 100m;
            }
            cmd.AddParameter(ResourceTextLookup.LookupText(453692525, 1279307123, 2140347531), SqlDbType.Decimal, wartosc);
            // Returns the affected row count. SyncExtras treats 0 as a failed save.
            return DataBase.Basic.ExecuteNonQuery(cmd);
        }


    }
}
