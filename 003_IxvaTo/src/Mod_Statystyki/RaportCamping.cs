/*
 * Builds a VAT sales register for a period and an optional user picked in a settings dialog, then
 * shows it in a report window. Two queries fetch item rows, first for invoices and then for
 * corrections, and each table is folded in place. The first row of every run of equal numerKolejny
 * becomes the head: it gets an ordinal, running totals and sums for the rates 0, 5, 8 and 23, and
 * the other rows of the run are deleted. Invoice heads also get a document number built from
 * settings and the invoice date. The queries' ordering must keep the rows of one numerKolejny
 * together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo.mod_statystyki
{
    /// <summary>
    /// Has no fields, so all state lives in locals of the one static method.
    /// </summary>
    public class RaportCamping
    {
        /// <summary>
        /// Runs entirely on the calling UI thread. It returns without running any query when the
        /// dialog is not confirmed with OK.
        /// </summary>
        public static void RejestrSprzedazyVAT()
        {
            UstawieniaForm form = new UstawieniaForm(false, true);
            if (form.ShowDialog() != DialogResult.OK)
                return;

            DateTime dtStart = form.dtStart;
            DateTime dtEnd = form.dtEnd;
            int userID = form.userID;

            InfoWczytujeForm info = new InfoWczytujeForm();
            // Update paints the loading window right away, because the queries and loops below
            // keep the UI thread busy until the report opens.
            info.Show();
            info.Update();

            string sqlStr = KWResources.Faktura.SelectStr.SprzedazyVAT;
            sqlStr += KWResources.Faktura.SelectStr.SprzedazyVATUproszczony;
            // A userID of zero leaves out the user filter clause. The @userID parameter below is
            // bound either way.
            if (userID != 0)
                sqlStr += KWResources.Faktura.SelectStr.SprzedazyVATFilterUserID;
            sqlStr += KWResources.Faktura.SelectStr.SprzedazyVATOrder;

            Command cmd = new Command(sqlStr);
            cmd.AddParameter("@dtStart", SqlDbType.DateTime, Helper.ToShortDateString(dtStart));
            // The end bound is one day past the helper's value for dtEnd. The corrections query
            // below uses the same two bounds.
            cmd.AddParameter("@dtEnd", SqlDbType.DateTime, Helper.ToShortDateString(dtEnd).AddDays(1));
            cmd.AddParameter("@userID", SqlDbType.Int, userID);
            DataTable sprzedaz = DataBase.Basic.ExecuteDataTable(cmd);

            // These columns hold the per-document results. lp is the ordinal of a head row, and
            // the others are the totals and per-rate sums that the loop fills.
            sprzedaz.Columns.Add(new DataColumn("lp", Type.GetType("System.Int32")));
            sprzedaz.Columns.Add(new DataColumn("podatekNetto", Type.GetType("System.Decimal")));
            sprzedaz.Columns.Add(new DataColumn("podatekBrutto", Type.GetType("System.Decimal")));
            sprzedaz.Columns.Add(new DataColumn("podatekVAT", Type.GetType("System.Decimal")));
            sprzedaz.Columns.Add(new DataColumn("podatekBrutto0", Type.GetType("System.Decimal")));
            sprzedaz.Columns.Add(new DataColumn("podatekBrutto5", Type.GetType("System.Decimal")));
            sprzedaz.Columns.Add(new DataColumn("podatekBrutto8", Type.GetType("System.Decimal")));
            sprzedaz.Columns.Add(new DataColumn("podatekBrutto23", Type.GetType("System.Decimal")));
            sprzedaz.Columns.Add(new DataColumn("podatekVAT5", Type.GetType("System.Decimal")));
            sprzedaz.Columns.Add(new DataColumn("podatekVAT8", Type.GetType("System.Decimal")));
            sprzedaz.Columns.Add(new DataColumn("podatekVAT23", Type.GetType("System.Decimal")));

            // Every column is made writable, including query columns such as dokument, which the
            // loop overwrites on head rows.
            foreach (DataColumn col in sprzedaz.Columns)
                col.ReadOnly = false;

            // The suffix setting is read per hotel. An empty value leaves the suffix out of
            // document numbers.
            string doRaportu = Settings.StaleBazy.ConstOpis("RaportVAT" + CDaneObiektu.HotelID).ToString();
            // When this is set, the invoice month goes into the document number before the year.
            bool koncowy = Settings.StaleBazy.ConstBoolean("RaportVATKoncowy");

            string dokument = doRaportu;
            string data = "";

            // Points at the head row of the current numerKolejny run. Every later row of the run
            // adds its amounts into this row.
            DataRow sprzedazRowOld = null;

            decimal netto = 0;
            decimal VAT = 0;
            int lp = 1;

            // Take two adjacent rows with numerKolejny 7, one of 100.00 at 23% and one of 50.00 at
            // 8%. The head ends with podatekBrutto 150.00, podatekNetto 177.00, podatekVAT 27.00,
            // podatekVAT23 100.00, podatekBrutto23 23.00, podatekVAT8 50.00 and podatekBrutto8
            // 4.00, and the second row is deleted.
            for (int i = 0; i < sprzedaz.Rows.Count; i++)
            {
                DataRow sprzedazRow = sprzedaz.Rows[i];

                // The net amount is rounded to two places by formatting it and parsing it back, so
                // every sum below adds rounded values.
                netto = Convert.ToDecimal(Convert.ToDecimal(sprzedazRow["wartoscNetto"]).ToString("0.00"));
                // This is wartoscNetto scaled up by the rate and rounded. For example, 100.00 at 23%
                // gives 123.00.
                VAT = Convert.ToDecimal((Convert.ToDecimal(sprzedazRow["wartoscNetto"]) * (1 + Convert.ToDecimal(sprzedazRow["procent"]) / 100)).ToString("0.00"));

                // A new run starts only when numerKolejny differs from the current head's. A
                // number that reappears after another one therefore starts a second head with its
                // own lp.
                if (sprzedazRowOld == null || sprzedazRowOld["numerKolejny"].ToString() != sprzedazRow["numerKolejny"].ToString())
                {
                    // lp counts heads only, so it numbers documents, not item rows.
                    sprzedazRow["lp"] = lp++;
                    sprzedazRowOld = sprzedazRow;

                    // The sums are zeroed first because the added columns start as DBNull, and the
                    // decimal casts below would fail on DBNull.
                    sprzedazRowOld["podatekBrutto"] = 0;
                    sprzedazRowOld["podatekBrutto0"] = 0;
                    sprzedazRowOld["podatekBrutto5"] = 0;
                    sprzedazRowOld["podatekBrutto8"] = 0;
                    sprzedazRowOld["podatekBrutto23"] = 0;

                    sprzedazRow["podatekNetto"] = 0;
                    sprzedazRow["podatekVAT"] = 0;
                    sprzedazRow["podatekVAT5"] = 0;
                    sprzedazRow["podatekVAT8"] = 0;
                    sprzedazRow["podatekVAT23"] = 0;

                    // The prefix goes in only when it is set and the row's czyIstotnaFaktura is
                    // true. With prefix P and suffix R the document part is P/R; with an empty
                    // suffix it is just P.
                    if (Settings.Faktury.PrzedrostekZal != "" && Convert.ToBoolean(sprzedazRow["czyIstotnaFaktura"]))
                    {
                        if (doRaportu != null && doRaportu != "")
                        {
                            dokument = Settings.Faktury.PrzedrostekZal + "/" + doRaportu;
                        }
                        else
                        {
                            dokument = Settings.Faktury.PrzedrostekZal;
                        }
                    }
                    else
                    {
                        dokument = doRaportu;
                    }

                    // With no document suffix the number is just the invoice value and a slash,
                    // so the month or year below stays apart from it.
                    if (dokument != null && dokument != "")
                    {
                        // With faktura 12, the document part P/R and koncowy set, an invoice from
                        // March gives 12/P/R/3/ followed by the year.
                        data = string.Format("{0}/{1}/", sprzedazRow["faktura"].ToString(), dokument);
                    }
                    else
                    {
                        data = string.Format("{0}/", sprzedazRow["faktura"].ToString());
                    }

                    if (koncowy)
                        data += ((DateTime)sprzedazRow["dataFaktury"]).Month.ToString() + "/";

                    data += ((DateTime)sprzedazRow["dataFaktury"]).Year.ToString();

                    sprzedazRow["dokument"] = data;
                }

                // These sums run on the head row for every row of the run, the head included.
                // podatekBrutto collects rounded net amounts, podatekNetto the amounts scaled by
                // the rate, and podatekVAT their difference.
                sprzedazRowOld["podatekBrutto"] = (decimal)sprzedazRowOld["podatekBrutto"] + netto;
                sprzedazRowOld["podatekNetto"] = (decimal)sprzedazRowOld["podatekNetto"] + VAT;
                sprzedazRowOld["podatekVAT"] = (decimal)sprzedazRowOld["podatekVAT"] + VAT - netto;
                decimal procent = (decimal)sprzedazRow["procent"];
                // A rate other than 0, 5, 8 or 23 counts only in the three totals above. Rate 0
                // adds only the net amount, since VAT minus netto is zero there.
                if (procent == 0)
                {
                    sprzedazRowOld["podatekBrutto0"] = (decimal)sprzedazRowOld["podatekBrutto0"] + netto;
                }
                else if (procent == (decimal)5)
                {
                    // In the rate columns, podatekVATn takes the net amount and podatekBrutton
                    // takes VAT minus netto.
                    sprzedazRowOld["podatekVAT5"] = (decimal)sprzedazRowOld["podatekVAT5"] + netto;
                    sprzedazRowOld["podatekBrutto5"] = (decimal)sprzedazRowOld["podatekBrutto5"] + VAT - netto;
                }
                else if (procent == (decimal)8)
                {
                    sprzedazRowOld["podatekVAT8"] = (decimal)sprzedazRowOld["podatekVAT8"] + netto;
                    sprzedazRowOld["podatekBrutto8"] = (decimal)sprzedazRowOld["podatekBrutto8"] + VAT - netto;
                }
                else if (procent == (decimal)23)
                {
                    sprzedazRowOld["podatekVAT23"] = (decimal)sprzedazRowOld["podatekVAT23"] + netto;
                    sprzedazRowOld["podatekBrutto23"] = (decimal)sprzedazRowOld["podatekBrutto23"] + VAT - netto;
                }

                // Only the head row stays. AcceptChanges after the loop removes the rows marked
                // here.
                if (sprzedazRowOld != sprzedazRow)
                    sprzedazRow.Delete();
            }
            sprzedaz.AcceptChanges();

            // Corrections come from a separate query without the SprzedazyVAT base text. It uses
            // the same optional user filter and ordering.
            sqlStr = KWResources.Faktura.SelectStr.SprzedazyVATKorektyUproszczony;
            if (userID != 0)
                sqlStr += KWResources.Faktura.SelectStr.SprzedazyVATFilterUserID;
            sqlStr += KWResources.Faktura.SelectStr.SprzedazyVATOrder;

            cmd = new Command(sqlStr);
            cmd.AddParameter("@dtStart", SqlDbType.DateTime, Helper.ToShortDateString(dtStart));
            cmd.AddParameter("@dtEnd", SqlDbType.DateTime, Helper.ToShortDateString(dtEnd).AddDays(1));
            cmd.AddParameter("@userID", SqlDbType.Int, userID);
            DataTable korekty = DataBase.Basic.ExecuteDataTable(cmd);

            // podatekBrutto and podatekNetto are not added here, so the loop below relies on the
            // corrections query returning them.
            korekty.Columns.Add(new DataColumn("lp", Type.GetType("System.Int32")));
            korekty.Columns.Add(new DataColumn("podatekVAT", Type.GetType("System.Decimal")));
            korekty.Columns.Add(new DataColumn("podatekBrutto0", Type.GetType("System.Decimal")));
            korekty.Columns.Add(new DataColumn("podatekBrutto5", Type.GetType("System.Decimal")));
            korekty.Columns.Add(new DataColumn("podatekBrutto8", Type.GetType("System.Decimal")));
            korekty.Columns.Add(new DataColumn("podatekBrutto23", Type.GetType("System.Decimal")));
            korekty.Columns.Add(new DataColumn("podatekVAT5", Type.GetType("System.Decimal")));
            korekty.Columns.Add(new DataColumn("podatekVAT8", Type.GetType("System.Decimal")));
            korekty.Columns.Add(new DataColumn("podatekVAT23", Type.GetType("System.Decimal")));
            foreach (DataColumn col in korekty.Columns)
                col.ReadOnly = false;

            // Resetting the head to null makes the first correction row start a group instead of
            // being compared with a sales row. lp restarts at 1 for corrections.
            sprzedazRowOld = null;
            netto = 0;
            VAT = 0;
            lp = 1;
            for (int i = 0; i < korekty.Rows.Count; i++)
            {
                DataRow korektyRow = korekty.Rows[i];

                netto = Convert.ToDecimal(Convert.ToDecimal(korektyRow["wartoscNetto"]).ToString("0.00"));
                // Unlike the invoice loop, which scales wartoscNetto by the rate, wartoscVAT is used
                // here as read, only rounded.
                VAT = Convert.ToDecimal(Convert.ToDecimal(korektyRow["wartoscVAT"]).ToString("0.00"));

                // Grouping follows the invoice loop, but the dokument value is not rebuilt for
                // correction heads.
                if (sprzedazRowOld == null || sprzedazRowOld["numerKolejny"].ToString() != korektyRow["numerKolejny"].ToString())
                {
                    korektyRow["lp"] = lp++;
                    sprzedazRowOld = korektyRow;

                    sprzedazRowOld["podatekBrutto"] = 0;
                    sprzedazRowOld["podatekBrutto0"] = 0;
                    sprzedazRowOld["podatekBrutto5"] = 0;
                    sprzedazRowOld["podatekBrutto8"] = 0;
                    sprzedazRowOld["podatekBrutto23"] = 0;

                    sprzedazRowOld["podatekNetto"] = 0;
                    sprzedazRowOld["podatekVAT"] = 0;
                    sprzedazRowOld["podatekVAT5"] = 0;
                    sprzedazRowOld["podatekVAT8"] = 0;
                    sprzedazRowOld["podatekVAT23"] = 0;
                }

                sprzedazRowOld["podatekBrutto"] = (decimal)sprzedazRowOld["podatekBrutto"] + netto;
                sprzedazRowOld["podatekNetto"] = (decimal)sprzedazRowOld["podatekNetto"] + VAT;
                sprzedazRowOld["podatekVAT"] = (decimal)sprzedazRowOld["podatekVAT"] + VAT - netto;
                decimal procent = (decimal)korektyRow["procent"];
                if (procent == (decimal)0)
                {
                    sprzedazRowOld["podatekBrutto0"] = (decimal)sprzedazRowOld["podatekBrutto0"] + netto;
                }
                else if (procent == (decimal)5)
                {
                    sprzedazRowOld["podatekVAT5"] = (decimal)sprzedazRowOld["podatekVAT5"] + netto;
                    sprzedazRowOld["podatekBrutto5"] = (decimal)sprzedazRowOld["podatekBrutto5"] + VAT - netto;
                }
                else if (procent == (decimal)8)
                {
                    sprzedazRowOld["podatekVAT8"] = (decimal)sprzedazRowOld["podatekVAT8"] + netto;
                    sprzedazRowOld["podatekBrutto8"] = (decimal)sprzedazRowOld["podatekBrutto8"] + VAT - netto;
                }
                else if (procent == (decimal)23)
                {
                    sprzedazRowOld["podatekVAT23"] = (decimal)sprzedazRowOld["podatekVAT23"] + netto;
                    sprzedazRowOld["podatekBrutto23"] = (decimal)sprzedazRowOld["podatekBrutto23"] + VAT - netto;
                }

                // As in the invoice loop, non-head rows are marked for deletion and dropped by
                // AcceptChanges.
                if (sprzedazRowOld != korektyRow)
                {
                    korektyRow.Delete();
                }
            }
            korekty.AcceptChanges();

            // Both folded tables go to the report together with the chosen period.
            RaportForm raport = new RaportForm(
                KWRaportVATType.VATSprzedaz,
                sprzedaz,
                korekty,
                dtStart, dtEnd,
                "Rejestr sprzedazy VAT");
            // The loading window is removed before the modal report opens.
            info.Dispose();
            info.Close();

            // ShowDialog blocks until the report is closed, so the method returns only after that.
            raport.ShowDialog();

        }
    }
}
