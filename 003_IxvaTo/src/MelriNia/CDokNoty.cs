/*
 * Stores, numbers, lists and soft-deletes correction notes in the kw_doknoty table, with each note
 * linked to a document and a client. An instance is either blank, for a new note, or loaded by id
 * through the constructor. Zapis then either inserts the note or updates it, first giving it the
 * next free number within its year or month when its number is still 0. The static members work on
 * whole tables and on WinForms controls: they query a year of notes for the current hotel, join
 * them with clients, and bind them to a grid or combo box with headers from the shared
 * ResourceManager.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using KwSql;
using System.Windows.Forms;
using IxvaTo.mod_klienci;
using IxvaTo.mod_user;
using System.Resources;

namespace IxvaTo.MelriNia
{
    public class CDokNoty
    {
        /// <summary>
        /// Database key; 0 or less means the note has not been stored yet, so Zapis inserts it
        /// instead of updating it.
        /// </summary>
        public int dno_id = 0;
        public int dno_dok_id = 0;
        public int dno_klient_id = 0;
        public int dno_user_id = 0;
        public DateTime dno_data;
        public int dno_nr;
        public string dno_nrroz;
        public bool dno_nrmie;
        /// <summary>
        /// Full note number as shown to users; the Dno_nr setter builds it from the number followed
        /// by the dno_rok suffix.
        /// </summary>
        public string dno_nrpelny;
        public string dno_koryg;
        public string dno_prawi;
        public bool dno_active;
        /// <summary>
        /// Everything in dno_nrpelny from the first '/' onward, including that slash; it is rebuilt
        /// on load and appended again by the Dno_nr setter.
        /// </summary>
        public string dno_rok;
        /// <summary>
        /// Chooses the numbering period: when true, numbers restart every calendar month, otherwise
        /// every calendar year; Zapis and SprawdzNumer both branch on it.
        /// </summary>
        bool dok_Reset_RoomDayIndex = false;
        /// <summary>
        /// Caches for cKlient and cDokument, which are reloaded whenever the stored id no longer
        /// matches the cached object.
        /// </summary>
        CKlient klient = null;
        CDokument doc = null;

        static ResourceManager rm;

        /// <summary>
        /// 0 gives a new active note dated now for the logged-in user; another id loads that note.
        /// </summary>
        public CDokNoty(int dno_id)
        {
            // Defaults for a new note; a successful load below overwrites them all.
            dno_data = DateTime.Now;
            dno_user_id = UserLoginForm.UserID;
            dno_active = true;
            dno_nrroz = dno_nrpelny = dno_koryg = dno_prawi = dno_rok = "";
            // If loading fails, the defaults stay and dno_id stays 0, so a later Zapis inserts a
            // new row.
            if (dno_id != 0)
                GetPozycjaFaktury(dno_id);
        }

        /// <summary>
        /// Created once per process and shared by T for every header and label lookup.
        /// </summary>
        static CDokNoty() { rm = new ResourceManager("IxvaTo.Dokumenty.lang.lang", typeof(CDokNoty).Assembly); }

        #region property
        /// <summary>
        /// Numer Noty
        /// </summary>
        public int Dno_nr
        {
            get { return dno_nr; }
            // Assigning the dno_nr field directly skips this rebuild, so dno_nrpelny changes only
            // when a number goes through this property.
            set
            {
                dno_nr = value;
                // For example, number 7 with dno_rok "/A" gives "7/A"; an empty dno_rok gives just
                // "7".
                dno_nrpelny = string.Format("{0}{1}", dno_nr, dno_rok);
            }
        }
        /// <summary>
        /// Klient
        /// </summary>
        public CKlient cKlient
        {
            get
            {
                // A new CKlient is loaded on first access and again whenever dno_klient_id has
                // been changed separately from the cached object.
                if (klient == null || klient.KlientID != dno_klient_id)
                    klient = new CKlient(dno_klient_id);
                return klient;
            }
            set
            {
                klient = value;
                // A null value throws here, because KlientID is read from it.
                dno_klient_id = klient.KlientID;
            }
        }
        /// <summary>
        /// Dokymenty
        /// </summary>
        public CDokument cDokument
        {
            get
            {
                // Same lazy reload as cKlient, keyed on dno_dok_id.
                if (doc == null || doc.dok_id != dno_dok_id)
                    doc = new CDokument(dno_dok_id);
                return doc;
            }
            set
            {
                doc = value;
                dno_dok_id = doc.dok_id;
            }
        }
        #endregion

        /// <summary>
        /// Odczyt noty
        /// </summary>
        /// <param name="dno_id"></param>
        void GetPozycjaFaktury(int dno_id)
        {
            // Only active rows match, so a soft-deleted note counts as a failed load.
            KwSql.Command cmd = new Command("SELECT * FROM kw_doknoty WHERE dno_active = 1 AND dno_id = @dno_id ");
            cmd.AddParameter("@dno_id", SqlDbType.Int, dno_id);
            DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);
            // Fields are filled only when exactly one row matches; any other count shows a message
            // and leaves the instance unchanged.
            if (dt.Rows.Count == 1)
            {
                this.dno_id = dno_id;
                dno_dok_id = (int)dt.Rows[0]["dno_dok_id"];
                dno_klient_id = (int)dt.Rows[0]["dno_klient_id"];
                dno_user_id = (int)dt.Rows[0]["dno_user_id"];
                dno_data = (DateTime)dt.Rows[0]["dno_data"];
                dno_nr = (int)dt.Rows[0]["dno_nr"];
                dno_nrroz = dt.Rows[0]["dno_nrroz"].ToString();
                dno_nrmie = Convert.ToBoolean(dt.Rows[0]["dno_nrmie"]);
                dno_nrpelny = dt.Rows[0]["dno_nrpelny"].ToString();
                dno_koryg = dt.Rows[0]["dno_koryg"].ToString();
                dno_prawi = dt.Rows[0]["dno_prawi"].ToString();
                dno_active = Convert.ToBoolean(dt.Rows[0]["dno_active"]);
                // Rebuilds the suffix so that renumbering keeps the same tail; for example "5/A/B"
                // splits into "5", "A", "B", and dno_rok becomes "/A/B".
                string[] split = dno_nrpelny.Split('/');
                dno_rok = "";
                for (int i = 1; i < split.Length; i++) dno_rok += "/" + split[i];
            }
            else
            {
                MessageBox.Show("Failed to load data");
            }
        }

        /// <summary>
        /// Create or modify note
        /// </summary>
        /// <remarks>
        /// Utwórz lub modyfikuj notę
        /// </remarks>
        /// <returns></returns>
        public bool Zapis()
        {
            string sql = "";
            // A number of 0 means none has been assigned yet, so the next one is worked out from
            // the active notes in the same period as dno_data.
            if (dno_nr == 0)
            {
                sql = "SELECT MAX(dno_nr) as dno_nr FROM kw_doknoty WHERE dno_active = 1 AND dno_data >= @dtfrom AND dno_data < @dtto";
                KwSql.Command cmd1 = new Command(sql);
                DateTime dtfrom, dtto;
                // The period runs from the first day of the month or year up to the start of the
                // next, excluding that end point, so all of the last day is included.
                if (dok_Reset_RoomDayIndex)
                {
                    dtfrom = new DateTime(dno_data.Year, dno_data.Month, 1);
                    cmd1.AddParameter("@dtfrom", SqlDbType.DateTime, dtfrom);
                    cmd1.AddParameter("@dtto", SqlDbType.DateTime, dtfrom.AddMonths(1));
                }
                else
                {
                    dtfrom = new DateTime(dno_data.Year, 1, 1);
                    cmd1.AddParameter("@dtfrom", SqlDbType.DateTime, dtfrom);
                    cmd1.AddParameter("@dtto", SqlDbType.DateTime, dtfrom.AddYears(1));
                }
                object no = DataBase.Basic.ExecuteScalar(cmd1);
                // MAX over no rows gives a database null, whose ToString is empty, so the first
                // note in a period gets number 1. Otherwise, for example, a maximum of 41 gives
                // 42.
                if (no != null && no.ToString() != "")
                    Dno_nr = (int)no + 1;
                else
                    Dno_nr = 1;
            }

            // The INSERT also writes the current hotel id, while the UPDATE leaves the stored
            // hotel id as it is.
            if (dno_id <= 0)
            {
                sql = "INSERT INTO [kw_doknoty] ([dno_dok_id], [dno_klient_id], [dno_user_id], [dno_data], [dno_nr], [dno_nrroz], [dno_nrmie], [dno_nrpelny], [dno_koryg], [dno_prawi], [dno_active], [dno_hotelid]) VALUES (@dno_dok_id, @dno_klient_id, @dno_user_id, @dno_data, @dno_nr, @dno_nrroz, @dno_nrmie, @dno_nrpelny, @dno_koryg, @dno_prawi, @dno_active, @dno_hotelid)";
            }
            else
            {
                sql = "UPDATE [kw_doknoty] SET [dno_dok_id] = @dno_dok_id, [dno_klient_id] = @dno_klient_id, [dno_user_id] = @dno_user_id,  [dno_data] = @dno_data, [dno_nr] = @dno_nr, [dno_nrroz] = @dno_nrroz, [dno_nrmie] = @dno_nrmie,[dno_nrpelny] = @dno_nrpelny, [dno_koryg] = @dno_koryg, [dno_prawi] = @dno_prawi,[dno_active] = @dno_active WHERE [dno_id] = @dno_id";
            }
            KwSql.Command cmd = new Command(sql);
            cmd.AddParameter("@dno_id", SqlDbType.Int, dno_id);
            cmd.AddParameter("@dno_dok_id", SqlDbType.Int, dno_dok_id);
            cmd.AddParameter("@dno_klient_id", SqlDbType.Int, dno_klient_id);
            cmd.AddParameter("@dno_user_id", SqlDbType.Int, dno_user_id);
            cmd.AddParameter("@dno_data", SqlDbType.DateTime, dno_data);
            cmd.AddParameter("@dno_nr", SqlDbType.Int, dno_nr);
            cmd.AddParameter("@dno_nrroz", 3, dno_nrroz);
            cmd.AddParameter("@dno_nrmie", SqlDbType.Bit, dno_nrmie);
            cmd.AddParameter("@dno_nrpelny", 30, dno_nrpelny);
            cmd.AddParameter("@dno_koryg", 255, dno_koryg);
            cmd.AddParameter("@dno_prawi", 255, dno_prawi);
            cmd.AddParameter("@dno_active", SqlDbType.Bit, dno_active);
            cmd.AddParameter("@dno_hotelid", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            // Success means exactly one affected row; any other count returns false without
            // changing dno_id.
            if (DataBase.Basic.ExecuteNonQuery(cmd) == 1)
            {
                if (dno_id == 0)
                {
                    // The new key is read back as the largest dno_id among rows with the same
                    // dno_prawi text, so it depends on that text as it was just written.
                    sql = "SELECT MAX([dno_id]) FROM [kw_doknoty] WHERE [dno_prawi] = @dno_prawi";
                    cmd = new Command(sql);
                    cmd.AddParameter("@dno_prawi", 255, dno_prawi);
                    dno_id = Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd).ToString());
                }
                return true; 
            }
            return false;
        }
        /// <summary>
        /// Usuń Noty
        /// </summary>
        /// <param name="dno_id"></param>
        /// <param name="dno_nrpelny"></param>
        /// <param name="data"></param>
        public static bool Usun(int dno_id, string dno_nrpelny, DateTime data)
        {
            // Only users of the "Malec" type may delete; anyone else gets an error message and
            // false.
            if (UserLoginForm.UserType != "Malec")
            {
                MessageBox.Show(CDokKasowe.Translate("msg_DeleteError02"));
                return false;
            }
            string Przedrostek = CDokKasowe.Translate("msg_DeleteInvoice01");
            // The user must confirm in a dialog that names the note by its full number; any answer
            // but Yes returns false without touching the database.
            if (MessageBox.Show(string.Format(CDokKasowe.Translate("msg_ActionDelConfirm01"), dno_nrpelny), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deleting is soft: the row stays but is marked inactive, which keeps it out of
                // loading, numbering and number checks.
                KwSql.Command cmd = new Command("Update kw_doknoty set dno_active = 0 WHERE dno_id = @dno_id");
                cmd.AddParameter("@dno_id", SqlDbType.Int, dno_id);
                if (DataBase.Basic.ExecuteNonQueryTry(cmd))
                {
                    return true;
                }
                else
                {
                    // Runs only when the first update reports failure, as a second attempt that
                    // also writes dno_prawi.
                    cmd = new Command("UPDATE kw_doknoty SET dno_active = 0, dno_prawi = @dno_prawi WHERE dno_id = @dno_id");
                    cmd.AddParameter("@dno_id", SqlDbType.Int, dno_id);
                    if (DataBase.Basic.ExecuteNonQuery(cmd) >= 1)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Wybierz Tabele
        /// </summary>
        /// <param name="rok"></param>
        /// <param name="active"></param>
        /// <returns></returns>
        public static DataTable GetTable(int rok, bool active)
        {
            // Selects the year [1 Jan rok, 1 Jan rok+1) for the current hotel, joined with the
            // client of each note; rows are not filtered on dno_active, so inactive notes are
            // included too.
            string sql = "SELECT * From \r\n" +
                        "(SELECT * FROM kw_doknoty where dno_data >= @dod AND dno_data < @do and dno_hotelid = @hotelid) as doknoty inner join \r\n" +
                        "(select * from kw_klienci) as klienci on dno_klient_id = klient_id ";
            KwSql.Command cmd = new Command(sql);
            cmd.AddParameter("@dod", SqlDbType.DateTime, new DateTime(rok, 1, 1));
            cmd.AddParameter("@do", SqlDbType.DateTime, new DateTime(rok + 1, 1, 1));
            cmd.AddParameter("@hotelid", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            // Returns the joined table whole; GetTableView shows only five of its columns.
            DataTable dt = DataBase.Basic.ExecuteDataTable2(cmd);
            return dt;
        }
        /// <summary>
        /// Widok Tabel
        /// </summary>
        /// <param name="dgv"></param>
        public static void GetTableView(DataGridView dgv)
        {
            // Clears the old binding and columns first, so that calling this again does not add
            // duplicate columns.
            dgv.DataSource = null;
            dgv.Columns.Clear();

            int n = 0;
            dgv.ColumnCount = 5;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // With auto-generation off, only the five columns set up below appear, whatever else
            // the bound table holds.
            dgv.AutoGenerateColumns = false;

            // The left index is read before n++ runs, so Name and DataPropertyName are set on the
            // same column and n then moves to the next one.
            dgv.Columns[n].Name = dgv.Columns[n++].DataPropertyName = "dno_id";
            dgv.Columns["dno_id"].HeaderText = T("lbl_HeadDocumentID");
            // Pads ids to four digits, so 7 is shown as 0007.
            dgv.Columns["dno_id"].DefaultCellStyle.Format = "0000";
            dgv.Columns["dno_id"].Width = 70;

            dgv.Columns[n].Name = dgv.Columns[n++].DataPropertyName = "dno_data";
            dgv.Columns["dno_data"].HeaderText = T("lbl_HeadDate");
            dgv.Columns["dno_data"].Width = 90;

            dgv.Columns[n].Name = dgv.Columns[n++].DataPropertyName = "dno_nrpelny";
            dgv.Columns["dno_nrpelny"].HeaderText = T("lbl_HeadNr");
            dgv.Columns["dno_nrpelny"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dgv.Columns[n].Name = dgv.Columns[n++].DataPropertyName = "dno_koryg";
            dgv.Columns["dno_koryg"].HeaderText = T("lbl_HeadCorr");
            dgv.Columns["dno_koryg"].Width = 200;

            dgv.Columns[n].Name = dgv.Columns[n++].DataPropertyName = "dno_prawi";
            dgv.Columns["dno_prawi"].HeaderText = T("lbl_HeadTrue");
            dgv.Columns["dno_prawi"].Width = 200;

            dgv.Update();
            dgv.Refresh();
        }
        /// <summary>
        /// Ustaw Widok 
        /// </summary>
        /// <param name="cDok"></param>
        /// <param name="view"></param>
        /// <param name="nowy"></param>
        public static void GetTableView(CDokNoty cDok, DataRowView view, bool nowy)
        {
            // The id is written only for a new row, since an existing row already holds it; the
            // other shown fields are copied every time, to keep the grid in step after a save.
            if (nowy)
                view["dno_id"] = cDok.dno_id;
            view["dno_data"] = cDok.dno_data;
            view["dno_nrpelny"] = cDok.dno_nrpelny;
            view["dno_koryg"] = cDok.dno_koryg;
            view["dno_prawi"] = cDok.dno_prawi;
        }
        /// <summary>
        /// Combobox Container
        /// </summary>
        /// <param name="cbdok_noty"></param>
        /// <param name="dno_id"></param>
        /// <returns></returns>
        public static BindingSource FillComboBox(ComboBox cbdok_noty, int dno_id)
        {
            // The BindingSource is returned so that the caller can move through or filter the same
            // data that the combo box shows.
            BindingSource bs = new BindingSource();
            bs.DataSource = GetTable(dno_id,false);
            cbdok_noty.DataSource = bs;
            // The list shows each note's full number, and SelectedValue gives its dno_id.
            cbdok_noty.DisplayMember = "dno_nrpelny";
            cbdok_noty.ValueMember = "dno_id";
            return bs;
        }
        /// <summary>
        /// Tlumaczenia
        /// </summary>
        /// <param name="nazwa"></param>
        /// <returns></returns>
        public static string T(string nazwa)
        {
            // ResourceManager.GetString returns null for a key that is not in the resources.
            return rm.GetString(nazwa);
        }
        /// <summary>
        /// Sprawdz numer
        /// </summary>
        /// <param name="nowyNr"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool SprawdzNumer(int nowyNr, DateTime dt)
        {
            // A note that keeps its own number within the same period passes at once, so editing
            // an existing note is not reported as a clash with itself.
            if (dok_Reset_RoomDayIndex)
            {
                if (dno_nr == nowyNr && dno_data.Year == dt.Year && dno_data.Month == dt.Month) return true;
            }
            else
            {
                if (dno_nr == nowyNr && dno_data.Year == dt.Year) return true;
            }
            // Inactive notes are not counted, so the number of a soft-deleted note can be used
            // again.
            string sql = "SELECT Count(*) as il FROM kw_doknoty WHERE dno_active = 1 AND dno_data >= @dtfrom AND dno_data < @dtto AND dno_nr = @dno_nr";
            KwSql.Command cmd = new Command(sql);
            DateTime dtfrom, dtto;
            if (dok_Reset_RoomDayIndex)
            {
                // The period comes from dt, the date being checked, not from dno_data, so moving a
                // note into another month or year checks the number against the notes there.
                dtfrom = new DateTime(dt.Year, dt.Month, 1);
                cmd.AddParameter("@dtfrom", SqlDbType.DateTime, dtfrom);
                cmd.AddParameter("@dtto", SqlDbType.DateTime, dtfrom.AddMonths(1));
            }
            else
            {
                dtfrom = new DateTime(dt.Year, 1, 1);
                cmd.AddParameter("@dtfrom", SqlDbType.DateTime, dtfrom);
                cmd.AddParameter("@dtto", SqlDbType.DateTime, dtfrom.AddYears(1));
            }
            cmd.AddParameter("@dno_nr", SqlDbType.Int, nowyNr);
            int il = Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd));
            // True means no active note in that period has the number; for example, a count of 1
            // returns false.
            return il == 0;
        }
    }
}
