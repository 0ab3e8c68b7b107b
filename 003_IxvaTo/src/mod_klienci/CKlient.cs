/*
 * Loads, saves and displays one record keyed by KlientID, kept in public fields. Odczyt fills the
 * fields from the first row of a parameterised query. Zapisz validates the record, can merge it
 * with a matching row already in the database, and then inserts or updates; after an insert it
 * reads back the new KlientID. Query text, column names and some fallbacks come from
 * StringResourceReaderThree.DecodeResource, and message texts come from the shared static
 * ResourceManager. The ViewFillCKlient overloads and Narodowosc project the fields into grid rows
 * and a display value.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using IxvaTo.mod_user;
using KwSql;

namespace IxvaTo.mod_klienci
{
    public partial class CKlient
    {
        /// <summary>
        /// Zero marks a record with no database row. Odczyt sets it to 0 when no row is found, and
        /// Zapisz inserts while it is 0 and updates otherwise.
        /// </summary>
        public int KlientID;
        public string nazwisko;
        public string adres;
        public string telefon;
        public string email;
        public string nrDowodu;
        public string uwagi;
        public bool dziecko;
        public bool active;
        public string firma;
        public string nip;
        public DateTime? dataUr;
        public string miejsceUr;
        public bool klientBialy;
        public bool klientCzarny;
        /// <summary>
        /// A byte, so it holds 0 to 255. It is read with Convert.ToByte and saved as TinyInt.
        /// </summary>
        public byte rabat;
        public string www;
        /// <summary>
        /// Filled from the "country" column. In the merge, Zapisz replaces it only while it still
        /// equals Settings.Pozostale.country, and Narodowosc looks it up.
        /// </summary>
        public string countrie;
        public bool IsFirma;

        public int? KlientNewID;
        public int? KlientIDFirma;
        public int? UserID;
        public DateTime? DataUtw;
        public bool Mailing;
        /// <summary>
        /// Cache behind CKlientFirma, rebuilt when KlientIDFirma changes.
        /// </summary>
        private CKlient cKlientFirma;

        /// <summary>
        /// Static, so every instance shares it. Translate and all message boxes in this class read
        /// from it.
        /// </summary>
        private static ResourceManager res = new ResourceManager(StringResourceReaderThree.DecodeResource(590232939, 685357778, 178860880), typeof(CKlient).Assembly);

        public CKlient CKlientFirma
        {
          get
          {
            // With no KlientIDFirma, the cached object is reused but its KlientID is forced to 0.
            // Callers holding that same object see the change.
            if (KlientIDFirma == null)
            {
              if (cKlientFirma == null)
                cKlientFirma = new CKlient(0);
              else
                cKlientFirma.KlientID = 0;
            }
            else if (cKlientFirma == null || cKlientFirma.KlientID != KlientIDFirma)
                cKlientFirma = new CKlient((int)KlientIDFirma);

            return cKlientFirma; 
          }
          set
          {
            cKlientFirma = value;
            // The setter copies the assigned object's KlientID. A null
            // value throws.
            KlientIDFirma = cKlientFirma.KlientID;
          }
        }

        /// <summary>
        /// Only the first returned row is used. When no row comes back, a message is shown and
        /// KlientID becomes 0, but every other field keeps its previous value.
        /// </summary>
        public void Odczyt(int klientID)
        {
            Command cmd = new Command(StringResourceReaderThree.DecodeResource(468151152, 685353298, 178860814));
            cmd.AddParameter("@pKlientID", SqlDbType.Int, klientID);

            DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(res.GetString("message_klient_not_found"));
                this.KlientID = 0;
                return;
            }

            KlientID = Convert.ToInt32(dt.Rows[0]["KlientID"]);
            nazwisko = dt.Rows[0]["nazwisko"].ToString();
            adres = dt.Rows[0]["adres"].ToString();
            telefon = dt.Rows[0]["telefon"].ToString();
            email = dt.Rows[0]["email"].ToString();
            nrDowodu = dt.Rows[0]["nrDowodu"].ToString();
            uwagi = dt.Rows[0]["uwagi"].ToString();
            dziecko = Convert.ToBoolean(dt.Rows[0]["dziecko"]);
            active = Convert.ToBoolean(dt.Rows[0]["active"]);
            firma = dt.Rows[0]["firma"].ToString();
            nip = dt.Rows[0]["nip"].ToString();
            
            // This treats a null or DBNull value as "no date". Any other value goes through
            // Convert.ToDateTime.
            if (dt.Rows[0]["dataUr"] != null && dt.Rows[0]["dataUr"].ToString() != DBNull.Value.ToString())
                dataUr = Convert.ToDateTime(dt.Rows[0]["dataUr"]);
            else
                dataUr = null;
            
            miejsceUr = dt.Rows[0]["miejsceUr"].ToString();
            klientBialy = Convert.ToBoolean(dt.Rows[0]["klientBialy"]);
            klientCzarny = Convert.ToBoolean(dt.Rows[0]["klientCzarny"]);
            rabat = Convert.ToByte(dt.Rows[0]["rabat"]);
            www = dt.Rows[0]["www"].ToString();
            countrie = dt.Rows[0]["country"].ToString();

            IsFirma = Convert.ToBoolean(dt.Rows[0]["IsFirma"]);
            
            // These direct casts need the column to hold exactly Int32 (or DateTime for DataUtw).
            // A different numeric type throws InvalidCastException.
            if (dt.Rows[0]["KlientNewID"] != DBNull.Value)
              KlientNewID = (int)dt.Rows[0]["KlientNewID"];
            else
              KlientNewID = null;

            if (dt.Rows[0]["KlientIDFirma"] != DBNull.Value)
              KlientIDFirma = (int)dt.Rows[0]["KlientIDFirma"];
            else
              KlientIDFirma = null;

            if (dt.Rows[0]["UserID"] != DBNull.Value)
              UserID = (int)dt.Rows[0]["UserID"];
            else
              UserID = null;

            if (dt.Rows[0]["DataUtw"] != DBNull.Value)
              DataUtw = (DateTime)dt.Rows[0]["DataUtw"];
            else
              DataUtw = null;

            Mailing = Convert.ToBoolean(dt.Rows[0]["Mailing"]);
        }

        /// <summary>
        /// Looks up a key in the shared resources. ResourceManager.GetString returns null when the
        /// key is not found.
        /// </summary>
        public static string Translate(string nazwa)
        {
            return res.GetString(nazwa);
        }

        /// <summary>
        /// Returns false when nazwisko is empty; a null nazwisko throws here. It also returns false
        /// when a duplicate with the same address is found while msgShow is true. It returns true
        /// after a save, or when a match is accepted without saving.
        /// </summary>
        public bool Zapisz(bool msgShow, bool bezDuplikacji)
        {
            if (nazwisko.Length > 0)
            {
                //sprawdzenie czy jest taki już w bazie
                Command cmd;
                // The duplicate check runs only for unsaved records. The query used depends on
                // whether nrDowodu is filled, and both queries get the same four parameters.
                if (bezDuplikacji && KlientID == 0)
                {
                    string qry;
                    if (nrDowodu.Length > 0)
                      qry = StringResourceReaderThree.DecodeResource(1717217008, 685352764, 178861000);
                    else
                      qry = StringResourceReaderThree.DecodeResource(1999468137, 685352498, 178860956);

                    cmd = new Command(qry);
                    cmd.AddParameter("@pNazwisko", SqlDbType.NVarChar, nazwisko);
                    cmd.AddParameter("@pAdres", SqlDbType.NVarChar, adres);
                    cmd.AddParameter("@pNrDowodu", SqlDbType.NVarChar, nrDowodu);
                    cmd.AddParameter("@pNip", SqlDbType.NVarChar, nip);

                    DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);
                    if (dt.Rows.Count > 0)
                    {
                        // With msgShow false, a match is merged silently. If the user answers No,
                        // nothing is merged: KlientID stays 0, and the code below inserts a new
                        // row.
                        if (!msgShow || MessageBox.Show(res.GetString("message_klient_exist_in_database"), res.GetString("_message_attention"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Taking the matched KlientID turns the later save into an update of
                            // that row. telefon, email, nrDowodu, nip and dataUr are overwritten
                            // only when the row holds a non-empty value; the other fields are
                            // always taken from the row.
                            KlientID = Convert.ToInt32(dt.Rows[0]["KlientID"]);
                            nazwisko = dt.Rows[0]["nazwisko"].ToString();

                            if (dt.Rows[0]["telefon"].ToString() != "")
                                telefon = dt.Rows[0]["telefon"].ToString();

                            if (dt.Rows[0]["email"].ToString() != "")
                                email = dt.Rows[0]["email"].ToString();

                            if (dt.Rows[0]["nrDowodu"].ToString() != "")
                                nrDowodu = dt.Rows[0]["nrDowodu"].ToString();
                            
                            uwagi = dt.Rows[0]["uwagi"].ToString();
                            dziecko = Convert.ToBoolean(dt.Rows[0]["dziecko"]);
                            active = true;

                            firma = dt.Rows[0]["firma"].ToString();
                            
                            if (dt.Rows[0]["nip"].ToString() != "")
                                nip = dt.Rows[0]["nip"].ToString();

                            if (dt.Rows[0]["dataUr"].ToString() != "")
                                dataUr = Convert.ToDateTime(dt.Rows[0]["dataUr"]);
                            
                            miejsceUr = dt.Rows[0]["miejsceUr"].ToString();

                            klientBialy = Convert.ToBoolean(dt.Rows[0]["klientBialy"]);
                            klientCzarny = Convert.ToBoolean(dt.Rows[0]["klientCzarny"]);
                            rabat = Convert.ToByte(dt.Rows[0]["rabat"]);
                            www = dt.Rows[0]["www"].ToString();

                            if (countrie == Settings.Pozostale.country) //Jeszcze nie ustawione
                                countrie = dt.Rows[0]["country"].ToString();

                            // An empty local address adopts the stored one and falls through to
                            // the update. For example, adres "A" against a stored "B" asks the
                            // user: Yes takes "B" and returns without saving, while No updates the
                            // row with "A" and the merged fields. An equal address never saves.
                            if (adres.Length == 0)
                                adres = dt.Rows[0]["adres"].ToString();
                            else if (dt.Rows[0]["adres"].ToString() != adres)
                            {
                                if (MessageBox.Show(string.Format(Translate("message_client_old_addr"), dt.Rows[0]["adres"].ToString(), adres), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    adres = dt.Rows[0]["adres"].ToString();
                                    return true; //Nic nie jest zmieniane
                                }
                            }
                            else if (msgShow)
                                return false;
                            else
                                return true;
                        }
                    }
                }

                //jak nie ma to wystarczy zapisać
                string query;
                // For a new record, the insert text gets one placeholder filled with dateFunction.
                // That value is chosen by comparing DataBase.Basic.ToString() with a resource
                // string, and active is forced to true.
                if (KlientID == 0) //nowy klient
                {
                    string dateFunction;
                    if (DataBase.Basic.ToString() == StringResourceReaderThree.DecodeResource(950776094, 685352056, 178860906))
                        dateFunction = StringResourceReaderThree.DecodeResource(1072707940, 685352046, 178860908);
                    else
                        dateFunction = StringResourceReaderThree.DecodeResource(1961585976, 685352028, 178860916);

                    query = string.Format(StringResourceReaderThree.DecodeResource(1330199813, 685351002, 178861924), dateFunction);
                    active = true;
                }
                else //update
                    query = StringResourceReaderThree.DecodeResource(1085638888, 685354032, 178861948);

                // The insert and the update bind the same parameter set.
                cmd = new Command(query);
                cmd.AddParameter("@pKlientID", SqlDbType.Int, KlientID);
                cmd.AddParameter("@pNazwisko", SqlDbType.NVarChar, nazwisko);
                cmd.AddParameter("@pAdres", SqlDbType.NVarChar, adres);
                cmd.AddParameter("@pTelefon", SqlDbType.NVarChar, telefon);
                cmd.AddParameter("@pEmail", SqlDbType.NVarChar, email);
                cmd.AddParameter("@pNrDowodu", SqlDbType.NVarChar, nrDowodu);
                cmd.AddParameter("@pUwagi", SqlDbType.NVarChar, uwagi);
                cmd.AddParameter("@pDziecko", SqlDbType.Bit, dziecko);
                cmd.AddParameter("@pActive", SqlDbType.Bit, active);
                // An empty firma is stored as DBNull rather than an empty string.
                if (firma != "")
                  cmd.AddParameter("@pFirma", SqlDbType.NVarChar, firma);
                else
                  cmd.AddParameter("@pFirma", SqlDbType.NVarChar, DBNull.Value);
                cmd.AddParameter("@pNip", SqlDbType.NVarChar, nip);
                // Null or DateTime(0) both count as no date. The null form sent depends on the
                // same DataBase.Basic comparison used for dateFunction.
                if (dataUr == null || dataUr == new DateTime(0) || dataUr == null)
                {
                    if (DataBase.Basic.ToString() == StringResourceReaderThree.DecodeResource(427856041, 685354124, 178860906))
                        cmd.AddParameter("@pDataUr", SqlDbType.DateTime, DBNull.Value);
                    else
                        cmd.AddParameter("@pDataUr", SqlDbType.DateTime, System.Data.SqlTypes.SqlDateTime.Null);
                }
                else
                    cmd.AddParameter("@pDataUr", SqlDbType.DateTime, dataUr);

                cmd.AddParameter("@pMiejsceUr", SqlDbType.NVarChar, miejsceUr);
                cmd.AddParameter("@pKlientBialy", SqlDbType.Bit, klientBialy);
                cmd.AddParameter("@pKlientCzarny", SqlDbType.Bit, klientCzarny);
                cmd.AddParameter("@pRabat", SqlDbType.TinyInt, rabat);
                cmd.AddParameter("@pWww", SqlDbType.NVarChar, www);
                cmd.AddParameter("@pCountry", SqlDbType.Char, countrie);
                cmd.AddParameter("@pIsFirma", SqlDbType.Bit, IsFirma);

                // A value of 0 is treated like null. The same rule applies to KlientIDFirma below.
                if (KlientNewID != null && KlientNewID != 0)
                    cmd.AddParameter("@pKlientNewID", SqlDbType.Int, KlientNewID);
                else if (DataBase.Basic.ToString() == StringResourceReaderThree.DecodeResource(86603340, 685353906, 178860906))
                    cmd.AddParameter("@pKlientNewID", SqlDbType.Int, DBNull.Value);
                else
                    cmd.AddParameter("@pKlientNewID", SqlDbType.Int, System.Data.SqlTypes.SqlDateTime.Null);

                if (KlientIDFirma != null && KlientIDFirma != 0)
                    cmd.AddParameter("@pKlientIDFirma", SqlDbType.Int, KlientIDFirma);
                else if (DataBase.Basic.ToString() == StringResourceReaderThree.DecodeResource(170457007, 685353578, 178860906))
                    cmd.AddParameter("@pKlientIDFirma", SqlDbType.Int, DBNull.Value);
                else
                    cmd.AddParameter("@pKlientIDFirma", SqlDbType.Int, System.Data.SqlTypes.SqlDateTime.Null);

                cmd.AddParameter("@pUserID", SqlDbType.Int, UserLoginForm.UserID);
                cmd.AddParameter("@pMailing", SqlDbType.Bit, Mailing);
                DataBase.Basic.ExecuteNonQuery(cmd);

                // After an insert, a separate scalar query supplies the new id. Its text must
                // parse as an int, or int.Parse throws. Later Zapisz calls on this object then
                // update.
                if (KlientID == 0)
                {
                    string idQuery = StringResourceReaderThree.DecodeResource(190294162, 685353674, 178860844);
                    KlientID = int.Parse(DataBase.Basic.ExecuteScalar(idQuery).ToString());
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The search text is put between two resource strings and bound as one NVarChar parameter.
        /// The resulting table is returned unchanged.
        /// </summary>
        public static DataTable GetTable(string szukaj)
        {
            string query = StringResourceReaderThree.DecodeResource(1334504229, 685357296, 178860986);
            Command cmd = new Command(query);
            cmd.AddParameter(StringResourceReaderThree.DecodeResource(550995106, 685357294, 178860916), SqlDbType.NVarChar, StringResourceReaderThree.DecodeResource(558771778, 685357292, 178860900) + szukaj + StringResourceReaderThree.DecodeResource(1267040641, 685357290, 178860900));
            DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);
            return dt;
        }

        public static void ViewFillCKlient(DataRowView viewKlient, CKlient cKlient)
        {
            // The id column is written only when it currently converts to 0, so an existing id is
            // kept. A DBNull there makes Convert.ToInt32 throw InvalidCastException.
            if (Convert.ToInt32(viewKlient[StringResourceReaderThree.DecodeResource(2086271227, 685357328, 178860916)]) == 0)
                viewKlient[StringResourceReaderThree.DecodeResource(1786721603, 685357326, 178860916)] = cKlient.KlientID;
            viewKlient[StringResourceReaderThree.DecodeResource(2081633403, 685357566, 178860918)] = cKlient.nazwisko;
            viewKlient[StringResourceReaderThree.DecodeResource(879503827, 685357540, 178860908)] = cKlient.adres;
            viewKlient[StringResourceReaderThree.DecodeResource(754450314, 685357526, 178860904)] = cKlient.telefon;
            viewKlient[StringResourceReaderThree.DecodeResource(1336439146, 685357532, 178860908)] = cKlient.email;
        }

        /// <summary>
        /// Unlike the static overload, this one ignores a null view and always overwrites the id
        /// column. It also writes ten fields instead of five.
        /// </summary>
        public void ViewFillCKlient(DataRowView viewKlient)
        {
            if (viewKlient != null)
            {
                viewKlient[StringResourceReaderThree.DecodeResource(437499478, 685357728, 178860918)] = KlientID;
                viewKlient[StringResourceReaderThree.DecodeResource(1186983346, 685357712, 178860918)] = nazwisko;
                viewKlient[StringResourceReaderThree.DecodeResource(1555994723, 685357722, 178860896)] = nip;
                viewKlient[StringResourceReaderThree.DecodeResource(1991637193, 685357696, 178860908)] = adres;
                viewKlient[StringResourceReaderThree.DecodeResource(781275499, 685357426, 178860904)] = telefon;
                viewKlient[StringResourceReaderThree.DecodeResource(1587147838, 685357432, 178860908)] = email;
                viewKlient[StringResourceReaderThree.DecodeResource(604718744, 685357418, 178860904)] = dziecko;
                viewKlient[StringResourceReaderThree.DecodeResource(1925225173, 685357392, 178860908)] = uwagi;
                viewKlient[StringResourceReaderThree.DecodeResource(367727136, 685357386, 178860912)] = klientBialy;
                viewKlient[StringResourceReaderThree.DecodeResource(104442580, 685357346, 178860926)] = klientCzarny;
            }
        }

        /// <summary>
        /// Calls Helper.GetCountryList() on every read and scans its rows in order. It returns a
        /// second column of the first row whose key column matches countrie, or a fixed resource
        /// string when no row matches.
        /// </summary>
        public string Narodowosc
        {
            get
            {
                foreach (DataRow row in Helper.GetCountryList().Rows)
                {
                    if (row[StringResourceReaderThree.DecodeResource(1794547328, 685357768, 178860908)].ToString() == countrie)
                        return row[StringResourceReaderThree.DecodeResource(1366839794, 685357744, 178860910)].ToString();
                }
                return StringResourceReaderThree.DecodeResource(844479463, 685357744, 178860902);
            }
        }
    }
}
