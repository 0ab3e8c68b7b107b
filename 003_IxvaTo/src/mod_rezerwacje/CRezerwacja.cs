/*
 * Keeps one row of rsv_rezerwacja in a CRezerwacja object and moves it to and from the database
 * through Command objects run by DataBase.Basic. Constructors fill the object from an id or a
 * DataRow through LoadDB. Callers then edit fields and run the price methods, which keep Cena
 * equal to CenaNoc plus CenaPos plus CenaTow. Zapis writes an INSERT or an UPDATE, clears
 * grp_relacje rows for an existing record, resets marked_del and then hands the object to
 * CPosilki.Zapisz. Static members look a row up by rez_rsk_id and NrOnLine, delete linked rows and
 * may deactivate the client, and list rows that overlap a date range. Others define DataGridView
 * columns and turn dates, payments and status into a color and a translated name cached by the
 * static constructor.
 */
using System;
using System.Text;
using System.Data;
using KwSql;
using System.Drawing;
using System.Windows.Forms;
using IxvaTo.mod_user;
using IxvaTo.mod_rezerwacje;
using IxvaTo.mod_pokoje;
using IxvaTo.mod_klienci;
using IxvaTo.Mod_Posilki;
using System.Resources;
using IxvaTo.mod_api;

namespace IxvaTo.mod_rezerwacje
{
    /// <summary>
    /// Holds one rsv_rezerwacja row in public fields plus wrapper properties. The same object is
    /// both the in-memory edit state and the source of every parameter Zapis sends, so a value
    /// changed through a field is saved the same way as one changed through a property.
    /// </summary>
    public class CRezerwacja : ICloneable, IRezerw
    {
        public IxvaTo.mod_pokoje.CPakietyCenowe cPakietyCenowe;

        public int RezerwacjaID;
        public int PokojID;

        /// <summary>
        /// Both dates start at today with no time part, so a fresh object has SumaDob 1 and
        /// LiczbaDni 0 until dates are set or loaded.
        /// </summary>
        private DateTime _DataOd = DateTime.Today;
        private DateTime _DataDo = DateTime.Today;
        /// <summary>
        /// Starts at -1 and is replaced by LoadDB or by a caller; no shown code tests for -1.
        /// </summary>
        public decimal _Cena = -1;
        private decimal _CenaPos;
        private decimal _CenaTow;
        /// <summary>
        /// The CenaTow getter adds this value to _CenaTow and its setter subtracts it, so CenaTow
        /// always includes it; it is loaded from and saved to cena_tow_grupy.
        /// </summary>
        public decimal CenaTowaryGrupy;
        public decimal _Wplata;
        public decimal _WplataZaliczka;
        public decimal _WplataDofinans;

        public decimal oplataKlimat;

        public string _Uwagi = "";
        public byte Osob;
        public byte Dzieci1;
        public byte Dzieci2;
        public byte Dzieci3;
        public byte _SposRozlicz;
        public decimal _CenaDzieci;
        /// <summary>
        /// Defaults to the moment the object is built and is overwritten by LoadDB. Zapis does not
        /// send it and uses the current time on insert instead.
        /// </summary>
        public DateTime _DataUtworzenia = DateTime.Now;
        public int _UserID;
        public int KlientID;
        public byte status_id;
        public bool portal_rozlicz;
        /// <summary>
        /// Loaded from the same wplata_dof column as _WplataDofinans, but Zapis writes this field
        /// and not _WplataDofinans, so a value set only through WplataDof is not the one saved.
        /// </summary>
        public decimal wplata_dof;
        public bool send_mail;
        public bool wykrzyknik;
        /// <summary>
        /// Key shared with rsk_rezerwacja and rsv_portal_chatroom: Odczyt searches by it, Usun
        /// deletes through it, and Zapis stores 0 or less as NULL.
        /// </summary>
        public int rez_rsk_id;
        public bool OplGwarant;


        /// <summary>
        /// Per-person daily rates and the minimum daily rate read by ZmianaDatyOsobCeny; ZmianaSumy
        /// zeroes them when SposRozlicz is 0 and derives cenaMin from the entered total.
        /// </summary>
        public decimal cenaOsoba0;
        public decimal cenaOsoba1;
        public decimal cenaOsoba2;
        public decimal cenaOsoba3;
        public decimal cenaMin;
        /// <summary>
        /// Backing field of CenaNoc; the price methods read it directly when they rebuild Cena.
        /// </summary>
        private decimal cenaK;

        public decimal wplacono;


        /// <summary>
        /// Odczyt sets this from rsv_relacje only when more than one row matched; otherwise it
        /// keeps its prior value.
        /// </summary>
        public int GrupaID;
        public string Currency = "";
        /// <summary>
        /// Odczyt matches this together with rez_rsk_id when it looks a record up.
        /// </summary>
        public string NrOnLine = "";
        public string status;
        public string pakiet;
        /// <summary>
        /// Starts at 0, not null; LoadDB leaves it unchanged when pakiet_id is NULL, and Zapis
        /// sends it as it stands.
        /// </summary>
        public Nullable<int> _pakiet_id = 0;

        /// <summary>
        /// The settings value is only the starting point; LoadDB and Odczyt overwrite it from the
        /// OplMiejscowa column, and when it is false CenaDomyslnaMiejscowa returns 0.
        /// </summary>
        public bool OplMiejscowa = Settings.StaleBazy.ConstBoolean("");
        /// <summary>
        /// Every instance constructor fills these from Settings.StaleBazy.ConstCeny, and only
        /// CenaDomyslnaMiejscowa reads them; cenaProg comes from an int cast that drops any
        /// fraction.
        /// </summary>
        private decimal cenaDoba;
        private decimal cenaNocL;
        private decimal cenaNocM;
        private decimal cenaNocN;
        private int cenaProg;
        /// <summary>
        /// While true, ZmianaDatyOsobCeny keeps CenaNoc and only rebuilds Cena; ZmianaSumy sets it
        /// false so later date or headcount changes recompute CenaNoc from the rates.
        /// </summary>
        public bool cena_def = true;

        public string UserName = "";
        public string UserType = "";

        /// <summary>
        /// new DateTime(0) marks no date: LoadDB keeps it when termin_zal is NULL, and Zapis sends
        /// DBNull while the value still equals it.
        /// </summary>
        public Nullable<DateTime> _termin_zal = new DateTime(0);
        public Nullable<bool> Meal1 = null;

        /// <summary>
        /// Caches for the cUser and cKlient properties, replaced whenever their id no longer
        /// matches _UserID or KlientID.
        /// </summary>
        private CUser m_cUser;
        private IxvaTo.mod_klienci.CKlient m_cKlient;

        public Nullable<int> roomTypeID = null;

        /// <summary>
        /// Filled once by the static constructor and passed out through the ref parameter of the
        /// second RezKolor overload.
        /// </summary>
        private static string nazwaPotwierdzona;
        private static string nazwaZarezerwowana;
        private static string nazwaCzesciowoZaplacona;
        private static string nazwaZaplacona;
        private static string nazwaNadplacona;
        private static string nazwaZajetaNiezaplacona;
        private static string nazwaZajetaCzesciowo;
        private static string nazwaZajetaZaplacona;
        private static string nazwaZajetaNadplacona;
        private static string nazwaZwolnionaNiezaplacona;
        private static string nazwaZwolnionaCzesciowo;
        private static string nazwaZwolnionaZaplacona;
        private static string nazwaZwolnionaNadplacona;
        public static string KodUzytkownika;
        // Plik kluczy rezerwacji (zapisuje go ConfigForm, czyta CRezInne): separator części, dopisywany też do skrótu
        // klucza 2, i dopisek do klucza 2.
        public const string ipSeparator = "H%p";
        public static readonly string klRez = IxvaTo.mod_start.CKonfiguracja.var_04_id.ToString();
        /// <summary>
        /// Read by Translate for grid header texts.
        /// </summary>
        private static ResourceManager resourceManager;

        /// <summary>
        /// Runs once before the type is first used, so the names fetched through Tlumacz.T stay
        /// fixed for the rest of the process.
        /// </summary>
        static CRezerwacja()
        {
            nazwaPotwierdzona = Tlumacz.T("");
            nazwaZarezerwowana = Tlumacz.T("");
            nazwaCzesciowoZaplacona = Tlumacz.T("");
            nazwaZaplacona = Tlumacz.T("");
            nazwaNadplacona = Tlumacz.T("");
            nazwaZajetaNiezaplacona = Tlumacz.T("");
            nazwaZajetaCzesciowo = Tlumacz.T("");
            nazwaZajetaZaplacona = Tlumacz.T("");
            nazwaZajetaNadplacona = Tlumacz.T("");
            nazwaZwolnionaNiezaplacona = Tlumacz.T("");
            nazwaZwolnionaCzesciowo = Tlumacz.T("");
            nazwaZwolnionaZaplacona = Tlumacz.T("");
            nazwaZwolnionaNadplacona = Tlumacz.T("");
            KodUzytkownika = "";
            resourceManager = new ResourceManager("", typeof(CRezerwacja).Assembly);
        }

