/*
 * Moves application options between public static fields and config.ini in the executable's
 * folder, and caches name-keyed constant tables read from the database. Read and Write walk the
 * same sections in the same order: Grafik first, then Podstawowe, Rezerwacje, Faktury, SMTP-Email,
 * WygladDok, Devices and Locks through Read_1/Write_1 only when Helper.CzyZablokowac() returns
 * below 2, then opcje. The nested classes hold the values, and their field initializers are the
 * defaults that stand until config.ini supplies something else. StaleBazy and OldStaleBazy load
 * their tables on the first getter call and key them on the nazwa column so that Rows.Find can
 * look names up. StaleBazy can also edit its tables in memory and save them back with Const_Write.
 */
namespace IxvaTo;
using System;
using System.Data;
using System.Windows.Forms;

public class Settings {
    public static void Read() {
        // Formats zero with one decimal place in the current culture and takes the character
        // between the two digits, which is the culture's decimal separator: "0,0" gives ',' and
        // "0.0" gives '.'.
        Helper.ZnakUlamka = 0.ToString("0.0")[1];

        // The path is built the same way in Write, so Read and Write always use one file; changing
        // it in one place only would split loading and saving.
        IniFile ini = new(Application.StartupPath + "\\config.ini");
        // Each key passes the field's current value, as text, as the fallback argument of
        // ReadValue, so on a first run the field initializers act as the defaults. int.Parse and
        // bool.Parse throw FormatException on text they can't read, which ends Read at that key
        // and leaves every later field at its previous value.
        Settings.Grafik.Dni = int.Parse(ini.ReadValue("Grafik", "Dni", Settings.Grafik.Dni.ToString()));
        Settings.Grafik.Wierszy = int.Parse(ini.ReadValue("Grafik", "Wierszy", Settings.Grafik.Wierszy.ToString()));
        Settings.Grafik.Temat = ini.ReadValue("Grafik", "Temat", Settings.Grafik.Temat);
        // bool.Parse accepts "True"/"False" in any case, which is what bool.ToString produces in
        // Write, so a value saved by Write reads back.
        Settings.Grafik.SzybkiStart = bool.Parse(ini.ReadValue("Grafik", "SzybkiStart", Settings.Grafik.SzybkiStart.ToString()));
        Settings.Grafik.StylLini = bool.Parse(ini.ReadValue("Grafik", "StylLini", Settings.Grafik.StylLini.ToString()));
        Settings.Grafik.Obramowanie = int.Parse(ini.ReadValue("Grafik", "Obramowanie", Settings.Grafik.Obramowanie.ToString()));

        // When CzyZablokowac() returns 2 or more, Read_1 is skipped and all of its fields keep
        // whatever they already hold, which is their initializer on a first call. Write applies
        // the same test, so those sections are neither loaded nor saved.
        if (Helper.CzyZablokowac() < 2)
            Read_1(ini);

        // The opcje section comes after the gated block, so it is read whatever CzyZablokowac()
        // returns.
        Settings.Pozostale.language = ini.ReadValue("opcje", "language", Settings.Pozostale.language);
        Settings.Pozostale.country = ini.ReadValue("opcje", "country", Settings.Pozostale.country);
        Settings.Pozostale.backupPytanie = bool.Parse(ini.ReadValue("opcje", "backupPytanie", Settings.Pozostale.backupPytanie.ToString()));
        Settings.Pozostale.backupAuto = bool.Parse(ini.ReadValue("opcje", "backupAuto", Settings.Pozostale.backupAuto.ToString()));
        Settings.Pozostale.cbAutoBackup5 = bool.Parse(ini.ReadValue("opcje", "cbAutoBackup5", Settings.Pozostale.cbAutoBackup5.ToString()));
        Settings.Pozostale.backupPath = ini.ReadValue("opcje", "backupPath", Settings.Pozostale.backupPath);
        Settings.Pozostale.rejestry = ini.ReadValue("opcje", "rejestry", Settings.Pozostale.rejestry);
        Settings.Pozostale.backupOnLine = ini.ReadValue("opcje", "backupOnLine", Settings.Pozostale.backupOnLine);
        Settings.Pozostale.ratePlanID = ini.ReadValue("opcje", "ratePlanID", Settings.Pozostale.ratePlanID);
        Settings.Pozostale.ReklamaTytul = ini.ReadValue("opcje", "ReklamaTytul", Settings.Pozostale.ReklamaTytul);
        Settings.Pozostale.ReklamaZamkniec = ini.ReadValue("opcje", "ReklamaZamkniec", Settings.Pozostale.ReklamaZamkniec);
    }
    /// <summary>
    /// Called only from Read, after the Grafik keys, with the IniFile that Read opened. It fills
    /// eight of the nested classes in the same key order that Write_1 uses.
    /// </summary>
    private static void Read_1(IniFile ini) {
        Settings.Podstawowe.SendMail = bool.Parse(ini.ReadValue("Podstawowe", "SendMail", Settings.Podstawowe.SendMail.ToString()));
        Settings.Podstawowe.KontrolaKasy = bool.Parse(ini.ReadValue("Podstawowe", "KontrolaKasy", Settings.Podstawowe.KontrolaKasy.ToString()));
        Settings.Podstawowe.GodzWRaportach = ini.ReadValue("Podstawowe", "GodzWRaportach", Settings.Podstawowe.GodzWRaportach);

        Settings.Rezerwacje.CienieRezerw = bool.Parse(ini.ReadValue("Rezerwacje", "CienieRezerw", Settings.Rezerwacje.CienieRezerw.ToString()));
        Settings.Rezerwacje.OstreRezerw = bool.Parse(ini.ReadValue("Rezerwacje", "OstreRezerw", Settings.Rezerwacje.OstreRezerw.ToString()));
        // The Rezerwacje colours are plain ints stored as their decimal text under short keys
        // (rez0–rez3, zaj1–zaj4, zwo0, zwo1, zwo3, zwo4) that Write_1 also uses. Renaming a key in
        // one method but not the other makes the value fall back to its default on every start.
        Settings.Rezerwacje.ReservedColor0 = int.Parse(ini.ReadValue("Rezerwacje", "rez0", Settings.Rezerwacje.ReservedColor0.ToString()));
        Settings.Rezerwacje.ReservedColor1 = int.Parse(ini.ReadValue("Rezerwacje", "rez1", Settings.Rezerwacje.ReservedColor1.ToString()));
        Settings.Rezerwacje.ReservedColor2 = int.Parse(ini.ReadValue("Rezerwacje", "rez2", Settings.Rezerwacje.ReservedColor2.ToString()));
        Settings.Rezerwacje.ReservedColor3 = int.Parse(ini.ReadValue("Rezerwacje", "rez3", Settings.Rezerwacje.ReservedColor3.ToString()));
        Settings.Rezerwacje.OccupiedColor1 = int.Parse(ini.ReadValue("Rezerwacje", "zaj1", Settings.Rezerwacje.OccupiedColor1.ToString()));
        Settings.Rezerwacje.OccupiedColor2 = int.Parse(ini.ReadValue("Rezerwacje", "zaj2", Settings.Rezerwacje.OccupiedColor2.ToString()));
        Settings.Rezerwacje.OccupiedColor3 = int.Parse(ini.ReadValue("Rezerwacje", "zaj3", Settings.Rezerwacje.OccupiedColor3.ToString()));
        Settings.Rezerwacje.OccupiedColor4 = int.Parse(ini.ReadValue("Rezerwacje", "zaj4", Settings.Rezerwacje.OccupiedColor4.ToString()));
        Settings.Rezerwacje.ReleasedColor0 = int.Parse(ini.ReadValue("Rezerwacje", "zwo0", Settings.Rezerwacje.ReleasedColor0.ToString()));
        Settings.Rezerwacje.ReleasedColor1 = int.Parse(ini.ReadValue("Rezerwacje", "zwo1", Settings.Rezerwacje.ReleasedColor1.ToString()));
        Settings.Rezerwacje.ReleasedColor3 = int.Parse(ini.ReadValue("Rezerwacje", "zwo3", Settings.Rezerwacje.ReleasedColor3.ToString()));
        Settings.Rezerwacje.ReleasedColor4 = int.Parse(ini.ReadValue("Rezerwacje", "zwo4", Settings.Rezerwacje.ReleasedColor4.ToString()));
        Settings.Rezerwacje.colorLini = int.Parse(ini.ReadValue("Rezerwacje", "colorLini", Settings.Rezerwacje.colorLini.ToString()));
        Settings.Rezerwacje.colorNapis = int.Parse(ini.ReadValue("Rezerwacje", "colorNapis", Settings.Rezerwacje.colorNapis.ToString()));
        Settings.Rezerwacje.textOsob = bool.Parse(ini.ReadValue("Rezerwacje", "textOsob", Settings.Rezerwacje.textOsob.ToString()));
        Settings.Rezerwacje.textAdres = bool.Parse(ini.ReadValue("Rezerwacje", "textAdres", Settings.Rezerwacje.textAdres.ToString()));
        Settings.Rezerwacje.textUwagi = bool.Parse(ini.ReadValue("Rezerwacje", "textUwagi", Settings.Rezerwacje.textUwagi.ToString()));

        // Reads the stored place and rewrites occurrences of "Łoń" in it. Write_1 applies the same
        // replacement before saving.
        Settings.Faktury.FakturaMiejsceWyst = ini.ReadValue("Faktury", "FakturaMiejsceWyst", Settings.Faktury.FakturaMiejsceWyst).Replace("Łoń", "Łódź");
        Settings.Faktury.PKWiU1 = ini.ReadValue("Faktury", "PKWiU1", Settings.Faktury.PKWiU1);
        Settings.Faktury.PKWiU2 = ini.ReadValue("Faktury", "PKWiU2", Settings.Faktury.PKWiU2);

        // The default text is DefaultTax.ToString() in the current culture, for example "23" for
        // the initial value. The text is then turned into a decimal by Helper.ZnakUlamkaStr rather
        // than by decimal.Parse.
        string s = ini.ReadValue("Faktury", "DefaultTax", Settings.Faktury.DefaultTax.ToString());
        Settings.Faktury.DefaultTax = Helper.ZnakUlamkaStr(s);
        Settings.Faktury.VAT0 = ini.ReadValue("Faktury", "VAT0", Settings.Faktury.VAT0);
        Settings.Faktury.VAT0opis = ini.ReadValue("Faktury", "VAT0opis", Settings.Faktury.VAT0opis);

        Settings.SMTPEmail.Domyslny = bool.Parse(ini.ReadValue("SMTP-Email", "Domyslny", Settings.SMTPEmail.Domyslny.ToString()));
        Settings.SMTPEmail.SMTPfromNazwa = ini.ReadValue("SMTP-Email", "SMTPfromNazwa", Settings.SMTPEmail.SMTPfromNazwa);
        Settings.SMTPEmail.SMTPfromEmail = ini.ReadValue("SMTP-Email", "SMTPfromEmail", Settings.SMTPEmail.SMTPfromEmail);
        Settings.SMTPEmail.SMTPLogin = ini.ReadValue("SMTP-Email", "SMTPLogin", Settings.SMTPEmail.SMTPLogin);
        Settings.SMTPEmail.SMTPPaswd = ini.ReadValue("SMTP-Email", "SMTPPaswd", Settings.SMTPEmail.SMTPPaswd);
        // The value is decrypted only when it differs from the default text of SMTPPaswd, and that
        // text is kept unchanged. Write_1 makes the mirror choice, so the field holds the Decrypt
        // output while config.ini holds the Encrypt output.
        if(Settings.SMTPEmail.SMTPPaswd != "<SMTP_PASSWORD>")
            Settings.SMTPEmail.SMTPPaswd = mod_start.CryptographyString.Decrypt(Settings.SMTPEmail.SMTPPaswd);
        Settings.SMTPEmail.SMTPServer = ini.ReadValue("SMTP-Email", "SMTPServer", Settings.SMTPEmail.SMTPServer);
        Settings.SMTPEmail.SMTPPort = int.Parse(ini.ReadValue("SMTP-Email", "SMTPPort", Settings.SMTPEmail.SMTPPort.ToString()));
        Settings.SMTPEmail.SMTPssl = bool.Parse(ini.ReadValue("SMTP-Email", "SMTPssl", Settings.SMTPEmail.SMTPssl.ToString()));
        Settings.SMTPEmail.KopiaEmail = ini.ReadValue("SMTP-Email", "KopiaEmail", Settings.SMTPEmail.KopiaEmail);

        Settings.WygladDok.Bill = ini.ReadValue("WygladDok", "Bill", Settings.WygladDok.Bill);
        Settings.WygladDok.Recept = ini.ReadValue("WygladDok", "Recept", Settings.WygladDok.Recept);
        Settings.WygladDok.Booking = ini.ReadValue("WygladDok", "Booking", Settings.WygladDok.Booking);
        Settings.WygladDok.Booking2 = ini.ReadValue("WygladDok", "Booking2", Settings.WygladDok.Booking2);
        Settings.WygladDok.Registr = ini.ReadValue("WygladDok", "Registr", Settings.WygladDok.Registr);

        Settings.Devices.ComboScan = bool.Parse(ini.ReadValue("Devices", "ComboScan", Settings.Devices.ComboScan.ToString()));
        // The Locks values stay strings here. Only LocksDll, COM and SystemID are persisted;
        // plugIn is never read from or written to config.ini.
        Settings.Locks.LocksDll = ini.ReadValue("Locks", "LocksDll", Settings.Locks.LocksDll);
        Settings.Locks.COM = ini.ReadValue("Locks", "COM", Settings.Locks.COM);
        Settings.Locks.SystemID = ini.ReadValue("Locks", "SystemID", Settings.Locks.SystemID);
    }
    /// <summary>
    /// Saves each persisted field as text in the same sections and keys that Read uses. Values are
    /// formatted with the current culture, so a file moved to a machine with a different culture
    /// may not parse back the same way.
    /// </summary>
    public static void Write() {
        IniFile ini = new(Application.StartupPath + "\\config.ini");
        ini.WriteValue("Grafik", "Dni", Settings.Grafik.Dni.ToString());
        ini.WriteValue("Grafik", "Wierszy", Settings.Grafik.Wierszy.ToString());
        ini.WriteValue("Grafik", "Temat", Settings.Grafik.Temat);
        ini.WriteValue("Grafik", "SzybkiStart", Settings.Grafik.SzybkiStart.ToString());
        ini.WriteValue("Grafik", "StylLini", Settings.Grafik.StylLini.ToString());
        ini.WriteValue("Grafik", "Obramowanie", Settings.Grafik.Obramowanie.ToString());

        // Same gate as in Read. When CzyZablokowac() returns 2 or more, this call leaves the gated
        // sections of config.ini as they are.
        if (Helper.CzyZablokowac() < 2)
            Write_1(ini);

        ini.WriteValue("opcje", "language", Settings.Pozostale.language);
        ini.WriteValue("opcje", "country", Settings.Pozostale.country);
        ini.WriteValue("opcje", "backupPytanie", Settings.Pozostale.backupPytanie.ToString());
        ini.WriteValue("opcje", "backupAuto", Settings.Pozostale.backupAuto.ToString());
        ini.WriteValue("opcje", "cbAutoBackup5", Settings.Pozostale.cbAutoBackup5.ToString());
        ini.WriteValue("opcje", "backupPath", Settings.Pozostale.backupPath);
        ini.WriteValue("opcje", "rejestry", Settings.Pozostale.rejestry);
        ini.WriteValue("opcje", "backupOnLine", Settings.Pozostale.backupOnLine);
        ini.WriteValue("opcje", "ratePlanID", Settings.Pozostale.ratePlanID);
        ini.WriteValue("opcje", "ReklamaTytul", Settings.Pozostale.ReklamaTytul);
        ini.WriteValue("opcje", "ReklamaZamkniec", Settings.Pozostale.ReklamaZamkniec);
    }
    /// <summary>
    /// Called only from Write. It stores the gated sections in the same key order that Read_1 reads
    /// them, so the two methods stay in one-to-one correspondence.
    /// </summary>
    private static void Write_1(IniFile ini) {
        ini.WriteValue("Podstawowe", "SendMail", Settings.Podstawowe.SendMail.ToString());
        ini.WriteValue("Podstawowe", "KontrolaKasy", Settings.Podstawowe.KontrolaKasy.ToString());
        ini.WriteValue("Podstawowe", "GodzWRaportach", Settings.Podstawowe.GodzWRaportach);

        ini.WriteValue("Rezerwacje", "CienieRezerw", Settings.Rezerwacje.CienieRezerw.ToString());
        ini.WriteValue("Rezerwacje", "OstreRezerw", Settings.Rezerwacje.OstreRezerw.ToString());
        ini.WriteValue("Rezerwacje", "rez0", Settings.Rezerwacje.ReservedColor0.ToString());
        ini.WriteValue("Rezerwacje", "rez1", Settings.Rezerwacje.ReservedColor1.ToString());
        ini.WriteValue("Rezerwacje", "rez2", Settings.Rezerwacje.ReservedColor2.ToString());
        ini.WriteValue("Rezerwacje", "rez3", Settings.Rezerwacje.ReservedColor3.ToString());
        ini.WriteValue("Rezerwacje", "zaj1", Settings.Rezerwacje.OccupiedColor1.ToString());
        ini.WriteValue("Rezerwacje", "zaj2", Settings.Rezerwacje.OccupiedColor2.ToString());
        ini.WriteValue("Rezerwacje", "zaj3", Settings.Rezerwacje.OccupiedColor3.ToString());
        ini.WriteValue("Rezerwacje", "zaj4", Settings.Rezerwacje.OccupiedColor4.ToString());
        ini.WriteValue("Rezerwacje", "zwo0", Settings.Rezerwacje.ReleasedColor0.ToString());
        ini.WriteValue("Rezerwacje", "zwo1", Settings.Rezerwacje.ReleasedColor1.ToString());
        ini.WriteValue("Rezerwacje", "zwo3", Settings.Rezerwacje.ReleasedColor3.ToString());
        ini.WriteValue("Rezerwacje", "zwo4", Settings.Rezerwacje.ReleasedColor4.ToString());
        ini.WriteValue("Rezerwacje", "colorLini", Settings.Rezerwacje.colorLini.ToString());
        ini.WriteValue("Rezerwacje", "colorNapis", Settings.Rezerwacje.colorNapis.ToString());
        ini.WriteValue("Rezerwacje", "textOsob", Settings.Rezerwacje.textOsob.ToString());
        ini.WriteValue("Rezerwacje", "textAdres", Settings.Rezerwacje.textAdres.ToString());
        ini.WriteValue("Rezerwacje", "textUwagi", Settings.Rezerwacje.textUwagi.ToString());

        ini.WriteValue("Faktury", "FakturaMiejsceWyst", Settings.Faktury.FakturaMiejsceWyst.Replace("Łoń", "Łódź"));
        ini.WriteValue("Faktury", "PKWiU1", Settings.Faktury.PKWiU1);
        ini.WriteValue("Faktury", "PKWiU2", Settings.Faktury.PKWiU2);
        // decimal.ToString follows the current culture: 8.5 under a comma culture is written as
        // "8,5". On the way back Read_1 passes it through Helper.ZnakUlamkaStr.
        ini.WriteValue("Faktury", "DefaultTax", Settings.Faktury.DefaultTax.ToString());
        ini.WriteValue("Faktury", "VAT0", Settings.Faktury.VAT0);
        ini.WriteValue("Faktury", "VAT0opis", Settings.Faktury.VAT0opis);

        ini.WriteValue("SMTP-Email", "Domyslny", Settings.SMTPEmail.Domyslny.ToString());
        ini.WriteValue("SMTP-Email", "SMTPfromNazwa", Settings.SMTPEmail.SMTPfromNazwa);
        ini.WriteValue("SMTP-Email", "SMTPfromEmail", Settings.SMTPEmail.SMTPfromEmail);
        ini.WriteValue("SMTP-Email", "SMTPLogin", Settings.SMTPEmail.SMTPLogin);
        // The default password text is written as it is and never encrypted, which matches the
        // comparison in Read_1 that decides whether to decrypt.
        if(Settings.SMTPEmail.SMTPPaswd == "<SMTP_PASSWORD>")
            ini.WriteValue("SMTP-Email", "SMTPPaswd", Settings.SMTPEmail.SMTPPaswd);
        else
            ini.WriteValue("SMTP-Email", "SMTPPaswd", mod_start.CryptographyString.Encrypt(Settings.SMTPEmail.SMTPPaswd));
        ini.WriteValue("SMTP-Email", "SMTPServer", Settings.SMTPEmail.SMTPServer);
        ini.WriteValue("SMTP-Email", "SMTPPort", Settings.SMTPEmail.SMTPPort.ToString());
        ini.WriteValue("SMTP-Email", "SMTPssl", Settings.SMTPEmail.SMTPssl.ToString());
        ini.WriteValue("SMTP-Email", "KopiaEmail", Settings.SMTPEmail.KopiaEmail);

        ini.WriteValue("WygladDok", "Bill", Settings.WygladDok.Bill);
        ini.WriteValue("WygladDok", "Recept", Settings.WygladDok.Recept);
        ini.WriteValue("WygladDok", "Booking", Settings.WygladDok.Booking);
        ini.WriteValue("WygladDok", "Booking2", Settings.WygladDok.Booking2);
        ini.WriteValue("WygladDok", "Registr", Settings.WygladDok.Registr);

        ini.WriteValue("Devices", "ComboScan", Settings.Devices.ComboScan.ToString());
        ini.WriteValue("Locks", "LocksDll", Settings.Locks.LocksDll);
        ini.WriteValue("Locks", "COM", Settings.Locks.COM.ToString());
        ini.WriteValue("Locks", "SystemID", Settings.Locks.SystemID.ToString());
    }

