/*
 * Editable invoice line-item grid as a WinForms user control: each row holds quantity, unit, net
 * price, percent discount and VAT rate, and the control derives line net, VAT and gross values
 * plus totals per VAT rate. Start loads the product catalogue used for name suggestions and binds
 * asortymentDT through asortymentBS to the grid. Keys and text typed into the editing TextBox are
 * filtered per column and the row is recalculated; leaving the cell or using the link labels then
 * runs PrzeliczSume, which rebuilds the per-rate summary with RecallSumaVatDT and raises
 * PrzeliczonoBrutto. With WidokKorekta set, rows come in triples of original, difference and
 * corrected values, and most calculations step through the table three rows at a time. The start
 * flag is shared by nearly every handler so that grid and TextBox events raised by the control's
 * own writes do not run the logic again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Collections.Generic;

namespace IxvaTo
{
    /// <summary>
    /// Implementuje tabelę asortymentu używaną w kontrolkach fakturujących.
    /// </summary>
    public partial class AsortymentList : UserControl
    {
        /// <summary>
        /// Odniesienie do widocznych elementów w widoku.
        /// </summary>
        public enum Kolumna
        {
            /// <summary>
            /// Unikalne ID reprezentowana przez ten rekord z tabelą IxvaTo.dbo.sprzedaz
            /// </summary>
            ID = 0,
            /// <summary>
            /// Unikalne ID reprezentowana przez ten rekord z tabelą IxvaTo.dbo.asortyment
            /// </summary>
            ASID = 1,
            /// <summary>
            /// Kolejny numer wiersza asortymentu
            /// </summary>
            LP = 2,
            /// <summary>
            /// Nazwa wiersza asortymentu
            /// </summary>
            NAZW = 3,
            /// <summary>
            /// PKWiu wiersza asortymentu
            /// </summary>
            PKW = 4,
            /// <summary>
            /// Ilość wiersza asortymentu
            /// </summary>
            ILOSC = 5,
            /// <summary>
            /// Jednostka miary wiersza asortymentu
            /// </summary>
            JEDN = 6,
            /// <summary>
            /// Cena wiersza asortymentu bez uwzględnienia rabatu i VAT
            /// </summary>
            NETT = 7,
            /// <summary>
            /// Rabat procentowy wiersza asortymentu
            /// </summary>
            RABA = 8,
            /// <summary>
            /// Wartość wiersza asortymentu z uwzględnieniem rabatu ale bez zastosowania VAT
            /// </summary>
            WNET = 9,
            /// <summary>
            /// Procent VAT wiersza asortymentu
            /// </summary>
            VAT = 10,
            /// <summary>
            /// Wartość VAT wiersza asortymentu
            /// </summary>
            WVAT = 11,
            /// <summary>
            /// Całkowita wartość wiersza asortymentu
            /// </summary>
            WBRU = 12
        }

        /// <summary>
        /// Zdarzenie uaktywniane po zmianie ceny brutto.
        /// </summary>
        [Description("Kiedy zostanie przeliczona cena brutto")]
        [Category("Action")]
        public event PrzeliczonoBruttoHandler PrzeliczonoBrutto;
        /// <summary>
        /// Wewnętrzny delegat zdarzenia PrzeliczonoBrutto.
        /// </summary>
        public delegate void PrzeliczonoBruttoHandler();
        /// <summary>
        /// Wewnętrzny delegat do zdarzenia PrzeliczonoBrutto.
        /// </summary>
        protected virtual void OnPrzeliczonoBrutto()
        {
            // The event is null when nothing is subscribed, so it is invoked only after this
            // check; PrzeliczSume calls this after updating w_netto and w_grn, so handlers can
            // already read SumaNetto and SumaBrutto.
            if (PrzeliczonoBrutto != null)
                PrzeliczonoBrutto();
        }
        /// <summary>
        /// Backing field of WidokKorekta; when true the table is kept in groups of three rows
        /// (original, difference, corrected) and most methods below branch on it.
        /// </summary>
        private bool wk;
        /// <summary>
        /// Jeżeli true, to ustawia tryb pracy jako korekta.
        /// </summary>
        [System.ComponentModel.Category("Misc"),
            System.ComponentModel.DefaultValue(false),
            System.ComponentModel.Browsable(true),
            System.ComponentModel.Description("Widok korekty asortymentu")]
        public bool WidokKorekta
        {
            get { return wk; }
            // Only stores the flag; AsortymentList_Load reads it to hide the add and remove
            // controls, so it has to be set before the control loads for that part to take effect.
            set { wk = value; }
        }

        /// <summary>
        /// Text from Settings.StaleBazy.ConstOpis read at load and inserted into the label of each
        /// per-rate summary row in RecallSumaVatDT.
        /// </summary>
        private string opisCeny;
        /// <summary>
        /// Numeric format used to round prices and line net values through ToString and
        /// decimal.Parse: "N4" when Settings.Faktury.ObliczanieCenyBrutto is set, otherwise null,
        /// which makes ToString use the general format, so values are not rounded to a fixed number
        /// of places.
        /// </summary>
        private string denominator;

        /// <summary>
        /// Catalogue rows loaded in Start (ID, Nazwa, PKWiU, Netto, Jednostka, VAT);
        /// podpowiedzNazwy and cDodaniaNazwy_ItemClicked filter this in-memory copy to suggest
        /// products and fill rows from them.
        /// </summary>
        private DataTable pomocnicza;
        private BindingSource pomocniczaBS = new BindingSource();
        private DataRowView pomocniczaDRV;
        /// <summary>
        /// Line items shown in the grid through asortymentBS; pAsortymentList_ctor fixes its column
        /// order, which matches the Kolumna indexes used by the handlers.
        /// </summary>
        private DataTable asortymentDT;
        private BindingSource asortymentBS = new BindingSource();
        /// <summary>
        /// IDs of rows removed by lZapisz_LinkClicked that had a non-zero ID, exposed through
        /// UsunieteID.
        /// </summary>
        private List<long> usunieteID = new List<long>();

        /// <summary>
        /// Gross total from the last PrzeliczSume, returned by SumaBrutto;
        /// pAsortymentList_TextChanged resets it to 0 while a numeric cell is being typed.
        /// </summary>
        private decimal w_grn;
        /// <summary>
        /// Net total from the last PrzeliczSume, returned by SumaNetto.
        /// </summary>
        private decimal w_netto;

        /// <summary>
        /// Re-entrancy guard: set while the control writes to the table or to the editing TextBox,
        /// so RowsAdded and TextChanged raised by those writes return at once instead of running
        /// again.
        /// </summary>
        private bool start=false;
        /// <summary>
        /// Set when a key is typed in a cell, a row is removed or negated, or a gross value is
        /// recalculated on leave; nothing in this class sets it back to false.
        /// </summary>
        private bool nastapilaZmiana = false;

        /// <summary>
        /// Invoice ID passed to Start; a non-zero value makes pAsortymentList_ctor build a fresh
        /// table every time.
        /// </summary>
        private int S_IDFaktury;

        /// <summary>
        /// Row index of the cell being edited, taken from the grid's current cell and used directly
        /// as an index into asortymentDT.Rows.
        /// </summary>
        private int yKomorkaKol;
        /// <summary>
        /// Column index of that cell, compared with Kolumna values to pick the key filter and the
        /// recalculation path; reset to 0 after a row is removed.
        /// </summary>
        private int kratkaKol;

        /// <summary>
        /// True until the first editing control is shown; guards the one-time attachment of the
        /// KeyPress, TextChanged and Leave handlers.
        /// </summary>
        private bool starter=true;
        /// <summary>
        /// Text the suggestion menu was last filled for; cDodaniaNazwy_ItemClicked repeats the
        /// catalogue search with it to find the clicked product.
        /// </summary>
        private string pomocniczaNazwa;

        public AsortymentList()
        {
            InitializeComponent();
        }

        private void AsortymentList_Load(object sender, EventArgs e)
        {
            // The description text is read once per load and reused for every summary label.
            opisCeny = Settings.StaleBazy.ConstOpis("CCF");
            // Without this setting denominator stays null and prices keep all their decimal
            // places; with it prices and line net values are rounded to four places, e.g.
            // 10.123456 becomes 10.1235.
            if (Settings.Faktury.ObliczanieCenyBrutto)
            {
                denominator = "N4";
            }

            // In correction mode the controls for adding and removing rows are hidden.
            if (wk)
            {
                lDodajNowyAsortyment.Visible = false;
                lZapisz.Visible = false;
                pDodaj.Visible = false;
                pUsun.Visible = false;
            }
        }

        /// <summary>
        /// Startuje informacje w asortymencie.
        /// </summary>
        /// <param name="fakturaID">ID FAKTURY</param>
        public void Start(int fakturaID)
        {
            // Start must run before any editing, because the suggestion and row handlers read
            // pomocnicza and asortymentDT, both of which are set up here.
            S_IDFaktury = fakturaID;
            // The whole catalogue is loaded once; suggestions filter this copy instead of querying
            // again on each keystroke.
            KwSql.Command komenda =
                    new KwSql.Command("SELECT ID, Nazwa, PKWiU, Netto, Jednostka, stawkaVixAT AS VAT FROM IxvaTo.dbo.asortyment");
            pomocnicza = DataBase.Basic.ExecuteDataTable(komenda);
            pomocniczaBS.DataSource = pomocnicza;
            // Builds or reuses asortymentDT and binds it to the grid, which raises RowsAdded for
            // the grid's rows.
            pAsortymentList_ctor();
            start = false;
            cDodaniaNazwy.AutoSize = true;
            // The menu is shown once below the grid with a single empty item; a click on the grid
            // (pAsortymentList_Click) clears and hides it.
            cDodaniaNazwy.Items.Add("");
            cDodaniaNazwy.Show(pAsortymentList, 0, 40);
        }


        /// <summary>
        /// Creates the 13-column line-item table when none exists or when an invoice ID was given,
        /// so a table assigned through AsortymentDataTable is kept only when Start gets 0; then
        /// binds it and sets column visibility, header texts and widths.
        /// </summary>
        private void pAsortymentList_ctor()
        {
            if (asortymentDT == null || S_IDFaktury != 0)
            {
                DataTable t = new DataTable("Asortyment");

                // Columns are added in Kolumna order (ID = 0 up to WBrutto = 12); the handlers
                // address cells by those indexes, so inserting or reordering columns here would
                // shift every case in the KeyPress and TextChanged switches.
                DataColumn c = new DataColumn("ID", Type.GetType("System.Int64"));
                // ID, Lp and WVAT are read-only; the methods that fill them switch ReadOnly off
                // around each write and back on afterwards.
                c.ReadOnly = true;
                t.Columns.Add(c);
                c = new DataColumn("ASID", Type.GetType("System.Int64")); //AsortymentID
                t.Columns.Add(c);
                c = new DataColumn("Lp", Type.GetType("System.Int64"));
                c.ReadOnly = true;
                t.Columns.Add(c);
                c = new DataColumn("Nazwa", Type.GetType("System.String"));
                t.Columns.Add(c);
                c = new DataColumn("Pkwiu", Type.GetType("System.String"));
                t.Columns.Add(c);
                c = new DataColumn("Ilosc", Type.GetType("System.Decimal"));
                t.Columns.Add(c);
                c = new DataColumn("Jednostka", Type.GetType("System.String"));
                t.Columns.Add(c);
                c = new DataColumn("Netto", Type.GetType("System.Decimal"));
                t.Columns.Add(c);
                // RabatP is a byte, so a discount holds 0 to 255, and the recalculation reads it
                // with a (byte) cast.
                c = new DataColumn("RabatP", Type.GetType("System.Byte"));
                t.Columns.Add(c);
                c = new DataColumn("WNetto", Type.GetType("System.Decimal"));
                t.Columns.Add(c);
                c = new DataColumn("VATP", Type.GetType("System.Decimal"));
                t.Columns.Add(c);
                c = new DataColumn("WVAT", Type.GetType("System.Decimal"));
                c.ReadOnly = true;
                t.Columns.Add(c);
                c = new DataColumn("WBrutto", Type.GetType("System.Decimal"));
                c.AllowDBNull = true;
                t.Columns.Add(c);
                asortymentDT = t;
            }


            // Binding through asortymentBS lets the link handlers use Current, Position and Find
            // over the same rows the grid shows.
            asortymentBS.DataSource = asortymentDT;
            pAsortymentList.DataSource = asortymentBS;
            // Sorting is turned off so a grid row index stays equal to the DataTable row index,
            // which yKomorkaKol relies on when indexing asortymentDT.Rows.
            for (int i = 0; i < pAsortymentList.Columns.Count; i++)
            {
                pAsortymentList.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            pAsortymentList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            pAsortymentList.Columns["Nazwa"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // ID, ASID and WVAT stay in the table but are hidden from the user; WVAT still feeds
            // the calculations.
            pAsortymentList.Columns["ID"].Visible = false;
            pAsortymentList.Columns["ASID"].Visible = false;
            pAsortymentList.Columns["WVAT"].Visible = false;
            //Headery
            pAsortymentList.Columns["Lp"].HeaderText = lLp.Text;
            // Header texts come from the designer labels, whose texts are applied from the
            // control's resources.
            pAsortymentList.Columns["Nazwa"].HeaderText = lNazwa.Text;
            pAsortymentList.Columns["Pkwiu"].HeaderText = lPKW.Text;
            pAsortymentList.Columns["Ilosc"].HeaderText = lIlosc.Text;
            pAsortymentList.Columns["Jednostka"].HeaderText = lJM.Text;
            pAsortymentList.Columns["Netto"].HeaderText = lNetto.Text;
            pAsortymentList.Columns["RabatP"].HeaderText = lRabat.Text;
            pAsortymentList.Columns["WNetto"].HeaderText = lWnetto.Text;
            pAsortymentList.Columns["VATP"].HeaderText = lVAT.Text;
            pAsortymentList.Columns["WVAT"].HeaderText = lVatW.Text;
            pAsortymentList.Columns["WBrutto"].HeaderText = lWbrutto.Text;

            pAsortymentList.Columns["Lp"].Width = 30;
            pAsortymentList.Columns["ASID"].Width = 30;
            pAsortymentList.Columns["ID"].Width = 30;
            // Nazwa fills the remaining width and wraps, and rows size to their displayed cells so
            // long names show in full.
            pAsortymentList.Columns["Nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pAsortymentList.Columns["Pkwiu"].Width = 50;
            pAsortymentList.Columns["Netto"].Width = 50;
            pAsortymentList.Columns["Jednostka"].Width = 50;
            pAsortymentList.Columns["RabatP"].Width = 82;
            pAsortymentList.Columns["Ilosc"].Width = 40;
            pAsortymentList.Columns["WNetto"].Width = 80;
            pAsortymentList.Columns["VATP"].Width = 30;
            pAsortymentList.Columns["WVAT"].Width = 60;
            pAsortymentList.Columns["WBrutto"].Width = 80;
        }

        /// <summary>
        /// Any click on the grid empties and hides the name suggestion menu.
        /// </summary>
        private void pAsortymentList_Click(object sender, EventArgs e)
        {
            cDodaniaNazwy.Items.Clear();
            cDodaniaNazwy.Hide();
        }

        /// <summary>
        /// Handlers are attached to the editing control only the first time, guarded by starter, so
        /// later showings do not add the same handlers again; the edited cell's row and column are
        /// recorded on every showing.
        /// </summary>
        private void pAsortymentList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (starter)
            {
                e.Control.KeyPress += pAsortymentList_KeyPress;
                e.Control.TextChanged += pAsortymentList_TextChanged;
                e.Control.Leave += pAsortymentList_Leave;
                starter = false;
            }
            yKomorkaKol = ((DataGridView)sender).CurrentCell.RowIndex;
            kratkaKol = ((DataGridView)sender).CurrentCell.ColumnIndex;
        }

        /// <summary>
        /// Fills defaults in a row the user adds at the grid's new-row position; in correction mode
        /// it then appends the difference and corrected rows so the item forms a triple.
        /// </summary>
        private void pAsortymentList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Returns when no row is current or when start is set, which covers rows added by this
            // method itself and by DodajAsortyment and PoprawAsortyment.
            if (pAsortymentList.CurrentRow == null || start) return;
            int index = pAsortymentList.CurrentRow.Index;
            start = true;

            decimal ilosc = 1;
            // A new row gets ID 0, which lZapisz_LinkClicked skips when recording removed IDs.
            pAsortymentList.CurrentRow.Cells["ID"].Value = 0;
            if (wk == false)
            {
                pAsortymentList.CurrentRow.Cells["Lp"].Value = index + 1;
            }
            else
            {
                // In correction mode only every third row index starts a new item: for index 6 the
                // quantity becomes 0 and Lp becomes 6 / 3 + 1 = 3; other indexes keep quantity 1
                // and get no Lp.
                if (((index) % 3 == 0))
                {
                    ilosc = 0;
                    index = index / 3;
                    pAsortymentList.CurrentRow.Cells["Lp"].Value = index + 1;
                }
            }
            pAsortymentList.CurrentRow.Cells["Nazwa"].Value = "";
            pAsortymentList.CurrentRow.Cells["Ilosc"].Value = ilosc;
            pAsortymentList.CurrentRow.Cells["Jednostka"].Value = lJednostka.Text;
            pAsortymentList.CurrentRow.Cells["RabatP"].Value = 0;
            // Zero is formatted with denominator and parsed back, so with "N4" the stored value
            // carries four decimal places (0.0000).
            pAsortymentList.CurrentRow.Cells["Netto"].Value = decimal.Parse(0.ToString(denominator));
            // The VAT rate of a new row defaults to Settings.Faktury.DefaultTax.
            pAsortymentList.CurrentRow.Cells["VATP"].Value = Settings.Faktury.DefaultTax;
            pAsortymentList.CurrentRow.Cells["WNetto"].Value = decimal.Parse(0.ToString(denominator));
            // The WVAT cell is unlocked only for this write and locked again.
            pAsortymentList.CurrentRow.Cells["WVAT"].ReadOnly = false;
            pAsortymentList.CurrentRow.Cells["WVAT"].Value = decimal.Parse((0).ToString("N2"));
            pAsortymentList.CurrentRow.Cells["WVAT"].ReadOnly = true;
            pAsortymentList.CurrentRow.Cells["WBrutto"].Value = decimal.Parse((0).ToString("N2"));
            
            // Commits the pending edit so the row is in asortymentDT.Rows before the correction
            // rows are appended after it.
            asortymentBS.EndEdit();
            
            // Correction mode: locks the just-added row with changeRow, then appends the
            // difference row (named by lNettoW, quantity 0) and the corrected row (named by
            // lRabatW, quantity 1), locking each by its position in the triple.
            if (wk)
            {
                int crMax = (asortymentDT.Rows.Count) - 1;
                changeRow(crMax);
                DataRow newRowKor = asortymentDT.NewRow();
                newRowKor["Nazwa"] = lNettoW.Text;
                // The difference row gets the Pkwiu text "KORON/KORMN" and the corrected row below
                // gets "**".
                newRowKor["Pkwiu"] = "KORON/KORMN";
                newRowKor["Ilosc"] = 0;
                newRowKor["Jednostka"] = lJednostka.Text;
                newRowKor["RabatP"] = 0;
                newRowKor["VATP"] = Settings.Faktury.DefaultTax;
                newRowKor["Netto"] = decimal.Parse(string.Format("{0:N2}", 0));
                newRowKor["WVAT"] = decimal.Parse(string.Format("{0:N2}", 0));
                newRowKor["WBrutto"] = decimal.Parse(string.Format("{0:N2}", 0));
                newRowKor["WNetto"] = decimal.Parse(string.Format("{0:N2}", 0));
                asortymentDT.Rows.Add(newRowKor);
                asortymentBS.EndEdit();

                crMax = (asortymentDT.Rows.Count) - 1;
                changeRow(crMax);
                DataRow newRowKorNettoR = asortymentDT.NewRow();
                newRowKorNettoR["Nazwa"] = lRabatW.Text;
                newRowKorNettoR["Pkwiu"] = "**";
                newRowKorNettoR["Ilosc"] = 1;
                newRowKorNettoR["Jednostka"] = lJednostka.Text;
                newRowKorNettoR["RabatP"] = 0;
                newRowKorNettoR["VATP"] = Settings.Faktury.DefaultTax;
                newRowKorNettoR["Netto"] = decimal.Parse(string.Format("{0:N2}", 0));
                newRowKorNettoR["WVAT"] = decimal.Parse(string.Format("{0:N2}", 0));
                newRowKorNettoR["WBrutto"] = decimal.Parse(string.Format("{0:N2}", 0));
                newRowKorNettoR["WNetto"] = decimal.Parse(string.Format("{0:N2}", 0));
                asortymentDT.Rows.Add(newRowKorNettoR);
                asortymentBS.EndEdit();

                crMax = (asortymentDT.Rows.Count) - 1;
                changeRow(crMax);
            }
            // Redraws so the defaults and the grey locked cells show, then releases the guard.
            pAsortymentList.Refresh();
            start = false;
        }

        /// <summary>
        /// Filters keys typed into cells by column; it is attached both to the grid itself and to
        /// the editing TextBox.
        /// </summary>
        private void pAsortymentList_KeyPress(object sender, KeyPressEventArgs e)
        {
            /* Zezwala na wpisanie tylko dozwolonych znaków (np. tylko int i okreslony float).
             */
            try
            {
                // The cast fails when the sender is not a TextBox, such as the grid itself, and
                // then the key is swallowed.
                TextBox tb = (TextBox)sender;
            }
            catch
            {
                e.Handled = true;
                return;
            }
            
            // Rows beyond asortymentDT, such as the grid's empty new row, accept typing only in
            // the name column (3), so a new item starts with its name.
            if (yKomorkaKol >= asortymentDT.Rows.Count && kratkaKol != 3)
            {
                e.Handled = true;
                return;
            }

            // Any key reaching the switch marks the list as changed, even one that is then
            // rejected.
            nastapilaZmiana = true;
            switch (kratkaKol)
            {
                // ID, ASID and Lp cannot be typed into.
                case 0:
                    e.Handled = true;
                    break;
                case 1:
                    e.Handled = true;
                    break;
                case 2:
                    e.Handled = true;
                    break;
                case (int)Kolumna.NAZW:
                    e.Handled = false;
                    break;
                case (int)Kolumna.PKW:
                    e.Handled = false;
                    break;
                case (int)Kolumna.ILOSC:
                    // Quantity keys are passed to Helper.NumericTextBox_KeyPress with the
                    // arguments 9 and 2.
                    Helper.NumericTextBox_KeyPress((TextBox)sender, e, 9, 2);
                    break;

                case (int)Kolumna.JEDN:
                    e.Handled = false;
                    break;

                case (int)Kolumna.NETT:
                    Helper.Money4TextBox_KeyPress(sender, e);
                    break;

                case (int)Kolumna.RABA:
                    // Discount accepts only digits and backspace (character 8).
                    e.Handled = !Char.IsDigit(e.KeyChar) && e.KeyChar != 8;
                    break;

                case (int)Kolumna.WNET:

                    Helper.Money4TextBox_KeyPress(sender, e);
                    break;

                case (int)Kolumna.VAT:
                    e.Handled = !Char.IsDigit(e.KeyChar) && e.KeyChar != 8;
                    break;

                // WVAT is derived, so no key is accepted there.
                case (int)Kolumna.WVAT:
                    e.Handled = true;
                    break;

                case (int)Kolumna.WBRU:
                    Helper.Money2TextBox_KeyPress(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Validates the text of the edited cell and, for numeric columns, recalculates the row
        /// from it while keeping what the user typed in the box.
        /// </summary>
        private void pAsortymentList_TextChanged(object sender, EventArgs e)
        {
            // The guard stops the repeated calls caused by rewriting the TextBox text and by the
            // table writes further down.
            if (start) return;
            start = true;

            // The position is re-read from the grid's current cell on every change rather than
            // relying only on EditingControlShowing.
            yKomorkaKol = pAsortymentList.CurrentCell.RowIndex;
            kratkaKol = pAsortymentList.CurrentCell.ColumnIndex;

            try
            {
                TextBox tb = (TextBox)sender;
            }
            catch
            {
                start = false;
                return;
            }

            switch (kratkaKol) //Warunki dodawania 
            {
                // Name column: the text goes through Helper.StringTextBox_TextChanged with 255,
                // then the catalogue suggestion menu is refreshed from it.
                case 3:
                    Helper.StringTextBox_TextChanged((TextBox)sender, 255);
                    podpowiedzNazwy((TextBox)sender);
                    break;

                // PKWiU and unit use the same helper with 20 and 5.
                case 4:
                    Helper.StringTextBox_TextChanged((TextBox)sender, 20);
                    break;

                // === NUMERIC VALUES === //
                case 5:
                    Helper.NumericTextBox_TextChanged((TextBox)sender, 9, 2);
                    break;

                case 6:
                    Helper.StringTextBox_TextChanged((TextBox)sender, 5);
                    break;

                case 7:
                    Helper.Money4TextBox_TextChanged(sender);
                    break;

                // Discount and VAT rate both go through Helper.IntTextBox_TextChanged with the
                // arguments 2 and 0.
                case 8:
                    Helper.IntTextBox_TextChanged((TextBox)sender, 2, 0);
                    break;

                case 9:
                    Helper.Money4TextBox_TextChanged(sender);
                    break;

                case 10:
                    Helper.IntTextBox_TextChanged((TextBox)sender, 2, 0);
                    break;

                case (int)Kolumna.WBRU:
                    Helper.Money2TextBox_TextChanged(sender);
                    break;

                case (int)Kolumna.WVAT:
                    Helper.Money2TextBox_TextChanged(sender);
                    break;

                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    break;
            }
            //Recalculate item
            if (kratkaKol == (int)Kolumna.ILOSC ||
                kratkaKol == (int)Kolumna.NETT ||
                kratkaKol == (int)Kolumna.RABA ||
                kratkaKol == (int)Kolumna.WNET ||
                kratkaKol == (int)Kolumna.VAT ||
                kratkaKol == (int)Kolumna.WBRU)
            {
                // The stored gross total is zeroed while a numeric cell is being recalculated.
                w_grn = 0;
                // Text and selection are saved because the recalculation writes the parsed value
                // into the table and refreshes the grid, which can change the box; restoring them
                // keeps the caret where the user typed.
                string typedText = ((TextBox)sender).Text;
                int selectionStart = ((TextBox)sender).SelectionStart;
                int selectionLength = ((TextBox)sender).SelectionLength;
                // The parsed text is written to asortymentDT and the dependent values are derived
                // in pAsortymentList_TextChanged_CalculateRow.
                pAsortymentList_TextChanged_CalculateRow((TextBox)sender);
                ((TextBox)sender).Text = typedText;
                ((TextBox)sender).SelectionStart = selectionStart;
                ((TextBox)sender).SelectionLength = selectionLength;
            }

            // After any change both total labels read 0.00 until PrzeliczSume runs again, which
            // happens when the editing box is left.
            lSuma.Text="0.00";
            lWgrn.Text = "0.00";
            start = false;
        }

        /// <summary>
        /// Runs when the editing TextBox loses focus: hides suggestions, recomputes a row whose
        /// gross value was just edited, and always recomputes the totals.
        /// </summary>
        private void pAsortymentList_Leave(object sender, EventArgs e)
        {
            cDodaniaNazwy.Hide();

            // After a gross edit the row holds the typed WBrutto and a price derived from it; here
            // the row is recomputed forward from that price, e.g. with "N4" a gross of 100,
            // quantity 3 and VAT 23 gives price 27.1003, WNetto 81.3009 and WBrutto 100.00.
            if (kratkaKol == (int)Kolumna.WBRU && yKomorkaKol < asortymentDT.Rows.Count)
            {
                start = true;
             decimal ilosc = (decimal)asortymentDT.Rows[yKomorkaKol]["Ilosc"];
             // A discount of 10 gives rabat = 1 - 10 / 100 = 0.9, and a VAT rate of 23 gives the
             // factor 1.23.
             decimal rabat = 1 - (decimal)(byte)asortymentDT.Rows[yKomorkaKol]["RabatP"] / 100;
             decimal netto = (decimal)asortymentDT.Rows[yKomorkaKol]["Netto"];
             decimal VAT = (decimal)asortymentDT.Rows[yKomorkaKol]["VATP"] / 100 + 1;

             decimal wNetto = wartosc(netto, ilosc, rabat);
             decimal wBrutto = cena(wNetto, VAT);
             decimal wartoscVat = odeImanieBrutto(wBrutto, wNetto);

             asortymentDT.Rows[yKomorkaKol]["WNetto"] = wNetto;
             asortymentDT.Columns["WVAT"].ReadOnly = false;
             asortymentDT.Rows[yKomorkaKol]["WVAT"] = wartoscVat;
             asortymentDT.Columns["WVAT"].ReadOnly = true;
             asortymentDT.Rows[yKomorkaKol]["WBrutto"] = wBrutto;
             asortymentBS.EndEdit();
             pAsortymentList.Refresh();
             start = false;
             nastapilaZmiana = true;
                }
            PrzeliczSume();
        }

        /// <summary>
        /// Removes the current row: a non-zero ID is kept in usunieteID, the row is deleted, Lp is
        /// renumbered 1..n over all rows, and the totals are recomputed.
        /// </summary>
        private void lZapisz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Acts only when the grid's current cell is on the row the BindingSource considers
            // current, so the row removed is the one shown as selected.
            if (asortymentBS.Current != null && pAsortymentList.CurrentCell.RowIndex == asortymentBS.Position)
            {
                nastapilaZmiana = true;
                DataRowView drv = (DataRowView)asortymentBS.Current;
                // The ID text is compared with a string from StringDecoder12.DecryptString; only
                // other values are converted to long and, when non-zero, recorded.
                if (drv[0].ToString() != StringDecoder12.DecryptString(937770650, 2013627247, 1059082991))
                {
                    long tt = Convert.ToInt64(drv[0]);
                    if (tt != 0)
                        usunieteID.Add(tt);
                }
                asortymentBS.RemoveCurrent();
                asortymentBS.EndEdit();

                //wygranie nowej listy z indeksów

                int newLp = 0;
                // Lp is read-only, so it is unlocked around the renumbering; e.g. removing the
                // second of rows 1, 2, 3 leaves 1, 2.
                asortymentDT.Columns["Lp"].ReadOnly = false;
                foreach (DataRow row in asortymentDT.Rows)
                {
                    row["Lp"] = (newLp += 1);
                }
                asortymentDT.Columns["Lp"].ReadOnly = true;
                kratkaKol = 0;
            }

            PrzeliczSume();
        }

        /// <summary>
        /// Negates quantity, WNetto, WVAT and WBrutto of the current row; a second click restores
        /// the signs, e.g. 3 and 33.21 become -3 and -33.21 and back again.
        /// </summary>
        private void lDodajNowyAsortyment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (asortymentBS.Current != null && pAsortymentList.CurrentCell.RowIndex == asortymentBS.Position)
            {
                nastapilaZmiana = true;
                DataRowView drv = (DataRowView)asortymentBS.Current;
                drv["Ilosc"] = Convert.ToDecimal(drv["Ilosc"]) * -1;
                drv["WNetto"] = Convert.ToDecimal(drv["WNetto"]) * -1;
                // Unit price, discount and VAT rate keep their sign.
                asortymentDT.Columns["WVAT"].ReadOnly = false;
                drv["WVAT"] = Convert.ToDecimal(drv["WVAT"]) * -1;
                asortymentDT.Columns["WVAT"].ReadOnly = true;
                drv["WBrutto"] = Convert.ToDecimal(drv["WBrutto"]) * -1;
                asortymentBS.EndEdit();
                pAsortymentList.Refresh();
            }

            PrzeliczSume();
        }

        /// <summary>
        /// Fills the cDodaniaNazwy menu with catalogue entries from pomocnicza that match the typed
        /// text and shows it below the TextBox; returns false only when the Select call throws.
        /// </summary>
        private bool podpowiedzNazwy(TextBox tb)
        {
            start = true;
            // pomocniczaNazwa is reset to a string from StringDecoder12.DecryptString and replaced
            // by the typed text only when matches are found, which cDodaniaNazwy_ItemClicked
            // checks before acting.
            pomocniczaNazwa = StringDecoder12.DecryptString(856037697, 2013629551, 1059082991);
            cDodaniaNazwy.Visible = false;
            // Nothing is searched until at least two characters are typed.
            if (tb.Text.Length > 1)
            {
                cDodaniaNazwy.Items.Clear();
                cDodaniaNazwy.Show(tb, 0, 20);
                cDodaniaNazwy.Hide();
                cDodaniaNazwy.AutoSize = true;
                // Apostrophes are doubled because the text is inserted into a DataTable.Select
                // filter expression, where a single quote ends a string literal.
                string filtr = string.Format(StringDecoder12.DecryptString(902703417, 2013627315, 1059082955), tb.Text.Replace("'", "''"));
                try
                {
                    DataRow[] znalezione = pomocnicza.Select(filtr, StringDecoder12.DecryptString(1730720952, 2013627325, 1059082981));
                    if (znalezione.Length > 0)
                    {
                        foreach (DataRow wiersz in znalezione)
                        {
                            cDodaniaNazwy.Items.Add(wiersz[StringDecoder12.DecryptString(1842788915, 2013627303, 1059082981)].ToString());
                        }
                        // AutoClose is switched off while the menu is resized and shown and
                        // switched back on afterwards; the menu height is capped at 200 pixels.
                        cDodaniaNazwy.AutoClose = false;
                        cDodaniaNazwy.AutoSize = false;
                        if (cDodaniaNazwy.Height > 200)
                        {
                            cDodaniaNazwy.Height = 200;
                        }
                        cDodaniaNazwy.Show(tb, 0, 20);
                        cDodaniaNazwy.AutoClose = true;
                        pomocniczaNazwa = tb.Text;
                    }
                }
                catch (Exception)
                {
                    // An invalid filter expression ends the suggestion with false and the guard
                    // cleared.
                    start = false;
                    return false;
                }
            }
            start = false;
            return true;
        }

        /// <summary>
        /// Fills a row from the catalogue entry the user clicked: name and ASID, PKWiU, unit,
        /// quantity 1, price, discount 0, VAT rate, and the derived VAT and gross values.
        /// </summary>
        private void cDodaniaNazwy_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            start = true;
            // Acts only when podpowiedzNazwy found matches and stored the typed text.
            if (pomocniczaNazwa != StringDecoder12.DecryptString(1773833412, 2013630139, 1059082991))
            {
                // Name and ASID always go to the edited row; the other values go to wiersz, which
                // in correction mode is the row after it, and wiersz - 1 and wiersz + 1 receive
                // shared fields too.
                int wiersz = yKomorkaKol;
                if (wk)
                {
                    wiersz++;
                }
                string filtr = string.Format(StringDecoder12.DecryptString(1917016768, 2013630111, 1059082955), pomocniczaNazwa.Replace("'", "''"));
                // Repeats the search with the stored text; znalezione[pozycja] picks the right
                // entry only if this result order matches the order in which podpowiedzNazwy added
                // the menu items.
                DataRow[] znalezione = pomocnicza.Select(filtr, StringDecoder12.DecryptString(1493613748, 2013630089, 1059082981));
                int pozycja = cDodaniaNazwy.Items.IndexOf(e.ClickedItem);
                if (pozycja > -1)
                {
                    DataRow wybrany = znalezione[pozycja];
                    // Drops any pending edit on the catalogue binding and moves it to the chosen
                    // entry's row.
                    pomocniczaBS.CancelEdit();
                    pomocniczaBS.Position = pomocniczaBS.Find(StringDecoder12.DecryptString(1412587868, 2013630177, 1059082999), (int)wybrany[StringDecoder12.DecryptString(503179490, 2013630169, 1059082999)]);
                    asortymentDT.Columns["ASID"].ReadOnly = false;
                    asortymentDT.Rows[yKomorkaKol]["ASID"] = (int)wybrany[StringDecoder12.DecryptString(938134442, 2013629953, 1059082999)];
                    asortymentDT.Columns["ASID"].ReadOnly = true;
                    asortymentDT.Rows[yKomorkaKol]["Nazwa"] = wybrany[StringDecoder12.DecryptString(547280596, 2013630061, 1059082981)].ToString();
                    asortymentDT.Rows[wiersz]["Pkwiu"] = wybrany[StringDecoder12.DecryptString(1327939828, 2013630017, 1059082981)].ToString();
                    asortymentDT.Rows[wiersz]["Ilosc"] = 1;
                    asortymentDT.Rows[wiersz]["Jednostka"] = wybrany[StringDecoder12.DecryptString(1392564460, 2013629871, 1059083005)].ToString();
                    decimal netto = (decimal)wybrany[StringDecoder12.DecryptString(1530459295, 2013629849, 1059082981)];
                    // A VAT rate of 23 gives the factor 1.23; with netto 10 the gross is 12.30 and
                    // WVAT is 12.30 - 10 = 2.30.
                    decimal VAT = Convert.ToDecimal(wybrany[StringDecoder12.DecryptString(303295007, 2013629855, 1059082985)]) / 100 + 1;
                    asortymentDT.Rows[wiersz]["Netto"] = decimal.Parse(netto.ToString(denominator));
                    asortymentDT.Rows[wiersz]["RabatP"] = 0;
                    // WNetto equals the price because the quantity is set to 1 and the discount to
                    // 0.
                    asortymentDT.Rows[wiersz]["WNetto"] = decimal.Parse(netto.ToString(denominator));
                    asortymentDT.Rows[wiersz]["VATP"] = wybrany[StringDecoder12.DecryptString(1326231549, 2013629911, 1059082985)].ToString();
                    asortymentDT.Columns["WVAT"].ReadOnly = false;
                    asortymentDT.Rows[wiersz]["WVAT"] = decimal.Parse(string.Format("{0:N2}", netto * VAT)) - netto;
                    asortymentDT.Columns["WVAT"].ReadOnly = true;
                    asortymentDT.Rows[wiersz]["WBrutto"] = decimal.Parse(string.Format("{0:N2}", netto * VAT));
                    if (wk)
                    {
                        // The same PKWiU, unit and VAT rate go to both neighbouring rows; the row
                        // after also gets quantity 1 and the same price, net, VAT and gross
                        // values.
                        asortymentDT.Rows[wiersz - 1]["Pkwiu"] = asortymentDT.Rows[wiersz + 1]["Pkwiu"] = wybrany[StringDecoder12.DecryptString(1814811312, 2013629763, 1059082981)].ToString();
                        asortymentDT.Rows[wiersz + 1]["Ilosc"] = 1;
                        asortymentDT.Rows[wiersz - 1]["Jednostka"] = asortymentDT.Rows[wiersz + 1]["Jednostka"] = wybrany[StringDecoder12.DecryptString(1112290713, 2013629571, 1059083005)].ToString();
                        asortymentDT.Rows[wiersz + 1]["Netto"] = decimal.Parse(netto.ToString(denominator));
                        asortymentDT.Rows[wiersz + 1]["RabatP"] = 0;
                        asortymentDT.Rows[wiersz + 1]["WNetto"] = decimal.Parse(netto.ToString(denominator));
                        asortymentDT.Rows[wiersz - 1]["VATP"] = asortymentDT.Rows[wiersz + 1]["VATP"] = wybrany[StringDecoder12.DecryptString(882647714, 2013629633, 1059082985)].ToString();
                        asortymentDT.Columns["WVAT"].ReadOnly = false;
                        asortymentDT.Rows[wiersz + 1]["WVAT"] = decimal.Parse(string.Format("{0:N2}", netto * VAT)) - netto;
                        asortymentDT.Columns["WVAT"].ReadOnly = true;
                        asortymentDT.Rows[wiersz + 1]["WBrutto"] = decimal.Parse(string.Format("{0:N2}", netto * VAT));
                    }
                }
                // Totals are recomputed only when a product was applied.
                PrzeliczSume();
            }
            start = false;
        }

        /// <summary>
        /// Writes the typed number into the edited cell, then derives the rest of the row according
        /// to which column changed; in correction mode it also updates the difference row above.
        /// </summary>
        private void pAsortymentList_TextChanged_CalculateRow(TextBox textBox)
        {
            if (textBox != null)
            {
                // The value lands in column kratkaKol by index, which works because the table
                // columns follow Kolumna; an empty or non-numeric text makes decimal.Parse throw
                // FormatException.
                asortymentDT.Rows[yKomorkaKol][kratkaKol] = decimal.Parse(textBox.Text);
            }
            decimal ilosc = (decimal)asortymentDT.Rows[yKomorkaKol]["Ilosc"];
            decimal rabat = 1 - (decimal)(byte)asortymentDT.Rows[yKomorkaKol]["RabatP"] / 100;
            decimal netto = (decimal)asortymentDT.Rows[yKomorkaKol]["Netto"];
            decimal wNetto = (decimal)asortymentDT.Rows[yKomorkaKol]["WNetto"];
            decimal VAT = (decimal)asortymentDT.Rows[yKomorkaKol]["VATP"] / 100 + 1;
            decimal wVat = (decimal)asortymentDT.Rows[yKomorkaKol]["WVAT"];
            decimal wBrutto = (decimal)asortymentDT.Rows[yKomorkaKol]["WBrutto"];

            // Forward path from quantity, discount, price or rate: netto 10, ilosc 3, discount 10
            // (rabat 0.9) and VAT 23 (1.23) give WNetto 27, WBrutto = 27 × 1.23 rounded to two
            // places = 33.21, and WVAT 33.21 - 27.00 = 6.21.
            if (kratkaKol == (int)Kolumna.ILOSC || kratkaKol == (int)Kolumna.RABA ||
                kratkaKol == (int)Kolumna.NETT || kratkaKol == (int)Kolumna.VAT)
            {
                wNetto = wartosc(netto, ilosc, rabat);
                wBrutto = cena(wNetto, VAT);
                wVat = odeImanieBrutto(wBrutto, wNetto);
                asortymentDT.Rows[yKomorkaKol]["WNetto"] = wNetto;
                asortymentDT.Columns["WVAT"].ReadOnly = false;
                asortymentDT.Rows[yKomorkaKol]["WVAT"] = wVat;
                asortymentDT.Columns["WVAT"].ReadOnly = true;
                asortymentDT.Rows[yKomorkaKol]["WBrutto"] = wBrutto;
            }
            else if (kratkaKol == (int)Kolumna.WNET)
            {
                // Editing WNetto derives the price (27 / 3 / 0.9 = 10); the WNetto cell keeps the
                // typed value, while gross and VAT use WNetto recomputed from the price, e.g. 10 /
                // 3 gives 3.3333 with "N4", then 9.9999, gross 12.30 and VAT 2.30. A quantity of 0
                // or discount of 100 throws DivideByZeroException.
                netto = cena(wNetto, ilosc, rabat);
                wNetto = wartosc(netto, ilosc, rabat);
                wBrutto = cena(wNetto, VAT);
                wVat = odeImanieBrutto(wBrutto, wNetto);
                asortymentDT.Rows[yKomorkaKol]["Netto"] = netto;
                asortymentDT.Columns["WVAT"].ReadOnly = false;
                asortymentDT.Rows[yKomorkaKol]["WVAT"] = wVat;
                asortymentDT.Columns["WVAT"].ReadOnly = true;
                asortymentDT.Rows[yKomorkaKol]["WBrutto"] = decimal.Parse(string.Format("{0:N2}", wBrutto));
            }
            else if (kratkaKol == (int)Kolumna.WBRU)
            {
                // Editing WBrutto derives the price backwards, e.g. 33.21 / 3 / 0.9 / 1.23 = 10,
                // then WNetto and WVAT follow from it; WBrutto keeps the typed value until
                // pAsortymentList_Leave recomputes it.
                netto = cena(wBrutto, ilosc, rabat, VAT);
                decimal iloczyn = netto * ilosc * rabat;
                wNetto = decimal.Parse(iloczyn.ToString(denominator));
                wBrutto = decimal.Parse((wNetto * VAT).ToString("N2"));
                wVat = wBrutto - decimal.Parse(wNetto.ToString("N2"));
                asortymentDT.Rows[yKomorkaKol]["Netto"] = netto;
                asortymentDT.Rows[yKomorkaKol]["WNetto"] = wNetto;
                asortymentDT.Columns["WVAT"].ReadOnly = false;
                asortymentDT.Rows[yKomorkaKol]["WVAT"] = wVat;
                asortymentDT.Columns["WVAT"].ReadOnly = true;
            }
            // Correction mode: the edited row is the corrected one, and the row above it receives
            // the difference against the original row two above.
            if (wk)
            {
                pAsortymentList_TextChanged_CalculateRow(ilosc, netto, wNetto, wVat, wBrutto);
            }
            pAsortymentList.Refresh();
        }

        /// <summary>
        /// Przelicza sumy netto i brutto na liście asortymentowej.
        /// W widoku 'WidokKorekta' sumy pobierane są z wierszy różnicy korekty.
        /// </summary>
        public void PrzeliczSume()
        {
            // Sums the per-rate summary rows, where WVat holds the rounded net, Wbrutto the gross
            // and Brutto the VAT amount.
            DataTable tabelaVat = RecallSumaVatDT();
            decimal suma = 0;
            decimal sumaVAT = 0;
            decimal roznica = 0;
            decimal sumaPrimaWG = 0;
            decimal sumaSecundaWG = 0;
            decimal sumaPrima = 0;
            decimal sumaSecunda = 0;
            decimal roznicaPrima = 0;
            decimal roznicaSecunda = 0;

            for (int i = 0; i < tabelaVat.Rows.Count; i++)
            {
                // Correction mode reads three consecutive summary rows per rate (original,
                // difference, corrected), so the summary row count must be a multiple of three.
                if (wk)
                {
                    suma += Convert.ToDecimal(tabelaVat.Rows[i]["WVat"]);
                    sumaVAT += Convert.ToDecimal(tabelaVat.Rows[i]["Wbrutto"]);
                    roznica += Convert.ToDecimal(tabelaVat.Rows[i]["Brutto"]);
                    i++;
                    sumaPrima += Convert.ToDecimal(tabelaVat.Rows[i]["WVat"]);
                    sumaPrimaWG += Convert.ToDecimal(tabelaVat.Rows[i]["Wbrutto"]);
                    roznicaPrima += Convert.ToDecimal(tabelaVat.Rows[i]["Brutto"]);
                    i++;
                    sumaSecunda += Convert.ToDecimal(tabelaVat.Rows[i]["WVat"]);
                    sumaSecundaWG += Convert.ToDecimal(tabelaVat.Rows[i]["Wbrutto"]);
                    roznicaSecunda += Convert.ToDecimal(tabelaVat.Rows[i]["Brutto"]);
                }
                else
                {
                    suma += Convert.ToDecimal(tabelaVat.Rows[i]["WVat"]);
                    sumaVAT += Convert.ToDecimal(tabelaVat.Rows[i]["Wbrutto"]);
                    roznica += Convert.ToDecimal(tabelaVat.Rows[i]["Brutto"]);
                }
            }
            if (wk == false)
            {
                lSuma.Text = suma.ToString("N2");
                w_netto = suma;
                lWgrn.Text = sumaVAT.ToString("N2");
                w_grn = sumaVAT;
            }
            // In correction mode the displayed and stored totals are those of the difference rows.
            if (wk)
            {
                lSuma.Text = sumaPrima.ToString("N2");
                w_netto = sumaPrima;
                lWgrn.Text = sumaPrimaWG.ToString("N2");
                w_grn = sumaPrimaWG;
            }

            // Subscribers are notified before the check below, so they see the new totals even
            // when the message box appears.
            OnPrzeliczonoBrutto();

            // Check over the plain rows (in correction mode, the original rows): the summed VAT
            // amounts must equal gross minus net rounded to two places, e.g. 6.21 = 33.21 - 27.00;
            // otherwise a message asks for a new recalculation.
            if (roznica != sumaVAT - Convert.ToDecimal(suma.ToString("N2"))) //WALIDACA
            {
                MessageBox.Show("Wystąpił błąd przy przeliczeniu. Proszę przeliczyć ponownie");
            }
        }

        /// <summary>
        /// Builds a fresh summary table on every call, with one row per VAT rate, or three per rate
        /// in correction mode; SumaVatDataTable calls it too.
        /// </summary>
        private DataTable RecallSumaVatDT()
        {
            DataTable suma = new DataTable("SumaVat");

            // The BindingSource provides Find by rate and AddNew over the summary table.
            BindingSource bindingSource1 = new BindingSource(); //listuje Vaty

            // The Netto column holds a label text; WVat first accumulates net values and is later
            // rewritten as the rounded net, Brutto receives the VAT amount and Wbrutto the gross.
            DataColumn c = new DataColumn("Vat", Type.GetType("System.Byte"));
            suma.Columns.Add(c);
            c = new DataColumn("Netto", Type.GetType("System.String"));
            suma.Columns.Add(c);
            c = new DataColumn("WVat", Type.GetType("System.Decimal"));
            suma.Columns.Add(c);
            c = new DataColumn("Brutto", Type.GetType("System.Decimal"));
            suma.Columns.Add(c);
            c = new DataColumn("Wbrutto", Type.GetType("System.Decimal"));
            suma.Columns.Add(c);
            bindingSource1.DataSource = suma;
            byte vatP = 0;
            decimal netto = 0;
            decimal wVat = 0;
            decimal brutto = 0;
            int pozycjaNaLiscie;
            DataRowView currentRowDataRowView;

            for (int i = 0; i < asortymentDT.Rows.Count; i++)
            {
                if (!wk)
                {
                    netto = (decimal)asortymentDT.Rows[i]["WNetto"];
                    vatP = Convert.ToByte(asortymentDT.Rows[i]["VATP"]);
                    // Rows with the same VAT rate share one summary row: the first creates it and
                    // later ones add their WNetto, e.g. two 23% rows with 27 and 13 give 40.
                    pozycjaNaLiscie = bindingSource1.Find("VAT", vatP);
                    if (pozycjaNaLiscie == -1)
                    {
                        currentRowDataRowView = (DataRowView)bindingSource1.AddNew();
                        currentRowDataRowView["VAT"] = vatP;
                        // The label joins lID's text, a string from StringDecoder12.DecryptString,
                        // opisCeny, "0" and the rate, e.g. ending in "023%" for 23.
                        currentRowDataRowView["Netto"] = lID.Text + StringDecoder12.DecryptString(1493761598, 2013631957, 1059082989) + opisCeny + "0" + vatP + "%";
                        currentRowDataRowView["WVAT"] = netto;
                        bindingSource1.EndEdit();
                    }
                    else
                    {
                        bindingSource1.Position = pozycjaNaLiscie;
                        currentRowDataRowView = (DataRowView)bindingSource1.Current;
                        currentRowDataRowView["WVat"]=(decimal) currentRowDataRowView["WVat"] + netto;
                    }
                }
                else //wariant jak widokKorekty
                {
                    // Correction mode consumes the table three rows per pass, taking the rate from
                    // the first row and WNetto from each, so asortymentDT must hold whole triples.
                    vatP = Convert.ToByte(asortymentDT.Rows[i]["VATP"]);
                    netto = (decimal)asortymentDT.Rows[i]["WNetto"];
                    i++;
                    wVat = (decimal)asortymentDT.Rows[i]["WNetto"];
                    i++;
                    brutto = (decimal)asortymentDT.Rows[i]["WNetto"];
                    // A new rate adds three consecutive summary rows; an existing rate is found at
                    // its first row and the next two positions are updated, which holds because
                    // each rate's three summary rows are added together.
                    pozycjaNaLiscie = bindingSource1.Find("VAT", vatP);
                    if (pozycjaNaLiscie == -1)
                    {
                        currentRowDataRowView = (DataRowView)bindingSource1.AddNew();
                        currentRowDataRowView["VAT"] = vatP;
                        currentRowDataRowView["Netto"] = lID.Text + StringDecoder12.DecryptString(86705381, 2013631633, 1059082989) + opisCeny + "0" + vatP + "%";
                        currentRowDataRowView["WVAT"] = netto;
                        bindingSource1.EndEdit();

                        currentRowDataRowView = (DataRowView)bindingSource1.AddNew();
                        currentRowDataRowView["VAT"] = vatP;
                        currentRowDataRowView["Netto"] = lNettoW.Text;
                        currentRowDataRowView["WVAT"] = wVat;
                        bindingSource1.EndEdit();

                        currentRowDataRowView = (DataRowView)bindingSource1.AddNew();
                        currentRowDataRowView["VAT"] = vatP;
                        currentRowDataRowView["Netto"] = lRabatW.Text;
                        currentRowDataRowView["WVAT"] = brutto;
                        bindingSource1.EndEdit();
                    }
                    else
                    {
                        bindingSource1.Position = pozycjaNaLiscie;
                        currentRowDataRowView = (DataRowView)bindingSource1.Current;
                        currentRowDataRowView["WVat"] = (decimal)currentRowDataRowView["WVat"] + netto;
                        bindingSource1.Position = pozycjaNaLiscie + 1;
                        currentRowDataRowView = (DataRowView)bindingSource1.Current;
                        currentRowDataRowView["WVat"] = (decimal)currentRowDataRowView["WVat"] + wVat;
                        bindingSource1.Position = pozycjaNaLiscie + 2;
                        currentRowDataRowView = (DataRowView)bindingSource1.Current;
                        currentRowDataRowView["WVat"] = (decimal)currentRowDataRowView["WVat"] + brutto;
                    } 
                }

            }
             int counter = 0;
            DataRow wierszPoczatkowy = suma.NewRow();
            DataRow wierszRoznicy = suma.NewRow();
            // Second pass turns each accumulated net into rounded net, gross and VAT amount: net
            // 40 at 23% gives 40.00, 49.20 and 9.20.
            foreach (DataRow row in suma.Rows)
            {

                decimal VAT = Convert.ToDecimal(row["Vat"])/ 100 +1 ;
                decimal wVAT = (decimal)row["WVAT"];
                decimal ncena = cena(wVAT, VAT);
                decimal brutto2 = odeImanieBrutto(ncena, wVAT);

                row["WVat"] = wVAT.ToString("N2");
                row["Wbrutto"] = ncena.ToString("N2");
                row["Brutto"] = brutto2.ToString("N2");
                if (wk)
                {
                    // Correction mode: the middle row of each summary triple is overwritten with
                    // corrected minus original for net, gross and VAT amount, e.g. 60.00 - 40.00 =
                    // 20.00 net.
                    if (counter % 3 == 0) { wierszPoczatkowy = row; }
                    else if (counter % 3 == 1) { wierszRoznicy = row; }
                    else if (counter % 3 == 2) 
                    { 
                        wierszRoznicy["WVat"] = (Convert.ToDecimal(row["WVat"]) - Convert.ToDecimal(wierszPoczatkowy["WVat"])).ToString("N2");
                        wierszRoznicy["Wbrutto"] = (Convert.ToDecimal(row["Wbrutto"]) - Convert.ToDecimal(wierszPoczatkowy["Wbrutto"])).ToString("N2");
                        wierszRoznicy["Brutto"] = (Convert.ToDecimal(row["Brutto"]) - Convert.ToDecimal(wierszPoczatkowy["Brutto"])).ToString("N2");
                    }
                    counter++;
                }
            }
            return suma;
        }


        /// <summary>
        /// Unit net price back from a line gross: divides by quantity, discount factor and VAT
        /// factor and rounds with denominator; a zero quantity or a discount of 100 throws
        /// DivideByZeroException.
        /// </summary>
        private decimal cena(decimal wBrutto, decimal ilosc, decimal rabat, decimal vat)
        {
            return decimal.Parse((wBrutto / ilosc / rabat / vat).ToString(denominator));
        }

        /// <summary>
        /// Unit net price back from a line net, with the same division rules.
        /// </summary>
        private decimal cena(decimal wNetto, decimal ilosc, decimal rabat)
        {
            return decimal.Parse((wNetto / ilosc / rabat).ToString(denominator));
        }

        /// <summary>
        /// Line net = price × quantity × discount factor, rounded with denominator: 10 × 3 × 0.9 =
        /// 27.
        /// </summary>
        private decimal wartosc(decimal netto, decimal ilosc, decimal rabat)
        {
            return decimal.Parse((netto * ilosc * rabat).ToString(denominator));
        }

        /// <summary>
        /// Gross from net and VAT factor, always rounded to two places: 27 × 1.23 = 33.21.
        /// </summary>
        private decimal cena(decimal wNetto, decimal vat)
        {
            return decimal.Parse((wNetto * vat).ToString("N2"));
        }
        /// <summary>
        /// VAT amount as gross minus the net rounded to two places, so net, VAT and gross agree at
        /// cent precision: 33.21 - 27.00 = 6.21.
        /// </summary>
        private decimal odeImanieBrutto(decimal wBrutto, decimal wNetto)
        {
            return wBrutto - decimal.Parse(wNetto.ToString("N2"));
        }

        //Publiczne Zmienne do tabeli

        /// <summary>
        /// Jeżeli nie ma suma sum skaluje się do zera. Odczyt sumy sum na lisie asortymentowej.
        /// Dostęp: Get.
        /// </summary>
        public decimal SumaBrutto
        {
            // Returns w_grn as last set by PrzeliczSume, or 0 before any recalculation and while a
            // numeric cell is being typed.
            get { return w_grn; }
        }
        /// <summary>
        ///  Jeżeli nie ma suma sum skaluje się do zera. Odczyt sumy sum na lisie asortymentowej.
        /// Dostęp: Get.
        /// </summary>
        public decimal SumaNetto
        {
            // Returns w_netto; in correction mode this is the net of the difference rows.
            get { return w_netto; }
        }

        /// <summary>
        /// Zwraca prawdę jeżeli przeliczono dany asortyment.
        /// Dostęp: Get.
        /// </summary>
        public bool NastapilaZmiana
        {
            // True once any of the changes listed at the field has happened.
            get { return nastapilaZmiana; }
        }

        /// <summary>
        /// Tabela pozycji na liście asortymentowej.
        /// Dostęp: Get/Set.
        /// </summary>
        public DataTable AsortymentDataTable
        {
            // The getter returns the live table; the setter only replaces the field, and the grid
            // shows the new table after pAsortymentList_ctor rebinds it, which keeps it only when
            // Start gets invoice ID 0.
            get { return asortymentDT; }
            set { asortymentDT = value; }
        }

        // Public methods

        /// <summary>
        /// Dodaje asortyment do listy asortymentu wraz z datagrid.
        /// </summary>
        /// <param name="id">ID pozycji sprzedaży</param>
        /// <param name="asortymentID">ID asortymentu</param>
        /// <param name="nazwa">Nazwa asortymentu</param>
        /// <param name="pkwiu">PKWiU</param>
        /// <param name="ilosc">Ilość</param>
        /// <param name="jm">Jednostka miary</param>
        /// <param name="rabatW">Rabat procentowy</param>
        /// <param name="vatW">Stawka VAT</param>
        /// <param name="netto">Cena netto</param>
        public void DodajAsortyment(int id, int asortymentID, string nazwa, string pkwiu, decimal ilosc, string jm, byte rabatW, byte vatW, decimal netto)
        {
            // Adds a fully calculated row directly to asortymentDT; start blocks the RowsAdded
            // defaults the grid would otherwise apply to it.
            start = true;
            int index = asortymentDT.Rows.Count;

            // The read-only columns are unlocked for the whole insert and locked again afterwards.
            asortymentDT.Columns["ID"].ReadOnly = false;
            asortymentDT.Columns["Lp"].ReadOnly = false;
            asortymentDT.Columns["ASID"].ReadOnly = false;
            asortymentDT.Columns["WVAT"].ReadOnly = false;


            DataRow row = asortymentDT.NewRow();
            row["ID"] = id;
            // ASID stays DBNull when asortymentID is 0.
            if (asortymentID != 0)
            {
                row["ASID"] = asortymentID;//ID W BAZIE IxvaTo.asortyment
            }
            // Lp is the row count plus one, or in correction mode is set only on the first row of
            // a triple: at index 3 it becomes 3 / 3 + 1 = 2.
            if (wk == false)
            {
                row["Lp"] = index = index + 1;
            }
            else if ((wk) && ((index) % 3 == 0))
            {
                row["Lp"] = (Convert.ToByte(index / 3) + 1);
            }
            row["Nazwa"] = nazwa;
            row["Pkwiu"] = pkwiu;
            row["Ilosc"] = ilosc;
            row["Jednostka"] = jm;
            row["RabatP"] = rabatW;
            row["VATP"] = vatW;
            // Same steps as the forward path: price rounded with denominator, WNetto, gross
            // rounded to two places, VAT amount. The local wVAT holds the gross and wBrutto the
            // VAT amount; they are stored in WBrutto and WVAT respectively.
            decimal rabat = 1 - (decimal)rabatW / 100;
            decimal VAT = (decimal)vatW / 100 + 1;
            netto = decimal.Parse(netto.ToString(denominator));
            decimal wNetto = wartosc(netto,ilosc,rabat);
            decimal wVAT = cena(wNetto, VAT);
            decimal wBrutto = odeImanieBrutto(wVAT, wNetto);
            row["Netto"] = netto;
            row["WNetto"] = decimal.Parse(wNetto.ToString(denominator));
            row["WVAT"] = decimal.Parse(string.Format("{0:N2}",wBrutto)); 
            row["WBrutto"] = decimal.Parse(string.Format("{0:N2}", wVAT));
            
            asortymentDT.Rows.Add(row);

            asortymentDT.Columns["ID"].ReadOnly = true;
            asortymentDT.Columns["Lp"].ReadOnly = true;
            asortymentDT.Columns["ASID"].ReadOnly = true;
            asortymentDT.Columns["WVAT"].ReadOnly = true;
             

            pAsortymentList.Refresh();

            // In correction mode the new row is locked according to its position in the triple.
            if (wk)
            {
                int crMax = (asortymentDT.Rows.Count) - 1;
                changeRow(crMax);
            }
            start = false;
        }

        /// <summary>
        /// Dodaje asortyment do listy asortymentu. Funkcja stworzona dla kompetybilności 
        /// z innymi programami.
        /// </summary>
        /// <param name="nazwa">Nazwa Asortymentu</param>
        /// <param name="PKWIU">PKWiU</param>
        /// <param name="ilosc">Ilość</param>
        /// <param name="jednostka">Jednostka miary</param>
        /// <param name="rabatB">Rabat procentowy</param>
        /// <param name="vatB">Stawka VAT</param>
        /// <param name="wBrutto">Wartość brutto</param>
        public void DodajAsortyment(string nazwa, string PKWIU, decimal ilosc, string jednostka, byte rabatB, byte vatB, decimal wBrutto)
        {
            // Adds a row from a gross line value by deriving the price: gross 123, quantity 1,
            // discount 0 and VAT 23 give price 100, WNetto 100, gross 123.00 and WVAT 23.00.
            start = true;
            // The row is created through asortymentBS.AddNew and committed with EndEdit below.
            DataRowView addDRV = (DataRowView)asortymentBS.AddNew();
            addDRV["ID"] = 0;
            decimal rabat = 1 - (decimal)rabatB / 100;
            decimal VAT = (decimal)vatB / 100 + 1;
            decimal netto = cena(wBrutto, ilosc, rabat, VAT);
            decimal wNetto = wartosc(netto, ilosc, rabat);
            // Gross is recomputed from the rounded net, so it can differ by a cent from the value
            // passed in.
            wBrutto = cena(wNetto, VAT);

            // Lp comes from the grid's current row index plus one.
            addDRV["Lp"] = pAsortymentList.CurrentRow.Index + 1;
            addDRV["Nazwa"] = nazwa;
            addDRV["Pkwiu"] = PKWIU;
            addDRV["Ilosc"] = ilosc;
            addDRV["Jednostka"] = jednostka;
            addDRV["RabatP"] = rabatB;
            addDRV["Netto"] = netto;
            addDRV["VATP"] = vatB;
            addDRV["WNetto"] = wNetto;
            addDRV["WVAT"] = wBrutto - wNetto;
            addDRV["WBrutto"] = wBrutto;
            
            asortymentBS.EndEdit();
            
            pAsortymentList.Refresh();
            start = false;
        }

        /// <summary>
        /// Greys out and locks cells of grid row vR by its place in a correction triple: first rows
        /// are locked except the name cell when the ID text matches one of two strings from
        /// StringDecoder12.DecryptString; second rows are locked fully; third rows lock columns 0
        /// to 3, and VATP (10) unless the ID text matches one of two other such strings.
        /// </summary>
        private void changeRow(int vR)
        {
            for (int i = 0; i < pAsortymentList.Columns.Count; i++)
            {
                // Position in the triple: 0 original, 1 difference, 2 corrected; e.g. vR 5 gives
                // 2.
                int modWk = vR % 3;
                if (modWk == 0)
                {
                    if (((pAsortymentList[0, vR].Value.ToString() == StringDecoder12.DecryptString(1854331653, 2013630683, 1059082991)) || (pAsortymentList[0, vR].Value.ToString() == StringDecoder12.DecryptString(1823215026, 2013630685, 1059082989))) && i == 3)
                    {
                        //NIE ROBIĘ NIC ABY WIERSZ BYŁ POZA READ ONLY
                    }
                    else
                    {
                        pAsortymentList[i, vR].Style.BackColor = System.Drawing.Color.Gainsboro;
                        pAsortymentList[i, vR].ReadOnly = true;
                    }
                }
                if (modWk == 1)
                {
                    pAsortymentList[i, vR].Style.BackColor = System.Drawing.Color.Gainsboro;
                    pAsortymentList[i, vR].ReadOnly = true;
                }
                if (modWk == 2 && i <= 3)
                {
                    pAsortymentList[i, vR].Style.BackColor = System.Drawing.Color.Gainsboro;
                    pAsortymentList[i, vR].ReadOnly = true;
                }
                if (modWk == 2 && (i == 10))
                {
                    if (pAsortymentList[0, vR].Value.ToString() != StringDecoder12.DecryptString(1241817789, 2013630685, 1059082991) && pAsortymentList[0, vR].Value.ToString() != StringDecoder12.DecryptString(1940264953, 2013630687, 1059082989))
                    {
                        pAsortymentList[i, vR].Style.BackColor = System.Drawing.Color.Gainsboro;
                        pAsortymentList[i, vR].ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Zestawienie sum wg stawek VAT na liście asortymentowej.
        /// Dostęp: Get.
        /// </summary>
        public DataTable SumaVatDataTable
        {
            // Builds a new summary on each read, so it reflects the current rows.
            get { return RecallSumaVatDT(); }
        }

        /// <summary>
        /// Lista ID pozycji usuniętych z listy asortymentowej.
        /// Dostęp: Get.
        /// </summary>
        public List<long> UsunieteID
        {
            // Returns the list itself, not a copy.
            get { return usunieteID; }
        }

        /// <summary>
        /// Poprawia asortyment w liscie, gdy zostanie on zmodyfikowany w oknie edycji.
        /// </summary>
        /// <param name="rowA">Wiersz z bazy.</param>
        public void PoprawAsortyment(DataRow rowA)
        {
            // Applies edited values from rowA to a correction triple: when rowA's ID text differs
            // from a string from StringDecoder12.DecryptString, the row with that ID and the two
            // after it are updated; otherwise a new triple is appended.
            start = true;

            asortymentDT.Columns["ID"].ReadOnly = false;
            asortymentDT.Columns["Lp"].ReadOnly = false;
            asortymentDT.Columns["ASID"].ReadOnly = false;
            asortymentDT.Columns["WVAT"].ReadOnly = false;

            if (rowA["ID"].ToString() != StringDecoder12.DecryptString(1181665647, 2013633559, 1059082991))
            {
                int szukaj = Convert.ToInt32(rowA["ID"]);

                // The three rows are taken by moving asortymentBS.Position to the found index and
                // the next two: the found row stays as the original, the third becomes the
                // corrected row and the second the difference.
                int szukajWiersza = asortymentBS.Find("ID", szukaj);
                asortymentBS.Position = szukajWiersza;
                DataRowView wA = (DataRowView)asortymentBS.Current;
                asortymentBS.Position = szukajWiersza + 1;
                DataRowView wB = (DataRowView)asortymentBS.Current;
                asortymentBS.Position = szukajWiersza + 2;
                DataRowView wC = (DataRowView)asortymentBS.Current;
                if (wA != null && wB != null && wC != null)
                {
                    wC["Nazwa"] = rowA["Nazwa"];
                    wB["Nazwa"] = rowA["Nazwa"];
                    wC["Jednostka"] = rowA["Jednostka"];
                    wB["Jednostka"] = rowA["Jednostka"];

                    wC["Ilosc"] = rowA["Ilosc"];
                    // Differences are corrected minus original: an original quantity of 5 edited
                    // to 3 makes the difference -2.
                    wB["Ilosc"] = (decimal)wC["Ilosc"] - (decimal)wA["Ilosc"];
                    wC["RabatP"] = rowA["RabatP"];
                    wB["RabatP"] = rowA["RabatP"];
                    wC["VATP"] = rowA["VATP"];
                    wB["VATP"] = rowA["VATP"];
                    decimal ilosc = (decimal)rowA["Ilosc"];
                    decimal rabat = 1 - Convert.ToDecimal(rowA["RabatP"]) / 100;
                    decimal VAT = Convert.ToDecimal(rowA["VATP"]) / 100 + 1;
                    decimal netto = Convert.ToDecimal(rowA["Netto"]);
                    netto = decimal.Parse(netto.ToString(denominator));
                    // wVAT holds the gross and wBrutto the VAT amount; they are stored in WBrutto
                    // and WVAT.
                    decimal wNetto = wartosc(netto, ilosc, rabat);
                    decimal wVAT = cena(wNetto, VAT);
                    decimal wBrutto = odeImanieBrutto(wVAT, wNetto); 
                    wC["Netto"] = netto;
                    // Difference values are formatted with denominator (price and net) or N2 (VAT
                    // and gross) and parsed back before being stored.
                    wB["Netto"] = decimal.Parse(string.Format("{0:" + denominator + "}", (decimal)wC["Netto"] - (decimal)wA["Netto"]));
                    wC["WNetto"] = decimal.Parse(string.Format("{0:" + denominator + "}", wNetto));
                    wB["WNetto"] = decimal.Parse(string.Format("{0:" + denominator + "}", (decimal)wC["WNetto"] - (decimal)wA["WNetto"]));
                    wC["WVAT"] = decimal.Parse(string.Format("{0:N2}", wBrutto));
                    wB["WVAT"] = decimal.Parse(string.Format("{0:N2}", (decimal)wC["WVAT"] - (decimal)wA["WVAT"]));
                    wC["WBrutto"] = decimal.Parse(string.Format("{0:N2}", wVAT));
                    wB["WBrutto"] = decimal.Parse(string.Format("{0:N2}", (decimal)wC["WBrutto"] - (decimal)wA["WBrutto"]));
                }
            }
            else
            {
                // Without an ID the triple is built by three DodajAsortyment calls: the first with
                // price 0, the difference row named by lNettoW and the corrected row named by
                // lRabatW, both priced from rowA; ASID is taken from rowA unless its text matches
                // a string from StringDecoder12.DecryptString.
                int max = 0;
                if (rowA["ASID"].ToString() != StringDecoder12.DecryptString(1532995348, 2013630959, 1059082991)) { max = (int)rowA["ASID"]; }
                DodajAsortyment(0, max, rowA["Nazwa"].ToString(), rowA["Pkwiu"].ToString(), Convert.ToDecimal(rowA["Ilosc"]), rowA["Jednostka"].ToString(), Convert.ToByte(rowA["RabatP"]), Convert.ToByte(rowA["VATP"]), 0);
                DodajAsortyment(0, max, lNettoW.Text, rowA["Pkwiu"].ToString(), Convert.ToDecimal(rowA["Ilosc"]), rowA["Jednostka"].ToString(), Convert.ToByte(rowA["RabatP"]), Convert.ToByte(rowA["VATP"]), (decimal)rowA["Netto"]);
                DodajAsortyment(0, max, lRabatW.Text, rowA["Pkwiu"].ToString(), Convert.ToDecimal(rowA["Ilosc"]), rowA["Jednostka"].ToString(), Convert.ToByte(rowA["RabatP"]), Convert.ToByte(rowA["VATP"]), (decimal)rowA["Netto"]);
            }
            asortymentDT.Columns["ID"].ReadOnly = true;
            asortymentDT.Columns["Lp"].ReadOnly = true;
            asortymentDT.Columns["ASID"].ReadOnly = true;
            asortymentDT.Columns["WVAT"].ReadOnly = true;

            pAsortymentList.Refresh();
            start = false;
        }

        /// <summary>
        /// Sets the difference row (one above the edited row) to the edited values minus the
        /// original row two above; discount and VAT rate are copied rather than subtracted, and
        /// WVAT is gross minus net minus the original WVAT, e.g. 33.21 - 27 - 4.15 = 2.06.
        /// </summary>
        private void pAsortymentList_TextChanged_CalculateRow(decimal ilosc, decimal netto, decimal wartoscNetto, decimal wartoscVat, decimal wartoscBrutto)
        {
            asortymentDT.Rows[yKomorkaKol - 1]["Ilosc"] = ilosc - ((decimal)asortymentDT.Rows[yKomorkaKol - 2]["Ilosc"]);
            asortymentDT.Rows[yKomorkaKol - 1]["RabatP"] = asortymentDT.Rows[yKomorkaKol]["RabatP"];
            asortymentDT.Rows[yKomorkaKol - 1]["Netto"] = netto - ((decimal)asortymentDT.Rows[yKomorkaKol - 2]["Netto"]);
            asortymentDT.Rows[yKomorkaKol - 1]["WNetto"] = (wartoscNetto - (decimal)asortymentDT.Rows[yKomorkaKol - 2]["WNetto"]);
            asortymentDT.Rows[yKomorkaKol - 1]["VATP"] = asortymentDT.Rows[yKomorkaKol]["VATP"];
            asortymentDT.Columns["WVAT"].ReadOnly = false;
            asortymentDT.Rows[yKomorkaKol - 1]["WVAT"] = (wartoscBrutto - wartoscNetto - (decimal)asortymentDT.Rows[yKomorkaKol - 2]["WVAT"]);
            asortymentDT.Columns["WVAT"].ReadOnly = true;
            asortymentDT.Rows[yKomorkaKol - 1]["WBrutto"] = (wartoscBrutto - (decimal)asortymentDT.Rows[yKomorkaKol - 2]["WBrutto"]);
        }
    }
}
