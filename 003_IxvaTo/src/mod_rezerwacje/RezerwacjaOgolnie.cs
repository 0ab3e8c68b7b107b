/*
 * Column names of the reservation view, kept as constants so that readers index rows by them. Each
 * value comes from nameof, so it equals the identifier: RezerwacjaID is the string "RezerwacjaID".
 */
namespace IxvaTo.mod_rezerwacje
{
    /// <summary>
    /// Nazwy kolumn widoku vKW_RezerwacjeStand, z którego Grafik czyta rezerwacje.
    /// </summary>
    public static class RezerwacjaOgolnie
    {
        /// <summary>
        /// Renaming any constant here changes the column name it looks up, so each identifier must
        /// keep matching a column of the view.
        /// </summary>
        public static class E
        {
            public const string RezerwacjaID = nameof(RezerwacjaID);
            public const string DataRozpoczecia = nameof(DataRozpoczecia);
            public const string DataZakonczenia = nameof(DataZakonczenia);
            public const string Nazwisko = nameof(Nazwisko);
            public const string Firma = nameof(Firma);
            public const string IloscOsob = nameof(IloscOsob);
            public const string Dzial = nameof(Dzial);
            public const string AdresRez = nameof(AdresRez);
            public const string UwagiRez = nameof(UwagiRez);
            public const string RRez = nameof(RRez);
            public const string REin = nameof(REin);
            public const string PayStatus = nameof(PayStatus);
            public const string DocelowyPokojID = nameof(DocelowyPokojID);
            public const string RGTerminRealizacji = nameof(RGTerminRealizacji);
            public const string RGPlanPobytDo = nameof(RGPlanPobytDo);
            public const string NrRozliczeniowy = nameof(NrRozliczeniowy);
            public const string GrupaHotelowaID = nameof(GrupaHotelowaID);
            public const string NazwaGrupy = nameof(NazwaGrupy);
            public const string AdresUrlOnline = nameof(AdresUrlOnline);
            public const string MsgĄga = nameof(MsgĄga);
        }
    }
}
