using System;
using System.Data;
using System.Linq;
using IxvaTo.mod_admin;
using KwSql;
using Xunit;

namespace IxvaTo.Tests
{
    /// <summary>Service and admin rules (journal, external reservation list) on a temporary IxvaTo.sdf made from the shipped schema.</summary>
    [Collection("DataBase.Basic")]
    public class UstawieniaTests : TymczasowaBaza
    {
        private static int Wpis(string nazwisko, string status, DateTime od)
        {
            var cmd = new Command("INSERT INTO dziennik (dzi_status, user_id, dzi_data, dzi_kto, dzi_od, dzi_do, dzi_osob, dzi_nota, dzi_nazwisko, dzi_tel, dzi_email, dzi_uwagi) " +
                "VALUES (@s, 3, @od, 'recepcja', @od, @do, 2, 'n', @n, '600', 'g@example.com', 'u'); SELECT @@IDENTITY");
            cmd.AddParameter("@s", SqlDbType.NVarChar, status);
            cmd.AddParameter("@od", SqlDbType.DateTime, od);
            cmd.AddParameter("@do", SqlDbType.DateTime, od.AddDays(3));
            cmd.AddParameter("@n", SqlDbType.NVarChar, nazwisko);
            return Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd));
        }

        private static string[] Nazwiska(DataTable t)
        {
            return t.Rows.Cast<DataRow>().Select(r => r["dzi_nazwisko"].ToString()).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void Journal_entry_loads_with_its_status_read_ignoring_case()
        {
            int id = Wpis("Nowak", "zrealizowane", new DateTime(2024, 5, 1));
            Booking3 b = new Booking3(id);
            Assert.Equal(id, b.BookingId);
            Assert.Equal(Booking3.status.Zrealizowane, b.dzi_status);
            Assert.Equal(new[] { "Nowak", "recepcja", "600" }, new[] { b.Surname, b.ResponsiblePerson, b.Phone });
            Assert.Equal(new DateTime(2024, 5, 4), b.To);
        }

        [Fact]
        public void Journal_period_list_keeps_only_closed_entries_on_tak()
        {
            Wpis("Nowak", "Rezerwacja", new DateTime(2023, 2, 1));
            Wpis("Nowak", "Anulowane", new DateTime(2025, 2, 1));
            Wpis("Kowal", "Zrealizowane", new DateTime(2023, 6, 1));
            DateTime od = new DateTime(2023, 1, 1), @do = new DateTime(2023, 12, 31);
            Assert.Equal(new[] { "Kowal", "Nowak" }, Nazwiska(Booking3.GetTable(od, @do, "nie")));
            Assert.Equal(new[] { "Kowal" }, Nazwiska(Booking3.GetTable(od, @do, "tak")));
        }

        [Fact]
        public void Reservation_list_marks_no_show_only_on_unsettled_entries_of_the_current_access()
        {
            DataBase.Basic.ExecuteNonQuery("INSERT INTO spisRezerwacji (spisRezerwID, accessID, rezerwacjaID, status, rozlicz) VALUES " +
                "(1, 4, 70, 1, 0), (2, 4, 70, 1, 2), (3, 4, 70, 1, 3), (4, 9, 70, 1, 0), (5, 4, 71, 1, 0)");
            AdminAcessForm.accessID = 4;
            SpisRezerwacjiForm.Popraw(70);
            DataTable t = DataBase.Basic.ExecuteDataTable("SELECT spisRezerwID, status FROM spisRezerwacji ORDER BY spisRezerwID");
            Assert.Equal(new[] { 5, 5, 1, 1, 1 }, t.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["status"])).ToArray());
        }
    }
}
