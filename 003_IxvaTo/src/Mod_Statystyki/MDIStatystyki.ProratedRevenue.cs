/*
 * Computes period statistics over the startDate..endDate range held elsewhere in the class and
 * shows them as formatted text in the form's labels. LoadRevenueStatistics2 reads reservation rows
 * for the current CDaneObiektu.HotelID and sums their amounts into twelve decimal accumulators. It
 * takes one of two paths, depending on whether the period starts on or before a cutoff counted
 * back from today. LoadOccupancyStatistics sums per-room values, each weighted by the number of
 * days that room's D1..D2 range overlaps the period. ShowStatisticsTab switches the tab control to
 * its third page, calls LoadSummary and then shows the detail group.
 */
using System;
using System.Windows.Forms;
using static IxvaTo.DataBase;
using System.Data.SqlClient;
using System.Data;
using LorvoTor = KwSql;

namespace IxvaTo.Mod_Statystyki
{
    public partial class MDIStatystyki :  Form, IOdswiezMDI
    {
        /// <summary>
        /// Fills twelve revenue labels and toggles sliceTwentyLabel from reservations that overlap
        /// the period. Both paths feed the same accumulators. The older path prorates each amount
        /// by the stay's days inside the period, while the newer path adds whole amounts sorted by
        /// settlement type and opc6.
        /// </summary>
        private void LoadRevenueStatistics2()
        {
            // All accumulators start at zero, so an empty result shows zero in every label.
            Decimal ilesr = 0, iles = 0, iles1 = 0, iles2 = 0, iles3 = 0;
        
            Decimal ilesz = 0, ilesz1 = 0, ilesz2 = 0, ilesz3 = 0;
            Decimal serwis = 0, serwis1 = 0, serwis2 = 0;
          
       // The queries treat the period as the half-open range from pdd1 up to but excluding pdd2,
       // so pdd2 is the day after endDate. Below, pdd2.AddDays(-1) is the period's last day.
       DateTime pdd1 = Helper.ToShortDateString(startDate);
       DateTime pdd2 = Helper.ToShortDateString(endDate.AddDays(1));

        // The constant stored under "118" is read as a day count, and the cutoff is that many days
        // before today. A period starting on or before the cutoff takes the prorating path; for
        // example, 30 with today at Mar 31 gives a cutoff of Mar 1.
        int reszta = Convert.ToInt32(Settings.StaleBazy.ConstCeny("118"));
    DateTime granica = DateTime.Today.AddDays(-reszta);
    if (pdd1 <= granica)
         {
        // sliceTwentyLabel is shown only on this path and hidden on the other.
        sliceTwentyLabel.Visible = true;

              // Selects every reservation row with status below 5 whose data1..data2 range
              // overlaps the period. Only rezerwacje_pokoje.* is returned, so the join adds no
              // columns here.
              string cqpd = @"SELECT rezerwacje_pokoje.*
    FROM rezerwacje_pokoje 
	LEFT JOIN  rezerwacje_eksport1 ON rezerwacje_pokoje.ID_RPOK = rezerwacje_eksport1.ID_RPOK 
	WHERE rezerwacje_pokoje.status<5 
	AND rezerwacje_pokoje.data2 >= @D1 AND rezerwacje_pokoje.data1 < @D2 
    AND rezerwacje_pokoje.HotelID = @HotelID";

              LorvoTor.Command cmdpd = new LorvoTor.Command(cqpd);

              cmdpd.AddParameter("@D1", SqlDbType.DateTime, pdd1);
              cmdpd.AddParameter("@D2", SqlDbType.DateTime, pdd2);
               // @HotelID is bound as TinyInt, so the hotel id has to fit in 0..255.
               cmdpd.AddParameter("@HotelID", SqlDbType.TinyInt, CDaneObiektu.HotelID);

              DataTable dtpd = DataBase.Basic.ExecuteDataTable2(cmdpd);

              foreach (DataRow row in dtpd.Rows)
              {

                  // wszystkich counts the stay's days inclusively; for example, DATA1 Mar 8 and
                  // DATA2 Mar 12 give 5.
                  TimeSpan cc = (DateTime)row["DATA2"] - (DateTime)row["DATA1"];
                  int wszystkich = cc.Days + 1;


                  // ileporoku starts as the whole stay and then drops the days before pdd1 and
                  // after the period's last day, leaving only the stay's days inside the period.
                  int ileporoku;
                  ileporoku = wszystkich;
                  if ((DateTime)row["DATA1"] < pdd1)
                  {
                      ileporoku = ileporoku - ((TimeSpan)(pdd1 - (DateTime)row["DATA1"])).Days;
                  }
                  // Days after the last day are dropped; for example, a stay ending Mar 22 in a
                  // period ending Mar 20 loses 2.
                  if ((DateTime)row["DATA2"] > pdd2.AddDays(-1))
                  {

                      ileporoku = ileporoku - ((TimeSpan)((DateTime)row["DATA2"] - pdd2.AddDays(-1))).Days;
                  }

                  // lminus is -1 when the stay starts inside the period and +1 when it ends before
                  // the period's last day, so it nets to 0 when both hold or when neither does.
                  int lminus = 0;
                  if ((DateTime)row["DATA1"] >= pdd1)
                  {
                      lminus--;
                  }

                  if ((DateTime)row["DATA2"] < pdd2.AddDays(-1))
                  {
                      lminus++;
                  }

                  // Worked example for a period of Mar 10..Mar 20: a stay of Mar 8..Mar 12 with
                  // CENA 100 has wszystkich 5, ileporoku 5-2 = 3 and lminus +1. So ilesr gets
                  // 100*4/5 = 80, while iles gets 100*3/5 = 60.
                  ilesr += Convert.ToDecimal(row["CENA"]) * (ileporoku + lminus) / wszystkich;
                  iles += Convert.ToDecimal(row["CENA"]) * ileporoku / wszystkich;
                  // Columns named through DecodeResourceTextAlpha are resolved at runtime and
                  // prorated the same way. Only ilesr, ilesz, serwis and iles2 use the
                  // lminus-adjusted day count.
                  iles1 += Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(322167590, 845461498, 900156276)]) * ileporoku / wszystkich;

                  ilesz += Convert.ToDecimal(row["CENAZ"]) * (ileporoku + lminus) / wszystkich;
                  ilesz1 += Convert.ToDecimal(row["CENAZ"]) * ileporoku / wszystkich;
                  ilesz2 += Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1631221928, 845461268, 900156276)]) * ileporoku / wszystkich;

                  serwis += Convert.ToDecimal(row["CENAX"]) * (ileporoku + lminus) / wszystkich;
                  serwis1 += Convert.ToDecimal(row["CENAX"]) * ileporoku / wszystkich;
                  serwis2 += Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(848528073, 845461314, 900156272)]) * ileporoku / wszystkich;

                  iles2 += Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(897229735, 845461326, 900156274)]) * (ileporoku + lminus) / wszystkich;
                  iles3 += Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(2037187557, 845461338, 900156274)]) * ileporoku / wszystkich;
                  ilesz3 += Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1909903114, 845461350, 900156274)]) * ileporoku / wszystkich;
              }
              }
              else
         {
        sliceTwentyLabel.Visible = false;
        // Newer periods also read the room's ROZR_MIEJSC and the export row's rozliczenie, which
        // is DBNull when a reservation has no rezerwacje_eksport1 match.
        string cqpd = @"SELECT rezerwacje_pokoje.*, KL_POKOJE.ROZR_MIEJSC , rezerwacje_eksport1.rozliczenie
    FROM rezerwacje_pokoje LEFT JOIN KL_POKOJE ON rezerwacje_pokoje.pokojid = KL_POKOJE.id
	LEFT JOIN  rezerwacje_eksport1 ON rezerwacje_pokoje.ID_RPOK = rezerwacje_eksport1.ID_RPOK 
	WHERE rezerwacje_pokoje.status<5 
	AND rezerwacje_pokoje.data2 >= @D1 AND rezerwacje_pokoje.data1 < @D2 
    AND rezerwacje_pokoje.HotelID = @HotelID";
              LorvoTor.Command cmdpd = new LorvoTor.Command(cqpd);

              cmdpd.AddParameter("@D1", SqlDbType.DateTime, pdd1);
              cmdpd.AddParameter("@D2", SqlDbType.DateTime, pdd2);
              cmdpd.AddParameter("@HotelID", SqlDbType.TinyInt, CDaneObiektu.HotelID);
              DataTable dtpd = DataBase.Basic.ExecuteDataTable2(cmdpd);

              foreach (DataRow row in dtpd.Rows)
              {
                  // Each money column is divided by ROZR_MIEJSC in place on the fetched row, so
                  // the switch below reads per-unit values. The rows change only in memory, and
                  // nothing here writes them back.
                  if (Convert.ToDecimal(row["ROZR_MIEJSC"]) != 0)
                  {
                      row["CENA"] = Convert.ToDecimal(row["CENA"]) / Convert.ToDecimal(row["ROZR_MIEJSC"]);
                  }

                  else
                  {
                      row["CENA"] = 0;
                  }

                  if (Convert.ToDecimal(row["ROZR_MIEJSC"]) != 0)
                  {
                      row["CENAZ"] = Convert.ToDecimal(row["CENAZ"]) / Convert.ToDecimal(row["ROZR_MIEJSC"]);
                  }

                  else
                  {
                      row["CENAZ"] = 0;
                  }

                  // These checks test the divisor as well, so a zero ROZR_MIEJSC zeroes the
                  // amount instead of throwing.
                  if (Convert.ToDecimal(row["ROZR_MIEJSC"]) != 0)
                  {
                      row["CENAX"] = Convert.ToDecimal(row["CENAX"]) / Convert.ToDecimal(row["ROZR_MIEJSC"]);
                  }

                  else
                  {
                      row["CENAX"] = 0;
                  }

                    if (Convert.ToDecimal(row["ROZR_MIEJSC"]) != 0)
                    {
                        row["PLAC"] = Convert.ToDecimal(row["PLAC"]) / Convert.ToDecimal(row["ROZR_MIEJSC"]);
                    }

                    else
                    {
                        row["PLAC"] = 0;
                    }


                    if (Convert.ToDecimal(row["ROZR_MIEJSC"]) != 0)
                    {
                        row["ODPISY"] = Convert.ToDecimal(row["ODPISY"]) / Convert.ToDecimal(row["ROZR_MIEJSC"]);
                    }
                    else
                    {
                        row["ODPISY"] = 0;
                    }

                    // Applies the same divide-or-zero step to columns whose names are resolved at
                    // runtime.
                    if (Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1746822317, 845456368, 900156272)]) != 0)
                    {
                        row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1632661681, 845456380, 900156274)] = Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1256524333, 845456136, 900156274)]) / Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1778764240, 845456154, 900156272)]);
                    }
                    else
                    {
                        row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(865326857, 845456166, 900156274)] = 0;
                    }

                    // Settlement 1 and 2 have their own accumulators and any other value falls to
                    // default; a DBNull rozliczenie from a row without an export match does too.
                    switch (row["rozliczenie"] == DBNull.Value ? (byte)0 : Convert.ToByte(row["rozliczenie"]))
                  {
                      // In settlement 1, a true opc6 adds CENA times ILESZT to ilesr and PLAC to
                      // ilesz. Otherwise the product goes to iles2 and a runtime-named column goes
                      // to serwis.
                      case 1:
                        if (Convert.ToBoolean(row["opc6"]))
                          {
                        // Example: CENA 300 with ROZR_MIEJSC 3 became 100 above, so with ILESZT 2
                        // this adds 200.
                        ilesr += Convert.ToDecimal(row["CENA"]) * Convert.ToDecimal(row["ILESZT"]);
                              ilesz += Convert.ToDecimal(row["PLAC"]);
                         }
                      else
                          {

                        iles2 += Convert.ToDecimal(row["CENA"]) * Convert.ToDecimal(row["ILESZT"]);
                        serwis += Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1037758626, 845456248, 900156274)]);
                    }
                      break;
                      // Settlement 2 adds to iles and ilesz1 when opc6 is true, and to iles3 and
                      // serwis1 otherwise.
                      case 2:
                               if (Convert.ToBoolean(row["opc6"]))
                          {
                        iles += Convert.ToDecimal(row["CENA"]) * Convert.ToDecimal(row["ILESZT"]);
                        ilesz1 += Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1578754640, 845455526, 900156274)]);
                          }
                      else
                          {
                        iles3 += Convert.ToDecimal(row["CENA"]) * Convert.ToDecimal(row["ILESZT"]);
                        serwis1 += Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(891013428, 845455562, 900156274)]);
                    }
                      break;
                      // The default case adds to iles1 and ilesz2 when opc6 is true, and to ilesz3
                      // and serwis2 otherwise.
                      default:

                          if (Convert.ToBoolean(row["opc6"]))
                          {
                        iles1 += Convert.ToDecimal(row["CENA"]) * Convert.ToDecimal(row["ILESZT"]);
                        ilesz2 += Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(863566973, 845455600, 900156274)]);
                          }
                      else
                          {
                        ilesz3 += Convert.ToDecimal(row["CENA"]) * Convert.ToDecimal(row["ILESZT"]);
                        serwis2 += Convert.ToDecimal(row[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(113550647, 845455380, 900156274)]);
                        }
                      break;
                  }

              }
              }

              // Both paths end here. Each accumulator is formatted with its own runtime-decoded
              // format string and written to one label, for example ilesr to roomRevenueLabel and
              // ilesz3 to otherRevenueLabel.
              roomRevenueLabel.Text = ilesr.ToString(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(2006607322, 845455384, 900156282));
              breakfastRevenueLabel.Text = iles.ToString(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(8725997, 845455388, 900156282));
              sliceSeventeenLabel.Text = iles1.ToString(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(492908177, 845455392, 900156282));
              parkingRevenueLabel.Text = ilesz.ToString(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1811684413, 845455396, 900156282));
              laundryRevenueLabel.Text = ilesz1.ToString(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(912809829, 845455400, 900156282));
              minibarRevenueLabel.Text = ilesz2.ToString(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(847772279, 845455404, 900156282));
              conferenceRevenueLabel.Text = serwis.ToString(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1390499197, 845455408, 900156282));
              restaurantRevenueLabel.Text = serwis1.ToString(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(528293646, 845455412, 900156282));
              barRevenueLabel.Text = serwis2.ToString(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(459337312, 845455416, 900156282));
              poolRevenueLabel.Text = iles2.ToString(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1396542692, 845455420, 900156282));
              gymRevenueLabel.Text = iles3.ToString(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(394731981, 845455424, 900156282));
              otherRevenueLabel.Text = ilesz3.ToString(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1580794917, 845455428, 900156282));
            }

        /// <summary>
        /// Sums four per-room columns for rooms with status above 1, each weighted by the days the
        /// room's D1..D2 range covers inside startDate..endDate. It writes the four totals to
        /// labels.
        /// </summary>
        private void LoadOccupancyStatistics()
        {
            int stara = 0, nowa = 0, remont = 0, wolny = 0;
           
            // Each room whose D1..D2 reaches into the period (D2 from the day before startDate on, D1
            // up to endDate), with the columns the loop below weighs by its days.
            string p1 = @"SELECT KL_POKOJE.status, KL_POKOJE.D1, KL_POKOJE.D2, KL_POKOJE.kolor, KL_POKOJE.KOLORS, KL_POKOJE.ileoso FROM KL_POKOJE WHERE KL_POKOJE.D2 >= @D1 AND KL_POKOJE.D1 <= @D2";
            // The hotel filter, which also admits rows with UPAWNIENIA = 1, is added only when
            // Helper.CzyZablokowac() returns more than 1. Otherwise rooms of every hotel are read.
            if (Helper.CzyZablokowac() > 1)
            {
                p1 += @" AND ((HotelId = @HotelID) OR (UPAWNIENIA = 1))";
            }
            p1 += @" ORDER BY KL_POKOJE.status";
            LorvoTor.Command icmd = new LorvoTor.Command(p1);
            // D1 is bound to the day before startDate, so rooms whose D2 falls on that day still
            // match.
            icmd.AddParameter("@D1", SqlDbType.DateTime, Helper.ToShortDateString(startDate.AddDays(-1)));
            icmd.AddParameter("@D2", SqlDbType.DateTime, Helper.ToShortDateString(endDate));
            icmd.AddParameter("@HotelID", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            DataTable dt = DataBase.Basic.ExecuteDataTable2(icmd);
            foreach (DataRow row in dt.Rows)
            {
                // Rows with status 0 or 1 are fetched but skipped here.
                if (Convert.ToInt32(row["status"]) > 1)
                {
                    // D2 is moved one day later before clamping. Clamping then keeps D1 no earlier
                    // than startDate and D2 no later than endDate.
                    row["D2"] = ((DateTime)row["D2"]).AddDays(1);
                    if ((DateTime)row["D1"] < startDate)
                    {
                        row["D1"] = startDate;
                    }
                    if ((DateTime)row["D2"] > endDate)
                    {
                        row["D2"] = endDate;
                    }
                    TimeSpan cc = (DateTime)row["D2"] - (DateTime)row["D1"];
                    // Example with startDate Mar 10 and endDate Mar 20: a room with D1 Mar 8 and
                    // D2 Mar 12 becomes Mar 10..Mar 13, so st is 4, and a status of 2 adds 8 to
                    // remont.
                    int st = cc.Days + 1;
                    stara = stara + (st * Convert.ToInt32(row["kolor"]));
                    nowa = nowa + (st * Convert.ToInt32(row["KOLORS"]));
                    remont = remont + (st * Convert.ToInt32(row["status"]));
                    wolny = wolny + (st * Convert.ToInt32(row["ileoso"]));
                }
            }
            // Totals go out in this pairing: stara to discountLabel, nowa to balanceLabel, remont
            // to expenseCaption and wolny to expenseLabel.
            discountLabel.Text = stara.ToString();
            balanceLabel.Text = nowa.ToString();
            expenseCaption.Text = remont.ToString();
            expenseLabel.Text = wolny.ToString();
        }

        /// <summary>
        /// Moves reportTabs to its third page, loads the summary and then makes detailGroup
        /// visible, in that order.
        /// </summary>
        private void ShowStatisticsTab()
        {
            reportTabs.SelectedIndex = 2;


            LoadSummary();
            detailGroup.Visible = true;

        }

    }
}
