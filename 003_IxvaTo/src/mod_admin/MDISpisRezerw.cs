/*
 * Shows reservations in a grid and lets the user filter, search, create, edit and delete them.
 * FillRows queries the date range and hotel from the pickers, rounds the oplata values, binds the
 * result through MainBindingSource and then applies FilterByDataTo, which narrows the rows in
 * memory by the status, lodgers and type combo boxes. Typing in the search box restarts a
 * one-second timer. Its tick either runs a name or phone LIKE query (three or more characters) or
 * falls back to FillRows (empty text). ReloadData is shared by all the change handlers and blocks
 * them while it is true, and the static aForm holds the single form instance until Dispose clears
 * it.
 */
using System;
using System.Windows.Forms;
using static IxvaTo.DataBase;
using KwSql;
using IxvaTo.mod_user;
using System.Data;
using ReportPrinting;

namespace IxvaTo.mod_admin
{
    /// <summary>
    /// Список резервaций
    /// </summary>
    public class MDISpisRezerw : Form
    {
        /// <summary>
        /// While true, the filter, date and hotel handlers and the search tick do no work. It is
        /// set in the constructor and again while the tick reloads, and it is cleared only at the
        /// end of tmrSearchDelay_Tick.
        /// </summary>
        private bool ReloadData;
        /// <summary>
        /// Replaced by a new table on every query; MainBindingSource is pointed at the new table
        /// each time.
        /// </summary>
        private DataTable MainDataTable;
        private DataTable SecondDataTable;
        /// <summary>
        /// Sits between MainDataTable and the grid. It carries the in-memory Filter and Sort, and
        /// its Current row is what the edit, delete and double-click actions act on.
        /// </summary>
        private BindingSource MainBindingSource;
        /// <summary>
        /// Set on each timer tick and cleared once the tick starts working. If a nested tick sets
        /// it again during that work, the timer is re-enabled at the end so the search runs once
        /// more.
        /// </summary>
        private bool SearchPending;

        public MDISpisRezerw()
        {
            // ReloadData starts true so that the SelectedIndexChanged and ValueChanged events
            // raised during setup, including the cboStatus assignment below, do not filter or
            // query.
            ReloadData = true;
            MainDataTable = new DataTable();
            MainBindingSource = new BindingSource();

			//
			// Требуемая для поддержки конструктора Windows Form
			//
			InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            
            // Очищение фильтра по статусу
            cboStatus.SelectedIndex = 0;
            // Only the left and right margins of the report page are changed, both to 50; top and
            // bottom keep the document defaults.
            this.reportDocument.DefaultPageSettings.Margins.Left = 50;
            this.reportDocument.DefaultPageSettings.Margins.Right = 50;
        }

        /// <summary>
        /// The single form handed out by Instance(). Dispose sets it back to null, so a closed form
        /// is not returned again.
        /// </summary>
        static public MDISpisRezerw aForm = null;
        
        /// <summary>
        /// Creates the form lazily on first call and returns that same object on later calls until
        /// it is disposed.
        /// </summary>
        static public MDISpisRezerw Instance()
        {
            if(aForm==null)
                aForm = new MDISpisRezerw();
            
            return aForm;
        }

        private void OnShownForm(object sender, EventArgs e)
        {
        }

