/*
 * Rebuilds the form's per-day totals table from the rows flagged in dataTable. It first spans the
 * earliest to latest date over the flagged rows and has BuildDailyTable create DailyTable for that
 * range. Then, for each flagged row with a nonzero integer value, it queries the database for
 * matching occupancy rows. Each occupancy row's count is added into the day row with the same
 * date, in one of several columns chosen by a type code and a boolean flag.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace IxvaTo
{
    public partial class Grupowa2Form : Form
    {
        /// <summary>
        /// Returns false, leaving DailyTable untouched, when no row is flagged; otherwise it
        /// replaces DailyTable, fills it and returns true.
        /// </summary>
        private bool RecalculateDailyTotals() {
            while (true) {
                DateTime startDate = DateTime.Today;
                DateTime endDate = DateTime.Today;
                bool found = false;
                // The first flagged row seeds both bounds, so the min/max pass below starts from
                // real row values rather than from today's date.
                foreach (DataRow row in dataTable.Rows)
                {
                    if ((bool)row[MenuTableReader.GetString(1436740907, 520013676, 1887299109)]) {
                        startDate = (DateTime)row[MenuTableReader.GetString(1190522336, 520013592, 1887299107)];
                        endDate = (DateTime)row[MenuTableReader.GetString(271496044, 520013572, 1887299107)];
                        found = true;
                        break;
                    }
                }

                // With no flagged rows there is no range to build, so the method stops here before
                // touching DailyTable.
                if (!found) {
                    return false;
                }

                // Widens the range over every flagged row, including the seed row again, which
                // changes nothing. If the seed gives start 5 and end 8 and another flagged row
                // holds 3 and 6, the range becomes 3 to 8.
                foreach (DataRow selectedRow in dataTable.Rows)
                {
                    if ((bool)selectedRow[MenuTableReader.GetString(206840833, 520013618, 1887299109)]) {
                        if (startDate > (DateTime)selectedRow[MenuTableReader.GetString(388500856, 520013630, 1887299107)]) {
                            startDate = (DateTime)selectedRow[MenuTableReader.GetString(1522306609, 520013610, 1887299107)];
                        }

                        if (endDate < (DateTime)selectedRow[MenuTableReader.GetString(855541265, 520013782, 1887299107)]) {
                            endDate = (DateTime)selectedRow[MenuTableReader.GetString(644341907, 520013762, 1887299107)];
                        }
                    }
                }

                // Assigning here replaces any earlier DailyTable, so totals are rebuilt from
                // scratch on each call rather than added to old ones.
                DailyTable = BuildDailyTable(startDate, endDate);
                
                {
                    {
                        {
                            {
                                {
                                    {
                                        foreach (DataRow reservation in dataTable.Rows)
                                        {
                                            // Rows pass only when flagged and when the integer
                                            // column is nonzero; a zero value skips the query for
                                            // that row.
                                            if ((bool)reservation[MenuTableReader.GetString(175053246, 520013768, 1887299109)] && (int)reservation[MenuTableReader.GetString(215453977, 520013792, 1887299127)] != 0)
                                            {
                                                int category = (int)reservation[MenuTableReader.GetString(1614035776, 520013720, 1887299127)];
                                                // One database query runs for each qualifying row,
                                                // using the integer value as its only parameter.
                                                KwSql.Command command = new KwSql.Command(MenuTableReader.GetString(798493350, 520013336, 1887299247));
                                                command.AddParameter(MenuTableReader.GetString(1985252272, 520013366, 1887299125), SqlDbType.Int, category);
                                                DataTable occupancy = DataBase.Basic.ExecuteDataTable(command);
                                                foreach (DataRow occupancyRow in occupancy.Rows)
                                                {
                                                    // Occupancy dates are matched to day rows by exact
                                                    // DateTime equality, so a time part on either side
                                                    // prevents a match. Occupancy rows with no matching
                                                    // day row add nothing.
                                                    foreach (DataRow dayRow in DailyTable.Rows) {
                                                        if ((DateTime)occupancyRow[MenuTableReader.GetString(1036244730, 520013374, 1887299111)] == (DateTime)dayRow[MenuTableReader.GetString(923835891, 520013350, 1887299111)]) {
                                                            // Convert.ToByte throws if the code is outside 0 to
                                                            // 255. Codes other than 1, 2 and 3 are ignored.
                                                            switch (Convert.ToByte(occupancyRow[MenuTableReader.GetString(1530194072, 520013358, 1887299111)])) {
                                                            case 1:
                                                                if (Convert.ToBoolean(occupancyRow[MenuTableReader.GetString(120047890, 520013526, 1887299111)])) {
                                                                    // The unboxing cast to int throws if the day cell
                                                                    // holds DBNull or a non-int value. Example: a cell
                                                                    // holding 4 plus an occupancy count of 2 becomes 6.
                                                                    dayRow[MenuTableReader.GetString(1143760194, 520013528, 1887299113)] = (int)dayRow[MenuTableReader.GetString(1886580447, 520013506, 1887299113)] + Convert.ToByte(occupancyRow[MenuTableReader.GetString(1539860199, 520013518, 1887299107)]);
                                                                }
                                                                else {
                                                                    dayRow[MenuTableReader.GetString(697392512, 520013552, 1887299113)] = (int)dayRow[MenuTableReader.GetString(1366934343, 520013562, 1887299113)] + Convert.ToByte(occupancyRow[MenuTableReader.GetString(243286945, 520013542, 1887299107)]);
                                                                }
                                                                // Inside the switch, continue moves on to the next
                                                                // day row, so the shared code after the switch runs
                                                                // only for code 3.
                                                                continue;
                                                            case 2:
                                                                if (Convert.ToBoolean(occupancyRow[MenuTableReader.GetString(1374328649, 520013550, 1887299111)])) {
                                                                    dayRow[MenuTableReader.GetString(1846613023, 520013456, 1887299113)] =
                                                                        ((int)dayRow[MenuTableReader.GetString(303198388, 520013466, 1887299113)]) +
                                                                        Convert.ToByte(occupancyRow[MenuTableReader.GetString(79529152, 520013446, 1887299107)]);
                                                                }
                                                                else {
                                                                    dayRow[MenuTableReader.GetString(1927206488, 520013448, 1887299113)] =
                                                                        ((int)dayRow[MenuTableReader.GetString(1659385043, 520013490, 1887299113)]) +
                                                                        Convert.ToByte(occupancyRow[MenuTableReader.GetString(881143984, 520013502, 1887299107)]);
                                                                }
                                                                continue;
                                                            case 3:
                                                                // Break leaves only the switch, so code 3 falls
                                                                // through to the update below.
                                                                break;
                                                            default:
                                                                {
                                                                    continue;
                                                                }
                                                            }

                                                            // As for codes 1 and 2, the boolean picks which of
                                                            // two day columns receives the count. Totals
                                                            // accumulate across all occupancy rows and all
                                                            // qualifying reservations.
                                                            if (Convert.ToBoolean(occupancyRow[MenuTableReader.GetString(637254680, 520013478, 1887299111)]))
                                                            {
                                                                dayRow[MenuTableReader.GetString(25755032, 520013480, 1887299113)] = (int)dayRow[MenuTableReader.GetString(986463508, 520013138, 1887299113)] + Convert.ToByte(occupancyRow[MenuTableReader.GetString(287859841, 520013150, 1887299107)]);
                                                            }
                                                            else {
                                                                dayRow[MenuTableReader.GetString(1849444274, 520013120, 1887299113)] = (int)dayRow[MenuTableReader.GetString(1071617861, 520013130, 1887299113)] + Convert.ToByte(occupancyRow[MenuTableReader.GetString(1593372364, 520013174, 1887299107)]);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        
                                        // Reached only after every qualifying row's occupancy has
                                        // been merged into DailyTable.
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
