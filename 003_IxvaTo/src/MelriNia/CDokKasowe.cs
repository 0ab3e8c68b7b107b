/*
 * Keeps one cash or bank document of type KP, KW, BP or BW that lives in the KaSa.dbo.DOKKAS
 * table, and offers static helpers for that table. An instance is loaded by its own id or by the
 * id of a linked document. Its full number is built from a type prefix, a six-digit counter and a
 * month/year suffix. Zapisz then draws the next number when needed, works out the running balance
 * from the cash pair (types 1 and 2) or the bank pair (types 3 and 4), and runs an insert or
 * update procedure. Most commands pass CDaneObiektu.HotelID, and the text of
 * DataBase.Basic.ToString() picks between procedure names. Messages go through Translate, backed
 * by a static ResourceManager.
 */
namespace IxvaTo.MelriNia
{
    using KwSql;
    using static IxvaTo.DataBase;
    using IxvaTo.mod_rezerwacje;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// A document's row is held in public fields. The usual order is to construct, set the amount,
    /// title and links, then call Zapisz, which fills dks_id, the number and the balance.
    /// </summary>
    public class CDokKasowe
    {
        /// <summary>
        /// Id of the document this payment belongs to (cDok.dok_id in the static Zapisz); 0 is
        /// written as a database null.
        /// </summary>
        public int dks_dodok_id;
        /// <summary>
        /// Client id; 0 is written as a database null. The cKlient getter reloads the client
        /// whenever this id changes.
        /// </summary>
        public int dks_klient_id;
        /// <summary>
        /// Full number, for example "KP " + "000012 " + "/03/2024" = "KP 000012 /03/2024"; it is
        /// rebuilt by the Dks_nr and Dks_dataplat setters.
        /// </summary>
        public string dks_nrpelny = "";
        /// <summary>
        /// Payment method set by UstawRodzaj: 1 for KP and KW, 3 for BP and BW.
        /// </summary>
        public int dks_platnosc1_id;
        public int dks_rez_id;
        public int dks_rezgrup_id;
        public int dks_user_id;
        /// <summary>
        /// Row id; 0 means not yet stored, so Zapisz inserts and then reads the new id back.
        /// </summary>
        public int dks_id;
        public DokKasTyp dks_typ;
        /// <summary>
        /// Counter within the month (or year); 0 makes Zapisz ask the database for the next free
        /// value.
        /// </summary>
        private int numer;
        /// <summary>
        /// Payment date. It drives the number suffix, the numbering range and whether the insert
        /// uses the today or the other-day procedure.
        /// </summary>
        private System.DateTime dataPlatnosci = DateTime.Now;
        /// <summary>
        /// Signed amount: incoming types are positive and outgoing types negative when built
        /// through the amount constructor.
        /// </summary>
        public decimal dks_kwota;
        /// <summary>
        /// Running balance of the cash or bank pair after this document.
        /// </summary>
        public decimal dks_saldo;
        public decimal dks_walutakurs;
        public string dks_waluta = "";
        public string dks_tytul = "";
        public string dks_firma = "";
        /// <summary>
        /// Starts true and is set back to true by UstawRodzaj; when false, the suffix and number
        /// search use the whole year instead of the month.
        /// </summary>
        private bool numeracjaMiesieczna = true;
        /// <summary>
        /// Prefix with a trailing space, such as "KP ", as set by UstawRodzaj.
        /// </summary>
        public string dks_roznr = "";
        /// <summary>
        /// Suffix such as "/03/2024" for monthly numbering or "/2024" for yearly numbering.
        /// </summary>
        public string dks_rok = "";
        /// <summary>
        /// Balance and amount as read from the database. On update the new balance is saldoOld -
        /// kwotaOld + dks_kwota, e.g. 500 - 100 + 150 = 550.
        /// </summary>
        public decimal saldoOld;
        public decimal kwotaOld;
        /// <summary>
        /// When set, Zapisz copies RezerwacjaID / GrupaID into dks_rez_id / dks_rezgrup_id,
        /// overriding ids set directly.
        /// </summary>
        public CRezerwacja cRezerwacja;
        public CGrupowa cGrupowa;
        /// <summary>
        /// Cached client behind the cKlient property.
        /// </summary>
        private IxvaTo.mod_klienci.CKlient klient;
        public int dks_pole_rez_id;
        private static System.Resources.ResourceManager resourceManager;
        public bool oblNetto = true;
        public bool oblKlient = true;
        private string dodatkowyOpis = "";
        private List<int> listaId = new List<int>();

        /// <summary>
        /// Starts a new document for the logged-in user. Assigning Dks_dataplat builds the suffix
        /// and a full number with counter 0, such as "KP 000000 /05/2024", until Zapisz draws a
        /// real number.
        /// </summary>
        public CDokKasowe(DokKasTyp dokKasTyp)
        {
            this.dks_typ = dokKasTyp;
            this.dks_user_id = IxvaTo.mod_user.UserLoginForm.UserID;
            this.UstawRodzaj();
            this.Dks_dataplat = this.dataPlatnosci;
        }

        /// <summary>
        /// With popraw true, looks for an existing document for this linked id and type (Odczytaj
        /// uses the dks_typ set just above). If none is found, dks_id stays 0 and Zapisz will
        /// insert. UstawRodzaj runs before Dks_dataplat so the rebuilt number has the prefix with
        /// its trailing space.
        /// </summary>
        public CDokKasowe(DokKasTyp dokKasTyp, int dks_dodok_id, bool popraw)
        {
            this.dks_typ = dokKasTyp;
            this.dks_dodok_id = dks_dodok_id;
            this.dks_user_id = IxvaTo.mod_user.UserLoginForm.UserID;
            if (popraw)
            {
                this.Odczytaj(dks_dodok_id, dokKasTyp);
            }
            this.UstawRodzaj();
            this.Dks_dataplat = this.dataPlatnosci;
        }

