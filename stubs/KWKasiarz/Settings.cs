// Stand-in for KWKasiarz's printer settings: the options are kept in KWKasiarz.ini beside the program (name=value lines).
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace KWKasiarz
{
    public static class Settings
    {
        public static class Option
        {
            /// <summary>Logowanie kasjera na drukarce (przy wylogowaniu LOGOUT).</summary>
            public static bool LoginKasjer;
            /// <summary>Numer kasjera.</summary>
            public static string Numer = "1";
            public static bool DrukujParagon;
            public static bool DrukujFakture;
            public static bool DrukujRachunek;
            /// <summary>Formy płatności na paragonie.</summary>
            public static bool DrukPlatnosc;
        }

        private static string Plik { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KWKasiarz.ini"); } }

        private static FieldInfo[] Pola { get { return typeof(Option).GetFields(BindingFlags.Public | BindingFlags.Static); } }

        public static void Read()
        {
            if (!File.Exists(Plik)) return;
            foreach (string linia in File.ReadAllLines(Plik))
            {
                string[] kv = linia.Split(new[] { '=' }, 2);
                FieldInfo f = Pola.FirstOrDefault(p => kv.Length == 2 && p.Name == kv[0].Trim());
                if (f != null) f.SetValue(null, Convert.ChangeType(kv[1].Trim(), f.FieldType));
            }
        }

        public static void Write()
        {
            File.WriteAllLines(Plik, Pola.Select(p => p.Name + "=" + p.GetValue(null)));
        }
    }
}
