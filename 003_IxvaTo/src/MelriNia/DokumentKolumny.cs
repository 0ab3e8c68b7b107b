namespace IxvaTo
{
    /// <summary>
    /// Nazwy kolumn pozycji dokumentu (KWMGD_pozycja), których używa DokumentForm.
    /// </summary>
    public static class MAGPOZ
    {
        public const string mag_id = "dp_id";
        public const string ilosc = "dp_ilosc";
        public const string magpoz_mtyp = "dp_typ";
        public const string vat = "dp_vat";
        public const string mag_cwsp0 = "dp_cenabrutto";
        public const string mag_cwsp1 = "dp_cenanetto";
        public const string mag_cprzedsprzt = "dp_rabat";
        public const string wartoscnetto = "dp_wnetto";
        public const string wartoscbrutto = "dp_wbrutto";
    }

    public static class BARKODTO
    {
        public const string barkodto_id = "dp_asort_id";
    }

    public static class ASORTYMENT
    {
        public const string nazwa = "dp_nazwa";
        public const string jednostka = "dp_jm";
    }

    public static class AsortymentColumns
    {
        // Przedrostek nazwy pozycji korekty, np. "Luzem: ".
        public const string typasort_ = "";
    }

    /// <summary>
    /// Kolumny tabeli klientów, w której DokumentForm podpowiada nabywcę.
    /// </summary>
    public static class KLIENT
    {
        public const string klient_id = "klient_id";
        public const string nazwisko = "+klient_nazwisko";
    }

    public static class Stale
    {
        // Rodzaj użytkownika, który może poprawiać zapisane noty.
        public const string UserAccessLevel_Developer = "Admin";
    }

    /// <summary>
    /// Nazwy kolumn i teksty okna liczenia gotówki (StanKasyForm).
    /// </summary>
    public static class Messages
    {
        public const string NOM = "nominal";
        public const string ILOSC = "ilosc";
        public const string NOMINAŁ = "Nominał";
        public const string ILOŚĆ = "Ilość";
        public const string ZŁY_SYMBOL = "Niedozwolony znak!";
        public const string PUSTE = "";
        public const string BŁĄD = "Błędne wyrażenie";
        public const string C_SHARP = "CSharp";
        public const string Nazwa_KLASY_DO_OBLICZENIA = "Obliczenie";
        public const string Metoda_DO_OBLICZENIA = "Wynik";
        // {0} to wyrażenie wpisane w komórce, np. "2*5+3".
        public const string Klasa_DO_OBLICZENIA = "public static class Obliczenie {{ public static double Wynik() {{ return (double)({0}); }} }}";
    }
}
