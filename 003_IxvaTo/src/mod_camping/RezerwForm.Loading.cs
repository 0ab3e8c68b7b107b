/*
 * Loads one reservation into the form and keeps its dates, nights and totals consistent
 * afterwards. LoadReservation reads the header row for reservationId and fills the date, money,
 * count, note and lookup controls. It then copies per-option figures into AccommodationTable and
 * ExtrasTable and binds three more query results to their binding sources. On their normal path,
 * the three date handlers re-sync arrival, departure and nightsUpDown, then call ApplyCountToRows
 * and the two total updates in that order, and they return at once while the shared isBusy flag is
 * set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KwSql;
using IxvaTo.UI;

namespace IxvaTo.mod_camping
{
    public partial class RezerwForm : Form
    {
        #region Private Methods

        /// <summary>
        /// Needs reservationId set and a header query that returns at least one row, because
        /// Rows[0] is read without a check and any further rows are ignored. Columns read by direct
        /// cast (dates, cost, prepaid, the id columns) throw InvalidCastException if they hold
        /// DBNull.
        /// </summary>
        private void LoadReservation()
        {
            this.hintLabel.Visible = true;
            // Sets a one-second interval and adds OnToggleDetailsClick to Tick, so that handler
            // runs about once a second while the timer stays enabled.
            this.loadingTimer.Interval = 1000;
            this.loadingTimer.Tick += new System.EventHandler(this.OnToggleDetailsClick);
            this.loadingTimer.Enabled = true;

            Command cmd;

            cmd = new Command("camping/reservation/getForReserv");
            cmd.AddParameter("@idReserv", SqlDbType.Int, this.reservationId);
            DataTable tabZamowieniaDanePobTranDlaHandlowca = DataBase.Basic.ExecuteDataTable(cmd);
            DataRow rowZamowieniaDanePobTranDlaHand = tabZamowieniaDanePobTranDlaHandlowca.Rows[0];

            this.startDatePicker.Value = (DateTime)rowZamowieniaDanePobTranDlaHand["dateFrom"];
            // The stored end date is pushed one day later before nights are derived; a stored
            // range covering three calendar days gives ts.Days of 3 on the next line.
            this.endDatePicker.Value = ((DateTime)rowZamowieniaDanePobTranDlaHand["dateTo"]).AddDays(1);

            TimeSpan ts = this.endDatePicker.Value - this.startDatePicker.Value;
            this.nightsUpDown.Value = ts.Days;

            this.PriceTextBox.Text = ((decimal)rowZamowieniaDanePobTranDlaHand["cost"]).ToString("N2");
            this.DiscountTextBox.Text = ((decimal)rowZamowieniaDanePobTranDlaHand["prepaid"]).ToString("N2");
            // Convert.ToDecimal is used rather than a cast, so any numeric column type for number
            // is accepted here.
            this.GuestCountUpDown.Value = Convert.ToDecimal(rowZamowieniaDanePobTranDlaHand["number"]);
            this.NotesTextBox.Text = rowZamowieniaDanePobTranDlaHand["comments"].ToString();
            this.DepositTextBox.Text = ((decimal)rowZamowieniaDanePobTranDlaHand["additionalCharge"]).ToString("N2");
            this.CommentTextBox.Text = rowZamowieniaDanePobTranDlaHand["accountSettlements"].ToString();

            this.ReservationTypeLookup.SelectedValue = (int)rowZamowieniaDanePobTranDlaHand["idBookingSource"];
            this.ClientLookup.SelectedValue = (int)rowZamowieniaDanePobTranDlaHand["idPayment"];
            this.TrailerLookup.SelectedValue = (int)rowZamowieniaDanePobTranDlaHand["idQuery"];

            cmd = new Command("camping/options/camping/getForReserv");
            cmd.AddParameter("@idReserv", SqlDbType.Int, this.reservationId);
            DataTable tabZamowieniaOpcjeCampingowaDlaHandlowca = DataBase.Basic.ExecuteDataTable(cmd);

            this.ApplyCountToRows();

            // Setting a value in a ReadOnly DataColumn throws ReadOnlyException, so these four
            // columns are unlocked only for the copy loop below and locked again after it.
            this.AccommodationTable.Columns["Date"].ReadOnly = this.ExtrasTable.Columns["Date"].ReadOnly = false;
            this.AccommodationTable.Columns["Total"].ReadOnly = this.ExtrasTable.Columns["Total"].ReadOnly = false;
            this.AccommodationTable.Columns["Net"].ReadOnly = this.ExtrasTable.Columns["Net"].ReadOnly = false;
            this.AccommodationTable.Columns["Status"].ReadOnly = this.ExtrasTable.Columns["Status"].ReadOnly = false;
            this.isBusy = false;

            // Each fetched option row is compared by id against every row of both tables. Rows
            // with no matching id keep their current values, and an id present in both tables
            // updates both rows.
            foreach (DataRow rowZamowieniaOpc in tabZamowieniaOpcjeCampingowaDlaHandlowca.Rows)
            {
                foreach (DataRow rowPokoiRezerw in this.AccommodationTable.Rows)
                {
                    if ((int)rowZamowieniaOpc["id"] == (int)rowPokoiRezerw["id"])
                    {
                        rowPokoiRezerw["RoomFacility"] = rowZamowieniaOpc["roomFacility"];
                        rowPokoiRezerw["facilitiesDescription"] = rowZamowieniaOpc["facilitiesDescription"];
                        rowPokoiRezerw["Date"] = rowZamowieniaOpc["date"];
                        rowPokoiRezerw["Total"] = rowZamowieniaOpc["total"];
                        // Net is total raised by taxPercent and cut to two decimals through an F2
                        // string round-trip; total 100 at taxPercent 8 gives 108.00.
                        decimal _value = (decimal)rowZamowieniaOpc["total"] * (1 + Convert.ToDecimal(rowZamowieniaOpc["taxPercent"]) / 100);
                        rowPokoiRezerw["Net"] = decimal.Parse(_value.ToString("F2"));
                        // discountPercent takes its share off the taxed value, as the save does;
                        // e.g. 108.00 at 10 percent gives 97.20.
                        decimal _disc = _value * (1 - Convert.ToDecimal(rowZamowieniaOpc["discountPercent"]) / 100);
                        // Amount is the discounted value times factor, written as an F2 string
                        // rather than a decimal; 97.20 with factor 2 gives "194.40".
                        rowPokoiRezerw["Amount"] = (_disc * Convert.ToDecimal(rowZamowieniaOpc["factor"])).ToString("F2");
                    }
                }

                foreach (DataRow rowOpcjeCampingwaReserw in this.ExtrasTable.Rows)
                {
                    if ((int)rowZamowieniaOpc["id"] == (int)rowOpcjeCampingwaReserw["id"])
                    {
                        rowOpcjeCampingwaReserw["RoomFacility"] = rowZamowieniaOpc["roomFacility"];
                        rowOpcjeCampingwaReserw["facilitiesDescription"] = rowZamowieniaOpc["facilitiesDescription"];
                        rowOpcjeCampingwaReserw["Date"] = rowZamowieniaOpc["date"];
                        rowOpcjeCampingwaReserw["Total"] = rowZamowieniaOpc["total"];
                        decimal _value = (decimal)rowZamowieniaOpc["total"] * (1 + Convert.ToDecimal(rowZamowieniaOpc["taxPercent"]) / 100);
                        rowOpcjeCampingwaReserw["Net"] = decimal.Parse(_value.ToString("F2"));
                        decimal _disc = _value * (1 - Convert.ToDecimal(rowZamowieniaOpc["discountPercent"]) / 100);
                        rowOpcjeCampingwaReserw["Amount"] = (_disc * Convert.ToDecimal(rowZamowieniaOpc["factor"])).ToString("F2");
                    }
                }
            }
            this.isBusy = true;
            this.AccommodationTable.Columns["Date"].ReadOnly =
            this.ExtrasTable.Columns["Date"].ReadOnly = true;
            this.AccommodationTable.Columns["Total"].ReadOnly =
            this.ExtrasTable.Columns["Total"].ReadOnly = true;
            this.AccommodationTable.Columns["Net"].ReadOnly =
            this.ExtrasTable.Columns["Net"].ReadOnly = true;
            this.AccommodationTable.Columns["Status"].ReadOnly =
            this.ExtrasTable.Columns["Status"].ReadOnly = true;

            // Totals are recomputed from the filled rows before the check below, so totalTextBox
            // holds the recalculated figure at that point.
            this.UpdateMainItemTotals(true);
            this.UpdateExtraItemTotals(true);

            // When the stored cost differs from the recalculated total, GuestCountUpDown turns red
            // and the total box shows the stored cost instead of the computed one.
            if (Convert.ToDecimal(rowZamowieniaDanePobTranDlaHand["cost"]) != Convert.ToDecimal(this.totalTextBox.Text))
            {
                this.GuestCountUpDown.BackColor = Color.Red;
                this.totalTextBox.Text = Convert.ToDecimal(rowZamowieniaDanePobTranDlaHand["cost"]).ToString("N2");
            }

            // An idWhoCreated of 3 selects the selectIdVisible query; any other value selects
            // selectIdHidden. Both take the same parameter.
            if (Convert.ToByte(rowZamowieniaDanePobTranDlaHand["idWhoCreated"]) != 3)
            {
                cmd = new Command("camping/reservation/selectIdHidden");
            }
            else
            {
                cmd = new Command("camping/reservation/selectIdVisible");
            }
            cmd.AddParameter("@idReserv", SqlDbType.Int, this.reservationId);
            this.bookingsTable = DataBase.Basic.ExecuteDataTable(cmd);
            this.ExtrasBinding.DataSource = this.bookingsTable;
            // Positions the extras binding on the row whose id equals the header row's id.
            this.ExtrasBinding.Position = this.ExtrasBinding.Find("id", (int)rowZamowieniaDanePobTranDlaHand["id"]);

            cmd = new Command("camping/person/booking/selectForReserv");
            cmd.AddParameter("@idReserv", SqlDbType.Int, this.reservationId);
            this.carTable = DataBase.Basic.ExecuteDataTable(cmd);
            this.carBinding.DataSource = this.carTable;

            cmd = new Command("camping/options/reservation/getForReserv");
            cmd.AddParameter("@idReserv", SqlDbType.Int, this.reservationId);
            this.TrailersTable = DataBase.Basic.ExecuteDataTable(cmd);
            this.TrailersBinding.DataSource = this.TrailersTable;

            string handicapPermission = "";

            // Any failure in this lookup is swallowed, and a null result also leaves
            // handicapPermission at its initial value, which then goes into the caption.
            try
            {
                cmd = new Command("camping/reservation/selectPermissionReservationHandicapped");
                cmd.AddParameter("@idReserv", SqlDbType.Int, (int)rowZamowieniaDanePobTranDlaHand[ResourceTextLookup.LookupText(1778933984, 1279296057, 2140347531)]);
                object res = DataBase.Basic.ExecuteScalar(cmd);
                if (res != null)
                    handicapPermission = res.ToString();
            }
            catch { }

            byte IdKindOfPayment = Convert.ToByte(rowZamowieniaDanePobTranDlaHand["paymentFormType"]);

            // Compares the string forms of each item value and the payment form type. With several
            // matches the last one stays selected; with none the selection is unchanged. Every
            // item must be an Item, or the cast throws.
            for (int i = 0; i < this.StatusListBox.Items.Count; i++)
            {
                Item item = (Item)this.StatusListBox.Items[i];

                if (item.Value.ToString() == IdKindOfPayment.ToString())
                {
                    this.StatusListBox.SelectedItem = item;
                }
            }

            // The caption is built from the reservation number, the start date as dd.MM.yyyy and
            // the permission text, in that argument order.
            this.Text = string.Format(ResourceTextLookup.LookupText(1485864081, 1279296133, 2140347605),
                                      rowZamowieniaDanePobTranDlaHand["idReservation"].ToString(),
                                      ((DateTime)rowZamowieniaDanePobTranDlaHand["dateFrom"]).ToString("dd.MM.yyyy"),
                                      handicapPermission);
        }

        /// <summary>
        /// Builds an empty table whose id column is a non-null, unique Int32 primary key. A
        /// duplicate id throws ConstraintException on add, and id cannot be changed once set. All
        /// other columns accept null.
        /// </summary>
        private DataTable CreateItemsTable()
        {
            DataTable result;

            result = new DataTable("camping_option_booking");

            DataColumn Opcja =
                new DataColumn("id", System.Type.GetType("System.Int32"));
            Opcja.ReadOnly = true;
            Opcja.AllowDBNull = false;
            Opcja.Unique = true;
            result.Columns.Add(Opcja);

            DataColumn Data =
                new DataColumn("date", System.Type.GetType("System.DateTime"));
            result.Columns.Add(Data);


            DataColumn Cena =
                new DataColumn("price", System.Type.GetType("System.Decimal"));
            result.Columns.Add(Cena);

            DataColumn Ilosc =
                new DataColumn("quantity", System.Type.GetType("System.Decimal"));
            result.Columns.Add(Ilosc);

            DataColumn Suma =
                new DataColumn("total", System.Type.GetType("System.Decimal"));
            result.Columns.Add(Suma);

            DataColumn Status =
                new DataColumn("status", System.Type.GetType("System.Byte"));
            result.Columns.Add(Status);

            DataColumn ZaplataPrzed =
                new DataColumn("prepaid", System.Type.GetType("System.Decimal"));
            result.Columns.Add(ZaplataPrzed);

            DataColumn ZaplataPodczas =
                new DataColumn("duringStay", System.Type.GetType("System.Decimal"));
            result.Columns.Add(ZaplataPodczas);

            // Setting the key lets rows be located by id through Rows.Find.
            DataColumn[] KeyColumn = new DataColumn[1];
            KeyColumn[0] = result.Columns["id"];
            result.PrimaryKey = KeyColumn;

            return result;
        }

        /// <summary>
        /// Same key layout as CreateItemsTable, plus a description, a price and two nullable text
        /// columns.
        /// </summary>
        private DataTable CreateDetailsTable()
        {
            DataTable result;

            result = new DataTable("camping_offers");

            DataColumn roomFacility =
                new DataColumn("id", System.Type.GetType("System.Int32"));
            roomFacility.ReadOnly = true;
            roomFacility.AllowDBNull = false;
            roomFacility.Unique = true;
            result.Columns.Add(roomFacility);

            DataColumn facilitiesDescription =
                new DataColumn("description", System.Type.GetType("System.String"));
            result.Columns.Add(facilitiesDescription);

            DataColumn price =
                new DataColumn("price", System.Type.GetType("System.Decimal"));
            result.Columns.Add(price);


            DataColumn roomName =
                new DataColumn("informationCustomers", System.Type.GetType("System.String"));
            roomName.AllowDBNull = true;
            result.Columns.Add(roomName);

            DataColumn DODATEK300 =
                new DataColumn("informationReceiptions", System.Type.GetType("System.String"));
            DODATEK300.AllowDBNull = true;
            result.Columns.Add(DODATEK300);

            DataColumn[] KeyColumn = new DataColumn[1];
            KeyColumn[0] = result.Columns["id"];
            result.PrimaryKey = KeyColumn;

            return result;
        }

        /// <summary>
        /// While isBusy is set the method does nothing, and it sets the flag for its own run, so
        /// nested calls during its own value changes are ignored until the flag is cleared at the
        /// end.
        /// </summary>
        private void OnArrivalDateChanged(object sender, EventArgs e)
        {
            if (this.isBusy)
                return;

            this.isBusy = true;

            this.startDatePicker.Value = Helper.ToShortDateString(this.startDatePicker.Value);

            // An arrival on or after the departure moves the departure to the next day and sets
            // one night; otherwise nights is the whole-day difference.
            if (this.startDatePicker.Value >= this.endDatePicker.Value)
            {
                this.endDatePicker.Value = this.startDatePicker.Value.AddDays(1);
                this.nightsUpDown.Value = 1;
            }
            else
            {
                TimeSpan ts = this.endDatePicker.Value - this.startDatePicker.Value;
                this.nightsUpDown.Value = (decimal)ts.Days;
            }

            this.ApplyCountToRows();
            this.UpdateMainItemTotals(true);
            this.UpdateExtraItemTotals(true);
            this.isBusy = false;
        }

        private void OnDepartureDateChanged(object sender, EventArgs e)
        {
            if (this.isBusy)
                return;

            this.isBusy = true;

            // The span is taken before the departure value is normalized, and the same span is
            // reused for nights further down.
            TimeSpan ts = this.endDatePicker.Value - this.startDatePicker.Value;
            if (ts.Days > 10000)
            {
                // isBusy is cleared before the reset because this path returns early and skips the
                // final clear and the total updates.
                this.isBusy = false;
                // The replacement departure takes the year of arrival plus 10000 days, minus one,
                // and keeps the current month and day.
                this.endDatePicker.Value = new DateTime(this.startDatePicker.Value.AddDays(10000).Year - 1, this.endDatePicker.Value.Month, this.endDatePicker.Value.Day);
                return;
            }

            this.endDatePicker.Value = Helper.ToShortDateString(this.endDatePicker.Value);

            // A departure on or before the arrival moves the arrival back one day and sets one
            // night.
            if (this.startDatePicker.Value >= this.endDatePicker.Value)
            {
                this.startDatePicker.Value = this.endDatePicker.Value.AddDays(-1);
                this.nightsUpDown.Value = 1;
            }
            else
            {
                this.nightsUpDown.Value = (decimal)ts.Days;
            }

            this.ApplyCountToRows();
            this.UpdateMainItemTotals(true);
            this.UpdateExtraItemTotals(true);
            this.isBusy = false;
        }

        /// <summary>
        /// Moves the departure to arrival plus nightsUpDown; the cast to int drops any fractional
        /// part of the count.
        /// </summary>
        private void OnNightsChanged(object sender, EventArgs e)
        {
            if (this.isBusy)
                return;

            this.isBusy = true;

            this.endDatePicker.Value = this.startDatePicker.Value.AddDays((int)this.nightsUpDown.Value);

            this.ApplyCountToRows();
            this.UpdateMainItemTotals(true);
            this.UpdateExtraItemTotals(true);
            this.isBusy = false;
        }

        /// <summary>
        /// Selects the whole text of the sending TextBox, so the sender must be a TextBox or the
        /// cast throws.
        /// </summary>
        private void SelectAllOnEnter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void SelectOnEnter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select();
        }

        /// <summary>
        /// Key filtering for money fields is left entirely to Helper.Money2TextBox_KeyPress, which
        /// gets the same sender and event arguments.
        /// </summary>
        private void HandleMoneyKeyPress(object sender, KeyPressEventArgs e)
        {
            Helper.Money2TextBox_KeyPress(sender, e);
        }

        #endregion Private Methods
    }
}
