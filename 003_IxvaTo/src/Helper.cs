/*
 * Static helpers shared by the forms: they hold the decimal separator and start date used across
 * the program, decide a licence lock level from that date and the language setting, and filter
 * keystrokes and text changes in integer, money, numeric and string text boxes. The money and
 * numeric handlers work in pairs: the KeyPress handler rejects, trims or repositions input around
 * the separator stored in ZnakUlamka, and the TextChanged handler rebuilds the text from its
 * digits and reformats it with a fixed number of decimals. ZnakUlamka has to be set before these
 * handlers run, because every character is compared with it. Country lists are built once from
 * installed cultures and cached, and error reports are mailed with an optional attached file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Kmail.SMTP;

namespace IxvaTo
{
    /// <summary>
    /// Klasa pomocnicza
    /// </summary>
    public class Helper
    {
        /*
         * Zmienna przechowująca znak ułamka dziesiętnego pobierany ustawień systemowych
         */
        private static char znakUlamka;

        public static DateTime dtTermLic = DateTime.Today;
        
        /// <summary>
        /// Start date read directly by CzyZablokowac; it begins as today's date and is overwritten
        /// with today on every read of DataUruchomienia.
        /// </summary>
        private static DateTime dataUruchomienia = DateTime.Today;
        
        /// <summary>
        /// Właściwość przechowujące datę uruchomienia programu
        /// </summary>
        public static DateTime DataUruchomienia
        {
            get
            {
                // Each read resets the field to today, so a value stored through the setter lasts
                // only until the next read of this property.
                dataUruchomienia = DateTime.Today;
                return dataUruchomienia;
            }
            set { dataUruchomienia = value; }
        }

        /// <summary>
        /// Sprawdza czy blokować korzystanie z aplikacji ze względu na licencję ogólnopolską lub zagraniczną
        /// </summary>
        /// <returns>0=bez ograniczeń, 1=ostrzeżenie, 2=blokada</returns>
        public static int CzyZablokowac()
        {
            //Wersja licencji
            DateTime termin = new DateTime(2013, 7, 1);
            // Polish language settings get a later cutoff than every other language value.
            if (Settings.Pozostale.language == "pl-PL" || Settings.Pozostale.language == "pl")
            {
                termin = new DateTime(2014, 7, 1);
            }
            // Compares against the field, not the property, so the value last stored or refreshed
            // is used; a start date on or after the cutoff gives the blocking level.
            if (dataUruchomienia >= termin)
            {
                return 2;
            }
            else if (dataUruchomienia >= termin.AddMonths(-4))
            {
                // Start dates inside the four months before the cutoff give the warning level;
                // anything earlier falls through to 0.
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Połączenie do bazy
        /// </summary>
        public static string ConnString
        {
            get { return Properties.Settings.Default.IxvaToConnectionStringCe; }
        }

        /// <summary>
        /// Połączenie do bazy
        /// </summary>
        public static string ConnStringSQLite
        {
            // The file name is relative, so SQLite resolves it against the process's current
            // working directory.
            get { return "data source=IxvaTo.sqlite;version=3"; }
        }

        /// <summary>
        /// Metoda przepuszczająca tylko cyfry i klawisz Backspace
        /// </summary>
        public static void IntTextBox_KeyPress(KeyPressEventArgs e)
        {
            // Key code 8 is Backspace; setting Handled drops the character, so minus signs,
            // separators and letters never reach the box.
            e.Handled = !char.IsDigit(e.KeyChar) && !(e.KeyChar == 8);
        }

        /// <summary>
        /// Właściwość prypisująca znak ułamka dziesiętnego z ustawień systemowych
        /// </summary>
        public static char ZnakUlamka
        {
            get { return znakUlamka; }
            set { znakUlamka = value; }
        }

        /// <summary>
        /// Metoda konwertująca liczbę zmiennoprzecinkową wpisaną w postaci tekstu na liczbę
        /// </summary>
        /// <returns>Zwraca obliczoną liczbę</returns>
        public static decimal ZnakUlamkaStr(string str)
        {
            // Both comma and period are turned into the configured separator before conversion, so
            // "1.5" and "1,5" give the same value when ZnakUlamka matches the current culture that
            // Convert.ToDecimal parses with.
            return Convert.ToDecimal(str.Replace(',', Helper.ZnakUlamka).Replace('.', Helper.ZnakUlamka));
        }
        
        /// <summary>
        /// Klasa użyta przez komponent IntTextBox do ograniczenie liczby znaków oraz określenia zakresu dodatnich liczb całkowitych
        /// </summary>
        public static void IntTextBox_TextChanged(object sender, int maxS, int minS)
        {
            // The sender has to be a TextBox, otherwise the cast throws.
            TextBox tb = (TextBox)sender;
            // Returning on the minimum stops the loop: assigning minS to Text below raises
            // TextChanged again, and that call ends here.
            if (tb.Text == minS.ToString()) return;
            // Only text longer than maxS or empty text is corrected; shorter text is left as
            // typed.
            if (tb.Text.Length > maxS)
            {
                tb.Text = tb.Text.Remove(maxS);
                string cleanValue = "";
                for (int i = 0; i < tb.Text.Length; i++)
                {
                    if (char.IsDigit(tb.Text[i])) cleanValue += tb.Text[i];
                }
                if (tb.Text != cleanValue)
                {
                    // Example with maxS 2 and minS 1: "0x5" is cut to "0x", cleaned to "0", and
                    // since 0 is not above 1 the box gets "1".
                    if (int.Parse(cleanValue) > minS) tb.Text = cleanValue;
                    else tb.Text = minS.ToString();
                }
                if (int.Parse(tb.Text) < minS) tb.Text = minS.ToString();
            }
            else if (tb.Text == "")
            {
                // An empty box is refilled with the minimum value.
                tb.Text = minS.ToString();
            }
        }

        /// <summary>
        /// Klasa użyta do obsługi pola tekstowego Money2
        /// </summary>
        public static void Money2TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Fifteen characters in total with two decimals; maxS is reduced by maxE below and
            // then limits the characters before the separator to 13.
            int maxS = 15;
            int maxE = 2;
            bool selectAll = false;
            TextBox tb = (TextBox)sender;
            // Remember a full selection, because reassigning Text below loses it; it is restored
            // at the end.
            if (tb.SelectionLength == tb.Text.Length) selectAll = true;
            // Normalises the text to the "n2" format of the current culture (group separators, two
            // decimals) before it is inspected.
            tb.Text = decimal.Parse(tb.Text).ToString("n" + maxE.ToString());
            maxS -= maxE;
            // Only digits, Backspace (8) and the configured separator are allowed through.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != znakUlamka)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == 8)
            {
                try
                {
                    // With the caret right after the separator it is moved one step left, so
                    // Backspace deletes the digit before the separator instead of the separator;
                    // at position 0 the index is -1 and the exception is swallowed.
                    if (tb.Text[tb.SelectionStart - 1] == znakUlamka) tb.SelectionStart--;
                    e.Handled = false;
                }
                catch { }
                e.Handled = false;
                return;
            }
            // pf marks that the separator was seen, pfC counts characters before it (group
            // separators included) and aL counts the separator itself plus the characters after
            // it.
            bool pf = false;
            int pfC = 0;
            int aL = 0;
            foreach (char c in tb.Text)
            {
                if (c == znakUlamka) pf = true;
                if (!pf)
                {
                    pfC++;
                }
                else
                {
                    aL++;
                    // Because aL includes the separator, with maxE 2 this fires on the second
                    // decimal digit, and only when the caret is in the decimal part.
                    if (aL > maxE && tb.SelectionStart >= pfC + 1)
                    {
                        // Caret at the very end of a full decimal part: the digit has no room and
                        // is dropped.
                        if (tb.SelectionStart == tb.Text.Length)
                        {
                            e.Handled = true;
                            return;
                        }
                        else
                        {
                            e.Handled = false;
                            int tc = tb.SelectionStart;
                            try
                            {
                                // Keeps pfC + maxE characters, i.e. the integer part, the
                                // separator and one decimal fewer than maxE, so the typed digit
                                // takes the freed place; "1,23" with the caret after the comma and
                                // key 5 becomes "1,2" and then "1,52".
                                tb.Text = tb.Text.Remove(pfC + maxE);
                            }
                            catch { }
                            tb.SelectionStart = tc;
                            return;
                        }
                    }
                }
            }
            if (!pf)
            {
                // Text without a separator gets one plus a zero appended; the caret is put back
                // because assigning Text moves it.
                int tc = tb.SelectionStart;
                tb.Text = tb.Text + Helper.ZnakUlamka + "0";
                tb.SelectionStart = tc;
            }

            //Inteligentne wstawianie ,
            if (e.KeyChar == znakUlamka)
            {
                // Typing the separator when one exists only jumps the caret past it and swallows
                // the key, so a second separator is never inserted.
                int ls = tb.Text.LastIndexOf(znakUlamka);
                if (ls != -1)
                {
                    tb.SelectionStart = ls + 1;
                    e.Handled = true;
                    return;
                }
                else
                {
                    e.Handled = false;
                    return;
                }
            }
            // Integer part full (pfC counts formatted characters, group separators included): a
            // key at or before that position is rejected unless the part has exactly maxS
            // characters and some text is selected for the key to replace.
            if (pfC >= maxS && tb.SelectionStart <= maxS)
            {
                if (pfC == maxS && tb.SelectionLength >= 1)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }
            // Restores the full selection, so typing into a fully selected box replaces all of it.
            if (selectAll) tb.SelectAll();
        }

        #region Money6TextBox
        public static void Money4TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Two decimals by default; with gross price calculation on, four decimals in 15
            // characters, so the integer part stays at 11 characters in both cases.
            int maxS = 13;
            int maxE = 2;
            if(Settings.Faktury.ObliczanieCenyBrutto)
            {
                maxS = 15;
                maxE = 4;
            }
            bool selectAll = false;
            TextBox tb = (TextBox)sender;
            if (tb.SelectionLength == tb.Text.Length) selectAll = true;
            // From here on the steps mirror Money2TextBox_KeyPress, with maxS and maxE taken from
            // the setting above.
            tb.Text = decimal.Parse(tb.Text).ToString("n" + maxE.ToString());
            maxS -= maxE;
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != znakUlamka)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == 8)
            {
                try
                {
                    if (tb.Text[tb.SelectionStart - 1] == znakUlamka) tb.SelectionStart--;
                    e.Handled = false;
                }
                catch { }
                e.Handled = false;
                return;
            }
            bool pf = false;
            int pfC = 0;
            int aL = 0;
            foreach (char c in tb.Text)
            {
                if (c == znakUlamka) pf = true;
                if (!pf)
                {
                    pfC++;
                }
                else
                {
                    aL++;
                    if (aL > maxE && tb.SelectionStart >= pfC + 1)
                    {
                        if (tb.SelectionStart == tb.Text.Length)
                        {
                            e.Handled = true;
                            return;
                        }
                        else
                        {
                            e.Handled = false;
                            int tc = tb.SelectionStart;
                            try
                            {
                                tb.Text = tb.Text.Remove(pfC + maxE);
                            }
                            catch { }
                            tb.SelectionStart = tc;
                            return;
                        }
                    }
                }
            }
            if (!pf)
            {
                int tc = tb.SelectionStart;
                tb.Text = tb.Text + Helper.ZnakUlamka + "0000";
                tb.SelectionStart = tc;
            }

            //Inteligentne wstawianie ,
            if (e.KeyChar == znakUlamka)
            {
                int ls = tb.Text.LastIndexOf(znakUlamka);
                if (ls != -1)
                {
                    tb.SelectionStart = ls + 1;
                    e.Handled = true;
                    return;
                }
                else
                {
                    e.Handled = false;
                    return;
                }
            }

            if (pfC >= maxS && tb.SelectionStart <= maxS)
            {
                if (pfC == maxS && tb.SelectionLength >= 1)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }
            if (selectAll) tb.SelectAll();
        }

        public static void Money2TextBox_TextChanged(object sender)
        {
            // Same limits as Money2TextBox_KeyPress: 13 characters with two decimals, leaving 11
            // for the integer part.
            int maxS = 13;
            int maxE = 2;
            TextBox tb = (TextBox)sender;
            maxS -= maxE;
            int pm = 1;
            for (int i = 1; i <= maxS; i++) pm *= 10;
            // Empty text or a lone separator becomes zero in the decimal format, with its first
            // character selected so the next digit replaces the zero.
            if (tb.Text == "" || tb.Text == znakUlamka.ToString())
            {
                tb.Text = 0.ToString("n" + maxE.ToString());
                tb.SelectionStart = 0;
                tb.SelectionLength = 1;
                return;
            }
            string cleanValue = "";
            int SS = tb.SelectionStart;
            int SL = 0;
            // A leading separator gets a "0" in front, and the caret is set to select that zero.
            if (tb.Text[0] == znakUlamka)
            {
                cleanValue = "0";
                SS = 0;
                SL = 1;
            }
            bool commaInserted = false;
            // Keeps digits and only the first separator; group separators and later separators are
            // dropped, e.g. with a comma separator "1.234,5" becomes "1234,5".
            foreach (char c in tb.Text)
            {
                if (c == znakUlamka)
                {
                    if (!commaInserted) cleanValue += c;
                    commaInserted = true;
                    continue;
                }
                if (char.IsDigit(c))
                {
                    cleanValue += c;
                    // Digits are appended until the value first reaches pm; that digit is kept and
                    // the rest of the text is ignored.
                    if (decimal.Parse(cleanValue) >= pm)
                    {
                        break;
                    }
                }
            }

            string wzor = "{0:n" + maxE + "}";

            // decimal.Parse and the n format both use the current culture, so ZnakUlamka must
            // equal its decimal separator for the separator to be read as one.
            cleanValue = String.Format(wzor, decimal.Parse(cleanValue));
            // Text is assigned only when it differs, which ends the chain of TextChanged events
            // that the assignment itself raises.
            if (tb.Text != cleanValue)
            {
                tb.Text = cleanValue;
                // The caret saved before reformatting is restored; any exception from that is
                // ignored.
                try
                {
                    tb.SelectionStart = SS;
                    tb.SelectionLength = SL;
                }
                catch { }
            }
        }

        public static void Money4TextBox_TextChanged(object sender)
        {
            // Limits chosen exactly as in Money4TextBox_KeyPress, so both handlers of a box agree
            // on the decimal count.
            int maxS = 13;
            int maxE = 2;
            if (Settings.Faktury.ObliczanieCenyBrutto)
            {
                maxS = 15;
                maxE = 4;
            }
            TextBox tb = (TextBox)sender;
            maxS -= maxE;
            int pm = 1;
            for (int i = 1; i <= maxS; i++) pm *= 10;
            if (tb.Text == "" || tb.Text == znakUlamka.ToString())
            {
                tb.Text = 0.ToString("n" + maxE.ToString());
                tb.SelectionStart = 0;
                tb.SelectionLength = 1;
                return;
            }
            string cleanValue = "";
            int SS = tb.SelectionStart;
            int SL = 0;
            if (tb.Text[0] == znakUlamka)
            {
                cleanValue = "0";
                SS = 0;
                SL = 1;
            }
            bool commaInserted = false;
            foreach (char c in tb.Text)
            {
                if (c == znakUlamka)
                {
                    if (!commaInserted) cleanValue += c;
                    commaInserted = true;
                    continue;
                }
                if (char.IsDigit(c))
                {
                    cleanValue += c;

                    if (decimal.Parse(cleanValue) >= pm)
                    {
                        break;
                    }
                }
            }

            string wzor = "{0:n" + maxE + "}";
            cleanValue = String.Format(wzor, decimal.Parse(cleanValue));
            if (tb.Text != cleanValue)
            {
                tb.Text = cleanValue;
                try
                {
                    tb.SelectionStart = SS;
                    tb.SelectionLength = SL;
                }
                catch { }
            }
        }
        #endregion

        /// <summary>
        /// Klasa użyta przez komponent Money2TextBox do ograniczenie liczby znaków
        /// </summary>
        public static void NumericTextBox_KeyPress(TextBox textBox, KeyPressEventArgs e, int maxS, int maxE)
        {
            // General form of the money KeyPress handler with the limits passed in; maxS is the
            // total length and becomes the integer limit here.
            maxS -= maxE;
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != znakUlamka)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == 8)
            {
                try
                {
                    // Same Backspace rule as the money handlers: step over the separator so the
                    // digit before it is deleted.
                    if (textBox.Text[textBox.SelectionStart - 1] == znakUlamka) textBox.SelectionStart--;
                    e.Handled = false;
                }
                catch { }
                e.Handled = false;
                return;
            }
            bool pf = false;
            int pfC = 0;
            int aL = 0;
            foreach (char c in textBox.Text)
            {
                if (c == znakUlamka) pf = true;
                if (!pf)
                {
                    pfC++;
                }
                else
                {
                    aL++;
                    if (aL > maxE && textBox.SelectionStart >= pfC + 1)
                    {
                        if (textBox.SelectionStart == textBox.Text.Length)
                        {
                            e.Handled = true;
                            return;
                        }
                        else
                        {
                            e.Handled = false;
                            int tc = textBox.SelectionStart;
                            try
                            {
                                // Trims to the integer part, the separator and maxE - 1 decimals
                                // so the typed digit fills the last place.
                                textBox.Text = textBox.Text.Remove(pfC + maxE);
                            }
                            catch { }
                            textBox.SelectionStart = tc;
                            return;
                        }
                    }
                }
            }
            if (!pf)
            {
                int tc = textBox.SelectionStart;
                // Adds a separator and a single zero whatever maxE is; the caret is restored after
                // the assignment.
                textBox.Text = textBox.Text + Helper.ZnakUlamka + "0";
                textBox.SelectionStart = tc;
            }

            // Inteligentne wstawianie ,
            if (e.KeyChar == znakUlamka)
            {
                int ls = textBox.Text.LastIndexOf(znakUlamka);
                if (ls != -1)
                {
                    textBox.SelectionStart = ls + 1;
                    e.Handled = true;
                    return;
                }
                else
                {
                    e.Handled = false;
                    return;
                }
            }

            // Unlike the money handlers, a selection does not open a full integer part for typing,
            // and no full selection is restored.
            if (pfC >= maxS && textBox.SelectionStart <= maxS)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Klasa użyta do obsługi pola tekstowego Money2TextBox
        /// </summary>
        public static void NumericTextBox_TextChanged(TextBox textBox, int maxS, int maxE)
        {
            maxS -= maxE;
            int pm = 1;
            // The loop runs maxS - 1 times here, so pm is 10 to the power maxS - 1, one power
            // lower than in the money handlers; e.g. maxS 8 and maxE 2 give 10^5.
            for (int i = 1; i < maxS; i++) pm *= 10;
            if (textBox.Text == "" || textBox.Text == znakUlamka.ToString())
            {
                textBox.Text = 0.ToString("n" + maxE.ToString());
                textBox.SelectionStart = 0;
                textBox.SelectionLength = 1;
                return;
            }
            string cleanValue = "";
            int SS = textBox.SelectionStart;
            int SL = 0;
            if (textBox.Text[0] == znakUlamka)
            {
                cleanValue = "0";
                SS = 0;
                SL = 1;
            }
            bool commaInserted = false;
            foreach (char c in textBox.Text)
            {
                if (c == znakUlamka)
                {
                    if (!commaInserted) cleanValue += c;
                    commaInserted = true;
                    continue;
                }
                if (char.IsDigit(c))
                {
                    cleanValue += c;

                    if (decimal.Parse(cleanValue) >= pm)
                    {
                        cleanValue.Remove(cleanValue.Length - 2);
                        break;
                    }
                }
            }

            string wzor = "{0:n" + maxE + "}";

            cleanValue = String.Format(wzor, decimal.Parse(cleanValue));
            if (textBox.Text != cleanValue)
            {
                textBox.Text = cleanValue;
                try
                {
                    textBox.SelectionStart = SS;
                    textBox.SelectionLength = SL;
                }
                catch { }
            }
        }

        /// <summary>
        /// Klasa użyta przez komponent StringTextBox do ograniczenie liczby znaków.
        /// </summary>
        public static void StringTextBox_TextChanged(TextBox textBox, int maxS)
        {
            // Longer text is cut to maxS characters; the assignment raises TextChanged again,
            // which then finds the length within the limit.
            if (textBox.Text.Length > maxS)
            {
                textBox.Text = textBox.Text.Remove(maxS);
            }
        }
        
        /// <summary>
        /// Metoda przekształcający obiekt w postaci daty w date w formacie RRRR-MM-DD 00:00:00
        /// </summary>
        /// <returns>zwraca zmieniony obiekt DateTime</returns>
        public static DateTime ToShortDateString(DateTime dt)
        {
            // Keeps the calendar day and drops the time of day; the result has
            // DateTimeKind.Unspecified whatever Kind the input had.
            return new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
        }
        
        public static void GetCountriesOld(ComboBox cBox)
        {
            // IDs are read from registry subkey names and names from each subkey's Country value,
            // so every subkey name has to parse as an integer or int.Parse throws.
            DataTable dt = new DataTable("Country");
            dt.Columns.Add(new DataColumn("ID", Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("Country", Type.GetType("System.String")));

            Microsoft.Win32.RegistryKey key;
            key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\BLUEPHONE\\Region");
            if (key != null)
            {
                string[] keyCC = key.GetSubKeyNames();
                foreach (string keyC in keyCC)
                {
                    Microsoft.Win32.RegistryKey keyC2 = key.OpenSubKey(keyC);
                    string name = keyC2.GetValue("Country").ToString();
                    dt.Rows.Add(int.Parse(keyC), name);
                    keyC2.Close();
                }
                key.Close();
            }
            else
            {
                // Without that registry key the list holds a single fallback entry.
                dt.Rows.Add(48, "Poland");
            }
            cBox.Items.Clear();
            System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
            bs.DataSource = dt;
            // Rows are sorted by numeric ID; the selection only takes effect if the country
            // setting equals one of those IDs.
            bs.Sort = "ID";
            cBox.DataSource = bs;
            cBox.ValueMember = "ID";
            cBox.DisplayMember = "Country";
            cBox.SelectedValue = Settings.Pozostale.country;
        }

        /// <summary>
        /// Filled on the first call; later calls return the same DataTable instance, so changes
        /// made by any caller are seen by all.
        /// </summary>
        private static DataTable dtCountryList;
        public static DataTable GetCountryList()
        {
            if (dtCountryList != null) return dtCountryList;
            DataTable dt = new DataTable("Country");
            dt.Columns.Add(new DataColumn("ID", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Country", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Country3", Type.GetType("System.String")));
            // The Unique constraint makes a second row with the same two-letter code throw; the
            // catch around the add skips it.
            dt.Columns["ID"].Unique = true;

            // Lista angielskich nazw już dodanych regionów
            List<string> ris = new List<string>();


            // Enumerate all of the culture codes.
            CultureInfo[] cinfo = CultureInfo.GetCultures(CultureTypes.SpecificCultures | CultureTypes.InstalledWin32Cultures);

            // Cultures whose LCID yields no RegionInfo throw and are skipped by the empty catch.
            foreach (CultureInfo ci in cinfo)
            {
                try
                {
                    // Instantiate a RegionInfo with the LCID
                    RegionInfo ri = new RegionInfo(ci.LCID);

                    // Maintain a list to avoid dupes
                    if (!ris.Contains(ri.EnglishName))
                    {
                        // Regions are deduplicated by English name, so several cultures of one
                        // country give one row.
                        ris.Add(ri.EnglishName);
                        dt.Rows.Add(new string[] { ri.TwoLetterISORegionName, ri.DisplayName, ri.ThreeLetterISORegionName });
                    }
                }
                catch {}
            }
            try
            {
                // The primary key on ID is what lets GetCountryName find a row with Rows.Find.
                DataColumn[] keys = new DataColumn[1]; //Tworzenie klucza głównego kolumny ID
                keys[0] = dt.Columns["ID"];
                dt.PrimaryKey = keys;
            }
            catch {}
            dtCountryList = dt;
            return dtCountryList;
        }

        public static void GetCountryList(ComboBox cBox)
        {
            DataTable dt = GetCountryList();

            cBox.Items.Clear();
            System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
            bs.DataSource = dt;
            // Sorted by the localised display name, while the bound value is the two-letter code.
            bs.Sort = "Country";
            cBox.DataSource = bs;
            cBox.ValueMember = "ID";
            cBox.DisplayMember = "Country";
            // Two settings values are mapped to three-letter forms before selection; any other
            // value is used as it stands.
            if (Settings.Pozostale.country == "US") cBox.SelectedValue = "USA";
            else if (Settings.Pozostale.country == "CZ") cBox.SelectedValue = "CZE";
            else cBox.SelectedValue = Settings.Pozostale.country;
        }

        public static string GetCountryName(string value)
        {
            string rtn;
            try
            {
                if (value == "Unknown")
                {
                    rtn = "Unknown";
                }
                else
                {
                    // A code with no row makes Find return null, the indexer then throws, and the
                    // catch turns that into "Unknown".
                    DataRow dr = GetCountryList().Rows.Find(value);
                    rtn = dr["Country"].ToString();
                }
            }
            catch
            {
                rtn = "Unknown";
            }
            return rtn;
        }

        public static void PrzeslijBlad(string tytul, string blad, string plikPath)
        {
            Kmail.SMTP.Mailer szablon = new Kmail.SMTP.Mailer();
            // The file is attached only when plikPath is not "-" and the file exists; "-"
            // therefore means "no attachment".
            if (plikPath != "-" && System.IO.File.Exists(plikPath))
            {
                Kmail.SmtpAttachment zal = new Kmail.SmtpAttachment();
                zal.FileName = plikPath;
                zal.ContentType = new KMail.AttachType().ContentType;
                zal.Location = Kmail.AttachmentLocation.Local;
                szablon.Attachments.Add(zal);
            }
            Version appVer = new Version(System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion);

            // The subject joins the given title, the program name and the executing assembly's
            // file version.
            string Tytul = string.Format("IxvaToBled: {0}; {1} {2}", tytul, NazwaProgramu(), appVer);
            string emailTo = "office@vendor.example";
            try
            {
                // A non-empty EMAIL_TO_ERROR value replaces the default recipient; if the query
                // fails, its stack trace is appended to the body and the report is still sent.
                KwSql.Command query = new KwSql.Command("SELECT EMAIL_TO_ERROR FROM SYS_QUERY");
                object result = DataBase.Basic.ExecuteScalar(query);
                if (result != null && result.ToString() != "")
                {
                    emailTo = result.ToString();
                }
            }
            catch (Exception e)
            {
                blad += "\nhelper.PrzeslijBlad:" + e.StackTrace;
            }
            // The SMTP password is read from the PrzeslijBlad section of config.ini in the startup
            // folder; any sending error is swallowed, so callers get no signal of failure.
            try { szablon.SendMail(emailTo, "raport", Tytul, blad, Kmail.SMTP.Mailer.MailFormat.Html, "smtp.vendor.example", "office@vendor.example", new IniFile(Application.StartupPath + "\\config.ini").ReadValue("PrzeslijBlad", "SMTPPaswd", ""), 587); }
            catch { }
        }

        private static string nazwaprogramu = "-";
        public static string NazwaProgramu()
        {
            if (nazwaprogramu != "-") return nazwaprogramu;
            try
            {
                // Reads the AssemblyTitle attribute of the assembly that holds MDIParent; if there
                // is none or reflection throws, the fixed name below is returned.
                System.Type type = typeof(MDIParent);

                System.Reflection.Assembly assembly = type.Assembly;
                object[] attributes = System.Attribute.GetCustomAttributes(assembly);
                foreach (System.Attribute attribute in attributes)
                {
                    if (attribute.GetType() == typeof(System.Reflection.AssemblyTitleAttribute))
                    {
                        System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attribute;
                        return titleAttribute.Title;
                    }
                }
            }
            catch { }
            return "IxvaTo";
        }

        /// <summary>
        /// Zwraca rodzaj separatora dziesiętnego dla bieżącego ustawienia regionalnego
        /// </summary>
        public static string NumberDecimalSeparator
        {
            get
            {
                // Uses CurrentUICulture, while parsing and n formatting elsewhere in this class
                // use CurrentCulture; the two can differ.
                return System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            }
        }

        private static System.Resources.ResourceManager resManager = new System.Resources.ResourceManager("IxvaTo.Translator", typeof(Helper).Assembly);
        public static string Translate(string nazwa)
        {
            // Looks names up in the IxvaTo.Translator resources of this assembly;
            // ResourceManager.GetString returns null for a name it does not find.
            return resManager.GetString(nazwa);
        }

        /*
         * Metoda skraca tekst do określonej długości
         */

        public static string StrRemove(string str, int max)
        {
            // Cuts to at most max characters, e.g. "abcdef" with max 4 gives "abcd"; shorter
            // strings are returned unchanged.
            if (str.Length > max) str = str.Remove(max);
            return str;
        }
    }
}
