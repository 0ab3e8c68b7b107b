/*
 * Keeps extra details for a single reservation or a reservation group in table
 * recepcja_rezerwacje_inne: three text fields and a one-digit value kart, all stored encrypted.
 * Each field gets two or three layers of EncDec and CryptographyString. Their keys are built from
 * the instance keys kl1 and kl2 and the configuration values var_01_id and var_02_id. Odczyt
 * removes the layers in the exact reverse order that Zapis adds them, so any change to a key or to
 * the order must be made in both. The constructor can load a row at once, Zapis inserts or updates
 * it, and the static members delete rows, test for a row and translate resource strings. CheckKeys
 * compares given keys with the reservation licence file, and Zapis reads the same file when kl1 is
 * empty.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using IxvaTo.mod_start;
using System.Windows.Forms;
using System.IO;
using IxvaTo.MelriNia;
using EvneRel;
using System.Resources;
using System.Reflection;


namespace IxvaTo.mod_rezerwacje
{
    partial class CRezInne
    {
        /// <summary>
        /// Row id rin_id; Zapis inserts a new row while it is 0 or less and updates that row
        /// otherwise.
        /// </summary>
        public int DetailId;
        /// <summary>
        /// The constructor sets only one of ReservationId and GroupId, chosen by grupowa, but
        /// Odczyt can fill both from the row.
        /// </summary>
        public int? ReservationId;
        public int? GroupId;
        /// <summary>
        /// 0 means no client and is saved as a database NULL.
        /// </summary>
        public int ClientId;
        /// <summary>
        /// These fields hold plain text after Odczyt and the encrypted, stored text after Zapis,
        /// since both methods change the fields in place.
        /// </summary>
        public string rin_pole1;
        public string rin_pole2;
        public string rin_pole3;
        /// <summary>
        /// Odczyt does not read this field, and the instance Zapis writes its own parameter of the
        /// same name instead.
        /// </summary>
        public DateTime rin_data;
        /// <summary>
        /// Stored as the first character of encrypted field 1, so only a single digit 0–9 reads
        /// back unchanged.
        /// </summary>
        public int kart;

        /// <summary>
        /// Key parts mixed into every field key; kl1 is also the extra argument of each
        /// CryptographyString call.
        /// </summary>
        string kl1;
        string kl2;

        /// <summary>
        /// Shared lookup for Translate over the rez_daty resource in the assembly that holds
        /// Tlumacz.
        /// </summary>
        static ResourceManager resourceManager = new ResourceManager("IxvaTo.Resources.Rezerwacje.rez_daty", typeof(Tlumacz).Assembly);

        /// <summary>
        /// Klucze kl1/kl2 służą do szyfrowania pól; przy odczyt i id różnym od 0 dane są od razu czytane z bazy.
        /// </summary>
        public CRezInne(string kl1, string kl2, int rin_rez_id, bool grupowa, bool odczyt)
        {
            this.kl1 = kl1;
            this.kl2 = kl2;
            // With id 0 the object stays empty apart from the keys, so a later Zapis inserts a row
            // with neither a reservation id nor a group id set.
            if (rin_rez_id == 0)
                return;
            if (grupowa)
                GroupId = rin_rez_id;
            else
                ReservationId = rin_rez_id;
            // Reading relies on the keys stored above, because Odczyt decrypts with kl1 and kl2.
            if (odczyt)
                Odczyt(rin_rez_id, grupowa);
        }

        /// <summary>
        /// Loads the row matching a reservation id or, when grupowa is set, a group id.
        /// </summary>
        private void Odczyt(int rin_rez_id,bool grupowa)
        {
            KwSql.Command com;
            if (!grupowa)
            {
                com = new KwSql.Command("SELECT rin_id,rin_rez_id,rin_gru_id,rin_kli_id,rin_pole1,rin_pole2,rin_pole3 FROM dbo.recepcja_rezerwacje_inne WHERE rin_rez_id=@rin_rez_id");
            }
            else
            {
                com = new KwSql.Command("SELECT rin_id,rin_rez_id,rin_gru_id,rin_kli_id,rin_pole1,rin_pole2,rin_pole3 FROM dbo.recepcja_rezerwacje_inne WHERE rin_gru_id=@rin_rez_id");
            }
            com.AddParameter("@rin_rez_id", SqlDbType.Int, rin_rez_id);
            DataTable data=DataBase.Basic.ExecuteDataTable(com);
            if (data.Rows.Count > 0)
            {
                // Only the first row is used; any further rows for the same id are ignored.
                DetailId = (int)data.Rows[0]["rin_id"];
                if (data.Rows[0]["rin_rez_id"] != DBNull.Value)
                {
                    this.ReservationId= (int)data.Rows[0]["rin_rez_id"];
                }
                if (data.Rows[0]["rin_gru_id"] != DBNull.Value)
                {
                    this.GroupId= (int)data.Rows[0]["rin_gru_id"];
                }
                if (data.Rows[0]["rin_kli_id"] != DBNull.Value)
                {
                    ClientId = (int)data.Rows[0]["rin_kli_id"];
                }
                // The raw column text is copied first and then decrypted in place below.
                this.rin_pole1 = data.Rows[0]["rin_pole1"].ToString();
                this.rin_pole2 = data.Rows[0]["rin_pole2"].ToString();
                this.rin_pole3 = data.Rows[0]["rin_pole3"].ToString();
               

                try
                {
                    // Field 1 is decrypted in three steps: EncDec with var_01_id+kl1+var_02_id,
                    // then CryptographyString with var_02_id+kl2+var_01_id, then EncDec with
                    // var_01_id+kl2+var_02_id+kl1.
                    rin_pole1 = EncDec.Decrypt(rin_pole1, IxvaTo.mod_start.CKonfiguracja.var_01_id.ToString() + kl1 + IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString());

                    rin_pole1 = CryptographyString.Decrypt(rin_pole1, IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString() + kl2 + IxvaTo.mod_start.CKonfiguracja.var_01_id.ToString(), kl1);

                    rin_pole1 = EncDec.Decrypt(rin_pole1, IxvaTo.mod_start.CKonfiguracja.var_01_id.ToString() + kl2 + IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString() + kl1);

                    // The innermost plain text starts with the kart digit; e.g. "7Anna" gives kart
                    // 7 and rin_pole1 "Anna".
                    this.kart = int.Parse(rin_pole1[0].ToString());
                    rin_pole1 = rin_pole1.Substring(1);

                    // Field 2 removes EncDec first and then CryptographyString; field 3 below has
                    // the layers the other way round, with CryptographyString outside.
                    rin_pole2 = EncDec.Decrypt(rin_pole2, IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString() + kl2 + IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString() + kl1);

                    rin_pole2 = CryptographyString.Decrypt(rin_pole2, IxvaTo.mod_start.CKonfiguracja.var_01_id.ToString() + kl2 + IxvaTo.mod_start.CKonfiguracja.var_01_id.ToString(), kl1);

                    rin_pole3 = CryptographyString.Decrypt(rin_pole3, IxvaTo.mod_start.CKonfiguracja.var_01_id.ToString() + kl2 + IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString(), kl1);

                    rin_pole3 = EncDec.Decrypt(rin_pole3, IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString() + kl2 + IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString() + kl1);
                }
                catch 
                {
                    MessageBox.Show("Błąd bezpieczeństwa podczas pobrania danych rezerwacji z bazy danych. Prosimy oderwać konserwację.");
                    // Any decryption or parse failure puts the same marker text in all three
                    // fields, so callers cannot tell which field failed; kart keeps whatever was
                    // set before the failure.
                    rin_pole1 = rin_pole2 = rin_pole3 = "BŁĄD";
                }
            }
            else
            {
                // With no row, every field keeps its default and DetailId stays 0.
                MessageBox.Show("Brak informacji do rezerwacji");
            }
        }

        /// <summary>
        /// dodadatkowe dane do rezerwacji, tu inne dane do rezerwacji
        /// </summary>
        public bool Zapis(DateTime rin_data)
        {
            // The loop body returns on its first pass.
            while (true)
            {
                try
                {
                    // An empty kl1 is taken from the licence file in the same steps as CheckKeys.
                    // The whole file is decrypted, then decrypted again with CDokument.klientLabel
                    // and split on ipSeparator. The first part gets a final decrypt with
                    // KodUzytkownika and the database IV. The loaded key stays in kl1 for later
                    // calls.
                    if (kl1 == "")
                    {
                        StreamReader sr = new StreamReader(EvneRel.Rezerwacja.filePath);
                        kl1 = CryptographyString.Decrypt(sr.ReadToEnd());
                        sr.Close();

                        //odszyfrowanie całego bloku 2 :)
                        kl1 = EncDec.Decrypt(kl1, IxvaTo.MelriNia.CDokument.klientLabel);

                        string[] rozdz = kl1.Split(new string[] { CRezerwacja.ipSeparator }, StringSplitOptions.RemoveEmptyEntries);
                        kl1 = rozdz[0];
                        kl1 = CryptographyString.Decrypt(kl1, CRezerwacja.KodUzytkownika, KwSql.CAbstractDataBase.IV);
                    }

                     //szyfruj wszystké pola
                    rin_pole1 = EncDec.Encrypt(kart.ToString() + rin_pole1, IxvaTo.mod_start.CKonfiguracja.var_01_id.ToString() + kl2 + IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString() + kl1);

                    rin_pole1 = CryptographyString.Encrypt(rin_pole1, IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString() + kl2 + IxvaTo.mod_start.CKonfiguracja.var_01_id.ToString(), kl1);

                    rin_pole1 = EncDec.Encrypt(rin_pole1, IxvaTo.mod_start.CKonfiguracja.var_01_id.ToString() + kl1 + IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString());


                    rin_pole2 = CryptographyString.Encrypt(rin_pole2, IxvaTo.mod_start.CKonfiguracja.var_01_id.ToString() + kl2 + IxvaTo.mod_start.CKonfiguracja.var_01_id.ToString(), kl1);

                    rin_pole2 = EncDec.Encrypt(rin_pole2, IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString() + kl2 + IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString() + kl1);


                    rin_pole3 = EncDec.Encrypt(rin_pole3, IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString() + kl2 + IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString() + kl1);

                    rin_pole3 = CryptographyString.Encrypt(rin_pole3, IxvaTo.mod_start.CKonfiguracja.var_01_id.ToString() + kl2 + IxvaTo.mod_start.CKonfiguracja.var_02_id.ToString(), kl1);

                    int t = rin_pole1.Length;
                    t = rin_pole2.Length;
                    t = rin_pole3.Length;
                }
                catch
                {
                    // Any failure in reading the licence file or in encrypting stops here, before
                    // the database is touched.
                    MessageBox.Show("Błąd bezpieczeństwa podczas zapisu danych rezerwacji do bazy danych. Prosimy oderwać konserwację.");
                    return false;
                }

                string query="";
                // DetailId decides between insert and update; @rin_id is added in both cases, but
                // only the UPDATE text uses it.
                if (DetailId <= 0)
                {
                    query = "INSERT INTO recepcja_rezerwacje_inne (rin_rez_id,rin_gru_id,rin_kli_id,rin_pole1,rin_pole2,rin_pole3,rin_data) values (@rin_rez_id,@rin_gru_id,@rin_kli_id,@rin_pole1,@rin_pole2,@rin_pole3,@rin_data)";
                }
                else
                {
                    query = "UPDATE recepcja_rezerwacje_inne SET rin_rez_id=@rin_rez_id, rin_gru_id=@rin_gru_id, rin_kli_id=@rin_kli_id, rin_pole1=@rin_pole1, rin_pole2=@rin_pole2, rin_pole3=@rin_pole3, rin_data=@rin_data WHERE rin_id=@rin_id";
                }

                KwSql.Command com = new KwSql.Command(query);
                com.AddParameter("@rin_id", SqlDbType.Int, DetailId);
                com.AddParameter("@rin_rez_id", SqlDbType.Int, ReservationId);
                com.AddParameter("@rin_gru_id", SqlDbType.Int, GroupId);
                if (ClientId == 0)
                {
                    // The NULL form depends on the backend class name from
                    // DataBase.Basic.ToString(): DBNull.Value for KWDbLibPopc, SqlInt32.Null for
                    // the others.
                    if (DataBase.Basic.ToString() == "IxvaTo.mod_start.KWDbLibPopc")
                    {
                        com.AddParameter("@rin_kli_id", SqlDbType.Int, DBNull.Value);
                    }
                    else
                    {
                        com.AddParameter("@rin_kli_id", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
                    }
                }
                else
                {
                    com.AddParameter("@rin_kli_id", SqlDbType.Int, ClientId);
                }
                com.AddParameter("@rin_pole1", SqlDbType.NVarChar, rin_pole1);
                com.AddParameter("@rin_pole2", SqlDbType.NVarChar, rin_pole2);
                com.AddParameter("@rin_pole3", SqlDbType.NVarChar, rin_pole3);
                com.AddParameter("@rin_data", SqlDbType.DateTime, rin_data);

                // Success means exactly one affected row.
                if (DataBase.Basic.ExecuteNonQuery(com) == 1)
                {                 
                    return true;
                }
                return false;      
            }
        }

        /// <summary>
        /// Sets the date on every row with this reservation id, but reports true only when exactly
        /// one row changed, so zero or several rows give false.
        /// </summary>
        static bool Zapis(int rin_rez_id, DateTime rin_data)
        {
            string query = "";
            query = "UPDATE recepcja_rezerwacje_inne SET rin_data=@rin_data WHERE rin_rez_id=@rin_rez_id";
            

            KwSql.Command com = new KwSql.Command(query);
            com.AddParameter("@rin_rez_id", SqlDbType.Int, rin_rez_id);
            com.AddParameter("@rin_data", SqlDbType.DateTime, rin_data);

            if (DataBase.Basic.ExecuteNonQuery(com) == 1)
            {                 
                return true;
            }
            return false;  
        }

        /// <summary>
        /// Deletes by reservation id or, when grupowa is set, by group id. It returns true when at
        /// least one row was removed and false when none matched. The loop returns on its first
        /// pass.
        /// </summary>
        public static bool Usun(int rin_rez_id, bool grupowa)
        {
            while (true)
            {
                string query = "DELETE dbo.recepcja_rezerwacje_inne WHERE rin_rez_id=@rin_rez_id";
                if (grupowa)
                    query = "DELETE dbo.recepcja_rezerwacje_inne WHERE rin_gru_id=@rin_rez_id";
                KwSql.Command com = new KwSql.Command(query);
                com.AddParameter("@rin_rez_id", SqlDbType.Int, rin_rez_id);

                if (DataBase.Basic.ExecuteNonQuery(com) > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Empties the whole table with a statement chosen by the backend class name: hard delete
        /// with a row filter for KWDbLibPopc, truncate for KWDbLibMySql, plain DELETE otherwise.
        /// The first query value is always replaced.
        /// </summary>
        public static bool Usun()
        { 
            string query = "DELETE dbo.recepcja_rezerwacje_inne";
            string tabela="recepcja_rezerwacje_inne";

            if (DataBase.Basic.ToString() == "IxvaTo.mod_start.KWDbLibPopc")
            {
                query = "hard delete " + tabela + " where recepcja_rezerwacje_innid>0";
            }
            else if (DataBase.Basic.ToString() == "IxvaTo.mod_start.KWDbLibMySql")
            {
                query = "truncate table " + tabela;
            }
            else
            {
                query = "DELETE " + tabela;
            }

            // Reports true only when the call returns exactly 1.
            if (DataBase.Basic.ExecuteNonQuery(query) == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares the given keys with the licence file. It returns false when the file is
        /// missing, cannot be read or split, or when the user answers No to a mismatch warning;
        /// answering Yes continues.
        /// </summary>
        public bool CheckKeys(string kl1, string kl2)
        {
            while (true)
            {                       
                if (File.Exists(EvneRel.Rezerwacja.filePath))
                {                   
                    // The fields take the passed keys before any check, even when the method later
                    // returns false.
                    this.kl1 = kl1;
                    this.kl2 = kl2;

                    string odczytClucz1 = "";
                    string odczytKlucz2 = "";

                    try
                    {
                        StreamReader sr = new StreamReader(EvneRel.Rezerwacja.filePath);
                        odczytClucz1 = CryptographyString.Decrypt(sr.ReadToEnd());
                        sr.Close();

                        //odszyfrowanie całego bloku 2 :)
                        odczytClucz1 = EncDec.Decrypt(odczytClucz1, IxvaTo.MelriNia.CDokument.klientLabel);

                        string[] rozdz = odczytClucz1.Split(new string[] { CRezerwacja.ipSeparator }, StringSplitOptions.RemoveEmptyEntries);
                        // The first part becomes key 1 after one more decrypt; the second part is
                        // the hash used to check key 2. A file with fewer than two parts throws
                        // here and is reported through the catch.
                        odczytClucz1 = rozdz[0];
                        odczytClucz1 = CryptographyString.Decrypt(odczytClucz1, CRezerwacja.KodUzytkownika, KwSql.CAbstractDataBase.IV);
                        odczytKlucz2 = rozdz[1];
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                        return false;
                    }

                    // A fixed marker in kl1 skips the comparison and puts the file key into the
                    // local kl1 only; the field keeps the value set above.
                    if (kl1 == "@12&*")
                    {
                        kl1 = odczytClucz1;
                    }
                    else
                    {               
                        //jeżeli klucz nie jest brany z GUI i jest niezgodny z kluczem
                        if (odczytClucz1 != kl1)
                        {
                            if (MessageBox.Show(Tlumacz.T("Klucz 1 do hasła i klucz 1 do bazy danych niezgodne. Czy kontytunować"), "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                return false;
                            }
                        }
                    }

                    // A fixed marker in kl2 skips the licence check.
                    if (kl2 != "@=}k")
                    {
                        // Key 2 is checked by encrypting kl2 with kl2 plus klRez and kl1,
                        // appending ipSeparator, hashing with LicenceKey.Hash and comparing the
                        // result with the second file part. The kl1 used here may be the one taken
                        // from the file.
                        if (odczytKlucz2 != IxvaTo.mod_start.LicenceKey.Hash(CryptographyString.Encrypt(kl2, kl2+CRezerwacja.klRez, kl1) + CRezerwacja.ipSeparator))
                        {
                            if (MessageBox.Show(Tlumacz.T("Licencja do hasła i licencja do bazy danych niezgodne. Czy kontytunować"), "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {                       
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Tlumacz.T("Błąd odczytu pliku licencji rezerwacji"));
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Returns an object holding only the DetailId of one matching row, or null when none
        /// exists. Its keys are empty and no other field is read, so it serves as an existence
        /// test, not a loaded record.
        /// </summary>
        public static CRezInne CzyIstnieje(int rin_rez_id, bool grupowa)
        {
            CRezInne rezInne = new CRezInne("","", 0, grupowa, false);

            KwSql.Command com;
            if (!grupowa)
            {
                com = new KwSql.Command("SELECT TOP 1 rin_id FROM dbo.recepcja_rezerwacje_inne WHERE rin_rez_id=@rin_rez_id");
            }
            else
            {
                com = new KwSql.Command("SELECT TOP 1 rin_id FROM dbo.recepcja_rezerwacje_inne WHERE rin_gru_id=@rin_rez_id");
            }
            
            com.AddParameter("@rin_rez_id", SqlDbType.Int, rin_rez_id);
            object test=DataBase.Basic.ExecuteScalar(com);
            // Bez wiersza ExecuteScalar zwraca null, nie DBNull.
            if (test != null && test != DBNull.Value)
            {
                rezInne.DetailId= (int)test;                
            }
            else
            {
                rezInne=null;
            }
            return rezInne;
        }

        /// <summary>
        /// ResourceManager.GetString gives null when the name is not in the resource.
        /// </summary>
        public static string Translate(string nazwa)
        {
            while (true)
            {
                return resourceManager.GetString(nazwa);
            }
        }
    }
}