        /// <summary>
        /// An id of 0 skips the query and leaves every field at its default (_Cena -1, both dates
        /// today). Any other id goes through LoadDB, which also leaves the defaults when no single
        /// row matches.
        /// </summary>
        public CRezerwacja(int rezID)
        {
            if (rezID != 0)
            {
                LoadDB(rezID);
            }

            // Read after loading. Only CenaDomyslnaMiejscowa, and through it CenaKli, uses these
            // five values.
            cenaDoba = Settings.StaleBazy.ConstCeny("");
            cenaNocL = Settings.StaleBazy.ConstCeny("");
            cenaNocM = Settings.StaleBazy.ConstCeny("");
            cenaNocN = Settings.StaleBazy.ConstCeny("");
            cenaProg = (int)Settings.StaleBazy.ConstCeny("");
        }

        /// <summary>
        /// Sets the two ids without touching the database, so the object holds defaults and a later
        /// Zapis inserts when rezID is 0 or updates that id otherwise.
        /// </summary>
        public CRezerwacja(int rezID, int pokojID)
        {
            RezerwacjaID = rezID;
            PokojID = pokojID;

            cenaDoba = Settings.StaleBazy.ConstCeny("");
            cenaNocL = Settings.StaleBazy.ConstCeny("");
            cenaNocM = Settings.StaleBazy.ConstCeny("");
            cenaNocN = Settings.StaleBazy.ConstCeny("");
            cenaProg = (int)Settings.StaleBazy.ConstCeny("");
        }

        /// <summary>
        /// Fills the object from a row the caller already fetched; the row must carry every column
        /// LoadDB reads, or the indexer throws.
        /// </summary>
        public CRezerwacja(DataRow row)
        {
            LoadDB(row);

            cenaDoba = Settings.StaleBazy.ConstCeny("");
            cenaNocL = Settings.StaleBazy.ConstCeny("");
            cenaNocM = Settings.StaleBazy.ConstCeny("");
            cenaNocN = Settings.StaleBazy.ConstCeny("");
            cenaProg = (int)Settings.StaleBazy.ConstCeny("");
        }

        #region Propertis
        /// <summary>
        /// Example: Cena 1000, Wplata 300, WplataZal 200 and WplataDof 100 give 400; an overpayment
        /// makes the value negative.
        /// </summary>
        public decimal DoZaplaty
        {
            get { return Cena - Wplata - WplataZal - WplataDof; }
        }

        public int RezID
        {
            get { return RezerwacjaID; }
        }

        /// <summary>
        /// Always false in this class.
        /// </summary>
        public bool CzyGrupowa
        {
            get
            {
                return false;
            }
        }
        public DateTime DataOd
        {
            get
            {
                return _DataOd;
            }
            set
            {
                _DataOd = value;
            }
        }
        public DateTime DataDo
        {
            get { return _DataDo; }
            set { _DataDo = value; }
        }
        /// <summary>
        /// Counts both end dates: DataOd on the 1st and DataDo on the 3rd differ by 2 days, plus 1
        /// gives 3, while LiczbaDni for the same dates is 2. Only whole days of the difference
        /// count.
        /// </summary>
        public int SumaDob
        {
            get
            {
                return (_DataDo - _DataOd).Days + 1;
            }
        }

        public decimal Cena
        {
            get { return _Cena; }
            set { _Cena = value; }
        }

        /// <summary>
        /// Divides CenaNoc by SumaDob and rounds to two places through a string round trip in the
        /// current culture, so 100 over 3 days gives 33.33. A SumaDob of 0, which happens when
        /// DataDo is the day before DataOd, makes the division throw.
        /// </summary>
        public decimal CenaDoby
        {
            get
            {
                return decimal.Parse((CenaNoc / (decimal)SumaDob).ToString("##0.00"));
            }
        }

        public decimal CenaNoc
        {
            get { return cenaK; }
            set { cenaK = value; }
        }
        public decimal CenaPos
        {
            get { return _CenaPos; }
            set { _CenaPos = value; }
        }
        /// <summary>
        /// Only the part above CenaTowaryGrupy is stored. With CenaTowaryGrupy 20, setting 50
        /// stores 30 and reading gives 50; if CenaTowaryGrupy later becomes 10, reading gives 40.
        /// </summary>
        public decimal CenaTow
        {
            get { return _CenaTow + CenaTowaryGrupy; }
            set { _CenaTow = value - CenaTowaryGrupy; }
        }
        /// <summary>
        /// Always computed from the dates, the headcounts and the constructor rates; any assigned
        /// value is discarded.
        /// </summary>
        public decimal CenaKli
        {
            get { return CenaDomyslnaMiejscowa(); }
            set { }
        }

        public decimal Wplata
        {
            get { return _Wplata; }
            set
            {
                _Wplata = value;
            }
        }
        public decimal WplataZal
        {
            get { return _WplataZaliczka; }
            set { _WplataZaliczka = value; }
        }

        public decimal WplataDof
        {
            get { return _WplataDofinans; }
            set
            {
                _WplataDofinans = value;
            }
        }

        public string Uwagi
        {
            get { return _Uwagi; }
            set { _Uwagi = value; }
        }

        public byte SposRozlicz
        {
            get { return _SposRozlicz; }
            set
            {
                _SposRozlicz = value;
            }
        }

        /// <summary>
        /// The int-to-byte cast in these setters wraps in the default unchecked context, so 300 is
        /// stored as 44.
        /// </summary>
        public int Osob0
        {
            get { return Osob; }
            set
            {
                Osob = (byte)value;
            }
        }
        public int Osob1
        {
            get { return Dzieci1; }
            set
            {
                Dzieci1 = (byte)value;
            }
        }
        public int Osob2
        {
            get { return Dzieci2; }
            set
            {
                Dzieci2 = (byte)value;
            }
        }

        public int Osob3
        {
            get { return Dzieci3; }
            set
            {
                Dzieci3 = (byte)value;
            }
        }

        public DateTime DataUtworzenia
        {
            get
            {
                return _DataUtworzenia;
            }
            set
            {
                _DataUtworzenia = value;
            }
        }