    /// <summary>
    /// A read-only cache of four database constant tables (Const_Opis, Const_Bool, Const_Grafik,
    /// Const_decimal), loaded together by ConstOpis_Read. Only the text and boolean tables have
    /// getters here.
    /// </summary>
    public class OldStaleBazy {
        /// <summary>
        /// These stay null until ConstOpis_Read succeeds. A null table makes the getters load
        /// before they answer.
        /// </summary>
        private static DataTable bazaOpisow = null;
        private static DataTable bazaOpisowBool = null;
        private static DataTable bazaOpisowDecimal = null;
        private static DataTable bazaOpisowGrafik = null;

        /// <summary>
        /// Returns without doing anything when DataBase.Basic is null, so the tables stay null and
        /// the getters return "" or false. Otherwise it replaces all four tables with fresh query
        /// results.
        /// </summary>
        public static void ConstOpis_Read() {
            if(DataBase.Basic == null) return;
            bazaOpisow = DataBase.Basic.ExecuteDataTable2("select nazwa, opis from Const_Opis");
            DataColumn[] pkColumn = new DataColumn[1];
            // Unique is set before the column becomes the PrimaryKey, which Rows.Find needs.
            // Duplicate nazwa values make this assignment throw, and a query result without a
            // nazwa column gives a null column and a NullReferenceException.
            bazaOpisow.Columns["nazwa"].Unique = true;
            pkColumn[0] = bazaOpisow.Columns["nazwa"];
            bazaOpisow.PrimaryKey = pkColumn;
            bazaOpisowBool = DataBase.Basic.ExecuteDataTable2("select nazwa, bit from Const_Bool");
            DataColumn[] pkColumn2 = new DataColumn[1];
            bazaOpisowBool.Columns["nazwa"].Unique = true;
            pkColumn2[0] = bazaOpisowBool.Columns["nazwa"];
            bazaOpisowBool.PrimaryKey = pkColumn2;
            bazaOpisowGrafik = DataBase.Basic.ExecuteDataTable2("select nazwa, wartosc from Const_Grafik");
            DataColumn[] pkColumn3 = new DataColumn[1];
            bazaOpisowGrafik.Columns["nazwa"].Unique = true;
            pkColumn3[0] = bazaOpisowGrafik.Columns["nazwa"];
            bazaOpisowGrafik.PrimaryKey = pkColumn3;
            bazaOpisowDecimal = DataBase.Basic.ExecuteDataTable2("select nazwa, cena from Const_decimal");
            DataColumn[] pkColumn4 = new DataColumn[1];
            bazaOpisowDecimal.Columns["nazwa"].Unique = true;
            pkColumn4[0] = bazaOpisowDecimal.Columns["nazwa"];
            bazaOpisowDecimal.PrimaryKey = pkColumn4;
            // Warns with a message box instead of throwing when a listed table reports an empty
            // PrimaryKey.
            if (bazaOpisow.PrimaryKey.Length == 0 || bazaOpisowBool.PrimaryKey.Length == 0 || bazaOpisowGrafik.PrimaryKey.Length == 0 || bazaOpisowGrafik.PrimaryKey.Length == 0)
                MessageBox.Show("Nie mozna odczytać wartości z BD!\nKlucz nie istnieje");
        }
        /// <summary>
        /// Loads the tables on first use, then returns the opis text for nazwa. It returns "" when
        /// the database is unavailable or the lookup fails.
        /// </summary>
        public static string ConstOpis(string nazwa) {
            if (bazaOpisow == null)
                ConstOpis_Read();
            if (bazaOpisow == null)
                return "";
            try {
                // Rows.Find returns null for an unknown name, and indexing that null throws. The
                // catch turns this, and any other error, into "".
                return bazaOpisow.Rows.Find(nazwa)["opis"].ToString();
            } catch (Exception) {
                return "";
            }
        }
        public static bool ConstBoolean(string nazwa) {
            // Uses bazaOpisowDecimal, the last table that ConstOpis_Read assigns, as the marker
            // that loading finished, so a load that threw partway is tried again on the next call.
            if (bazaOpisowDecimal == null)
                ConstOpis_Read();
            if (bazaOpisowDecimal == null)
                return false;
            try {
                // Convert.ToBoolean turns a numeric 1 into true. A DBNull value throws
                // InvalidCastException, which the catch turns into false, as it does for an
                // unknown name.
                return Convert.ToBoolean(bazaOpisowBool.Rows.Find(nazwa)["bit"]);
            } catch (Exception) {
                return false;
            }
        }

    }

