using IxvaTo.mod_klienci;
using IxvaTo.mod_pokoje;
using IxvaTo.mod_user;
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;

namespace IxvaTo.mod_rezerwacje
{
    public class CGrupowa :  ICloneable, IRezerw
    {
        #region Deklaracje
        
        /// <summary>
        /// Klucz główny definiujący grupe rezerwacji. Deklaracja public.
        /// </summary>
        public int GrupaID;

        /// <summary>
        /// Klient, na którego dokonana jest rezerwacja grupowa. Dostęp także przez publiczną właściwość CKlient.
        /// </summary>
        public CKlient cKlient;

        /// <summary>
        /// Pakiet cenowy grupy
        /// </summary>
        public CPakietyCenowe cPakietyCenowe;

        /// <summary>
        /// Informacja o sposobie rozliczenia przez portal, publiczna
        /// </summary>
        public bool portal_rozlicz;

        /// <summary>
        /// Informacja o sposobie rozliczenia, publiczna, dostęp także przez właściwość SposRozlicz
        /// </summary>
        public bool _SposRozlicz;


        /// <summary>
        /// Wpłata zaliczki na poczet nierozliczonego okresu pobytu. Publiczna zmienna globalna.
        /// </summary>
        public decimal WplataZaliczka;

        /// <summary>
        /// Wpłata dofinansowania na poczet opłaty pobytu. Publiczna zmienna globalna.
        /// </summary>
        public decimal wplata_dof;

        /// <summary>
        /// Znizka z tytulu rezerwacji <para/>
        /// Deklaracja public, bo jest niezalezna od innych zmiennych w obrebie wszystkich klas.
        /// </summary>
        public byte Znizka;

        /// <summary>
        /// Notatka o rezerwacji. Dostep także przez publiczna właściwość Uwagi.
        /// </summary>
        public string _Uwagi;

        /// <summary>
        /// ID użytkownika rejestrującego rezerwację
        /// </summary>
        public int _UserID;

        /// <summary>
        /// Data utworzenia rezerwacji
        /// </summary>
        public DateTime _DataUtworzenia;

        public int? pakiet_id;
        public bool send_mail;
        public DateTime? termin_zal;
        public bool wykrzyknik;

        #endregion
        /// <summary>
        /// Data początku pobytu grupy
        /// </summary>
        public DateTime _DataOd;
        /// <summary>
        /// Data końca pobytu grupy
        /// </summary>
        public DateTime _DataDo;
        /// <summary>
        /// Cena usługi zarejestrowanej w rezerwacji
        /// </summary>
        public decimal _Cena;
        public decimal CenaNoclegi;
        /// <summary>
        /// Cena posiłku zarejestrowanego w rezerwacji
        /// </summary>
        public decimal _CenaPos;
        public decimal CenaTowaryGrupy;


        public decimal _Wplata;
        public decimal WplataDofinans;
        /// <summary>
        /// Liczba osób
        /// </summary>
        public int Osob;
        /// <summary>
        /// Liczba dzieci
        /// </summary>
        public int Dzieci1;
        public int Dzieci2;
        public int Dzieci3;

        public byte status_id;

        /// <summary>
        /// Numer rezerwacji z źródła OnLine
        /// </summary>
        public string NrOnLine;
        /// <summary>
        /// Flaga płatności przez płatnika miejscowego
        /// </summary>
        public bool OplMiejscowa;
        /// <summary>
        /// Flaga płatności przez płatnika - gwaranta
        /// </summary>
        public bool OplGwarant;

        public int? rez_rsk_id;

        public decimal wplacono;

        private DataTable _TabRezerwacje;
        /// <summary>
        /// Pobeira tabele z wszystkimia rezerwacjami pojedynczymi wchodzącymi w skład grupy. 
        /// Odczyt zwraca kopię tabeli.
        /// </summary>
        public DataTable TabRezerwacje 
        { get { return _TabRezerwacje.Copy(); } set { _TabRezerwacje = value; } }


        public bool bDokSzczegolowy;
        public int KlimatSzt0;
        public int KlimatSzt1;
        public int KlimatSzt2;
        public int KlimatSzt3;

