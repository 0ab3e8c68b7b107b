/*
 * Loads, numbers, saves and lists sales documents such as receipts, invoices, bills and pro
 * formas, together with their advance and correction variants, through KwSql commands on the
 * database. A constructor sets the type, and UstawNumeracje then derives the prefix, the series
 * code and the flags from settings. The id constructor goes on to load the row with Odczytaj and
 * keeps the KP, KW, BP and BW amounts the document had when loaded. Zapisz later posts only the
 * change against those amounts through CDokKasowe, after it has assigned a number, inserted or
 * updated the header, and before it saves the positions through DocumentPosition. Static helpers
 * build and colour the list grids, query document and position tables, delete documents or
 * reservations, and total positions by VAT rate.
 */
namespace IxvaTo.MelriNia
{
    using KwSql;
    using QuerySql = KwSql;
    using IxvaTo;
    using IxvaTo.mod_klienci;
    using IxvaTo.mod_pokoje;
    using IxvaTo.mod_rezerwacje;
    using IxvaTo.mod_user;
    using static IxvaTo.Settings;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Holds one document's header fields, its links to a reservation, group and client, and the
    /// amounts it had at load time. Zapisz compares the current amounts with those to post cash and
    /// bank differences.
    /// </summary>
    public class CDokument
    {
        /// <summary>
        /// Zero means the document is not stored yet. Zapisz inserts when it is zero and updates
        /// otherwise, and after an insert it fills this in by looking the new row up by
        /// dok_nrpelny.
        /// </summary>
        public int dok_id;
        public DokumentTyp dok_typ;
        /// <summary>
        /// The sequence number within a series. Zapisz computes the next free number only while
        /// this is zero. Write it through Dok_nr so that dok_nrpelny is rebuilt to match.
        /// </summary>
        private int dokNr;
        /// <summary>
        /// The series code. UstawNumeracje trims it to at most three characters. Zapisz also passes
        /// it to the max-number query, so each code counts its own numbers.
        /// </summary>
        public string dok_nrroz = "A0";
        /// <summary>
        /// When true, numbering restarts every month. When false, it restarts every year. Zapisz
        /// uses this to pick the issue-date range it searches for the highest number.
        /// </summary>
        public bool dok_nrmie;
        /// <summary>
        /// The printed number, built by the Dok_nr setter. Odczytaj splits it back into dok_przedr
        /// and dok_rok, and Zapisz uses it to find the id of a newly inserted row.
        /// </summary>
        public string dok_nrpelny = "A0";
        /// <summary>
        /// The id of a linked document. Zero means no link and is written to the database as null.
        /// </summary>
        public int dok_dodok_id;
        public DateTime dok_datasprz = DateTime.Today;
        public DateTime dok_datawyst = DateTime.Now;
        public DateTime dok_dataplat = DateTime.Today;
        public int dok_user_id;
        public int dok_klient_id;
        /// <summary>
        /// Payment method ids for the two gross parts. Id 1 routes a part to KP or KW, and any id
        /// above 1 routes it to BP or BW. Zapisz stores the second id only when both it and
        /// dok_wbrutto2 are nonzero.
        /// </summary>
        public int dok_platnosc1_id;
        public int dok_platnosc2_id;
        public string dok_waluta = StaleBazy.ConstOpis("WalutaSymbol");
        public decimal dok_walutakurs;
        /// <summary>
        /// The net total and the two gross parts, each paid by its own method. The sign of a gross
        /// part decides whether it counts as an inflow (KP, BP) or an outflow (KW, BW).
        /// </summary>
        public decimal dok_wnetto;
        public decimal dok_wbrutto1;
        public decimal dok_wbrutto2;
        public int dok_rez_id;
        public int dok_rezgrup_id;
        public int dok_pole_rez_id;
        public string dok_uwagi = "";
        public bool dok_status;
        public bool dok_fiskalny;
        public bool dok_wydruk;
        /// <summary>
        /// Nullable, and passed to the database unchanged. The constructors take it from the
        /// reservation, or from the group when one is given.
        /// </summary>
        public int? dok_rsk_id = null;
        public DateTime dok_datautw = DateTime.Now;
        /// <summary>
        /// The buyer name shown in a list row. GetTableView writes it only when it is not empty.
        /// </summary>
        public string dok_firma = "";
        public string userName = "";
        /// <summary>
        /// The number prefix, such as "P" or "F", set by UstawNumeracje. Odczytaj replaces it when
        /// the stored full number has a space in it.
        /// </summary>
        public string dok_przedr = "";
        /// <summary>
        /// Everything in dok_nrpelny after the first '/', including that slash. The Dok_nr setter
        /// appends it after the number.
        /// </summary>
        public string dok_rok = "";

        /// <summary>
        /// When these are set, Zapisz copies their ids into dok_rez_id and dok_rezgrup_id before it
        /// writes.
        /// </summary>
        public CRezerwacja cRezerwacja;
        public CGrupowa cGrupowa;
        /// <summary>
        /// The cache behind the cKlient property. Use the property, which reloads the client when
        /// this does not match dok_klient_id.
        /// </summary>
        private CKlient klient;
        /// <summary>
        /// UstawNumeracje sets this to false for types priced from gross, and for every type when
        /// gross pricing is on globally.
        /// </summary>
        public bool oblNetto = true;
        public bool oblKlient = true;
        /// <summary>
        /// Settings that switch cash posting in Zapisz on or off: wystawKP for receipts and
        /// wystawKP2 for the four invoice types.
        /// </summary>
        public bool wystawKP = StaleBazy.ConstBoolean("WystawDefKP");
        public bool wystawKP2 = StaleBazy.ConstBoolean("WystawDefKP2");
        public CPakietyCenowe cPakietyCenowe;
        /// <summary>
        /// The KP, KW, BP and BW amounts as they stood when the document was loaded. They stay zero
        /// for new documents. Zapisz posts only the difference from these.
        /// </summary>
        private decimal staryKP;
        private decimal staryKW;
        private decimal staryBP;
        private decimal staryBW;
        private string tekst = "";
        private List<int> listaId = new List<int>();

        public static string klientLabel = "IxvaTo.Dokumenty.CDokument";
        /// <summary>
        /// Translate reads its strings from this resource set.
        /// </summary>
        private static ResourceManager resourceManager = new ResourceManager("IxvaTo.Dokumenty.CDokument", typeof(CDokument).Assembly);

        /// <summary>
        /// The order matters here. dok_typ must be set before UstawNumeracje runs, because its
        /// switch reads the type. The group is checked after the reservation, so when both are
        /// given and the group qualifies, dok_rsk_id comes from the group.
        /// </summary>
        public CDokument(DokumentTyp doc_typ, CRezerwacja cRez, CGrupowa cGru)
        {
            dok_typ = doc_typ;
            dok_user_id = UserLoginForm.UserID;
            cRezerwacja = cRez;
            cGrupowa = cGru;
            if ((cRez != null) && (cRez.rez_rsk_id != 0))
            {
                dok_rsk_id = new int?(cRez.rez_rsk_id);
            }
            if ((cGru != null) && ((cGru.rez_rsk_id != 0) || (cGru.rez_rsk_id == null)))
            {
                dok_rsk_id = cGru.rez_rsk_id;
            }
            // This runs last, so the prefix, series code and status all follow the type given
            // above.
            this.UstawNumeracje();
        }

        /// <summary>
        /// A new document of the given type, not tied to a reservation or group.
        /// </summary>
        public CDokument(DokumentTyp doc_typ) : this(doc_typ, null, null)
        {
        }

        /// <summary>
        /// Loads a stored document by id. UstawNumeracje first runs with the default type. Odczytaj
        /// then sets the real type through Dok_typ, which runs the numbering again, before the
        /// stored series, number and status replace those defaults.
        /// </summary>
        public CDokument(int dok_id)
        {
            dok_nrroz = "A0";
            dok_nrpelny = "A0";
            dok_datasprz = DateTime.Today;
            dok_datawyst = DateTime.Now;
            dok_dataplat = DateTime.Today;
            dok_waluta = StaleBazy.ConstOpis("WalutaSymbol");
            dok_uwagi = "";
            dok_rsk_id = null;
            dok_datautw = DateTime.Now;
            dok_firma = "";
            userName = "";
            dok_przedr = "";
            dok_rok = "";
            oblNetto = true;
            oblKlient = true;
            wystawKP = StaleBazy.ConstBoolean("WystawDefKP");
            wystawKP2 = StaleBazy.ConstBoolean("WystawDefKP2");
            tekst = "";
            listaId = new List<int>();
            this.UstawNumeracje();
            this.Odczytaj(dok_id);
            // The load-time amounts are kept only for an existing id. If Odczytaj found no row,
            // the fields still hold defaults, so the amounts stay zero.
            if (dok_id > 0)
            {
                // This applies the same condition Zapisz uses before it buckets the current
                // amounts, so the two sets of amounts are comparable.
                if (dok_status || (dok_typ == DokumentTyp.Paragon))
                {
                    // Part one fills one bucket, chosen by method and sign. For example, method 1
                    // with 150 gives staryKP = 150, and method 3 with -40 gives staryBW = -40. A
                    // zero amount, or a method id of 0, fills nothing.
                    if ((dok_platnosc1_id == 1) && (dok_wbrutto1 > 0M))
                    {
                        staryKP = dok_wbrutto1;
                    }
                    else if ((dok_platnosc1_id == 1) && (dok_wbrutto1 < 0M))
                    {
                        staryKW = dok_wbrutto1;
                    }
                    else if ((dok_platnosc1_id > 1) && (dok_wbrutto1 > 0M))
                    {
                        staryBP = dok_wbrutto1;
                    }
                    else if ((dok_platnosc1_id > 1) && (dok_wbrutto1 < 0M))
                    {
                        staryBW = dok_wbrutto1;
                    }
                    // Part two adds to the buckets, so two cash inflows of 100 and 50 give staryKP
                    // = 150.
                    if ((dok_platnosc2_id == 1) && (dok_wbrutto2 > 0M))
                    {
                        staryKP += dok_wbrutto2;
                    }
                    else if ((dok_platnosc2_id == 1) && (dok_wbrutto2 < 0M))
                    {
                        staryKW += dok_wbrutto2;
                    }
                    else if ((dok_platnosc2_id > 1) && (dok_wbrutto2 > 0M))
                    {
                        staryBP += dok_wbrutto2;
                    }
                    else if ((dok_platnosc2_id > 1) && (dok_wbrutto2 < 0M))
                    {
                        staryBW += dok_wbrutto2;
                    }
                }
            }
        }

