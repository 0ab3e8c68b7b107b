/*
 * Lets a user work out the meals for one stay, by day, meal and adults or children, and write the
 * result back into the two DataTables passed to the constructor. On Load the form builds a six-row
 * grid with one column per day, fills it and the count, price and total boxes from the saved
 * tables, and shows any block notice. Checkbox handlers and grid edits change the grid table, then
 * recompute the count boxes, and Suma prices them. The flag roboczaBool stays true while code
 * changes controls, so their change handlers skip their work. Only SaveChanges, reached through
 * the OK button, writes to the caller's tables.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IxvaTo.PlugIn;
using IxvaTo.mod_user;

using IKWZamki;

namespace IxvaTo.Mod_Posilki {
    /// <summary>
    ///     Formatka służy do naliczania i przeglądania wyyżywienia
    /// </summary>
    public class PosilkiForm : System.Windows.Forms.Form {
        /// <summary>
        /// Summary table whose first row holds the six costs (KosztS, KosztO, KosztD, KosztDS,
        /// KosztDO, KosztDD), the six counts (ilS … ilDD) and irez. It is the caller's own object,
        /// so SaveChanges' Clear and Add are what the caller sees.
        /// </summary>
        private System.Data.DataTable                   dtPosilkiSuma; 
        /// <summary>
        /// Per-day table with one row per day, meal and age group, using columns Data, lP (1, 2 or
        /// 3), dos (true for adults), ile and iPos. Like dtPosilkiSuma, it is changed in place only
        /// by SaveChanges.
        /// </summary>
        private System.Data.DataTable                   dtPosilkiDni;
        /// <summary>
        /// Stay start date. Grid column 0 is always this day, and every day index below is counted
        /// from it.
        /// </summary>
        private System.DateTime                         poDataOd;
        private System.DateTime                         poDataDo;
        /// <summary>   przechwyuje zmiany w osobach żywionych</summary>  
        /// <value>     DataTable</value>  
        private System.Data.DataTable                   dtPosilkiNaliczenie;
        /// <summary>
        /// Binds dtPosilkiNaliczenie to posilkiGridView. SaveChanges calls EndEdit on it so a cell
        /// still being typed reaches the table.
        /// </summary>
        private System.Windows.Forms.BindingSource      posilkiBindingSource;
        /// <summary>   wstrzymuje obsługę zdarzeń podczas zmian wprowadzanych przez kod</summary>   
        private bool                                    roboczaBool              = true;
        /// <summary>    informuje o wykonanej zmianie w komórce danych </summary>   
        private bool                                    isPoEdit                 = false;
        /// <summary>
        /// Row and column of the grid cell being edited, captured in
        /// posilkiGridView_EditingControlShowing and read by the editing control's TextChanged
        /// handler.
        /// </summary>
        private int                                     posilkiRow;
        private int                                     posilkiColumn;
        /// <summary>
        /// True until the first EditingControlShowing call, which hooks the editing-control
        /// handlers. Clearing it stops a second pair of handlers being attached if the same control
        /// is shown again.
        /// </summary>
        private bool                                    posilkiBindingSourceVisible = true;

        /// <summary>
        /// Container that owns errorProvider1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer        components;
        private System.Windows.Forms.Label              label1;
        private System.Windows.Forms.Label              label2;
        private System.Windows.Forms.GroupBox           groupBox1;
        private System.Windows.Forms.CheckBox           cbKolacja;
        private System.Windows.Forms.CheckBox           cbObiad;
        private System.Windows.Forms.CheckBox           cbSniadanie;
        /// <summary>
        /// Count boxes: dtSniadanie, dtObiad and dtKolacja hold adult totals, while dbSniadanie,
        /// db2Obiad and db3Kolacja hold children's totals, all filled from grid rows 0 to 5.
        /// </summary>
        private System.Windows.Forms.TextBox            dtKolacja;
        private System.Windows.Forms.TextBox            dtObiad;
        private System.Windows.Forms.TextBox            dtSniadanie;
        private System.Windows.Forms.Label              label3;
        private System.Windows.Forms.Label              label4;
        private System.Windows.Forms.Label              label6;
        private System.Windows.Forms.Label              label8;
        private System.Windows.Forms.TextBox            txtSumaRazem;
        private System.Windows.Forms.TextBox            txtSumaKolacja;
        /// <summary>
        /// Price boxes, read as pairs with the counts: dateCena1, dateCena2 and dateKoszt1 are
        /// adult breakfast, lunch and supper prices, and dateSuma1, dateSuma2 and dateSuma3 are the
        /// children's prices for the same meals.
        /// </summary>
        private System.Windows.Forms.TextBox            dateKoszt1;
        private System.Windows.Forms.TextBox            txtSumaObiad;
        private System.Windows.Forms.TextBox            dateCena2;
        private System.Windows.Forms.TextBox            txtSumaSniadanie;
        private System.Windows.Forms.TextBox            dateCena1;
        private System.Windows.Forms.NumericUpDown      numericDOSL;
        private System.Windows.Forms.NumericUpDown      numericDZIE;
        private System.Windows.Forms.Button             button2;
        private System.Windows.Forms.Button             buttonCancel;
        private System.Windows.Forms.ErrorProvider      errorProvider1;
        private System.Windows.Forms.Label              label5;
        private System.Windows.Forms.Label              label7;
        private System.Windows.Forms.TextBox            dateSuma3;
        private System.Windows.Forms.TextBox            db3Kolacja;
        private System.Windows.Forms.TextBox            dateSuma2;
        private System.Windows.Forms.TextBox            db2Obiad;
        private System.Windows.Forms.TextBox            dateSuma1;
        private System.Windows.Forms.TextBox            dbSniadanie;
        private System.Windows.Forms.DataGridView       posilkiGridView;
        private System.Windows.Forms.Label              lbStaryPobyt;
        private System.Windows.Forms.Button             button1;
        private System.Windows.Forms.PictureBox         pbHelp;
        private System.Windows.Forms.Label              label9;
        private System.Windows.Forms.Label              lbRezBlocked;
        private System.Windows.Forms.Label              lbBladTytul;
        private System.Windows.Forms.Label              lbBladTresc;

        /// <summary>
        /// InitializeComponent must run first so the NumericUpDown controls exist. Setting Value
        /// outside a control's Minimum–Maximum range throws ArgumentOutOfRangeException. The tables
        /// are stored by reference, not copied.
        /// </summary>
        public PosilkiForm(DataTable PosilkiSuma, DataTable PosilkiDni, DateTime dateS, DateTime dateK, int dorosly, int dziecko) {
            InitializeComponent();
            dtPosilkiSuma = PosilkiSuma;
            dtPosilkiDni = PosilkiDni;
            poDataOd = dateS;
            poDataDo = dateK;
            numericDOSL.Value = (decimal)dorosly;
            numericDZIE.Value = (decimal)dziecko;
        }

        /// <summary>
        /// The order matters. Posilki must create and zero dtPosilkiNaliczenie before ObliczSuma
        /// writes saved days into it. roboczaBool keeps its initial true through all of this, so
        /// the TextChanged and CheckedChanged events raised by these calls do no work. It is
        /// cleared only once everything is loaded.
        /// </summary>
        void PosilkiForm_Load(object sender, EventArgs e) {
            cbSniadanie.Text  = Settings.StaleBazy.ConstOpis("ROD_Sniadanie1");
            cbObiad.Text      = Settings.StaleBazy.ConstOpis("ROD_Obiad1");
            cbKolacja.Text    = Settings.StaleBazy.ConstOpis("ROD_Kolacja1");

            ReadOnlyControls();

            SetFormat();
            Posilki();
            ObliczSuma();

            Suma(null);
            roboczaBool = false;
            //pokazuje informację o blokadzie i przycisk dodania ceny
            if(Helper.CzyZablokowac() > 0) { 
                lbRezBlocked.Visible = true;
                button1.Visible = true;
            }
        }      
        /// <summary>  odczytuje format liczb na podstawie Settings.StaleBazy.ConstCeny</summary>
        private void SetFormat() {
            // Default prices from the settings, formatted with two decimals. ObliczSuma overwrites
            // each one for which a saved count is above zero.
            dateCena1.Text = String.Format("{0:0.00}", Settings.StaleBazy.ConstCeny("KW_Waluta1"));
            dateCena2.Text = String.Format("{0:0.00}", Settings.StaleBazy.ConstCeny("KW_Waluta2"));
            dateKoszt1.Text = String.Format("{0:0.00}", Settings.StaleBazy.ConstCeny("KW_Currency1"));
            dateSuma1.Text = String.Format("{0:0.00}", Settings.StaleBazy.ConstCeny("KW_Currency2"));
            dateSuma2.Text = String.Format("{0:0.00}", Settings.StaleBazy.ConstCeny("KW_Currency3"));
            dateSuma3.Text = String.Format("{0:0.00}", Settings.StaleBazy.ConstCeny("KW_Currency4"));
        }
        /// <summary>   parsuje tabele z wyżywieniami do dataGridView i tworzy DataTable do obliczeń</summary>
        private void Posilki() {
            // Builds the grid table: columns from poDataOd to the later of poDataDo and the last
            // saved day, and six rows in fixed order. Rows 0/1 are breakfast, 2/3 lunch and 4/5
            // supper, with even rows for adults and odd rows for children. Every cell ends as
            // Int32 0.
            dtPosilkiNaliczenie = new DataTable("PosilkiNaliczenie");
            posilkiBindingSource = new BindingSource();
            posilkiBindingSource.DataSource = dtPosilkiNaliczenie;
            posilkiGridView.DataSource = posilkiBindingSource;
            DataColumn dtColumn;
            DateTime dateS = poDataOd;
            DateTime dateK = poDataDo;
            foreach(DataRow dtRow in dtPosilkiDni.Rows) {
                // Widen the column range so that saved day entries falling after the stay end
                // still get a column. Columns always start at the stay start date.
                if((DateTime)dtRow["Data"] < dateS) {
                    continue;
                } else if((DateTime)dtRow["Data"] > dateK) {
                    dateK = (DateTime)dtRow["Data"];
                }
            }
            // Columns run inclusive of both ends. For example, a stay from the 1st to the 4th
            // gives Days = 3 and four columns, 0 to 3.
            TimeSpan timeDiff = dateK - dateS;

            //Zapełniam dtPosilkiNaliczenie kolumnami i nagłóweym wierszów
            for(int iC = 0; iC <= timeDiff.Days; iC++) {
                dtColumn = new DataColumn(dateS.AddDays(iC).ToShortDateString(), Type.GetType("System.Int32"));
                dtPosilkiNaliczenie.Columns.Add(dtColumn);
                // Reading posilkiGridView.Columns[iC] right after adding the table column works
                // because the grid is bound through the binding source and generates a grid column
                // for each new table column.
                posilkiGridView.Columns[iC].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            DataRow dtRow0 = dtPosilkiNaliczenie.NewRow();
            dtPosilkiNaliczenie.Rows.Add(dtRow0);
            //Pierwszy wiersz na śniadania dla dorosłych
            posilkiGridView.Rows[0].HeaderCell.Value = Settings.StaleBazy.ConstOpis("ROD_Sniadanie1") + " - dorośli";
            // The first day's breakfast cells and, below, the last column's lunch and supper cells
            // are coloured blue. These are the cells the checkbox handlers leave out when they
            // fill a meal.
            posilkiGridView[0, 0].Style.BackColor = System.Drawing.Color.FromName("Blue");
            //Drugi wiersz na śniadania dla dzieci
            DataRow dtRow1 = dtPosilkiNaliczenie.NewRow();
            dtPosilkiNaliczenie.Rows.Add(dtRow1);
            posilkiGridView.Rows[1].HeaderCell.Value = Settings.StaleBazy.ConstOpis("ROD_Sniadanie1") + " - dzieci";
            posilkiGridView.Rows[1].DefaultCellStyle.BackColor = System.Drawing.Color.FromName("Aqua");
            posilkiGridView[0, 1].Style.BackColor = System.Drawing.Color.FromName("Blue");
            //Trzeci wiersz na obiady dla dorosłych
            DataRow dtRow2 = dtPosilkiNaliczenie.NewRow();
            dtPosilkiNaliczenie.Rows.Add(dtRow2);
            posilkiGridView.Rows[2].HeaderCell.Value = Settings.StaleBazy.ConstOpis("ROD_Obiad1") + " - dorośli";
            posilkiGridView[timeDiff.Days, 2].Style.BackColor = System.Drawing.Color.FromName("Blue");
            //Czwarty wiersz na obiady dla dzieci
            DataRow dtRow3 = dtPosilkiNaliczenie.NewRow();
            dtPosilkiNaliczenie.Rows.Add(dtRow3);
            posilkiGridView.Rows[3].HeaderCell.Value = Settings.StaleBazy.ConstOpis("ROD_Obiad1") + " - dzieci";
            posilkiGridView.Rows[3].DefaultCellStyle.BackColor = System.Drawing.Color.FromName("Aqua");
            posilkiGridView[timeDiff.Days, 3].Style.BackColor = System.Drawing.Color.FromName("Blue");
            //Piąty wiersz na kolacje dla dorosłych
            DataRow dtRow4 = dtPosilkiNaliczenie.NewRow();
            for(int iC = 0; iC <= timeDiff.Days; iC++) {
                dtRow4[iC] = 0;
            }
            dtPosilkiNaliczenie.Rows.Add(dtRow4);
            posilkiGridView.Rows[4].HeaderCell.Value = Settings.StaleBazy.ConstOpis("ROD_Kolacja1") + " - dorośli";
            posilkiGridView[timeDiff.Days, 4].Style.BackColor = System.Drawing.Color.FromName("Blue");
            //Szósty wiersz na kolacje dla dzieci
            DataRow dtRow5 = dtPosilkiNaliczenie.NewRow();
            dtPosilkiNaliczenie.Rows.Add(dtRow5);
            posilkiGridView.Rows[5].HeaderCell.Value = Settings.StaleBazy.ConstOpis("ROD_Kolacja1") + " - dzieci";
            posilkiGridView.Rows[5].DefaultCellStyle.BackColor = System.Drawing.Color.FromName("Aqua");
            posilkiGridView[timeDiff.Days, 5].Style.BackColor = System.Drawing.Color.FromName("Blue");
            //teraz do dtPosilkiNaliczenie piszemy wartości
            for(int iC = 0; iC <= timeDiff.Days; iC++) {
                for(int iR = 0; iR < 6; iR++) {
                    dtPosilkiNaliczenie.Rows[iR][iC] = 0;
                }
            }
        }
        /// <summary>   wczytuje zapisane wyżywienie do pól formatki i tabeli dni</summary>
        private void ObliczSuma() {
            // With no summary row, nothing is loaded: the grid stays all zeros, the prices keep
            // their SetFormat values and the count boxes keep their designer text.
            if(dtPosilkiSuma.Rows.Count > 0) {
                decimal kosztS = decimal.Parse(dtPosilkiSuma.Rows[0]["KosztS"].ToString());
                decimal kosztO = decimal.Parse(dtPosilkiSuma.Rows[0]["KosztO"].ToString());
                decimal kosztD = decimal.Parse(dtPosilkiSuma.Rows[0]["KosztD"].ToString());
                decimal kosztDS = decimal.Parse(dtPosilkiSuma.Rows[0]["KosztDS"].ToString());
                decimal kosztDO = decimal.Parse(dtPosilkiSuma.Rows[0]["KosztDO"].ToString());
                decimal kosztDD = decimal.Parse(dtPosilkiSuma.Rows[0]["KosztDD"].ToString());
                // These unboxing casts need the ilS … ilDD columns to be Int16. Any other stored
                // type throws InvalidCastException.
                short ilS = (short)dtPosilkiSuma.Rows[0]["ilS"];
                short ilO = (short)dtPosilkiSuma.Rows[0]["ilO"];
                short ilD = (short)dtPosilkiSuma.Rows[0]["ilD"];
                short ilDS = (short)dtPosilkiSuma.Rows[0]["ilDS"];
                short ilDO = (short)dtPosilkiSuma.Rows[0]["ilDO"];
                short ilDD = (short)dtPosilkiSuma.Rows[0]["ilDD"];
                //ceny jednostkowe wyliczane z zapisanych kosztów
                if(ilS > 0) {
                    dateCena1.Text = (kosztS / ilS).ToString("0.00");
                }
                if(ilO > 0) {
                    dateCena2.Text = (kosztO / ilO).ToString("0.00");
                }
                if(ilD > 0) {
                    dateKoszt1.Text = (kosztD / ilD).ToString("0.00");
                }
                if(ilDS > 0) {
                    dateSuma1.Text = (kosztDS / ilDS).ToString("0.00");
                }
                if(ilDO > 0) {
                    dateSuma2.Text = (kosztDO / ilDO).ToString("0.00");
                }
                if(ilDD > 0) {
                    dateSuma3.Text = (kosztDD / ilDD).ToString("0.00");
                }
                // Each meal total adds the adult and children's cost. For example, KosztS 75.00
                // plus KosztDS 16.00 shows 91.00 for breakfast.
                txtSumaSniadanie.Text = (kosztS + kosztDS).ToString("0.00");
                txtSumaObiad.Text = (kosztO + kosztDO).ToString("0.00");
                txtSumaKolacja.Text = (kosztD + kosztDD).ToString("0.00");
                dtSniadanie.Text = dtPosilkiSuma.Rows[0]["ilS"].ToString();
                dtObiad.Text = dtPosilkiSuma.Rows[0]["ilO"].ToString();
                dtKolacja.Text = dtPosilkiSuma.Rows[0]["ilD"].ToString();
                dbSniadanie.Text = dtPosilkiSuma.Rows[0]["ilDS"].ToString();
                db2Obiad.Text = dtPosilkiSuma.Rows[0]["ilDO"].ToString();
                db3Kolacja.Text = dtPosilkiSuma.Rows[0]["ilDD"].ToString();
                decimal suma = kosztS + kosztDS + kosztO + kosztDO + kosztD + kosztDD;
                txtSumaRazem.Text = suma.ToString("0.00");
                //stary pobyt z naliczonym kosztem, ale bez rozpisania na dni - blokuje edycję
                if(poDataDo.AddDays(2) < DateTime.Today && suma > 0 && dtPosilkiDni.Rows.Count == 0) {
                    posilkiGridView.DataSource = null;
                    lbStaryPobyt.Visible = true;
                    button2.Enabled = false;
                    dateCena1.Enabled = false;
                    dateCena2.Enabled = false;
                    dateKoszt1.Enabled = false;
                    dateSuma1.Enabled = false;
                    dateSuma2.Enabled = false;
                    dateSuma3.Enabled = false;
                }
                //rozpisuje posiłki z dni na wiersze tabeli
                foreach(DataRow dnRow in dtPosilkiDni.Rows) {
                    DateTime data = (DateTime)dnRow["Data"];
                    TimeSpan dzien = data - poDataOd;
                    int wiersz = 0;
                    if(Convert.ToByte(dnRow["lP"]) == 1) {
                        wiersz = 0;
                    } else if(Convert.ToByte(dnRow["lP"]) == 2) {
                        wiersz = 2;
                    } else if(Convert.ToByte(dnRow["lP"]) == 3) {
                        wiersz = 4;
                    } else {
                        // An lP outside 1–3 shows the error labels' texts and leaves wiersz at 0,
                        // so the value is still written to the breakfast row (or row 1 for
                        // children).
                        MessageBox.Show(lbBladTresc.Text, lbBladTytul.Text);
                    }
                    if(!Convert.ToBoolean(dnRow["dos"])) {
                        wiersz++;
                    }
                    // Days before the stay start give a negative offset and are skipped. Days
                    // after poDataDo still fit, because Posilki widened the columns to reach them.
                    if(dzien.Days >= 0) {
                        dtPosilkiNaliczenie.Rows[wiersz][dzien.Days] = dnRow["ile"];
                    }
                }
                //zaznacza posiłki, które występują w tabeli
                for(int iR = 0; iR < 6; iR++) {
                    bool jest = false;
                    for(int iC = 0; iC < dtPosilkiNaliczenie.Columns.Count; iC++) {
                        if((int)dtPosilkiNaliczenie.Rows[iR][iC] > 0) {
                            jest = true;
                        }
                    }
                    if(iR == 0 || iR == 1) {
                        if(jest) {
                            cbSniadanie.Checked = true;
                            cbSniadanie.BackColor = System.Drawing.Color.Gray;
                            continue;
                        }
                    }
                    if(iR == 2 || iR == 3) {
                        if(jest) {
                            cbObiad.Checked = true;
                            cbObiad.BackColor = System.Drawing.Color.Gray;
                            continue;
                        }
                    }
                    if(iR == 4 || iR == 5) {
                        if(jest) {
                            cbKolacja.Checked = true;
                            cbKolacja.BackColor = System.Drawing.Color.Gray;
                        }
                    }
                }
            }
        }
        /// <summary>   zapisuje zmiany w tabelach danych, zmienjają sie po OK</summary> 
        /// <returns>   false/true</returns> 
        private bool SaveChanges() {
            // EndEdit pushes a cell still in edit mode into dtPosilkiNaliczenie before the table
            // is read below.
            posilkiBindingSource.EndEdit();
            posilkiGridView.Refresh();

            // Whether anything is saved depends on the count boxes, not the grid. All six showing
            // "0" clears both caller tables instead.
            if(dtSniadanie.Text != "0" || dtObiad.Text != "0" || dtKolacja.Text != "0" ||
                dbSniadanie.Text != "0" || db2Obiad.Text != "0" || db3Kolacja.Text != "0") {
                //Jeżeli nastąpiły zmiany to:
                int poIdRez = 0;
                // Keeps the irez of the existing summary row across the Clear, or uses 0 when
                // there was none.
                if(dtPosilkiSuma.Rows.Count > 0) {
                    poIdRez = (int)dtPosilkiSuma.Rows[0]["irez"];
                }
                //Kasuję z tabel poprzednie dane
                dtPosilkiSuma.Clear();
                System.Data.DataRow suRow = dtPosilkiSuma.NewRow();
                //I zapełniam je nowymi z formatki
                suRow["irez"] = poIdRez;
                // Costs are recomputed as count times current price. For example, dtSniadanie "6"
                // and dateCena1 "12.50" store KosztS 75.00. A box that does not parse throws here,
                // before the summary row is added.
                suRow["KosztS"] = decimal.Parse(dtSniadanie.Text) * decimal.Parse(dateCena1.Text);
                suRow["KosztO"] = decimal.Parse(dtObiad.Text) * decimal.Parse(dateCena2.Text);
                suRow["KosztD"] = decimal.Parse(dtKolacja.Text) * decimal.Parse(dateKoszt1.Text);
                suRow["KosztDS"] = decimal.Parse(dbSniadanie.Text) * decimal.Parse(dateSuma1.Text);
                suRow["KosztDO"] = decimal.Parse(db2Obiad.Text) * decimal.Parse(dateSuma2.Text);
                suRow["KosztDD"] = decimal.Parse(db3Kolacja.Text) * decimal.Parse(dateSuma3.Text);
                // Int16.Parse throws OverflowException above 32767.
                suRow["ilS"] = Int16.Parse(dtSniadanie.Text);
                suRow["ilO"] = Int16.Parse(dtObiad.Text);
                suRow["ilD"] = Int16.Parse(dtKolacja.Text);
                suRow["ilDS"] = Int16.Parse(dbSniadanie.Text);
                suRow["ilDO"] = Int16.Parse(db2Obiad.Text);
                suRow["ilDD"] = Int16.Parse(db3Kolacja.Text);

                dtPosilkiSuma.Rows.Add(suRow);

                //Czyszcze tabele dni stgawiajac w niej nowe dane z formatki
                dtPosilkiDni.Clear();
                //Oblicza dni pobytu żeby wiedzieć ile mam wierszy w tabeli na formatce
                TimeSpan timeDiff = poDataDo - poDataOd;
                // Writes one day row per non-zero cell, only for columns poDataOd to poDataDo.
                // ToString() != "" skips DBNull cells, whose string form is empty.
                for(int iC = 0; iC <= timeDiff.Days; iC++) {
                    for(int iR = 0; iR < 6; iR++) {
                        if(dtPosilkiNaliczenie.Rows[iR][iC].ToString() != "" && (int)dtPosilkiNaliczenie.Rows[iR][iC] != 0) {
                            DataRow paRow = dtPosilkiDni.NewRow();
                            // Every new day row gets iPos 0.
                            paRow["iPos"] = 0;
                            paRow["Data"] = poDataOd.AddDays(iC);
                            paRow["ile"] = (Int16)(int)dtPosilkiNaliczenie.Rows[iR][iC];
                            //wiersze parzyste to posiłki dorosłych, nieparzyste dzieci
                            switch(iR) {
                                case 0:
                                case 2:
                                case 4:
                                    paRow["dos"] = true;
                                    break;
                                default:
                                    paRow["dos"] = false;
                                    break;
                            }
                            //Sprawdzenie i naliczenie kolejności posiłków
                            if(iR == 0 || iR == 1) {
                                paRow["lP"] = 1;
                            } else if(iR == 2 || iR == 3) {
                                paRow["lP"] = 2;
                            } else if(iR == 4 || iR == 5) {
                                paRow["lP"] = 3;
                            }
                            //dodaje wiersz do tabeli dtPosilkiDni
                            dtPosilkiDni.Rows.Add(paRow);
                        }
                    }
                }
            } else {
                //gdy nic nie wpisano to kasujemy dane
                dtPosilkiSuma.Clear();
                dtPosilkiDni.Clear();
            }
            // Returns true whenever it completes. Parse failures surface as exceptions, not as
            // false.
            return true;
        }
        /// <summary>  ustawienie dziennego wyżywienia na podstawiestawek na formatce dla dorosłego  </summary> 
        void cbSniadanie_CheckedChanged(object sender, System.EventArgs e) {
            // Any change, including one made by code, resets the grey "loaded from data" colour.
            // Nothing else happens while the grid is unbound (old stay) or roboczaBool is set.
            cbSniadanie.BackColor = System.Drawing.Color.WhiteSmoke;
            if(posilkiGridView.DataSource == null || roboczaBool) {
                return;
            }
            // roboczaBool is raised while the cells are rewritten and must be cleared before
            // ZapelnijTextBoxy, which returns at once when it is set.
            roboczaBool = true;
            //sprawdzenie czy zaznaczyłem czy odznaczyłem checkbox
            int wart1 = 0;
            int wart2 = 0;
            if(cbSniadanie.Checked) {
                wart1 = (int)numericDOSL.Value;
                wart2 = (int)numericDZIE.Value;
                //rozkłada wartości w dniach pobytu na zaznaczone posiłki (dsl i dzie)
                TimeSpan _timeDiff = poDataDo - poDataOd;
                // Checking fills breakfast from the second day to the last. For example, the 1st
                // to the 4th gives Days = 3, so columns 1–3 get the adult and child counts and
                // column 0, the blue cell, keeps its value. The strings are converted by the Int32
                // columns.
                for(int iR = 1; iR <= _timeDiff.Days; iR++) {
                    dtPosilkiNaliczenie.Rows[0][iR] = wart1.ToString();
                    dtPosilkiNaliczenie.Rows[1][iR] = wart2.ToString();
                }
            } else {
                TimeSpan _timeDiff = poDataDo - poDataOd;
                // Unchecking zeros both breakfast rows across every stay day, including the first.
                for(int iR = 0; iR <= _timeDiff.Days; iR++) {
                    dtPosilkiNaliczenie.Rows[0][iR] = wart1.ToString();
                    dtPosilkiNaliczenie.Rows[1][iR] = wart2.ToString();
                }
            }
            roboczaBool = false;
            // The count boxes are rebuilt from the grid first, and then Suma prices them.
            ZapelnijTextBoxy();
            Suma(null);
        }
        /// <summary>  ustawienie dziennego wyżywienia na podstawiestawek na formatce dla dorosłego  </summary>
        void cbObiad_CheckedChanged(object sender, System.EventArgs e) {
            // Same flow as cbSniadanie_CheckedChanged, but for rows 2 and 3.
            cbObiad.BackColor = System.Drawing.Color.WhiteSmoke;
            if(posilkiGridView.DataSource == null || roboczaBool) {
                return;
            }
            roboczaBool = true;
            //sprawdzenie czy zaznaczyłem czy odznaczyłem checkbox
            int wart1 = 0;
            int wart2 = 0;
            if(cbObiad.Checked) {
                wart1 = (int)numericDOSL.Value;
                wart2 = (int)numericDZIE.Value;
                //rozkłada wartości w dniach pobytu na zaznaczone posiłki (dsl i dzie)
                TimeSpan _timeDiff = poDataDo - poDataOd;
                // Lunch is filled from the first day up to the day before the last. For example,
                // Days = 3 fills columns 0–2 and leaves column 3, the blue cell.
                for(int iR = 0; iR < _timeDiff.Days; iR++) {
                    dtPosilkiNaliczenie.Rows[2][iR] = wart1.ToString();
                    dtPosilkiNaliczenie.Rows[3][iR] = wart2.ToString();
                }
            } else {
                TimeSpan _timeDiff = poDataDo - poDataOd;
                for(int iR = 0; iR <= _timeDiff.Days; iR++) {
                    dtPosilkiNaliczenie.Rows[2][iR] = wart1.ToString();
                    dtPosilkiNaliczenie.Rows[3][iR] = wart2.ToString();
                }
            }
            roboczaBool = false;
            ZapelnijTextBoxy();
            Suma(null);
        }
        /// <summary>  ustawienie dziennego wyżywienia na podstawiestawek na formatce dla dorosłego  </summary>
        void cbKolacja_CheckedChanged(object sender, System.EventArgs e) {
            // Same flow as cbObiad_CheckedChanged, but for the supper rows 4 and 5.
            cbKolacja.BackColor = System.Drawing.Color.WhiteSmoke;
            if(posilkiGridView.DataSource == null || roboczaBool) {
                return;
            }
            roboczaBool = true;
            //sprawdzenie czy zaznaczyłem czy odznaczyłem checkbox
            int wart1 = 0;
            int wart2 = 0;
            if(cbKolacja.Checked) {
                wart1 = (int)numericDOSL.Value;
                wart2 = (int)numericDZIE.Value;
                //rozkłada wartości w dniach pobytu na zaznaczone posiłki (dsl i dzie)
                TimeSpan _timeDiff = poDataDo - poDataOd;
                // Supper, like lunch, covers columns 0 to Days−1 and leaves out the last stay day.
                for(int iR = 0; iR < _timeDiff.Days; iR++) {
                    dtPosilkiNaliczenie.Rows[4][iR] = wart1.ToString();
                    dtPosilkiNaliczenie.Rows[5][iR] = wart2.ToString();
                }
            } else {
                TimeSpan _timeDiff = poDataDo - poDataOd;
                for(int iR = 0; iR <= _timeDiff.Days; iR++) {
                    dtPosilkiNaliczenie.Rows[4][iR] = wart1.ToString();
                    dtPosilkiNaliczenie.Rows[5][iR] = wart2.ToString();
                }
            }
            roboczaBool = false;
            ZapelnijTextBoxy();
            Suma(null);
        }
        /// <summary>  zapisuje dane z formatki do tabel i zamyka okno  </summary> 
        void PosilkiOk_Click(object sender, System.EventArgs e) {
            // && short-circuits, so SaveChanges runs only if the total box parses as a decimal. On
            // success the caller gets DialogResult.OK with its tables already rewritten.
            if(OkButtonCliced() && SaveChanges()) {
                DialogResult = DialogResult.OK;
                Dispose();
            }
        }
        /// <summary>  anulowanie zmian  </summary>   
        void ibPosilkiEscape(object sender, System.EventArgs e) {
            // The caller's tables are left as they were, because all edits so far went only to
            // dtPosilkiNaliczenie and the text boxes.
            DialogResult = DialogResult.Cancel;
            Dispose();
        }
        /// <summary>  przelicza koszty posiłków na podstawie ilości i stawek  </summary>
        private void Suma(System.Windows.Forms.TextBox textBox) {
            // When called for a price box, an emptied box is first set to "0" so the parsing below
            // does not fail.
            if(textBox != null) {
                _tb2(textBox);
            }
            // Skipped while code is changing controls, because some boxes may not hold their final
            // values yet.
            if(!roboczaBool) {
                decimal ilS = decimal.Parse(dtSniadanie.Text);
                decimal ilO = decimal.Parse(dtObiad.Text);
                decimal ilD = decimal.Parse(dtKolacja.Text);
                decimal cenaS = decimal.Parse(dateCena1.Text);
                decimal cenaO = decimal.Parse(dateCena2.Text);
                decimal cenaD = decimal.Parse(dateKoszt1.Text);
                decimal ilDS = decimal.Parse(dbSniadanie.Text);
                decimal ilDO = decimal.Parse(db2Obiad.Text);
                decimal ilDD = decimal.Parse(db3Kolacja.Text);
                decimal cenaDS = decimal.Parse(dateSuma1.Text);
                decimal cenaDO = decimal.Parse(dateSuma2.Text);
                decimal cenaDD = decimal.Parse(dateSuma3.Text);
                // Each meal adds adult and children's cost. For example, 4 × 12.50 + 2 × 8.00
                // gives a breakfast total of 66.00. The totals are written with plain ToString,
                // not the "0.00" format used by ObliczSuma.
                decimal sumaS = ilS * cenaS + ilDS * cenaDS;
                decimal sumaO = ilO * cenaO + ilDO * cenaDO;
                decimal sumaD = ilD * cenaD + ilDD * cenaDD;
                decimal razem = sumaS + sumaO + sumaD;
                txtSumaSniadanie.Text = sumaS.ToString();
                txtSumaObiad.Text = sumaO.ToString();
                txtSumaKolacja.Text = sumaD.ToString();
                txtSumaRazem.Text = razem.ToString();
            }
        }
        /// <summary>  obsługuje zmianę stawki i przelicza koszty  </summary>
        void Cena_TextChanged(object sender, System.EventArgs e) {
            // Helper.Money2TextBox_TextChanged runs first, then the totals are recomputed from the
            // box's current text.
            if(!roboczaBool) {
                Helper.Money2TextBox_TextChanged(sender);
                Suma((TextBox)sender);
            }
        }
        /// <summary>   ogranicza edycję tabeli do cyfr i zaznacza rozpoczęcie edycji</summary>
        void PosilkiGrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // Only digits and backspace ((char)8) get through. isPoEdit is set on every key, even
            // a rejected one, and tells the editing-control TextChanged handler that the change
            // came from typing.
            e.Handled = !Char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)8);
            isPoEdit = true;
        }
        /// <summary>  zapelnia pola ilości sumami z tabeli posiłków  </summary> 
        private void ZapelnijTextBoxy() {
            if(roboczaBool) {
                return;
            }
            // Each count box gets the sum of its grid row over the stay days, from poDataOd to
            // poDataDo. Blank cells (DBNull) are skipped.
            TimeSpan _timeDiff = poDataDo - poDataOd;
            for(int iR = 0; iR < 6; iR++) {
                int _ilosc = 0;
                for(int iC = 0; iC <= _timeDiff.Days; iC++) {
                    if(dtPosilkiNaliczenie.Rows[iR][iC].ToString() != "") {
                        _ilosc += (int)dtPosilkiNaliczenie.Rows[iR][iC];
                    }
                }
                switch(iR) {
                    case 0:
                        dtSniadanie.Text = _ilosc.ToString();
                        break;
                    case 1:
                        dbSniadanie.Text = _ilosc.ToString();
                        break;
                    case 2:
                        dtObiad.Text = _ilosc.ToString();
                        break;
                    case 3:
                        db2Obiad.Text = _ilosc.ToString();
                        break;
                    case 4:
                        dtKolacja.Text = _ilosc.ToString();
                        break;
                    case 5:
                        db3Kolacja.Text = _ilosc.ToString();
                        break;
                }
            }
        }
        /// <summary>   obsługuje zmiany w komórkach posilkuDataGridView</summary>  
        void posilkiGridView_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e) {
            // Attaches the key filter and a TextChanged handler to the grid's editing control,
            // only once thanks to the flag.
            if(posilkiBindingSourceVisible) {
                e.Control.KeyPress += new KeyPressEventHandler(PosilkiGrid_KeyPress);
                e.Control.TextChanged += delegate(Object a, EventArgs b) {
                    // Acts only after a key press and outside code changes. Clearing isPoEdit
                    // first means that setting tb.Text below, which raises TextChanged again,
                    // returns at once.
                    if(!isPoEdit || roboczaBool) {
                        return;
                    }
                    isPoEdit = false;

                    TextBox tb = (TextBox)a;

                    // A cell keeps at most two digits, so 0–99, and an emptied cell becomes "0" so
                    // int.Parse below succeeds.
                    if(tb.Text.Length > 2) {
                        tb.Text = tb.Text.Remove(2);
                    } else if(tb.Text == "") {
                        tb.Text = "0";
                    }
                    // The edited cell is not in the table yet, so the row is summed without that
                    // column and the typed value is added. For example, a row of 2, 2, 2 with "3"
                    // typed in column 1 gives 2 + 2 + 3 = 7.
                    int _ilosc = 0;
                    TimeSpan _timeDiff = poDataDo - poDataOd;
                    for(int iC = 0; iC <= _timeDiff.Days; iC++) {
                        if(iC != posilkiColumn && dtPosilkiNaliczenie.Rows[posilkiRow][iC].ToString() != "") {
                            _ilosc += (int)dtPosilkiNaliczenie.Rows[posilkiRow][iC];
                        }
                    }
                    _ilosc += int.Parse(tb.Text);
                    switch(posilkiRow) {
                        case 0:
                            dtSniadanie.Text = _ilosc.ToString();
                            break;
                        case 1:
                            dbSniadanie.Text = _ilosc.ToString();
                            break;
                        case 2:
                            dtObiad.Text = _ilosc.ToString();
                            break;
                        case 3:
                            db2Obiad.Text = _ilosc.ToString();
                            break;
                        case 4:
                            dtKolacja.Text = _ilosc.ToString();
                            break;
                        case 5:
                            db3Kolacja.Text = _ilosc.ToString();
                            break;
                    }
                    Suma(null);
                };
                posilkiBindingSourceVisible = false;
            }
            // The current cell is recorded on every call, after the one-time hook, and the
            // TextChanged handler uses it to know which row and column are being edited.
            posilkiRow = ((DataGridView)sender).CurrentCell.RowIndex;
            posilkiColumn = ((DataGridView)sender).CurrentCell.ColumnIndex;
        }
        /// <summary>   obsługa edycji DataGridView ograniczenie tylko do cyfr na klawiaturze</summary>  
        void TylkoCyfry_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // Same digit and backspace filter as PosilkiGrid_KeyPress, but it does not set
            // isPoEdit. It is used for the total box and the two number controls.
            e.Handled = !Char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)8);
        }
        /// <summary>   obsługa wprowadzania kwot w polach stawek</summary> 
        void Money_KeyPress(object sender, KeyPressEventArgs e) {
            // What is accepted in price boxes is decided wholly by Helper.Money2TextBox_KeyPress.
            Helper.Money2TextBox_KeyPress(sender, e);
        }
        /// <summary>   jeżeli pole puste to wpisuje "0" i zaznacza tekst</summary>  
        private void _tb2(System.Windows.Forms.TextBox textBox) {
            // Setting Text raises Cena_TextChanged again for this box. That nested call finds "0"
            // and does not come back here.
            if(textBox.Text == "") {
                textBox.Text = "0";
                textBox.SelectAll();
            }
        }
        /// <summary>  sprawdza czy dane w textBox są prawidłowe </summary>
        private bool OkButtonCliced() {
            // The only check before saving: the grand total box must parse as a decimal.
            if(IsDecimal()) {
                return true;
            }
            return false;
        }
        /// <summary>  sprawdza czy to są cyfry, jeżeli podano String w txtSuma</summary>
        private bool IsDecimal() {
            // On failure an error icon is set next to txtSumaRazem. Nothing clears it on a later
            // success.
            try {
                decimal.Parse(txtSumaRazem.Text);
                return true;
            } catch {
                errorProvider1.SetError(txtSumaRazem, "Tutaj powinna być liczba!!");
                return false;
            }
        }
        /// <summary> tymczasowo słuzy do wygodniejszego wprowadzania zmian</summary>
        void zPozycji(object sender, System.EventArgs e) {
            ((TextBox)sender).SelectAll();
        }
        /// <summary> tymczasowo słuzy do wygodniejszego wprowadzania zmian</summary>
        void poDou(object sender, System.EventArgs e) {
            ((NumericUpDown)sender).Select();
        }
        private void DodajCene_Click(object sender, EventArgs e) {
            // Opened modally. The form does not reload its prices afterwards.
            OplataForm oplataForm = new OplataForm();
            oplataForm.ShowDialog();
        }
        private void OpenHelpForm_Click(object sender, EventArgs e) {
            IxvaTo.Mod_Posilki.PosilkiHelp ph = new IxvaTo.Mod_Posilki.PosilkiHelp();
            ph.ShowDialog();
        }
        /// <summary> jesli nie ma praw zapisu ukrywa guzik i nie pozwala na zmiany w komórkach tabeli</summary>
        private void ReadOnlyControls() {
            // Every branch, including unknown user types, makes the OK button (button2) visible.
            string userType = UserLoginForm.UserType;
            switch(userType) {
                case "RECEPTION":
                    button2.Visible = true;
                    break;
                case "ECONOMIC":
                    button2.Visible = true;
                    break;
                case "DIRECTOR":
                    button2.Visible = true;
                    break;
                default:
                    button2.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Also disposes components, and with it errorProvider1.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> wczytuje zasoby kontrolki i ustawienia ikony błędu</summary>
        private void ZastosujZasoby(System.ComponentModel.ComponentResourceManager resources, Control control, string name) {
            // Applies a control's resources, error text, icon alignment and padding, then sets its
            // name. The casts need the ".IconAlignment" and ".IconPadding" entries for every name
            // passed: unboxing a missing one throws. errorProvider1 must already exist when this
            // is called.
            resources.ApplyResources(control, name);
            errorProvider1.SetError(control, resources.GetString(name + ".Error"));
            errorProvider1.SetIconAlignment(control, (ErrorIconAlignment)resources.GetObject(name + ".IconAlignment"));
            errorProvider1.SetIconPadding(control, (int)resources.GetObject(name + ".IconPadding"));
            control.Name = name;
        }

        /// <summary>
        /// Creates the controls, applies resources through ZastosujZasoby and wires every handler.
        /// The grid gets no user-added or deleted rows, single-cell selection, and a row style with
        /// format "0.00" that shows "0" for null cells. Load is hooked here, so the order set up in
        /// PosilkiForm_Load starts once the form is shown.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosilkiForm));
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            label1 = new Label();
            label2 = new Label();
            groupBox1 = new GroupBox();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            txtSumaRazem = new TextBox();
            txtSumaKolacja = new TextBox();
            dateSuma3 = new TextBox();
            dateKoszt1 = new TextBox();
            db3Kolacja = new TextBox();
            dtKolacja = new TextBox();
            txtSumaObiad = new TextBox();
            dateSuma2 = new TextBox();
            dateCena2 = new TextBox();
            db2Obiad = new TextBox();
            dtObiad = new TextBox();
            txtSumaSniadanie = new TextBox();
            dateSuma1 = new TextBox();
            dateCena1 = new TextBox();
            dbSniadanie = new TextBox();
            dtSniadanie = new TextBox();
            cbKolacja = new CheckBox();
            cbObiad = new CheckBox();
            cbSniadanie = new CheckBox();
            numericDOSL = new NumericUpDown();
            numericDZIE = new NumericUpDown();
            errorProvider1 = new ErrorProvider(components);
            posilkiGridView = new DataGridView();
            lbStaryPobyt = new Label();
            pbHelp = new PictureBox();
            button1 = new Button();
            buttonCancel = new Button();
            button2 = new Button();
            label9 = new Label();
            lbRezBlocked = new Label();
            lbBladTytul = new Label();
            lbBladTresc = new Label();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericDOSL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericDZIE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)posilkiGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbHelp).BeginInit();
            SuspendLayout();

            ZastosujZasoby(resources, label1, "label1");
            ZastosujZasoby(resources, label2, "label2");

            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(txtSumaRazem);
            groupBox1.Controls.Add(txtSumaKolacja);
            groupBox1.Controls.Add(dateSuma3);
            groupBox1.Controls.Add(dateKoszt1);
            groupBox1.Controls.Add(db3Kolacja);
            groupBox1.Controls.Add(dtKolacja);
            groupBox1.Controls.Add(txtSumaObiad);
            groupBox1.Controls.Add(dateSuma2);
            groupBox1.Controls.Add(dateCena2);
            groupBox1.Controls.Add(db2Obiad);
            groupBox1.Controls.Add(dtObiad);
            groupBox1.Controls.Add(txtSumaSniadanie);
            groupBox1.Controls.Add(dateSuma1);
            groupBox1.Controls.Add(dateCena1);
            groupBox1.Controls.Add(dbSniadanie);
            groupBox1.Controls.Add(dtSniadanie);
            groupBox1.Controls.Add(cbKolacja);
            groupBox1.Controls.Add(cbObiad);
            groupBox1.Controls.Add(cbSniadanie);
            ZastosujZasoby(resources, groupBox1, "groupBox1");
            groupBox1.TabStop = false;

            ZastosujZasoby(resources, label3, "label3");
            ZastosujZasoby(resources, label4, "label4");
            ZastosujZasoby(resources, label5, "label5");
            ZastosujZasoby(resources, label6, "label6");
            ZastosujZasoby(resources, label7, "label7");
            ZastosujZasoby(resources, label8, "label8");

            ZastosujZasoby(resources, txtSumaRazem, "txtSumaRazem");
            txtSumaRazem.ReadOnly = true;
            txtSumaRazem.KeyPress += new KeyPressEventHandler(TylkoCyfry_KeyPress);

            ZastosujZasoby(resources, txtSumaKolacja, "txtSumaKolacja");
            txtSumaKolacja.BackColor = System.Drawing.SystemColors.Control;
            txtSumaKolacja.ReadOnly = true;

            ZastosujZasoby(resources, dateSuma3, "dateSuma3");
            dateSuma3.TextChanged += new EventHandler(Cena_TextChanged);
            dateSuma3.Click += new EventHandler(zPozycji);
            dateSuma3.KeyPress += new KeyPressEventHandler(Money_KeyPress);

            ZastosujZasoby(resources, dateKoszt1, "dateKoszt1");
            dateKoszt1.TextChanged += new EventHandler(Cena_TextChanged);
            dateKoszt1.Click += new EventHandler(zPozycji);
            dateKoszt1.KeyPress += new KeyPressEventHandler(Money_KeyPress);

            ZastosujZasoby(resources, db3Kolacja, "db3Kolacja");
            db3Kolacja.BackColor = System.Drawing.SystemColors.Control;
            db3Kolacja.ReadOnly = true;

            ZastosujZasoby(resources, dtKolacja, "dtKolacja");
            dtKolacja.BackColor = System.Drawing.SystemColors.Control;
            dtKolacja.ReadOnly = true;

            ZastosujZasoby(resources, txtSumaObiad, "txtSumaObiad");
            txtSumaObiad.BackColor = System.Drawing.SystemColors.Control;
            txtSumaObiad.ReadOnly = true;

            ZastosujZasoby(resources, dateSuma2, "dateSuma2");
            dateSuma2.TextChanged += new EventHandler(Cena_TextChanged);
            dateSuma2.Click += new EventHandler(zPozycji);
            dateSuma2.KeyPress += new KeyPressEventHandler(Money_KeyPress);

            ZastosujZasoby(resources, dateCena2, "dateCena2");
            dateCena2.TextChanged += new EventHandler(Cena_TextChanged);
            dateCena2.Click += new EventHandler(zPozycji);
            dateCena2.KeyPress += new KeyPressEventHandler(Money_KeyPress);

            ZastosujZasoby(resources, db2Obiad, "db2Obiad");
            db2Obiad.BackColor = System.Drawing.SystemColors.Control;
            db2Obiad.ReadOnly = true;

            ZastosujZasoby(resources, dtObiad, "dtObiad");
            dtObiad.BackColor = System.Drawing.SystemColors.Control;
            dtObiad.ReadOnly = true;

            ZastosujZasoby(resources, txtSumaSniadanie, "txtSumaSniadanie");
            txtSumaSniadanie.BackColor = System.Drawing.SystemColors.Control;
            txtSumaSniadanie.ReadOnly = true;

            ZastosujZasoby(resources, dateSuma1, "dateSuma1");
            dateSuma1.TextChanged += new EventHandler(Cena_TextChanged);
            dateSuma1.Click += new EventHandler(zPozycji);
            dateSuma1.KeyPress += new KeyPressEventHandler(Money_KeyPress);

            ZastosujZasoby(resources, dateCena1, "dateCena1");
            dateCena1.TextChanged += new EventHandler(Cena_TextChanged);
            dateCena1.Click += new EventHandler(zPozycji);
            dateCena1.KeyPress += new KeyPressEventHandler(Money_KeyPress);

            ZastosujZasoby(resources, dbSniadanie, "dbSniadanie");
            dbSniadanie.BackColor = System.Drawing.SystemColors.Control;
            dbSniadanie.ReadOnly = true;

            ZastosujZasoby(resources, dtSniadanie, "dtSniadanie");
            dtSniadanie.BackColor = System.Drawing.SystemColors.Control;
            dtSniadanie.ReadOnly = true;

            ZastosujZasoby(resources, cbKolacja, "cbKolacja");
            cbKolacja.UseVisualStyleBackColor = true;
            cbKolacja.CheckedChanged += new EventHandler(cbKolacja_CheckedChanged);

            ZastosujZasoby(resources, cbObiad, "cbObiad");
            cbObiad.UseVisualStyleBackColor = true;
            cbObiad.CheckedChanged += new EventHandler(cbObiad_CheckedChanged);

            ZastosujZasoby(resources, cbSniadanie, "cbSniadanie");
            cbSniadanie.UseVisualStyleBackColor = true;
            cbSniadanie.CheckedChanged += new EventHandler(cbSniadanie_CheckedChanged);

            ZastosujZasoby(resources, numericDOSL, "numericDOSL");
            numericDOSL.BackColor = System.Drawing.SystemColors.Info;
            numericDOSL.Click += new EventHandler(poDou);
            numericDOSL.KeyPress += new KeyPressEventHandler(TylkoCyfry_KeyPress);

            ZastosujZasoby(resources, numericDZIE, "numericDZIE");
            numericDZIE.Click += new EventHandler(poDou);
            numericDZIE.KeyPress += new KeyPressEventHandler(TylkoCyfry_KeyPress);

            errorProvider1.ContainerControl = this;
            resources.ApplyResources(errorProvider1, "errorProvider1");

            posilkiGridView.AllowUserToAddRows = false;
            posilkiGridView.AllowUserToDeleteRows = false;
            posilkiGridView.AllowUserToResizeColumns = false;
            posilkiGridView.AllowUserToResizeRows = false;
            ZastosujZasoby(resources, posilkiGridView, "posilkiGridView");
            posilkiGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            posilkiGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            posilkiGridView.BackgroundColor = System.Drawing.Color.Gainsboro;
            posilkiGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            posilkiGridView.MultiSelect = false;
            posilkiGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            rowsCellStyle.Format = "0.00";
            rowsCellStyle.NullValue = "0";
            posilkiGridView.RowsDefaultCellStyle = rowsCellStyle;
            posilkiGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            posilkiGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(posilkiGridView_EditingControlShowing);
            posilkiGridView.KeyPress += new KeyPressEventHandler(PosilkiGrid_KeyPress);

            ZastosujZasoby(resources, lbStaryPobyt, "lbStaryPobyt");

            ZastosujZasoby(resources, pbHelp, "pbHelp");
            pbHelp.Image = IxvaTo.Properties.Resources.help;
            pbHelp.InitialImage = null;
            pbHelp.TabStop = false;
            pbHelp.Click += new EventHandler(OpenHelpForm_Click);

            ZastosujZasoby(resources, button1, "button1");
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(DodajCene_Click);

            ZastosujZasoby(resources, buttonCancel, "buttonCancel");
            buttonCancel.Image = IxvaTo.Properties.Resources.button_cancel;
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new EventHandler(ibPosilkiEscape);

            ZastosujZasoby(resources, button2, "button2");
            button2.Image = IxvaTo.Properties.Resources.button_ok;
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(PosilkiOk_Click);

            ZastosujZasoby(resources, label9, "label9");
            label9.ForeColor = System.Drawing.Color.Blue;

            ZastosujZasoby(resources, lbRezBlocked, "lbRezBlocked");
            lbRezBlocked.ForeColor = System.Drawing.Color.Red;

            ZastosujZasoby(resources, lbBladTytul, "lbBladTytul");
            lbBladTytul.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lbBladTytul.ForeColor = System.Drawing.Color.Fuchsia;

            ZastosujZasoby(resources, lbBladTresc, "lbBladTresc");
            lbBladTresc.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lbBladTresc.ForeColor = System.Drawing.Color.Fuchsia;

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.WhiteSmoke;
            Controls.Add(lbBladTytul);
            Controls.Add(lbBladTresc);
            Controls.Add(lbRezBlocked);
            Controls.Add(pbHelp);
            Controls.Add(button1);
            Controls.Add(lbStaryPobyt);
            Controls.Add(posilkiGridView);
            Controls.Add(buttonCancel);
            Controls.Add(button2);
            Controls.Add(numericDZIE);
            Controls.Add(numericDOSL);
            Controls.Add(groupBox1);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(label9);
            MinimizeBox = false;
            Name = "PosilkiForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += new EventHandler(PosilkiForm_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericDOSL).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericDZIE).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ((System.ComponentModel.ISupportInitialize)posilkiGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbHelp).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
