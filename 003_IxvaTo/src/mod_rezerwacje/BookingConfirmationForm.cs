/*
 * Shows a booking confirmation as a local RDLC report in a ReportViewer, and lets the user print
 * it, e-mail it as a rendered file, switch to another report file and edit texts shown in it. The
 * constructor builds the controls, picks a template path from the settings by variant, and calls
 * LoadReport. LoadReport attaches the two DataTables as data sources, assembles the company text,
 * closing sentence and e-mail body, and sets the report parameters. The form keeps the booking,
 * the tables, the current template path and the e-mail body as shared state. The e-mail handler
 * uses the body LoadReport filled, and the edit handlers write into the same description table the
 * report reads, then re-render.
 */
namespace IxvaTo.mod_rezerwacje
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using IxvaTo;
    using IxvaTo.Properties;
    using Settings = IxvaTo.Settings;
    using Microsoft.Reporting.WinForms;

    /// <summary>
    /// Form holding one booking's confirmation report; its handlers act on reportViewer and on the
    /// state LoadReport sets.
    /// </summary>
    public class BookingConfirmationForm : Form
    {
        /// <summary>
        /// Booking whose fields fill the report parameters, the e-mail body and the recipient; it
        /// is read here but never changed.
        /// </summary>
        private IRezerw booking;
        /// <summary>
        /// Full path of the report definition in use; it is set in the constructor from settings
        /// and replaced when the user opens another file.
        /// </summary>
        private string reportFile;
        /// <summary>
        /// Bound both as a report data source and as the combo box's data source, so edits made
        /// through the combo box and translation box reach the report on the next refresh. Its
        /// first row also fills two e-mail body values.
        /// </summary>
        private DataTable descriptionTable;
        /// <summary>
        /// Attached to the report as the second data source.
        /// </summary>
        private DataTable objectTable;
        /// <summary>
        /// Text loaded from a template file in LoadReport and formatted with booking values; it
        /// stays null if the file is missing or formatting fails, which EmailButton_Click treats as
        /// empty.
        /// </summary>
        private string emailBody;
        /// <summary>
        /// Set when PrintDialog throws, so ReportViewer_RenderingComplete retries printing after
        /// the next render.
        /// </summary>
        private bool printPending;
        private IContainer components;
        private ReportViewer reportViewer;
        private Panel buttonPanel;
        private Button cancelButton;
        private Button printButton;
        private Button emailButton;
        /// <summary>
        /// These labels carry texts used from code, such as message texts, the e-mail subject and
        /// the default company text.
        /// </summary>
        private Label pdfErrorCaptionLabel;
        private Label extraLabel;
        private Label pdfErrorLabel;
        private Label parameterErrorLabel;
        private Label emailSubjectLabel;
        private Label lockedLabel;
        private Label defaultLocationLabel;
        private Button openButton;
        private Label infoLabel;
        private Label panelLabel1;
        private Label panelLabel2;
        private TextBox sentenceTextBox;
        private TextBox translationTextBox;
        private ComboBox fieldComboBox;
        private SplitContainer mainContainer;

        /// <summary>
        /// bookPrw 1 lub 2 wybiera szablon potwierdzenia (WygladDok.Booking / Booking2) z folderu dokumentów.
        /// </summary>
        public BookingConfirmationForm(IRezerw booking, DataTable descriptionTable, DataTable objectTable, int bookPrw, string alName)
        {
            // InitializeComponent must run before LoadReport, which reads defaultLocationLabel and
            // fills fieldComboBox and sentenceTextBox.
            this.InitializeComponent();
            this.booking = booking;
            this.descriptionTable = descriptionTable;
            this.objectTable = objectTable;
            // Any bookPrw other than 2 picks the first template; for example, bookPrw 1 gives
            // pathDoc + Booking.
            this.reportFile = Settings.Pozostale.pathDoc + ((bookPrw == 2) ? Settings.WygladDok.Booking2 : Settings.WygladDok.Booking);
            this.LoadReport(bookPrw);
            // Renders once with the sources and parameters LoadReport has just set.
            this.reportViewer.RefreshReport();
        }

        /// <summary>
        /// Runs on first show; print layout with page-width zoom shows the confirmation as it will
        /// print.
        /// </summary>
        private void BookingConfirmationForm_Load(object sender, EventArgs e)
        {
            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer.ZoomMode = ZoomMode.PageWidth;
        }

        /// <summary>
        /// Configures reportViewer.LocalReport from reportFile and the form's data in this order:
        /// report path, data sources, derived texts, e-mail body, combo box binding, then
        /// parameters. _bookPrw 1 or 2 chooses the closing-sentence file and the special path
        /// handling; OpenButton_Click passes 0, which takes the else branches. Data sources are
        /// added without clearing, so a second call needs reportViewer.Reset first.
        /// </summary>
        private void LoadReport(int _bookPrw)
        {
            // When reportFile matches a stored string and the variant agrees, the path is rebuilt
            // from the current settings; in every other case reportFile is used as it is.
            if ((this.reportFile == ManifestStringDecoder.GetManifestString(133311933, 430143971, 2142429408)) && (_bookPrw == 1))
            {
                this.reportViewer.LocalReport.ReportPath = Settings.Pozostale.pathDoc + Settings.WygladDok.Booking;
            }
            else if ((this.reportFile == ManifestStringDecoder.GetManifestString(514807373, 430143971, 2142429408)) && (_bookPrw == 2))
            {
                this.reportViewer.LocalReport.ReportPath = Settings.Pozostale.pathDoc + Settings.WygladDok.Booking2;
            }
            else
            {
                this.reportViewer.LocalReport.ReportPath = this.reportFile;
            }
            // Lets the report load images from outside the RDLC file, such as the one whose path
            // imagePath passes as a parameter below.
            this.reportViewer.LocalReport.EnableExternalImages = true;
            // imagePath is the documents folder placed between two stored strings.
            string imagePath = ManifestStringDecoder.GetManifestString(260967431, 430144019, 2142429424) + Settings.Pozostale.pathDoc + ManifestStringDecoder.GetManifestString(503755295, 430144003, 2142429424);
            ReportDataSource dataSource = new ReportDataSource();
            
            dataSource.Name = ManifestStringDecoder.GetManifestString(85664073, 430144063, 2142429436);                                       //Name of the report dataset in our .RDLC file
            dataSource.Value = this.descriptionTable;
            this.reportViewer.LocalReport.DataSources.Add(dataSource);
            ReportDataSource source2 = new ReportDataSource();
            source2.Name = ManifestStringDecoder.GetManifestString(1915036177, 430144091, 2142429436);
            source2.Value = this.objectTable;
            this.reportViewer.LocalReport.DataSources.Add(source2);
            // Default company text, kept when no company row is loaded.
            string companyText = this.defaultLocationLabel.Text;
            if (CDaneObiektu.rowFirma != null)
            {
                DataRow rowFirma = CDaneObiektu.rowFirma;
                // Address values come from rowObiekt when it is set, otherwise from rowFirma.
                DataRow addressRow = CDaneObiektu.rowFirma;
                if (CDaneObiektu.rowObiekt != null)
                {
                    addressRow = CDaneObiektu.rowObiekt;
                }
                string format = ManifestStringDecoder.GetManifestString(1506314431, 430144147, 2142429400);
                object[] args = new object[] { addressRow[ManifestStringDecoder.GetManifestString(1646890979, 430144157, 2142429418)].ToString(), addressRow[ManifestStringDecoder.GetManifestString(665926871, 430144135, 2142429418)].ToString(), addressRow[ManifestStringDecoder.GetManifestString(1135186735, 430144189, 2142429430)].ToString(), addressRow[ManifestStringDecoder.GetManifestString(1296764055, 430144211, 2142429430)].ToString(), addressRow[ManifestStringDecoder.GetManifestString(1353975802, 430144193, 2142429422)].ToString(), addressRow[ManifestStringDecoder.GetManifestString(849238648, 430144203, 2142429418)].ToString() };
                // Six columns of addressRow fill the placeholders of the stored format string in
                // the order listed.
                companyText = string.Format(format, args);
                // These flags are read from rowFirma, but the appended values come from addressRow. When
                // rowObiekt is set, the two rows differ.
                if (rowFirma[ManifestStringDecoder.GetManifestString(312510462, 430144243, 2142429416)].ToString() != ManifestStringDecoder.GetManifestString(131237101, 430144243, 2142429408))
                {
                    // Appends a separator and one more addressRow column when rowFirma's flag
                    // column differs from the stored value; the next block does the same with
                    // another pair of columns.
                    companyText = companyText + ManifestStringDecoder.GetManifestString(520250536, 430144247, 2142429412) + addressRow[ManifestStringDecoder.GetManifestString(147759051, 430144255, 2142429416)].ToString();
                }
                if (rowFirma[ManifestStringDecoder.GetManifestString(1154965964, 430144287, 2142429376)].ToString() != ManifestStringDecoder.GetManifestString(1533590617, 430144287, 2142429408))
                {
                    companyText = companyText + ManifestStringDecoder.GetManifestString(1548807726, 430144259, 2142429412) + addressRow[ManifestStringDecoder.GetManifestString(60825039, 430144291, 2142429376)].ToString();
                }
            }
            // Default closing sentence, replaced by the contents of a text file in the documents
            // folder when one exists.
            string closingSentence = ManifestStringDecoder.GetManifestString(2011060252, 430144293, 2142429410);
            // Variant 1 reads one file; variant 2, and 0 from OpenButton_Click, read another.
            if (_bookPrw == 1)
            {
                // A missing file keeps the default, and read errors are swallowed, which also
                // keeps it.
                try
                {
                    string path = Settings.Pozostale.pathDoc + ManifestStringDecoder.GetManifestString(202033944, 430144343, 2142429426);
                    if (File.Exists(path))
                    {
                        TextReader reader = new StreamReader(path);
                        closingSentence = reader.ReadToEnd();
                        reader.Close();
                    }
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    string sentencePath = Settings.Pozostale.pathDoc + ManifestStringDecoder.GetManifestString(1200469972, 430144331, 2142429428);
                    if (File.Exists(sentencePath))
                    {
                        TextReader reader = new StreamReader(sentencePath);
                        closingSentence = reader.ReadToEnd();
                        reader.Close();
                    }
                }
                catch
                {
                }
            }
            // When the text equals a stored value, a stored replacement is used instead.
            if (closingSentence == ManifestStringDecoder.GetManifestString(30797941, 430144331, 2142429408))
            {
                closingSentence = ManifestStringDecoder.GetManifestString(218365993, 430144333, 2142429410);
            }
            // Formats the e-mail template with nine values: booking number with the current year,
            // client name and address, Osob0, the sum of Osob1 to Osob3, Cena, WplataZal, two
            // columns of the first description row, and companyText. Any failure is swallowed, for
            // example a missing template that leaves emailBody null, an empty descriptionTable, or
            // a template with a bad placeholder.
            try
            {
                string filename = Settings.Pozostale.pathDoc + ManifestStringDecoder.GetManifestString(393333439, 430144411, 2142429390);
                if (File.Exists(filename))
                {
                    TextReader reader = new StreamReader(filename);
                    this.emailBody = reader.ReadToEnd();
                    reader.Close();
                }
                this.emailBody = string.Format(this.emailBody, new object[] { this.booking.RezID.ToString() + ManifestStringDecoder.GetManifestString(989949859, 430144385, 2142429414) + DateTime.Today.Year.ToString(), this.booking.CKlient.nazwisko + ManifestStringDecoder.GetManifestString(70135402, 430144389, 2142429412) + this.booking.CKlient.adres, this.booking.Osob0.ToString(), (this.booking.Osob1 + this.booking.Osob2 + this.booking.Osob3).ToString(), this.booking.Cena.ToString(ManifestStringDecoder.GetManifestString(1044913501, 430144391, 2142429410)), this.booking.WplataZal.ToString(ManifestStringDecoder.GetManifestString(1724456534, 430144393, 2142429410)), this.descriptionTable.Rows[0][ManifestStringDecoder.GetManifestString(217625394, 430144435, 2142429418)], this.descriptionTable.Rows[0][ManifestStringDecoder.GetManifestString(1926708367, 430144445, 2142429418)], companyText });
            }
            catch
            {
            }
            // Binding the combo box to descriptionTable can raise SelectedIndexChanged, which
            // copies the selected row's column into translationTextBox.
            this.fieldComboBox.DataSource = this.descriptionTable;
            this.fieldComboBox.DisplayMember = ManifestStringDecoder.GetManifestString(1847035159, 430144423, 2142429418);
            this.fieldComboBox.ValueMember = ManifestStringDecoder.GetManifestString(1963664287, 430144465, 2142429418);
            // Shows the sentence in the editable box; SentenceTextBox_Leave later pushes edits
            // back as a report parameter.
            this.sentenceTextBox.Text = closingSentence;
            string bookingNumber = this.booking.RezID.ToString();
            // With more than one description row, the number gets a stored separator and a
            // translated suffix; with one row it is the plain RezID.
            if (this.descriptionTable.Rows.Count > 1)
            {
                bookingNumber = this.booking.RezID.ToString() + ManifestStringDecoder.GetManifestString(1444873741, 430144471, 2142429414) + CRezerwacja.Translate(ManifestStringDecoder.GetManifestString(1494773404, 430144507, 2142429380));
            }
            string nameStart = ManifestStringDecoder.GetManifestString(1787686591, 430144507, 2142429408);
            string nameEnd = ManifestStringDecoder.GetManifestString(1990668926, 430144507, 2142429408);
            // With one part, the whole name goes to nameStart and nameEnd keeps its default. With several
            // parts, all but the last are joined into nameStart, each followed by the separator, and
            // the last part goes to nameEnd. For example, parts a, b and c give nameStart = a+sep+b+sep
            // and nameEnd = c.
            string[] nameParts = this.booking.CKlient.nazwisko.Split(new char[] { char.Parse(ManifestStringDecoder.GetManifestString(1383987887, 430144509, 2142429410)) });
            switch (nameParts.Length)
            {
                case 1:
                    nameStart = this.booking.CKlient.nazwisko;
                    break;

                case 0:
                    break;

                default:
                    for (int i = 0; i < (nameParts.Length - 1); i++)
                    {
                        nameStart = nameStart + nameParts[i] + ManifestStringDecoder.GetManifestString(2038159772, 430144511, 2142429410);
                    }
                    nameEnd = nameParts[nameParts.Length - 1];
                    break;
            }
            // Default deadline text, kept unless the check below finds a real date.
            string depositDeadline = ManifestStringDecoder.GetManifestString(159425264, 430144511, 2142429408);
            DateTime? terminZal = this.booking.TerminZal;
            DateTime? nullable = this.booking.TerminZal;
            DateTime minValue = new DateTime();
            // depositDeadline is replaced only when TerminZal has a value that is not default(DateTime). A
            // null date and DateTime.MinValue both keep the default text.
            if ((terminZal.HasValue ? (!nullable.HasValue ? 0 : ((nullable.GetValueOrDefault() == minValue) ? 1 : 0)) : 1) == 0)
            {
                DateTime deadlineDate = this.booking.TerminZal.Value;
                depositDeadline = deadlineDate.ToShortDateString();
            }
            // Group bookings use another stored title.
            string title = ManifestStringDecoder.GetManifestString(1819689216, 430144511, 2142429408);
            if (this.booking.CzyGrupowa)
            {
                title = ManifestStringDecoder.GetManifestString(1449494900, 430144483, 2142429412);
            }
            // The full parameter set is tried first. If building or setting it throws, for example
            // because the report in use does not declare one of these names, the exception is
            // dropped and the shorter sets below are tried. On success the method returns here.
            if (this.booking != null)
            {
                try
                {
                    // The first parameter joins the title, RezID and the arrival year DataOd.Year,
                    // while the fallback sets use today's year. The paid amount is Wplata plus
                    // WplataZal.
                    ReportParameter[] parameters = new ReportParameter[] {
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1854866529, 430144539, 2142429432), title + ManifestStringDecoder.GetManifestString(792561861, 430144541, 2142429410) + this.booking.RezID + ManifestStringDecoder.GetManifestString(1571581359, 430144515, 2142429414) + this.booking.DataOd.Year.ToString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1184770439, 430144523, 2142429416), DateTime.Today.ToShortDateString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1310009646, 430144567, 2142429420), companyText),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1909634130, 430144547, 2142429420), this.booking.DataOd.ToShortDateString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1098795644, 430144559, 2142429420), this.booking.DataDo.ToShortDateString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1481105628, 430144605, 2142429422), this.booking.SumaDob.ToString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1741148069, 430144581, 2142429416), this.booking.Osob0.ToString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(749075803, 430144631, 2142429426), Settings.StaleBazy.ConstOpis(ManifestStringDecoder.GetManifestString(1587220424, 430144611, 2142429420))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1628853213, 430144661, 2142429426), Settings.StaleBazy.ConstOpis(ManifestStringDecoder.GetManifestString(1490508507, 430144641, 2142429420))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(2092923172, 430144691, 2142429426), Settings.StaleBazy.ConstOpis(ManifestStringDecoder.GetManifestString(482058078, 430144703, 2142429420))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1739280712, 430144721, 2142429426), this.booking.Osob1.ToString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(948575040, 430144707, 2142429426), this.booking.Osob2.ToString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(794518747, 430144757, 2142429426), this.booking.Osob3.ToString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(130100307, 430144765, 2142429416), this.booking.Cena.ToString(ManifestStringDecoder.GetManifestString(940605527, 430144737, 2142429412))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(237379107, 430144785, 2142429424), this.booking.CenaDoby.ToString(ManifestStringDecoder.GetManifestString(1206065016, 430144789, 2142429412))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1809486400, 430144771, 2142429422), this.booking.CenaNoc.ToString(ManifestStringDecoder.GetManifestString(1683211688, 430144775, 2142429412))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1297593094, 430144821, 2142429422), this.booking.CenaPos.ToString(ManifestStringDecoder.GetManifestString(2043720604, 430144825, 2142429412))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1691099003, 430144807, 2142429422), this.booking.CenaTow.ToString(ManifestStringDecoder.GetManifestString(1716905928, 430144811, 2142429412))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(151405608, 430144857, 2142429422), this.booking.CenaKli.ToString(ManifestStringDecoder.GetManifestString(1464307326, 430144861, 2142429412))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(351136009, 430144841, 2142429420), (this.booking.Wplata + this.booking.WplataZal).ToString(ManifestStringDecoder.GetManifestString(1985228568, 430144845, 2142429412))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1289596537, 430144895, 2142429426), this.booking.WplataZal.ToString(ManifestStringDecoder.GetManifestString(1892229236, 430144867, 2142429412))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(676606840, 430144917, 2142429426), this.booking.WplataDof.ToString(ManifestStringDecoder.GetManifestString(175672660, 430144921, 2142429412))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(416831473, 430144949, 2142429436), depositDeadline),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(605348736, 430144937, 2142429428), this.booking.StatusName),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(2121651967, 430144989, 2142429428), this.booking.PakietName),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(806901822, 430144967, 2142429418), ManifestStringDecoder.GetManifestString(1114743605, 430144967, 2142429408)),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(421018361, 430145017, 2142429426), closingSentence),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(2029306923, 430145001, 2142429424), nameStart),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1922747727, 430145041, 2142429416), nameEnd),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(2119322943, 430145051, 2142429418), this.booking.CKlient.adres),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(776720677, 430145039, 2142429428), this.booking.CKlient.Narodowosc),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1004057641, 430145087, 2142429424), this.booking.CKlient.nrDowodu),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(704482199, 430145065, 2142429418), this.booking.CKlient.nip),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1691013127, 430145071, 2142429414), this.booking.CKlient.nip),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1809216551, 430145117, 2142429422), this.booking.CKlient.telefon),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(497845933, 430145095, 2142429418), this.booking.CKlient.email),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(2054210854, 430145145, 2142429426), imagePath),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1808650121, 430145123, 2142429418), ManifestStringDecoder.GetManifestString(1161620985, 430145123, 2142429408)),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(860335976, 430145133, 2142429418), ManifestStringDecoder.GetManifestString(583808345, 430145133, 2142429408)),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1301093274, 430145175, 2142429418), ManifestStringDecoder.GetManifestString(1117636385, 430145175, 2142429408)) };
                    this.reportViewer.LocalReport.SetParameters(parameters);
                    return;
                }
                catch (Exception)
                {
                }
            }
            // Fallback for reports with fewer parameters. The set without a WplataDof value is
            // used when WplataDof is zero, and the one ending with it otherwise; both use
            // bookingNumber and today's year.
            try
            {
                if (this.booking.WplataDof == decimal.Zero)
                {
                    ReportParameter[] parameters = new ReportParameter[] {
                        new ReportParameter(ManifestStringDecoder.GetManifestString(379195271, 430145155, 2142429420), companyText),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1349778861, 430145163, 2142429416), DateTime.Today.ToShortDateString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(499257872, 430145187, 2142429432), bookingNumber + ManifestStringDecoder.GetManifestString(1071180593, 430145193, 2142429414) + DateTime.Today.Year.ToString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1299650902, 430145247, 2142429430), this.booking.CKlient.nazwisko + ManifestStringDecoder.GetManifestString(1956877904, 430145219, 2142429412) + this.booking.CKlient.adres),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(190303274, 430145229, 2142429418), this.booking.CKlient.adres),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(549871239, 430145269, 2142429416), this.booking.Osob0.ToString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(994649730, 430145249, 2142429420), (this.booking.Osob1 + this.booking.Osob2 + this.booking.Osob3).ToString()),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1753681029, 430145257, 2142429416), this.booking.Cena.ToString(ManifestStringDecoder.GetManifestString(847513403, 430145261, 2142429412))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1839033830, 430145309, 2142429424), (this.booking.Wplata + this.booking.WplataZal).ToString(ManifestStringDecoder.GetManifestString(1735052271, 430145281, 2142429412))),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(575642734, 430145331, 2142429426), imagePath),
                        new ReportParameter(ManifestStringDecoder.GetManifestString(1034104705, 430145317, 2142429426), closingSentence) };
                    this.reportViewer.LocalReport.SetParameters(parameters);
                    return;
                }
                ReportParameter[] parameters2 = new ReportParameter[] {
                    new ReportParameter(ManifestStringDecoder.GetManifestString(128450140, 430145361, 2142429420), companyText),
                    new ReportParameter(ManifestStringDecoder.GetManifestString(1763996625, 430145369, 2142429416), DateTime.Today.ToShortDateString()),
                    new ReportParameter(ManifestStringDecoder.GetManifestString(1435945740, 430145393, 2142429432), bookingNumber + ManifestStringDecoder.GetManifestString(517492305, 430145399, 2142429414) + DateTime.Today.Year.ToString()),
                    new ReportParameter(ManifestStringDecoder.GetManifestString(1299228762, 430145389, 2142429430), this.booking.CKlient.nazwisko + ManifestStringDecoder.GetManifestString(1389924169, 430145425, 2142429412) + this.booking.CKlient.adres),
                    new ReportParameter(ManifestStringDecoder.GetManifestString(1339735310, 430145435, 2142429418), this.booking.CKlient.adres),
                    new ReportParameter(ManifestStringDecoder.GetManifestString(641446857, 430145411, 2142429416), this.booking.Osob0.ToString()),
                    new ReportParameter(ManifestStringDecoder.GetManifestString(1856450316, 430145423, 2142429420), (this.booking.Osob1 + this.booking.Osob2 + this.booking.Osob3).ToString()),
                    new ReportParameter(ManifestStringDecoder.GetManifestString(168152441, 430145463, 2142429416), this.booking.Cena.ToString(ManifestStringDecoder.GetManifestString(1650877439, 430145467, 2142429412))),
                    new ReportParameter(ManifestStringDecoder.GetManifestString(806494798, 430145451, 2142429424), (this.booking.Wplata + this.booking.WplataZal).ToString(ManifestStringDecoder.GetManifestString(875346868, 430145455, 2142429412))),
                    new ReportParameter(ManifestStringDecoder.GetManifestString(50563103, 430145473, 2142429426), imagePath),
                    new ReportParameter(ManifestStringDecoder.GetManifestString(473944955, 430145523, 2142429426), closingSentence),
                    new ReportParameter(ManifestStringDecoder.GetManifestString(1970877305, 430145507, 2142429424), this.booking.WplataDof.ToString(ManifestStringDecoder.GetManifestString(1992373300, 430145511, 2142429412))) };
                this.reportViewer.LocalReport.SetParameters(parameters2);
            }
            catch (Exception exception)
            {
                // Only this fallback reports errors: the parameterErrorLabel text, a stored
                // separator and the exception message.
                MessageBox.Show(this.parameterErrorLabel.Text + ManifestStringDecoder.GetManifestString(65993914, 430145519, 2142429416) + exception.Message);
            }
        }

        /// <summary>
        /// If the print dialog throws, the request is kept pending and retried from
        /// ReportViewer_RenderingComplete.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.reportViewer.PrintDialog();
            }
            catch (Exception)
            {
                this.printPending = true;
            }
        }

        /// <summary>
        /// Runs after each render. The flag is cleared before the retry so a successful print
        /// happens once; on another failure it is set again and the viewer is refreshed, leaving
        /// the retry for a later RenderingComplete.
        /// </summary>
        private void ReportViewer_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (this.printPending)
            {
                try
                {
                    this.printPending = false;
                    this.reportViewer.PrintDialog();
                }
                catch (Exception)
                {
                    this.printPending = true;
                    this.reportViewer.Refresh();
                }
            }
        }

        /// <summary>
        /// Sends the confirmation by e-mail only when Helper.CzyZablokowac() returns 1 or less;
        /// otherwise it shows only lockedLabel's text. The report is first rendered to a file in
        /// the application folder, and that path is then handed as the attachment to either the
        /// default mail handler or SendEMailForm.
        /// </summary>
        private void EmailButton_Click(object sender, EventArgs e)
        {
            if (Helper.CzyZablokowac() <= 1)
            {
                // The rendered file always gets the same name in the startup folder.
                string path = Application.StartupPath + ManifestStringDecoder.GetManifestString(1056751370, 430143877, 2142429392);
                try
                {
                    string mimeType;
                    string encoding;
                    string extension;
                    string[] streamids;
                    Warning[] warnings;
                    // Renders the current report, with its present parameters and edited data, in
                    // the format named by the stored string.
                    byte[] buffer = this.reportViewer.LocalReport.Render(ManifestStringDecoder.GetManifestString(1100712039, 430143883, 2142429414), null, out mimeType, out encoding, out extension, out streamids, out warnings);
                    // FileMode.Create overwrites the file from any earlier send, so each send
                    // attaches the latest rendering.
                    FileStream stream = new FileStream(path, FileMode.Create);
                    stream.Write(buffer, 0, buffer.Length);
                    stream.Close();
                }
                catch (Exception)
                {
                    // A render or write failure shows the error and stops, so no mail is started
                    // without the file.
                    MessageBox.Show(this.pdfErrorLabel.Text, this.pdfErrorCaptionLabel.Text);
                    return;
                }
                // The setting chooses between the system's default mail handler and the built-in
                // SMTP form.
                if (Settings.SMTPEmail.Domyslny)
                {
                    // The whole command is one string given to Process.Start, so the system
                    // handler for it opens the default mail client. The address, subject and
                    // emailBody go into it percent-encoded.
                    string arguments = ManifestStringDecoder.GetManifestString(1058876062, 430143929, 2142429422) + Uri.EscapeDataString(this.booking.CKlient.email ?? string.Empty) + ManifestStringDecoder.GetManifestString(1298514950, 430143915, 2142429426) + Uri.EscapeDataString(this.emailSubjectLabel.Text ?? string.Empty) + ManifestStringDecoder.GetManifestString(1324752626, 430143959, 2142429420) + Uri.EscapeDataString(this.emailBody ?? string.Empty) + ManifestStringDecoder.GetManifestString(1172685388, 430143969, 2142429386) + path + ManifestStringDecoder.GetManifestString(1151108145, 430143971, 2142429410);
                    Process.Start(arguments);
                }
                else
                {
                    // The dialog gets the client's address, the subject from emailSubjectLabel,
                    // the rendered file path and emailBody, which may be null.
                    IxvaTo.mod_main.SendEMailForm form = new IxvaTo.mod_main.SendEMailForm(this.booking.CKlient.email, this.emailSubjectLabel.Text, path, this.emailBody);
                    form.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(this.lockedLabel.Text);
            }
        }

        /// <summary>
        /// Lets the user pick another report definition from the documents folder and reloads
        /// everything for it.
        /// </summary>
        private void OpenButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = Settings.Pozostale.pathDoc;
            dialog.DefaultExt = Settings.WygladDok.Booking;
            dialog.Filter = ManifestStringDecoder.GetManifestString(1530224967, 430143861, 2142429402);
            if ((dialog.ShowDialog(this) == DialogResult.OK) && File.Exists(dialog.FileName))
            {
                this.reportFile = dialog.FileName;
                // Reset clears the viewer's report, data sources, parameters and display settings;
                // without it LoadReport would add the data sources a second time. For the same
                // reason, display mode and zoom are set again below.
                this.reportViewer.Reset();
                // Variant 0 makes LoadReport use the chosen file as is and read the closing
                // sentence from the non-variant-1 file.
                this.LoadReport(0);
                this.reportViewer.LocalReport.Refresh();
                this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                this.reportViewer.ZoomMode = ZoomMode.PageWidth;
            }
        }

        /// <summary>
        /// Shows the selected description row's text column for editing. SelectedItem is a
        /// DataRowView because the box is bound to descriptionTable.
        /// </summary>
        private void FieldComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.fieldComboBox.SelectedItem != null)
            {
                DataRowView selectedItem = (DataRowView) this.fieldComboBox.SelectedItem;
                this.translationTextBox.Text = selectedItem[ManifestStringDecoder.GetManifestString(616525573, 430143803, 2142429416)].ToString();
            }
        }

        /// <summary>
        /// Writes the edited text into a column of the selected row, which is a row of the report's
        /// data source, then re-renders so the change shows. The refresh runs even when nothing is
        /// selected.
        /// </summary>
        private void TranslationTextBox_Leave(object sender, EventArgs e)
        {
            if (this.fieldComboBox.SelectedItem != null)
            {
                DataRowView selectedItem = (DataRowView) this.fieldComboBox.SelectedItem;
                selectedItem[ManifestStringDecoder.GetManifestString(829463247, 430143795, 2142429416)] = this.translationTextBox.Text;
            }
            this.reportViewer.RefreshReport();
        }

        /// <summary>
        /// Sends the edited closing sentence to the report as a single parameter and re-renders;
        /// the parameter name must exist in the loaded report.
        /// </summary>
        private void SentenceTextBox_Leave(object sender, EventArgs e)
        {
            ReportParameter[] parameters = new ReportParameter[] { new ReportParameter(ManifestStringDecoder.GetManifestString(854217228, 430143755, 2142429426), this.sentenceTextBox.Text) };
            this.reportViewer.LocalReport.SetParameters((IEnumerable<ReportParameter>) parameters);
            this.reportViewer.RefreshReport();
        }

        /// <summary>
        /// Disposes the designer components together with the form.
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
        /// Creates the controls, applies their layout and texts from the form's resources by key,
        /// and wires the handlers above. The report viewer fills mainContainer's first panel, the
        /// editing controls its second, and the buttons sit in buttonPanel. cancelButton is the
        /// form's CancelButton, so Esc clicks it and sets DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BookingConfirmationForm));
            this.mainContainer = new SplitContainer();
            this.reportViewer = new ReportViewer();
            this.panelLabel1 = new Label();
            this.panelLabel2 = new Label();
            this.fieldComboBox = new ComboBox();
            this.sentenceTextBox = new TextBox();
            this.translationTextBox = new TextBox();
            this.buttonPanel = new Panel();
            this.openButton = new Button();
            this.emailButton = new Button();
            this.printButton = new Button();
            this.cancelButton = new Button();
            this.infoLabel = new Label();
            this.parameterErrorLabel = new Label();
            this.extraLabel = new Label();
            this.emailSubjectLabel = new Label();
            this.pdfErrorLabel = new Label();
            this.pdfErrorCaptionLabel = new Label();
            this.lockedLabel = new Label();
            this.defaultLocationLabel = new Label();
            this.mainContainer.Panel1.SuspendLayout();
            this.mainContainer.Panel2.SuspendLayout();
            this.mainContainer.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.mainContainer, ManifestStringDecoder.GetManifestString(1300761108, 430142915, 2142429438));
            this.mainContainer.Name = ManifestStringDecoder.GetManifestString(1011311404, 430142945, 2142429438);
            this.mainContainer.Panel1.Controls.Add(this.reportViewer);
            this.mainContainer.Panel2.BackColor = Color.WhiteSmoke;
            this.mainContainer.Panel2.Controls.Add(this.panelLabel1);
            this.mainContainer.Panel2.Controls.Add(this.panelLabel2);
            this.mainContainer.Panel2.Controls.Add(this.fieldComboBox);
            this.mainContainer.Panel2.Controls.Add(this.sentenceTextBox);
            this.mainContainer.Panel2.Controls.Add(this.translationTextBox);
            resources.ApplyResources(this.reportViewer, ManifestStringDecoder.GetManifestString(1795904664, 430142989, 2142429388));
            this.reportViewer.Name = ManifestStringDecoder.GetManifestString(2068965307, 430143065, 2142429388);
            this.reportViewer.RenderingComplete += new RenderingCompleteEventHandler(this.ReportViewer_RenderingComplete);
            resources.ApplyResources(this.panelLabel1, ManifestStringDecoder.GetManifestString(1018009937, 430143045, 2142429420));
            this.panelLabel1.Name = ManifestStringDecoder.GetManifestString(1682509506, 430143089, 2142429420);
            resources.ApplyResources(this.panelLabel2, ManifestStringDecoder.GetManifestString(186210291, 430143101, 2142429420));
            this.panelLabel2.Name = ManifestStringDecoder.GetManifestString(964611539, 430143081, 2142429420);
            this.fieldComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.fieldComboBox, ManifestStringDecoder.GetManifestString(642366474, 430143129, 2142429424));
            this.fieldComboBox.Name = ManifestStringDecoder.GetManifestString(187461290, 430143113, 2142429424);
            this.fieldComboBox.SelectedIndexChanged += new EventHandler(this.FieldComboBox_SelectedIndexChanged);
            resources.ApplyResources(this.sentenceTextBox, ManifestStringDecoder.GetManifestString(1643636979, 430143167, 2142429430));
            this.sentenceTextBox.Name = ManifestStringDecoder.GetManifestString(595730487, 430143189, 2142429430);
            this.sentenceTextBox.Leave += new EventHandler(this.SentenceTextBox_Leave);
            resources.ApplyResources(this.translationTextBox, ManifestStringDecoder.GetManifestString(2093927267, 430143181, 2142429432));
            this.translationTextBox.Name = ManifestStringDecoder.GetManifestString(564125377, 430143205, 2142429432);
            this.translationTextBox.Leave += new EventHandler(this.TranslationTextBox_Leave);
            this.buttonPanel.Controls.Add(this.openButton);
            this.buttonPanel.Controls.Add(this.emailButton);
            this.buttonPanel.Controls.Add(this.printButton);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.infoLabel);
            resources.ApplyResources(this.buttonPanel, ManifestStringDecoder.GetManifestString(1708684973, 430143249, 2142429420));
            this.buttonPanel.Name = ManifestStringDecoder.GetManifestString(1666883398, 430143261, 2142429420);
            resources.ApplyResources(this.openButton, ManifestStringDecoder.GetManifestString(1619633127, 430143281, 2142429428));
            this.openButton.Name = ManifestStringDecoder.GetManifestString(1648504418, 430143269, 2142429428);
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new EventHandler(this.OpenButton_Click);
            resources.ApplyResources(this.emailButton, ManifestStringDecoder.GetManifestString(1396480798, 430143323, 2142429430));
            this.emailButton.Name = ManifestStringDecoder.GetManifestString(1542662366, 430143345, 2142429430);
            this.emailButton.UseVisualStyleBackColor = true;
            this.emailButton.Click += new EventHandler(this.EmailButton_Click);
            resources.ApplyResources(this.printButton, ManifestStringDecoder.GetManifestString(426932042, 430143331, 2142429426));
            this.printButton.Image = Resources.button_print;
            this.printButton.Name = ManifestStringDecoder.GetManifestString(739681612, 430143381, 2142429426);
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new EventHandler(this.PrintButton_Click);
            resources.ApplyResources(this.cancelButton, ManifestStringDecoder.GetManifestString(530990037, 430143367, 2142429426));
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Name = ManifestStringDecoder.GetManifestString(470932831, 430143417, 2142429426);
            this.cancelButton.UseVisualStyleBackColor = true;
            this.infoLabel.ForeColor = Color.Blue;
            resources.ApplyResources(this.infoLabel, ManifestStringDecoder.GetManifestString(153332270, 430143401, 2142429424));
            this.infoLabel.Name = ManifestStringDecoder.GetManifestString(1965154660, 430143449, 2142429424);
            this.parameterErrorLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(this.parameterErrorLabel, ManifestStringDecoder.GetManifestString(233675783, 430143481, 2142429376));
            this.parameterErrorLabel.Name = ManifestStringDecoder.GetManifestString(1655693830, 430143513, 2142429376);
            this.extraLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(this.extraLabel, ManifestStringDecoder.GetManifestString(252217510, 430143497, 2142429424));
            this.extraLabel.Name = ManifestStringDecoder.GetManifestString(730112027, 430143545, 2142429424);
            this.emailSubjectLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(this.emailSubjectLabel, ManifestStringDecoder.GetManifestString(906640148, 430143531, 2142429426));
            this.emailSubjectLabel.Name = ManifestStringDecoder.GetManifestString(1197485342, 430143581, 2142429426);
            this.pdfErrorLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(this.pdfErrorLabel, ManifestStringDecoder.GetManifestString(1316199968, 430143565, 2142429424));
            this.pdfErrorLabel.Name = ManifestStringDecoder.GetManifestString(978681759, 430143613, 2142429424);
            this.pdfErrorCaptionLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(this.pdfErrorCaptionLabel, ManifestStringDecoder.GetManifestString(1441596531, 430143597, 2142429424));
            this.pdfErrorCaptionLabel.Name = ManifestStringDecoder.GetManifestString(1976978803, 430143645, 2142429424);
            this.lockedLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(this.lockedLabel, ManifestStringDecoder.GetManifestString(100191793, 430143629, 2142429424));
            this.lockedLabel.Name = ManifestStringDecoder.GetManifestString(1660696790, 430143677, 2142429424);
            resources.ApplyResources(this.defaultLocationLabel, ManifestStringDecoder.GetManifestString(825486829, 430143663, 2142429426));
            this.defaultLocationLabel.ForeColor = Color.Fuchsia;
            this.defaultLocationLabel.Name = ManifestStringDecoder.GetManifestString(301433504, 430143681, 2142429426);
            resources.ApplyResources(this, ManifestStringDecoder.GetManifestString(8448867, 430143691, 2142429418));
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancelButton;
            base.Controls.Add(this.parameterErrorLabel);
            base.Controls.Add(this.defaultLocationLabel);
            base.Controls.Add(this.extraLabel);
            base.Controls.Add(this.lockedLabel);
            base.Controls.Add(this.emailSubjectLabel);
            base.Controls.Add(this.pdfErrorLabel);
            base.Controls.Add(this.pdfErrorCaptionLabel);
            base.Controls.Add(this.buttonPanel);
            base.Controls.Add(this.mainContainer);
            base.MinimizeBox = false;
            base.Name = ManifestStringDecoder.GetManifestString(1044628443, 430143769, 2142429390);
            base.Load += new EventHandler(this.BookingConfirmationForm_Load);
            this.mainContainer.Panel1.ResumeLayout(false);
            this.mainContainer.Panel2.ResumeLayout(false);
            this.mainContainer.Panel2.PerformLayout();
            this.mainContainer.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