        /// <summary>
        /// Derives the monthly-numbering flag, the pricing and client flags, the prefix, the series
        /// code and, for booked types, dok_status from dok_typ and the settings. It runs from the
        /// constructors and again whenever Dok_typ is assigned. Pro forma types get no prefix and
        /// keep their current status.
        /// </summary>
        private void UstawNumeracje()
        {
            dok_nrmie = StaleBazy.ConstBoolean("MiesiacNr");
            // Global gross pricing forces oblNetto off for every type. The switch below can turn
            // it off too, but never back on.
            if (Faktury.ObliczanieCenyBrutto)
            {
                oblNetto = false;
            }
            switch (dok_typ)
            {
                // Receipts have no series code. They are numbered with prefix "P", priced from
                // gross and not tied to a client.
                case DokumentTyp.Paragon:
                    dok_przedr = "P";
                    oblNetto = false;
                    oblKlient = false;
                    break;

                case DokumentTyp.Faktura:
                    dok_przedr = "F";
                    // The setting key is the setting name followed by HotelID, so each hotel keeps
                    // its own invoice series.
                    dok_nrroz = StaleBazy.ConstOpis(StaleBazy.ConstName.NumerFV + CDaneObiektu.HotelID);
                    dok_status = true;
                    break;

                // Advance invoices use their own series setting. When that setting is "A0", they
                // fall back to the invoice series. When both are set, the two are joined with a
                // space, for example "Z" and "F" give "Z F", before the three-character trim.
                case DokumentTyp.FakturaZal:
                    dok_przedr = "FZ";
                    dok_nrroz = StaleBazy.ConstOpis(StaleBazy.ConstName.NumerFVZal + CDaneObiektu.HotelID);
                    if (dok_nrroz == "A0")
                    {
                        dok_nrroz = StaleBazy.ConstOpis(StaleBazy.ConstName.NumerFV + CDaneObiektu.HotelID);
                    }
                    else if (StaleBazy.ConstOpis(StaleBazy.ConstName.NumerFV + CDaneObiektu.HotelID) != "A0")
                    {
                        dok_nrroz = dok_nrroz + " " + StaleBazy.ConstOpis(StaleBazy.ConstName.NumerFV + CDaneObiektu.HotelID);
                    }
                    dok_status = true;
                    break;

                // Corrections follow the same rules as invoices, with their own series setting.
                case DokumentTyp.FakturaKor:
                    dok_przedr = "FK";
                    dok_nrroz = StaleBazy.ConstOpis(StaleBazy.ConstName.NumerFVKor + CDaneObiektu.HotelID);
                    dok_status = true;
                    break;

                // Correction advances work like the advance invoice case, with the correction
                // series as the fallback and the second part.
                case DokumentTyp.FakturaKorZal:
                    dok_przedr = "FKZ";
                    dok_nrroz = StaleBazy.ConstOpis(StaleBazy.ConstName.NumerFVKorZal + CDaneObiektu.HotelID);
                    if (dok_nrroz == "A0")
                    {
                        dok_nrroz = StaleBazy.ConstOpis(StaleBazy.ConstName.NumerFVKor + CDaneObiektu.HotelID);
                    }
                    else if (StaleBazy.ConstOpis(StaleBazy.ConstName.NumerFVKor + CDaneObiektu.HotelID) != "A0")
                    {
                        dok_nrroz = dok_nrroz + " " + StaleBazy.ConstOpis(StaleBazy.ConstName.NumerFVKor + CDaneObiektu.HotelID);
                    }
                    dok_status = true;
                    break;

                // Bills are priced from gross and use the prefix "RZ".
                case DokumentTyp.Rachunek:
                    dok_przedr = "RZ";
                    dok_nrroz = StaleBazy.ConstOpis(StaleBazy.ConstName.NumerRZ + CDaneObiektu.HotelID);
                    oblNetto = false;
                    dok_status = true;
                    break;

                // Here the own setting is not tested for "A0" first. Any set bill series is
                // appended after it, with a space, and the result is then trimmed to three
                // characters.
                case DokumentTyp.RachunekZal:
                    // Advance bills share the "RZ" prefix with ordinary bills.
                    dok_przedr = "RZ";
                    dok_nrroz = StaleBazy.ConstOpis(StaleBazy.ConstName.NumerRZZal + CDaneObiektu.HotelID);
                    if (StaleBazy.ConstOpis(StaleBazy.ConstName.NumerRZ + CDaneObiektu.HotelID) != "A0")
                    {
                        dok_nrroz = dok_nrroz + " " + StaleBazy.ConstOpis(StaleBazy.ConstName.NumerRZ + CDaneObiektu.HotelID);
                    }
                    oblNetto = false;
                    dok_status = true;
                    break;

                // Pro formas get only a series code. With no prefix, Dok_nr builds a number with
                // no leading prefix.
                case DokumentTyp.Proforma:
                    dok_nrroz = StaleBazy.ConstOpis(StaleBazy.ConstName.NumerProf + CDaneObiektu.HotelID);
                    break;

                case DokumentTyp.ProformaZal:
                    dok_nrroz = StaleBazy.ConstOpis(StaleBazy.ConstName.NumerProfZal + CDaneObiektu.HotelID);
                    break;

                default:
                    break;
            }
            // The series is kept to three characters, so "ABCD" becomes "ABC" and a joined "AB CD"
            // becomes "AB ".
            if (dok_nrroz.Length > 3)
            {
                dok_nrroz = dok_nrroz.Remove(3);
            }
        }

        /// <summary>
        /// Fills the object from the row with this id. When no row exists, it only shows a message
        /// and leaves every field, including dok_id, as it was. The type is set first, through
        /// Dok_typ, because that setter reruns UstawNumeracje, and the stored values read after it
        /// must win.
        /// </summary>
        public void Odczytaj(int dok_id)
        {
            QuerySql.Command cmd = new QuerySql.Command(Constant.Dokument);
            cmd.AddParameter("@dok_id", SqlDbType.Int, dok_id);
            DataTable dataTable = DataBase.Basic.ExecuteDataTable(cmd);
            if (dataTable.Rows.Count == 0)
            {
                MessageBox.Show(Translate("Błąd krytyczny ! W bazie danych  nie zostala odnaleziona informacja o dokumencie."));
            }
            else
            {
                this.dok_id = dok_id;
                Dok_typ = Convert.ToInt32(dataTable.Rows[0]["dok_typ"]);
                dokNr = (int)dataTable.Rows[0]["dok_nr"];
                dok_nrroz = dataTable.Rows[0]["dok_nrroz"].ToString();
                dok_nrmie = Convert.ToBoolean(dataTable.Rows[0]["dok_nrmie"]);
                dok_nrpelny = dataTable.Rows[0]["dok_nrpelny"].ToString();
                // A database null turns into "" through ToString. These checks leave the nullable
                // ids at zero instead of casting DBNull.
                if (dataTable.Rows[0]["dok_dodok_id"].ToString() != "")
                {
                    dok_dodok_id = (int)dataTable.Rows[0]["dok_dodok_id"];
                }
                dok_datasprz = (DateTime)dataTable.Rows[0]["dok_datasprz"];
                dok_datawyst = (DateTime)dataTable.Rows[0]["dok_datawyst"];
                dok_dataplat = (DateTime)dataTable.Rows[0]["dok_dataplat"];
                // When no creation timestamp is stored, the sale date is used in its place.
                if (dataTable.Rows[0]["dok_datautw"] != System.DBNull.Value)
                {
                    dok_datautw = (DateTime)dataTable.Rows[0]["dok_datautw"];
                }
                else
                {
                    dok_datautw = (DateTime)dataTable.Rows[0]["dok_datasprz"];
                }
                dok_user_id = (int)dataTable.Rows[0]["dok_user_id"];
                // The client is loaded only when the row has one. Assigning cKlient also copies
                // its KlientID back into dok_klient_id.
                if (dataTable.Rows[0]["dok_klient_id"].ToString() != "")
                {
                    dok_klient_id = (int)dataTable.Rows[0]["dok_klient_id"];
                    cKlient = new CKlient(dok_klient_id);
                }
                dok_platnosc1_id = (int)dataTable.Rows[0]["dok_platnosc1"];
                if (dataTable.Rows[0]["dok_platnosc2"].ToString() != "")
                {
                    dok_platnosc2_id = (int)dataTable.Rows[0]["dok_platnosc2"];
                }
                dok_waluta = dataTable.Rows[0]["dok_waluta"].ToString();
                dok_walutakurs = (decimal)dataTable.Rows[0]["dok_walutakurs"];
                dok_wnetto = (decimal)dataTable.Rows[0]["dok_wnetto"];
                dok_wbrutto1 = (decimal)dataTable.Rows[0]["dok_wbrutto1"];
                dok_wbrutto2 = (decimal)dataTable.Rows[0]["dok_wbrutto2"];
                if (dataTable.Rows[0]["dok_rez_id"].ToString() != "")
                {
                    dok_rez_id = (int)dataTable.Rows[0]["dok_rez_id"];
                }
                if (dataTable.Rows[0]["dok_rezgrup_id"].ToString() != "")
                {
                    dok_rezgrup_id = (int)dataTable.Rows[0]["dok_rezgrup_id"];
                }
                if (dataTable.Rows[0]["dok_pole_rez_id"].ToString() != "")
                {
                    dok_pole_rez_id = (int)dataTable.Rows[0]["dok_pole_rez_id"];
                }
                dok_uwagi = dataTable.Rows[0]["dok_uwagi"].ToString();
                dok_status = Convert.ToBoolean(dataTable.Rows[0]["dok_status"]);
                dok_fiskalny = Convert.ToBoolean(dataTable.Rows[0]["dok_fiskalny"]);
                dok_wydruk = Convert.ToBoolean(dataTable.Rows[0]["dok_wydruk"]);
                // A database null becomes a null dok_rsk_id instead of zero.
                if ((dataTable.Rows[0]["dok_rsk_id"] != System.DBNull.Value) && (dataTable.Rows[0]["dok_rsk_id"] != (object)""))
                {
                    dok_rsk_id = new int?((int)dataTable.Rows[0]["dok_rsk_id"]);
                }
                else
                {
                    dok_rsk_id = null;
                }
                // The prefix is whatever comes before the first space. "F 12/2024" gives "F". A
                // number with no space keeps the prefix from UstawNumeracje.
                string[] strArray = this.dok_nrpelny.Split(new char[] { ' ' });
                if (strArray.Length > 1)
                {
                    this.dok_przedr = strArray[0];
                }
                // This collects every part after the first '/', each with its slash, so "F
                // 3/05/2024" gives "/05/2024" and a number with no slash gives "". Dok_nr appends
                // this when it renumbers.
                string[] rokArray = this.dok_nrpelny.Split(new char[] { '/' });
                this.dok_rok = "";
                for (int i = 1; i < rokArray.Length; i++)
                {
                    this.dok_rok = this.dok_rok + "/" + rokArray[i];
                }
            }
        }