        private void OnLoadForm(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared SelectedIndexChanged handler of cboStatus, cboLodgers and cboTypePerson. It
        /// re-filters the rows already loaded and does not query the database.
        /// </summary>
        private void OnValueChangedFilter(object sender, System.EventArgs e)
        {
            if (!ReloadData)
            {
                FilterByDataTo();
            }
        }

        /// <summary>
        /// Builds a filter expression in which each combo index is used directly as the column
        /// value, and the clauses are joined by " and ". Example: status index 2, lodgers index 1
        /// and type index 2 give "status = 2 and lokatorzy = 1", because type index 2 is outside
        /// 0–1.
        /// </summary>
        private void FilterByDataTo()
        {
            String sFiltrStatus = "";
            // cboStatus has eight items, so indices 6 and 7 add no status condition and leave
            // every status visible.
            if (cboStatus.SelectedIndex < 6)            
                sFiltrStatus = "status = " + cboStatus.SelectedIndex;
            
            // cboLodgers has four items; indices 0–2 add a condition, while index 3 or no
            // selection adds none. The second branch adds " and " when a status clause already
            // exists.
            if (cboLodgers.SelectedIndex >= 0 && cboLodgers.SelectedIndex < 3 && sFiltrStatus == "")            
                sFiltrStatus = "lokatorzy = " + cboLodgers.SelectedIndex;
            else if (cboLodgers.SelectedIndex >= 0 && cboLodgers.SelectedIndex < 3 && sFiltrStatus != "")
                sFiltrStatus += " and lokatorzy = " + cboLodgers.SelectedIndex;

            // cboTypePerson has three items; only indices 0 and 1 filter, and index 2 shows both
            // types.
            if (cboTypePerson.SelectedIndex >= 0 && cboTypePerson.SelectedIndex < 2 && sFiltrStatus == "")
                sFiltrStatus = "typ = " + cboTypePerson.SelectedIndex;
            else if (cboTypePerson.SelectedIndex >= 0 && cboTypePerson.SelectedIndex < 2 && sFiltrStatus != "")
                sFiltrStatus += " and typ = " + cboTypePerson.SelectedIndex;

            // An empty string removes the filter, so all loaded rows show.
            MainBindingSource.Filter = sFiltrStatus;
            dataGridView.Refresh();
        }

        /// <summary>
        /// Shared by both date pickers. The dates are query parameters, so a change reloads from
        /// the database rather than re-filtering.
        /// </summary>
        private void OnValueChangedDatePicker(object sender, System.EventArgs e)
        {
            if (!ReloadData)
            {
                FillRows();
            }
        }

        /// <summary>
        /// Reloads the grid for the picked date range and hotel, then reapplies the combo filters.
        /// </summary>
        private void FillRows()
        {
            // Only the date parts are kept; the time of day in the pickers is dropped.
            DateTime dtDateFrom = new DateTime(DatePickerFrom.Value.Year, DatePickerFrom.Value.Month, DatePickerFrom.Value.Day);
            DateTime dtDateTo = new DateTime(DatePickerTo.Value.Year, DatePickerTo.Value.Month, DatePickerTo.Value.Day);
            // The upper bound moves to the next midnight so that the whole last day lies before
            // it. Example: To = 5 Mar 09:00 becomes 6 Mar 00:00.
            dtDateTo = dtDateTo.AddDays(1);

            String sHodelName = cboHotel.SelectedValue.ToString();

            String sQuery = "dbo.SelectReservation";
            // The hotel value "All" switches to the all-hotels query name; the Hotel parameter is
            // still passed in both cases.
            if (sHodelName == "All") 
                sQuery = "dbo.SelectAllReservation";

            Command updateCommand = new Command(sQuery);
            updateCommand.AddParameter("From", SqlDbType.DateTime, dtDateFrom);
            updateCommand.AddParameter("To", SqlDbType.DateTime, dtDateTo);
            updateCommand.AddParameter("Hotel", SqlDbType.NVarChar, sHodelName);
            // The new table replaces the old one, and nothing from the previous load is kept.
            MainDataTable = Cyrerex.ExecuteDataTable(updateCommand);


            // Each oplata is rounded to two decimals by formatting and parsing back under the
            // current culture. Example: 1234.567 → "1,234.57" → 1234.57. Group separators parse
            // back because decimal.Parse accepts thousands separators by default.
            foreach (DataRow row in MainDataTable.Rows)
            {
                row["oplata"] = decimal.Parse(Convert.ToDecimal(row["oplata"]).ToString(@"####,0.00"));
            }
            
            MainBindingSource.DataSource = MainDataTable;
            // The filter is applied before the grid is rebound, so the grid first shows the
            // already-filtered view.
            FilterByDataTo();
            dataGridView.DataSource = MainBindingSource;                                
        }

        /// <summary>
        /// Adds the grid columns by hand; with AutoGenerateColumns off, only these appear, in the
        /// order added. Each DataPropertyName must match a result column name exactly, including
        /// the spaces in "wyplyw zaplaty" and "wyplyw oplaty".
        /// </summary>
        private void CreateListColumn()
        {
            dataGridView.AutoGenerateColumns = false;


            #region Classical
            //1 - wjazd			
            DataGridViewColumn cwjazd = new DataGridViewColumn(new DataGridViewTextBoxCell());
            cwjazd.DataPropertyName = cwjazd.Name = "wjazd";
            cwjazd.HeaderText = "wjazd";            
            dataGridView.Columns.Add(cwjazd);

            //2 - wyjazd
            DataGridViewColumn cwyjazd = new DataGridViewColumn(new DataGridViewTextBoxCell());
            cwyjazd.DataPropertyName = cwyjazd.Name = "wyjazd";
            cwyjazd.HeaderText = "wyjazd";
            dataGridView.Columns.Add(cwyjazd);

            //3 - liczba osob
            DataGridViewColumn czdosies = new DataGridViewColumn(new DataGridViewTextBoxCell());
            czdosies.DataPropertyName = czdosies.Name = "zdosies";
            czdosies.HeaderText = "zdosies";
            dataGridView.Columns.Add(czdosies);

            //4 - rodzaj           
            DataGridViewColumn crodzaj = new DataGridViewColumn(new DataGridViewTextBoxCell());
            crodzaj.DataPropertyName = crodzaj.Name = "rodzaj";
            crodzaj.HeaderText = "rodzaj";            
            dataGridView.Columns.Add(crodzaj);

            //5 - numeru
            DataGridViewColumn cnumeru = new DataGridViewColumn(new DataGridViewTextBoxCell());
            cnumeru.DataPropertyName = cnumeru.Name = "numeru";
            cnumeru.HeaderText = "numeru";            
            dataGridView.Columns.Add(cnumeru);

            //6 - identyfiaktor
            DataGridViewColumn cnumerek = new DataGridViewColumn(new DataGridViewTextBoxCell());
            cnumerek.DataPropertyName = cnumerek.Name = "numerek";            
            cnumerek.HeaderText = "numerek";            
            dataGridView.Columns.Add(cnumerek);

            //7 - data przyjazdu
            DataGridViewColumn csamkiedy = new DataGridViewColumn(new DataGridViewTextBoxCell());
            csamkiedy.DataPropertyName = csamkiedy.Name = "samkiedy";            
            csamkiedy.HeaderText = "samkiedy";
            // The dd-MM-yyyy format only takes effect when the cell value is a DateTime.
            csamkiedy.DefaultCellStyle.Format = "dd-MM-yyyy";
            csamkiedy.SortMode = DataGridViewColumnSortMode.NotSortable;            
            dataGridView.Columns.Add(csamkiedy);

            //8 - samgodz
            DataGridViewColumn csamgodz = new DataGridViewColumn(new DataGridViewTextBoxCell());
            csamgodz.DataPropertyName = csamgodz.Name = "samgodz";            
            csamgodz.HeaderText = "samgodz";
            csamgodz.SortMode = DataGridViewColumnSortMode.NotSortable;            
            dataGridView.Columns.Add(csamgodz);

            //9 - nazwisko
            DataGridViewColumn cnazwisko = new DataGridViewColumn(new DataGridViewTextBoxCell());
            cnazwisko.DataPropertyName = cnazwisko.Name = "nazwisko";            
            cnazwisko.HeaderText = "nazwisko";
            cnazwisko.SortMode = DataGridViewColumnSortMode.NotSortable;            
            dataGridView.Columns.Add(cnazwisko);

            //10 - imie
            DataGridViewColumn cimie = new DataGridViewColumn(new DataGridViewTextBoxCell());
            cimie.DataPropertyName = cimie.Name = "imie";            
            cimie.HeaderText = "imie";
            cimie.SortMode = DataGridViewColumnSortMode.NotSortable;            
            dataGridView.Columns.Add(cimie);

            //11 - telefon
            DataGridViewColumn ctelefon = new DataGridViewColumn(new DataGridViewTextBoxCell());
            ctelefon.DataPropertyName = ctelefon.Name = "telefon";            
            ctelefon.HeaderText = "telefon";
            ctelefon.SortMode = DataGridViewColumnSortMode.NotSortable;            
            dataGridView.Columns.Add(ctelefon);

            //12 - status
            DataGridViewColumn cstatus = new DataGridViewColumn(new DataGridViewTextBoxCell());
            cstatus.DataPropertyName = cstatus.Name = "status";            
            cstatus.HeaderText = "status";
            cstatus.SortMode = DataGridViewColumnSortMode.NotSortable;            
            dataGridView.Columns.Add(cstatus);

            //13
            DataGridViewColumn cthirteenth = new DataGridViewColumn(new DataGridViewTextBoxCell());
            // The name, data property and header of this column come from ManifestStringLoader
            // rather than literals, as they do for columns 23 and 24.
            cthirteenth.DataPropertyName = cthirteenth.Name = ManifestStringLoader.DecodeManifestString(721842856, 640234681, 585384445);
            cthirteenth.HeaderText = ManifestStringLoader.DecodeManifestString(1093194339, 640234691, 585384417);
            cthirteenth.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView.Columns.Add(cthirteenth);

            //14 - oplata
            DataGridViewColumn coplata = new DataGridViewColumn(new DataGridViewTextBoxCell());
            coplata.DataPropertyName = coplata.Name = "oplata";
            coplata.HeaderText = "oplata";
            // "#####,0.00" shows group separators and exactly two decimals, matching the rounding
            // done in FillRows. The value is right-aligned.
            coplata.DefaultCellStyle.Format = "#####,0.00";
            coplata.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            coplata.SortMode = DataGridViewColumnSortMode.NotSortable;            
            dataGridView.Columns.Add(coplata);

            //15 - zaplata
            DataGridViewColumn czaplata = new DataGridViewColumn(new DataGridViewTextBoxCell());
            czaplata.DataPropertyName = czaplata.Name = "zaplata";
            czaplata.HeaderText = "zaplata";
            czaplata.DefaultCellStyle.Format = "#####,0.00";
            czaplata.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            czaplata.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView.Columns.Add(czaplata);

            //16 - wyplyw zaplaty
            DataGridViewCheckBoxColumn cwyplywzaplaty = new DataGridViewCheckBoxColumn();           
            // A check-box column, so the bound value is shown as a tick box rather than text.
            cwyplywzaplaty.DataPropertyName = cwyplywzaplaty.Name = "wyplyw zaplaty";
            cwyplywzaplaty.HeaderText = "wyplyw zaplaty";
            cwyplywzaplaty.SortMode = DataGridViewColumnSortMode.NotSortable;
            cwyplywzaplaty.Width = 10;
            dataGridView.Columns.Add(cwyplywzaplaty);

            //17 - wyplyw oplaty
            DataGridViewCheckBoxColumn cwyplywoplaty = new DataGridViewCheckBoxColumn();
            cwyplywoplaty.DataPropertyName = cwyplywoplaty.Name = "wyplyw oplaty";
            cwyplywoplaty.HeaderText = "wyplyw oplaty";
            cwyplywoplaty.SortMode = DataGridViewColumnSortMode.NotSortable;
            cwyplywoplaty.Width = 10;
            dataGridView.Columns.Add(cwyplywoplaty);

            //18 - wymeldownia
            DataGridViewCheckBoxColumn cwymeldownia = new DataGridViewCheckBoxColumn();
            cwymeldownia.DataPropertyName = cwymeldownia.Name = "wymeldownia";
            cwymeldownia.HeaderText = "wymeldownia";
            cwymeldownia.SortMode = DataGridViewColumnSortMode.NotSortable;
            cwymeldownia.Width = 10;
            dataGridView.Columns.Add(cwymeldownia);

            //19 - status OldType
            DataGridViewColumn cstatusOldType = new DataGridViewColumn(new DataGridViewTextBoxCell());
            cstatusOldType.DataPropertyName = cstatusOldType.Name = "statusOldType";
            cstatusOldType.HeaderText = "statusOldType";
            dataGridView.Columns.Add(cstatusOldType);

            //20 - typ
            DataGridViewColumn ctyp = new DataGridViewColumn(new DataGridViewTextBoxCell());
            ctyp.DataPropertyName = ctyp.Name = "typ";
            ctyp.HeaderText = "typ";
            dataGridView.Columns.Add(ctyp);

            //21 - createdon
            DataGridViewColumn ccreatedon = new DataGridViewColumn(new DataGridViewTextBoxCell());
            ccreatedon.DataPropertyName = ccreatedon.Name = "createdon";
            ccreatedon.HeaderText = "createdon";
            ccreatedon.SortMode = DataGridViewColumnSortMode.NotSortable;
            // "/" is replaced by the culture's date separator, and "hh" is the 12-hour hour with
            // no AM/PM marker. For example, 14:05 shows as 02:05.
            ccreatedon.DefaultCellStyle.Format = "dd/MM/yyyy hh:mm";
            ccreatedon.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns.Add(ccreatedon);

            //22 - createdby
            DataGridViewColumn ccreatedby = new DataGridViewColumn(new DataGridViewTextBoxCell());
            ccreatedby.DataPropertyName = ccreatedby.Name = "createdby";
            ccreatedby.HeaderText = "createdby";
            ccreatedby.SortMode = DataGridViewColumnSortMode.NotSortable;            
            dataGridView.Columns.Add(ccreatedby);

            //23
            DataGridViewColumn ctwentythird = new DataGridViewColumn(new DataGridViewTextBoxCell());
            ctwentythird.DataPropertyName = ctwentythird.Name = ManifestStringLoader.DecodeManifestString(1112231730, 640234437, 585384447);
            ctwentythird.HeaderText = ManifestStringLoader.DecodeManifestString(1610947947, 640234435, 585384429);
            ctwentythird.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView.Columns.Add(ctwentythird);

            //24
            DataGridViewColumn ctwentyfourth = new DataGridViewColumn(new DataGridViewTextBoxCell());
            ctwentyfourth.DataPropertyName = ctwentyfourth.Name = ManifestStringLoader.DecodeManifestString(750817128, 640234471, 585384439);
            ctwentyfourth.HeaderText = ManifestStringLoader.DecodeManifestString(103002195, 640234477, 585384429);
            ctwentyfourth.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView.Columns.Add(ctwentyfourth);

            //25 - vcurrencykey
            DataGridViewColumn cvcurrencykey = new DataGridViewColumn(new DataGridViewTextBoxCell());
            cvcurrencykey.DataPropertyName = cvcurrencykey.Name = "vcurrencykey";
            cvcurrencykey.HeaderText = "vcurrencykey";
            dataGridView.Columns.Add(cvcurrencykey);
            #endregion
            

            dataGridView.Refresh();           
        }

        /// <summary>
        /// Passes 0 to SpisRezerwacjiForm for a new reservation, and reloads only when the dialog
        /// returns OK.
        /// </summary>
        private void lnkCreateNewRezervation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SpisRezerwacjiForm spisRezerwacjiForm = new SpisRezerwacjiForm(0);
            if (spisRezerwacjiForm.ShowDialog() == DialogResult.OK)
            {
                FillRows();
            }
        }

