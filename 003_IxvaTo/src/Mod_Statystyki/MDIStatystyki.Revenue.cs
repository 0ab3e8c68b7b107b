/*
 * Fills the statistics form's labels for the current hotel over the period from startDate to
 * endDate. LoadOccupancyCounts runs two scalar queries and shows their results as text. Each query
 * is built from resource SQL fragments, with an optional middle fragment added when
 * Helper.CzyZablokowac() returns more than 1. LoadRevenueStatistics reads a room count, then
 * fetches stay rows and clips each stay to the period. It adds up person-nights and prorated rates
 * per row, then formats the totals into labels. Both methods read the form's startDate and endDate
 * fields and CDaneObiektu.HotelID.
 */
using System;
using System.Windows.Forms;
using System.Data;
using KwSql;
using static IxvaTo.DataBase;

namespace IxvaTo.Mod_Statystyki
{
    public partial class MDIStatystyki : System.Windows.Forms.Form
    {
        private void LoadOccupancyCounts()
        {
            // The statement is assembled as base, then the optional fragment, then the tail, and
            // the tail is appended whatever the check returns.
            string SQL2 = Strings.Statystyki_UpdateRemoteUsersCount;
            if (Helper.CzyZablokowac() > 1)
                SQL2 += Strings.Statystyki_UpdateRemoteUsersCount_2;

            SQL2 += Strings.Statystyki_UpdateRemoteUsersCount_3;

            Command cmd2 = new Command(SQL2);
            // Dates are bound through Helper.ToShortDateString; the same three named parameters
            // are bound to both queries in this method.
            cmd2.AddParameter(Strings.DateTo_, System.Data.SqlDbType.DateTime, Helper.ToShortDateString(startDate));
            cmd2.AddParameter(Strings.DateFrom_, System.Data.SqlDbType.DateTime, Helper.ToShortDateString(endDate));
            cmd2.AddParameter(Strings.HotelID, System.Data.SqlDbType.TinyInt, CDaneObiektu.HotelID);

            // The scalar result is shown through ToString with no number formatting.
            averageLabel.Text = Basic.ExecuteScalar(cmd2).ToString();


            // The second query repeats the same pattern with fragments 4 to 6 and a fresh Command
            // carrying the same parameters.
            SQL2 = Strings.Statystyki_UpdateRemoteUsersCount_4;
            if (Helper.CzyZablokowac() > 1)
                SQL2 += Strings.Statystyki_UpdateRemoteUsersCount_5;

            SQL2 += Strings.Statystyki_UpdateRemoteUsersCount_6;

            cmd2 = new Command(SQL2);
            cmd2.AddParameter(Strings.DateTo_, System.Data.SqlDbType.DateTime, Helper.ToShortDateString(startDate));
            cmd2.AddParameter(Strings.DateFrom_, System.Data.SqlDbType.DateTime, Helper.ToShortDateString(endDate));
            cmd2.AddParameter(Strings.HotelID, System.Data.SqlDbType.TinyInt, CDaneObiektu.HotelID);

            countLabel2.Text = Basic.ExecuteScalar(cmd2).ToString();
        }
        private void LoadRevenueStatistics()
        {
            int GuestNightsQty = 0;
            int BegOccupiedRoomsQty = 0;
            int ChildNights1 = 0;
            int ChildNights2 = 0;
            int ChildNights3 = 0;
            decimal Revenue = 0;
            decimal GrossRevenue = 0;
            decimal ExtraChargeSum = 0;
            decimal CostSum = 0;
            decimal WartoscPokoju, WspolczynnikPowInd;
            int RoomsQty;
            decimal VatSum = 0;
            TimeSpan period = endDate - startDate;
            // The period counts both ends: from the 1st to the 3rd, period.Days is 2, so
            // PeriodDays is 3. It divides the daily averages and scales the room capacity.
            double PeriodDays = period.Days + 1d;

            string SQL = Strings.Statystyki_StatisticsEvents + CDaneObiektu.HotelID + Strings.Statystyki_StatisticsEvents_1;
            object roomsQtyResult = Basic.ExecuteScalar(SQL);

            // A result whose text is "NULL" counts as zero rooms; any other value is converted to
            // an int.
            if (roomsQtyResult.ToString() == "NULL") RoomsQty = 0; else RoomsQty = Convert.ToInt32(roomsQtyResult);

            // rateCode stays "0" unless the filter is not suppressed and the combo holds a nonzero
            // value, which is then wrapped in brackets and spliced between fragments 3 and 4.
            string rateCode = "0";
                         
            if (!filterSuppressed)
            {
                if (comboBoxHotels.SelectedValue != null)
                    if((int)comboBoxHotels.SelectedValue != 0)
                        rateCode = "(" + comboBoxHotels.SelectedValue.ToString() + Strings.CloseBracket; 

            }

            SQL = Strings.Statystyki_StatisticsEvents2;
            if (Helper.CzyZablokowac() > 1)
                SQL += Strings.Statystyki_StatisticsEvents2_2;


            SQL += Strings.Statystyki_StatisticsEvents2_3 + rateCode + Strings.Statystyki_StatisticsEvents2_4;

            Command cmd2 = new Command(SQL);
            cmd2.AddParameter(Strings.DateTo_, System.Data.SqlDbType.DateTime, Helper.ToShortDateString(startDate));
            cmd2.AddParameter(Strings.DateFrom_, System.Data.SqlDbType.DateTime, Helper.ToShortDateString(endDate));
            cmd2.AddParameter(Strings.HotelID, System.Data.SqlDbType.TinyInt, CDaneObiektu.HotelID);


            DataTable dt = Basic.ExecuteDataTable2(cmd2);

            TimeSpan ts;
            int DayRoomQty, OccupiedDays;
            decimal Fraction;
            foreach (DataRow dr in dt.Rows)
            {
                // DayRoomQty is the whole stay's length in days, counting both ends, and ts.Days
                // drops any partial day.
                ts = (DateTime)dr[Strings.PinCheckOutTime] - (DateTime)dr[Strings.PinCheckInTime];
                DayRoomQty = ts.Days + 1;

                // Each row's dates are clipped to the period in the in-memory table, so only
                // nights inside the period are counted.
                if ((DateTime)dr[Strings.DateFrom_] < startDate)
                    dr[Strings.DateFrom_] = startDate;
                if ((DateTime)dr[Strings.DateTo_] > endDate)
                    dr[Strings.DateTo_] = endDate;


                ts = (DateTime)dr[Strings.DateTo_] - (DateTime)dr[Strings.DateFrom_];
                // Example: a stay from check-in on the 1st to check-out on the 10th gives
                // DayRoomQty 10. Clipped to a period from the 5th to the 7th, it gives
                // OccupiedDays 3 and Fraction 0.3.
                OccupiedDays = ts.Days + 1;

                // Each guest count is multiplied by the nights inside the period, giving
                // person-nights for adults and for three child categories.
                BegOccupiedRoomsQty += OccupiedDays * Convert.ToInt32(dr[Strings.PinAdults]);
                ChildNights1 += OccupiedDays * Convert.ToInt32(dr[Strings.PinCS]);
                ChildNights2 += OccupiedDays * Convert.ToInt32(dr[Strings.PinKids]);
                ChildNights3 += OccupiedDays * Convert.ToInt32(dr[Strings.PinKids2]);

                Fraction = (decimal)OccupiedDays / (decimal)DayRoomQty;
                // Only rows with a Quantity above 1 add the prorated extra charge and the cost.
                if (Convert.ToInt32(dr[Strings.Quantity]) > 1)
                {
                    GrossRevenue += Fraction * (decimal)dr[Strings.Pin_RoomRate];
                    WartoscPokoju = Fraction * (decimal)dr[Strings.Pin_RoomRate];
                    Revenue += WartoscPokoju;
                    ExtraChargeSum += Fraction * (decimal)dr["Pin_ExtraCharge"];

                    // A cost is added only when the KindOfRoom text is not "NULL". It adds the
                    // smaller of the prorated room value and the prorated KrotnoscPowierzchni. For
                    // example, a rate of 300 at 0.3 gives 90, and a factor of 50 at 0.3 gives 15,
                    // so 15 is added.
                    if (dr[Strings.KindOfRoom].ToString() != "NULL")
                    {
                        WspolczynnikPowInd = Fraction * Convert.ToDecimal(dr["KrotnoscPowierzchni"]);

                        if (WartoscPokoju < WspolczynnikPowInd)
                        {
                            CostSum += WartoscPokoju;
                        }
                        else
                        {
                            CostSum += WspolczynnikPowInd;
                        }
                    }
                }
                else
                {
                    WartoscPokoju = Fraction * (decimal)dr[Strings.Pin_RoomRate];
                    // Only a positive prorated rate adds to Revenue and GrossRevenue. A zero or
                    // negative one goes to VatSum instead.
                    if (WartoscPokoju > 0)
                    {
                        Revenue += WartoscPokoju;
                        GrossRevenue += Fraction * WartoscPokoju;
                        VatSum += Fraction * (decimal)dr[Strings.Pin_RoomRate] - Fraction * WartoscPokoju;
                    }
                    else
                        VatSum += Fraction * (decimal)dr[Strings.Pin_RoomRate];
                }
            }

            // Total guest nights add the adult and child categories. The sum is divided by
            // PeriodDays as a double to give the daily guest average.
            GuestNightsQty = BegOccupiedRoomsQty + ChildNights1 + ChildNights2 + ChildNights3;
            averageDailyGuestsLabel.Text = (GuestNightsQty / PeriodDays).ToString(Strings.DecimalFormat);
            averageDailyRevenueLabel.Text = (Revenue / (decimal)PeriodDays).ToString(Strings.DecimalFormat);
            commissionLabel.Text = ExtraChargeSum.ToString(Strings.DecimalFormat);
            costCaption.Text = (Revenue - CostSum).ToString(Strings.DecimalFormat);
            costLabel.Text = CostSum.ToString(Strings.DecimalFormat);
            marginLabel.Text = (GrossRevenue - Revenue).ToString(Strings.DecimalFormat);
            occupancyCaption.Text = VatSum.ToString(Strings.DecimalFormat);
            // Capacity is days times rooms: 3 days with 20 rooms shows 60.
            roomCapacityLabel.Text = (PeriodDays * RoomsQty).ToString();
            roomNightsLabel.Text = BegOccupiedRoomsQty.ToString();
            guestNightsLabel.Text = ChildNights1.ToString();
            extraNightsLabel.Text = ChildNights2.ToString();
            fullBoardNightsLabel.Text = ChildNights3.ToString();
        }

    }
    
}
