/*
 * A Windows Forms user control for editing document line items in a DataGridView. The grid is
 * bound through bsDokPoz to the DataTable the host passes to Start, and the control recomputes
 * unit prices, line values and VAT as cells are typed, then shows per-rate totals in two labels.
 * While a cell is edited, f_CellEditControl hooks the grid's TextBox: f_DataKeyPress filters keys,
 * f_DataChange reformats text, runs the dtPomoc search (f_Szukaj, picked through f_Click) and
 * calls f_Przelicz, and f_DataExit unhooks everything again. The shared init flag makes
 * f_RowsAdded and f_DataChange ignore events raised by the class's own writes. WiodaceNetto
 * decides whether net or gross prices drive the arithmetic. WidokKorekta switches to a layout
 * where each item takes three consecutive rows, and the middle row holds the third minus the
 * first; PrzeliczSume and CreateSumaVatTable group rows by rate into totals the host reads through
 * SumaNetto, SumaBrutto and SumaVatDataTable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo
{
    /// <summary>
    /// Order of use by a host: set WiodaceNetto and WidokKorekta first, let the control load, then
    /// call Start with the line table, and only then add lines with DodajAsortyment or
    /// PoprawAsortyment, because those methods rely on bsDokPoz and the grid already being bound.
    /// </summary>
    public class AsortymentList2 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The class indexes columns by number rather than through Kolumna, but the numbers line up
        /// with these positions: 4 is dpoz_nazwa, the column f_Szukaj searches on, and 11, 12 and
        /// 13 are dpoz_vat, dpoz_wnetto and dpoz_wbrutto, which CreateSumaVatTable reads as rate,
        /// net value and gross value.
        /// </summary>
        public enum Kolumna { 
            dpoz_id = 0 ,
            dpoz_dok_id ,
            dpoz_asort_id ,
            dpoz_lp,
            dpoz_nazwa,
            dpoz_pkwiu,
            dpoz_ilosc,
            dpoz_jedn,
            dpoz_netto,
            dpoz_brutto,
            dpoz_rabat,
            dpoz_vat,
            dpoz_wnetto,
            dpoz_wbrutto,
            dpoz_wvat
        }

        
        #region Events

        /// <summary>
        /// Occurs when the gross price has been recalculated
        /// </summary>
        [Description("Kiedy zostanie przeliczona cena brutto"), Category("Action")]
        public event PrzeliczonoBruttoHandler PrzeliczonoBrutto;

        /// <summary>
        /// Raises the PrzeliczonoBrutto event
        /// </summary>
        protected virtual void OnPrzeliczonoBrutto()
        {
            // The event carries no data, so subscribers must query SumaNetto, SumaBrutto or
            // SumaVatDataTable for the new values; with no subscriber nothing happens.
            if (PrzeliczonoBrutto != null)
                PrzeliczonoBrutto();
        }
        /// <summary>
        /// Delegate for the PrzeliczonoBrutto event
        /// </summary>
        public delegate void PrzeliczonoBruttoHandler();

        #endregion

        /// <summary>
        /// wiodaceNetto picks the leading price: when true, the net unit price drives the
        /// arithmetic and gross price, line values and VAT are derived from it; when false, the
        /// gross price drives it and net values are derived by dividing out the rate.
        /// </summary>
        [Browsable(false)]
        private bool wiodaceNetto = true;
        /// <summary>
        /// Start reads this once to hide one of the two price columns, while f_Przelicz,
        /// f_DataLeave, CreateSumaVatTable and the DodajAsortyment overloads read it on every call,
        /// so changing it after Start changes the arithmetic but not which column is visible.
        /// </summary>
        public bool WiodaceNetto
        {
            set { wiodaceNetto = value; }
            get { return wiodaceNetto; }
        }

        /// <summary>
        /// widokKorekta switches to the triple layout (first row, difference row, third row).
        /// f_Load reads it to hide vj and vm, and many edit paths branch on it, so it has to be set
        /// before the control loads and before any row is added.
        /// </summary>
        private bool widokKorekta = false;
        [Category("Misc")]
        [Description("Widok korekty asortymentu")]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool WidokKorekta
        {
            set { widokKorekta = value; }
            get { return widokKorekta; }
        }

        /// <summary>
        /// Format string through which most money amounts are rounded: a value is formatted with rp
        /// and parsed back with decimal.Parse, both in the current culture, so the stored decimal
        /// keeps only what the format prints.
        /// </summary>
        private string rp = StringDecoder03.DecryptString(505459427, 620291035, 1385645528);
        /// <summary>
        /// Lookup rows loaded by Start with a database command; f_Szukaj and f_Click filter them
        /// with DataTable.Select, and bsPomoc navigates the same table.
        /// </summary>
        private System.Data.DataTable dtPomoc;
        private BindingSource bsPomoc = new BindingSource();
        /// <summary>
        /// The line table given to Start. Code addresses its columns both by name and by position,
        /// and the triple logic indexes tabDokPoz.Rows with grid row numbers, so the table order
        /// must equal the grid order.
        /// </summary>
        private DataTable tabDokPoz;
        private BindingSource bsDokPoz = new BindingSource();
        /// <summary>
        /// Ids greater than zero of lines removed through f_RemoveCurrent, exposed as the live list
        /// through UsunieteID for the host to act on.
        /// </summary>
        private System.Collections.Generic.List<long> usunieteID = new System.Collections.Generic.List<long>();
        /// <summary>
        /// Totals published by PrzeliczSume for SumaBrutto and SumaNetto; f_DataChange zeroes
        /// sumaBrutto while typing until the next PrzeliczSume.
        /// </summary>
        private decimal sumaBrutto, sumaNetto;


        /// <summary>
        /// Guard shared by the handlers: while true, f_RowsAdded and f_DataChange return at once.
        /// It starts true so the grid events raised while Start binds the table fill no defaults,
        /// and code-driven updates set it before writing rows because those writes raise the same
        /// grid events.
        /// </summary>
        private bool init = true;
        private bool nastapilaZmiana = false;
        /// <summary>
        /// Text placed inside each summary-row description by CreateSumaVatTable; f_Load replaces
        /// the initial value with a database constant.
        /// </summary>
        private string opis = StringDecoder03.DecryptString(1009271773, 620290987, 1385645516);
        /// <summary>
        /// Database flag loaded in f_Load that switches the display format and width of one grid
        /// column and the key and text rules used for column 11.
        /// </summary>
        private bool brutto = false;
        /// <summary>
        /// The grid cell being edited, set in f_CellEditControl and f_DataChange. f_Przelicz and
        /// f_obliczWartosci depend on these values, and f_ZmienZnak sets them itself before calling
        /// f_Przelicz.
        /// </summary>
        private int currentRow = 0;
        private int currentColumn = 0;
        /// <summary>
        /// The editing TextBox last handed out by the grid, kept so f_DataExit can detach the
        /// handlers attached to it.
        /// </summary>
        TextBox ctb;
        /// <summary>
        /// Text the current suggestion list was built from. f_Szukaj resets it to a fixed string
        /// and sets it to the typed text only after matches were listed; f_Click repeats the search
        /// with it.
        /// </summary>
        string poprawneDane = StringDecoder03.DecryptString(1460348715, 620290987, 1385645532);
        private System.ComponentModel.IContainer components = null;

        public AsortymentList2()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Runs on the control's Load event. Start reads the brutto flag loaded here, so the column
        /// format chosen in Start reflects the database value only if Load has already run.
        /// </summary>
        private void f_Load(object b, EventArgs c)
        {
            opis = Settings.StaleBazy.ConstOpis(StringDecoder03.DecryptString(557973291, 620282905, 1385645520));
            brutto = Settings.StaleBazy.ConstBoolean(StringDecoder03.DecryptString(1618241352, 620282901, 1385645520));

            // In the correction view the vj picture and the vm removal link are hidden, so
            // f_RemoveCurrent cannot be triggered through vm there.
            if (widokKorekta)
            {
                vj.Visible = false;
                vm.Visible = false;
            }
        }

        /// <summary>
        /// Metoda inicjujaca tabele.
        /// </summary>
        /// <param name="tabDokPoz">Pusta tablica DataTable z zaimplementowanymi kolumnami.</param>
        public void Start(System.Data.DataTable tabDokPoz)
        {
            // Call once after the host has created the table: it loads dtPomoc, binds the table
            // through bsDokPoz to vg, and then configures columns by name, so the table must
            // contain every column named below or these statements fail.
            KwSql.Command cmd = new KwSql.Command(StringDecoder03.DecryptString(1082088105, 620281871, 1385645472));
            dtPomoc = DataBase.Basic.ExecuteDataTable(cmd);
            this.bsPomoc.DataSource = dtPomoc;

            // From here the passed table is the shared state: grid edits, BindingSource calls and
            // direct tabDokPoz.Rows access all touch the same rows.
            this.tabDokPoz = tabDokPoz;
            this.bsDokPoz.DataSource = this.tabDokPoz;
            //ustawienie dgvAsortyment
            this.vg.DataSource = bsDokPoz;

            // Disabling sorting keeps the grid order equal to the table order, which f_sec,
            // f_obliczWartosci and the triple offsets (index, index + 1, index + 2) depend on.
            for (int i = 0; i < vg.Columns.Count; i++)
            {
                this.vg.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            vg.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            // One column wraps its text, and rows auto-size to the displayed cells so wrapped text
            // gets the height it needs.
            this.vg.Columns[StringDecoder03.DecryptString(794551239, 620281875, 1385645512)].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Hidden columns still hold values that the code sets and reads; only the user cannot
            // see them.
            vg.Columns[StringDecoder03.DecryptString(968358, 620283885, 1385645522)].Visible = false;
            vg.Columns[StringDecoder03.DecryptString(813998445, 620283893, 1385645508)].Visible = false;
            vg.Columns[StringDecoder03.DecryptString(2066866744, 620283871, 1385645514)].Visible = false;
            vg.Columns[StringDecoder03.DecryptString(690377427, 620283813, 1385645510)].Visible = false;

            // Header captions come from the Text of labels vp to vz and we, whose texts are
            // applied from the control's resources in InitializeComponent.
            this.vg.Columns[StringDecoder03.DecryptString(2129474153, 620283831, 1385645522)].HeaderText = vp.Text;
            this.vg.Columns[StringDecoder03.DecryptString(905043129, 620283803, 1385645512)].HeaderText = this.vq.Text;
            this.vg.Columns[StringDecoder03.DecryptString(1411459193, 620283759, 1385645512)].HeaderText = this.vr.Text;
            this.vg.Columns[StringDecoder03.DecryptString(231006612, 620283763, 1385645512)].HeaderText = this.vs.Text;
            this.vg.Columns[StringDecoder03.DecryptString(1575274484, 620283713, 1385645518)].HeaderText = this.vt.Text;
            this.vg.Columns[StringDecoder03.DecryptString(329887549, 620283733, 1385645512)].HeaderText = this.vu.Text;
            this.vg.Columns[StringDecoder03.DecryptString(761353988, 620283711, 1385645514)].HeaderText = this.we.Text;
            this.vg.Columns[StringDecoder03.DecryptString(1656013159, 620283651, 1385645512)].HeaderText = this.vv.Text;
            this.vg.Columns[StringDecoder03.DecryptString(1301503533, 620283667, 1385645516)].HeaderText = this.vx.Text;
            this.vg.Columns[StringDecoder03.DecryptString(1584404224, 620283621, 1385645514)].HeaderText = this.vw.Text;
            this.vg.Columns[StringDecoder03.DecryptString(1539075822, 620283595, 1385645518)].Visible = false;
            this.vg.Columns[StringDecoder03.DecryptString(1747969732, 620283609, 1385645518)].HeaderText = this.vy.Text;
            // brutto chooses both the format and the width of the same column; f_RowsAdded
            // reapplies the format each time it fills a row.
            if (brutto)
            {
                this.vg.Columns[StringDecoder03.DecryptString(593926438, 620283561, 1385645516)].DefaultCellStyle.Format = StringDecoder03.DecryptString(1866653841, 620283565, 1385645528);
                this.vg.Columns[StringDecoder03.DecryptString(1447808547, 620283581, 1385645516)].Width = 45;
            }
            else
            {
                this.vg.Columns[StringDecoder03.DecryptString(1677694095, 620283533, 1385645516)].DefaultCellStyle.Format = StringDecoder03.DecryptString(916199470, 620283521, 1385645528);
                this.vg.Columns[StringDecoder03.DecryptString(1032293171, 620283537, 1385645516)].Width = 30;
            }
            vg.Columns[StringDecoder03.DecryptString(65685991, 620283513, 1385645508)].HeaderText = this.vz.Text;
            vg.Columns[StringDecoder03.DecryptString(729723469, 620283467, 1385645522)].Width = 30;
            vg.Columns[StringDecoder03.DecryptString(1505747376, 620283461, 1385645522)].Width = 30;
            vg.Columns[StringDecoder03.DecryptString(155889841, 620283427, 1385645510)].Width = 30;
            vg.Columns[StringDecoder03.DecryptString(573053206, 620283447, 1385645512)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            vg.Columns[StringDecoder03.DecryptString(691115155, 620283419, 1385645512)].Width = 50;
            vg.Columns[StringDecoder03.DecryptString(352687864, 620283375, 1385645512)].Width = 50;
            vg.Columns[StringDecoder03.DecryptString(713691929, 620283389, 1385645518)].Width = 50;
            vg.Columns[StringDecoder03.DecryptString(684600143, 620283329, 1385645512)].Width = 82;
            vg.Columns[StringDecoder03.DecryptString(1679849842, 620283307, 1385645514)].Width = 82;
            vg.Columns[StringDecoder03.DecryptString(1917291827, 620283327, 1385645512)].Width = 40;
            vg.Columns[StringDecoder03.DecryptString(1100474427, 620283265, 1385645514)].Width = 80;
            vg.Columns[StringDecoder03.DecryptString(882294620, 620283287, 1385645518)].Width = 60;
            vg.Columns[StringDecoder03.DecryptString(728681007, 620283263, 1385645508)].Width = 80;

            // These formats only affect how cells are displayed; stored decimals keep whatever
            // scale the rounding code gave them.
            vg.Columns[StringDecoder03.DecryptString(923202105, 620283203, 1385645512)].DefaultCellStyle.Format = StringDecoder03.DecryptString(1212623790, 620283207, 1385645528);
            vg.Columns[StringDecoder03.DecryptString(867828555, 620283179, 1385645512)].DefaultCellStyle.Format = StringDecoder03.DecryptString(787933107, 620283183, 1385645528);
            vg.Columns[StringDecoder03.DecryptString(988413649, 620283185, 1385645514)].DefaultCellStyle.Format = StringDecoder03.DecryptString(1619745084, 620283189, 1385645528);
            vg.Columns[StringDecoder03.DecryptString(7619832, 620283167, 1385645514)].DefaultCellStyle.Format = StringDecoder03.DecryptString(480475013, 620283155, 1385645528);
            vg.Columns[StringDecoder03.DecryptString(166470795, 620283131, 1385645508)].DefaultCellStyle.Format = StringDecoder03.DecryptString(1262392433, 620283135, 1385645528);

            vg.Columns[StringDecoder03.DecryptString(443136851, 620283081, 1385645522)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            vg.Columns[StringDecoder03.DecryptString(1029782110, 620283101, 1385645512)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            vg.Columns[StringDecoder03.DecryptString(81681784, 620283041, 1385645512)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            vg.Columns[StringDecoder03.DecryptString(1680805060, 620283019, 1385645514)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            vg.Columns[StringDecoder03.DecryptString(459089299, 620283039, 1385645512)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            vg.Columns[StringDecoder03.DecryptString(1320643702, 620282991, 1385645516)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            vg.Columns[StringDecoder03.DecryptString(758311596, 620282993, 1385645514)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            vg.Columns[StringDecoder03.DecryptString(1171115666, 620282969, 1385645508)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Only the leading price column stays visible: with net leading one price column is
            // hidden, otherwise the other one, and the choice is fixed here.
            if (wiodaceNetto)
            {
                vg.Columns[StringDecoder03.DecryptString(2147021513, 620282915, 1385645514)].Visible = false;
            }
            else
                vg.Columns[StringDecoder03.DecryptString(1202625741, 620282935, 1385645512)].Visible = false;

            // From now on f_RowsAdded fills defaults into rows the user starts in the grid.
            init = false;

            //Add a new item
            this.vn.AutoSize = true;
            // vn is the suggestion menu that f_Szukaj fills later; here it gets one fixed item and
            // pops up 40 pixels below the grid's top-left corner.
            this.vn.Items.Add(StringDecoder03.DecryptString(1794937411, 620282893, 1385645526));
            this.vn.Show(vg, 0, 40);
        }

        /// <summary>
        /// Wired to the grid's Click: a click in vg empties and hides the suggestion menu, so a
        /// list from an earlier search cannot be picked after the user moves on.
        /// </summary>
        private void cb_cancel_Click(object sender, System.EventArgs e)
        {
            vn.Items.Clear();
            vn.Hide();
        }

        /// <summary>
        /// Runs each time the grid shows an editing control. For text cells it attaches the key,
        /// text and leave handlers, and it records the edited cell so those handlers know which
        /// column rules apply; f_DataExit removes the same three handlers when the edit ends.
        /// </summary>
        private void f_CellEditControl(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                ctb = (TextBox)e.Control;
                ctb.KeyPress += new KeyPressEventHandler(this.f_DataKeyPress);
                ctb.TextChanged += new EventHandler(this.f_DataChange);
                ctb.Leave += new EventHandler(this.f_DataLeave);
            }
            currentRow = ((DataGridView)sender).CurrentCell.RowIndex;
            currentColumn = ((DataGridView)sender).CurrentCell.ColumnIndex;
        }

        /// <summary>
        /// Fills default values into the grid's current row when rows are added outside code-driven
        /// updates. It sets init for its own duration because the cell writes and Rows.Add calls
        /// below raise RowsAdded again.
        /// </summary>
        private void f_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (vg.CurrentRow == null || init)
                return;

            int index = vg.CurrentRow.Index;
            init = true;

            // key is the default written to the column marked ilosc below: 1 for an ordinary line,
            // 0 for the first row of a correction triple.
            decimal key = new decimal(1);

            // ReadOnly DataColumns reject writes, so the flag is lifted just around an assignment
            // to such a column and restored afterwards; the same pattern recurs wherever this
            // class writes computed values.
            this.tabDokPoz.Columns[StringDecoder03.DecryptString(1059584226, 620285077, 1385645522)].ReadOnly = false;
            vg.CurrentRow.Cells[StringDecoder03.DecryptString(837939478, 620285031, 1385645522)].Value = 0;
            
            this.tabDokPoz.Columns[StringDecoder03.DecryptString(2075419523, 620285041, 1385645522)].ReadOnly = true;
            vg.CurrentRow.Cells[StringDecoder03.DecryptString(437776768, 620285019, 1385645514)].Value = 0;
            if (!widokKorekta)
            {
                // Outside the correction view lp is the 1-based grid index, e.g. row index 4 gets
                // 5.
                vg.CurrentRow.Cells[StringDecoder03.DecryptString(461849444, 620285013, 1385645522)].Value = index + 1;
            }
            else if (widokKorekta && index % 3 == 0)
            {
                key = new decimal(0);

                // Only rows whose index is a multiple of 3 start a triple and get lp = index / 3 +
                // 1, e.g. index 6 gives lp 3; other rows keep the default lp.
                index = (int)(index / 3);
                vg.CurrentRow.Cells[StringDecoder03.DecryptString(953415617, 620284967, 1385645522)].Value = index + 1;
            }
            vg.CurrentRow.Cells[StringDecoder03.DecryptString(288693822, 620284939, 1385645512)].Value = StringDecoder03.DecryptString(534372206, 620284939, 1385645532);
            
            vg.CurrentRow.Cells[StringDecoder03.DecryptString(2136512627, 620284959, 1385645512)].Value = key; //ilosc
            // wd.Text supplies the default for another text column, both here and in the two extra
            // rows of a triple.
            vg.CurrentRow.Cells[StringDecoder03.DecryptString(820813533, 620282861, 1385645518)].Value = wd.Text;
            vg.CurrentRow.Cells[StringDecoder03.DecryptString(457656777, 620282865, 1385645512)].Value = 0;
            // Zero formatted with rp and parsed back, so the default carries the same scale as
            // later rp-rounded amounts.
            vg.CurrentRow.Cells[StringDecoder03.DecryptString(736648810, 620282821, 1385645512)].Value = decimal.Parse(0.ToString(rp)); //cena netto
            vg.CurrentRow.Cells[StringDecoder03.DecryptString(1624392748, 620282799, 1385645514)].Value = decimal.Parse(0.ToString(StringDecoder03.DecryptString(744036038, 620282787, 1385645528))); //cena brutto

            // New lines take the configured default rate from Settings.Faktury.DefaultTax.
            vg.CurrentRow.Cells[StringDecoder03.DecryptString(5865579, 620282803, 1385645516)].Value = Settings.Faktury.DefaultTax; //STAWKA VAT

            vg.CurrentRow.Cells[StringDecoder03.DecryptString(443814846, 620282757, 1385645514)].Value = decimal.Parse(0.ToString(rp)); //wartosci netto
            this.tabDokPoz.Columns[StringDecoder03.DecryptString(2100463401, 620282731, 1385645518)].ReadOnly = false;
            vg.CurrentRow.Cells[StringDecoder03.DecryptString(489999894, 620282745, 1385645518)].Value = decimal.Parse(0.ToString(StringDecoder03.DecryptString(1139384455, 620282749, 1385645528)));

            this.tabDokPoz.Columns[StringDecoder03.DecryptString(1995836367, 620282691, 1385645518)].ReadOnly = true;
            vg.CurrentRow.Cells[StringDecoder03.DecryptString(382763295, 620282667, 1385645508)].Value = decimal.Parse(0.ToString(StringDecoder03.DecryptString(1291035334, 620282671, 1385645528)));

            // EndEdit commits the pending binding edit, so the defaults are in tabDokPoz before
            // f_sec styles the row or more rows are added.
            bsDokPoz.EndEdit();

            // In the correction view one user-started row becomes a triple: the current row, then
            // a second row named by wa.Text and a third named by wb.Text, appended directly to
            // tabDokPoz. Both start with zero amounts and the default rate and differ in one
            // numeric column, 0 on the second and 1 on the third.
            if (widokKorekta)
            {
                // rId treats the last table row as the grid row just filled, which holds only
                // while grid and table order agree.
                int rId = this.tabDokPoz.Rows.Count - 1;
                f_sec(rId);

                DataRow drugiWiersz = this.tabDokPoz.NewRow();
                drugiWiersz[StringDecoder03.DecryptString(1932810918, 620282681, 1385645522)] = 0;
                drugiWiersz[StringDecoder03.DecryptString(947148555, 620282625, 1385645508)] = 0;
                drugiWiersz[StringDecoder03.DecryptString(1194914776, 620282645, 1385645512)] = this.wa.Text;           
                drugiWiersz[StringDecoder03.DecryptString(2082461721, 620282617, 1385645512)] = StringDecoder03.DecryptString(419717368, 620282617, 1385645532);
                drugiWiersz[StringDecoder03.DecryptString(848778412, 620282573, 1385645512)] = 0;
                drugiWiersz[StringDecoder03.DecryptString(1230876630, 620282579, 1385645518)] = this.wd.Text;                         
                drugiWiersz[StringDecoder03.DecryptString(288971400, 620282535, 1385645512)] = 0;
                drugiWiersz[StringDecoder03.DecryptString(277435183, 620282551, 1385645516)] = Settings.Faktury.DefaultTax;
                drugiWiersz[StringDecoder03.DecryptString(407576336, 620282523, 1385645512)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(714058562, 620282519, 1385645520), 0));
                drugiWiersz[StringDecoder03.DecryptString(1079804224, 620282489, 1385645514)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(557295963, 620282485, 1385645520), 0));
                drugiWiersz[StringDecoder03.DecryptString(563000726, 620282463, 1385645514)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(425092894, 620282411, 1385645520), 0));
                drugiWiersz[StringDecoder03.DecryptString(2132878247, 620282425, 1385645518)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(1108952416, 620282421, 1385645520), 0));
                drugiWiersz[StringDecoder03.DecryptString(372739613, 620282397, 1385645508)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(1604072027, 620282345, 1385645520), 0));
                // Rows.Add raises RowsAdded on the grid again; init is true, so those events are
                // ignored and the defaults above are not applied a second time.
                tabDokPoz.Rows.Add(drugiWiersz);
                bsDokPoz.EndEdit();

                rId = this.tabDokPoz.Rows.Count - 1;
                f_sec(rId);

                DataRow trzeciWiersz = this.tabDokPoz.NewRow();
                trzeciWiersz[StringDecoder03.DecryptString(103769435, 620282363, 1385645522)] = 0;
                trzeciWiersz[StringDecoder03.DecryptString(1237846823, 620282307, 1385645508)] = 0;
                trzeciWiersz[StringDecoder03.DecryptString(513385093, 620282327, 1385645512)] = this.wb.Text;  
                trzeciWiersz[StringDecoder03.DecryptString(84783303, 620282299, 1385645512)] = StringDecoder03.DecryptString(1731166466, 620282299, 1385645532);
                trzeciWiersz[StringDecoder03.DecryptString(1589330551, 620282255, 1385645512)] = 1;
                trzeciWiersz[StringDecoder03.DecryptString(1575088683, 620282269, 1385645518)] = this.wd.Text;               
                trzeciWiersz[StringDecoder03.DecryptString(400010161, 620282209, 1385645512)] = 0;
                trzeciWiersz[StringDecoder03.DecryptString(1433287136, 620282225, 1385645516)] = Settings.Faktury.DefaultTax;
                trzeciWiersz[StringDecoder03.DecryptString(1236549190, 620282181, 1385645512)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(1239630616, 620282193, 1385645520), 0));
                trzeciWiersz[StringDecoder03.DecryptString(954476487, 620282171, 1385645514)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(1441256191, 620282167, 1385645520), 0));
                trzeciWiersz[StringDecoder03.DecryptString(198051031, 620282137, 1385645514)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(1868860276, 620282133, 1385645520), 0));
                trzeciWiersz[StringDecoder03.DecryptString(1619627511, 620282107, 1385645518)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(34988523, 620282103, 1385645520), 0));
                trzeciWiersz[StringDecoder03.DecryptString(139344497, 620282079, 1385645508)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(1821880223, 620282027, 1385645520), 0));
                tabDokPoz.Rows.Add(trzeciWiersz);
                bsDokPoz.EndEdit();

                rId = this.tabDokPoz.Rows.Count - 1;
                f_sec(rId);
            }

            if (brutto)
                vg.Columns[StringDecoder03.DecryptString(1074831125, 620282043, 1385645516)].DefaultCellStyle.Format = StringDecoder03.DecryptString(2144873280, 620282047, 1385645528);
            else
                vg.Columns[StringDecoder03.DecryptString(352214000, 620281999, 1385645516)].DefaultCellStyle.Format = StringDecoder03.DecryptString(907774560, 620281987, 1385645528);

            vg.Refresh();
            // init is cleared only after the whole triple exists, so the next user-added row is
            // handled again.
            init = false;
        }

        /// <summary>
        /// Filters keystrokes per column: some columns reject every key, free-text columns accept
        /// every key, and numeric ones delegate to Helper routines with per-column arguments. It
        /// saves and restores init instead of clearing it, so a key pressed during a code-driven
        /// update does not re-enable the change handlers.
        /// </summary>
        private void f_DataKeyPress(object sender, KeyPressEventArgs e)
        {
            bool init1 = init;
            init = true;

            TextBox tb;
            try
            {
                // This method is also the grid's own KeyPress handler; then sender is the
                // DataGridView, the cast fails and the key is swallowed.
                tb = (TextBox)sender;
            }
            catch (InvalidCastException)
            {
                e.Handled = true;
                return;
            }

            DataRowView row = (DataRowView)bsDokPoz.Current;
            // When a column of the current row equals a fixed value, or the edit position is at or
            // past bsDokPoz.Count (the grid's new-row line), every column except 4 refuses keys
            // and the cursor jumps to column 4, so such a row must be started in that column.
            if ((row[StringDecoder03.DecryptString(945881186, 620285083, 1385645512)].ToString() == StringDecoder03.DecryptString(947428445, 620285083, 1385645532) || currentRow >= bsDokPoz.Count) && currentColumn != 4)
            {
                e.Handled = true;
                vg.CurrentCell = vg[4, currentRow];
                return;
            }

            // Set before the switch, so even a key that a column then rejects counts as a change
            // for NastapilaZmiana.
            nastapilaZmiana = true;
            // Columns 0, 2, 3 and 14 reject every key; 4, 5 and 7 accept every key; a column with
            // no case, such as 1, keeps Handled at false.
            switch (currentColumn)
            {
                case 0:
                    e.Handled = true;
                    break;
                case 3:
                    e.Handled = true;
                    break;
                case 2:
                    e.Handled = true;
                    break;
                case 4:
                    e.Handled = false;
                    break;
                case 5:
                    e.Handled = false;
                    break;
                case 6:
                    // Column 6 uses the generic numeric filter with arguments 9 and 2, the same
                    // pair f_DataChange passes to its text rule.
                    Helper.NumericTextBox_KeyPress(tb, e, 9, 2);
                    break;
                case 7:
                    e.Handled = false;
                    break;
                case 8:
                    // Column 8 depends on Settings.Faktury.ObliczanieCenyBrutto: with it, the
                    // generic numeric filter with 11 and 4; without it, the Money4 filter.
                    if (Settings.Faktury.ObliczanieCenyBrutto)
                        Helper.NumericTextBox_KeyPress(tb, e, 11, 4);
                    else
                        Helper.Money4TextBox_KeyPress(sender, e);
                    break;
                case 9:
                    Helper.Money2TextBox_KeyPress(sender, e);
                    break;
                case 10:
                    // Only digits and backspace ('\b') pass, so no sign or decimal separator can
                    // be typed in column 10.
                    e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
                    break;
                case 11:
                    // With the brutto flag column 11 takes the numeric filter with 5 and 2;
                    // without it, digits and backspace only, as in column 10.
                    if (brutto)
                        Helper.NumericTextBox_KeyPress(tb, e, 5, 2);
                    else
                        e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
                    break;
                case 12:
                    Helper.Money4TextBox_KeyPress(sender, e);
                    break;
                case 14:
                    e.Handled = true;
                    break;
                case 13:
                    Helper.Money2TextBox_KeyPress(sender, e);
                    break;
            }
            init = init1;
        }

        /// <summary>
        /// Runs on every text change in the editing TextBox. It refreshes currentRow and
        /// currentColumn from the grid, applies the column's Helper text rule, searches for column
        /// 4, and recomputes the row for numeric columns, holding init true throughout so text
        /// changes caused by its own writes do not re-enter.
        /// </summary>
        private void f_DataChange(object sender, EventArgs e)
        {
            if (init)
                return;

            init = true;
            currentRow = vg.CurrentCell.RowIndex;
            currentColumn = vg.CurrentCell.ColumnIndex;

            TextBox tb;
            try
            {
                tb = (TextBox)sender;
            }
            catch (InvalidCastException)
            {
                init = false;
                return;
            }

            switch (currentColumn)
            {
                case 4:
                    // Column 4 drives the suggestion search on every change; the bool result of
                    // f_Szukaj is not used here.
                    Helper.StringTextBox_TextChanged(tb, 255);
                    f_Szukaj(tb);
                    break;
                case 5:
                    Helper.StringTextBox_TextChanged(tb, 20);
                    break;
                case 6:
                    Helper.NumericTextBox_TextChanged(tb, 9, 2);
                    break;
                case 7:
                    Helper.StringTextBox_TextChanged(tb, 5);
                    break;
                case 8:
                    if (Settings.Faktury.ObliczanieCenyBrutto)
                        Helper.NumericTextBox_TextChanged(tb, 11, 4);
                    else
                        Helper.Money4TextBox_TextChanged(sender);
                    break;
                case 9:
                    Helper.Money2TextBox_TextChanged(sender);
                    break;
                case 10:
                    Helper.IntTextBox_TextChanged(tb, 2, 0);
                    break;
                case 12:
                    Helper.Money4TextBox_TextChanged(sender);
                    break;
                case 11:
                    if (brutto)
                        Helper.IntTextBox_TextChanged(tb, 5, 2);
                    else
                        Helper.IntTextBox_TextChanged(tb, 2, 0);
                    break;
                case 14:
                    Helper.Money2TextBox_TextChanged(sender);
                    break;
                case 13:
                    Helper.Money2TextBox_TextChanged(sender);
                    break;
            }

            // Columns 6 and 8 to 13 feed f_Przelicz; 14 is only reformatted, and 4, 5 and 7 hold
            // text.
            if (currentColumn == 6 || currentColumn == 8 || currentColumn == 9 || currentColumn == 10 || currentColumn == 12 || currentColumn == 11 || currentColumn == 13)
            {
                sumaBrutto = new decimal(0);
                // f_Przelicz writes into the bound row and refreshes the grid, so the text and
                // selection are saved first and put back after, keeping the user's typing
                // position. f_Przelicz parses the whole text with decimal.Parse, so empty or
                // non-numeric text throws FormatException here.
                string text = tb.Text;
                int selectionStart = tb.SelectionStart;
                int selectionLength = tb.SelectionLength;
                f_Przelicz(tb);
                tb.Text = text;
                tb.SelectionStart = selectionStart;
                tb.SelectionLength = selectionLength;
            }
            // vl and vo are the totals labels; while typing they get fixed texts, and real totals
            // return when PrzeliczSume runs, for example from f_DataLeave.
            vl.Text = StringDecoder03.DecryptString(644024610, 620285119, 1385645524);
            vo.Text = StringDecoder03.DecryptString(295838204, 620285111, 1385645524);
            init = false;
        }

        /// <summary>
        /// Runs when the editing TextBox loses focus: it hides the suggestion menu and, after an
        /// edit of the value column 13 on a bound row, recomputes the row's values from its unit
        /// prices, then refreshes the totals.
        /// </summary>
        private void f_DataLeave(object sender, EventArgs e)
        {
            DataRowView row = (DataRowView)bsDokPoz.Current;
            vn.Hide();
            // Recomputing from the unit price means the stored total is the one implied by the
            // rounded price, which can differ from the amount typed in column 13 by rounding.
            if (currentColumn == 13 && currentRow < bsDokPoz.Count)
            {
                init = true;
                decimal ilosc = (decimal)row[StringDecoder03.DecryptString(2118516082, 620285297, 1385645512)];
                // rabat turns a percentage into a multiplier and vat a rate into 1 + rate / 100,
                // e.g. 10 gives 0.9 and 23 gives 1.23; with netto 10 and ilosc 3 that yields
                // wNetto 27, wBrutto 33.21 and wVat 6.21.
                decimal rabat = new decimal(1) - Convert.ToDecimal(row[StringDecoder03.DecryptString(198135574, 620285253, 1385645512)]) / 100;
                decimal netto = (decimal)row[StringDecoder03.DecryptString(475685141, 620285225, 1385645512)];
                decimal bruttoCena = (decimal)row[StringDecoder03.DecryptString(1536049794, 620285235, 1385645514)];
                decimal vat = Convert.ToDecimal(row[StringDecoder03.DecryptString(788378739, 620285187, 1385645516)]) / 100 + 1;

                decimal wNetto = f_obliczWartoscNetto(netto, ilosc, rabat);
                decimal wBrutto = f_obliczWartoscBrutto(wNetto, vat);
                decimal wVat = f_obliczWartoscVat(wBrutto, wNetto);
                // With gross leading the totals are rebuilt from the gross unit price instead:
                // wBrutto = bruttoCena × ilosc × rabat, and wNetto is wBrutto divided by vat.
                if (!WiodaceNetto)
                {
                    wBrutto = f_obliczWartoscBruttoZCeny(bruttoCena, ilosc, rabat);
                    wNetto = f_obliczNetto(wBrutto, vat);
                    wVat = f_obliczWartoscVat(wBrutto, wNetto);
                }

                row[StringDecoder03.DecryptString(1402110756, 620285205, 1385645514)] = wNetto;
                tabDokPoz.Columns[StringDecoder03.DecryptString(902981752, 620285179, 1385645518)].ReadOnly = false;
                row[StringDecoder03.DecryptString(1380548059, 620285129, 1385645518)] = wVat;
                tabDokPoz.Columns[StringDecoder03.DecryptString(488337603, 620285151, 1385645518)].ReadOnly = true;
                row[StringDecoder03.DecryptString(696646279, 620285095, 1385645508)] = wBrutto;
                bsDokPoz.EndEdit();
                vg.Refresh();
                init = false;
                nastapilaZmiana = true;
            }
            PrzeliczSume();
            // init is left true here; f_DataExit clears it when the cell edit ends.
            init = true;
        }

        /// <summary>
        /// Runs on CellEndEdit. The grid can hand the same TextBox back for the next edit, so
        /// without this removal each handler would run once more for every earlier edit.
        /// </summary>
        private void f_DataExit(object sender, DataGridViewCellEventArgs e)
        {
            init = false;
            if (ctb != null)
            {
                ctb.KeyPress -= new KeyPressEventHandler(this.f_DataKeyPress);
                ctb.TextChanged -= new EventHandler(this.f_DataChange);
                ctb.Leave -= new EventHandler(this.f_DataLeave);
            }
        }

        /// <summary>
        /// Handler of the vm link: removes the current line if the grid's current row is the
        /// binding's current item, keeps its id for UsunieteID, renumbers lp for the rows after it
        /// and refreshes totals. PrzeliczSume runs even when nothing was removed.
        /// </summary>
        private void f_RemoveCurrent(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (bsDokPoz.Current != null && vg.CurrentCell.RowIndex == bsDokPoz.Position)
            {
                nastapilaZmiana = true;
                DataRowView row = (DataRowView)bsDokPoz.Current;
                // Only rows whose id column differs from a fixed value are considered, and only
                // ids greater than 0 are kept.
                if (row[StringDecoder03.DecryptString(775817844, 620285349, 1385645522)].ToString() != StringDecoder03.DecryptString(233532073, 620285349, 1385645532))
                {
                    long id = Convert.ToInt64(row[StringDecoder03.DecryptString(1894090052, 620285367, 1385645522)]);
                    if (id > 0)
                        usunieteID.Add(id);
                }
                bsDokPoz.RemoveCurrent();
                bsDokPoz.EndEdit();

                tabDokPoz.Columns[StringDecoder03.DecryptString(937139203, 620285313, 1385645522)].ReadOnly = false;
                int position = bsDokPoz.Position;
                if (bsDokPoz.Count > 0)
                {
                    // After removal Position points at the row that followed the removed one, so
                    // numbering restarts there; removing position 1 of lp 1 to 4 leaves rows
                    // renumbered 1, 2, 3.
                    for (int i = bsDokPoz.Position; i < bsDokPoz.Count; i++)
                    {
                        ((DataRowView)bsDokPoz.Current)[StringDecoder03.DecryptString(1163183180, 620285331, 1385645522)] = i + 1;
                        bsDokPoz.MoveNext();
                    }
                }
                // The loop moved the binding to the end, so the earlier position is restored
                // before the lp column is locked again.
                bsDokPoz.Position = position;
                tabDokPoz.Columns[StringDecoder03.DecryptString(1470038338, 620285293, 1385645522)].ReadOnly = true;
                currentColumn = 0;
            }
            PrzeliczSume();
        }

        /// <summary>
        /// Handler of the vh link: negates five numeric columns of the current row, e.g. 12.30
        /// becomes -12.30, then refreshes totals.
        /// </summary>
        private void f_ZmienZnak(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // In the correction view it acts only on the third row of a triple: (Position + 1) % 3
            // is 0 only for positions 2, 5, 8 and so on.
            if (widokKorekta && (bsDokPoz.Position + 1) % 3 != 0)
                return;

            if (bsDokPoz.Current != null && vg.CurrentCell.RowIndex == bsDokPoz.Position)
            {
                nastapilaZmiana = true;
                DataRowView row = (DataRowView)bsDokPoz.Current;
                row[StringDecoder03.DecryptString(1337379518, 620285623, 1385645512)] = Convert.ToDecimal(row[StringDecoder03.DecryptString(974789377, 620285595, 1385645512)]) * -1m;
                row[StringDecoder03.DecryptString(1400995818, 620285549, 1385645514)] = Convert.ToDecimal(row[StringDecoder03.DecryptString(1866175457, 620285559, 1385645514)]) * -1m;
                row[StringDecoder03.DecryptString(309026727, 620285529, 1385645514)] = Convert.ToDecimal(row[StringDecoder03.DecryptString(948627889, 620285475, 1385645514)]) * -1m;
                tabDokPoz.Columns[StringDecoder03.DecryptString(551017295, 620285489, 1385645518)].ReadOnly = false;
                row[StringDecoder03.DecryptString(1855183640, 620285447, 1385645518)] = Convert.ToDecimal(row[StringDecoder03.DecryptString(268086288, 620285461, 1385645518)]) * -1m;
                tabDokPoz.Columns[StringDecoder03.DecryptString(1907126830, 620285435, 1385645518)].ReadOnly = true;
                row[StringDecoder03.DecryptString(1853039210, 620285379, 1385645508)] = Convert.ToDecimal(row[StringDecoder03.DecryptString(65517898, 620285355, 1385645508)]) * -1m;
                // With currentColumn 13 f_Przelicz recomputes the row from its negated total and
                // f_obliczWartosci refreshes the difference row; an exception there is swallowed
                // and the negated values stay.
                try
                {
                    if (widokKorekta)
                    {
                        currentColumn = 13;
                        currentRow = bsDokPoz.Position;
                        f_Przelicz(null);
                    }
                }
                catch
                {
                }
                bsDokPoz.EndEdit();
                vg.Refresh();
            }
            PrzeliczSume();
        }

        /// <summary>
        /// Fills vn with matches from dtPomoc for the typed text and shows it under the TextBox; it
        /// returns false only when DataTable.Select throws, and always leaves init false.
        /// </summary>
        private bool f_Szukaj(TextBox tb)
        {
            init = true;
            poprawneDane = StringDecoder03.DecryptString(1335877778, 620285691, 1385645532);
            vn.Visible = false;
            // Fewer than two characters clear nothing and show no list; the menu was hidden just
            // above.
            if (tb.Text.Length > 1)
            {
                vn.Items.Clear();
                vn.Show(tb, 0, 20);
                vn.Hide();
                vn.AutoSize = true;
                // Single quotes are doubled, the escaping DataTable.Select expects inside quoted
                // string literals, so a quote in the text does not end the literal.
                string filtr = string.Format(StringDecoder03.DecryptString(1868630920, 620285663, 1385645560), tb.Text.Replace("'", "''"));
                try
                {
                    // f_Click runs the same filter and sort again, so the order of vn's items
                    // matches the order of wiersze there; changing one without the other breaks
                    // that index mapping.
                    DataRow[] wiersze = dtPomoc.Select(filtr, StringDecoder03.DecryptString(516080429, 620285653, 1385645526));
                    if (wiersze.Length > 0)
                    {
                        foreach (DataRow wiersz in wiersze)
                        {
                            vn.Items.Add(wiersz[StringDecoder03.DecryptString(810369625, 620285603, 1385645526)].ToString());
                        }
                        // AutoSize is switched off so the height can be capped at 200 pixels;
                        // AutoClose is off while the menu is shown.
                        vn.AutoClose = false;
                        vn.AutoSize = false;
                        if (vn.Height > 200)
                            vn.Height = 200;
                        vn.Show(tb, 0, 20);
                        vn.AutoClose = true;
                        // Recorded only when there were matches, so f_Click later filters with the
                        // text the list was built from, not with whatever the TextBox holds by
                        // then.
                        poprawneDane = tb.Text;
                    }
                }
                catch (Exception)
                {
                    init = false;
                    return false;
                }
            }
            init = false;
            return true;
        }

        /// <summary>
        /// Runs when a suggestion is clicked: it repeats the search with poprawneDane, takes the
        /// clicked item's row from dtPomoc and fills the line's id, texts and prices from it, using
        /// quantity 1.
        /// </summary>
        private void f_Click(object sender, ToolStripItemClickedEventArgs e)
        {
            init = true;
            if (poprawneDane != StringDecoder03.DecryptString(1106105669, 620284531, 1385645532))
            {
                DataRowView row = (DataRowView)bsDokPoz.Current;
                // Outside the correction view, rowTarget is the current row itself.
                DataRowView rowTarget = (DataRowView)bsDokPoz.Current;
                // In the correction view the edit happens on the first row of a triple, so
                // rowTarget becomes the next row.
                if (widokKorekta)
                {
                    bsDokPoz.MoveNext();
                    rowTarget = (DataRowView)bsDokPoz.Current;
                }
                // Binding moves: from position p, MoveNext (only in the correction view) then
                // MovePrevious, then two MoveNext. In the correction view with p = 3 this gives
                // rowTarget 4, rowPrev 3 and rowNext 5, ending at 5; outside it, rowPrev and
                // rowNext are not used later.
                bsDokPoz.MovePrevious();
                DataRowView rowPrev = (DataRowView)bsDokPoz.Current;
                bsDokPoz.MoveNext();
                bsDokPoz.MoveNext();
                DataRowView rowNext = (DataRowView)bsDokPoz.Current;

                string filtr = string.Format(StringDecoder03.DecryptString(283749572, 620284503, 1385645560), poprawneDane.Replace("'", "''"));
                DataRow[] wiersze = dtPomoc.Select(filtr, StringDecoder03.DecryptString(264603784, 620284461, 1385645526));
                // The clicked item's position in vn is its index in wiersze, as both come from the
                // same filter and sort; -1 skips the update but totals are still recalculated.
                int index = vn.Items.IndexOf(e.ClickedItem);
                if (index > -1)
                {
                    bsPomoc.CancelEdit();
                    // bsPomoc is moved to the dtPomoc row whose key matches the picked row.
                    bsPomoc.Position = bsPomoc.Find(StringDecoder03.DecryptString(2042388588, 620284469, 1385645508), (int)wiersze[index][StringDecoder03.DecryptString(1488277195, 620284445, 1385645508)]);
                    tabDokPoz.Columns[StringDecoder03.DecryptString(453580612, 620284411, 1385645510)].ReadOnly = false;
                    // The id and one text column go to row, the current row; the price block goes
                    // to rowTarget, which outside the correction view is that same row.
                    row[StringDecoder03.DecryptString(1331334755, 620284353, 1385645510)] = (int)wiersze[index][StringDecoder03.DecryptString(973187920, 620284329, 1385645508)];
                    tabDokPoz.Columns[StringDecoder03.DecryptString(1311090413, 620284343, 1385645510)].ReadOnly = true;
                    row[StringDecoder03.DecryptString(1957808183, 620284315, 1385645512)] = wiersze[index][StringDecoder03.DecryptString(1093886306, 620284305, 1385645526)].ToString();
                    rowTarget[StringDecoder03.DecryptString(728963308, 620284261, 1385645512)] = wiersze[index][StringDecoder03.DecryptString(1613744100, 620284275, 1385645526)].ToString();
                    rowTarget[StringDecoder03.DecryptString(209635898, 620284231, 1385645512)] = 1;
                    rowTarget[StringDecoder03.DecryptString(1060436786, 620284245, 1385645518)] = wiersze[index][StringDecoder03.DecryptString(1089971999, 620284219, 1385645518)].ToString();

                    // Worked example: cena 100 with a rate of 23 gives vat 1.23 and cenaBrutto
                    // 123.00; with quantity 1 the value columns below equal the unit prices.
                    decimal cena = (decimal)wiersze[index][StringDecoder03.DecryptString(320947621, 620284209, 1385645526)];
                    decimal vat = Convert.ToDecimal(wiersze[index][StringDecoder03.DecryptString(385222649, 620284171, 1385645530)]) / 100 + 1;
                    decimal cenaBrutto = decimal.Parse((cena * vat).ToString(StringDecoder03.DecryptString(32360627, 620284175, 1385645528)));

                    rowTarget[StringDecoder03.DecryptString(2079548723, 620284179, 1385645512)] = decimal.Parse(cena.ToString(rp));
                    rowTarget[StringDecoder03.DecryptString(1560675714, 620284133, 1385645514)] = decimal.Parse(cenaBrutto.ToString(rp));
                    rowTarget[StringDecoder03.DecryptString(449745181, 620284105, 1385645512)] = 0;
                    rowTarget[StringDecoder03.DecryptString(1709748792, 620284115, 1385645514)] = decimal.Parse(cena.ToString(rp));
                    rowTarget[StringDecoder03.DecryptString(1897540096, 620284067, 1385645516)] = wiersze[index][StringDecoder03.DecryptString(1470234433, 620284069, 1385645530)].ToString();
                    tabDokPoz.Columns[StringDecoder03.DecryptString(1322714989, 620284043, 1385645518)].ReadOnly = false;
                    // Rounded cena × vat minus cena, e.g. 123.00 - 100 = 23.
                    rowTarget[StringDecoder03.DecryptString(1401380952, 620284057, 1385645518)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(2007447566, 620284053, 1385645520), cena * vat)) - cena;
                    tabDokPoz.Columns[StringDecoder03.DecryptString(1187402960, 620284027, 1385645518)].ReadOnly = true;
                    rowTarget[StringDecoder03.DecryptString(280926869, 620283971, 1385645508)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(969651978, 620283999, 1385645520), cena * vat));

                    // In the correction view the first and third rows get the same text fields,
                    // and the third row (rowNext) also gets the price block with the values given
                    // to rowTarget.
                    if (widokKorekta)
                    {
                        rowPrev[StringDecoder03.DecryptString(1493062457, 620283939, 1385645512)] = rowNext[StringDecoder03.DecryptString(709449825, 620283959, 1385645512)] = wiersze[index][StringDecoder03.DecryptString(281595371, 620283917, 1385645526)].ToString();
                        rowNext[StringDecoder03.DecryptString(2094145059, 620283921, 1385645512)] = 1;
                        rowPrev[StringDecoder03.DecryptString(406541682, 620285927, 1385645518)] = rowNext[StringDecoder03.DecryptString(1387449387, 620285941, 1385645518)] = wiersze[index][StringDecoder03.DecryptString(1685325899, 620285915, 1385645518)].ToString();
                        rowNext[StringDecoder03.DecryptString(1219295138, 620285871, 1385645512)] = decimal.Parse(cena.ToString(rp));
                        rowNext[StringDecoder03.DecryptString(780860194, 620285873, 1385645514)] = decimal.Parse(cenaBrutto.ToString(rp));
                        rowNext[StringDecoder03.DecryptString(1652699666, 620285829, 1385645512)] = 0;
                        rowNext[StringDecoder03.DecryptString(630920945, 620285807, 1385645514)] = decimal.Parse(cena.ToString(rp));
                        rowPrev[StringDecoder03.DecryptString(1322249341, 620285823, 1385645516)] = rowNext[StringDecoder03.DecryptString(199590688, 620285775, 1385645516)] = wiersze[index][StringDecoder03.DecryptString(506911281, 620285761, 1385645530)].ToString();
                        tabDokPoz.Columns[StringDecoder03.DecryptString(1769834388, 620285783, 1385645518)].ReadOnly = false;
                        rowNext[StringDecoder03.DecryptString(1058614598, 620285733, 1385645518)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(241416612, 620285745, 1385645520), cena * vat)) - cena;
                        tabDokPoz.Columns[StringDecoder03.DecryptString(1118282587, 620285703, 1385645518)].ReadOnly = true;
                        rowNext[StringDecoder03.DecryptString(1708842554, 620285679, 1385645508)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(591174096, 620285691, 1385645520), cena * vat));
                    }
                }
                // init is reset only inside this branch.
                PrzeliczSume();
                init = false;
            }
        }

        /// <summary>
        /// Recomputes the current binding row after an edit in currentColumn, which the caller must
        /// set. With a textBox, its text is stored first; then one branch per edited column derives
        /// the other prices and values, and in the correction view the difference row is refreshed.
        /// </summary>
        private void f_Przelicz(TextBox textBox)
        {
            DataRowView row = (DataRowView)bsDokPoz.Current;
            // The text is stored by column index, so grid positions must match tabDokPoz
            // positions.
            if (textBox != null)
                row[currentColumn] = decimal.Parse(textBox.Text);

            decimal ilosc = (decimal)row[StringDecoder03.DecryptString(961777876, 620287081, 1385645512)];
            decimal rabat = new decimal(1) - Convert.ToDecimal(row[StringDecoder03.DecryptString(500138569, 620287101, 1385645512)]) / 100;
            decimal netto = (decimal)row[StringDecoder03.DecryptString(1401150206, 620287041, 1385645512)];
            // This local brutto hides the bool field brutto inside the method.
            decimal brutto = (decimal)row[StringDecoder03.DecryptString(838910989, 620287019, 1385645514)];
            decimal wNetto = (decimal)row[StringDecoder03.DecryptString(146131084, 620287037, 1385645514)];
            decimal vat = Convert.ToDecimal(row[StringDecoder03.DecryptString(1909401163, 620286989, 1385645516)]) / 100 + 1;
            decimal wVat = (decimal)row[StringDecoder03.DecryptString(563343165, 620286995, 1385645518)];
            decimal wBrutto = (decimal)row[StringDecoder03.DecryptString(1634348350, 620284923, 1385645508)];

            // A zero quantity zeroes the unit prices and the two line totals before any branch
            // runs; wVat keeps its stored value.
            if (ilosc == 0)
            {
                wBrutto = wNetto = brutto = netto = new decimal(0);
            }

            // Quantity, price, discount or rate edits, net leading: netto 10, ilosc 2, no discount
            // and rate 23 give brutto 12.30, wNetto 20, wBrutto 24.60 and wVat 4.60; when column 9
            // was edited, netto is derived from the typed brutto first.
            if (currentColumn == 6 || currentColumn == 10 || currentColumn == 8 || currentColumn == 9 || currentColumn == 11)
            {
                if (WiodaceNetto)
                {
                    if (currentColumn == 9)
                        netto = f_obliczNetto(brutto, vat);
                    brutto = f_obliczWartoscBrutto(netto, vat);
                    wNetto = f_obliczWartoscNetto(netto, ilosc, rabat);
                    wBrutto = f_obliczWartoscBrutto(wNetto, vat);
                    wVat = f_obliczWartoscVat(wBrutto, wNetto);
                }
                else
                {
                    // Gross leading: brutto 12.30, ilosc 2 and rate 23 give netto 10, wBrutto
                    // 24.60, wNetto 20 and wVat 4.60; when column 8 was edited, brutto is derived
                    // from the typed netto first.
                    if (currentColumn == 8)
                        brutto = f_obliczWartoscBrutto(netto, vat);
                    netto = f_obliczNetto(brutto, vat);
                    wBrutto = f_obliczWartoscBruttoZCeny(brutto, ilosc, rabat);
                    wNetto = f_obliczNetto(wBrutto, vat);
                    wVat = f_obliczWartoscVat(wBrutto, wNetto);
                }
                // The edited price column is not written back, so the value being typed is not
                // replaced mid-entry.
                if (currentColumn != 9)
                    row[StringDecoder03.DecryptString(1811772278, 620284877, 1385645514)] = brutto;
                if (currentColumn != 8)
                    row[StringDecoder03.DecryptString(11800517, 620284881, 1385645512)] = netto;
                row[StringDecoder03.DecryptString(1113435615, 620284859, 1385645514)] = wNetto;
                tabDokPoz.Columns[StringDecoder03.DecryptString(548394738, 620284809, 1385645518)].ReadOnly = false;
                row[StringDecoder03.DecryptString(529926584, 620284831, 1385645518)] = wVat;
                tabDokPoz.Columns[StringDecoder03.DecryptString(2040116777, 620284781, 1385645518)].ReadOnly = true;
                row[StringDecoder03.DecryptString(1502341669, 620284789, 1385645508)] = wBrutto;
            }
            else if (currentColumn == 12)
            {
                if (WiodaceNetto)
                {
                    // wNetto edited, net leading: 20 / 2 / 1 gives netto 10, then brutto 12.30 and
                    // wBrutto 24.60.
                    netto = f_obliczNetto(wNetto, ilosc, rabat);
                    brutto = f_obliczWartoscBrutto(netto, vat);
                    wNetto = f_obliczWartoscNetto(netto, ilosc, rabat);
                    wBrutto = f_obliczWartoscBrutto(wNetto, vat);
                    wVat = f_obliczWartoscVat(wBrutto, wNetto);
                }
                else
                {
                    // Gross leading: brutto = wNetto / ilosc / rabat × vat, e.g. 20 / 2 / 1 × 1.23
                    // = 12.30; a zero quantity yields 0 here.
                    brutto = f_obliczWartoscNetto(wNetto, ilosc, rabat, vat);
                    netto = f_obliczNetto(brutto, vat);
                    wBrutto = f_obliczWartoscBruttoZCeny(brutto, ilosc, rabat);
                    wNetto = f_obliczNetto(wBrutto, vat);
                    wVat = f_obliczWartoscVat(wBrutto, wNetto);
                }
                row[StringDecoder03.DecryptString(586576937, 620284761, 1385645512)] = netto;
                row[StringDecoder03.DecryptString(386135614, 620284707, 1385645514)] = brutto;
                tabDokPoz.Columns[StringDecoder03.DecryptString(505779943, 620284721, 1385645518)].ReadOnly = false;
                row[StringDecoder03.DecryptString(12755228, 620284679, 1385645518)] = wVat;
                tabDokPoz.Columns[StringDecoder03.DecryptString(2134576931, 620284693, 1385645518)].ReadOnly = true;
                // This branch writes back netto, brutto, wVat and wBrutto but not the typed
                // wNetto.
                row[StringDecoder03.DecryptString(768949778, 620284669, 1385645508)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(1544126467, 620284617, 1385645520), wBrutto));
            }
            else if (currentColumn == 13)
            {
                if (WiodaceNetto)
                {
                    // wBrutto edited, net leading: 24.60 / 2 / 1 / 1.23 gives netto 10; the typed
                    // wBrutto itself is not written back in this branch.
                    netto = f_obliczNetto(wBrutto, ilosc, rabat, vat);
                    brutto = f_obliczWartoscBrutto(netto, vat);
                    wNetto = f_obliczWartoscNetto(netto, ilosc, rabat);
                    wBrutto = f_obliczWartoscBrutto(wNetto, vat);
                    wVat = f_obliczWartoscVat(wBrutto, wNetto);
                }
                else
                {
                    brutto = f_obliczWartoscBrutto(wBrutto, ilosc, rabat);
                    netto = f_obliczNetto(brutto, vat);
                    wBrutto = f_obliczWartoscBruttoZCeny(brutto, ilosc, rabat);
                    wNetto = f_obliczNetto(wBrutto, vat);
                    wVat = f_obliczWartoscVat(wBrutto, wNetto);
                }
                row[StringDecoder03.DecryptString(739074067, 620284637, 1385645512)] = netto;
                row[StringDecoder03.DecryptString(24437876, 620284583, 1385645514)] = brutto;
                row[StringDecoder03.DecryptString(81613393, 620284553, 1385645514)] = wNetto;
                tabDokPoz.Columns[StringDecoder03.DecryptString(91869592, 620284575, 1385645518)].ReadOnly = false;
                row[StringDecoder03.DecryptString(1703051762, 620284525, 1385645518)] = wVat;
                tabDokPoz.Columns[StringDecoder03.DecryptString(780902311, 620284531, 1385645518)].ReadOnly = true;
            }

            // In the correction view the edited row is the third of its triple, and
            // f_obliczWartosci rewrites the row above as the difference against the row two above.
            if (widokKorekta)
                f_obliczWartosci(ilosc, netto, brutto, wNetto, wVat, wBrutto);

            vg.Refresh();
        }

        /// <summary>
        /// Rebuilds the summary table, adds up its amount columns, shows two sums in vl and vo,
        /// stores them in sumaNetto and sumaBrutto and raises PrzeliczonoBrutto.
        /// </summary>
        public void PrzeliczSume(){
            System.Data.DataTable dtSuma = this.CreateSumaVatTable();
            decimal bruttoIlosc = 0, bruttoCena = 0, bruttoWartosc = 0, nettoIlosc = 0, nettoCena = 0, nettoWartosc = 0, korIlosc = 0, korWartosc = 0, sumaVat = 0;

            for (int i = 0; i < dtSuma.Rows.Count; i++)
            {

                // The correction view reads three summary rows per pass; the plain view reads one.
                if (widokKorekta)
                {
                  
                    bruttoIlosc += Convert.ToDecimal(dtSuma.Rows[i][StringDecoder03.DecryptString(1856305358, 620287525, 1385645510)]);
                    bruttoCena += Convert.ToDecimal(dtSuma.Rows[i][StringDecoder03.DecryptString(805630388, 620287489, 1385645504)]);
                    bruttoWartosc += Convert.ToDecimal(dtSuma.Rows[i][StringDecoder03.DecryptString(430395545, 620287467, 1385645514)]);
                    // The extra increments walk the summary table in threes, as CreateSumaVatTable
                    // builds it in the correction view; a row count that is not a multiple of
                    // three would index past the end.
                    i++;
                    nettoIlosc += Convert.ToDecimal(dtSuma.Rows[i][StringDecoder03.DecryptString(1946014091, 620287473, 1385645510)]);
                    nettoCena += Convert.ToDecimal(dtSuma.Rows[i][StringDecoder03.DecryptString(1368568542, 620287453, 1385645504)]);
                    nettoWartosc += Convert.ToDecimal(dtSuma.Rows[i][StringDecoder03.DecryptString(1345606137, 620287399, 1385645514)]);
                    i++;
                    korIlosc += Convert.ToDecimal(dtSuma.Rows[i][StringDecoder03.DecryptString(636705845, 620287373, 1385645510)]);
                    korWartosc += Convert.ToDecimal(dtSuma.Rows[i][StringDecoder03.DecryptString(10700390, 620287337, 1385645504)]);
                    sumaVat += Convert.ToDecimal(dtSuma.Rows[i][StringDecoder03.DecryptString(52677201, 620287347, 1385645514)]);
                }
                else
                {
                    bruttoIlosc += Convert.ToDecimal(dtSuma.Rows[i][StringDecoder03.DecryptString(226300384, 620287321, 1385645510)]);
                    bruttoCena += Convert.ToDecimal(dtSuma.Rows[i][StringDecoder03.DecryptString(124254838, 620287269, 1385645504)]);
                    bruttoWartosc += Convert.ToDecimal(dtSuma.Rows[i][StringDecoder03.DecryptString(1032163092, 620287247, 1385645514)]);
                }
            }
            // The plain view shows the sums of all summary rows; the correction view shows those
            // of the middle rows, which CreateSumaVatTable sets to third minus first.
            if (!widokKorekta)
            {
                this.vl.Text = bruttoIlosc.ToString(StringDecoder03.DecryptString(1273733774, 620287235, 1385645528));
                sumaNetto = bruttoIlosc;

                this.vo.Text = bruttoCena.ToString(StringDecoder03.DecryptString(1107946541, 620287239, 1385645528));
                sumaBrutto = bruttoCena;
            }
            else
            {
                this.vl.Text = nettoIlosc.ToString(StringDecoder03.DecryptString(1884272705, 620287259, 1385645528));
                sumaNetto = nettoIlosc;

                this.vo.Text = nettoCena.ToString(StringDecoder03.DecryptString(1828353067, 620287263, 1385645528));
                sumaBrutto = nettoCena;
            }
            // Raised after sumaNetto and sumaBrutto are updated, so handlers read the new values.
            OnPrzeliczonoBrutto();
            // Consistency check: when the third summed column differs from the second minus the
            // formatted first, a message box is shown; totals are already published by then.
            if (bruttoWartosc != (bruttoCena - Convert.ToDecimal(bruttoIlosc.ToString(StringDecoder03.DecryptString(1730731880, 620287251, 1385645528)))))
                MessageBox.Show(StringDecoder03.DecryptString(1233613773, 620287109, 1385645482));
        }

        /// <summary>
        /// Builds a fresh per-rate summary from tabDokPoz: one row per distinct rate in the plain
        /// view, three per rate in the correction view, then recomputes each row's amounts from its
        /// accumulated sum.
        /// </summary>
        private System.Data.DataTable CreateSumaVatTable()
        {
            DataTable table = new DataTable(StringDecoder03.DecryptString(1828337396, 620289131, 1385645524));
            // bs exists only so BindingSource.Find can locate the summary row for a rate; the
            // table itself is returned.
            BindingSource bs = new BindingSource();
            DataColumn column;
            column = new DataColumn(StringDecoder03.DecryptString(1360170519, 620289123, 1385645524), System.Type.GetType(StringDecoder03.DecryptString(23325922, 620289103, 1385645504)));
            table.Columns.Add(column);
            column = new DataColumn(StringDecoder03.DecryptString(1584486610, 620289113, 1385645522), System.Type.GetType(StringDecoder03.DecryptString(1868058210, 620289063, 1385645510)));
            table.Columns.Add(column);
            column = new DataColumn(StringDecoder03.DecryptString(263362351, 620289037, 1385645510), System.Type.GetType(StringDecoder03.DecryptString(939280818, 620286953, 1385645504)));
            table.Columns.Add(column);
            column = new DataColumn(StringDecoder03.DecryptString(145219224, 620286963, 1385645514), System.Type.GetType(StringDecoder03.DecryptString(2051849047, 620286943, 1385645504)));
            table.Columns.Add(column);
            column = new DataColumn(StringDecoder03.DecryptString(1259145383, 620286907, 1385645504), System.Type.GetType(StringDecoder03.DecryptString(371807783, 620286855, 1385645504)));
            table.Columns.Add(column);
            column = new DataColumn(StringDecoder03.DecryptString(587691152, 620286865, 1385645522), System.Type.GetType(StringDecoder03.DecryptString(1425283151, 620286847, 1385645510)));
            table.Columns.Add(column);

            bs.DataSource = table;

            decimal stawka = 0;
            decimal wartoscNetto = 0;
            decimal korektaNetto = 0;
            decimal poKorekcieNetto = 0;
            decimal wartoscBrutto = 0;
            decimal korektaBrutto = 0;
            decimal poKorekcieBrutto = 0;

            for (int i = 0; i < tabDokPoz.Rows.Count; i++)
            {
                // Deleted rows stay in tabDokPoz.Rows until AcceptChanges, and reading their
                // values throws, so they are skipped.
                if (tabDokPoz.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (!widokKorekta)
                    {
                        // Rate, net value and gross value are read by column position 11, 12 and
                        // 13.
                        wartoscNetto = (decimal)tabDokPoz.Rows[i][12];
                        wartoscBrutto = (decimal)tabDokPoz.Rows[i][13];
                        stawka = Convert.ToDecimal(tabDokPoz.Rows[i][11]);

                        // One summary row per distinct rate, in order of first appearance: lines
                        // at 23, 8 and 23 with net values 100, 10 and 50 give two rows, 23 with
                        // 150 and 8 with 10.
                        int indexVat = bs.Find(StringDecoder03.DecryptString(1738330456, 620286839, 1385645524), stawka);
                        if (indexVat == -1)
                        {
                            DataRowView insertRow = (DataRowView)bs.AddNew();
                            insertRow[StringDecoder03.DecryptString(2120707039, 620286799, 1385645524)] = stawka;

                            // The description combines wc.Text, opis and the rate; the second text
                            // column holds the rate followed by a fixed suffix.
                            insertRow[StringDecoder03.DecryptString(856429709, 620286809, 1385645522)] = wc.Text + StringDecoder03.DecryptString(178551375, 620286815, 1385645534) + opis + StringDecoder03.DecryptString(810056193, 620286803, 1385645528) + stawka.ToString() + StringDecoder03.DecryptString(1102252413, 620286801, 1385645534);
                            insertRow[StringDecoder03.DecryptString(1010578295, 620286755, 1385645522)] = stawka.ToString() + StringDecoder03.DecryptString(21344748, 620286753, 1385645534);
                            insertRow[StringDecoder03.DecryptString(1656715246, 620286735, 1385645510)] = wartoscNetto;
                            insertRow[StringDecoder03.DecryptString(160469741, 620286699, 1385645504)] = wartoscBrutto;

                            bs.EndEdit();
                        }
                        else
                        {

                            bs.Position = indexVat;
                            DataRowView editRow = (DataRowView)bs.Current;
                            editRow[StringDecoder03.DecryptString(2017259290, 620286705, 1385645510)] = (decimal)editRow[StringDecoder03.DecryptString(1386743150, 620286687, 1385645510)] + wartoscNetto;
                            editRow[StringDecoder03.DecryptString(931560276, 620286651, 1385645504)] = (decimal)editRow[StringDecoder03.DecryptString(588888162, 620286599, 1385645504)] + wartoscBrutto;
                        }
                    }
                    else
                    {
                        // The rate is taken from the first row of the triple only, which is why
                        // f_obliczWartosci copies an edited rate back to it.
                        stawka = Convert.ToDecimal(tabDokPoz.Rows[i][11]);

                        wartoscNetto = (decimal)tabDokPoz.Rows[i][StringDecoder03.DecryptString(497742140, 620286569, 1385645514)];
                        wartoscBrutto = (decimal)tabDokPoz.Rows[i][StringDecoder03.DecryptString(573498129, 620286577, 1385645508)];
                        // Each pass consumes a whole triple: the first row's values, then the
                        // second row's, then the third row's.
                        i++;
                        korektaNetto = (decimal)tabDokPoz.Rows[i][StringDecoder03.DecryptString(1708976020, 620286555, 1385645514)];
                        korektaBrutto = (decimal)tabDokPoz.Rows[i][StringDecoder03.DecryptString(2079154224, 620286499, 1385645508)];
                        i++;
                        poKorekcieNetto = (decimal)tabDokPoz.Rows[i][StringDecoder03.DecryptString(222623368, 620286517, 1385645514)];
                        poKorekcieBrutto = (decimal)tabDokPoz.Rows[i][StringDecoder03.DecryptString(1302208586, 620286493, 1385645508)];

                        // For a new rate three summary rows are appended in triple order, so a
                        // Find hit is the first of them and indexVat + 1 and indexVat + 2 are its
                        // companions.
                        int indexVat = bs.Find(StringDecoder03.DecryptString(364215915, 620286485, 1385645524), stawka);
                        if (indexVat == -1)
                        {
                            DataRowView insertRow = (DataRowView)bs.AddNew();
                            insertRow[StringDecoder03.DecryptString(1388199136, 620286445, 1385645524)] = stawka;

                            insertRow[StringDecoder03.DecryptString(1315535885, 620286463, 1385645522)] = wc.Text + StringDecoder03.DecryptString(1892223189, 620286461, 1385645534) + opis + StringDecoder03.DecryptString(329289935, 620286449, 1385645528) + stawka.ToString() + StringDecoder03.DecryptString(1286347946, 620286455, 1385645534);
                            insertRow[StringDecoder03.DecryptString(1801992827, 620286429, 1385645510)] = wartoscNetto;
                            insertRow[StringDecoder03.DecryptString(488484958, 620286393, 1385645504)] = wartoscBrutto;

                            bs.EndEdit();

                            insertRow = (DataRowView)bs.AddNew();
                            insertRow[StringDecoder03.DecryptString(87965597, 620286385, 1385645524)] = stawka;
                            insertRow[StringDecoder03.DecryptString(966504858, 620286339, 1385645522)] = wa.Text;
                            insertRow[StringDecoder03.DecryptString(1325737747, 620286313, 1385645510)] = korektaNetto;
                            insertRow[StringDecoder03.DecryptString(1277457441, 620286325, 1385645504)] = korektaBrutto;
                            bs.EndEdit();

                            insertRow = (DataRowView)bs.AddNew();
                            insertRow[StringDecoder03.DecryptString(1671346330, 620286285, 1385645524)] = stawka;
                            insertRow[StringDecoder03.DecryptString(994690330, 620286303, 1385645522)] = wb.Text;
                            insertRow[StringDecoder03.DecryptString(1179936826, 620286245, 1385645510)] = poKorekcieNetto;
                            insertRow[StringDecoder03.DecryptString(1381163637, 620286209, 1385645504)] = poKorekcieBrutto;
                            bs.EndEdit();
                        }
                        else
                        {
                            bs.Position = indexVat;
                            DataRowView editRow = (DataRowView)bs.Current;
                            editRow[StringDecoder03.DecryptString(1235742734, 620286191, 1385645510)] = (decimal)editRow[StringDecoder03.DecryptString(1763634427, 620286197, 1385645510)] + wartoscNetto;
                            editRow[StringDecoder03.DecryptString(1018115192, 620286161, 1385645504)] = (decimal)editRow[StringDecoder03.DecryptString(516854057, 620286141, 1385645504)] + wartoscBrutto;

                            bs.Position = indexVat + 1;
                            editRow = (DataRowView)bs.Current;
                            editRow[StringDecoder03.DecryptString(146683974, 620286107, 1385645510)] = (decimal)editRow[StringDecoder03.DecryptString(1842071750, 620286049, 1385645510)] + korektaNetto;
                            editRow[StringDecoder03.DecryptString(816008366, 620286029, 1385645504)] = (decimal)editRow[StringDecoder03.DecryptString(779281770, 620285993, 1385645504)] + korektaBrutto;

                            bs.Position = indexVat + 2;
                            editRow = (DataRowView)bs.Current;
                            editRow[StringDecoder03.DecryptString(52567681, 620286007, 1385645510)] = (decimal)editRow[StringDecoder03.DecryptString(1663619816, 620285981, 1385645510)] + poKorekcieNetto;
                            editRow[StringDecoder03.DecryptString(721372614, 620287993, 1385645504)] = (decimal)editRow[StringDecoder03.DecryptString(1746249809, 620287941, 1385645504)] + poKorekcieBrutto;
                        }
                    }
                }
            }

            // zmiana counts summary rows in the correction view; rwej1 and rwej2 start as detached
            // rows and are replaced by real rows before use.
            int zmiana = 0;
            DataRow rwej1 = table.NewRow();
            DataRow rwej2 = table.NewRow();
            foreach (DataRow row in table.Rows)
            {
                decimal vat = (Convert.ToDecimal(row[StringDecoder03.DecryptString(1107353819, 620287965, 1385645524)]) / 100 + 1);
                decimal netto = (decimal)row[StringDecoder03.DecryptString(485291884, 620287931, 1385645510)];
                // Each summary row is recomputed from its accumulated amount: from the net sum
                // when WiodaceNetto, otherwise from the gross sum; net 150 at rate 23 gives gross
                // 184.50 and VAT 34.50.
                decimal brutto = f_obliczWartoscBrutto(netto, vat);

                if (!WiodaceNetto)
                {
                    brutto = (decimal)row[StringDecoder03.DecryptString(584143419, 620287879, 1385645504)];
                    netto = f_obliczNetto(brutto, vat);
                }

                decimal kwotaVat = f_obliczWartoscVat(brutto, netto);
                row[StringDecoder03.DecryptString(152655488, 620287853, 1385645510)] = netto.ToString(StringDecoder03.DecryptString(1430562079, 620287841, 1385645528));
                row[StringDecoder03.DecryptString(363796068, 620287821, 1385645504)] = brutto.ToString(StringDecoder03.DecryptString(20235411, 620287809, 1385645528));
                row[StringDecoder03.DecryptString(1023025228, 620287787, 1385645514)] = kwotaVat.ToString(StringDecoder03.DecryptString(1136883482, 620287791, 1385645528));

                if (widokKorekta)
                {
                    // Remainder 0 remembers the first row and 1 the second; on remainder 2 the
                    // second row's three amounts become third minus first, e.g. net 100 before and
                    // 80 after give -20.
                    if (zmiana % 3 == 0)
                        rwej1 = row;
                    else if (zmiana % 3 == 1)
                        rwej2 = row;
                    else if (zmiana % 3 == 2)
                    {
                        rwej2[StringDecoder03.DecryptString(196800453, 620287797, 1385645510)] = (Convert.ToDecimal(row[StringDecoder03.DecryptString(1657553009, 620287763, 1385645510)]) - Convert.ToDecimal(rwej1[StringDecoder03.DecryptString(2146339248, 620287737, 1385645510)])).ToString(StringDecoder03.DecryptString(1367900509, 620287741, 1385645528));
                        rwej2[StringDecoder03.DecryptString(937775748, 620287705, 1385645504)] = (Convert.ToDecimal(row[StringDecoder03.DecryptString(2080793597, 620287653, 1385645504)]) - Convert.ToDecimal(rwej1[StringDecoder03.DecryptString(610917702, 620287617, 1385645504)])).ToString(StringDecoder03.DecryptString(689737998, 620287621, 1385645528));
                        rwej2[StringDecoder03.DecryptString(174712021, 620287599, 1385645514)] = (Convert.ToDecimal(row[StringDecoder03.DecryptString(1154216192, 620287601, 1385645514)]) - Convert.ToDecimal(rwej1[StringDecoder03.DecryptString(1401726565, 620287579, 1385645514)])).ToString(StringDecoder03.DecryptString(438586253, 620287583, 1385645528));
                    }
                    zmiana++;
                }
            }
            
            return table;
        }
        /// <summary>
        /// Net unit price from a gross line total, wBrutto ÷ ilosc ÷ rabat ÷ vat rounded through
        /// rp, e.g. 24.60 / 2 / 1 / 1.23 = 10. rabat and vat are the multipliers callers build (1 -
        /// discount / 100, 1 + rate / 100). There is no zero check, and decimal division by zero
        /// throws DivideByZeroException.
        /// </summary>
        private decimal f_obliczNetto( decimal wBrutto , decimal ilosc, decimal rabat, decimal vat)
        {
            return decimal.Parse((wBrutto / ilosc / rabat / vat).ToString(rp));
        }

        /// <summary>
        /// Net unit price from a net line total, wNetto ÷ ilosc ÷ rabat, e.g. 18 / 2 / 0.9 = 10; no
        /// zero check on ilosc or rabat.
        /// </summary>
        private decimal f_obliczNetto(decimal wNetto, decimal ilosc, decimal rabat)
        {
            return decimal.Parse((wNetto / ilosc / rabat).ToString(rp)); 
        }

        /// <summary>
        /// Divides out the rate multiplier, e.g. 12.30 / 1.23 = 10; used for unit prices and line
        /// totals alike.
        /// </summary>
        private decimal f_obliczNetto( decimal wBrutto , decimal vat)
        {
            return decimal.Parse((wBrutto / vat).ToString(rp));
        }

        /// <summary>
        /// Net line value netto × ilosc × rabat rounded through rp, e.g. 10 × 2 × 0.9 = 18.
        /// </summary>
        private decimal f_obliczWartoscNetto(decimal netto, decimal ilosc, decimal rabat)
        {
            return decimal.Parse((netto * ilosc * rabat).ToString(rp));
        }

        /// <summary>
        /// Returns a gross unit price from a net line total, wNetto ÷ ilosc ÷ rabat × vat, e.g. 20
        /// / 2 / 1 × 1.23 = 12.30, rounded with a fixed format instead of rp; ilosc 0 returns 0.
        /// </summary>
        private decimal f_obliczWartoscNetto (decimal wNetto, decimal ilosc, decimal rabat, decimal vat)
        {
            if (ilosc != 0)
                return decimal.Parse((wNetto / ilosc / rabat * vat).ToString(StringDecoder03.DecryptString(1276575426, 620289183, 1385645528)));
            else
                return decimal.Parse(0.ToString(StringDecoder03.DecryptString(1225749412, 620289171, 1385645528)));
        }

        /// <summary>
        /// Gross unit price from a gross line total, wBrutto ÷ ilosc ÷ rabat, e.g. 24.60 / 2 / 1 =
        /// 12.30; ilosc 0 returns 0, but rabat 0 still divides by zero.
        /// </summary>
        private decimal f_obliczWartoscBrutto(decimal wBrutto, decimal ilosc, decimal rabat)
        {
            if (ilosc != 0)
                return decimal.Parse((wBrutto / ilosc / rabat).ToString(StringDecoder03.DecryptString(868789630, 620289159, 1385645528)));
            else
                return decimal.Parse(0.ToString(StringDecoder03.DecryptString(40927574, 620289179, 1385645528)));
        }

        /// <summary>
        /// Multiplies by the rate multiplier, e.g. 20 × 1.23 = 24.60, rounded with a fixed format;
        /// used for unit prices and line totals alike.
        /// </summary>
        private decimal f_obliczWartoscBrutto(decimal wNetto, decimal vat)
        {
            return decimal.Parse((wNetto * vat).ToString(StringDecoder03.DecryptString(1917382173, 620289155, 1385645528)));
        }

        /// <summary>
        /// Gross line value brutto × ilosc × rabat, e.g. 12.30 × 2 × 0.9 = 22.14.
        /// </summary>
        private decimal f_obliczWartoscBruttoZCeny(decimal brutto, decimal ilosc, decimal rabat)
        {
            return decimal.Parse((brutto * ilosc * rabat).ToString(StringDecoder03.DecryptString(344978982, 620289167, 1385645528)));
        }

        /// <summary>
        /// Only wNetto is rounded before subtracting; wBrutto is used as given, so the VAT is the
        /// gap between the two totals, e.g. 24.60 - 20.00 = 4.60.
        /// </summary>
        private decimal f_obliczWartoscVat(decimal wBrutto, decimal wNetto)
        {
            return wBrutto - decimal.Parse(wNetto.ToString(StringDecoder03.DecryptString(1202784782, 620289163, 1385645528)));
        }

        /// <summary>
        /// In the correction view these hold the sums of the difference rows.
        /// </summary>
        public decimal SumaBrutto { get { return sumaBrutto; } }
        public decimal SumaNetto { get { return sumaNetto; } }
        /// <summary>
        /// Becomes true on key input, row removal, sign change and leaving an edited value cell;
        /// nothing in this class resets it to false.
        /// </summary>
        public bool NastapilaZmiana { get { return nastapilaZmiana; } }


        public System.Data.DataTable AsortymentDataTable
        {
            get
            {
                // Reading the property rewrites one column of every non-deleted row through
                // decimal → double → decimal, which drops trailing zeros (23.00 becomes 23) and
                // keeps at most about 15 significant digits; a DBNull there makes the cast throw.
                if (tabDokPoz != null)
                    foreach (DataRow wiersz in tabDokPoz.Rows)
                    if(wiersz.RowState!=DataRowState.Deleted)
                        wiersz[StringDecoder03.DecryptString(1924686076, 620289191, 1385645516)] = (decimal)(double)(decimal)wiersz[StringDecoder03.DecryptString(340121217, 620289207, 1385645516)]; 
                
                return tabDokPoz;
            }
            set
            {

                // The setter applies the same conversion to the incoming table before storing it.
                System.Data.DataTable tb = value;
                if(tb!=null)
                    foreach (DataRow wiersz in tb.Rows)
                    if(wiersz.RowState!=DataRowState.Deleted)
                        wiersz[StringDecoder03.DecryptString(1123971037, 620289223, 1385645516)] = (decimal)(double)(decimal)wiersz[StringDecoder03.DecryptString(536845413, 620289239, 1385645516)]; 
                
                // Only the field is replaced; bsDokPoz and vg stay bound to the table given to
                // Start, while code that uses tabDokPoz directly, such as CreateSumaVatTable and
                // f_obliczWartosci, switches to the new one.
                tabDokPoz = tb;
            }
        }

        /// <summary>
        /// Appends a copy of a ready-made row. init is set during AddNew and EndEdit so f_RowsAdded
        /// does not overwrite the copied values with defaults.
        /// </summary>
        public void DodajAsortyment(DataRow row)
        {
            bool init1 = init;
            init = true;

            // lp is one past the current count, e.g. three rows give lp 4; in the correction view
            // the copied lp is kept.
            int indexRow = bsDokPoz.Count +1 ;

            DataRowView drw = (DataRowView)bsDokPoz.AddNew();
            // Copies by column name, so the source row needs every column of tabDokPoz; a missing
            // name throws ArgumentException.
            for (int i = 0; i < tabDokPoz.Columns.Count; i++)
            {
                string kolumna = tabDokPoz.Columns[i].ColumnName;
                drw[i] = row[kolumna];
            }
                
            if (!widokKorekta)
                drw[StringDecoder03.DecryptString(880520063, 620289271, 1385645522)] = indexRow;

            bsDokPoz.EndEdit();

            init = init1;

            // In the correction view the new row is styled by its place in the triple.
            if (widokKorekta)
            {
                int rId = bsDokPoz.Count - 1;
                f_sec(rId);
            }
        }

        /// <summary>
        /// Appends a line from separate values. rabatW is a percentage and vatW a rate; only the
        /// leading price is used and the other one is derived from it.
        /// </summary>
        public void DodajAsortyment(int dpoz_id, int asortymentID, string nazwa, string pkwiu, decimal ilosc, string jm, byte rabatW, double vatW, decimal netto, decimal brutto)
        {
            decimal rabatWartosc = new decimal(1) - ((decimal)rabatW / 100);
            decimal vatWartosc = (decimal)vatW / 100 + 1;

            // Net leading: brutto = netto × vat; gross leading: netto = brutto / vat. The passed
            // value of the other price is discarded.
            if (wiodaceNetto)
                brutto = f_obliczWartoscBrutto(netto, vatWartosc);
            else
                netto = f_obliczNetto(brutto, vatWartosc);

            // init is forced true here and forced false at the end instead of being restored to
            // its earlier value.
            init = true;

            int indexRow = bsDokPoz.Count;
            // These four columns are unlocked for the writes below and locked again after EndEdit.
            tabDokPoz.Columns[StringDecoder03.DecryptString(157447544, 620289745, 1385645522)].ReadOnly = false;
            tabDokPoz.Columns[StringDecoder03.DecryptString(259438552, 620289727, 1385645510)].ReadOnly = false;
            tabDokPoz.Columns[StringDecoder03.DecryptString(1279880924, 620289673, 1385645522)].ReadOnly = false;
            tabDokPoz.Columns[StringDecoder03.DecryptString(1629248379, 620289695, 1385645518)].ReadOnly = false;

            DataRowView row = (DataRowView)bsDokPoz.AddNew();
            row[StringDecoder03.DecryptString(1229924222, 620289641, 1385645522)] = dpoz_id;
            // A zero asortymentID leaves that column at its default.
            if(asortymentID!=0)
                row[StringDecoder03.DecryptString(80356899, 620289655, 1385645510)] = asortymentID;

            // Plain view: lp = count + 1. Correction view: only a row whose index is a multiple of
            // 3 gets lp = index / 3 + 1, e.g. 6 gives 3; Convert.ToByte throws OverflowException
            // once index / 3 exceeds 255.
            if (!widokKorekta)
                row[StringDecoder03.DecryptString(695528844, 620289601, 1385645522)] = ++indexRow;
            else if (widokKorekta && indexRow % 3 == 0)
                row[StringDecoder03.DecryptString(1774328161, 620289619, 1385645522)] = Convert.ToByte(indexRow / 3) + 1;

            row[StringDecoder03.DecryptString(86098757, 620289575, 1385645512)] = nazwa;
            row[StringDecoder03.DecryptString(1496781368, 620289547, 1385645512)] = pkwiu;
            row[StringDecoder03.DecryptString(576457228, 620289567, 1385645512)] = ilosc;
            row[StringDecoder03.DecryptString(1420267184, 620289517, 1385645518)] = jm;
            row[StringDecoder03.DecryptString(678439758, 620289521, 1385645512)] = rabatW;
            row[StringDecoder03.DecryptString(2023310711, 620289473, 1385645516)] = (decimal)(double)vatW;
            // Both unit prices are rounded before the line values are computed from them.
            netto = decimal.Parse(netto.ToString(rp));
            brutto = decimal.Parse(brutto.ToString(StringDecoder03.DecryptString(568950338, 620289477, 1385645528)));
            // Example, net leading: netto 10, vatW 23, rabatW 0, ilosc 2 give brutto 12.30, wNetto
            // 20 and wBrutto from the gross price 12.30 × 2 = 24.60, so wVat is 4.60.
            decimal wNetto = f_obliczWartoscNetto(netto, ilosc, rabatWartosc);
            decimal wBrutto = f_obliczWartoscBruttoZCeny(brutto, ilosc, rabatWartosc);
            // With gross leading wNetto is instead derived from the gross total by dividing out
            // the rate.
            if (!wiodaceNetto)
            {
                wBrutto = f_obliczWartoscBruttoZCeny(brutto, ilosc, rabatWartosc);
                wNetto = f_obliczNetto(wBrutto, vatWartosc);
            }

            decimal wVat = f_obliczWartoscVat(wBrutto, wNetto);

            row[StringDecoder03.DecryptString(1680128411, 620289455, 1385645514)] = 0;
            row[StringDecoder03.DecryptString(461492963, 620289459, 1385645512)] = netto;
            row[StringDecoder03.DecryptString(1337359570, 620289413, 1385645514)] = brutto;
            row[StringDecoder03.DecryptString(2083013726, 620289391, 1385645514)] = decimal.Parse(wNetto.ToString(rp));
            row[StringDecoder03.DecryptString(1593371492, 620289405, 1385645518)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(1320295697, 620289353, 1385645520), wVat));
            row[StringDecoder03.DecryptString(401948489, 620289361, 1385645508)] = decimal.Parse(string.Format(StringDecoder03.DecryptString(225098578, 620289325, 1385645520), wBrutto));

            bsDokPoz.EndEdit();

            tabDokPoz.Columns[StringDecoder03.DecryptString(414059063, 620289343, 1385645522)].ReadOnly = true;
            tabDokPoz.Columns[StringDecoder03.DecryptString(1876321809, 620289285, 1385645510)].ReadOnly = true;
            tabDokPoz.Columns[StringDecoder03.DecryptString(1927505127, 620289303, 1385645522)].ReadOnly = true;
            tabDokPoz.Columns[StringDecoder03.DecryptString(1171595490, 620289253, 1385645518)].ReadOnly = true;

            vg.Refresh();


            // In the correction view the new row is styled by its place in the triple.
            if (widokKorekta)
            {
                int rId = bsDokPoz.Count - 1;
                f_sec(rId);
            }

            init = false;
        }
        
        /// <summary>
        /// Appends a line from a gross line total wBrutto; quantity, discount percentage rabatB and
        /// rate vatB derive the unit prices. init is set so f_RowsAdded leaves the row alone.
        /// </summary>
        public void DodajAsortyment( string nazwa, string PKWIU, decimal ilosc, string jednostka, byte rabatB, double vatB, decimal wBrutto)
        {
            init = true;

            DataRowView row = (DataRowView)bsDokPoz.AddNew();
            row[StringDecoder03.DecryptString(18923000, 620290041, 1385645522)] = 0;
            row[StringDecoder03.DecryptString(1101457563, 620289987, 1385645514)] = 0;
            row[StringDecoder03.DecryptString(963969618, 620289961, 1385645510)] = 0;
            
            decimal rabatWartosc = new decimal(1) - ((decimal)rabatB / 100);
            decimal vatWartosc = (decimal)vatB / 100 + 1;

            // Example: wBrutto 24.60, ilosc 2, no discount, rate 23 give netto 10, brutto 12.30
            // and wNetto 20.
            decimal netto = f_obliczNetto(wBrutto, ilosc, rabatWartosc, vatWartosc);
            decimal brutto = f_obliczWartoscBrutto(netto, vatWartosc);
            decimal wNetto = f_obliczWartoscNetto(netto, ilosc, rabatWartosc);

            // With net leading the total is rebuilt as wNetto × vat, so the stored wBrutto can
            // differ from the passed one by rounding; with gross leading the prices are rebuilt
            // from the gross unit price.
            if (wiodaceNetto)
            {
                wBrutto = f_obliczWartoscBrutto(wNetto, vatWartosc);
            }
            else
            {
                brutto = f_obliczWartoscBrutto(wBrutto, ilosc, rabatWartosc);
                netto = f_obliczNetto(brutto, vatWartosc);
                wBrutto = f_obliczWartoscBruttoZCeny(brutto, ilosc, rabatWartosc);
                wNetto = f_obliczNetto(wBrutto, vatWartosc);
            }

            // lp comes from the grid's current row, not from the count, so vg.CurrentRow must not
            // be null.
            row[StringDecoder03.DecryptString(1357163993, 620289979, 1385645522)] = vg.CurrentRow.Index + 1;
            row[StringDecoder03.DecryptString(1679647278, 620289935, 1385645512)] = nazwa;
            row[StringDecoder03.DecryptString(1495058539, 620289939, 1385645512)] = PKWIU;
            row[StringDecoder03.DecryptString(80564459, 620289895, 1385645512)] = ilosc;
            row[StringDecoder03.DecryptString(660631994, 620289909, 1385645518)] = jednostka;
            row[StringDecoder03.DecryptString(93865585, 620289881, 1385645512)] = rabatB;
            row[StringDecoder03.DecryptString(1109508368, 620289837, 1385645512)] = netto;
            row[StringDecoder03.DecryptString(304017764, 620289847, 1385645514)] = brutto;
            row[StringDecoder03.DecryptString(1396874905, 620289799, 1385645516)] = (decimal)(double)vatB;
            row[StringDecoder03.DecryptString(1078059392, 620289769, 1385645514)] = wNetto;
            // VAT is stored as the plain difference of the two totals, without the rounding of
            // wNetto that f_obliczWartoscVat applies.
            row[StringDecoder03.DecryptString(700401286, 620289791, 1385645518)] = wBrutto - wNetto;
            row[StringDecoder03.DecryptString(762775452, 620289735, 1385645508)] = wBrutto;

            bsDokPoz.EndEdit();
            vg.Refresh();
            init = false;
        }

        /// <summary>
        /// Greys and locks the cells of grid row vR according to its place in a triple (vR % 3); it
        /// changes only cell style and ReadOnly, not values. Calling it for each new row is what
        /// limits editing in the correction view.
        /// </summary>
        void f_sec(int vR)
        {
            for (int i = 0; i < vg.Columns.Count; i++)
            {
                int rem = vR % 3;
                // First row: every cell except column 4 is locked; column 4 stays editable only
                // when the first cell holds one of two fixed values.
                if (rem == 0)
                    if (!(vg[0, vR].Value.ToString() == StringDecoder03.DecryptString(792915589, 620290027, 1385645532) || vg[0, vR].Value.ToString() == StringDecoder03.DecryptString(597558568, 620290025, 1385645534)) || i != 4)
                   {  vg[i, vR].Style.BackColor = System.Drawing.Color.Gainsboro;
                   vg[i, vR].ReadOnly = true;}
                // The second (difference) row is fully locked; its values come from
                // f_obliczWartosci and PoprawAsortyment.
                if (rem == 1)
                {   vg[i, vR].Style.BackColor = System.Drawing.Color.Gainsboro;
                    vg[i, vR].ReadOnly = true;}
                // Third row: columns 0 to 4 are locked, leaving the numeric columns editable.
                if (rem == 2)
                    if(i<=4)
                    {vg[i, vR].Style.BackColor = System.Drawing.Color.Gainsboro;
                    vg[i, vR].ReadOnly = true;}
                // Column 11 of the third row is locked as well, unless the first cell of the
                // triple's first row (vR - 2) holds one of the two fixed values.
                if (rem == 2 && i==11)
                {
                    if (vg[0, vR - 2].Value.ToString() != StringDecoder03.DecryptString(139337115, 620290025, 1385645532) && vg[0, vR - 2].Value.ToString() != StringDecoder03.DecryptString(1641597804, 620290031, 1385645534))
                    {vg[i, vR].Style.BackColor = System.Drawing.Color.Gainsboro;
                        vg[i, vR].ReadOnly = true;}
                }
                
            }
        }

        /// <summary>
        /// Builds a new summary table on every read through CreateSumaVatTable; nothing is cached.
        /// </summary>
        public DataTable SumaVatDataTable
        {
            get
            {
                return CreateSumaVatTable();
            }
        }

        /// <summary>
        /// Returns the live list, so the caller sees later removals and can change it.
        /// </summary>
        public System.Collections.Generic.List<long> UsunieteID { get { return usunieteID; } }

        /// <summary>
        /// Loads an edited line into the correction view. An existing line updates its triple
        /// (rowBefore, rowDiff, rowAfter) in place. A new line appends a fresh triple.
        /// </summary>
        public void PoprawAsortyment(System.Data.DataRow rowA)
        {
            // init stays true for the whole update so grid events raised by the writes and the
            // nested DodajAsortyment calls are ignored.
            init = true;

            tabDokPoz.Columns[StringDecoder03.DecryptString(1227240217, 620291623, 1385645522)].ReadOnly = false;  
            tabDokPoz.Columns[StringDecoder03.DecryptString(100992069, 620291597, 1385645510)].ReadOnly = false;  
            tabDokPoz.Columns[StringDecoder03.DecryptString(329533503, 620291615, 1385645522)].ReadOnly = false;  
            tabDokPoz.Columns[StringDecoder03.DecryptString(56554660, 620291565, 1385645518)].ReadOnly = false;

            // A row whose id column differs from a fixed value is treated as an existing line and
            // located by id; otherwise a new triple is appended.
            if (rowA[StringDecoder03.DecryptString(321194519, 620291573, 1385645508)].ToString() != StringDecoder03.DecryptString(1593763365, 620291573, 1385645532))
            {
                int dpoz_id = Convert.ToInt32(rowA[StringDecoder03.DecryptString(1047471240, 620291549, 1385645508)]);

                // Find returns the first bound row with this id, taken as the first row of its
                // triple, and the next two positions as its difference and third rows.
                int indexer = bsDokPoz.Find(StringDecoder03.DecryptString(1805720399, 620291503, 1385645522), dpoz_id);

                bsDokPoz.Position = indexer;
                DataRowView rowBefore = (DataRowView)bsDokPoz.Current;
                bsDokPoz.Position = indexer+1;
                DataRowView rowDiff = (DataRowView)bsDokPoz.Current;
                bsDokPoz.Position = indexer+2;
                DataRowView rowAfter = (DataRowView)bsDokPoz.Current;

                if (rowBefore != null && rowDiff != null && rowAfter != null)
                {
                    rowAfter[StringDecoder03.DecryptString(549995757, 620291513, 1385645522)] = rowA[StringDecoder03.DecryptString(323980691, 620291467, 1385645522)];
                    rowAfter[StringDecoder03.DecryptString(614179095, 620291475, 1385645508)] = rowA[StringDecoder03.DecryptString(356788371, 620291451, 1385645508)];
                    rowAfter[StringDecoder03.DecryptString(1218299763, 620291407, 1385645512)] = rowA[StringDecoder03.DecryptString(1793039568, 620291411, 1385645512)];
                   
                    rowDiff[StringDecoder03.DecryptString(633044805, 620291367, 1385645512)] = rowA[StringDecoder03.DecryptString(989953986, 620291339, 1385645512)];
                    
                    rowAfter[StringDecoder03.DecryptString(1848622886, 620291353, 1385645518)] = rowA[StringDecoder03.DecryptString(613604471, 620291311, 1385645518)];
                    rowDiff[StringDecoder03.DecryptString(1301164366, 620291325, 1385645518)] = rowA[StringDecoder03.DecryptString(2122823573, 620291267, 1385645518)];
                    rowAfter[StringDecoder03.DecryptString(1673894492, 620291287, 1385645512)] = rowA[StringDecoder03.DecryptString(517992957, 620291259, 1385645512)];
                    // Difference row = rowAfter minus rowBefore.
                    rowDiff[StringDecoder03.DecryptString(5015660, 620291215, 1385645512)] = (decimal)rowAfter[StringDecoder03.DecryptString(1014694870, 620291219, 1385645512)] - (decimal)rowBefore[StringDecoder03.DecryptString(541396893, 620291175, 1385645512)];
                    rowAfter[StringDecoder03.DecryptString(2108431576, 620291147, 1385645512)] = rowA[StringDecoder03.DecryptString(724473652, 620291167, 1385645512)];
                    rowDiff[StringDecoder03.DecryptString(1974039701, 620291107, 1385645512)] = rowA[StringDecoder03.DecryptString(1108901596, 620291127, 1385645512)];
                    rowAfter[StringDecoder03.DecryptString(1042936550, 620291079, 1385645516)] = Convert.ToDecimal(rowA[StringDecoder03.DecryptString(606732714, 620291095, 1385645516)]);
                    rowDiff[StringDecoder03.DecryptString(582892908, 620288999, 1385645516)] = Convert.ToDecimal(rowA[StringDecoder03.DecryptString(1652141247, 620289015, 1385645516)]);
                            
                    // rabat and vat are multipliers as elsewhere; jm is read from rowA and used
                    // below as the net unit price.
                    decimal ilosc = (decimal)rowA[StringDecoder03.DecryptString(1498532555, 620288987, 1385645512)];
                    decimal rabat = new decimal(1) - Convert.ToDecimal(rowA[StringDecoder03.DecryptString(931380739, 620288943, 1385645512)]) / 100,
                        vat = Convert.ToDecimal(rowA[StringDecoder03.DecryptString(1687903633, 620288959, 1385645516)]) / 100 + 1,
                        jm = Convert.ToDecimal(rowA[StringDecoder03.DecryptString(223229466, 620288899, 1385645512)]);
                    // bruttoCena is computed from the unrounded jm; jm is rounded through rp only
                    // afterwards.
                    decimal bruttoCena = Convert.ToDecimal((jm * vat).ToString(StringDecoder03.DecryptString(976167341, 620288903, 1385645528)));
                    
                    jm = decimal.Parse(jm.ToString(rp));

                    // Example: jm 10, quantity 3, no discount, rate 23 give wNetto 30, wBrutto
                    // 36.90 and wVat 6.90; against a first row with quantity 2 and wNetto 20, the
                    // difference row gets 1 and 10.
                    decimal wNetto = f_obliczWartoscNetto(jm, ilosc, rabat);
                    decimal wBrutto = f_obliczWartoscBrutto(wNetto, vat);
                    if (!wiodaceNetto)
                    {
                        wBrutto = f_obliczWartoscBruttoZCeny(bruttoCena, ilosc, rabat);
                        wNetto = f_obliczNetto(wBrutto, vat);
                    }
                    
                    decimal wVat = f_obliczWartoscVat(wBrutto, wNetto);

                    rowAfter[StringDecoder03.DecryptString(769277774, 620288875, 1385645512)] = jm;
                    // Each difference column is third-row value minus first-row value, rounded
                    // with a format built around rp, e.g. price 12 after and 10 before give 2.
                    rowDiff[StringDecoder03.DecryptString(1173386398, 620288895, 1385645512)] = decimal.Parse(String.Format(StringDecoder03.DecryptString(1776749339, 620288881, 1385645530) + rp + StringDecoder03.DecryptString(1014633734, 620288887, 1385645534), ((decimal)rowAfter[StringDecoder03.DecryptString(685930501, 620288859, 1385645512)] - (decimal)rowBefore[StringDecoder03.DecryptString(1426118735, 620288815, 1385645512)])));
                    rowAfter[StringDecoder03.DecryptString(430242102, 620288817, 1385645514)] = bruttoCena;
                    rowDiff[StringDecoder03.DecryptString(1749192117, 620288795, 1385645514)] = decimal.Parse(String.Format(StringDecoder03.DecryptString(1529418595, 620288791, 1385645520), ((decimal)rowAfter[StringDecoder03.DecryptString(1717138680, 620288761, 1385645514)] - (decimal)rowBefore[StringDecoder03.DecryptString(1989523599, 620288707, 1385645514)])));
                    rowAfter[StringDecoder03.DecryptString(1727363236, 620288725, 1385645514)] = decimal.Parse(String.Format(StringDecoder03.DecryptString(423830596, 620288687, 1385645530) + rp + StringDecoder03.DecryptString(936444357, 620288685, 1385645534), wNetto));
                    rowDiff[StringDecoder03.DecryptString(1851270415, 620288695, 1385645514)] = decimal.Parse(String.Format(StringDecoder03.DecryptString(916847304, 620288649, 1385645530) + rp + StringDecoder03.DecryptString(561609508, 620288655, 1385645534), ((decimal)rowAfter[StringDecoder03.DecryptString(263243858, 620288657, 1385645514)] - (decimal)rowBefore[StringDecoder03.DecryptString(2107079469, 620288635, 1385645514)])));
                    rowAfter[StringDecoder03.DecryptString(805148928, 620288585, 1385645518)] = decimal.Parse(String.Format(StringDecoder03.DecryptString(1282883352, 620288581, 1385645520), wVat));
                    rowDiff[StringDecoder03.DecryptString(1341530284, 620288555, 1385645518)] = decimal.Parse(String.Format(StringDecoder03.DecryptString(368604557, 620288551, 1385645520), ((decimal)rowAfter[StringDecoder03.DecryptString(425547485, 620288565, 1385645518)] - (decimal)rowBefore[StringDecoder03.DecryptString(420616095, 620288539, 1385645518)])));
                    rowAfter[StringDecoder03.DecryptString(1520805433, 620288483, 1385645508)] = decimal.Parse(String.Format(StringDecoder03.DecryptString(2002341673, 620288511, 1385645520), wBrutto));
                    rowDiff[StringDecoder03.DecryptString(1330217236, 620288455, 1385645508)] = decimal.Parse(String.Format(StringDecoder03.DecryptString(210886430, 620288467, 1385645520), ((decimal)rowAfter[StringDecoder03.DecryptString(314438060, 620288443, 1385645508)] - (decimal)rowBefore[StringDecoder03.DecryptString(1110436482, 620288387, 1385645508)])));

                }
            }
            else //nowy
            {
                // A new line becomes a full triple in three calls: a first row with zero prices, a
                // second row named wa.Text with rowA's prices, and rowA itself as the third row.
                int dpoz_id = 0;
                if (rowA[StringDecoder03.DecryptString(759566618, 620288361, 1385645510)].ToString() != StringDecoder03.DecryptString(319672752, 620288361, 1385645532))
                    dpoz_id = (int)rowA[StringDecoder03.DecryptString(1987705525, 620288375, 1385645510)];
                // The value read into the local dpoz_id is passed as the asortymentID argument,
                // while the dpoz_id argument is 0.
                DodajAsortyment(0, dpoz_id, rowA[StringDecoder03.DecryptString(1836762883, 620288347, 1385645512)].ToString(),
                    rowA[StringDecoder03.DecryptString(718372231, 620288303, 1385645512)].ToString(), Convert.ToDecimal(rowA[StringDecoder03.DecryptString(640846743, 620288307, 1385645512)]),
                    rowA[StringDecoder03.DecryptString(305527882, 620288257, 1385645518)].ToString(), Convert.ToByte(rowA[StringDecoder03.DecryptString(530162438, 620288277, 1385645512)]), Convert.ToDouble(rowA[StringDecoder03.DecryptString(216721987, 620288229, 1385645516)]), new decimal(0), new decimal(0));
                //dla trojki
                DodajAsortyment(0,dpoz_id, wa.Text, rowA[StringDecoder03.DecryptString(1567588897, 620288201, 1385645512)].ToString(), Convert.ToDecimal(rowA[StringDecoder03.DecryptString(2143495660, 620288221, 1385645512)]),
                    rowA[StringDecoder03.DecryptString(984426174, 620288163, 1385645518)].ToString(), Convert.ToByte(rowA[StringDecoder03.DecryptString(1309795208, 620288183, 1385645512)]), Convert.ToDouble(rowA[StringDecoder03.DecryptString(503162040, 620288135, 1385645516)]), (decimal)rowA[StringDecoder03.DecryptString(1780838306, 620288107, 1385645512)], (decimal)rowA[StringDecoder03.DecryptString(197440489, 620288125, 1385645514)]);

                // rowA itself is changed: its name becomes wb.Text and its id column is cleared
                // before DodajAsortyment copies it.
                rowA[StringDecoder03.DecryptString(712669069, 620288065, 1385645512)] = wb.Text;
                rowA[StringDecoder03.DecryptString(1627301195, 620288083, 1385645522)] = DBNull.Value;
                DodajAsortyment(rowA);
            }

            // The four columns unlocked at the start are locked again on both paths.
            tabDokPoz.Columns[StringDecoder03.DecryptString(1610637956, 620288045, 1385645522)].ReadOnly = true;
            tabDokPoz.Columns[StringDecoder03.DecryptString(2097456558, 620288011, 1385645510)].ReadOnly = true;
            tabDokPoz.Columns[StringDecoder03.DecryptString(146310111, 620288005, 1385645522)].ReadOnly = true;
            tabDokPoz.Columns[StringDecoder03.DecryptString(15226341, 620290027, 1385645518)].ReadOnly = true;

            vg.Refresh();
            init = false;
        }

        /// <summary>
        /// Rewrites the difference row (currentRow - 1) from the freshly computed values of the
        /// third row (currentRow) minus the first row (currentRow - 2), e.g. quantity 3 against 2
        /// gives 1. It needs currentRow ≥ 2 and grid indices equal to tabDokPoz.Rows indices.
        /// </summary>
        private void f_obliczWartosci(decimal ilosc, decimal netto, decimal brutto, decimal wartoscNetto, decimal wartoscVat, decimal wartoscBrutto)
        {
            tabDokPoz.Rows[currentRow - 1][StringDecoder03.DecryptString(836159237, 620292001, 1385645512)] = (decimal)(ilosc - (decimal)tabDokPoz.Rows[currentRow - 2][StringDecoder03.DecryptString(1127731470, 620292021, 1385645512)]); //ilosc
            // One column of the difference row is copied from the third row rather than
            // subtracted.
            tabDokPoz.Rows[currentRow - 1][StringDecoder03.DecryptString(1526107069, 620291993, 1385645512)] = tabDokPoz.Rows[currentRow][StringDecoder03.DecryptString(1983805441, 620291949, 1385645512)];

            tabDokPoz.Rows[currentRow - 1][StringDecoder03.DecryptString(159079449, 620291953, 1385645512)] = (decimal)(netto - (decimal)tabDokPoz.Rows[currentRow - 2][StringDecoder03.DecryptString(2018933436, 620291909, 1385645512)]);            //cena
            tabDokPoz.Rows[currentRow - 1][StringDecoder03.DecryptString(1269797360, 620291887, 1385645514)] = (decimal)(brutto - (decimal)tabDokPoz.Rows[currentRow - 2][StringDecoder03.DecryptString(454910289, 620291889, 1385645514)]); //cena brutto
            
            tabDokPoz.Rows[currentRow - 1][StringDecoder03.DecryptString(1137518888, 620291867, 1385645514)] = (decimal)(wartoscNetto - (decimal)tabDokPoz.Rows[currentRow - 2][StringDecoder03.DecryptString(1781718038, 620291821, 1385645514)]); //wartosc netto

            // The difference row takes the third row's rate, converted through double.
            tabDokPoz.Rows[currentRow - 1][StringDecoder03.DecryptString(922117345, 620291837, 1385645516)] = (decimal)Convert.ToDouble(tabDokPoz.Rows[currentRow][StringDecoder03.DecryptString(1819417937, 620291789, 1385645516)]);
            this.tabDokPoz.Columns[StringDecoder03.DecryptString(1277282045, 620291795, 1385645518)].ReadOnly = false;
                // The VAT difference uses the third row's wartoscBrutto - wartoscNetto, not the
                // passed wartoscVat.
                tabDokPoz.Rows[currentRow - 1][StringDecoder03.DecryptString(1945447712, 620291745, 1385645518)] = (decimal)(wartoscBrutto - wartoscNetto - (decimal)tabDokPoz.Rows[currentRow - 2][StringDecoder03.DecryptString(367255697, 620291767, 1385645518)]); //wartosc vat 
                this.tabDokPoz.Columns[StringDecoder03.DecryptString(1746946196, 620291717, 1385645518)].ReadOnly = true;

            tabDokPoz.Rows[currentRow - 1][StringDecoder03.DecryptString(12327264, 620291693, 1385645508)] = (decimal)(wartoscBrutto - (decimal)tabDokPoz.Rows[currentRow - 2][StringDecoder03.DecryptString(982716136, 620291701, 1385645508)]); //wartosc brutto
            // When the rate column 11 was edited, the first row takes the new rate too, so the
            // triple shares it and CreateSumaVatTable groups it under that rate.
            if (currentColumn == 11)
                tabDokPoz.Rows[currentRow - 2][StringDecoder03.DecryptString(1161115459, 620291653, 1385645516)] = Convert.ToDecimal(tabDokPoz.Rows[currentRow][StringDecoder03.DecryptString(1495176995, 620291669, 1385645516)]);
        }

        /// <summary>
        /// Disposes the designer container, which owns vn; child controls are disposed by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsortymentList2));
            this.vg = new System.Windows.Forms.DataGridView();
            this.vh = new System.Windows.Forms.LinkLabel();
            this.vi = new System.Windows.Forms.PictureBox();
            this.vj = new System.Windows.Forms.PictureBox();
            this.vk = new System.Windows.Forms.Label();
            this.vl = new System.Windows.Forms.Label();
            this.vm = new System.Windows.Forms.LinkLabel();
            this.vn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vo = new System.Windows.Forms.Label();
            this.vp = new System.Windows.Forms.Label();
            this.vq = new System.Windows.Forms.Label();
            this.vr = new System.Windows.Forms.Label();
            this.vs = new System.Windows.Forms.Label();
            this.vt = new System.Windows.Forms.Label();
            this.vu = new System.Windows.Forms.Label();
            this.vv = new System.Windows.Forms.Label();
            this.vw = new System.Windows.Forms.Label();
            this.vx = new System.Windows.Forms.Label();
            this.vy = new System.Windows.Forms.Label();
            this.vz = new System.Windows.Forms.Label();
            this.wa = new System.Windows.Forms.Label();
            this.wb = new System.Windows.Forms.Label();
            this.wc = new System.Windows.Forms.Label();
            this.wd = new System.Windows.Forms.Label();
            this.we = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vj)).BeginInit();
            this.SuspendLayout();
            // 
            // vg
            // 
            this.vg.AccessibleDescription = null;
            this.vg.AccessibleName = null;
            this.vg.AllowUserToResizeColumns = false;
            resources.ApplyResources(this.vg, StringDecoder03.DecryptString(1381598586, 620290951, 1385645552));
            this.vg.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.vg.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.vg.BackgroundImage = null;
            this.vg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vg.Font = null;
            this.vg.MultiSelect = false;
            this.vg.Name = StringDecoder03.DecryptString(1988898208, 620290931, 1385645552);
            this.vg.RowHeadersVisible = false;
            this.vg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.vg.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.f_RowsAdded);
            this.vg.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.f_DataExit);
            this.vg.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.f_CellEditControl);
            this.vg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.f_DataKeyPress);
            this.vg.Click += new System.EventHandler(this.cb_cancel_Click);
            // 
            // vh
            // 
            this.vh.AccessibleDescription = null;
            this.vh.AccessibleName = null;
            resources.ApplyResources(this.vh, StringDecoder03.DecryptString(1594227306, 620290893, 1385645522));
            this.vh.Font = null;
            this.vh.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.vh.Name = StringDecoder03.DecryptString(1056475719, 620290911, 1385645522);
            this.vh.TabStop = true;
            this.vh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.f_ZmienZnak);
            // 
            // vi
            // 
            this.vi.AccessibleDescription = null;
            this.vi.AccessibleName = null;
            resources.ApplyResources(this.vi, StringDecoder03.DecryptString(1130733821, 620290849, 1385645514));
            this.vi.BackgroundImage = null;
            this.vi.Font = null;
            this.vi.ImageLocation = null;
            this.vi.Name = StringDecoder03.DecryptString(1233364225, 620290827, 1385645514);
            this.vi.TabStop = false;
            // 
            // vj
            // 
            this.vj.AccessibleDescription = null;
            this.vj.AccessibleName = null;
            resources.ApplyResources(this.vj, StringDecoder03.DecryptString(1098900095, 620290845, 1385645514));
            this.vj.BackgroundImage = null;
            this.vj.Font = null;
            this.vj.Image = global::IxvaTo.Properties.Resources.trash;
            this.vj.ImageLocation = null;
            this.vj.Name = StringDecoder03.DecryptString(402804104, 620290791, 1385645514);
            this.vj.TabStop = false;
            // 
            // vk
            // 
            this.vk.AccessibleDescription = null;
            this.vk.AccessibleName = null;
            resources.ApplyResources(this.vk, StringDecoder03.DecryptString(34277548, 620290761, 1385645514));
            this.vk.BackColor = System.Drawing.Color.Gainsboro;
            this.vk.Name = StringDecoder03.DecryptString(1676691946, 620290771, 1385645514);
            // 
            // vl
            // 
            this.vl.AccessibleDescription = null;
            this.vl.AccessibleName = null;
            resources.ApplyResources(this.vl, StringDecoder03.DecryptString(1019944199, 620290747, 1385645508));
            this.vl.BackColor = System.Drawing.Color.Gainsboro;
            this.vl.Name = StringDecoder03.DecryptString(1032359168, 620290691, 1385645508);
            // 
            // vm
            // 
            this.vm.AccessibleDescription = null;
            this.vm.AccessibleName = null;
            resources.ApplyResources(this.vm, StringDecoder03.DecryptString(1791023771, 620290719, 1385645520));
            this.vm.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.vm.Name = StringDecoder03.DecryptString(265381225, 620290667, 1385645520);
            this.vm.TabStop = true;
            this.vm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.f_RemoveCurrent);
            // 
            // vn
            // 
            this.vn.AccessibleDescription = null;
            this.vn.AccessibleName = null;
            resources.ApplyResources(this.vn, StringDecoder03.DecryptString(1014805139, 620290687, 1385645512));
            this.vn.BackColor = System.Drawing.SystemColors.Info;
            this.vn.BackgroundImage = null;
            this.vn.Font = null;
            this.vn.Name = StringDecoder03.DecryptString(1947317156, 620290637, 1385645518);
            this.vn.ShowImageMargin = false;
            this.vn.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.f_Click);
            // 
            // vo
            // 
            this.vo.AccessibleDescription = null;
            this.vo.AccessibleName = null;
            resources.ApplyResources(this.vo, StringDecoder03.DecryptString(1213890923, 620290603, 1385645510));
            this.vo.BackColor = System.Drawing.Color.Gray;
            this.vo.Name = StringDecoder03.DecryptString(2087850454, 620290609, 1385645510);
            // 
            // vp
            // 
            this.vp.AccessibleDescription = null;
            this.vp.AccessibleName = null;
            resources.ApplyResources(this.vp, StringDecoder03.DecryptString(1193617014, 620290561, 1385645516));
            this.vp.Font = null;
            this.vp.ForeColor = System.Drawing.Color.Fuchsia;
            this.vp.Name = StringDecoder03.DecryptString(1097306599, 620290577, 1385645516);
            // 
            // vq
            // 
            this.vq.AccessibleDescription = null;
            this.vq.AccessibleName = null;
            resources.ApplyResources(this.vq, StringDecoder03.DecryptString(928072241, 620290529, 1385645516));
            this.vq.Font = null;
            this.vq.ForeColor = System.Drawing.Color.Fuchsia;
            this.vq.Name = StringDecoder03.DecryptString(738044124, 620290545, 1385645516);
            // 
            // vr
            // 
            this.vr.AccessibleDescription = null;
            this.vr.AccessibleName = null;
            resources.ApplyResources(this.vr, StringDecoder03.DecryptString(1183621333, 620290497, 1385645516));
            this.vr.Font = null;
            this.vr.ForeColor = System.Drawing.Color.Fuchsia;
            this.vr.Name = StringDecoder03.DecryptString(923779842, 620290513, 1385645516);
            // 
            // vs
            // 
            this.vs.AccessibleDescription = null;
            this.vs.AccessibleName = null;
            resources.ApplyResources(this.vs, StringDecoder03.DecryptString(285761668, 620290465, 1385645516));
            this.vs.Font = null;
            this.vs.ForeColor = System.Drawing.Color.Fuchsia;
            this.vs.Name = StringDecoder03.DecryptString(379976773, 620290481, 1385645516);
            // 
            // vt
            // 
            this.vt.AccessibleDescription = null;
            this.vt.AccessibleName = null;
            resources.ApplyResources(this.vt, StringDecoder03.DecryptString(1586199985, 620290433, 1385645516));
            this.vt.Font = null;
            this.vt.ForeColor = System.Drawing.Color.Fuchsia;
            this.vt.Name = StringDecoder03.DecryptString(1264577079, 620290449, 1385645516);
            // 
            // vu
            // 
            this.vu.AccessibleDescription = null;
            this.vu.AccessibleName = null;
            resources.ApplyResources(this.vu, StringDecoder03.DecryptString(1833216760, 620290401, 1385645516));
            this.vu.Font = null;
            this.vu.ForeColor = System.Drawing.Color.Fuchsia;
            this.vu.Name = StringDecoder03.DecryptString(1829814504, 620290417, 1385645516);
            // 
            // vv
            // 
            this.vv.AccessibleDescription = null;
            this.vv.AccessibleName = null;
            resources.ApplyResources(this.vv, StringDecoder03.DecryptString(799325996, 620290369, 1385645516));
            this.vv.Font = null;
            this.vv.ForeColor = System.Drawing.Color.Fuchsia;
            this.vv.Name = StringDecoder03.DecryptString(549399403, 620290385, 1385645516);
            // 
            // vw
            // 
            this.vw.AccessibleDescription = null;
            this.vw.AccessibleName = null;
            resources.ApplyResources(this.vw, StringDecoder03.DecryptString(336884858, 620290337, 1385645516));
            this.vw.Font = null;
            this.vw.ForeColor = System.Drawing.Color.Fuchsia;
            this.vw.Name = StringDecoder03.DecryptString(1962167640, 620290353, 1385645516);
            // 
            // vx
            // 
            this.vx.AccessibleDescription = null;
            this.vx.AccessibleName = null;
            resources.ApplyResources(this.vx, StringDecoder03.DecryptString(317709788, 620290305, 1385645516));
            this.vx.Font = null;
            this.vx.ForeColor = System.Drawing.Color.Fuchsia;
            this.vx.Name = StringDecoder03.DecryptString(31721903, 620290321, 1385645516);
            // 
            // vy
            // 
            this.vy.AccessibleDescription = null;
            this.vy.AccessibleName = null;
            resources.ApplyResources(this.vy, StringDecoder03.DecryptString(710646043, 620290273, 1385645516));
            this.vy.Font = null;
            this.vy.ForeColor = System.Drawing.Color.Fuchsia;
            this.vy.Name = StringDecoder03.DecryptString(465431650, 620290289, 1385645516);
            // 
            // vz
            // 
            this.vz.AccessibleDescription = null;
            this.vz.AccessibleName = null;
            resources.ApplyResources(this.vz, StringDecoder03.DecryptString(1185851306, 620290241, 1385645516));
            this.vz.Font = null;
            this.vz.ForeColor = System.Drawing.Color.Fuchsia;
            this.vz.Name = StringDecoder03.DecryptString(187722448, 620290257, 1385645516);
            // 
            // wa
            // 
            this.wa.AccessibleDescription = null;
            this.wa.AccessibleName = null;
            resources.ApplyResources(this.wa, StringDecoder03.DecryptString(466473184, 620290213, 1385645512));
            this.wa.Font = null;
            this.wa.ForeColor = System.Drawing.Color.Fuchsia;
            this.wa.Name = StringDecoder03.DecryptString(805122094, 620290185, 1385645512);
            // 
            // wb
            // 
            this.wb.AccessibleDescription = null;
            this.wb.AccessibleName = null;
            resources.ApplyResources(this.wb, StringDecoder03.DecryptString(1534192634, 620290199, 1385645510));
            this.wb.Font = null;
            this.wb.ForeColor = System.Drawing.Color.Fuchsia;
            this.wb.Name = StringDecoder03.DecryptString(1529255897, 620290173, 1385645510);
            // 
            // wc
            // 
            this.wc.AccessibleDescription = null;
            this.wc.AccessibleName = null;
            resources.ApplyResources(this.wc, StringDecoder03.DecryptString(1144207058, 620290139, 1385645510));
            this.wc.Font = null;
            this.wc.ForeColor = System.Drawing.Color.Fuchsia;
            this.wc.Name = StringDecoder03.DecryptString(1767930951, 620290081, 1385645510);
            // 
            // wd
            // 
            this.wd.AccessibleDescription = null;
            this.wd.AccessibleName = null;
            resources.ApplyResources(this.wd, StringDecoder03.DecryptString(207000770, 620290097, 1385645516));
            this.wd.Font = null;
            this.wd.ForeColor = System.Drawing.Color.Fuchsia;
            this.wd.Name = StringDecoder03.DecryptString(64330432, 620290049, 1385645516);
            // 
            // we
            // 
            this.we.AccessibleDescription = null;
            this.we.AccessibleName = null;
            resources.ApplyResources(this.we, StringDecoder03.DecryptString(254637326, 620290071, 1385645518));
            this.we.Font = null;
            this.we.ForeColor = System.Drawing.Color.Fuchsia;
            this.we.Name = StringDecoder03.DecryptString(1579850453, 620292069, 1385645518);
            // 
            // AsortymentList2
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, StringDecoder03.DecryptString(533392513, 620292083, 1385645526));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.vq);
            this.Controls.Add(this.vo);
            this.Controls.Add(this.vx);
            this.Controls.Add(this.vz);
            this.Controls.Add(this.vy);
            this.Controls.Add(this.vw);
            this.Controls.Add(this.vv);
            this.Controls.Add(this.vu);
            this.Controls.Add(this.we);
            this.Controls.Add(this.vt);
            this.Controls.Add(this.wd);
            this.Controls.Add(this.vs);
            this.Controls.Add(this.vr);
            this.Controls.Add(this.vk);
            this.Controls.Add(this.vp);
            this.Controls.Add(this.wa);
            this.Controls.Add(this.wb);
            this.Controls.Add(this.wc);
            this.Controls.Add(this.vh);
            this.Controls.Add(this.vi);
            this.Controls.Add(this.vj);
            this.Controls.Add(this.vg);
            this.Controls.Add(this.vl);
            this.Controls.Add(this.vm);
            this.Font = null;
            this.Name = StringDecoder03.DecryptString(1539127417, 620292061, 1385645506);
            this.Load += new System.EventHandler(this.f_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// The line grid, bound to bsDokPoz; its column order must match tabDokPoz for the code
        /// that indexes columns by number.
        /// </summary>
        private System.Windows.Forms.DataGridView vg;
        /// <summary>
        /// Link whose click runs f_ZmienZnak.
        /// </summary>
        private System.Windows.Forms.LinkLabel vh;
        private System.Windows.Forms.PictureBox vi;
        /// <summary>
        /// Picture showing the trash resource, hidden with vm in the correction view.
        /// </summary>
        private System.Windows.Forms.PictureBox vj;
        private System.Windows.Forms.Label vk;
        /// <summary>
        /// First totals label, filled by PrzeliczSume and given a fixed text while typing.
        /// </summary>
        private System.Windows.Forms.Label vl;
        /// <summary>
        /// Link whose click runs f_RemoveCurrent.
        /// </summary>
        private System.Windows.Forms.LinkLabel vm;
        /// <summary>
        /// Suggestion menu filled by f_Szukaj; its ItemClicked runs f_Click.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip vn;
        /// <summary>
        /// Second totals label, filled by PrzeliczSume and given a fixed text while typing.
        /// </summary>
        private System.Windows.Forms.Label vo;
        /// <summary>
        /// vp to vz and we supply grid column captions through their Text in Start.
        /// </summary>
        private System.Windows.Forms.Label vp;
        private System.Windows.Forms.Label vq;
        private System.Windows.Forms.Label vr;
        private System.Windows.Forms.Label vs;
        private System.Windows.Forms.Label vt;
        private System.Windows.Forms.Label vu;
        private System.Windows.Forms.Label vv;
        private System.Windows.Forms.Label vw;
        private System.Windows.Forms.Label vx;
        private System.Windows.Forms.Label vy;
        private System.Windows.Forms.Label vz;
        /// <summary>
        /// Its Text names the second row of each triple and its summary rows.
        /// </summary>
        private System.Windows.Forms.Label wa;
        /// <summary>
        /// Its Text names the third row of each triple and its summary rows.
        /// </summary>
        private System.Windows.Forms.Label wb;
        /// <summary>
        /// Its Text starts each summary-row description.
        /// </summary>
        private System.Windows.Forms.Label wc;
        /// <summary>
        /// Its Text is the default for one text column of new rows.
        /// </summary>
        private System.Windows.Forms.Label wd;
        private System.Windows.Forms.Label we;
    }
}
