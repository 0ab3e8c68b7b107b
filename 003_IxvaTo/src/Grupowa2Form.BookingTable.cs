/*
 * Defines a 31-column in-memory table for the form's grid, fills it from a database query, and
 * reconfigures the grid for different display modes. BuildBookingTable creates typed columns and a
 * one-column primary key. It then runs a command filtered by CDaneObiektu.HotelID and turns each
 * result row into a table row, using copied values, derived values and fixed defaults. Each row
 * goes through CalculatePrices before it is added. LoadPricesAndVisibility reads price constants
 * into form fields and ties several controls to confirmedCheck. ApplyViewMode rewrites column
 * headers and visibility for the chosen radio button and usually recalculates totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KwSql;
namespace IxvaTo
{
public partial class Grupowa2Form: Form
{
/// <summary>
/// Returns a new table with one row per row of the query result, or only the columns if the query
/// returns nothing.
/// </summary>
DataTable BuildBookingTable()
{
// Every column name, type name, SQL text and format string in this file comes from GetString
// called with three integers; the delegate only shortens those calls.
var text = new Func<int, int, int, string>(MenuTableReader.GetString);
var table = new DataTable(text(589764498, 519996056, 1887299107));
var columns = new DataColumn[31];
// Type.GetType returns null for a type name it cannot resolve, and DataColumn then rejects the
// null type, so each type string must name a loadable type.
columns[0] = new DataColumn(text(1031416867, 519996042, 1887299105), Type.GetType(text(1756763081, 519996066, 1887299127)));
columns[1] = new DataColumn(text(1800391090, 519995738, 1887299127), Type.GetType(text(292727166, 519995766, 1887299123)));
columns[2] = new DataColumn(text(615417711, 519995772, 1887299109), Type.GetType(text(1664742151, 519995672, 1887299123)));
columns[3] = new DataColumn(text(1783269678, 519995652, 1887299107), Type.GetType(text(461482126, 519995682, 1887299125)));
columns[4] = new DataColumn(text(203554081, 519995690, 1887299111), Type.GetType(text(27123848, 519995842, 1887299127)));
columns[5] = new DataColumn(text(919956111, 519995852, 1887299105), Type.GetType(text(558425787, 519995876, 1887299127)));
columns[6] = new DataColumn(text(1461353428, 519995798, 1887299105), Type.GetType(text(1481312426, 519995790, 1887299127)));
columns[7] = new DataColumn(text(1582782420, 519995832, 1887299105), Type.GetType(text(1683025309, 519995472, 1887299127)));
columns[8] = new DataColumn(text(1503560527, 519995480, 1887299111), Type.GetType(text(765438459, 519995508, 1887299123)));
columns[9] = new DataColumn(text(1341101128, 519995496, 1887299131), Type.GetType(text(343657708, 519995396, 1887299123)));
columns[10] = new DataColumn(text(1776047105, 519995446, 1887299105), Type.GetType(text(1756204593, 519995602, 1887299123)));
columns[11] = new DataColumn(text(1845165969, 519995614, 1887299107), Type.GetType(text(1111766682, 519995640, 1887299121)));
columns[12] = new DataColumn(text(543761582, 519995620, 1887299107), Type.GetType(text(563350404, 519995526, 1887299121)));
columns[13] = new DataColumn(text(339922083, 519995576, 1887299129), Type.GetType(text(773564175, 520011604, 1887299123)));
columns[14] = new DataColumn(text(1011395442, 520011598, 1887299129), Type.GetType(text(1980569621, 520011626, 1887299123)));
columns[15] = new DataColumn(text(995916506, 520011550, 1887299131), Type.GetType(text(397452884, 520011578, 1887299123)));
columns[16] = new DataColumn(text(37505681, 520011582, 1887299115), Type.GetType(text(1612513963, 520011738, 1887299123)));
columns[17] = new DataColumn(text(1347515402, 520011742, 1887299115), Type.GetType(text(1724545487, 520011770, 1887299123)));
columns[18] = new DataColumn(text(678948431, 520011774, 1887299115), Type.GetType(text(1889960281, 520011670, 1887299127)));
columns[19] = new DataColumn(text(451635914, 520011648, 1887299105), Type.GetType(text(1429195627, 520011708, 1887299123)));
columns[20] = new DataColumn(text(780997146, 520011694, 1887299105), Type.GetType(text(215021899, 520011338, 1887299123)));
columns[21] = new DataColumn(text(677727014, 520011376, 1887299109), Type.GetType(text(1490690138, 520011372, 1887299123)));
columns[22] = new DataColumn(text(500285376, 520011290, 1887299109), Type.GetType(text(1202232707, 520011318, 1887299123)));
columns[23] = new DataColumn(text(1710571760, 520011324, 1887299109), Type.GetType(text(173255538, 520011480, 1887299123)));
columns[24] = new DataColumn(text(1382889927, 520011462, 1887299109), Type.GetType(text(1635406780, 520011490, 1887299123)));
columns[25] = new DataColumn(text(955471802, 520011500, 1887299105), Type.GetType(text(1792006243, 520011400, 1887299123)));
columns[26] = new DataColumn(text(742231566, 520011426, 1887299129), Type.GetType(text(1034934656, 520011102, 1887299123)));
columns[27] = new DataColumn(text(2029567481, 520011128, 1887299121), Type.GetType(text(974601706, 520011028, 1887299123)));
columns[28] = new DataColumn(text(985985109, 520011020, 1887299127), Type.GetType(text(1752915133, 520011044, 1887299127)));
columns[29] = new DataColumn(text(1029560084, 520011218, 1887299109), Type.GetType(text(1792906997, 520011208, 1887299125)));
columns[30] = new DataColumn(text(1840063279, 520011238, 1887299125), Type.GetType(text(1838940292, 520011166, 1887299127)));
// AddRange keeps array order, so index 0 here is index 0 in the table; a repeated column name
// would throw here.
table.Columns.AddRange(columns);
// The primary key is set before any row is added, so the key column becomes unique and non-null
// and Rows.Add throws on a duplicate key.
table.PrimaryKey = new DataColumn[] { table.Columns[text(1931349653, 520011144, 1887299105)] };
var command = new KwSql.Command(text(29535627, 520010448, 1887298695));
// The value is sent as TinyInt, so HotelID must fit in 0 to 255.
command.AddParameter(text(892579239, 520010438, 1887299133), SqlDbType.TinyInt, CDaneObiektu.HotelID);
DataTable source = DataBase.Basic.ExecuteDataTable2(command);
foreach (DataRow sourceRow in source.Rows)
{
// NewRow gives a detached row with the table's schema; it joins the table only at Rows.Add below.
DataRow row = table.NewRow();
row[text(2137165075, 520010480, 1887299105)] = sourceRow[text(1572675578, 520010466, 1887299105)];
// Every loaded row starts with this flag true and the next one false.
row[text(1615537929, 520010394, 1887299127)] = true;
row[text(1063477081, 520010368, 1887299109)] = false;
row[text(1165554776, 520010380, 1887299107)] = sourceRow[text(840344734, 520010424, 1887299107)];
// Derived as the first source value plus twice the second: 3 and 1 give 5. Convert.ToInt32 throws
// if either source value is DBNull.
row[text(769031750, 520010400, 1887299111)] = Convert.ToInt32(sourceRow[text(1663299226, 520010414, 1887299109)]) + 2 * Convert.ToInt32(sourceRow[text(1197588250, 520010072, 1887299105)]);
// These zeroed columns hold no value from the query; they start at zero for every row.
row[text(2104426800, 520010058, 1887299105)] = 0;
row[text(1024552639, 520010100, 1887299105)] = 0;
row[text(2121869151, 520010086, 1887299105)] = 0;
row[text(1937462442, 520010094, 1887299111)] = 0;
row[text(125562516, 520009986, 1887299131)] = 0;
row[text(167941894, 520009996, 1887299105)] = Convert.ToInt32(sourceRow[text(1731069245, 520010046, 1887299105)]);
row[text(782994191, 520010192, 1887299129)] = 0;
row[text(1736196951, 520010186, 1887299129)] = 0;
row[text(1143168331, 520010238, 1887299131)] = 0;
row[text(747905373, 520010218, 1887299107)] = Helper.ToShortDateString(this.startDatePicker.Value);
// The end value is one day past the picked end date. Both dates come from the pickers, not from
// the source row, so every row gets the same range.
row[text(97223485, 520010134, 1887299107)] = Helper.ToShortDateString(this.endDatePicker.Value).AddDays(1);
row[text(979355684, 520010138, 1887299115)] = Convert.ToInt32(sourceRow[text(188075464, 520010112, 1887299109)]);
row[text(1026346353, 520010116, 1887299115)] = Convert.ToInt32(sourceRow[text(611854368, 520010166, 1887299105)]);
row[text(277793508, 520010170, 1887299115)] = 0;
row[text(935473065, 520010148, 1887299105)] = sourceRow[text(1227973731, 520009814, 1887299105)];
row[text(1364392992, 520009792, 1887299105)] = 0;
row[text(1104539586, 520009806, 1887299109)] = sourceRow[text(1890629774, 520009846, 1887299111)];
row[text(380486470, 520009852, 1887299109)] = sourceRow[text(1931089857, 520009834, 1887299109)];
row[text(1620643905, 520009744, 1887299109)] = sourceRow[text(1234239768, 520009758, 1887299109)];
row[text(628590662, 520009732, 1887299109)] = sourceRow[text(811590002, 520009778, 1887299109)];
row[text(205773629, 520009788, 1887299105)] = sourceRow[text(1847976411, 520009774, 1887299105)];
// Convert.ToByte throws OverflowException for source values outside 0 to 255.
row[text(316740676, 520009920, 1887299129)] = Convert.ToByte(sourceRow[text(818093147, 520009978, 1887299129)]);
row[text(1533001948, 520009876, 1887299121)] = sourceRow[text(869397494, 520009910, 1887299121)];
row[text(471400972, 520009902, 1887299127)] = 0;
row[text(1096935342, 520009556, 1887299109)] = sourceRow[text(197902670, 520009538, 1887299109)].ToString();
row[text(1712269309, 520009592, 1887299125)] = sourceRow[text(1954670506, 520009494, 1887299125)];
// CalculatePrices works on the still-detached row, so anything it writes is in place before the
// key check in Rows.Add.
CalculatePrices(row);
table.Rows.Add(row);
}
// Nine columns are made read-only only after every row is filled, so the loading loop can still
// write them and later edits cannot.
table.Columns[text(1405800507, 520009472, 1887299105)].ReadOnly = true;
table.Columns[text(284487258, 520009484, 1887299107)].ReadOnly = true;
table.Columns[text(440317870, 520009528, 1887299107)].ReadOnly = true;
table.Columns[text(159982807, 520009508, 1887299107)].ReadOnly = true;
table.Columns[text(1023440536, 520009512, 1887299115)].ReadOnly = true;
table.Columns[text(698439689, 520009516, 1887299115)].ReadOnly = true;
table.Columns[text(1091656356, 520009680, 1887299115)].ReadOnly = true;
table.Columns[text(498609128, 520009666, 1887299105)].ReadOnly = true;
table.Columns[text(778636541, 520009676, 1887299105)].ReadOnly = true;
return table;
}
/// <summary>
/// Fills the four base price fields and daysDiscount from Settings.StaleBazy.ConstCeny, then syncs
/// detail controls with confirmedCheck.
/// </summary>
void LoadPricesAndVisibility()
{
var text = new Func<int, int, int, string>(MenuTableReader.GetString);
basePriceOne = Settings.StaleBazy.ConstCeny(text(410321806, 519995916, 1887299129));
basePriceTwo = Settings.StaleBazy.ConstCeny(text(489280224, 519995940, 1887299127));
basePriceThree = Settings.StaleBazy.ConstCeny(text(439876293, 519996124, 1887299127));
basePriceFour = Settings.StaleBazy.ConstCeny(text(1640055669, 519996148, 1887299127));
// The int cast drops any fraction toward zero if the setting is not already whole, so 7.9 becomes
// 7.
daysDiscount = (int)Settings.StaleBazy.ConstCeny(text(1178069938, 519996140, 1887299127));
// The chained assignment gives all nine controls the same value: visible only while confirmedCheck
// is checked.
this.commentLabel.Visible = this.MealsBox.Visible = this.detailLabelOne.Visible = this.detailLabelThree.Visible = this.PaidBox.Visible = this.detailPictureBox.Visible = this.detailLabelFive.Visible = this.detailLabelTwo.Visible = this.ServiceCountBox.Visible = this.confirmedCheck.Checked;
}
void ApplyViewMode()
{
var text = new Func<int, int, int, string>(MenuTableReader.GetString);
// Used only by the per-person branch, where it is reset for each row.
decimal total;
// dailyRadio is tested first, so it wins over PerPersonRadio if both report checked.
if (this.dailyRadio.Checked)
{
// The header text goes through Tlumacz.T here and in the per-person branch, but the last branch
// sets raw text.
this.gridView.Columns[text(1292068647, 519996280, 1887299111)].HeaderText = Tlumacz.T(text(514295728, 519996176, 1887299127));
this.gridView.Columns[text(1316683405, 519996164, 1887299131)].Visible = false;
this.gridView.Columns[text(875024393, 519996214, 1887299105)].Visible = false;
RecalculateTotals();
}
else
{
if (this.PerPersonRadio.Checked)
{
this.gridView.Columns[text(875546778, 519996222, 1887299111)].HeaderText = Tlumacz.T(text(1707024914, 519996374, 1887299127));
this.gridView.Columns[text(591511580, 519996362, 1887299131)].Visible = true;
this.gridView.Columns[text(1933479606, 519996404, 1887299105)].Visible = true;
// Every row of dataTable is rewritten before totals are recalculated, so RecalculateTotals sees
// the per-person values.
foreach (DataRow row in this.dataTable.Rows)
{
// The (decimal) unbox throws InvalidCastException if the stored value is not a boxed decimal,
// DBNull included.
row[text(526083437, 519996412, 1887299111)] = (decimal)row[text(1111726413, 519996398, 1887299105)];
// The total is three price times count products: 100×2 + 50×1 + 0×3 gives 250. Counts go through
// Convert.ToDecimal, so any numeric column type works.
total = (decimal)row[text(26682771, 519996308, 1887299109)] * Convert.ToDecimal(row[text(855366239, 519996294, 1887299105)]);
total += (decimal)row[text(1842195177, 519996300, 1887299109)] * Convert.ToDecimal(row[text(1337461125, 519996350, 1887299105)]);
total += (decimal)row[text(343089584, 519996324, 1887299109)] * Convert.ToDecimal(row[text(127651077, 519995990, 1887299105)]);
// The total is stored as text in the format from GetString, not as a number.
row[text(1725033961, 519995978, 1887299131)] = total.ToString(text(1258020241, 519995982, 1887299115));
}
RecalculateTotals();
}
else
{
this.gridView.Columns[text(1755632040, 519996022, 1887299111)].HeaderText = text(1230324498, 519996006, 1887299135);
this.gridView.Columns[text(1485700468, 519995930, 1887299131)].Visible = false;
// With no package selected, this mode changes only the columns and leaves the totals as they were.
if (this.packageCombo.SelectedValue != null)
{
RecalculateTotals();
}
}
}
}
}
}