        /// <summary>
        /// A new document for a reservation, a group or a camping stay (pole_rez_id). The amount
        /// is given as a positive sum; KW and BW store it as a payout, below zero.
        /// </summary>
        public CDokKasowe(DokKasTyp dokKasTyp, decimal kwota, CRezerwacja cRez, CGrupowa cGru, int pole_rez_id) : this(dokKasTyp)
        {
            // Example: KW with kwota 200 or -200 stores -200; KP with -50 stores 50.
            this.dks_kwota = ((dokKasTyp == DokKasTyp.KW) || (dokKasTyp == DokKasTyp.BW)) ? -Math.Abs(kwota) : Math.Abs(kwota);
            this.cRezerwacja = cRez;
            this.cGrupowa = cGru;
            this.dks_pole_rez_id = pole_rez_id;
        }

        /// <summary>
        /// Loads by row id. If the row is missing, a message is shown and the fields keep their
        /// defaults. UstawRodzaj afterwards restores the prefix's trailing space that RozbijNumer
        /// drops.
        /// </summary>
        public CDokKasowe(int dks_id)
        {
            this.Odczytaj(dks_id);
            this.UstawRodzaj();
        }

        /// <summary>
        /// Translate reads keys from this resource set, found in this class's assembly.
        /// </summary>
        static CDokKasowe()
        {
            resourceManager = new ResourceManager("IxvaTo.MelriNia.MultiLang.CDokKasowe", typeof(IxvaTo.MelriNia.CDokKasowe).Assembly);
        }

        /// <summary>
        /// Maps the database type code 1–4 to DokKasTyp. Any other value leaves dks_typ unchanged.
        /// Unlike Dks_nr, it does not refresh the prefix.
        /// </summary>
        public int Dok_typ
        {
            set
            {
                switch (value)
                {
                    case 1:
                        this.dks_typ = DokKasTyp.KP;
                        break;

                    case 2:
                        this.dks_typ = DokKasTyp.KW;
                        break;

                    case 3:
                        this.dks_typ = DokKasTyp.BP;
                        break;

                    case 4:
                        this.dks_typ = DokKasTyp.BW;
                        break;
                }
            }
        }

        /// <summary>
        /// The setter refreshes prefix and payment method from the current type first, then
        /// rebuilds the full number without touching dks_rok. Example: KW, 7 and "/01/2024" give
        /// "KW 000007 /01/2024".
        /// </summary>
        public int Dks_nr
        {
            get
            {
                return this.numer;
            }
            set
            {
                this.UstawRodzaj();
                this.numer = value;
                this.dks_nrpelny = this.dks_roznr + string.Format("{0:" + new string('0', 6) + "} ", this.numer) + this.dks_rok;
            }
        }

        /// <summary>
        /// The setter recomputes the suffix and full number from the new date. Example: 2024-03-05
        /// with monthly numbering gives "/03/2024".
        /// </summary>
        public DateTime Dks_dataplat
        {
            get
            {
                return this.dataPlatnosci;
            }
            set
            {
                this.dataPlatnosci = value;
                if (!this.numeracjaMiesieczna)
                {
                    this.dks_rok = "/" + this.dataPlatnosci.Year;
                }
                else
                {
                    this.dks_rok = "/" + this.dataPlatnosci.Month.ToString("00") + "/" + this.dataPlatnosci.Year;
                }
                this.dks_nrpelny = this.dks_roznr + string.Format("{0:" + new string('0', 6) + "} ", this.numer) + this.dks_rok;
            }
        }

        /// <summary>
        /// The getter creates a new CKlient when none is cached or when the cached one's KlientID
        /// differs from dks_klient_id, so setting the id field directly still yields the matching
        /// client. The setter needs a non-null value, since it reads KlientID.
        /// </summary>
        public IxvaTo.mod_klienci.CKlient cKlient
        {
            get
            {
                if ((this.klient == null) || (this.klient.KlientID != this.dks_klient_id))
                {
                    this.klient = new IxvaTo.mod_klienci.CKlient(this.dks_klient_id);
                }
                return this.klient;
            }
            set
            {
                this.klient = value;
                this.dks_klient_id = this.klient.KlientID;
            }
        }

        /// <summary>
        /// Resets monthly numbering to true and oblKlient to false, then sets prefix and payment
        /// method by type. A type outside the four cases leaves prefix and payment id as they were.
        /// </summary>
        private void UstawRodzaj()
        {
            this.numeracjaMiesieczna = true;
            this.oblKlient = false;
            switch (this.dks_typ)
            {
                case DokKasTyp.KP:
                    this.dks_roznr = "KP ";
                    this.dks_platnosc1_id = 1;
                    break;

                case DokKasTyp.KW:
                    this.dks_roznr = "KW ";
                    this.dks_platnosc1_id = 1;
                    break;

                case DokKasTyp.BP:
                    this.dks_roznr = "BP ";
                    this.dks_platnosc1_id = 3;
                    break;

                case DokKasTyp.BW:
                    this.dks_roznr = "BW ";
                    this.dks_platnosc1_id = 3;
                    break;
            }
        }

