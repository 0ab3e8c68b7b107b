/*
 * Exercises the finance code against the temporary database that the TymczasowaBaza base provides.
 * It covers VAT sums and full document numbers, advance deduction, correction numbering, yearly
 * lists, VAT-rate editing, amounts in words, note numbering, cash-register balances, shift reports
 * and the sales and export tables. Most tests seed rows through the Sql helper, call the program's
 * static or instance methods, then check returned DataTables or re-read the rows. Any call that
 * opens a report window goes through Raport, which uses Odpowiadaj to close the modal window and
 * hand back its LocalReport. Classes in the DataBase.Basic collection never run at the same time,
 * because the database handle is static.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IxvaTo.MelriNia;
using KwSql;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace IxvaTo.Tests
{
    /// <summary>Finance rules (documents, VAT, cash, notes, shifts) on a temporary IxvaTo.sdf made from the shipped schema.</summary>
    [Collection("DataBase.Basic")]
    public class FinanseTests : TymczasowaBaza
    {
        /// <summary>Runs SQL with the values given as @p0, @p1...; returns the first column of the last SELECT.</summary>
        private static object Sql(string sql, params object[] wartosci)
        {
            // Values bind by position, so wartosci[0] becomes @p0.
            Command cmd = new Command(sql);
            // The SQL type comes from the runtime type of each value. DateTime maps to DateTime
            // and string maps to NVarChar. Every other value, including int ids and DBNull.Value,
            // is sent as Decimal.
            for (int i = 0; i < wartosci.Length; i++)
                cmd.AddParameter("@p" + i, wartosci[i] is DateTime ? SqlDbType.DateTime : wartosci[i] is string ? SqlDbType.NVarChar : SqlDbType.Decimal, wartosci[i]);
            // Insert statements add a trailing SELECT @@IDENTITY so that the new id comes back
            // here. Callers pass the result through Convert.ToInt32 because its boxed type is not
            // fixed.
            return DataBase.Basic.ExecuteScalar(cmd);
        }

        /// <summary>Runs a report job; a timer inside its modal loop reads the report window and closes it (and any message).</summary>
        private static LocalReport Raport(Action job)
        {
            // If no shown form holds a ReportViewer, raport stays null and the NotNull assertion
            // below fails the test.
            LocalReport raport = null;
            Odpowiadaj(f =>
            {
                // The callback sees every form that opens while the job runs. Only a form with a
                // ReportViewer supplies the report, but each form is closed so that the job's
                // modal loop can end.
                ReportViewer rv = f.Controls.OfType<ReportViewer>().FirstOrDefault();
                if (rv != null) raport = rv.LocalReport;
                f.Close();
            }, job);
            Assert.NotNull(raport);
            return raport;
        }

        /// <summary>
        /// Single throws when no row, or more than one row, has the rate. So the lookup also checks
        /// that SumaVat produces exactly one summary row per VAT rate. The cast needs freProcVat to
        /// be a decimal column.
        /// </summary>
        private static DataRow Stawka(DataTable suma, decimal vat)
        {
            return suma.Rows.Cast<DataRow>().Single(r => (decimal)r["freProcVat"] == vat);
        }

        [Fact]
        public void SumaVat_totals_net_vat_and_gross_per_rate()
        {
            DataTable poz = new DataTable();
            poz.Columns.Add("dp_wnetto", typeof(decimal));
            poz.Columns.Add("dp_wbrutto", typeof(decimal));
            poz.Columns.Add("dp_vat", typeof(decimal));
            // At 23% the two lines add up to net 100+50=150, gross 123+61.5=184.5 and VAT
            // 184.5-150=34.5.
            poz.Rows.Add(100m, 123m, 23m);
            poz.Rows.Add(50m, 61.5m, 23m);
            // At 8% the single line gives net 10, gross 10.8 and VAT 0.8.
            poz.Rows.Add(10m, 10.8m, 8m);
            // These lines already agree between net and gross, so the net-leading mode and the
            // gross-leading mode must give the same totals.
            foreach (bool wiodaceNetto in new[] { true, false })
            {
                DataTable suma = CDokument.SumaVat(poz, false, wiodaceNetto);
                Assert.Equal(2, suma.Rows.Count);
                DataRow r23 = Stawka(suma, 23m), r8 = Stawka(suma, 8m);
                Assert.Equal(new[] { 150m, 34.5m, 184.5m }, new[] { (decimal)r23["freNettoSuma_old"], (decimal)r23["freVATSuma_old"], (decimal)r23["freBrutoSuma_old"] });
                Assert.Equal(new[] { 10m, 0.8m, 10.8m }, new[] { (decimal)r8["freNettoSuma_old"], (decimal)r8["freVATSuma_old"], (decimal)r8["freBrutoSuma_old"] });
            }
        }

        [Fact]
        public void Full_number_is_built_and_read_back_as_prefix_number_and_year()
        {
            CDokument dok = new CDokument(CDokument.DokumentTyp.Faktura);
            // The year string carries its own leading slash, so the full number is prefix, space,
            // number and year: "F" + " " + "12" + "/2024".
            dok.dok_rok = "/2024";
            dok.Dok_nr = 12;
            Assert.Equal("F 12/2024", dok.dok_nrpelny);
            // dok_typ 2 is the value stored for a Faktura. The test expects a row of that type to
            // load back as DokumentTyp.Faktura.
            Command cmd = new Command("INSERT INTO Dokumenty (dok_typ, dok_nr, dok_nrroz, dok_nrmie, dok_nrpelny, dok_datasprz, dok_datawyst, dok_dataplat, dok_user_id, dok_platnosc1, dok_waluta, dok_walutakurs, dok_wnetto, dok_wbrutto1, dok_wbrutto2, dok_uwagi, dok_status, dok_fiskalny, dok_wydruk, dok_hotel_id) "
                + "VALUES (2, 12, 'A0', 0, @nr, @d, @d, @d, 1, 1, 'PLN', 1, 100, 123, 0, '', 1, 0, 0, 1); SELECT @@IDENTITY");
            cmd.AddParameter("@nr", SqlDbType.NVarChar, dok.dok_nrpelny);
            cmd.AddParameter("@d", SqlDbType.DateTime, new DateTime(2024, 5, 6));
            // The int constructor loads the document by id. The identity is cast straight to int
            // here.
            CDokument odczytany = new CDokument((int)DataBase.Basic.ExecuteScalar(cmd));
            // The prefix and the year are expected to be rebuilt from the stored row, beside the
            // number and the gross amount.
            Assert.Equal(new object[] { CDokument.DokumentTyp.Faktura, "F", "/2024", 12, 123m }, new object[] { odczytany.dok_typ, odczytany.dok_przedr, odczytany.dok_rok, odczytany.Dok_nr, odczytany.dok_wbrutto1 });
            // Changing the number on a loaded document must rebuild the full number with the
            // prefix and year it read.
            odczytany.Dok_nr = 13;
            Assert.Equal("F 13/2024", odczytany.dok_nrpelny);
        }

        [Fact]
        public void Settling_a_reservation_deducts_its_advance_once()
        {
            // An advance invoice (type 22) is tied to reservation 7, the same reservation the new
            // invoice gets below.
            int zal = Convert.ToInt32(Sql("INSERT INTO Dokumenty (dok_typ, dok_nrpelny, dok_datawyst, dok_rez_id, dok_hotel_id) VALUES (22, 'FZ 1/2024', @p0, 7, 1); SELECT @@IDENTITY", new DateTime(2024, 5, 6)));
            // The advance has one line of 100 gross at 23%. poz_id 0 lets the table assign the id.
            Sql("INSERT INTO KWMGD_pozycja (poz_id, dok_id, nazwa, ilosc, podatek, netto, razem_brutto, dp_cenanetto, dp_cenabrutto, dp_rabat) VALUES (0, @p0, 'Zaliczka', 1, 23, 81.30, 100, 81.30, 100, 0)", zal);
            CDokument dok = new CDokument(CDokument.DokumentTyp.Faktura);
            dok.dok_rez_id = 7;
            decimal wplatyOld = 0m, wplataNocleg = 0m;
            // The advance must come back once, as a negative line (-100). wplatyOld stays 0, so
            // the same amount is not also counted as an earlier payment.
            DataTable zaliczki = dok.AsortZaliczek(ref wplatyOld, ref wplataNocleg);
            Assert.Equal(-100m, (decimal)zaliczki.Rows[0]["dp_wbrutto"]);
            Assert.Equal(0m, wplatyOld);
        }

        [Fact]
        public void A_shared_series_numbers_a_correction_after_its_corrected_advance_and_marking_it_reports_success()
        {
            // The constant is set to '0' before any document is built. Const_Read reloads it so
            // that the cached settings see it.
            Sql("INSERT INTO Const_Opis1 (nazwa, opis) VALUES ('ZmianyDoSprOrgArtykulowMnoznik', '0')");
            Settings.StaleBazy.Const_Read();
            try
            {
                CDokument kor = new CDokument(CDokument.DokumentTyp.FakturaKor);
                // No client (KlientID 0), made without its constructor: CKlient's resource set is hidden.
                typeof(CDokument).GetField("klient", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(kor, BezKonstruktora<IxvaTo.mod_klienci.CKlient>());
                // An existing correction with number 5 shares the new document's dok_nrroz and
                // issue date. Saving the new correction must therefore give it the next number, 6.
                Sql("INSERT INTO Dokumenty (dok_typ, dok_nr, dok_nrroz, dok_nrpelny, dok_datawyst, dok_hotel_id) VALUES (82, 5, @p0, 'FKZ 5', @p1, 1)", kor.dok_nrroz, kor.dok_datawyst);
                DataTable pozycje = new DataTable();
                pozycje.Columns.Add("as_id", typeof(int));
                // The list is built without its constructor. Its line table is empty and its list
                // of removed ids is empty, so Zapisz writes a document with no lines.
                AsortymentList2 lista = BezKonstruktora<AsortymentList2>(("tabDokPoz", pozycje), ("usunieteID", new System.Collections.Generic.List<long>()));
                Assert.True(kor.Zapisz(lista, false));
                Assert.Equal(6, kor.Dok_nr);
                Assert.True(kor.ZapiszZafiskalizowano());
                Assert.True(kor.ZapiszWydrukowano());
            }
            finally
            {
                // The cleanup deletes every row of Const_Opis1, not only the one inserted above.
                // The reload then brings the cached constants back in line with the empty table.
                Sql("DELETE FROM Const_Opis1");
                Settings.StaleBazy.Const_Read();
            }
        }

        [Fact]
        public void Year_list_of_invoices_takes_advances_and_sums_gross_but_leaves_other_types_and_years_out()
        {
            // Types 2 and 22 in 2024 (123 + 50) belong to the invoice list. Type 1 and the 2023
            // invoice (99) stay out. Type 102 (7) is the only row expected in the Usuniete list.
            foreach (object[] d in new[] { new object[] { 2, 2024, 123m }, new object[] { 22, 2024, 50m }, new object[] { 1, 2024, 10m }, new object[] { 102, 2024, 7m }, new object[] { 2, 2023, 99m } })
            {
                Command cmd = new Command("INSERT INTO Dokumenty (dok_typ, dok_nrpelny, dok_datawyst, dok_datautw, dok_wnetto, dok_wbrutto1, dok_wbrutto2, dok_status, dok_fiskalny, dok_hotel_id) VALUES (@t, 'X', @d, @d, 0, @b, 0, 1, 0, @h)");
                // The hotel id comes from CDaneObiektu so that the rows belong to the current
                // hotel that GetTable reads.
                cmd.AddParameter("@h", SqlDbType.TinyInt, CDaneObiektu.HotelID);
                cmd.AddParameter("@t", SqlDbType.SmallInt, d[0]);
                cmd.AddParameter("@d", SqlDbType.DateTime, new DateTime((int)d[1], 3, 1));
                cmd.AddParameter("@b", SqlDbType.Decimal, d[2]);
                DataBase.Basic.ExecuteNonQuery(cmd);
            }
            decimal brutto = 0m;
            // The gross total comes back through the ref argument: 123 + 50 = 173.
            DataTable faktury = CDokument.GetTable(CDokument.DokumentTyp.Faktura, 2024, ref brutto, false);
            Assert.Equal(2, faktury.Rows.Count);
            Assert.Equal(173m, brutto);
            // brutto still holds 173 on entry, yet comes back as 7, so GetTable replaces the total
            // instead of adding to it.
            DataTable usuniete = CDokument.GetTable(CDokument.DokumentTyp.Usuniete, 2024, ref brutto, false);
            Assert.Equal(7m, brutto);
            Assert.Single(usuniete.Rows.Cast<DataRow>());
        }

        [Fact]
        public void Year_list_shows_the_issue_date_also_of_a_document_with_no_creation_time()
        {
            // dok_datautw is left out and the issue date carries a time of 10:30.
            Sql("INSERT INTO Dokumenty (dok_typ, dok_nrpelny, dok_datawyst, dok_wnetto, dok_wbrutto1, dok_wbrutto2, dok_status, dok_fiskalny, dok_hotel_id) VALUES (2, 'X', @p0, 0, 10, 0, 1, 0, @p1)", new DateTime(2024, 3, 1, 10, 30, 0), CDaneObiektu.HotelID);
            decimal brutto = 0m;
            DataTable faktury = CDokument.GetTable(CDokument.DokumentTyp.Faktura, 2024, ref brutto, false);
            // The list gives the issue date with its time of day cut to midnight.
            Assert.Equal(new DateTime(2024, 3, 1), faktury.Rows[0]["dok_datawyst"]);
        }

        [Fact]
        public void CVAT_Popraw_takes_the_rate_from_the_edited_name_and_zw_as_101()
        {
            // Odczyt returns true once TabVat has been loaded. The test edits that loaded table in
            // place.
            Assert.True(CVAT.Odczyt());
            DataTable vat = CVAT.TabVat;
            vat.Rows[0]["vat_nazwa"] = "7 %";
            vat.Rows[1]["vat_nazwa"] = "zw";
            // Popraw saves the edited names. The rates must then be derived from the names: "7 %"
            // gives 7 and "zw" gives 101.
            CVAT.Popraw(vat);
            Assert.True(CVAT.Odczyt());
            Assert.Equal(7m, (decimal)CVAT.TabVat.Rows[0]["vat_wartosc"]);
            Assert.Equal(101m, (decimal)CVAT.TabVat.Rows[1]["vat_wartosc"]);
            // The int overload of Odczyt returns the stored name for a vat_id.
            Assert.Equal("7 %", CVAT.Odczyt((int)CVAT.TabVat.Rows[0]["vat_id"]));
        }

        [Fact]
        public void KwotaSlownie_writes_zloty_in_words_and_grosze_as_digits()
        {
            // The thread culture is saved and restored in finally, so that no later test runs
            // under pl-PL.
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                Assert.Equal("tysiąc dwieście trzydzieści cztery złotych i 56/100 gr.", VelveNia.KwotaSlownie.LSlownie(1234.56m));
                // Grosze are not padded: 0.05 is written as "5/100".
                Assert.Equal("dwanaście tysięcy piętnaście złotych i 5/100 gr.", VelveNia.KwotaSlownie.LSlownie(12015.05m));
            }
            finally { Thread.CurrentThread.CurrentCulture = kultura; }
        }

        private static CDokNoty Nota(DateTime data)
        {
            // Id 0 gives a new note. The year string starts with a slash, as in the documents'
            // full numbers.
            CDokNoty nota = new CDokNoty(0);
            nota.dno_dok_id = 5;
            nota.dno_data = data;
            nota.dno_rok = "/" + data.Year;
            nota.dno_koryg = "Jan Kowalsky";
            nota.dno_prawi = "Jan Kowalski";
            // The assertion inside the helper fails the calling test at the save that went wrong.
            Assert.True(nota.Zapis());
            return nota;
        }

        [Fact]
        public void Notes_are_numbered_per_year_and_a_deleted_note_frees_its_number()
        {
            // Numbers restart each year: the 2025 note gets 1, while the ids keep counting 1, 2, 3
            // across years.
            CDokNoty n1 = Nota(new DateTime(2024, 2, 1)), n2 = Nota(new DateTime(2024, 3, 1)), n3 = Nota(new DateTime(2025, 1, 10));
            Assert.Equal(new[] { "1/2024", "2/2024", "1/2025" }, new[] { n1.dno_nrpelny, n2.dno_nrpelny, n3.dno_nrpelny });
            Assert.Equal(new[] { 1, 2, 3 }, new[] { n1.dno_id, n2.dno_id, n3.dno_id });
            // Deletion here is a soft delete that sets dno_active to 0.
            Command usun = new Command("UPDATE kw_doknoty SET dno_active = 0 WHERE dno_id = @id");
            usun.AddParameter("@id", SqlDbType.Int, n2.dno_id);
            DataBase.Basic.ExecuteNonQuery(usun);
            // The new 2024 note reuses number 2, freed by the deleted note, instead of taking 3.
            CDokNoty n4 = Nota(new DateTime(2024, 4, 1));
            Assert.Equal(2, n4.dno_nr);
            // After n4 took number 2, numbers 1 and 2 are in use in 2024 and 3 is free.
            // SprawdzNumer returns false for a taken number and true for a free one.
            Assert.False(new CDokNoty(0).SprawdzNumer(1, new DateTime(2024, 6, 1)));
            Assert.True(new CDokNoty(0).SprawdzNumer(3, new DateTime(2024, 6, 1)));
            Assert.Equal("Jan Kowalski", new CDokNoty(n4.dno_id).dno_prawi);
        }

        [Fact]
        public void Cash_documents_keep_a_running_balance_of_the_cash_register()
        {
            // A positive amount is saved as a KP and a negative one as a KW, as the numbers
            // checked below show.
            Assert.True(CDokKasowe.Zapisz(100m));
            Assert.True(CDokKasowe.Zapisz(-30m));
            // Asking for KP also returns the KW row, so the list covers the whole register in
            // document order.
            DataTable kasa = CDokKasowe.GetTable(DateTime.Today.Year, CDokKasowe.DokKasTyp.KP);
            // The balance runs 100, then 100 - 30 = 70.
            Assert.Equal(new[] { 100m, 70m }, kasa.Rows.Cast<DataRow>().Select(r => (decimal)r["dks_saldo"]).ToArray());
            // The full number is the type, a six-digit number, then month and year. KW starts its
            // own count at 000001.
            Assert.Equal(string.Format("KP 000001 /{0:MM}/{0:yyyy}", DateTime.Today), kasa.Rows[0]["dks_nrpelny"]);
            Assert.StartsWith("KW 000001 ", (string)kasa.Rows[1]["dks_nrpelny"]);
            // The document browser edits and deletes by dok_id, dok_numer and dok_data.
            Assert.Equal(new object[] { kasa.Rows[1]["dks_id"], kasa.Rows[1]["dks_nrpelny"] }, new[] { kasa.Rows[1]["dok_id"], kasa.Rows[1]["dok_numer"] });
            // KP and KW share one register, so asking with KW gives the same 70, while BP has no
            // documents and gives 0.
            Assert.Equal(70m, CDokKasowe.AktualneSaldo(CDokKasowe.DokKasTyp.KW));
            Assert.Equal(0m, CDokKasowe.AktualneSaldo(CDokKasowe.DokKasTyp.BP));
            // Only the last document of the register may change; its balance moves by the difference.
            CDokKasowe kw = new CDokKasowe((int)kasa.Rows[1]["dks_id"]);
            // Changing -30 to -50 moves the balance by -20: 70 becomes 50.
            kw.dks_kwota = -50m;
            Assert.True(kw.Zapisz());
            Assert.Equal(50m, CDokKasowe.AktualneSaldo(CDokKasowe.DokKasTyp.KP));
        }

        [Fact]
        public void A_new_cash_document_gets_its_own_id_when_another_hotel_has_the_same_number()
        {
            string numer = string.Format("KP 000001 /{0:MM}/{0:yyyy}", DateTime.Today);
            // A KP with this exact full number already exists, but for the next hotel id.
            Sql("INSERT INTO DOKKAS (dks_typ, dks_nr, dks_nrpelny, dks_dataplat, dks_user_id, dks_platnosc1_id, dks_walutakurs, dks_kwota, dks_saldo, dks_hotel_id) VALUES (1, 1, @p0, @p1, 1, 1, 0, 10, 10, @p2)", numer, DateTime.Today, CDaneObiektu.HotelID + 1);
            CDokKasowe kp = new CDokKasowe(CDokKasowe.DokKasTyp.KP);
            kp.dks_kwota = 100m;
            // The other hotel's document does not take part in numbering here, so this one also
            // becomes 000001.
            Assert.True(kp.Zapisz());
            Assert.Equal(numer, kp.dks_nrpelny);
            // Re-reading by the new id must give 100, not the other hotel's 10, so the two rows
            // did not merge.
            Assert.Equal(100m, new CDokKasowe(kp.dks_id).dks_kwota);
        }

        [Fact]
        public void Editing_a_cash_document_that_is_not_the_last_is_refused_with_one_message()
        {
            Assert.True(CDokKasowe.Zapisz(100m));
            Assert.True(CDokKasowe.Zapisz(-30m));
            // Row 0 of the register is the first KP (100), which is no longer the last document.
            CDokKasowe kp = new CDokKasowe((int)CDokKasowe.GetTable(DateTime.Today.Year, CDokKasowe.DokKasTyp.KP).Rows[0]["dks_id"]);
            kp.dks_kwota = 120m;
            System.Collections.Generic.List<string> komunikaty = new System.Collections.Generic.List<string>();
            // Every message box shown during the save is recorded and closed. Zapisz must return
            // false.
            Odpowiadaj(f => { if (Komunikat(f) != null) { komunikaty.Add(Komunikat(f)); f.Close(); } }, () => Assert.False(kp.Zapisz()));
            Assert.Single(komunikaty);
            // The refused edit leaves the balance at 70.
            Assert.Equal(70m, CDokKasowe.AktualneSaldo(CDokKasowe.DokKasTyp.KP));
        }

        [Fact]
        public void Shift_report_shows_the_counted_opening_amount_and_the_till_balance_at_closing()
        {
            // The register already holds 40 before the shift opens.
            Assert.True(CDokKasowe.Zapisz(40m));
            // The shift opens with a counted amount of 500. CzyNowa is false while it stays open
            // and true again after closing.
            Assert.True(ShiftRecord.ZapisNew(1, 500m));
            Assert.False(ShiftRecord.CzyNowa(1));
            Assert.True(CDokKasowe.Zapisz(100m));
            Assert.True(ShiftRecord.ZapiszZamkniecie(1));
            Assert.True(ShiftRecord.CzyNowa(1));
            System.Collections.Generic.Dictionary<string, string> parametry = Raport(() => ShiftRecord.RaportZmianowy(1, true)).Parameters;
            Assert.Equal(500m, decimal.Parse(parametry["kwotaS"]));
            // kwotaE is the register balance at closing, 40 + 100 = 140, not the counted 500 plus
            // takings.
            Assert.Equal(140m, decimal.Parse(parametry["kwotaE"]));
        }

        [Fact]
        public void Shift_report_of_a_shift_still_open_appears()
        {
            Assert.True(ShiftRecord.ZapisNew(1, 500m));
            // A shift that is still open must still give a report with its opening amount.
            Assert.Equal(500m, decimal.Parse(Raport(() => ShiftRecord.RaportZmianowy(1, true)).Parameters["kwotaS"]));
        }

        [Fact]
        public void Shift_report_lists_the_cash_documents_and_card_orders_of_the_shift_by_number()
        {
            DateTime rano = new DateTime(2024, 3, 1, 8, 0, 0);
            // The shift runs from 8:00 to 16:00 and the cash row and card order fall inside it.
            Sql("INSERT INTO dzm_zmiana (dzm_user_id, dzm_hotel_id, dzm_dataS, dzm_dataE, dzm_kwotaS, dzm_kwotaE, dzm_dks_id0) VALUES (1, @p0, @p1, @p2, 0, 0, 0)", CDaneObiektu.HotelID, rano, rano.AddHours(8));
            // Income 100 with a correction of -5 is expected to be shown as 95, in the current
            // culture's currency format.
            Sql("INSERT INTO dks_kasa (dks_typNr, dks_miesiacNr, dks_rokNr, dks_data, dks_numer, dks_przychod, dks_rozchod, dks_korekta, dks_opis, dks_user_id, dks_ignoruj) VALUES (1, 3, 2024, @p0, 7, 100, 0, -5, 'KP', 1, 0)", rano.AddHours(1));
            Sql("INSERT INTO zmk_faktura (zmk_id, zmk_numer, zmk_miesiacNr, zmk_rokNr, zmk_data, zmk_zestawParagon, zmk_kwota, zmk_opis, zmk_user_id) VALUES (1, 8, 3, 2024, @p0, 0, 20, 'K', 1)", rano.AddHours(2));
            Sql("INSERT INTO sop_sofp2prodb (sop_id, sop_zmk_id) VALUES (1, 1); INSERT INTO mgk_magazynK (mgk_sop_Id, mgk_skladnik) VALUES (1, 0)");
            LocalReport raport = Raport(() => ShiftRecord.RaportZmianowy(1, true));
            DataRow kasa = ((DataTable)raport.DataSources.Single(z => z.Name == "DokKasowe").Value).Rows[0];
            DataRow karta = ((DataTable)raport.DataSources.Single(z => z.Name == "Karty").Value).Rows[0];
            // Both numbers are number/month/year after the "  No: " label: 7/3/2024 and 8/3/2024
            // are not what appears, but 1/3/2024 for the cash row (its dks_typNr) and 8/3/2024 for
            // the card order.
            Assert.Equal(new object[] { "  No: 1/3/2024", 95m.ToString("c"), "  No: 8/3/2024" }, new[] { kasa["NrPelny"], kasa["suma"], karta["NrPelny"] });
        }

        [Fact]
        public void Lines_saved_under_the_warehouse_names_are_read_as_invoice_lines_and_summed_by_item_and_group()
        {
            // An invoice dated today, so that the sales report run for today covers it.
            int dok = Convert.ToInt32(Sql("INSERT INTO Dokumenty (dok_typ, dok_nrpelny, dok_datawyst, dok_user_id, dok_wnetto, dok_wbrutto1, dok_wbrutto2, dok_status, dok_hotel_id) VALUES (2, 'F 1/2024', @p0, 1, 200, 216, 0, 1, @p1); SELECT @@IDENTITY", DateTime.Today, CDaneObiektu.HotelID));
            int nocleg = Convert.ToInt32(Sql("INSERT INTO Asortyment (nazwa, asort_grupa_id) VALUES ('Nocleg', 3); SELECT @@IDENTITY"));
            // DocumentPosition.Save's columns: dok_poz_nr carries the item, nazwa the line's text; poz_id 0 takes a new id.
            foreach (int asort in new[] { nocleg, 99 })
                Sql("INSERT INTO KWMGD_pozycja (poz_id, dok_id, dok_poz_nr, nazwa, ilosc, jm, podatek, netto, razem_brutto) VALUES (0, @p0, @p1, 'Nocleg', 2, 'doba', 8, 200, 216)", dok, asort);
            // DocumentPosition.Save's own insert (declare, insert, select @poz_id=@@IDENTITY) writes one line (of another document).
            DataRow nowa = DocumentPosition.LoadTable(dok + 1).NewRow();
            // Each numeric column that Save needs is set to 1.
            foreach (string k in new[] { "ilosc", "podatek", "podatek_kwota", "czy_kurs_schowany", "kurs", "kurs_ile" }) nowa[k] = 1m;
            nowa["poz_id"] = 0;
            nowa["podatek_rodzaj"] = 1;
            // This line belongs to dok + 1, so the lines of dok stay the two inserted above.
            Assert.True(DocumentPosition.Save(nowa, dok + 1, nocleg, "Nocleg", true));
            Assert.Equal(nocleg, DocumentPosition.LoadTable(dok + 1).Rows.Cast<DataRow>().Single()["dp_asort_id"]);
            // A line stored under warehouse column names is read back under invoice names.
            // dok_poz_nr fills dp_asort_id and as_id, nazwa fills dp_uwagi and razem_brutto fills
            // dp_wbrutto.
            DataRow linia = DocumentPosition.LoadTable(dok).Rows[0];
            Assert.Equal(new object[] { nocleg, nocleg, "Nocleg", 216m }, new[] { linia["dp_asort_id"], linia["as_id"], linia["dp_uwagi"], linia["dp_wbrutto"] });
            // The line was inserted with poz_id 0 but must load with a real id.
            Assert.NotEqual(0, (int)linia["dp_id"]);
            DataTable dane = (DataTable)Raport(() => IxvaTo.mod_statystyki.RaportySprzedazy.DokAsortyment(DateTime.Today, DateTime.Today, 0, 0, "", "Wszystkie", false, false, 3)).DataSources[0].Value;
            // Quantity 2 and gross 216 equal the single line whose item exists, so the line for
            // item 99 is not summed into the Nocleg row.
            Assert.Equal(new object[] { "Nocleg", 2m, 216m }, new[] { dane.Rows[0]["nazwa"], dane.Rows[0]["ilosc"], dane.Rows[0]["brutto"] });
        }

        [Fact]
        public void Gsm_export_rows_give_the_stay_of_the_documents_reservation_or_else_the_sale_date()
        {
            DateTime dzis = DateTime.Today;
            // The reservation runs from three days ago to today. The table starts empty, so the
            // SELECT returns its only id.
            int rez = Convert.ToInt32(Sql("INSERT INTO rsv_rezerwacja (pokoj_id, data_od, data_do) VALUES (1, @p0, @p1); SELECT rezerwacja_id FROM rsv_rezerwacja", dzis.AddDays(-3), dzis));
            // One invoice refers to the reservation and one has DBNull, which the Sql helper sends
            // with the Decimal type.
            foreach (object r in new object[] { rez, DBNull.Value })
                Sql("INSERT INTO Dokumenty (dok_typ, dok_nrpelny, dok_datasprz, dok_datawyst, dok_datautw, dok_platnosc1, dok_rez_id, dok_hotel_id) VALUES (2, 'F', @p0, @p0, @p0, 3, @p1, @p2)", dzis, r, CDaneObiektu.HotelID);
            // The overload that takes two dates builds the export rows for that range.
            DataTable eksport = CDokument.GetTable(CDokument.DokumentTyp.Faktura, dzis, dzis);
            DataRow zRez = eksport.Select("NR_REZERWACJI IS NOT NULL")[0], bezRez = eksport.Select("NR_REZERWACJI IS NULL")[0];
            // The stay dates come from the reservation and FORM_PLAT_ID from dok_platnosc1.
            Assert.Equal(new object[] { dzis.AddDays(-3), dzis, 2, 3 }, new[] { zRez["DAT_POBYTU_OD"], zRez["DAT_POBYTU_DO"], Convert.ToInt32(zRez["DOCELOWA"]), zRez["FORM_PLAT_ID"] });
            // An invoice without a reservation takes its sale date as the start of the stay.
            Assert.Equal(dzis, bezRez["DAT_POBYTU_OD"]);
        }
    }
}
