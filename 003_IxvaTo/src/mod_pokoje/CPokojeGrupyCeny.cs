/*
 * Builds day-by-day prices for one API room code over a date range and merges neighbouring days
 * with equal prices. GetTable caches the dated-price view for five minutes. GetCeny finds the
 * room's group in CApiStatic.tabPokoi2, reads its bed counts, base price, cenamin and weekend
 * discount from CPokojeGrupy.GetTable, then asks PokojeGrupyCeny for each day's price.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KwSql;
using System.Reflection;
using System.Resources;

namespace IxvaTo.mod_pokoje
{
  public class CPokojeGrupyCeny
  {
    private static ResourceManager resources;

    static CPokojeGrupyCeny()
    {
      resources = new ResourceManager("RESOURCE_BASE_NAME", typeof(CPokojeGrupyCeny).Assembly);
      CPokojeGrupyCeny.czasOdczytu = DateTime.Now;
      table = null;
    }

    public static String Translate(string nazwa)
    {
        return resources.GetString(nazwa);
    }

    public static void ClearTab()
    {
      table = null;
    }

    public static DataTable GetTable(bool wymus)
    {
      // The cache is reused only when not forced and read under five minutes ago; a read at 10:00
      // serves until 10:05.
      if ((!wymus) && (table != null) && (czasOdczytu.AddMinutes(5) > DateTime.Now))
        return table;

      table = DataBase.Basic.ExecuteDataTable("SELECT * FROM [dbo].[pok_gr_DatyCeny(view)] order by nazwa,DataOd ");
      czasOdczytu = DateTime.Now;
      return table;
    }

    public static DataTable GetCeny(int apiID, String coderoom, DateTime dtOd, DateTime dtDo)
    {
      DataTable tab;
      DataRow[] rows = IxvaTo.mod_api.CApiStatic.tabPokoi2.Select(String.Format("CodeRoom = '{0}' and apiid = {1}", coderoom, apiID));
      if (rows.Length == 0)
        return null;
      int grupaid = (int)rows[0]["GrupaId"];

      tab = CPokojeGrupyCeny.GetTable(false);
      dtOd = Helper.ToShortDateString(dtOd);
      dtDo = Helper.ToShortDateString(dtDo);

      DataTable ret = new DataTable("cenyapi");
      ret.Columns.Add("DataOd", typeof(DateTime));
      ret.Columns.Add("DataDo", typeof(DateTime));
      ret.Columns.Add("Cena", typeof(Decimal));
      DataRow[] drGrupa = CPokojeGrupy.GetTable(false).Select("IdGrupa = " + grupaid);
      if (drGrupa.Length == 0)
        return null;
      int osob = 1;
      // Any nonzero liczbaLozekSD counts as true; then SD 2 and EB 1 give osob = 2 + 1*2 = 4,
      // while SD 0 keeps osob at 1.
      bool dostwka = Convert.ToBoolean(drGrupa[0]["liczbaLozekSD"]);
      if (dostwka)
        osob = Convert.ToInt32(drGrupa[0]["liczbaLozekSD"]) + Convert.ToInt32(drGrupa[0]["liczbaLozekEB"]) * 2;
      Decimal cenaDefault = (System.Decimal)drGrupa[0]["cenaPodst"];
      Decimal rabWeek = Convert.ToDecimal(drGrupa[0]["RabatWeekendowy"]);

      // This checks the whole view, not just this group, so the shortcut applies only when no
      // dated prices exist for any group.
      if (tab.Rows.Count == 0 && rabWeek == 0)
      {
        ret.Rows.Add(dtOd, dtDo, cenaDefault * osob);
        return ret;
      }

      for (DateTime dtA = dtOd; dtA <= dtDo; dtA = dtA.AddDays(1))
      {
        // The default passed in already includes cenamin, which is kept only on days no dated
        // price matches.
        ret.Rows.Add(dtA, dtA, PokojeGrupyCeny(grupaid, dtA, cenaDefault * osob + (Decimal)drGrupa[0]["cenamin"], osob, rabWeek));
      }

      DataRow poprzedni = null;
      for (int i = 0; i < ret.Rows.Count; i++)
      {
        DataRow wiersz = ret.Rows[i];
        // An added row removed by Delete leaves the collection, so i-- keeps the loop on the next
        // row.
        if (poprzedni != null && (Decimal)poprzedni["Cena"] == (Decimal)wiersz["Cena"])
        {
          poprzedni["DataDo"] = wiersz["dataDo"];
          wiersz.Delete();
          i--;
        }
        else
          poprzedni = wiersz;
      }
      ret.AcceptChanges();
      return ret;
    }

    private static Decimal PokojeGrupyCeny(int GrupaID, DateTime dtA, decimal cenaDefault ,int osob, Decimal rabWeek)
    {
      DataRow[] drCeny = GetTable(false).Select("GrupaId = " + GrupaID);
      for (int i = 0; i < drCeny.Length; i++)
      {
        if (CPokojeGrupyCeny.jestCzlonkiem(dtA, (DateTime)drCeny[i]["DataOd"], (DateTime)drCeny[i]["DataDo"]))
        {
          // The first matching row replaces the default outright, as Cena per person plus Cena3.
          cenaDefault = (Decimal)drCeny[i]["Cena"] * osob + (decimal)drCeny[i]["Cena3"];
          break;
        }
      }
      if (rabWeek != 0)
      {
        if (dtA.DayOfWeek == DayOfWeek.Saturday || dtA.DayOfWeek == DayOfWeek.Sunday)
          cenaDefault = cenaDefault * (1 - rabWeek / 100);
      }
      return cenaDefault;
    }

    private static bool jestCzlonkiem(DateTime dtA, DateTime DataOd, DateTime DataDo)
    {
      // Both ends of the range are inclusive.
      if (dtA >= DataOd && dtA <= DataDo)
        return true;
      else
        return false;
    }

    static DateTime czasOdczytu;
    static DataTable table;
  }
}
