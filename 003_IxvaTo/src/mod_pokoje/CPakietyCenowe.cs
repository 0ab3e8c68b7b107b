/*
 * Wraps one row of the pakiet_cenowy table as a price package and adds static helpers that list,
 * pick, delete and seed such rows. The int constructor loads a row by key, or keeps the field
 * defaults when the key is 0. The parameterless Zapisz then chooses INSERT or UPDATE from
 * pakiet_id, and after an insert it reads the new key back into pakiet_id. Usun, WidokPakiety,
 * AddYieldPlanet and OdswiezPakiet work straight on the table and on WinForms controls. Translate
 * looks up display texts through a ResourceManager that the static constructor creates.
 */
namespace IxvaTo.mod_pokoje {
using KwSql;
using IxvaTo;
using IxvaTo.mod_api;
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;

public partial class CPakietyCenowe
{
    /// <summary>
    /// osob and dni both start at 1, so CenaOsoboDoby can divide by them on a new package that has
    /// not been loaded from the table.
    /// </summary>
    public byte osob = 1;
    public byte dni = 1;
    public decimal cena;
    public string nazwa = string.Empty;
    public string opis = string.Empty;
    public int kolor;
    /// <summary>
    /// data_str and data_end are private so that outside code sets them through Data_str and
    /// Data_end, which pass each value through Helper.ToShortDateString first.
    /// </summary>
    private DateTime data_str = DateTime.Now;
    private DateTime data_end = DateTime.Now;
    public int pakiet_id;
    public string potwierdzenie_path;
    public bool active = true;
    public byte vat = (byte) Settings.Faktury.DefaultTax;
    public bool blok_dni = true;
    public bool blok_mindni;
    public bool obowiazkowy;
    public bool posilek1;
    public bool posilek2;
    public bool posilek3;
    public bool posilek4;
    public string nazwagrupy = "PUNKT 4 : NAZWA GRUPY PAKIETU (CPakietyCenowe)";
    private static ResourceManager res_man;

    /// <summary>
    /// A pakiet_id of 0 marks a new package: no query runs and every field keeps its default. If no
    /// row matches a nonzero key, a message is shown, the defaults stay in place and pakiet_id
    /// still holds the missing key, so a later Zapisz runs an UPDATE that matches no row.
    /// </summary>
    public CPakietyCenowe(int pakiet_id)
    {
        this.pakiet_id = pakiet_id;
        if (pakiet_id != 0)
        {
            Command cmd = new Command("SELECT [pakiet_id],[osob],[dni],[cena],[nazwa],[opis],[kolor],[data_str],[data_end],[potwierdzenie_path],[active],[vat],blok_dni,blok_mindni,obowiazkowy,posilek1,posilek2,posilek3,posilek4,nazwagrupy FROM [pakiet_cenowy] WHERE pakiet_id=@id;");
            cmd.AddParameter("@id", SqlDbType.Int, pakiet_id);
            DataTable tab = DataBase.Basic.ExecuteDataTable(cmd);
            if (tab.Rows.Count == 0)
            {
                MessageBox.Show(Translate("Wybrany pakiet cenowy obecenie nie istnieje." + '\n' + "Powod: zostaº usuniety"));
            }
            else
            {
                this.osob = Convert.ToByte(tab.Rows[0]["osob"]);
                this.dni = Convert.ToByte(tab.Rows[0]["dni"]);
                this.cena = Convert.ToDecimal(tab.Rows[0]["cena"]);
                this.nazwa = tab.Rows[0]["nazwa"].ToString();
                this.opis = tab.Rows[0]["opis"].ToString();
                this.kolor = Convert.ToInt32(tab.Rows[0]["kolor"]);
                // These direct casts need non-null data_str and data_end columns, because a DBNull
                // value cannot be cast to DateTime.
                this.data_str = (DateTime) tab.Rows[0]["data_str"];
                this.data_end = (DateTime) tab.Rows[0]["data_end"];
                this.potwierdzenie_path = tab.Rows[0]["potwierdzenie_path"].ToString();
                this.active = Convert.ToBoolean(tab.Rows[0]["active"]);
                this.vat = Convert.ToByte(tab.Rows[0]["vat"]);
                this.blok_dni = Convert.ToBoolean(tab.Rows[0]["blok_dni"]);
                this.blok_mindni = Convert.ToBoolean(tab.Rows[0]["blok_mindni"]);
                this.obowiazkowy = Convert.ToBoolean(tab.Rows[0]["obowiazkowy"]);
                this.posilek1 = Convert.ToBoolean(tab.Rows[0]["posilek1"]);
                this.posilek2 = Convert.ToBoolean(tab.Rows[0]["posilek2"]);
                this.posilek3 = Convert.ToBoolean(tab.Rows[0]["posilek3"]);
                this.posilek4 = Convert.ToBoolean(tab.Rows[0]["posilek4"]);
                this.nazwagrupy = tab.Rows[0]["nazwagrupy"].ToString();
            }
        }
    }