    /// <summary>
    /// Not read from or written to config.ini by this class, so these initializers are the only
    /// values set here.
    /// </summary>
    public class Camping {
        public static int pointSize = 25;
        public static bool status0visible = false;
        public static bool PrintYear = false;
        public static bool PrintDate = false;
    }
    public class Devices {
        public static bool ComboScan = false;
    }
    public class Faktury {
        public static string FakturaMiejsceWyst = "Łódź";
        public static string PrzedrostekZal = "ZAL";
        public static string PKWiU1 = "55.10.23-0000001™";
        public static string PKWiU2 = "55.10.23-8000001™";
        /// <summary>
        /// Decimal 23 until Read_1 replaces it with the parsed DefaultTax entry.
        /// </summary>
        public static decimal DefaultTax = new(23);
        public static string VAT0 = "0";
        /// <summary>
        /// Static initializers run when Faktury is first used, for example by Read_1, so
        /// CMain.Translate must already work at that point. PrzedrostekZal and ObliczanieCenyBrutto
        /// are not persisted by Read/Write.
        /// </summary>
        public static string VAT0opis = CMain.Translate("P - sprzedaż zwolniona od podatku");
        public static bool ObliczanieCenyBrutto = false;
    }
    public class Grafik {
        public static int Dni = 14;
        public static int Wierszy = 23;
        public static string Temat = "Times New Roman";
        public static bool SzybkiStart = true;
        public static int Obramowanie = 3;
        public static bool StylLini = false;
        /// <summary>
        /// Computed once, when Grafik is first used: it is three days before that day and does not
        /// move while the program runs. It is not stored in config.ini.
        /// </summary>
        public static DateTime DataGrafik = DateTime.Today.AddDays(-3);
    }
    public class Locks {
        public static string LocksDll = "Brak";
        public static string COM = "COM1";
        public static string SystemID = "1";
        /// <summary>
        /// Not persisted here. It stays null until some code assigns it.
        /// </summary>
        public static IKWZamki.IKWZamki plugIn = null;
    }
    public class Podstawowe {
        /// <summary>
        /// Przerezerw, Dofinansowan, DobaS and DobaE are not read or written by Read_1/Write_1.
        /// Only SendMail, KontrolaKasy and GodzWRaportach go to the Podstawowe section.
        /// </summary>
        public static bool Przerezerw = false;
        public static bool Dofinansowan = false;
        public static bool SendMail = false;
        public static bool KontrolaKasy = false;
        public static int GodzWRaportach = 0;
        public static int DobaS = 840;
        public static int DobaE = 720;
    }

