/*
 * Brings the application database schema up from an older version. It reads a version string from
 * row 861 of USTAWIENIA_APP, runs the migration steps for the version it finds, and then writes
 * the current version back into that row. AktualizujAdmin drives the process and RecordVersion
 * performs the final write. GetResourceString is a separate lookup into the shared
 * resourceManager. All statements go through DataBase.Galica.
 */
using System;
using System.Data;
using System.Text;
using System.Resources;
using Kmail;
using IxvaTo.mod_start;
using KwSql;


namespace IxvaTo.mod_start
{
    public partial class BazaDanych
    {
        #region Translate
        /// <summary>
        /// Pozwala na szybkie korzystanie z tłumaczen
        /// </summary>
        /// <param name="nazwa">nazwa pod jaką zapisane jest wyrażenie w plikach tłumaczeń</param>
        /// <returns>wyrażenie</returns>
        public static string GetResourceString(string nazwa)
        {
            // Returns the text stored under the given key in resourceManager, looked up for the
            // current UI culture.
            return resourceManager.GetString(nazwa);
        }
        #endregion
        #region Aktualizuj baze danych
        /// <summary>
        /// Returns true once the migration pass finishes; a failing statement outside the version
        /// read surfaces as an exception rather than a false result.
        /// </summary>
        public static bool AktualizujAdmin()
        {
            // The body ends in an unconditional return, so the loop runs only once.
            while (true)
            {
                Version versjaBazy = new Version(0, 0);//domyślnie dla najstarszej wersji baz danych bez numeru wersji

                #region
                try
                {
                    // The stored text is parsed with Version, so 0.20 gives major 0 and minor 20;
                    // a stored 1.0 would skip every step below.
                    versjaBazy = new Version(DataBase.Galica.ExecuteScalar("SELECT WART FROM USTAWIENIA_APP WHERE ID = 861").ToString());
                }
                catch
                {
                    // Any failure reading setting 861 (missing row, null value, unparsable text)
                    // is treated as a database with no version record: the column is widened and
                    // the row is created, if missing, before continuing.
                    DataBase.Galica.ExecuteNonQuery("ALTER TABLE USTAWIENIA_APP ALTER COLUMN WART varchar(18)");
                    DataBase.Galica.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM USTAWIENIA_APP WHERE ID = 861) INSERT INTO USTAWIENIA_APP (ID, WART, INFORMACJE) VALUES (861, 'x', 'wersja bazy danych')");
                    // A freshly inserted row holds 'x', so the database is treated as version 0.20
                    // and the 0.20 migration runs next.
                    versjaBazy = new Version(0, 20);
                }
                #endregion
                #region operacje na danych
                // Version equality compares every component, so only exactly 0.20 matches; 0.20.0
                // would not.
                if (versjaBazy == new Version(0, 20))
                {                                    
                    DataBase.Galica.ExecuteNonQuery("RENAME Column PLUGINY.Dll TO Id_app");
                    DataBase.Galica.ExecuteNonQuery("ALTER TABLE [PLUGINY] ADD [Nazwa] varchar(100) NULL");
                    // Strips the leading Galica. prefix from plugin ids, so Galica.Raporty becomes
                    // Raporty.
                    DataBase.Galica.ExecuteNonQuery("Update Pluginy Set Id_app = Replace(Id_app, 'Galica.' , '') where Id_app LIKE 'Galica.%' ");

                    #region tabela używkownicy
                    DataBase.Galica.ExecuteNonQuery("CREATE TABLE [USER_DEV] ([ID] [int] NOT NULL PRIMARY KEY , [SID] [varchar] (255) NOT NULL, [ROLA] int NOT NULL ) ON [PRIMARY]");
                    #endregion

                    #region tabela zarządzania logami
                    DataBase.Galica.ExecuteNonQuery("CREATE TABLE [Logi] ([Id_Log] [INT] IDENTITY(1,1) NOT NULL , [Id_loginu] [int] , Id_app varchar(100) not null  , [Data_Log] Date NOT NULL , [Czas_Log] Time NOT NULL, Log Text not NULL )");
                    DataBase.Galica.ExecuteNonQuery("ALTER TABLE[Logi] ADD CONSTRAINT[PK_Logi_Id] PRIMARY KEY CLUSTERED([Id_Log]) ");
                    // This foreign key refers to USER_DEV, so that table must be created before
                    // this statement.
                    DataBase.Galica.ExecuteNonQuery("ALTER TABLE[Logi] WITH CHECK ADD CONSTRAINT[FK_Logi_Id] FOREIGN KEY([Id_loginu]) REFERENCES[User_dev] ([Id]) ");
                    #endregion 

                    // Runs five more statements whose SQL text comes from FetchResourceText.
                    DataBase.Galica.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(868908990, 1530936687, 132522304));
                    DataBase.Galica.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1789536418, 1530936803, 132522304));
                    DataBase.Galica.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(189640544, 1530933849, 132522310));
                    DataBase.Galica.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1671745940, 1530933969, 132522308));
                    DataBase.Galica.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(398697696, 1530934065, 132522332));

                    #region aktualizacja wersji
                    // The version is written last, so if an earlier step fails, row 861 keeps its
                    // old value and the 0.20 steps run again on the next call.
                    RecordVersion(versjaAktualna);
                    #endregion
                }
                #endregion
                return true;
            }
        }

        private static void RecordVersion(Version versjaAktualna)
        {
            // Updates row 861 only, so it depends on that row having been read or inserted above.
            KwSql.Command cmd = new KwSql.Command(@"update USTAWIENIA_APP set WART = @versjaAktualna where ID = 861");
            // The version is sent as dotted text, the same form the parse above reads back.
            cmd.AddParameter("@versjaAktualna", System.Data.SqlDbType.NVarChar, versjaAktualna.ToString());
            DataBase.Galica.ExecuteNonQuery(cmd);
        }
        #endregion
    }
}
