/*
 * Edits one CApiRatePlan in a dialog: its minimum stay, a seven-bit weekday mask, the active flag,
 * and a grid of dated periods with min and max values bound straight to the plan's tabOkers table.
 * OK writes the plan through Zapis when anything differs from the values captured at construction;
 * for an active plan it then builds allotment rows for every period with CSetAllotment and sends
 * them through the plugin whose ID matches the plan's API id, closing only when that job reports
 * data received. The activate button instead fetches current figures with GetPriceAndAllotment
 * over the span of the periods and compares them date by date with the expected allotment,
 * reporting each mismatched range. Both background jobs raise events that are marshalled onto the
 * UI thread before they touch controls.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using VelveNia.IxvaTo.PluginApiInterface;
using IxvaTo.Properties;
using KwSql;
using VelveNia.IxvaTo;


namespace IxvaTo.mod_api
{
    public partial class RatePlanForm : Form
    {
        /// <summary>
        /// The plan being edited; its tabOkers table is the grid's data source, so period edits
        /// change it in place.
        /// </summary>
        private CApiRatePlan ratePlan;
        private BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// The original values are snapshots taken before any edit, so okButton_Click can tell
        /// whether Zapis is needed at all.
        /// </summary>
        private byte originalWeek;
        private bool originalActive;
        private string originalName;
        private byte originalMinStay;
        private DateTime? originalDateFrom = null;
        private DateTime? originalDateTo = null;
        /// <summary>
        /// Set by add, edit and delete, because period changes live only in tabOkers and are not
        /// caught by the snapshot comparisons.
        /// </summary>
        private bool periodsChanged = false;
        /// <summary>
        /// Chosen by matching ratePlan.arp_api_id against CApiStatic.ipis; if no entry matches, it
        /// keeps whatever value it already held.
        /// </summary>
        private IPlugin plugin;
        /// <summary>
        /// Expected allotment rows merged across all periods by CheckPriceAndAllotment, later
        /// searched per room and date when the fetched figures arrive.
        /// </summary>
        private DataTable allotmentTable;
        /// <summary>
        /// Kept as a field so the handlers can detach themselves and read tabAll once the job
        /// finishes.
        /// </summary>
        private GetPriceAndAllotment priceAndAllotment;

        /// <summary>
        /// Snapshots are taken before InitializeComponent and before ratePlan is set; the form then
        /// passes periodsGrid to CApiRatePlanDate.GetTableView.
        /// </summary>
        public RatePlanForm(CApiRatePlan cRate)
        {
            originalWeek = cRate.arp_week;
            originalActive = cRate.arp_active;
            originalName = cRate.arp_name;
            originalMinStay = cRate.arp_minstay;

            // Only a saved plan (non-zero id) with periods gets a date span: the first row's start
            // and the last row's end, which assumes the rows are in date order. These bounds later
            // go to SetAllotmentZero.
            if (cRate.arp_id != 0 && cRate.tabOkers.Rows.Count > 0)
            {
                originalDateFrom = (DateTime)(((DataRow)cRate.tabOkers.Rows[0])[CApiRatePlanDate.Db_DatOd]);
                originalDateTo = (DateTime)(((DataRow)cRate.tabOkers.Rows[cRate.tabOkers.Rows.Count - 1])[CApiRatePlanDate.Db_DatDo]);
            }

            InitializeComponent();

            ratePlan = cRate;

            CApiRatePlanDate.GetTableView(periodsGrid);
        }

        private void RatePlanForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Runs on Load and copies the plan into the controls; it must precede any edit because
        /// SaveData reads every control back unconditionally.
        /// </summary>
        private void LoadData()
        {
            nameTextBox.Text = ratePlan.arp_name;
            rateNumberLabel.Text = ratePlan.arp_nr;
            minStayNumeric.Value = ratePlan.arp_minstay;

            // A BitArray built from one byte numbers its bits from the least significant, so bit 0
            // drives weekDay1. Example: arp_week 5 (binary 101) checks weekDay1 and weekDay3 only.
            BitArray bitWeek = new BitArray(new byte[] { ratePlan.arp_week });

            weekDay1CheckBox.Checked = bitWeek[0];
            weekDay2CheckBox.Checked = bitWeek[1];
            weekDay3CheckBox.Checked = bitWeek[2];
            weekDay4CheckBox.Checked = bitWeek[3];
            weekDay5CheckBox.Checked = bitWeek[4];
            weekDay6CheckBox.Checked = bitWeek[5];
            weekDay7CheckBox.Checked = bitWeek[6];

            // Binding through a BindingSource lets add, edit and delete use AddNew, Current and
            // RemoveCurrent on tabOkers rows directly.
            bindingSource.DataSource = ratePlan.tabOkers;
            periodsGrid.DataSource = bindingSource;
            activeCheckBox.Checked = ratePlan.arp_active;
        }


        /// <summary>
        /// Copies the controls back into ratePlan without writing to storage; callers decide
        /// afterwards whether to call Zapis.
        /// </summary>
        private void SaveData()
        {
            ratePlan.arp_name = nameTextBox.Text;
            ratePlan.arp_minstay = Convert.ToByte(minStayNumeric.Value);

            // The eighth entry is always false, so the resulting mask is at most 127. Example:
            // only weekDay1 and weekDay7 checked gives 1 + 64 = 65.
            BitArray bitWeek = new BitArray(new bool[] {
                weekDay1CheckBox.Checked,
                weekDay2CheckBox.Checked,
                weekDay3CheckBox.Checked,
                weekDay4CheckBox.Checked,
                weekDay5CheckBox.Checked,
                weekDay6CheckBox.Checked,
                weekDay7CheckBox.Checked,
                false });

            // CopyTo packs the eight bools into one byte with entry 0 as the lowest bit, mirroring
            // how LoadData unpacks it.
            byte[] tab = new byte[1];
            bitWeek.CopyTo(tab, 0);
            ratePlan.arp_week = tab[0];
            // EndEdit commits any row still being edited in the grid so Zapis sees it.
            bindingSource.EndEdit();

            ratePlan.arp_active = activeCheckBox.Checked;
        }

        /// <summary>
        /// Closes with OK at once when nothing changed or the plan is inactive; for an active plan
        /// the close is left to SetAllotment_DataReceived after the send succeeds.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Having no weekday checked is rejected only when the plan is active; an inactive plan
            // may be saved with an empty mask.
            if (!weekDay1CheckBox.Checked && !weekDay2CheckBox.Checked && !weekDay3CheckBox.Checked && !weekDay4CheckBox.Checked && !weekDay5CheckBox.Checked && !weekDay6CheckBox.Checked && !weekDay7CheckBox.Checked &&
                activeCheckBox.Checked)
            {
                errorLabel.Visible = true;
                errorLabel.Text = CApiRatePlanDate.Translate("Musi być zaznaczony przynajmniej jeden dzień tygdnia");
                return;
            }

            try
            {
                SaveData();

                // The plan is written only when the periods, weekdays, active flag, name or minimum
                // stay changed.
                if (periodsChanged || originalWeek != ratePlan.arp_week || originalActive != activeCheckBox.Checked || originalName != ratePlan.arp_name || originalMinStay != ratePlan.arp_minstay)
                {
                    ratePlan.Zapis(false);

                    // arp_active is cleared before WczytajStale and SendAllotment and is restored
                    // from the checkbox only when ZapisActive succeeds in
                    // SetAllotment_DataReceived.
                    if (activeCheckBox.Checked)
                    {
                        ratePlan.arp_active = false;
                        CApiStatic.WczytajStale(ratePlan.arp_id, false);
                        SendAllotment();
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validates the picked range, then appends a new period row for this plan with the picker
        /// dates and the min and max values.
        /// </summary>
        private void addPeriodButton_Click(object sender, EventArgs e)
        {
            // Any period change re-enables activation, which is disabled after a successful check.
            activateButton.Enabled = true;

            errorLabel.Visible = false;

            // The range is inclusive, so a start equal to the end is a one-day period and is
            // accepted.
            if (Helper.ToShortDateString(dateFromPicker.Value) > Helper.ToShortDateString(dateToPicker.Value))
            {
                errorLabel.Visible = true;
                errorLabel.Text = CApiRatePlanDate.Translate("Ostatni dzień okresu nie może być mniejszy od pierwszego");

                return;
            }

            // A null currentID means any overlapping period blocks the new one.
            if (!IsPeriodFree(Helper.ToShortDateString(dateFromPicker.Value), Helper.ToShortDateString(dateToPicker.Value), null))
            {
                errorLabel.Text = CApiRatePlanDate.Translate("Wybrany okres koliduje z innym okresem");
                errorLabel.Visible = true;
                return;
            }

            periodsChanged = true;

            // AddNew on the BindingSource adds a row to tabOkers; the row is committed by the
            // EndEdit below.
            DataRowView newRow = (DataRowView)bindingSource.AddNew();
            newRow[CApiRatePlanDate.Db_ID_ARP] = ratePlan.arp_id;
            newRow[CApiRatePlanDate.Db_DatOd] = Helper.ToShortDateString(dateFromPicker.Value);
            newRow[CApiRatePlanDate.Db_DatDo] = Helper.ToShortDateString(dateToPicker.Value);
            newRow[CApiRatePlanDate.Db_Min] = Convert.ToByte(minNumeric.Value);
            newRow[CApiRatePlanDate.Db_Max] = Convert.ToByte(maxNumeric.Value);

            // Validate pushes any pending edits from the focused control before the row is
            // committed.
            this.Validate();
            bindingSource.EndEdit();

            periodsGrid.Refresh();
        }

        /// <summary>
        /// Overwrites the selected period with the current picker and numeric values.
        /// </summary>
        private void editPeriodButton_Click(object sender, EventArgs e)
        {
            activateButton.Enabled = true;

            errorLabel.Visible = false;
            DataRowView dataRow = (DataRowView)bindingSource.Current;
            if (dataRow == null)
            {
                return;
            }

            if (Helper.ToShortDateString(dateFromPicker.Value) > Helper.ToShortDateString(dateToPicker.Value))
            {
                errorLabel.Visible = true;
                return;
            }


            // The overlap check passes the row's own id so the row does not collide with itself;
            // rows whose id is still DBNull skip the check.
            if (dataRow[CApiRatePlanDate.Db_ID_ARP_DAT] != DBNull.Value && !IsPeriodFree(Helper.ToShortDateString(dateFromPicker.Value), Helper.ToShortDateString(dateToPicker.Value), (int)dataRow[CApiRatePlanDate.Db_ID_ARP_DAT]))
            {
                errorLabel.Text = CApiRatePlanDate.Translate("Wybrany okres koliduje z innym okresem");
                errorLabel.Visible = true;

                return;
            }

            periodsChanged = true;

            dataRow[CApiRatePlanDate.Db_ID_ARP] = ratePlan.arp_id;
            dataRow[CApiRatePlanDate.Db_DatOd] = Helper.ToShortDateString(dateFromPicker.Value);
            dataRow[CApiRatePlanDate.Db_DatDo] = Helper.ToShortDateString(dateToPicker.Value);
            dataRow[CApiRatePlanDate.Db_Min] = Convert.ToByte(minNumeric.Value);
            dataRow[CApiRatePlanDate.Db_Max] = Convert.ToByte(maxNumeric.Value);

            this.Validate();
            bindingSource.EndEdit();

            periodsGrid.Refresh();
        }

        /// <summary>
        /// Removes the selected period; the change reaches storage only when the plan is written.
        /// </summary>
        private void deletePeriodButton_Click(object sender, EventArgs e)
        {
            activateButton.Enabled = true;

            errorLabel.Visible = false;
            DataRowView dataRow = (DataRowView)bindingSource.Current;
            if (dataRow == null)
            {
                return;
            }

            periodsChanged = true;

            // Deleting a row that was loaded from the table leaves it marked Deleted rather than
            // gone, which is why IsPeriodFree and the merge loops test RowState.
            bindingSource.RemoveCurrent();
            bindingSource.EndEdit();

            periodsGrid.Refresh();
        }

        /// <summary>
        /// Loads the selected period into the pickers and numerics so the edit button works on what
        /// the user sees.
        /// </summary>
        private void periodsGrid_SelectionChanged(object sender, EventArgs e)
        {
            errorLabel.Visible = false;
            DataRowView dataRow = (DataRowView)bindingSource.Current;
            // Rows without a start date, such as a freshly added one before its values are set,
            // are ignored.
            if (dataRow == null || dataRow[CApiRatePlanDate.Db_DatOd] == DBNull.Value)
            {
                return;
            }

            dateFromPicker.Value = (DateTime)dataRow[CApiRatePlanDate.Db_DatOd];
            dateToPicker.Value = (DateTime)dataRow[CApiRatePlanDate.Db_DatDo];
            minNumeric.Value = Convert.ToDecimal(dataRow[CApiRatePlanDate.Db_Min]);
            maxNumeric.Value = Convert.ToDecimal(dataRow[CApiRatePlanDate.Db_Max]);
        }

        /// <summary>
        /// Returns true when [dtFrom, dtTill] overlaps no live period, with both ends inclusive.
        /// Example: an existing 1 to 10 and a new 10 to 15 collide, since 10 &lt;= 10 and 15 &gt;=
        /// 1.
        /// </summary>
        private bool IsPeriodFree(DateTime dtFrom, DateTime dtTill, int? currentID)
        {
            foreach (DataRow dataRow in ratePlan.tabOkers.Rows)
            {
                // Deleted rows and rows without a start date take no part in the overlap test.
                if (dataRow.RowState != DataRowState.Deleted && dataRow[CApiRatePlanDate.Db_DatOd] != DBNull.Value)
                {
                    // A period is treated as taken when an existing period overlaps the new
                    // range. currentID excludes the row being edited. A null
                    // currentID matches no row.
                    if (dtFrom <= (DateTime)dataRow[CApiRatePlanDate.Db_DatDo] && dtTill >= (DateTime)dataRow[CApiRatePlanDate.Db_DatOd])
                    {
                        if (dataRow[CApiRatePlanDate.Db_ID_ARP_DAT] == DBNull.Value || currentID != (int)dataRow[CApiRatePlanDate.Db_ID_ARP_DAT])
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Clears the plan's old allotment, rebuilds it for every current period, and starts the
        /// asynchronous send; the form closes later from SetAllotment_DataReceived.
        /// </summary>
        private void SendAllotment()
        {
            for (int i = 0; i < CApiStatic.ipis.Length; i++)
            {
                if (ratePlan.arp_api_id == CApiStatic.ipis[i].ID)
                {
                    plugin = CApiStatic.ipis[i];
                }
            }

            if (plugin == null)
            {
                return;
            }

            // The old span captured in the constructor is passed along with the current periods;
            // on failure nothing further is sent.
            if (!CSetAllotment.SetAllotmentZero(plugin, ratePlan.tabOkers, originalDateFrom, originalDateTo, ratePlan.arp_nr))
            {
                MessageBox.Show("Wystąpił nieznany błąd");
                return;
            }

            DataTable dtTmp = new DataTable();

            // The first period's result table becomes the target, and rows of later periods are
            // copied into it by ItemArray, so every result must share its column layout.
            if (ratePlan.tabOkers.Rows.Count >= 1)
            {
                dtTmp = CSetAllotment.SQLSetAllotment(ratePlan.arp_api_id, null, ratePlan.arp_nr,
                    (DateTime)ratePlan.tabOkers.Rows[0][CApiRatePlanDate.Db_DatOd],
                    (DateTime)ratePlan.tabOkers.Rows[0][CApiRatePlanDate.Db_DatDo], true);
            }

            for (int x = 1; x < ratePlan.tabOkers.Rows.Count; x++)
            {
                DataTable dtTmp2 = CSetAllotment.SQLSetAllotment(ratePlan.arp_api_id, null, ratePlan.arp_nr,
                    (DateTime)ratePlan.tabOkers.Rows[x][CApiRatePlanDate.Db_DatOd],
                    (DateTime)ratePlan.tabOkers.Rows[x][CApiRatePlanDate.Db_DatDo], true);

                foreach (DataRow dataRow in dtTmp2.Rows)
                {
                    if (dataRow.RowState != DataRowState.Deleted)
                    {
                        dtTmp.Rows.Add(dataRow.ItemArray);
                    }
                }
            }


            // One progress step per merged row, advanced by each NextStep event.
            progressBar.Visible = true;
            progressBar.Value = 0;
            progressBar.Maximum = dtTmp.Rows.Count;
            progressBar.Step = 1;

            CSetAllotment cSet = new CSetAllotment(plugin, dtTmp);
            cSet.StatusError += SetAllotment_StatusError;
            cSet.DataReceived += SetAllotment_DataReceived;
            cSet.NextStep += SetAllotment_NextStep;
            cSet.Start();
        }

        /// <summary>
        /// Matches the string handlers so they can re-invoke themselves on the UI thread.
        /// </summary>
        internal delegate void StringDelegate(string data);

        /// <summary>
        /// Hides the progress bar and shows the message; the form stays open so the user can retry.
        /// </summary>
        private void SetAllotment_StatusError(string data)
        {
            // InvokeRequired is true when the event is raised off the UI thread; the handler then
            // re-runs itself through Invoke and returns.
            if (InvokeRequired)
            {
                StringDelegate handler = SetAllotment_StatusError;
                Invoke(handler, new object[] { data });
                return;
            }
            progressBar.Visible = false;
            MessageBox.Show(data);
        }

        /// <summary>
        /// Completes the OK path: only when ZapisActive succeeds is arp_active restored from the
        /// checkbox and the dialog closed with OK.
        /// </summary>
        private void SetAllotment_DataReceived(string data)
        {
            if (InvokeRequired)
            {
                StringDelegate handler = SetAllotment_DataReceived;
                Invoke(handler, new object[] { data });
                return;
            }
            progressBar.Visible = false;
            if (CApiRatePlan.ZapisActive(ratePlan.arp_id))
            {
                ratePlan.arp_active = activeCheckBox.Checked;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Parameterless counterpart used by the NextStep handlers.
        /// </summary>
        internal delegate void StringDelegate2();

        private void SetAllotment_NextStep()
        {
            if (InvokeRequired)
            {
                Invoke(new StringDelegate2(SetAllotment_NextStep));
                return;
            }
            progressBar.PerformStep();
        }

        /// <summary>
        /// Builds allotmentTable from every period as SendAllotment does, then starts
        /// GetPriceAndAllotment over the span of the merged rows.
        /// </summary>
        private void CheckPriceAndAllotment()
        {
            DataTable dtRes = new DataTable();
            if (ratePlan.tabOkers.Rows.Count >= 1)
            {
                dtRes = CSetAllotment.SQLSetAllotment(ratePlan.arp_api_id, null, ratePlan.arp_nr, (DateTime)ratePlan.tabOkers.Rows[0][CApiRatePlanDate.Db_DatOd], (DateTime)ratePlan.tabOkers.Rows[0][CApiRatePlanDate.Db_DatDo], true);
            }

            for (int i = 1; i < ratePlan.tabOkers.Rows.Count; i++)
            {
                DataTable dtTmp = CSetAllotment.SQLSetAllotment(ratePlan.arp_api_id, null, ratePlan.arp_nr, (DateTime)ratePlan.tabOkers.Rows[i][CApiRatePlanDate.Db_DatOd],
                    (DateTime)ratePlan.tabOkers.Rows[i][CApiRatePlanDate.Db_DatDo], true);

                foreach (DataRow dataRow in dtTmp.Rows)
                {
                    if (dataRow.RowState != DataRowState.Deleted)
                    {
                        dtRes.Rows.Add(dataRow.ItemArray);
                    }
                }
            }

            allotmentTable = dtRes;


            // One of the three extra progress steps reserved by the activate handler.
            progressBar.PerformStep();



            // With no matching rows there is no span to query, so a message is shown and nothing
            // is started.
            if (dtRes.Rows.Count == 0)
            {
                MessageBox.Show("Brak przedziałów czasowych odpowiadających podanemu RatePlan");
                return;
            }


            // The span runs from the first merged row's start to the last one's end, which relies
            // on period order.
            DateTime dtPerOd = (DateTime)dtRes.Rows[0][CApiRatePlanDate.Db_DatOd];
            DateTime dtPerDo = (DateTime)dtRes.Rows[dtRes.Rows.Count - 1][CApiRatePlanDate.Db_DatDo];

            priceAndAllotment = new GetPriceAndAllotment(plugin);
            priceAndAllotment.StatusError += PriceAndAllotment_StatusError;
            priceAndAllotment.DataReceived += PriceAndAllotment_DataReceived;
            priceAndAllotment.NextStep += PriceAndAllotment_NextStep;
            // Int32.Parse throws when arp_nr is not numeric; the activate handler's catch shows
            // that exception.
            priceAndAllotment.Start(Int32.Parse(ratePlan.arp_nr), dtPerOd, dtPerDo);
        }

        private void PriceAndAllotment_StatusError(string data)
        {
            if (InvokeRequired)
            {
                StringDelegate strDelegate = PriceAndAllotment_StatusError;
                Invoke(strDelegate, new object[] { data });
                return;
            }
            // Detaching all three handlers stops this job instance from calling back into the form
            // again.
            priceAndAllotment.StatusError -= PriceAndAllotment_StatusError;
            priceAndAllotment.DataReceived -= PriceAndAllotment_DataReceived;
            priceAndAllotment.NextStep -= PriceAndAllotment_NextStep;
            progressBar.Visible = false;
            MessageBox.Show(data);
        }

        private void PriceAndAllotment_DataReceived(string data)
        {
            if (InvokeRequired)
            {
                StringDelegate strDelegate = PriceAndAllotment_DataReceived;
                Invoke(strDelegate, new object[] { data });
                return;
            }
            priceAndAllotment.StatusError -= PriceAndAllotment_StatusError;
            priceAndAllotment.DataReceived -= PriceAndAllotment_DataReceived;
            priceAndAllotment.NextStep -= PriceAndAllotment_NextStep;


            progressBar.Visible = false;


            const string Ok = "ok";
            const string Nok = "nok";
            const string No2 = "Niezgodny przydział: pokój {0}, od {1} do {2}";

            // Each table in tabAll is read as one room's rows in date order; for each it finds
            // runs of dates where the fetched value Db_No2 differs from the expected Db_No.
            foreach (DataTable table in priceAndAllotment.tabAll)
            {
                if (table.Rows.Count != 0)
                {
                    // The reported range starts as the table's full span and is narrowed to the
                    // run once a mismatch is found.
                    string rom = table.Rows[0][CApiStatic.Db_NR].ToString();
                    DateTime dtOdTmp = (DateTime)table.Rows[0][CApiStatic.Db_DatOd];
                    DateTime dtDoTmp = (DateTime)table.Rows[table.Rows.Count - 1][CApiStatic.Db_DatDo];

                    bool popraw = false;
                    string result = Ok;

                    foreach (DataRow row in table.Rows)
                    {
                        DateTime dtTmp = (DateTime)row[CApiStatic.Db_DatOd];
                        // Looks up the expected row for this room whose period contains the date;
                        // a date with no match is skipped and neither ends nor extends the current
                        // run.
                        DataRow[] dr = allotmentTable.Select(String.Format("rom = '{0}' and '{1}' >= " + CApiRatePlanDate.Db_DatOd + " and '{1}' <= " + CApiRatePlanDate.Db_DatDo, rom, dtTmp));
                        if (dr.Length == 0)
                        {
                            continue;
                        }
                        int x = (int)dr[0][CApiStatic.Db_No];

                        // Example: dates d1 match, d2 and d3 differ, d4 matches. At d2 a run opens
                        // with dtOdTmp = d2; d3 only moves dtDoTmp; at d4 the run d2 to d3 is
                        // reported and closed.
                        if (x != (int)row[CApiStatic.Db_No2])
                        {
                            if (!popraw || result != No2)
                            {
                                if (result != Ok && result != Nok)
                                {
                                    PrzeslijBlad(result, rom, dtOdTmp, dtDoTmp, true);
                                }

                                popraw = true;
                                dtOdTmp = dtTmp;
                                result = No2;
                            }

                            // Every mismatched date extends the end of the open run.
                            dtDoTmp = dtTmp;
                        }
                        else
                        {
                            // A matching date closes an open run by reporting it.
                            if (popraw && No2 == result)
                            {
                                PrzeslijBlad(result, rom, dtOdTmp, dtDoTmp, true);
                            }
                            else if (popraw)
                            {
                                PrzeslijBlad(result, rom, dtOdTmp, dtDoTmp, false);
                            }

                            popraw = false;
                        }
                    }

                    // A run still open at the last row is reported here, so mismatches at the end
                    // of a room's data are not lost.
                    if (popraw && No2 == result)
                    {
                        PrzeslijBlad(result, rom, dtOdTmp, dtDoTmp, true);
                    }
                    else if (popraw)
                    {
                        PrzeslijBlad(result, rom, dtOdTmp, dtDoTmp, false);
                    }
                }
            }

            // Wait-form work and messages happen only while the form is shown; the success message
            // appears only when no mismatch was reported.
            if (Visible)
            {
                ApiWaitForm.Instance().Sender();
                if (!errorReported)
                {
                    MessageBox.Show("Pokoje oraz Plan stawek zostały aktywowane");
                    activateButton.Enabled = false;
                }
            }
            // The form closes whether or not mismatches were found.
            Close();
        }

        private void PriceAndAllotment_NextStep()
        {
            if (InvokeRequired)
            {
                Invoke(new StringDelegate2(PriceAndAllotment_NextStep));
                return;
            }
            progressBar.PerformStep();
        }

        /// <summary>
        /// Reset by the activate handler and set by PrzeslijBlad, so after a check it tells whether
        /// any mismatch came up.
        /// </summary>
        private bool errorReported = false;
        /// <summary>
        /// format receives rom and the two short dates as arguments {0}, {1} and {2}. A message is
        /// shown only while the form is visible.
        /// </summary>
        public void PrzeslijBlad(string format, string rom, DateTime dtOd, DateTime dtDo, bool popraw)
        {
            errorReported = true;
            if (Visible)
            {
                MessageBox.Show(String.Format(format, rom, dtOd.ToShortDateString(), dtDo.ToShortDateString()));
            }

            // When popraw is true the range is also queued in ApiWaitForm with status SetAllotment
            // for this plugin.
            if (popraw)
            {
                ApiWaitForm.Instance().DodajWiersz(plugin.ID, rom, CApiWait.Status.SetAllotment, dtOd, dtDo);
            }
        }
    }
}
