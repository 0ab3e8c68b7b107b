/*
 * Displays a local RDLC report in a ReportViewer. The general constructor loads the file from the
 * print folder, adds the named data sources and sets the parameters. The two other constructors
 * only build those arguments for the shift report and for the VAT register. The report renders
 * when the form loads, and the bottom button opens the print dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace IxvaTo.mod_statystyki
{
    /// <summary>
    /// Podgląd raportu: definicja RDLC z folderu wydruków (Settings.Pozostale.pathDoc), źródła
    /// danych i parametry; przycisk drukuje raport.
    /// </summary>
    public class RaportForm : Form
    {
        private ReportViewer reportViewer;
        private Button drukujButton;

        /// <summary>
        /// Raport zmianowy (ShiftRecord.RaportZmianowy).
        /// </summary>
        public RaportForm(ReportParameter[] rp, DataTable dtKartyPokoj, DataTable dtKartyEvent, DataTable dtKas, DataTable dtKar, DataTable dtBut)
            : this("RaportZmianowy.rdlc", "Raport zmianowy", rp, Zrodlo("KartyPokoj", dtKartyPokoj), Zrodlo("KartyEvent", dtKartyEvent),
                   Zrodlo("DokKasowe", dtKas), Zrodlo("Karty", dtKar), Zrodlo("Wyplaty", dtBut))
        {
        }

        /// <summary>
        /// Rejestr VAT: sprzedaż i korekty z okresu.
        /// </summary>
        public RaportForm(KWRaportVATType typ, DataTable sprzedaz, DataTable korekty, DateTime dtStart, DateTime dtEnd, string tytul)
            : this(typ + ".rdlc", tytul, new ReportParameter[] { new ReportParameter("OkresOd", dtStart.ToString()), new ReportParameter("OkresDo", dtEnd.ToString()),
                   new ReportParameter("Data", DateTime.Now.ToShortDateString()) }, Zrodlo("Sprzedaz", sprzedaz), Zrodlo("Korekty", korekty))
        {
        }

        /// <summary>
        /// The data sources are added before SetParameters. Nothing is rendered until
        /// RaportForm_Load, so the path, sources and parameters are all in place before the first
        /// refresh.
        /// </summary>
        public RaportForm(string raport, string tytul, ReportParameter[] parametry, params ReportDataSource[] zrodla)
        {
            InitializeComponent();
            Text = tytul;
            // The path is joined with a backslash, so raport is a file name inside the print
            // folder, for example FormyPlatnosci.rdlc. The VAT constructor builds this name from
            // the enum value's name.
            reportViewer.LocalReport.ReportPath = Settings.Pozostale.pathDoc + @"\" + raport;
            foreach (ReportDataSource z in zrodla)
                reportViewer.LocalReport.DataSources.Add(z);
            reportViewer.LocalReport.SetParameters(parametry);
        }

        /// <summary>
        /// The report looks up each source by this name, so nazwa has to match a data set in the
        /// RDLC file.
        /// </summary>
        public static ReportDataSource Zrodlo(string nazwa, DataTable dane)
        {
            ReportDataSource rds = new ReportDataSource();
            rds.Name = nazwa;
            rds.Value = dane;
            return rds;
        }

        private void InitializeComponent()
        {
            reportViewer = new ReportViewer();
            drukujButton = new Button();
            SuspendLayout();
            reportViewer.Dock = DockStyle.Fill;
            drukujButton.Dock = DockStyle.Bottom;
            drukujButton.Text = "Drukuj";
            drukujButton.Click += new EventHandler(drukujButton_Click);
            ClientSize = new System.Drawing.Size(800, 600);
            Controls.Add(reportViewer);
            Controls.Add(drukujButton);
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(RaportForm_Load);
            ResumeLayout(false);
        }

        /// <summary>
        /// Rendering waits for Load so that it runs once the form is shown, after the constructor
        /// has configured the viewer.
        /// </summary>
        private void RaportForm_Load(object sender, EventArgs e)
        {
            reportViewer.RefreshReport();
        }

        /// <summary>
        /// Opens the viewer's own print dialog for the rendered report.
        /// </summary>
        private void drukujButton_Click(object sender, EventArgs e)
        {
            reportViewer.PrintDialog();
        }
    }
}
