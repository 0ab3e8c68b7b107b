using System;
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
        private static void Wykonaj(string sql)
        {
            DataBase.Basic.ExecuteNonQuery(sql);
        }

        [Fact]
        public void New_room_groups_are_placed_after_the_existing_ones()
        {
            Assert.True(CPokojeGrupy.Zapisz(0, "Dwójka", "", 1, 1, 0, false, 100, 60, 100, 120, false, false, true, true, 0, 2, 0));
            Assert.True(CPokojeGrupy.Zapisz(0, "Apartament", "", 2, 1, 0, false, 300, 200, 300, 350, false, true, true, true, 10, 3, 0));
            DataTable grupy = CPokojeGrupy.GetTable(0, true);
            Assert.Equal(new[] { 1, 2 }, grupy.Select("IdGrupa <> 0", "IdGrupa").Select(r => Convert.ToInt32(r["OrderNo"])));
            Assert.Single(grupy.Select("IdGrupa = 0"));
        }

        [Fact]
        public void A_package_in_use_is_zeroed_instead_of_deleted()
        {
            int wUzyciu = CPakietyCenowe.AddYieldPlanet();
            Assert.Equal(wUzyciu, CPakietyCenowe.AddYieldPlanet());
            Command rez = new Command("INSERT INTO Rezerwacja (pakiet_id) VALUES (@pakiet_id)");
            rez.AddParameter("@pakiet_id", SqlDbType.Int, wUzyciu);
            DataBase.Basic.ExecuteNonQuery(rez);
            var wolny = new CPakietyCenowe(0) { nazwa = "Weekend", cena = 300, osob = 2, dni = 3 };
            Assert.True(wolny.Zapisz());
            Assert.Equal(50m, new CPakietyCenowe(wolny.pakiet_id).CenaOsoboDoby);

            Assert.True(CPakietyCenowe.Usun(wUzyciu));
            Assert.True(CPakietyCenowe.Usun(wolny.pakiet_id));
            DataTable pakiety = DataBase.Basic.ExecuteDataTable("SELECT pakiet_id, cena, dni, osob, data_end FROM pakiet_cenowy");
            DataRow zostal = pakiety.Rows.Cast<DataRow>().Single();
            Assert.Equal(wUzyciu, Convert.ToInt32(zostal["pakiet_id"]));
            Assert.Equal(0m, Convert.ToDecimal(zostal["cena"]));
            Assert.Equal(DateTime.Today.AddYears(10), Convert.ToDateTime(zostal["data_end"]));
        }

        [Fact]
        public void Seasonal_prices_apply_on_their_weekdays_only()
        {
            Wykonaj("INSERT INTO Pokoj (PokojId, PokojNazwa, OstatniaCena, CenaBezSniadania, CenaZeSniadaniem, CenaZObiadem, CenaZKolacja, HotelID) VALUES (7, '101', 100, 90, 110, 130, 140, 1)");
            // DniTyg 65 = Sunday (bit 0) and Saturday (bit 6).
            Wykonaj("INSERT INTO PokojTypCeny (TypCenyId, DataCenyOd, DataCenyDo, DniTyg, CenaZaPokoj, CenaBezSniadania, CenaZeSniadaniem, CenaZObiadem, CenaZKolacja) VALUES (7, '2030-06-01', '2030-06-30', 65, 200, 180, 220, 260, 280)");
            CPokoje.GetDataTableL();
            DataTable ceny = CPokojeCeny.GetDataTable(7, new DateTime(2030, 6, 7), new DateTime(2030, 6, 9));
            Assert.Equal(new[] { 100m, 200m, 200m }, ceny.Rows.Cast<DataRow>().Select(r => (decimal)r["OstatniaCena"]));
            Assert.Equal(220m, (decimal)ceny.Rows[2]["CenaZeSniadaniem"]);
        }

        [Fact]
        public void Fee_rows_carry_the_gross_price_of_the_chosen_kind()
        {
            Wykonaj("INSERT INTO basic_oplata (nazwa, stawka, procent_stawki, id_procent_stawki, ilosc_naliczen, oplata_podstawowa) VALUES ('Miejsce', 100, 23, 1, 1, 1)");
            Wykonaj("INSERT INTO basic_oplata (nazwa, stawka, procent_stawki, id_procent_stawki, ilosc_naliczen, oplata_podstawowa) VALUES ('Prąd', 10, 8, 2, 1, 0)");
            DataTable uslugi = CUslugi.FillDataTable(true, 4);
            DataRow miejsce = uslugi.Rows.Cast<DataRow>().Single();
            Assert.Equal("Miejsce", miejsce["nazwa"]);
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
            Assert.NotEqual(pierwsza.przyczepa_id, druga.przyczepa_id);
            pierwsza.dlugosc = 8;
            Assert.True(pierwsza.Zapisz());
            Assert.Equal(2, Convert.ToInt32(DataBase.Basic.ExecuteScalar("SELECT COUNT(*) FROM przyczepa")));
        }
    }
}