        /// <summary>
        /// Fills the object from the row with this id. On a hit it also remembers amount and
        /// balance for the update formula in Zapisz and splits the stored number into prefix and
        /// suffix.
        /// </summary>
        public void Odczytaj(int dks_id)
        {
            string cmdText = "SELECT * FROM KaSa.dbo.DOKKAS WHERE dks_id = @_dks_id";
            KwSql.Command command = new KwSql.Command(cmdText);
            command.AddParameter("_dks_id", SqlDbType.Int, dks_id);
            DataTable table = DataBase.Basic.ExecuteDataTable(command);
            // No row: a message is shown and dks_id is not set, so the object still looks new.
            if (table.Rows.Count == 0)
            {
                MessageBox.Show(Translate("NIE ZNALEZIONO DOKUMENTU"));
                return;
            }
            DataRow row = table.Rows[0];
            this.dks_id = dks_id;
            this.WczytajWiersz(row);
            this.kwotaOld = this.dks_kwota;
            this.saldoOld = this.dks_saldo = (decimal) row["dks_saldo"];
            this.RozbijNumer();
        }

        /// <summary>
        /// Same load, keyed by linked document id and type. A miss returns silently, and the first
        /// row wins if several match.
        /// </summary>
        public void Odczytaj(int dks_dodok_id, DokKasTyp dokKasTyp)
        {
            string cmdText = "SELECT * FROM KaSa.dbo.DOKKAS WHERE dks_dodok_id = @_dks_dodok_id AND dks_typ = @_dks_typ";
            KwSql.Command command = new KwSql.Command(cmdText);
            command.AddParameter("_dks_dodok_id", SqlDbType.Int, dks_dodok_id);
            command.AddParameter("_dks_typ", SqlDbType.SmallInt, (byte) this.dks_typ);
            DataTable table = DataBase.Basic.ExecuteDataTable(command);
            if (table.Rows.Count == 0)
            {
                return;
            }
            DataRow row = table.Rows[0];
            this.dks_id = (int) row["dks_id"];
            this.WczytajWiersz(row);
            this.kwotaOld = this.dks_kwota;
            this.saldoOld = this.dks_saldo = (decimal) row["dks_saldo"];
            this.RozbijNumer();
        }

        /// <summary>
        /// Copies columns into fields. Nullable id columns read as DBNull, whose text is "", so
        /// those ids keep their previous value (0 on a fresh object). numer and dataPlatnosci are
        /// set directly, bypassing the setters, so the stored dks_nrpelny text is kept as it is.
        /// </summary>
        private void WczytajWiersz(DataRow row)
        {
            this.Dok_typ = Convert.ToInt32(row["dks_typ"]);
            this.numer = (int) row["dks_nr"];
            this.dks_nrpelny = row["dks_nrpelny"].ToString();
            if (row["dks_dodok_id"].ToString() != "")
            {
                this.dks_dodok_id = (int) row["dks_dodok_id"];
            }
            this.dataPlatnosci = (DateTime) row["dks_dataplat"];
            this.dks_user_id = (int) row["dks_user_id"];
            if (row["dks_klient_id"].ToString() != "")
            {
                // Goes through the cKlient setter, which also sets dks_klient_id.
                this.cKlient = new IxvaTo.mod_klienci.CKlient((int) row["dks_klient_id"]);
            }
            this.dks_platnosc1_id = (int) row["dks_platnosc1_id"];
            this.dks_waluta = row["dks_waluta"].ToString();
            this.dks_walutakurs = (decimal) row["dks_walutakurs"];
            if (row["dks_rez_id"].ToString() != "")
            {
                this.dks_rez_id = (int) row["dks_rez_id"];
            }
            if (row["dks_rezgrup_id"].ToString() != "")
            {
                this.dks_rezgrup_id = (int) row["dks_rezgrup_id"];
            }
            if (row["dks_pole_rez_id"].ToString() != "")
            {
                this.dks_pole_rez_id = (int) row["dks_pole_rez_id"];
            }
            this.dks_kwota = (decimal) row["dks_kwota"];
            this.dks_tytul = row["dks_tytul"].ToString();
        }

        /// <summary>
        /// Example "KP 000012 /03/2024": splitting on ' ' gives prefix "KP" (without the trailing
        /// space), and splitting on '/' gives parts 1 and 2 rejoined as "/03/2024". A number
        /// without '/' yields an empty suffix.
        /// </summary>
        private void RozbijNumer()
        {
            this.dks_roznr = this.dks_nrpelny.Split(' ')[0];
            string[] czesci = this.dks_nrpelny.Split('/');
            this.dks_rok = "";
            for (int i = 1; i < czesci.Length; i++)
            {
                this.dks_rok = this.dks_rok + "/" + czesci[i];
            }
        }

