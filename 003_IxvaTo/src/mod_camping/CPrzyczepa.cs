/*
 * Keeps one caravan record from the przyczepa table together with its owning client and writes it
 * back. Constructors either leave a blank record or load one by id through Wczytaj, which also
 * keeps the cached CKlient matching the row's klient_id. For a new record, Zapisz first checks the
 * registration against existing rows and, if the user agrees, adopts the existing row. Otherwise
 * it inserts or updates, and after an insert it reads back the new id. WczytajPrzyczepy lists the
 * caravans that pole_przyczepa links to a booking.
 */
namespace IxvaTo.mod_camping
{
    using KwSql;
    using IxvaTo.mod_klienci;
    using System;
    using System.Data;
    using System.Resources;
    using System.Windows.Forms;

    public class CPrzyczepa
    {
        private static ResourceManager resourceManager = new ResourceManager("Kancelaria.CPrzyczepa", typeof(CPrzyczepa).Assembly);
        private CKlient klient;
        public int dlugosc;
        public string nr_nadwozia = string.Empty;
        /// <summary>
        /// Zero means the record is not yet saved; Zapisz inserts while this is 0 and updates
        /// otherwise.
        /// </summary>
        public int przyczepa_id = 0;
        public string rejestracja = string.Empty;
        public int szerokosc;
        public string typ = "PRZYCZEPA";
        public int typ_id;
        public int klient_id;

        public CPrzyczepa()
        {
        }

        /// <summary>
        /// 0 gives a new caravan; any other id is read from the table.
        /// </summary>
        public CPrzyczepa(int przyczepa_id)
        {
            if (przyczepa_id != 0)
                this.Wczytaj(przyczepa_id);
        }

        /// <summary>
        /// The owner is set before loading, so Wczytaj keeps this client object when its KlientID
        /// matches the row; a null cKlient throws when KlientID is read.
        /// </summary>
        public CPrzyczepa(int przyczepa_id, CKlient cKlient)
        {
            this.klient = cKlient;
            this.klient_id = cKlient.KlientID;
            if (przyczepa_id != 0)
                this.Wczytaj(przyczepa_id);
        }

        /// <summary>
        /// The getter rebuilds the client from klient_id whenever the cached object is missing or
        /// has a different id, so a direct change to klient_id is picked up on the next read. The
        /// setter goes the other way and throws on null.
        /// </summary>
        public CKlient CKlient
        {
            get
            {
                if ((this.klient == null) || (this.klient.KlientID != this.klient_id))
                {
                    this.klient = new CKlient(this.klient_id);
                }
                return this.klient;
            }
            set
            {
                this.klient = value;
                this.klient_id = this.klient.KlientID;
            }
        }

        /// <summary>
        /// With no row, only the translated message is shown and the fields stay unchanged;
        /// otherwise the first row's values are copied in.
        /// </summary>
        private void Wczytaj(int przyczepa_id)
        {
            Command command = new Command("SELECT * FROM przyczepa WHERE przyczepa_id=@przyczepa_id");
            command.AddParameter("@przyczepa_id", SqlDbType.Int, przyczepa_id);
            DataTable table = DataBase.Basic.ExecuteDataTable(command);
            if (table.Rows.Count == 0)
            {
                MessageBox.Show(Translate("NIE ZNALEZIONO"));
            }
            else
            {
                this.przyczepa_id = Convert.ToInt32(table.Rows[0]["przyczepa_id"]);
                this.typ_id = Convert.ToInt32(table.Rows[0]["typ_id"]);
                // A new CKlient is built only when the row's owner differs, so a matching client
                // passed to the constructor is kept rather than reloaded.
                if ((this.klient == null) || (this.klient.KlientID != Convert.ToInt32(table.Rows[0]["klient_id"])))
                {
                    this.klient = new CKlient(Convert.ToInt32(table.Rows[0]["klient_id"]));
                }
                this.klient_id = this.klient.KlientID;
                this.nr_nadwozia = table.Rows[0]["nr_nadwozia"].ToString();
                this.rejestracja = table.Rows[0]["rejestracja"].ToString();
                this.dlugosc = Convert.ToInt32(table.Rows[0]["dlugosc"]);
                this.szerokosc = Convert.ToInt32(table.Rows[0]["szerokosc"]);
            }
        }

        public static string Translate(string nazwa)
        {
            return resourceManager.GetString(nazwa);
        }

