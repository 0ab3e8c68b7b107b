/*
 * Holds SQL text and an ordered list of parameters, which each database class turns into its own
 * parameter objects when Wykonaj runs the command. Commands supplies fixed query texts.
 */
using System.Collections.Generic;
using System.Data;

namespace KwSql
{
    /// <summary>
    /// Tekst polecenia SQL z parametrami; nazwy parametrów przychodzą z "@" albo bez (wtedy "@" jest dodawane).
    /// </summary>
    public class Command
    {
        public class Parametr
        {
            public string Nazwa;
            /// <summary>
            /// Null unless the parameter was added with a type; the provider then infers the type
            /// from the value.
            /// </summary>
            public SqlDbType? Typ;
            /// <summary>
            /// Stays 0 unless the parameter was added with a size.
            /// </summary>
            public int Rozmiar;
            public object Wartosc;
        }

        public string Text;
        public readonly List<Parametr> Parametry = new List<Parametr>();

        public Command(string text)
        {
            Text = text;
        }

        public void AddParameter(string name, SqlDbType type, object value)
        {
            Parametry.Add(new Parametr { Nazwa = Nazwa(name), Typ = type, Wartosc = value });
        }

        public void AddParameter(string name, int size, object value)
        {
            Parametry.Add(new Parametr { Nazwa = Nazwa(name), Rozmiar = size, Wartosc = value });
        }

        private static string Nazwa(string name)
        {
            // Example: "id" becomes "@id", while "@id" and "?id" are kept as given.
            return name.StartsWith("@") || name.StartsWith("?") ? name : "@" + name;
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// Polecenia zapisane w bibliotece: data pierwszego uruchomienia w t_stale (zapisywana przez SprawdzForm).
    /// </summary>
    public static class Commands
    {
        /// <summary>
        /// Returns 0 until that row has been stored, so the count shows whether the value exists
        /// yet.
        /// </summary>
        public const string KwotaPoz_Rejestrowana_Policz = "SELECT COUNT(*) FROM t_stale WHERE s_nazwa = 'KwotaPoz_PierwszaRejestracja'";
        public const string KwotaPoz_PierwszaRejestracja = "SELECT s_wartosc FROM t_stale WHERE s_nazwa = 'KwotaPoz_PierwszaRejestracja'";
    }
}
