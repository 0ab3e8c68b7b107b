/*
 * Builds the sales, cash and daily reports behind the Reports menu. Most public methods hand a SQL
 * text to Raport. Raport asks for the period and user through Ustawienia, runs the query through
 * Polecenie with @od, @do, @hotel, @user and @dzis bound, fills a rodzaj column when one exists,
 * and passes the table to Pokaz. Pokaz adds the common title, period and print-date parameters and
 * opens RaportForm with one data source named Dane. Dobowy and RaportKasy follow the same
 * dialog-then-Pokaz order but build or load their table themselves. Every SQL text built here
 * filters by the current hotel and the chosen user through the Okres condition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KwSql;
using Microsoft.Reporting.WinForms;
using IxvaTo.MelriNia;

namespace IxvaTo.mod_statystyki
{
    /// <summary>
    /// Raporty z menu Raporty: okres (i użytkownik) z UstawieniaForm, dane z tabel Dokumenty,
    /// DOKKAS i rezerwacji, podgląd w RaportForm.
    /// </summary>
    public static class RaportySprzedazy
    {
        // Dokumenty wystawione w okresie w bieżącym obiekcie; użytkownik 0 to wszyscy.
        private const string Okres = " d.dok_datawyst >= @od AND d.dok_datawyst < @do AND d.dok_hotel_id = @hotel AND (@user = 0 OR d.dok_user_id = @user)";
        // Sprzedaż: bez proform (4, 24) i dokumentów usuniętych (100 i więcej).
        private const string Sprzedaz = Okres + " AND d.dok_typ < 100 AND d.dok_typ NOT IN (4, 24)";
        /// <summary>
        /// This is the shared select list for the register reports. Callers append Okres directly
        /// after WHERE, which works because Okres starts with a space. vat is the two gross parts
        /// minus net, for example 80 + 43 - 100 = 23.
        /// </summary>
        private const string Lista = "SELECT d.dok_id, d.dok_typ, d.dok_nrpelny, d.dok_datawyst, d.dok_datasprz, d.dok_dataplat, k.nazwisko AS nabywca, k.nip, d.dok_wnetto AS netto, d.dok_wbrutto1 + d.dok_wbrutto2 - d.dok_wnetto AS vat, d.dok_wbrutto1 + d.dok_wbrutto2 AS brutto FROM Dokumenty d LEFT JOIN kw_klienci k ON k.klient_id = d.dok_klient_id WHERE";

        /// <summary>
        /// Sprzedaż według form płatności: obie płatności dokumentu liczą się osobno.
        /// </summary>
        public static void FormyPlatnosci()
        {
            // UNION ALL gives one row per payment part. A document paid 100 in form 1 and 50 in
            // form 2 adds one to the count and its amount under each form. The second branch keeps
            // only parts that have a form and a nonzero amount, and it repeats Sprzedaz because
            // each branch filters on its own.
            Raport("FormyPlatnosci.rdlc", "Sprzedaż według form płatności",
                "SELECT x.forma_id, f.Opis AS forma, COUNT(*) AS ilosc, SUM(x.kwota) AS kwota FROM (" +
                "SELECT d.dok_platnosc1 AS forma_id, d.dok_wbrutto1 AS kwota FROM Dokumenty d WHERE" + Sprzedaz +
                " UNION ALL SELECT d.dok_platnosc2, d.dok_wbrutto2 FROM Dokumenty d WHERE d.dok_platnosc2 IS NOT NULL AND d.dok_wbrutto2 <> 0 AND" + Sprzedaz +
                ") x LEFT JOIN FormaPlatnosci f ON f.Symbol = x.forma_id GROUP BY x.forma_id, f.Opis ORDER BY x.forma_id");
        }

        /// <summary>
        /// Dokumenty sprzedaży z ich formami płatności, ułożone według formy.
        /// </summary>
        public static void FormyPlatnosciWybranej()
        {
            // Each payment part is joined to FormaPlatnosci on its own, so a document appears
            // once, with forma2 null when it has no second form. Sorting uses only the first form.
            Raport("FormyPlatnosciWybranej.rdlc", "Dokumenty według form płatności",
                "SELECT d.dok_nrpelny, d.dok_datawyst, k.nazwisko AS nabywca, f1.Opis AS forma1, d.dok_wbrutto1, f2.Opis AS forma2, d.dok_wbrutto2 FROM Dokumenty d " +
                "LEFT JOIN kw_klienci k ON k.klient_id = d.dok_klient_id LEFT JOIN FormaPlatnosci f1 ON f1.Symbol = d.dok_platnosc1 " +
                "LEFT JOIN FormaPlatnosci f2 ON f2.Symbol = d.dok_platnosc2 WHERE" + Sprzedaz + " ORDER BY d.dok_platnosc1, d.dok_datawyst");
        }

        /// <summary>
        /// Faktury i rachunki (z zaliczkowymi i korektami) z netto, VAT i brutto.
        /// </summary>
        public static void RejestrSprzedazyVAT()
        {
            // Uses Okres rather than Sprzedaz, so only the listed types pass.
            Raport("RejestrSprzedazyVAT.rdlc", "Rejestr sprzedaży VAT", Lista + Okres + " AND d.dok_typ IN (2, 3, 22, 23, 62, 82) ORDER BY d.dok_datawyst, d.dok_nrpelny");
        }

        public static void RejestrSprzedazyAnulowanej()
        {
            // Uses the same list and period as the VAT register, but keeps only types 100 and
            // above, which are the ones Sprzedaz excludes.
            Raport("RejestrSprzedazyAnulowanej.rdlc", "Rejestr sprzedaży anulowanej", Lista + Okres + " AND d.dok_typ >= 100 ORDER BY d.dok_datawyst, d.dok_nrpelny");
        }

        /// <summary>
        /// Dokumenty zaliczkowe (20-39) i korekty zaliczek (80-89).
        /// </summary>
        public static void RejestrZaliczek()
        {
            // The two ranges are half-open, so types 40 and 90 fall outside them.
            Raport("RejestrZaliczek.rdlc", "Rejestr zaliczek", Lista + Okres + " AND ((d.dok_typ >= 20 AND d.dok_typ < 40) OR (d.dok_typ >= 80 AND d.dok_typ < 90)) ORDER BY d.dok_datawyst, d.dok_nrpelny");
        }

        /// <summary>
        /// Należności i wpłaty według rodzaju dokumentu; paragon jest zawsze zapłacony.
        /// </summary>
        public static void PaymentsByDocumentTypeReport()
        {
            // rodzaj is selected as an empty placeholder that Raport later fills with the type
            // name. A document counts as paid when its status is 1 or its type is 1. Otherwise it
            // adds 0 to zaplacono, while its gross still adds to naleznosc.
            Raport("NaleznosciZaplacone.rdlc", "Należne i zapłacone według rodzaju dokumentu",
                "SELECT d.dok_typ, '' AS rodzaj, COUNT(*) AS ilosc, SUM(d.dok_wbrutto1 + d.dok_wbrutto2) AS naleznosc, " +
                "SUM(CASE WHEN d.dok_status = 1 OR d.dok_typ = 1 THEN d.dok_wbrutto1 + d.dok_wbrutto2 ELSE 0 END) AS zaplacono FROM Dokumenty d WHERE" + Sprzedaz +
                " GROUP BY d.dok_typ ORDER BY d.dok_typ");
        }

        /// <summary>
        /// Niezapłacone faktury i rachunki z okresu, których termin płatności minął.
        /// </summary>
        public static void Tiupdr()
        {
            // Polecenie binds @dzis to today at midnight, so a document due today is not yet
            // overdue. This check does not depend on the chosen period end.
            Raport("Nierozliczone.rdlc", "Dokumenty nierozliczone po terminie", Lista + Okres + " AND d.dok_typ IN (2, 3, 22, 23) AND d.dok_status = 0 AND d.dok_dataplat < @dzis ORDER BY d.dok_dataplat");
        }

        /// <summary>
        /// Sprzedaż według kraju nabywcy.
        /// </summary>
        public static void CountryStatsReport()
        {
            // COALESCE groups buyers with no country, and documents with no matching client, under
            // an empty string. ORDER BY 1 sorts by that first column.
            Raport("Kraje.rdlc", "Sprzedaż według kraju nabywcy",
                "SELECT COALESCE(k.country, '') AS kraj, COUNT(*) AS ilosc, SUM(d.dok_wbrutto1 + d.dok_wbrutto2) AS brutto FROM Dokumenty d " +
                "LEFT JOIN kw_klienci k ON k.klient_id = d.dok_klient_id WHERE" + Sprzedaz + " GROUP BY COALESCE(k.country, '') ORDER BY 1");
        }

        /// <summary>
        /// Sprzedaż według źródła rezerwacji (dok_rsk_id, słownik recepcja_rezerwacje_skad).
        /// </summary>
        public static void Skad()
        {
            // Grouping by the id as well as the name keeps a source with no dictionary row as its
            // own group, with a null name.
            Raport("Skad.rdlc", "Sprzedaż według źródła rezerwacji",
                "SELECT d.dok_rsk_id, s.rsk_nazwa AS skad, COUNT(*) AS ilosc, SUM(d.dok_wbrutto1 + d.dok_wbrutto2) AS brutto FROM Dokumenty d " +
                "LEFT JOIN recepcja_rezerwacje_skad s ON s.rsk_id = d.dok_rsk_id WHERE" + Sprzedaz + " GROUP BY d.dok_rsk_id, s.rsk_nazwa ORDER BY d.dok_rsk_id");
        }

        /// <summary>
        /// Opłata klimatyczna: pozycje "Klimat..." (osobodni i kwota) według nazwy.
        /// </summary>
        public static void CampingKLimat()
        {
            // Only positions whose name contains Klimat count. Joining Dokumenty lets Sprzedaz
            // apply the period, hotel, user and type rules through each position's document.
            Raport("Klimat.rdlc", "Opłata klimatyczna",
                "SELECT p.nazwa AS nazwa, SUM(p.ilosc) AS ilosc, SUM(p.razem_brutto) AS brutto FROM KWMGD_pozycja p INNER JOIN Dokumenty d ON d.dok_id = p.dok_id " +
                "WHERE p.nazwa LIKE '%Klimat%' AND" + Sprzedaz + " GROUP BY p.nazwa ORDER BY p.nazwa");
        }

        public static void DokAsortyment()
        {
            // Unlike the other entry points, this one only opens UstawieniaAsortForm, and no query
            // runs here.
            new UstawieniaAsortForm(true, true).ShowDialog();
        }

        /// <summary>
        /// Sprzedane pozycje zsumowane po nazwie. dokNr wybiera rodzaj dokumentu (wraz z jego
        /// zaliczkowym) gdy bZdefiniowany; formaNazwa inna niż "Wszystkie" zawęża nazwy pozycji do
        /// zawierających ją, a przy cNieZawiera do niezawierających; grupaA (0 wszystkie) grupę.
        /// </summary>
        public static void DokAsortyment(DateTime dtStart, DateTime dtEnd, int dokNr, int userID, string dokNazwa, string formaNazwa, bool cNieZawiera, bool bZdefiniowany, int grupaA)
        {
            // The LEFT JOIN to Asortyment matters only for the group filter. A position with no
            // matching row drops out once that filter is added, because its group is null.
            string sql = "SELECT p.nazwa AS nazwa, p.jm AS jm, SUM(p.ilosc) AS ilosc, SUM(p.netto) AS netto, SUM(p.razem_brutto) AS brutto " +
                "FROM KWMGD_pozycja p INNER JOIN Dokumenty d ON d.dok_id = p.dok_id LEFT JOIN Asortyment a ON a.asort_id = p.dok_poz_nr WHERE" + Sprzedaz;
            // A nonzero dokNr selects that type and the type 20 above it, so 2 gives types 2 and
            // 22.
            if (bZdefiniowany && dokNr != 0)
                sql += " AND d.dok_typ IN (@typ, @typ + 20)";
            // Null, an empty string and the literal Wszystkie all mean no name filter.
            bool nazwa = formaNazwa != null && formaNazwa != "" && formaNazwa != "Wszystkie";
            if (nazwa)
                sql += cNieZawiera ? " AND p.nazwa NOT LIKE @nazwa" : " AND p.nazwa LIKE @nazwa";
            if (grupaA != 0)
                sql += " AND a.asort_grupa_id = @grupa";
            sql += " GROUP BY p.nazwa, p.jm ORDER BY p.nazwa";
            // All three extra parameters are bound whichever filters were appended, and the SQL
            // refers only to those its conditions contain. The name is wrapped in % for a contains
            // match, so Room becomes %Room%.
            Command cmd = Polecenie(sql, dtStart, dtEnd, userID);
            cmd.AddParameter("@typ", SqlDbType.Int, dokNr);
            cmd.AddParameter("@nazwa", SqlDbType.NVarChar, "%" + formaNazwa + "%");
            cmd.AddParameter("@grupa", SqlDbType.Int, grupaA);
            // The period comes from the caller rather than from Ustawienia, and Pokaz receives the
            // same dates as its parameters.
            Pokaz("DokAsortyment.rdlc", "Sprzedaż asortymentu: " + dokNazwa, DataBase.Basic.ExecuteDataTable(cmd), dtStart, dtEnd);
        }

        /// <summary>
        /// Dokumenty kasowe KP i KW z okresu z saldem kasy.
        /// </summary>
        public static void RaportKasowy()
        {
            RaportKasy(CDokKasowe.DokKasTyp.KP, "Raport kasowy");
        }

        /// <summary>
        /// Dokumenty bankowe BP i BW z okresu z saldem rachunku.
        /// </summary>
        public static void RaportKasowy2()
        {
            RaportKasy(CDokKasowe.DokKasTyp.BP, "Raport bankowy");
        }

        /// <summary>
        /// Dla każdego dnia okresu: liczba dokumentów, sprzedaż brutto, w tym gotówką (forma 1).
        /// </summary>
        public static void Dobowy()
        {
            DateTime od, doDnia;
            int userID;
            // A cancelled dialog ends the report before any query runs.
            if (!Ustawienia(out od, out doDnia, out userID))
                return;
            // This query has no ORDER BY, so rows are grouped and sorted by day in memory below.
            DataTable dok = DataBase.Basic.ExecuteDataTable(Polecenie("SELECT d.dok_datawyst, d.dok_platnosc1, d.dok_wbrutto1, d.dok_platnosc2, d.dok_wbrutto2 FROM Dokumenty d WHERE" + Sprzedaz, od, doDnia, userID));
            DataTable dt = new DataTable("Dobowy");
            dt.Columns.Add("dzien", typeof(DateTime));
            dt.Columns.Add("ilosc", typeof(int));
            dt.Columns.Add("brutto", typeof(decimal));
            dt.Columns.Add("gotowka", typeof(decimal));
            // The day column is the primary key so that Rows.Find can locate a day's row. Rows.Add
            // runs only when Find returns null, giving one row per day that has documents. Days
            // without documents do not appear.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["dzien"] };
            foreach (DataRow r in dok.Rows)
            {
                // .Date drops the time, so documents issued at different hours of one day share a
                // row.
                DateTime dzien = ((DateTime)r["dok_datawyst"]).Date;
                DataRow w = dt.Rows.Find(dzien) ?? dt.Rows.Add(dzien, 0, 0M, 0M);
                // A missing second part counts as 0.
                decimal k1 = Convert.ToDecimal(r["dok_wbrutto1"]), k2 = r["dok_wbrutto2"] == DBNull.Value ? 0M : Convert.ToDecimal(r["dok_wbrutto2"]);
                w["ilosc"] = (int)w["ilosc"] + 1;
                w["brutto"] = (decimal)w["brutto"] + k1 + k2;
                // Each part is added to gotowka separately when its form is 1. A document of 80 in
                // form 2 and 20 in form 1 adds 100 to brutto and 20 to gotowka.
                if (Convert.ToInt32(r["dok_platnosc1"]) == 1)
                    w["gotowka"] = (decimal)w["gotowka"] + k1;
                if (r["dok_platnosc2"] != DBNull.Value && Convert.ToInt32(r["dok_platnosc2"]) == 1)
                    w["gotowka"] = (decimal)w["gotowka"] + k2;
            }
            // The rows were added in query order, so sorting through DefaultView and ToTable hands
            // Pokaz a copy ordered by day.
            dt.DefaultView.Sort = "dzien";
            Pokaz("Dobowy.rdlc", "Raport dobowy", dt.DefaultView.ToTable(), od, doDnia);
        }

        private static void RaportKasy(CDokKasowe.DokKasTyp typ, string tytul)
        {
            DateTime od, doDnia;
            int userID;
            if (!Ustawienia(out od, out doDnia, out userID))
                return;
            // The totals below are computed only from the dks_kwota column of the table Raport1
            // returns.
            DataTable dt = CDokKasowe.Raport1(od, doDnia, userID, typ);
            decimal przychod = 0M, rozchod = 0M;
            foreach (DataRow r in dt.Rows)
            {
                decimal kwota = Convert.ToDecimal(r["dks_kwota"]);
                // Non-negative amounts count as income, and negative ones count as outflow with
                // the sign removed. For example, 200, -50 and 30 give 230 income and 50 outflow.
                if (kwota >= 0M) przychod += kwota; else rozchod -= kwota;
            }
            // AktualneSaldo is given only the type and not the period. All three amounts are
            // formatted N2 and passed as text parameters.
            Pokaz("RaportKasowy.rdlc", tytul, dt, od, doDnia, new ReportParameter("Przychod", przychod.ToString("N2")),
                new ReportParameter("Rozchod", rozchod.ToString("N2")), new ReportParameter("Saldo", CDokKasowe.AktualneSaldo(typ).ToString("N2")));
        }

        private static void Raport(string raport, string tytul, string sql)
        {
            DateTime od, doDnia;
            int userID;
            if (!Ustawienia(out od, out doDnia, out userID))
                return;
            DataTable dt = DataBase.Basic.ExecuteDataTable(Polecenie(sql, od, doDnia, userID));
            // Only a query that selects a rodzaj column gets it filled, with the
            // CDokument.DokumentTyp name for dok_typ. The column is made writable first, because
            // assigning to a read-only column throws.
            if (dt.Columns.Contains("rodzaj"))
            {
                dt.Columns["rodzaj"].ReadOnly = false;
                foreach (DataRow r in dt.Rows)
                    r["rodzaj"] = ((CDokument.DokumentTyp)Convert.ToInt32(r["dok_typ"])).ToString();
            }
            Pokaz(raport, tytul, dt, od, doDnia);
        }

        private static bool Ustawienia(out DateTime od, out DateTime doDnia, out int userID)
        {
            UstawieniaForm form = new UstawieniaForm(true, true);
            // The chosen values are copied out even when the dialog is cancelled. Every caller
            // checks the returned flag and stops.
            bool ok = form.ShowDialog() == DialogResult.OK;
            od = form.dtStart;
            doDnia = form.dtEnd;
            userID = form.userID;
            return ok;
        }

        /// <summary>
        /// Koniec okresu o północy obejmuje cały ten dzień (granica to następna północ).
        /// </summary>
        private static Command Polecenie(string sql, DateTime od, DateTime doDnia, int userID)
        {
            Command cmd = new Command(sql);
            cmd.AddParameter("@od", SqlDbType.DateTime, od);
            // The range is half-open, so an end at midnight of day D moves to midnight of D+1,
            // which keeps documents issued during D below @do. An end that has a time of day is
            // used as given.
            cmd.AddParameter("@do", SqlDbType.DateTime, doDnia.TimeOfDay == TimeSpan.Zero ? doDnia.AddDays(1) : doDnia);
            cmd.AddParameter("@hotel", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            cmd.AddParameter("@user", SqlDbType.Int, userID);
            // @dzis is today at midnight, and among the queries here only the overdue report
            // refers to it.
            cmd.AddParameter("@dzis", SqlDbType.DateTime, DateTime.Today);
            return cmd;
        }

        private static void Pokaz(string raport, string tytul, DataTable dane, DateTime od, DateTime doDnia, params ReportParameter[] dodatkowe)
        {
            // Every report gets the title, both period ends as text and today's date, followed by
            // any extra parameters such as the cash totals. The report looks each one up by name.
            List<ReportParameter> p = new List<ReportParameter>();
            p.Add(new ReportParameter("Tytul", tytul));
            p.Add(new ReportParameter("OkresOd", od.ToString()));
            p.Add(new ReportParameter("OkresDo", doDnia.ToString()));
            p.Add(new ReportParameter("Data", DateTime.Now.ToShortDateString()));
            p.AddRange(dodatkowe);
            // Every report here uses one data source named Dane, and the preview opens modally.
            new RaportForm(raport, tytul, p.ToArray(), RaportForm.Zrodlo("Dane", dane)).ShowDialog();
        }
    }
}