        /// <summary>
        /// Returns false without any database call when rejestracja is empty, and also returns
        /// false when an existing caravan is adopted. After an insert or update it returns true,
        /// whatever the affected-row count.
        /// </summary>
        public bool Zapisz()
        {
            if (this.rejestracja.Length == 0)
            {
                return false;
            }
            string commandText;
            Command command;
            if (this.przyczepa_id == 0)
            {
                commandText = "SELECT przyczepa_id, typ_id, nr_nadwozia, rejestracja, dlugosc, szerokosc, klient_id FROM przyczepa WHERE rejestracja = @rejestracja";
                command = new Command(commandText);
                command.AddParameter("@rejestracja", SqlDbType.NVarChar, this.rejestracja);
                DataTable table = DataBase.Basic.ExecuteDataTable(command);
                // The question appears only when the registration already exists. Answering No
                // falls through to the INSERT, so a second row with the same registration is
                // added.
                if ((table.Rows.Count > 0) && (MessageBox.Show(resourceManager.GetString("CZY DODAC"), resourceManager.GetString("PRZYCZEPA JEST JUŻ DODANA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                {
                    this.przyczepa_id = Convert.ToInt32(table.Rows[0]["przyczepa_id"]);
                    this.typ_id = Convert.ToInt32(table.Rows[0]["typ_id"]);
                    if ((this.klient == null) || (this.klient.KlientID != Convert.ToInt32(table.Rows[0]["klient_id"])))
                    {
                        this.klient = new CKlient(Convert.ToInt32(table.Rows[0]["klient_id"]));
                    }
                    // klient_id is refreshed here, as in Wczytaj, so it matches the client just loaded.
                    this.klient_id = this.klient.KlientID;
                    this.rejestracja = table.Rows[0]["rejestracja"].ToString();
                    this.nr_nadwozia = table.Rows[0]["nr_nadwozia"].ToString();
                    this.dlugosc = Convert.ToInt32(table.Rows[0]["dlugosc"]);
                    this.szerokosc = Convert.ToInt32(table.Rows[0]["szerokosc"]);
                    // The object now holds the existing row's id and values, and nothing was
                    // written to the database.
                    return false;
                }
            }
            if (this.przyczepa_id == 0)
            {
                // przyczepa_id is left to the database, which gives the new row its id.
                commandText = "INSERT INTO przyczepa (typ_id,klient_id,nr_nadwozia,rejestracja,dlugosc,szerokosc) VALUES (@typ_id,@klient_id,@nr_nadwozia,@rejestracja,@dlugosc,@szerokosc)";
            }
            else
            {
                commandText = "UPDATE przyczepa SET typ_id=@typ_id,klient_id=@klient_id,nr_nadwozia=@nr_nadwozia,rejestracja=@rejestracja,dlugosc=@dlugosc,szerokosc=@szerokosc WHERE przyczepa_id=@przyczepa_id";
            }
            command = new Command(commandText);
            command.AddParameter("@przyczepa_id", SqlDbType.Int, this.przyczepa_id);
            command.AddParameter("@typ_id", SqlDbType.Int, this.typ_id);
            command.AddParameter("@klient_id", SqlDbType.Int, this.klient_id);
            command.AddParameter("@nr_nadwozia", SqlDbType.NVarChar, this.nr_nadwozia);
            command.AddParameter("@rejestracja", SqlDbType.NVarChar, this.rejestracja);
            command.AddParameter("@dlugosc", SqlDbType.Int, this.dlugosc);
            command.AddParameter("@szerokosc", SqlDbType.Int, this.szerokosc);
            // The affected-row count is not checked, so a failed UPDATE still leads to true.
            DataBase.Basic.ExecuteNonQuery(command);
            if (this.przyczepa_id == 0)
            {
                // The new id is taken as the largest przyczepa_id with this registration; for
                // example, if rows 4 and 9 share it, 9 is stored.
                string sql = "SELECT MAX(przyczepa_id) AS new_id FROM przyczepa WHERE rejestracja = @rejestracja";
                command = new Command(sql);
                command.AddParameter("@rejestracja", SqlDbType.NVarChar, this.rejestracja);
                this.przyczepa_id = int.Parse(DataBase.Basic.ExecuteScalar(command).ToString());
            }
            return true;
        }

        /// <summary>
        /// Returns every column of both joined tables for the caravans linked to booking rez_id; a
        /// booking with no links gives an empty table.
        /// </summary>
        public static DataTable WczytajPrzyczepy(int rez_id)
        {
            Command command = new Command("SELECT * FROM przyczepa inner join pole_przyczepa on przyczepa.przyczepa_id = pole_przyczepa.przyczepa_id WHERE rez_id=@rez_id");
            command.AddParameter("@rez_id", SqlDbType.Int, rez_id);
            return DataBase.Basic.ExecuteDataTable(command);
        }
    }
}
