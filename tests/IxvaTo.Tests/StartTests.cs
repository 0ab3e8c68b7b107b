/*
 * Checks start-up steps on the temporary database: BazaDanych's version check after the stored
 * VERSION is rewritten, the licence check with and without an OBIEKT row, login of the schema's
 * admin, the language repair once a language is saved, and the reading of old on/off constants.
 * The language test puts back the culture and settings it changes in a finally block.
 */
using System.Data;
using System.Globalization;
using System.Threading;
using IxvaTo.mod_start;
using IxvaTo.mod_user;
using KwSql;
using Xunit;

namespace IxvaTo.Tests
{
    /// <summary>The start's rules on a temporary IxvaTo.sdf made from the shipped schema.</summary>
    [Collection("DataBase.Basic")]
    public class StartTests : TymczasowaBaza
    {
        /// <summary>
        /// Writes the version text into kwset's VERSION row, then runs the check of a new
        /// BazaDanych instance on it.
        /// </summary>
        private static int SprawdzWersje(string wersja)
        {
            Command cmd = new Command("UPDATE kwset SET value = @v WHERE name = 'VERSION'");
            cmd.AddParameter("@v", SqlDbType.NVarChar, wersja);
            DataBase.Basic.ExecuteNonQuery(cmd);
            return new BazaDanych().SprawdzWersje();
        }

        [Fact]
        public void SprawdzWersje_tells_current_older_and_newer_databases_apart()
        {
            // The check gives 1 for versjaAktualna itself, 0 for "0.40" and 2 for "9.1".
            Assert.Equal(1, SprawdzWersje(BazaDanych.versjaAktualna.ToString()));
            Assert.Equal(0, SprawdzWersje("0.40"));
            Assert.Equal(2, SprawdzWersje("9.1"));
        }

        [Fact]
        public void SprawdzWersje_is_3_when_the_version_cannot_be_read()
        {
            // The message it shows first is closed by a timer running inside the message box's loop.
            Odpowiadaj(f => f.Close(), () => Assert.Equal(3, SprawdzWersje("brak")));
        }

        [Fact]
        public void SprLicence_is_false_without_a_key()
        {
            Assert.False(LicenceKey.SprLicence(true));
            // An OBIEKT row with its CPU, monitor and GMT fields filled still leaves the check
            // false.
            DataBase.Basic.ExecuteNonQuery("INSERT INTO OBIEKT (ObiektID, IxvaToID, Nazwa, OB_WERSJA, OB_CPUID, OB_MONITOR, OB_DELTA_GMT) VALUES (2, 2, 'Hotel', 0, 'CPU', 'MAC', 'DISK')");
            Assert.False(LicenceKey.SprLicence(true));
        }

        [Fact]
        public void Login_accepts_the_password_and_refuses_a_wrong_one()
        {
            // After StartUser, a wrong password leaves UserName empty. The right one sets user 1,
            // the admin row that the schema provides.
            UserLoginForm.StartUser();
            Assert.False(UserLoginForm.Zaloguj("admin", "nimda"));
            Assert.Equal("", UserLoginForm.UserName);
            Assert.True(UserLoginForm.Zaloguj("admin", "admin"));
            Assert.Equal(1, UserLoginForm.UserID);
            Assert.Equal("admin", UserLoginForm.UserName);
        }

        [Fact]
        public void PoprawTlumaczeniaBazy2_leaves_the_database_alone_once_the_language_is_saved()
        {
            CultureInfo kultura = Thread.CurrentThread.CurrentUICulture;
            string jezyk = Settings.Pozostale.language, kraj = Settings.Pozostale.country;
            try
            {
                // The UI culture and the saved language are both en-US. The call returning at all
                // is the check, and the language stays en-US.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                Settings.Pozostale.country = "Poland";
                Settings.Pozostale.language = "en-US";
                // The reseed would stop at its hidden SQL, so a call that reaches it throws.
                new BazaDanych().PoprawTlumaczeniaBazy2();
                Assert.Equal("en-US", Settings.Pozostale.language);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = kultura;
                Settings.Pozostale.language = jezyk;
                Settings.Pozostale.country = kraj;
            }
        }

        [Fact]
        public void The_upgrade_steps_read_an_old_on_off_constant_as_stored()
        {
            // BazaDanych's billing migration reads its flags through OldStaleBazy.
            DataBase.Basic.ExecuteNonQuery("INSERT INTO Const_Bool (nazwa, bit) VALUES ('ZMonth', 1)");
            // ConstOpis_Read loads Const_Bool, so it must run after the row is inserted for
            // ConstBoolean to see the flag.
            Settings.OldStaleBazy.ConstOpis_Read();
            Assert.True(Settings.OldStaleBazy.ConstBoolean("ZMonth"));
        }
    }
}