        public int UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                _UserID = value;
            }
        }

        /// <summary>
        /// Forwards to cKlient, so reading it can build a CKlient from KlientID.
        /// </summary>
        public IxvaTo.mod_klienci.CKlient CKlient
        {
            get
            {
                return cKlient;
            }
            set
            {
                cKlient = value;
            }
        }
        public byte Status_id
        {
            get
            {
                return status_id;
            }
            set
            {
                status_id = value;
            }
        }
        public string StatusName
        {
            get { return status; }
            set { status = value; }
        }
        public Nullable<int> Pakiet_id
        {
            get { return _pakiet_id; }
            set { _pakiet_id = value; }
        }
        public string PakietName
        {
            get { return pakiet; }
            set { pakiet = value; }
        }
        #region TerminZal
        public Nullable<DateTime> TerminZal
        {
            get { return _termin_zal; }
            set { _termin_zal = value; }
        }
        #endregion
        #region cUser
        /// <summary>
        /// Reading builds a new CUser from _UserID when none is cached or the cached one has
        /// another id, so changing _UserID swaps the user on the next read. Setting copies the
        /// user's UserID into _UserID; a null value throws because its UserID is read.
        /// </summary>
        public CUser cUser
        {
            get
            {
                if (m_cUser == null || m_cUser.UserID != _UserID)
                {
                    m_cUser = new CUser(_UserID);
                }
                return m_cUser;
            }
            set
            {
                m_cUser = value;
                _UserID = m_cUser.UserID;
            }
        }
        #endregion
        #region cKlient
        /// <summary>
        /// Same caching as cUser, keyed on KlientID; the setter likewise needs a non-null client.
        /// </summary>
        public IxvaTo.mod_klienci.CKlient cKlient
        {
            get
            {
                if (m_cKlient == null || m_cKlient.KlientID != KlientID)
                {
                    m_cKlient = new IxvaTo.mod_klienci.CKlient(KlientID);
                }
                return m_cKlient;
            }
            set
            {
                m_cKlient = value;
                KlientID = m_cKlient.KlientID;
            }
        }
        #endregion
        #region LiczbaDni
        public int LiczbaDni
        {
            get
            {
                return (_DataDo - _DataOd).Days;
            }
        }
        #endregion

        #region CenaNoclegi
        /// <summary>
        /// Uses _CenaTow, which leaves out CenaTowaryGrupy: Cena 500, CenaPos 80, _CenaTow 30 and
        /// CenaTowaryGrupy 20 give 390.
        /// </summary>
        public decimal CenaNoclegi
        {
            get
            {
                return _Cena - _CenaPos - _CenaTow;
            }
        }

        #endregion
        #endregion // Propertis

        /// <summary>
        /// Only a result of exactly one row is loaded; with none, the object keeps its defaults and
        /// RezerwacjaID stays as before.
        /// </summary>
        private void LoadDB(int rezID)
        {
            Command cmd = new Command("mod_rezerwacje.CRezerwacja.LoadDB.SELECT "
                + " * FROM rsv_rezerwacja where rezerwacja_id=@rezerwacja_id");
            cmd.AddParameter("@rezerwacja_id", SqlDbType.Int, rezID);
            // The result is checked only for its row count, so two or more rows load nothing, the
            // same as no rows.
            DataTable tabela = DataBase.Basic.ExecuteDataTable2(cmd);
            if (tabela.Rows.Count == 1)
            {
                DataRow row = tabela.Rows[0];
                LoadDB(row);
            }
        }
        /// <summary>
        /// Columns read with a direct cast must be non-NULL or the cast throws. For user_id,
        /// klient_id, pakiet_id, termin_zal and rez_rsk_id, DBNull turns into an empty string
        /// through ToString, so a NULL leaves the field's prior value. Odczyt repeats this mapping
        /// inline, so a column change needs both places.
        /// </summary>
        private void LoadDB(DataRow row)
        {
            RezerwacjaID = (int)row["rezerwacja_id"];
            PokojID = (int)row["pokoj_id"];
            _DataOd = (DateTime)row["data_od"];
            _DataDo = (DateTime)row["data_do"];
            Cena = (decimal)row["cena"];
            _Wplata = (decimal)row["wplata"];
            Uwagi = row["uwagi"].ToString();
            oplataKlimat = (decimal)row["oplata_klimat"];
            // Convert.ToByte and Convert.ToBoolean reject DBNull, so Dorosli, the dzieci columns,
            // status_id and the flag columns must be non-NULL as well.
            Osob = Convert.ToByte(row["Dorosli"]);
            _SposRozlicz = Convert.ToByte(row["sposob_rozlicz"]);
            _CenaDzieci = (decimal)row["cena_dzieci"];
            Dzieci1 = Convert.ToByte(row["dzieci1"]);
            Dzieci2 = Convert.ToByte(row["dzieci2"]);
            Dzieci3 = Convert.ToByte(row["dzieci3"]);
            _DataUtworzenia = (DateTime)row["data_utworzenia"];
            _WplataZaliczka = (decimal)row["wplata_zal"];
            CenaTowaryGrupy = (decimal)row["cena_tow_grupy"];
            if (row["user_id"].ToString() != "")
            {
                _UserID = (int)row["user_id"];
            }
            if (row["klient_id"].ToString() != "")
            {
                KlientID = (int)row["klient_id"];
            }
            status_id = Convert.ToByte(row["status_id"]);
            if (row["pakiet_id"].ToString() != "")
            {
                Pakiet_id = (int)row["pakiet_id"];
            }
            portal_rozlicz = Convert.ToBoolean(row["portal_rozlicz"]);
            // Both fields get the same value here; after loading they differ only if one of them
            // is changed.
            _WplataDofinans = wplata_dof = (decimal)row["wplata_dof"];
            send_mail = Convert.ToBoolean(row["send_mail"]);
            if (row["termin_zal"].ToString() != "")
            {
                TerminZal = (DateTime)row["termin_zal"];
            }
            wykrzyknik = Convert.ToBoolean(row["wykrzyknik"]);
            Currency = row["currency"].ToString();
            // rez_rsk_id is read only when the running product version is at least 0.28, so 0.27.9
            // skips it; ProductVersion must parse as a Version or this throws.
            if (new Version(Application.ProductVersion) >= new Version(0, 28)
                && row["rez_rsk_id"].ToString() != "") { rez_rsk_id = (int)row["rez_rsk_id"]; }
            UserName = row["UserName"].ToString();
            UserType = row["UserType"].ToString();
            NrOnLine = row["NrOnLine"].ToString();
            // The stored flag replaces the settings default from the field initializer.
            OplMiejscowa = Convert.ToBoolean(row["OplMiejscowa"]);
            OplGwarant = Convert.ToBoolean(row["OplGwarant"]);
        }

        /// <summary>
        /// Finds non-deleted rows with cRez's rez_rsk_id and NrOnLine whose period contains today
        /// or starts later, copies the first one into cRez and returns the whole table so callers
        /// can see how many matched. With no rows, cRez is left untouched.
        /// </summary>
        public static DataTable Odczyt(CRezerwacja cRez)
        {
            DataTable tabela;
            Command cmd = new Command("mod_rezerwacje.CRezerwacja.Odczyt.SELECT "
                + " * "
                + " FROM rsv_rezerwacja "
                + " where rsv_rezerwacja.rez_rsk_id=@rez_rsk_id and NrOnLine=@NrOnLine "
                + " and marked_del = 0 "
                + " and ((@data between data_od and data_do) or (data_od>@data))"
            );
            cmd.AddParameter("@rez_rsk_id", SqlDbType.Int, cRez.rez_rsk_id);
            cmd.AddParameter("@NrOnLine", SqlDbType.NVarChar, cRez.NrOnLine);
            // Today at midnight: a row from the 1st to the 5th matches on the 3rd through the
            // BETWEEN test, and one starting on the 10th matches through data_od > @data.
            cmd.AddParameter("@data", SqlDbType.DateTime, DateTime.Today);
            tabela = DataBase.Basic.ExecuteDataTable2(cmd);
            // The query has no ORDER BY, so the database decides which row comes first and gets
            // copied.
            if (tabela.Rows.Count >= 1)
            {
                DataRow row = tabela.Rows[0];
                cRez.RezerwacjaID = (int)row["rezerwacja_id"];
                cRez.PokojID = (int)row["pokoj_id"];
                cRez._DataOd = (DateTime)row["data_od"];
                cRez._DataDo = (DateTime)row["data_do"];
                cRez.Cena = (decimal)row["cena"];
                cRez._Wplata = (decimal)row["wplata"];
                cRez.Uwagi = row["uwagi"].ToString();
                cRez.oplataKlimat = (decimal)row["oplata_klimat"];
                cRez.Osob = Convert.ToByte(row["Dorosli"]);
                cRez._SposRozlicz = Convert.ToByte(row["sposob_rozlicz"]);
                cRez._CenaDzieci = (decimal)row["cena_dzieci"];
                cRez.Dzieci1 = Convert.ToByte(row["dzieci1"]);
                cRez.Dzieci2 = Convert.ToByte(row["dzieci2"]);
                cRez.Dzieci3 = Convert.ToByte(row["dzieci3"]);
                cRez._DataUtworzenia = (DateTime)row["data_utworzenia"];
                cRez._WplataZaliczka = (decimal)row["wplata_zal"];
                cRez.CenaTowaryGrupy = (decimal)row["cena_tow_grupy"];
                if (row["user_id"].ToString() != "")
                {
                    cRez._UserID = (int)row["user_id"];
                }
                if (row["klient_id"].ToString() != "")
                {
                    cRez.KlientID = (int)row["klient_id"];
                }
                cRez.status_id = Convert.ToByte(row["status_id"]);
                if (row["pakiet_id"].ToString() != "")
                {
                    cRez.Pakiet_id = (int)row["pakiet_id"];
                }
                cRez.portal_rozlicz = Convert.ToBoolean(row["portal_rozlicz"]);
                cRez._WplataDofinans = cRez.wplata_dof = (decimal)row["wplata_dof"];
                cRez.send_mail = Convert.ToBoolean(row["send_mail"]);
                if (row["termin_zal"].ToString() != "")
                {
                    cRez.TerminZal = (DateTime)row["termin_zal"];
                }
                cRez.wykrzyknik = Convert.ToBoolean(row["wykrzyknik"]);
                cRez.Currency = row["currency"].ToString();
                if (new Version(Application.ProductVersion) >= new Version(0, 28)
                && row["rez_rsk_id"].ToString() != "") { cRez.rez_rsk_id = (int)row["rez_rsk_id"]; }
                cRez.UserName = row["UserName"].ToString();
                cRez.UserType = row["UserType"].ToString();
                cRez.NrOnLine = row["NrOnLine"].ToString();
                cRez.OplMiejscowa = Convert.ToBoolean(row["OplMiejscowa"]);
                cRez.OplGwarant = Convert.ToBoolean(row["OplGwarant"]);
            }
            // The group lookup uses the id copied from the first row; with exactly one match
            // GrupaID is not touched, and with no relation row it becomes 0.
            if (tabela.Rows.Count > 1)
            {
                cmd = new Command(
                    "mod_rezerwacje.CRezerwacja.Odczyt.GET "
                    + "rsv_relacje.grupa_id "
                    + ",rsv_relacje.rezerwacja_id "
                    + "from rsv_relacje "
                    + "where rsv_relacje.rezerwacja_id=@rezerwacja_id"
                    );
                cmd.AddParameter("@rezerwacja_id", SqlDbType.Int, cRez.RezerwacjaID);
                DataTable rel = DataBase.Basic.ExecuteDataTable2(cmd);
                if (rel.Rows.Count > 0)
                {
                    cRez.GrupaID = (int)rel.Rows[0][0];
                }
                else
                {
                    cRez.GrupaID = 0;
                }
            }
            return tabela;
        }

        /// <summary>
        /// A RezerwacjaID of 0 selects INSERT and any other value selects UPDATE by id. The method
        /// returns false when the main statement throws or when the final marked_del update affects
        /// no row; in the second case the row and relation changes are already written.
        /// CPosilki.Zapisz runs only after both steps succeed.
        /// </summary>
        public bool Zapis(CRezerwacja cRezOld)
        {
            #region Zmiana informacji
            string cmdText;
            // Captured before the statement runs, because the identity lookup changes RezerwacjaID
            // and the later steps still need to know the record was new.
            bool czyNowa = false;
            if (this.RezerwacjaID == 0)
            {
                czyNowa = true;
                // The column list and the values list must keep the same order, one placeholder
                // per column; rezerwacja_id is sent with its current value, 0.
                cmdText = "mod_rezerwacje.CRezerwacja.Zapis.INSERT "
                    + "into rsv_rezerwacja ("
                    + "rezerwacja_id "
                    + ",pokoj_id "
                    + ",data_od "
                    + ",data_do "
                    + ",cena "
                    + ",wplata "
                    + ",wplata_zal "
                    + ",uwagi "
                    + ",oplata_klimat "
                    + ",Dorosli "
                    + ",cena_dzieci "
                    + ",dzieci1 "
                    + ",dzieci2 "
                    + ",dzieci3 "
                    + ",data_utworzenia "
                    + ",user_id "
                    + ",klient_id "
                    + ",status_id "
                    + ",pakiet_id "
                    + ",sposob_rozlicz "
                    + ",cena_tow_grupy "
                    + ",wplata_dof "
                    + ",send_mail "
                    + ",termin_zal "
                    + ",wykrzyknik "
                    + ",OplGwarant "
                    + ",rez_rsk_id "
                    + ",OplMiejscowa "
                    + ",NrOnLine "
                    + ")"
                    + " values("
                    + "@rezerwacja_id "
                    + ",@pokoj_id "
                    + ",@data_od "
                    + ",@data_do "
                    + ",@cena "
                    + ",@wplata "
                    + ",@wplata_zal "
                    + ",@uwagi "
                    + ",@oplata_klimat "
                    + ",@Dorosli "
                    + ",@cena_dzieci "
                    + ",@dzieci1 "
                    + ",@dzieci2 "
                    + ",@dzieci3 "
                    + ",@data_utworzenia "
                    + ",@user_id "
                    + ",@klient_id "
                    + ",@status_id "
                    + ",@pakiet_id "
                    + ",@sposob_rozlicz "
                    + ",@cena_tow_grupy "
                    + ",@wplata_dof "
                    + ",@send_mail "
                    + ",@termin_zal "
                    + ",@wykrzyknik "
                    + ",@OplGwarant "
                    + ",@rez_rsk_id "
                    + ",@OplMiejscowa "
                    + ",@NrOnLine "
                    + ")"
                    ;
            }
            else
            {
                // data_utworzenia is not part of this statement, so an update keeps the stored
                // creation time even though the parameter is added below.
                cmdText = "mod_rezerwacje.CRezerwacja.Zapis.UPDATE "
                    + "UPDATE rsv_rezerwacja "
                     + "SET pokoj_id=@pokoj_id "
                    + ",data_od=@data_od "
                    + ",data_do=@data_do "
                    + ",cena = @cena "
                    + ",wplata = @wplata "
                    + ",wplata_zal = @wplata_zal "
                    + ",uwagi = @uwagi "
                    + ",oplata_klimat = @oplata_klimat "
                    + ",Dorosli = @Dorosli "
                    + ",cena_dzieci = @cena_dzieci "
                    + ",dzieci1 = @dzieci1 "
                    + ",dzieci2 = @dzieci2 "
                    + ",dzieci3 = @dzieci3 "
                    + ",user_id = @user_id "
                    + ",klient_id = @klient_id "
                    + ",status_id = @status_id "
                    + ",pakiet_id = @pakiet_id "
                    + ",sposob_rozlicz = @sposob_rozlicz "
                    + ",cena_tow_grupy = @cena_tow_grupy "
                    + ",wplata_dof = @wplata_dof "
                    + ",send_mail = @send_mail "
                    + ",termin_zal = @termin_zal "
                    + ",wykrzyknik = @wykrzyknik "
                    + ",OplGwarant = @OplGwarant "
                    + ",rez_rsk_id = @rez_rsk_id "
                    + ",OplMiejscowa = @OplMiejscowa "
                    + ",NrOnLine = @NrOnLine "
                    + " where rezerwacja_id = @rezerwacja_id";
            }
            Command cmd = new Command(cmdText);
            cmd.AddParameter("@rezerwacja_id", SqlDbType.Int, this.RezerwacjaID);
            cmd.AddParameter("@pokoj_id", SqlDbType.Int, this.PokojID);
            cmd.AddParameter("@data_od", SqlDbType.DateTime, this._DataOd);
            cmd.AddParameter("@data_do", SqlDbType.DateTime, this._DataDo);
            cmd.AddParameter("@cena", SqlDbType.Decimal, this.Cena);
            cmd.AddParameter("@wplata", SqlDbType.Decimal, this._Wplata);
            cmd.AddParameter("@wplata_zal", SqlDbType.Decimal, this._WplataZaliczka);
            cmd.AddParameter("@uwagi", SqlDbType.NVarChar, this.Uwagi);
            cmd.AddParameter("@oplata_klimat", SqlDbType.Decimal, this.oplataKlimat);
            cmd.AddParameter("@Dorosli", SqlDbType.TinyInt, this.Osob);
            cmd.AddParameter("@cena_dzieci", SqlDbType.Decimal, this._CenaDzieci);
            cmd.AddParameter("@dzieci1", SqlDbType.TinyInt, this.Dzieci1);
            cmd.AddParameter("@dzieci2", SqlDbType.TinyInt, this.Dzieci2);
            cmd.AddParameter("@dzieci3", SqlDbType.TinyInt, this.Dzieci3);
            // Sent as the time of saving, not _DataUtworzenia; only the INSERT text uses it.
            cmd.AddParameter("@data_utworzenia", SqlDbType.DateTime, DateTime.Now);
            cmd.AddParameter("@user_id", SqlDbType.Int, this._UserID);
            cmd.AddParameter("@klient_id", SqlDbType.Int, this.KlientID);
            cmd.AddParameter("@status_id", SqlDbType.TinyInt, this.status_id);
            cmd.AddParameter("@pakiet_id", SqlDbType.Int, this._pakiet_id);
            cmd.AddParameter("@sposob_rozlicz", SqlDbType.Bit, this._SposRozlicz);
            cmd.AddParameter("@cena_tow_grupy", SqlDbType.Decimal, this.CenaTowaryGrupy);
            cmd.AddParameter("@wplata_dof", SqlDbType.Decimal, this.wplata_dof);
            cmd.AddParameter("@send_mail", SqlDbType.Bit, this.send_mail);
            // A termin_zal still equal to the new DateTime(0) marker goes out as NULL, and a
            // rez_rsk_id of 0 or less does the same below.
            if (_termin_zal != new DateTime(0)) { cmd.AddParameter("@termin_zal", SqlDbType.DateTime, _termin_zal); }
            else cmd.AddParameter("@termin_zal", SqlDbType.DateTime, DBNull.Value);
            cmd.AddParameter("@wykrzyknik", SqlDbType.Bit, wykrzyknik);
            if (rez_rsk_id > 0) { cmd.AddParameter("@rez_rsk_id", SqlDbType.Int, rez_rsk_id); }
            else cmd.AddParameter("@rez_rsk_id", SqlDbType.Int, DBNull.Value);
            cmd.AddParameter("@OplMiejscowa", SqlDbType.Bit, OplMiejscowa);
            cmd.AddParameter("@OplGwarant", SqlDbType.Bit, OplGwarant);
            cmd.AddParameter("@NrOnLine", 16, NrOnLine);
            // Any database exception becomes a false result before the identity lookup or any
            // later step runs, so a failed insert leaves RezerwacjaID at 0.
            try
            {
                DataBase.Basic.ExecuteNonQuery(cmd);
            }
            catch (Exception)
            {
                return false;
            }
            // Reads SQL Server's @@identity for the key just generated. The id is taken only when
            // the scalar is non-null and non-zero; otherwise RezerwacjaID stays 0 and the steps
            // below run with it.
            if (RezerwacjaID == 0)
            {
                cmdText = "mod_rezerwacje.CRezerwacja.Zapis.SELECT "
                    + "@@identity";
                object o = DataBase.Basic.ExecuteScalar(cmdText);
                if (o != null && Convert.ToInt32(o) != 0)
                {
                    RezerwacjaID = Convert.ToInt32(o);
                }
            }

            #endregion
            #region Relacje
            // An existing record drops its grp_relacje rows for this id and client before the flag
            // update; a new record has none to remove.
            if (!czyNowa)
            {
                cmd = new Command(
                    "mod_rezerwacje.CRezerwacja.Zapis.DELETE "
                    + "DELETE FROM grp_relacje "
                    + "WHERE "
                    + " rezerwacja_id = @rezerwacja_id"
                    + " and klient_id = @klient_id"
                    );
                cmd.AddParameter("@rezerwacja_id", SqlDbType.Int, this.RezerwacjaID);
                cmd.AddParameter("@klient_id", SqlDbType.Int, this.KlientID);
                DataBase.Basic.ExecuteNonQuery(cmd);
            }
            // Zero affected rows, for example when the identity lookup left RezerwacjaID at 0 or
            // the UPDATE found no row with that id, makes Zapis return false here.
            cmdText = "mod_rezerwacje.CRezerwacja.Zapis.UPDATE "
                + " UPDATE rsv_rezerwacja "
                + " SET marked_del = 0"
                + " WHERE rezerwacja_id = @rezerwacja_id"
                + " and klient_id = @klient_id";
            cmd = new Command(
                cmdText
                );
            cmd.AddParameter("@rezerwacja_id", SqlDbType.Int, this.RezerwacjaID);
            cmd.AddParameter("@klient_id", SqlDbType.Int, this.KlientID);
            int ret = DataBase.Basic.ExecuteNonQuery(cmd);
            if (ret == 0)
            {
                return false;
            }
            #endregion
            #region Posilki

            // Runs last, with the final RezerwacjaID and the flag that tells whether the record
            // was inserted.
            CPosilki.Zapisz(this, czyNowa);
            #endregion
            return true;
        }

        /// <summary>
        /// Changes only send_mail in the database and leaves the send_mail field of any loaded
        /// object as it was; returns true only when exactly one row changed.
        /// </summary>
        public static bool ZapiszPotwierdzenie(int rezID)
        {
            string cmdText = "UPDATE rsv_rezerwacja "
                + "SET send_mail=@send_mail "
                + "where rezerwacja_id=@rezerwacja_id";
            Command cmd = new Command(cmdText);
            cmd.AddParameter("@rezerwacja_id", SqlDbType.Int, rezID);
            cmd.AddParameter("@send_mail", SqlDbType.Bit, true);
            if (DataBase.Basic.ExecuteNonQuery(cmd) == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes, through the record's rez_rsk_id, the linked chatroom rows and the
        /// rsk_rezerwacja row. If that delete fails, both are flagged marked_del=1 instead and the
        /// result of MelriNia.CDokument.UsunRezerwacje is returned. Otherwise it returns true
        /// whatever the client checks find.
        /// </summary>
        public static bool Usun(int rezerwacjaID, CRezerwacja cRez, CRezerwacja cRezOld, bool ipiPrzeslijOdRazu)
        {
            Command cmdText = new Command("mod_rezerwacje.CRezerwacja.Usun.DELETE "
                + "delete FROM rsv_portal_chatroom "
                + "WHERE rez_rsk_id in "
                + "(select rez_rsk_id from rsv_rezerwacja where rezerwacja_id=@rezerwacja_id)");
            cmdText.AddParameter("@rezerwacja_id", SqlDbType.Int, rezerwacjaID);
            // The result is not checked, so the chatroom rows are gone before the rsk_rezerwacja
            // delete is tried; a NULL rez_rsk_id matches nothing in either subquery.
            DataBase.Basic.ExecuteNonQuery(cmdText);
            cmdText = new Command("mod_rezerwacje.CRezerwacja.Usun.DELETE "
                + "delete FROM rsk_rezerwacja "
                + "WHERE rsk_id=("
                + "Select rez_rsk_id"
                + " from rsv_Rezerwacja"
                + " where rezerwacja_id=@rezerwacja_id)"
            );
            cmdText.AddParameter("@rezerwacja_id", SqlDbType.Int, rezerwacjaID);
            // When ExecuteNonQueryTry returns false, the fallback keeps the rows and only flags
            // them.
            if (!DataBase.Basic.ExecuteNonQueryTry(cmdText))
            {
                cmdText = new Command("mod_rezerwacje.CRezerwacja.Usun.UPDATE "
                    + "update rsv_portal_chatroom "
                    + "set marked_del=1 "
                    + "WHERE rez_rsk_id in "
                    + "(select rez_rsk_id from rsv_rezerwacja where rezerwacja_id=@rezerwacja_id)");
                cmdText.AddParameter("@rezerwacja_id", SqlDbType.Int, rezerwacjaID);
                DataBase.Basic.ExecuteNonQuery(cmdText);

                cmdText = new Command("mod_rezerwacje.CRezerwacja.Usun.UPDATE "
                    + "update rsk_rezerwacja "
                    + "set marked_del=1 "
                    + "WHERE rsk_id=("
                    + " select rez_rsk_id from rsv_rezerwacja where rezerwacja_id=@rezerwacja_id)");
                cmdText.AddParameter("@rezerwacja_id", SqlDbType.Int, rezerwacjaID);
                DataBase.Basic.ExecuteNonQuery(cmdText);
                // Returning here skips SetAllotment and the client checks below.
                return MelriNia.CDokument.UsunRezerwacje(rezerwacjaID, 1);
            }

            // The API call runs only when CApiStatic.ipis holds at least one entry, and receives
            // cRezOld, which may be null.
            if (mod_api.CApiStatic.ipis != null && mod_api.CApiStatic.ipis.Length > 0)
            {

                mod_api.ApiWaitForm.Instance().SetAllotment(null, cRezOld, true, ipiPrzeslijOdRazu);
            }

            // For a record made by a portal user, the client is deactivated unless one of the
            // following counts finds something. The first non-zero count returns true and leaves
            // the client untouched, and reading cUser here may load the user from the database.
            if (cRezOld != null && cRezOld.cUser.UserType == CUser.UserTypes.portal)
            {
                // Sprawdza czy klient ostatnio nie stworzył maili do innych rezerwacji
                // Gdy Stworzył nie usuwa go do tego czasu.
                cmdText = new Command("mod_rezerwacje.CRezerwacja.Usun.SELECT "
                + "count(m.mail_id) "
                + "from kmail_mail as m "
                + ",kmail_mail_klient as kl "
                + "WHERE m.mail_id=kl.mail_id "
                + "and kl.klient_id=@klient_id "
                + "and not kl.del=1 and not kl.del_stale=1 "
                + "and m.send_status=0");
                cmdText.AddParameter("@klient_id", SqlDbType.Int, cRezOld.KlientID);
                if (Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmdText)) > 0) { return true; }
                // abs(datediff) counts in both directions, so a mail dated 10 days ago or 10 days
                // ahead keeps the client, while 30 days or more does not.
                cmdText = new Command("mod_rezerwacje.CRezerwacja.Usun.SELECT "
                + "count(m.mail_id) "
                + "from kmail_mail as m "
                + ",kmail_mail_klient as kl "
                + "WHERE m.mail_id=kl.mail_id "
                + "and kl.klient_id=@klient_id "
                + "and not kl.del=1 and not kl.del_stale=1 "
                + "and abs(datediff(day,getdate(),m.date_send))<30");
                cmdText.AddParameter("@klient_id", SqlDbType.Int, cRezOld.KlientID);
                if (Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmdText)) > 0) { return true; }

                // Sprawdza czy istnieją rezerwacje u tego klienta
                cmdText = new Command("mod_rezerwacje.CRezerwacja.Usun.SELECT "
                    + "count(r.rezerwacja_id) "
                    + "from rsv_rezerwacja as r "
                    + ",kmk_klient as cl "
                    + "WHERE r.klient_id=cl.klient_id "
                    + " and cl.klient_id=@klient_id");
                cmdText.AddParameter("@klient_id", SqlDbType.Int, cRezOld.KlientID);
                if (Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmdText)) > 0) { return true; }

                // Links in grp_relacje and entries in kmail_dashboard also keep the client.
                cmdText = new Command("mod_rezerwacje.CRezerwacja.Usun.SELECT "
                    + "count(grk.rezerwacja_id) "
                    + "from grp_relacje as grk "
                    + ",kmk_klient as cl "
                    + "WHERE grk.klient_id=cl.klient_id "
                    + " and cl.klient_id=@klient_id");
                cmdText.AddParameter("@klient_id", SqlDbType.Int, cRezOld.KlientID);
                if (Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmdText)) > 0) { return true; }

                cmdText = new Command("mod_rezerwacje.CRezerwacja.Usun.SELECT "
                    + "count(ds.id_k) "
                    + "from kmail_dashboard as ds "
                    + ",kmk_klient as cl "
                    + "WHERE ds.id_k=cl.klient_id "
                    + " and cl.klient_id=@klient_id");
                cmdText.AddParameter("@klient_id", SqlDbType.Int, cRezOld.KlientID);
                if (Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmdText)) > 0) { return true; }

                // Reached only when every count is zero: the email is cleared, the client is
                // marked inactive and the change is saved through Zapisz(false, false).
                cRezOld.cKlient.email = "";
                cRezOld.cKlient.active = false;
                cRezOld.cKlient.Zapisz(false, false);
            }

            return true;
        }

        /// <summary>
        /// MemberwiseClone copies values and references only, so m_cUser, m_cKlient and
        /// cPakietyCenowe are shared by the copy and the original, while dates, prices and ids are
        /// independent.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Returns the id and data_do of every non-deleted row overlapping datS to datK inclusive,
        /// plus DataO, the day after data_do. The three tests cover each kind of overlap: with datS
        /// 10 and datK 12, a row from 5 to 11 matches the first, 11 to 20 the second, 5 to 20 the
        /// first, and 1 to 5 none.
        /// </summary>
        public static DataTable GetTable(DateTime datS, DateTime datK)
        {
            string cmdText = "select rsv_rezerwacja.rezerwacja_id "
                + ",rsv_rezerwacja.data_do "
                 + " from rsv_rezerwacja where "
               + " rsv_rezerwacja.marked_del = 0 and "
                + "(( @data_od between rsv_rezerwacja.data_od and rsv_rezerwacja.data_do)"
                + "or ( rsv_rezerwacja.data_od between @data_od and @data_do)"
                + "or ( rsv_rezerwacja.data_do between @data_od and @data_do))";
            Command cmd = new Command(cmdText);
            cmd.AddParameter("@data_od", SqlDbType.DateTime, datS);
            cmd.AddParameter("@data_do", SqlDbType.DateTime, datK);
            DataTable tabela = DataBase.Basic.ExecuteDataTable2(cmd);
            tabela.Columns.Add("DataO", Type.GetType("System.DateTime"));

            // Clears ReadOnly on every column of the result, including those filled from the
            // query, before the rows are edited.
            foreach (DataColumn col in tabela.Columns)
            {
                col.ReadOnly = false;
            }
            foreach (DataRow row in tabela.Rows)
            {
                // A row ending on the 5th gets DataO on the 6th.
                row["DataO"] = ((DateTime)row["data_do"]).AddDays(1);
            }
            return tabela;
        }


        /// <summary>
        /// Rebuilds the grid as 16 unbound columns after unbinding it; ColumnCount must equal the
        /// number of assignments below, or the index runs past the end. Each assignment reads
        /// Columns[i] before Columns[i++] increments i, so both halves address the same column and
        /// i then moves on.
        /// </summary>
        public static void MakeDataGreadView(System.Windows.Forms.DataGridView dgv)
        {
            dgv.DataSource = null;
            dgv.Columns.Clear();
            int i = 0;
            dgv.ColumnCount = 16;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "rezerwacja_id";
            dgv.Columns["rezerwacja_id"].Visible = false;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "OD";
            dgv.Columns["OD"].HeaderText = "OD";
            dgv.Columns["OD"].DefaultCellStyle.Format = "d";
            dgv.Columns["OD"].Width = 80;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "DO";
            dgv.Columns["DO"].HeaderText = "DO";
            dgv.Columns["DO"].DefaultCellStyle.Format = "d";
            dgv.Columns["DO"].Width = 80;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Liczba dni";
            dgv.Columns["Liczba dni"].HeaderText = "Liczba dni";
            dgv.Columns["Liczba dni"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "CenaDoby";
            dgv.Columns["CenaDoby"].HeaderText = "CenaDoby";
            dgv.Columns["CenaDoby"].Width = 50;
            dgv.Columns["CenaDoby"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Cena";
            dgv.Columns["Cena"].HeaderText = "Cena";
            dgv.Columns["Cena"].Width = 50;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "status";
            dgv.Columns["status"].HeaderText = "Status";
            dgv.Columns["status"].Width = 65;
            dgv.Columns["status"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["status"].DefaultCellStyle.Format = "d0";
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "status_id";
            dgv.Columns["status_id"].Visible = false;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "pakiet";
            dgv.Columns["pakiet"].Visible = false;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "pakiet_id";
            dgv.Columns["pakiet_id"].Visible = false;
            // The name is set as klient_ID and looked up as klient_id; DataGridView finds columns
            // by name regardless of case, so the lookup reaches this column.
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "klient_ID";
            dgv.Columns["klient_id"].Visible = false;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Wplata";
            dgv.Columns["Wplata"].HeaderText = "Zaplacono";
            dgv.Columns["Wplata"].Width = 65;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Pokoj";
            dgv.Columns["Pokoj"].Visible = false;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Róznica";
            dgv.Columns["Róznica"].HeaderText = "Do zapłaty";
            dgv.Columns["Róznica"].Width = 120;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Uwagi";
            dgv.Columns["Uwagi"].Visible = false;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "klient_Nazwa";
            dgv.Columns["klient_Nazwa"].HeaderText = "Klient";
            dgv.Columns["klient_Nazwa"].Width = 100;

        }

        /// <summary>
        /// Builds 19 columns in the same way. The first six headers come from Translate, the three
        /// Dzieci_non headers from Settings.StaleBazy.ConstOpis and the client headers from
        /// CKlient.Translate.
        /// </summary>
        public static void MakeDataGreadViewExport1(System.Windows.Forms.DataGridView dgv)
        {
            dgv.DataSource = null;
            dgv.Columns.Clear();
            int i = 0;
            dgv.ColumnCount = 19;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Data";
            dgv.Columns["Data"].HeaderText = CRezerwacja.Translate("Date");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Data_rez";
            dgv.Columns["Data_rez"].HeaderText = CRezerwacja.Translate("Reservation date");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Pokoj";
            dgv.Columns["Pokoj"].HeaderText = CRezerwacja.Translate("Room");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "OD";
            dgv.Columns["OD"].HeaderText = CRezerwacja.Translate("Date from");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "DO";
            dgv.Columns["DO"].HeaderText = CRezerwacja.Translate("Date to");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Liczba dni";
            dgv.Columns["Liczba dni"].HeaderText = CRezerwacja.Translate("Liczba dni");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Dzieci_non1";
            dgv.Columns["Dzieci_non1"].HeaderText = Settings.StaleBazy.ConstOpis("Dzieci_non1");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Dzieci_non2";
            dgv.Columns["Dzieci_non2"].HeaderText = Settings.StaleBazy.ConstOpis("Dzieci_non2");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Dzieci_non3";
            dgv.Columns["Dzieci_non3"].HeaderText = Settings.StaleBazy.ConstOpis("Dzieci_non3");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientUlica";
            dgv.Columns["KlientUlica"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientUlica");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientMiasto";
            dgv.Columns["KlientMiasto"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientMiasto");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientKodPocztowy";
            dgv.Columns["KlientKodPocztowy"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientKodPocztowy");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientKraj";
            dgv.Columns["KlientKraj"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientKraj");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientTelefon";
            dgv.Columns["KlientTelefon"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientTelefon");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientFax";
            dgv.Columns["KlientFax"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientFax");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientEMail";
            dgv.Columns["KlientEMail"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientEMail");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientNIP";
            dgv.Columns["KlientNIP"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientNIP");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientWWW";
            dgv.Columns["KlientWWW"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientWWW");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientUwagi";
            dgv.Columns["KlientUwagi"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientUwagi");
        }

        /// <summary>
        /// Three columns whose headers all come from CKlient.Translate.
        /// </summary>
        public static void MakeDataGreadViewExport2(System.Windows.Forms.DataGridView dgv)
        {
            dgv.DataSource = null;
            dgv.Columns.Clear();
            int i = 0;
            dgv.ColumnCount = 3;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "addr";
            dgv.Columns["addr"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("Adres e-mail");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "name";
            dgv.Columns["name"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientNazwa");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "first_name";
            dgv.Columns["first_name"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientImie");
        }

        /// <summary>
        /// Thirteen columns; all headers except the Dzieci_non ones and Reserv come from this
        /// class's Translate.
        /// </summary>
        public static void MakeDataGreadViewExport3(System.Windows.Forms.DataGridView dgv)
        {
            dgv.DataSource = null;
            dgv.Columns.Clear();
            int i = 0;
            dgv.ColumnCount = 13;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Date";
            dgv.Columns["Date"].HeaderText = CRezerwacja.Translate("Date");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "ClimatTax";
            dgv.Columns["ClimatTax"].HeaderText = CRezerwacja.Translate("ClimatTax");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "AdultsNumber";
            dgv.Columns["AdultsNumber"].HeaderText = CRezerwacja.Translate("AdultsNumber");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "AdultsPrice";
            dgv.Columns["AdultsPrice"].HeaderText = CRezerwacja.Translate("AdultsPrice");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KidsNumber";
            dgv.Columns["KidsNumber"].HeaderText = CRezerwacja.Translate("KidsNumber");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KidsPrice";
            dgv.Columns["KidsPrice"].HeaderText = CRezerwacja.Translate("KidsPrice");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Dzieci_non1";
            dgv.Columns["Dzieci_non1"].HeaderText = Settings.StaleBazy.ConstOpis("Dzieci_non1");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Dzieci_non2";
            dgv.Columns["Dzieci_non2"].HeaderText = Settings.StaleBazy.ConstOpis("Dzieci_non2");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Dzieci_non3";
            dgv.Columns["Dzieci_non3"].HeaderText = Settings.StaleBazy.ConstOpis("Dzieci_non3");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "SumRisk";
            dgv.Columns["SumRisk"].HeaderText = CRezerwacja.Translate("SumRisk");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "SumOK";
            dgv.Columns["SumOK"].HeaderText = CRezerwacja.Translate("SumOK");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Price";
            dgv.Columns["Price"].HeaderText = CRezerwacja.Translate("Price");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Reserv";
            dgv.Columns["Reserv"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("Reserv");
        }

        /// <summary>
        /// Twenty-two columns. KlientNr through KlientUlica take their headers from this class's
        /// Translate, so those keys must exist in its resource set or the headers end up null.
        /// </summary>
        public static void MakeDataGreadViewExport(System.Windows.Forms.DataGridView dgv)
        {
            dgv.DataSource = null;
            dgv.Columns.Clear();
            int i = 0;
            dgv.ColumnCount = 22;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "rezerwacja_id";
            dgv.Columns["rezerwacja_id"].HeaderText = CRezerwacja.Translate("rezerwacja_id");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Data_rez";
            dgv.Columns["Data_rez"].HeaderText = CRezerwacja.Translate("Data_rez");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Data";
            dgv.Columns["Data"].HeaderText = CRezerwacja.Translate("Data");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Pokoj";
            dgv.Columns["Pokoj"].HeaderText = CRezerwacja.Translate("Pokoj");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "OD";
            dgv.Columns["OD"].HeaderText = CRezerwacja.Translate("OD");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "DO";
            dgv.Columns["DO"].HeaderText = CRezerwacja.Translate("DO");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Dzieci_non1";
            dgv.Columns["Dzieci_non1"].HeaderText = Settings.StaleBazy.ConstOpis("Dzieci_non1");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Dzieci_non2";
            dgv.Columns["Dzieci_non2"].HeaderText = Settings.StaleBazy.ConstOpis("Dzieci_non2");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "Dzieci_non3";
            dgv.Columns["Dzieci_non3"].HeaderText = Settings.StaleBazy.ConstOpis("Dzieci_non3");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientNr";
            dgv.Columns["KlientNr"].HeaderText = CRezerwacja.Translate("KlientNr");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientNazwa";
            dgv.Columns["KlientNazwa"].HeaderText = CRezerwacja.Translate("KlientNazwa");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientImie";
            dgv.Columns["KlientImie"].HeaderText = CRezerwacja.Translate("KlientImie");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientUlica";
            dgv.Columns["KlientUlica"].HeaderText = CRezerwacja.Translate("KlientUlica");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientMiasto";
            dgv.Columns["KlientMiasto"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientMiasto");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientKodPocztowy";
            dgv.Columns["KlientKodPocztowy"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientKodPocztowy");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientKraj";
            dgv.Columns["KlientKraj"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientKraj");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientTelefon";
            dgv.Columns["KlientTelefon"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientTelefon");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientFax";
            dgv.Columns["KlientFax"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientFax");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientEMail";
            dgv.Columns["KlientEMail"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientEMail");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientNIP";
            dgv.Columns["KlientNIP"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientNIP");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientWWW";
            dgv.Columns["KlientWWW"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientWWW");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "KlientUwagi";
            dgv.Columns["KlientUwagi"].HeaderText = IxvaTo.mod_klienci.CKlient.Translate("KlientUwagi");
        }
        #region RezKolor
        /// <summary>
        /// Picks a color through four tests run in order against one date, each later match
        /// overriding earlier ones. The tests cover an ended stay with status 3 or 4, a stay
        /// starting later or today with status 0 or 1, a current stay with status 3, and a started
        /// stay with status 2 or lower. With no match the color stays white; for example, status 2
        /// starting exactly on that date matches nothing.
        /// </summary>
        public static Color RezKolor(DateTime dataOd, DateTime dataDo, decimal wplata, decimal cena, byte statusNr, bool rezWymusWym)
        {
            Color kolor = Color.White;
            // Every comparison below uses this one value, read at the start of the call.
            DateTime dt = Helper.DataUruchomienia;
            if (dataDo.AddDays(1) <= dt)
            {
                // Payment ladder: wplata 0 with cena 500 and wplata 200 with cena 500 both give
                // ReleasedColor1. Equal amounts, including 0 and 0, give ReleasedColor3, and
                // overpayment gives ReleasedColor4.
                if (statusNr == 4 ||
                    statusNr == 3)
                {
                    if (wplata == 0 && wplata != cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor1); }
                    else if (wplata < cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor1); }
                    else if (wplata == cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor3); }
                    else if (wplata > cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor4); }
                    // Status 3 with rezWymusWym turns white here, but the current-stay test below
                    // still recolors it when the date is the day after dataDo.
                    if (rezWymusWym && statusNr == 3) { kolor = Color.White; }
                }
            }
            // && binds before ||, so this reads as (dataOd >= dt with status 0 or 1) or dataOd >
            // dt with any status.
            if (dataOd >= dt && statusNr <= 1 || dataOd > dt)// Nowe rezerwacje
            {
                // Status 2 and above with nothing paid skips the first two branches and falls to
                // ReservedColor2 when cena is above 0; paid and overpaid share ReservedColor3.
                if (statusNr == 0 && wplata == 0 && wplata != cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReservedColor0); } // Zarezerwowany
                else if (statusNr == 1 && wplata == 0 && wplata != cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReservedColor1); } // Potwierdzony, ale nie zapłacony
                else if (wplata < cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReservedColor2); }
                else if (wplata == cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReservedColor3); }
                else if (wplata > cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReservedColor3); }

            }
            // Matches up to the day after dataDo, a day the ended-stay test also matches; this
            // block runs later and wins on that day.
            if (dataOd <= dt && dataDo.AddDays(1) >= dt && statusNr == 3)
            {

                if (wplata == 0 && wplata != cena) { kolor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor1); }
                else if (wplata < cena) { kolor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor2); }
                else if (wplata == cena) { kolor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor3); }
                else if (wplata > cena) { kolor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor4); }
            }

            // Runs last and overrides everything above for any record with status 0 to 2 whose
            // start lies before the date.
            if (dataOd < dt && statusNr <= 2)
            { kolor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor0); }

            return kolor;
        }
        /// <summary>
        /// Same color logic as the first overload, also reporting a name through nazwa. The final
        /// override and the rezWymusWym white change only the color, so nazwa can keep a name from
        /// an earlier branch, and with no match it keeps the caller's value.
        /// </summary>
        public static Color RezKolor(DateTime dataOd, DateTime dataDo, decimal wplata, decimal cena, byte statusNr, bool rezWymusWym, ref string nazwa)
        {
            Color kolor = Color.White;
            DateTime dt = Helper.DataUruchomienia;
            if (dataDo.AddDays(1) <= dt)
            {
                if (statusNr == 4 ||
                    statusNr == 3)
                {
                    if (wplata == 0 && wplata != cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor1); nazwa = CRezerwacja.nazwaZwolnionaNiezaplacona; }
                    else if (wplata < cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor1); nazwa = CRezerwacja.nazwaZwolnionaCzesciowo; }
                    else if (wplata == cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor3); nazwa = CRezerwacja.nazwaZwolnionaZaplacona; }
                    else if (wplata > cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor4); nazwa = CRezerwacja.nazwaZwolnionaNadplacona; }
                    if (rezWymusWym && statusNr == 3) { kolor = Color.White; }
                }
            }
            if (dataOd >= dt && statusNr <= 1 || dataOd > dt)// Nowe rezerwacje
            {
                // Overpaid and paid share a color here but get different names.
                if (statusNr == 0 && wplata == 0 && wplata != cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReservedColor0); nazwa = CRezerwacja.nazwaZarezerwowana; } // Zarezerwowany
                else if (statusNr == 1 && wplata == 0 && wplata != cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReservedColor1); nazwa = CRezerwacja.nazwaPotwierdzona; } // Potwierdzony, ale nie zapłacony
                else if (wplata < cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReservedColor2); nazwa = CRezerwacja.nazwaCzesciowoZaplacona; }
                else if (wplata == cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReservedColor3); nazwa = CRezerwacja.nazwaZaplacona; }
                else if (wplata > cena) { kolor = Color.FromArgb(Settings.Rezerwacje.ReservedColor3); nazwa = CRezerwacja.nazwaNadplacona; }
            }
            if (dataOd <= dt && dataDo.AddDays(1) >= dt && statusNr == 3)
            {

                if (wplata == 0 && wplata != cena) { kolor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor1); nazwa = CRezerwacja.nazwaZajetaNiezaplacona; }
                else if (wplata < cena) { kolor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor2); nazwa = CRezerwacja.nazwaZajetaCzesciowo; }
                else if (wplata == cena) { kolor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor3); nazwa = CRezerwacja.nazwaZajetaZaplacona; }
                else if (wplata > cena) { kolor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor4); nazwa = CRezerwacja.nazwaZajetaNadplacona; }
            }
            if (dataOd < dt && statusNr <= 2)
            { kolor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor0); }
            return kolor;
        }
        #endregion

        #region Translate
        /// <summary>
        /// ResourceManager.GetString returns null for an unknown key, so such a header ends up
        /// null.
        /// </summary>
        public static string Translate(string nazwa)
        {
            return CRezerwacja.resourceManager.GetString(nazwa);
        }
        #endregion
        #region Uzytkownik

        /// <summary>
        /// With cena_def true, only Cena is rebuilt. Otherwise SposRozlicz 0 multiplies cenaMin by
        /// SumaDob, 1 prices each person per day after zeroing cenaMin, and other values keep
        /// CenaNoc. Example for 1: 3 days, Osob 2 at 50 and Dzieci1 1 at 20 give 3 × 120 = 360.
        /// Cena always ends as cenaK + CenaPos + CenaTow.
        /// </summary>
        public void ZmianaDatyOsobCeny()
        {
            if (!cena_def)
            {
                if (SposRozlicz == 0)
                {
                    CenaNoc = (decimal)SumaDob * cenaMin;
                }
                else if (SposRozlicz == 1)
                {
                    cenaMin = (decimal)0;
                    CenaNoc = (decimal)SumaDob * (cenaMin + cenaOsoba0 * Osob + cenaOsoba1 * Dzieci1
                        + cenaOsoba2 * Dzieci2 + cenaOsoba3 * Dzieci3);
                }
            }
            Cena = cenaK + CenaPos + CenaTow;
        }
        /// <summary>
        /// Works backwards from an entered Cena. Cena 500, CenaPos 80, CenaTow 20 and 4 days give
        /// CenaNoc 400 and cenaMin 100, and Cena stays 500; moving to 5 days through
        /// ZmianaDatyOsobCeny then makes CenaNoc 500. For other SposRozlicz values only cena_def
        /// and cenaMin change.
        /// </summary>
        public void ZmianaSumy()
        {
            cena_def = false;
            cenaMin = 0;

            if (SposRozlicz == 0)
            {
                cenaOsoba0 = cenaOsoba1 = cenaOsoba2 = cenaOsoba3 = 0;
                CenaNoc = Cena - CenaPos - CenaTow;
                // Because of the clamp, Cena can rise: entering 50 with CenaPos plus CenaTow of
                // 100 ends with CenaNoc 0 and Cena 100.
                if (CenaNoc < 0) { CenaNoc = 0; }
                // A SumaDob of 0 makes this decimal division throw.
                cenaMin = CenaNoc / (decimal)SumaDob;
                Cena = cenaK + CenaPos + CenaTow;
            }
        }
        /// <summary>
        /// Call after CenaPos or CenaTow changes so that Cena keeps matching the sum of its parts;
        /// CenaNoc is left as it is.
        /// </summary>
        public void ZamianaUslug()
        {
            Cena = cenaK + CenaPos + CenaTow;
        }
        /// <summary>
        /// Reads day rows from CPokojeCeny.GetDataTable for the room and dates. It returns their
        /// summed total for the current headcounts, while the ref parameters come back as per-row
        /// averages, and no field of this object is set. Example: rows with Cena 100 and 120, Cena0
        /// 30 each and Osob0 2 return 340 and give cena0 30.
        /// </summary>
        public decimal CenaDomyslnaNoclegi(ref decimal cenaM,
            ref decimal cena0, ref decimal cena1, ref decimal cena2, ref decimal cena3)
        {
            cenaM = cena0 = cena1 = cena2 = cena3 = 0;
            DataTable tabela = mod_pokoje.
                CPokojeCeny.GetDataTable(PokojID, _DataOd, _DataDo);
            decimal cenaNoc = 0;
            foreach (DataRow row in tabela.Rows)
            {
                // The total uses each row's Cena column plus headcount-weighted rates; CenaMin
                // feeds only the cenaM average.
                cenaM += (decimal)row["CenaMin"];
                cena0 += (decimal)row["Cena0"];
                cena1 += (decimal)row["Cena1"];
                cena2 += (decimal)row["Cena2"];
                cena3 += (decimal)row["Cena3"];
                cenaNoc += (decimal)row["Cena"]
                    + (decimal)Osob0 * (decimal)row["Cena0"]
                    + (decimal)Osob1 * (decimal)row["Cena1"]
                    + (decimal)Osob2 * (decimal)row["Cena2"]
                    + (decimal)Osob3 * (decimal)row["Cena3"];
            }
            // An empty table makes these divisions throw DivideByZeroException after the loop has
            // run zero times.
            cenaM = cenaM / (decimal)tabela.Rows.Count;
            cena0 = cena0 / (decimal)tabela.Rows.Count;
            cena1 = cena1 / (decimal)tabela.Rows.Count;
            cena2 = cena2 / (decimal)tabela.Rows.Count;
            cena3 = cena3 / (decimal)tabela.Rows.Count;
            return cenaNoc;
        }
        /// <summary>
        /// Returns 0 when OplMiejscowa is false. Otherwise it multiplies the rate-weighted
        /// headcount by the SumaDob-style day count, adjusted by cenaProg.
        /// </summary>
        public decimal CenaDomyslnaMiejscowa()
        {

            if (!OplMiejscowa)
            {
                return 0;
            }
            int ilDni = (_DataDo - _DataOd).Days + 1;
            // cenaProg 0 adds a day, cenaProg above 1 zeroes the count for shorter stays, and 1 or
            // a negative value leaves it. Example: the 1st to the 3rd gives 3 days, so cenaProg 5
            // makes the fee 0. With cenaProg 0 it becomes 4 days, and cenaDoba 2 with two Osob0
            // plus cenaNocL 1 with one Osob1 gives 4 × 5 = 20.
            if (cenaProg == 0)
            {
                ilDni += 1;
            }
            else if (cenaProg > 1 && ilDni < cenaProg)
            {
                ilDni = 0;
            }
            return ilDni * (cenaDoba * Osob0 + cenaNocL * Osob1
                + cenaNocM * Osob2 + cenaNocN * Osob3);
        }
        #endregion // Uzytkownik
    }
}