        /// <summary>
        /// Suma dób wszystkich rezerwacji pojedynczych należących do grupy
        /// </summary>
        private int _SumaDob;
        private decimal _CenaDoby;
        private decimal _CenaNoc;
        private decimal _CenaKli;

        /// <summary>
        /// Nazwa statusu rezerwacji
        /// </summary>
        public string status;
        /// <summary>
        /// Nazwa pakietu przypisanego do rezerwacji
        /// </summary>
        public string pakiet;

        /// <summary>Status rezerwacji (status_id), w kolejności CRezHistoria.RaportUsunietych.</summary>
        public enum RodzajRezerwacji : byte
        {
            Wstepna = 0,
            Potwierdzona = 1,
            Pobyt = 2,
            Praca = 3,
            Anulacja = 4,
            Wymeldowana = 5
        }

        /// <summary>
        /// Pusty konstruktor, inicjuj domyślnymi wartościami pól klasy. 
        /// </summary>
        public CGrupowa()
        {
            _Uwagi = "";
            // New groups are stamped with the logged-in user and the current time. Both are
            // overwritten from the database when an existing group is loaded into this object.
            _UserID = UserLoginForm.UserID;
            _DataUtworzenia = DateTime.Now;
            pakiet_id = 0;
            termin_zal = null;
            _DataOd = DateTime.Today;
            // The default stay is one night, from today until tomorrow.
            _DataDo = DateTime.Today.AddDays(1);
            NrOnLine = "";
            // The parameterless constructor reads the "SposNewMieszk" setting for OplMiejscowa.
            // The constructor taking an ID reads "SposFaMieszk" instead.
            OplMiejscowa = Settings.StaleBazy.ConstBoolean("SposNewMieszk");
            rez_rsk_id = null;
        }

        /// <summary>
        /// Konstruktor inicjujący wartości domyślne oraz ID grupy. 
        /// </summary>
        /// <param name="grupaID">Unikalne ID grupy wykorzystywane do zapytań do bazy</param>
        public CGrupowa(int grupaID)
        {
            _Uwagi = "";
            _UserID = UserLoginForm.UserID;
            _DataUtworzenia = DateTime.Now;
            pakiet_id = 0;
            termin_zal = null;
            _DataOd = DateTime.Today;
            _DataDo = DateTime.Today.AddDays(1);
            NrOnLine = "";
            OplMiejscowa = Settings.StaleBazy.ConstBoolean("SposFaMieszk");
            rez_rsk_id = null;
            GrupaID = grupaID;
        }

        /// <summary>
        /// Resources are looked up under the name "IKWRezerwacje.CGrupowa" in this class's
        /// assembly. Translate returns null for a key it doesn't find.
        /// </summary>
        private static ResourceManager resManager = new ResourceManager("IKWRezerwacje.CGrupowa", typeof(CGrupowa).Assembly);

        /// <summary>
        /// ID klienta, na którego ma być dokonana rezerwacja. Odnośnik do klucza głównego obiektu klasy CKlient
        /// </summary>
        public int KlientID
        {
            get { return this.cKlient.KlientID; }
            // Setting the ID replaces the whole client object with a new CKlient built from that
            // ID. Reading it needs cKlient to be non-null.
            set { this.cKlient = new CKlient(value); }
        }
        /// <summary>
        /// Wewnętrzny klucz główny pojedyńczej rezerwacji. Implementacja z interfejsu IRezerw
        /// </summary>
        public int RezID
        {
            // The group ID doubles as the reservation ID, so IRezerw callers see GrupaID here.
            get
            { 
                return this.GrupaID; 
            }
        }


        /// <summary>
        /// Określa, czy rezerwacja jest grupowa - dla grupy zawsze true
        /// </summary>
        public bool CzyGrupowa
        {
            get 
            {
                return true;
            }
        }