    /// <summary>
    /// This constructor chains to the loading constructor first and then overwrites five fields.
    /// The remaining fields keep their loaded values, or their defaults when pakiet_id is 0.
    /// </summary>
    public CPakietyCenowe(int pakiet_id, byte osob, byte dni, decimal cena, string nazwa, byte vat) : this(pakiet_id)
    {
        this.osob = osob;
        this.dni = dni;
        this.cena = cena;
        this.nazwa = nazwa;
        this.vat = vat;
    }

    /// <summary>
    /// This runs before any member of the class is used, so res_man exists by the time Translate is
    /// called from a constructor or a static method.
    /// </summary>
    static CPakietyCenowe()
    {
        res_man = new ResourceManager("PUNKT 7 : NAZWA ZASOBU (CPakietyCenowe)", typeof(CPakietyCenowe).Assembly);
    }
    
    /// <summary>
    /// Divides cena by osob and then by dni. For example, cena 600 with osob 2 and dni 3 gives 600
    /// / 2 = 300 and 300 / 3 = 100. If osob or dni is 0, the decimal division throws
    /// DivideByZeroException.
    /// </summary>
    public decimal CenaOsoboDoby
    {
        get
        {
            return ((this.cena / this.osob) / this.dni);
        }
    }

    public DateTime Data_str
    {
        get
        {
            return this.data_str;
        }
        set
        {
            this.data_str = Helper.ToShortDateString(value);
        }
    }

    public DateTime Data_end
    {
        get
        {
            return this.data_end;
        }
        set
        {
            this.data_end = Helper.ToShortDateString(value);
        }
    }
    
    /// <summary>
    /// Returns the resource text stored under the key nazwa, so the key must match a resource name
    /// exactly.
    /// </summary>
    public static string Translate(string nazwa)
    {
        return res_man.GetString(nazwa);
    }

    /// <summary>
    /// Copies the arguments into the fields and then saves through Zapisz(). blok_mindni,
    /// obowiazkowy, posilek1 to posilek4 are not among the arguments, so they keep their current
    /// values.
    /// </summary>
    public bool Zapisz(int pakiet_id, string nazwa, string opis, byte osob, byte dni, decimal cena, int kolor, DateTime data_str, DateTime data_end, string potwierdzenie_path, bool active, byte vat, bool blok_dni, string nazwagrupy)
    {
        this.pakiet_id = pakiet_id;
        this.nazwa = nazwa;
        this.opis = opis;
        this.osob = osob;
        this.dni = dni;
        this.cena = cena;
        this.kolor = kolor;
        this.data_str = Helper.ToShortDateString(data_str);
        this.data_end = Helper.ToShortDateString(data_end);
        // When the given path equals the settings document folder joined with the booking template
        // name, a fixed text is stored in its place. Any other path, including null, is kept as
        // given.
        if (Settings.Pozostale.pathDoc + Settings.WygladDok.Booking != potwierdzenie_path)
        {
            this.potwierdzenie_path = potwierdzenie_path;
        }
        else
        {
            this.potwierdzenie_path = "PUNKT 5 : TEKST POZOSTALE";
        }
        this.active = active;
        this.vat = vat;
        this.blok_dni = blok_dni;
        this.nazwagrupy = nazwagrupy;
        return this.Zapisz();
    }

