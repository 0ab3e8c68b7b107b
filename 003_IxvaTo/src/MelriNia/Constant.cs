/*
 * SQL texts for documents and their items, kept as string properties. The list queries join a
 * shared SELECT prefix (Lista, Pozycje or Eksport) to a WHERE clause, so each prefix must end with
 * a space. All values come in as @-parameters. Date filters use a half-open range that includes
 * the start value and excludes the end value.
 */
namespace IxvaTo
{
    /// <summary>
    /// SQL of CDokument (tabela Dokumenty i jej pozycje KWMGD_pozycja); parametry podaje CDokument.
    /// </summary>
    public static class Constant
    {
        // Kolumny listy dokumentów: BRUTTO to suma obu płatności (+ 0.0, by była liczbą dziesiętną także
        // przy pełnych kwotach), nabywca z kw_klienci.
        private const string Lista = "SELECT d.*, d.dok_wbrutto1 + d.dok_wbrutto2 + 0.0 AS BRUTTO, k.nazwisko AS nazwa_firmy, k.nip AS nip FROM Dokumenty d LEFT JOIN kw_klienci k ON k.klient_id = d.dok_klient_id ";
        // Uwagi dopisuje AsortZaliczek jako własną kolumnę, więc zapytanie jej nie zwraca.
        private const string Pozycje = "SELECT p.*, p.dp_nazwa AS as_userdef, d.dok_klient_id, d.dok_typ, d.dok_nrpelny, d.dok_datawyst FROM KWMGD_pozycja p INNER JOIN Dokumenty d ON d.dok_id = p.dp_dok_id ";
        // Eksport GSM (ExportForm): dokument, jego rozliczany dokument, pobyt rezerwacji (bez rezerwacji data sprzedaży),
        // rodzaj dokumentu (FISCALIZACJA i ANULOWANY to dok_typ: zaliczkowe 21-59, korekty i usunięte powyżej 60) i cel
        // (1 grupa, 2 rezerwacja, 0 bez rezerwacji).
        private const string Eksport = "SELECT d.*, d.dok_wbrutto1 + d.dok_wbrutto2 + 0.0 AS BRUTTO, k.nazwisko AS nazwa_firmy, k.nip AS nip, d.dok_id AS DOKUMENT_ID, d.dok_nrpelny AS NUMER, " +
            "d.dok_dodok_id AS NUMER_ROZLICZENIA, COALESCE(r.data_od, d.dok_datasprz) AS DAT_POBYTU_OD, COALESCE(r.data_do, d.dok_datasprz) AS DAT_POBYTU_DO, d.dok_datautw AS DAT_DOD, " +
            "d.dok_typ AS FISCALIZACJA, d.dok_typ AS ANULOWANY, COALESCE(d.dok_rez_id, d.dok_rezgrup_id, d.dok_pole_rez_id) AS NR_REZERWACJI, d.dok_platnosc1 AS FORM_PLAT_ID, " +
            "CASE WHEN d.dok_rezgrup_id > 0 THEN 1 WHEN d.dok_rez_id > 0 THEN 2 ELSE 0 END AS DOCELOWA FROM Dokumenty d LEFT JOIN kw_klienci k ON k.klient_id = d.dok_klient_id " +
            "LEFT JOIN rsv_rezerwacja r ON r.rezerwacja_id = d.dok_rez_id ";