    /// <summary>
    /// Pokoj.Status of a room to be cleaned: 1, the value CPokoje writes for a dirty room. A new
    /// room starts in it.
    /// </summary>
    public class PokojDoSprzatania {
        public static string DefValueInvariant = "1";
    }
    /// <summary>
    /// Pokoj.Status of a room out of order; the value is fixed here.
    /// </summary>
    public class PokojNiesprawny {
        public static string DefValueInvariant = "2";
    }

    public class Pozostale {
        /// <summary>
        /// These copy CMain's values and Application.StartupPath once, when Pozostale is first
        /// used; later changes to CMain do not reach these fields. proglang and pathDoc are not
        /// persisted.
        /// </summary>
        public static string proglang = CMain.proglang;
        public static string language = CMain.language;
        public static string country = CMain.country;
        public static string pathDoc = Application.StartupPath;
        public static bool backupPytanie = true;
        public static bool backupAuto = false;
        public static bool cbAutoBackup5 = false;
        /// <summary>
        /// Domyślna ścieżka do zapisu kopii bezpieczeństwa
        /// </summary>
        public static string backupPath = Application.StartupPath;
        public static string rejestry = Application.StartupPath;
        public static string backupOnLine = Application.StartupPath;
        public static string ratePlanID = "0";
        public static string ReklamaTytul = "0";
        public static int ReklamaZamkniec = 0;
    }

