/*
 * Wraps one ADO.NET connection per instance behind provider-neutral calls. A derived class
 * supplies the connection, parameter, adapter and command-builder objects. Each query method goes
 * through Wykonaj, which reconnects if needed, rewrites labelled text, marks bare names as stored
 * procedures, adds the parameters and runs the given action. Failures are recorded in blad and
 * ostatnieBledne by Blad: the query methods then rethrow, while the Try, Connect and
 * UpdateDataTable methods return false or -1. Host, DataBase, Users and Passwd must be set before
 * the first connection, because the connection object is built once and then reused.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace KwSql
{
    public enum KWSystemy { Mellero }

    public sealed class CKWSystemy
    {
        public KWSystemy Mellero { get { return KWSystemy.Mellero; } }
    }

    /// <summary>
    /// Dostęp do bazy danych przez ADO.NET; klasy pochodne podają połączenie, adapter, parametry oraz kopię i odtworzenie bazy.
    /// Połączenie zamknięte przez Disconnect jest otwierane ponownie przy następnym poleceniu.
    /// </summary>
    public abstract class CAbstractDataBase
    {
        public static string IV = "KwSqlIV0";

        /// <summary>
        /// Created lazily by Connect and reused; derived classes also use it directly for their
        /// backup commands.
        /// </summary>
        protected DbConnection polaczenie;
        private string blad = "";
        /// <summary>
        /// Set by Blad and cleared after each successful command or update; only ToString reads it.
        /// </summary>
        private bool ostatnieBledne;

        public string Host { get; set; }
        public string DataBase { get; set; }
        public string Users { get; set; }
        public string Passwd { get; set; }
        public int PR_ID { get; set; }
        public CKWSystemy CKWSystems { get; } = new CKWSystemy();
        public string GetError { get { return blad; } }

        protected abstract DbConnection NowePolaczenie();
        protected abstract DbParameter NowyParametr(Command.Parametr p);
        protected abstract DbDataAdapter NowyAdapter(DbCommand select);
        protected abstract DbCommandBuilder NowyBuilder(DbDataAdapter adapter);
        public abstract bool Export(string path);
        public abstract bool Import(string path);

        public bool Connect(string host, string database, string user, string passwd)
        {
            Disconnect();
            // Nulling the connection makes Connect build a new one from the new properties;
            // without it the old connection string would simply be reopened.
            polaczenie = null;
            Host = host; DataBase = database; Users = user; Passwd = passwd;
            return Connect();
        }

        /// <summary>
        /// Builds the connection on first use and reopens it when closed, so calls after Disconnect
        /// work again; on failure it records the message and returns false.
        /// </summary>
        public bool Connect()
        {
            try
            {
                if (polaczenie == null) polaczenie = NowePolaczenie();
                if (polaczenie.State != ConnectionState.Open) polaczenie.Open();
                return true;
            }
            catch (Exception e)
            {
                Blad(e);
                return false;
            }
        }

        public void Disconnect()
        {
            if (polaczenie != null) polaczenie.Close();
        }

        /// <summary>
        /// With connect false this only reports whether the connection is open; with true it also
        /// tries to open it.
        /// </summary>
        public bool CheckConn(bool connect)
        {
            if (polaczenie != null && polaczenie.State == ConnectionState.Open) return true;
            return connect && Connect();
        }

        public int ExecuteNonQuery(string sql) { return ExecuteNonQuery(new Command(sql)); }

        public int ExecuteNonQuery(Command command)
        {
            return Wykonaj(command, c => c.ExecuteNonQuery());
        }

        public bool ExecuteNonQueryTry(string sql) { return ExecuteNonQueryTry(new Command(sql)); }

        public bool ExecuteNonQueryTry(Command command)
        {
            // The error message is already stored by Wykonaj before the exception reaches this
            // catch, so GetError still explains the false result.
            try { ExecuteNonQuery(command); return true; }
            catch { return false; }
        }

        public DataTable ExecuteDataTable(string sql) { return ExecuteDataTable(new Command(sql)); }

        public DataTable ExecuteDataTable(Command command)
        {
            return Wykonaj(command, c =>
            {
                var dt = new DataTable();
                // Fill leaves the already open connection open; the adapter is disposed once the
                // table is filled.
                using (DbDataAdapter a = NowyAdapter(c)) a.Fill(dt);
                return dt;
            });
        }

        /// <summary>
        /// Gives the same result as ExecuteDataTable; both overloads only forward to it.
        /// </summary>
        public DataTable ExecuteDataTable2(string sql) { return ExecuteDataTable(new Command(sql)); }
        public DataTable ExecuteDataTable2(Command command) { return ExecuteDataTable(command); }

        public object ExecuteScalar(string sql) { return ExecuteScalar(new Command(sql)); }

        public object ExecuteScalar(Command command)
        {
            return Wykonaj(command, c => c.ExecuteScalar());
        }

        /// <summary>Wypełnia tabelę i zwraca adapter (z CommandBuilderem), który UpdateDataTable zapisuje z powrotem.</summary>
        public object FillDataTable(string sql, DataTable dt)
        {
            return Wykonaj(new Command(sql), c =>
            {
                DbDataAdapter a = NowyAdapter(c);
                // The builder attaches itself to the adapter, so a later Update can generate
                // INSERT, UPDATE and DELETE commands from the select; the select must return key
                // columns for that.
                NowyBuilder(a);
                a.Fill(dt);
                return a;
            });
        }

        public int UpdateDataTable(DataTable dt, object adapter)
        {
            try
            {
                // adapter must be the object FillDataTable returned; any other object makes the
                // cast fail, which is caught and reported as -1.
                int n = ((DbDataAdapter)adapter).Update(dt);
                ostatnieBledne = false;
                return n;
            }
            catch (Exception e)
            {
                Blad(e);
                return -1;
            }
        }

        /// <summary>"-1" po nieudanym poleceniu, inaczej nazwa dostawcy.</summary>
        public override string ToString()
        {
            return ostatnieBledne ? "-1" : Nazwa;
        }

        protected virtual string Nazwa { get { return GetType().FullName; } }

        private T Wykonaj<T>(Command command, Func<DbCommand, T> akcja)
        {
            try
            {
                // A failed connect becomes an exception carrying the recorded message, so the
                // caller sees the same text as GetError.
                if (!Connect()) throw new InvalidOperationException(blad);
                DbCommand c = polaczenie.CreateCommand();
                c.CommandText = Tekst(command.Text);
                // Example: "dbo.[Rooms_Get]" or "Baza.dbo.GetRooms" match and run as procedures,
                // while "SELECT 1" has a space between words and stays plain text.
                if (Procedura.IsMatch(c.CommandText)) c.CommandType = CommandType.StoredProcedure;
                foreach (Command.Parametr p in command.Parametry) c.Parameters.Add(NowyParametr(p));
                T wynik = akcja(c);
                ostatnieBledne = false;
                return wynik;
            }
            catch (Exception e)
            {
                // Records the error and rethrows it unchanged, so GetError and ToString reflect
                // the failure while the caller still gets the exception.
                Blad(e);
                throw;
            }
        }

        protected void Blad(Exception e)
        {
            blad = e.Message;
            ostatnieBledne = true;
        }

        /// <summary>Tekst będący samą nazwą procedury (z "dbo." lub "Baza.dbo.", w nawiasach [] lub bez) wywołuje ją jako procedurę składowaną.</summary>
        private static readonly Regex Procedura = new Regex(@"^\s*(?:(?:\[\w+\]|\w+)\s*\.\s*){0,2}(?:\[@?\w+\]|@?\w+)\s*$");

        /// <summary>
        /// The verb matches in capitals only and must follow at least two dot-ended words.
        /// </summary>
        private static readonly Regex Etykieta = new Regex(@"^\s*(?:\w+\.){2,}(SELECT|INSERT|UPDATE|DELETE|GET)\s+");

        /// <summary>Zdejmuje etykietę "modul.Klasa.Metoda.CZASOWNIK " z początku tekstu; GET oznacza SELECT.</summary>
        private static string Tekst(string sql)
        {
            // Example: "app.Rooms.List.GET * FROM t" matches "app.Rooms.List.GET ", leaves "* FROM
            // t" and returns "SELECT * FROM t"; "app.Rooms.Add.INSERT INSERT INTO t" already
            // starts with its verb, so "INSERT INTO t" comes back unchanged. Null or unlabelled
            // text is returned as given.
            Match m = Etykieta.Match(sql ?? "");
            if (!m.Success) return sql;
            string reszta = sql.Substring(m.Length).TrimStart();
            string czas = m.Groups[1].Value == "GET" ? "SELECT" : m.Groups[1].Value;
            return reszta.StartsWith(czas, StringComparison.OrdinalIgnoreCase) ? reszta : czas + " " + reszta;
        }

        protected static object Wartosc(object v)
        {
            // Null becomes DBNull.Value so the provider sends SQL NULL instead of treating the
            // parameter as unset.
            return v ?? DBNull.Value;
        }
    }
}