        /// <summary>
        /// Data początku pobytu npr. data doby od której pokój jest zajęty. Właściwość. Właściwość dostępna z poziomu wszystkich klas
        /// </summary>
        public DateTime DataOd
        {
            get { return this._DataOd; }
            set { this._DataOd = value; }
        }
        /// <summary>
        /// Data końca pobytu npr. data doby do której pokój jest zajety. Właściwość. Nie uwzględnia ostatniej nocy w pobycie.
        /// </summary>
        public DateTime DataDo
        {
            get { return this._DataDo; }
            set { this._DataDo = value; }
        }
        /// <summary>
        /// Właściwość pobiera i zapisuje liczbę dób całego pobytu.
        /// </summary>
        public int SumaDob
        {
            get { return this._SumaDob; }
            set { this._SumaDob = value; }
        }
        /// <summary>
        /// Cena usługi. Implementacja zależna od interfejsu IRezerw
        /// </summary>
        public decimal Cena
        {
            get
            {
                return this._Cena;
            }
            set
            {
                this._Cena = value;
            }
        }
        /// <summary>
        /// Właściwość pobiera i zapisuje cenę pokoju
        /// </summary>
        public decimal CenaDoby
        {
            get
            {
                return this._CenaDoby;
            }
            set
            {
                this._CenaDoby = value;
            }
        }
        /// <summary>
        /// Właściwość pobiera i zapisuje cenę noclegu
        /// </summary>
        public decimal CenaNoc
        {
            get
            {
                return this._CenaNoc;
            }
            set
            {
                this._CenaNoc = value;
            }
        }
        /// <summary>
        /// Cena posiłku. Implementacja zależna od interfejsu IRezerw
        /// </summary>
        public decimal CenaPos
        {
            get { return this._CenaPos; }
            set 
            {
                this._CenaPos = value;
            }
        }
        /// <summary>
        /// Właściwość pobiera cenę towarów w grupie. 
        /// </summary>
        public decimal CenaTow
        {
            get { return this.CenaTowaryGrupy; }
        }

        /// <summary>
        /// Właściwość pobiera i zapisuje cenę za doby klimatyczne
        /// </summary>
        public decimal CenaKli
        {
            get
            {
                return this._CenaKli;
            }
            set
            {
                this._CenaKli = value;
            }
        }
        /// <summary>
        /// Wpłata. Implementacja zależna od interfejsu IRezerw
        /// </summary>
        public decimal Wplata
        {
            get { return this._Wplata; }
            set { this._Wplata = value; }
        }
        /// <summary>
        /// Właściwość pobiera wplatę zaliczki, należy do zmiennej WplataZaliczka
        /// </summary>
        public decimal WplataZal
        {
            get { return this.WplataZaliczka; }
            set { this.WplataZaliczka = value; }
        }
        /// <summary>
        /// Właściwość pobiera wplatę dofinansowania, należy do zmiennej WplataDofinans
        /// </summary>
        public decimal WplataDof
        {
            get { return this.WplataDofinans; }
            set { this.WplataDofinans = value; }
        }



        /// <summary>
        /// Dostęp do wewnętrznej zmiennej zawierającej notatkę o wszystkich rezerwacjach u grupie.
        /// </summary>
        public string Uwagi
        {
            get { return this._Uwagi; }
            set { this._Uwagi = value; }
        }

        /// <summary>
        /// Dostęp do wewnętrznej zmiennej zawierającej informację o sposobie rozliczenia grupy.
        /// </summary>
        public byte SposRozlicz
        {
            // Maps the bool flag to 0 or 1. Setting any nonzero byte stores true, so a value like
            // 2 reads back as 1.
            get {  return Convert.ToByte(this._SposRozlicz); }
            set {  this._SposRozlicz = Convert.ToBoolean(value); }
        }

        #region IRezerw Members
        /// <summary>
        /// Liczba osób. Implementacja zalezna od interfejsu IRezerw
        /// </summary>
        public int Osob0
        {
            get { return this.Osob; }
            set { this.Osob = value; }
        }
        /// <summary>
        /// Liczba dzieci (Dzieci1). Implementacja zalezna od interfejsu IRezerw
        /// </summary>
        public int Osob1
        {
            get { return this.Dzieci1; }
            set { this.Dzieci1 = value; }
        }
        /// <summary>
        /// Liczba dzieci (Dzieci2). Implementacja zalezna od interfejsu IRezerw
        /// </summary>
        public int Osob2
        {
            get { return this.Dzieci2; }
            set { this.Dzieci2 = value; }
        }
        /// <summary>
        /// Liczba dzieci (Dzieci3). Implementacja zalezna od interfejsu IRezerw
        /// </summary>
        public int Osob3
        {
            get { return this.Dzieci3; }
            set { this.Dzieci3 = value; }
        }
        #endregion