    public class Rezerwacje {
        /// <summary>
        /// Resets the colours and display flags in memory only. The caller must run Settings.Write
        /// afterwards for the reset to reach config.ini, and Write saves it only when the
        /// CzyZablokowac() gate lets Write_1 run.
        /// </summary>
        public static void SetDefault() {
            ReservedColor0 = -256;
            ReservedColor1 = -5308498;
            ReservedColor2 = -16711936;
            ReservedColor3 = -16744448;
            OccupiedColor1 = -65408;
            OccupiedColor2 = -8355585;
            OccupiedColor3 = -16777056;
            OccupiedColor4 = -32704;
            ReleasedColor0 = -65536;
            ReleasedColor1 = -8388608;
            ReleasedColor3 = -8355712;
            ReleasedColor4 = -16777216;
            colorLini = -10120241;
            colorNapis = -10120241;
            CienieRezerw = true;
            OstreRezerw = true;
            textOsob = true;
            textAdres = false;
            textUwagi = false;
        }

        /// <summary>
        /// These initial values are also the fallback text that Read_1 passes for each missing key.
        /// </summary>
        public static int ReservedColor0 = -256;
        public static int ReservedColor1 = -5308498;
        public static int ReservedColor2 = -16711936;
        public static int ReservedColor3 = -16744448;
        public static int OccupiedColor1 = -65408;
        public static int OccupiedColor2 = -8355585;
        public static int OccupiedColor3 = -16777065;
        public static int OccupiedColor4 = -32704;
        public static int ReleasedColor0 = -65536;
        public static int ReleasedColor1 = -8388608;
        public static int ReleasedColor3 = -8355712;
        public static int ReleasedColor4 = -16777216;
        public static int colorLini = -10120241;
        public static int colorNapis = -10120241;
        public static bool CienieRezerw = true;
        public static bool OstreRezerw = true;
        public static bool textOsob = true;
        public static bool textAdres = false;
        public static bool textUwagi = false;
    }
    public class SMTPEmail {
        public static bool Domyslny = true;
        public static string SMTPfromNazwa = "Recepcja wysyła ci faktury i inne informacje";
        public static string SMTPfromEmail = "info@mail.example";
        public static string SMTPLogin = "test@mail.example";
        /// <summary>
        /// Read_1 and Write_1 compare against this exact text to decide whether to decrypt or
        /// encrypt, so changing the initializer changes how existing config.ini entries are
        /// treated.
        /// </summary>
        public static string SMTPPaswd = "<SMTP_PASSWORD>";
        public static string SMTPServer = "smtp.mail.example";
        public static int SMTPPort = 587;
        public static bool SMTPssl = false;
        public static string KopiaEmail = "";
    }