        /// <summary>
        /// Returns every column of one document by its id, or no row if the id is unknown.
        /// </summary>
        public static string Dokument { get { return "SELECT * FROM Dokumenty WHERE dok_id = @dok_id"; } }
        // Dokumenty typu @dok_typ1 i @dok_typ2 (zwykły i zaliczkowy) z roku.
        public static string DokumentyZaznaczone { get { return Lista + "WHERE d.dok_typ IN (@dok_typ1, @dok_typ2) AND d.dok_datawyst >= @rok1 AND d.dok_datawyst < @rok2 AND d.dok_hotel_id = @hotelID"; } }
        public static string DokumentyUsuniete { get { return Lista + "WHERE d.dok_typ >= @dok_typ1 AND d.dok_typ < @dok_typ2 AND d.dok_datawyst >= @rok1 AND d.dok_datawyst < @rok2 AND d.dok_hotel_id = @hotelID"; } }
        /// <summary>
        /// Filters on the sale date dok_datasprz rather than the issue date, and returns the export
        /// columns of Eksport.
        /// </summary>
        public static string DokumentyPrzedZakresemDat { get { return Eksport + "WHERE d.dok_typ IN (@dok_typ1, @dok_typ2, @dok_typ3) AND d.dok_datasprz >= @dok_datasprz1 AND d.dok_datasprz < @dok_datasprz2 AND d.dok_hotel_id = @hotelID"; } }
        public static string DokumentyLiczba { get { return "SELECT COUNT(*) FROM Dokumenty WHERE dok_typ = @dok_typ"; } }
        /// <summary>
        /// MAX over no matching rows yields NULL rather than 0 when no document of these types and
        /// this series falls in the range.
        /// </summary>
        public static string DokumentyMaxNr { get { return "SELECT MAX(dok_nr) FROM Dokumenty WHERE dok_typ IN (@dok_typ1, @dok_typ2) AND dok_nrroz = @dok_nrroz AND dok_datawyst >= @dok_datawyst1 AND dok_datawyst < @dok_datawyst2"; } }
        public static string DokumentyMaxNrKor { get { return "SELECT MAX(dok_nr) FROM Dokumenty WHERE dok_typ = @dok_typ1 AND dok_nrroz = @dok_nrroz AND dok_datawyst >= @dok_datawyst1 AND dok_datawyst < @dok_datawyst2"; } }
        /// <summary>
        /// When several documents share the full number, the largest dok_id is returned; when none
        /// has it, the result is NULL.
        /// </summary>
        public static string DokumentyMaxId { get { return "SELECT MAX(dok_id) FROM Dokumenty WHERE dok_nrpelny = @dok_nrpelny"; } }
        /// <summary>
        /// dok_datautw comes from the server clock through GETDATE(), not from a parameter, and the
        /// statement does not return the new dok_id.
        /// </summary>
        public static string DokumentyWstaw { get { return "INSERT INTO Dokumenty (dok_typ, dok_nr, dok_nrroz, dok_nrmie, dok_nrpelny, dok_dodok_id, dok_datasprz, dok_datawyst, dok_dataplat, dok_datautw, dok_user_id, dok_klient_id, dok_platnosc1, dok_platnosc2, dok_waluta, dok_walutakurs, dok_wnetto, dok_wbrutto1, dok_wbrutto2, dok_rez_id, dok_rezgrup_id, dok_pole_rez_id, dok_uwagi, dok_status, dok_fiskalny, dok_wydruk, dok_rsk_id, dok_hotel_id) VALUES (@dok_typ, @dok_nr, @dok_nrroz, @dok_nrmie, @dok_nrpelny, @dok_dodok_id, @dok_datasprz, @dok_datawyst, @dok_dataplat, GETDATE(), @dok_user_id, @dok_klient_id, @dok_platnosc1, @dok_platnosc2, @dok_waluta, @dok_walutakurs, @dok_wnetto, @dok_wbrutto1, @dok_wbrutto2, @dok_rez_id, @dok_rezgrup_id, @dok_pole_rez_id, @dok_uwagi, @dok_status, @dok_fiskalny, @dok_wydruk, @dok_rsk_id, @hotelID)"; } }
        /// <summary>
        /// Sets every column that the insert fills except dok_datautw and dok_hotel_id, which keep
        /// their stored values.
        /// </summary>
        public static string DokumentyAktualizuj { get { return "UPDATE Dokumenty SET dok_typ = @dok_typ, dok_nr = @dok_nr, dok_nrroz = @dok_nrroz, dok_nrmie = @dok_nrmie, dok_nrpelny = @dok_nrpelny, dok_dodok_id = @dok_dodok_id, dok_datasprz = @dok_datasprz, dok_datawyst = @dok_datawyst, dok_dataplat = @dok_dataplat, dok_user_id = @dok_user_id, dok_klient_id = @dok_klient_id, dok_platnosc1 = @dok_platnosc1, dok_platnosc2 = @dok_platnosc2, dok_waluta = @dok_waluta, dok_walutakurs = @dok_walutakurs, dok_wnetto = @dok_wnetto, dok_wbrutto1 = @dok_wbrutto1, dok_wbrutto2 = @dok_wbrutto2, dok_rez_id = @dok_rez_id, dok_rezgrup_id = @dok_rezgrup_id, dok_pole_rez_id = @dok_pole_rez_id, dok_uwagi = @dok_uwagi, dok_status = @dok_status, dok_fiskalny = @dok_fiskalny, dok_wydruk = @dok_wydruk, dok_rsk_id = @dok_rsk_id WHERE dok_id = @dok_id"; } }
        /// <summary>
        /// Each of these three updates changes one column of the one document chosen by dok_id.
        /// </summary>
        public static string DokumentyDoDok { get { return "UPDATE Dokumenty SET dok_dodok_id = @dok_dodok_id WHERE dok_id = @dok_id"; } }
        public static string DokumentyFiskalny { get { return "UPDATE Dokumenty SET dok_fiskalny = @dok_fiskalny WHERE dok_id = @dok_id"; } }
        public static string DokumentyWydruk { get { return "UPDATE Dokumenty SET dok_wydruk = @dok_wydruk WHERE dok_id = @dok_id"; } }
        // Dokumenty powiązane z usuwanym (np. proforma z fakturą) tracą to powiązanie.
        public static string DokumentyMarkerDelete { get { return "UPDATE Dokumenty SET dok_dodok_id = NULL WHERE dok_dodok_id = @dok_id"; } }
        public static string DokumentUsun { get { return "UPDATE Dokumenty SET dok_typ = @oldtype, dok_usunal_id = @userID, dok_datautw = GETDATE() WHERE dok_id = @dok_id"; } }
        /// <summary>
        /// Takes the items of documents of the two types, with no date or hotel filter.
        /// </summary>
        public static string AsortWplaty { get { return Pozycje + "WHERE d.dok_typ IN (@dok_typ1, @dok_typ2)"; } }
        // Pozycje nie niosą grupy asortymentu, więc grupa i znacznik "tylko na liście" wynoszą 0.
        public static string PozycjeWRezerwacji { get { return "SELECT * FROM (SELECT p.*, 0 AS asgrup_listst, 0 AS asgrup_id FROM KWMGD_pozycja p INNER JOIN Dokumenty d ON d.dok_id = p.dp_dok_id WHERE (d.dok_rez_id = @rez_id OR d.dok_rezgrup_id = @rez_id) AND d.dok_typ < 100) x WHERE 1 = 1"; } }
        // Początek listy kolumn rezerwacji; CDokument dopisuje resztę kolumn i FROM.
        public static string DokumentyRezerwacja { get { return "SELECT rez_id, rezgrup_id,"; } }
        public static string DokumentyRezerwacjaWhere { get { return ""; } }
    }
}
