namespace IxvaTo.mod_klienci
{
    public partial class CKlient
    {
        // Resource keys of the client captions; KlienciForm shows them through Translate/Tlumacz.T.
        public const string FIRMA = "FIRMA";
        public const string NAZWISKO = "NAZWISKO";
        public const string IMIE = "IMIE";
        public const string NAZWA = "NAZWA";
        public const string ADRES = "ADRES";
        public const string EMAIL = "EMAIL";
        public const string NIP = "NIP";
        public const string PESEL = "PESEL";
        public const string REGON = "REGON";
        public const string DowodosER2010 = "DowodosER2010";
        public const string DataUrodzenia = "DataUrodzenia";
        public const string DZIECKO = "DZIECKO";
        public const string Kraj = "Kraj";
        public const string OSOBA_FIZYCZNA = "OSOBA_FIZYCZNA";
        public const string OSOBA_PRAWNA = "OSOBA_PRAWNA";
        public const string VAT_IN_PLN = "VAT_IN_PLN";
        public const string WYSZUKUJE = "WYSZUKUJE";
        public const string Czy_Op_Prawna = "Czy_Op_Prawna";
        public const string POWIAZANA_FIRMA = "POWIAZANA_FIRMA";

        /// <summary>
        /// 0 gives a new client with empty texts and the default country; any other id is read
        /// with Odczyt.
        /// </summary>
        public CKlient(int klientID)
        {
            nazwisko = adres = telefon = email = nrDowodu = uwagi = firma = nip = miejsceUr = www = "";
            countrie = Settings.Pozostale.country;
            active = true;
            if (klientID != 0)
                Odczyt(klientID);
        }
    }
}