    public class StaleBazy {
        /// <summary>
        /// Names of the Const_Opis1 entries that hold the document number series; the hotel's ID is
        /// appended to the per-hotel ones.
        /// </summary>
        public static class ConstName {
            public const string NumerFV = "NumerFV";
            public const string NumerFVZal = "NumerFVZal";
            public const string NumerFVKor = "NumerFVKor";
            public const string NumerFVKorZal = "NumerFVKorZal";
            public const string NumerRZ = "NumerRZ";
            public const string NumerRZZal = "NumerRZZal";
            public const string NumerProf = "NumerProf";
            public const string NumerProfZal = "NumerProfZal";
            public const string ZmianyDoSprOrgArtykulowMnoznik = "ZmianyDoSprOrgArtykulowMnoznik";
        }

        /// <summary>
        /// Each table is paired with the object that FillDataTable returned when it was filled, and
        /// Const_Write passes the pair back to UpdateDataTable together. Both members of a pair
        /// must come from the same Const_Read call.
        /// </summary>
        private static DataTable bazaOpisow = null;
        private static object bazaOpisowObject = null;
        private static DataTable bazaCeny = null;
        private static object bazaCenyObject = null;
        private static DataTable bazaBool = null;
        private static object bazaBoolObject = null;

        /// <summary>
        /// Replaces all three tables with new DataTable instances filled from Const_Opis1,
        /// Const_decimal1 and Const_Bool1. Edits made with the setters and not yet saved by
        /// Const_Write are lost. It returns early, leaving the fields as they were, when
        /// DataBase.Basic is null.
        /// </summary>
        public static void Const_Read() {
            if (DataBase.Basic == null) return;
            bazaOpisow = new DataTable();
            bazaOpisowObject = DataBase.Basic.FillDataTable("select nazwa, opis from Const_Opis1", bazaOpisow);
            DataColumn[] pkColumn = new DataColumn[1];
            bazaOpisow.Columns["nazwa"].Unique = true;
            pkColumn[0] = bazaOpisow.Columns["nazwa"];
            bazaOpisow.PrimaryKey = pkColumn;

            bazaCeny = new DataTable();
            bazaCenyObject = DataBase.Basic.FillDataTable("select nazwa, cena from Const_decimal1", bazaCeny);
            pkColumn = new DataColumn[1];
            bazaCeny.Columns["nazwa"].Unique = true;
            pkColumn[0] = bazaCeny.Columns["nazwa"];
            bazaCeny.PrimaryKey = pkColumn;

            bazaBool = new DataTable();
            bazaBoolObject = DataBase.Basic.FillDataTable("select nazwa, bit from Const_Bool1", bazaBool);
            pkColumn = new DataColumn[1];
            bazaBool.Columns["nazwa"].Unique = true;
            pkColumn[0] = bazaBool.Columns["nazwa"];
            bazaBool.PrimaryKey = pkColumn;

            if (bazaOpisow.PrimaryKey.Length == 0 || bazaCeny.PrimaryKey.Length == 0 || bazaCeny.PrimaryKey.Length == 0)
                MessageBox.Show("Nie mozna odczytać wartości z BD!\nKlucz nie istnieje");
        }

