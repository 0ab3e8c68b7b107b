// Stand-in for SQL Server Compact's SQL dialect: rewrites the T-SQL the program sends into SQLite's (TOP n, dbo. and database
// prefixes, GETDATE() and MySQL's NOW(), ISNULL, @@IDENTITY/SCOPE_IDENTITY(), N'' literals, WITH (NOLOCK), DELETE without FROM,
// IDENT_CURRENT('table') (its highest rowid), DECLARE and SELECT @variable = ... (dropped), CONVERT/CAST, "+" joining text,
// select items written "alias = expression", MySQL's ?name parameters and INSERT ... SET); reports "?" placeholders. CONCAT,
// DATEADD, DATEDIFF, DATEPART and LEN are SQLite functions written here.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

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
            s = Regex.Replace(s, @"\?(?=[A-Za-z_])", "@");
            s = Regex.Replace(s, @"\bWITH\s*\(\s*NOLOCK\s*\)", "", I);
            s = Regex.Replace(s, @"\b(FROM|JOIN|INTO|UPDATE|TABLE)(\s+)(?:\[?\w+\]?\s*\.\s*)+(\[?\w+\]?)", "$1$2$3", I);
            s = Regex.Replace(s, @"(?:\[\w+\]|\b\w+)\s*\.\s*(?:\[dbo\]|dbo)\s*\.", "", I);
            s = Regex.Replace(s, @"(?<![\w\].])(?:\[dbo\]|\bdbo)\s*\.", "", I);
            s = Regex.Replace(s, @"(?<![\w\].])\[?\w+\]?\.(\[?\w+\]?\.\[?\w+\]?)", "$1");
            s = Plusy(s, literaly);
            s = Wywolania(s, "CONVERT|CAST", Rzutuj);
            s = Regex.Replace(s, @"\b(DATEADD|DATEDIFF|DATEPART)\s*\(\s*(\w+)\s*,", "$1('$2',", I);
            // GETDATE() and NOW() become SQLite's datetime('now','localtime'), which is text to
            // whole seconds, while SQL Server's GETDATE() is a datetime that keeps milliseconds.
            s = Regex.Replace(s, @"\b(?:GETDATE|NOW)\s*\(\s*\)", "datetime('now','localtime')", I);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", I);
            // T-SQL variables: a DECLARE and a SELECT that only assigns one (select @id=@@IDENTITY) return nothing.
            s = Regex.Replace(s, @"\bDECLARE\s+@\w+\s+\w+(?:\s*\([\d\s,]*\))?\s*;?", "", I);
            s = Regex.Replace(s, @"\bSELECT\s+@\w+\s*=(?!=)[^;]*", "", I);
            s = Regex.Replace(s, @"@@IDENTITY\b|\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", I);
            s = Regex.Replace(s, @"\bDELETE\s+(?!FROM\b)(\[?\w+\]?)(?=\s+WHERE\b|\s*;|\s*$)", "DELETE FROM $1", I);
            // IDENT_CURRENT becomes the table's highest existing rowid. SQL Server gives the last
            // identity value the table generated, even if that row was deleted since, and the seed
            // for a table that never had a row. Here a deleted top row lowers the result, and an
            // empty table gives NULL.
            s = Regex.Replace(s, "\\bIDENT_CURRENT\\s*\\(\\s*\u0001(\\d+)\u0002\\s*\\)", m => "(SELECT MAX(rowid) FROM " + literaly[int.Parse(m.Groups[1].Value)].Trim('\'') + ")", I);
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
            s = Aliasy(s);
            for (Match m = WstawSet.Match(s); m.Success; m = WstawSet.Match(s))
            {
                int koniec;
                var kolumny = new List<string>();
                var wartosci = new List<string>();
                foreach (string p in Lista(s, m.Index + m.Length, null, out koniec))
                {
                    kolumny.Add(p.Substring(0, p.IndexOf('=')).Trim());
                    wartosci.Add(p.Substring(p.IndexOf('=') + 1).Trim());
                }
                s = s.Substring(0, m.Index) + "INSERT INTO " + m.Groups[1].Value + " (" + string.Join(", ", kolumny) + ") VALUES ("
                    + string.Join(", ", wartosci) + ")" + s.Substring(koniec);
            }
            return Regex.Replace(s, "\u0001(\\d+)\u0002", m => literaly[int.Parse(m.Groups[1].Value)]);
        }

        private static readonly Regex WstawSet = new Regex(@"\bINSERT\s+INTO\s+(\[?\w+\]?)\s+SET\b", I);
        private static readonly Regex Select = new Regex(@"\bSELECT\b(?:\s+DISTINCT\b)?", I);
        private static readonly Regex KoniecListy = new Regex(@"\G(?<![\w@])(?:FROM|UNION|WHERE|GROUP|ORDER|INTO|LIMIT)\b", I);
        private static readonly Regex Alias = new Regex(@"^(\s*)(\[?[A-Za-z_]\w*\]?)\s*=(?!=)\s*(.*?)(\s*)$", I | RegexOptions.Singleline);

        /// <summary>T-SQL select items written "alias = expression" become "expression AS alias"; inner SELECTs first.</summary>
        private static string Aliasy(string s)
        {
            MatchCollection selecty = Select.Matches(s);
            for (int n = selecty.Count - 1; n >= 0; n--)
            {
                int od = selecty[n].Index + selecty[n].Length, koniec;
                List<string> pozycje = Lista(s, od, KoniecListy, out koniec);
                s = s.Substring(0, od) + string.Join(",", pozycje.ConvertAll(p => Alias.Replace(p, "$1$3 AS $2$4"))) + s.Substring(koniec);
            }
            return s;
        }

        /// <summary>The select items of a SELECT statement; null for another statement or one with "*" among its items.</summary>
        internal static List<string> Pozycje(string zdanie)
        {
            Match m = Select.Match(zdanie);
            int koniec;
            if (!m.Success || zdanie.Substring(0, m.Index).Trim().Length > 0) return null;
            List<string> pozycje = Lista(zdanie, m.Index + m.Length, KoniecListy, out koniec);
            return pozycje.Exists(p => p.Trim().EndsWith("*")) ? null : pozycje;
        }

        /// <summary>The comma-separated items from s[od] up to the ")" or ";" that ends the list or a word that koniec finds,
        /// outside quotes and parentheses; koniecListy is where the list ends.</summary>
        private static List<string> Lista(string s, int od, Regex koniec, out int koniecListy)
        {
            var lista = new List<string>();
            int i = od, glebokosc = 0;
            for (bool cytat = false; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'') cytat = !cytat;
                if (cytat) continue;
                if (c == '(') glebokosc++;
                else if (c == ')' && glebokosc-- == 0) break;
                else if (glebokosc == 0 && (c == ';' || koniec != null && koniec.Match(s, i).Success)) break;
                else if (c == ',' && glebokosc == 0) { lista.Add(s.Substring(od, i - od)); od = i + 1; }
            }
            lista.Add(s.Substring(od, i - od));
            koniecListy = i;
            return lista;
        }

        /// <summary>Splits s at each separator outside quotes and parentheses; empty pieces are left out.</summary>
        internal static List<string> Podziel(string s, char separator)
        {
            var czesci = new List<string>();
            var sb = new StringBuilder();
            bool cytat = false;
            int glebokosc = 0;
            foreach (char c in s + separator)
            {
                if (c == '\'') cytat = !cytat;
                else if (!cytat && c == '(') glebokosc++;
                else if (!cytat && c == ')') glebokosc--;
                if (c != separator || cytat || glebokosc > 0) { sb.Append(c); continue; }
                if (sb.ToString().Trim().Length > 0) czesci.Add(sb.ToString());
                sb.Clear();
            }
            return czesci;
        }

        private static readonly Regex Napisowa = new Regex(@"^(?:(?:upper|lower|ltrim|rtrim|substring|replace|left|right|reverse|concat)\s*\(|cast\s*\(.*\bAS\s+n?(?:var)?char\b|convert\s*\(\s*\[?n?(?:var)?char\b)", I | RegexOptions.Singleline);

        /// <summary>T-SQL joins text with "+": every "+" of a chain (a + b + c) in which a string literal or a text function's
        /// result takes part becomes "||".</summary>
        private static string Plusy(string s, List<string> literaly)
        {
            var lancuchy = new Dictionary<int, int>();
            var plusy = new List<List<int>>();
            var napisowe = new List<bool>();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '+') continue;
                int lewy = Lewy(s, i), prawyOd, prawyDo = Prawy(s, i, out prawyOd), n;
                if (!lancuchy.TryGetValue(lewy, out n))
                {
                    n = plusy.Count;
                    plusy.Add(new List<int>());
                    napisowe.Add(Napis(s.Substring(lewy, i - lewy).Trim(), literaly));
                }
                plusy[n].Add(i);
                napisowe[n] |= Napis(s.Substring(prawyOd, prawyDo - prawyOd), literaly);
                lancuchy[prawyOd] = n;
            }
            var zamien = new HashSet<int>();
            // A chain in which no operand is a string literal or a text function keeps "+". For
            // two text columns (first + last), SQLite then adds them as numbers, where SQL Server
            // would join the text.
            for (int n = 0; n < plusy.Count; n++) if (napisowe[n]) zamien.UnionWith(plusy[n]);
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++) sb.Append(zamien.Contains(i) ? "||" : s[i].ToString());
            return sb.ToString();
        }

        private static bool Napis(string o, List<string> literaly)
        {
            if (o.Length > 2 && o[0] == '\u0001') return literaly[int.Parse(o.Substring(1, o.IndexOf('\u0002') - 1))].StartsWith("'");
            return Napisowa.IsMatch(o);
        }

        /// <summary>Start of the operand left of s[i]: a literal, a name, or a (call) in parentheses.</summary>
        private static int Lewy(string s, int i)
        {
            int j = i - 1;
            while (j >= 0 && char.IsWhiteSpace(s[j])) j--;
            if (j >= 0 && s[j] == '\u0002') return s.LastIndexOf('\u0001', j);
            if (j >= 0 && s[j] == ')')
            {
                for (int g = 0; j >= 0; j--) if (s[j] == ')') g++; else if (s[j] == '(' && --g == 0) break;
                if (j-- < 0) return i;
            }
            for (; j >= 0 && (char.IsLetterOrDigit(s[j]) || "_@.#$]".IndexOf(s[j]) >= 0); j--)
                if (s[j] == ']' && (j = s.LastIndexOf('[', j)) < 0) return i;
            return j + 1;
        }

        /// <summary>End of the operand right of s[i]; od is its start.</summary>
        private static int Prawy(string s, int i, out int od)
        {
            int j = i + 1;
            while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
            od = j;
            if (j < s.Length && s[j] == '\u0001') return s.IndexOf('\u0002', j) + 1;
            for (; j < s.Length && (char.IsLetterOrDigit(s[j]) || "_@.#$[".IndexOf(s[j]) >= 0); j++)
                if (s[j] == '[' && (j = s.IndexOf(']', j)) < 0) return s.Length;
            if (j < s.Length && s[j] == '(')
                for (int g = 0; j < s.Length; j++) if (s[j] == '(') g++; else if (s[j] == ')' && --g == 0) { j++; break; }
            return Math.Min(j, s.Length);
        }

        /// <summary>Rewrites each call of the named functions (innermost first) with zamien(name, arguments).</summary>
        private static string Wywolania(string s, string nazwy, Func<string, List<string>, string> zamien)
        {
            var r = new Regex(@"\b(" + nazwy + @")\s*\(", I | RegexOptions.RightToLeft);
            for (Match m = r.Match(s); m.Success; m = r.Match(s, m.Index))
            {
                var argumenty = new List<string>();
                int i = m.Index + m.Length, od = i, glebokosc = 0;
                for (; i < s.Length; i++)
                {
                    if (s[i] == '(') glebokosc++;
                    else if (s[i] == ')' && glebokosc-- == 0) break;
                    else if (s[i] == ',' && glebokosc == 0) { argumenty.Add(s.Substring(od, i - od).Trim()); od = i + 1; }
                }
                if (i >= s.Length) break;
                argumenty.Add(s.Substring(od, i - od).Trim());
                s = s.Substring(0, m.Index) + zamien(m.Groups[1].Value, argumenty) + s.Substring(i + 1);
            }
            return s;
        }

        /// <summary>
        /// Only styles 104 and 112 are turned into strftime() formats. Any other style code falls
        /// through to a plain CAST that drops the style, while SQL Server formats by each of its
        /// style codes.
        /// </summary>
        private static readonly Dictionary<string, string> Style = new Dictionary<string, string> { { "104", "%d.%m.%Y" }, { "112", "%Y%m%d" } };

        /// <summary>CONVERT(type, x[, style]) and CAST(x AS type). Dates are text in SQLite: date and datetime give the text the
        /// provider binds DateTime parameters as (datetime()), a style code gives strftime().</summary>
        private static string Rzutuj(string nazwa, List<string> a)
        {
            string typ, x, styl = a.Count > 2 ? a[2] : null, format;
            if (nazwa.Equals("CAST", StringComparison.OrdinalIgnoreCase))
            {
                Match m = Regex.Match(string.Join(",", a), @"^(.*)\s+AS\s+(.+)$", I | RegexOptions.Singleline);
                x = m.Groups[1].Value;
                typ = m.Groups[2].Value;
            }
            else
            {
                typ = a[0];
                x = a.Count > 1 ? a[1] : "";
            }
            typ = typ.Replace("[", "").Replace("]", "").Trim();
            if (typ.Equals("date", StringComparison.OrdinalIgnoreCase)) return "datetime(date(" + x + "))";
            if (Regex.IsMatch(typ, @"^(small)?datetime2?$", I)) return "datetime(" + x + ")";
            if (styl != null && Regex.IsMatch(typ, "char", I) && Style.TryGetValue(styl, out format)) return "strftime('" + format + "', " + x + ")";
            // SQLite ignores a length such as the 10 in nvarchar(10), so the value is not cut to
            // that length the way SQL Server cuts it.
            return "CAST(" + x + " AS " + typ + ")";
        }

        internal static void Rejestruj()
        {
            foreach (Type t in new[] { typeof(Concat), typeof(DateAdd), typeof(DateDiff), typeof(DatePart), typeof(Len) }) SqliteFunction.RegisterFunction(t);
        }

        /// <summary>A T-SQL date argument: text, or a number of days since 1900-01-01; null when it is neither.</summary>
        private static DateTime? Data(object v)
        {
            DateTime d;
            if (v is long || v is double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
            return v is string && DateTime.TryParse((string)v, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
        }

        /// <summary>The datepart name as one letter (y M d h m w), '?' for names the program doesn't use.</summary>
        private static char Czesc(object p)
        {
            switch (Convert.ToString(p).ToLowerInvariant())
            {
                case "year": return 'y';
                case "month": return 'M';
                case "day": case "dd": case "d": return 'd';
                case "hour": return 'h';
                case "minute": case "mi": return 'm';
                case "weekday": return 'w';
                // Only the names listed above are known. SQL Server also accepts abbreviations
                // such as yy, mm, hh, n and dw, and parts such as quarter, dayofyear, week and
                // second; here all of those give '?', so DATEADD, DATEDIFF and DATEPART return
                // NULL for them.
                default: return '?';
            }
        }

        [SqliteFunction(Name = "CONCAT", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class Concat : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var sb = new StringBuilder();
                foreach (object v in a) sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture));
                return sb.ToString();
            }
        }

        /// <summary>The length of the text without its trailing blanks.</summary>
        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Len : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                return a[0] is DBNull ? null : (object)(long)Convert.ToString(a[0], CultureInfo.InvariantCulture).TrimEnd(' ').Length;
            }
        }

        [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                DateTime? d = Data(a[2]);
                // Only the day part is added here; any other datepart gives NULL, while SQL
                // Server's DATEADD also adds years, months, hours, minutes and the other parts.
                // Example: DATEADD(dd, 3, '2020-01-30') gives '2020-02-02 00:00:00'.
                if (d == null || a[1] is DBNull || Czesc(a[0]) != 'd') return null;
                d = d.Value.AddDays(Convert.ToInt32(a[1], CultureInfo.InvariantCulture));
                return d.Value.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Boundaries of the datepart crossed between the two dates, as T-SQL counts them.</summary>
        [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                DateTime? x = Data(a[1]), y = Data(a[2]);
                if (x == null || y == null) return null;
                long t;
                switch (Czesc(a[0]))
                {
                    case 'd': t = TimeSpan.TicksPerDay; break;
                    case 'm': t = TimeSpan.TicksPerMinute; break;
                    // Only day and minute boundaries are counted here; year, month, hour and the
                    // other parts give NULL, unlike SQL Server. Example: 23:59 on one day to 00:01
                    // on the next counts 1 day, because whole-day tick counts are compared.
                    default: return null;
                }
                return y.Value.Ticks / t - x.Value.Ticks / t;
            }
        }

        /// <summary>weekday counts from Sunday = 1 (SET DATEFIRST 7, the default).</summary>
        [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class DatePart : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                DateTime? d = Data(a[1]);
                if (d == null) return null;
                switch (Czesc(a[0]))
                {
                    case 'y': return (long)d.Value.Year;
                    case 'M': return (long)d.Value.Month;
                    case 'd': return (long)d.Value.Day;
                    case 'h': return (long)d.Value.Hour;
                    case 'm': return (long)d.Value.Minute;
                    case 'w': return (long)d.Value.DayOfWeek + 1;
                    default: return null;
                }
            }
        }
    }
}
