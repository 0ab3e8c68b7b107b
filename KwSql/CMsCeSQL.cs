/*
 * Binds the shared query code to a SQL Server Compact file named in a fixed connection string,
 * using the SqlCe connection, adapter, builder and parameter types. Export and Import copy the
 * database file while its connection is closed, and both return false and record the error through
 * Blad on any failure.
 */
using System;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;

namespace KwSql
{
    /// <summary>
    /// Baza SQL Server Compact w pliku IxvaTo.sdf w katalogu danych programu (|DataDirectory|).
    /// </summary>
    public class CMsCeSQL : CAbstractDataBase
    {
        public const string Polaczenie = "Data Source=|DataDirectory|\\IxvaTo.sdf";

        protected override DbConnection NowePolaczenie() { return new SqlCeConnection(Polaczenie); }
        protected override DbDataAdapter NowyAdapter(DbCommand select) { return new SqlCeDataAdapter((SqlCeCommand)select); }
        protected override DbCommandBuilder NowyBuilder(DbDataAdapter adapter) { return new SqlCeCommandBuilder((SqlCeDataAdapter)adapter); }

        /// <summary>
        /// Size is 0 when the parameter was added by type; the type is set only when given,
        /// otherwise the provider infers it from the value.
        /// </summary>
        protected override DbParameter NowyParametr(Command.Parametr p)
        {
            var par = new SqlCeParameter(p.Nazwa, Wartosc(p.Wartosc)) { Size = p.Rozmiar };
            if (p.Typ.HasValue) par.SqlDbType = p.Typ.Value;
            return par;
        }

        /// <summary>Kopia pliku bazy pod wskazaną ścieżką.</summary>
        public override bool Export(string path)
        {
            try
            {
                // Closing first releases the file for copying; the next command reopens the
                // connection.
                Disconnect();
                File.Copy(SqlCeConnection.Plik(Polaczenie), path.Replace('\\', '/'), true);
                return true;
            }
            catch (Exception e)
            {
                Blad(e);
                return false;
            }
        }

        /// <summary>Zastępuje plik bazy wskazanym plikiem, jeśli ten daje się otworzyć jako baza.</summary>
        public override bool Import(string path)
        {
            try
            {
                path = path.Replace('\\', '/');
                // The candidate file is verified before anything is closed or overwritten, so a
                // file that is not a valid database leaves the current one in place.
                if (!new SqlCeEngine("Data Source=" + path).Verify()) throw new InvalidDataException(path);
                Disconnect();
                File.Copy(path, SqlCeConnection.Plik(Polaczenie), true);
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
