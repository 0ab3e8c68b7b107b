using System;
using System.Data;
using System.Windows.Forms;

using KwSql;
using System.Reflection;
using System.Resources;

namespace IxvaTo.mod_pokoje
{
  /// <summary>
  /// Static helpers over the pok_grupy table, keeping two separate caches: tabLista for the sorted
  /// list with a placeholder row, and tabPelna for the full table keyed by IdGrupa.
  /// </summary>
  class CPokojeGrupy
  {
    private int IdGrupa;
    private String nazwa;
    private String koment;
    private byte liczbaLozekSD;
    private byte liczbaLozekDB;
    private Boolean stalaLiczbaLozek;    
    private Decimal cenaPodst;
    private byte sposobRozliczania;
    private byte apartament;
    private Boolean widoczny;
    private Boolean czyDostepna;
    private Boolean duplikatPokoju;
    private Boolean dostepnaWWW;
    private Decimal cena1Lozko;
    private Decimal cena2Lozka;
    private Decimal cena3Lozka;
    private Decimal cena4Lozka;
    private byte koniecZakwaterowania;
    private int pozycja;

    private static ResourceManager resources;

    private static DataTable tabLista = null;
    private static DataTable tabPelna = null;
    static CPokojeGrupy()
    {
      resources = new ResourceManager("RESOURCE_BASE_NAME", typeof(CPokojeGrupy).Assembly);
      tabLista = null;
      tabPelna = null;
    }

    /// <summary>
    /// The instance only carries the group id; every operation is static.
    /// </summary>
    public CPokojeGrupy(int grupaID)
    {
      IdGrupa = grupaID;
    }

