/*
 * Builds the statistics charts on chartControl's ZedGraph pane from reservation data for the hotel
 * in CDaneObiektu.HotelID, using the form's startDate and endDate fields. priceRadio switches
 * counting from one per booking to the number of adults, and percentRadio turns counts into shares
 * of a capacity computed from the stored procedure IxvaTo_Statystyki_ZwrocRezerwacje2 or from each
 * entry. The daily chart draws per-day step curves split by bookings with one person and with more
 * than one. The monthly chart draws bars per month for up to three consecutive years, and the
 * category chart draws one bar per reservation detail entry. showNoDataPanel swaps the chart
 * controls for the statistics group and reloads its figures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using IxvaTo.mod_user;
using KwSql;
using System.Data;
using System.Data.SqlClient;
using static IxvaTo.DataBase;
using System.Web;
using System.Web.Configuration;
using System.Globalization;
using System.IO.Ports;

namespace IxvaTo.Mod_Statystyki
{
    public partial class MDIStatystyki : Form, IOdswiezMDI
    {
        #region //Osoby w dniu

        /// <summary>
        /// Counts occupied days per calendar day from startDate to endDate, in two zero-filled
        /// point lists indexed by days since startDate, then adds them to the pane as filled step
        /// curves.
        /// </summary>
        private void drawDailyChart()
        {
            string sql;
            // Divisor for percent mode, summed over the procedure's rows: adults plus twice the
            // children in price mode, otherwise one per row. For rows (2 adults, 1 child) and (1,
            // 0) this gives 4 + 1 = 5, or 2 when counting rows.
            double ileOsob = 0;

            TimeSpan timeSpan = endDate - startDate;
            // Adding one makes both ends inclusive: from the 1st to the 3rd, Days is 2 and days is
            // 3.
            int days = timeSpan.Days + 1;

            sql = string.Format("IxvaTo_Statystyki_ZwrocRezerwacje2 '{0}'", CDaneObiektu.HotelID);

            DataTable dt = Basic.ExecuteDataTable(sql);
            foreach (DataRow row in dt.Rows)
            {
                if (priceRadio.Checked)
                {
                    ileOsob += Convert.ToByte(row["Dorosle"]) + 2*(Convert.ToByte(row["Dzieci"]));
                }
                else
                    ileOsob++;
            }

            // Only the arrival date Data is tested against the range, so stays that end after
            // endDate are returned too; their later days are dropped by the range check in the
            // loop.
            sql = "SELECT [Data], [DataS], [IloscOsob], [Dorosle] FROM [Rezerwacja_Rzeczywista] WHERE [Data]>=@parDataOd AND [Data]<=@parDataDo AND [IDObiektu]=@parIDObiektu";

            // When Helper.CzyZablokowac() returns more than 1, only rows with CzyZablokowany = 1
            // are charted; ileOsob above is not filtered this way.
            if(Helper.CzyZablokowac() >1)
            {
                sql += " AND[CzyZablokowany] = 1";
            }

            sql += " ORDER BY [Data]";
            Command cmd = new Command(sql);

            cmd.AddParameter("@parDataOd", SqlDbType.DateTime, Helper.ToShortDateString(startDate));
            cmd.AddParameter("@parDataDo", SqlDbType.DateTime, Helper.ToShortDateString(endDate));
            cmd.AddParameter("@parIDObiektu", SqlDbType.TinyInt, CDaneObiektu.HotelID);

            DataTable dtDane = Basic.ExecuteDataTable2(cmd);

            double xL, yL;

            PointPairList listWszyscy = new PointPairList();
            PointPairList listGrupa = new PointPairList();

            // One zero point per day goes into both lists, so a day's offset from startDate
            // addresses the same point in each.
            for (int i = 0; i < days; i++)
            {
                xL = new XDate(startDate.Year, startDate.Month, startDate.Day + i);
                yL = 0;
                listWszyscy.Add(xL, yL);
                listGrupa.Add(xL, yL);
            }

            int timeIndex=0;

            foreach(DataRow row in dtDane.Rows)
            {
                // Every day from Data through DataS inclusive is counted for the booking.
                for (DateTime dzien = (DateTime)row["Data"]; dzien <= (DateTime)row["DataS"]; dzien = dzien.AddDays(1.0))
                {
                    if (dzien >= startDate && dzien <= endDate)
                    {
                        timeSpan = (dzien - startDate);
                        // The range check keeps timeIndex between 0 and days - 1.
                        timeIndex = timeSpan.Days;
                        // Bookings with more than one person go to listGrupa, single-person
                        // bookings to listWszyscy.
                        if (Convert.ToByte(row["IloscOsob"]) > 1)
                        {
                            if (priceRadio.Checked)
                            {
                                // In price mode only the row's adults are added.
                                listGrupa[timeIndex].Y += Convert.ToByte(row["Dorosle"]);
                            }
                            else
                                listGrupa[timeIndex].Y ++;
                        }
                        else
                        {
                            if (priceRadio.Checked)
                            {
                                listWszyscy[timeIndex].Y += Convert.ToByte(row["Dorosle"]);
                            }
                            else
                                listWszyscy[timeIndex].Y++;
                        }
                    }
                }
            }

            
            GraphPane pane = chartControl.GraphPane;
            pane.Title.Text = "Rezerwacje";
            pane.XAxis.Title.Text = "Dni";
            pane.YAxis.Title.Text = "Osoby";

            if (percentRadio.Checked)
            {
                for (int i = 0; i < days; i++)
                {
                    // Each value becomes a share of ileOsob: 3 out of 5 gives 60. With ileOsob at
                    // 0, double division yields NaN or infinity instead of throwing.
                    listWszyscy[i].Y = (listWszyscy[i].Y * 100) / ileOsob;
                    listGrupa[i].Y = (listGrupa[i].Y * 100) / ileOsob;
                }
                // The backslash makes % a literal sign, so the number already multiplied by 100 is
                // shown as is, with up to two decimals.
                pane.YAxis.Scale.Format = @"0.## \%";
            }
           
            ////stwork dane
            LineItem    maxCurve = pane.AddCurve(otherLegendLabel.Text, listWszyscy, Color.Yellow, SymbolType.Circle),
                        minCurve = pane.AddCurve(blueLegendLabel.Text, listGrupa, Color.Blue, SymbolType.Circle);
            
            // Forward steps hold each day's value flat until the next day's point.
            maxCurve.Line.StepType = StepType.ForwardStep;
            minCurve.Line.StepType = StepType.ForwardStep;

            // Each fill is a 45-degree gradient from the curve's colour to white.
            maxCurve.Line.Fill = new Fill(Color.Yellow, Color.White, 45.0f);
            minCurve.Line.Fill = new Fill(Color.Blue, Color.White, 45.0f);

            pane.XAxis.Type = AxisType.Date;
           
            // AxisChange recomputes the axis ranges from the curves just added.
            chartControl.AxisChange();

        }

        /// <summary>
        /// Counts days of multi-person bookings per month, into three 12-point lists for the start
        /// year and the two following years, then draws them as grouped bars with month names on
        /// the X axis.
        /// </summary>
        private void drawMonthlyChart()
        {
            var list = new PointPairList();
            PointPairList listRokPoprzedni = new PointPairList();
            PointPairList listWczorajszy = new PointPairList();

            // X values 1 to 12 are the months, so month m sits at index m - 1 in each list.
            for (int i = 1; i <= 12; i++)
            {
                list.Add(i, 0);
                listRokPoprzedni.Add(i, 0);
                listWczorajszy.Add(i, 0);
            }

            var year = startDate.Year;
            string sql;
            double ileOsob = 0;
            DateTime dtPocz = new DateTime(startDate.Year, startDate.Month, 1);
            // The range widens to whole months: from 15 Mar 2024 to 10 May 2024, dtPocz is 1 Mar,
            // dtKon is 1 Jun, and the pickers show 1 Mar to 31 May.
            DateTime dtKon = new DateTime(endDate.Year, endDate.Month, 1).AddMonths(1);
            // filterSuppressed is true only while the two pickers are assigned.
            filterSuppressed = true;
            dateFromPicker.Value = dtPocz;
            dateToPicker.Value = dtKon.AddDays(-1);
            filterSuppressed = false;
            // From here dtKon is the last day of the end month, 31 May in the example.
            dtKon = dtKon.AddDays(-1);

            sql = string.Format("IxvaTo_Statystyki_ZwrocRezerwacje2 '{0}'", CDaneObiektu.HotelID);

            DataTable dt = Basic.ExecuteDataTable(sql);
            foreach (DataRow row in dt.Rows)
            {
                if (priceRadio.Checked)
                {
                    ileOsob += Convert.ToByte(row["Dorosle"]) + 2 * (Convert.ToByte(row["Dzieci"]));
                }
                else
                    ileOsob++;
            }

            var pojemnoscMiesiecy = new List<double>();
            // One capacity per month in range, the month's length in days times ileOsob: for March
            // to May that is 31, 30 and 31 times ileOsob.
            for (DateTime dtMiesiac = dtPocz; dtMiesiac <= dtKon; dtMiesiac = dtMiesiac.AddMonths(1))
            {
                TimeSpan dlugoscMiesiaca = dtMiesiac.AddMonths(1) - dtMiesiac;

                var dniWM = dlugoscMiesiaca.Days * ileOsob;
                
                pojemnoscMiesiecy.Add(dniWM);
            }

            // Unlike the daily chart, both ends must fall in range: DataS <= dtKon excludes stays
            // that run past the end month.
            sql = "SELECT [Data], [DataS], [IloscOsob], [Dorosle], [Dzieci], [KategoriaGrupySymbol] FROM [Rezerwacja_Rzeczywista] WHERE [Data]>=@parDataOd AND [DataS]<=@parDataDo AND [IDObiektu]=@parIDObiektu";
            if(Helper.CzyZablokowac() >1)
            {
                sql += " AND[CzyZablokowany] = 1";
            }
            var cmd = new Command(sql);
            cmd.AddParameter("@parDataOd", SqlDbType.DateTime, Helper.ToShortDateString(dtPocz));
            cmd.AddParameter("@parDataDo", SqlDbType.DateTime, Helper.ToShortDateString(dtKon));
            cmd.AddParameter("@parIDObiektu", SqlDbType.TinyInt, CDaneObiektu.HotelID);

            DataTable dtDane = Basic.ExecuteDataTable2(cmd);

            var curMonth = dtPocz.Month;

            PointPair pointPair;

            foreach (DataRow row in dtDane.Rows)
            {
                // Only bookings with more than one person are counted here.
                if (Convert.ToByte(row["IloscOsob"]) > 1)
                {
                    for (DateTime dzien = (DateTime)row["Data"]; dzien <= (DateTime)row["DataS"]; dzien = dzien.AddDays(1.0))
                    {
                        if (dzien >= dtPocz && dzien <= dtKon)
                        {
                            // The day's year picks the list; a day more than two years past the
                            // start year ends the day loop for that booking.
                            if (year == dzien.Year)
                                pointPair = list[dzien.Month - 1];
                            else if (year == dzien.Year - 1)
                                pointPair = listRokPoprzedni[dzien.Month - 1];
                            else if (year == dzien.Year - 2)
                                pointPair = listWczorajszy[dzien.Month - 1];
                            else
                                break;
                            
                            if (priceRadio.Checked)
                                pointPair.Y += (Convert.ToByte(row["Dorosle"]));
                            else
                                pointPair.Y++;
                        }
                    }
                }
            }

            if (percentRadio.Checked)
            {
                // Month i runs from the start month through 36 months, three years back to back.
                // It maps to its year's list, and i - curMonth is its offset into pojemnoscMiesiecy. Months
                // beyond the range get 0.
                for (int i = curMonth; i <= 36; i++)
                {
                    if (i <= 12)
                    {
                        pointPair = list[i-1];
                    }
                    else if (i <=24)
                    {
                        pointPair = listRokPoprzedni[i-13];
                    }
                    else
                    {
                        pointPair = listWczorajszy[i-25];
                    }

                    // With the start month March and three capacities, months 3 to 5 use indexes 0
                    // to 2 and month 6 onward is set to 0. Months before curMonth in the first
                    // year are not touched and stay 0, since earlier days are outside the query.
                    if (pojemnoscMiesiecy.Count >(i-curMonth))
                        pointPair.Y = (pointPair.Y*100)/ pojemnoscMiesiecy[i-curMonth];
                    else pointPair.Y = 0;
                }
            }

            var pane = chartControl.GraphPane;
            pane.Title.Text = @"Obłożenie";
            pane.XAxis.Title.Text = @"Miesiące";
            pane.YAxis.Title.Text = @"Osoby";

            // The second and third bars are added only while years remain: for 2023 to 2024, bars
            // 2023 and 2024 appear and year stops at 2024.
            pane.AddBar(year.ToString(), list, Color.Blue);
            if (year <= (dtKon.Year - 1))
                pane.AddBar((++year).ToString(), listRokPoprzedni, Color.Red);
            if (year <= (dtKon.Year - 1))
                pane.AddBar((++year).ToString(), listWczorajszy, Color.Green);

            // Light yellow is the gradient's end colour behind the bars.
            var color2 = Color.FromArgb(255, 255, 166);

            pane.Chart.Fill = new Fill(Color.White, color2, 45.0f);
            if (percentRadio.Checked)
            {
                pane.YAxis.Scale.Format = @"0.## \%";
            }

            // AxisChange runs before the axis settings below because the Y MajorStep it computes
            // is added to Scale.Max further down.
            chartControl.AxisChange();

            // Month names come from the current culture, one per X value.
            var months = new string[12];
            for (int i = 0; i < 12; i++)
                months[i] = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i + 1);

            pane.XAxis.MajorTic.IsAllTics = true;
            pane.XAxis.MajorTic.IsBetweenLabels = true;
            pane.XAxis.Type = AxisType.Text;
            pane.XAxis.Scale.TextLabels = months;
            // A maximum of 13 leaves room for December's bars after x = 12.
            pane.XAxis.Scale.Max = 13d;
            pane.XAxis.Scale.IsSkipFirstLabel = false;
            pane.XAxis.Scale.IsVisible = true;
            pane.XAxis.MinorTic.Size = 6;
            // One extra major step above the tallest bar leaves room for the bar labels.
            pane.YAxis.Scale.Max += pane.YAxis.Scale.MajorStep;

            // Labels with format "0" show whole numbers, percent values included.
            BarItem.CreateBarLabels(pane, false, "0");
        }

        /// <summary>
        /// Draws one bar per active reservation detail entry, using each entry's booked days (or
        /// adult-days) against a capacity of the range length (or weighted people times the range
        /// length).
        /// </summary>
        private void drawCategoryChart()
        {
            string sql;

            TimeSpan td = endDate - startDate;
            int days = td.Days + 1;


            // The first query supplies the entries and their capacity, with no CzyZablokowany
            // filter.
            sql = "SELECT [Rezerwacja_Szczegoly].[ID], [DataOd], [IloscOsob], [IloscDoroslych], [IloscDzieci] FROM [Rezerwacja_Szczegoly] INNER JOIN [Rezerwacja_Rzeczywista] " +
                "ON [Rezerwacja_Szczegoly].[IDRezerwacji]=[Rezerwacja_Rzeczywista].[IDRezerwacji] WHERE [Rezerwacja_Szczegoly].[Aktywny]=1 AND [DataOd]>=@parDataOd AND " +
                "[DataDo]<=@parDataDo AND [Rezerwacja_Szczegoly].[IDObiektu]=@parIDObiektu";
            Command cmd = new Command(sql);
            cmd.AddParameter("@parDataOd", SqlDbType.DateTime, Helper.ToShortDateString(startDate));
            cmd.AddParameter("@parDataDo", SqlDbType.DateTime, Helper.ToShortDateString(endDate));
            cmd.AddParameter("@parIDObiektu", SqlDbType.TinyInt, CDaneObiektu.HotelID);

            DataTable ds = Basic.ExecuteDataTable2(cmd);
            ds.Columns.Add(new DataColumn("Ilosc", Type.GetType("System.Double")));
            ds.Columns.Add(new DataColumn("IloscPokoi", Type.GetType("System.Double")));

            foreach (DataRow row in ds.Rows)
            {
                row["Ilosc"] = 0;

                // Capacity: for 2 adults and 1 child over 7 days, (2 + 2*1) * 7 = 28; in count
                // mode it is just 7.
                row["IloscPokoi"] = priceRadio.Checked ? (double)((Convert.ToByte(row["IloscDoroslych"]) + 2 * Convert.ToByte(row["IloscDzieci"])) * days)
                                : days;
            }

            DataColumn[] keyColumn = new DataColumn[1];
            keyColumn[0] = ds.Columns["ID"];
            // The entry's ID becomes the key so that each entry can be looked up, also when two
            // entries start on the same day.
            ds.PrimaryKey = keyColumn;

            // Same conditions as the first query, plus the optional CzyZablokowany filter and the
            // DataDo column.
            sql = "SELECT [Rezerwacja_Szczegoly].[ID], [DataOd], [DataDo], [IloscOsob], [IloscDoroslych] FROM [Rezerwacja_Szczegoly] INNER JOIN [Rezerwacja_Rzeczywista] ON " +
                "[Rezerwacja_Szczegoly].[IDRezerwacji]=[Rezerwacja_Rzeczywista].[IDRezerwacji] WHERE [Rezerwacja_Szczegoly].[Aktywny]=1 AND [DataOd]>=@parDataOd AND [DataDo]<=@parDataDo" +
                " AND [Rezerwacja_Szczegoly].[IDObiektu]=@parIDObiektu";
            if(Helper.CzyZablokowac() >1)
            {
                sql += " AND[CzyZablokowany] = 1";
            }
            cmd = new Command(sql);
            cmd.AddParameter("@parDataOd", SqlDbType.DateTime, Helper.ToShortDateString(startDate));
            cmd.AddParameter("@parDataDo", SqlDbType.DateTime, Helper.ToShortDateString(endDate));
            cmd.AddParameter("@parIDObiektu", SqlDbType.TinyInt, CDaneObiektu.HotelID);

            DataTable dtDane = Basic.ExecuteDataTable2(cmd);
            // Both date columns are made writable so the loop can clamp them to the range.
            dtDane.Columns["DataOd"].ReadOnly = false;
            dtDane.Columns["DataDo"].ReadOnly = false;

            foreach (DataRow row in dtDane.Rows)
            {
                if (Convert.ToByte(row["IloscOsob"]) > 1)
                {
                    // Clamping keeps the counted days within startDate and endDate.
                    if ((DateTime)row["DataOd"] < startDate) row["DataOd"] = startDate;
                    if ((DateTime)row["DataDo"] > endDate) row["DataDo"] = endDate;

                    var ts = (DateTime)row["DataDo"] - (DateTime)row["DataOd"];
                    // From the 10th to the 12th, Days is 2 and d is 3; with 2 adults in price mode
                    // it becomes 6.
                    var d = ts.Days + 1;
                    if (priceRadio.Checked)
                        d = Convert.ToInt32(row["IloscDoroslych"]) * d;
                    // The count is added to the matching entry found by ID; entries with one
                    // person or filtered out keep Ilosc 0.
                    var r = ds.Rows.Find(row["ID"]);
                    r["Ilosc"] = (double)r["Ilosc"] + d;
                }
            }

            var items = new string[ds.Rows.Count];
            var vals = new double[ds.Rows.Count];

            for (int i = 0; i < ds.Rows.Count; i++)
            {
                // Each bar is labelled with its entry's DataOd text.
                items[i] = ds.Rows[i]["DataOd"].ToString();
                vals[i] = 0;

                if (percentRadio.Checked)
                    vals[i] = (Convert.ToDouble(ds.Rows[i]["Ilosc"]) * 100d) / Convert.ToDouble(ds.Rows[i]["IloscPokoi"]);
                else
                    vals[i] = Convert.ToDouble(ds.Rows[i]["Ilosc"]);
            }

            var pane = chartControl.GraphPane;
            pane.Title.Text = @"Obłożenie";
            pane.XAxis.Title.Text = @"Dni";
            pane.YAxis.Title.Text = @"Osoby";

            if (percentRadio.Checked)
            {
                pane.YAxis.Scale.Format = @"0.### \%";
            }

            // With no X values, bars sit at ordinal positions and take their labels from items.
            BarItem bar = pane.AddBar(@"Obłożenie", null, vals, System.Drawing.Color.Blue);
            // Three colours give a blue to white to blue gradient across each bar.
            bar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
            pane.XAxis.MajorTic.IsBetweenLabels = true;
            pane.XAxis.Scale.TextLabels = items;
            pane.XAxis.Type = AxisType.Text;

            chartControl.AxisChange();
        }

        /// <summary>
        /// Odswież zawartość
        /// </summary>
        private void showNoDataTab()
        {
            // Switches to the second tab before the panel is shown.
            reportTabs.SelectedIndex = 1;
            showNoDataPanel();
        }

        private void showNoDataPanel()
        {
            // The detail panel fills its container and the statistics group is shown, while the
            // chart control and its groups and the header are hidden.
            detailPanel.Visible = true;
            detailPanel.Dock = DockStyle.Fill;
            detailGroup.Visible = true;
            chartHintLabel.Visible = true;
            chartControl.Visible = false;
            chartGroup.Visible = false;
            groupBoxMonthly.Visible = false;
            groupBoxReport.Visible = false;
            groupBoxStats.Visible = true;
            headerLabel.Visible = false;
            // The statistics are reloaded after the layout switch, and the hotel combo box is
            // filled between the occupancy and revenue loads.
            LoadOccupancyCounts();
            CUser.FillComboBox(comboBoxHotels, true);
            LoadRevenueStatistics();
            LoadRevenueStatistics2();
            LoadOccupancyStatistics();
        }

        #endregion

    }
}
