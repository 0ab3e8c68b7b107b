/*
 * Shows a print dialog for a saved sales document and drives its printouts: an RDLC local report
 * for the original and copy, a transaction on the fiscal printer, a PDF export and an optional
 * follow-up receipt. Load sets the default options by document type and calls PodgladFaktur, which
 * fills the report viewer and keeps the report path, data sources and parameters in fields so the
 * preview and PDF export reuse them. PrintButton_Click runs the fiscal transaction first and then
 * the original print. A print that cannot happen at once sets printAfterRender and refreshes the
 * report, and ReportViewer_RenderingComplete finishes the remaining prints, calls IssueReceipt and
 * closes the form. The checked state of the original and copy boxes works as the list of prints
 * still to do, and each path unticks a box once its print has run.
 */
namespace IxvaTo.MelriNia
{
    using VelveNia;
    using IxvaTo.mod_klienci;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    public class DrukujDokumentForm : Form
    {
        /// <summary>
        /// The document being printed; its type, payment parts and flags drive the choices made in
        /// this form, and its ZapiszZafiskalizowano and ZapiszWydrukowano methods record the
        /// results.
        /// </summary>
        private CDokument document;
        /// <summary>
        /// Read only inside PodgladFaktur for types in the range tested there, where its full
        /// number goes into the DokOpisy parameter, so it must be non-null for those types.
        /// </summary>
        private CDokument correctedDocument;
        /// <summary>
        /// When false, Load hides the payment box; when true, Load removes the control box so the
        /// dialog closes only through its own buttons.
        /// </summary>
        private bool showPayment;
        /// <summary>
        /// Bottom-right corner requested by the caller; Load subtracts the form size from it to get
        /// the top-left location.
        /// </summary>
        private Point startLocation;
        /// <summary>
        /// Supplies the line-item table and the VAT summary table for the report, the fiscal lines
        /// and the follow-up receipt.
        /// </summary>
        private AsortymentList2 asortymentList;
        /// <summary>
        /// True from the constructor until the end of Load, so PrintOption_CheckedChanged ignores
        /// the checkbox changes that Load makes.
        /// </summary>
        private bool loading;
        /// <summary>
        /// Set when a print must wait for the viewer to finish rendering;
        /// ReportViewer_RenderingComplete then runs the pending prints and closes the form.
        /// </summary>
        private bool printAfterRender;
        private string nipLabel;
        private string additionalText;
        /// <summary>
        /// The report path and the three data sources are stored by PodgladFaktur so that
        /// PreviewButton_Click can pass the same definition and data to PodgladForm.
        /// </summary>
        private string reportPath;
        private ReportDataSource elementsSource;
        private ReportDataSource vatSource;
        private ReportDataSource descriptionsSource;
        /// <summary>
        /// Full parameter set from PodgladFaktur; PrintButton_Click and RenderingComplete later
        /// replace only Kopia on the viewer, and this array keeps the values from PodgladFaktur.
        /// </summary>
        private ReportParameter[] reportParameters;
        private IContainer components;
        private Button cancelButton;
        private Button printButton;
        private Button previewButton;
        private Panel buttonsPanel;
        private GroupBox paymentGroupBox;
        private GroupBox printGroupBox;
        private Label paymentLabel;
        private PictureBox separatorPictureBox;
        private Label changeLabel;
        private Label paidLabel;
        private CheckBox copyCheckBox;
        private CheckBox fiscalCheckBox;
        private CheckBox originalCheckBox;
        private TextBox changeTextBox;
        private TextBox totalTextBox;
        private TextBox paidTextBox;
        private Panel previewPanel;
        private ReportViewer reportViewer;
        private Label previewLabel;
        /// <summary>
        /// These labels get their Text from resources, and that text is used as format templates
        /// and report text in PodgladFaktur and PrepareCompanyTexts.
        /// </summary>
        private Label textLabel11;
        private Label saleDateLabel;
        /// <summary>
        /// Besides its template use, this label's Text acts as the "no value" marker. It is
        /// compared with the buyer NIP, the linked-document result and the PDF file name.
        /// </summary>
        private Label nipNrLabel;
        private Label paymentTermLabel;
        private Label dateLabel;
        private Label copyLabel;
        private Label originalLabel;
        private Label label1;
        private Label inWordsLabel;
        private Label footerLabel;
        private LinkLabel resultsLinkLabel;
        private Label hiddenLabel;
        /// <summary>
        /// InitializeComponent wires this button to open the printer connection and, on success,
        /// call OtworzKase.
        /// </summary>
        private Button openDrawerButton;
        private CheckBox addReceiptCheckBox;
        private Button pdfButton;

        /// <summary>
        /// cDokKor is the document a correction refers to; the form is placed with its bottom-right
        /// corner at polozenie, and the payment box is offered for a new document.
        /// </summary>
        public DrukujDokumentForm(CDokument cDok, CDokument cDokKor, bool pokazPlatnosc, Point polozenie, AsortymentList2 asList)
        {
            // Set before InitializeComponent and before Load, so no CheckedChanged event raised
            // during setup changes the print button.
            this.loading = true;
            this.InitializeComponent();
            this.document = cDok;
            this.correctedDocument = cDokKor;
            this.showPayment = pokazPlatnosc;
            this.startLocation = polozenie;
            this.asortymentList = asList;
        }

        /// <summary>
        /// Sets the position, the cash total and the default print options, then builds and renders
        /// the report.
        /// </summary>
        private void DrukujDokumentForm_Load(object sender, EventArgs e)
        {
            if (!this.showPayment)
            {
                this.paymentGroupBox.Visible = false;
            }
            else
            {
                this.ControlBox = false;
            }
            // Subtracting the size turns the bottom-right point into the top-left: a point
            // (800,600) with a 300×200 form gives location (500,400).
            this.startLocation.X -= base.Size.Width;
            this.startLocation.Y -= base.Size.Height;
            base.Location = this.startLocation;
            this.paidTextBox.Select();
            this.paidTextBox.SelectAll();
            // Only parts whose payment form id is 1 are summed; parts of 50.00 (id 1) and 30.00
            // (id 3) give 50.00 for both total and paid.
            decimal cashTotal = 0M;
            if (this.document.dok_platnosc1_id == 1)
            {
                cashTotal = this.document.dok_wbrutto1;
            }
            if (this.document.dok_platnosc2_id == 1)
            {
                cashTotal += this.document.dok_wbrutto2;
            }
            // With nothing to collect, the payment box is hidden, and PrintButton_Click then skips
            // its paid-amount check.
            if (cashTotal <= 0M)
            {
                this.paymentGroupBox.Visible = false;
            }
            // The "00.00" format pads to at least two integer digits, so 5.5 is shown as "05.50".
            this.totalTextBox.Text = cashTotal.ToString("00.00");
            this.paidTextBox.Text = cashTotal.ToString("00.00");
            this.originalCheckBox.Enabled = true;
            this.copyCheckBox.Enabled = true;
            this.previewButton.Enabled = false;
            // Receipts start with original and copy unticked. The fiscal box is disabled when the
            // DrukujParagon setting is off, and ticked when the document has not yet been
            // fiscalised.
            if (this.document.dok_typ == CDokument.DokumentTyp.Paragon)
            {
                this.originalCheckBox.Checked = false;
                this.copyCheckBox.Checked = false;
                if (!KWKasiarz.Settings.Option.DrukujParagon)
                {
                    this.fiscalCheckBox.Enabled = false;
                }
                else if (!this.document.dok_fiskalny)
                {
                    this.fiscalCheckBox.Checked = true;
                }
            }
            else if ((this.document.dok_typ == CDokument.DokumentTyp.Faktura) || (this.document.dok_typ == CDokument.DokumentTyp.FakturaZal))
            {
                // For invoices, both printouts are pre-ticked only when the document has not been
                // printed yet (dok_wydruk false).
                if (!this.document.dok_wydruk)
                {
                    this.originalCheckBox.Checked = true;
                    this.copyCheckBox.Checked = true;
                }
                if (!KWKasiarz.Settings.Option.DrukujFakture)
                {
                    this.fiscalCheckBox.Enabled = false;
                }
                else if (!this.document.dok_fiskalny)
                {
                    this.fiscalCheckBox.Checked = true;
                }
            }
            else if ((this.document.dok_typ == CDokument.DokumentTyp.FakturaKor) || (this.document.dok_typ == CDokument.DokumentTyp.FakturaKorZal))
            {
                if (!this.document.dok_wydruk)
                {
                    this.originalCheckBox.Checked = true;
                    this.copyCheckBox.Checked = true;
                }
                // Correction types never allow fiscal printing.
                this.fiscalCheckBox.Enabled = false;
            }
            else if ((this.document.dok_typ == CDokument.DokumentTyp.Rachunek) || (this.document.dok_typ == CDokument.DokumentTyp.RachunekZal))
            {
                if (!this.document.dok_wydruk)
                {
                    this.originalCheckBox.Checked = true;
                    this.copyCheckBox.Checked = true;
                }
                // Bills follow the invoice rules but depend on the DrukujRachunek setting.
                if (!KWKasiarz.Settings.Option.DrukujRachunek)
                {
                    this.fiscalCheckBox.Enabled = false;
                }
                else if (!this.document.dok_fiskalny)
                {
                    this.fiscalCheckBox.Checked = true;
                }
            }
            else if ((this.document.dok_typ == CDokument.DokumentTyp.Proforma) || (this.document.dok_typ == CDokument.DokumentTyp.ProformaZal))
            {
                // Pro forma types are never sent to the fiscal printer.
                this.fiscalCheckBox.Checked = false;
                this.fiscalCheckBox.Enabled = false;
            }
            // When payment is not shown and none of the three boxes can be used, the form cancels
            // and disposes itself while still in Load.
            if ((!this.showPayment && !this.originalCheckBox.Enabled) && (!this.copyCheckBox.Enabled && !this.fiscalCheckBox.Enabled))
            {
                base.DialogResult = DialogResult.Cancel;
                base.Dispose();
            }
            if ((!this.originalCheckBox.Checked && !this.copyCheckBox.Checked) && !this.fiscalCheckBox.Checked)
            {
                // With nothing pre-ticked the print button starts hidden, and
                // PrintOption_CheckedChanged shows it once the user ticks an option after Load.
                this.printButton.Visible = false;
            }
            if (this.document.dok_typ == CDokument.DokumentTyp.Paragon)
            {
                // A receipt cannot spawn another receipt, so this option is removed for that type.
                this.addReceiptCheckBox.Checked = false;
                this.addReceiptCheckBox.Visible = false;
            }
            // The report is first built as an original (last argument true). RefreshReport starts
            // a render that ends in ReportViewer_RenderingComplete.
            this.PodgladFaktur(this.document, this.asortymentList.AsortymentDataTable, this.asortymentList.SumaVatDataTable, this.document.userName, true);
            this.reportViewer.RefreshReport();
            // Cleared only after all default ticks, so later user clicks update the print button.
            this.loading = false;
        }

        private void DrukujDokumentForm_Shown(object sender, EventArgs e)
        {
            // Hides the preview area when the viewer has no report path set.
            if (this.reportViewer.LocalReport.ReportPath == null)
            {
                this.previewPanel.Visible = false;
            }
            base.Activate();
        }

        private void PaidTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Helper.Money2TextBox_KeyPress(sender, e);
        }

