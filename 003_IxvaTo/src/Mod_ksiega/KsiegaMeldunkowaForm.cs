/*
 * Loads rows for one hotel ID and a chosen date range into a read-only grid, lets the user choose
 * which columns appear, and prints or exports what is shown. The combo box index picks one of
 * seven loaders through Odswiez. Each loader builds SQL from resource-cache fragments, queries
 * with the two date pickers and CDaneObiektu.HotelID, trims and derives rows in aKopiaDataTable,
 * and binds it through the shared aBindingSource; ustawDostepnoscWidokuOkna then sets headers,
 * formats and visibility. The column checkboxes switch visibility live, are restored from
 * Settings.StaleBazy when the form is shown, and are written back only through zapamietaj.
 * Printing, export and double-click all read the currently bound data, and dialogs opened from the
 * links or the grid call Odswiez again when they return OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

using KwSql;

namespace IxvaTo.Mod_ksiega
{
    public partial class KsiegaMeldunkowaForm : Form, IOdswiezMDI
    {
        /// <summary>
        /// Instancja metody Singleton.
        /// </summary>
        public static KsiegaMeldunkowaForm aForm = null;
        /// <summary>
        /// Table behind the grid, replaced by every loader. Printing, the export link (through the
        /// grid) and double-click read it. It is null until the first loader runs. Rows a loader
        /// deletes may stay in it in Deleted state, which is why the later loops check RowState.
        /// </summary>
        private DataTable aKopiaDataTable;
        /// <summary>
        /// A single BindingSource reused for every load; only its DataSource is swapped. Because it
        /// exposes the table's DefaultView, Current in the double-click handler is a DataRowView,
        /// and rows marked Deleted do not appear in the grid.
        /// </summary>
        private BindingSource aBindingSource = new BindingSource();

        public KsiegaMeldunkowaForm()
        {
            InitializeComponent();

            WindowState = FormWindowState.Maximized;

            // Index 0 has no case of its own in Odswiez and falls to the default branch, so the
            // first view is the one built by filtrKsiegaMeldunkowa_WgLpFDGosci.
            cmbRodzajWydruku.SelectedIndex = 0;
            // Only the left and right margins are changed; top and bottom keep the ReportDocument
            // defaults.
            reportDocument1.DefaultPageSettings.Margins.Left = 50;
            reportDocument1.DefaultPageSettings.Margins.Right = 50;
        }

        /// <summary>
        /// Hands out the one shared form and creates it on the first call. Dispose sets aForm back
        /// to null, so once the form has been disposed the next call builds a new form instead of
        /// returning the disposed one.
        /// </summary>
        public static KsiegaMeldunkowaForm Instance()
        {
            if (aForm == null)
            {
                aForm = new KsiegaMeldunkowaForm();
            }

            return aForm;
        }

        private void KsiegaMeldunkowaForm_Load(object sender, System.EventArgs e)
        { 
            // The payment button and lblOccupied become visible only when Helper.CzyZablokowac()
            // returns a positive value; otherwise they keep the visibility given by the resource
            // file. Each loader tests the same call against a higher threshold (greater than 1) to
            // extend its SQL.
            if (Helper.CzyZablokowac() > 0)
            {
                bPayment.Visible = true;
                lblOccupied.Visible = true;
            }
        }

        private void KsiegaMeldunkowaForm_Shown(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.Fixed3D; //Żeby móc ustawić maximized
            FormBorderStyle = FormBorderStyle.Sizable; //Sizable żeby dać bindingi

            // Restores each column checkbox from a stored boolean. Assigning Checked raises that
            // box's CheckedChanged only when the state actually changes, and those handlers index
            // grid columns by name, so the grid must already hold a loaded table when the form is
            // shown.
            ckbCzasOd.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(769420022, 1046200211, 1917380050));
            ckbCennik.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(188654837, 1046200205, 1917380050));
            ckbCena.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1694760388, 1046200253, 1917380044));
            ckbRabat.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(681136779, 1046200237, 1917380044));
            chkRoomHistory.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(956189843, 1046200155, 1917380054));
            ckb2NumerPokoju.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(818881500, 1046200143, 1917380040));
            ckbTyp.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1326747349, 1046200177, 1917380042));
            ckbNrWiersza.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1128369371, 1046200161, 1917380044));
            ckbCenaNPD.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(936198605, 1046200083, 1917380050));
            ckbRoomEnergy.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(669283893, 1046200077, 1917380050));
            ckbCzasDo.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(666474063, 1046200127, 1917380050));
            chkPesel.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(188616638, 1046200111, 1917380044));
            chkClient.Checked = Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(382178658, 1046200101, 1917380054));
            // Runs after all thirteen boxes are set, so columns whose box state did not change,
            // and therefore raised no event, are brought in line as well.
            ustawDostepnoscWidokuOkna();
        }

        private void dtpDataDzienPoprzedni_ValueChanged(object sender, EventArgs e)
        {
            // dtpDateTo's ValueChanged is wired to cbRodzajWydruku_SelectedIndexChanged, so this
            // assignment is how a new start date reloads the grid. A new start date always resets
            // the range to a single day, and the end must be widened afterwards. If dtpDateTo
            // already holds exactly this value, no ValueChanged is raised and nothing reloads.
            dtpDateTo.Value = dtpDataDzienPoprzedni.Value;
        }

        /// <summary>
        /// Also handles dtpDateTo's ValueChanged. A change of the view or of the end date therefore
        /// reloads through Odswiez.
        /// </summary>
        private void cbRodzajWydruku_SelectedIndexChanged(object sender, EventArgs e)
        {
            Odswiez();
        }

        /// <summary>
        /// Maps the combo index to a loader: 1 to 6 pick the specific ones, while 0 and any other
        /// value, including -1 when nothing is selected, fall to the default. Every loader replaces
        /// aKopiaDataTable and rebinds the grid. The link and double-click handlers call this after
        /// their dialogs return OK, so changes made there show at once.
        /// </summary>
        public void Odswiez()
        {
            switch (cmbRodzajWydruku.SelectedIndex)
            {
                case 1:
                    filtrKsiegaMeldunkowa();
                    break;
                case 2:
                    filtrPrzyjazdy();
                    break;
                case 3:
                    filtrWyjazdy();
                    break;
                case 4:
                    filtrRezerwacjeNaPokoje();
                    break;
                case 5:
                    filtrDzisiejsiGoscie();
                    break;
                case 6:
                    filtrPokojeDoSprzatania();
                    break;

                default:
                    filtrKsiegaMeldunkowa_WgLpFDGosci();
                    break;
            }
        }

        /// <summary>
        /// Loader for combo index 0 and any unmatched index. It follows the same steps and date
        /// window as filtrKsiegaMeldunkowa: assemble the SQL, query from one day before the start
        /// date up to the end date, keep only rows with status 3 or 4, derive two values per row,
        /// bind, hide one more column, then apply the checkbox-driven column settings.
        /// </summary>
        private void filtrKsiegaMeldunkowa_WgLpFDGosci()
        {
            // The SQL text is joined from three fragments. The middle one is added only when
            // Helper.CzyZablokowac() is greater than 1, so the query text depends on that value.
            String hh = ResourceStringCache.GetResourceString(524149874, 1046196411, 1917380050);
            if (Helper.CzyZablokowac() > 1)
            {
                hh += ResourceStringCache.GetResourceString(13135359, 1046196405, 1917380050);
            }
            hh += ResourceStringCache.GetResourceString(737671588, 1046198263, 1917379426);

            // Both pickers are cut to midnight of their day, which drops any time part. Example: a
            // start picker at 14:30 on the 10th gives dt = the 10th at 00:00.
            DateTime dt = new DateTime(dtpDataDzienPoprzedni.Value.Year, dtpDataDzienPoprzedni.Value.Month, dtpDataDzienPoprzedni.Value.Day);
            DateTime dtDo = new DateTime(dtpDateTo.Value.Year, dtpDateTo.Value.Month, dtpDateTo.Value.Day);

            KwSql.Command c = new Command(hh);

            // The first bound is the day before the start date: a start on the 10th and an end on
            // the 12th send the 9th 00:00 and the 12th 00:00. The hotel ID is sent as TinyInt,
            // whose SQL Server range is 0 to 255.
            c.AddParameter(ResourceStringCache.GetResourceString(31754273, 1046198241, 1917380050), SqlDbType.DateTime, dt.AddDays(-1));
            c.AddParameter(ResourceStringCache.GetResourceString(193386306, 1046198163, 1917380050), SqlDbType.DateTime, dtDo);
            c.AddParameter(ResourceStringCache.GetResourceString(365765497, 1046198145, 1917380046), SqlDbType.TinyInt, CDaneObiektu.HotelID);

            // The result replaces aKopiaDataTable. The grid keeps showing the previous table until
            // the BindingSource is repointed below.
            aKopiaDataTable = DataBase.Basic.ExecuteDataTable2(c);

            // Adding a display column;
            aKopiaDataTable.Columns.Add(new DataColumn(ResourceStringCache.GetResourceString(2132769911, 1046198203, 1917380058), Type.GetType(ResourceStringCache.GetResourceString(759011424, 1046198179, 1917380036))));

            int aStatus = 0;
            // Walks rows from last to first, so deleting one never moves a row that has not been
            // visited yet. Only rows whose status column holds 3 or 4 are kept; any other value,
            // for example 0 or 5, is deleted. A DBNull status makes Convert.ToInt32 throw.
            for (int p = aKopiaDataTable.Rows.Count; p > 0; p--)
            {
                aStatus = Convert.ToInt32(aKopiaDataTable.Rows[p - 1][ResourceStringCache.GetResourceString(131639321, 1046198097, 1917380046)]);
                if ((aStatus != 3) && (aStatus != 4))
                {
                    aKopiaDataTable.Rows[p - 1].Delete();
                }
            }

            // This column is made writable only while the loop below fills it and is locked again
            // right after, so the grid and later code see it as read-only.
            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(1959039245, 1046198093, 1917380048)].ReadOnly = false;

            foreach (DataRow dr in aKopiaDataTable.Rows)
            {
                // Rows deleted above can still be in the collection as Deleted, and reading their
                // values throws, so they are skipped.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Replaces one column's value with a date one day later than the date read
                    // from the other column named here. Example: a row holding the 10th gets the
                    // 11th.
                    dr[ResourceStringCache.GetResourceString(362853870, 1046198137, 1917380048)] = ((DateTime)dr[ResourceStringCache.GetResourceString(1000791991, 1046198133, 1917380048)]).AddDays(1);
                    // Stores the whole number of days between two date columns. The cast to int
                    // truncates toward zero: the 10th 12:00 to the 12th 14:00 is 2.08 days and
                    // gives 2, and -0.5 days gives 0. A DBNull in either column makes the DateTime
                    // cast throw.
                    dr[ResourceStringCache.GetResourceString(2080768092, 1046198127, 1917380058)] = (int)((DateTime)dr[ResourceStringCache.GetResourceString(41629348, 1046198043, 1917380048)] - (DateTime)dr[ResourceStringCache.GetResourceString(1565542954, 1046198039, 1917380048)]).TotalDays;
                }
            }

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(1536702409, 1046198019, 1917380048)].ReadOnly = true;

            // Repointing the shared BindingSource resets its list, and the grid rebuilds its bound
            // columns. Headers, formats and visibility are set again afterwards.
            aBindingSource.DataSource = aKopiaDataTable;
            dgvKsiegaMeldunkowa.DataSource = aBindingSource;

            // This view hides one more column. filtrPrzyjazdy and filtrDzisiejsiGoscie skip this
            // step.
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1841958679, 1046198065, 1917380046)].Visible = false;

            // Must come after binding, because it looks up columns of the new table by name.
            ustawDostepnoscWidokuOkna();
        }

        /// <summary>
        /// Loader for combo index 1. It uses the same date window (day before start to end), the
        /// same status 3 or 4 filter and the same derived values as the default loader; only the
        /// SQL fragments and column keys taken from the resource cache differ.
        /// </summary>
        private void filtrKsiegaMeldunkowa()
        {
            String hh = ResourceStringCache.GetResourceString(883801620, 1046194205, 1917380050);
            if (Helper.CzyZablokowac() > 1)
            {
                hh += ResourceStringCache.GetResourceString(1607590640, 1046194191, 1917380050);
            }
            hh += ResourceStringCache.GetResourceString(1929240627, 1046196047, 1917379356);

            DateTime dt = new DateTime(dtpDataDzienPoprzedni.Value.Year, dtpDataDzienPoprzedni.Value.Month, dtpDataDzienPoprzedni.Value.Day);
            DateTime dtDo = new DateTime(dtpDateTo.Value.Year, dtpDateTo.Value.Month, dtpDateTo.Value.Day);

            KwSql.Command c = new Command(hh);

            // Start on the 10th and end on the 12th send the 9th and the 12th, both at midnight.
            c.AddParameter(ResourceStringCache.GetResourceString(128613586, 1046196089, 1917380050), SqlDbType.DateTime, dt.AddDays(-1));
            c.AddParameter(ResourceStringCache.GetResourceString(1512428493, 1046196075, 1917380050), SqlDbType.DateTime, dtDo);
            c.AddParameter(ResourceStringCache.GetResourceString(587575528, 1046195993, 1917380046), SqlDbType.TinyInt, CDaneObiektu.HotelID);

            aKopiaDataTable = DataBase.Basic.ExecuteDataTable2(c);

            // Adding a display column;
            aKopiaDataTable.Columns.Add(new DataColumn(ResourceStringCache.GetResourceString(1487488114, 1046195987, 1917380058), Type.GetType(ResourceStringCache.GetResourceString(1016487933, 1046196027, 1917380036))));

            int aStatus = 0;
            // Backward walk; rows whose status is neither 3 nor 4 are deleted.
            for (int p = aKopiaDataTable.Rows.Count; p > 0; p--)
            {
                aStatus = Convert.ToInt32(aKopiaDataTable.Rows[p - 1][ResourceStringCache.GetResourceString(702787603, 1046196009, 1917380046)]);
                if ((aStatus != 3) && (aStatus != 4))
                {
                    aKopiaDataTable.Rows[p - 1].Delete();
                }
            }

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(1094827293, 1046196005, 1917380048)].ReadOnly = false;

            foreach (DataRow dr in aKopiaDataTable.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Same derived values as in the default loader: one date read a day later, and
                    // the truncated whole-day gap between two dates.
                    dr[ResourceStringCache.GetResourceString(1867408191, 1046196433, 1917380048)] = ((DateTime)dr[ResourceStringCache.GetResourceString(941047898, 1046196429, 1917380048)]).AddDays(1);
                    dr[ResourceStringCache.GetResourceString(29339617, 1046196423, 1917380058)] = (int)((DateTime)dr[ResourceStringCache.GetResourceString(1179613990, 1046196467, 1917380048)] - (DateTime)dr[ResourceStringCache.GetResourceString(967437152, 1046196463, 1917380048)]).TotalDays;
                }
            }

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(1022438116, 1046196379, 1917380048)].ReadOnly = true;

            aBindingSource.DataSource = aKopiaDataTable;
            dgvKsiegaMeldunkowa.DataSource = aBindingSource;

            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1568835380, 1046196361, 1917380046)].Visible = false;

            ustawDostepnoscWidokuOkna();
        }

        /// <summary>
        /// Loader for combo index 5. Its start date never lies before today, and its row rule
        /// differs from the status 3 or 4 rule used by most other loaders.
        /// </summary>
        private void filtrDzisiejsiGoscie()
        {
            string hh = ResourceStringCache.GetResourceString(1498105513, 1046188691, 1917380050);
            if (Helper.CzyZablokowac() > 1)
            {
                hh += ResourceStringCache.GetResourceString(792827694, 1046188685, 1917380050);
            }
            hh += ResourceStringCache.GetResourceString(2031985170, 1046190541, 1917379356);

            DateTime dt = new DateTime(dtpDataDzienPoprzedni.Value.Year, dtpDataDzienPoprzedni.Value.Month, dtpDataDzienPoprzedni.Value.Day);
            // Example with today the 10th: a picker on the 5th is raised to the 10th, so the first
            // bound sent is the 9th. A picker on the 15th stays and sends the 14th. The end date
            // is not clamped, so an end before today is sent unchanged.
            if (dt < DateTime.Today)
            {
                dt = DateTime.Today;
            }
            DateTime dtDo = new DateTime(dtpDateTo.Value.Year, dtpDateTo.Value.Month, dtpDateTo.Value.Day);

            KwSql.Command c = new Command(hh);

            c.AddParameter(ResourceStringCache.GetResourceString(1395236338, 1046190591, 1917380050), SqlDbType.DateTime, dt.AddDays(-1));
            c.AddParameter(ResourceStringCache.GetResourceString(483008159, 1046190569, 1917380050), SqlDbType.DateTime, dtDo);
            c.AddParameter(ResourceStringCache.GetResourceString(1692748927, 1046190495, 1917380046), SqlDbType.TinyInt, CDaneObiektu.HotelID);

            aKopiaDataTable = DataBase.Basic.ExecuteDataTable2(c);

            // Adding a display column;
            aKopiaDataTable.Columns.Add(new DataColumn(ResourceStringCache.GetResourceString(1227532503, 1046190481, 1917380058), Type.GetType(ResourceStringCache.GetResourceString(134579037, 1046190521, 1917380036))));

            // Rows whose checked value is 2 or more are deleted, so only values below 2, such as 0
            // or 1, remain. The walk runs backward so deletions do not shift unvisited rows.
            for (int p = aKopiaDataTable.Rows.Count; p > 0; p--)
            {
                if (Convert.ToInt32(aKopiaDataTable.Rows[p - 1][ResourceStringCache.GetResourceString(148270558, 1046190511, 1917380046)]) >= 2)
                {
                    aKopiaDataTable.Rows[p - 1].Delete();
                }
            }

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(944919322, 1046190427, 1917380048)].ReadOnly = false;

            foreach (DataRow dr in aKopiaDataTable.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Same derived values as in the other loaders; rows marked Deleted above are
                    // skipped.
                    dr[ResourceStringCache.GetResourceString(587828222, 1046190423, 1917380048)] = ((DateTime)dr[ResourceStringCache.GetResourceString(1255907238, 1046190403, 1917380048)]).AddDays(1);
                    dr[ResourceStringCache.GetResourceString(896163986, 1046190405, 1917380058)] = (int)((DateTime)dr[ResourceStringCache.GetResourceString(898971986, 1046190449, 1917380048)] - (DateTime)dr[ResourceStringCache.GetResourceString(914834845, 1046190445, 1917380048)]).TotalDays;
                }
            }

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(1183998738, 1046190361, 1917380048)].ReadOnly = true;

            aBindingSource.DataSource = aKopiaDataTable;
            dgvKsiegaMeldunkowa.DataSource = aBindingSource;

            // No extra column is hidden in this view before the shared settings are applied.
            ustawDostepnoscWidokuOkna();
        }

        /// <summary>
        /// Loader for combo index 4. It queries from the start date itself and then keeps only
        /// status 3 or 4 rows.
        /// </summary>
        private void filtrRezerwacjeNaPokoje()
        {
            // Empties the grid before the query runs; the other loaders leave the old table
            // visible until they rebind. While DataSource is null, Current is null, and the
            // double-click handler returns early on that.
            aBindingSource.DataSource = null;

            string hh = ResourceStringCache.GetResourceString(1279712776, 1046192523, 1917380050);
            if (Helper.CzyZablokowac() > 1)
            {
                hh += ResourceStringCache.GetResourceString(1193832150, 1046192517, 1917380050);
            }
            hh += ResourceStringCache.GetResourceString(304568139, 1046193953, 1917379392);

            DateTime dt = new DateTime(dtpDataDzienPoprzedni.Value.Year, dtpDataDzienPoprzedni.Value.Month, dtpDataDzienPoprzedni.Value.Day);
            DateTime dtDo = new DateTime(dtpDateTo.Value.Year, dtpDateTo.Value.Month, dtpDateTo.Value.Day);

            KwSql.Command c = new Command(hh);

            // Unlike the default loader, the start date is sent unshifted: start on the 10th and
            // end on the 12th send the 10th and the 12th.
            c.AddParameter(ResourceStringCache.GetResourceString(483397399, 1046194387, 1917380050), SqlDbType.DateTime, dt);
            c.AddParameter(ResourceStringCache.GetResourceString(1502471272, 1046194381, 1917380050), SqlDbType.DateTime, dtDo);
            c.AddParameter(ResourceStringCache.GetResourceString(703636361, 1046194419, 1917380046), SqlDbType.TinyInt, CDaneObiektu.HotelID);

            aKopiaDataTable = DataBase.Basic.ExecuteDataTable2(c);

            // Adding a display column;
            aKopiaDataTable.Columns.Add(new DataColumn(ResourceStringCache.GetResourceString(1385104764, 1046194421, 1917380058), Type.GetType(ResourceStringCache.GetResourceString(1667592721, 1046194333, 1917380036))));

            int aStatus = 0;
            // Backward walk that deletes every row whose status is neither 3 nor 4.
            for (int p = aKopiaDataTable.Rows.Count; p > 0; p--)
            {
                aStatus = Convert.ToInt32(aKopiaDataTable.Rows[p - 1][ResourceStringCache.GetResourceString(1149079359, 1046194307, 1917380046)]);
                if ((aStatus != 3) && (aStatus != 4))
                {
                    aKopiaDataTable.Rows[p - 1].Delete();
                }
            }

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(1518425399, 1046194367, 1917380048)].ReadOnly = false;

            foreach (DataRow dr in aKopiaDataTable.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr[ResourceStringCache.GetResourceString(1225495198, 1046194347, 1917380048)] = ((DateTime)dr[ResourceStringCache.GetResourceString(646043690, 1046194343, 1917380048)]).AddDays(1);
                    dr[ResourceStringCache.GetResourceString(1535955341, 1046194265, 1917380058)] = (int)((DateTime)dr[ResourceStringCache.GetResourceString(373061643, 1046194261, 1917380048)] - (DateTime)dr[ResourceStringCache.GetResourceString(517821813, 1046194241, 1917380048)]).TotalDays;
                }
            }

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(298437566, 1046194301, 1917380048)].ReadOnly = true;

            aBindingSource.DataSource = aKopiaDataTable;
            dgvKsiegaMeldunkowa.DataSource = aBindingSource;

            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(376005073, 1046194275, 1917380046)].Visible = false;

            ustawDostepnoscWidokuOkna();
        }

        /// <summary>
        /// Loader for combo index 2. It queries from the start date to the end date unshifted and
        /// deletes no rows.
        /// </summary>
        private void filtrPrzyjazdy()
        {
            string hh = ResourceStringCache.GetResourceString(1204985300, 1046198051, 1917380050);
            if (Helper.CzyZablokowac() > 1)
            {
                hh += ResourceStringCache.GetResourceString(805592318, 1046198493, 1917380050);
            }
            hh += ResourceStringCache.GetResourceString(1887113894, 1046199931, 1917379398);

            DateTime dt = new DateTime(dtpDataDzienPoprzedni.Value.Year, dtpDataDzienPoprzedni.Value.Month, dtpDataDzienPoprzedni.Value.Day);
            DateTime dtDo = new DateTime(dtpDateTo.Value.Year, dtpDateTo.Value.Month, dtpDateTo.Value.Day);

            KwSql.Command c = new Command(hh);

            // Start on the 10th and end on the 12th send the 10th and the 12th at midnight.
            c.AddParameter(ResourceStringCache.GetResourceString(1822835791, 1046199925, 1917380050), SqlDbType.DateTime, dt);
            c.AddParameter(ResourceStringCache.GetResourceString(417886614, 1046199911, 1917380050), SqlDbType.DateTime, dtDo);
            c.AddParameter(ResourceStringCache.GetResourceString(344721849, 1046199829, 1917380046), SqlDbType.TinyInt, CDaneObiektu.HotelID);

            aKopiaDataTable = DataBase.Basic.ExecuteDataTable2(c);

            // Adding a display column;
            aKopiaDataTable.Columns.Add(new DataColumn(ResourceStringCache.GetResourceString(176325124, 1046199823, 1917380058), Type.GetType(ResourceStringCache.GetResourceString(1361136173, 1046199863, 1917380036))));

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(280497862, 1046199843, 1917380048)].ReadOnly = false;

            foreach (DataRow dr in aKopiaDataTable.Rows)
            {
                // Nothing in this method deletes rows, so this check only matters if the returned
                // table already holds deleted rows.
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr[ResourceStringCache.GetResourceString(1915359263, 1046200287, 1917380048)] = ((DateTime)dr[ResourceStringCache.GetResourceString(489829599, 1046200267, 1917380048)]).AddDays(1);
                    dr[ResourceStringCache.GetResourceString(1561287022, 1046200269, 1917380058)] = (int)((DateTime)dr[ResourceStringCache.GetResourceString(413329964, 1046200313, 1917380048)] - (DateTime)dr[ResourceStringCache.GetResourceString(49396008, 1046200309, 1917380048)]).TotalDays;
                }
            }

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(306222480, 1046200289, 1917380048)].ReadOnly = true;

            aBindingSource.DataSource = aKopiaDataTable;
            dgvKsiegaMeldunkowa.DataSource = aBindingSource;

            // No extra column is hidden in this view before the shared settings are applied.
            ustawDostepnoscWidokuOkna();
        }

        /// <summary>
        /// Loader for combo index 3. Both date bounds move back a day, and rows are dropped by date
        /// and status together.
        /// </summary>
        private void filtrWyjazdy()
        {
            string hh = ResourceStringCache.GetResourceString(1055380859, 1046190347, 1917380050);
            if (Helper.CzyZablokowac() > 1)
            {
                hh += ResourceStringCache.GetResourceString(38595137, 1046190341, 1917380050);
            }
            hh += ResourceStringCache.GetResourceString(176681885, 1046192291, 1917379398);

            DateTime dt = new DateTime(dtpDataDzienPoprzedni.Value.Year, dtpDataDzienPoprzedni.Value.Month, dtpDataDzienPoprzedni.Value.Day);
            DateTime dtDo = new DateTime(dtpDateTo.Value.Year, dtpDateTo.Value.Month, dtpDateTo.Value.Day);

            KwSql.Command c = new Command(hh);

            // Start on the 10th and end on the 12th send the 9th and the 11th.
            c.AddParameter(ResourceStringCache.GetResourceString(968214831, 1046192221, 1917380050), SqlDbType.DateTime, dt.AddDays(-1));
            c.AddParameter(ResourceStringCache.GetResourceString(1526722234, 1046192207, 1917380050), SqlDbType.DateTime, dtDo.AddDays(-1));
            c.AddParameter(ResourceStringCache.GetResourceString(2014251808, 1046192253, 1917380046), SqlDbType.TinyInt, CDaneObiektu.HotelID);

            aKopiaDataTable = DataBase.Basic.ExecuteDataTable2(c);

            // Adding a display column;
            aKopiaDataTable.Columns.Add(new DataColumn(ResourceStringCache.GetResourceString(69899016, 1046192247, 1917380058), Type.GetType(ResourceStringCache.GetResourceString(140747392, 1046192159, 1917380036))));

            int aStatus = 0;
            // Walks from Count - 1 down to 0, which is the same backward order in a different
            // form. A row is deleted only when its date column is earlier than DateTime.Now (the
            // current moment, not midnight) and its status is neither 3 nor 4. Example: a status 1
            // row dated yesterday is deleted, a status 1 row dated tomorrow stays, and a status 3
            // row stays whatever its date.
            for (int p = aKopiaDataTable.Rows.Count - 1; p >= 0; p--)
            {
                aStatus = Convert.ToInt32(aKopiaDataTable.Rows[p][ResourceStringCache.GetResourceString(1269052078, 1046192141, 1917380046)]);
                if ((DateTime)aKopiaDataTable.Rows[p][ResourceStringCache.GetResourceString(126754132, 1046192185, 1917380048)] < DateTime.Now && aStatus != 3 && aStatus != 4)
                {
                    aKopiaDataTable.Rows[p].Delete();
                }
            }

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(227395251, 1046192181, 1917380048)].ReadOnly = false;

            foreach (DataRow dr in aKopiaDataTable.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr[ResourceStringCache.GetResourceString(561878022, 1046192161, 1917380048)] = ((DateTime)dr[ResourceStringCache.GetResourceString(1847402650, 1046192605, 1917380048)]).AddDays(1);
                    dr[ResourceStringCache.GetResourceString(413536793, 1046192599, 1917380058)] = (int)((DateTime)dr[ResourceStringCache.GetResourceString(1291835290, 1046192579, 1917380048)] - (DateTime)dr[ResourceStringCache.GetResourceString(1271277154, 1046192639, 1917380048)]).TotalDays;
                }
            }

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(1948373, 1046192619, 1917380048)].ReadOnly = true;

            aBindingSource.DataSource = aKopiaDataTable;
            dgvKsiegaMeldunkowa.DataSource = aBindingSource;

            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1133474351, 1046192537, 1917380046)].Visible = false;

            ustawDostepnoscWidokuOkna();
        }

        /// <summary>
        /// Loader for combo index 6. It sends the start date unshifted and the end date moved one
        /// day forward, and deletes no rows.
        /// </summary>
        private void filtrPokojeDoSprzatania()
        {
            string hh = ResourceStringCache.GetResourceString(1405451520, 1046186617, 1917380050);
            if (Helper.CzyZablokowac() > 1)
            {
                hh += ResourceStringCache.GetResourceString(1684900152, 1046186603, 1917380050);
            }
            hh += ResourceStringCache.GetResourceString(1427232323, 1046188373, 1917379330);

            DateTime dt = new DateTime(dtpDataDzienPoprzedni.Value.Year, dtpDataDzienPoprzedni.Value.Month, dtpDataDzienPoprzedni.Value.Day);
            DateTime dtDo = new DateTime(dtpDateTo.Value.Year, dtpDateTo.Value.Month, dtpDateTo.Value.Day);

            KwSql.Command c = new Command(hh);

            c.AddParameter(ResourceStringCache.GetResourceString(416954082, 1046188359, 1917380050), SqlDbType.DateTime, dt);
            // Start on the 10th and end on the 12th send the 10th and the 13th, so the whole end
            // day falls inside the window.
            c.AddParameter(ResourceStringCache.GetResourceString(29521682, 1046188401, 1917380050), SqlDbType.DateTime, dtDo.AddDays(1));
            c.AddParameter(ResourceStringCache.GetResourceString(204710625, 1046188391, 1917380046), SqlDbType.TinyInt, CDaneObiektu.HotelID);

            aKopiaDataTable = DataBase.Basic.ExecuteDataTable2(c);

            // Adding a display column;
            aKopiaDataTable.Columns.Add(new DataColumn(ResourceStringCache.GetResourceString(779180176, 1046188313, 1917380058), Type.GetType(ResourceStringCache.GetResourceString(124387660, 1046188289, 1917380036))));

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(1427825772, 1046188349, 1917380048)].ReadOnly = false;

            foreach (DataRow dr in aKopiaDataTable.Rows)
            {
                // No rows are deleted in this method; the check guards only against deleted rows
                // arriving in the returned table.
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr[ResourceStringCache.GetResourceString(684421722, 1046188329, 1917380048)] = ((DateTime)dr[ResourceStringCache.GetResourceString(1983927304, 1046188325, 1917380048)]).AddDays(1);
                    dr[ResourceStringCache.GetResourceString(1247707308, 1046188767, 1917380058)] = (int)((DateTime)dr[ResourceStringCache.GetResourceString(995759462, 1046188747, 1917380048)] - (DateTime)dr[ResourceStringCache.GetResourceString(1197934970, 1046188743, 1917380048)]).TotalDays;
                }
            }

            aKopiaDataTable.Columns[ResourceStringCache.GetResourceString(1028388977, 1046188787, 1917380048)].ReadOnly = true;

            aBindingSource.DataSource = aKopiaDataTable;
            dgvKsiegaMeldunkowa.DataSource = aBindingSource;

            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1891024799, 1046188769, 1917380046)].Visible = false;

            ustawDostepnoscWidokuOkna();
        }

        /// <summary>
        /// Applies every column setting after a load. Columns are looked up by name, so each
        /// loader's result must contain every key used here, or the access fails.
        /// </summary>
        private void ustawDostepnoscWidokuOkna()
        {
            // One column is hidden outright, whatever the checkboxes say.
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(2030439531, 1046186189, 1917380036)].Visible = false;

            // Each checkbox-controlled column gets that checkbox's caption as its header, so the
            // grid header and the toggle read the same. Printing renames columns to these captions
            // as well.
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(620329776, 1046186237, 1917380044)].HeaderText = ckbCzasOd.Text;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(2108531315, 1046186223, 1917380050)].HeaderText = ckbCennik.Text;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(937831332, 1046186139, 1917380048)].HeaderText = ckbCena.Text;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(500564663, 1046186135, 1917380048)].HeaderText = ckbRabat.Text;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1282560552, 1046186121, 1917380058)].HeaderText = chkRoomHistory.Text;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(815793898, 1046186175, 1917380046)].HeaderText = ckbTyp.Text;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(273167555, 1046186155, 1917380048)].HeaderText = ckbNrWiersza.Text;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(978240096, 1046186145, 1917380054)].HeaderText = ckbCenaNPD.Text;
            // ckb2NumerPokoju's caption is given to two header lookups, but visibility below and
            // in its handler is set through a single lookup.
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(549230311, 1046186065, 1917380044)].HeaderText = ckb2NumerPokoju.Text;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(950719222, 1046186059, 1917380058)].HeaderText = ckb2NumerPokoju.Text;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1731321154, 1046186049, 1917380054)].HeaderText = ckbRoomEnergy.Text;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1804709315, 1046186111, 1917380054)].HeaderText = ckbCzasDo.Text;
            // These headers come from CRezerwacja.Translate applied to resource-cache keys instead
            // of checkbox captions.
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1117364732, 1046186103, 1917380052)].HeaderText = IxvaTo.mod_rezerwacje.CRezerwacja.Translate(ResourceStringCache.GetResourceString(515437078, 1046186095, 1917380052));
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(743002040, 1046186015, 1917380044)].HeaderText = IxvaTo.mod_rezerwacje.CRezerwacja.Translate(ResourceStringCache.GetResourceString(226060870, 1046185999, 1917380044));
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1183390833, 1046186045, 1917380046)].HeaderText = IxvaTo.mod_rezerwacje.CRezerwacja.Translate(ResourceStringCache.GetResourceString(1166777411, 1046186019, 1917380046));
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(273771650, 1046186459, 1917380052)].HeaderText = IxvaTo.mod_rezerwacje.CRezerwacja.Translate(ResourceStringCache.GetResourceString(1738047462, 1046186451, 1917380052));
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(594012615, 1046186435, 1917380044)].HeaderText = IxvaTo.mod_rezerwacje.CRezerwacja.Translate(ResourceStringCache.GetResourceString(1811654940, 1046186483, 1917380044));
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1650564065, 1046186465, 1917380046)].HeaderText = IxvaTo.mod_rezerwacje.CRezerwacja.Translate(ResourceStringCache.GetResourceString(1878978617, 1046186391, 1917380046));

            // Display formats only; the values in aKopiaDataTable stay as they are, and the
            // printout is built from the table, not from these cell styles.
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1634446394, 1046186383, 1917380052)].DefaultCellStyle.Format = ResourceStringCache.GetResourceString(333875162, 1046186381, 1917380062);
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1495761967, 1046186429, 1917380044)].DefaultCellStyle.Format = ResourceStringCache.GetResourceString(61233661, 1046186419, 1917380062);
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(658278307, 1046186401, 1917380046)].DefaultCellStyle.Format = ResourceStringCache.GetResourceString(463340534, 1046186407, 1917380062);

            // Right alignment for three columns, on screen only.
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1991522063, 1046186335, 1917380052)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1339392962, 1046186319, 1917380044)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(383581238, 1046186365, 1917380046)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Visibility mirrors each checkbox. The CheckedChanged handlers below repeat these
            // assignments for live toggling, so a column key changed here has to change there and
            // in printControlToolBar1_Printing too.
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1378383715, 1046186349, 1917380044)].Visible = ckbCzasOd.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(679300853, 1046186271, 1917380050)].Visible = ckbCennik.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1140477338, 1046186251, 1917380048)].Visible = ckbCena.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(736551879, 1046186247, 1917380048)].Visible = ckbRabat.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(909095328, 1046186297, 1917380058)].Visible = chkRoomHistory.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1413269288, 1046186287, 1917380046)].Visible = ckbTyp.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(616480347, 1046186715, 1917380048)].Visible = ckbNrWiersza.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(291754576, 1046186705, 1917380054)].Visible = ckbCenaNPD.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1130656599, 1046186689, 1917380044)].Visible = ckb2NumerPokoju.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1194406251, 1046186751, 1917380054)].Visible = ckbRoomEnergy.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1528883615, 1046186741, 1917380054)].Visible = ckbCzasDo.Checked;
            // chkPesel controls three columns together, here, in its handler and in the printout.
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(179202075, 1046186733, 1917380052)].Visible = chkPesel.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1502174368, 1046186653, 1917380044)].Visible = chkPesel.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1262834625, 1046186627, 1917380046)].Visible = chkPesel.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1564300844, 1046186629, 1917380058)].Visible = chkClient.Checked;
            // This header is taken from CKlient.Translate rather than from a checkbox caption.
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(406364493, 1046186677, 1917380044)].HeaderText = IxvaTo.mod_klienci.CKlient.Translate(ResourceStringCache.GetResourceString(289727623, 1046186585, 1917380040));

			// Runs last, so this column stays hidden whatever the earlier checkbox-driven lines
			// did.
			dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(181751602, 1046186575, 1917380046)].Visible = false;
        }

        /// <summary>
        /// Shows or hides one column as soon as the box changes. The new state is saved only when
        /// linkLabel1 calls zapamietaj. The Shown handler's restore also raises these handlers, so
        /// a table must be bound by then.
        /// </summary>
        private void ckbCzasOd_CheckedChanged(object sender, EventArgs e)
        {
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1940432672, 1046185765, 1917380044)].Visible = ckbCzasOd.Checked;
        }

        /// <summary>
        /// Same live toggle for the column tied to ckbCennik.
        /// </summary>
        private void ckbCennik_CheckedChanged(object sender, EventArgs e)
        {
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1763948610, 1046185781, 1917380050)].Visible = ckbCennik.Checked;
        }

        /// <summary>
        /// Same live toggle for the column tied to ckbCena.
        /// </summary>
        private void ckbCena_CheckedChanged(object sender, EventArgs e)
        {
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(698677484, 1046185787, 1917380048)].Visible = ckbCena.Checked;
        }

        /// <summary>
        /// Same live toggle for the column tied to ckbRabat.
        /// </summary>
        private void ckbRabat_CheckedChanged(object sender, EventArgs e)
        {
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(597884503, 1046185743, 1917380048)].Visible = ckbRabat.Checked;
        }

		/// <summary>
		/// Same live toggle for the column tied to chkRoomHistory.
		/// </summary>
		private void chkRoomHistory_CheckedChanged(object sender, EventArgs e)
		{
			dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1051956175, 1046185747, 1917380058)].Visible = chkRoomHistory.Checked;
		}

        /// <summary>
        /// Same live toggle for the column tied to ckbTyp.
        /// </summary>
        private void ckbTyp_CheckedChanged(object sender, EventArgs e)
        {
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1240373860, 1046185753, 1917380046)].Visible = ckbTyp.Checked;
        }

        /// <summary>
        /// Same live toggle for the column tied to ckbNrWiersza.
        /// </summary>
        private void ckbNrWiersza_CheckedChanged(object sender, EventArgs e)
        {
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(929111272, 1046185835, 1917380048)].Visible = ckbNrWiersza.Checked;
        }

        /// <summary>
        /// Same live toggle for the column tied to ckbCenaNPD.
        /// </summary>
        private void ckbCenaNPD_CheckedChanged(object sender, EventArgs e)
        {
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1690966290, 1046185855, 1917380054)].Visible = ckbCenaNPD.Checked;
        }

        /// <summary>
        /// Toggles one column, although ustawDostepnoscWidokuOkna gives this box's caption to two
        /// headers.
        /// </summary>
        private void ckb2NumerPokoju_CheckedChanged(object sender, EventArgs e)
        {
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(730430865, 1046185793, 1917380044)].Visible = ckb2NumerPokoju.Checked;
        }

        /// <summary>
        /// Same live toggle for the column tied to ckbCzasDo.
        /// </summary>
        private void ckbCzasDo_CheckedChanged(object sender, EventArgs e)
        {
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1851468534, 1046185809, 1917380054)].Visible = ckbCzasDo.Checked;
        }

        /// <summary>
        /// Wired in the designer to ckbRoomEnergy's CheckedChanged and reads ckbRoomEnergy.
        /// </summary>
        private void ckbPradPokoj_CheckedChanged(object sender, EventArgs e)
        {
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(606765185, 1046185819, 1917380054)].Visible = ckbRoomEnergy.Checked;
        }

        /// <summary>
        /// Toggles the same three columns that ustawDostepnoscWidokuOkna ties to chkPesel.
        /// </summary>
        private void chkPesel_CheckedChanged(object sender, EventArgs e)
        {
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(2122260806, 1046185871, 1917380052)].Visible = chkPesel.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1399379067, 1046185919, 1917380044)].Visible = chkPesel.Checked;
            dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(681694562, 1046185901, 1917380046)].Visible = chkPesel.Checked;
        }

		/// <summary>
		/// Same live toggle for the column tied to chkClient.
		/// </summary>
		private void chkClient_CheckedChanged(object sender, EventArgs e)
		{
			dgvKsiegaMeldunkowa.Columns[ResourceStringCache.GetResourceString(1207016621, 1046185879, 1917380058)].Visible = chkClient.Checked;
		}

		/// <summary>
		/// Służy do określenia uzytkownika co zostało zapamietane w przypadku
		/// zmiany ustawień na formatce Ksiegi Meldunkowej.
		/// </summary>
		/// <returns></returns>
		private bool zapamietaj()
        {
            // Compares all thirteen checkboxes with their stored booleans. Only if at least one
            // differs are all thirteen written back, followed by a single Const_Write(true); when
            // nothing changed, nothing is written. The method always returns true, and its only
            // caller, linkLabel1_LinkClicked, ignores the result.
            if (ckbCzasOd.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(446898193, 1046185239, 1917380050))
                || ckbCennik.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(402023976, 1046185217, 1917380050))
                || ckbCena.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(55641442, 1046185265, 1917380044))
                || ckbRabat.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1450365749, 1046185249, 1917380044))
                || chkRoomHistory.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1870353994, 1046185695, 1917380054))
                || ckb2NumerPokoju.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(2073649492, 1046185667, 1917380040))
                || ckbTyp.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(660276649, 1046185717, 1917380042))
                || ckbNrWiersza.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1995779648, 1046185701, 1917380044))
                || ckbCenaNPD.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1939267831, 1046185623, 1917380050))
                || ckbRoomEnergy.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(825207449, 1046185601, 1917380050))
                || ckbCzasDo.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1802247016, 1046185651, 1917380050))
                || chkPesel.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(271178910, 1046185635, 1917380044))
				|| chkClient.Checked != Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(303621766, 1046185561, 1917380054))
                )
            {
                // Every value is set, not only the ones that changed, so the stored set always
                // matches the whole panel after a save.
                Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1441476648, 1046185547, 1917380050), ckbCzasOd.Checked);
                Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1052890629, 1046185541, 1917380050), ckbCennik.Checked);
                Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(945452630, 1046185589, 1917380044), ckbCena.Checked);
                Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(645218298, 1046185573, 1917380044), ckbRabat.Checked);
                Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(158701356, 1046185491, 1917380054), chkRoomHistory.Checked);
                Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(453538667, 1046185479, 1917380040), ckb2NumerPokoju.Checked);
                Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(2144771423, 1046185513, 1917380042), ckbTyp.Checked);
                Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1547305115, 1046185945, 1917380044), ckbNrWiersza.Checked);
                Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1579682251, 1046185931, 1917380050), ckbCenaNPD.Checked);
                Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1644474613, 1046185925, 1917380050), ckbRoomEnergy.Checked);
                Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1762773653, 1046185975, 1917380050), ckbCzasDo.Checked);
                Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1007347291, 1046185959, 1917380044), chkPesel.Checked);
				Settings.StaleBazy.ConstBoolean(ResourceStringCache.GetResourceString(1125971441, 1046185885, 1917380054), chkClient.Checked);
                // Called once, after all thirteen values are set.
                Settings.StaleBazy.Const_Write(true);
            }

            return true;
        }

        private void printControlToolBar1_Printing(object sender, EventArgs e)
        {
            // Works on a copy: DefaultView.ToTable takes only the rows the view shows, in its
            // current order, and leaves out Deleted rows, so the renames and removals below leave
            // the grid's table untouched. It needs a loaded aKopiaDataTable.
            DataTable aWydruk = aKopiaDataTable.DefaultView.ToTable();

            // Renames columns to the checkbox captions so the printed headers match the toggles.
            // The renames must come before the removals below, which look columns up by these new
            // names. Two equal captions would make a rename fail with a duplicate-name error.
            aWydruk.Columns[ResourceStringCache.GetResourceString(910384241, 1046185029, 1917380044)].ColumnName = ckbCzasOd.Text;
            aWydruk.Columns[ResourceStringCache.GetResourceString(1187763183, 1046185079, 1917380050)].ColumnName = ckbCennik.Text;
            aWydruk.Columns[ResourceStringCache.GetResourceString(88466791, 1046185059, 1917380048)].ColumnName = ckbCena.Text;
            aWydruk.Columns[ResourceStringCache.GetResourceString(786536916, 1046184991, 1917380048)].ColumnName = ckbRabat.Text;
            // A few columns get fixed names from the resource cache instead of captions. The
            // removals for chkRoomHistory and chkPesel below also look columns up by
            // resource-cache names.
            aWydruk.Columns[ResourceStringCache.GetResourceString(1605464394, 1046184977, 1917380058)].ColumnName = ResourceStringCache.GetResourceString(835579532, 1046184971, 1917380058);
            aWydruk.Columns[ResourceStringCache.GetResourceString(1220611393, 1046185017, 1917380046)].ColumnName = ckbTyp.Text;
            aWydruk.Columns[ResourceStringCache.GetResourceString(1406834388, 1046185013, 1917380048)].ColumnName = ckbNrWiersza.Text;
            aWydruk.Columns[ResourceStringCache.GetResourceString(42990530, 1046184995, 1917380054)].ColumnName = ckbCenaNPD.Text;
            aWydruk.Columns[ResourceStringCache.GetResourceString(1198413053, 1046185427, 1917380044)].ColumnName = ckb2NumerPokoju.Text;
            aWydruk.Columns[ResourceStringCache.GetResourceString(1752678116, 1046185417, 1917380054)].ColumnName = ckbRoomEnergy.Text;
            aWydruk.Columns[ResourceStringCache.GetResourceString(421837905, 1046185415, 1917380054)].ColumnName = ckbCzasDo.Text;
            aWydruk.Columns[ResourceStringCache.GetResourceString(1312603282, 1046185471, 1917380052)].ColumnName = ResourceStringCache.GetResourceString(427332155, 1046185463, 1917380052);
            aWydruk.Columns[ResourceStringCache.GetResourceString(741861703, 1046185447, 1917380044)].ColumnName = ResourceStringCache.GetResourceString(1036593986, 1046185367, 1917380044);
            aWydruk.Columns[ResourceStringCache.GetResourceString(1012545361, 1046185349, 1917380046)].ColumnName = ResourceStringCache.GetResourceString(1701134481, 1046185387, 1917380046);
            aWydruk.Columns[ResourceStringCache.GetResourceString(441039633, 1046185389, 1917380058)].ColumnName = chkClient.Text;

            // One column is always dropped from the printout, whatever the checkboxes say.
            aWydruk.Columns.Remove(ResourceStringCache.GetResourceString(1265045097, 1046185301, 1917380036));

            // Each unchecked box removes its column by the caption given above. The printout
            // therefore follows the checkbox states, not the grid's current column visibility; the
            // two agree as long as the handlers keep them in step.
            if (!ckbCzasOd.Checked)
            {
                aWydruk.Columns.Remove(ckbCzasOd.Text);
            }
            if (!ckbCennik.Checked)
            {
                aWydruk.Columns.Remove(ckbCennik.Text);
            }
            if (!ckbCena.Checked)
            {
                aWydruk.Columns.Remove(ckbCena.Text);
            }
            if (!ckbRabat.Checked)
            {
                aWydruk.Columns.Remove(ckbRabat.Text);
            }
            if (!chkRoomHistory.Checked)
            {
                aWydruk.Columns.Remove(ResourceStringCache.GetResourceString(1206624089, 1046185295, 1917380058));
            }
            if (!ckbTyp.Checked)
            {
                aWydruk.Columns.Remove(ckbTyp.Text);
            }
            if (!ckbNrWiersza.Checked)
            {
                aWydruk.Columns.Remove(ckbNrWiersza.Text);
            }
            if (!ckbCenaNPD.Checked)
            {
                aWydruk.Columns.Remove(ckbCenaNPD.Text);
            }
            if (!ckb2NumerPokoju.Checked)
            {
                aWydruk.Columns.Remove(ckb2NumerPokoju.Text);
            }
            if (!ckbRoomEnergy.Checked)
            {
                aWydruk.Columns.Remove(ckbRoomEnergy.Text);
            }
            if (!ckbCzasDo.Checked)
            {
                aWydruk.Columns.Remove(ckbCzasDo.Text);
            }
            // Three columns go together, matching chkPesel's three-column toggle in the grid.
            if (!chkPesel.Checked)
            {
                aWydruk.Columns.Remove(ResourceStringCache.GetResourceString(1145202016, 1046185287, 1917380052));
                aWydruk.Columns.Remove(ResourceStringCache.GetResourceString(1937571141, 1046185335, 1917380044));
                aWydruk.Columns.Remove(ResourceStringCache.GetResourceString(691787253, 1046185317, 1917380046));
            }
            if (!chkClient.Checked)
            {
                aWydruk.Columns.Remove(chkClient.Text);
            }

            // The report is printed without colour.
            reportDocument1.DefaultPageSettings.Color = false;
            // The report gets the trimmed copy and the start picker's full value, time part
            // included. The end date is not passed.
            reportDocument1.ReportMaker = new ReportKsiegaMeldunkowa(aWydruk, dtpDataDzienPoprzedni.Value);
        }

        private void bPayment_Click(object sender, EventArgs e)
        {
            // Opens the payment dialog modally; the grid is not reloaded afterwards.
            OplataForm anOplataForm = new OplataForm();
            anOplataForm.ShowDialog();
        }

        private void linkPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens RezerwacjeForm modally with (today, today, 0) and reloads the current view
            // only when it returns OK.
            IxvaTo.mod_rezerwacje.RezerwacjeForm anRezerwacjaForm = new IxvaTo.mod_rezerwacje.RezerwacjeForm(DateTime.Today, DateTime.Today, 0);
            if (anRezerwacjaForm.ShowDialog() == DialogResult.OK)
            {
                Odswiez();
            }
        }

        private void linkSavePrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens Grupowa2Form for today and tomorrow, and reloads only when it returns OK.
            Grupowa2Form anGrupowa2Form = new Grupowa2Form(DateTime.Today, DateTime.Today.AddDays(1));
            if (anGrupowa2Form.ShowDialog() == DialogResult.OK)
            {
                Odswiez();
            }
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The title is a resource-cache format string filled with lZamowonePokoje's text, the
            // combo's current text and both dates in short date form. Placeholders may use any of
            // the four arguments; an index above 3 would make string.Format throw FormatException.
            string aTitlePrint = string.Format(ResourceStringCache.GetResourceString(688880398, 1046185049, 1917380086),
                lZamowonePokoje.Text, cmbRodzajWydruku.Text, dtpDataDzienPoprzedni.Value.ToShortDateString(), dtpDateTo.Value.ToShortDateString());

            // Adds a prefix to every cell of one named column, but only while that column is
            // visible. The cells are bound, so the text is written into aKopiaDataTable and the
            // original values are put back after the export.
            object[] aOryginalne = new object[dgvKsiegaMeldunkowa.RowCount];
            // -1 means no visible column with the target name was found, and then the finally
            // block below restores nothing.
            int aKolumna = -1;
            // AllowUserToAddRows is false, so RowCount holds only data rows and no new-row
            // placeholder.
            for (int i = 0; i < dgvKsiegaMeldunkowa.RowCount; i++)
            {
                for (int j = 0; j < dgvKsiegaMeldunkowa.ColumnCount; j++)
                {
                    if (dgvKsiegaMeldunkowa.Columns[j].Visible && dgvKsiegaMeldunkowa.Columns[j].Name == ResourceStringCache.GetResourceString(1772529543, 1046185047, 1917380054))
                    {
                        aKolumna = j;
                        aOryginalne[i] = dgvKsiegaMeldunkowa[j, i].Value;
                        // A DBNull cell turns into an empty string, so the cell ends up holding
                        // only the prefix. A null Value would throw here.
                        dgvKsiegaMeldunkowa[j, i].Value = ResourceStringCache.GetResourceString(664185619, 1046185045, 1917380062) + dgvKsiegaMeldunkowa[j, i].Value.ToString();
                    }
                }
            }

            // The finally block puts the original values back even when the export throws.
            try
            {
                ExportDataGridToExel.Drukuj(dgvKsiegaMeldunkowa, aTitlePrint);
            }
            finally
            {
                if (aKolumna >= 0)
                {
                    for (int i = 0; i < aOryginalne.Length; i++)
                    {
                        // Writes each saved value back through its bound cell, returning
                        // aKopiaDataTable to the values it had before the export.
                        dgvKsiegaMeldunkowa[aKolumna, i].Value = aOryginalne[i];
                    }
                }
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The returned value is ignored.
            zapamietaj();
        }

        private void dgvKsiegaMeldunkowa_DoubleClick(object sender, EventArgs e)
        {
            // Current is the selected row's DataRowView (the grid allows one full-row selection),
            // or null when there is no list or no rows.
            DataRowView aDataRowView = (DataRowView)aBindingSource.Current;

            // Returns without action when nothing is current, when the loaded view has no ID
            // column, or when the ID is DBNull. Because || short-circuits, the row is read only
            // after the column is known to exist.
            if (aDataRowView == null || !aKopiaDataTable.Columns.Contains(ResourceStringCache.GetResourceString(655216786, 1046185203, 1917380036)) || aDataRowView[ResourceStringCache.GetResourceString(416082028, 1046185115, 1917380036)] == System.DBNull.Value)
            {
                return;
            }

            // The ID is unboxed straight to int, so the column must hold Int32 values.
            IxvaTo.mod_rezerwacje.RezerwacjeForm aRezerwacjeForm =
                new IxvaTo.mod_rezerwacje.RezerwacjeForm((int)aDataRowView[ResourceStringCache.GetResourceString(193490560, 1046185091, 1917380036)]);

            // Reloads the current view only when the reservation dialog returns OK.
            if (aRezerwacjeForm.ShowDialog() == DialogResult.OK)
            {
                Odswiez();
            }
        }
    }
}
