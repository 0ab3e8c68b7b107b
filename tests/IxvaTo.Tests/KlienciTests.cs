/*
 * Tests room groups, room and seasonal prices, price packages, camping fees, caravans and cars,
 * camping dictionary deletes, pitch bookings and their entry history, client deletion and
 * reminders, all against the TymczasowaBaza temporary database. Rows are seeded through Wykonaj or
 * parameterized Command objects, the program's classes are called, and results are checked in
 * returned tables or by querying the database. Some tests set private static fields by reflection,
 * build objects with BezKonstruktora or call private handlers through Wywolaj. Static caches, such
 * as the room-group and price tables, outlive single calls, and several tests depend on how they
 * are refreshed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IxvaTo.mod_camping;
using IxvaTo.mod_pokoje;
using KwSql;
using Xunit;

namespace IxvaTo.Tests
{
    /// <summary>Rooms, price packages, seasonal prices and camping rules on a temporary IxvaTo.sdf made from the shipped schema.</summary>
    [Collection("DataBase.Basic")]
    public class KlienciTests : TymczasowaBaza
    {
        /// <summary>
        /// Runs SQL without parameters. Callers pass only literal values.
        /// </summary>
        private static void Wykonaj(string sql)
        {
            DataBase.Basic.ExecuteNonQuery(sql);
        }

        [Fact]
        public void New_room_groups_are_placed_after_the_existing_ones()
        {
            // The first argument, 0, asks for a new group each time.
            Assert.True(CPokojeGrupy.Zapisz(0, "Dwójka", "", 1, 1, 0, false, 100, 60, 100, 120, false, false, true, true, 0, 2, 0));
            Assert.True(CPokojeGrupy.Zapisz(0, "Apartament", "", 2, 1, 0, false, 300, 200, 300, 350, false, true, true, true, 10, 3, 0));
            DataTable grupy = CPokojeGrupy.GetTable(0, true);
            // The new groups get OrderNo 1 and 2 in the order they were saved.
            Assert.Equal(new[] { 1, 2 }, grupy.Select("IdGrupa <> 0", "IdGrupa").Select(r => Convert.ToInt32(r["OrderNo"])));
            // Besides the saved groups, the table holds exactly one row with IdGrupa 0.
            Assert.Single(grupy.Select("IdGrupa = 0"));
        }

        [Fact]
        public void A_saved_room_group_is_seen_in_the_already_loaded_full_table()
        {
            Assert.True(CPokojeGrupy.Zapisz(0, "Dwójka", "", 1, 1, 0, false, 100, 60, 100, 120, false, false, true, true, 0, 2, 0));
            // This call loads the full table into the cache before the rename below.
            CPokojeGrupy.GetTable(true);
            Assert.True(CPokojeGrupy.Zapisz(1, "Dwójka Lux", "", 1, 1, 0, false, 100, 60, 100, 120, false, false, true, true, 0, 2, 0));
            // The rename must show in the table already cached. Rows.Find needs IdGrupa to be the
            // table's primary key.
            Assert.Equal("Dwójka Lux", CPokojeGrupy.GetTable(false).Rows.Find(1)["nazwa"]);
        }

        [Fact]
        public void Asking_for_one_room_group_leaves_the_cached_full_list()
        {
            Assert.True(CPokojeGrupy.Zapisz(0, "Dwójka", "", 1, 1, 0, false, 100, 60, 100, 120, false, false, true, true, 0, 2, 0));
            Assert.True(CPokojeGrupy.Zapisz(0, "Apartament", "", 2, 1, 0, false, 300, 200, 300, 350, false, true, true, true, 10, 3, 0));
            CPokojeGrupy.GetTable(0, true);
            // Asking for one group must not overwrite the cached full list: it still has both
            // groups plus the IdGrupa 0 row.
            CPokojeGrupy.GetTable(2, false);
            Assert.Equal(3, CPokojeGrupy.GetTable(0, false).Rows.Count);
        }

        [Fact]
        public void The_room_type_combo_offers_its_prompt_row()
        {
            // Stands for the prompt's resource set, which is not part of this source.
            typeof(CPokojeGrupy).GetField("resources", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .SetValue(null, new System.Resources.ResourceManager("IxvaTo.Strings", typeof(CPokojeGrupy).Assembly));
            var bs = CPokojeGrupy.FillComboBox(new System.Windows.Forms.ComboBox(), true);
            // The combo's binding source holds exactly one IdGrupa 0 row.
            Assert.Single(bs.Cast<DataRowView>(), r => Convert.ToInt32(r["IdGrupa"]) == 0);
        }

        [Fact]
        public void A_failed_room_list_reload_is_reported_and_not_served_later()
        {
            Wykonaj("INSERT INTO Pokoj (PokojId, PokojNazwa, HotelID) VALUES (7, '101', 1)");
            // The first load succeeds and fills the room cache.
            CPokoje.GetDataTableL();
            Wykonaj("ALTER TABLE Pokoj RENAME TO PokojStary");
            // After the table is renamed the reload fails. GetRow must then fail too, instead of
            // answering from the earlier cache.
            Assert.ThrowsAny<Exception>(() => CPokoje.GetDataTableL());
            Assert.ThrowsAny<Exception>(() => CPokoje.GetRow(7));
        }

        [Fact]
        public void A_package_in_use_is_zeroed_instead_of_deleted()
        {
            int wUzyciu = CPakietyCenowe.AddYieldPlanet();
            // A second call returns the same id, so the package is not created twice.
            Assert.Equal(wUzyciu, CPakietyCenowe.AddYieldPlanet());
            // A reservation refers to the package, which puts it in use.
            Command rez = new Command("INSERT INTO Rezerwacja (pakiet_id) VALUES (@pakiet_id)");
            rez.AddParameter("@pakiet_id", SqlDbType.Int, wUzyciu);
            DataBase.Basic.ExecuteNonQuery(rez);
            var wolny = new CPakietyCenowe(0) { nazwa = "Weekend", cena = 300, osob = 2, dni = 3 };
            Assert.True(wolny.Zapisz());
            // Price per person per day: 300 / (2 persons × 3 days) = 50.
            Assert.Equal(50m, new CPakietyCenowe(wolny.pakiet_id).CenaOsoboDoby);

            // Both deletes report success, but only the unused package is actually removed.
            Assert.True(CPakietyCenowe.Usun(wUzyciu));
            Assert.True(CPakietyCenowe.Usun(wolny.pakiet_id));
            DataTable pakiety = DataBase.Basic.ExecuteDataTable("SELECT pakiet_id, cena, dni, osob, data_end FROM pakiet_cenowy");
            DataRow zostal = pakiety.Rows.Cast<DataRow>().Single();
            Assert.Equal(wUzyciu, Convert.ToInt32(zostal["pakiet_id"]));
            Assert.Equal(0m, Convert.ToDecimal(zostal["cena"]));
            // The package in use stays with price 0 and an end date ten years from today.
            Assert.Equal(DateTime.Today.AddYears(10), Convert.ToDateTime(zostal["data_end"]));
        }

        [Fact]
        public void Seasonal_prices_apply_on_their_weekdays_only()
        {
            Wykonaj("INSERT INTO Pokoj (PokojId, PokojNazwa, OstatniaCena, CenaBezSniadania, CenaZeSniadaniem, CenaZObiadem, CenaZKolacja, HotelID) VALUES (7, '101', 100, 90, 110, 130, 140, 1)");
            // DniTyg 65 = Sunday (bit 0) and Saturday (bit 6).
            Wykonaj("INSERT INTO PokojTypCeny (TypCenyId, DataCenyOd, DataCenyDo, DniTyg, CenaZaPokoj, CenaBezSniadania, CenaZeSniadaniem, CenaZObiadem, CenaZKolacja) VALUES (7, '2030-06-01', '2030-06-30', 65, 200, 180, 220, 260, 280)");
            CPokoje.GetDataTableL();
            // 7 June 2030 is a Friday, 8 June a Saturday and 9 June a Sunday. So only the last two
            // days match mask 65 and take 200.
            DataTable ceny = CPokojeCeny.GetDataTable(7, new DateTime(2030, 6, 7), new DateTime(2030, 6, 9));
            Assert.Equal(new[] { 100m, 200m, 200m }, ceny.Rows.Cast<DataRow>().Select(r => (decimal)r["OstatniaCena"]));
            // The Sunday row also carries the seasonal breakfast price of 220.
            Assert.Equal(220m, (decimal)ceny.Rows[2]["CenaZeSniadaniem"]);
        }

        [Fact]
        public void Only_the_rooms_own_price_periods_apply_also_one_inside_an_old_range()
        {
            Wykonaj("INSERT INTO Pokoj (PokojId, PokojNazwa, OstatniaCena, CenaBezSniadania, CenaZeSniadaniem, CenaZObiadem, CenaZKolacja, HotelID) VALUES (7, '101', 100, 90, 110, 130, 140, 1)");
            // Mask 127 sets bits 0 to 6, so the period applies on every weekday.
            Wykonaj("INSERT INTO PokojTypCeny (TypCenyId, DataCenyOd, DataCenyDo, DniTyg, CenaZaPokoj, CenaBezSniadania, CenaZeSniadaniem, CenaZObiadem, CenaZKolacja) VALUES (7, '2020-06-02', '2020-06-03', 127, 200, 180, 220, 260, 280)");
            // Room 8's period (500) covers room 7's dates and must not leak into room 7's prices.
            Wykonaj("INSERT INTO PokojTypCeny (TypCenyId, DataCenyOd, DataCenyDo, DniTyg, CenaZaPokoj, CenaBezSniadania, CenaZeSniadaniem, CenaZObiadem, CenaZKolacja) VALUES (8, '2020-05-01', '2020-06-30', 127, 500, 500, 500, 500, 500)");
            CPokoje.GetDataTableL();
            // Room 7's period lies inside the old range, room 8's covers it. The first call finds no price cache, the second one does.
            typeof(CPokojeCeny).GetField("tabelaCen", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            for (int i = 0; i < 2; i++)
                Assert.Equal(new[] { 100m, 200m, 200m, 100m }, CPokojeCeny.GetDataTable(7, new DateTime(2020, 6, 1), new DateTime(2020, 6, 4)).Rows.Cast<DataRow>().Select(r => (decimal)r["OstatniaCena"]));
        }

        [Fact]
        public void Fee_rows_carry_the_gross_price_of_the_chosen_kind()
        {
            Wykonaj("INSERT INTO basic_oplata (nazwa, stawka, procent_stawki, id_procent_stawki, ilosc_naliczen, oplata_podstawowa) VALUES ('Miejsce', 100, 23, 1, 1, 1)");
            Wykonaj("INSERT INTO basic_oplata (nazwa, stawka, procent_stawki, id_procent_stawki, ilosc_naliczen, oplata_podstawowa) VALUES ('Prąd', 10, 8, 2, 1, 0)");
            // Only "Miejsce" comes back, the fee marked oplata_podstawowa = 1. The second argument
            // becomes its Dni value.
            DataTable uslugi = CUslugi.FillDataTable(true, 4);
            DataRow miejsce = uslugi.Rows.Cast<DataRow>().Single();
            Assert.Equal("Miejsce", miejsce["nazwa"]);
            // Gross is 100 at 23% = 123, stored as text in F2 format for the current culture.
            Assert.Equal(123m.ToString("F2"), miejsce["Brutto"]);
            Assert.Equal(4, miejsce["Dni"]);
        }

        [Fact]
        public void Each_new_caravan_gets_its_own_id()
        {
            var pierwsza = new CPrzyczepa { rejestracja = "PO 12345", klient_id = 1 };
            var druga = new CPrzyczepa { rejestracja = "WA 777", klient_id = 1 };
            Assert.True(pierwsza.Zapisz());
            Assert.True(druga.Zapisz());
            // The two caravans are saved separately and must not share an id.
            Assert.NotEqual(pierwsza.przyczepa_id, druga.przyczepa_id);
            pierwsza.dlugosc = 8;
            // Saving an existing caravan again updates it, so the table still holds two rows.
            Assert.True(pierwsza.Zapisz());
            Assert.Equal(2, Convert.ToInt32(DataBase.Basic.ExecuteScalar("SELECT COUNT(*) FROM przyczepa")));
        }

        private static bool Procedura(string nazwa, string parametr, int wartosc)
        {
            // As MDICampingStale's deletes call them.
            Command command = new Command(nazwa);
            command.AddParameter(parametr, SqlDbType.Int, wartosc);
            // ExecuteNonQueryTry reports a failed statement as false, which the delete tests below
            // check.
            return DataBase.Basic.ExecuteNonQueryTry(command);
        }

        [Fact]
        public void Camping_dictionary_deletes_refuse_a_sector_that_still_has_plots()
        {
            Wykonaj("INSERT INTO PLANER_SEKTOR (PlanerSektorID, nazwa, alias, nrKonta, domyslny) VALUES (5, 'A', 1, 1, 0)");
            Wykonaj("INSERT INTO PLANER_DZIALKA (PlanerDzialkaID, PlanerSektorID, Nazwa, Alias, NrKonta, [Default]) VALUES (9, 5, 'A1', 1, 1, 0)");
            Wykonaj("INSERT INTO PLANER_TYPE_USLUGA (PlanerTypeUslugaID, Nazwa, Kolor) VALUES (3, 'Prąd', 255)");
            Wykonaj("INSERT INTO KOLOR_PLANNER (DKP, Opis, PlanerTypeUslugaID) VALUES (4, 'Prąd', 3)");
            Wykonaj("INSERT INTO MIEJSCE_POSTOJOWE (LocalizationID, nazwa) VALUES (7, 'P1')");
            // The sector is refused while plot 9 still points to it.
            Assert.False(Procedura("tp_PLANER_SektorD", "@PlanerSektorID", 5));
            Assert.True(Procedura("tp_PLANER_DzialkaD", "@PlanerDzialkaID", 9));
            // Once the plot is gone, the same sector delete succeeds.
            Assert.True(Procedura("tp_PLANER_SektorD", "@PlanerSektorID", 5));
            Assert.True(Procedura("tp_PLANER_TypeUslugaD", "@PlanerTypeUslugaID", 3));
            Assert.True(Procedura("tp_PLANER_MiejscePostD", "@MiejsceID", 7));
            // The total is 0, so the colour row that points to service type 3 went away with that
            // type.
            Assert.Equal(0, Convert.ToInt32(DataBase.Basic.ExecuteScalar("SELECT (SELECT COUNT(*) FROM PLANER_SEKTOR) + (SELECT COUNT(*) FROM PLANER_DZIALKA)"
                + " + (SELECT COUNT(*) FROM PLANER_TYPE_USLUGA) + (SELECT COUNT(*) FROM KOLOR_PLANNER) + (SELECT COUNT(*) FROM MIEJSCE_POSTOJOWE)")));
        }

        [Fact]
        public void A_car_is_kept_once_per_plate_and_listed_with_its_booking()
        {
            var typy = new System.Windows.Forms.ComboBox();
            VehicleTypeComboBox.FillComboBox(typy);
            // The first vehicle type offered is "samochód".
            Assert.Equal("samochód", ((DataTable)typy.DataSource).Rows[0]["typ"]);
            int id = CSamochod.Zapis(1, 0, "Fiat", "PO 1");
            // The same plate in other letter case returns the same id. The second call overwrites
            // the make with "Opel".
            Assert.Equal(id, CSamochod.Zapis(1, 0, "Opel", "po 1"));
            // CSamochod(id) reads the car this way, then stops building its CKlient (hidden text).
            Command wczytaj = new Command("pSelectSamochod");
            wczytaj.AddParameter("@samochod_id", SqlDbType.Int, id);
            Assert.Equal("Opel", DataBase.Basic.ExecuteDataTable(wczytaj).Rows[0]["marka"]);
            // RezerwForm.SyncCars links a car to its booking.
            Command link = new Command("UPDATE Samochody SET rezerwacja_c_id = @rez WHERE samochod_id = @id");
            link.AddParameter("@rez", SqlDbType.Int, 7);
            link.AddParameter("@id", SqlDbType.Int, id);
            DataBase.Basic.ExecuteNonQuery(link);
            // Both car lists for booking 7 must find the car linked above.
            Assert.Equal("samochód", CSamochod.WczytajSamochody(7).Rows.Cast<DataRow>().Single()["typ"]);
            Assert.Equal(id, CSamochod.GetSamochodList(7).Rows.Cast<DataRow>().Single()["samochod_id"]);
        }

        [Fact]
        public void A_vehicle_whose_plate_is_stored_asks_before_another_is_added_and_a_missing_one_is_reported()
        {
            var komunikaty = new List<string>();
            // Every dialog's text is recorded and answered with No.
            Odpowiadaj(f => { komunikaty.Add(Komunikat(f)); f.DialogResult = System.Windows.Forms.DialogResult.No; }, () =>
            {
                Assert.True(new CPrzyczepa { rejestracja = "PO 1", klient_id = 1 }.Zapisz());
                // The plate is already stored, so this save asks first, then adds after the No.
                Assert.True(new CPrzyczepa { rejestracja = "PO 1", klient_id = 1 }.Zapisz());
                // A missing id reports that it was not found and leaves the id at 0.
                Assert.Equal(0, new CPrzyczepa(999).przyczepa_id);
                Assert.True(new CSamochod { marka = "Fiat", rejestracja = "PO 1", klient_id = 1 }.Zapisz());
                Assert.True(new CSamochod { marka = "Fiat", rejestracja = "PO 1", klient_id = 1 }.Zapisz());
                Assert.Equal(0, new CSamochod(999).samochod_id);
            });
            // "No" goes on and adds the second one.
            Assert.Equal(new[] { CPrzyczepa.Translate("PRZYCZEPA JEST JUŻ DODANA") + "|" + CPrzyczepa.Translate("CZY DODAC"), "|" + CPrzyczepa.Translate("NIE ZNALEZIONO"),
                CSamochod.Translate("opis_dialog_title_samochod_istnieje") + "|" + CSamochod.Translate("jest_wpisany_samochod_czy_zmienic_dane"),
                "|" + CSamochod.Translate("Nie znaleziono wybranego samochodu w bazie danych") }, komunikaty);
            // Two caravans and two cars were added, one of each after the question.
            Assert.Equal(4, Convert.ToInt32(DataBase.Basic.ExecuteScalar("SELECT (SELECT COUNT(*) FROM przyczepa) + (SELECT COUNT(*) FROM Samochody)")));
        }

        [Fact]
        public void A_pitch_booking_is_found_and_read_back_with_its_entries()
        {
            Wykonaj("INSERT INTO klient (klient_id, nazwisko, imie) VALUES (4, 'Kowalski', 'Jan')");
            int samochod = CSamochod.Zapis(1, 4, "Fiat", "PO 1");
            // A pitch booking tied to client 4 and the car just saved.
            var rez = new CPoleRez(0) { klient_id = 4, user_id = 1, data = new DateTime(2030, 6, 1), data_od = new DateTime(2030, 7, 1),
                data_do = new DateTime(2030, 7, 5), cena_brutto = 61.5m, ryczalt = true, uwagi = "", pole_sam_id = samochod };
            Assert.True(rez.Zapis());
            CPoleRez wczytana = new CPoleRez(rez.rez_id);
            Assert.Equal(new object[] { 61.5m, true, new DateTime(2030, 7, 5) }, new object[] { wczytana.cena_brutto, wczytana.ryczalt, wczytana.data_do });
            // The search text "owal" is a fragment of the surname. The client field gives first
            // name, then surname.
            DataRow znaleziona = CPoleRez.GetTable(0, "owal", "").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "Jan Kowalski", "PO 1", new DateTime(2030, 6, 2) }, new[] { znaleziona["klient"], znaleziona["tabliczka"], znaleziona["data"] });
            Assert.True(CPoleHisWjazd.Zapis(rez.rez_id, samochod, null, ""));
            DataRow wjazd = CPoleHisWjazd.GetTable(rez.rez_id).Rows.Cast<DataRow>().Single();
            // The period is formatted as dd.MM.yyyy - dd.MM.yyyy from the booking's from and to
            // dates.
            Assert.Equal(new object[] { "PO 1", "Fiat", "01.07.2030 - 05.07.2030" }, new[] { wjazd["sam_kod"], wjazd["sam_nazwa"], wjazd["pole_sam_okres_ddmmyyyy"] });
            Assert.True(CPoleHisWjazd.Usun(Convert.ToInt32(wjazd["pole_his_id"])));
        }

        [Fact]
        public void A_pitch_booking_is_found_by_surname_and_plate_together()
        {
            Wykonaj("INSERT INTO klient (klient_id, nazwisko, imie) VALUES (4, 'Kowalski', 'Jan')");
            int samochod = CSamochod.Zapis(1, 4, "Fiat", "PO 1");
            Assert.True(new CPoleRez(0) { klient_id = 4, user_id = 1, data = new DateTime(2030, 6, 1), data_od = new DateTime(2030, 7, 1),
                data_do = new DateTime(2030, 7, 5), uwagi = "", pole_sam_id = samochod }.Zapis());
            // The surname fragment and the plate prefix "PO" must match together.
            Assert.Equal("PO 1", CPoleRez.GetTable(0, "owal", "PO").Rows.Cast<DataRow>().Single()["tabliczka"]);
        }

        [Fact]
        public void A_client_that_an_invoice_holds_is_not_reported_deleted()
        {
            Wykonaj("INSERT INTO SlownikKlient (KlientID, Nazwa) VALUES (4, 'Nowak')");
            // The invoice holds client 4, which is what the trigger below models.
            Wykonaj("INSERT INTO Dokumenty (dok_id, dok_typ, dok_klient_id) VALUES (1, 2, 4)");
            // Stands for the invoices' foreign key, which refuses the delete.
            Wykonaj("CREATE TRIGGER fk BEFORE DELETE ON SlownikKlient BEGIN SELECT RAISE(ABORT, 'FakturaNag'); END");
            // MDIKlienci stops in InitializeComponent (no .resx); DeleteKlient uses no field.
            Assert.False((bool)Wywolaj(BezKonstruktora<MDIKlienci>(), "DeleteKlient", 4));
        }

        [Fact]
        public void A_closed_reminder_records_the_user_who_closed_it()
        {
            Wykonaj("INSERT INTO przypomnienia (przypomnienie_id, przypomnienie_nazwa) VALUES (5, 'Klucze')");
            var tabela = new DataTable();
            tabela.Columns.Add("przypomnienie_id", typeof(int));
            tabela.Rows.Add(5);
            // PrzypomnieniaForm stops in InitializeComponent (no .resx); closing reads the tab, the list and its grid.
            var f = BezKonstruktora<IxvaTo.mod_main.PrzypomnieniaForm>(("tabControl1", new System.Windows.Forms.TabControl()),
                ("przypomnienia2BindingSource", new System.Windows.Forms.BindingSource { DataSource = tabela }), ("dGPrzypomnienia2", new System.Windows.Forms.DataGridView()));
            // The closing user comes from the static UserLoginForm.UserID.
            IxvaTo.mod_user.UserLoginForm.UserID = 3;
            Wywolaj(f, "LinkLdel_LinkClicked", null, null);
            Assert.Equal(3L, Convert.ToInt64(DataBase.Basic.ExecuteScalar("SELECT przypomnienie_closed_user_id FROM przypomnienia WHERE przypomnienie_id = 5")));
            // The closed reminder's row is also removed from the table bound to the list.
            Assert.Equal(0, tabela.Rows.Count);
        }

        [Fact]
        public void A_closed_entry_stays_with_its_booking()
        {
            Assert.True(CPoleHisWjazd.Zapis(7, 3, null, ""));
            // Popraw sets the remarks and fills pole_his_Data2 on the entry found for booking 7.
            Assert.True(CPoleHisWjazd.Popraw(Convert.ToInt32(CPoleHisWjazd.GetTable(7).Rows[0]["pole_his_id"]), "wyjazd"));
            DataRow wjazd = CPoleHisWjazd.GetTable(7).Rows.Cast<DataRow>().Single();
            // The entry keeps its car (3) and is still listed under booking 7.
            Assert.Equal(new object[] { 3, "wyjazd" }, new[] { wjazd["pole_sam_id"], wjazd["pole_his_uwagi"] });
            Assert.NotEqual(DBNull.Value, wjazd["pole_his_Data2"]);
        }
    }
}