        /// <summary>
        /// Writes the header, posts the cash and bank changes, then saves the positions in asList.
        /// oldStatus is the dok_status value from before the edit, and it decides whether those
        /// changes are reversed or posted in full. A header failure shows a message and returns
        /// false at once. A failed position only makes the result false, and the remaining
        /// positions are still saved.
        /// </summary>
        public bool Zapisz(AsortymentList2 asList, bool oldStatus)
        {
            decimal kwotaKP;
            decimal kwotaKW;
            decimal kwotaBP;
            decimal kwotaBW;
            int i;
            StaleBazy.ConstBoolean("NieUzywajNumeracjiMiesiecznej");
            bool nowyDokument = false;
            QuerySql.Command cmd;
            // The linked reservation and group ids are refreshed from the objects each time, so
            // the saved ids follow the current links.
            if (this.cRezerwacja != null)
            {
                this.dok_rez_id = this.cRezerwacja.RezerwacjaID;
            }
            if (this.cGrupowa != null)
            {
                this.dok_rezgrup_id = this.cGrupowa.GrupaID;
            }
            if (this.dok_id == 0)
            {
                nowyDokument = true;
                // A number already set on a new document is kept. Only a zero number is replaced
                // by the next free one.
                if (this.dokNr == 0)
                {
                    // When the setting is not "0", the max is taken over this type alone.
                    // Otherwise the type and its advance or main partner share one counter.
                    if (StaleBazy.ConstOpis(StaleBazy.ConstName.ZmianyDoSprOrgArtykulowMnoznik) != "0")
                    {
                        cmd = new QuerySql.Command(Constant.DokumentyMaxNrKor);
                        cmd.AddParameter("@dok_typ1", SqlDbType.SmallInt, (byte)this.dok_typ);
                    }
                    else
                    {
                        cmd = new QuerySql.Command(Constant.DokumentyMaxNr);
                        int typ1 = (byte)this.dok_typ;
                        // Main and advance variants share one numbering series: the partner type
                        // is 20 above or below, e.g. Faktura 2 pairs with FakturaZal 22 and
                        // FakturaKor 62 with FakturaKorZal 82.
                        int typ2 = ((this.dok_typ < DokumentTyp.NullZal) || ((this.dok_typ >= DokumentTyp.NullKor) && (this.dok_typ < DokumentTyp.NullKorZal))) ? ((int)this.dok_typ + 20) : ((int)this.dok_typ - 20);
                        cmd.AddParameter("@dok_typ1", SqlDbType.SmallInt, (byte)typ1);
                        cmd.AddParameter("@dok_typ2", SqlDbType.SmallInt, (byte)typ2);
                    }
                    cmd.AddParameter("@dok_nrroz", SqlDbType.NVarChar, this.dok_nrroz);
                    // The counting period runs from the first day of the issue month (or year) up
                    // to, but not including, the first day of the next one. So a document issued
                    // mid-month is compared only with that month's numbers.
                    if (this.dok_nrmie)
                    {
                        DateTime poczatekMiesiaca = new DateTime(this.dok_datawyst.Year, this.dok_datawyst.Month, 1);
                        cmd.AddParameter("@dok_datawyst1", SqlDbType.DateTime, poczatekMiesiaca);
                        cmd.AddParameter("@dok_datawyst2", SqlDbType.DateTime, poczatekMiesiaca.AddMonths(1));
                    }
                    else
                    {
                        DateTime poczatekRoku = new DateTime(this.dok_datawyst.Year, 1, 1);
                        cmd.AddParameter("@dok_datawyst1", SqlDbType.DateTime, poczatekRoku);
                        cmd.AddParameter("@dok_datawyst2", SqlDbType.DateTime, poczatekRoku.AddYears(1));
                    }
                    // The next number is the highest found plus one, or 1 when nothing is found.
                    // For example, a max of 41 gives 42. It goes through Dok_nr so dok_nrpelny
                    // becomes the prefix, the number and dok_rok.
                    object maxNr = DataBase.Basic.ExecuteScalar(cmd);
                    if ((maxNr != null) && (maxNr.ToString() != ""))
                    {
                        this.Dok_nr = ((int)maxNr) + 1;
                    }
                    else
                    {
                        this.Dok_nr = 1;
                    }
                }
                // New documents use the insert statement and stored ones use the update. Both take
                // the same parameter list below.
                cmd = new QuerySql.Command(Constant.DokumentyWstaw);
            }
            else
            {
                cmd = new QuerySql.Command(Constant.DokumentyAktualizuj);
            }
            cmd.AddParameter("@dok_id", SqlDbType.Int, this.dok_id);
            cmd.AddParameter("@dok_typ", SqlDbType.SmallInt, (byte)this.dok_typ);
            cmd.AddParameter("@dok_nr", SqlDbType.Int, this.dokNr);
            cmd.AddParameter("@dok_nrroz", SqlDbType.NVarChar, this.dok_nrroz);
            cmd.AddParameter("@dok_nrmie", SqlDbType.Bit, this.dok_nrmie);
            cmd.AddParameter("@dok_nrpelny", SqlDbType.NVarChar, this.dok_nrpelny);
            // A zero id is sent as null. The kind of null depends on whether the connection's
            // ToString equals the ODBC connection type name: that case gets DBNull.Value, and any
            // other gets SqlInt32.Null. The same pattern repeats for the other optional ids below.
            if (this.dok_dodok_id != 0)
            {
                cmd.AddParameter("@dok_dodok_id", SqlDbType.Int, this.dok_dodok_id);
            }
            else if (DataBase.Basic.ToString() == "System.Data.Odbc.OdbcConnection")
            {
                cmd.AddParameter("@dok_dodok_id", SqlDbType.Int, System.DBNull.Value);
            }
            else
            {
                cmd.AddParameter("@dok_dodok_id", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }
            cmd.AddParameter("@dok_datasprz", SqlDbType.DateTime, this.dok_datasprz);
            cmd.AddParameter("@dok_datawyst", SqlDbType.DateTime, this.dok_datawyst);
            cmd.AddParameter("@dok_dataplat", SqlDbType.DateTime, this.dok_dataplat);
            cmd.AddParameter("@dok_user_id", SqlDbType.Int, this.dok_user_id);
            // Reading cKlient may load the client from the database. The id is sent only when the
            // resolved client has a nonzero KlientID.
            if ((this.cKlient != null) && (this.cKlient.KlientID != 0))
            {
                cmd.AddParameter("@dok_klient_id", SqlDbType.Int, this.dok_klient_id);
            }
            else if (DataBase.Basic.ToString() == "System.Data.Odbc.OdbcConnection")
            {
                cmd.AddParameter("@dok_klient_id", SqlDbType.Int, System.DBNull.Value);
            }
            else
            {
                cmd.AddParameter("@dok_klient_id", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }
            cmd.AddParameter("@dok_platnosc1", SqlDbType.Int, this.dok_platnosc1_id);
            // The second payment method is stored only when there is also a nonzero second amount.
            // Otherwise the column is set to null.
            if ((this.dok_platnosc2_id != 0) && (this.dok_wbrutto2 != 0M))
            {
                cmd.AddParameter("@dok_platnosc2", SqlDbType.Int, this.dok_platnosc2_id);
            }
            else if (DataBase.Basic.ToString() == "System.Data.Odbc.OdbcConnection")
            {
                cmd.AddParameter("@dok_platnosc2", SqlDbType.Int, System.DBNull.Value);
            }
            else
            {
                cmd.AddParameter("@dok_platnosc2", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }
            cmd.AddParameter("@dok_waluta", SqlDbType.NVarChar, this.dok_waluta);
            cmd.AddParameter("@dok_walutakurs", SqlDbType.Decimal, this.dok_walutakurs);
            cmd.AddParameter("@dok_wnetto", SqlDbType.Decimal, this.dok_wnetto);
            cmd.AddParameter("@dok_wbrutto1", SqlDbType.Decimal, this.dok_wbrutto1);
            cmd.AddParameter("@dok_wbrutto2", SqlDbType.Decimal, this.dok_wbrutto2);
            if (this.dok_rez_id != 0)
            {
                cmd.AddParameter("@dok_rez_id", SqlDbType.Int, this.dok_rez_id);
            }
            else if (DataBase.Basic.ToString() == "System.Data.Odbc.OdbcConnection")
            {
                cmd.AddParameter("@dok_rez_id", SqlDbType.Int, System.DBNull.Value);
            }
            else
            {
                cmd.AddParameter("@dok_rez_id", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }
            if (this.dok_rezgrup_id != 0)
            {
                cmd.AddParameter("@dok_rezgrup_id", SqlDbType.Int, this.dok_rezgrup_id);
            }
            else if (DataBase.Basic.ToString() == "System.Data.Odbc.OdbcConnection")
            {
                cmd.AddParameter("@dok_rezgrup_id", SqlDbType.Int, System.DBNull.Value);
            }
            else
            {
                cmd.AddParameter("@dok_rezgrup_id", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }
            if (this.dok_pole_rez_id != 0)
            {
                cmd.AddParameter("@dok_pole_rez_id", SqlDbType.Int, this.dok_pole_rez_id);
            }
            else if (DataBase.Basic.ToString() == "System.Data.Odbc.OdbcConnection")
            {
                cmd.AddParameter("@dok_pole_rez_id", SqlDbType.Int, System.DBNull.Value);
            }
            else
            {
                cmd.AddParameter("@dok_pole_rez_id", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }
            cmd.AddParameter("@dok_uwagi", SqlDbType.NVarChar, this.dok_uwagi);
            cmd.AddParameter("@dok_status", SqlDbType.Bit, this.dok_status);
            cmd.AddParameter("@dok_fiskalny", SqlDbType.Bit, this.dok_fiskalny);
            cmd.AddParameter("@dok_wydruk", SqlDbType.Bit, this.dok_wydruk);
            cmd.AddParameter("@dok_rsk_id", SqlDbType.Int, this.dok_rsk_id);
            cmd.AddParameter("@hotelID", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            // Exactly one affected row counts as success. Any other count stops the save before
            // the cash entries and positions are written.
            int zapisaneWiersze = DataBase.Basic.ExecuteNonQuery(cmd);
            if (zapisaneWiersze != 1)
            {
                MessageBox.Show(Translate("Błąd ! W bazie danych nie można zapisać dokumentu !"));
                return false;
            }
            // The insert does not return the new id, so it is read back by full number. If nothing
            // comes back, the save fails with the positions still unwritten.
            if (this.dok_id == 0)
            {
                cmd = new QuerySql.Command(Constant.DokumentyMaxId);
                cmd.AddParameter("@dok_nrpelny", SqlDbType.NVarChar, this.dok_nrpelny);
                object noweId = DataBase.Basic.ExecuteScalar(cmd);
                if ((noweId != null) && (noweId.ToString() != ""))
                {
                    this.dok_id = (int)noweId;
                }
                else
                {
                    MessageBox.Show(Translate("Błąd ! Nie można zapisać dokumentu !"));
                    return false;
                }
            }
            // Cash entries are posted for receipts when wystawKP is set, and for the four invoice
            // types when wystawKP2 is set. Bills and pro formas never post here.
            if ((this.wystawKP && (this.dok_typ == DokumentTyp.Paragon)) || (this.wystawKP2 && ((((this.dok_typ == DokumentTyp.Faktura) || (this.dok_typ == DokumentTyp.FakturaZal)) || (this.dok_typ == DokumentTyp.FakturaKor)) || (this.dok_typ == DokumentTyp.FakturaKorZal))))
            {
                string.Format(CDokKasowe.Translate("Faktura {0} z dnia {1} opłacona przelewem"), this.dok_nrpelny, this.dok_datawyst.ToShortDateString());
                kwotaKP = 0M;
                kwotaKW = 0M;
                kwotaBP = 0M;
                kwotaBW = 0M;
                // The current amounts are bucketed by the same rules the id constructor used, so
                // each bucket can be compared with its load-time value.
                if (this.dok_status || (this.dok_typ == DokumentTyp.Paragon))
                {
                    if ((this.dok_platnosc1_id == 1) && (this.dok_wbrutto1 > 0M))
                    {
                        kwotaKP = this.dok_wbrutto1;
                    }
                    else if ((this.dok_platnosc1_id == 1) && (this.dok_wbrutto1 < 0M))
                    {
                        kwotaKW = this.dok_wbrutto1;
                    }
                    else if ((this.dok_platnosc1_id > 1) && (this.dok_wbrutto1 > 0M))
                    {
                        kwotaBP = this.dok_wbrutto1;
                    }
                    else if ((this.dok_platnosc1_id > 1) && (this.dok_wbrutto1 < 0M))
                    {
                        kwotaBW = this.dok_wbrutto1;
                    }
                    if ((this.dok_platnosc2_id == 1) && (this.dok_wbrutto2 > 0M))
                    {
                        kwotaKP += this.dok_wbrutto2;
                    }
                    else if ((this.dok_platnosc2_id == 1) && (this.dok_wbrutto2 < 0M))
                    {
                        kwotaKW += this.dok_wbrutto2;
                    }
                    else if ((this.dok_platnosc2_id > 1) && (this.dok_wbrutto2 > 0M))
                    {
                        kwotaBP += this.dok_wbrutto2;
                    }
                    else if ((this.dok_platnosc2_id > 1) && (this.dok_wbrutto2 < 0M))
                    {
                        kwotaBW += this.dok_wbrutto2;
                    }
                }
                // A new document with no amounts at all, either now or at load time, still gets
                // exactly one BP entry of zero.
                if (nowyDokument && ((((kwotaKP == 0M) && (kwotaKW == 0M)) && ((kwotaBP == 0M) && (kwotaBW == 0M))) && (((this.staryKP == 0M) && (this.staryKW == 0M)) && ((this.staryBP == 0M) && (this.staryBW == 0M)))))
                {
                    CDokKasowe.Zapisz(this, CDokKasowe.DokKasTyp.BP, 0M, false);
                }
                else
                {
                    // When the status is switched on for these three invoice types, the load-time
                    // amounts are dropped, so the whole current amount is posted. When it is
                    // switched off, the current amounts are dropped, so the load-time amounts are
                    // reversed. For example, staryKP 100 gives a KP entry of -100.
                    if ((!oldStatus && this.dok_status) && ((this.dok_typ == DokumentTyp.Faktura) || (this.dok_typ == DokumentTyp.FakturaZal) || (this.dok_typ == DokumentTyp.FakturaKorZal)))
                    {
                        this.staryKP = this.staryKW = this.staryBP = this.staryBW = 0M;
                    }
                    if ((oldStatus && !this.dok_status) && ((this.dok_typ == DokumentTyp.Faktura) || (this.dok_typ == DokumentTyp.FakturaZal) || (this.dok_typ == DokumentTyp.FakturaKorZal)))
                    {
                        kwotaBW = kwotaBP = kwotaKW = kwotaKP = 0M;
                    }
                    // Only changes are posted. For example, a load-time KP of 100 against a
                    // current 130 posts 30. The last argument is true for documents that already
                    // existed.
                    if ((kwotaKP - this.staryKP) != 0M)
                    {
                        CDokKasowe.Zapisz(this, CDokKasowe.DokKasTyp.KP, kwotaKP - this.staryKP, !nowyDokument);
                    }
                    if ((kwotaKW - this.staryKW) != 0M)
                    {
                        CDokKasowe.Zapisz(this, CDokKasowe.DokKasTyp.KW, kwotaKW - this.staryKW, !nowyDokument);
                    }
                    if ((kwotaBP - this.staryBP) != 0M)
                    {
                        CDokKasowe.Zapisz(this, CDokKasowe.DokKasTyp.BP, kwotaBP - this.staryBP, !nowyDokument);
                    }
                    if ((kwotaBW - this.staryBW) != 0M)
                    {
                        CDokKasowe.Zapisz(this, CDokKasowe.DokKasTyp.BW, kwotaBW - this.staryBW, !nowyDokument);
                    }
                }
            }
            // The as_id column is made writable before any position rows are touched.
            asList.AsortymentDataTable.Columns["as_id"].ReadOnly = false;
            bool wynik = true;
            // In the normal view, each row that is not deleted is saved with its own asortment id
            // and notes. The ids in UsunieteID are then deleted.
            if (!asList.WidokKorekta)
            {
                foreach (DataRow row in asList.AsortymentDataTable.Rows)
                {
                    if ((row.RowState != DataRowState.Deleted) && !DocumentPosition.Save(row, this.dok_id, (int)row["dp_asort_id"], row["dp_uwagi"].ToString(), false))
                    {
                        wynik = false;
                    }
                }
                if (!DocumentPosition.Usun(asList.UsunieteID))
                {
                    wynik = false;
                }
                return wynik;
            }
            // The correction view keeps rows in triples. Starting at index 2, only the third row
            // of each triple is saved, using the first row's as_id, asortment id and notes. With 7
            // rows, rows 2 and 5 are saved and row 6 is not.
            for (i = 2; i < asList.AsortymentDataTable.Rows.Count; i += 3)
            {
                asList.AsortymentDataTable.Rows[i]["dp_asort_id"] = asList.AsortymentDataTable.Rows[i - 2]["as_id"];
                int asortId = (int)asList.AsortymentDataTable.Rows[i - 2]["dp_asort_id"];
                string uwagi = asList.AsortymentDataTable.Rows[i - 2]["dp_uwagi"].ToString();
                if (!DocumentPosition.Save(asList.AsortymentDataTable.Rows[i], this.dok_id, asortId, uwagi, true))
                {
                    wynik = false;
                }
            }
            return wynik;
        }

        /// <summary>
        /// Writes only the link to another document, and only for a stored document. It returns
        /// false when dok_id is zero. Otherwise it returns true, and a row count other than one
        /// just shows a message.
        /// </summary>
        public bool ZapiszDoDok()
        {
            if (this.dok_id != 0)
            {
                QuerySql.Command cmd = new QuerySql.Command(Constant.DokumentyDoDok);
                cmd.AddParameter("@dok_dodok_id", SqlDbType.Int, this.dok_dodok_id);
                cmd.AddParameter("@dok_id", SqlDbType.Int, this.dok_id);
                int zapisaneWiersze = DataBase.Basic.ExecuteNonQuery(cmd);
                if (zapisaneWiersze != 1)
                {
                    MessageBox.Show(Translate("Błąd ! W bazie danych nie można zapisać dokumentu !"));
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The flag is set in memory before the write and is still true there when the update
        /// fails.
        /// </summary>
        public bool ZapiszZafiskalizowano()
        {
            this.dok_fiskalny = true;
            QuerySql.Command cmd = new QuerySql.Command(Constant.DokumentyFiskalny);
            cmd.AddParameter("@dok_id", SqlDbType.Int, this.dok_id);
            cmd.AddParameter("@dok_fiskalny", SqlDbType.Bit, this.dok_fiskalny);
            int zapisaneWiersze = DataBase.Basic.ExecuteNonQuery(cmd);
            if (zapisaneWiersze != 1)
            {
                MessageBox.Show(Translate("Błąd ! W bazie danych nie można zapisać dokumentu !"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Like ZapiszZafiskalizowano, this sets the printed flag in memory first and then writes
        /// that single column.
        /// </summary>
        public bool ZapiszWydrukowano()
        {
            this.dok_wydruk = true;
            QuerySql.Command cmd = new QuerySql.Command(Constant.DokumentyWydruk);
            cmd.AddParameter("@dok_id", SqlDbType.Int, this.dok_id);
            cmd.AddParameter("@dok_wydruk", SqlDbType.Bit, this.dok_wydruk);
            int zapisaneWiersze = DataBase.Basic.ExecuteNonQuery(cmd);
            if (zapisaneWiersze != 1)
            {
                MessageBox.Show(Translate("Błąd ! W bazie danych nie można zapisać dokumentu !"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes a document after the user confirms. Users whose type is not "Auto" may delete
        /// only documents that are not fiscalised and were issued today. The document is first
        /// marked for deletion, its cash entries are removed when LiczyKasaOnline is set, and it is
        /// then retyped to a deleted type. The result is true only when that final statement
        /// changes one row.
        /// </summary>
        public static bool Usun(int dok_id, string dok_nrpelny, DateTime datWyst, bool fisk, DokumentTyp dok_typ)
        {
            String a = UserLoginForm.UserType;
            if (a != "Auto")
            {
                // The issue date is compared with today by its date part only, so a document
                // issued earlier today passes the check.
                if (fisk || Helper.ToShortDateString(datWyst) != DateTime.Today)
                {
                    System.Windows.Forms.MessageBox.Show(Translate("Dokument jest księgowany.\nNie można go usunąć"));
                    return false;
                }
            }
            if (MessageBox.Show(string.Format(Translate("Czy napewno chcesz usunąć dokument\n{0} ?"), dok_nrpelny), "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                QuerySql.Command cmd = new QuerySql.Command(Constant.DokumentyMarkerDelete);
                cmd.AddParameter("@dok_id", SqlDbType.Int, dok_id);
                DataBase.Basic.ExecuteScalar(cmd);
                if (StaleBazy.ConstBoolean("LiczyKasaOnline"))
                {
                    CDokKasowe.Usun(dok_id, true);
                }
                // Types with a matching case become their own deleted type. Every invoice variant
                // becomes UsunietyFaktura, and the advance bill and advance pro forma join their
                // base types. Any other type, such as FakturaRachunek, becomes Usuniete.
                DokumentTyp oldtype = DokumentTyp.Usuniete;
                switch (dok_typ)
                {
                    case DokumentTyp.Paragon:
                        oldtype = DokumentTyp.UsunietyParagon;
                        break;

                    case DokumentTyp.Faktura:
                        oldtype = DokumentTyp.UsunietyFaktura;
                        break;

                    case DokumentTyp.FakturaZal:
                        oldtype = DokumentTyp.UsunietyFaktura;
                        break;

                    case DokumentTyp.FakturaKor:
                        oldtype = DokumentTyp.UsunietyFaktura;
                        break;

                    case DokumentTyp.FakturaKorZal:
                        oldtype = DokumentTyp.UsunietyFaktura;
                        break;

                    case DokumentTyp.Rachunek:
                        oldtype = DokumentTyp.UsunietyRachunek;
                        break;

                    case DokumentTyp.RachunekZal:
                        oldtype = DokumentTyp.UsunietyRachunek;
                        break;

                    case DokumentTyp.Proforma:
                        oldtype = DokumentTyp.UsunietyProforma;
                        break;

                    case DokumentTyp.ProformaZal:
                        oldtype = DokumentTyp.UsunietyProforma;
                        break;
                }
                cmd = new QuerySql.Command(Constant.DokumentUsun);
                cmd.AddParameter("@dok_id", SqlDbType.Int, dok_id);
                cmd.AddParameter("@oldtype", SqlDbType.TinyInt, oldtype);
                // The user id is passed as TinyInt.
                cmd.AddParameter("@userID", SqlDbType.TinyInt, UserLoginForm.UserID);
                if (DataBase.Basic.ExecuteNonQuery(cmd) == 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes a reservation together with its details. typ 1, 2 and 3 (see DokDocelowe) pick
        /// the table prefix, so typ 2 builds "DELETE FROM doRezSzczegoly WHERE szcz_rez_doRez_id".
        /// Any other value leaves the prefix empty. Only the fixed prefix goes into the SQL text,
        /// and the id is a parameter. Any exception shows a message and returns false.
        /// </summary>
        public static bool UsunRezerwacje(int rezerwacjaID, byte typ)
        {
            string prefiks;
            bool wynik;
            try
            {
                prefiks = "";
                if (typ == 1)
                {
                    prefiks = "grup";
                }
                else if (typ == 2)
                {
                    prefiks = "doRez";
                }
                else if (typ == 3)
                {
                    prefiks = "rapWycZRezerwacji";
                }
                QuerySql.Command cmd = new QuerySql.Command("DELETE FROM " + prefiks + "Szczegoly WHERE szcz_rez_" + prefiks + "_id = @rez_id;");
                cmd.AddParameter("@rez_id", SqlDbType.Int, rezerwacjaID);
                // The detail and group deletes use the Try variant. The deletes from rezerwacje
                // and RezerwacjeAtrybuty below use the plain call, whose exceptions reach the
                // catch.
                DataBase.Basic.ExecuteNonQueryTry(cmd);
                if (typ == 1)
                {
                    cmd = new QuerySql.Command("DELETE FROM grup WHERE rezgrup_id = @rez_id; DELETE FROM grupSzczegoly WHERE szcz_rez_grup_id = @rez_id;DELETE FROM Pokojedostepne WHERE pd_grup_id = @rez_id;DELETE FROM Zakwaterowania WHERE z_grup_id = @rez_id;");
                    cmd.AddParameter("@rez_id", SqlDbType.Int, rezerwacjaID);
                    DataBase.Basic.ExecuteNonQueryTry(cmd);
                    cmd = new QuerySql.Command("DELETE FROM grup WHERE rezgrup_id = @rez_id;");
                    cmd.AddParameter("@rez_id", SqlDbType.Int, rezerwacjaID);
                    DataBase.Basic.ExecuteNonQueryTry(cmd);
                    cmd = new QuerySql.Command("DELETE FROM grupSzczegoly WHERE szcz_rez_grup_id = @rez_id;");
                    cmd.AddParameter("@rez_id", SqlDbType.Int, rezerwacjaID);
                    DataBase.Basic.ExecuteNonQueryTry(cmd);
                }
                else if (typ == 2)
                {
                    cmd = new QuerySql.Command("DELETE FROM doRez WHERE rezerwacja_id = @rez_id; DELETE FROM doRezSzczegoly WHERE szcz_rez_do_rez_id = @rez_id;");
                    cmd.AddParameter("@rez_id", SqlDbType.Int, rezerwacjaID);
                    DataBase.Basic.ExecuteNonQueryTry(cmd);
                    cmd = new QuerySql.Command("DELETE FROM doRez WHERE rezerwacja_id = @rez_id;");
                    cmd.AddParameter("@rez_id", SqlDbType.Int, rezerwacjaID);
                    DataBase.Basic.ExecuteNonQueryTry(cmd);
                    cmd = new QuerySql.Command("DELETE FROM doRezSzczegoly WHERE szcz_rez_do_rez_id = @rez_id;");
                    cmd.AddParameter("@rez_id", SqlDbType.Int, rezerwacjaID);
                    DataBase.Basic.ExecuteNonQueryTry(cmd);
                }
                cmd = new QuerySql.Command("DELETE FROM rezerwacje WHERE rez_id = @rez_id;");
                cmd.AddParameter("@rez_id", SqlDbType.Int, rezerwacjaID);
                DataBase.Basic.ExecuteNonQuery(cmd);
                cmd = new QuerySql.Command("DELETE FROM RezerwacjeAtrybuty WHERE ra_rez_id = @rez_id;");
                cmd.AddParameter("@rez_id", SqlDbType.Int, rezerwacjaID);
                DataBase.Basic.ExecuteNonQuery(cmd);
                wynik = true;
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message);
                wynik = false;
            }
            return wynik;
        }

        /// <summary>
        /// Lists the positions of a reservation by appending conditions to
        /// Constant.PozycjeWRezerwacji, so that text must end where an AND clause can follow. Rows
        /// with asortment id 0 are left out. The non-group view also drops list-status groups and
        /// one specific asortment and group pair. Every column comes back writable.
        /// </summary>
        public static DataTable GetTable(int rezID, bool grupowa)
        {
            string commandText = Constant.PozycjeWRezerwacji;
            if (!grupowa)
            {
                commandText = commandText + " AND asgrup_listst = 0 AND NOT dp_asort_id = 0 AND NOT(dp_asort_id = 38 AND asgrup_id = 5) ";
            }
            else
            {
                commandText = commandText + " AND NOT dp_asort_id = 0 ";
            }
            QuerySql.Command cmd = new QuerySql.Command(commandText);
            cmd.AddParameter("@rez_id", SqlDbType.Int, rezID);
            DataTable table = DataBase.Basic.ExecuteDataTable(cmd);
            foreach (DataColumn column in table.Columns)
            {
                column.ReadOnly = false;
            }
            return table;
        }

        public static DataTable GetTable(DokumentTyp dok_typ, int rok, ref decimal sBrutto, bool tylkoZal)
        {
            sBrutto = 0M;
            string commandText = Constant.DokumentyUsuniete;
            if (dok_typ != DokumentTyp.Usuniete)
            {
                commandText = Constant.DokumentyZaznaczone;
            }
            else
            {
                commandText = Constant.DokumentyUsuniete;
            }
            QuerySql.Command cmd = new QuerySql.Command(commandText);
            if (!tylkoZal)
            {
                cmd.AddParameter("@dok_typ1", SqlDbType.SmallInt, (byte)dok_typ);
            }
            else
            {
                cmd.AddParameter("@dok_typ1", SqlDbType.SmallInt, (byte)dok_typ + 20);
            }
            cmd.AddParameter("@dok_typ2", SqlDbType.SmallInt, (byte)dok_typ + 20);
            // The range covers the whole year: from 1 January of rok, up to but not including 1
            // January of rok + 1.
            cmd.AddParameter("@rok1", SqlDbType.DateTime, new DateTime(rok, 1, 1));
            cmd.AddParameter("@rok2", SqlDbType.DateTime, new DateTime(rok + 1, 1, 1));
            cmd.AddParameter("@hotelID", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            DataTable table = DataBase.Basic.ExecuteDataTable2(cmd);
            foreach (DataColumn column in table.Columns)
            {
                column.ReadOnly = false;
            }
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // The shown issue date keeps only its date part.
                table.Rows[i]["dok_datawyst"] = Helper.ToShortDateString((DateTime)table.Rows[i]["dok_datawyst"]);
                sBrutto += (decimal)table.Rows[i]["BRUTTO"];
            }
            // The rows are sorted by date, then by the full number as text, so "F 10" comes before
            // "F 9". ToTable returns a new table in that order.
            table.DefaultView.Sort = "dok_datawyst, dok_nrpelny";
            return table.DefaultView.ToTable();
        }

        /// <summary>
        /// Lists documents whose sale date falls from dtOd through dtDo. It covers the base type,
        /// its advance (+20) and its correction (+60), so Faktura 2 covers 2, 22 and 62.
        /// </summary>
        public static DataTable GetTable(DokumentTyp dok_typ, DateTime dtOd, DateTime dtDo)
        {
            string commandText = Constant.DokumentyPrzedZakresemDat;
            QuerySql.Command cmd = new QuerySql.Command(commandText);
            cmd.AddParameter("@dok_typ1", SqlDbType.SmallInt, (byte)dok_typ);
            cmd.AddParameter("@dok_typ2", SqlDbType.SmallInt, (byte)dok_typ + 20);
            cmd.AddParameter("@dok_typ3", SqlDbType.SmallInt, (byte)dok_typ + 60);
            cmd.AddParameter("@dok_datasprz1", SqlDbType.DateTime, Helper.ToShortDateString(dtOd));
            // One day is added to the end date, so every time on the last day is included.
            cmd.AddParameter("@dok_datasprz2", SqlDbType.DateTime, Helper.ToShortDateString(dtDo).AddDays(1.0));
            cmd.AddParameter("@hotelID", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            DataTable table = DataBase.Basic.ExecuteDataTable2(cmd);
            foreach (DataColumn column in table.Columns)
            {
                column.ReadOnly = false;
            }
            for (int i = 0; i < table.Rows.Count; i++)
            {
                table.Rows[i]["dok_datawyst"] = Helper.ToShortDateString((DateTime)table.Rows[i]["dok_datawyst"]);
            }
            table.DefaultView.Sort = "dok_datawyst, dok_nrpelny";
            return table.DefaultView.ToTable();
        }

        /// <summary>
        /// Reads the billing and recipient columns of a reservation, or of every reservation in a
        /// group ordered by rez_id. The column list is appended straight after
        /// Constant.DokumentyRezerwacja, so that text must end where columns can follow. When cRez
        /// is null the group is used, so cGru must not be null then.
        /// </summary>
        public static DataTable GetTable(CRezerwacja cRez, CGrupowa cGru)
        {
            string zapytanie = Constant.DokumentyRezerwacja;
            string kolumny = Constant.DokumentyRezerwacjaWhere;
            kolumny = ",\r\n      rez_rezdod_rfakt,\r\n       rez_rfakt_adres,\r\n       rez_rfakt_miasto,\r\n       rez_rfakt_firma,\r\n       rez_rfakt_wojewodztwo,\r\n       rez_rfakt_kod,\r\n       rez_rfakt_nip";
            zapytanie = (zapytanie + " rez_fktdla_email, rez_fktdla_adres, rez_fktdla_miasto, rez_fktdla_firma," + "        rez_rezdod_rfakt, rez_rfakt_adres, rez_rfakt_miasto, rez_rfakt_firma," + "        rez_rfakt_wojewodztwo, rez_rfakt_kod, rez_rfakt_nip, " + "        rez_fktdla_panstwo, rez_rez_panstwo_klient, rez_rfakt_panstwo," + "        rez_rfakt_nazwisko, rez_rfakt_imie, rez_rezdod_dod, rez_rfakt_tel1, rez_rfakt_tel2, rez_rfakt_del," + "        rez_rfakt_email, rez_fktdla_nazwisko, rez_fktdla_imie, rez_fktdla_tel1," + "        rez_fktdla_tel2, rez_fktdla_del" + kolumny + " FROM rezerwacje WHERE");
            if (cRez != null)
            {
                zapytanie = zapytanie + " rez_id = @rez_id";
            }
            else
            {
                zapytanie = zapytanie + " rezgrup_id = @rez_id";
            }
            zapytanie = zapytanie + " ORDER BY rez_id";
            QuerySql.Command cmd = new QuerySql.Command(zapytanie);
            // The same @rez_id parameter carries the reservation id or the group id, to match the
            // WHERE clause chosen above.
            if (cRez != null)
            {
                cmd.AddParameter("@rez_id", SqlDbType.Int, cRez.RezerwacjaID);
            }
            else
            {
                cmd.AddParameter("@rez_id", SqlDbType.Int, cGru.GrupaID);
            }
            DataTable table = DataBase.Basic.ExecuteDataTable2(cmd);
            foreach (DataColumn column in table.Columns)
            {
                column.ReadOnly = false;
            }
            return table;
        }

        /// <summary>
        /// Sets up the document list columns by position. Receipts get 7 preset columns with net
        /// shown and no buyer. Every other type gets 8, with the buyer shown and net hidden. Each
        /// index++ moves to the next preset column, so every preset column is filled. The status
        /// checkbox is added after all of them, and "nip" fills the last preset slot.
        /// </summary>
        public static void GetTableView(DokumentTyp dok_typ, DataGridView dgv)
        {
            int index = 0;
            bool pokazNabywce = true;
            bool pokazNetto = true;

            switch (dok_typ)
            {
                case DokumentTyp.Paragon:
                    dgv.ColumnCount = 7;
                    pokazNabywce = false;
                    break;

                default:
                    dgv.ColumnCount = 8;
                    pokazNetto = false;
                    break;
            }
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgv.AutoGenerateColumns = false;
            dgv.Columns[index].Name = dgv.Columns[index].DataPropertyName = "dok_datawyst";
            index++;
            dgv.Columns["dok_datawyst"].HeaderText = Translate("Data wyst.");
            dgv.Columns["dok_datawyst"].Width = 70;
            dgv.Columns["dok_datawyst"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns["dok_datawyst"].DefaultCellStyle.Format = "d";
            dgv.Columns[index].Name = dgv.Columns[index].DataPropertyName = "dok_nrpelny";
            index++;
            dgv.Columns["dok_nrpelny"].HeaderText = Translate("Nr Pełny");
            dgv.Columns[index].Name = dgv.Columns[index].DataPropertyName = "dok_dataplat";
            index++;
            dgv.Columns["dok_dataplat"].HeaderText = Translate("Termin płatności");
            dgv.Columns["dok_dataplat"].Width = 70;
            dgv.Columns["dok_dataplat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns["dok_dataplat"].DefaultCellStyle.Format = "d";
            // The payment date column stays in place but is shown only for pro forma types.
            if ((dok_typ != DokumentTyp.Proforma) && (dok_typ != DokumentTyp.ProformaZal))
            {
                dgv.Columns["dok_dataplat"].Visible = false;
            }

            // With a buyer column, that column fills the spare width. Without one, the number
            // column does.
            if (pokazNabywce)
            {
                dgv.Columns["dok_nrpelny"].Width = 90;
                dgv.Columns[index].Name = dgv.Columns[index].DataPropertyName = "nazwa_firmy";
                index++;
                dgv.Columns["nazwa_firmy"].HeaderText = Translate("Nabywca");
                dgv.Columns["nazwa_firmy"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                dgv.Columns["dok_nrpelny"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            dgv.Columns[index].Name = dgv.Columns[index].DataPropertyName = "dok_wnetto";
            index++;
            dgv.Columns["dok_wnetto"].HeaderText = Translate("Netto");
            dgv.Columns["dok_wnetto"].Width = 90;
            dgv.Columns["dok_wnetto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["dok_wnetto"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns["dok_wnetto"].DefaultCellStyle.Format = "N2";
            if (!pokazNetto)
            {
                dgv.Columns["dok_wnetto"].Visible = false;
            }
            dgv.Columns[index].Name = dgv.Columns[index].DataPropertyName = "BRUTTO";
            index++;
            dgv.Columns["BRUTTO"].HeaderText = Translate("Brutto");
            dgv.Columns["BRUTTO"].Width = 90;
            dgv.Columns["BRUTTO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["BRUTTO"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns["BRUTTO"].DefaultCellStyle.Format = "N2";
            dgv.Columns[index].Name = dgv.Columns[index].DataPropertyName = "dok_fiskalny";
            index++;
            dgv.Columns["dok_fiskalny"].Visible = false;

            // The status checkbox is appended rather than placed by index. It lands after the
            // preset columns, and "nip" then takes the remaining preset index.
            dgv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "dok_status" });
            dgv.Columns["dok_status"].DataPropertyName = "dok_status";
            dgv.Columns["dok_status"].HeaderText = "* ";
            dgv.Columns["dok_status"].Width = 20;
            dgv.Columns["dok_status"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns["dok_status"].ValueType = typeof(bool);
            dgv.Columns["dok_status"].DefaultCellStyle.NullValue = "";
            dgv.Columns[index].Name = dgv.Columns[index].DataPropertyName = "nip";
            dgv.Columns["nip"].Visible = false;
            dgv.Update();
            dgv.Refresh();
        }

        /// <summary>
        /// Copies a document's header into a row of a list built by GetTable. The id is written
        /// only for new rows. The gross shown is the sum of both parts, for example 100 + 23.50
        /// gives 123.50. A failure in the second try block skips every assignment after it in that
        /// block.
        /// </summary>
        public static void GetTableView(CDokument cDok, DataRowView view, bool nowy)
        {
            if (nowy)
            {
                view["dok_id"] = cDok.dok_id;
            }
            view["dok_datawyst"] = cDok.dok_datawyst;
            view["dok_nrpelny"] = cDok.dok_nrpelny;
            // The buyer column may not exist, for example in the receipt layout, so a failure here
            // is ignored.
            try
            {
                if (cDok.dok_firma != "")
                {
                    view["nazwa_firmy"] = cDok.dok_firma;
                }
            }
            catch
            {
            }
            // Net is not written for bill types.
            if ((cDok.dok_typ != DokumentTyp.Rachunek) && (cDok.dok_typ != DokumentTyp.RachunekZal))
            {
                view["dok_wnetto"] = cDok.dok_wnetto;
            }
            view["BRUTTO"] = cDok.dok_wbrutto1 + cDok.dok_wbrutto2;
            view["dok_fiskalny"] = cDok.dok_fiskalny;
            try
            {
                view["dok_status"] = cDok.dok_status;
                // Reading cKlient may load the client from the database.
                view["nip"] = cDok.cKlient.nip;
                view["dok_dataplat"] = cDok.dok_dataplat;
                if (cDok.dok_dodok_id != 0)
                {
                    view["dok_dodok_id"] = cDok.dok_dodok_id;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Colours the list cells by type. Invoices and bills that are not settled and are past
        /// their payment date get a red payment date cell. Pro forma numbers are coloured by state:
        /// blue when settled, green when linked to another document, and misty rose when neither.
        /// For those neither rows, the buyer cell shows how close the due date is. Other types are
        /// left as they are.
        /// </summary>
        public static void ColorDataGridView(DataGridView dgv, DokumentTyp dokTyp)
        {
            switch (dokTyp)
            {
                case DokumentTyp.Faktura:
                case DokumentTyp.FakturaZal:
                case DokumentTyp.Rachunek:
                case DokumentTyp.RachunekZal:
                    foreach (DataGridViewRow row in dgv.Rows)
                    {
                        // The empty check runs before the cast, so rows with no payment date are
                        // skipped instead of failing.
                        if ((!Convert.ToBoolean(row.Cells["dok_status"].Value) && (row.Cells["dok_dataplat"].Value.ToString() != "")) && ((DateTime)row.Cells["dok_dataplat"].Value < DateTime.Today))
                        {
                            row.Cells["dok_dataplat"].Style.BackColor = row.Cells["dok_dataplat"].Style.SelectionBackColor = Color.Red;
                            row.Cells["dok_dataplat"].Style.SelectionForeColor = Color.Black;
                        }
                    }
                    break;

                default:
                    if ((dokTyp == DokumentTyp.Proforma) || (dokTyp == DokumentTyp.ProformaZal))
                    {
                        foreach (DataGridViewRow row in dgv.Rows)
                        {
                            if (Convert.ToBoolean(row.Cells["dok_status"].Value))
                            {
                                row.Cells["dok_nrpelny"].Style.BackColor = row.Cells["dok_nrpelny"].Style.SelectionBackColor = Color.CornflowerBlue;
                                row.Cells["dok_nrpelny"].Style.SelectionForeColor = Color.Black;
                            }
                            else if (row.Cells["dok_dodok_id"].Value.ToString() == "")
                            {
                                row.Cells["dok_nrpelny"].Style.BackColor = row.Cells["dok_nrpelny"].Style.SelectionBackColor = Color.MistyRose;
                                row.Cells["dok_nrpelny"].Style.SelectionForeColor = Color.Black;
                                // A missing buyer column or an unreadable date only skips this
                                // colouring, and the loop goes on.
                                try
                                {
                                    if ((DateTime)row.Cells["dok_dataplat"].Value < DateTime.Today)
                                    {
                                        row.Cells["nazwa_firmy"].Style.BackColor = row.Cells["nazwa_firmy"].Style.SelectionBackColor = Color.Red;
                                    }
                                    else if ((DateTime)row.Cells["dok_dataplat"].Value < DateTime.Today.AddDays(2.0))
                                    {
                                        row.Cells["nazwa_firmy"].Style.BackColor = row.Cells["nazwa_firmy"].Style.SelectionBackColor = Color.FromArgb(0xff, 210, 0xff);
                                    }
                                    row.Cells["nazwa_firmy"].Style.SelectionForeColor = Color.Black;
                                }
                                catch (Exception)
                                {
                                }
                            }
                            else
                            {
                                row.Cells["dok_nrpelny"].Style.BackColor = row.Cells["dok_nrpelny"].Style.SelectionBackColor = Color.LightGreen;
                                row.Cells["dok_nrpelny"].Style.SelectionForeColor = Color.Black;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Counts documents of this type for the reservation, or for the group when there is no
        /// reservation id. When both ids are zero, no filter is added and Constant.DokumentyLiczba
        /// runs on its own. Both parameters are always supplied, used or not.
        /// </summary>
        public int LiczbaDokumentow()
        {
            string commandText = Constant.DokumentyLiczba;
            if (this.dok_rez_id != 0)
            {
                commandText = commandText + " AND dok_rez_id = @dok_rez_id";
            }
            else if (this.dok_rezgrup_id != 0)
            {
                commandText = commandText + " AND dok_rezgrup_id = @dok_rezgrup_id";
            }
            QuerySql.Command cmd = new QuerySql.Command(commandText);
            byte typ = (byte)this.dok_typ;
            cmd.AddParameter("@dok_typ", SqlDbType.SmallInt, typ);
            cmd.AddParameter("@dok_rez_id", SqlDbType.Int, this.dok_rez_id);
            cmd.AddParameter("@dok_rezgrup_id", SqlDbType.Int, this.dok_rezgrup_id);
            object liczba = DataBase.Basic.ExecuteScalar(cmd);
            return Convert.ToInt32(liczba);
        }

        /// <summary>
        /// Collects earlier positions of this type and of its advance type (+20) for the
        /// reservation or group. It returns null for type 60 and above. Advance rows are negated so
        /// they act as deductions. wplatyOld adds up gross values and wplataNocleg adds up those
        /// without a client, both on top of what the caller passes in.
        /// </summary>
        public DataTable AsortZaliczek(ref decimal wplatyOld, ref decimal wplataNocleg)
        {
            if (this.dok_typ >= DokumentTyp.NullKor)
            {
                return null;
            }
            string commandText = Constant.AsortWplaty;
            if (this.dok_rez_id != 0)
            {
                commandText = commandText + " AND dok_rez_id = @dok_rez_id";
            }
            else if (this.dok_rezgrup_id != 0)
            {
                commandText = commandText + " AND dok_rezgrup_id = @dok_rezgrup_id";
            }
            QuerySql.Command cmd = new QuerySql.Command(commandText);
            int typZaliczki = (int)this.dok_typ + 20;
            cmd.AddParameter("@dok_typ1", SqlDbType.SmallInt, (byte)this.dok_typ);
            cmd.AddParameter("@dok_typ2", SqlDbType.SmallInt, (byte)typZaliczki);
            cmd.AddParameter("@dok_rez_id", SqlDbType.Int, this.dok_rez_id);
            cmd.AddParameter("@dok_rezgrup_id", SqlDbType.Int, this.dok_rezgrup_id);
            DataTable table = DataBase.Basic.ExecuteDataTable(cmd);
            foreach (DataColumn column in table.Columns)
            {
                column.ReadOnly = false;
            }
            // The primary key and the uniqueness of dp_id are dropped and every dp_id is set to 0.
            // The rows then carry no position ids and no longer clash on that column.
            table.PrimaryKey = null;
            table.Columns["dp_id"].Unique = false;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                table.Rows[i]["dp_id"] = 0;
            }
            if ((table != null) && (table.Rows.Count > 0))
            {
                table.Columns.Add("Uwagi", System.Type.GetType("System.String"));
                foreach (DataRow row in table.Rows)
                {
                    wplatyOld += (decimal)row["dp_wbrutto"];
                    if (row["dok_klient_id"] == System.DBNull.Value)
                    {
                        wplataNocleg += (decimal)row["dp_wbrutto"];
                    }
                    // An advance row is counted twice. Its original gross is added in the loop,
                    // then its negated gross plus the discount. For gross 100 and discount 5 this
                    // adds 100 and then -95, so the total grows by 5.
                    if (Convert.ToInt32(row["dok_typ"]) == typZaliczki)
                    {
                        string uwagi = row["uwagi"].ToString();
                        uwagi = string.Concat(new string[] { uwagi, " ", row["dok_nrpelny"].ToString(), ", ", Translate("wyst."), ((DateTime)row["dok_datawyst"]).ToShortDateString(), ")" });
                        row["Uwagi"] = uwagi;
                        row["dp_cenabrutto"] = -((decimal)row["dp_cenabrutto"]);
                        row["dp_cenanetto"] = -((decimal)row["dp_cenanetto"]);
                        row["dp_wnetto"] = -((decimal)row["dp_wnetto"]);
                        row["dp_wbrutto"] = -((decimal)row["dp_wbrutto"]);
                        // This adds the discount to the negated value, e.g. 100 becomes -100 and
                        // then -100 + 5 = -95.
                        row["dp_wbrutto"] = ((decimal)row["dp_wbrutto"]) + ((decimal)row["dp_rabat"]);
                        wplatyOld += (decimal)row["dp_wbrutto"];
                        if (row["dok_klient_id"] == System.DBNull.Value)
                        {
                            wplataNocleg += (decimal)row["dp_wbrutto"];
                        }
                    }
                }
                // The helper columns are removed once the totals are taken. dokument_id may not be
                // in the result, so a failure to remove it is ignored.
                table.Columns.Remove("dok_klient_id");
                table.Columns.Remove("dok_typ");
                try
                {
                    table.Columns.Remove("dokument_id");
                }
                catch
                {
                }
                // For each pair of rows with the same as_userdef, price, gross and VAT and a
                // negative gross, the first row's gross is taken back out of wplatyOld and both
                // rows are marked for removal. A row can match more than once and appear in the
                // list several times.
                List<int> list = new List<int>();
                for (int j = 0; j < table.Rows.Count; j++)
                {
                    System.Data.DataRow wiersz = table.Rows[j];
                    for (int k = j + 1; k < table.Rows.Count; k++)
                    {
                        System.Data.DataRow porownywany = table.Rows[k];
                        if ((((j != k) && (wiersz["as_userdef"].ToString() == porownywany["as_userdef"].ToString())) && (((decimal)wiersz["dp_cenabrutto"] == ((decimal)porownywany["dp_cenabrutto"])) && ((decimal)wiersz["dp_wbrutto"] == ((decimal)porownywany["dp_wbrutto"])))) && ((Convert.ToDecimal(wiersz["dp_vat"]) == Convert.ToDecimal(porownywany["dp_vat"])) && ((decimal)wiersz["dp_wbrutto"] < 0M)))
                        {
                            wplatyOld -= (decimal)wiersz["dp_wbrutto"];
                            list.Add(j);
                            list.Add(k);
                        }
                    }
                }
                // Rows are marked from the highest index down. The state check skips a row already
                // marked through another pair, and AcceptChanges then removes all marked rows.
                list.Sort();
                for (int m = list.Count - 1; m >= 0; m--)
                {
                    if (table.Rows[list[m]].RowState != DataRowState.Deleted)
                    {
                        table.Rows[list[m]].Delete();
                    }
                }
                table.AcceptChanges();
            }
            return table;
        }

        /// <summary>
        /// Returns the full numbers of all documents of dokTyp linked to dok_dodok_id, joined with
        /// ", ", for example "F 1, F 2". It returns "" when there are none.
        /// </summary>
        public static string IsDokPowiazany(int dok_dodok_id, DokumentTyp dokTyp)
        {
            QuerySql.Command cmd = new QuerySql.Command("SELECT dok_nrpelny FROM Dokumenty WHERE dok_typ = @dok_typ AND dok_dodok_id = @dok_dodok_id");
            cmd.AddParameter("@dok_typ", SqlDbType.SmallInt, dokTyp);
            cmd.AddParameter("@dok_dodok_id", SqlDbType.Int, dok_dodok_id);
            DataTable table = DataBase.Basic.ExecuteDataTable(cmd);
            string numery = "";
            foreach (DataRow row in table.Rows)
            {
                if (numery != "")
                {
                    numery = numery + ", ";
                }
                numery = numery + row[0].ToString();
            }
            return numery;
        }

        /// <summary>
        /// Looks the text up as a key in this class's resources. ResourceManager.GetString returns
        /// null when the key is not there.
        /// </summary>
        public static string Translate(string nazwa)
        {
            return resourceManager.GetString(nazwa);
        }

        /// <summary>
        /// Totals the position rows by VAT rate into a new table, then rounds them. Normally there
        /// is one row per rate. In correction mode the input is read in triples that share the
        /// first row's rate, and three output rows are kept per rate. The rate's row is found with
        /// Find, and the other two are reached at index + 1 and + 2. This relies on the three rows
        /// staying next to each other.
        /// </summary>
        public static DataTable SumaVat(System.Data.DataTable tabAsort, bool _korekta, bool WiodaceNetto)
        {
            System.Data.DataTable table = new System.Data.DataTable("Asort");
            BindingSource source = new BindingSource();
            System.Data.DataColumn column = new System.Data.DataColumn("freProcVat", System.Type.GetType("System.Decimal"));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("freNazwaVat", System.Type.GetType("System.String"));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("freBrutoSuma", System.Type.GetType("System.Decimal"));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("freNettoSuma", System.Type.GetType("System.Decimal"));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("freVATSuma", System.Type.GetType("System.Decimal"));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("freBrutoSuma_old", System.Type.GetType("System.Decimal"));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("freNettoSuma_old", System.Type.GetType("System.Decimal"));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("freVATSuma_old", System.Type.GetType("System.Decimal"));
            table.Columns.Add(column);
            source.DataSource = table;
            // Each new row is committed through its own view: on Mono, BindingSource.EndEdit after
            // a Position change commits the old current row and the new one is lost.
            decimal stawkaVat = 0M;
            decimal netto1 = 0M;
            decimal netto2 = 0M;
            decimal netto3 = 0M;
            decimal brutto1 = 0M;
            decimal brutto2 = 0M;
            decimal brutto3 = 0M;
            for (int i = 0; i < tabAsort.Rows.Count; i++)
            {
                System.Data.DataRowView view;
                if (tabAsort.Rows[i].RowState != System.Data.DataRowState.Deleted)
                {
                    // A rate seen for the first time adds a new row. A repeated rate adds its net
                    // and gross to the existing row.
                    if (!_korekta)
                    {
                        netto1 = (decimal)tabAsort.Rows[i]["dp_wnetto"];
                        brutto1 = (decimal)tabAsort.Rows[i]["dp_wbrutto"];
                        stawkaVat = Convert.ToDecimal(tabAsort.Rows[i]["dp_vat"]);
                        int index = source.Find("freProcVat", stawkaVat);
                        if (index == -1)
                        {
                            view = (System.Data.DataRowView)source.AddNew();
                            view["freProcVat"] = stawkaVat;
                            view["freNazwaVat"] = stawkaVat + "%";
                            view["freBrutoSuma"] = brutto1;
                            view["freNettoSuma"] = netto1;
                            view.EndEdit();
                        }
                        else
                        {
                            source.Position = index;
                            view = (System.Data.DataRowView)source.Current;
                            view["freBrutoSuma"] = ((decimal)view["freBrutoSuma"]) + brutto1;
                            view["freNettoSuma"] = ((decimal)view["freNettoSuma"]) + netto1;
                        }
                    }
                    else
                    {
                        // In correction mode, i moves on twice inside the body and once in the
                        // loop, so each pass uses one triple. Only the first row of the triple is
                        // checked for deletion.
                        stawkaVat = Convert.ToDecimal(tabAsort.Rows[i]["dp_vat"]);
                        netto1 = (decimal)tabAsort.Rows[i]["dp_wnetto"];
                        brutto1 = (decimal)tabAsort.Rows[i]["dp_wbrutto"];
                        i++;
                        netto2 = (decimal)tabAsort.Rows[i]["dp_wnetto"];
                        brutto2 = (decimal)tabAsort.Rows[i]["dp_wbrutto"];
                        i++;
                        netto3 = (decimal)tabAsort.Rows[i]["dp_wnetto"];
                        brutto3 = (decimal)tabAsort.Rows[i]["dp_wbrutto"];
                        int index = source.Find("freProcVat", stawkaVat);
                        if (index == -1)
                        {
                            view = (System.Data.DataRowView)source.AddNew();
                            view["freProcVat"] = stawkaVat;
                            view["freNazwaVat"] = stawkaVat + "%";
                            view["freBrutoSuma"] = brutto1;
                            view["freNettoSuma"] = netto1;
                            view.EndEdit();
                            view = (System.Data.DataRowView)source.AddNew();
                            view["freProcVat"] = stawkaVat;
                            view["freNazwaVat"] = stawkaVat + "%";
                            view["freBrutoSuma"] = brutto2;
                            view["freNettoSuma"] = netto2;
                            view.EndEdit();
                            view = (System.Data.DataRowView)source.AddNew();
                            view["freProcVat"] = stawkaVat;
                            view["freNazwaVat"] = stawkaVat + "%";
                            view["freBrutoSuma"] = brutto3;
                            view["freNettoSuma"] = netto3;
                            view.EndEdit();
                        }
                        else
                        {
                            source.Position = index;
                            view = (System.Data.DataRowView)source.Current;
                            view["freBrutoSuma"] = ((decimal)view["freBrutoSuma"]) + brutto1;
                            view["freNettoSuma"] = ((decimal)view["freNettoSuma"]) + netto1;
                            source.Position = index + 1;
                            view = (System.Data.DataRowView)source.Current;
                            view["freBrutoSuma"] = ((decimal)view["freBrutoSuma"]) + brutto2;
                            view["freNettoSuma"] = ((decimal)view["freNettoSuma"]) + netto2;
                            source.Position = index + 2;
                            view = (System.Data.DataRowView)source.Current;
                            view["freBrutoSuma"] = ((decimal)view["freBrutoSuma"]) + brutto3;
                            view["freNettoSuma"] = ((decimal)view["freNettoSuma"]) + netto3;
                        }
                    }
                }
            }
            // pierwszy and drugi start as detached rows until the first triple fills them.
            int licznik = 0;
            System.Data.DataRow pierwszy = table.NewRow();
            System.Data.DataRow drugi = table.NewRow();
            foreach (System.Data.DataRow wiersz in table.Rows)
            {
                // The rate becomes a multiplier, so 23 becomes 1.23.
                decimal vat = Convert.ToDecimal(Convert.ToDecimal(wiersz["freProcVat"]) / 100M) + 1M;
                decimal netto = (decimal)wiersz["freNettoSuma"];
                // When net leads, gross is net times the multiplier, rounded: net 100 at 23% gives
                // gross 123.00. Otherwise the gross sum is kept and net is gross divided by the
                // multiplier: 123 gives 100.00. VAT is always gross minus net, 23.00 here.
                decimal brutto = ObliczBrutto(netto, vat);
                if (!WiodaceNetto)
                {
                    brutto = (decimal)wiersz["freBrutoSuma"];
                    netto = ObliczNetto(brutto, vat, "N2");
                }
                decimal podatek = ObliczVat(brutto, netto);
                wiersz["freNettoSuma_old"] = netto.ToString("N2");
                wiersz["freBrutoSuma_old"] = brutto.ToString("N2");
                wiersz["freVATSuma_old"] = podatek.ToString("N2");
                // In each triple of output rows, the second row is overwritten with the third
                // minus the first. For example, 100/123/23 and 80/98.40/18.40 give
                // -20/-24.60/-4.60.
                if (_korekta)
                {
                    if ((licznik % 3) == 0)
                    {
                        pierwszy = wiersz;
                    }
                    else if ((licznik % 3) == 1)
                    {
                        drugi = wiersz;
                    }
                    else if ((licznik % 3) == 2)
                    {
                        drugi["freNettoSuma_old"] = (Convert.ToDecimal(wiersz["freNettoSuma_old"]) - Convert.ToDecimal(pierwszy["freNettoSuma_old"])).ToString("N2");
                        drugi["freBrutoSuma_old"] = (Convert.ToDecimal(wiersz["freBrutoSuma_old"]) - Convert.ToDecimal(pierwszy["freBrutoSuma_old"])).ToString("N2");
                        drugi["freVATSuma_old"] = (Convert.ToDecimal(wiersz["freVATSuma_old"]) - Convert.ToDecimal(pierwszy["freVATSuma_old"])).ToString("N2");
                    }
                    licznik++;
                }
            }
            return table;
        }

        /// <summary>
        /// Divides and rounds by formatting with strNetto and parsing back, so 123 / 1.23 with "N2"
        /// gives 100.00. Formatting and parsing both use the current culture, so the group
        /// separators "N2" adds are read back correctly.
        /// </summary>
        private static decimal ObliczNetto(decimal wBrutto, decimal vat, string strNetto)
        {
            return decimal.Parse((wBrutto / vat).ToString(strNetto));
        }

        /// <summary>
        /// Multiplies net, quantity and discount factor and rounds the result through strNetto. For
        /// example, 10 × 3 × 0.9 gives 27.
        /// </summary>
        private static decimal ObliczWartosc(decimal netto, decimal ilosc, decimal rabat, string strNetto)
        {
            return decimal.Parse((netto * ilosc * rabat).ToString(strNetto));
        }

        /// <summary>
        /// Rounds the gross to two places through "N2": 100 × 1.23 gives 123.00.
        /// </summary>
        private static decimal ObliczBrutto(decimal wNetto, decimal vat)
        {
            return decimal.Parse((wNetto * vat).ToString("N2"));
        }

        /// <summary>
        /// Same as the net overload, but always rounds to two places: 12.5 × 2 × 1 gives 25.00.
        /// </summary>
        private static decimal ObliczWartosc(decimal brutto, decimal ilosc, decimal rabat)
        {
            return decimal.Parse((brutto * ilosc * rabat).ToString("N2"));
        }

        /// <summary>
        /// Only the net is rounded here. The gross is used as it is passed in.
        /// </summary>
        private static decimal ObliczVat(decimal wBrutto, decimal wNetto)
        {
            return (wBrutto - decimal.Parse(wNetto.ToString("N2")));
        }

        /// <summary>
        /// The getter loads a new client whenever the cache is empty or its KlientID differs from
        /// dok_klient_id, for example after that field was changed directly. An id of 0 also loads.
        /// The setter reads KlientID, so it needs a non-null value.
        /// </summary>
        public IxvaTo.mod_klienci.CKlient cKlient
        {
            get
            {
                if ((this.klient == null) || (this.klient.KlientID != this.dok_klient_id))
                {
                    this.klient = new IxvaTo.mod_klienci.CKlient(this.dok_klient_id);
                }
                return this.klient;
            }
            set
            {
                this.klient = value;
                this.dok_klient_id = this.klient.KlientID;
            }
        }

        /// <summary>
        /// Write-only. The int is cast to DokumentTyp with no range check, and UstawNumeracje runs
        /// again, which resets the prefix, series code and flags for the new type.
        /// </summary>
        public int Dok_typ
        {
            set
            {
                this.dok_typ = (DokumentTyp)value;
                this.UstawNumeracje();
            }
        }

        /// <summary>
        /// Builds the full number as "prefix nr" followed by dok_rok, which starts with '/', e.g.
        /// "F 12/2024", or "12/2024" with no prefix; Odczytaj splits it back the same way.
        /// </summary>
        public int Dok_nr
        {
            set
            {
                this.dokNr = value;
                // dok_przedr and dok_rok must already hold their final values, because the full
                // number is rebuilt only when this setter runs.
                if (this.dok_przedr != "")
                {
                    this.dok_nrpelny = string.Format("{0} {1}{2}", this.dok_przedr, this.dokNr, this.dok_rok);
                }
                else
                {
                    this.dok_nrpelny = string.Format("{0}{1}", this.dokNr, this.dok_rok);
                }
            }
            get
            {
                return dokNr;
            }
        }

        /// <summary>
        /// The code depends on the gaps between values: an advance type is its base plus 20, a
        /// correction is the base plus 60, and a deleted type is the base plus 100. NullZal,
        /// NullKor and NullKorZal are the bounds used in the comparisons.
        /// </summary>
        public enum DokumentTyp
        {
            Null = 0,
            Paragon = 1,
            Faktura = 2,
            Rachunek = 3,
            Proforma = 4,
            /// <summary>
            /// The lower bound of the advance range 20 to 59. Zapisz pairs any type below it with
            /// the type 20 above.
            /// </summary>
            NullZal = 20,
            FakturaZal = 22,
            RachunekZal = 23,
            ProformaZal = 24,
            /// <summary>
            /// Types from here upward are treated as corrections or higher. AsortZaliczek returns
            /// null for all of them.
            /// </summary>
            NullKor = 60,
            FakturaRachunek = 61,
            FakturaKor = 62,
            /// <summary>
            /// Zapisz pairs types from here up with the type 20 below. Types 60 to 79 pair with the
            /// type 20 above.
            /// </summary>
            NullKorZal = 80,
            FakturaKorZal = 82,
            InnyDokKsiegowy = 90,
            KwitFiskalny = 91,
            /// <summary>
            /// GetTable uses this value to select the deleted-documents query. Usun uses it as the
            /// deleted type for any type without its own.
            /// </summary>
            Usuniete = 100,
            UsunietyParagon = 101,
            UsunietyFaktura = 102,
            UsunietyRachunek = 103,
            UsunietyProforma = 104
        }

        /// <summary>
        /// Rodzaj rezerwacji, której dokumenty usuwa UsunRezerwacje (prefiks tabel szczegółów).
        /// </summary>
        public enum DokDocelowe
        {
            /// <summary>
            /// These values match the typ codes UsunRezerwacje takes: 1 for the "grup" tables, 2
            /// for "doRez" and 3 for "rapWycZRezerwacji".
            /// </summary>
            Grupa = 1,
            Rezerwacja = 2,
            Raport = 3
        }
    }
}