        /// <summary>
        /// Writes the document and returns true on success. Steps: take ids from attached
        /// reservation or group, draw a number if numer is 0, compute the balance (insert path) or
        /// check that this is the latest document (update path), send all fields, and for an insert
        /// read the new dks_id back. Failures show a message and return false.
        /// </summary>
        public bool Zapisz()
        {
            KwSql.Command command;
            string cmdText = "";
            if (this.cRezerwacja != null)
            {
                this.dks_rez_id = this.cRezerwacja.RezerwacjaID;
            }
            if (this.cGrupowa != null)
            {
                this.dks_rezgrup_id = this.cGrupowa.GrupaID;
            }
            // The procedure returns the highest number of this type in the date range for the
            // hotel. Example: last 41 gives 42 through the Dks_nr setter, which also rebuilds
            // dks_nrpelny. No result starts at 1.
            if (this.numer == 0)
            {
                cmdText = "dbo.[@OnDokKasaNowyNrLicz]";
                command = new KwSql.Command(cmdText);
                command.AddParameter("_typ", SqlDbType.Int, (int) this.dks_typ);
                if (this.numeracjaMiesieczna)
                {
                    // Example: 2024-03-15 searches [2024-03-01, 2024-04-01).
                    System.DateTime poczatekMiesiaca = new System.DateTime(this.dataPlatnosci.Year, this.dataPlatnosci.Month, 1);
                    command.AddParameter("_wyszuk_od", SqlDbType.DateTime, poczatekMiesiaca);
                    command.AddParameter("_wyszuk_do", SqlDbType.DateTime, poczatekMiesiaca.AddMonths(1));
                }
                else
                {
                    System.DateTime poczatekRoku = new System.DateTime(this.dataPlatnosci.Year, 1, 1);
                    command.AddParameter("_wyszuk_od", SqlDbType.DateTime, poczatekRoku);
                    command.AddParameter("_wyszuk_do", SqlDbType.DateTime, poczatekRoku.AddYears(1));
                }
                command.AddParameter("_hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
                object ostatniNr = DataBase.Basic.ExecuteScalar(command);
                if ((ostatniNr != null) && (ostatniNr.ToString() != "null"))
                {
                    this.Dks_nr = ((int) ostatniNr) + 1;
                }
                else
                {
                    this.Dks_nr = 1;
                }
            }
            // Insert path: the scalar is the current balance of the cash pair (1,2) or the bank
            // pair (3,4). A null or zero result leaves the balance at 0 before the amount is
            // added. Example: balance 1000 and a KW of -200 give 800.
            if (this.dks_id == 0)
            {
                this.dks_saldo = 0M;
                if (DataBase.Basic.ToString() == "IxvaTo.DataBase.KWDB")
                {
                    cmdText = "dbo.[@OnDokKasaZapisz2]";
                }
                else
                {
                    cmdText = "KaSa.dbo.[@OnDokKasaZapisz]";
                }
                command = new KwSql.Command(cmdText);
                if ((this.dks_typ == DokKasTyp.KP) || (this.dks_typ == DokKasTyp.KW))
                {
                    command.AddParameter("_saldo_od_typ_1", SqlDbType.SmallInt, (byte) 1);
                    command.AddParameter("_saldo_od_typ_2", SqlDbType.SmallInt, (byte) 2);
                }
                else
                {
                    command.AddParameter("_saldo_od_typ_1", SqlDbType.SmallInt, (byte) 3);
                    command.AddParameter("_saldo_od_typ_2", SqlDbType.SmallInt, (byte) 4);
                }
                command.AddParameter("_hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
                object saldo = DataBase.Basic.ExecuteScalar(command);
                if ((saldo != null) && ((decimal) saldo) != 0M)
                {
                    this.dks_saldo = (decimal) saldo;
                }
                this.dks_saldo += this.dks_kwota;
                // The save procedure differs for a payment dated today and one dated any other
                // day.
                if (this.dataPlatnosci.Date == System.DateTime.Today)
                {
                    cmdText = "dbo.[@OnDokKasaZapisz3]";
                }
                else
                {
                    cmdText = "dbo.[@OnDokKasaZapisz4]";
                }
            }
            else
            {
                // Update path: the scalar is the id of the most recent document of the same pair.
                // Only that document may be edited, since the balance is recomputed for this row
                // alone.
                this.dks_saldo = 0M;
                if (DataBase.Basic.ToString() == "IxvaTo.DataBase.KWDB")
                {
                    cmdText = "dbo.[@OnDokKasaZapisz5]";
                }
                else
                {
                    cmdText = "dbo.[@OnDokKasaZapisz2]";
                }
                command = new KwSql.Command(cmdText);
                if ((this.dks_typ == DokKasTyp.KP) || (this.dks_typ == DokKasTyp.KW))
                {
                    command.AddParameter("_saldo_od_typ_1", SqlDbType.SmallInt, (byte) 1);
                    command.AddParameter("_saldo_od_typ_2", SqlDbType.SmallInt, (byte) 2);
                }
                else
                {
                    command.AddParameter("_saldo_od_typ_1", SqlDbType.SmallInt, (byte) 3);
                    command.AddParameter("_saldo_od_typ_2", SqlDbType.SmallInt, (byte) 4);
                }
                command.AddParameter("_hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
                object wynik = DataBase.Basic.ExecuteScalar(command);
                int ostatniId = 0;
                if (wynik != null)
                {
                    ostatniId = Convert.ToInt32(wynik);
                }
                // Another document is the latest, so nothing is written and false is returned.
                if (ostatniId != this.dks_id)
                {
                    MessageBox.Show(Translate("NIE MOGĘ ZAPISAĆ TEGO DOKUMENTU - ZMIANY W INNYM MIEJSCU"));
                    cmdText = "SELECT dks_id FROM KaSa.dbo.DOKKAS WHERE " +
                        "dks_typ = @_dks_typ AND dks_dataplat >= @_wyszuk_od AND dks_dataplat < @_wyszuk_do AND " +
                        "dks_hotel_id = @_hotel_id ORDER BY dks_dataplat DESC";
                    return false;
                }
                else
                {
                    cmdText = "dbo.[@OnDokKasaZapisz6]";
                }
                // Replaces the old amount inside the stored balance with the new one.
                this.dks_saldo = (this.saldoOld - this.kwotaOld) + this.dks_kwota;
            }
            command.AddParameter("_hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            // The command for the chosen save procedure is built here. Zero ids below are sent as
            // nulls: DBNull.Value for KWDB, SqlInt32.Null otherwise.
            command = new KwSql.Command(cmdText);
            command.AddParameter("_dks_id", SqlDbType.Int, this.dks_id);
            command.AddParameter("_dks_typ", SqlDbType.SmallInt, (byte) this.dks_typ);
            command.AddParameter("_dks_nr", SqlDbType.Int, this.numer);
            command.AddParameter("_dks_nrpelny", SqlDbType.NVarChar, this.dks_nrpelny);
            if (this.dks_dodok_id != 0)
            {
                command.AddParameter("_dks_dodok_id", SqlDbType.Int, this.dks_dodok_id);
            }
            else if (DataBase.Basic.ToString() == "IxvaTo.DataBase.KWDB")
            {
                command.AddParameter("_dks_dodok_id", SqlDbType.Int, DBNull.Value);
            }
            else
            {
                command.AddParameter("_dks_dodok_id", SqlDbType.Int, SqlInt32.Null);
            }
            command.AddParameter("_dks_dataplat", SqlDbType.DateTime, this.dataPlatnosci);
            command.AddParameter("_dks_user_id", SqlDbType.Int, this.dks_user_id);
            if (this.dks_klient_id != 0)
            {
                command.AddParameter("_dks_klient_id", SqlDbType.Int, this.dks_klient_id);
            }
            else if (DataBase.Basic.ToString() == "IxvaTo.DataBase.KWDB")
            {
                command.AddParameter("_dks_klient_id", SqlDbType.Int, DBNull.Value);
            }
            else
            {
                command.AddParameter("_dks_klient_id", SqlDbType.Int, SqlInt32.Null);
            }
            command.AddParameter("_dks_platnosc1_id", SqlDbType.Int, this.dks_platnosc1_id);
            command.AddParameter("_dks_waluta", SqlDbType.NVarChar, this.dks_waluta);
            command.AddParameter("_dks_walutakurs", SqlDbType.Decimal, this.dks_walutakurs);
            command.AddParameter("_dks_kwota", SqlDbType.Decimal, this.dks_kwota);
            command.AddParameter("_dks_saldo", SqlDbType.Decimal, this.dks_saldo);
            if (this.dks_rez_id != 0)
            {
                command.AddParameter("_dks_rez_id", SqlDbType.Int, this.dks_rez_id);
            }
            else if (DataBase.Basic.ToString() == "IxvaTo.DataBase.KWDB")
            {
                command.AddParameter("_dks_rez_id", SqlDbType.Int, DBNull.Value);
            }
            else
            {
                command.AddParameter("_dks_rez_id", SqlDbType.Int, SqlInt32.Null);
            }
            if (this.dks_rezgrup_id != 0)
            {
                command.AddParameter("_dks_rezgrup_id", SqlDbType.Int, this.dks_rezgrup_id);
            }
            else if (DataBase.Basic.ToString() == "IxvaTo.DataBase.KWDB")
            {
                command.AddParameter("_dks_rezgrup_id", SqlDbType.Int, DBNull.Value);
            }
            else
            {
                command.AddParameter("_dks_rezgrup_id", SqlDbType.Int, SqlInt32.Null);
            }
            if (this.dks_pole_rez_id != 0)
            {
                command.AddParameter("_dks_pole_rez_id", SqlDbType.Int, this.dks_pole_rez_id);
            }
            else if (DataBase.Basic.ToString() == "IxvaTo.DataBase.KWDB")
            {
                command.AddParameter("_dks_pole_rez_id", SqlDbType.Int, DBNull.Value);
            }
            else
            {
                command.AddParameter("_dks_pole_rez_id", SqlDbType.Int, SqlInt32.Null);
            }
            command.AddParameter("_dks_tytul", SqlDbType.NVarChar, this.dks_tytul);
            command.AddParameter("_hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            // Exactly one affected row counts as success. On failure, numer and dks_nrpelny keep
            // the drawn number, so a repeated call reuses it instead of drawing a new one.
            if (DataBase.Basic.ExecuteNonQuery(command) != 1)
            {
                MessageBox.Show(Translate("NIE MOGĘ ZAPISAĆ TEGO DOKUMENTU"));
                return false;
            }
            // A new row is found again by its full number and hotel. If no row matches, false is
            // returned even though the write reported one row.
            if (this.dks_id == 0)
            {
                cmdText = "SELECT dks_id FROM KaSa.dbo.DOKKAS WHERE dks_nrpelny = @_dks_nrpelny AND dks_hotel_id = @_hotel_id";
                command = new KwSql.Command(cmdText);
                command.AddParameter("_dks_nrpelny", SqlDbType.NVarChar, this.dks_nrpelny);
                command.AddParameter("_hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
                object nowyId = DataBase.Basic.ExecuteScalar(command);
                if ((nowyId != null) && (nowyId.ToString() != "null"))
                {
                    this.dks_id = (int) nowyId;
                }
                else
                {
                    MessageBox.Show(Translate("NIE MOGĘ ZAPISAĆ TEGO DOKUMENTU - TAKI JUŻ ISTNIEJE"));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates a payment for another document. The type is flipped to match the amount's sign:
        /// negative KP becomes KW, positive KW becomes KP, and the same for BP/BW; zero keeps the
        /// type. The amount is stored with its sign as given.
        /// </summary>
        public static bool Zapisz(CDokument cDok, DokKasTyp dks_typ, decimal kwota, bool korekta)
        {
            if ((kwota < 0M) && (dks_typ == DokKasTyp.KP))
            {
                dks_typ = DokKasTyp.KW;
            }
            else if ((kwota > 0M) && (dks_typ == DokKasTyp.KW))
            {
                dks_typ = DokKasTyp.KP;
            }
            else if ((kwota < 0M) && (dks_typ == DokKasTyp.BP))
            {
                dks_typ = DokKasTyp.BW;
            }
            else if ((kwota > 0M) && (dks_typ == DokKasTyp.BW))
            {
                dks_typ = DokKasTyp.BP;
            }
            // A correction is only recorded when some cash document, of any type, already exists
            // for this document. Otherwise the call does nothing and returns true.
            if (korekta)
            {
                string cmdText = "select count(*) from KaSa.dbo.DOKKAS where dks_dodok_id = @_dks_dodok_id";
                KwSql.Command command = new KwSql.Command(cmdText);
                command.AddParameter("_dks_dodok_id", SqlDbType.Int, cDok.dok_id);
                int liczba = Convert.ToInt32(DataBase.Basic.ExecuteScalar(command));
                if (liczba == 0)
                {
                    return true;
                }
            }
            CDokKasowe dokKasowy = new CDokKasowe(dks_typ);
            dokKasowy.dks_kwota = kwota;
            dokKasowy.dks_klient_id = cDok.dok_klient_id;
            dokKasowy.dks_dodok_id = cDok.dok_id;
            if (korekta)
            {
                dokKasowy.dks_tytul = string.Format(Translate("Korekta do dokumentu {0} z dnia: {1}"), cDok.dok_nrpelny, cDok.dok_datawyst.ToShortDateString());
            }
            else
            {
                dokKasowy.dks_tytul = string.Format(Translate("Dokument uzasadniający: {0} z dnia: {1}"), cDok.dok_nrpelny, cDok.dok_datawyst.ToShortDateString());
            }
            return dokKasowy.Zapisz();
        }

        /// <summary>
        /// Records a currency exchange in cash: zero or positive amounts become KP and negative
        /// ones KW, with the amount kept signed.
        /// </summary>
        public static bool Zapisz(decimal kwota)
        {
            CDokKasowe cdkas;
            if (kwota >= 0M)
            {
                cdkas = new CDokKasowe(DokKasTyp.KP);
            }
            else
            {
                cdkas = new CDokKasowe(DokKasTyp.KW);
            }
            cdkas.dks_kwota = kwota;
            cdkas.dks_tytul = Translate("OPERACJA WYMIANY WALUTY");
            return cdkas.Zapisz();
        }

        /// <summary>
        /// Only the user type "ZarzadzajacySystemem" may delete, after a Yes/No confirmation. The
        /// result is true only when exactly one row was removed; datWyst is not read.
        /// </summary>
        public static bool Usun(int dks_id, string dks_nrpelny, System.DateTime datWyst)
        {
            string userType = IxvaTo.mod_user.UserLoginForm.UserType;
            if (userType != "ZarzadzajacySystemem")
            {
                MessageBox.Show(Translate("Nie masz uprawnień do kasowania dokumentu!"));
                return false;
            }
            string pytanie = string.Format(Translate("Czy usunąć dokument {0} ?"), dks_nrpelny);
            if (MessageBox.Show(pytanie, "Usunąć ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            string cmdText = "DELETE FROM KaSa.dbo.DOKKAS WHERE dks_id = @_dks_id";
            KwSql.Command command = new KwSql.Command(cmdText);
            command.AddParameter("_dks_id", SqlDbType.Int, dks_id);
            if (DataBase.Basic.ExecuteNonQuery(command) == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes every row linked to this document id, but returns true only when exactly one row
        /// was removed.
        /// </summary>
        public static bool Usun(int dks_dodok_id, bool pom)
        {
            string cmdText = "DELETE FROM KaSa.dbo.DOKKAS WHERE dks_dodok_id = @_dks_id";
            KwSql.Command command = new KwSql.Command(cmdText);
            command.AddParameter("_dks_id", SqlDbType.Int, dks_dodok_id);
            if (DataBase.Basic.ExecuteNonQuery(command) == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lists one year of documents of type and type + 1, so pass KP for cash (1,2) or BP for
        /// bank (3,4). Example: rok 2024 covers [2024-01-01, 2025-01-01). Columns are made writable
        /// so rows can be edited in place, as GetTableView(cDok, view, nowy) does.
        /// </summary>
        public static DataTable GetTable(int rok, DokKasTyp dks_typ)
        {
            string cmdText = "";
            if (DataBase.Basic.ToString() == "IxvaTo.DataBase.KWDB")
            {
                cmdText = "EXEC @OnKwdokGetTableKas1 @_typ,@_typ2,@_data_od,@_data_do,@_hotel_id";
            }
            else if (DataBase.Basic.ToString() == "IxvaTo.DataBase.KWDBPrv")
            {
                cmdText = "EXEC dbo.[@OnKwdokGetTableKas2] @_typ,@_typ2,@_data_od,@_data_do,@_hotel_id";
            }
            else
            {
                cmdText = "EXEC KaSa.dbo.[@OnKwdokGetTableKas2] @_typ, @_typ2, @_data_od, @_data_do, @_hotel_id";
            }
            KwSql.Command command = new KwSql.Command(cmdText);
            command.AddParameter("_typ", SqlDbType.Int, (int) dks_typ);
            command.AddParameter("_typ2", SqlDbType.Int, ((int) dks_typ) + 1);
            command.AddParameter("_data_od", SqlDbType.DateTime, new System.DateTime(rok, 1, 1));
            command.AddParameter("_data_do", SqlDbType.DateTime, new System.DateTime(rok + 1, 1, 1));
            command.AddParameter("_hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            DataTable table = DataBase.Basic.ExecuteDataTable(command);
            foreach (DataColumn column in table.Columns)
            {
                column.ReadOnly = false;
            }
            return table;
        }

        /// <summary>
        /// Returns true when nowyNr is free in the month (or year) of dt for this type and hotel,
        /// or when it is this document's own number in the same month. Example: numer 5 dated March
        /// 2024, checked with 5 and a March 2024 date, returns true without a query.
        /// </summary>
        public bool SprawdzNumer(int nowyNr, System.DateTime dt)
        {
            if (this.numeracjaMiesieczna)
            {
                if (((this.numer == nowyNr) && (this.dataPlatnosci.Year == dt.Year)) && (this.dataPlatnosci.Month == dt.Month))
                {
                    return true;
                }
            }
            else
            {
                if (((this.numer == nowyNr) && (this.dataPlatnosci.Year == dt.Year)) && (this.dataPlatnosci.Month == dt.Month))
                {
                    return true;
                }
            }
            string cmdText = "SELECT     COUNT(*)\r\n    FROM KaSa.dbo.DOKKAS\r\n    WHERE     (dks_typ = @_dks_typ) \r\n        AND (dks_dataplat >= @_wyszuk_od) AND (dks_dataplat < @_wyszuk_do) \r\n        AND (dks_nr = @_dks_nr) AND dks_hotel_id = @_hotel_id";
            KwSql.Command command = new KwSql.Command(cmdText);
            command.AddParameter("_dks_typ", SqlDbType.Int, (int) this.dks_typ);
            if (this.numeracjaMiesieczna)
            {
                System.DateTime poczatekMiesiaca = new System.DateTime(dt.Year, dt.Month, 1);
                command.AddParameter("_wyszuk_od", SqlDbType.DateTime, poczatekMiesiaca);
                command.AddParameter("_wyszuk_do", SqlDbType.DateTime, poczatekMiesiaca.AddMonths(1));
            }
            else
            {
                System.DateTime poczatekRoku = new System.DateTime(dt.Year, 1, 1);
                command.AddParameter("_wyszuk_od", SqlDbType.DateTime, poczatekRoku);
                command.AddParameter("_wyszuk_do", SqlDbType.DateTime, poczatekRoku.AddYears(1));
            }
            command.AddParameter("_dks_nr", SqlDbType.Int, nowyNr);
            command.AddParameter("_hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            // COUNT(*) comes back as an int. Zero matching rows means the number is free.
            int liczba = (int) DataBase.Basic.ExecuteScalar(command);
            if (liczba == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Report for a date range, optionally for one user. _user_id is always added as a
        /// parameter but named in the call text only when non-zero.
        /// </summary>
        public static DataTable Raport1(System.DateTime DataS, System.DateTime DataK, int user_id, DokKasTyp dokKasTyp)
        {
            string cmdText = "EXEC KaSa.dbo.[@OnKwdokKasaRap2] @_data_od = @_data_od, @_data_do = @_data_do";
            if (user_id != 0)
            {
                cmdText = cmdText + ", @_user_id = @_user_id";
            }
            cmdText = cmdText + ", @_dks_typ = @_dks_typ, @_hotel_id = @_hotel_id";
            KwSql.Command command = new KwSql.Command(cmdText);
            command.AddParameter("_data_od", SqlDbType.DateTime, DataS);
            // An end date at midnight is moved one day on so the whole end day is included:
            // 2024-03-31 00:00 becomes 2024-04-01.
            if ((DataK.Hour == 0) && (DataK.Minute == 0))
            {
                command.AddParameter("_data_do", SqlDbType.DateTime, DataK.AddDays(1.0));
            }
            else
            {
                command.AddParameter("_data_do", SqlDbType.DateTime, DataK);
            }
            command.AddParameter("_user_id", SqlDbType.Int, user_id);
            command.AddParameter("_dks_typ", SqlDbType.Int, (int) dokKasTyp);
            command.AddParameter("_hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            return DataBase.Basic.ExecuteDataTable(command);
        }

        /// <summary>
        /// Current balance of the cash pair for KP/KW or the bank pair for BP/BW; a null result
        /// gives 0.
        /// </summary>
        public static decimal AktualneSaldo(DokKasTyp dks_typ)
        {
            decimal saldo = 0M;
            string cmdText = "";
            if (DataBase.Basic.ToString() == "IxvaTo.DataBase.KWDB")
            {
                cmdText = "EXEC @OnKwdokGetAktualneSaldoKas1 @_saldo_od_typ_1, @_saldo_od_typ_2,@_hotel_id";
            }
            else
            {
                cmdText = "EXEC KaSa.dbo.[@OnKwdokGetAktualneSaldoKas2] @_saldo_od_typ_1, @_saldo_od_typ_2,@_hotel_id";
            }
            KwSql.Command command = new KwSql.Command(cmdText);
            if ((dks_typ == DokKasTyp.KP) || (dks_typ == DokKasTyp.KW))
            {
                command.AddParameter("_saldo_od_typ_1", SqlDbType.SmallInt, (byte) 1);
                command.AddParameter("_saldo_od_typ_2", SqlDbType.SmallInt, (byte) 2);
            }
            else
            {
                command.AddParameter("_saldo_od_typ_1", SqlDbType.SmallInt, (byte) 3);
                command.AddParameter("_saldo_od_typ_2", SqlDbType.SmallInt, (byte) 4);
            }
            command.AddParameter("_hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            object wynik = DataBase.Basic.ExecuteScalar(command);
            if (wynik != null)
            {
                saldo = (decimal) wynik;
            }
            return saldo;
        }

        /// <summary>
        /// Always reads the cash pair (1,2). Both outputs are zeroed first, so they stay 0 when no
        /// row comes back. Otherwise column 0 of the first row is the id and dks_saldo is the
        /// balance.
        /// </summary>
        public static void StanKasy(ref int dks_id, ref decimal dks_saldo)
        {
            dks_id = 0;
            dks_saldo = 0M;
            string cmdText = "";
            if (DataBase.Basic.ToString() == "IxvaTo.DataBase.KWDB")
            {
                cmdText = "EXEC @OnKwdokKasaGetStanKasy1 @_saldo_od_typ_1, @_saldo_od_typ_2,@_hotel_id";
            }
            else
            {
                cmdText = "EXEC KaSa.dbo.[@OnKwdokKasaGetStanKasy2] @_saldo_od_typ_1, @_saldo_od_typ_2,@_hotel_id";
            }
            KwSql.Command command = new KwSql.Command(cmdText);
            command.AddParameter("_saldo_od_typ_1", SqlDbType.SmallInt, (byte) 1);
            command.AddParameter("_saldo_od_typ_2", SqlDbType.SmallInt, (byte) 2);
            command.AddParameter("_hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            DataTable table = DataBase.Basic.ExecuteDataTable2(command);
            if (table.Rows.Count > 0)
            {
                dks_id = (int) table.Rows[0][0];
                dks_saldo = (decimal) table.Rows[0]["dks_saldo"];
            }
        }

        /// <summary>
        /// Sets up five columns bound by DataPropertyName. Assignment targets are evaluated left to
        /// right, so both sides of each chained assignment hit the same column before index++ moves
        /// on. isKontrahent is not read.
        /// </summary>
        public static void GetTableView(DataGridView dgv, bool isKontrahent)
        {
            dgv.ColumnCount = 5;
            int index = 0;
            dgv.AutoGenerateColumns = false;
            dgv.Columns[index].Name = dgv.Columns[index++].DataPropertyName = "dks_dataplat";
            dgv.Columns["dks_dataplat"].HeaderText = Translate("Data dokumentu");
            dgv.Columns["dks_dataplat"].Width = 110;
            dgv.Columns["dks_dataplat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns["dks_dataplat"].DefaultCellStyle.Format = "yyyy-MM-dd";
            dgv.Columns[index].Name = dgv.Columns[index++].DataPropertyName = "dks_nrpelny";
            dgv.Columns["dks_nrpelny"].HeaderText = Translate("Nr dokumentu");
            dgv.Columns["dks_nrpelny"].Width = 100;
            dgv.Columns[index].Name = dgv.Columns[index++].DataPropertyName = "dks_tytul";
            dgv.Columns["dks_tytul"].HeaderText = Translate("Tytuł płatności");
            dgv.Columns["dks_tytul"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv.Columns[index].Name = dgv.Columns[index++].DataPropertyName = "dks_kwota";
            dgv.Columns["dks_kwota"].HeaderText = Translate("Wartość");
            dgv.Columns["dks_kwota"].Width = 90;
            dgv.Columns["dks_kwota"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["dks_kwota"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns["dks_kwota"].DefaultCellStyle.Format = "#####0.00";
            dgv.Columns[index].Name = dgv.Columns[index++].DataPropertyName = "dks_saldo";
            dgv.Columns["dks_saldo"].HeaderText = Translate("Saldo");
            dgv.Columns["dks_saldo"].Width = 90;
            dgv.Columns["dks_saldo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["dks_saldo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns["dks_saldo"].DefaultCellStyle.Format = "#####0.00";
        }

        /// <summary>
        /// Copies the document into a grid row; dks_id is written only for new rows. Tables from
        /// GetTable allow this because their columns were made writable.
        /// </summary>
        public static void GetTableView(CDokKasowe cDok, DataRowView view, bool nowy)
        {
            if (nowy)
            {
                view["dks_id"] = cDok.dks_id;
            }
            view["dks_dataplat"] = cDok.dataPlatnosci;
            view["dks_nrpelny"] = cDok.dks_nrpelny;
            view["dks_tytul"] = cDok.dks_tytul;
            view["dks_kwota"] = cDok.dks_kwota;
            view["dks_saldo"] = cDok.dks_saldo;
        }

        /// <summary>
        /// The text itself is the resource key; GetString returns null when the key is missing.
        /// </summary>
        public static string Translate(string nazwa)
        {
            return resourceManager.GetString(nazwa);
        }

        /// <summary>
        /// Values match the dks_typ column codes read through Dok_typ. Balance queries pair 1 with
        /// 2 (cash) and 3 with 4 (bank), and GetTable relies on each outgoing type being its
        /// incoming type + 1.
        /// </summary>
        public enum DokKasTyp
        {
            KP = 1,
            KW = 2,
            BP = 3,
            BW = 4
        }
    }
}
