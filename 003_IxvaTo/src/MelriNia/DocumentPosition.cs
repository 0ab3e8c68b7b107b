/*
 * Reads, saves and deletes document position rows in the KWMGD_pozycja table through the KwSql
 * Command and DataBase.Basic helpers, and translates messages through a resource file. LoadTable
 * fetches one document's positions into a DataTable with its constraints relaxed for editing. Save
 * then writes one row at a time, choosing INSERT or UPDATE from the row state or, for corrections,
 * from poz_id. Usun deletes positions by id. GetTable lists positions of one document type within
 * a date range and subtracts the quantities and amounts of settling documents in memory. Errors
 * are reported to the user in a MessageBox, and the method returns false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using KwSql;
using System.Data;

namespace IxvaTo.MelriNia
{
    class DocumentPosition
    {
        int poz_id, magazyn, nazwa_2, nazwa_1;
        string magazyn_nazwa, asortyment_nazwa;

        Decimal ilosc;
        string jm;
        decimal podatek, podatek_kwota;
        byte podatek_rodzaj, czy_kurs_schowany;
        decimal kurs, kurs_ile;

        static System.Resources.ResourceManager res_man;

        // Rodzaje pozycji korekty (klucze tłumaczeń).
        public const string CTypAsortymentuLuzem = "Luzem";
        public const string CTypAsortymentuPrzedpłata = "Przedpłata";

        public DocumentPosition()
        {
            magazyn_nazwa = "";
            asortyment_nazwa = "";
            jm = "";
        }

        /// <summary>
        /// Runs once, before the first use of the class, so Translate always has a resource
        /// manager; it reads the CDokPozycja resources embedded in this assembly.
        /// </summary>
        static DocumentPosition()
        {
            res_man = new System.Resources.ResourceManager("IxvaTo.MelriNia.Resource.CDokPozycja", typeof(DocumentPosition).Assembly);
        }

        /// <summary>
        /// Returns every column of the positions of one document, sorted by dok_poz_nr, so the row
        /// order matches the document's line numbers.
        /// </summary>
        public static DataTable LoadTable(int dok_id)
        {
            DataTable dok_poz = null;
            string sql = @"
select *
from [KWMGD_pozycja] pozs
where pozs.[dok_id]=@dok_id
order by [dok_poz_nr]
";
            Command cmd = new Command(sql);
            cmd.AddParameter("dok_id", SqlDbType.Int, dok_id);
            dok_poz = DataBase.Basic.ExecuteDataTable(cmd);
            // Columns from the query may come back read-only, for example identity or computed
            // columns; clearing the flag lets the caller edit any cell before Save.
            foreach (DataColumn dc in dok_poz.Columns)
            {
                dc.ReadOnly = false;
            }
            // Dropping the primary key and the uniqueness of dok_poz_nr and allowing a null jm
            // lets rows be added, duplicated or renumbered in memory without constraint
            // exceptions; Save supplies the final number through dok_lp.
            dok_poz.PrimaryKey = null;
            dok_poz.Columns["dok_poz_nr"].Unique = false;
            dok_poz.Columns["jm"].AllowDBNull = true;
            // Removing a column that is absent throws ArgumentException, which is swallowed, so
            // tables with or without czy_stargetowane are both accepted.
            try
            {
                dok_poz.Columns.Remove("czy_stargetowane");
            }
            catch { }

            return dok_poz;
        }

        /// <summary>
        /// Loads the positions of both documents; the returned table comes from Clone, which copies
        /// the schema of dok_id's positions but not their rows.
        /// </summary>
        public static DataTable LoadTable(int dok_id, int dok_do_dok_id)
        {
            DataTable dok_do_poz = LoadTable(dok_do_dok_id);
            DataTable dok_poz = LoadTable(dok_id);
            DataTable pozs_skoryg = dok_poz.Clone();

            foreach (DataRow d_row in dok_do_poz.Rows)
            {
                pozs_skoryg.NewRow();
            }

            return pozs_skoryg;
        }

        /// <summary>
        /// Writes one position. The caller passes the line number (dok_lp) and the name separately,
        /// and these override the row's own dok_poz_nr and nazwa; every other value is read from
        /// the row. It returns true on success or when there is nothing to write.
        /// </summary>
        public static bool Save(DataRow row, int dok_id, int dok_lp, string nazwa, bool korekta)
        {

            string sql;
            // && binds tighter than ||, so this reads (Added and not korekta) or (korekta and
            // poz_id 0). In a correction, poz_id 0 means a new row, a positive poz_id means an
            // update, and a negative poz_id falls through to the no-op branch.
            if (row.RowState == DataRowState.Added && !korekta || korekta && (int)row["poz_id"] == 0)
            {
                sql = @"
declare @dok_poz_id int

insert into [KWMGD_pozycja]
([poz_id], [dok_id], [poz_do_poz_id], [magazyn], [dok_poz_nr], [nazwa], [nazwa_2], [ilosc], [jm], [kurs], [kurs_ile], [podatek], [podatek_kwota], [podatek_rodzaj], [czy_kurs_schowany]) 
values
(@poz_id, @dok_id, @poz_do_poz_id, @magazyn, @dok_lp, @nazwa, @nazwa_2, @ilosc, @jm, @kurs, @kurs_ile, @podatek, @podatek_kwota, @podatek_rodzaj, @czy_kurs_schowany)

select @poz_id=@@IDENTITY
";
            }
            else if (row.RowState == DataRowState.Modified && !korekta || korekta && (int)row["poz_id"] > 0)
            {
                sql = @"
update [KWMGD_pozycja]
set 
[dok_id]=@dok_id,
[poz_do_poz_id]=@poz_do_poz_id,
[magazyn]=@magazyn,
[dok_poz_nr]=@dok_lp,
[nazwa]=@nazwa,
[nazwa_2]=@nazwa_2,
[ilosc]=@ilosc,
[jm]=@jm,
[kurs]=@kurs,
[kurs_ile]=@kurs_ile,
[podatek]=@podatek,
[podatek_kwota]=@podatek_kwota,
[podatek_rodzaj]=@podatek_rodzaj,
[czy_kurs_schowany]=@czy_kurs_schowany
where [poz_id]=@poz_id
";
            }
            else
            {
                // Rows that are not Added or Modified outside a correction, such as Unchanged
                // rows, are skipped and count as saved.
                return true;
            }

            Command cmd = new Command(sql);
            cmd.AddParameter("poz_id", SqlDbType.Int, (int)row["poz_id"]);
            cmd.AddParameter("dok_id", SqlDbType.Int, dok_id);
            // A DBNull cell gives "" from ToString, so both an empty value and 0 are sent as SQL
            // NULL; which null object is used depends on whether DataBase.Basic's text equals
            // "IxvaTo".
            if (row["poz_do_poz_id"].ToString() != "" && (int)row["poz_do_poz_id"] != 0)
            {
                cmd.AddParameter("poz_do_poz_id", SqlDbType.Int, (int)row["poz_do_poz_id"]);
            }
            else if (DataBase.Basic.ToString() == "IxvaTo")
            {
                cmd.AddParameter("poz_do_poz_id", SqlDbType.Int, DBNull.Value);
            }
            else
            {
                cmd.AddParameter("poz_do_poz_id", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }

            cmd.AddParameter("dok_lp", SqlDbType.Int, dok_lp);

            cmd.AddParameter("nazwa", SqlDbType.NVarChar, nazwa);
            cmd.AddParameter("nazwa_2", SqlDbType.NVarChar, row["nazwa_2"].ToString());

            cmd.AddParameter("ilosc", SqlDbType.Decimal, (decimal)row["ilosc"]);
            cmd.AddParameter("jm", SqlDbType.NVarChar, row["jm"].ToString());

            cmd.AddParameter("podatek", SqlDbType.Decimal, (decimal)row["podatek"]);
            cmd.AddParameter("podatek_kwota", SqlDbType.Decimal, (decimal)row["podatek_kwota"]);
            // Convert.ToInt16 accepts whatever numeric type the column holds, where a direct cast
            // from the boxed value would need the exact type.
            cmd.AddParameter("podatek_rodzaj", SqlDbType.TinyInt, Convert.ToInt16(row["podatek_rodzaj"]));
            cmd.AddParameter("czy_kurs_schowany", SqlDbType.Decimal, (decimal)row["czy_kurs_schowany"]);

            cmd.AddParameter("kurs", SqlDbType.Decimal, (decimal)row["kurs"]);
            cmd.AddParameter("kurs_ile", SqlDbType.Decimal, (decimal)row["kurs_ile"]);

            // Uses the same empty-or-zero-to-NULL rule as poz_do_poz_id.
            if (row["magazyn"].ToString() != "" && (int)row["magazyn"] != 0)
            {
                cmd.AddParameter("magazyn", SqlDbType.Int, (int)row["magazyn"]);
            }
            else if (DataBase.Basic.ToString() == "IxvaTo")
            {
                cmd.AddParameter("magazyn", SqlDbType.Int, DBNull.Value);
            }
            else
            {
                cmd.AddParameter("magazyn", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }

            // Any affected count other than 1 is treated as a failure: the translated error is
            // shown and false is returned.
            int licznik = DataBase.Basic.ExecuteNonQuery(cmd);
            if (licznik != 1)
            {
                System.Windows.Forms.MessageBox.Show(Translate("Błąd zapisu dokumentu."));
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Deletes each listed poz_id with its own command and keeps going after a failure. The
        /// result is false if any delete did not affect exactly one row. An empty list returns
        /// true.
        /// </summary>
        public static bool Usun(List<long> del_dok_id)
        {
            bool ret = true;

            string sql = @"
delete from [KWMGD_pozycja]
where [poz_id]=@poz_id
";
            foreach (long idl in del_dok_id)
            {
                // The ids arrive as long but the column parameter is Int, so each one is narrowed
                // to int.
                int id = (int)idl;
                Command cmd = new Command(sql);
                cmd.AddParameter("poz_id", SqlDbType.Int, id);
                if (DataBase.Basic.ExecuteNonQuery(cmd) != 1)
                {
                    System.Windows.Forms.MessageBox.Show(Translate("Błąd usunięcia pozycji dokumentu") + " ");
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Builds #doki from the positions whose document has the given dok_typ and whose
        /// wystawiony falls in [dtOd, dtDo + 1 day). The WHERE on dok columns drops positions
        /// without a matching document despite the left join. The final SELECT returns #doki
        /// ordered by document and line number, including dok_do_dok_id.
        /// </summary>
        public static DataTable GetTable(CDokument.DokumentTyp dok_typ, DateTime dtOd, DateTime dtDo)
        {
            string sql = "";

            sql = @"select
pozs.*, dok.dok_do_dok_id
into #doki
from [KWMGD_pozycja] pozs
left join [KWMGD] dok on dok.dok_id = pozs.dok_id
where
dok.dok_typ=@dok_typ
and dok.wystawiony >= @wystawiony_od and dok.wystawiony < @wystawiony_do;

select
doki.dok_id, doki.dok_lp, doki.dok_do_dok_id 
into #doki_do
from [KWMGD] doki 
where doki.dok_id in (select dok_do_dok_id from #doki);

select
doki.dok_id, doki.dok_do_dok_id 
into #dok_top
from [KWMGD] doki 
where doki.dok_id not in (select dok_do_dok_id from #doki_do) and doki.dok_id in (select dok_id from #doki);

with cte
as
 (
  select
  doki.dok_id, doki.dok_lp, doki.dok_do_dok_id 
  from #doki_do doki
  where doki.dok_id in (select dok_do_dok_id from #dok_top)
     union all
     select
	 p.dok_id, p.dok_lp, p.dok_do_dok_id
     from #doki_do p
     inner join cte on p.dok_id = cte.dok_do_dok_id
   ) 
   select 
   distinct cte.dok_do_dok_id as dok_id
   into #rozliczone
   from cte;

select
pozs.*
from #doki pozs
order by pozs.dok_id, pozs.dok_poz_nr";

            Command cmd = new Command(sql);
            // The enum value is narrowed to byte before being sent as SmallInt.
            cmd.AddParameter("dok_typ", SqlDbType.SmallInt, (byte)dok_typ);
            cmd.AddParameter("dok_typ_koryg", SqlDbType.SmallInt, (byte)dok_typ + 20);
            cmd.AddParameter("dok_typ_roz", SqlDbType.SmallInt, (byte)dok_typ + 60);
            cmd.AddParameter("wystawiony_od", SqlDbType.DateTime, Helper.ToShortDateString(dtOd));
            // Adds one day to the short date of dtDo so the exclusive "<" bound also takes
            // documents issued on that day. Example: dtDo on the 10th gives a bound of midnight on
            // the 11th.
            cmd.AddParameter("wystawiony_do", SqlDbType.DateTime, Helper.ToShortDateString(dtDo).AddDays(1));

            DataTable dok_poz = DataBase.Basic.ExecuteDataTable2(cmd);
            // The cells must be writable, since the loop below overwrites ilosc and the amount
            // columns in place.
            foreach (DataColumn dc in dok_poz.Columns)
            {
                dc.ReadOnly = false;
            }

            // przeliczenie faktur po rozliczeniach
            foreach (DataRow dr in dok_poz.Rows)
            {
                // Runs only for rows whose dok_do_dok_id is exactly 62. Each such row is reduced
                // by every row of that settling document (dok_id equal to its dok_do_dok_id).
                // Example: ilosc 5 minus the settling document's 2 gives 3.
                if (dr["dok_do_dok_id"].ToString() != "" && Convert.ToInt32(dr["dok_do_dok_id"]) == 62)
                {
                    // The row's own dok_id is not used here; it is compared with the linked
                    // document's id in the inner loop. Rows of document 62 are found only if that
                    // document is within the same type and date filter.
                    int dok_id = Convert.ToInt32(dr["dok_do_dok_id"]);
                    foreach (DataRow drs in dok_poz.Rows)
                    {
                        if ((int)drs["dok_id"] == dok_id)
                        {
                            dr["ilosc"] = (decimal)dr["ilosc"] - (decimal)drs["ilosc"];
                            dr["netto"] = (decimal)dr["netto"] - (decimal)drs["netto"];

                            dr["vat_kwota"] = (decimal)dr["vat_kwota"] - (decimal)drs["vat_kwota"];
                            dr["razem_brutto"] = (decimal)dr["razem_brutto"] - (decimal)drs["razem_brutto"];

                            dr["wartosc"] = (decimal)dr["wartosc"] - (decimal)drs["wartosc"];

                        }
                    }
                }

            }

            return dok_poz;
        }
        /// <summary>
        /// Looks up nazwa as a key in the CDokPozycja resources for the current UI culture;
        /// ResourceManager.GetString returns null when the key is missing.
        /// </summary>
        public static string Translate(string nazwa)
        {
            return res_man.GetString(nazwa);
        }


    }
}
