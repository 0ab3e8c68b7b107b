// Stand-in for the outside ReportPrinting library: a PrintDocument whose IReportMaker builds, through ReportBuilder,
// a page header and tables over DataViews; it lays them out one under the other (header row, rows, summary row),
// breaks pages, and prints or previews them from PrintControlToolBar. Only the members the program calls are here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ReportPrinting
{
    public enum Direction { Horizontal, Vertical }
    public enum HorizontalAlignment { Left, Center, Right }

    public interface IReportMaker
    {
        void MakeDocument(ReportDocument reportDocument);
    }

    /// <summary>Marginesy wierszy w calach; style są wspólne (statyczne).</summary>
    public class TextStyle
    {
        public float MarginTop { get; set; }
        public float MarginBottom { get; set; }

        public static TextStyle TableRow { get; private set; }
        public static TextStyle TableHeader { get; private set; }

        static TextStyle() { ResetStyles(); }

        public static void ResetStyles()
        {
            TableRow = new TextStyle();
            TableHeader = new TextStyle();
        }
    }

    public class FormatSummaryRowEventArgs : EventArgs
    {
        public FormatSummaryRowEventArgs(string field) { Field = field; StringValue = ""; }
        public string Field { get; private set; }
        public string StringValue { get; set; }
    }

    public delegate void FormatSummaryRowHandler(object sender, FormatSummaryRowEventArgs e);

    public class ReportDataColumn
    {
        public string Field { get; set; }
        public string HeaderText { get; set; }
        /// <summary>Szerokość w calach.</summary>
        public float MaxWidth { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public event FormatSummaryRowHandler FormatSummaryRow;

        internal string Podsumowanie()
        {
            FormatSummaryRowEventArgs e = new FormatSummaryRowEventArgs(Field);
            if (FormatSummaryRow != null) FormatSummaryRow(this, e);
            return e.StringValue;
        }
    }

    public class ReportTable
    {
        public ReportTable(DataView dataSource, bool showHeaderRow) { DataSource = dataSource; ShowHeaderRow = showHeaderRow; }
        public DataView DataSource { get; private set; }
        public bool ShowHeaderRow { get; set; }
        public bool ShowSummaryRow { get; set; }
        public Pen InnerPenHeaderBottom { get; set; }
        public Pen InnerPenRow { get; set; }
        public Pen OuterPenBottom { get; set; }
        /// <summary>Położenie tabeli na stronie.</summary>
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public List<ReportDataColumn> Columns { get; } = new List<ReportDataColumn>();
    }

    /// <summary>Część strony: nagłówek (lewy, środkowy, prawy tekst) albo treść z tabelami.</summary>
    public class ReportSection
    {
        public string[] Header { get; set; }
        public List<ReportTable> Tables { get; } = new List<ReportTable>();
    }

    public class ReportBuilder
    {
        private readonly ReportDocument document;

        public ReportBuilder(ReportDocument document) { this.document = document; }

        public ReportTable Table { get; private set; }
        public ReportDataColumn CurrentColumn { get; private set; }

        /// <summary>
        /// The direction is ignored: tables are always stacked one under another, whereas the real
        /// builder lays out what follows along the given direction.
        /// </summary>
        public void StartLinearLayout(Direction direction) { document.Body = new ReportSection(); }
        public void FinishLinearLayout() { }

        public void AddPageHeader(string left, string center, string right)
        {
            document.PageHeader = new ReportSection { Header = new[] { left, center, right } };
        }

        /// <summary>Format komórek o wartościach danego typu (np. "F2").</summary>
        public void AddFormatExpression(Type type, string format) { document.Formaty[type] = format; }

        public void AddTable(DataView dataSource, bool showHeaderRow)
        {
            Table = new ReportTable(dataSource, showHeaderRow) { InnerPenHeaderBottom = document.NormalPen, OuterPenBottom = document.NormalPen };
            if (document.Body == null) document.Body = new ReportSection();
            document.Body.Tables.Add(Table);
        }

        /// <summary>Kolumna o szerokości maxWidth cali; auto-dopasowania szerokości tu nie ma.</summary>
        public ReportDataColumn AddColumn(string field, string headerText, float maxWidth, bool autoSizeColumn, bool autoSizeHeader)
        {
            return AddColumn(field, headerText, maxWidth, HorizontalAlignment.Left);
        }

        public ReportDataColumn AddColumn(DataColumn column, string headerText, float maxWidth, bool autoSizeColumn, bool autoSizeHeader, HorizontalAlignment alignment)
        {
            return AddColumn(column.ColumnName, headerText, maxWidth, alignment);
        }

        private ReportDataColumn AddColumn(string field, string headerText, float maxWidth, HorizontalAlignment alignment)
        {
            CurrentColumn = new ReportDataColumn { Field = field, HeaderText = headerText, MaxWidth = maxWidth, HorizontalAlignment = alignment };
            Table.Columns.Add(CurrentColumn);
            return CurrentColumn;
        }
    }

    public class ReportDocument : PrintDocument
    {
        internal readonly Dictionary<Type, string> Formaty = new Dictionary<Type, string>();
        private int tabela, wiersz;
        private bool podsumowanie;

        public IReportMaker ReportMaker { get; set; }
        public ReportSection PageHeader { get; set; }
        public ReportSection Body { get; set; }
        public ReportSection PageFooter { get; set; }
        public Pen NormalPen { get; set; } = new Pen(Color.Black, 1f);
        public Pen ThinPen { get; set; } = new Pen(Color.Black, 0.5f);
        private readonly Font Font = new Font(FontFamily.GenericSansSerif, 9f);

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            if (ReportMaker != null)
            {
                PageHeader = Body = PageFooter = null;
                Formaty.Clear();
                ReportMaker.MakeDocument(this);
            }
            tabela = wiersz = 0;
            podsumowanie = false;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Graphics g = e.Graphics;
            RectangleF strona = e.MarginBounds;
            float y = strona.Top;
            if (PageHeader != null && PageHeader.Header != null)
            {
                y = Naglowek(g, PageHeader.Header, strona, y);
                g.DrawLine(ThinPen, strona.Left, y, strona.Right, y);
                y += Font.GetHeight(g) / 2;
            }
            float dol = strona.Bottom;
            if (PageFooter != null && PageFooter.Header != null)
                Naglowek(g, PageFooter.Header, strona, dol -= Font.GetHeight(g));
            List<ReportTable> tabele = Body != null ? Body.Tables : new List<ReportTable>();
            for (; tabela < tabele.Count; tabela++, wiersz = 0, podsumowanie = false)
            {
                ReportTable t = tabele[tabela];
                y = Tabela(g, t, strona, y, dol);
                if (wiersz < t.DataSource.Count || (t.ShowSummaryRow && !podsumowanie))
                {
                    e.HasMorePages = true;
                    return;
                }
                y += Font.GetHeight(g);
            }
            e.HasMorePages = false;
        }

        private float Naglowek(Graphics g, string[] teksty, RectangleF strona, float y)
        {
            StringAlignment[] wyr = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            for (int i = 0; i < teksty.Length && i < 3; i++)
                g.DrawString(teksty[i] ?? "", Font, Brushes.Black, new RectangleF(strona.Left, y, strona.Width, Font.GetHeight(g) * 2), new StringFormat { Alignment = wyr[i] });
            return y + Font.GetHeight(g) * 1.5f;
        }

        /// <summary>Rysuje tabelę od bieżącego wiersza do dołu strony; przesuwa wiersz i znacznik podsumowania.</summary>
        private float Tabela(Graphics g, ReportTable t, RectangleF strona, float y, float dol)
        {
            float szer = 0;
            foreach (ReportDataColumn c in t.Columns) szer += c.MaxWidth * 100f;
            float x = t.HorizontalAlignment == HorizontalAlignment.Right ? strona.Right - szer
                : t.HorizontalAlignment == HorizontalAlignment.Center ? strona.Left + (strona.Width - szer) / 2 : strona.Left;
            float hWiersza = Font.GetHeight(g) + (TextStyle.TableRow.MarginTop + TextStyle.TableRow.MarginBottom) * 100f;
            float hNagl = Font.GetHeight(g) + (TextStyle.TableHeader.MarginTop + TextStyle.TableHeader.MarginBottom) * 100f;
            if (t.ShowHeaderRow)
            {
                using (Font pogr = new Font(Font, FontStyle.Bold))
                    y = Wiersz(g, t, x, y, hNagl, TextStyle.TableHeader, pogr, c => c.HeaderText);
                if (t.InnerPenHeaderBottom != null) g.DrawLine(t.InnerPenHeaderBottom, x, y, x + szer, y);
            }
            for (; wiersz < t.DataSource.Count && y + hWiersza <= dol; wiersz++)
            {
                DataRowView r = t.DataSource[wiersz];
                y = Wiersz(g, t, x, y, hWiersza, TextStyle.TableRow, Font, c => Tekst(r[c.Field]));
                if (t.InnerPenRow != null && wiersz < t.DataSource.Count - 1) g.DrawLine(t.InnerPenRow, x, y, x + szer, y);
            }
            if (wiersz >= t.DataSource.Count && t.ShowSummaryRow && y + hWiersza <= dol)
            {
                if (t.InnerPenHeaderBottom != null) g.DrawLine(t.InnerPenHeaderBottom, x, y, x + szer, y);
                y = Wiersz(g, t, x, y, hWiersza, TextStyle.TableRow, Font, c => c.Podsumowanie());
                podsumowanie = true;
            }
            if (t.OuterPenBottom != null) g.DrawLine(t.OuterPenBottom, x, y, x + szer, y);
            return y;
        }

        private float Wiersz(Graphics g, ReportTable t, float x, float y, float h, TextStyle styl, Font font, Func<ReportDataColumn, string> tekst)
        {
            foreach (ReportDataColumn c in t.Columns)
            {
                StringFormat f = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter,
                    Alignment = c.HorizontalAlignment == HorizontalAlignment.Right ? StringAlignment.Far : c.HorizontalAlignment == HorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Near };
                g.DrawString(tekst(c), font, Brushes.Black, new RectangleF(x, y + styl.MarginTop * 100f, c.MaxWidth * 100f, font.GetHeight(g)), f);
                x += c.MaxWidth * 100f;
            }
            return y + h;
        }

        internal string Tekst(object v)
        {
            string format;
            if (v is IFormattable && Formaty.TryGetValue(v.GetType(), out format))
                return ((IFormattable)v).ToString(format, null);
            return Convert.ToString(v);
        }
    }

    /// <summary>Pasek z podglądem i wydrukiem Document; przed każdym zgłasza Printing (tam forma ustawia ReportMaker).</summary>
    public class PrintControlToolBar : UserControl
    {
        public PrintControlToolBar()
        {
            FlowLayoutPanel pasek = new FlowLayoutPanel { Dock = DockStyle.Fill };
            Button podglad = new Button { Text = "Podgląd", AutoSize = true };
            Button drukuj = new Button { Text = "Drukuj", AutoSize = true };
            podglad.Click += delegate
            {
                if (Printing != null) Printing(this, EventArgs.Empty);
                using (PrintPreviewDialog d = new PrintPreviewDialog { Document = Document })
                    d.ShowDialog(this);
            };
            drukuj.Click += delegate
            {
                if (Printing != null) Printing(this, EventArgs.Empty);
                using (PrintDialog d = new PrintDialog { Document = Document, UseEXDialog = true })
                    if (d.ShowDialog(this) == DialogResult.OK) Document.Print();
            };
            pasek.Controls.AddRange(new Control[] { podglad, drukuj });
            Controls.Add(pasek);
            Size = new Size(200, 32);
        }

        public ReportDocument Document { get; set; }
        public event EventHandler Printing;
    }
}