        /// <summary>
        /// Data utworzenia rezerwacji (data dodania do bazy danych).
        /// </summary>
        public DateTime DataUtworzenia
        {
            get { return _DataUtworzenia; }
            set { _DataUtworzenia = value; }
        }
        /// <summary>
        /// ID użytkownika rejestrującego rezerwację.
        /// </summary>
        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        /// <summary>
        /// Dostęp do obiektu klasy CKlient przypisanego do rezerwacji
        /// </summary>
        public CKlient CKlient
        {
            get { return cKlient; }
            set { cKlient = value; }
        }


        public byte Status_id
        {
            get { return status_id; }
            set { status_id = value; }
        }
        public string StatusName
        {
            get { return status; }
            set { status = value; }
        }

        public int? Pakiet_id
        {
            get { return pakiet_id; }
            set{pakiet_id = value;}
        }
        public string PakietName
        {
            get { return pakiet; }
            set{pakiet = value;}
        }

        public DateTime? TerminZal
        {
            get { return termin_zal; }
            set { termin_zal = value; }
        }

        public static string Translate(string nazwa)
        {
            return resManager.GetString(nazwa);
        }
        /// <summary>
        /// Zapis grupy i danych o rezerwacjach wewnątrz grupy.
        /// </summary>
        /// <param name="ListRez">Lista rezerwacji pojedynczych zapisywanych w grupie; null - zapis samej grupy</param>
        public bool Zapis(List<CRezerwacja> ListRez)
        {
            KwSql.Command poldko;
            string goral;

            #region przygotowanie zapytania
            // A GrupaID of 0 means the group is not yet in the database, so a different statement
            // is chosen. Both statements take the same parameter set added below.
            if (this.GrupaID == 0)
                goral = ResourceStringDecoder4.Decode(724765483, 1871018008, 631598018);
            else
                goral = ResourceStringDecoder4.Decode(939438141, 1871019642, 631597772);

            poldko = new KwSql.Command(goral);

            poldko.AddParameter("@IDKLIENT", System.Data.SqlDbType.Int, this.KlientID);
            poldko.AddParameter("@IDGRUP", System.Data.SqlDbType.Int, this.GrupaID);
            poldko.AddParameter("@RCZZALIC", System.Data.SqlDbType.Decimal, this.WplataZaliczka);
            poldko.AddParameter("@ZNIZKA", System.Data.SqlDbType.TinyInt, this.Znizka);
            poldko.AddParameter("@SPOSROZLI", System.Data.SqlDbType.Bit, this._SposRozlicz);
            poldko.AddParameter("@UWAGI", System.Data.SqlDbType.NVarChar, this._Uwagi);
            poldko.AddParameter("@_UserID", System.Data.SqlDbType.Int, this._UserID);
            // The creation date is sent as the current time on every save, not _DataUtworzenia.
            poldko.AddParameter("@DataUtworzenia", System.Data.SqlDbType.DateTime, DateTime.Now);
            poldko.AddParameter("@PAKIET", System.Data.SqlDbType.Int, pakiet_id);
            poldko.AddParameter("@PORTALROZLI", System.Data.SqlDbType.Bit, portal_rozlicz);
            poldko.AddParameter("@SENDMAIL", System.Data.SqlDbType.Bit, send_mail);
            poldko.AddParameter("@TERMINZAL", System.Data.SqlDbType.DateTime, termin_zal);
            poldko.AddParameter("@WYKRZYKNIK", System.Data.SqlDbType.Bit, wykrzyknik);
            poldko.AddParameter("@OPLMIEJSCOWA", System.Data.SqlDbType.Bit, this.OplMiejscowa);
            poldko.AddParameter("@OPLGWARANT", System.Data.SqlDbType.Bit, this.OplGwarant);
            // This is the only parameter added with a numeric type code instead of SqlDbType.
            poldko.AddParameter("@NrOnLine", 16, NrOnLine);
            #endregion 
 
            // Success requires exactly one affected row. Any other count returns false before any
            // single booking is saved.
            if (DataBase.Basic.ExecuteNonQuery(poldko) == 1) {
                // After an insert the new key is read back with a second query filtered only by
                // client ID. Its result is cast straight to int, so a null result throws here.
                if (GrupaID == 0) {
                    goral = ResourceStringDecoder4.Decode(2067632684, 1871019054, 631597204);
                    poldko = new KwSql.Command(goral);
                    poldko.AddParameter("@IDKLIENT", System.Data.SqlDbType.Int, this.KlientID);
                    this.GrupaID = (int)DataBase.Basic.ExecuteScalar(poldko);
                }
                #region zapis rezerwacji istniejacych
                // A GrupaID still 0 after the lookup means the key could not be set, and the save
                // is reported as failed.
                if (this.GrupaID != 0) {
                    // With a null list only the group row is written, and the method still reports
                    // success.
                    if (ListRez == null)    // nie dodajemy rezerwacji
                        return true;        // ale wychodzimy zwracajac sukces

                    // Each single booking is saved first so its RezerwacjaID exists before it is
                    // linked to the group. The first booking that fails to save stops the loop
                    // with false. Bookings already saved and linked stay in the database.
                    foreach (CRezerwacja cr in ListRez) {
                        if (!cr.Zapis(null)) return false;

                        goral = ResourceStringDecoder4.Decode(798579078, 1871019240, 631597150);
                        poldko = new KwSql.Command(goral);
                        poldko.AddParameter("@IDGRUP", System.Data.SqlDbType.Int, this.GrupaID);
                        poldko.AddParameter("@IDRES", System.Data.SqlDbType.Int, cr.RezerwacjaID);
                        // The result of the linking statement is not checked, so a link that
                        // affects no rows does not change the outcome.
                        DataBase.Basic.ExecuteNonQuery(poldko);
                    }
                    return true;
                }
                else
                    return false;
                #endregion
            }
            else
                return false;
        }
        /// <summary>
        /// Metoda statyczna pozwala przepisac potwierdzenie z zaliczki na cała grupe
        /// </summary>
        /// <param name="grupaID">ID grupy</param>
        public static bool ZapiszPotwierdzenie(int grupaID)
        {
            string goral;
            KwSql.Command poldko;

            #region przygotowanie zapytania
            goral = ResourceStringDecoder4.Decode(1896921339, 1871017192, 631597154);
            poldko = new KwSql.Command(goral);
            poldko.AddParameter("@IDGRUP", System.Data.SqlDbType.Int, grupaID);
            poldko.AddParameter("@POTWIERDZ", System.Data.SqlDbType.Bit, true);
            #endregion

            // Returns true only when exactly one row is changed, so a group ID with no matching
            // row gives false.
            if (DataBase.Basic.ExecuteNonQuery(poldko) == 1)
                return true;
            else
                return false;
        }
        