        /// <summary>
        /// Saves the boolean table alone when tylkoBool is true; otherwise it saves the boolean,
        /// text and price tables, in that order. The tables must already be loaded, because this
        /// method does not call Const_Read.
        /// </summary>
        public static void Const_Write(bool tylkoBool) {
            if (tylkoBool)
                DataBase.Basic.UpdateDataTable(bazaBool, bazaBoolObject);
            else {
                DataBase.Basic.UpdateDataTable(bazaBool, bazaBoolObject);
                DataBase.Basic.UpdateDataTable(bazaOpisow, bazaOpisowObject);
                DataBase.Basic.UpdateDataTable(bazaCeny, bazaCenyObject);
            }
        }

        /// <summary>
        /// Loads the tables on first use. It returns "" when no database is available or when no
        /// row has this nazwa.
        /// </summary>
        public static string ConstOpis(string nazwa) {
            if (bazaOpisow == null)
                Const_Read();
            if (bazaOpisow == null)
                return "";
            DataRow adr = bazaOpisow.Rows.Find(nazwa);
            if (adr != null)
                return bazaOpisow.Rows.Find(nazwa)["opis"].ToString();
            else
                return "";
        }
        /// <summary>
        /// Returns 0 when no database is available or nazwa is missing. The (decimal) cast unboxes
        /// the cell and throws InvalidCastException, uncaught, if the value isn't a decimal, for
        /// example DBNull for a NULL cena.
        /// </summary>
        public static decimal ConstCeny(string nazwa) {
            if(bazaCeny == null)
                Const_Read();
            if (bazaCeny == null)
                return 0;
            DataRow adr = bazaCeny.Rows.Find(nazwa);
            if (adr != null)
                return (decimal)bazaCeny.Rows.Find(nazwa)["cena"];
            else
                return 0;
        }
        /// <summary>
        /// Unlike OldStaleBazy.ConstBoolean, nothing is caught: Convert.ToBoolean on a DBNull bit
        /// throws InvalidCastException to the caller. An unknown name gives false.
        /// </summary>
        public static bool ConstBoolean(string nazwa) {
            if(bazaBool == null)
                Const_Read();
            if(bazaBool == null)
                return false;
            DataRow adr = bazaBool.Rows.Find(nazwa);
            if (adr != null)
                return Convert.ToBoolean(bazaBool.Rows.Find(nazwa)["bit"]);
            else
                return false;
        }