        private void lnkChangeReservation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {           
            // Current follows the filtered and sorted view. It is null when no row is available,
            // in which case nothing happens.
            DataRowView row = (DataRowView)MainBindingSource.Current;
            if (row == null) return;

            SetColorStatus(true, false);

            // The (int) cast unboxes numerek, so the column must hold Int32 values.
            SpisRezerwacjiForm spisRezerwacjiForm = new SpisRezerwacjiForm((int)row["numerek"]);

            if (spisRezerwacjiForm.ShowDialog() == DialogResult.OK)
            {
                FillRows();
            }

        }

        /// <summary>
        /// Asks for confirmation with the texts of the delText and deleteText labels. It then
        /// deletes the row whose rrowno equals the current row's numerek and reloads the grid.
        /// </summary>
        private void lnkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataRowView row = (DataRowView)MainBindingSource.Current;
            if (row == null) return;

            if (MessageBox.Show(delText.Text, deleteText.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                String sQuery = "delete from rezerwacja where rezerwacja.rrowno = @rrowno";

                Command insertCommand = new Command(sQuery);
                insertCommand.AddParameter("rrowno", System.Data.SqlDbType.Int, (int)row["numerek"]);
                Cyrerex.ExecuteNonQuery(insertCommand);

                FillRows();
            }
        }