        /// <summary>
        /// Recomputes the difference on every edit: total 45.00 and paid 50.00 give "05.00" with
        /// the "Zapłaty" caption and the box visible.
        /// </summary>
        private void PaidTextBox_TextChanged(object sender, EventArgs e)
        {
            Helper.Money2TextBox_TextChanged(sender);
            decimal change = Convert.ToDecimal(this.paidTextBox.Text) - Convert.ToDecimal(this.totalTextBox.Text);
            this.changeTextBox.Text = change.ToString("00.00");
            // Paid 40.00 against 45.00 gives -05.00, so the box is hidden. PrintButton_Click reads
            // that hidden state and refuses to print while the payment box is shown.
            if ((Convert.ToDecimal(this.changeTextBox.Text) < 0M) && (Convert.ToDecimal(this.totalTextBox.Text) >= 0M))
            {
                this.changeLabel.Text = CDokument.Translate("Reszta");
                this.changeTextBox.Visible = false;
            }
            else
            {
                this.changeLabel.Text = CDokument.Translate("Zapłaty");
                this.changeTextBox.Visible = true;
            }
        }

        /// <summary>
        /// Opens the stored report in PodgladForm. Types ordered at or after FakturaRachunek also
        /// get the descriptions source, which PodgladFaktur sets only for its correction range.
        /// </summary>
        private void PreviewButton_Click(object sender, EventArgs e)
        {
            if (this.document.dok_typ < CDokument.DokumentTyp.FakturaRachunek)
            {
                new PodgladForm(this.document, this.reportPath, this.elementsSource, this.vatSource, this.reportParameters).ShowDialog();
            }
            else
            {
                new PodgladForm(this.document, this.reportPath, this.elementsSource, this.vatSource, this.descriptionsSource, this.reportParameters).ShowDialog();
            }
        }

        /// <summary>
        /// Does nothing while the payment box is visible and the paid amount is short, as shown by
        /// the hidden change box.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (this.paymentGroupBox.Visible && !this.changeTextBox.Visible)
            {
                return;
            }
            // The document is marked fiscalised only when PrintFiscal returns true; a failed
            // fiscal run does not stop the paper prints below.
            if (this.fiscalCheckBox.Checked && this.PrintFiscal())
            {
                this.document.ZapiszZafiskalizowano();
            }
            bool printed = false;
            if (this.originalCheckBox.Checked)
            {
                try
                {
                    // If PrintDialog throws, the original stays ticked and printAfterRender hands
                    // it to ReportViewer_RenderingComplete.
                    this.reportViewer.PrintDialog();
                    this.originalCheckBox.Checked = false;
                }
                catch (Exception)
                {
                    this.printAfterRender = true;
                }
                // Set even when PrintDialog threw, so the document is marked printed as soon as a
                // print is attempted.
                printed = true;
            }
            // The copy is handled here only once the original is done. Kopia is switched to the
            // copy label, and the refresh leads to ReportViewer_RenderingComplete, which prints
            // the copy.
            if (this.copyCheckBox.Checked && !this.originalCheckBox.Checked)
            {
                this.printAfterRender = true;
                this.reportViewer.LocalReport.SetParameters(new ReportParameter[] { new ReportParameter("Kopia", this.copyLabel.Text) });
                this.reportViewer.RefreshReport();
                printed = true;
            }
            if (printed)
            {
                // Recorded before the deferred prints have run.
                this.document.ZapiszWydrukowano();
            }
            // The form closes here only when no paper print is pending; otherwise
            // ReportViewer_RenderingComplete issues the receipt and closes it.
            if (!this.originalCheckBox.Checked && !this.copyCheckBox.Checked)
            {
                this.IssueReceipt();
                base.DialogResult = DialogResult.OK;
                base.Dispose();
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Cancelling closes without the follow-up receipt.
            base.DialogResult = DialogResult.Cancel;
            base.Dispose();
        }

