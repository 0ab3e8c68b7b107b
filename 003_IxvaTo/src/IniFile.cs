using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IxvaTo
{
    /// <summary>
    /// A [section] key=value file such as config.ini. Each call reads the file again, so values
    /// written by WriteValue are seen by the next ReadValue.
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Returns domyslna when the file, the section or the key is missing.
        /// </summary>
        public string ReadValue(string sekcja, string klucz, string domyslna)
        {
            List<string> linie = Czytaj();
            int i = Znajdz(linie, sekcja, klucz, out int koniecSekcji);
            return i < 0 ? domyslna : linie[i].Substring(linie[i].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// A number; a missing or non-numeric value gives domyslna.
        /// </summary>
        public int ReadValue(string sekcja, string klucz, int domyslna)
        {
            int wartosc;
            return int.TryParse(ReadValue(sekcja, klucz, ""), out wartosc) ? wartosc : domyslna;
        }

        public void WriteValue(string sekcja, string klucz, int wartosc)
        {
            WriteValue(sekcja, klucz, wartosc.ToString());
        }

        /// <summary>
        /// Replaces the key in place, or adds it at the end of its section (or a new section).
        /// </summary>
        public void WriteValue(string sekcja, string klucz, string wartosc)
        {
            List<string> linie = Czytaj();
            int i = Znajdz(linie, sekcja, klucz, out int koniecSekcji);
            string linia = klucz + "=" + wartosc;
            if (i >= 0)
                linie[i] = linia;
            else if (koniecSekcji >= 0)
                linie.Insert(koniecSekcji, linia);
            else
            {
                linie.Add("[" + sekcja + "]");
                linie.Add(linia);
            }
            File.WriteAllLines(path, linie.ToArray(), Encoding.UTF8);
        }

        private List<string> Czytaj()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        /// <summary>
        /// Index of the key's line or -1; koniecSekcji is the index after the section's last
        /// non-empty line, or -1 when the section is missing. Names compare case-insensitively.
        /// </summary>
        private static int Znajdz(List<string> linie, string sekcja, string klucz, out int koniecSekcji)
        {
            koniecSekcji = -1;
            bool wSekcji = false;
            for (int i = 0; i < linie.Count; i++)
            {
                string l = linie[i].Trim();
                if (l.StartsWith("[") && l.EndsWith("]"))
                {
                    wSekcji = string.Equals(l.Substring(1, l.Length - 2).Trim(), sekcja, StringComparison.OrdinalIgnoreCase);
                    if (wSekcji) koniecSekcji = i + 1;
                    continue;
                }
                if (!wSekcji || l.Length == 0 || l.StartsWith(";")) continue;
                koniecSekcji = i + 1;
                int eq = l.IndexOf('=');
                if (eq > 0 && string.Equals(l.Substring(0, eq).Trim(), klucz, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
