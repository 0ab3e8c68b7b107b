// Stand-in for SQL Server's stored procedures: a procedure is a row of the database's sys_procedury table (nazwa, parametry,
// tresc; see 003_IxvaTo/db/IxvaTo.sql). A StoredProcedure command, or "EXEC name" with no arguments written, binds the
// command's parameters by name; "EXEC name args" (or "name args" opening the batch) binds positional arguments in the
// declared order and "@p = value" by name; a parameter not given takes its default, else NULL.
// The body's statements are translated like any command; the result is the last SELECT's rows.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeProcedura
    {
        private const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private const string Nazwa = @"(?:(?:\[\w+\]|\w+)\s*\.\s*){0,2}(?:\[(?<n>@?\w+)\]|(?<n>@?\w+))";
        private static readonly Regex Sama = new Regex(@"^\s*" + Nazwa + @"\s*;?\s*$", I);
        // EXEC may be left out when the call opens the batch: a name that is no statement's keyword, then an argument.
        private static readonly Regex Exec = new Regex(@"^\s*(?:EXEC(?:UTE)?\s+|(?!(?:SELECT|INSERT|UPDATE|DELETE|VALUES|WITH|SET|DECLARE|PRINT|RETURN|IF|WHILE|CREATE|ALTER|DROP|TRUNCATE|BEGIN)\s)(?=\S+\s+(?:['@\d]|N')))" + Nazwa + @"(?:\s+(?<a>.*?))?\s*;?\s*$", I);
        private static readonly Regex Deklaracja = new Regex(@"^\s*(@\w+)\s*(?:=\s*(.*?))?(?:\s+OUT(?:PUT)?)?\s*$", I);
        private static readonly Regex Nazwany = new Regex(@"^\s*(@\w+)\s*=(?!=)\s*(.*?)\s*$", I);

        /// <summary>Sets k up for the procedure that c calls: runs the body's statements before its last SELECT (their rows
        /// affected in przed) and leaves the rest in k. False when c calls no procedure.</summary>
        public static bool Przygotuj(SqlCeCommand c, SqliteCommand k, out int przed)
        {
            przed = 0;
            Match m = c.CommandType == CommandType.StoredProcedure ? Sama.Match(c.CommandText) : Exec.Match(c.CommandText);
            if (!m.Success) return false;
            string parametry, tresc;
            using (var p = k.Connection.CreateCommand())
            {
                p.Transaction = k.Transaction;
                p.CommandText = "SELECT parametry, tresc FROM sys_procedury WHERE nazwa = @n";
                p.Parameters.Add(new SqliteParameter("@n", m.Groups["n"].Value));
                using (var r = p.ExecuteReader())
                {
                    if (!r.Read()) throw new SqlCeException("Could not find stored procedure '" + m.Groups["n"].Value + "'.");
                    parametry = r.IsDBNull(0) ? "" : r.GetString(0);
                    tresc = r.IsDBNull(1) ? "" : r.GetString(1);
                }
            }
            // Arguments: by name for a StoredProcedure command and for "EXEC name" with none written, else from the EXEC text.
            var dane = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var pozycyjne = new List<string>();
            if (c.CommandType == CommandType.StoredProcedure || !m.Groups["a"].Success)
                foreach (SqlCeParameter p in c.Parameters) dane["@" + p.ParameterName.TrimStart('@')] = "@" + p.ParameterName.TrimStart('@');
            else if (m.Groups["a"].Success)
                foreach (string a in SqlCeTlumacz.Podziel(m.Groups["a"].Value, ','))
                {
                    Match n = Nazwany.Match(a);
                    if (n.Success) dane[n.Groups[1].Value] = n.Groups[2].Value;
                    else pozycyjne.Add(a.Trim());
                }
            int i = 0;
            foreach (string d in SqlCeTlumacz.Podziel(parametry, ','))
            {
                Match p = Deklaracja.Match(d);
                if (!p.Success) continue;
                string nazwa = p.Groups[1].Value, wyrazenie;
                if (i < pozycyjne.Count) wyrazenie = pozycyjne[i];
                else if (!dane.TryGetValue(nazwa, out wyrazenie)) wyrazenie = p.Groups[2].Success ? p.Groups[2].Value : "NULL";
                i++;
                k.Parameters.Add(Wartosc(nazwa, wyrazenie, c, k));
            }
            bool poz;
            List<string> zdania = SqlCeTlumacz.Podziel(SqlCeTlumacz.Tlumacz(tresc, out poz), ';');
            int ostatni = zdania.FindLastIndex(z => Regex.IsMatch(z, @"^\s*SELECT\b", I));
            for (int z = 0; z < ostatni; z++)
            {
                k.CommandText = zdania[z];
                przed += k.ExecuteNonQuery();
            }
            k.CommandText = string.Join(";", zdania.GetRange(Math.Max(ostatni, 0), zdania.Count - Math.Max(ostatni, 0)));
            return true;
        }

        /// <summary>The value of an argument: the command's parameter of that name as it is bound, else the expression
        /// (a literal, NULL, GETDATE()...) computed by SQLite.</summary>
        private static SqliteParameter Wartosc(string nazwa, string wyrazenie, SqlCeCommand c, SqliteCommand k)
        {
            int i = Regex.IsMatch(wyrazenie, @"^@\w+$") ? c.Parameters.IndexOf(wyrazenie) : -1;
            if (i >= 0)
            {
                SqliteParameter p = ((SqlCeParameter)c.Parameters[i]).DoSqlite(false);
                p.ParameterName = nazwa;
                return p;
            }
            using (var w = k.Connection.CreateCommand())
            {
                bool poz;
                w.Transaction = k.Transaction;
                w.CommandText = SqlCeTlumacz.Tlumacz("SELECT " + wyrazenie, out poz);
                foreach (SqlCeParameter p in c.Parameters) w.Parameters.Add(p.DoSqlite(false));
                return new SqliteParameter(nazwa, w.ExecuteScalar());
            }
        }
    }
}