        /// <summary>
        /// Checks every line first so no transaction is opened for a document the printer would
        /// refuse. Then it sends each line and finishes with the payment amounts, returning true
        /// only if the finish call succeeds.
        /// </summary>
        private bool PrintFiscal()
        {
            foreach (DataRow row in this.asortymentList.AsortymentDataTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    decimal vatRate = Convert.ToDecimal(row["dok_vat"]);
                    // GetVatSymbol returns a space for a rate that has no printer symbol, and that
                    // rate stops the whole fiscal run.
                    if (CVAT.GetVatSymbol(vatRate) == ' ')
                    {
                        MessageBox.Show(string.Format(CDokument.Translate("Kwota VAT: {0}%, nie może zostać zafiskalizowana.\r\n"), vatRate.ToString()));
                        return false;
                    }
                    decimal quantity = Convert.ToDecimal(row["dok_ilosc"]);
                    // Zero counts as invalid too, so each line needs a positive quantity.
                    if (quantity <= 0M)
                    {
                        MessageBox.Show(CDokument.Translate("Ilość nie może być mniejsza od 1"));
                        return false;
                    }
                }
            }
            if (!KWKasiarz.Kasiarz.DrukarkaOpen(false))
            {
                return false;
            }
            // When a transaction cannot be started the user may cancel the one left open on the
            // printer; the method then runs once more and its result is returned.
            if (!KWKasiarz.Kasiarz.Drukarka.TransactionStart())
            {
                if (MessageBox.Show(CDokument.Translate("Czy przerwać transakcję fiskalną?"), "Przerwać?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    KWKasiarz.Kasiarz.Drukarka.TransactionCancel();
                    return this.PrintFiscal();
                }
                return false;
            }
            decimal total = 0M;
            // A byte counter numbers the lines from 1, so beyond 255 lines it wraps round to 0.
            byte lineNumber = 1;
            foreach (DataRow row in this.asortymentList.AsortymentDataTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    byte index = lineNumber++;
                    string numstr = row["ltowar_kod"].ToString();
                    decimal dblilosc = Convert.ToDecimal(row["dok_ilosc"]);
                    string nazwa = row["dok_nazwa"].ToString();
                    decimal vatRate = Convert.ToDecimal(row["dok_vat"]);
                    decimal unitPrice = Convert.ToDecimal(row["dok_byn"]);
                    decimal bvatRate = Convert.ToDecimal(row["dok_bvat"]);
                    decimal lineValue = Convert.ToDecimal(row["dok_brutto"]);
                    char vatSymbol = CVAT.GetVatSymbol(vatRate);
                    // The bvatRate share of the unit price is rounded to two places through a
                    // "00.00" string: 19.99 at 10 gives 1.999, then "02.00", then 2.00.
                    decimal d = Convert.ToDecimal((unitPrice * (bvatRate / 100M)).ToString("00.00"));
                    total += (unitPrice - d) * dblilosc;
                    // With a positive bvatRate the line value sent is unit price times quantity
                    // instead of the stored gross: 19.99 × 3 gives 59.97.
                    if (bvatRate > 0M)
                    {
                        lineValue = unitPrice * dblilosc;
                    }
                    if (!KWKasiarz.Kasiarz.Drukarka.TransactionLine(index, numstr, dblilosc, nazwa, vatSymbol, unitPrice, lineValue, bvatRate))
                    {
                        // One refused line cancels the whole transaction, so no half-built receipt
                        // stays open on the printer.
                        KWKasiarz.Kasiarz.Drukarka.TransactionCancel();
                        return false;
                    }
                }
            }
            // The total given to the printer is the sum of the document's two gross parts.
            total = this.document.dok_wbrutto1 + this.document.dok_wbrutto2;
            if (!KWKasiarz.Settings.Option.DrukPlatnosc)
            {
                // Without the DrukPlatnosc option the finish call gets 0 as the tendered amount.
                return KWKasiarz.Kasiarz.Drukarka.TransactionFinish(0M, total);
            }
            decimal cashAmount = 0M;
            decimal cardAmount = 0M;
            decimal otherAmount = 0M;
            // Amounts are split by payment form id: 1 goes to the first bucket, 3 to the second,
            // any other to the third. When both parts share a form, the second part is added to the
            // first.
            switch (this.document.dok_platnosc1_id)
            {
                case 1:
                    cashAmount = this.document.dok_wbrutto1;
                    break;

                case 3:
                    cardAmount = this.document.dok_wbrutto1;
                    break;

                default:
                    otherAmount = this.document.dok_wbrutto1;
                    break;
            }
            switch (this.document.dok_platnosc2_id)
            {
                case 1:
                    cashAmount += this.document.dok_wbrutto2;
                    break;

                case 3:
                    cardAmount += this.document.dok_wbrutto2;
                    break;

                default:
                    otherAmount += this.document.dok_wbrutto2;
                    break;
            }
            // The tendered amount comes from the paid box. For parts of 50.00 (id 1) and 30.00 (id
            // 3), cashAmount is 50 and not 80, so the longer overload gets cardAmount 30 and
            // otherAmount 0.
            decimal amount = Convert.ToDecimal(this.paidTextBox.Text);
            if (cashAmount == (this.document.dok_wbrutto1 + this.document.dok_wbrutto2))
            {
                return KWKasiarz.Kasiarz.Drukarka.TransactionFinish(amount, total);
            }
            return KWKasiarz.Kasiarz.Drukarka.TransactionFinish(amount, cardAmount, otherAmount, total, "", "");
        }

        /// <summary>
        /// Builds the report for the document. It chooses the RDLC file, attaches the items, VAT
        /// and correction data, and sets all text parameters, then stores path, sources and
        /// parameters in fields for preview, printing and PDF export.
        /// </summary>
        public void PodgladFaktur(CDokument cDok, DataTable asortymentDT1, DataTable sumaVatDT, string userName, bool oryginal)
        {
            // Clone copies only the schema. Adding the ItemArray of each non-deleted row leaves
            // out deleted rows, whose values cannot be read through ItemArray.
            DataTable table = asortymentDT1.Clone();
            foreach (DataRow row in asortymentDT1.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    table.Rows.Add(row.ItemArray);
                }
            }
            // The preview label text is the default for all three blocks; PrepareCompanyTexts
            // replaces the seller texts only when a company row exists, and the buyer text always.
            string stopkaFirmy = this.previewLabel.Text;
            string sprzedawca = this.previewLabel.Text;
            string nabywca = this.previewLabel.Text;
            string miejsceWyst = Settings.Faktury.FakturaMiejsceWyst;
            this.PrepareCompanyTexts(ref stopkaFirmy, ref sprzedawca, ref nabywca, ref miejsceWyst, cDok.cKlient);
            string miejsceDataWyst = this.saleDateLabel.Text;
            string zaCo;
            // new DateTime(0L) is DateTime.MinValue and means no sale date. The dateLabel template
            // then gets only place and issue date, otherwise saleDateLabel gets both dates.
            if (cDok.dok_datasprz == new DateTime(0L))
            {
                miejsceDataWyst = string.Format(this.dateLabel.Text, miejsceWyst, cDok.dok_datawyst.ToShortDateString());
            }
            else
            {
                miejsceDataWyst = string.Format(this.saleDateLabel.Text, miejsceWyst, cDok.dok_datasprz.ToShortDateString(), cDok.dok_datawyst.ToShortDateString());
            }
            // && binds tighter than ||, so the en-GB test applies only to Proforma, and
            // ProformaZal takes this branch under any UI culture.
            if (((Thread.CurrentThread.CurrentUICulture.Name == "en-GB") && (cDok.dok_typ == CDokument.DokumentTyp.Proforma)) || (cDok.dok_typ == CDokument.DokumentTyp.ProformaZal))
            {
                miejsceDataWyst = string.Format(CDokument.Translate("{0}, {1}"), miejsceWyst, cDok.dok_datawyst.ToShortDateString());
            }
            DataTable tableInfo = CFormyPlatnosci.GetTable();
            // Rows.Find returns null when no row has the given key, so a payment form id missing
            // from the table makes the [1] access throw.
            string platnosci = tableInfo.Rows.Find(cDok.dok_platnosc1_id)[1].ToString();
            // The second payment form and both amounts are added only when the second gross part
            // is positive.
            if (cDok.dok_wbrutto2 > 0M)
            {
                object[] args = new object[] { tableInfo.Rows.Find(cDok.dok_platnosc2_id)[1].ToString(), cDok.dok_wbrutto1.ToString("00.00"), cDok.dok_wbrutto2.ToString("00.00") };
                platnosci = platnosci + string.Format(this.textLabel11.Text, args);
            }
            string doZaplaty = (cDok.dok_wbrutto1 + cDok.dok_wbrutto2).ToString("00.00");
            // Both dates go through Helper.ToShortDateString before comparing, so a later payment
            // day triggers the term text: issue on day 1 and payment on day 15 give a 14-day term.
            if (Helper.ToShortDateString(cDok.dok_datawyst) < Helper.ToShortDateString(cDok.dok_dataplat))
            {
                // With two positive parts, the amount due shown is the second part only.
                if ((cDok.dok_wbrutto1 > 0M) && (cDok.dok_wbrutto2 > 0M))
                {
                    platnosci = platnosci + this.textLabel11.Text;
                    doZaplaty = cDok.dok_wbrutto2.ToString("00.00");
                }
                else
                {
                    platnosci = tableInfo.Rows.Find(cDok.dok_platnosc1_id)[1].ToString();
                }
                TimeSpan span = Helper.ToShortDateString(cDok.dok_dataplat) - Helper.ToShortDateString(cDok.dok_datawyst);
                int days = span.Days;
                object[] objArray2 = new object[] { cDok.dok_dataplat.ToShortDateString(), days };
                platnosci = platnosci + string.Format(this.paymentTermLabel.Text, objArray2);
                // In the deferred case, two positive parts give "Przedpłata", a non-negative sum
                // gives "Zapłacono" and a negative sum gives "Zaliczka". Otherwise the sign of the
                // sum picks "Należność", "Zwrócono" or "Do oddania".
                if ((cDok.dok_wbrutto1 > 0M) && (cDok.dok_wbrutto2 > 0M))
                {
                    zaCo = CDokument.Translate("Przedpłata");
                }
                else if ((cDok.dok_wbrutto1 + cDok.dok_wbrutto2) >= 0M)
                {
                    zaCo = CDokument.Translate("Zapłacono");
                }
                else
                {
                    zaCo = CDokument.Translate("Zaliczka");
                }
            }
            else if ((cDok.dok_wbrutto1 + cDok.dok_wbrutto2) > 0M)
            {
                zaCo = CDokument.Translate("Należność");
            }
            else if ((cDok.dok_wbrutto1 + cDok.dok_wbrutto2) == 0M)
            {
                zaCo = CDokument.Translate("Zwrócono");
            }
            else
            {
                zaCo = CDokument.Translate("Do oddania");
            }
            string tytulDokumentu = "";
            // FakturaZal gets its own title only when the configured text for "Faktura VAT"
            // differs from that key; otherwise it falls through to the plain invoice title.
            if ((cDok.dok_typ == CDokument.DokumentTyp.FakturaZal) && (Settings.StaleBazy.ConstOpis("Faktura VAT") != "Faktura VAT"))
            {
                tytulDokumentu = Settings.StaleBazy.ConstOpis("Faktura zaliczkowa");
            }
            else if ((cDok.dok_typ == CDokument.DokumentTyp.Faktura) || (cDok.dok_typ == CDokument.DokumentTyp.FakturaZal))
            {
                tytulDokumentu = Settings.StaleBazy.ConstOpis("Faktura VAT");
            }
            else if ((cDok.dok_typ == CDokument.DokumentTyp.FakturaKor) || (cDok.dok_typ == CDokument.DokumentTyp.FakturaKorZal))
            {
                tytulDokumentu = Settings.StaleBazy.ConstOpis("Faktura korygująca");
            }
            else if ((cDok.dok_typ == CDokument.DokumentTyp.Proforma) || (cDok.dok_typ == CDokument.DokumentTyp.ProformaZal))
            {
                tytulDokumentu = Settings.StaleBazy.ConstOpis("Faktura proforma");
            }
            else if ((cDok.dok_typ == CDokument.DokumentTyp.Rachunek) || (cDok.dok_typ == CDokument.DokumentTyp.RachunekZal))
            {
                tytulDokumentu = CDokument.Translate("Rachunek");
            }
            else if (cDok.dok_typ == CDokument.DokumentTyp.Paragon)
            {
                tytulDokumentu = CDokument.Translate("Paragon");
            }
            // Only the part from the first space onward, space included, is appended: "FV 12/A"
            // adds " 12/A" after a separating space.
            if (cDok.dok_nrpelny.IndexOf(' ') != -1)
            {
                tytulDokumentu = tytulDokumentu + " " + cDok.dok_nrpelny.Substring(cDok.dok_nrpelny.IndexOf(' '));
            }
            else
            {
                tytulDokumentu = tytulDokumentu + " " + cDok.dok_nrpelny;
            }
            // Stays "COPY" unless the document type falls in the range handled further down.
            string dokOpisy = "COPY";
            // The name "operator" is blanked here, and a name longer than one character that
            // starts with a space becomes "operator" again before the parameters are set.
            if (userName == "operator")
            {
                userName = "";
            }
            string uwagi = "";
            // Only remarks that start with '=' reach the report, and the '=' is removed.
            if ((cDok.dok_uwagi.Length > 0) && (cDok.dok_uwagi[0] == '='))
            {
                uwagi = cDok.dok_uwagi.Substring(1);
            }
            string kopia = oryginal ? this.originalLabel.Text : this.copyLabel.Text;
            // Bills use the WygladDok.Recept file, FakturaKor uses FakturaKor.rdlc and every other
            // type uses WygladDok.Bill. Pro forma types switch to Proforma.rdlc only when that
            // file exists.
            switch (cDok.dok_typ)
            {
                case CDokument.DokumentTyp.Rachunek:
                case CDokument.DokumentTyp.RachunekZal:
                    this.reportPath = Settings.Pozostale.pathDoc + Settings.WygladDok.Recept;
                    break;

                case CDokument.DokumentTyp.FakturaKor:
                    this.reportPath = Settings.Pozostale.pathDoc + @"\FakturaKor.rdlc";
                    break;

                default:
                    this.reportPath = Settings.Pozostale.pathDoc + Settings.WygladDok.Bill;
                    break;
            }
            if (File.Exists(Settings.Pozostale.pathDoc + @"\Proforma.rdlc"))
            {
                if ((cDok.dok_typ == CDokument.DokumentTyp.Proforma) || (cDok.dok_typ == CDokument.DokumentTyp.ProformaZal))
                {
                    this.reportPath = Settings.Pozostale.pathDoc + @"\Proforma.rdlc";
                }
            }
            this.reportViewer.LocalReport.ReportPath = this.reportPath;
            // Needed because the logo reaches the report as a file URI in the Stopka parameter.
            this.reportViewer.LocalReport.EnableExternalImages = true;
            string logoPath = "file:///" + Settings.Pozostale.pathDoc + @"\Logo.bmp";
            DataTable elementsTable = table.Copy();
            foreach (DataRow elementRow in elementsTable.Rows)
            {
                if (elementRow.RowState != DataRowState.Deleted)
                {
                    // Each BVAT value is read as decimal and written back through a double
                    // conversion; the column's own type decides what is finally stored.
                    elementRow["BVAT"] = (double)((decimal)elementRow["BVAT"]);
                }
            }
            this.elementsSource = new ReportDataSource();
            // Data source names have to match the dataset names declared in the chosen RDLC file.
            this.elementsSource.Name = "IxvaToDataSet_DokElement";
            this.elementsSource.Value = elementsTable;
            this.reportViewer.LocalReport.DataSources.Add(this.elementsSource);
            this.vatSource = new ReportDataSource();
            this.vatSource.Name = "IxvaToDataSet_SumaVat";
            this.vatSource.Value = sumaVatDT;
            this.reportViewer.LocalReport.DataSources.Add(this.vatSource);
            // The VAT summary rows are summed by position modulo 3. Positions 1, 4, 7 feed the
            // NETTO row and 2, 5, 8 feed the BRUTTO row, while 0, 3, 6 are skipped, so six rows
            // put rows 1 and 4 into NETTO and rows 2 and 5 into BRUTTO.
            if ((cDok.dok_typ >= CDokument.DokumentTyp.FakturaKor) && (cDok.dok_typ < CDokument.DokumentTyp.KwitFiskalny))
            {
                dokOpisy = CDokument.Translate("FAKTURA DO") + " " + this.correctedDocument.dok_nrpelny;
                DataTable descriptionsTable = new DataTable("DokOpisy");
                descriptionsTable.Columns.AddRange(new DataColumn[] { new DataColumn("opis1", System.Type.GetType("System.String")), new DataColumn("opis2", System.Type.GetType("System.String")), new DataColumn("opis3", System.Type.GetType("System.Decimal")), new DataColumn("opis4", System.Type.GetType("System.Decimal")) });
                int index = 0;
                decimal nettoNetto = 0M;
                decimal nettoVat = 0M;
                decimal nettoBrutto = 0M;
                decimal bruttoNetto = 0M;
                decimal bruttoVat = 0M;
                decimal bruttoBrutto = 0M;
                foreach (DataRow vatRow in sumaVatDT.Rows)
                {
                    if ((index % 3) == 1)
                    {
                        nettoNetto += (decimal)vatRow["CalaNetto"];
                        nettoVat += (decimal)vatRow["CalyVat"];
                        nettoBrutto += (decimal)vatRow["CalaBrutto"];
                    }
                    if ((index % 3) == 2)
                    {
                        bruttoNetto += (decimal)vatRow["CalaNetto"];
                        bruttoVat += (decimal)vatRow["CalyVat"];
                        bruttoBrutto += (decimal)vatRow["CalaBrutto"];
                    }
                    index++;
                }
                // The first sum goes into opis2, a string column, and is stored as text; the other
                // two fill the decimal columns.
                descriptionsTable.Rows.Add(new object[] { "NETTO:", nettoNetto, nettoVat, nettoBrutto });
                descriptionsTable.Rows.Add(new object[] { "BRUTTO:", bruttoNetto, bruttoVat, bruttoBrutto });
                this.descriptionsSource = new ReportDataSource();
                this.descriptionsSource.Name = "IxvaToDataSet_DokOpisy";
                this.descriptionsSource.Value = descriptionsTable;
                this.reportViewer.LocalReport.DataSources.Add(this.descriptionsSource);
            }
            // The amount in words covers the total of both gross parts.
            string slownie = this.inWordsLabel.Text + ": " + KwotaSlownie.LSlownie(cDok.dok_wbrutto1 + cDok.dok_wbrutto2);
            if ((userName.Length > 1) && (userName[0] == ' '))
            {
                userName = "operator";
            }
            // Parameter names do not follow their contents: WystawilImie carries the footer,
            // DataWystawTitle the title, Wystawil the amount in words and Wersja the user. Each
            // name has to be declared in the selected RDLC file.
            this.reportParameters = new ReportParameter[] { 
                new ReportParameter(@"WystawilImie", stopkaFirmy), new ReportParameter(@"MiejsceWystawTitle", miejsceDataWyst), new ReportParameter(@"DataWystawTitle", tytulDokumentu), new ReportParameter(@"UrzadSkarbowy", sprzedawca), new ReportParameter(@"Osoba", nabywca), new ReportParameter(@"Platnosci", platnosci), new ReportParameter(@"Platnosci2", doZaplaty + " : " + Settings.StaleBazy.ConstOpis("Kategoria podatkowa")), new ReportParameter(@"ZaCo", zaCo), new ReportParameter(@"Wystawil", slownie), new ReportParameter(@"Wersja", userName), new ReportParameter(@"UwagiTeleText", uwagi), new ReportParameter(@"DokOpisy", dokOpisy), new ReportParameter(@"DodDokNrPelny", cDok.dok_nrpelny), new ReportParameter(@"Stopka", logoPath), new ReportParameter(@"Kategoria", this.additionalText), new ReportParameter(@"VAT0", Settings.Faktury.VAT0), new ReportParameter(@"VAT0opis", Settings.Faktury.VAT0opis), new ReportParameter(@"Kopia", kopia), 
                new ReportParameter(@"NoPrint", "Wydrukowano przez " + Settings.StaleBazy.ConstOpis("Wydrukowano przez"))
             };
            this.reportViewer.LocalReport.SetParameters(this.reportParameters);
        }

        /// <summary>
        /// Runs after every render, including the first one from Load and each refresh after Kopia
        /// changes. It prints at most one page set per render, then starts the next render or
        /// finishes.
        /// </summary>
        private void ReportViewer_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (this.reportViewer.LocalReport.ReportPath != null)
            {
                this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                this.reportViewer.ZoomMode = ZoomMode.FullPage;
                this.reportViewer.ShowPrintButton = false;
            }
            if (this.printAfterRender)
            {
                // When both boxes are ticked, the original is printed, Kopia is swapped and the
                // method returns, so the copy is printed on the following render.
                if (this.originalCheckBox.Checked)
                {
                    this.reportViewer.PrintDialog();
                    this.originalCheckBox.Checked = false;
                    if (this.copyCheckBox.Checked)
                    {
                        this.reportViewer.LocalReport.SetParameters(new ReportParameter[] { new ReportParameter("Kopia", this.copyLabel.Text) });
                        this.reportViewer.RefreshReport();
                        return;
                    }
                }
                if (this.copyCheckBox.Checked)
                {
                    this.reportViewer.PrintDialog();
                    this.copyCheckBox.Checked = false;
                }
                // Once every pending print is done, the follow-up receipt is issued and the form
                // closes with OK.
                this.IssueReceipt();
                base.DialogResult = DialogResult.OK;
                base.Dispose();
            }
        }

        /// <summary>
        /// Builds the seller footer, the seller block and the buyer block from the company and site
        /// rows.
        /// </summary>
        private void PrepareCompanyTexts(ref string stopka, ref string sprzedawca, ref string nabywcaStr, ref string miejsceWyst, CKlient cKlient)
        {
            string nipFirmy;
            if (CDaneObiektu.rowFirma != null)
            {
                DataRow rowFirma = CDaneObiektu.rowFirma;
                // The site row defaults to the company row and is replaced when a separate site
                // row exists; the site row feeds the footer and the place of issue.
                DataRow rowObiekt = CDaneObiektu.rowFirma;
                if (CDaneObiektu.rowObiekt != null)
                {
                    rowObiekt = CDaneObiektu.rowObiekt;
                }
                object[] args = new object[] { rowObiekt["firma"].ToString(), rowObiekt["adres1"].ToString(), rowObiekt["adres2"].ToString(), rowObiekt["miasto"].ToString(), rowObiekt["telefon"].ToString(), rowObiekt["fax"].ToString() };
                stopka = string.Format(this.footerLabel.Text, args);
                // Email and www are appended unless empty or equal to a fixed marker string.
                if ((rowFirma["email"].ToString() != "brak@wpisane.pl") && (rowFirma["email"].ToString() != ""))
                {
                    stopka = stopka + "\r\n   email: " + rowFirma["email"].ToString();
                }
                if ((rowFirma["www"].ToString() != "brak@wpisane.pl") && (rowFirma["www"].ToString() != ""))
                {
                    stopka = stopka + "   www: " + rowFirma["www"].ToString();
                }
                nipFirmy = this.nipNrLabel.Text;
                // The company NIP is shown only when it is not the all-zero pattern; otherwise the
                // nipNrLabel text is used.
                if (rowFirma["nip"].ToString() != "0-000-00-00")
                {
                    nipFirmy = string.Format("{0}: {1}", this.nipLabel, rowFirma["nip"].ToString());
                }
                sprzedawca = string.Format(this.paymentTermLabel.Text, new object[] { rowFirma["firma"].ToString(), rowFirma["adres1"].ToString(), rowFirma["adres2"].ToString(), rowFirma["miasto"].ToString(), nipFirmy });
                // The place of issue is replaced by the site's city only when it equals the
                // paymentTermLabel text.
                if (miejsceWyst == this.paymentTermLabel.Text)
                {
                    miejsceWyst = rowObiekt["miasto"].ToString();
                }
            }
            string nipKlienta = this.nipNrLabel.Text;
            // The buyer NIP is printed only for company clients whose NIP is neither the label
            // marker nor the all-zero pattern.
            if ((cKlient.nip != this.nipNrLabel.Text) && (cKlient.nip != "0-000-00-00") && cKlient.IsFirma)
            {
                nipKlienta = string.Format("{0}: {1}", this.nipLabel, cKlient.nip);
            }
            nabywcaStr = string.Format(this.dateLabel.Text, cKlient.nazwisko, cKlient.adres, nipKlienta);
        }

        /// <summary>
        /// After Load, the print button stays visible while any of the four options is ticked, the
        /// follow-up receipt included, unlike the check Load makes.
        /// </summary>
        private void PrintOption_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.loading)
            {
                if (((!this.originalCheckBox.Checked && !this.copyCheckBox.Checked) && !this.fiscalCheckBox.Checked) && !this.addReceiptCheckBox.Checked)
                {
                    this.printButton.Visible = false;
                }
                else
                {
                    this.printButton.Visible = true;
                }
            }
        }

        private void IssueReceipt()
        {
            // Runs only when the follow-up receipt option is ticked.
            if (!this.addReceiptCheckBox.Checked)
            {
                return;
            }
            string linkedDocument = CDokument.IsDokPowiazany(this.document.dok_id, CDokument.DokumentTyp.Paragon);
            // A result other than the marker text means a linked receipt already exists, and the
            // user must confirm before another one is created.
            if ((linkedDocument != this.nipNrLabel.Text) && (MessageBox.Show(string.Format(CDokument.Translate("Powiązany dokument: {0}\r\nWystawić kolejny?"), linkedDocument), this.nipNrLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No))
            {
                return;
            }
            CDokument receipt = new CDokument(CDokument.DokumentTyp.Paragon);
            receipt.cKlient = this.document.cKlient;
            receipt.dok_rez_id = this.document.dok_rez_id;
            receipt.dok_rezgrup_id = this.document.dok_rezgrup_id;
            // Payment form id 2 is carried over as 4; every other first-part id and the
            // second-part id are copied as they are.
            if (this.document.dok_platnosc1_id == 2)
            {
                receipt.dok_platnosc1_id = 4;
            }
            else
            {
                receipt.dok_platnosc1_id = this.document.dok_platnosc1_id;
            }
            receipt.dok_platnosc2_id = this.document.dok_platnosc2_id;
            // dok_dodok_id links the new receipt back to the printed document.
            receipt.dok_dodok_id = this.document.dok_id;
            if (receipt.wystawKP && receipt.wystawKP2)
            {
                receipt.wystawKP = false;
                receipt.wystawKP2 = false;
            }
            // The copy leaves the source list untouched. AcceptChanges makes every row Unchanged,
            // so Delete below only marks rows and the i + 1 indexes stay valid until the second
            // AcceptChanges removes them.
            DataTable table = this.asortymentList.AsortymentDataTable.Copy();
            table.AcceptChanges();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                decimal quantity;
                // A negative-value row is merged into the next row when both share a VAT rate and
                // their sum is not negative. Byn -5.00 and 20.00 give 15.00, and the next row's
                // quantity and price are divided by its quantity, so the quantity becomes 1.
                if ((((decimal)table.Rows[i]["dok_byn"]) < 0M) && ((i + 1) < table.Rows.Count))
                {
                    decimal mergedByn = ((decimal)table.Rows[i]["dok_byn"]) + ((decimal)table.Rows[i + 1]["dok_byn"]);
                    if ((mergedByn >= 0M) && (Convert.ToDecimal(table.Rows[i]["dok_vat"]) == Convert.ToDecimal(table.Rows[i + 1]["dok_vat"])))
                    {
                        quantity = (decimal)table.Rows[i + 1]["dok_ilosc"];
                        // A non-positive quantity is treated as 1 so the division cannot fail.
                        if (quantity <= 0M)
                        {
                            quantity = 1M;
                        }
                        table.Rows[i + 1]["dok_byn"] = ((decimal)table.Rows[i + 1]["dok_byn"]) + ((decimal)table.Rows[i]["dok_byn"]);
                        table.Rows[i + 1]["dok_brutto"] = ((decimal)table.Rows[i + 1]["dok_brutto"]) + ((decimal)table.Rows[i]["dok_brutto"]);
                        table.Rows[i + 1]["dok_cena"] = ((decimal)table.Rows[i + 1]["dok_cena"]) / quantity;
                        table.Rows[i + 1]["dok_ilosc"] = ((decimal)table.Rows[i + 1]["dok_ilosc"]) / quantity;
                        table.Rows[i].Delete();
                    }
                }
            }
            table.AcceptChanges();
            DokumentForm form = new DokumentForm(receipt, table);
            form.StartPosition = FormStartPosition.CenterScreen;
            // This dialog is hidden while the receipt form runs modally on top of it.
            base.Visible = false;
            form.ShowDialog();
        }

        /// <summary>
        /// The suggested name is the marker text followed by a type code and a number part, with
        /// Dok_nr padded to five digits, so 42 becomes "00042".
        /// </summary>
        private void PdfButton_Click(object sender, EventArgs e)
        {
            string suggestedName = this.nipNrLabel.Text;
            switch (this.document.dok_typ)
            {
                case CDokument.DokumentTyp.Paragon:
                    suggestedName = suggestedName + "paragon";
                    break;

                case CDokument.DokumentTyp.Faktura:
                    suggestedName = suggestedName + "FV";
                    break;

                case CDokument.DokumentTyp.FakturaZal:
                    suggestedName = suggestedName + "FZal";
                    break;

                case CDokument.DokumentTyp.Rachunek:
                    suggestedName = suggestedName + "RN";
                    break;

                case CDokument.DokumentTyp.RachunekZal:
                    suggestedName = suggestedName + "RNZal";
                    break;

                case CDokument.DokumentTyp.Proforma:
                    suggestedName = suggestedName + "FP";
                    break;

                case CDokument.DokumentTyp.ProformaZal:
                    suggestedName = suggestedName + "FPZal";
                    break;

                case CDokument.DokumentTyp.FakturaKor:
                    suggestedName = suggestedName + "FK";
                    break;

                default:
                    suggestedName = suggestedName + "Dok";
                    break;
            }
            // With dok_nrmie set, year, two-digit month and number go in brackets; otherwise the
            // number part is the year and number joined by underscores.
            if (this.document.dok_nrmie)
            {
                suggestedName = suggestedName + "(" + this.document.dok_datawyst.Year.ToString() + "_" + this.document.dok_datawyst.Month.ToString("00") + "_" + this.document.Dok_nr.ToString("00000") + " )";
            }
            else
            {
                suggestedName = suggestedName + "_" + this.document.dok_datawyst.Year.ToString() + "_" + this.document.Dok_nr.ToString("00000");
            }
            // The name stays equal to the marker text unless the dialog returns OK, so that
            // comparison detects a cancelled dialog.
            string fileName = this.nipNrLabel.Text;
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            dialog.FileName = suggestedName;
            dialog.Filter = "pliki PDF (*.pdf)|*.pdf|Wszystkie pliki (*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                fileName = dialog.FileName;
            }
            if (fileName != this.nipNrLabel.Text)
            {
                try
                {
                    string mimeType;
                    string encoding;
                    string extension;
                    string[] streamIds;
                    Warning[] warnings;
                    // Renders the report in its current state, so the PDF carries whatever Kopia
                    // value was last set; any failure in rendering or writing shows one message.
                    byte[] bytes = this.reportViewer.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamIds, out warnings);
                    FileStream stream = new FileStream(fileName, FileMode.Create);
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show(CDokument.Translate("Błąd tworzenia pliku."));
                }
            }
        }

        private void ResultsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer components container before the base form; every close path in
        /// this form goes through Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from resources and wires the events. Clicks on the preview panel,
        /// the link label and the viewer all open the preview, the four checkboxes share
        /// PrintOption_CheckedChanged, and Enter and Escape map to print and cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(DrukujDokumentForm));
            this.buttonsPanel = new Panel();
            this.openDrawerButton = new Button();
            this.cancelButton = new Button();
            this.previewButton = new Button();
            this.pdfButton = new Button();
            this.printButton = new Button();
            this.paymentGroupBox = new GroupBox();
            this.changeTextBox = new TextBox();
            this.totalTextBox = new TextBox();
            this.paidTextBox = new TextBox();
            this.separatorPictureBox = new PictureBox();
            this.changeLabel = new Label();
            this.paidLabel = new Label();
            this.paymentLabel = new Label();
            this.printGroupBox = new GroupBox();
            this.hiddenLabel = new Label();
            this.previewLabel = new Label();
            this.textLabel11 = new Label();
            this.saleDateLabel = new Label();
            this.nipNrLabel = new Label();
            this.paymentTermLabel = new Label();
            this.dateLabel = new Label();
            this.copyLabel = new Label();
            this.originalLabel = new Label();
            this.label1 = new Label();
            this.inWordsLabel = new Label();
            this.footerLabel = new Label();
            this.previewPanel = new Panel();
            this.resultsLinkLabel = new LinkLabel();
            this.reportViewer = new ReportViewer();
            this.copyCheckBox = new CheckBox();
            this.addReceiptCheckBox = new CheckBox();
            this.fiscalCheckBox = new CheckBox();
            this.originalCheckBox = new CheckBox();
            this.buttonsPanel.SuspendLayout();
            this.paymentGroupBox.SuspendLayout();
            ((ISupportInitialize)this.separatorPictureBox).BeginInit();
            this.printGroupBox.SuspendLayout();
            this.previewPanel.SuspendLayout();
            base.SuspendLayout();
            this.buttonsPanel.BackColor = SystemColors.Control;
            this.buttonsPanel.Controls.Add(this.openDrawerButton);
            this.buttonsPanel.Controls.Add(this.cancelButton);
            this.buttonsPanel.Controls.Add(this.previewButton);
            this.buttonsPanel.Controls.Add(this.pdfButton);
            this.buttonsPanel.Controls.Add(this.printButton);
            manager.ApplyResources(this.buttonsPanel, "Data");
            this.buttonsPanel.Name = "Data";
            manager.ApplyResources(this.openDrawerButton, "wydrukKasowy");
            this.openDrawerButton.Name = "wydrukKasowy";
            this.openDrawerButton.UseVisualStyleBackColor = true;
            this.openDrawerButton.Click += (s, e) => { if (KWKasiarz.Kasiarz.DrukarkaOpen(false)) { KWKasiarz.Kasiarz.Drukarka.OtworzKase(); } };
            manager.ApplyResources(this.cancelButton, "Anuluj");
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Image = IxvaTo.Properties.Resources.button_cancel;
            this.cancelButton.Name = "Anuluj";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            manager.ApplyResources(this.previewButton, "Podglad");
            this.previewButton.Image = IxvaTo.Properties.Resources.PREVIEW;
            this.previewButton.Name = "Podglad";
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new EventHandler(this.PreviewButton_Click);
            manager.ApplyResources(this.pdfButton, "PDF");
            this.pdfButton.Image = IxvaTo.Properties.Resources.pdf;
            this.pdfButton.Name = "PDF";
            this.pdfButton.UseVisualStyleBackColor = true;
            this.pdfButton.Click += new EventHandler(this.PdfButton_Click);
            manager.ApplyResources(this.printButton, "Drukuj");
            this.printButton.Image = IxvaTo.Properties.Resources.button_print;
            this.printButton.Name = "Drukuj";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new EventHandler(this.PrintButton_Click);
            this.paymentGroupBox.Controls.Add(this.changeTextBox);
            this.paymentGroupBox.Controls.Add(this.totalTextBox);
            this.paymentGroupBox.Controls.Add(this.paidTextBox);
            this.paymentGroupBox.Controls.Add(this.separatorPictureBox);
            this.paymentGroupBox.Controls.Add(this.changeLabel);
            this.paymentGroupBox.Controls.Add(this.paidLabel);
            this.paymentGroupBox.Controls.Add(this.paymentLabel);
            manager.ApplyResources(this.paymentGroupBox, "Tytul2");
            this.paymentGroupBox.Name = "Tytul2";
            this.paymentGroupBox.TabStop = false;
            manager.ApplyResources(this.changeTextBox, "DrkPlat");
            this.changeTextBox.BackColor = Color.WhiteSmoke;
            this.changeTextBox.BorderStyle = BorderStyle.None;
            this.changeTextBox.Name = "DrkPlat";
            this.changeTextBox.ReadOnly = true;
            manager.ApplyResources(this.totalTextBox, "DrkSuma");
            this.totalTextBox.BackColor = Color.WhiteSmoke;
            this.totalTextBox.BorderStyle = BorderStyle.None;
            this.totalTextBox.Name = "DrkSuma";
            this.totalTextBox.ReadOnly = true;
            manager.ApplyResources(this.paidTextBox, "DrkSpl");
            this.paidTextBox.BackColor = Color.WhiteSmoke;
            this.paidTextBox.BorderStyle = BorderStyle.None;
            this.paidTextBox.Name = "DrkSpl";
            this.paidTextBox.TextChanged += new EventHandler(this.PaidTextBox_TextChanged);
            this.paidTextBox.KeyPress += new KeyPressEventHandler(this.PaidTextBox_KeyPress);
            manager.ApplyResources(this.separatorPictureBox, "line_v");
            this.separatorPictureBox.BackColor = Color.Black;
            this.separatorPictureBox.Name = "line_v";
            this.separatorPictureBox.TabStop = false;
            manager.ApplyResources(this.changeLabel, "labDo");
            this.changeLabel.Name = "labDo";
            manager.ApplyResources(this.paidLabel, "labSpl");
            this.paidLabel.Name = "labSpl";
            manager.ApplyResources(this.paymentLabel, "labPlat");
            this.paymentLabel.Name = "labPlat";
            this.printGroupBox.Controls.Add(this.hiddenLabel);
            this.printGroupBox.Controls.Add(this.previewLabel);
            this.printGroupBox.Controls.Add(this.textLabel11);
            this.printGroupBox.Controls.Add(this.saleDateLabel);
            this.printGroupBox.Controls.Add(this.nipNrLabel);
            this.printGroupBox.Controls.Add(this.paymentTermLabel);
            this.printGroupBox.Controls.Add(this.dateLabel);
            this.printGroupBox.Controls.Add(this.copyLabel);
            this.printGroupBox.Controls.Add(this.originalLabel);
            this.printGroupBox.Controls.Add(this.label1);
            this.printGroupBox.Controls.Add(this.inWordsLabel);
            this.printGroupBox.Controls.Add(this.footerLabel);
            this.printGroupBox.Controls.Add(this.previewPanel);
            this.printGroupBox.Controls.Add(this.copyCheckBox);
            this.printGroupBox.Controls.Add(this.addReceiptCheckBox);
            this.printGroupBox.Controls.Add(this.fiscalCheckBox);
            this.printGroupBox.Controls.Add(this.originalCheckBox);
            manager.ApplyResources(this.printGroupBox, "Tytul");
            this.printGroupBox.Name = "Tytul";
            this.printGroupBox.TabStop = false;
            manager.ApplyResources(this.hiddenLabel, "ukryj2");
            this.hiddenLabel.Name = "ukryj2";
            manager.ApplyResources(this.previewLabel, "previewL");
            this.previewLabel.ForeColor = Color.Fuchsia;
            this.previewLabel.Name = "previewL";
            manager.ApplyResources(this.textLabel11, "label11");
            this.textLabel11.ForeColor = Color.FromArgb(0xc0, 0, 0xc0);
            this.textLabel11.Name = "label11";
            manager.ApplyResources(this.saleDateLabel, "paragon");
            this.saleDateLabel.ForeColor = Color.FromArgb(0xc0, 0, 0xc0);
            this.saleDateLabel.Name = "paragon";
            manager.ApplyResources(this.nipNrLabel, "nipNr");
            this.nipNrLabel.ForeColor = Color.FromArgb(0xc0, 0, 0xc0);
            this.nipNrLabel.Name = "nipNr";
            manager.ApplyResources(this.paymentTermLabel, "prze");
            this.paymentTermLabel.ForeColor = Color.FromArgb(0xc0, 0, 0xc0);
            this.paymentTermLabel.Name = "prze";
            manager.ApplyResources(this.dateLabel, "itdpl");
            this.dateLabel.ForeColor = Color.FromArgb(0xc0, 0, 0xc0);
            this.dateLabel.Name = "itdpl";
            manager.ApplyResources(this.copyLabel, "itdpl2");
            this.copyLabel.ForeColor = Color.FromArgb(0xc0, 0, 0xc0);
            this.copyLabel.Name = "itdpl2";
            manager.ApplyResources(this.originalLabel, "preview");
            this.originalLabel.ForeColor = Color.FromArgb(0xc0, 0, 0xc0);
            this.originalLabel.Name = "preview";
            manager.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = Color.FromArgb(0xc0, 0, 0xc0);
            this.label1.Name = "label1";
            manager.ApplyResources(this.inWordsLabel, "slownie");
            this.inWordsLabel.ForeColor = Color.FromArgb(0xc0, 0, 0xc0);
            this.inWordsLabel.Name = "slownie";
            manager.ApplyResources(this.footerLabel, "stopka");
            this.footerLabel.ForeColor = Color.FromArgb(0xc0, 0, 0xc0);
            this.footerLabel.Name = "stopka";
            this.previewPanel.Controls.Add(this.resultsLinkLabel);
            this.previewPanel.Controls.Add(this.reportViewer);
            manager.ApplyResources(this.previewPanel, "Panel1");
            this.previewPanel.Name = "Panel1";
            this.previewPanel.Click += new EventHandler(this.PreviewButton_Click);
            manager.ApplyResources(this.resultsLinkLabel, "results");
            this.resultsLinkLabel.BackColor = Color.White;
            this.resultsLinkLabel.LinkColor = Color.CornflowerBlue;
            this.resultsLinkLabel.Name = "results";
            this.resultsLinkLabel.TabStop = true;
            this.resultsLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ResultsLinkLabel_LinkClicked);
            this.resultsLinkLabel.Click += new EventHandler(this.PreviewButton_Click);
            manager.ApplyResources(this.reportViewer, "DrukWynik");
            this.reportViewer.Name = "DrukWynik";
            this.reportViewer.ShowToolBar = false;
            this.reportViewer.RenderingComplete += new RenderingCompleteEventHandler(this.ReportViewer_RenderingComplete);
            this.reportViewer.Click += new EventHandler(this.PreviewButton_Click);
            manager.ApplyResources(this.copyCheckBox, "dozaplaty");
            this.copyCheckBox.Name = "dozaplaty";
            this.copyCheckBox.UseVisualStyleBackColor = true;
            this.copyCheckBox.CheckedChanged += new EventHandler(this.PrintOption_CheckedChanged);
            manager.ApplyResources(this.addReceiptCheckBox, "addparagon");
            this.addReceiptCheckBox.Name = "addparagon";
            this.addReceiptCheckBox.UseVisualStyleBackColor = true;
            this.addReceiptCheckBox.CheckedChanged += new EventHandler(this.PrintOption_CheckedChanged);
            manager.ApplyResources(this.fiscalCheckBox, "drkfiskal");
            this.fiscalCheckBox.Name = "drkfiskal";
            this.fiscalCheckBox.UseVisualStyleBackColor = true;
            this.fiscalCheckBox.CheckedChanged += new EventHandler(this.PrintOption_CheckedChanged);
            manager.ApplyResources(this.originalCheckBox, "drknorm");
            this.originalCheckBox.Name = "drknorm";
            this.originalCheckBox.UseVisualStyleBackColor = true;
            this.originalCheckBox.CheckedChanged += new EventHandler(this.PrintOption_CheckedChanged);
            this.AcceptButton = this.printButton;
            manager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.printGroupBox);
            this.Controls.Add(this.paymentGroupBox);
            this.Controls.Add(this.buttonsPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DrukujDokument";
            this.Load += new EventHandler(this.DrukujDokumentForm_Load);
            this.Shown += new EventHandler(this.DrukujDokumentForm_Shown);
            this.buttonsPanel.ResumeLayout(false);
            this.paymentGroupBox.ResumeLayout(false);
            this.paymentGroupBox.PerformLayout();
            ((ISupportInitialize)this.separatorPictureBox).EndInit();
            this.printGroupBox.ResumeLayout(false);
            this.printGroupBox.PerformLayout();
            this.previewPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
