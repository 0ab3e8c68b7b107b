/*
 * Builds a printable meal-usage report from a DataTable handed in by the caller. It adds a page
 * header with the report date, then a right-aligned table with a room column and one column for
 * each table column except "Razem". Each column has a summary row, filled in by Sumuj from the
 * view that MakeDocument stores in _dataView. The number format comes from the static
 * DecimalDisplayed, which all instances share.
 */
using System;
using System.Data;
using ReportPrinting;
using System.Windows.Forms;
using System.Drawing;

namespace IxvaTo.Mod_Statystyki
{
    public class ReportPosilki : IReportMaker
    {
        const string __kategoriaPrefix = "Cat_";

        /// <summary>
        /// Set by MakeDocument and read by Sumuj, so summary cells are totals over the view of the
        /// last built document; it is null when there was no data.
        /// </summary>
        private DataView _dataView;

        private DataTable _posilkiTable;
        private DateTime _dataRaportu;

        /// <summary>
        /// Static, so one precision applies to every report; the default 0 gives the format "F0".
        /// </summary>
        private static int _decDisp;

        public ReportPosilki(DataTable posilkiTable, DateTime dataRaportu)
        {

            _posilkiTable = posilkiTable;
            _dataRaportu = dataRaportu;
        }

        #region IReportMaker Members

        public void MakeDocument(ReportDocument reportDocument)
        {
            // Styles are reset first so that margins changed by an earlier report start again from
            // the defaults before the values below are applied.
            TextStyle.ResetStyles();
            ReportBuilder builder = new ReportBuilder(reportDocument);
            builder.StartLinearLayout(Direction.Vertical);
            TextStyle.TableRow.MarginTop = 0.05f;
            TextStyle.TableRow.MarginBottom = 0.03f;
            TextStyle.TableHeader.MarginBottom = 0.03f;
            builder.AddPageHeader(Strings.Statystyki_Wykorzystanie_Posilkow_, String.Empty, _dataRaportu.ToLongDateString());
            // Single values in cells use the same format string as the summary row.
            builder.AddFormatExpression(typeof(Single), DecimalFormatString);
            DataTable t = BuildTable();
            // With no table, a message is shown and the layout is closed, so the document holds
            // only the page header.
            if (t == null)
            {
                _dataView = null;
                MessageBox.Show(Strings.Statystyki_Brak_danych_do_wyswietlenia_);
                builder.FinishLinearLayout();
                return;
            }
            _dataView = t.DefaultView;
            builder.AddTable(_dataView, true);
            builder.Table.ShowSummaryRow = true;
            builder.Table.InnerPenHeaderBottom = reportDocument.NormalPen;
            builder.Table.InnerPenRow = new Pen(Color.Gray, reportDocument.ThinPen.Width);
            builder.Table.OuterPenBottom = new Pen(Color.Gray, reportDocument.ThinPen.Width);
            builder.Table.HorizontalAlignment = ReportPrinting.HorizontalAlignment.Right;
            builder.AddColumn(Strings.Statystyki_Pokoj, "Nr_wew", 1.2f, false, false);
            builder.CurrentColumn.FormatSummaryRow += new FormatSummaryRowHandler(Sumuj);
            float width = 0.8f;
            foreach (DataColumn col in t.Columns)
            {
                // The "Razem" column is left out of the printed table; every other column of the
                // source table is added at the same width.
                if (col.ColumnName != "Razem")
                {
                    String header = col.ColumnName;
                    builder.AddColumn(col, header, width, false, false, ReportPrinting.HorizontalAlignment.Right);
                    builder.CurrentColumn.FormatSummaryRow += new FormatSummaryRowHandler(Sumuj);
                }
            }
            builder.FinishLinearLayout();
        }

        /// <summary>
        /// For the room column the summary cell shows the total label. For any other column it adds
        /// up that field over every row of _dataView and formats the sum, so values 3, 5 and 7 with
        /// DecimalDisplayed 2 print as 15.00 (the decimal separator follows the current culture).
        /// The cast needs boxed Int32 values in those columns.
        /// </summary>
        void Sumuj(object sender, FormatSummaryRowEventArgs e)
        {
            if (e.Field == "Nr_wew")
            {
                e.StringValue = Strings.Statystyki_Razem;

            }
            else
            {
                Int32 suma = 0;
                foreach (DataRowView row in _dataView)
                {
                    suma += (int)row[e.Field];
                }
                e.StringValue = suma.ToString(DecimalFormatString);
            }
        }

        /// <summary>
        /// Buduje tabele danych dla raportu
        /// </summary>
        private DataTable BuildTable()
        {
            // Returns the constructor's table unchanged; a null table leads MakeDocument into its
            // no-data branch.
            return _posilkiTable;
        }

        /// <summary>
        /// Strips the "Cat_" prefix: "Cat_Obiad" gives "Obiad", while a name without the prefix
        /// gives an empty string. Replace removes every occurrence of the prefix, not just the
        /// leading one.
        /// </summary>
        private string GetColumnName(string colName)
        {
            String ret = String.Empty;
            if (colName.StartsWith(__kategoriaPrefix))
            {
                ret = colName.Replace(__kategoriaPrefix, String.Empty);
            }
            return ret;
        }
        #endregion

        public static int DecimalDisplayed
        {
          get { return _decDisp; }
          set { _decDisp = value; }
        }

        public static string DecimalFormatString
        {
          // DecimalDisplayed 2 yields "F2", a fixed-point format with two decimals.
          get { return "F" + DecimalDisplayed; }

        }
    }
}