        /// <summary>
        /// Does the same as the change link. The double-click acts on MainBindingSource.Current,
        /// wherever in the grid it lands.
        /// </summary>
        private void dataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Изменение резервации по двойному клику
            DataRowView row = (DataRowView)MainBindingSource.Current;
            if (row == null) return;

            SetColorStatus(true, false);

            SpisRezerwacjiForm spisRezerwacjiForm = new SpisRezerwacjiForm((int)row["numerek"]);

            if (spisRezerwacjiForm.ShowDialog() == DialogResult.OK)
            {
                FillRows();
            }
            
        }

        private void lnkPrintList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PrintReportViewer();
        }

        private void PrintReportViewer()
        {

        }

        /// <summary>
        /// Hands the grid and the visible text of cboStatus to ExportDataGridToExel.Drukuj.
        /// </summary>
        private void lnkPrintToExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExportDataGridToExel.Drukuj(this.dataGridView, cboStatus.Text);
        }

        /// <summary>
        /// Turning the timer off and on restarts its 1000 ms countdown, so the tick fires one
        /// second after the last keystroke. Typing "Kow" quickly therefore gives one search, not
        /// three.
        /// </summary>
        private void txtSearchGuest_TextChanged(object sender, EventArgs e)
        {
            tmrSearchDelay.Enabled = false;
            tmrSearchDelay.Interval = 1000;
            tmrSearchDelay.Enabled = true;
        }

        /// <summary>
        /// After confirmation, sorts by numerek descending and moves Position through every row so
        /// that each becomes Current in turn for SetColorStatus. The sort stays set afterwards.
        /// </summary>
        private void lnkSetColors_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Уверены что хотите перекрасить резервации?", "Перекраска резерваций", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MainBindingSource.Sort = "numerek desc";
                for (int i = 0; i < MainBindingSource.Count; i++)
                {
                    MainBindingSource.Position = i;
                    SetColorStatus(false, false);
                }
                
            }
        }

        /// <summary>
        /// Same walk over all rows as the colouring link, without a confirmation prompt and with
        /// the second argument set to true.
        /// </summary>
        private void lnkSetQuestionColors_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainBindingSource.Sort = "numerek desc";
            for (int i = 0; i < MainBindingSource.Count; i++)
            {
                MainBindingSource.Position = i;
                SetColorStatus(false, true);
            }
        }

        private void SetColorStatus(bool showBox, bool TylkoKolor)
        {
        }

        /// <summary>
        /// Copies the clicked cell's value to the clipboard and shows it in
        /// varClevarStatusNumberOne. Clicks on headers or empty area give a negative index and are
        /// ignored.
        /// </summary>
        private void dataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            
            int currentMouseOverColumn = dataGridView.HitTest(e.X, e.Y).ColumnIndex;
            int currentMouseOverRow = dataGridView.HitTest(e.X, e.Y).RowIndex;

            if (currentMouseOverColumn < 0 || currentMouseOverRow < 0)
                return;

            // DBNull.ToString() returns an empty string, so empty database values are skipped by
            // the next check.
            string sCopyString = dataGridView[currentMouseOverColumn, currentMouseOverRow].Value.ToString();

            if (sCopyString == "")
                return;

            // Dates are copied as the short date only, without the time.
            if (dataGridView[currentMouseOverColumn, currentMouseOverRow].Value is DateTime)
                sCopyString = ((DateTime)dataGridView[currentMouseOverColumn, currentMouseOverRow].Value).ToShortDateString();

            Clipboard.SetText(sCopyString);

            varClevarStatusNumberOne.Text = Clipboard.GetText();
        }

        /// <summary>
        /// The hotel is a query parameter, so a change reloads from the database.
        /// </summary>
        private void OnValueChangedHotel(object sender, EventArgs e)
        {
            if (!ReloadData)
            {
                FillRows();
            }
        }

        /// <summary>
        /// Runs the debounced search. Three or more characters query names and phones, an empty box
        /// restores the date-range list, and one or two characters leave the grid as it is.
        /// </summary>
        private void tmrSearchDelay_Tick(object sender, EventArgs e)
        {
            SearchPending = true;

            // Returning here leaves the timer enabled, so the tick tries again after the next
            // interval.
            if (ReloadData) return;

            tmrSearchDelay.Enabled = false;

            // Held true while the search reloads, so events raised by the cboStatus change below
            // do not filter or query.
            ReloadData = true;
            SearchPending = false;

            if (txtSearchGuest.Text.Length > 2)
            {
                // The old rows are cleared and the grid is detached before the new query result is
                // bound.
                MainDataTable.Rows.Clear();

                dataGridView.DataSource = null;

                String sSelectText = "";
                sSelectText += "SELECT numerek, samkiedy, samgodz, nazwisko, imie, telefon, status, oplata, zaplata, "
                             + "wymeldownia, wyjazd, wjazd, zdosies, rodzaj, numeru , uwagi, typ,createdon ,createdby,vcurrencykey " 
                             + "FROM rezerwacja  where nazwisko LIKE @search "
                             + "OR imie LIKE @search "
                             + "OR telefon LIKE @search "
                             + "ORDER BY samkiedy DESC, samgodz DESC";


                int  userId       = UserLoginForm.UserID;
                Command command = new Command(sSelectText);
                command.AddParameter("iUserId", SqlDbType.Int, userId);
                // The text is wrapped in % on both sides to match anywhere. Example: "Kow" becomes
                // "%Kow%" and matches any nazwisko, imie or telefon containing it. Any % or _
                // typed by the user stays a wildcard.
                command.AddParameter("search", SqlDbType.NVarChar, "%" + txtSearchGuest.Text + "%");
                
                MainDataTable = Cyrerex.ExecuteDataTable(command);

                foreach (DataRow row in MainDataTable.Rows)
                {
                    // Unlike FillRows, this path skips null oplata values before rounding them.
                    if (row["oplata"] != DBNull.Value)
                        row["oplata"] = decimal.Parse(Convert.ToDecimal(row["oplata"]).ToString(@"####,0.00"));
                }
                
                MainBindingSource.DataSource = MainDataTable;
                // The last status item means no status condition. Its change event is blocked by
                // ReloadData, so the filter is cleared explicitly on the next line, which also
                // drops the lodgers and type conditions.
                cboStatus.SelectedIndex = cboStatus.Items.Count - 1;
                MainBindingSource.Filter = "";
                dataGridView.DataSource = MainBindingSource;
            }

            if (txtSearchGuest.Text.Length == 0)
            {
                FillRows();
            }

            // The handlers and the timer work normally again from this point.
            ReloadData = false;

            if (SearchPending)
                tmrSearchDelay.Enabled = true;
        }

        /// <summary>
        /// Clears aForm whether or not disposing is true, so the next Instance() call builds a new
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            aForm = null;
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDISpisRezerw));
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.reportDocument = new ReportPrinting.ReportDocument();
            this.ErrorProviderKratownicatmp = new System.Windows.Forms.ErrorProvider(this.components);
            this.printToolBar = new ReportPrinting.PrintControlToolBar();
            this.DatePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.spisLabel = new System.Windows.Forms.Label();
            this.infoPictureBox = new System.Windows.Forms.PictureBox();
            this.helpPictureBox = new System.Windows.Forms.PictureBox();
            this.panel = new System.Windows.Forms.Panel();
            this.varClevarStatusHole = new System.Windows.Forms.Label();
            this.varClevarStatusDirty = new System.Windows.Forms.Label();
            this.varClevarStatusBusy = new System.Windows.Forms.Label();
            this.varClevarStatusNADirty = new System.Windows.Forms.Label();
            this.WaitRoomForClevarCount = new System.Windows.Forms.Label();
            this.varClevarStatusCleeringDate = new System.Windows.Forms.Label();
            this.varClevarStatusColection = new System.Windows.Forms.Label();
            this.varClevarStatusCashier = new System.Windows.Forms.Label();
            this.varClevarStatusCleering = new System.Windows.Forms.Label();
            this.varClevarStatusSecurity = new System.Windows.Forms.Label();
            this.varClevarStatusSam = new System.Windows.Forms.Label();
            this.varClevarStatusClevar = new System.Windows.Forms.Label();
            this.varClevarStatusReceptionist = new System.Windows.Forms.Label();
            this.varClevarStatusLaundretta = new System.Windows.Forms.Label();
            this.deleteText = new System.Windows.Forms.Label();
            this.varClevarStatusEngineer = new System.Windows.Forms.Label();
            this.varClevarStatusProblemRoom = new System.Windows.Forms.Label();
            this.delText = new System.Windows.Forms.Label();
            this.varClevarStatusOther = new System.Windows.Forms.Label();
            this.varClevarStatusAdditional = new System.Windows.Forms.Label();
            this.roomsListLabel = new System.Windows.Forms.Label();
            this.panelFind = new System.Windows.Forms.Panel();
            this.cboHotel = new System.Windows.Forms.ComboBox();
            this.varClevarStatusNumberOne = new System.Windows.Forms.Label();
            this.txtSearchGuest = new System.Windows.Forms.TextBox();
            this.labelFind = new System.Windows.Forms.Label();
            this.lnkPrintToExcel = new System.Windows.Forms.LinkLabel();
            this.deleteSelectedPictureBox = new System.Windows.Forms.PictureBox();
            this.changeSelectedPictureBox = new System.Windows.Forms.PictureBox();
            this.okPictureBox = new System.Windows.Forms.PictureBox();
            this.lnkCreateNewRezervation = new System.Windows.Forms.LinkLabel();
            this.lnkSetQuestionColors = new System.Windows.Forms.LinkLabel();
            this.lnkSetColors = new System.Windows.Forms.LinkLabel();
            this.lnkPrintList = new System.Windows.Forms.LinkLabel();
            this.lnkChangeReservation = new System.Windows.Forms.LinkLabel();
            this.lnkDelete = new System.Windows.Forms.LinkLabel();
            this.dateFilterGroupBox = new System.Windows.Forms.GroupBox();
            this.DatePickerTo = new System.Windows.Forms.DateTimePicker();
            this.labelTo = new System.Windows.Forms.Label();
            this.cboTypePerson = new System.Windows.Forms.ComboBox();
            this.cboLodgers = new System.Windows.Forms.ComboBox();
            this.labelDateFrom = new System.Windows.Forms.Label();
            this.tmrSearchDelay = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProviderKratownicatmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).BeginInit();
            this.panel.SuspendLayout();
            this.panelFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deleteSelectedPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.changeSelectedPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okPictureBox)).BeginInit();
            this.dateFilterGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            resources.GetString("cboStatus.Items"),
            resources.GetString("cboStatus.Items1"),
            resources.GetString("cboStatus.Items2"),
            resources.GetString("cboStatus.Items3"),
            resources.GetString("cboStatus.Items4"),
            resources.GetString("cboStatus.Items5"),
            resources.GetString("cboStatus.Items6"),
            resources.GetString("cboStatus.Items7")});
            resources.ApplyResources(this.cboStatus, "cboStatus");
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.SelectedIndexChanged += new System.EventHandler(this.OnValueChangedFilter);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView, "dataGridView");
            this.dataGridView.EnableHeadersVisualStyles = false;
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.ShowCellErrors = false;
            this.dataGridView.ShowCellToolTips = false;
            this.dataGridView.ShowEditingIcon = false;
            this.dataGridView.ShowRowErrors = false;
            this.dataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseClick);
            this.dataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseDoubleClick);
            // 
            // reportDocument
            // 
            this.reportDocument.Body = null;
            this.reportDocument.PageFooter = null;
            this.reportDocument.PageHeader = null;
            // 
            // ErrorProviderKratownicatmp
            // 
            this.ErrorProviderKratownicatmp.ContainerControl = this;
            // 
            // printToolBar
            // 
            resources.ApplyResources(this.printToolBar, "printToolBar");
            this.printToolBar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.printToolBar.Document = this.reportDocument;
            this.printToolBar.Name = "printToolBar";
            // 
            // DatePickerFrom
            // 
            resources.ApplyResources(this.DatePickerFrom, "DatePickerFrom");
            this.DatePickerFrom.Name = "DatePickerFrom";
            this.DatePickerFrom.ValueChanged += new System.EventHandler(this.OnValueChangedDatePicker);
            // 
            // spisLabel
            // 
            resources.ApplyResources(this.spisLabel, "spisLabel");
            this.spisLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.spisLabel.Name = "spisLabel";
            // 
            // infoPictureBox
            // 
            resources.ApplyResources(this.infoPictureBox, "infoPictureBox");
            this.infoPictureBox.Name = "infoPictureBox";
            this.infoPictureBox.TabStop = false;
            // 
            // helpPictureBox
            // 
            resources.ApplyResources(this.helpPictureBox, "helpPictureBox");
            this.helpPictureBox.Image = global::IxvaTo.Properties.Resources.help;
            this.helpPictureBox.InitialImage = null;
            this.helpPictureBox.Name = "helpPictureBox";
            this.helpPictureBox.TabStop = false;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel.Controls.Add(this.varClevarStatusHole);
            this.panel.Controls.Add(this.varClevarStatusDirty);
            this.panel.Controls.Add(this.varClevarStatusBusy);
            this.panel.Controls.Add(this.varClevarStatusNADirty);
            this.panel.Controls.Add(this.WaitRoomForClevarCount);
            this.panel.Controls.Add(this.varClevarStatusCleeringDate);
            this.panel.Controls.Add(this.varClevarStatusColection);
            this.panel.Controls.Add(this.varClevarStatusCashier);
            this.panel.Controls.Add(this.varClevarStatusCleering);
            this.panel.Controls.Add(this.varClevarStatusSecurity);
            this.panel.Controls.Add(this.varClevarStatusSam);
            this.panel.Controls.Add(this.varClevarStatusClevar);
            this.panel.Controls.Add(this.varClevarStatusReceptionist);
            this.panel.Controls.Add(this.varClevarStatusLaundretta);
            this.panel.Controls.Add(this.deleteText);
            this.panel.Controls.Add(this.varClevarStatusEngineer);
            this.panel.Controls.Add(this.varClevarStatusProblemRoom);
            this.panel.Controls.Add(this.delText);
            this.panel.Controls.Add(this.varClevarStatusOther);
            this.panel.Controls.Add(this.varClevarStatusAdditional);
            this.panel.Controls.Add(this.dataGridView);
            resources.ApplyResources(this.panel, "panel");
            this.panel.Name = "panel";
            // 
            // varClevarStatusHole
            // 
            resources.ApplyResources(this.varClevarStatusHole, "varClevarStatusHole");
            this.varClevarStatusHole.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusHole.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusHole.Name = "varClevarStatusHole";
            // 
            // varClevarStatusDirty
            // 
            resources.ApplyResources(this.varClevarStatusDirty, "varClevarStatusDirty");
            this.varClevarStatusDirty.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusDirty.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusDirty.Name = "varClevarStatusDirty";
            // 
            // varClevarStatusBusy
            // 
            resources.ApplyResources(this.varClevarStatusBusy, "varClevarStatusBusy");
            this.varClevarStatusBusy.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusBusy.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusBusy.Name = "varClevarStatusBusy";
            // 
            // varClevarStatusNADirty
            // 
            resources.ApplyResources(this.varClevarStatusNADirty, "varClevarStatusNADirty");
            this.varClevarStatusNADirty.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusNADirty.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusNADirty.Name = "varClevarStatusNADirty";
            // 
            // WaitRoomForClevarCount
            // 
            resources.ApplyResources(this.WaitRoomForClevarCount, "WaitRoomForClevarCount");
            this.WaitRoomForClevarCount.BackColor = System.Drawing.Color.LightGray;
            this.WaitRoomForClevarCount.ForeColor = System.Drawing.Color.Fuchsia;
            this.WaitRoomForClevarCount.Name = "WaitRoomForClevarCount";
            // 
            // varClevarStatusCleeringDate
            // 
            resources.ApplyResources(this.varClevarStatusCleeringDate, "varClevarStatusCleeringDate");
            this.varClevarStatusCleeringDate.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusCleeringDate.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusCleeringDate.Name = "varClevarStatusCleeringDate";
            // 
            // varClevarStatusColection
            // 
            resources.ApplyResources(this.varClevarStatusColection, "varClevarStatusColection");
            this.varClevarStatusColection.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusColection.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusColection.Name = "varClevarStatusColection";
            // 
            // varClevarStatusCashier
            // 
            resources.ApplyResources(this.varClevarStatusCashier, "varClevarStatusCashier");
            this.varClevarStatusCashier.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusCashier.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusCashier.Name = "varClevarStatusCashier";
            // 
            // varClevarStatusCleering
            // 
            resources.ApplyResources(this.varClevarStatusCleering, "varClevarStatusCleering");
            this.varClevarStatusCleering.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusCleering.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusCleering.Name = "varClevarStatusCleering";
            // 
            // varClevarStatusSecurity
            // 
            resources.ApplyResources(this.varClevarStatusSecurity, "varClevarStatusSecurity");
            this.varClevarStatusSecurity.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusSecurity.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusSecurity.Name = "varClevarStatusSecurity";
            // 
            // varClevarStatusSam
            // 
            resources.ApplyResources(this.varClevarStatusSam, "varClevarStatusSam");
            this.varClevarStatusSam.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusSam.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusSam.Name = "varClevarStatusSam";
            // 
            // varClevarStatusClevar
            // 
            resources.ApplyResources(this.varClevarStatusClevar, "varClevarStatusClevar");
            this.varClevarStatusClevar.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusClevar.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusClevar.Name = "varClevarStatusClevar";
            // 
            // varClevarStatusReceptionist
            // 
            resources.ApplyResources(this.varClevarStatusReceptionist, "varClevarStatusReceptionist");
            this.varClevarStatusReceptionist.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusReceptionist.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusReceptionist.Name = "varClevarStatusReceptionist";
            // 
            // varClevarStatusLaundretta
            // 
            resources.ApplyResources(this.varClevarStatusLaundretta, "varClevarStatusLaundretta");
            this.varClevarStatusLaundretta.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusLaundretta.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusLaundretta.Name = "varClevarStatusLaundretta";
            // 
            // deleteText
            // 
            resources.ApplyResources(this.deleteText, "deleteText");
            this.deleteText.BackColor = System.Drawing.Color.LightGray;
            this.deleteText.ForeColor = System.Drawing.Color.Fuchsia;
            this.deleteText.Name = "deleteText";
            // 
            // varClevarStatusEngineer
            // 
            resources.ApplyResources(this.varClevarStatusEngineer, "varClevarStatusEngineer");
            this.varClevarStatusEngineer.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusEngineer.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusEngineer.Name = "varClevarStatusEngineer";
            // 
            // varClevarStatusProblemRoom
            // 
            resources.ApplyResources(this.varClevarStatusProblemRoom, "varClevarStatusProblemRoom");
            this.varClevarStatusProblemRoom.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusProblemRoom.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusProblemRoom.Name = "varClevarStatusProblemRoom";
            // 
            // delText
            // 
            resources.ApplyResources(this.delText, "delText");
            this.delText.BackColor = System.Drawing.Color.LightGray;
            this.delText.ForeColor = System.Drawing.Color.Fuchsia;
            this.delText.Name = "delText";
            // 
            // varClevarStatusOther
            // 
            resources.ApplyResources(this.varClevarStatusOther, "varClevarStatusOther");
            this.varClevarStatusOther.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusOther.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusOther.Name = "varClevarStatusOther";
            // 
            // varClevarStatusAdditional
            // 
            resources.ApplyResources(this.varClevarStatusAdditional, "varClevarStatusAdditional");
            this.varClevarStatusAdditional.BackColor = System.Drawing.Color.LightGray;
            this.varClevarStatusAdditional.ForeColor = System.Drawing.Color.Fuchsia;
            this.varClevarStatusAdditional.Name = "varClevarStatusAdditional";
            // 
            // roomsListLabel
            // 
            resources.ApplyResources(this.roomsListLabel, "roomsListLabel");
            this.roomsListLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.roomsListLabel.Name = "roomsListLabel";
            // 
            // panelFind
            // 
            this.panelFind.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelFind.Controls.Add(this.cboHotel);
            this.panelFind.Controls.Add(this.varClevarStatusNumberOne);
            this.panelFind.Controls.Add(this.txtSearchGuest);
            this.panelFind.Controls.Add(this.labelFind);
            this.panelFind.Controls.Add(this.lnkPrintToExcel);
            this.panelFind.Controls.Add(this.deleteSelectedPictureBox);
            this.panelFind.Controls.Add(this.changeSelectedPictureBox);
            this.panelFind.Controls.Add(this.okPictureBox);
            this.panelFind.Controls.Add(this.lnkCreateNewRezervation);
            this.panelFind.Controls.Add(this.lnkSetQuestionColors);
            this.panelFind.Controls.Add(this.lnkSetColors);
            this.panelFind.Controls.Add(this.lnkPrintList);
            this.panelFind.Controls.Add(this.lnkChangeReservation);
            this.panelFind.Controls.Add(this.lnkDelete);
            this.panelFind.Controls.Add(this.dateFilterGroupBox);
            this.panelFind.Controls.Add(this.cboTypePerson);
            this.panelFind.Controls.Add(this.cboLodgers);
            this.panelFind.Controls.Add(this.cboStatus);
            this.panelFind.Controls.Add(this.printToolBar);
            this.panelFind.Controls.Add(this.labelDateFrom);
            this.panelFind.Controls.Add(this.infoPictureBox);
            this.panelFind.Controls.Add(this.helpPictureBox);
            this.panelFind.Controls.Add(this.roomsListLabel);
            resources.ApplyResources(this.panelFind, "panelFind");
            this.panelFind.Name = "panelFind";
            // 
            // cboHotel
            // 
            this.cboHotel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHotel.FormattingEnabled = true;
            resources.ApplyResources(this.cboHotel, "cboHotel");
            this.cboHotel.Name = "cboHotel";
            this.cboHotel.SelectedIndexChanged += new System.EventHandler(this.OnValueChangedHotel);
            // 
            // varClevarStatusNumberOne
            // 
            resources.ApplyResources(this.varClevarStatusNumberOne, "varClevarStatusNumberOne");
            this.varClevarStatusNumberOne.ForeColor = System.Drawing.Color.Green;
            this.varClevarStatusNumberOne.Name = "varClevarStatusNumberOne";
            // 
            // txtSearchGuest
            // 
            resources.ApplyResources(this.txtSearchGuest, "txtSearchGuest");
            this.txtSearchGuest.Name = "txtSearchGuest";
            this.txtSearchGuest.TextChanged += new System.EventHandler(this.txtSearchGuest_TextChanged);
            // 
            // labelFind
            // 
            resources.ApplyResources(this.labelFind, "labelFind");
            this.labelFind.Name = "labelFind";
            // 
            // lnkPrintToExcel
            // 
            resources.ApplyResources(this.lnkPrintToExcel, "lnkPrintToExcel");
            this.lnkPrintToExcel.Name = "lnkPrintToExcel";
            this.lnkPrintToExcel.TabStop = true;
            this.lnkPrintToExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrintToExcel_LinkClicked);
            // 
            // deleteSelectedPictureBox
            // 
            this.deleteSelectedPictureBox.Image = global::IxvaTo.Properties.Resources.del;
            resources.ApplyResources(this.deleteSelectedPictureBox, "deleteSelectedPictureBox");
            this.deleteSelectedPictureBox.Name = "deleteSelectedPictureBox";
            this.deleteSelectedPictureBox.TabStop = false;
            // 
            // changeSelectedPictureBox
            // 
            this.changeSelectedPictureBox.Image = global::IxvaTo.Properties.Resources.edit;
            resources.ApplyResources(this.changeSelectedPictureBox, "changeSelectedPictureBox");
            this.changeSelectedPictureBox.Name = "changeSelectedPictureBox";
            this.changeSelectedPictureBox.TabStop = false;
            // 
            // okPictureBox
            // 
            resources.ApplyResources(this.okPictureBox, "okPictureBox");
            this.okPictureBox.Name = "okPictureBox";
            this.okPictureBox.TabStop = false;
            // 
            // lnkCreateNewRezervation
            // 
            resources.ApplyResources(this.lnkCreateNewRezervation, "lnkCreateNewRezervation");
            this.lnkCreateNewRezervation.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.lnkCreateNewRezervation.Name = "lnkCreateNewRezervation";
            this.lnkCreateNewRezervation.TabStop = true;
            this.lnkCreateNewRezervation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCreateNewRezervation_LinkClicked);
            // 
            // lnkSetQuestionColors
            // 
            resources.ApplyResources(this.lnkSetQuestionColors, "lnkSetQuestionColors");
            this.lnkSetQuestionColors.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.lnkSetQuestionColors.Name = "lnkSetQuestionColors";
            this.lnkSetQuestionColors.TabStop = true;
            this.lnkSetQuestionColors.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSetQuestionColors_LinkClicked);
            // 
            // lnkSetColors
            // 
            resources.ApplyResources(this.lnkSetColors, "lnkSetColors");
            this.lnkSetColors.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.lnkSetColors.Name = "lnkSetColors";
            this.lnkSetColors.TabStop = true;
            this.lnkSetColors.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSetColors_LinkClicked);
            // 
            // lnkPrintList
            // 
            resources.ApplyResources(this.lnkPrintList, "lnkPrintList");
            this.lnkPrintList.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.lnkPrintList.Name = "lnkPrintList";
            this.lnkPrintList.TabStop = true;
            this.lnkPrintList.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrintList_LinkClicked);
            // 
            // lnkChangeReservation
            // 
            resources.ApplyResources(this.lnkChangeReservation, "lnkChangeReservation");
            this.lnkChangeReservation.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.lnkChangeReservation.Name = "lnkChangeReservation";
            this.lnkChangeReservation.TabStop = true;
            this.lnkChangeReservation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkChangeReservation_LinkClicked);
            // 
            // lnkDelete
            // 
            resources.ApplyResources(this.lnkDelete, "lnkDelete");
            this.lnkDelete.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.lnkDelete.Name = "lnkDelete";
            this.lnkDelete.TabStop = true;
            this.lnkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDelete_LinkClicked);
            // 
            // dateFilterGroupBox
            // 
            this.dateFilterGroupBox.Controls.Add(this.DatePickerTo);
            this.dateFilterGroupBox.Controls.Add(this.labelTo);
            this.dateFilterGroupBox.Controls.Add(this.DatePickerFrom);
            this.dateFilterGroupBox.Controls.Add(this.spisLabel);
            resources.ApplyResources(this.dateFilterGroupBox, "dateFilterGroupBox");
            this.dateFilterGroupBox.Name = "dateFilterGroupBox";
            this.dateFilterGroupBox.TabStop = false;
            // 
            // DatePickerTo
            // 
            resources.ApplyResources(this.DatePickerTo, "DatePickerTo");
            this.DatePickerTo.Name = "DatePickerTo";
            this.DatePickerTo.ValueChanged += new System.EventHandler(this.OnValueChangedDatePicker);
            // 
            // labelTo
            // 
            resources.ApplyResources(this.labelTo, "labelTo");
            this.labelTo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelTo.Name = "labelTo";
            // 
            // cboTypePerson
            // 
            this.cboTypePerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypePerson.FormattingEnabled = true;
            this.cboTypePerson.Items.AddRange(new object[] {
            resources.GetString("cboTypePerson.Items"),
            resources.GetString("cboTypePerson.Items1"),
            resources.GetString("cboTypePerson.Items2")});
            resources.ApplyResources(this.cboTypePerson, "cboTypePerson");
            this.cboTypePerson.Name = "cboTypePerson";
            this.cboTypePerson.SelectedIndexChanged += new System.EventHandler(this.OnValueChangedFilter);
            // 
            // cboLodgers
            // 
            this.cboLodgers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLodgers.FormattingEnabled = true;
            this.cboLodgers.Items.AddRange(new object[] {
            resources.GetString("cboLodgers.Items"),
            resources.GetString("cboLodgers.Items1"),
            resources.GetString("cboLodgers.Items2"),
            resources.GetString("cboLodgers.Items3")});
            resources.ApplyResources(this.cboLodgers, "cboLodgers");
            this.cboLodgers.Name = "cboLodgers";
            this.cboLodgers.SelectedIndexChanged += new System.EventHandler(this.OnValueChangedFilter);
            // 
            // labelDateFrom
            // 
            resources.ApplyResources(this.labelDateFrom, "labelDateFrom");
            this.labelDateFrom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelDateFrom.Name = "labelDateFrom";
            // 
            // tmrSearchDelay
            // 
            this.tmrSearchDelay.Interval = 1000;
            this.tmrSearchDelay.Tick += new System.EventHandler(this.tmrSearchDelay_Tick);
            // 
            // MDISpisRezerw
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelFind);
            this.Name = "MDISpisRezerw";
            this.Load += new System.EventHandler(this.OnLoadForm);
            this.Shown += new System.EventHandler(this.OnShownForm);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProviderKratownicatmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.panelFind.ResumeLayout(false);
            this.panelFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deleteSelectedPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.changeSelectedPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okPictureBox)).EndInit();
            this.dateFilterGroupBox.ResumeLayout(false);
            this.dateFilterGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Owns the timer and the error provider created with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.DataGridView dataGridView;
        private ReportDocument reportDocument;
        private System.Windows.Forms.ErrorProvider ErrorProviderKratownicatmp;
        private PrintControlToolBar printToolBar;
        private System.Windows.Forms.DateTimePicker DatePickerFrom;
        private System.Windows.Forms.Label spisLabel;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Panel panelFind;
        private System.Windows.Forms.PictureBox infoPictureBox;
        private System.Windows.Forms.PictureBox helpPictureBox;
        private System.Windows.Forms.Label roomsListLabel;
        private System.Windows.Forms.GroupBox dateFilterGroupBox;
        private System.Windows.Forms.DateTimePicker DatePickerTo;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.Label labelDateFrom;
        private System.Windows.Forms.PictureBox deleteSelectedPictureBox;
        private System.Windows.Forms.PictureBox changeSelectedPictureBox;
        private System.Windows.Forms.PictureBox okPictureBox;
        private System.Windows.Forms.LinkLabel lnkCreateNewRezervation;
        private System.Windows.Forms.LinkLabel lnkChangeReservation;
        private System.Windows.Forms.LinkLabel lnkDelete;
        private System.Windows.Forms.LinkLabel lnkPrintList;
        private System.Windows.Forms.LinkLabel lnkPrintToExcel;
        private System.Windows.Forms.TextBox txtSearchGuest;
        private System.Windows.Forms.Label labelFind;
        private System.Windows.Forms.LinkLabel lnkSetColors;
        /// <summary>
        /// Shows the text last copied to the clipboard by a grid click.
        /// </summary>
        private System.Windows.Forms.Label varClevarStatusNumberOne;
        private System.Windows.Forms.ComboBox cboHotel;
        private System.Windows.Forms.Label WaitRoomForClevarCount;
        private System.Windows.Forms.Label varClevarStatusCleeringDate;
        /// <summary>
        /// Its text is the caption of the delete confirmation box.
        /// </summary>
        private System.Windows.Forms.Label deleteText;
        private System.Windows.Forms.Label varClevarStatusEngineer;
        private System.Windows.Forms.Label varClevarStatusProblemRoom;
        /// <summary>
        /// Its text is the message of the delete confirmation box.
        /// </summary>
        private System.Windows.Forms.Label delText;
        private System.Windows.Forms.Label varClevarStatusOther;
        private System.Windows.Forms.Label varClevarStatusAdditional;
        private System.Windows.Forms.Label varClevarStatusCleering;
        private System.Windows.Forms.Label varClevarStatusSecurity;
        private System.Windows.Forms.Label varClevarStatusSam;
        private System.Windows.Forms.Label varClevarStatusClevar;
        private System.Windows.Forms.Label varClevarStatusReceptionist;
        private System.Windows.Forms.Label varClevarStatusLaundretta;
        private System.Windows.Forms.Label varClevarStatusColection;
        private System.Windows.Forms.Label varClevarStatusCashier;
        private System.Windows.Forms.Label varClevarStatusHole;
        private System.Windows.Forms.Label varClevarStatusDirty;
        private System.Windows.Forms.Label varClevarStatusBusy;
        private System.Windows.Forms.Label varClevarStatusNADirty;
        private System.Windows.Forms.ComboBox cboLodgers;
        private System.Windows.Forms.ComboBox cboTypePerson;
        private System.Windows.Forms.LinkLabel lnkSetQuestionColors;
        /// <summary>
        /// Debounces the search box. Its interval is 1000 ms in the designer, and the TextChanged
        /// handler sets it to 1000 ms again.
        /// </summary>
        private System.Windows.Forms.Timer tmrSearchDelay;
    }

}
