using System;
using System.Data;
using ReportPrinting;

namespace IxvaTo.Mod_ksiega
{
    /// <summary>
    /// The printed guest book: one table with every column of the prepared table, under a page
    /// header with the day of the register.
    /// </summary>
    public class ReportKsiegaMeldunkowa : IReportMaker
    {
        private DataTable wydruk;
        private DateTime data;

        public ReportKsiegaMeldunkowa(DataTable wydruk, DateTime data)
        {
            this.wydruk = wydruk;
            this.data = data;
        }

        public void MakeDocument(ReportDocument reportDocument)
        {
            TextStyle.ResetStyles();
            ReportBuilder builder = new ReportBuilder(reportDocument);
            builder.StartLinearLayout(Direction.Vertical);
            builder.AddPageHeader("Księga meldunkowa", String.Empty, data.ToLongDateString());
            builder.AddTable(wydruk.DefaultView, true);
            float szerokosc = 7.5f / Math.Max(1, wydruk.Columns.Count);
            foreach (DataColumn kolumna in wydruk.Columns)
                builder.AddColumn(kolumna, kolumna.ColumnName, szerokosc, false, false, ReportPrinting.HorizontalAlignment.Left);
            builder.FinishLinearLayout();
        }
    }
}
