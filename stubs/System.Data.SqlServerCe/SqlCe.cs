// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe): the same class names, with the work handed to
// SQLite through Mono.Data.Sqlite. The T-SQL that the program's SQL uses is translated (SqlCeTlumacz), and results come back with
// the CLR types SQL Server gives (int for identities and COUNT, decimal for computed numbers).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public enum RepairOption { DeleteCorruptedRows }

    public class SqlCeException : DbException
    {
        public SqlCeException(string message, Exception inner = null) : base(message, inner) { }
    }

    public sealed class SqlCeConnection : DbConnection
    {
        private string connStr = "";
        internal SqliteConnection Inner;

        static SqlCeConnection() { SqlCeTlumacz.Rejestruj(); }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        /// <summary>Path of the database file: Data Source with |DataDirectory| (AppDomain data, else the program folder).</summary>
        public static string Plik(string connectionString)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string ds = b.ContainsKey("Data Source") ? b["Data Source"].ToString() : "";
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            ds = ds.Replace("|DataDirectory|", dir.TrimEnd('/', '\\') + "/").Replace('\\', '/');
            return ds.Replace("//", "/");
        }

        public override string ConnectionString { get { return connStr; } set { connStr = value ?? ""; } }
        public override string Database { get { return Path.GetFileNameWithoutExtension(DataSource); } }
        public override string DataSource { get { return Plik(connStr); } }
        public override string ServerVersion { get { return Inner != null ? Inner.ServerVersion : ""; } }
        public override ConnectionState State { get { return Inner != null ? Inner.State : ConnectionState.Closed; } }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public override void Open()
        {
            if (State == ConnectionState.Open) return;
            string plik = DataSource;
            if (!File.Exists(plik)) throw new SqlCeException("The database file cannot be found. Check the path to the database. [ File name = " + plik + " ]");
            Inner = new SqliteConnection("Data Source=" + plik + ";FailIfMissing=True");
            try { Inner.Open(); }
            catch (SqliteException e) { Inner = null; throw new SqlCeException(e.Message, e); }
        }

        public override void Close()
        {
            if (Inner == null) return;
            Inner.Close();
            Inner.Dispose();
            Inner = null;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(); }
        protected override DbCommand CreateDbCommand() { return new SqlCeCommand("", this); }
        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }
    }

    public sealed class SqlCeParameter : DbParameter
    {
        private SqlDbType sqlType = SqlDbType.NVarChar;
        private bool typUstawiony;
        private string nazwa = "";

        public SqlCeParameter() { }
        public SqlCeParameter(string name, object value) { ParameterName = name; Value = value; }

        public SqlDbType SqlDbType { get { return sqlType; } set { sqlType = value; typUstawiony = true; } }
        public override DbType DbType { get { return NaDbType(sqlType); } set { sqlType = NaSqlDbType(value); typUstawiony = true; } }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get { return nazwa; } set { nazwa = value ?? ""; } }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { typUstawiony = false; sqlType = SqlDbType.NVarChar; }

        /// <summary>The SQLite parameter; for "?" placeholders it goes unnamed, bound by position.</summary>
        internal SqliteParameter DoSqlite(bool pozycyjny)
        {
            var p = new SqliteParameter(pozycyjny ? null : nazwa.Length == 0 || "@:$".IndexOf(nazwa[0]) >= 0 ? nazwa : "@" + nazwa.TrimStart('?'));
            object v = Value ?? DBNull.Value;
            if (v is System.Data.SqlTypes.INullable && ((System.Data.SqlTypes.INullable)v).IsNull) v = DBNull.Value;
            if (typUstawiony && v != DBNull.Value) p.DbType = DbType;
            p.Value = v;
            return p;
        }

        internal static DbType NaDbType(SqlDbType t)
        {
            switch (t)
            {
                case SqlDbType.BigInt: return DbType.Int64;
                case SqlDbType.Int: return DbType.Int32;
                case SqlDbType.SmallInt: return DbType.Int16;
                case SqlDbType.TinyInt: return DbType.Byte;
                case SqlDbType.Bit: return DbType.Boolean;
                case SqlDbType.DateTime: case SqlDbType.SmallDateTime: case SqlDbType.Date: case SqlDbType.DateTime2: return DbType.DateTime;
                case SqlDbType.Decimal: case SqlDbType.Money: case SqlDbType.SmallMoney: return DbType.Decimal;
                case SqlDbType.Float: return DbType.Double;
                case SqlDbType.Real: return DbType.Single;
                case SqlDbType.UniqueIdentifier: return DbType.Guid;
                case SqlDbType.Binary: case SqlDbType.VarBinary: case SqlDbType.Image: case SqlDbType.Timestamp: return DbType.Binary;
                default: return DbType.String;
            }
        }

        internal static SqlDbType NaSqlDbType(DbType t)
        {
            foreach (SqlDbType s in Enum.GetValues(typeof(SqlDbType)))
                if (NaDbType(s) == t) return s;
            return SqlDbType.NVarChar;
        }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> lista = new List<SqlCeParameter>();

        public override int Add(object value) { lista.Add((SqlCeParameter)value); return lista.Count - 1; }
        public override void AddRange(Array values) { foreach (object o in values) Add(o); }
        public override void Clear() { lista.Clear(); }
        public override bool Contains(object value) { return lista.Contains(value as SqlCeParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)lista).CopyTo(array, index); }
        public override int Count { get { return lista.Count; } }
        public override IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
        public override int IndexOf(object value) { return lista.IndexOf(value as SqlCeParameter); }
        public override int IndexOf(string parameterName) { return lista.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), (parameterName ?? "").TrimStart('@'), StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { lista.Insert(index, (SqlCeParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { lista.Remove(value as SqlCeParameter); }
        public override void RemoveAt(int index) { lista.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { lista.RemoveAt(IndexOf(parameterName)); }
        public override object SyncRoot { get { return lista; } }
        protected override DbParameter GetParameter(int index) { return lista[index]; }
        protected override DbParameter GetParameter(string parameterName) { return lista[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { lista[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { lista[IndexOf(parameterName)] = (SqlCeParameter)value; }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqlCeParameterCollection parametry = new SqlCeParameterCollection();

        public SqlCeCommand(string commandText, SqlCeConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public new SqlCeConnection Connection { get; set; }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlCeConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parametry; } }
        protected override DbTransaction DbTransaction { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }

        // Rows affected by a called procedure's statements before its last SELECT.
        private int przed;

        private SqliteCommand Sqlite()
        {
            if (Connection == null || Connection.Inner == null) throw new InvalidOperationException("The connection is not open.");
            var k = Connection.Inner.CreateCommand();
            k.Transaction = DbTransaction as SqliteTransaction;
            if (SqlCeProcedura.Przygotuj(this, k, out przed)) return k;
            bool pozycyjne;
            k.CommandText = SqlCeTlumacz.Tlumacz(CommandText, out pozycyjne);
            foreach (SqlCeParameter p in parametry) k.Parameters.Add(p.DoSqlite(pozycyjne));
            return k;
        }

        private static Exception Blad(SqliteException e) { return new SqlCeException(e.Message, e); }

        public override int ExecuteNonQuery()
        {
            try
            {
                using (var k = Sqlite()) return przed + k.ExecuteNonQuery();
            }
            catch (SqliteException e) { throw Blad(e); }
        }

        public override object ExecuteScalar()
        {
            using (var r = ExecuteReader())
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand k = null;
            try
            {
                k = Sqlite();
                return new SqlCeDataReader(k.ExecuteReader(behavior), k);
            }
            catch (SqliteException e) { k?.Dispose(); throw Blad(e); }
        }
    }

    /// <summary>Reader over SQLite's: integers come back as int (bigint stays long), computed reals as decimal, as SQL Server types them;
    /// a computed column comes back as decimal when its select item takes a decimal column, type or literal (see Dziesietna);
    /// a computed column whose first value is date text (GETDATE(), DATEADD, CAST AS date) comes back as DateTime.</summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private static readonly Regex DataTekst = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d(\.\d+)?$");
        private static readonly Regex Pomijane = new Regex(
            @"'(?:[^']|'')*'|\bWHEN\b.*?\bTHEN\b|\bAS\s+\[?\w+\]?\s*$|\b(?:COUNT\s*\(|(?:WHERE|ON|HAVING|GROUP|ORDER)\b)(?:[^()]|\((?<g>)|\)(?<-g>))*", I);
        private static readonly Regex Slowo = new Regex(@"(?<![\w@])(?:[A-Za-z_]\w*\b|\d+\.\d)");
        private static readonly Regex Dziesietny = new Regex(@"^(?:decimal|numeric|money|smallmoney|float|real|double|\d)", I);
        private static readonly Regex Tabela = new Regex(@"\b(?:FROM|JOIN)\s+\[?(\w+)", I);
        private readonly SqliteDataReader r;
        private readonly SqliteCommand k;
        private bool? zapas;
        private bool wiersz;
        private Type[] typy;
        private int wynik = -1;
        private List<string> zdania;
        private HashSet<string> dziesietne;

        internal SqlCeDataReader(SqliteDataReader r, SqliteCommand k) { this.r = r; this.k = k; Czytaj(); }

        // The first row is read ahead, so that the column types can be taken from its values.
        private void Czytaj()
        {
            typy = new Type[r.FieldCount];
            wiersz = typy.Length > 0 && r.Read();
            zapas = typy.Length > 0 ? wiersz : (bool?)null;
            wynik++;
            dziesietne = null;
        }

        /// <summary>SQL Server types a computed column from its operands, not from a value: the column is decimal when its select item
        /// (conditions, COUNT and the alias left out) names a column declared decimal, money... in the statement's tables, such a
        /// type (CAST) or a decimal literal.</summary>
        private bool Dziesietna(int i)
        {
            if (zdania == null) zdania = SqlCeTlumacz.Podziel(k.CommandText, ';').FindAll(z => z.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase));
            List<string> pozycje = wynik < zdania.Count ? SqlCeTlumacz.Pozycje(zdania[wynik]) : null;
            if (pozycje == null || pozycje.Count != r.FieldCount) return false;
            if (dziesietne == null)
            {
                dziesietne = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (Match t in Tabela.Matches(zdania[wynik]))
                    using (var c = k.Connection.CreateCommand())
                    {
                        c.CommandText = "PRAGMA table_xinfo([" + t.Groups[1].Value + "])";
                        using (var w = c.ExecuteReader())
                            while (w.Read()) if (Dziesietny.IsMatch(w["type"].ToString())) dziesietne.Add(w["name"].ToString());
                    }
            }
            foreach (Match s in Slowo.Matches(Pomijane.Replace(pozycje[i], " ")))
                if (dziesietne.Contains(s.Value) || Dziesietny.IsMatch(s.Value)) return true;
            return false;
        }

        public override Type GetFieldType(int i)
        {
            if (typy[i] != null) return typy[i];
            Type t = r.GetFieldType(i);
            string decl = r.GetDataTypeName(i) ?? "";
            if (decl.Length == 0 && (t == typeof(long) || t == typeof(object)) && Dziesietna(i)) t = typeof(decimal);
            else if (t == typeof(long) && !decl.StartsWith("BIGINT", StringComparison.OrdinalIgnoreCase)) t = typeof(int);
            else if (t == typeof(double) && decl.Length == 0) t = typeof(decimal);
            else if (t == typeof(string) && decl.Length == 0 && wiersz && DataTekst.IsMatch(r.GetValue(i) as string ?? "")) t = typeof(DateTime);
            return typy[i] = t;
        }

        public override object GetValue(int i)
        {
            object v = r.GetValue(i);
            Type t = GetFieldType(i);
            DateTime d;
            if (v is long && t == typeof(int) && (long)v >= int.MinValue && (long)v <= int.MaxValue) return (int)(long)v;
            if ((v is double || v is long) && t == typeof(decimal)) return Convert.ToDecimal(v);
            if (v is string && t == typeof(DateTime) && DateTime.TryParse((string)v, Globalization.CultureInfo.InvariantCulture, Globalization.DateTimeStyles.None, out d)) return d;
            return v;
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override DataTable GetSchemaTable()
        {
            DataTable s = r.GetSchemaTable();
            if (s == null) return null;
            s = s.Copy();
            foreach (DataRow w in s.Rows) w["DataType"] = GetFieldType((int)w["ColumnOrdinal"]);
            return s;
        }

        public override void Close() { r.Close(); k.Dispose(); }
        public override int Depth { get { return r.Depth; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override object this[int i] { get { return GetValue(i); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override bool GetBoolean(int i) { return Convert.ToBoolean(GetValue(i)); }
        public override byte GetByte(int i) { return Convert.ToByte(GetValue(i)); }
        public override long GetBytes(int i, long o, byte[] b, int bo, int n) { return r.GetBytes(i, o, b, bo, n); }
        public override char GetChar(int i) { return r.GetChar(i); }
        public override long GetChars(int i, long o, char[] b, int bo, int n) { return r.GetChars(i, o, b, bo, n); }
        public override string GetDataTypeName(int i) { return r.GetDataTypeName(i); }
        public override DateTime GetDateTime(int i) { return r.GetDateTime(i); }
        public override decimal GetDecimal(int i) { return Convert.ToDecimal(GetValue(i)); }
        public override double GetDouble(int i) { return Convert.ToDouble(GetValue(i)); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override float GetFloat(int i) { return Convert.ToSingle(GetValue(i)); }
        public override Guid GetGuid(int i) { return r.GetGuid(i); }
        public override short GetInt16(int i) { return Convert.ToInt16(GetValue(i)); }
        public override int GetInt32(int i) { return Convert.ToInt32(GetValue(i)); }
        public override long GetInt64(int i) { return Convert.ToInt64(GetValue(i)); }
        public override string GetName(int i) { return r.GetName(i); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override string GetString(int i) { return r.GetString(i); }
        public override bool IsDBNull(int i) { return r.IsDBNull(i); }
        public override bool NextResult()
        {
            if (!r.NextResult()) return false;
            Czytaj();
            return true;
        }

        public override bool Read()
        {
            bool b = zapas ?? r.Read();
            zapas = null;
            return wiersz = b;
        }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter(SqlCeCommand selectCommand) { SelectCommand = selectCommand; }
        public event EventHandler<RowUpdatingEventArgs> RowUpdating;
        protected override void OnRowUpdating(RowUpdatingEventArgs value) { RowUpdating?.Invoke(this, value); base.OnRowUpdating(value); }
    }

    public sealed class SqlCeCommandBuilder : DbCommandBuilder
    {
        public SqlCeCommandBuilder() { QuotePrefix = "["; QuoteSuffix = "]"; }
        public SqlCeCommandBuilder(SqlCeDataAdapter adapter) : this() { DataAdapter = adapter; }

        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) { return "@p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "@p" + parameterOrdinal; }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            var a = (SqlCeDataAdapter)adapter;
            if (adapter == DataAdapter) a.RowUpdating -= Obsluz; else a.RowUpdating += Obsluz;
        }

        private void Obsluz(object sender, RowUpdatingEventArgs e) { RowUpdatingHandler(e); }
    }

    /// <summary>Maintenance on the database file. Repair rebuilds the SQLite file (VACUUM).</summary>
    public sealed class SqlCeEngine
    {
        private readonly string polaczenie;
        public SqlCeEngine(string connectionString) { polaczenie = connectionString; }

        public void Repair(string connectionString, RepairOption options)
        {
            using (var c = new SqlCeConnection(connectionString ?? polaczenie))
            {
                c.Open();
                using (var k = c.Inner.CreateCommand())
                {
                    k.CommandText = "VACUUM";
                    k.ExecuteNonQuery();
                }
            }
        }

        /// <summary>True when the file opens as a database and passes the integrity check.</summary>
        public bool Verify()
        {
            try
            {
                using (var c = new SqlCeConnection(polaczenie))
                {
                    c.Open();
                    using (var k = c.Inner.CreateCommand())
                    {
                        k.CommandText = "PRAGMA integrity_check";
                        return Convert.ToString(k.ExecuteScalar()) == "ok";
                    }
                }
            }
            catch (Exception) { return false; }
        }
    }
}
