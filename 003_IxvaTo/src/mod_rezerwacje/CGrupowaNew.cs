/*
 * Keeps one group booking: header values that map to a RezGrupowa row, plus a DataTable
 * (_TabRezerwacje) with one row per room booking of the group, stored in RezerwacjaView and tied
 * to the header through GrupaRez. Rows enter the table through the DodajRez overloads, which price
 * them with a local CRezerwacja, and PrzeliczZRezerwacji sums them into the group totals.
 * PrzeliczZCen and PrzeliczZOsob go the other way: they take totals typed into the properties,
 * spread the difference over the rows, then restore the typed totals. Zapisz writes the header
 * first, then checks availability and writes, links or unlinks each row, and drops the group when
 * fewer than two rows remain. TabWolnePokoje lists rooms free for a date range against both the
 * database and the group's own rows.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.Data;
using IxvaTo.mod_pokoje;
using KwSql;
using System.Windows.Forms;
using System.Resources;
using IxvaTo.mod_user;

namespace IxvaTo.mod_rezerwacje
{
    /// <summary>
    /// Clone uses MemberwiseClone, which is a shallow copy. A clone therefore shares cKlient,
    /// cPakietyCenowe, _TabRezerwacje and the _TabZajete cache with its source, so editing rows
    /// through the clone also changes the original's table.
    /// </summary>
    public class CGrupowaNew:ICloneable,IRezerw
    {
        /// <summary>
        /// The client the whole group belongs to. KlientID, ZapiszRezerwacje, DodajZrodlo and
        /// AktualizujZrodlo all read cKlient.KlientID, so it must be set before saving.
        /// </summary>
        public IxvaTo.mod_klienci.CKlient cKlient;
        public IxvaTo.mod_pokoje.CPakietyCenowe cPakietyCenowe;
        /// <summary>
        /// The RezGrupowa key. Zero means the header has not been stored: Zapisz then runs an
        /// INSERT and reads the new identity back into this field. OdczytFull returns at once while
        /// the value is zero, and Odczyt sets it back to zero when no header row matches.
        /// </summary>
        public int GrupaID;
        /// <summary>
        /// Kept as a bool but exposed as the byte SposRozlicz, so Odczyt and the database see 0 or
        /// 1.
        /// </summary>
        public bool _SposRozlicz;
        public string _Uwagi;
        public int _UserID;
        public DateTime _DataUtworzenia;
        /// <summary>
        /// Copied to the header and to every member booking by Zapisz and ZapiszRezerwacje; a null
        /// value goes to both statements as the parameter value.
        /// </summary>
        public int? pakiet_id;
        public bool portal_rozlicz;
        public bool send_mail;
        /// <summary>
        /// Written as is to the header, but ZapiszRezerwacje copies it to a member booking only
        /// when it is today or later; an earlier or missing date is stored there as NULL.
        /// </summary>
        public DateTime? termin_zal;
        /// <summary>
        /// When it has no value, ZapiszRezerwacje writes NULL to rez_skad_id; otherwise each member
        /// booking receives the same id.
        /// </summary>
        public int? skad_id;
        public bool wykrzyknik;
        /// <summary>
        /// The group's discount. ZapiszRezerwacje writes this one byte to rez_rabat of every member
        /// booking, whatever the row holds.
        /// </summary>
        public byte rabat;
        /// <summary>
        /// The group money totals below are filled by PrzeliczZRezerwacji from the rows. _CenaPos
        /// sums rez_cenaNocleg, _CenaTow sums rez_cenaPoSni, and _CenaKli sums rez_cenaKlima.
        /// PrzeliczZCen reads the values the user typed into them before summing again.
        /// </summary>
        private decimal _Cena;
        private decimal _CenaPodst;
        private decimal _CenaPos;
        private decimal _CenaTow;
        private decimal _CenaKli;
        private decimal _CenaOsoby;
        private decimal _Wplata;
        private decimal _WplataZal;
        private decimal _WplataDof;
        private decimal _WplataMie;
        /// <summary>
        /// Group totals of rez_osob, rez_dziec1, rez_dziec2 and rez_dziec3, in that order.
        /// PrzeliczZOsob compares typed values against fresh sums and hands each changed category
        /// to RozdzielOsoby.
        /// </summary>
        private int _Osob0;
        private int _Osob1;
        private int _Osob2;
        private int _Osob3;
        public byte status_id;
        public string NrOnLine;
        /// <summary>
        /// Person-nights: for each row, rez_dni times the sum of its four guest counts.
        /// PrzeliczZCen divides by it and skips the price spread while it is zero.
        /// </summary>
        private int _OsobDni;
        public bool OplMiejscowa;
        public bool OplGwarant;
        public int? rez_rsk_id;
        public bool bDokSzczegolowy;
        public decimal wplacono;
        private decimal? _ZaOsobe;
        /// <summary>
        /// One row per member booking, with the layout made by UtworzTabRezerwacje. In this table
        /// dat_max is the day after the last night. ZapiszRezerwacje writes it one day earlier, and
        /// DodajRez(DataRow) adds the day back.
        /// </summary>
        private DataTable _TabRezerwacje;
        public int KlimatSzt0;
        public int KlimatSzt1;
        public int KlimatSzt2;
        public int KlimatSzt3;
        private int _SumaDob;
        private decimal _CenaDoby;
        private decimal _CenaNoc;
        public string status;
        public string pakiet;
        private bool _Odswiez;
        /// <summary>
        /// _ZajeteOd, _ZajeteDo and _TabZajete cache the busy-room query of TabWolnePokoje. The
        /// cached rows are reused while the same dtS and dtE are asked again without wymus.
        /// </summary>
        private DateTime _ZajeteOd;
        private DateTime _ZajeteDo;
        private DataTable _TabZajete;
        /// <summary>
        /// The resource base name is CGrupowaNew_pl-PL in this assembly. Translate reads only from
        /// here, while most messages in Zapisz and SprawdzDostepnosc go through
        /// CRezerwacja.Translate instead.
        /// </summary>
        private static System.Resources.ResourceManager resManager = new System.Resources.ResourceManager("IxvaTo.mod_rezerwacje.CGrupowaNew_pl-PL", typeof(CGrupowaNew).Assembly);

        /// <summary>
        /// PrzeliczZCen sets this to the price per guest per night it derives from a typed group
        /// price.
        /// </summary>
        public decimal CenaOsoby
        {
            get
            {
                return _CenaOsoby;
            }
            set
            {
                _CenaOsoby = value;
            }
        }
        public decimal? ZaOsobe
        {
            get
            {
                return _ZaOsobe;
            }
            set
            {
                _ZaOsobe = value;
            }
        }
        /// <summary>
        /// The setter replaces the whole table. DodajRez, the Przelicz methods, DataOd, DataDo,
        /// TabRezGrup and Zapisz all work on whatever table was last set here.
        /// </summary>
        public DataTable TabRezerwacje
        {
            get
            {
                return _TabRezerwacje;
            }

            set
            {
                _TabRezerwacje = value;
            }
        }
        /// <summary>
        /// The getter reads through cKlient. The setter builds a new CKlient from the id, so any
        /// client object assigned earlier through CKlient is replaced, not updated.
        /// </summary>
        public int KlientID
        {
            get
            {
                return cKlient.KlientID;
            }
            set
            {
                cKlient = new IxvaTo.mod_klienci.CKlient(value);
            }
        }
        /// <summary>
        /// For a group, the IRezerw booking id is the group number, not any member rez_id.
        /// </summary>
        public int RezID
        {
            get
            {
                return GrupaID;
            }
        }
        /// <summary>
        /// Always true, which lets IRezerw callers tell this class apart from single bookings.
        /// </summary>
        public bool CzyGrupowa
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// The earliest dat_zad over all rows. For example, rows starting on day 10 and day 8 give
        /// day 8.
        /// </summary>
        public DateTime DataOd
        {
            get
            {
                // Stays default(DateTime) when the table has no rows.
                DateTime earliest = new DateTime();
                if (_TabRezerwacje != null && _TabRezerwacje.Rows.Count > 0)
                {
                    earliest = (DateTime)_TabRezerwacje.Rows[0]["dat_zad"];
                }
                foreach (DataRow row in _TabRezerwacje.Rows)
                {
                    if (earliest > (DateTime)row["dat_zad"]) earliest = (DateTime)row["dat_zad"];
                }
                return earliest;
            }
        }
        /// <summary>
        /// The largest dat_max minus one day, which is the last night of the group. For example,
        /// rows with dat_max day 13 and day 15 give day 14.
        /// </summary>
        public DateTime DataDo
        {
            get
            {
                DateTime latest = new DateTime();
                if (_TabRezerwacje != null && _TabRezerwacje.Rows.Count > 0)
                {
                    latest = (DateTime)_TabRezerwacje.Rows[0]["dat_max"];
                }
                foreach (DataRow row in _TabRezerwacje.Rows)
                {
                    if (latest < (DateTime)row["dat_max"]) latest = (DateTime)row["dat_max"];
                }
                // The table keeps dat_max as the day after the last night, so one day is taken off
                // here.
                return latest.AddDays(-1);
            }
        }
        public int SumaDob
        {
            get
            {
                return _SumaDob;
            }
            set
            {
                _SumaDob = value;
            }
        }
        /// <summary>
        /// The group price. Setting it and then calling PrzeliczZCen spreads the change over the
        /// rows' night amounts.
        /// </summary>
        public decimal Cena
        {
            get
            {
                return _Cena;
            }
            set
            {
                _Cena = value;
            }
        }
        public decimal CenaDoby
        {
            get
            {
                return _CenaDoby;
            }
            set
            {
                _CenaDoby = value;
            }
        }
        public decimal CenaNoc
        {
            get
            {
                return _CenaNoc;
            }
            set
            {
                _CenaNoc = value;
            }
        }
        /// <summary>
        /// The sum of rez_cenaNocleg after PrzeliczZRezerwacji. PrzeliczZCen takes it off the typed
        /// price before dividing by person-nights.
        /// </summary>
        public decimal CenaPos
        {
            get
            {
                return _CenaPos;
            }
            set
            {
                _CenaPos = value;
            }
        }
        /// <summary>
        /// Read-only. Only PrzeliczZRezerwacji sets _CenaTow, as the sum of rez_cenaPoSni, and
        /// PrzeliczZCen also takes it off the typed price.
        /// </summary>
        public decimal CenaTow
        {
            get
            {
                return _CenaTow;
            }
        }
        /// <summary>
        /// The sum of rez_cenaKlima. When WplataMie is edited, PrzeliczZCen uses the typed CenaKli
        /// as the base for each row's share.
        /// </summary>
        public decimal CenaKli
        {
            get
            {
                return _CenaKli;
            }
            set
            {
                _CenaKli = value;
            }
        }
        /// <summary>
        /// Also the single amount ZapiszRezerwacje writes to rez_wplaty of every member booking.
        /// </summary>
        public decimal Wplata
        {
            get
            {
                return _Wplata;
            }
            set
            {
                _Wplata = value;
            }
        }
        public decimal WplataZal
        {
            get
            {
                return _WplataZal;
            }
            set
            {
                _WplataZal = value;
            }
        }
        public decimal WplataDof
        {
            get
            {
                return _WplataDof;
            }
            set
            {
                _WplataDof = value;
            }
        }
        /// <summary>
        /// Changing this and calling PrzeliczZCen moves on-site amounts between rows in proportion
        /// to their rez_wplataDof.
        /// </summary>
        public decimal WplataMie
        {
            get
            {
                return _WplataMie;
            }
            set
            {
                _WplataMie = value;
            }
        }
        public string Uwagi
        {
            get
            {
                return _Uwagi;
            }
            set
            {
                _Uwagi = value;
            }
        }
        /// <summary>
        /// Any nonzero byte becomes true through Convert.ToBoolean, so reading back always yields 0
        /// or 1. For example, setting 5 reads back as 1.
        /// </summary>
        public byte SposRozlicz
        {
            get
            {
                return Convert.ToByte(_SposRozlicz);
            }
            set
            {
                _SposRozlicz = Convert.ToBoolean(value);
            }
        }
        /// <summary>
        /// Osob0 to Osob3 can be typed as group totals; PrzeliczZOsob then moves guests between
        /// rows to match them.
        /// </summary>
        public int Osob0
        {
            get
            {
                return _Osob0;
            }
            set
            {
                _Osob0 = value;
            }
        }
        public int Osob1
        {
            get
            {
                return _Osob1;
            }
            set
            {
                _Osob1 = value;
            }
        }
        public int Osob2
        {
            get
            {
                return _Osob2;
            }
            set
            {
                _Osob2 = value;
            }
        }
        public int Osob3
        {
            get
            {
                return _Osob3;
            }
            set
            {
                _Osob3 = value;
            }
        }
        public DateTime DataUtworzenia
        {
            get
            {
                return _DataUtworzenia;
            }
            set
            {
                _DataUtworzenia = value;
            }
        }
        public int UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                _UserID = value;
            }
        }
        public IxvaTo.mod_klienci.CKlient CKlient
        {
            get
            {
                return cKlient;
            }
            set
            {
                cKlient = value;
            }
        }
        public byte Status_id
        {
            get
            {
                return status_id;
            }
            set
            {
                status_id = value;
            }
        }
        public string StatusName
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
        public int? Pakiet_id
        {
            get
            {
                return pakiet_id;
            }
            set
            {
                pakiet_id = value;
            }
        }
        public string PakietName
        {
            get
            {
                return pakiet;
            }
            set
            {
                pakiet = value;
            }
        }
        public DateTime? TerminZal
        {
            get
            {
                return termin_zal;
            }

            set
            {
                termin_zal = value;
            }
        }
        /// <summary>
        /// Looks the key up in this class's resource set. ResourceManager.GetString returns null
        /// for a key it does not have.
        /// </summary>
        public static string Translate(string nazwa)
        {
            return resManager.GetString(nazwa);
        }

        /// <summary>
        /// Loads the header for GrupaID into the fields; it does not touch the row table. With no
        /// matching row it shows a message box and sets this.GrupaID to 0, so a later Zapisz would
        /// insert a new header.
        /// </summary>
        private void Odczyt(int GrupaID)
        {
            Command cmd = new Command(@"SELECT gre_grupowa, gre_sposRozlicz, gre_klientID, gre_wplatyZal, gre_uwagi, gre_userID, gre_dataUtworzenia, gre_pakiet_id, gre_portal_rozlicz, gre_termin_zal, gre_wykrzyknik, gre_nrOnLine, gre_rabat, gre_oplLokalna, gre_oplGwarant, gre_send_mail
FROM RezGrupowa WHERE gre_grupowa = @gre_grupowa");
            cmd.AddParameter("@gre_grupowa",  SqlDbType.Int, GrupaID);
            DataTable res = DataBase.Basic.ExecuteDataTable(cmd);

            if (res.Rows.Count > 0)
            {
                this.GrupaID = (int)res.Rows[0]["gre_grupowa"];
                SposRozlicz = Convert.ToByte(res.Rows[0]["gre_sposRozlicz"]);
                // Goes through the KlientID setter, which builds a new CKlient for this id.
                KlientID = (int)res.Rows[0]["gre_klientID"];
                _WplataZal = (decimal)res.Rows[0]["gre_wplatyZal"];
                // A NULL gre_uwagi becomes an empty string, because DBNull.ToString returns
                // String.Empty.
                Uwagi = res.Rows[0]["gre_uwagi"].ToString();
                UserID = (int)res.Rows[0]["gre_userID"];
                DataUtworzenia = (DateTime)res.Rows[0]["gre_dataUtworzenia"];
                pakiet_id = (int)res.Rows[0]["gre_pakiet_id"];
                portal_rozlicz = Convert.ToBoolean(res.Rows[0]["gre_portal_rozlicz"]);
                send_mail = Convert.ToBoolean(res.Rows[0]["gre_send_mail"]);
                // When gre_termin_zal is NULL, termin_zal is not assigned and keeps whatever value
                // it had before this call.
                if (res.Rows[0]["gre_termin_zal"] != System.DBNull.Value)
                {
                    termin_zal = (DateTime)res.Rows[0]["gre_termin_zal"];
                }
                wykrzyknik = Convert.ToBoolean(res.Rows[0]["gre_wykrzyknik"]);
                NrOnLine = res.Rows[0]["gre_nrOnLine"].ToString();
                rabat = Convert.ToByte(res.Rows[0]["gre_rabat"]);
                OplMiejscowa = Convert.ToBoolean(res.Rows[0]["gre_oplLokalna"]);
                OplGwarant = Convert.ToBoolean(res.Rows[0]["gre_oplGwarant"]);
                return;
            }

            MessageBox.Show("bb");
            this.GrupaID = 0;
            return;
        }

        /// <summary>
        /// Fills the table with every RezerwacjaView row whose grupa_id is this group, converting
        /// each through DodajRez(DataRow). It appends rows, so calling it twice on the same table
        /// lists each booking twice. _TabRezerwacje must already exist, and nothing happens while
        /// GrupaID is 0.
        /// </summary>
        public void OdczytFull()
        {
            if (GrupaID == 0)
            {
                return;
            }
            string s =
@"SELECT * FROM RezerwacjaView
WHERE grupa_id = @grupa_id";
            Command cmd = new Command(s);
            cmd.AddParameter("@grupa_id", System.Data.SqlDbType.Int, GrupaID);

            DataTable res = DataBase.Basic.ExecuteDataTable(cmd);
            // The converted rows keep their stored rez_id, so a later Zapisz updates these
            // bookings instead of inserting new ones.
            foreach (DataRow r in res.Rows)
            {
                DodajRez(r);
            }

            s = @"SELECT RG.gre_grupowa, RG.gre_sposRozlicz, RG.gre_klientID, RG.gre_wplatyZal, RG.gre_uwagi, RG.gre_userID, 
RG.gre_dataUtworzenia, RG.gre_pakiet_id, RG.gre_portal_rozlicz, RG.gre_termin_zal, RG.gre_wykrzyknik, RG.gre_nrOnLine, RG.gre_rabat, 
RG.gre_oplLokalna, RG.gre_oplGwarant
FROM RezGrupowa RG WHERE RG.gre_grupowa = @gre_grupowa";
            cmd = new Command(s);
            cmd.AddParameter("@gre_grupowa", System.Data.SqlDbType.Int, GrupaID);

            DataBase.Basic.ExecuteDataTable(cmd);
        }

        /// <summary>
        /// Saves the header, then each row in table order, and returns true unless a step stops it.
        /// It returns false when the header write does not touch exactly one row, when a room clash
        /// is not accepted, or when a new row cannot be stored or given its source record. Each
        /// statement runs separately, so after a false return the header and earlier rows that were
        /// already written stay in the database.
        /// </summary>
        public bool Zapisz()
        {
            // Remembers the answer to the separation question for the rest of this save. 0 means
            // not asked yet, 1 means Yes (remove the bookings too), and 2 means No (only unlink
            // them). The question is asked at most once, on the first deleted row that has a
            // stored id.
            int zapytAboAnuluj = 0;
            Command cmd;
            string s;

            // GrupaID decides between INSERT and UPDATE; after an INSERT it is filled from the
            // identity below.
            if (GrupaID == 0)
                s = @"INSERT INTO RezGrupowa (gre_klientID, gre_wplatyZal, gre_sposRozlicz, gre_uwagi, gre_userID,  gre_dataUtworzenia, gre_pakiet_id, gre_portal_rozlicz, gre_send_mail, gre_termin_zal, gre_wykrzyknik, gre_oplLokalna, gre_oplGwarant, gre_nrOnLine) 
VALUES (@gre_klientID, @gre_wplatyZal, @gre_sposRozlicz, @gre_uwagi, @gre_userID,  @gre_dataUtworzenia, @gre_pakiet_id, @gre_portal_rozlicz, @gre_send_mail, @gre_termin_zal, @gre_wykrzyknik, @gre_oplLokalna, @gre_oplGwarant, @gre_nrOnLine)";
            else
                s = @"UPDATE RezGrupowa SET gre_klientID = @gre_klientID, gre_wplatyZal = @gre_wplatyZal, gre_sposRozlicz = @gre_sposRozlicz, gre_uwagi = @gre_uwagi, gre_userID = @gre_userID, 
gre_dataUtworzenia = @gre_dataUtworzenia, gre_pakiet_id = @gre_pakiet_id, gre_portal_rozlicz = @gre_portal_rozlicz, gre_send_mail = @gre_send_mail, gre_termin_zal = @gre_termin_zal, 
gre_wykrzyknik = @gre_wykrzyknik, gre_oplLokalna = @gre_oplLokalna, gre_oplGwarant = @gre_oplGwarant, gre_nrOnLine = @gre_nrOnLine 
WHERE gre_grupowa = @gre_grupowa";
            cmd = new Command(s);
            cmd.AddParameter("@gre_klientID", System.Data.SqlDbType.Int, KlientID);
            // Added in both cases; only the UPDATE statement refers to @gre_grupowa.
            cmd.AddParameter("@gre_grupowa", System.Data.SqlDbType.Int, GrupaID);
            cmd.AddParameter("@gre_wplatyZal", System.Data.SqlDbType.Decimal, _WplataZal);
            cmd.AddParameter("@gre_sposRozlicz", System.Data.SqlDbType.Bit, _SposRozlicz);
            cmd.AddParameter("@gre_uwagi", System.Data.SqlDbType.NVarChar, _Uwagi);
            cmd.AddParameter("@gre_userID", System.Data.SqlDbType.Int, _UserID);
            // The creation stamp is the current time on every save, updates included. The
            // DataUtworzenia property is not what gets written.
            cmd.AddParameter("@gre_dataUtworzenia", System.Data.SqlDbType.DateTime, DateTime.Now);
            cmd.AddParameter("@gre_pakiet_id", System.Data.SqlDbType.Int, pakiet_id);
            cmd.AddParameter("@gre_portal_rozlicz", System.Data.SqlDbType.Bit, portal_rozlicz);
            cmd.AddParameter("@gre_send_mail", System.Data.SqlDbType.Bit, send_mail);
            cmd.AddParameter("@gre_termin_zal", System.Data.SqlDbType.DateTime, termin_zal);
            cmd.AddParameter("@gre_wykrzyknik", System.Data.SqlDbType.Bit, wykrzyknik);
            cmd.AddParameter("@gre_oplLokalna", System.Data.SqlDbType.Bit, OplMiejscowa);
            cmd.AddParameter("@gre_oplGwarant", System.Data.SqlDbType.Bit, OplGwarant);
            cmd.AddParameter("@gre_nrOnLine", 16, NrOnLine);

            // Anything but exactly one affected row ends the save before any member booking is
            // touched.
            if (DataBase.Basic.ExecuteNonQuery(cmd) != 1)
            {
                return false;
            }
            if (GrupaID == 0)
            {
                // IDENT_CURRENT gives the last identity value of RezGrupowa, and the code takes it
                // as the number of the header just inserted.
                s = @"SELECT IDENT_CURRENT('RezGrupowa');";
                cmd = new Command(s);
                cmd.AddParameter("@gre_klientID", System.Data.SqlDbType.Int, KlientID);
                this.GrupaID = Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd));
            }


            // Deleted rows are handled in their own branch, because reading a deleted DataRow's
            // current values throws.
            foreach (DataRow r in TabRezerwacje.Rows)
            {
                if (r.RowState != DataRowState.Deleted)
                {
                    // dat_max minus one day is the last night. Passing the row's own rez_id keeps
                    // its stored booking from counting as a clash. New rows pass 0, so every
                    // overlapping booking counts for them.
                    if (!SprawdzDostepnosc((int)r["rez_pokJest"], (DateTime)r["dat_zad"], ((DateTime)r["dat_max"]).AddDays(-1),
                        (int)r["rez_id"], r["pok_symbol"].ToString()))
                    {
                        return false;
                    }
                    int rezerwId = (int)r["rez_id"];

                    // A new row is inserted, given a source record, and linked in GrupaRez in that
                    // order. If either of the first two steps fails, the save stops with a message
                    // naming the room.
                    if (rezerwId == 0)
                    {
                        rezerwId = ZapiszRezerwacje(r);
                        if (rezerwId != 0 && DodajZrodlo(rezerwId))
                        {
                            // ZapiszRezerwacje has already written the id into the row. Keeping it
                            // there makes a second Zapisz update this booking instead of inserting
                            // it again.
                            r["rez_id"] = rezerwId;
                            s = @"INSERT INTO GrupaRez (gre_grupowa, rez_id) VALUES (@gre_grupowa, @rez_id)";
                            cmd = new Command(s);
                            cmd.AddParameter("@gre_grupowa", System.Data.SqlDbType.Int, GrupaID);
                            cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rezerwId);
                            DataBase.Basic.ExecuteNonQuery(cmd);
                        }
                        else
                        {
                            MessageBox.Show(CRezerwacja.Translate("NieUdanoZapisacRez") + " (" + r["pok_symbol"].ToString());
                            return false;
                        }
                    }
                    else
                    {
                        // For a stored row, a failed update or source update only shows a message.
                        // The loop goes on, and the method can still return true.
                        if (ZapiszRezerwacje(r) <= 0 || !AktualizujZrodlo(rezerwId))
                        {
                            MessageBox.Show(CRezerwacja.Translate("BladPrzypisaniaRez") + " (" + r["pok_symbol"].ToString());
                        }
                    }
                }
                else if (r.RowState == DataRowState.Deleted)
                {
                    // A deleted row's values can only be read from its Original version.
                    int rezerwId = (int)r["rez_id", DataRowVersion.Original];
                    // A deleted row that was never stored (rez_id 0) needs no database work.
                    if (rezerwId != 0)
                    {
                        if (zapytAboAnuluj == 0)
                        {
                            if (MessageBox.Show(Translate("CzyOddzielic"), "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                zapytAboAnuluj = 1;
                            else
                                zapytAboAnuluj = 2;
                        }

                        // The link from group to booking is always removed. The booking itself is
                        // removed only when the user answered Yes.
                        s = @"DELETE FROM GrupaRez
WHERE gre_grupowa = @gre_grupowa AND rez_id = @rez_id";
                        cmd = new Command(s);
                        cmd.AddParameter("@gre_grupowa", System.Data.SqlDbType.Int, GrupaID);
                        cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rezerwId);
                        DataBase.Basic.ExecuteNonQuery(cmd);

                        // With Yes, the booking's rows in RezerwacjaIstotne, RezerwacjaView,
                        // RezerwacjaZrodlo and eRezerwacjaDokOnLine are deleted one by one. With
                        // No, the booking stays in the database as a booking of its own.
                        if (zapytAboAnuluj == 1)
                        {
                            cmd = new Command(@"DELETE FROM RezerwacjaIstotne WHERE rez_id = @rez_id");
                            cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rezerwId);
                            DataBase.Basic.ExecuteNonQuery(cmd);

                            cmd = new Command(@"DELETE FROM RezerwacjaView WHERE rez_id = @rez_id");
                            cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rezerwId);
                            DataBase.Basic.ExecuteNonQuery(cmd);

                            cmd = new Command(@"DELETE FROM RezerwacjaZrodlo WHERE rez_id = @rez_id");
                            cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rezerwId);
                            DataBase.Basic.ExecuteNonQuery(cmd);

                            cmd = new Command(@"DELETE FROM eRezerwacjaDokOnLine WHERE rez_id = @rez_id");
                            cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rezerwId);
                            DataBase.Basic.ExecuteNonQuery(cmd);
                        }
                    }
                }
            }


            // CurrentRows leaves out deleted rows. When fewer than two bookings remain, for
            // example one room left after removals, all links and the header are deleted. The
            // remaining booking stays stored on its own, and the GrupaID field keeps its old
            // value.
            if (TabRezerwacje.Select("", "", DataViewRowState.CurrentRows).Length < 2 && GrupaID != 0)
            {
                s = "DELETE FROM GrupaRez WHERE gre_grupowa = @gre_grupowa";
                cmd = new Command(s);
                cmd.AddParameter("@gre_grupowa", System.Data.SqlDbType.Int, GrupaID);
                DataBase.Basic.ExecuteNonQuery(cmd);
                s = @"DELETE FROM RezGrupowa WHERE gre_grupowa = @gre_grupowa";
                cmd = new Command(s);
                cmd.AddParameter("@gre_grupowa", System.Data.SqlDbType.Int, GrupaID);
                DataBase.Basic.ExecuteNonQuery(cmd);
            }

            return true;
        }
        /// <summary>
        /// Inserts the row into RezerwacjaView when its rez_id is 0, otherwise updates it, and
        /// returns the booking id. It returns 0 when the write does not touch exactly one row.
        /// Room, dates, guests and prices come from the row. Client, payments, remarks, package,
        /// flags and discount come from the group fields, so every member booking gets the same
        /// values for these.
        /// </summary>
        private int ZapiszRezerwacje(DataRow row)
        {
            string s;
            // The same rez_id test later decides whether to read back a new identity.
            if ((int)row["rez_id"] == 0)
            {
                s =
@"INSERT INTO RezerwacjaView (rez_pokJest, rez_pokKlimId, rez_pokPakID, dat_zad, dat_max, rez_osob, rez_dziec1, rez_dziec2,
    rez_dziec3, rez_cena, rez_wplaty, rez_uwagi, rez_czOdwCeny, rez_czOdwCenyAuto, rez_czOdwZakAuto, rez_czOdwWplAuto, rez_zapadl,
    rez_zadatek, rez_sposRozlicz, rez_klientID, rez_pakiet_id, rez_cenaPodst, rez_cenaNocleg, rez_cenaPoSni, rez_cenaTowar, rez_cenaKlima,
    rez_cenaZaOsobe, rez_rabat, rez_rsk_id, rez_dok_szczeg, rez_oplLokalna, rez_v2, rez_spos_roz_id,
    rez_termin_zal, rez_userID, rez_wykrzyknik, rez_dataUtworzenia, rez_skad_id, rez_nrOnLine)
VALUES (@rez_pokJest, @rez_pokKlimId, @rez_pokPakID, @dat_zad, @dat_max, @rez_osob, @rez_dziec1, @rez_dziec2,
    @rez_dziec3, @rez_cena, @rez_wplaty, @rez_uwagi, @rez_czOdwCeny, @rez_czOdwCenyAuto, @rez_czOdwZakAuto, @rez_czOdwWplAuto, @rez_zapadl,
    @rez_zadatek, @rez_sposRozlicz, @rez_klientID, @rez_pakiet_id, @rez_cenaPodst, @rez_cenaNocleg, @rez_cenaPoSni, @rez_cenaTowar, @rez_cenaKlima,
    @rez_cenaZaOsobe, @rez_rabat, @rez_rsk_id, @rez_dok_szczeg, @rez_oplLokalna, @rez_v2, @rez_spos_roz_id,
    @rez_termin_zal, @rez_userID, @rez_wykrzyknik, @rez_dataUtworzenia, @rez_skad_id, @rez_nrOnLine)";
            }
            else
            {
                s =
@"UPDATE RezerwacjaView
SET rez_pokJest = @rez_pokJest, rez_pokKlimId = @rez_pokKlimId, rez_pokPakID = @rez_pokPakID, dat_zad = @dat_zad, dat_max = @dat_max,
    rez_osob = @rez_osob, rez_dziec1 = @rez_dziec1, rez_dziec2 = @rez_dziec2, rez_dziec3 = @rez_dziec3, rez_cena = @rez_cena,
    rez_wplaty = @rez_wplaty, rez_uwagi = @rez_uwagi, rez_czOdwCeny = @rez_czOdwCeny, rez_czOdwCenyAuto = @rez_czOdwCenyAuto,
    rez_czOdwZakAuto = @rez_czOdwZakAuto, rez_czOdwWplAuto = @rez_czOdwWplAuto, rez_zapadl = @rez_zapadl, rez_zadatek = @rez_zadatek,
    rez_sposRozlicz = @rez_sposRozlicz, rez_klientID = @rez_klientID, rez_pakiet_id = @rez_pakiet_id, rez_cenaPodst = @rez_cenaPodst, 
    rez_cenaNocleg = @rez_cenaNocleg, rez_cenaPoSni = @rez_cenaPoSni, rez_cenaTowar = @rez_cenaTowar, rez_cenaKlima = @rez_cenaKlima,
    rez_cenaZaOsobe = @rez_cenaZaOsobe, rez_rabat = @rez_rabat, rez_rsk_id = @rez_rsk_id, rez_dok_szczeg = @rez_dok_szczeg, 
    rez_oplLokalna = @rez_oplLokalna, rez_v2 = @rez_v2, rez_spos_roz_id = @rez_spos_roz_id, 
    rez_termin_zal = @rez_termin_zal, rez_userID = @rez_userID, rez_wykrzyknik = @rez_wykrzyknik, rez_dataUtworzenia = @rez_dataUtworzenia,
    rez_skad_id = @rez_skad_id, rez_nrOnLine = @rez_nrOnLine
WHERE rez_id = @rez_id";
            }
            Command cmd = new Command(s);
            cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, (int)row["rez_id"]);
            cmd.AddParameter("@rez_pokJest", System.Data.SqlDbType.Int, (int)row["rez_pokJest"]);
            cmd.AddParameter("@dat_zad", System.Data.SqlDbType.DateTime, (DateTime)row["dat_zad"]);
            // The table's exclusive end is stored as the last night. For example, a row with
            // dat_zad day 10 and dat_max day 13 (three nights) is stored with dat_max day 12.
            cmd.AddParameter("@dat_max", System.Data.SqlDbType.DateTime, ((DateTime)row["dat_max"]).AddDays(-1.0));
            cmd.AddParameter("@rez_osob", System.Data.SqlDbType.Decimal, (decimal)row["rez_osob"]);
            // The group's _Wplata and Uwagi are written to every member booking, not amounts or
            // text from the row.
            cmd.AddParameter("@rez_wplaty", System.Data.SqlDbType.Decimal, _Wplata);
            cmd.AddParameter("@rez_uwagi", System.Data.SqlDbType.NVarChar, Uwagi);
            cmd.AddParameter("@rez_czOdwCeny", System.Data.SqlDbType.Decimal, (decimal)row["rez_czOdwCeny"]);
            cmd.AddParameter("@rez_czOdwCenyAuto", System.Data.SqlDbType.TinyInt, (byte)(int)row["rez_czOdwCenyAuto"]);
            cmd.AddParameter("@rez_czOdwZakAuto", System.Data.SqlDbType.Decimal, 0m);
            cmd.AddParameter("@rez_czOdwWplAuto", System.Data.SqlDbType.TinyInt, (byte)(int)row["rez_czOdwWplAuto"]);
            cmd.AddParameter("@rez_zadatek", System.Data.SqlDbType.TinyInt, (byte)(int)row["rez_zadatek"]);
            cmd.AddParameter("@rez_zapadl", System.Data.SqlDbType.TinyInt, (byte)(int)row["rez_zapadl"]);
            cmd.AddParameter("@rez_dataUtworzenia", System.Data.SqlDbType.DateTime, System.DateTime.Now);
            // The user id comes from UserLoginForm.UserID, the logged-in user, not from this
            // object's UserID. The creation stamp is the current time on inserts and updates
            // alike.
            cmd.AddParameter("@rez_userID", System.Data.SqlDbType.Int, IxvaTo.mod_user.UserLoginForm.UserID);
            cmd.AddParameter("@rez_sposRozlicz", System.Data.SqlDbType.Bit, SposRozlicz);
            cmd.AddParameter("@rez_klientID", System.Data.SqlDbType.Int, cKlient.KlientID);
            cmd.AddParameter("@rez_dziec1", System.Data.SqlDbType.TinyInt, (byte)row["rez_dziec1"]);
            cmd.AddParameter("@rez_pakiet_id", System.Data.SqlDbType.Int, pakiet_id);
            cmd.AddParameter("@rez_dziec2", System.Data.SqlDbType.Decimal, (decimal)row["rez_dziec2"]);
            cmd.AddParameter("@rez_dziec3", System.Data.SqlDbType.Decimal, (decimal)row["rez_dziec3"]);
            // Only a deadline of today or later is kept. For example, a deadline that has already
            // passed is sent as NULL.
            if (termin_zal != null && termin_zal >= System.DateTime.Today)
            {
                cmd.AddParameter("@rez_termin_zal", System.Data.SqlDbType.DateTime, termin_zal);
            }
            else
            {
                cmd.AddParameter("@rez_termin_zal", System.Data.SqlDbType.DateTime, System.DBNull.Value);
            }
            cmd.AddParameter("@rez_wykrzyknik", System.Data.SqlDbType.Bit, wykrzyknik);
            // A missing source id goes to the database as DBNull.
            if (skad_id.HasValue)
            {
                cmd.AddParameter("@rez_skad_id", System.Data.SqlDbType.Int, skad_id.Value);
            }
            else
            {
                cmd.AddParameter("@rez_skad_id", System.Data.SqlDbType.Int, System.DBNull.Value);
            }
            cmd.AddParameter("@rez_nrOnLine", System.Data.SqlDbType.NVarChar, NrOnLine);
            cmd.AddParameter("@rez_oplLokalna", System.Data.SqlDbType.Bit, OplMiejscowa);
            cmd.AddParameter("@rez_v2", System.Data.SqlDbType.Bit, OplGwarant);
            // The room's places and package and the row's prices, with the group's discount, rsk
            // link and detailed-document choice; the group keeps no settlement-method id (NULL).
            cmd.AddParameter("@rez_pokKlimId", System.Data.SqlDbType.Int, row["rez_pokKlimId"]);
            cmd.AddParameter("@rez_pokPakID", System.Data.SqlDbType.Int, row["rez_pokPakID"]);
            cmd.AddParameter("@rez_cena", System.Data.SqlDbType.Decimal, row["rez_cena"]);
            cmd.AddParameter("@rez_cenaPodst", System.Data.SqlDbType.Decimal, row["rez_cenaPodst"]);
            cmd.AddParameter("@rez_cenaNocleg", System.Data.SqlDbType.Decimal, row["rez_cenaNocleg"]);
            cmd.AddParameter("@rez_cenaPoSni", System.Data.SqlDbType.Decimal, row["rez_cenaPoSni"]);
            cmd.AddParameter("@rez_cenaTowar", System.Data.SqlDbType.Decimal, row["rez_cenaTowar"]);
            cmd.AddParameter("@rez_cenaKlima", System.Data.SqlDbType.Decimal, row["rez_cenaKlima"]);
            cmd.AddParameter("@rez_cenaZaOsobe", System.Data.SqlDbType.Decimal, row["rez_cenaZaOsobe"]);
            cmd.AddParameter("@rez_rabat", System.Data.SqlDbType.TinyInt, rabat);
            cmd.AddParameter("@rez_rsk_id", System.Data.SqlDbType.Int, rez_rsk_id);
            cmd.AddParameter("@rez_dok_szczeg", System.Data.SqlDbType.Bit, bDokSzczegolowy);
            cmd.AddParameter("@rez_spos_roz_id", System.Data.SqlDbType.Int, System.DBNull.Value);
            // The caller sees 0 as failure. Zapisz stops on it for new rows and only warns for
            // stored ones.
            if (DataBase.Basic.ExecuteNonQuery(cmd) != 1)
            {
                return 0;
            }
            // After an insert, the table's current identity is read back and stored in the row's
            // rez_id. The caller then has the new id in both the return value and the row.
            if ((int)row["rez_id"] == 0)
            {
                s = @"SELECT IDENT_CURRENT('RezerwacjaView');";
                cmd = new Command(s);
                cmd.AddParameter("@rez_klientID", System.Data.SqlDbType.Int, KlientID);
                row["rez_id"] = Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd));
            }
            return (int)row["rez_id"];
        }
        /// <summary>
        /// Creates the RezerwacjaZrodlo record for a new booking, with the group client's id in
        /// both client columns. It returns true when the insert reports any affected row.
        /// </summary>
        private bool DodajZrodlo(int rezerwID)
        {
            string s =
@"INSERT INTO RezerwacjaZrodlo (rez_id, rez_klientID, res_zrd_klientID)
VALUES (@rez_id, @rez_klientID, @res_zrd_klientID)";
            Command cmd = new Command(s);
            cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rezerwID);
            cmd.AddParameter("@rez_klientID", System.Data.SqlDbType.Int, cKlient.KlientID);
            cmd.AddParameter("@res_zrd_klientID", System.Data.SqlDbType.Int, cKlient.KlientID);
            int res = DataBase.Basic.ExecuteNonQuery(cmd);
            // Zero affected rows is the only failure case. Zapisz then aborts with the "could not
            // save" message.
            if (res == 0)
                return false;
            return true;
        }
        /// <summary>
        /// Moves an existing source record to the current client by changing rez_klientID only;
        /// res_zrd_klientID keeps its first value. It returns false when no source record exists
        /// for the booking.
        /// </summary>
        private bool AktualizujZrodlo(int rezerwID)
        {
            string s =
@"UPDATE RezerwacjaZrodlo SET rez_klientID = @rez_klientID
WHERE rez_id = @rez_id";
            Command cmd = new Command(s);
            cmd.AddParameter("@rez_id", System.Data.SqlDbType.Int, rezerwID);
            cmd.AddParameter("@rez_klientID", System.Data.SqlDbType.Int, cKlient.KlientID);
            int res = DataBase.Basic.ExecuteNonQuery(cmd);
            if (res == 0)
                return false;
            return true;
        }
        /// <summary>
        /// Removes the booking's records from eRezerwacjaOnLine and eRezerwacjaDokOnLine in that
        /// order. Any exception is shown in a message box and turns into false; the first delete
        /// may already have run by then.
        /// </summary>
        private bool UsunOnLine(int rezerwacjaID)
        {
            try
            {
                Command Cmd0 = new Command(@"DELETE FROM eRezerwacjaOnLine WHERE eRez_REZID = @rez_id");
                Cmd0.AddParameter("@rez_id", System.Data.SqlDbType.Int, rezerwacjaID);
                DataBase.Basic.ExecuteNonQuery(Cmd0);

                Cmd0 = new Command(@"DELETE FROM eRezerwacjaDokOnLine WHERE rez_id = @rez_id");
                Cmd0.AddParameter("@rez_id", System.Data.SqlDbType.Int, rezerwacjaID);
                DataBase.Basic.ExecuteNonQuery(Cmd0);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns true when the room is free from dataOd to dataDo, both inclusive nights, apart
        /// from booking rezerwacjaID itself. The first clash with another booking decides the
        /// result, and later clashes are not looked at.
        /// </summary>
        private bool SprawdzDostepnosc(int pokojID, DateTime dataOd, DateTime dataDo, int rezerwacjaID, string symbolPOkoju)
        {
            // A stored booking clashes when dataOd or dataDo falls between its dat_zad and the day
            // before its dat_max, or its dat_zad falls inside the request. For example, with
            // dat_zad day 10 and dat_max day 14, a request for day 13 to day 15 clashes because
            // day 13 lies within day 10 to day 13.
            string s = @"SELECT * FROM fRezerwacjaGetByPokojIDDat(@pokojID, @dataOd, @dataDo) WHERE rez_pokJest = @pokojID AND ((@dataOd BETWEEN dat_zad AND dateadd(d,-1,dat_max)) OR (@dataDo BETWEEN dat_zad AND dateadd(d,-1,dat_max)) OR (dat_zad BETWEEN @dataOd AND @dataDo))";
            Command cmd = new Command(s);
            cmd.AddParameter("@pokojID", System.Data.SqlDbType.Int, pokojID);
            cmd.AddParameter("@dataOd", System.Data.SqlDbType.DateTime, dataOd);
            cmd.AddParameter("@dataDo", System.Data.SqlDbType.DateTime, dataDo);

            DataTable res = DataBase.Basic.ExecuteDataTable(cmd);
            foreach (DataRow r in res.Rows)
            {
                // Rows of the booking being saved are skipped, so re-saving a row never clashes
                // with itself.
                if ((int)r["rez_id"] != rezerwacjaID)
                {
                    // Without the Przerezerw setting a clash is final. The user sees which room is
                    // taken and the save is refused.
                    if (!Settings.Podstawowe.Przerezerw)
                    {
                        MessageBox.Show(string.Format(CRezerwacja.Translate("PokojZarezerwowany"), symbolPOkoju));
                        return false;
                    }
                    else
                    {
                        // With Przerezerw on, the user may accept the double booking. The answer
                        // is returned at once for the whole check.
                        if (MessageBox.Show(string.Format(CRezerwacja.Translate("PokojZarezerwowany1"), symbolPOkoju), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Marks a group as confirmed by setting gre_potwierdzony. It returns true only when
        /// exactly one header row was updated; an unknown group number gives false.
        /// </summary>
        public static bool ZapiszPotwierdzenie(int grupaID)
        {
            string s = "UPDATE RezGrupowa SET gre_potwierdzony = @gre_potwierdzony WHERE gre_grupowa = @gre_grupowa";
            Command cmd = new Command(s);
            cmd.AddParameter("@gre_grupowa", System.Data.SqlDbType.Int, grupaID);
            cmd.AddParameter("@gre_potwierdzony", System.Data.SqlDbType.Bit, true);

            // Zero rows means the group number does not exist.
            if (DataBase.Basic.ExecuteNonQuery(cmd) == 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// For each row's rez_id, deletes the booking's GrupaRez link, source record and
        /// RezerwacjaView row, in that order. The RezGrupowa header is not touched. The first
        /// exception stops the loop and gives false, and deletions already done stay.
        /// </summary>
        public static bool Usun(DataTable tab)
        {
            try
            {
                // The table must carry a rez_id column. Rows are read by their current values.
                foreach (DataRow row in tab.Rows)
                {
                    int RezID = (int)row["rez_id"];
                    Command cmdT = new Command(@"DELETE FROM GrupaRez WHERE rez_id = @rez_id");
                    cmdT.AddParameter("@rez_id", System.Data.SqlDbType.Int, RezID);
                    DataBase.Basic.ExecuteNonQuery(cmdT);

                    cmdT = new Command(@"DELETE FROM RezerwacjaZrodlo WHERE rez_id = @rez_id");
                    cmdT.AddParameter("@rez_id", System.Data.SqlDbType.Int, RezID);
                    DataBase.Basic.ExecuteNonQuery(cmdT);

                    cmdT = new Command(@"DELETE FROM RezerwacjaView WHERE rez_id = @rez_id");
                    cmdT.AddParameter("@rez_id", System.Data.SqlDbType.Int, RezID);
                    DataBase.Basic.ExecuteNonQuery(cmdT);
                }
            }
            catch (Exception)
            {
                // The exception is swallowed, so the caller learns only that something failed, not
                // what.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shallow copy through MemberwiseClone; reference fields point to the same objects as the
        /// original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        /// <summary>
        /// Builds a summary with one line per room from rows that pass the rez_wplata &gt;= 0
        /// filter. A room is keyed by pok_symbol, or by the rez_pokJest text when the symbol is
        /// empty. Repeated rows narrow the dates to the overlap, count one more person, add their
        /// nights and add their price.
        /// </summary>
        public DataTable TabRezGrup
        {
            get
            {
                DataTable tab = new DataTable();
                DataColumnCollection colCol = tab.Columns;
                DataColumn[] col = new DataColumn[6];
                col[0] = new DataColumn("pokJest", System.Type.GetType("System.Int32"));
                col[1] = new DataColumn("dat_zad", System.Type.GetType("System.DateTime"));
                col[2] = new DataColumn("dat_max", System.Type.GetType("System.DateTime"));
                col[3] = new DataColumn("osob", System.Type.GetType("System.Int32"));
                col[4] = new DataColumn("dni", System.Type.GetType("System.Int32"));
                col[5] = new DataColumn("cena", System.Type.GetType("System.Decimal"));
                colCol.AddRange(col);

                foreach (DataRow row in _TabRezerwacje.Select("rez_wplata >= 0"))
                {
                    bool jest = false;
                    foreach (DataRow dr in tab.Rows)
                    {
                        // The match tries the symbol first and falls back to the room id only when
                        // the row has no symbol. The id text and symbol text are compared with the
                        // stored pokJest value as text.
                        if ((row["pok_symbol"].ToString() != "" && row["pok_symbol"].ToString() == dr["pokJest"].ToString()) ||
                            (row["pok_symbol"].ToString() == "" && row["rez_pokJest"].ToString() == dr["pokJest"].ToString()))
                        {
                            // The summary keeps the latest start and the earliest end of the
                            // room's rows. For example, rows with dat_zad 10/dat_max 13 and
                            // dat_zad 11/dat_max 15 give 11 to 13.
                            if ((DateTime)dr["dat_max"] > (DateTime)row["dat_max"]) dr["dat_max"] = (DateTime)row["dat_max"];
                            if ((DateTime)dr["dat_zad"] < (DateTime)row["dat_zad"]) dr["dat_zad"] = (DateTime)row["dat_zad"];
                            // Each row counts as one person, whatever its own guest counts hold.
                            dr["osob"] = (int)dr["osob"] + 1;
                            // Nights are added per row, not taken from the merged dates. In the
                            // example above, 3 + 4 = 7.
                            dr["dni"] = (int)dr["dni"] + ((DateTime)row["dat_max"] - (DateTime)row["dat_zad"]).Days;
                            dr["cena"] = (decimal)dr["cena"] + (decimal)row["rez_cena"];
                            jest = true;
                            break;
                        }
                    }
                    // The first row for a room starts its line with one person, its own nights and
                    // its own rez_cena.
                    if (!jest)
                    {
                        DataRow r = tab.NewRow();
                        // The key chosen here must match the test above, or later rows of the same
                        // room would open a second line.
                        if (row["pok_symbol"].ToString() != "")
                        {
                            r["pokJest"] = row["pok_symbol"].ToString();
                        }
                        else
                        {
                            r["pokJest"] = row["rez_pokJest"].ToString();
                        }
                        r["dat_zad"] = (DateTime)row["dat_zad"];
                        r["dat_max"] = (DateTime)row["dat_max"];
                        r["osob"] = 1;
                        r["dni"] = (((DateTime)row["dat_max"]) - ((DateTime)row["dat_zad"])).Days;
                        r["cena"] = (decimal)row["rez_cena"];
                        tab.Rows.Add(r);
                    }
                }
                return tab;
            }
        }
        /// <summary>
        /// The column order matters, because RozdzielOsoby reads the guest counts by position (14 +
        /// col).
        /// </summary>
        private void UtworzTabRezerwacje()
        {
            // The table is named Rezerwacja and starts empty. DodajRez fills the 33 columns given
            // here. rez_dni counts nights, and dat_max is the day after the last night.
            _TabRezerwacje = new DataTable("Rezerwacja");

            DataColumnCollection colCol = _TabRezerwacje.Columns;
            DataColumn[] col = new DataColumn[33];
            col[0] = new DataColumn("rez_id", System.Type.GetType("System.Int32"));
            col[1] = new DataColumn("rez_pokJest", System.Type.GetType("System.Int32"));
            col[2] = new DataColumn("rez_pokKlimId", System.Type.GetType("System.Int32"));
            col[3] = new DataColumn("rez_pokPakID", System.Type.GetType("System.Int32"));
            col[4] = new DataColumn("pok_symbol", System.Type.GetType("System.String"));
            col[5] = new DataColumn("dat_zad", System.Type.GetType("System.DateTime"));
            col[6] = new DataColumn("dat_max", System.Type.GetType("System.DateTime"));
            col[7] = new DataColumn("rez_dni", System.Type.GetType("System.Int32"));
            col[8] = new DataColumn("rez_cena", System.Type.GetType("System.Decimal"));
            col[9] = new DataColumn("rez_wplaty", System.Type.GetType("System.Decimal"));
            col[10] = new DataColumn("rez_doplata", System.Type.GetType("System.Decimal"));
            col[11] = new DataColumn("rez_wplataMie", System.Type.GetType("System.Decimal"));
            col[12] = new DataColumn("rez_wplataDof", System.Type.GetType("System.Decimal"));
            col[13] = new DataColumn("rez_wplataZal", System.Type.GetType("System.Decimal"));
            // Positions 14 to 17 are rez_osob, rez_dziec1, rez_dziec2 and rez_dziec3, which
            // RozdzielOsoby addresses as col 0 to 3.
            col[14] = new DataColumn("rez_osob", System.Type.GetType("System.Int32"));
            col[15] = new DataColumn("rez_dziec1", System.Type.GetType("System.Int32"));
            col[16] = new DataColumn("rez_dziec2", System.Type.GetType("System.Int32"));
            col[17] = new DataColumn("rez_dziec3", System.Type.GetType("System.Int32"));
            col[18] = new DataColumn("rez_cenaPodst", System.Type.GetType("System.Decimal"));
            col[19] = new DataColumn("rez_cenaNocleg", System.Type.GetType("System.Decimal"));
            col[20] = new DataColumn("rez_cenaPoSni", System.Type.GetType("System.Decimal"));
            col[21] = new DataColumn("rez_cenaTowar", System.Type.GetType("System.Decimal"));
            col[22] = new DataColumn("rez_cenaKlima", System.Type.GetType("System.Decimal"));
            col[23] = new DataColumn("rez_cenaKlimaTMP", System.Type.GetType("System.Decimal"));
            col[24] = new DataColumn("rez_cenaZaOsobe", System.Type.GetType("System.Decimal"));
            col[25] = new DataColumn("rez_cenaZaOsobeTowar", System.Type.GetType("System.Decimal"));
            col[26] = new DataColumn("rez_cenaZaOsobePakiet", System.Type.GetType("System.Decimal"));
            col[27] = new DataColumn("rez_cenaZaOsobeKlima", System.Type.GetType("System.Decimal"));
            col[28] = new DataColumn("rez_uwagi", System.Type.GetType("System.String"));
            col[29] = new DataColumn("rez_czOdwCenyAuto", System.Type.GetType("System.Boolean"));
            col[30] = new DataColumn("rez_czynsz", System.Type.GetType("System.Decimal"));
            col[31] = new DataColumn("rez_rabat", System.Type.GetType("System.Decimal"));
            col[32] = new DataColumn("rez_flaga", System.Type.GetType("System.Int32"));

            colCol.AddRange(col);
        }
        /// <summary>
        /// Adds a new, unsaved row (rez_id 0) for one room. Its first night is dtS and its last
        /// night is dtE, both cut to the date. pokojID must be a key of CPokoje.GetDataTableLic,
        /// because the room's columns are read from the row Find returns.
        /// </summary>
        public void DodajRez(int pokojID, DateTime dtS, DateTime dtE)
        {
            // Dropping the time keeps dates, night counts and the equality checks against other
            // rows on whole days.
            dtS = dtS.Date;
            dtE = dtE.Date;

            DataTable tab = IxvaTo.mod_pokoje.CPokoje.GetDataTableLic;
            DataTable tabGrupy = IxvaTo.mod_pokoje.CPokojeGrupy.GetTable(false);

            DataRow rrez = _TabRezerwacje.NewRow();

            // Find uses the primary key of the licensed room table.
            DataRow q = tab.Rows.Find(pokojID);
            CRezerwacja c = new CRezerwacja(0);
            c.PokojID = pokojID;
            c.DataOd = dtS;
            c.DataDo = dtE;
            // The price is computed as if the room were full: its places plus two per extra bed.
            // For example, 2 places and 1 extra bed give 4. The row's own guest counts start at 0.
            c.Osob = (byte)(Convert.ToInt32(q["pok_miejsca"]) + 2 * Convert.ToInt32(q["pok_dodLozka"]));
            c.OplMiejscowa = true;

            decimal cenaKlim = 0;

            decimal zapzass = 0;
            decimal cenTow = 0;
            decimal cenPak = 0;
            decimal cenKli = 0;
            rrez["rez_id"] = 0;
            rrez["rez_pokJest"] = q["pok_id"];
            rrez["pok_symbol"] = q["pok_symbol"];
            rrez["rez_pokPakID"] = q["pok_pakiet"];
            // rez_pokKlimId holds the same capacity figure, and RozdzielOsoby reads it back when
            // spreading guests.
            rrez["rez_pokKlimId"] = (int)(Convert.ToInt32(q["pok_miejsca"]) + 2 * Convert.ToInt32(q["pok_dodLozka"]));
            rrez["rez_dni"] = 0;
            rrez["rez_cena"] = 0;
            rrez["rez_wplaty"] = 0;
            rrez["dat_zad"] = dtS;
            // The exclusive end. For example, dtS day 10 and dtE day 12 give dat_max day 13 and
            // rez_dni 3.
            rrez["dat_max"] = dtE.AddDays(1);
            rrez["rez_dni"] = (dtE.AddDays(1) - dtS).Days;
            rrez["rez_osob"] = 0;
            rrez["rez_dziec1"] = 0;
            rrez["rez_dziec2"] = 0;
            rrez["rez_dziec3"] = 0;
            if (q["pok_typ"] != System.DBNull.Value) rrez["rez_rabat"] = tabGrupy.Rows.Find((int)q["pok_typ"])["pok_typ_nazwa"].ToString();
            rrez["rez_czOdwCeny"] = 0;
            rrez["rez_czOdwCenyAuto"] = 0;
            rrez["rez_pok"] = q["pok_symbol"];
            rrez["rez_kli"] = q["pok_miejsca"];
            rrez["rez_pak"] = q["pok_pakiet"];
            rrez["rez_flaga"] = 0;
            rrez["rez_uwagi"] = ResourceStringDecoder3.Decode(451761340, 1457974652, 2044102816);
            rrez["rez_czynsz"] = true;
            rrez["rez_cenaZaOsobePakiet"] = c.CenaDomyslnaMiejscowa();
            // When another row already has this room's pok_cenaWgPakietu as its package and
            // exactly the same dates, the per-person prices are copied from it. The row is then
            // added without calling CenaDomyslnaNoclegi.
            foreach (DataRow rezIstniejaca in _TabRezerwacje.Rows)
            {
                if (rezIstniejaca["rez_pakiet_id"] != System.DBNull.Value && q["pok_cenaWgPakietu"] != System.DBNull.Value)
                {
                    // Dates are compared after the .Date cut above. A row whose times were not cut
                    // would never match.
                    if ((int)rezIstniejaca["rez_pakiet_id"] == (int)q["pok_cenaWgPakietu"] && (DateTime)rezIstniejaca["dat_zad"] == (DateTime)rrez["dat_zad"] && (DateTime)rezIstniejaca["dat_max"] == (DateTime)rrez["dat_max"])
                    {
                        rrez["rez_pakiet_id"] = rezIstniejaca["rez_pakiet_id"];
                        rrez["rez_cenaZaOsobe"] = rezIstniejaca["rez_cenaZaOsobe"];
                        rrez["rez_cenaTowar"] = rezIstniejaca["rez_cenaTowar"];
                        rrez["rez_cenaZaOsobePakiet"] = rezIstniejaca["rez_cenaZaOsobePakiet"];
                        rrez["rez_cenaZaOsobeTowar"] = rrez["rez_cenaZaOsobe"];
                        rrez["rez_cenaKlimaTMP"] = rrez["rez_cenaZaOsobe"];
                        rrez["rez_cenaKlima"] = rrez["rez_cenaZaOsobe"];
                        rrez["rez_cenaTowar"] = rrez["rez_cena"];
                        _TabRezerwacje.Rows.Add(rrez);
                        return;
                    }
                }
            }
            // CenaDomyslnaNoclegi returns the nights price and fills five ref values. Here they
            // go, in call order, to rez_wplaty, rez_cenaNocleg, rez_wplataZal, rez_cenaPoSni and
            // rez_cenaKlima. CenaDomyslnaMiejscowa's value is added to the price.
            rrez["rez_cena"] = c.CenaDomyslnaNoclegi(ref cenPak, ref cenTow, ref cenKli, ref zapzass, ref cenaKlim) + c.CenaDomyslnaMiejscowa();
            rrez["rez_wplaty"] = cenPak;
            rrez["rez_cenaNocleg"] = cenTow;
            // The sum of the third, fourth and fifth ref values. For example, 20 + 30 + 10 gives
            // 60.
            rrez["rez_wplataDof"] = zapzass + cenKli + cenaKlim;
            rrez["rez_wplataZal"] = cenKli;
            rrez["rez_cenaPoSni"] = zapzass;
            rrez["rez_cenaKlima"] = cenaKlim;
            rrez["rez_cenaTowar"] = rrez["rez_cena"];
            _TabRezerwacje.Rows.Add(rrez);
        }
        /// <summary>
        /// Turns one RezerwacjaView row into a table row. It keeps the stored rez_id, so Zapisz
        /// later updates that booking. Guest counts, dates and local-fee flag come from the stored
        /// row, and the room data comes from the licensed room table. Prices are recomputed through
        /// a CRezerwacja set up with the same room, dates and guests.
        /// </summary>
        public void DodajRez(DataRow rowRez)
        {
            DataTable tab = IxvaTo.mod_pokoje.CPokoje.GetDataTableLic;
            DataTable tabGrupy = IxvaTo.mod_pokoje.CPokojeGrupy.GetTable(false);

            DataRow rrez;
            DataRow k;

            // The stored room id must exist in the room table; its capacity and package are taken
            // from there.
            k = tab.Rows.Find((int)rowRez["rez_pokJest"]);

            CRezerwacja c = new CRezerwacja(0);
            c.PokojID = (int)rowRez["rez_pokJest"];
            c.DataOd = (DateTime)rowRez["dat_zad"];
            c.DataDo = (DateTime)rowRez["dat_max"];
            // The stored guest counts set up the calculator, so the recomputed price follows the
            // real occupancy, unlike the other overload.
            c.Osob = Convert.ToByte(rowRez["rez_osob"]);
            c.Dzieci1 = Convert.ToByte(rowRez["rez_dziec1"]);
            c.Dzieci2 = Convert.ToByte(rowRez["rez_dziec2"]);
            c.Dzieci3 = Convert.ToByte(rowRez["rez_dziec3"]);
            c.OplMiejscowa = Convert.ToBoolean(rowRez["rez_oplLokalna"]);

            rrez = _TabRezerwacje.NewRow();
            rrez["rez_id"] = (int)rowRez["rez_id"];
            rrez["rez_pokJest"] = k["pok_id"];
            rrez["pok_symbol"] = k["pok_symbol"].ToString();
            rrez["rez_pokKlimId"] = (int)(Convert.ToInt32(k["pok_miejsca"]) + 2 * Convert.ToInt32(k["pok_dodLozka"]));
            rrez["rez_pokPakID"] = k["pok_pakiet"];
            rrez["rez_osob"] = Convert.ToByte(rowRez["rez_osob"]);
            rrez["rez_dziec1"] = Convert.ToByte(rowRez["rez_dziec1"]);
            rrez["rez_dziec2"] = Convert.ToByte(rowRez["rez_dziec2"]);
            rrez["rez_dziec3"] = Convert.ToByte(rowRez["rez_dziec3"]);
            rrez["dat_zad"] = (DateTime)rowRez["dat_zad"];
            // The stored dat_max is the last night; the table holds the day after it.
            rrez["dat_max"] = ((DateTime)rowRez["dat_max"]).AddDays(1);
            // The stored dat_max is the last night, so one is added to count nights. For example,
            // dat_zad day 10 and stored dat_max day 12 give 3.
            rrez["rez_dni"] = ((DateTime)rowRez["dat_max"] - (DateTime)rowRez["dat_zad"]).TotalDays + 1;
            // This sum is only a first value; rez_cena is assigned again from the recomputed price
            // below.
            rrez["rez_cena"] = (decimal)rowRez["rez_cena"] + (decimal)rowRez["rez_wplaty"] + (decimal)rowRez["rez_doplata"];
            rrez["rez_wplaty"] = (decimal)rowRez["rez_wplaty"];
            rrez["rez_doplata"] = (decimal)rowRez["rez_doplata"];
            rrez["rez_wplataMie"] = (decimal)rowRez["rez_wplataMie"];
            rrez["rez_rabat"] = tabGrupy.Rows.Find((int)k["pok_typ"])["pok_typ_nazwa"].ToString();
            rrez["rez_cenaKlima"] = 0;
            rrez["rez_cenaZaOsobe"] = 0;
            rrez["rez_pok"] = k["pok_symbol"];
            rrez["rez_kli"] = k["pok_miejsca"];
            rrez["rez_pak"] = k["pok_pakiet"];
            rrez["rez_flaga"] = rowRez["rez_flaga"];
            rrez["rez_uwagi"] = ResourceStringDecoder3.Decode(823690153, 1457974246, 2044102816);
            rrez["rez_czynsz"] = Convert.ToBoolean(rowRez["rez_oplLokalna"]);
            rrez["rez_cenaZaOsobePakiet"] = c.CenaDomyslnaMiejscowa();
            rrez["rez_cenaZaOsobe"] = rowRez["pok_symbol"];

            decimal cenAut = 0;
            decimal cenTow = 0;
            decimal cenPak = 0;
            decimal cenKli = 0;
            decimal cenKlima = 0;
            // This call passes the ref values in a different order from the other overload. They
            // land, in call order, in rez_cena, rez_cenaNocleg, rez_cenaZaOsobe,
            // rez_cenaZaOsobeTowar and rez_cenaZaOsobeKlima.
            c.CenaDomyslnaNoclegi(ref cenAut, ref cenTow, ref cenPak, ref cenKli, ref cenKlima);
            rrez["rez_cena"] = cenAut;
            rrez["rez_cenaNocleg"] = cenTow;
            // The sum of the last three ref values. For example, 20 + 30 + 10 gives 60.
            rrez["rez_cenaKlima"] = cenPak + cenKli + cenKlima;
            rrez["rez_cenaZaOsobe"] = cenPak;
            rrez["rez_cenaZaOsobeTowar"] = cenKli;
            rrez["rez_cenaZaOsobeKlima"] = cenKlima;
            // The price stored in the database is kept in rez_cenaTowar beside the recomputed
            // rez_cena.
            rrez["rez_cenaTowar"] = rowRez["rez_cena"];
            _TabRezerwacje.Rows.Add(rrez);
        }
        /// <summary>
        /// Rebuilds every group total from the rows. Guest counts, money columns and person-nights
        /// are all summed again, so any value typed into the properties is overwritten.
        /// </summary>
        public void PrzeliczZRezerwacji()
        {
            // With no rows, the totals keep their current values instead of dropping to zero.
            if (_TabRezerwacje.Rows.Count == 0)
            {
                return;
            }
            // All sums are reset first, so calling this twice never double-counts.
            _Osob0 = _Osob1 = _Osob2 = _Osob3 = 0;
            _Wplata = _WplataZal = _WplataDof = WplataMie = 0;
            _Cena = _CenaPodst = _CenaPos = _CenaTow = _CenaKli = 0;
            _OsobDni = 0;
            foreach (DataRow r in _TabRezerwacje.Rows)
            {
                _Osob0 = _Osob0 + (int)r["rez_osob"];
                _Osob1 = _Osob1 + (int)r["rez_dziec1"];
                _Osob2 = _Osob2 + (int)r["rez_dziec2"];
                _Osob3 = _Osob3 + (int)r["rez_dziec3"];
                _Wplata = _Wplata + (decimal)r["rez_wplataMie"] - (decimal)r["rez_wplataNoclegu"] - (decimal)r["rez_wplataNieodwo"];
                _WplataZal = _WplataZal + (decimal)r["rez_wplataZal"];
                _WplataDof = _WplataDof + (decimal)r["rez_wplataDof"];
                WplataMie = WplataMie + (decimal)r["rez_wplataMie"];
                _Cena = _Cena + (decimal)r["rez_cena"];
                _CenaPodst = _CenaPodst + (decimal)r["rez_cenaPodst"];
                _CenaPos = _CenaPos + (decimal)r["rez_cenaNocleg"];
                _CenaTow = _CenaTow + (decimal)r["rez_cenaPoSni"];
                _CenaKli = _CenaKli + (decimal)r["rez_cenaKlima"];
                // Example: a row with 3 nights and guest counts 2, 1, 0 and 0 adds 9
                // person-nights.
                _OsobDni = _OsobDni + (int)r["rez_dni"] * ((int)r["rez_osob"] + (int)r["rez_dziec1"] + (int)r["rez_dziec2"] + (int)r["rez_dziec3"]);
            }
        }
        /// <summary>
        /// Call after typing new values into Cena, Wplata, WplataZal, WplataDof, CenaKli or
        /// WplataMie. It compares them with fresh sums from the rows and pushes each difference
        /// down into the rows: price over night amounts, payments over payment parts, and on-site
        /// amounts over rez_wplataDof. At the end the typed totals are put back.
        /// </summary>
        public void PrzeliczZCen()
        {
            if (_TabRezerwacje.Rows.Count == 0)
            {
                return;
            }
            // The typed totals must be saved before PrzeliczZRezerwacji, which overwrites every
            // field they live in.
            decimal cenaWpisana = _Cena;
            decimal wplataWpisana = _Wplata;
            decimal wplataZalWpisana = _WplataZal;
            decimal wplataDofWpisana = _WplataDof;
            decimal cenaKliWpisana = _CenaKli;
            decimal wplataMieWpisana = WplataMie;
            // After this call the fields hold the row sums. Each comparison below is between typed
            // and summed.
            PrzeliczZRezerwacji();

            // This block runs only when the group price was edited and person-nights exist.
            // Payment-only edits skip it, so the per-row night amounts are left alone.
            if (cenaWpisana != _Cena && _OsobDni != 0)//dostosowanie za dobe
            {
                // The price per person-night is the new total minus the accommodation and goods
                // parts, divided by the person-nights counted in PrzeliczZRezerwacji. For example,
                // (1200 - 100 - 100) / 20 person-nights = 50. With no guests or no nights the
                // block is skipped.
                decimal mnoz = (cenaWpisana - _CenaPos - _CenaTow) / _OsobDni;
                // The value is formatted with a pattern from ResourceStringDecoder3 and parsed
                // back. CenaOsoby and each row value keep only the precision that pattern leaves.
                CenaOsoby = Decimal.Parse(mnoz.ToString(ResourceStringDecoder3.Decode(783998904, 1457971844, 2044102820)));
                decimal sumator = 0;
                DataRow r;
                decimal val;
                // Each row gets its guests times the price per person-night times its nights. For
                // example, 4 guests × 50 × 3 nights = 600.
                for (int i = 0; i < _TabRezerwacje.Rows.Count; i++)
                {
                    r = _TabRezerwacje.Rows[i];
                    val = ((int)r["rez_osob"] + (int)r["rez_dziec1"] + (int)r["rez_dziec2"] + (int)r["rez_dziec3"]) * mnoz * (int)r["rez_dni"];
                    val = Decimal.Parse(val.ToString(ResourceStringDecoder3.Decode(468261178, 1457971890, 2044102820)));
                    // Only rows whose night amount changes are written. Those rows get a new
                    // rez_wplata and have rez_c cleared.
                    if (val != (decimal)r["rez_wplataNoclegu"])
                    {
                        r["rez_wplataNoclegu"] = val;
                        r["rez_wplata"] = val + (decimal)r["rez_wplataNieodwo"] + (decimal)r["rez_wplataMie"];
                        r["rez_c"] = false;
                    }
                    // The sum of the formatted values. It shows how far the rows fall short of, or
                    // exceed, the target after formatting.
                    sumator += val;
                }
                // ost is the leftover between the target night total and what the rows received.
                decimal ost = (cenaWpisana - _CenaPos - _CenaTow) - sumator;
                // The leftover moves one cent per row from the first row on, stopping once it is
                // used up. For example, 0.02 adds 0.01 to each of the first two rows. There is a
                // single pass, so no row gets more than one cent.
                for (int i = 0; i < _TabRezerwacje.Rows.Count; i++)
                {
                    r = _TabRezerwacje.Rows[i];
                    if (ost > 0)
                    {
                        r["rez_wplataNoclegu"] = (decimal)r["rez_wplataNoclegu"] + 0.01m;
                        r["rez_wplata"] = (decimal)r["rez_wplataNoclegu"] + (decimal)r["rez_wplataNieodwo"] + (decimal)r["rez_wplataMie"];
                        ost -= 0.01m;
                    }
                    else if (ost < 0)
                    {
                        r["rez_wplataNoclegu"] = (decimal)r["rez_wplataNoclegu"] - 0.01m;
                        r["rez_wplata"] = (decimal)r["rez_wplataNoclegu"] + (decimal)r["rez_wplataNieodwo"] + (decimal)r["rez_wplataMie"];
                        ost += 0.01m;
                    }
                    else
                        break;
                }
            }
            if (wplataWpisana != _Wplata || wplataZalWpisana != _WplataZal || wplataDofWpisana != _WplataDof)//dostosowanie za doplaty do noclegu
            {
                // The ratios use the edited totals (the ...Wpisana values), not the recomputed ones.
                // When the price is zero they stay zero, so every row receives zero instead of dividing
                // by zero.
                decimal udzialMie, udzialNoclegu, udzialNieodwo;
                // Shares of the typed price. For example, a typed price of 1000 with WplataZal 200
                // gives udzialMie 0.2.
                udzialMie = 0;
                if (cenaWpisana > 0)
                    udzialMie = wplataZalWpisana / cenaWpisana;
                udzialNoclegu = 0;
                if (cenaWpisana > 0)
                    udzialNoclegu = wplataDofWpisana / cenaWpisana;
                udzialNieodwo = 0;
                if (cenaWpisana > 0)
                    udzialNieodwo = (wplataWpisana + wplataZalWpisana + wplataDofWpisana) / cenaWpisana;
                // q, w, e and r start as the typed totals and shrink as each row takes its part.
                decimal q = wplataWpisana;
                decimal w = wplataZalWpisana;
                decimal e = wplataDofWpisana;
                decimal r = cenaWpisana;
                DataRow row;
                decimal val;
                // Each row's parts are its own total (val) times the current shares. The shares
                // are then worked out again from what is left, so later rows take up what
                // formatting shaved off earlier ones.
                for (int i = 0; i < _TabRezerwacje.Rows.Count; i++)
                {
                    row = _TabRezerwacje.Rows[i];
                    val = (decimal)row["rez_wplataNoclegu"] + (decimal)row["rez_wplataMie"] + (decimal)row["rez_wplataNieodwo"];
                    row["rez_wplataNieodwo"] = Decimal.Parse((udzialNieodwo * val).ToString(ResourceStringDecoder3.Decode(550009778, 1457972440, 2044102820)));
                    row["rez_wplataMie"] = Decimal.Parse((udzialMie * val).ToString(ResourceStringDecoder3.Decode(454596112, 1457972466, 2044102820)));
                    row["rez_wplataNoclegu"] = Decimal.Parse((udzialNoclegu * val).ToString(ResourceStringDecoder3.Decode(859428907, 1457972364, 2044102820)));
                    q = q - ((decimal)row["rez_wplataNieodwo"] - (decimal)row["rez_wplataMie"] - (decimal)row["rez_wplataNoclegu"]);
                    w = w - (decimal)row["rez_wplataMie"];
                    e = e - (decimal)row["rez_wplataNoclegu"];
                    // Once the remaining price reaches zero, every share is zero for the rows that
                    // follow.
                    r = r - val;
                    udzialMie = 0;
                    if (r > 0)
                        udzialMie = w / r;
                    udzialNoclegu = 0;
                    if (r > 0)
                        udzialNoclegu = e / r;
                    udzialNieodwo = 0;
                    if (r > 0)
                        udzialNieodwo = (q + w + e) / r;
                }
            }
            // Compared with the summed _WplataMie, which PrzeliczZRezerwacji filled through the
            // WplataMie setter.
            if (wplataMieWpisana != _WplataMie)//dostosowanie za na miejscu
            {
                decimal udzialMie;
                udzialMie = 0;
                // The base is the typed CenaKli. With CenaKli zero, every row's on-site amount
                // becomes zero.
                if (cenaKliWpisana > 0)
                {
                    udzialMie = wplataMieWpisana / cenaKliWpisana;
                }
                decimal q = wplataMieWpisana;
                decimal w = cenaKliWpisana;
                DataRow row;
                decimal val;
                // Each row gets its rez_wplataDof times the current share, and the share is then
                // recalculated from what is left. For example, WplataMie 300 against CenaKli 600
                // gives 0.5, so a row with 200 gets 100, and 200 over 400 stays 0.5.
                for (int i = 0; i < _TabRezerwacje.Rows.Count; i++)
                {
                    row = _TabRezerwacje.Rows[i];
                    val = (decimal)row["rez_wplataDof"];
                    row["rez_wplataMie"] = Decimal.Parse((udzialMie * val).ToString(ResourceStringDecoder3.Decode(1752506356, 1457972226, 2044102820)));
                    q = q - (decimal)row["rez_wplataMie"];
                    w = w - val;
                    udzialMie = 0;
                    if (w > 0)
                    {
                        udzialMie = q / w;
                    }
                }
            }
            // The typed totals are put back, so the fields keep what the user entered even when
            // the formatted rows do not add up to it exactly.
            _Cena = cenaWpisana;
            _Wplata = wplataWpisana;
            _WplataZal = wplataZalWpisana;
            _WplataDof = wplataDofWpisana;
            _CenaKli = cenaKliWpisana;
            WplataMie = wplataMieWpisana;
        }
        /// <summary>
        /// Call after typing new values into Osob0 to Osob3. Each category whose typed total
        /// differs from the row sum is spread over the rows, and then the typed totals are
        /// restored.
        /// </summary>
        public void PrzeliczZOsob()
        {
            if (_TabRezerwacje.Rows.Count == 0)
            {
                return;
            }
            int osob0Wpisane = _Osob0;
            int osob1Wpisane = _Osob1;
            int osob2Wpisane = _Osob2;
            int osob3Wpisane = _Osob3;
            // Refreshes all totals from the rows, including money and person-nights, not only the
            // guest counts.
            PrzeliczZRezerwacji();
            // The arguments are the category index, the wanted total and the current row sum.
            if (osob0Wpisane != _Osob0)
            {
                RozdzielOsoby(0, osob0Wpisane, _Osob0);
            }
            if (osob1Wpisane != _Osob1)
            {
                RozdzielOsoby(1, osob1Wpisane, _Osob1);
            }
            if (osob2Wpisane != _Osob2)
            {
                RozdzielOsoby(2, osob2Wpisane, _Osob2);
            }
            if (osob3Wpisane != _Osob3)
            {
                RozdzielOsoby(3, osob3Wpisane, _Osob3);
            }
            // The typed counts are restored. If RozdzielOsoby matched them, they now equal the row
            // sums.
            _Osob0 = osob0Wpisane;
            _Osob1 = osob1Wpisane;
            _Osob2 = osob2Wpisane;
            _Osob3 = osob3Wpisane;
            PrzeliczTabRezZOsob();
        }
        /// <summary>
        /// This moves guests of one category (col 0..3, read as column 14 + col) one at a time until
        /// the row sum reaches maByc. Adding walks the rows from first to last, and removing walks
        /// them from last to first.
        /// </summary>
        private void RozdzielOsoby(byte col, int maByc, int jest)
        {
            // dcol widens the per-row limit step by step. It starts at -1 and rises by one after
            // each full pass that changed no row, until the count can move again.
            int dcol = -1;

            // Adding: the loop keeps passing over the rows until the category sum reaches maByc.
            if (jest < maByc)
            {
                while (maByc != jest)
                {
                    bool petla = false;
                    foreach (DataRow row in _TabRezerwacje.Rows)
                    {
                        // The limit is built from the row's rez_pokJest, rez_pokKlimId and
                        // rez_pokPakID values. At dcol 0 rez_pokPakID is added, and from dcol 1 on
                        // dcol is added as well, so each round admits more guests per row.
                        if (dcol == -1 &&
                            (int)row[14 + col] < ((int)row["rez_pokJest"] + 2 * (int)row["rez_pokKlimId"]) ||
                            (dcol == 0 &&
                            (int)row[14 + col] < ((int)row["rez_pokJest"] + 2 * (int)row["rez_pokKlimId"] + (int)row["rez_pokPakID"])) ||
                            (dcol >= 1 &&
                            (int)row[14 + col] < ((int)row["rez_pokJest"] + 2 * (int)row["rez_pokKlimId"] + (int)row["rez_pokPakID"] + dcol)))
                        {
                            row[14 + col] = (int)row[14 + col] + 1;
                            if ((++jest) >= maByc)
                                return;
                            petla = true;
                        }
                    }
                    // A pass that added nobody raises the limit for the next pass.
                    if (!petla)
                    {
                        dcol++;
                    }
                }
            }
            else if (jest > maByc)//za duzo
            {
                // Removing works like adding, but goes from the last row back and uses limits that
                // drop as dcol rises.
                while (maByc != jest)
                {
                    bool petla = false;
                    for (int i = _TabRezerwacje.Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow row = _TabRezerwacje.Rows[i];
                        // At dcol -1 only rows above the highest limit lose a guest. Later rounds
                        // lower the limit, so the rows nearest their limit are reduced first.
                        if (((dcol == -1 &&
                            (int)row[14 + col] > ((int)row["rez_pokJest"] + 2 * (int)row["rez_pokKlimId"] + (int)row["rez_pokPakID"])) ||
                            (dcol == 0 &&
                            (int)row[14 + col] > ((int)row["rez_pokJest"] + 2 * (int)row["rez_pokKlimId"])) ||
                            (dcol >= 1 &&
                            (int)row[14 + col] > ((int)row["rez_pokJest"] + 2 * (int)row["rez_pokKlimId"] - dcol))))
                        {
                            row[14 + col] = (int)row[14 + col] - 1;
                            if ((--jest) <= maByc)
                                return;
                            petla = true;
                        }
                    }
                    if (!petla)
                    {
                        dcol++;
                    }
                }
            }
        }
        public void PrzeliczTabRezZOsob()
        {
            foreach (DataRow row in _TabRezerwacje.Rows)
            {
                DataRowState bb = row.RowState;
            }
        }
        public void PrzeliczTabRezCen()
        {
        }
        /// <summary>
        /// Returns the rooms of the licensed room table that are free for every night from dtS to
        /// dtE. A room is free when no stored booking of this hotel and no row of this group
        /// overlaps the range. Pass wymus true to refresh the stored bookings, for example after a
        /// save, because otherwise a cached result for the same range is reused.
        /// </summary>
        public DataTable TabWolnePokoje(DateTime dtS, DateTime dtE, bool wymus)
        {
            DataTable tabTMP = UtworzTabPokoje();
            DataTable tab = IxvaTo.mod_pokoje.CPokoje.GetDataTableLic;
            DataTable tabGrupy = IxvaTo.mod_pokoje.CPokojeGrupy.GetTable(false);

            // The overlap test treats dat_max as exclusive. A booking blocks the range when it
            // starts on or before dtE and ends after dtS, so a stay ending on the day another starts
            // does not clash.
            string s = @"SELECT rez_pokJest FROM RezerwacjaView WHERE rez_wplata >= 0 AND dat_zad < @dtE AND dat_max > @dtS AND rez_hotelID = @rez_hotelID";

            Command cmd = new Command(s);
            cmd.AddParameter("@dtS", SqlDbType.DateTime, dtS.Date);
            // dtE plus one day makes the end exclusive. For example, dtS day 10 and dtE day 12
            // match bookings with dat_zad before day 13 and dat_max after day 10.
            cmd.AddParameter("@dtE", SqlDbType.DateTime, dtE.Date.AddDays(1));
            cmd.AddParameter("@rez_hotelID", SqlDbType.Int, CDaneObiektu.HotelID);

            // The cache key compares the full DateTime values, time included. A different time on
            // the same day therefore runs the query again.
            if (wymus || _TabZajete == null || _ZajeteOd != dtS || _ZajeteDo != dtE)
            {
                _TabZajete = DataBase.Basic.ExecuteDataTable(cmd);
            }
            // The range is stored even when the cached table was reused.
            _ZajeteOd = dtS;
            _ZajeteDo = dtE;

            // Each licensed room is checked against both sources; a hit in either one leaves it
            // out.
            foreach (DataRow r in tab.Rows)
            {
                int idPokoju = (int)r["pok_id"];

                // The group's own rows use the same overlap test, so rooms already picked for this
                // group are not offered again.
                var jestwGrupa = _TabRezerwacje.Select(string.Format("rez_pokJest = {0} AND rez_wplata >= 0 AND dat_zad < '{1}' AND dat_max > '{2}'", idPokoju, dtE.Date.AddDays(1), dtS.Date));

                var jestwRaport = _TabZajete.Select("rez_pokJest = " + idPokoju);
                if (jestwGrupa.Length == 0 && jestwRaport.Length == 0)
                {
                    DataRow rowWolny = tabTMP.NewRow();
                    rowWolny["pok_id"] = r["pok_id"];
                    rowWolny["pok_symbol"] = r["pok_symbol"];
                    rowWolny["dat_zad"] = dtS.Date;
                    // Uses the same exclusive end as _TabRezerwacje: the day after dtE.
                    rowWolny["dat_max"] = dtE.AddDays(1).Date;
                    rowWolny["status_id"] = 0;
                    if (r["pok_typ"] != System.DBNull.Value)
                    {
                        rowWolny["typ_pok"] = tabGrupy.Rows.Find((int)r["pok_typ"])["pok_typ_nazwa"].ToString();
                    }
                    rowWolny["pok_miejsca"] = r["pok_miejsca"];
                    rowWolny["pok_dodLozka"] = r["pok_dodLozka"];
                    rowWolny["pok_pakiet"] = r["pok_pakiet"];

                    tabTMP.Rows.Add(rowWolny);
                }
            }
            return tabTMP;
        }

        /// <summary>
        /// Builds the empty table TabWolnePokoje returns. Its nine columns are the room id and
        /// symbol, the offered dates, a status, the room type name, places, extra beds and package.
        /// </summary>
        private DataTable UtworzTabPokoje()
        {
            DataTable tab = new DataTable("PokojTMP");

            DataColumnCollection colCol = tab.Columns;
            DataColumn[] col = new DataColumn[9];
            col[0] = new DataColumn("pok_id", System.Type.GetType("System.Int32"));
            col[1] = new DataColumn("pok_symbol", System.Type.GetType("System.String"));
            col[2] = new DataColumn("dat_zad", System.Type.GetType("System.DateTime"));
            col[3] = new DataColumn("dat_max", System.Type.GetType("System.DateTime"));
            col[4] = new DataColumn("status_id", System.Type.GetType("System.Int32"));
            col[5] = new DataColumn("typ_pok", System.Type.GetType("System.String"));
            col[6] = new DataColumn("pok_miejsca", System.Type.GetType("System.Int32"));
            col[7] = new DataColumn("pok_dodLozka", System.Type.GetType("System.Int32"));
            col[8] = new DataColumn("pok_pakiet", System.Type.GetType("System.Int32"));
            colCol.AddRange(col);

            return tab;
        }
    }
}
