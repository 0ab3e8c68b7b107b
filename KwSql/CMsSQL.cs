/*
 * Binds the shared query code to SQL Server through SqlClient. Export and Import run server-side
 * BACKUP and RESTORE statements through ExecuteNonQueryTry, so the path refers to the server's
 * disk and failures come back as false with the message in GetError.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace KwSql
{
    /// <summary>
    /// Baza Microsoft SQL Server (System.Data.SqlClient): Connect(serwer, baza, użytkownik, hasło); bez użytkownika logowanie Windows.
    /// </summary>
    public class CMsSQL : CAbstractDataBase
    {
        /// <summary>
        /// Returned by ToString while the last command succeeded.
        /// </summary>
        protected override string Nazwa { get { return "IxvaTo.PlugIn.Data.CMsSQLBasicDB"; } }

        protected override DbConnection NowePolaczenie()
        {
            var b = new SqlConnectionStringBuilder { DataSource = Host ?? "", InitialCatalog = DataBase ?? "" };
            // An empty Users selects Windows authentication, and Passwd is then ignored.
            if (string.IsNullOrEmpty(Users)) b.IntegratedSecurity = true;
            else { b.UserID = Users; b.Password = Passwd ?? ""; }
            return new SqlConnection(b.ConnectionString);
        }

        protected override DbDataAdapter NowyAdapter(DbCommand select) { return new SqlDataAdapter((SqlCommand)select); }
        protected override DbCommandBuilder NowyBuilder(DbDataAdapter adapter) { return new SqlCommandBuilder((SqlDataAdapter)adapter); }

        protected override DbParameter NowyParametr(Command.Parametr p)
        {
            var par = new SqlParameter(p.Nazwa, Wartosc(p.Wartosc)) { Size = p.Rozmiar };
            if (p.Typ.HasValue) par.SqlDbType = p.Typ.Value;
            return par;
        }

        /// <summary>BACKUP DATABASE do pliku po stronie serwera.</summary>
        public override bool Export(string path)
        {
            // Closing brackets in the name are doubled, so "a]b" becomes "[a]]b]"; the file path
            // goes in as the @plik parameter.
            return Kopia("BACKUP DATABASE [" + DataBase.Replace("]", "]]") + "] TO DISK = @plik WITH INIT", path);
        }

        public override bool Import(string path)
        {
            string baza = "[" + DataBase.Replace("]", "]]") + "]";
            // Single-user mode with immediate rollback ends other sessions so the restore can
            // replace the database. The batch then switches back to multi-user and to the restored
            // database for later commands on this connection.
            return Kopia("USE master; ALTER DATABASE " + baza + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE; RESTORE DATABASE " + baza
                + " FROM DISK = @plik WITH REPLACE; ALTER DATABASE " + baza + " SET MULTI_USER; USE " + baza + ";", path);
        }

        private bool Kopia(string sql, string path)
        {
            var c = new Command(sql);
            c.AddParameter("@plik", System.Data.SqlDbType.NVarChar, path);
            return ExecuteNonQueryTry(c);
        }
    }
}
