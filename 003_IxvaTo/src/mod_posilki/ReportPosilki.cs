/*
 * Lays out a printed report of the meal table passed to the constructor. MakeDocument sets shared
 * text styles, adds a page header with the report date and sets float formatting. It then builds a
 * right-aligned table with one leading column and one column per data column, each with a summary
 * row. formatTotalRow fills those summary cells from the view that MakeDocument stores in
 * collView, so it only works after MakeDocument has run. Number formatting comes from a static
 * decimal-places setting shared by all instances.
 */
namespace IxvaTo.Mod_Posilki
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using ReportPrinting;

    public class ReportPosilki : IReportMaker
    {
        private DataView collView;
        private DataTable collection;
        private DateTime date;
        private const string CATEGORY_PREFIX = "Cat_";
        /// <summary>
        /// Static, so changing DecimalDisplayed affects every report; the static constructor starts
        /// it at 0.
        /// </summary>
        private static int decimalPlacesDisplayed;
        private static ResourceManager resourceManager;

        public ReportPosilki(DataTable posilkiTable, DateTime dataRaportu)
        {
            this.collection = posilkiTable;
            this.date = dataRaportu;
        }

        static ReportPosilki()
        {
            resourceManager = new ResourceManager(ResourceTextDecoder.Decode(817655373, 1136290340, 1968655285), typeof(ReportPosilki).Assembly);
            decimalPlacesDisplayed = 0;
        }

        public void MakeDocument(ReportDocument reportDocument)
        {
            // TextStyle properties are static and shared, so styles are reset first, and the
            // margin changes below stay in effect until the next reset.
            TextStyle.ResetStyles();
            ReportBuilder builder = new ReportBuilder(reportDocument);
            builder.StartLinearLayout(Direction.Vertical);
            TextStyle.TableRow.MarginTop = 0.05f;
            TextStyle.TableRow.MarginBottom = 0.03f;
            TextStyle.TableHeader.MarginBottom = 0.03f;
            builder.AddPageHeader(resourceManager.GetString(ResourceTextDecoder.Decode(1827197924, 1136290540, 1968655353)), string.Empty, this.date.ToLongDateString());
            // The format string is read once here, so a later change to DecimalDisplayed leaves
            // this expression as it is but still changes the totals that formatTotalRow formats.
            builder.AddFormatExpression(typeof(float), DecimalFormatString);
            DataTable con = this.getConsumation();
            // getConsumation returns the constructor's table, so this branch runs only when that
            // table was null; it shows a message and closes the layout with no table.
            if (con == null)
            {
                this.collView = null;
                MessageBox.Show(resourceManager.GetString(ResourceTextDecoder.Decode(1269509939, 1136290558, 1968655353)));
                builder.FinishLinearLayout();
            }
            else
            {
                // Saved for formatTotalRow, which sums over this view when the summary row is
                // drawn.
                this.collView = con.DefaultView;
                builder.AddTable(this.collView, true);
                builder.Table.ShowSummaryRow = true;
                builder.Table.InnerPenHeaderBottom = reportDocument.NormalPen;
                builder.Table.InnerPenRow = new Pen(Color.Gray, reportDocument.ThinPen.Width);
                builder.Table.OuterPenBottom = new Pen(Color.Gray, reportDocument.ThinPen.Width);
                builder.Table.HorizontalAlignment = ReportPrinting.HorizontalAlignment.Right;
                // The leading column is 1.2 wide, bound by a decoded name and captioned from the
                // resources; the same handler fills its summary cell.
                builder.AddColumn(ResourceTextDecoder.Decode(1972716870, 1136290452, 1968655341), resourceManager.GetString(ResourceTextDecoder.Decode(1157679391, 1136290470, 1968655353)), 1.2f, false, false);
                builder.CurrentColumn.FormatSummaryRow += new FormatSummaryRowHandler(this.formatTotalRow);
                float columnWidth = 0.8f;
                foreach (DataColumn column in con.Columns)
                {
                    // One column, matched by a decoded name, is skipped in this loop.
                    if (column.ColumnName != ResourceTextDecoder.Decode(1558818205, 1136290492, 1968655341))
                    {
                        string caption;
                        string columnName = column.ColumnName;
                        // Six column names get a caption from Settings.StaleBazy.ConstOpis plus a
                        // decoded suffix; any other column uses its own name as the caption.
                        if (columnName == ResourceTextDecoder.Decode(982373997, 1136290644, 1968655343))
                        {
                            caption = Settings.StaleBazy.ConstOpis(ResourceTextDecoder.Decode(1112635374, 1136290772, 1968655355)) + ResourceTextDecoder.Decode(352836183, 1136290782, 1968655345);
                        }
                        else if (columnName == ResourceTextDecoder.Decode(1159425532, 1136290664, 1968655339))
                        {
                            caption = Settings.StaleBazy.ConstOpis(ResourceTextDecoder.Decode(1959553572, 1136290786, 1968655355)) + ResourceTextDecoder.Decode(2036697178, 1136290792, 1968655357);
                        }
                        else if (columnName == ResourceTextDecoder.Decode(1112181989, 1136290566, 1968655333))
                        {
                            caption = Settings.StaleBazy.ConstOpis(ResourceTextDecoder.Decode(623600749, 1136290812, 1968655355)) + ResourceTextDecoder.Decode(937205556, 1136290694, 1968655345);
                        }
                        else if (columnName == ResourceTextDecoder.Decode(2023420449, 1136290576, 1968655329))
                        {
                            caption = Settings.StaleBazy.ConstOpis(ResourceTextDecoder.Decode(1274345847, 1136290698, 1968655355)) + ResourceTextDecoder.Decode(1463577823, 1136290704, 1968655357);
                        }
                        else if (columnName == ResourceTextDecoder.Decode(1492417671, 1136290602, 1968655329))
                        {
                            caption = Settings.StaleBazy.ConstOpis(ResourceTextDecoder.Decode(972845806, 1136290724, 1968655355)) + ResourceTextDecoder.Decode(1468467614, 1136290734, 1968655345);
                        }
                        else if (columnName == ResourceTextDecoder.Decode(1139850313, 1136290752, 1968655341))
                        {
                            caption = Settings.StaleBazy.ConstOpis(ResourceTextDecoder.Decode(14400250, 1136290738, 1968655355)) + ResourceTextDecoder.Decode(1506510388, 1136290744, 1968655357);
                        }
                        else
                        {
                            caption = column.ColumnName;
                        }
                        builder.AddColumn(column, caption, columnWidth, false, false, ReportPrinting.HorizontalAlignment.Right);
                        builder.CurrentColumn.FormatSummaryRow += new FormatSummaryRowHandler(this.formatTotalRow);
                    }
                }
                builder.FinishLinearLayout();
            }
        }

        private void formatTotalRow(object sender, FormatSummaryRowEventArgs e)
        {
            // The field matching a decoded name gets a fixed label from the resources instead of a
            // sum.
            if (e.Field == ResourceTextDecoder.Decode(365040976, 1136290504, 1968655341))
            {
                e.StringValue = resourceManager.GetString(ResourceTextDecoder.Decode(80586300, 1136290522, 1968655353));
            }
            else
            {
                // Example: rows holding 3, 5 and 2 give 10, which is then formatted with
                // DecimalFormatString.
                int total = 0;
                foreach (DataRowView view in this.collView)
                {
                    // Each value must be a boxed int, because the cast unboxes it directly; any
                    // other type, including DBNull, makes the cast throw.
                    total += (int)view[e.Field];
                }
                e.StringValue = total.ToString(DecimalFormatString);
            }
        }

        private DataTable getConsumation()
        {
            return this.collection;
        }

        private string getNumberFormat(string colName)
        {
            string result = string.Empty;
            // Returns the name without the decoded text when it starts with that text, and an
            // empty string otherwise; Replace removes every occurrence, not only the leading one.
            if (colName.StartsWith(ResourceTextDecoder.Decode(194220825, 1136290346, 1968655359)))
            {
                result = colName.Replace(ResourceTextDecoder.Decode(1143475140, 1136290354, 1968655359), string.Empty);
            }
            return result;
        }

        /// <summary>
        /// Any int is accepted and appended as it is to DecimalFormatString; with the default 0 the
        /// string ends in the digit 0.
        /// </summary>
        public static int DecimalDisplayed
        {
            get
            {
                return decimalPlacesDisplayed;
            }
            set
            {
                decimalPlacesDisplayed = value;
            }
        }

        public static string DecimalFormatString
        {
            get
            {
                return (ResourceTextDecoder.Decode(333400683, 1136290338, 1968655349) + DecimalDisplayed);
            }
        }
    }
}
