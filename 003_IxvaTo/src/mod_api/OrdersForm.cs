/*
 * Lists incoming orders in dgv, shows the rate rows of the selected order in dgvRate and candidate
 * rooms in dgvFree, and turns the selected order into one reservation, a group of reservations, or
 * the deletion of existing ones. Selecting an order filters the rate rows by REZRSKID. Selecting a
 * rate row reloads rooms through CApiRezRate.FreeRoom and restores ticks from tabFreeCheck, which
 * keeps the chosen (RRID, POKID) pairs while the room table is rebuilt. The Init flag is raised
 * around changes made in code so the SelectionChanged and CheckedChanged handlers return early
 * instead of triggering each other. Show(DataTable) runs after Load has created tabFreeCheck, and
 * Dispose clears the shared aForm instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxvaTo.mod_rezerwacje;
using KwSql;
using static IxvaTo.DataBase;
namespace IxvaTo.mod_api
{
    /// <summary>
    /// Instance() hands out one shared form; Dispose resets aForm so the next Instance() call
    /// builds a new form with empty tables.
    /// </summary>
    public class OrdersForm : Form
    {
        /// <summary>
        /// Order rows supplied by the caller; Wystawiona and PotwierdzRez remove rows from it
        /// through bsIntAgent.
        /// </summary>
        DataTable tabRez;
        /// <summary>
        /// Its Current row is the selected order; every handler reads it first and does nothing
        /// when it is null.
        /// </summary>
        BindingSource bsIntAgent = new BindingSource();

        /// <summary>
        /// Rate rows for all orders from CApiRezRate.GetTable; bsIntBool narrows them to the
        /// selected order.
        /// </summary>
        DataTable tabRezRate;
        /// <summary>
        /// PotwierdzRez reuses this Filter string in tabRezRate.Select, so it must stay a valid
        /// DataTable expression.
        /// </summary>
        BindingSource bsIntBool = new BindingSource();

        /// <summary>
        /// Rebuilt on every room reload; the code reads POKOJ_ID, WYSTAWIONY (the tick column),
        /// P_DOSTEP and WOLUNO from it.
        /// </summary>
        DataTable tabFree;
        BindingSource bsFree = new BindingSource();

        /// <summary>
        /// Chosen rooms, one row per RRID/POKID pair; it survives room reloads and is cleared only
        /// when the selected order changes.
        /// </summary>
        DataTable tabFreeCheck;
        BindingSource bsFreeCheck = new BindingSource();

        /// <summary>
        /// While true, the selection and checkbox handlers return at once, so bindings and checkbox
        /// changes made in code don't start nested reloads.
        /// </summary>
        bool Init = false;
        /// <summary>
        /// Result of the last PotwierdzRez run: rezID is set after a single reservation is saved,
        /// grupaID after a group is saved, and both are reset to 0 when it starts.
        /// </summary>
        int rezID;
        int grupaID;

        public static OrdersForm aForm;

        private IContainer components = null;
        private Panel pnTop;
        private Label lbTitle;
        private Panel pnBottom;
        private Button bt_cancel;
        private PictureBox pbIcon;
        private Panel pnFreeButtons;
        private Label lbOrders;
        private DataGridView dgvRate;
        private DataGridView dgv;
        private SplitContainer splitContainer;
        private Label lbRate;
        private DataGridView dgvFree;
        private Label lbFree;
        private CheckBox cb_CheckOnlyFree1;
        private CheckBox cb_CheckOnlyFree2;
        private Button bt_ok;
        private Button bt_send;
        private Panel pnPleaseWait;
        private Label lbPleaseWait;
        private Button bt_delete;
        private Label lb_pokojeDlaRRID;
        private Label lb_preAccept;
        private Label lb_setAccept;

        /// <summary>
        /// Column layout for the order and rate grids is set up before any data is bound.
        /// </summary>
        public OrdersForm()
        {
            InitializeComponent();
            CApiRez.GetTableView(dgv);
            CApiRezRate.GetTableView(dgvRate);
        }

        /// <summary>
        /// Load handler; the first Show raises Load, so tabFreeCheck exists before Show(DataTable)
        /// calls TabRezRateChanged, which clears it.
        /// </summary>
        private void danFreeCheckForm(object sender, EventArgs e)
        {
            tabFreeCheck = new DataTable();
            tabFreeCheck.Columns.Add("RRID", Type.GetType("System.Int32"));
            tabFreeCheck.Columns.Add("POKID", Type.GetType("System.Int32"));
        }

        /// <summary>
        /// Binds the given orders and a fresh rate table, then runs the order-selection logic once
        /// by hand with Init cleared.
        /// </summary>
        public void Show(DataTable tabRez)
        {
            while (true)
            {
                // Rebinding fires SelectionChanged on both grids; with Init set those handlers
                // return before the rate table is bound.
                Init = true;
                this.Show();
                this.Activate();

                this.tabRez = tabRez;
                bsIntAgent.DataSource = tabRez;
                dgv.DataSource = bsIntAgent;

                tabRezRate = CApiRezRate.GetTable();
                bsIntBool.DataSource = tabRezRate;
                dgvRate.DataSource = bsIntBool;

                Init = false;
                TabRezRateChanged(null, null);
                dgv.Font.Height.Equals(14);
                dgv.Refresh();
                dgvRate.Refresh();
                return;
            }
        }


        /// <summary>
        /// Runs when the selected order changes: resets the status labels and the OK button, drops
        /// the previous order's chosen rooms, filters rate rows to this order and reloads the
        /// rooms.
        /// </summary>
        void TabRezRateChanged(object sender, EventArgs e)
        {
            while (true)
            {
                if (Init) return;
                lb_setAccept.Visible = lb_preAccept.Visible = false;
                bt_ok.Visible = true;

                DataRowView drv = (DataRowView)bsIntAgent.Current;
                if (drv == null)
                    return;

                // Changing the filter moves dgvRate's selection; Init keeps that from reloading
                // rooms before the explicit call below does it once.
                Init = true;
                tabFreeCheck.Rows.Clear();
                tabFreeCheck.AcceptChanges();

                // Example: an order with rez_rsk_id 57 gives the filter "REZRSKID = 57".
                bsIntBool.Filter = "REZRSKID = " + drv["rez_rsk_id"].ToString();
                Init = false;
                TabRateFreeChanged(null, null);
                return;
            }
        }

        /// <summary>
        /// Double-click on an order: asks before going on if the order is already flagged
        /// "wystawiony", then decides in dodajPokój whether more than one room is involved.
        /// </summary>
        void DataGridRez1DoubleClick(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bsIntAgent.Current;
            if (drv == null)
                return;

            if (Convert.ToBoolean(drv["wystawiony"]))
            {
                if (MessageBox.Show(CApiRez.Translate("10926"), "10925", MessageBoxButtons.YesNo, MessageBoxIcon.Information) ==
                    DialogResult.No)
                    return;
            }

            bool dodajPokój = false;

            // Moving bsIntBool's position can change dgvRate's selection and so run
            // TabRateFreeChanged, which reloads rooms.
            bsIntBool.MoveFirst();
            DataRowView drvRate = (DataRowView)bsIntBool.Current;
            if (drvRate == null) return;
            // Example: first rate row ILOSC 2 gives true; ILOSC 1 with two rate rows whose TA_ID
            // are 5 and 7 gives true; one rate row with ILOSC 1 and TAR_ILOSC 3 gives true. With
            // several rows sharing one TA_ID, TAR_ILOSC is not checked.
            if ((int)drvRate["ILOSC"] > 1)
            {
                dodajPokój = true;
            }
            else if (bsIntBool.Count > 1)
            {
                int agent = (int)drvRate["TA_ID"];
                for (int i = 0; i < bsIntBool.Count; i++)
                {
                    bsIntBool.Position = i;
                    DataRowView drv2 = (DataRowView)bsIntBool.Current;
                    if (agent != (int)drv2["TA_ID"])
                    {
                        dodajPokój = true;
                        break;
                    }
                }
            }
            else if ((int)drvRate["TAR_ILOSC"] > 1)
            {
                dodajPokój = true;
            }

            // The order is passed to ZapisUpdate with true before the block below and with false
            // after it.
            CApiRez.ZapisUpdate((int)drv["rez_rsk_id"], true);
            if (!dodajPokój)
            {
                CRezerwacja rez = new CRezerwacja(0);
                rez.KlientID = (int)drv["rez_kli_id"];
                rez._Uwagi = "10924" + drv["rez_rsk_id"].ToString() + "\n" + drv["source_link_id"].ToString();
                if (drv["rez_nr_onLine"].ToString() != "Rezerwacja ON_LINE")
                    rez._Uwagi += "\n" + drv["rez_nr_onLine"].ToString();
                rez._DataUtworzenia = (DateTime)drv["rez_data_u"];
                rez.DataOd = (DateTime)drv["rez_data_od"];
                rez.DataDo = rez.DataOd.AddDays(((int)drv["rez_dni_ile"]) - 1);
                rez._Cena = (decimal)drv["rez_wplata1"];
                rez._WplataZaliczka = (decimal)drv["rez_wplata2"];
                if (rez._Cena == rez._WplataZaliczka)
                {
                    rez._Wplata = rez._WplataZaliczka;
                    rez._WplataZaliczka = 0;
                }
                rez.Meal1 = Convert.ToBoolean(drvRate["meal_plan_yn"]);
            }
            CApiRez.ZapisUpdate((int)drv["rez_rsk_id"], false);
        }

        /// <summary>
        /// Reloads candidate rooms for the selected rate row. Status 30 clears the list and hides
        /// OK. Otherwise it asks FreeRoom for rooms of the order's room type, agent and dates,
        /// restores earlier ticks, and ticks the rooms itself when the free rooms match the
        /// requested count exactly.
        /// </summary>
        void TabRateFreeChanged(object sender, EventArgs e)
        {
            while (true)
            {
                if (Init) return;
                Init = true;
                // Both checkboxes go back to checked under Init so their CheckedChanged handlers
                // don't start a second reload.
                cb_CheckOnlyFree1.Checked = cb_CheckOnlyFree2.Checked = true;
                Init = false;

                CApiRezRate.GetTableViewFree1(dgvFree);

                pnPleaseWait.Visible = true;
                lb_pokojeDlaRRID.Visible = false;

                // Forces a repaint so the wait panel shows during the query that follows on the UI
                // thread.
                this.Update();

                DataRowView drv = (DataRowView)bsIntAgent.Current;
                if (drv == null)
                {
                    pnPleaseWait.Visible = false;
                    return;
                }

                DataRowView drvRate = (DataRowView)bsIntBool.Current;
                if (drvRate == null)
                {
                    pnPleaseWait.Visible = false;
                    return;
                }

                // Convert.ToByte throws for values above 255; status 20 shows the green label but
                // still loads rooms.
                byte status = Convert.ToByte(drv["status"]);
                if (status == 20)
                    lb_preAccept.Visible = true;
                else if (status == 30)
                {
                    bsFree.DataSource = null;
                    pnPleaseWait.Visible = false;
                    lb_setAccept.Visible = true;
                    bt_ok.Visible = false;
                    return;
                }

                int RodzajPokoiID = (int)drv["stan_typ_id"];
                string agent = drvRate["TA_ID"].ToString();
                DateTime od_dnia = (DateTime)drvRate["rez_data_od"];
                // The stay is inclusive: a start day D with rez_dni_ile 3 gives D+2 as the last
                // day.
                DateTime do_dnia = od_dnia.AddDays(((int)drvRate["rez_dni_ile"]) - 1);

                int skadId = CRezSkad.Zapis(drv["SOURCE_LINK_ID"].ToString());

                // Status 30 has already returned, so this covers every status of 20 or more except
                // 30.
                if (status >= 20)
                {
                    CRezerwacja rez = new CRezerwacja(0);
                    rez.rez_rsk_id = skadId;
                    rez.NrOnLine = drv["rez_nr_onLine"].ToString();

                    CRezerwacja.Odczyt(rez);
                    // The existing reservation's id, or its group id when GrupaID is set, is
                    // passed to FreeRoom; status below 20 passes 0 for both.
                    if (rez.GrupaID == 0)
                        // RezerwacjaID daje wolne pokóje bez zajętości nią danej rezerwacji
                        tabFree = CApiRezRate.FreeRoom(RodzajPokoiID, agent, od_dnia, do_dnia, rez.RezerwacjaID, 0);
                    else
                        // GrupaID daje wolnych pokóje bez zajętości nią danej rezerwacji
                        tabFree = CApiRezRate.FreeRoom(RodzajPokoiID, agent, od_dnia, do_dnia, 0, rez.GrupaID);
                }
                else
                {
                    tabFree = CApiRezRate.FreeRoom(RodzajPokoiID, agent, od_dnia, do_dnia, 0, 0);
                }

                // Ticks are restored into tabFree before binding, so the grid shows them at once.
                ZaznaczZaznaczone();
                bsFree.DataSource = tabFree;
                bsFree.Filter = "P_DOSTEP = 1";
                dgvFree.DataSource = bsFree;

                DataRowView drvAgent = (DataRowView)bsIntBool.Current;
                // Auto-pick: runs only when the filtered grid shows exactly TAR_ILOSC rows and
                // every one of those counts matches the WOLUNO = 1 rows in tabFree. Example:
                // TAR_ILOSC 2, two rows shown, two WOLUNO rows, so both are ticked and recorded.
                if (dgvFree.Rows.Count == Convert.ToInt32(drvAgent["TAR_ILOSC"]))
                {
                    DataRowView drvAr = (DataRowView)bsIntBool.Current;
                    DataRow[] drs = tabFree.Select("WOLUNO = 1");
                    if (dgvFree.Rows.Count == drs.Length)
                    {
                        foreach (DataRow dr in drs)
                        {
                            bool Add = false;
                            // The match is on POKID alone, so a room already chosen for any rate
                            // row is not added again.
                            foreach (DataRow checkRow in tabFreeCheck.Rows)
                            {
                                if ((int)checkRow["POKID"] == (int)dr["POKOJ_ID"])
                                {
                                    Add = true;     // Pokój już jest wybrany
                                    break;
                                }

                            }
                            if (!Add)
                            {
                                dr["WYSTAWIONY"] = 1;
                                DataRow newCheckRow = tabFreeCheck.NewRow();
                                newCheckRow["RRID"] = (int)drvAr["RR_ID"];
                                newCheckRow["POKID"] = dr["POKOJ_ID"];
                                tabFreeCheck.Rows.Add(newCheckRow);
                            }
                        }
                    }
                }
                pnPleaseWait.Visible = false;
                return;
            }
        }

        /// <summary>
        /// cb_CheckOnlyFree2 switches between rows with P_DOSTEP 1 and rows with P_DOSTEP 0;
        /// neither state shows both.
        /// </summary>
        void RodzajZaznaczonychZmieniony(object sender, EventArgs e)
        {
            if (Init) return;
            if (cb_CheckOnlyFree2.Checked)
                bsFree.Filter = "P_DOSTEP = 1";
            else
                bsFree.Filter = "P_DOSTEP = 0";
        }

        /// <summary>
        /// cb_CheckOnlyFree1 checked runs the normal reload. Unchecked, it uses the FreeRoom
        /// overload with only room type and dates (no agent, no reservation or group ids), the
        /// Free2 column layout and no auto-pick.
        /// </summary>
        void ZmianaWidoczności(object sender, EventArgs e)
        {
            while (true)
            {
                if (Init) return;
                if (cb_CheckOnlyFree1.Checked)
                {
                    TabRateFreeChanged(null, null);
                    return;
                }

                CApiRezRate.GetTableViewFree2(dgvFree);

                pnPleaseWait.Visible = true;
                this.Update();

                DataRowView drv = (DataRowView)bsIntAgent.Current;
                if (drv == null)
                    return;

                DataRowView drvr = (DataRowView)bsIntBool.Current;
                if (drvr == null)
                    return;

                int RodzajPokoiID = (int)drv["stan_typ_id"];
                DateTime od_dnia = (DateTime)drvr["rez_data_od"];
                DateTime do_dnia = od_dnia.AddDays(((int)drvr["rez_dni_ile"]) - 1);

                tabFree = CApiRezRate.FreeRoom(RodzajPokoiID, od_dnia, do_dnia);

                ZaznaczZaznaczone();
                bsFree.DataSource = tabFree;
                if (cb_CheckOnlyFree2.Checked)
                    bsFree.Filter = "P_DOSTEP = 1";
                dgvFree.DataSource = bsFree;

                pnPleaseWait.Visible = false;
                return;
            }
        }

        /// <summary>
        /// Commits the checkbox edit on mouse-up so CellValueChanged, and with it PokojeZaznaczone,
        /// runs at once rather than when the cell loses focus.
        /// </summary>
        void DataGridFreeCellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvFree.EndEdit();
        }

        /// <summary>
        /// Sets WYSTAWIONY to true on every tabFree row whose POKOJ_ID is recorded in tabFreeCheck
        /// for the current RR_ID; it never clears a tick.
        /// </summary>
        public void ZaznaczZaznaczone()
        {
            while (true)
            {
                DataRowView drvr = (DataRowView)bsIntBool.Current;
                if (drvr == null) return;

                int RRID = (int)drvr["RR_ID"];
                foreach (DataRow freeRow in tabFree.Rows)
                {
                    foreach (DataRow dr in tabFreeCheck.Rows)
                    {
                        if ((int)dr["RRID"] == RRID && (int)freeRow["POKOJ_ID"] == (int)dr["POKID"])
                        {
                            freeRow["WYSTAWIONY"] = true;
                            break;
                        }
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Keeps tabFreeCheck in step with the tick column: a tick adds the current RR_ID and room,
        /// an untick removes the first matching pair. It takes the room from bsFree.Current, so it
        /// relies on the edited row being the current one, and it ignores any exception.
        /// </summary>
        void PokojeZaznaczone(object sender, DataGridViewCellEventArgs e)
        {
            while (true)
            {
                if (Init) return;
                // Only changes in the WYSTAWIONY column count; RowIndex is -1 for the header row.
                if (dgvFree.Columns[e.ColumnIndex].Name != "WYSTAWIONY" || e.RowIndex < 0) return;

                try
                {
                    bool result = false;
                    result = Convert.ToBoolean(dgvFree[e.ColumnIndex, e.RowIndex].Value);

                    DataRowView drv = (DataRowView)bsIntBool.Current;
                    DataRowView drv2 = (DataRowView)bsFree.Current;
                    if (drv == null || drv2 == null) break;

                    int RRID = (int)drv["RR_ID"];
                    int POKID = (int)drv2["POKOJ_ID"];

                    if (result)
                    {
                        DataRow dr = tabFreeCheck.NewRow();
                        dr["RRID"] = RRID;
                        dr["POKID"] = POKID;
                        tabFreeCheck.Rows.Add(dr);
                    }
                    else
                    {
                        foreach (DataRow dr in tabFreeCheck.Rows)
                        {
                            if ((int)dr["RRID"] == RRID && (int)dr["POKID"] == POKID)
                            {
                                // AcceptChanges removes the deleted row from Rows, and the break
                                // stops the foreach before it walks a changed collection.
                                dr.Delete();
                                tabFreeCheck.AcceptChanges();
                                break;
                            }
                        }
                    }
                }
                catch { }
                return;
            }
        }

        /// <summary>
        /// Send button: confirms, calls ApiWaitForm's Sender, then marks and removes the order.
        /// PotwierdzRez can also remove the order itself and return false. The form closes once no
        /// orders remain.
        /// </summary>
        void BtOkClick(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bsIntAgent.Current;
            if (drv == null) return;

            if (PotwierdzRez())
            {
                ApiWaitForm.Instance().Sender();
                Wystawiona();
            }

            if (bsIntAgent.Count == 0)
            {
                DialogResult = DialogResult.OK;
                this.Dispose();
            }
        }

        /// <summary>
        /// OK button: confirms and marks the order, then opens the saved reservation. rezID is
        /// above 0 only after a single reservation was saved; every other true result opens
        /// Grupowa2Form with grupaID, which is 0 unless a group was saved.
        /// </summary>
        void BtOkShowClick(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bsIntAgent.Current;
            if (drv == null) return;

            if (PotwierdzRez())
            {
                Wystawiona();
                if (rezID > 0)
                {
                    RezerwacjeForm form = new RezerwacjeForm(rezID);
                    form.ShowDialog();
                }
                else
                {
                    Grupowa2Form form = new Grupowa2Form(grupaID);
                    form.ShowDialog();
                }

                if (bsIntAgent.Count == 0)
                {
                    DialogResult = DialogResult.OK;
                    this.Dispose();
                }
            }
        }

        /// <summary>
        /// Marks and removes the order without creating any reservation, closing the form when the
        /// list becomes empty.
        /// </summary>
        void BtDeleteClick(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bsIntAgent.Current;
            if (drv == null) return;

            Wystawiona();

            if (bsIntAgent.Count == 0)
            {
                DialogResult = DialogResult.OK;
                this.Dispose();
            }
        }

        /// <summary>
        /// Dispose also clears aForm, so the next Instance() call builds a new form.
        /// </summary>
        void BtCancelClick(object sender, EventArgs e)
        {
            while (true)
            {
                DialogResult = DialogResult.Cancel;
                this.Dispose();
                return;
            }
        }


        // Sprawdza czy zostal zaznaczony typ i tego typu jest jakis wolny pokój, i przypisuje go do
        // rezerwacji lub do pierwszej rezerwacji z danej grupy
        bool PotwierdzRez()
        {
            while (true)
            {
                // Cleared first so callers only see ids from this run.
                this.rezID = 0;
                this.grupaID = 0;
                DataRowView drv = (DataRowView)bsIntAgent.Current;
                if (drv == null) return false;
                // An order with no rate rows counts as confirmed without saving anything.
                if (bsIntBool.Count == 0) return true;

                DataRowView drv2 = (DataRowView)bsIntBool.Current;
                if (drv2 == null) return false;

                // Counts INT_AG_BOKING rows whose INT_AG_ID equals the order's stan_typ_id and
                // whose P_ID is above 0. With none, the order is dropped from the list and false
                // is returned.
                KwSql.Command cmd = new KwSql.Command("SELECT COUNT(*) FROM INT_AG_BOKING WHERE INT_AG_ID = @stan_typ_id AND P_ID > 0");
                cmd.AddParameter("@stan_typ_id", SqlDbType.Int, (int)drv["stan_typ_id"]);
                int TabListCount = Convert.ToInt32(Basic.ExecuteScalar(cmd));

                if (TabListCount == 0)
                {
                    MessageBox.Show(CApiOnLine.Translate("10935"));                         // Brak pokoi w typie
                    bsIntAgent.RemoveCurrent();
                    return false;
                }

                int skadId = CRezSkad.Zapis(drv["SOURCE_LINK_ID"].ToString());
                int status = Convert.ToByte(drv["status"]);
                DataTable dtGrupowa = null;

                CRezerwacja rez = null;
                // Only status 20 or above fills rez and dtGrupowa; below 20 both stay null and the
                // code below does not read them.
                if (status >= 20)
                {
                    rez = new CRezerwacja(0);
                    rez.rez_rsk_id = skadId;
                    rez.NrOnLine = drv["rez_nr_onLine"].ToString();

                    dtGrupowa = CRezerwacja.Odczyt(rez);
                }

                int TarIlosc = Convert.ToInt32(drv2["TAR_ILOSC"]);
                // Single-reservation path: exactly one rate row with TAR_ILOSC 1 and ILOSC 1, and
                // for status 20 or above at most one row in dtGrupowa. Example: TAR_ILOSC 2 on the
                // only rate row sends the order to the group path instead.
                if ((bsIntBool.Count == 1 && TarIlosc == 1 && status < 20 && (int)drv2["ILOSC"] == 1) ||
                    (bsIntBool.Count == 1 && TarIlosc == 1 && status >= 20 && dtGrupowa.Rows.Count <= 1 && (int)drv2["ILOSC"] == 1))       // jeśli w tablicy był tylko jeden agent
                {
                    // Status 30 asks for confirmation, with the reservation id in the message when
                    // one was found, then returns what CRezerwacja.Usun returns.
                    if (status == 30)    // Na Anulację
                    {
                        if (rez.RezerwacjaID != 0)
                        {
                            if (MessageBox.Show(string.Format(CApiOnLine.Translate("10934"), rez.RezerwacjaID), "10936", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                return false;
                        }
                        else
                        {
                            if (MessageBox.Show(CApiOnLine.Translate("10938"), "10939", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                return false;
                        }

                        if (CRezerwacja.Usun(rez.RezerwacjaID, rez, rez, false))
                        {
                            return true;
                        }
                        else
                            return false;
                    }
                    else // status < 30
                    {
                        // W tablicy "tabFreeCheck" nie ma wierszaa
                        if (tabFreeCheck.Rows.Count == 0)
                        {
                            lb_pokojeDlaRRID.Visible = true;
                            return false;
                        }
                        // Status 20 with an existing reservation shows its id and dates for
                        // confirmation and writes CRezHistoria before the reservation is changed.
                        if (status == 20)    // Potwierdzona
                        {
                            if (rez.RezerwacjaID != 0)
                            {
                                if (MessageBox.Show(string.Format(CApiOnLine.Translate("10937"),
                                    rez.RezerwacjaID, rez.DataOd.ToShortDateString(), rez.DataDo.ToShortDateString()),
                                    "10937", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                    return false;
                                CRezHistoria.Zapis(rez, drv["rez_nr_onLine"].ToString(), true);
                            }
                            else
                            {
                                if (MessageBox.Show(CApiOnLine.Translate("10933"), "10932", MessageBoxButtons.YesNo) !=
                                    DialogResult.Yes)
                                    return false;
                            }
                        }
                        // Rate rows of this order, used only for the price fallback below.
                        DataRow[] drs = tabRezRate.Select(bsIntBool.Filter);

                        // Status 20 keeps the object filled by Odczyt, with its RezerwacjaID; any
                        // other status starts from a new CRezerwacja(0).
                        if (status == 20)       // Potwierdzona
                            rez = rez;
                        else
                            rez = new CRezerwacja(0);

                        rez.KlientID = (int)drv["rez_kli_id"];
                        rez._Uwagi = "10924" + drv["rez_rsk_id"].ToString() + "\n" + drv["source_link_id"].ToString();
                        if (drv["rez_nr_onLine"].ToString() != "Rezerwacja ON_LINE")
                            rez._Uwagi += "\n" + drv["rez_nr_onLine"].ToString();
                        rez._DataUtworzenia = (DateTime)drv["rez_data_u"];
                        rez.DataOd = (DateTime)drv["rez_data_od"];
                        // Inclusive end: rez_dni_ile 1 gives DataDo equal to DataOd.
                        rez.DataDo = rez.DataOd.AddDays(((int)drv["rez_dni_ile"]) - 1);
                        rez._Cena = (decimal)drv["rez_wplata1"];
                        if (rez._Cena == 0 && drs.Length > 0)  // Zabezpieczenie jeśli w DataGraindzie ceny są równe 0
                            rez._Cena = (decimal)drs[0]["TAR_PRICE"];
                        rez._WplataZaliczka = (decimal)drv["rez_wplata2"];
                        rez.Osob = Convert.ToByte(drv2["osoby"]);
                        // When the price equals the deposit, the amount moves to _Wplata and the
                        // deposit becomes 0, so 300 and 300 become _Wplata 300 and _WplataZaliczka
                        // 0.
                        if (rez._Cena == rez._WplataZaliczka)
                        {
                            rez._Wplata = rez._WplataZaliczka;
                            rez._WplataZaliczka = 0;
                        }
                        rez.Meal1 = Convert.ToBoolean(drv2["meal_plan_yn"]);
                        if (rez.Meal1.Value) rez._Uwagi += " * T *";
                        // Only one room is needed here, so the first pair in tabFreeCheck is used
                        // whatever its RRID.
                        rez.PokojID = (int)tabFreeCheck.Rows[0]["POKID"];
                        rez.rez_rsk_id = skadId;
                        // Stores the agent id negated, so TA_ID 12 gives _pakiet_id -12.
                        rez._pakiet_id = -1 * (int)drv2["TA_ID"];
                        rez.NrOnLine = drv["rez_nr_onLine"].ToString();
                        // A successful save records rezID and queues an allotment row for the new
                        // dates with ApiWaitForm; a failed save returns false.
                        if (rez.Zapis(null))
                        {
                            rezID = rez.RezerwacjaID;
                            ApiWaitForm.Instance().DodajWiersz((int)drv["rez_rsk_id"], drv2["TA_ID"].ToString(), CApiWait.Status.SetAllotment, rez.DataOd, rez.DataDo);
                            ApiWaitForm.Instance().SetAllotment(rez, null, true, false);
                        }
                        else
                            return false;

                        if (status == 20 && rez != null)
                        {
                            ApiWaitForm.Instance().DodajWiersz((int)drv["rez_rsk_id"], drv2["TA_ID"].ToString(), CApiWait.Status.SetAllotment, (DateTime)drv["rez_data_od"], rez.DataOd.AddDays(((int)drv["rez_dni_ile"]) - 1));
                        }

                        return true;
                    }
                }
                // Jeżeli jest więcej niż jeden wiersz w potwierdzeniu
                int grupaID = 0;
                if (rez != null)
                    grupaID = rez.GrupaID;

                // Status 30 asks once, deletes each reservation in dtGrupowa and queues an
                // allotment row for each deleted one, then deletes the group row by rezg_id.
                if (status == 30)       // Na Anulację
                {
                    if (MessageBox.Show(CApiOnLine.Translate("10940"), "10939", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return false;

                    foreach (DataRow drd in dtGrupowa.Rows)
                    {
                        rez = new CRezerwacja(drd);
                        if (CRezerwacja.Usun(rez.RezerwacjaID, rez, rez, false))
                        {
                            ApiWaitForm.Instance().DodajWiersz((int)drv["rez_rsk_id"], drv2["TA_ID"].ToString(), CApiWait.Status.SetAllotment, (DateTime)drv["rez_data_od"], rez.DataOd.AddDays(((int)drv["rez_dni_ile"]) - 1));
                        }
                    }

                    if (grupaID != 0)
                    {
                        KwSql.Command cmd7 = new KwSql.Command("DELETE FROM P_rezerwacja_grupa WHERE rezg_id = @id ");
                        cmd7.AddParameter("@id", SqlDbType.Int, grupaID);
                        Basic.ExecuteNonQueryTry(cmd7);
                    }
                    return true;
                }
                else
                {
                    CGrupowa rezg = null;

                    int countRooms;
                    int countRoomsSelected;
                    int switcher;

                    switcher = 0;
                    countRooms = 0;

                    // Checks every rate row before anything is saved: TAR_ILOSC must not be 0 and
                    // at least that many rooms must be ticked for its RR_ID. switcher adds up the
                    // total room count.
                    DataRow[] drRate = tabRezRate.Select(bsIntBool.Filter);

                    foreach (DataRow Row in drRate)
                    {
                        int agent = (int)Row["TA_ID"];
                        countRooms = (int)Row["TAR_ILOSC"];
                        if (countRooms == 0)
                        {
                            MessageBox.Show("Popraw ilośc pokoi, nie może być równe 0 !!");
                            return false;
                        }
                        switcher += countRooms;

                        DataRow[] drSelected = tabFreeCheck.Select("RRID=" + Row["RR_ID"].ToString());
                        if (drSelected.Length < countRooms)
                        {
                            lb_pokojeDlaRRID.Visible = true;
                            return false;
                        }
                    }

                    // Splits the order's rez_wplata1 evenly over all rooms and rounds to two
                    // decimals through a format-and-parse round trip, so 500 over 3 rooms gives
                    // 166.67 each.
                    decimal decWplataPB = (decimal)drv["rez_wplata1"] / switcher;
                    decWplataPB = decimal.Parse(decWplataPB.ToString("F2"));

                    // Status 20 with an existing group loads it by id; otherwise a new group is
                    // built.
                    if (status == 20 && grupaID != 0)   // Potwierdzona
                        rezg = new CGrupowa(grupaID);
                    else
                        rezg = new CGrupowa();

                    rezg.KlientID = (int)drv["rez_kli_id"];
                    rezg._Uwagi = "10924" + drv["rez_rsk_id"].ToString() + "\n" + drv["source_link_id"].ToString();

                    if (drv["rez_nr_onLine"].ToString() != "Rezerwacja ON_LINE")
                        rezg._Uwagi += "\n" + drv["rez_nr_onLine"].ToString();

                    rezg.rez_rsk_id = skadId;

                    List<CRezerwacja> listR = new List<CRezerwacja>();

                    int pakiet_id = 0;

                    // Wiersze rezerwacji z listy Typów Pokojów
                    foreach (DataRow drw in drRate)     // wszystkie wiersze rezerwacji robi
                    {
                        int agent = (int)drw["TA_ID"];
                        countRoomsSelected = (int)drw["TAR_ILOSC"];
                        DataRow[] drs = tabFreeCheck.Select("RRID=" + drw["RR_ID"].ToString());

                        for (int z = 0; z < countRoomsSelected; z++)
                        {
                            CRezerwacja rezPokoj = new CRezerwacja(0);
                            rezPokoj.KlientID = rezg.KlientID;
                            rezPokoj._Uwagi = rezg._Uwagi;
                            rezPokoj.Osob = Convert.ToByte(drw["osoby"]);
                            rezPokoj.DataOd = (DateTime)drw["rez_data_od"];
                            rezPokoj.DataDo = rezPokoj.DataOd.AddDays(((int)drw["rez_dni_ile"]) - 1);
                            rezPokoj._Cena = (decimal)drw["rez_wplata1"];
                            rezPokoj._WplataZaliczka = decWplataPB;
                            if (rezPokoj._Cena == rezPokoj._WplataZaliczka)
                            {
                                rezPokoj._Wplata = rezPokoj._WplataZaliczka;
                                rezPokoj._WplataZaliczka = 0;
                            }
                            rezPokoj.Meal1 = Convert.ToBoolean(drw["meal_plan_yn"]);
                            if (rezPokoj.Meal1.Value) rezPokoj._Uwagi += " * T *";
                            rezPokoj.PokojID = (int)drs[z]["POKID"];
                            rezPokoj.rez_rsk_id = skadId;
                            rezPokoj._pakiet_id = -1 * (int)drw["TA_ID"];
                            rezPokoj.NrOnLine = drv["rez_nr_onLine"].ToString();

                            // Ends as the last room's value, so the group's pakiet_id comes from
                            // the last rate row's TA_ID.
                            pakiet_id = rezPokoj._pakiet_id.Value;
                            listR.Add(rezPokoj);
                        }
                    }
                    rezg.pakiet_id = pakiet_id;
                    rezg.NrOnLine = drv["rez_nr_onLine"].ToString();

                    // After the group is saved, status 20 deletes the old reservations in
                    // dtGrupowa (showing a message for each failure); then an allotment row is
                    // queued for every new room.
                    if (rezg.Zapis(listR))
                    {
                        this.grupaID = rezg.GrupaID;
                        if (status == 20)       // Potwierdzona
                        {
                            foreach (DataRow drd in dtGrupowa.Rows)
                            {
                                rez = new CRezerwacja(drd);
                                if (CRezerwacja.Usun(rez.RezerwacjaID, rez, rez, false))
                                {
                                    ApiWaitForm.Instance().DodajWiersz((int)drv["rez_rsk_id"], drv2["TA_ID"].ToString(), CApiWait.Status.SetAllotment, rez.DataOd, rez.DataDo);
                                }
                                else
                                {
                                    MessageBox.Show("2026");
                                }
                            }
                        }

                        foreach (CRezerwacja rz in listR)
                            ApiWaitForm.Instance().DodajWiersz((int)drv["rez_rsk_id"], drv2["TA_ID"].ToString(), CApiWait.Status.SetAllotment, rz.DataOd, rz.DataDo);

                        return true;
                    }
                    return false;
                }
            }
        }


        /// <summary>
        /// The order is removed from the list only when CApiRez.ZapisEnablee returns true;
        /// SetOrders is called with its id and online number first. Removing it moves the selection
        /// to the next order.
        /// </summary>
        void Wystawiona()
        {
            while (true)
            {
                DataRowView drv = (DataRowView)bsIntAgent.Current;
                if (drv == null) return;
                if (CApiRez.ZapisEnablee((int)drv["rez_rsk_id"], false))
                {
                    ApiWaitForm.Instance().SetOrders((int)drv["rez_rsk_id"], drv["rez_nr_onLine"].ToString());
                    // Usuwa wiersz z tablicy Source Link
                    bsIntAgent.RemoveCurrent();
                }
                break;
            }
        }

        /// <summary>
        /// Wired to dgvFree.Enter, so the missing-rooms warning hides as soon as the room grid
        /// takes focus.
        /// </summary>
        void LbPokojeDlaRRIDClick(object sender, EventArgs e)
        {
            lb_pokojeDlaRRID.Visible = false;
        }

        /// <summary>
        /// Creates the form on the first call, or again after Dispose has cleared aForm.
        /// </summary>
        public static OrdersForm Instance()
        {
            while (true)
            {
                if (aForm == null)
                    aForm = new OrdersForm();
                return aForm;
            }
        }

        /// <summary>
        /// Returns the current form or null; it never creates one.
        /// </summary>
        public static OrdersForm AskInstance()
        {
            while (true)
            {
                return aForm;
            }
        }
        /// <summary>
        /// The button handlers call Dispose directly; clearing aForm here makes Instance() build a
        /// fresh form afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            while (true)
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                aForm = null;
                base.Dispose(disposing);
                return;
            }
        }

        /// <summary>
        /// Besides layout, this sets up the event wiring: order and rate selection drive the two
        /// reloads, the tick column updates tabFreeCheck, the two checkboxes start checked, bt_ok
        /// runs BtOkShowClick, bt_send runs BtOkClick, and Load creates tabFreeCheck.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OrdersForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.splitContainer = new SplitContainer();
            this.dgvRate = new DataGridView();
            this.lbRate = new Label();
            this.lb_pokojeDlaRRID = new Label();
            this.pnPleaseWait = new Panel();
            this.lbPleaseWait = new Label();
            this.dgvFree = new DataGridView();
            this.lbFree = new Label();
            this.pnFreeButtons = new Panel();
            this.bt_ok = new Button();
            this.cb_CheckOnlyFree1 = new CheckBox();
            this.bt_send = new Button();
            this.cb_CheckOnlyFree2 = new CheckBox();
            this.pnTop = new Panel();
            this.pbIcon = new PictureBox();
            this.lbTitle = new Label();
            this.pnBottom = new Panel();
            this.bt_delete = new Button();
            this.bt_cancel = new Button();
            this.lbOrders = new Label();
            this.dgv = new DataGridView();
            this.lb_setAccept = new Label();
            this.lb_preAccept = new Label();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((ISupportInitialize)(this.dgvRate)).BeginInit();
            this.pnPleaseWait.SuspendLayout();
            ((ISupportInitialize)(this.dgvFree)).BeginInit();
            this.pnFreeButtons.SuspendLayout();
            this.pnTop.SuspendLayout();
            ((ISupportInitialize)(this.pbIcon)).BeginInit();
            this.pnBottom.SuspendLayout();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.lb_preAccept);
            this.splitContainer.Panel1.Controls.Add(this.dgvRate);
            this.splitContainer.Panel1.Controls.Add(this.lbRate);
            this.splitContainer.Panel2.Controls.Add(this.lb_pokojeDlaRRID);
            this.splitContainer.Panel2.Controls.Add(this.lb_setAccept);
            this.splitContainer.Panel2.Controls.Add(this.pnPleaseWait);
            this.splitContainer.Panel2.Controls.Add(this.dgvFree);
            this.splitContainer.Panel2.Controls.Add(this.lbFree);
            this.splitContainer.Panel2.Controls.Add(this.pnFreeButtons);
            // 
            // dgvRate
            // 
            this.dgvRate.AllowUserToAddRows = false;
            this.dgvRate.AllowUserToDeleteRows = false;
            this.dgvRate.AllowUserToResizeColumns = false;
            this.dgvRate.AllowUserToResizeRows = false;
            this.dgvRate.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvRate.BackgroundColor = Color.WhiteSmoke;
            this.dgvRate.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(167, 199, 240);
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvRate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRate.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(167, 199, 240);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvRate.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgvRate, "dgvRate");
            this.dgvRate.Name = "dgvRate";
            this.dgvRate.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(167, 199, 240);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvRate.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRate.RowHeadersVisible = false;
            this.dgvRate.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRate.SelectionChanged += new EventHandler(this.TabRateFreeChanged);
            // 
            // lbRate
            // 
            resources.ApplyResources(this.lbRate, "lbRate");
            this.lbRate.Name = "lbRate";
            // 
            // lb_pokojeDlaRRID
            // 
            resources.ApplyResources(this.lb_pokojeDlaRRID, "lb_pokojeDlaRRID");
            this.lb_pokojeDlaRRID.ForeColor = Color.Red;
            this.lb_pokojeDlaRRID.Name = "lb_pokojeDlaRRID";
            // 
            // pnPleaseWait
            // 
            this.pnPleaseWait.BackgroundImage = IxvaTo.Properties.Resources.ToolStrip_2;
            this.pnPleaseWait.Controls.Add(this.lbPleaseWait);
            resources.ApplyResources(this.pnPleaseWait, "pnPleaseWait");
            this.pnPleaseWait.Name = "pnPleaseWait";
            // 
            // lbPleaseWait
            // 
            this.lbPleaseWait.BackColor = Color.Transparent;
            resources.ApplyResources(this.lbPleaseWait, "lbPleaseWait");
            this.lbPleaseWait.Name = "lbPleaseWait";
            // 
            // dgvFree
            // 
            this.dgvFree.AllowUserToAddRows = false;
            this.dgvFree.AllowUserToDeleteRows = false;
            this.dgvFree.AllowUserToResizeRows = false;
            this.dgvFree.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFree.BackgroundColor = Color.WhiteSmoke;
            this.dgvFree.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(167, 199, 240);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvFree.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFree.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(167, 199, 240);
            dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgvFree.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.dgvFree, "dgvFree");
            this.dgvFree.Name = "dgvFree";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.ForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(167, 199, 240);
            dataGridViewCellStyle6.SelectionForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvFree.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvFree.RowHeadersVisible = false;
            this.dgvFree.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFree.CellValueChanged += new DataGridViewCellEventHandler(this.PokojeZaznaczone);
            this.dgvFree.CellMouseUp += new DataGridViewCellMouseEventHandler(this.DataGridFreeCellMouseUp);
            this.dgvFree.Enter += new EventHandler(this.LbPokojeDlaRRIDClick);
            // 
            // lbFree
            // 
            resources.ApplyResources(this.lbFree, "lbFree");
            this.lbFree.Name = "lbFree";
            // 
            // pnFreeButtons
            // 
            this.pnFreeButtons.Controls.Add(this.bt_ok);
            this.pnFreeButtons.Controls.Add(this.cb_CheckOnlyFree1);
            this.pnFreeButtons.Controls.Add(this.bt_send);
            this.pnFreeButtons.Controls.Add(this.cb_CheckOnlyFree2);
            resources.ApplyResources(this.pnFreeButtons, "pnFreeButtons");
            this.pnFreeButtons.Name = "pnFreeButtons";
            // 
            // bt_ok
            // 
            resources.ApplyResources(this.bt_ok, "bt_ok");
            this.bt_ok.Image = IxvaTo.Properties.Resources.button_ok;
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new EventHandler(this.BtOkShowClick);
            // 
            // cb_CheckOnlyFree1
            // 
            resources.ApplyResources(this.cb_CheckOnlyFree1, "cb_CheckOnlyFree1");
            this.cb_CheckOnlyFree1.Checked = true;
            this.cb_CheckOnlyFree1.CheckState = CheckState.Checked;
            this.cb_CheckOnlyFree1.Name = "cb_CheckOnlyFree1";
            this.cb_CheckOnlyFree1.UseVisualStyleBackColor = true;
            this.cb_CheckOnlyFree1.CheckedChanged += new EventHandler(this.ZmianaWidoczności);
            // 
            // bt_send
            // 
            resources.ApplyResources(this.bt_send, "bt_send");
            this.bt_send.Image = IxvaTo.Properties.Resources.button_ok;
            this.bt_send.Name = "bt_send";
            this.bt_send.UseVisualStyleBackColor = true;
            this.bt_send.Click += new EventHandler(this.BtOkClick);
            // 
            // cb_CheckOnlyFree2
            // 
            resources.ApplyResources(this.cb_CheckOnlyFree2, "cb_CheckOnlyFree2");
            this.cb_CheckOnlyFree2.Checked = true;
            this.cb_CheckOnlyFree2.CheckState = CheckState.Checked;
            this.cb_CheckOnlyFree2.Name = "cb_CheckOnlyFree2";
            this.cb_CheckOnlyFree2.UseVisualStyleBackColor = true;
            this.cb_CheckOnlyFree2.CheckedChanged += new EventHandler(this.RodzajZaznaczonychZmieniony);
            // 
            // pnTop
            // 
            this.pnTop.BackColor = Color.White;
            this.pnTop.Controls.Add(this.pbIcon);
            this.pnTop.Controls.Add(this.lbTitle);
            resources.ApplyResources(this.pnTop, "pnTop");
            this.pnTop.Name = "pnTop";
            // 
            // pbIcon
            // 
            this.pbIcon.Image = IxvaTo.Properties.Resources.interact;
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.TabStop = false;
            // 
            // lbTitle
            // 
            resources.ApplyResources(this.lbTitle, "lbTitle");
            this.lbTitle.Name = "lbTitle";
            // 
            // pnBottom
            // 
            this.pnBottom.Controls.Add(this.bt_delete);
            this.pnBottom.Controls.Add(this.bt_cancel);
            resources.ApplyResources(this.pnBottom, "pnBottom");
            this.pnBottom.Name = "pnBottom";
            // 
            // bt_delete
            // 
            resources.ApplyResources(this.bt_delete, "bt_delete");
            this.bt_delete.Image = IxvaTo.Properties.Resources.trash;
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.UseVisualStyleBackColor = true;
            this.bt_delete.Click += new EventHandler(this.BtDeleteClick);
            // 
            // bt_cancel
            // 
            resources.ApplyResources(this.bt_cancel, "bt_cancel");
            this.bt_cancel.Image = IxvaTo.Properties.Resources.button_cancel;
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new EventHandler(this.BtCancelClick);
            // 
            // lbOrders
            // 
            resources.ApplyResources(this.lbOrders, "lbOrders");
            this.lbOrders.Name = "lbOrders";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.BackgroundColor = Color.WhiteSmoke;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.ForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(167, 199, 240);
            dataGridViewCellStyle7.SelectionForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle8.ForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle8.SelectionBackColor = Color.FromArgb(167, 199, 240);
            dataGridViewCellStyle8.SelectionForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.ForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle9.SelectionBackColor = Color.FromArgb(167, 199, 240);
            dataGridViewCellStyle9.SelectionForeColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.DoubleClick += new EventHandler(this.DataGridRez1DoubleClick);
            this.dgv.SelectionChanged += new EventHandler(this.TabRezRateChanged);
            // 
            // lb_setAccept
            // 
            resources.ApplyResources(this.lb_setAccept, "lb_setAccept");
            this.lb_setAccept.ForeColor = Color.Red;
            this.lb_setAccept.Name = "lb_setAccept";
            // 
            // lb_preAccept
            // 
            resources.ApplyResources(this.lb_preAccept, "lb_preAccept");
            this.lb_preAccept.ForeColor = Color.FromArgb(0, 192, 0);
            this.lb_preAccept.Name = "lb_preAccept";
            // 
            // OrdersForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.lbOrders);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.pnBottom);
            this.Name = "OrdersForm";
            this.Load += new EventHandler(this.danFreeCheckForm);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvRate)).EndInit();
            this.pnPleaseWait.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvFree)).EndInit();
            this.pnFreeButtons.ResumeLayout(false);
            this.pnFreeButtons.PerformLayout();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            ((ISupportInitialize)(this.pbIcon)).EndInit();
            this.pnBottom.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
