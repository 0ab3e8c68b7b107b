// Stand-in for SQL Server Compact's SQL dialect: rewrites the T-SQL the program sends into SQLite's (TOP n, dbo. and database
// prefixes, GETDATE() and MySQL's NOW(), ISNULL, @@IDENTITY/SCOPE_IDENTITY(), N'' literals, WITH (NOLOCK), DELETE without FROM); reports "?" placeholders.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeTlumacz
    {
        private const RegexOptions I = RegexOptions.IgnoreCase;
        private static readonly Regex Top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*(?:\(\s*(\d+|@\w+)\s*\)|(\d+|@\w+))", I);

        public static string Tlumacz(string sql, out bool pozycyjne)
        {
            // String literals and -- comments are set aside so that nothing inside them is rewritten.
            var literaly = new List<string>();
            var sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    int k = sql.IndexOf('\n', i);
                    if (k < 0) k = sql.Length;
                    sb.Append('\u0001').Append(literaly.Count).Append('\u0002');
                    literaly.Add(sql.Substring(i, k - i));
                    i = k - 1;
                    continue;
                }
                if (sql[i] != '\'') { sb.Append(sql[i]); continue; }
                int j = i + 1;
                while (j < sql.Length && (sql[j] != '\'' || (j + 1 < sql.Length && sql[j + 1] == '\'' && j++ >= 0))) j++;
                int n = sb.Length;
                if (n > 0 && (sb[n - 1] == 'N' || sb[n - 1] == 'n') && (n == 1 || !(char.IsLetterOrDigit(sb[n - 2]) || sb[n - 2] == '_' || sb[n - 2] == '@')))
                    sb.Length = n - 1;
                sb.Append('\u0001').Append(literaly.Count).Append('\u0002');
                literaly.Add(sql.Substring(i, Math.Min(j, sql.Length - 1) - i + 1));
                i = j;
            }
            string s = sb.ToString();
            pozycyjne = Regex.IsMatch(s, @"\?(?![\w?])");
            s = Regex.Replace(s, @"\bWITH\s*\(\s*NOLOCK\s*\)", "", I);
            s = Regex.Replace(s, @"\b(FROM|JOIN|INTO|UPDATE|TABLE)(\s+)(?:\[?\w+\]?\s*\.\s*)+(\[?\w+\]?)", "$1$2$3", I);
            s = Regex.Replace(s, @"(?:\[\w+\]|\b\w+)\s*\.\s*(?:\[dbo\]|dbo)\s*\.", "", I);
            s = Regex.Replace(s, @"(?<![\w\].])(?:\[dbo\]|\bdbo)\s*\.", "", I);
            s = Regex.Replace(s, @"(?<![\w\].])\[?\w+\]?\.(\[?\w+\]?\.\[?\w+\]?)", "$1");
            s = Regex.Replace(s, @"\b(?:GETDATE|NOW)\s*\(\s*\)", "datetime('now','localtime')", I);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", I);
            s = Regex.Replace(s, @"@@IDENTITY\b|\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", I);
            s = Regex.Replace(s, @"\bDELETE\s+(?!FROM\b)(\[?\w+\]?)\s+WHERE\b", "DELETE FROM $1 WHERE", I);
            for (Match m = Top.Match(s); m.Success; m = Top.Match(s))
            {
                int koniec = m.Index + m.Length, glebokosc = 0;
                for (; koniec < s.Length; koniec++)
                {
                    char c = s[koniec];
                    if (c == '(') glebokosc++;
                    else if (c == ')' && glebokosc-- == 0) break;
                    else if (c == ';' && glebokosc == 0) break;
                }
                string limit = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
                s = s.Substring(0, koniec).TrimEnd() + " LIMIT " + limit + " " + s.Substring(koniec);
                s = s.Substring(0, m.Index) + "SELECT" + m.Groups[1].Value + s.Substring(m.Index + m.Length);
            }
            return Regex.Replace(s, "\u0001(\\d+)\u0002", m => literaly[int.Parse(m.Groups[1].Value)]);
        }
    }
}
