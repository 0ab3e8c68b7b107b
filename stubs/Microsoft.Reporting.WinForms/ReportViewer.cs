// Stand-in for Microsoft ReportViewer for WinForms, the RDLC report renderer. There is no report engine here: the
// viewer keeps the report path, data sources and parameters it is given and shows (and prints) them as a plain
// listing; RefreshReport raises RenderingComplete afterwards, and LocalReport.Render (PDF) throws NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }
    public enum ZoomMode { FullPage, PageWidth }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        public string Name { get; private set; }
        public string Value { get; private set; }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class Warning { }

    public class RenderingCompleteEventArgs : EventArgs { }
    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public class LocalReport
    {
        /// <summary>
        /// The file at ReportPath is never opened, so a missing or broken RDLC raises no error
        /// here; the real LocalReport fails when it processes such a report.
        /// </summary>
        public string ReportPath { get; set; }
        public bool EnableExternalImages { get; set; }
        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
        /// <summary>Parametry po nazwie; późniejsza wartość tej samej nazwy zastępuje wcześniejszą.</summary>
        public Dictionary<string, string> Parameters { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Any parameter name is accepted, unlike the real LocalReport, which rejects a parameter
        /// its report definition does not declare.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
                Parameters[p.Name] = p.Value;
        }

        /// <summary>
        /// Empty in this stub, while the real Refresh reprocesses the report with its current data.
        /// </summary>
        public void Refresh() { }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // Throws for every format, where the real Render returns the report's bytes in the
            // format asked for.
            throw new NotSupportedException("ReportViewer stand-in: no RDLC renderer, cannot render " + format);
        }

        /// <summary>Raport jako zwykły tekst: ścieżka, parametry i wiersze źródeł danych.</summary>
        internal string Listing()
        {
            StringBuilder sb = new StringBuilder("Report: " + ReportPath + Environment.NewLine);
            foreach (KeyValuePair<string, string> p in Parameters)
                sb.AppendLine(p.Key + " = " + p.Value);
            foreach (ReportDataSource ds in DataSources)
            {
                sb.AppendLine().AppendLine("[" + ds.Name + "]");
                IEnumerable rows = ds.Value is DataTable ? ((DataTable)ds.Value).Rows : ds.Value as IEnumerable;
                if (rows == null) { sb.AppendLine(Convert.ToString(ds.Value)); continue; }
                foreach (object r in rows)
                    sb.AppendLine(r is DataRow ? string.Join(" | ", ((DataRow)r).ItemArray.Select(Convert.ToString)) : Convert.ToString(r));
            }
            return sb.ToString();
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox widok = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        private bool czekaNaUchwyt;

        public ReportViewer()
        {
            Controls.Add(widok);
            LocalReport = new LocalReport();
        }

        public LocalReport LocalReport { get; private set; }
        /// <summary>
        /// These settings are only stored, whereas the real viewer hides its toolbar or print
        /// button and sets its zoom from them.
        /// </summary>
        public bool ShowToolBar { get; set; }
        public bool ShowPrintButton { get; set; }
        public ZoomMode ZoomMode { get; set; }

        public event RenderingCompleteEventHandler RenderingComplete;

        /// <summary>The listing has one layout only.</summary>
        public void SetDisplayMode(DisplayMode mode) { }

        /// <summary>Nowy, pusty LocalReport (bez źródeł i parametrów).</summary>
        public void Reset()
        {
            LocalReport = new LocalReport();
            widok.Text = "";
        }

        /// <summary>Pokazuje raport i, jak prawdziwy podgląd, zgłasza RenderingComplete później, z pętli komunikatów.</summary>
        public void RefreshReport()
        {
            widok.Text = LocalReport.Listing();
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(Wyrenderowano));
            else czekaNaUchwyt = true;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (czekaNaUchwyt) { czekaNaUchwyt = false; BeginInvoke(new MethodInvoker(Wyrenderowano)); }
        }

        private void Wyrenderowano()
        {
            if (RenderingComplete != null) RenderingComplete(this, new RenderingCompleteEventArgs());
        }

        /// <summary>Okno wydruku; po OK drukuje listing raportu.</summary>
        public DialogResult PrintDialog()
        {
            string[] linie = LocalReport.Listing().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            int nastepna = 0;
            using (PrintDocument doc = new PrintDocument())
            using (PrintDialog dlg = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                doc.PrintPage += delegate(object s, PrintPageEventArgs e)
                {
                    float y = e.MarginBounds.Top, h = Font.GetHeight(e.Graphics);
                    while (nastepna < linie.Length && y + h <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(linie[nastepna++], Font, Brushes.Black, e.MarginBounds.Left, y);
                        y += h;
                    }
                    e.HasMorePages = nastepna < linie.Length;
                };
                DialogResult r = dlg.ShowDialog(this);
                if (r == DialogResult.OK) doc.Print();
                return r;
            }
        }
    }
}
