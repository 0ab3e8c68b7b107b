/*
 * Compares the database version stored in the kwset table with the running program's version and,
 * when the database is older, upgrades it in place. SprawdzWersje only classifies the stored
 * version; Aktualizuj asks the user, backs up the database, repairs the SQL CE file, reconnects,
 * and then runs a chain of blocks. Each block applies one patch and moves a local version variable
 * to the next version, so a single call can walk an old database forward to the current version.
 * From 0.12 onward each block also saves its new version through SetDatabaseVersion, so a later
 * run starts from the last completed step. The patch helpers run command texts returned by
 * ManifestStringDecoder.FetchResourceText on the shared DataBase.Basic connection, and their
 * exceptions propagate up to Aktualizuj.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Diagnostics;
using KwSql;
using Microsoft.Win32;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Threading;

namespace IxvaTo.mod_start
{
    public partial class BazaDanych
    {
        /// <summary>
        /// Supplies the localized message texts used below, such as CzeUt1, CzeBaA and CzeBa1, from
        /// the IxvaTo.Strings resources in this assembly.
        /// </summary>
        private static ResourceManager resourceManager = new ResourceManager("IxvaTo.Strings", typeof(BazaDanych).Assembly);

        /// <summary>
        /// Read once, from the file version of the running assembly; a missing or unparsable
        /// FileVersion makes the Version constructor throw during type initialization.
        /// </summary>
        public static Version fileVersion = new Version(FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion);
        public static Version versjaAktualna = new Version(fileVersion.ToString(2));
        private Version storedVersion;

        /// <summary>
        /// Reseeds the database through SeedDatabase2 when the UI culture is not pl-PL, the country
        /// setting is Poland and the saved language differs from the culture. It then saves the
        /// culture, so the reseed runs once per change of language. For example, culture en-US with
        /// saved language pl-PL reseeds and stores en-US, and the next start skips it.
        /// </summary>
        public void PoprawTlumaczeniaBazy2()
        {

            string kultura = Thread.CurrentThread.CurrentUICulture.Name;
            if (kultura != "pl-PL" && Settings.Pozostale.country == "Poland" && Settings.Pozostale.language != kultura)
            {
                SeedDatabase2();
                Settings.Pozostale.language = kultura;
                Settings.Write();
            }
        }

        /// <summary>
        /// Performs no connection and always reports success.
        /// </summary>
        public bool Polacz()
        {
            return true;
        }


        /// <summary>
        /// Returns 0 when the database is older than versjaAktualna, 1 when equal, 2 when newer,
        /// and 3 when the version cannot be read. Because Version treats a missing build part as
        /// lower than 0, a stored "0.41.0" is newer than 0.41 and yields 2, not 1.
        /// </summary>
        public int SprawdzWersje()
        {
            Version wersjaBazy = new Version(0, 0, 0, 0);
            try
            {
                KwSql.Command cmd = new KwSql.Command("SELECT value FROM kwset WHERE name='VERSION'");
                // A missing VERSION row makes ExecuteScalar's result null, so ToString throws and
                // the catch below returns 3.
                String line = DataBase.Basic.ExecuteScalar(cmd).ToString();
                wersjaBazy = new Version(line);
                if (wersjaBazy == versjaAktualna)
                {
                    return 1;
                }
            }
            catch (Exception exb)
            {
                // Any failure here, including a connection error or text that Version cannot
                // parse, shows CzeUt1 and returns 3.
                MessageBox.Show(resourceManager.GetString("CzeUt1"));
                return 3;
            }
            if (wersjaBazy < versjaAktualna)
            {
                return 0;
            }
            else if (wersjaBazy == versjaAktualna)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns false when the user cancels, when a backup fails and the user answers No, when
        /// the chain ends short of versjaAktualna, or on any exception. Otherwise it returns true,
        /// and it starts a new copy of the program when the 0.8 step ran.
        /// </summary>
        public bool Aktualizuj()
        {
            if (MessageBox.Show(GetResourceString("Program nie może zostać uruchomiony, ponieważ baza danych jest nieaktualna i wymaga aktualizacji. Aktualizacja może potrwać kilka minut. Zostanie utworzony backup. Aktualizację należy przeprowadzić na głównym komputerze systemu. Przeprowadzić teraz aktualizację?"), "Aktualizacja", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // czyRestart records that at least one step ran. czyZmnianaJezyka is set only by
                // the 0.8 step and makes the method launch the executable again at the end.
                bool czyRestart = false;
                bool czyZmnianaJezyka = false;
                try
                {
                    string line = DataBase.Basic.ExecuteScalar("SELECT value FROM kwset WHERE name='VERSION'").ToString();
                    Version wersjaBazy = new Version(line);
                    // The backup name uses only Major and Minor, for example version 0.12.3 gives
                    // ixvato_0.12.
                    string wersjaBazyStr = "ixvato_" + wersjaBazy.Major + "." + wersjaBazy.Minor;

                    if (BackupBazy(wersjaBazyStr) || MessageBox.Show(resourceManager.GetString("CzeBaA"), resourceManager.GetString("CzeBa1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
                    {
                        // This runs only for the provider whose ToString is NexoSQLCe. Double
                        // quotes in the database name are doubled to keep it a quoted identifier,
                        // so a"b becomes "a""b", and a null name becomes an empty one.
                        if (DataBase.Basic.ToString() == "NexoSQLCe")
                        {
                            DataBase.Basic.ExecuteNonQueryTry("ALTER DATABASE \"" + (DataBase.Basic.DataBase ?? "").Replace("\"", "\"\"") + "\" SET ALLOW_SNAPSHOT_ISOLATION ON");
                        }
                        // The connection is closed before SqlCeEngine.Repair, which needs the
                        // database file closed, and reopened before any patch runs.
                        DataBase.Basic.Disconnect();

                        SqlCeEngine engine = new SqlCeEngine("Data Source = IxvaTo.sdf");
                        engine.Repair(null, RepairOption.DeleteCorruptedRows);

                        DataBase.Basic.Connect();

                        // Any version below 0.18 gets ApplyInitialPatch first. Versions above 0.12
                        // also get four data corrections. Exceptions in this block are swallowed
                        // so the chain below still runs. For example, 0.15 gets both parts and
                        // 0.12 only the patch. A database at 0.6 or older reaches the call at the
                        // next block as well, so ApplyInitialPatch runs twice for it.
                        if (wersjaBazy < new Version(0, 18))
                        {
                            try
                            {
                                ApplyInitialPatch();
                                if (wersjaBazy > new Version(0, 12))
                                {
                                    DataBase.Basic.ExecuteNonQuery("DELETE FROM kwtypkaucji WHERE ((name=\'Moja karta\') AND (nazwa=\'Naczelnik\'))");
                                    DataBase.Basic.ExecuteNonQuery("UPDATE [kwiesc] SET [typ] = 3 WHERE ([typ] = 0)");
                                    DataBase.Basic.ExecuteNonQuery("DELETE FROM [kwslow1] WHERE ([numer]=26)");
                                    DataBase.Basic.ExecuteNonQuery("UPDATE [kwtypkaucji] SET id= 260 WHERE (nazwa = \'Geewo\')");

                                }
                            }
                            catch { }
                        }

                        // Each block below tests for the version the previous block produced, so a
                        // single pass runs the blocks in ascending order. For example, a database
                        // at 0.7 runs ApplyPatch07, becomes 0.8, and falls straight into the 0.8
                        // block. A stored value with a third part, such as 0.7.1, equals none of
                        // them.
                        if (wersjaBazy <= new Version(0, 6))
                        {
                            ApplyInitialPatch();
                            wersjaBazy = new Version(0, 7);
                            czyRestart = true;
                        }

                        if (wersjaBazy == new Version(0, 7))
                        {
                            ApplyPatch07();
                            wersjaBazy = new Version(0, 8);
                            czyRestart = true;
                        }

                        if (wersjaBazy == new Version(0, 8))
                        {
                            // The 0.8 and 0.9 steps back up first but continue whatever BackupBazy
                            // returns. Only the 0.8 step sets czyZmnianaJezyka.
                            BackupBazy("ixvato_" + wersjaBazy.Major + "." + wersjaBazy.Minor);
                            ApplyPatch09();
                            wersjaBazy = new Version(0, 9);
                            czyRestart = true;
                            czyZmnianaJezyka = true;
                        }

                        if (wersjaBazy == new Version(0, 9))
                        {
                            BackupBazy("ixvato_" + wersjaBazy.Major + "." + wersjaBazy.Minor);
                            ApplyPatch10();
                            wersjaBazy = new Version(0, 10);
                            czyRestart = true;
                        }

                        // From 0.10 through 0.17, a step whose backup fails and is refused by the
                        // user returns false at once. Earlier steps are kept only if a later block
                        // saved its version, and none before 0.12 does.
                        if (wersjaBazy == new Version(0, 10))
                        {
                            // Each step from 0.10 to 0.17 takes its own backup, named after the
                            // version it is upgrading from, for example ixvato_0.10. If the
                            // backup fails and the user answers No, the update stops and returns
                            // false.
                            if (BackupBazy("ixvato_" + wersjaBazy.Major + "." + wersjaBazy.Minor) || MessageBox.Show(resourceManager.GetString("CzeBaA"), resourceManager.GetString("CzeBa1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
                            {
                                ApplyPatch11();
                                wersjaBazy = new Version(0, 11);
                                czyRestart = true;
                            }
                            else
                            {
                                return false;
                            }
                        }

                        if (wersjaBazy == new Version(0, 11))
                        {
                            if (BackupBazy("ixvato_" + wersjaBazy.Major + "." + wersjaBazy.Minor) || MessageBox.Show(resourceManager.GetString("CzeBaA"), resourceManager.GetString("CzeBa1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
                            {
                                // ShowPatchWarning only displays a message and returns false. That
                                // result is not checked, so the version still moves to 0.12.
                                ShowPatchWarning();
                                wersjaBazy = new Version(0, 12);
                                czyRestart = true;
                            }
                            else
                            {
                                return false;
                            }
                        }

                        if (wersjaBazy == new Version(0, 12))
                        {
                            if (BackupBazy("ixvato_" + wersjaBazy.Major + "." + wersjaBazy.Minor) || MessageBox.Show(resourceManager.GetString("CzeBaA"), resourceManager.GetString("CzeBa1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
                            {
                                UpgradeDatabase();
                                wersjaBazy = new Version(0, 13);
                                // From here on each step writes its new version to kwset
                                // immediately. A crash in a later step then leaves the database
                                // marked at the last finished version, and the next run resumes
                                // there.
                                this.SetDatabaseVersion(wersjaBazy);
                                czyRestart = true;
                            }
                            else
                            {
                                return false;
                            }
                        }

                        if (wersjaBazy == new Version(0, 13))
                        {
                            if (BackupBazy("ixvato_" + wersjaBazy.Major + "." + wersjaBazy.Minor) || MessageBox.Show(resourceManager.GetString("CzeBaA"), resourceManager.GetString("CzeBa1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
                            {
                                RunOptionalScripts();
                                wersjaBazy = new Version(0, 14);
                                this.SetDatabaseVersion(wersjaBazy);
                                czyRestart = true;
                            }
                            else
                            {
                                return false;
                            }
                        }

                        if (wersjaBazy == new Version(0, 14))
                        {
                            if (BackupBazy("ixvato_" + wersjaBazy.Major + "." + wersjaBazy.Minor) || MessageBox.Show(resourceManager.GetString("CzeBaA"), resourceManager.GetString("CzeBa1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
                            {
                                ApplyPatches();
                                wersjaBazy = new Version(0, 15);
                                this.SetDatabaseVersion(wersjaBazy);
                                czyRestart = true;
                            }
                            else
                            {
                                return false;
                            }
                        }

                        if (wersjaBazy == new Version(0, 15))
                        {
                            if (BackupBazy("ixvato_" + wersjaBazy.Major + "." + wersjaBazy.Minor) || MessageBox.Show(resourceManager.GetString("CzeBaA"), resourceManager.GetString("CzeBa1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
                            {
                                InsertSettingsRow();
                                wersjaBazy = new Version(0, 16);
                                this.SetDatabaseVersion(wersjaBazy);
                                czyRestart = true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        if (wersjaBazy == new Version(0, 16))
                        {
                            if (BackupBazy("ixvato_" + wersjaBazy.Major + "." + wersjaBazy.Minor) || MessageBox.Show(resourceManager.GetString("CzeBaA"), resourceManager.GetString("CzeBa1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
                            {
                                ResetCounters();
                                wersjaBazy = new Version(0, 17);
                                this.SetDatabaseVersion(wersjaBazy);
                                czyRestart = true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        if (wersjaBazy == new Version(0, 17))
                        {
                            if (BackupBazy("ixvato_" + wersjaBazy.Major + "." + wersjaBazy.Minor) || MessageBox.Show(resourceManager.GetString("CzeBaA"), resourceManager.GetString("CzeBa1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
                            {
                                RecalculatePrices();
                                wersjaBazy = new Version(0, 18);
                                this.SetDatabaseVersion(wersjaBazy);
                                czyRestart = true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        // Steps 0.18 through 0.24 run with no backup or prompt.
                        if (wersjaBazy == new Version(0, 18))
                        {
                            ClearTemporaryTables();
                            wersjaBazy = new Version(0, 19);
                            this.SetDatabaseVersion(wersjaBazy);
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 19))
                        {
                            UpgradeDatabase2();
                            wersjaBazy = new Version(0, 20);
                            this.SetDatabaseVersion(wersjaBazy);
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 20))
                        {
                            MigrateLegacyData();
                            wersjaBazy = new Version(0, 21);
                            this.SetDatabaseVersion(wersjaBazy);
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 21))
                        {
                            SeedDefaultRecords();
                            wersjaBazy = new Version(0, 22);
                            this.SetDatabaseVersion(wersjaBazy);
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 22))
                        {
                            SeedDatabase2();
                            wersjaBazy = new Version(0, 23);
                            this.SetDatabaseVersion(wersjaBazy);
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 23))
                        {
                            RunStartupScript();
                            wersjaBazy = new Version(0, 24);
                            this.SetDatabaseVersion(wersjaBazy);
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 24))
                        {
                            ApplyProviderSetup();
                            wersjaBazy = new Version(0, 25);
                            this.SetDatabaseVersion(wersjaBazy);
                            czyRestart = true;
                        }
                        // From 0.25 on, a block also requires versjaAktualna to be above its
                        // starting version, so a program at 0.30 stops the chain at 0.30. The
                        // version advances only if the patch method returns true; on false it
                        // stays put, later blocks do not match, and the check at the end reports
                        // CzeUt1.
                        if (wersjaBazy == new Version(0, 25) && versjaAktualna > new Version(0, 25))
                        {
                            BuildTablesForProvider();
                            wersjaBazy = new Version(0, 26);
                            this.SetDatabaseVersion(wersjaBazy);
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 26) && versjaAktualna > new Version(0, 26))
                        {
                            if (ApplyProviderUpgrades())
                            {
                                wersjaBazy = new Version(0, 27);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }

                        if (wersjaBazy == new Version(0, 27) && versjaAktualna > new Version(0, 27))
                        {
                            // A successful CreateStartupTables moves 0.27 directly to 0.29. The
                            // 0.28 block therefore runs only for a database already stored at
                            // 0.28.
                            if (CreateStartupTables())
                            {
                                wersjaBazy = new Version(0, 29);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }

                        if (wersjaBazy == new Version(0, 28) && versjaAktualna > new Version(0, 28))
                        {
                            if (CreateIndexes())
                            {
                                wersjaBazy = new Version(0, 29);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }

                        if (wersjaBazy == new Version(0, 29) && versjaAktualna > new Version(0, 29))
                        {
                            if (CreateViews())
                            {
                                wersjaBazy = new Version(0, 30);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }

                        if (wersjaBazy == new Version(0, 30) && versjaAktualna > new Version(0, 30))
                        {
                            if (InitializeDatabase())
                            {
                                wersjaBazy = new Version(0, 31);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }

                        if (wersjaBazy == new Version(0, 31) && versjaAktualna > new Version(0, 31))
                        {
                            if (ExecuteSetupScript())
                            {
                                wersjaBazy = new Version(0, 32);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }

                        if (wersjaBazy == new Version(0, 32) && versjaAktualna > new Version(0, 32))
                        {
                            if (RunUpdateWithFallback())
                            {
                                wersjaBazy = new Version(0, 33);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 33) && versjaAktualna > new Version(0, 33))
                        {
                            if (ApplyScriptsWithRollback())
                            {
                                wersjaBazy = new Version(0, 34);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 34) && versjaAktualna > new Version(0, 34))
                        {
                            if (CreateDatabaseSchema())
                            {
                                wersjaBazy = new Version(0, 35);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 35) && versjaAktualna > new Version(0, 35))
                        {
                            if (UpgradeSchemaTables())
                            {
                                wersjaBazy = new Version(0, 36);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 36) && versjaAktualna > new Version(0, 36))
                        {
                            if (UpgradeSchemaViews())
                            {
                                wersjaBazy = new Version(0, 37);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 37) && versjaAktualna > new Version(0, 37))
                        {
                            if (RunMaintenanceScripts())
                            {
                                wersjaBazy = new Version(0, 38);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 38) && versjaAktualna > new Version(0, 38))
                        {
                            if (LoadConstantsCache())
                            {
                                wersjaBazy = new Version(0, 39);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 39) && versjaAktualna > new Version(0, 39))
                        {
                            if (CreateBaseTables())
                            {
                                wersjaBazy = new Version(0, 40);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }
                        if (wersjaBazy == new Version(0, 40) && versjaAktualna > new Version(0, 40))
                        {
                            if (UpgradeSchema())
                            {
                                wersjaBazy = new Version(0, 41);
                                this.SetDatabaseVersion(wersjaBazy);
                            }
                            czyRestart = true;
                        }

                        // If any step ran but the result differs from versjaAktualna, the user
                        // sees CzeUt1 and the method returns false. For example, with program 0.41
                        // and CreateViews failing at 0.29, the version stays 0.29 and the method
                        // returns false.
                        if (czyRestart)
                        {
                            if (wersjaBazy != versjaAktualna)
                            {
                                MessageBox.Show(resourceManager.GetString("CzeUt1"));
                                return false;
                            }
                            else
                            {
                                if (czyZmnianaJezyka)
                                {
                                    // This starts another process from the same executable path,
                                    // and this call still returns true.
                                    Process.Start(System.Reflection.Assembly.GetExecutingAssembly().Location);
                                }
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception efb)
                {
                    RaportowanieBledow rb = new RaportowanieBledow();
                    rb.PrzeslijBlad(efb);
                    return false;
                }
                // Reached when the backup check passed but no step matched, for example a stored
                // version with more than two parts. In that case the database was repaired but not
                // patched.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the version through a positional ? parameter. The parameter shadows the static
        /// field of the same name, so the argument is what gets stored. A two-part Version writes
        /// text such as 0.13, which SprawdzWersje later parses back equal to versjaAktualna. With
        /// no VERSION row, nothing is updated.
        /// </summary>
        private void SetDatabaseVersion(Version versjaAktualna)
        {
            KwSql.Command cmd = new KwSql.Command("UPDATE kwset SET value = ? WHERE (name = 'VERSION')");
            cmd.AddParameter("versjaAktualna", System.Data.SqlDbType.NVarChar, versjaAktualna.ToString());
            DataBase.Basic.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Runs a first statement through ExecuteNonQueryTry. If it succeeds, the method backs up
        /// under a fetched name and runs two more statements the same way. Then, if a separate
        /// probe statement fails, it runs two statements with ExecuteNonQuery, which can throw, and
        /// returns true. It returns false when the probe succeeds.
        /// </summary>
        private static bool RepairDatabase()
        {
            if (DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1527228892, 1531058475, 132522258)))
            {
                BackupBazy(ManifestStringDecoder.FetchResourceText(443053114, 1531058503, 132522280));

                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1512596813, 1531058543, 132522260));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(230913567, 1531058585, 132522250));
            }

            if (!DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1857275172, 1531058643, 132522250)))
            {
                string query = ManifestStringDecoder.FetchResourceText(1418752873, 1531059435, 132522532);
                DataBase.Basic.ExecuteNonQuery(query);

                query = ManifestStringDecoder.FetchResourceText(302972081, 1531056737, 132522054);
                DataBase.Basic.ExecuteNonQuery(query);
                return true;
            }

            return false;
        }

        /// <summary>
        /// When the probe statement fails, the method backs up and then runs two statements whose
        /// exceptions propagate. It returns true in both cases.
        /// </summary>
        private static bool RecreateDefaultData()
        {
            if (!DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(2085917354, 1531059187, 132522240)))
            {
                BackupBazy(ManifestStringDecoder.FetchResourceText(22097273, 1531058195, 132522268));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1703353476, 1531058309, 132522322));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1022793213, 1531058425, 132522304));
            }
            return true;
        }

        /// <summary>
        /// Runs three statements in a fixed order. Any exception propagates to the caller, which
        /// for the early chain is the swallowing catch in Aktualizuj, so true is returned only when
        /// all three ran.
        /// </summary>
        private bool ApplyInitialPatch()
        {
            string query = ManifestStringDecoder.FetchResourceText(1643507993, 1531052411, 132522956);
            DataBase.Basic.ExecuteNonQuery(query);

            query = ManifestStringDecoder.FetchResourceText(1799648269, 1531053407, 132522720);
            DataBase.Basic.ExecuteNonQuery(query);

            query = ManifestStringDecoder.FetchResourceText(803844370, 1531059135, 132522844);
            DataBase.Basic.ExecuteNonQuery(query);

            return true;
        }

        /// <summary>
        /// Runs two statements in order. Exceptions propagate, so reaching the return means both
        /// succeeded.
        /// </summary>
        private bool ApplyPatch07()
        {
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1253523412, 1531052557, 132522412));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(601630052, 1531052683, 132522430));
            return true;
        }

        private bool ApplyPatch09()
        {
            // Each row holds the three arguments for one FetchResourceText call. The rows run in
            // table order, so inserting or moving a row changes the order of the statements.
            int[,] skrypty =
            {
                { 682536201, 1531065277, 132522396 },
                { 677551010, 1531064397, 132522412 },
                { 1322935424, 1531064541, 132522412 },
                { 1404149346, 1531064685, 132522412 },
                { 105215675, 1531065399, 132523002 },
                { 614170778, 1531065525, 132522430 },
                { 1268101464, 1531065661, 132522420 },
                { 1161836818, 1531065797, 132522420 },
                { 1552755156, 1531054669, 132522420 },
                { 1814884369, 1531054805, 132522420 },
                { 2107741979, 1531054941, 132522420 },
                { 651249954, 1531055077, 132522420 },
                { 2017627, 1531054177, 132522424 },
                { 885719904, 1531054335, 132522414 },
                { 1764949738, 1531055785, 132522122 },
                { 1309189452, 1531055913, 132522428 },
                { 1198995581, 1531056055, 132522430 },
                { 1870712353, 1531055197, 132522390 },
                { 1632054036, 1531055341, 132522412 }
            };

            // Runs all 19 rows in sequence. The first failing statement throws and stops the rest,
            // and statements already run stay applied.
            for (int i = 0; i < skrypty.GetLength(0); ++i)
            {
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(skrypty[i, 0], skrypty[i, 1], skrypty[i, 2]));
            }

            // One last command takes a single Bit parameter set to true. Its name also comes from
            // FetchResourceText.
            KwSql.Command cmd = new KwSql.Command(ManifestStringDecoder.FetchResourceText(1714315518, 1531055477, 132522420));
            cmd.AddParameter(ManifestStringDecoder.FetchResourceText(285192669, 1531055485, 132522292), System.Data.SqlDbType.Bit, true);
            DataBase.Basic.ExecuteNonQuery(cmd);

            return true;
        }

        /// <summary>
        /// Runs four statements, then a scalar query. The final command runs only when that query
        /// returns null or text equal to a fetched value, and otherwise it is skipped.
        /// </summary>
        private bool ApplyPatch10()
        {
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1472759724, 1531067465, 132522406));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1697317672, 1531067631, 132522406));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(556081694, 1531067781, 132522406));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1873028679, 1531064853, 132522412));

            KwSql.Command cmd = new KwSql.Command(ManifestStringDecoder.FetchResourceText(554712741, 1531064983, 132522306));
            object wynik = DataBase.Basic.ExecuteScalar(cmd);
            if (wynik == null || wynik.ToString() == ManifestStringDecoder.FetchResourceText(891860263, 1531064983, 132522300))
            {
                cmd = new KwSql.Command(ManifestStringDecoder.FetchResourceText(623216413, 1531065117, 132522422));
                DataBase.Basic.ExecuteNonQuery(cmd);
            }

            return true;
        }

        /// <summary>
        /// Runs one statement. An exception propagates to Aktualizuj, which reports it and returns
        /// false before 0.11 is reached.
        /// </summary>
        private bool ApplyPatch11()
        {
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1855722616, 1531068339, 132522424));
            return true;
        }

        /// <summary>
        /// Shows a message box with fetched text and always returns false. The caller in Aktualizuj
        /// does not check the result.
        /// </summary>
        private bool ShowPatchWarning()
        {
            MessageBox.Show(ManifestStringDecoder.FetchResourceText(1643945371, 1531068215, 132522344));
            return false;
        }
    }
}
