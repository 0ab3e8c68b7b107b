/*
 * Drives the KwSql data layer through DataBase.Basic against the temporary database set up by
 * TymczasowaBaza. It checks parameter binding, failing statements, adapter round-trips, column
 * types, export and import, statement forms that are rewritten before they run, and procedures
 * stored as rows in sys_procedury. It also checks two application entry points, Booking3.GetTable
 * and RezSkadForm, that read through the same connection. The helpers Dopisz and Procedura insert
 * the rows and procedure definitions that the facts then query. The Collection attribute puts
 * these tests in one xUnit collection, so they never run in parallel with other tests in that
 * collection that share the static connection.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxvaTo.mod_admin;
using IxvaTo.mod_rezerwacje;
using KwSql;
using Xunit;

namespace IxvaTo.Tests
{
    /// <summary>KwSql over the SQL Server Compact stand-in, on a temporary IxvaTo.sdf made from the shipped schema.</summary>
    [Collection("DataBase.Basic")]
    public class KwSqlTests : TymczasowaBaza
    {
        /// <summary>
        /// Reads the static DataBase.Basic on every access, so an assignment to it elsewhere
        /// changes what every later call here uses.
        /// </summary>
        private CAbstractDataBase db => DataBase.Basic;

        private int Dopisz(string nazwisko)
        {
            var cmd = new Command("INSERT INTO dziennik (dzi_nazwisko, dzi_od, dzi_osob, dzi_status) VALUES (@dzi_nazwisko, @dzi_od, 2, @s); SELECT @@IDENTITY");
            cmd.AddParameter("@dzi_nazwisko", SqlDbType.NVarChar, nazwisko);
            // The name is given without the leading @, but it still has to bind to @dzi_od in the
            // text.
            cmd.AddParameter("dzi_od", SqlDbType.DateTime, new DateTime(2024, 5, 1));
            // Uses the AddParameter overload that takes a number instead of an SqlDbType.
            cmd.AddParameter("@s", 20, "Nowe");
            return (int)db.ExecuteScalar(cmd);
        }

        [Fact]
        public void Parameters_with_and_without_at_sign_reach_the_statement()
        {
            int id = Dopisz("Kowalski");
            // The row was stored with status "Nowe" and is matched by N'nowe', so the test passes
            // only if string comparison ignores case; the dbo. prefix and TOP 1 must be accepted
            // as well.
            var cmd = new Command("SELECT TOP 1 dzi_nazwisko FROM dbo.dziennik WHERE dzi_id = @id AND dzi_od = @od AND dzi_status = N'nowe'");
            // Mixes a name without @ and one with @ in the same command; both must bind.
            cmd.AddParameter("id", SqlDbType.Int, id);
            cmd.AddParameter("@od", SqlDbType.DateTime, new DateTime(2024, 5, 1));
            Assert.Equal("Kowalski", db.ExecuteScalar(cmd));
        }

        [Fact]
        public void ExecuteNonQueryTry_is_false_on_a_bad_statement_and_ExecuteNonQuery_throws()
        {
            // The Try variant reports the failure as false instead of throwing, and afterwards the
            // connection's ToString() is expected to be "-1".
            Assert.False(db.ExecuteNonQueryTry("UPDATE brak_tabeli SET x = 1"));
            Assert.Equal("-1", db.ToString());
            Assert.ThrowsAny<Exception>(() => db.ExecuteNonQuery("UPDATE brak_tabeli SET x = 1"));
            // Updating the single existing 'version' row returns an affected count of 1, which
            // shows the connection still works after the two failures.
            Assert.Equal(1, db.ExecuteNonQuery("UPDATE kwset SET value = value WHERE name = 'version'"));
        }

        [Fact]
        public void FillDataTable_then_UpdateDataTable_writes_changes_back()
        {
            var dt = new DataTable();
            // The adapter comes back as a plain object and must be passed back to UpdateDataTable
            // so the changes go to the same query.
            object adapter = db.FillDataTable("select nazwa, bit from Const_Bool1", dt);
            dt.Rows.Add("DOK_BRUTTO", true);
            // Adding a row and updating gives one inserted row; the next update on row 0 gives one
            // modified row.
            Assert.Equal(1, db.UpdateDataTable(dt, adapter));
            dt.Rows[0]["bit"] = false;
            Assert.Equal(1, db.UpdateDataTable(dt, adapter));
            // The row was written as 'DOK_BRUTTO' and is read back as 'dok_brutto', so this also
            // depends on case-insensitive matching.
            Assert.Equal(false, db.ExecuteScalar("SELECT bit FROM Const_Bool1 WHERE nazwa = 'dok_brutto'"));
        }

        [Fact]
        public void Columns_come_back_with_the_types_the_code_casts_to()
        {
            Dopisz("Nowak");
            // These casts in application code rely on int, decimal and bool columns; a different
            // provider type would make them throw.
            DataTable vat = db.ExecuteDataTable("select vat_id, vat_nazwa, vat_wartosc, vat_opis, vat_domyslny from dbo.KOS_VAT");
            Assert.Equal(typeof(int), vat.Columns["vat_id"].DataType);
            Assert.Equal(typeof(decimal), vat.Columns["vat_wartosc"].DataType);
            Assert.Equal(typeof(bool), vat.Columns["vat_domyslny"].DataType);
            DataTable dz = db.ExecuteDataTable2(new Command("SELECT * FROM dziennik"));
            Assert.Equal(new DateTime(2024, 5, 1), (DateTime)dz.Rows[0]["dzi_od"]);
            // The shipped schema holds 5 VAT rows, and COUNT(*) must come back as an int for the
            // unboxing cast to work.
            Assert.Equal(5, (int)db.ExecuteScalar("SELECT COUNT(*) FROM KOS_VAT"));
        }

        [Fact]
        public void Export_then_Import_restores_the_database()
        {
            string kopia = Path.Combine(katalog, "kopia.sdf");
            Dopisz("Wiśniewski");
            // The copy is taken while the journal holds one row, so it is the state that the
            // import must bring back.
            Assert.True(db.Export(kopia));
            db.ExecuteNonQuery("DELETE FROM dziennik");
            // Importing a file that does not exist returns false instead of throwing, and it must
            // leave the database usable for the next import.
            Assert.False(db.Import(Path.Combine(katalog, "brak.kwhl")));
            Assert.True(db.Import(kopia));
            Assert.Equal(1, (int)db.ExecuteScalar("SELECT COUNT(*) FROM dziennik"));
        }

        [Fact]
        public void Journal_search_joins_name_and_e_mail_with_plus()
        {
            // Assigns the same instance back, because Booking3.GetTable reads its connection from
            // DataBase.Basic.
            DataBase.Basic = db;
            foreach (string[] w in new[] { new[] { "Kowalski", "jan@example.com" }, new[] { "Nowak", "ewa@poczta.pl" } })
            {
                var cmd = new Command("INSERT INTO dziennik (dzi_nazwisko, dzi_email, dzi_od, dzi_do, dzi_osob) VALUES (@n, @e, @d, @d, 2)");
                cmd.AddParameter("n", SqlDbType.NVarChar, w[0]);
                cmd.AddParameter("e", SqlDbType.NVarChar, w[1]);
                cmd.AddParameter("d", SqlDbType.DateTime, new DateTime(2024, 5, 1));
                db.ExecuteNonQuery(cmd);
            }
            // The search text "example" occurs only in the first e-mail address, so only Kowalski
            // must come back. Both rows are dated 1 May, yet the 1 January dates passed here do
            // not filter them out.
            DataTable dt = Booking3.GetTable("example", new DateTime(2024, 1, 1), new DateTime(2024, 1, 1));
            Assert.Equal(new[] { "Kowalski" }, dt.Rows.Cast<DataRow>().Select(r => r["dzi_nazwisko"].ToString()));
        }

        [Fact]
        public void Convert_concat_date_functions_and_sql_nulls_of_the_shipped_sql_run()
        {
            // Expected values, traced through the query: CONVERT(int,'7')+1 is 8. CONCAT skips the
            // NULL, giving "No: 12/2024". Style 104 prints dd.mm.yyyy, giving "01.03.2024". One
            // day before 1 March 2024 is 29 February, because 2024 is a leap year.
            // DATEDIFF(DAY,0,@d)-1 days after day 0 is 29 February 00:00, and from there to 1
            // March 00:05 is 1440+5=1445 minutes.
            var cmd = new Command("SELECT CONVERT(int, '7') + 1 AS n, CONCAT('No: ', 12, NULL, '/', 2024) AS nr, convert(varchar, @d, 104) AS dzien, "
                + "DATEADD(DAY, -1, @d) AS wczoraj, DATEDIFF(MI, DATEADD(DAY, DATEDIFF(DAY, 0, @d) - 1, 0), @d) AS minut, @brak AS brak");
            cmd.AddParameter("@d", SqlDbType.DateTime, new DateTime(2024, 3, 1, 0, 5, 0));
            // An SqlInt32.Null value must arrive as SQL NULL and come back as DBNull.Value.
            cmd.AddParameter("brak", SqlDbType.Int, SqlInt32.Null);
            Assert.Equal(new object[] { 8, "No: 12/2024", "01.03.2024", new DateTime(2024, 2, 29, 0, 5, 0), 1445, DBNull.Value }, db.ExecuteDataTable(cmd).Rows[0].ItemArray);
        }

        /// <summary>
        /// Stores a procedure as a row in sys_procedury, made of a name, a comma-separated
        /// parameter list and the body text. The facts then call it by name.
        /// </summary>
        private void Procedura(string nazwa, string parametry, string tresc)
        {
            var cmd = new Command("INSERT INTO sys_procedury (nazwa, parametry, tresc) VALUES (@n, @p, @t)");
            cmd.AddParameter("n", SqlDbType.NVarChar, nazwa);
            cmd.AddParameter("p", SqlDbType.NVarChar, parametry);
            cmd.AddParameter("t", SqlDbType.NVarChar, tresc);
            db.ExecuteNonQuery(cmd);
        }

        [Fact]
        public void A_procedure_name_alone_runs_the_stored_body_with_the_parameters_by_name()
        {
            Procedura("@DopiszGoscia", "@nazwisko,@od", "INSERT INTO dziennik (dzi_nazwisko, dzi_od, dzi_osob) VALUES (@nazwisko, @od, 2); "
                + "SELECT COUNT(*) AS ile, MAX(dzi_od) AS od FROM dziennik WHERE dzi_nazwisko = @nazwisko");
            // Only the procedure name is given, with a database and schema prefix and brackets.
            // The stored body runs with the command's parameters matched by name, whatever their
            // order or @ prefix.
            var cmd = new Command("Baza.dbo.[@DopiszGoscia]");
            cmd.AddParameter("od", SqlDbType.DateTime, new DateTime(2024, 5, 1));
            cmd.AddParameter("@nazwisko", SqlDbType.NVarChar, "Kowalski");
            // The affected count of 1 comes from the body's INSERT.
            Assert.Equal(1, db.ExecuteNonQuery(cmd));
            // Each call runs the body again, so this second call inserts a second Kowalski row:
            // the count is 2 and MAX(dzi_od) is 1 May.
            Assert.Equal(new object[] { 2, new DateTime(2024, 5, 1) }, db.ExecuteDataTable(cmd).Rows[0].ItemArray);
            // A third run inserts again, and ExecuteScalar returns the first column of the first
            // row, which is 3.
            Assert.Equal(3, db.ExecuteScalar(cmd));
            Assert.ThrowsAny<Exception>(() => db.ExecuteScalar("dbo.[@BrakProcedury]"));
        }

        [Fact]
        public void Exec_or_a_name_opening_the_batch_binds_positional_and_named_arguments_and_defaults()
        {
            // @b defaults to 10 and @c has no default, so an unbound @c is NULL and ISNULL turns
            // it into 'brak'.
            Procedura("Licz", "@a,@b = 10,@c", "SELECT @a + @b AS suma, ISNULL(@c, 'brak') AS c");
            // Positional binding: @a takes @x=1 and @b takes 5, so suma is 6.
            var cmd = new Command("EXEC dbo.Licz @x, 5");
            cmd.AddParameter("x", SqlDbType.Int, 1);
            Assert.Equal(new object[] { 6, "brak" }, db.ExecuteDataTable(cmd).Rows[0].ItemArray);
            // @a takes 1 by position, @b keeps its default 10, giving 11, and @c is bound by name
            // to 'jest'.
            cmd.Text = "exec Licz @x, @c = 'jest'";
            Assert.Equal(new object[] { 11, "jest" }, db.ExecuteDataTable(cmd).Rows[0].ItemArray);
            // Both arguments are named and both take 1, so suma is 2 and @c stays NULL.
            cmd.Text = "EXEC [dbo].[Licz] @b = @x, @a = @x";
            Assert.Equal(new object[] { 2, "brak" }, db.ExecuteDataTable(cmd).Rows[0].ItemArray);
            // Without EXEC, a name that opens the batch still calls the procedure. '2' goes to @a
            // and is added to the default 10, giving 12.
            Assert.Equal(new object[] { 12, "brak" }, db.ExecuteDataTable("Licz '2'").Rows[0].ItemArray);
        }

        [Fact]
        public void Insert_set_select_aliases_written_with_equals_len_ident_current_and_delete_without_from_are_translated()
        {
            // The MySQL-style INSERT ... SET form must be translated into a column list and
            // values.
            var cmd = new Command("insert into dziennik set dzi_nazwisko = @n, dzi_od = @d, dzi_osob = 2");
            cmd.AddParameter("n", SqlDbType.NVarChar, "Nowak  ");
            cmd.AddParameter("d", SqlDbType.DateTime, new DateTime(2024, 5, 1));
            Assert.Equal(1, db.ExecuteNonQuery(cmd));
            DataTable dt = db.ExecuteDataTable("SELECT TOP 1 dzi_id=isnull(dzi_id,0), [dlugosc] = LEN(dzi_nazwisko) FROM dziennik "
                + "WHERE dzi_osob = 2 AND dzi_nazwisko = (SELECT n = MAX(dzi_nazwisko) FROM dziennik)");
            // The alias = expression form must produce columns named dzi_id and dlugosc, with the
            // brackets dropped.
            Assert.Equal(new[] { "dzi_id", "dlugosc" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(5, dt.Rows[0]["dlugosc"]);
            // Convert.ToInt32 is needed because IDENT_CURRENT may come back as a non-int numeric
            // type; it must equal the id of the row just inserted.
            Assert.Equal(dt.Rows[0]["dzi_id"], Convert.ToInt32(db.ExecuteScalar("SELECT IDENT_CURRENT('dziennik')")));
            // DELETE without FROM must be accepted and remove the one journal row.
            Assert.Equal(1, db.ExecuteNonQuery("DELETE dziennik"));
        }

        [Fact]
        public void A_computed_money_column_is_decimal_whatever_its_first_value()
        {
            // Three rows: 'a' with 60, and 'b' with 61.5 and 0. The first sum value, 60, has no
            // fraction, yet the column must still be decimal.
            foreach (object[] w in new[] { new object[] { "a", 60m }, new object[] { "b", 61.5m }, new object[] { "b", 0m } })
            {
                var cmd = new Command("INSERT INTO zut_wypltyut (zut_opis, zut_kwota) VALUES (@o, @k)");
                cmd.AddParameter("o", SqlDbType.NVarChar, w[0]);
                cmd.AddParameter("k", SqlDbType.Decimal, w[1]);
                db.ExecuteNonQuery(cmd);
            }
            // Group 'b' traced: SUM is 61.5+0=61.5, and the CASE sum is also 61.5. COUNT sees only
            // 61.5 > 0.5, so ile is 1. MAX(zut_id) is the third insert's id, 3. ORDER BY puts 'b'
            // at index 1.
            DataTable dt = db.ExecuteDataTable("SELECT zut_opis, SUM(zut_kwota) AS suma, SUM(CASE WHEN zut_opis = 'b' THEN zut_kwota END) AS b, "
                + "COUNT(CASE WHEN zut_kwota > 0.5 THEN 1 END) AS ile, ISNULL(MAX(zut_id), 0) AS id FROM zut_wypltyut GROUP BY zut_opis ORDER BY zut_opis");
            Assert.Equal(new[] { typeof(string), typeof(decimal), typeof(decimal), typeof(int), typeof(int) }, dt.Columns.Cast<DataColumn>().Select(c => c.DataType));
            Assert.Equal(new object[] { "b", 61.5m, 61.5m, 1, 3 }, dt.Rows[1].ItemArray);
        }

        [Fact]
        public void Booking_sources_form_opens_on_a_new_database_adds_and_renames_a_source()
        {
            // The form is opened twice on the same table. The first pass finds it empty and adds a
            // row with a null id. The second pass renames that row.
            foreach (string nazwa in new[] { "Booking.com", "Telefon" })
                using (var f = new RezSkadForm())
                {
                    f.Show();
                    var dt = (DataTable)f.Controls.OfType<DataGridView>().First().DataSource;
                    if (dt.Rows.Count == 0) dt.Rows.Add(DBNull.Value, nazwa); else dt.Rows[0]["rsk_nazwa"] = nazwa;
                    ((Button)f.AcceptButton).PerformClick();
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
            // After both passes exactly one source remains: id 1 with the second name.
            Assert.Equal(new object[] { 1, "Telefon" }, CRezSkad.GetTable(true).Rows.Cast<DataRow>().Single().ItemArray);
        }
    }
}