    /// <summary>
    /// A grupaID of 0 inserts a new group; any other value updates that row. It returns true only
    /// when exactly one row is affected, and then reloads tabPelna. tabLista is not reloaded here.
    /// </summary>
    public static bool Zapisz(int grupaID, String nazwa, String opis, byte lozkaSD, byte lozkaDB, byte lozkaEB, Boolean stalaLpLozek, Decimal cena, Decimal cena1, Decimal cena2, Decimal cena3, Boolean sposRozlicz, Boolean apartament, Boolean widocznyWWW, Boolean widocznyStat, int RabatWeekendowy, int RoomTypeId, Decimal cenamin)
    {
      String sql;
      if (grupaID == 0)
      {
        sql = "INSERT INTO pok_grupy (nazwa, koment, liczbaLozekSD, liczbaLozekDB, liczbaLozekEB,stalaLiczbaLozek,cenaPodst,cena1Lozko,cena2Lozka,cena3Lozka,sposobRozliczania,apartament,widoczny,czyDostepna,RabatWeekendowy,cenamin,RoomTypeId,OrderNo) ";
        // A new group is placed after all existing ones: OrderNo is one more than the current
        // maximum, or 1 when the table is empty.
        sql += "VALUES(@nazwa, @koment, @lozkaSD, @lozkaDB, @lozkaEB, @stalaLpLozek, @cena, @cena1, @cena2, @cena3, @sposRozlicz, @apartament, @widocznyWWW,@widocznyStat,@RabatWeekendowy,@cenamin,@roomTypeId,ISNULL((SELECT MAX(OrderNo) FROM pok_grupy ),0)+1)";
      }
      else
      {
        sql = "UPDATE pok_grupy SET nazwa = @nazwa, koment = @koment, ";
        sql += "liczbaLozekSD = @lozkaSD, liczbaLozekDB = @lozkaDB, liczbaLozekEB = @lozkaEB,";
        sql += "stalaLiczbaLozek = @stalaLpLozek, cenaPodst = @cena, cena1Lozko = @cena1, cena2Lozka = @cena2, cena3Lozka = @cena3, ";
        sql += "sposobRozliczania = @sposRozlicz, apartament = @apartament, widoczny = @widocznyWWW, czyDostepna =@widocznyStat, RabatWeekendowy = @RabatWeekendowy, RoomTypeId = @RoomTypeId, cenamin = @cenamin ";
        sql += "WHERE idGrupa = @grupaID";
      }
      
      KwSql.Command com = new KwSql.Command(sql);
      com.AddParameter("grupaID", SqlDbType.Int, grupaID);
      com.AddParameter("nazwa", SqlDbType.NVarChar, nazwa);
      com.AddParameter("koment", SqlDbType.NVarChar, opis);

      com.AddParameter("lozkaSD", SqlDbType.TinyInt, lozkaSD);
      com.AddParameter("lozkaDB", SqlDbType.TinyInt, lozkaDB);
      com.AddParameter("lozkaEB", SqlDbType.TinyInt, lozkaEB);

      com.AddParameter("stalaLpLozek", SqlDbType.Bit, stalaLpLozek);

      com.AddParameter("cena", SqlDbType.Decimal, cena);
      com.AddParameter("cena1", SqlDbType.Decimal, cena1);
      com.AddParameter("cena2", SqlDbType.Decimal, cena2);
      com.AddParameter("cena3", SqlDbType.Decimal, cena3);
      com.AddParameter("sposRozlicz", SqlDbType.Bit, sposRozlicz);
      com.AddParameter("apartament", SqlDbType.Bit, apartament);
      com.AddParameter("widocznyWWW", SqlDbType.Bit, widocznyWWW);
      com.AddParameter("widocznyStat", SqlDbType.Bit, widocznyStat);
      com.AddParameter("RabatWeekendowy", SqlDbType.Int, RabatWeekendowy);
      com.AddParameter("cenamin", SqlDbType.Decimal, cenamin);
      // A RoomTypeId of 0 is stored as NULL, not as 0. The type of null passed depends on which
      // database DataBase.Basic names.
      if (RoomTypeId != 0)
      {
        com.AddParameter("RoomTypeId", SqlDbType.Int, RoomTypeId);
      }
      else
      {
        if (DataBase.Basic.ToString() == "TODPORT")
          com.AddParameter("RoomTypeId", SqlDbType.Int, DBNull.Value);
        else
          com.AddParameter("RoomTypeId", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
      }
      if (DataBase.Basic.ExecuteNonQuery(com) == 1)
      { 
        GetTable(true);
        return true;
      }
      else
        return false;
    }

    public static string Translate(string nazwa) 
    {
        return resources.GetString(nazwa);
    }

    public static void ClearTab()
    {
      tabLista = null;
    }

    public static DataTable GetTable(int GrupaID, bool wymus)
    {
      // The cache is used only for the full list (GrupaID 0). Asking for one group always queries
      // again and leaves tabLista as it was.
      if ((!wymus) && (tabLista != null) && GrupaID == 0)
        return tabLista;

      string idgrupa = "";

    
      // The {0} slot takes the optional IdGrupa condition. "0 = 0" keeps the SQL valid whether or
      // not that condition is added.
      String sql = "SELECT * FROM pok_grupy where 0 = 0 {0} order by liczbaLozekDB, liczbaLozekSD, liczbaLozekEB, cenaPodst, nazwa";
      if (GrupaID > 0)
        sql = String.Format(sql, " AND IdGrupa = " + GrupaID.ToString());
      else
        sql = String.Format(sql, idgrupa);

      
      DataTable tab = DataBase.Basic.ExecuteDataTable(sql);

      // A "no group" row with IdGrupa 0 is appended after loading. Only the first three columns
      // are set, so the rest follow the column defaults.
      tab.Rows.Add(new Object[] { 0, "- BRAK GRUPY - ", 0 });
      tab.DefaultView.Sort = "nazwa";
      if (GrupaID <= 0)
        tabLista = tab;
      // A copy is returned, so callers can change it without touching the cached table. tabLista
      // itself keeps the placeholder row.
      return tab.Copy();
    }

    public static DataTable GetTable(bool wymus)
    {
      // The copy returned on a cache hit lets callers add rows (as FillComboBox does) without
      // altering tabPelna.
      if ((!wymus) && (tabPelna != null))
        return tabPelna.Copy();
      String sql = "SELECT * FROM pok_grupy";
      tabPelna = DataBase.Basic.ExecuteDataTable(sql);
      DataColumn[] colIds = null;
      colIds = new DataColumn[] { tabPelna.Columns["IdGrupa"] };
      tabPelna.PrimaryKey = colIds;
      return tabPelna.Copy();
    }

    public static BindingSource FillComboBox(ComboBox cbspa_uslugi, int GrupaID)
    {      
      
      BindingSource bsuslugi = new BindingSource();      
      bsuslugi.DataSource = GetTable(GrupaID, false);
      // Rows whose IdHotel does not match the current hotel are hidden, including the placeholder
      // row when its IdHotel does not match.
      bsuslugi.Filter = "IdHotel = " + CDaneObiektu.HotelID;
      cbspa_uslugi.DataSource = bsuslugi;
      cbspa_uslugi.DisplayMember = "nazwa";
      cbspa_uslugi.ValueMember = "IdGrupa";
      return bsuslugi;
    }

    public static BindingSource FillComboBox(ComboBox cbspa_uslugi, bool pierwszyPusty)
    {
      BindingSource bsuslugi = new BindingSource();
      DataTable dt;

      dt = CPokojeGrupy.GetTable(false);
      if (pierwszyPusty)
      {
        // The prompt row has IdGrupa 0 and the current hotel, so the filter below keeps it. It is
        // added to the copy returned by GetTable, not to the cache.
        DataRow dr = dt.NewRow();
        dr["idgrupa"] = 0;
        dr["IdHotel"] = CDaneObiektu.HotelID;
        dr["nazwa"] = "- PROSZĘ WYBRAĆ " + Translate("OWNERPOSUNKOWNER") + " -";
        dr["koment"] = "";
        dr["liczbaLozekSD"] = 0;
        dr["liczbaLozekDB"] = 0;
        dr["liczbaLozekEB"] = 0;
        dr["stalaLiczbaLozek"] = false;
        dr["cenaPodst"] = 0;
        dr["sposobRozliczania"] = 0;
        dr["apartament"] = 0;
        dr["widoczny"] = 0;
        dr["czyDostepna"] = false;
        dr["cena1Lozko"] = false;
        dr["cena2Lozka"] = false;
        dr["cena3Lozka"] = false;
        dr["RabatWeekendowy"] = 0;
        dr["cenamin"] = 0;

        dt.Rows.Add(dr);
      }
      bsuslugi.DataSource = dt;
      bsuslugi.Filter = "IdHotel = " + CDaneObiektu.HotelID;
      bsuslugi.Sort = "nazwa";

      cbspa_uslugi.DataSource = bsuslugi;
      cbspa_uslugi.DisplayMember = "nazwa";
      cbspa_uslugi.ValueMember = "IdGrupa";
      return bsuslugi;
    }
  }
}