        /// <summary>
        /// Usuwa rezerwacje z tabeli wraz z ich płatnościami i towarami kasy
        /// </summary>
        public static bool Usun(DataTable tab)
        {
            try
            {
                foreach(DataRow dr in tab.Rows)
                {
                    // The unboxing cast needs a real int. A DBNull or another numeric type throws
                    // and ends up in the catch below.
                    int rezid = (int)dr["Nr rezerwacji"];


                    #region Kod usuwajacy rezerwacje
                    KwSql.Command rez = new KwSql.Command(ResourceStringDecoder4.Decode(179493772, 1871017670, 631597158));
                    rez.AddParameter("@IDRESER", System.Data.SqlDbType.Int, rezid);
                    DataBase.Basic.ExecuteNonQuery(rez);
                    #endregion
                    #region Kod do usuwania platnosci przez odwołanie
                    rez = new KwSql.Command(ResourceStringDecoder4.Decode(1396047255, 1871017386, 631597164));
                    rez.AddParameter("@IDRESER",System.Data.SqlDbType.Int, rezid);
                    DataBase.Basic.ExecuteNonQuery(rez);
                    #endregion
                    #region Kod usuwajacy towary kasy
                    rez = new KwSql.Command(ResourceStringDecoder4.Decode(1696650037, 1871016978, 631597200));
                    rez.AddParameter("@IDREZER", System.Data.SqlDbType.Int, rezid);
                    DataBase.Basic.ExecuteNonQuery(rez);
                    #endregion
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Implementacja wymagana przez inerfejs System.ICloneable
        /// </summary>
        /// <returns>Obiekt klasy Object stanowiacy kopie klasy CGrupowa</returns>
        public object Clone()
        {
            // This is a shallow copy. The clone shares cKlient, cPakietyCenowe and the underlying
            // _TabRezerwacje table with the source object.
            return this.MemberwiseClone();
        }

        public DataTable TabRezGrup
        {
            get
            {
                DataTable tab = new DataTable();
                #region Przygotowanie struktury tablicy
                DataColumnCollection coms = tab.Columns;
                coms.AddRange(new DataColumn[] {
						        new DataColumn("KlimatSzt" , System.Type.GetType("System.String")),
						        new DataColumn("Data pocz." , System.Type.GetType("System.DateTime")),
						        new DataColumn("Data kon." , System.Type.GetType("System.DateTime")),
						        new DataColumn("Ceny calk." , System.Type.GetType("System.Int32")),
						        new DataColumn("Cena ogol." , System.Type.GetType("System.Int32")),
						        new DataColumn("Cena suma" , System.Type.GetType("System.Decimal"))}
                );
                #endregion
                // Each reservation row is merged into the first summary row with the same key, or
                // starts a new one. The key is KlimatSzt, or CenaKli as text when KlimatSzt is
                // empty, so a priced row without KlimatSzt can land with one whose KlimatSzt
                // equals that price text.
                foreach (DataRow xa in _TabRezerwacje.Select("1=1"))
                {
                    bool b = false;
                    foreach (DataRow jha in tab.Rows)
                    {
                        // && binds tighter than ||, so this reads (KlimatSzt not empty and equal
                        // to the key) or (KlimatSzt empty and CenaKli equal to the key). The key
                        // check must match the key chosen when the row is created below, or
                        // duplicates of the same group appear.
                        if (!(xa["KlimatSzt"].ToString() == "") && xa["KlimatSzt"].ToString() == jha["KlimatSzt"].ToString() || xa["KlimatSzt"].ToString() == "" && xa["CenaKli"].ToString() == jha["KlimatSzt"].ToString())
                        {
                            // The summary row's dates widen to cover every merged stay. For stays
                            // 1–4 and 3–8 of the same month, the row shows 1 to 8.
                            if ((DateTime)jha["Data pocz."] > (DateTime)xa["DataOd"])
                            {
                                jha["Data pocz."] = (DateTime)xa["DataOd"];
                            }
                            if ((DateTime)jha["Data kon."] < (DateTime)xa["DataDo"])
                            {
                                jha["Data kon."] = (DateTime)xa["DataDo"];
                            }
                            // "Ceny calk." counts the merged reservations, and "Cena ogol." adds
                            // up their nights. For stays of 3 and 5 nights that is 2 and 8. "Cena
                            // suma" adds their prices.
                            jha["Ceny calk."] = (int)jha["Ceny calk."] + 1;
                            // .Days drops any time of day, so a stay shorter than a full day adds
                            // 0 nights. A reversed stay adds a negative count.
                            jha["Cena ogol."] = (int)jha["Cena ogol."] + ((DateTime)xa["DataDo"] - (DateTime)xa["DataOd"]).Days;
                            jha["Cena suma"] = (decimal)jha["Cena suma"] + (decimal)xa["Cena"];
                            b = true;
                            break;
                        }
                    }
                    // No summary row matched, so this reservation opens a new price group with a
                    // count of 1.
                    if (!b)
                    {
                        DataRow row = tab.NewRow();
                        if(xa["KlimatSzt"].ToString() != "")
                        {
                            row["KlimatSzt"] = xa["KlimatSzt"].ToString();
                        }
                        else{
                            row["KlimatSzt"] = xa["CenaKli"].ToString();
                        }
                        row["Data pocz."] = (DateTime)xa["DataOd"];
                        row["Data kon."] = (DateTime)xa["DataDo"];
                        row["Ceny calk."] = 1;
                        row["Cena ogol."] = ((DateTime)xa["DataDo"] - (DateTime)xa["DataOd"]).Days;
                        row["Cena suma"] = (decimal)xa["Cena"];
                        tab.Rows.Add(row);
                    }
                }
                return tab;
            }
        }
    }
}
