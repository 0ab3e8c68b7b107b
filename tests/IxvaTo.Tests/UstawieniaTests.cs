/*
 * Covers the journal (Booking3 over dziennik), no-show marking in spisRezerwacji, adding and
 * editing users through the stored procedures the editor calls, reading settings from config.ini,
 * reloading the property table, and the external reservation list. Helpers seed or call the way
 * the forms do: Wpis inserts a journal row and returns its identity, Uzytkownik builds the
 * editor's command, and Lista runs the list query and applies the form's rounding and filter.
 */
using System;
using System.Data;
using System.Linq;
using IxvaTo.mod_admin;
using IxvaTo.mod_start;
using IxvaTo.mod_user;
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
            // The entry belongs to user 3 and lasts three days from od. The insert and SELECT
            // @@IDENTITY run in one command, so the id returned is the one this insert produced.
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
            // Surnames are sorted so the comparisons do not depend on row order.
            return t.Rows.Cast<DataRow>().Select(r => r["dzi_nazwisko"].ToString()).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void Journal_entry_loads_with_its_status_read_ignoring_case()
        {
            int id = Wpis("Nowak", "zrealizowane", new DateTime(2024, 5, 1));
            Booking3 b = new Booking3(id);
            Assert.Equal(id, b.BookingId);
            // Although the status is stored in lower case, it still maps to Zrealizowane.
            Assert.Equal(Booking3.status.Zrealizowane, b.dzi_status);
            Assert.Equal(new[] { "Nowak", "recepcja", "600" }, new[] { b.Surname, b.ResponsiblePerson, b.Phone });
            // To is the dzi_do that Wpis wrote, three days after May 1.
            Assert.Equal(new DateTime(2024, 5, 4), b.To);
        }

        [Fact]
        public void Journal_period_list_keeps_only_closed_entries_on_tak()
        {
            Wpis("Nowak", "Rezerwacja", new DateTime(2023, 2, 1));
            Wpis("Nowak", "Anulowane", new DateTime(2025, 2, 1));
            Wpis("Kowal", "Zrealizowane", new DateTime(2023, 6, 1));
            DateTime od = new DateTime(2023, 1, 1), @do = new DateTime(2023, 12, 31);
            // Only the entries starting in February and June 2023 fall in the 2023 period. "nie"
            // keeps both whatever their status, and "tak" keeps only the Zrealizowane one.
            Assert.Equal(new[] { "Kowal", "Nowak" }, Nazwiska(Booking3.GetTable(od, @do, "nie")));
            Assert.Equal(new[] { "Kowal" }, Nazwiska(Booking3.GetTable(od, @do, "tak")));
        }

        [Fact]
        public void Reservation_list_marks_no_show_only_on_unsettled_entries_of_the_current_access()
        {
            // Rows 1 to 3 share access 4 and reservation 70 but have rozlicz 0, 2 and 3. Row 4 has
            // another access, and row 5 another reservation.
            DataBase.Basic.ExecuteNonQuery("INSERT INTO spisRezerwacji (spisRezerwID, accessID, rezerwacjaID, status, rozlicz) VALUES " +
                "(1, 4, 70, 1, 0), (2, 4, 70, 1, 2), (3, 4, 70, 1, 3), (4, 9, 70, 1, 0), (5, 4, 71, 1, 0)");
            AdminAcessForm.accessID = 4;
            SpisRezerwacjiForm.Popraw(70);
            DataTable t = DataBase.Basic.ExecuteDataTable("SELECT spisRezerwID, status FROM spisRezerwacji ORDER BY spisRezerwID");
            // Popraw(70) with accessID 4 sets status 5 on rows 1 and 2 (rozlicz 0 and 2). It
            // leaves at 1 row 3 (rozlicz 3), row 4 (access 9) and row 5 (reservation 71).
            Assert.Equal(new[] { 5, 5, 1, 1, 1 }, t.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["status"])).ToArray());
        }

        [Fact]
        public void Journal_entry_is_added_and_changed_through_its_procedures()
        {
            Booking3 b = new Booking3(0) { dzi_status = Booking3.status.Rezerwacja, user_id = 1, dzi_data = DateTime.Today, ResponsiblePerson = "recepcja",
                From = DateTime.Today.AddDays(10), To = DateTime.Today.AddDays(12), dzi_osob = 2, Surname = "Lis", Phone = "600", dzi_email = "l@example.com" };
            // With BookingId 0, Zapis adds the entry and fills BookingId. The second Zapis on the
            // same object changes that entry.
            Assert.True(b.Zapis());
            Assert.NotEqual(0, b.BookingId);
            b.dzi_status = Booking3.status.Zrealizowane;
            b.dzi_osob = 3;
            Assert.True(b.Zapis());
            Booking3 z = new Booking3(b.BookingId);
            // Reloading by id shows the changed status and number of persons, with the surname
            // kept.
            Assert.Equal(new object[] { Booking3.status.Zrealizowane, 3, "Lis" }, new object[] { z.dzi_status, z.dzi_osob, z.Surname });
        }

        [Fact]
        public void Journal_entry_starting_today_gets_its_new_id()
        {
            Booking3 b = new Booking3(0) { dzi_status = Booking3.status.Rezerwacja, user_id = 1, dzi_data = DateTime.Today, ResponsiblePerson = "recepcja",
                From = DateTime.Today, To = DateTime.Today.AddDays(2), dzi_osob = 2, Surname = "Wilk", Phone = "600", dzi_email = "w@example.com" };
            // An entry whose From is today must still get a BookingId that loads back.
            Assert.True(b.Zapis());
            Assert.Equal("Wilk", new Booking3(b.BookingId).Surname);
        }

        [Fact]
        public void Settings_read_takes_the_saved_invoice_place()
        {
            string miejsce = Settings.Faktury.FakturaMiejsceWyst;
            try
            {
                // The file sits in the test's temporary folder, which Dispose deletes.
                IniFile ini = new IniFile(System.IO.Path.Combine(katalog, "config.ini"));
                ini.WriteValue("Faktury", "FakturaMiejsceWyst", "Gdańsk");
                // Read's gated part (Read_1), as Read runs it on config.ini.
                typeof(Settings).GetMethod("Read_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { ini });
                Assert.Equal("Gdańsk", Settings.Faktury.FakturaMiejsceWyst);
            }
            finally { Settings.Faktury.FakturaMiejsceWyst = miejsce; }
        }

        // UserEditForm.bOk_Click's call (the form stops in InitializeComponent).
        private static bool Uzytkownik(string procedura, int id, string haslo)
        {
            // The procedure name is the command text: id 0 goes with UserAdd, and an existing id
            // with UserEdit.
            var c = new Command(procedura);
            c.AddParameter("@id", SqlDbType.Int, id);
            c.AddParameter("@nazwa", SqlDbType.NVarChar, "ewa");
            c.AddParameter("@imieNazwisko", SqlDbType.NVarChar, "Ewa Lis");
            c.AddParameter("@opis", SqlDbType.NVarChar, "");
            c.AddParameter("@kasa", SqlDbType.TinyInt, null);
            c.AddParameter("@haslo", SqlDbType.NVarChar, LicenceKey.Hash(haslo));
            c.AddParameter("@modul", SqlDbType.NVarChar, "R");
            c.AddParameter("@active", SqlDbType.Bit, true);
            // An add is judged by ExecuteNonQueryTry's result, and an edit by exactly one affected
            // row.
            return id == 0 ? DataBase.Basic.ExecuteNonQueryTry(c) : DataBase.Basic.ExecuteNonQuery(c) == 1;
        }

        [Fact]
        public void A_user_added_by_the_user_editor_logs_in_and_keeps_the_password_on_edit_while_the_administrator_is_Admin()
        {
            Assert.True(Uzytkownik("UserAdd", 0, "tajne"));
            Assert.True(UserLoginForm.Zaloguj("ewa", "tajne"));
            int id = UserLoginForm.UserID;
            Assert.Equal("ewa", DataBase.Basic.ExecuteScalar(new Command("SELECT usr_name FROM USERS WHERE usr_id = " + id)));
            // The edit passes Hash("tajne"), which the helper hashes once more. Logging in with
            // the plain password still succeeding shows that the edit kept the stored password.
            Assert.True(Uzytkownik("UserEdit", id, LicenceKey.Hash("tajne")));
            Assert.True(UserLoginForm.Zaloguj("ewa", "tajne"));
            Assert.True(UserLoginForm.Zaloguj("admin", "admin"));
            // UserType reads Admin for the schema's admin after the new user has logged in.
            Assert.Equal("Admin", UserLoginForm.UserType);
            UserLoginForm.StartUser();
        }

        [Fact]
        public void Property_table_reload_keeps_the_selected_property_by_its_id()
        {
            DataTable tab = CDaneObiektu.tabObiekt;
            DataRow wybrany = CDaneObiektu.rowObiekt;
            try
            {
                DataBase.Basic.ExecuteNonQuery("INSERT INTO OBIEKT (ObiektID, IxvaToID, Nazwa) VALUES (2, 2, 'Firma'), (3, 3, 'Hotel'), (4, 4, 'Firma 2'), (5, 5, 'Hotel 2')");
                CDaneObiektu.Load(false);
                // Rows[1] is selected and the table reloaded. Assert.Same requires the selection
                // to be the matching row of the new table, and HotelID, 3, is read from that row.
                CDaneObiektu.rowObiekt = CDaneObiektu.tabObiekt.Rows[1];
                CDaneObiektu.Load(false);
                Assert.Same(CDaneObiektu.tabObiekt.Rows[1], CDaneObiektu.rowObiekt);
                Assert.Equal(3, CDaneObiektu.HotelID);
            }
            finally
            {
                // The static table and selection are restored, so later tests see the property
                // they started with.
                CDaneObiektu.tabObiekt = tab;
                CDaneObiektu.rowObiekt = wybrany;
            }
        }

        // MDISpisRezerw.FillRows' call and its rounding and filter (the form stops in InitializeComponent).
        private static DataTable Lista(string hotel)
        {
            // "All" picks the procedure without a hotel filter; any other name goes to
            // SelectReservation along with that name.
            var c = new Command(hotel == "All" ? "dbo.SelectAllReservation" : "dbo.SelectReservation");
            c.AddParameter("From", SqlDbType.DateTime, new DateTime(2024, 5, 1));
            c.AddParameter("To", SqlDbType.DateTime, new DateTime(2024, 6, 1));
            c.AddParameter("Hotel", SqlDbType.NVarChar, hotel);
            DataTable t = DataBase.Cyrerex.ExecuteDataTable(c);
            foreach (DataRow row in t.Rows)
                row["oplata"] = decimal.Parse(Convert.ToDecimal(row["oplata"]).ToString(@"####,0.00"));
            // The filter applies only to the DefaultView, not to Rows, which is why the counts
            // below read Rows.
            t.DefaultView.RowFilter = "status = 0 and lokatorzy = 1 and typ = 0";
            return t;
        }

        [Fact]
        public void Reservation_list_gives_the_stays_of_the_period_for_this_hotel_or_all()
        {
            DataBase.Basic.ExecuteNonQuery("INSERT INTO OBIEKT (ObiektID, Nazwa) VALUES (1, 'Hotel Lis')");
            DataBase.Basic.ExecuteNonQuery("INSERT INTO Rezerwacja (numerek, rrowno, nazwisko, status, typ, oplata, wjazd, wyjazd, wymeldownia) VALUES " +
                "(1, 1, 'Nowak', 0, 0, 12.5, '2024-05-03 00:00:00', '2024-05-06 00:00:00', 0), (2, 2, 'Kowal', 0, 0, NULL, '2024-07-01 00:00:00', '2024-07-03 00:00:00', 0)");
            DataTable t = Lista("Hotel Lis");
            // The hotel named in OBIEKT gets the May stay; the July stay lies outside May 1 to
            // June 1.
            Assert.Equal("Nowak", t.DefaultView.Cast<DataRowView>().Single()["nazwisko"]);
            Assert.Equal(12.5m, t.Rows[0]["oplata"]);
            // An unknown hotel name gives no rows, and "All" gives the same single stay.
            Assert.Equal(0, Lista("Inny").Rows.Count);
            Assert.Equal(1, Lista("All").Rows.Count);
        }
    }
}