        /// <summary>
        /// Sets opis for nazwa, or adds a new row when nazwa is not there yet. For example,
        /// "NumerFV" followed by a hotel ID is added on the first call, and a second call with the
        /// same name overwrites its opis. Both branches return true. The change stays in memory
        /// until Const_Write(false).
        /// </summary>
        public static bool ConstOpis(string nazwa, string opis) {
            // This method does not load the table, so Const_Read or one of the getters must have
            // run before it; otherwise bazaOpisow is null here.
            DataRow adr = bazaOpisow.Rows.Find(nazwa);
            if(adr != null) {
                bazaOpisow.Rows.Find(nazwa)["opis"] = opis;
                return true;
            } else {
                DataRow drNew = bazaOpisow.NewRow();
                drNew["nazwa"] = nazwa;
                drNew["opis"] = opis;
                bazaOpisow.Rows.Add(drNew);
                return true;
            }
        }
        /// <summary>
        /// The same update-or-add logic as the text setter, applied to the price table. It is saved
        /// only by Const_Write(false).
        /// </summary>
        public static bool ConstCeny(string nazwa, decimal cena) {
            DataRow adr = bazaCeny.Rows.Find(nazwa);
            if (adr != null) {
                bazaCeny.Rows.Find(nazwa)["cena"] = cena;
                return true;
            } else {
                DataRow drNew = bazaCeny.NewRow();
                drNew["nazwa"] = nazwa;
                drNew["cena"] = cena;
                bazaCeny.Rows.Add(drNew);
                return true;
            }
        }
        /// <summary>
        /// Updates or adds a boolean row. This is the only table that Const_Write(true) saves.
        /// </summary>
        public static bool ConstBoolean(string nazwa, bool bit) {
            DataRow adr = bazaBool.Rows.Find(nazwa);
            if (adr != null) {
                bazaBool.Rows.Find(nazwa)["bit"] = bit;
                return true;
            } else {
                DataRow drNew = bazaBool.NewRow();
                drNew["nazwa"] = nazwa;
                drNew["bit"] = bit;
                bazaBool.Rows.Add(drNew);
                return true;
            }
        }
    }
    /// <summary>
    /// The defaults come from CMain.Translate when WygladDok is first used, and Read_1 replaces
    /// them with any values stored in the WygladDok section.
    /// </summary>
    public class WygladDok {
        public static string Bill = CMain.Translate("Pl_RegionalA005");
        public static string Recept = CMain.Translate("Przyjm_1988_RegionalRB");
        public static string Booking = CMain.Translate("Przyjm_1997_Regional");
        public static string Booking2 = CMain.Translate("Przyjm_1997A_Regional");
        public static string Registr = CMain.Translate("Pl_Hotel_1A");
    }
}