    /// <summary>
    /// Returns true only when the statement reports at least one affected row. An UPDATE with a key
    /// that matches no row returns false.
    /// </summary>
    public bool Zapisz()
    {
        Command cmd;
        if (pakiet_id == 0)
        {
            cmd = new Command("INSERT INTO [pakiet_cenowy] ([nazwa],[opis],[osob],[dni],[cena],[kolor],[data_str],[data_end],[potwierdzenie_path],[active],[vat],blok_dni,blok_mindni,obowiazkowy,posilek1,posilek2,posilek3,posilek4,nazwagrupy) VALUES (@nazwa,@opis,@osob,@dni,@cena,@kolor,@data_str,@data_end,@potwierdzenie_path,@active,@vat,@blok_dni,@blok_mindni,@obowiazkowy,@posilek1,@posilek2,@posilek3,@posilek4,@nazwagrupy);");
        }
        else
        {
            cmd = new Command("UPDATE [pakiet_cenowy] SET [nazwa]=@nazwa,[opis]=@opis,[osob]=@osob,[dni]=@dni,[cena]=@cena,[kolor]=@kolor,[data_str]=@data_str,[data_end]=@data_end,[potwierdzenie_path]=@potwierdzenie_path,[active]=@active,[vat]=@vat,[blok_dni]=@blok_dni,[blok_mindni]=@blok_mindni,[obowiazkowy]=@obowiazkowy,[posilek1]=@posilek1,[posilek2]=@posilek2,[posilek3]=@posilek3,[posilek4]=@posilek4,[nazwagrupy]=@nazwagrupy WHERE [pakiet_id]=@pakiet_id");
            cmd.AddParameter("@pakiet_id", SqlDbType.Int, this.pakiet_id);
        }
        // Replaces null with an empty string so that the NVarChar parameter always gets a string.
        if (this.potwierdzenie_path == null)
        {
            this.potwierdzenie_path = "";
        }
        cmd.AddParameter("@nazwa", SqlDbType.NVarChar, this.nazwa);
        cmd.AddParameter("@opis", SqlDbType.NVarChar, this.opis);
        cmd.AddParameter("@osob", SqlDbType.TinyInt, this.osob);
        cmd.AddParameter("@dni", SqlDbType.TinyInt, this.dni);
        cmd.AddParameter("@cena", SqlDbType.Money, this.cena);
        cmd.AddParameter("@kolor", SqlDbType.Int, this.kolor);
        cmd.AddParameter("@data_str", SqlDbType.DateTime, this.data_str);
        cmd.AddParameter("@data_end", SqlDbType.DateTime, this.data_end);
        cmd.AddParameter("@potwierdzenie_path", SqlDbType.NVarChar, this.potwierdzenie_path);
        cmd.AddParameter("@active", SqlDbType.Bit, this.active);
        cmd.AddParameter("@vat", SqlDbType.TinyInt, this.vat);
        cmd.AddParameter("@blok_dni", SqlDbType.Bit, this.blok_dni);
        cmd.AddParameter("@blok_mindni", SqlDbType.Bit, this.blok_mindni);
        cmd.AddParameter("@obowiazkowy", SqlDbType.Bit, this.obowiazkowy);
        cmd.AddParameter("@posilek1", SqlDbType.Bit, this.posilek1);
        cmd.AddParameter("@posilek2", SqlDbType.Bit, this.posilek2);
        cmd.AddParameter("@posilek3", SqlDbType.Bit, this.posilek3);
        cmd.AddParameter("@posilek4", SqlDbType.Bit, this.posilek4);
        cmd.AddParameter("@nazwagrupy", SqlDbType.NVarChar, this.nazwagrupy);
        // On an insert, pakiet_id is still 0 at this point, and that is the test for fetching the
        // new key below.
        if (DataBase.Basic.ExecuteNonQuery(cmd) > 0)
        {
            if (pakiet_id == 0)
            {
                // The new key is found again by name, taking the newest row with that name.
                cmd = new Command("SELECT MAX(pakiet_id) FROM pakiet_cenowy WHERE nazwa=@nazwa");
                cmd.AddParameter("@nazwa", SqlDbType.NVarChar, this.nazwa);
                this.pakiet_id = (int) DataBase.Basic.ExecuteScalar(cmd);
            }
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Packages still used by Rezerwacja or Grafik rows are not deleted. They are reset to price 0
    /// for 1 person and 1 day, so those rows still point at an existing package. Any failure ends
    /// in the same message and a false result.
    /// </summary>
    public static bool Usun(int pakiet_id)
    {
        Command cmd = new Command("SELECT count(pakiet_id) FROM Rezerwacja WHERE pakiet_id=@pakiet_id");
        cmd.AddParameter("@pakiet_id", SqlDbType.Int, pakiet_id);
        int zwrocono_0 = Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd));
        cmd = new Command("SELECT count(pakiet_id) FROM Grafik WHERE pakiet_id=@pakiet_id");
        cmd.AddParameter("@pakiet_id", SqlDbType.Int, pakiet_id);
        // The count sums references from both tables. Only a total of 0 allows the DELETE.
        zwrocono_0 += Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd));
        object wynik;
        if (zwrocono_0 == 0)
        {
            try
            {
                cmd = new Command("DELETE FROM [pakiet_cenowy] WHERE [pakiet_id]=@pakiet_id");
                cmd.AddParameter("@pakiet_id", SqlDbType.Int, pakiet_id);
                wynik = DataBase.Basic.ExecuteNonQuery(cmd);
                if (wynik != null && wynik.ToString() != "0")
                {
                    return true;
                }
            }
            catch
            {
            }
        }
        else
        {
            cmd = new Command("UPDATE [pakiet_cenowy] SET [cena]=0, [dni]=1, [osob]=1 WHERE [pakiet_id]=@pakiet_id");
            cmd.AddParameter("@pakiet_id", SqlDbType.Int, pakiet_id);
            wynik = DataBase.Basic.ExecuteNonQuery(cmd);
            if (wynik != null && wynik.ToString() != "0")
            {
                return true;
            }
        }
        MessageBox.Show(Translate("Nie mo¿na usun¹æ wybranego pakietu."));
        return false;
    }

    /// <summary>
    /// Replaces both ref arguments with new objects, so the caller's old table and binding source
    /// are dropped. It then binds the grid to this hotel's packages for the year rok.
    /// </summary>
    public static void WidokPakiety(ref DataTable tabPakiety, ref BindingSource bsPakiety, DataGridView dgvPakiety, int rok)
    {
        tabPakiety = null;
        bsPakiety = new BindingSource();
        dgvPakiety.DataSource = null;

        // The date test keeps every package whose range overlaps 1 January through 31 December of
        // rok. A package that runs from one year into the next therefore appears in both years.
        Command cmd = new Command("SELECT pakiet_id AS [NID],nazwa,[data_str],[data_end],kolor,[osob],[dni],[cena],[opis],[potwierdzenie_path],[active],[vat],[blok_dni],[blok_mindni],[obowiazkowy],[posilek1],[posilek2],[posilek3],[posilek4],[nazwagrupy] FROM [pakiet_cenowy] WHERE [data_end]>=@data_str AND [data_str]<=@data_end AND HotelID=@HotelID ORDER BY [nazwa];");
        cmd.AddParameter("@data_str", SqlDbType.DateTime, new DateTime(rok, 1, 1));
        cmd.AddParameter("@data_end", SqlDbType.DateTime, new DateTime(rok, 12, 31));
        cmd.AddParameter("@HotelID", SqlDbType.TinyInt, CDaneObiektu.HotelID);
        tabPakiety = DataBase.Basic.ExecuteDataTable2(cmd);

        bsPakiety.DataSource = tabPakiety;
        dgvPakiety.DataSource = bsPakiety;
        // The column names used here must match the aliases in the SELECT above, for example NID
        // for pakiet_id. A name that does not match gives a null column and throws.
        dgvPakiety.Columns["NID"].Visible = false;
        dgvPakiety.Columns["kolor"].Visible = false;
        dgvPakiety.Columns["potwierdzenie_path"].Visible = false;
        dgvPakiety.Columns["active"].Visible = false;
        dgvPakiety.Columns["vat"].Visible = false;
        dgvPakiety.Columns["blok_dni"].Visible = false;
        dgvPakiety.Columns["blok_mindni"].Visible = false;
        dgvPakiety.Columns["obowiazkowy"].Visible = false;
        dgvPakiety.Columns["posilek4"].Visible = false;

        dgvPakiety.Columns["nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgvPakiety.Columns["nazwa"].HeaderText = Translate("Nazwa");
        dgvPakiety.Columns["opis"].HeaderText = Translate("Notatki");
        dgvPakiety.Columns["osob"].HeaderText = Translate("Ilo\x009ce osób");
        dgvPakiety.Columns["dni"].HeaderText = Translate("Ilo\x009ce dni");
        dgvPakiety.Columns["cena"].HeaderText = Translate("Cena");
        dgvPakiety.Columns["data_str"].HeaderText = Translate("Pocz¹tek");
        dgvPakiety.Columns["data_end"].HeaderText = Translate("Koniec");
        dgvPakiety.Columns["posilek1"].HeaderText = Translate("Œniadanie");
        dgvPakiety.Columns["posilek2"].HeaderText = Translate("Obiad");
        dgvPakiety.Columns["posilek3"].HeaderText = Translate("Kolacja");
        dgvPakiety.Columns["nazwagrupy"].Visible = false;
        dgvPakiety.Columns["obowiazkowy"].Visible = false;
        dgvPakiety.Columns["posilek4"].Visible = false;
    }
    
    /// <summary>
    /// Makes sure a package row with the fixed system name exists and returns its key. Each call
    /// pushes the end date to ten years after today.
    /// </summary>
    public static int AddYieldPlanet()
    {
        Command cmd = new Command("SELECT COUNT(pakiet_id) FROM [pakiet_cenowy] WHERE [nazwa]=@nazwa");
        cmd.AddParameter("@nazwa", SqlDbType.NVarChar, "SYS_추_YIELD_PLANNER_|_SYS_추_YIELD_PLANNER_|_SYS_추_YIELD_PLANNER_");
        int count = Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd));
        if (count >= 1)
        {
            // This updates every row with the system name. When more than one exists, all of them
            // get the same date range.
            cmd = new Command("UPDATE pakiet_cenowy SET data_str=@data_str, data_end=@data_end WHERE nazwa=@nazwa ");
            cmd.AddParameter("@nazwa", SqlDbType.NVarChar, "SYS_추_YIELD_PLANNER_|_SYS_추_YIELD_PLANNER_|_SYS_추_YIELD_PLANNER_");
            cmd.AddParameter("@data_str", SqlDbType.DateTime, new DateTime(2011, 1, 1));
            cmd.AddParameter("@data_end", SqlDbType.DateTime, DateTime.Today.AddYears(10));
            DataBase.Basic.ExecuteNonQuery(cmd);
        }
        else
        {
            CPakietyCenowe pak = new CPakietyCenowe(0, 1, 1, 0.0M, "SYS_추_YIELD_PLANNER_|_SYS_추_YIELD_PLANNER_|_SYS_추_YIELD_PLANNER_", (byte) Settings.Faktury.DefaultTax);
            // The private fields are set directly here, so these dates skip
            // Helper.ToShortDateString. Zapisz then inserts the row because pakiet_id is 0.
            pak.data_str = new DateTime(2011, 1, 1);
            pak.data_end = DateTime.Today.AddYears(10);
            pak.Zapisz();
        }
        // TOP (1) without ORDER BY returns one of the matching keys, with no particular one
        // promised when several exist.
        cmd = new Command("SELECT TOP (1) pakiet_id FROM [pakiet_cenowy] WHERE [nazwa]=@nazwa;");
        cmd.AddParameter("@nazwa", SqlDbType.NVarChar, "SYS_추_YIELD_PLANNER_|_SYS_추_YIELD_PLANNER_|_SYS_추_YIELD_PLANNER_");
        return Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd));
    }

    /// <summary>
    /// Fills the combo box with the active packages of the current hotel whose range overlaps ds to
    /// de. Before binding, the table is passed to GetPriceAndAllotment.Pakiety together with
    /// PokojID.
    /// </summary>
    public static void OdswiezPakiet(ComboBox cbPakietyCenowe, DateTime ds, DateTime de, int? pakietID, int PokojID)
    {
        ds = Helper.ToShortDateString(ds);
        de = Helper.ToShortDateString(de);
        Command cmd = new Command("SELECT [pakiet_id],[nazwa],[data_str],[data_end],[kolor],[osob],[dni],[cena],[opis],[potwierdzenie_path],[active],[vat],[blok_dni],[blok_mindni],[obowiazkowy],[posilek1],[posilek2],[posilek3],[posilek4],[nazwagrupy] FROM [pakiet_cenowy] WHERE data_end>=@data_str AND data_str<=@data_end AND active=1 and HotelID=@HotelID ORDER BY nazwa");
        cmd.AddParameter("@data_str", SqlDbType.DateTime, ds);
        cmd.AddParameter("@data_end", SqlDbType.DateTime, de);
        cmd.AddParameter("@HotelID", SqlDbType.Int, CDaneObiektu.HotelID);
        DataTable pak = DataBase.Basic.ExecuteDataTable(cmd);
        GetPriceAndAllotment.Pakiety(pak, PokojID);
        cbPakietyCenowe.DataSource = pak;
        cbPakietyCenowe.DisplayMember = "nazwa";
        cbPakietyCenowe.ValueMember = "pakiet_id";
        // pakietID is an int?, so a null pakietID also passes this test and SelectedValue is then
        // set to null.
        if (pakietID != 0)
        {
            cbPakietyCenowe.SelectedValue = pakietID;
        }
        // When the requested key is missing from the list, or none was set, SelectedValue stays
        // null and the box shows a fixed text instead.
        if (cbPakietyCenowe.SelectedValue == null)
        {
            cbPakietyCenowe.Text = "PUNKT 6 : TEKST POZOSTALE";
        }
    }
}
}
