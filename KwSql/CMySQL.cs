/*
 * Binds the shared query code to MySQL or MariaDB through MySqlConnector. Export and Import use a
 * MySqlBackup object working over a command on the shared connection, and report failure as false
 * with the message in GetError.
 */
using System;
using System.Data.Common;
using MySqlConnector;

namespace KwSql
{
    /// <summary>
    /// Baza MySQL/MariaDB (MySqlConnector): Connect(serwer, baza, użytkownik, hasło).
    /// </summary>
    public class CMySQL : CAbstractDataBase
    {
        protected override string Nazwa { get { return "IxvaTo.PlugIn.Data.CMySQLBasicDB"; } }

        protected override DbConnection NowePolaczenie()
        {
            // AllowUserVariables lets SQL text use @name variables that are not parameters, and
            // null properties become empty strings.
            var b = new MySqlConnectionStringBuilder { Server = Host ?? "", Database = DataBase ?? "", UserID = Users ?? "", Password = Passwd ?? "", AllowUserVariables = true, CharacterSet = "utf8mb4" };
            return new MySqlConnection(b.ConnectionString);
        }

        protected override DbDataAdapter NowyAdapter(DbCommand select) { return new MySqlDataAdapter((MySqlCommand)select); }
        protected override DbCommandBuilder NowyBuilder(DbDataAdapter adapter) { return new MySqlCommandBuilder((MySqlDataAdapter)adapter); }

        protected override DbParameter NowyParametr(Command.Parametr p)
        {
            var par = new MySqlParameter(p.Nazwa, Wartosc(p.Wartosc)) { Size = p.Rozmiar };
            // The SqlDbType is mapped to a DbType through a temporary SqlParameter, e.g. NVarChar
            // gives String, because MySqlParameter takes no SqlDbType.
            if (p.Typ.HasValue) par.DbType = new System.Data.SqlClient.SqlParameter { SqlDbType = p.Typ.Value }.DbType;
            return par;
        }

        /// <summary>Zrzut bazy do pliku SQL (MySqlBackup).</summary>
        public override bool Export(string path)
        {
            return Kopia(b => b.ExportToFile(path));
        }

        public override bool Import(string path)
        {
            return Kopia(b => b.ImportFromFile(path));
        }

        private bool Kopia(Action<MySqlBackup> akcja)
        {
            try
            {
                // A failed connect has already recorded its error, so this returns false without
                // calling Blad again.
                if (!Connect()) return false;
                // The command and the backup object are disposed after the action, while the
                // connection stays open.
                using (var c = (MySqlCommand)polaczenie.CreateCommand())
                using (var b = new MySqlBackup(c))
                    akcja(b);
                return true;
            }
            catch (Exception e)
            {
                Blad(e);
                return false;
            }
        }
    }
}
