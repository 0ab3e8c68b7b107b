/*
 * Exports documents of the type given to the constructor for a date range taken from two pickers,
 * in the format of the program picked in the combo box. The Export button runs button2_Click,
 * which branches on the combo box text. The first choice writes document rows, then document
 * position rows, to two files the user picks. The second passes a file name and the range to
 * OptimaManagerMini.Start. The third opens OptimaForm with the same range. On success the form
 * closes itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IxvaTo.MelriNia.Optima;

namespace IxvaTo.MelriNia {
    /// <summary>
    /// Dialog form whose visible controls are the program combo box, the two date pickers and the
    /// Export and Anuluj buttons; panel2 and its labels are created hidden.
    /// </summary>
    public class ExportForm : Form {
        /// <summary>
        /// Document type fixed at construction; it selects the rows in both GetTable calls and is
        /// written into each export file's header line.
        /// </summary>
        private CDokument.DokumentTyp dokType;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Button button1;
        private Panel panel2;
        private Label configKEH;
        private Label label39;
        private Label label37;
        private Label label35;
        private Label label33;
        private Label label23;
        private Label label21;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label15;
        private Label label11;
        private Label label8;
        private Label label6;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label10;
        private Label label7;
        private Label label5;
        private Label label9;
        private Label label13;
        private Label label16;
        private Label label20;
        private Label label22;
        private Label label24;
        private Label label25;
        private Label label27;
        private Label label29;
        private Label label31;
        private Label label30;
        private Label label28;
        private Label label26;
        private Label label32;
        private Label label41;
        private Label label14;
        private Label label12;
        private Label label36;
        private Label label42;
        private Label label46;
        private Label label40;
        private Label label47;
        private Label label45;
        private Button button2;
        private ComboBox comboBox1;
        private Label label43;
        private Label label38;
        private DateTimePicker dateTimePicker1;
        private Label label44;
        private Label label34;
        private DateTimePicker dateTimePicker2;

        /// <summary>
        /// dokType is stored before InitializeComponent, so it is set before any handler can run.
        /// </summary>
        public ExportForm(CDokument.DokumentTyp dokType) {
            this.dokType = dokType;
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the Export button's Click. The branch is chosen by exact match on
        /// comboBox1.Text, and any text outside the three cases does nothing. Because the list is
        /// DropDownList and Load selects index 0, the text is one of the three items while the form
        /// is shown.
        /// </summary>
        private void button2_Click(Object sender, EventArgs e) {
            var saveFileDialog1 = new SaveFileDialog();
            switch (comboBox1.Text) {
                case "GSM Operator" :
                    saveFileDialog1.Filter = "Pliki Excela (*.xlsx)|*.xlsx";
                    saveFileDialog1.RestoreDirectory = true;

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                        // The opened stream is handed to exportGsmoperator, which closes it after
                        // writing the document lines.
                        var myStream1 = saveFileDialog1.OpenFile();
                        if (myStream1 != null) {
                            exportGsmoperator(myStream1);
                            // Runs only after exportGsmoperator returns, which includes its second
                            // file dialog and the position file.
                            Close();
                        }
                    }
                    break;
                case "Optima":
                    saveFileDialog1.Filter = "Pliki XML (*.xml)|*.xml";
                    saveFileDialog1.RestoreDirectory = true;

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                        var optimaManagerMini = new OptimaManagerMini();
                        // Unlike the first branch, only the chosen path is passed, so
                        // OptimaManagerMini opens the file itself; picker 1 is the start and
                        // picker 2 the end of the range.
                        optimaManagerMini.Start(saveFileDialog1.FileName, dateTimePicker1.Value, dateTimePicker2.Value, StringDecoderThree.DecodeThree(2023834763, 948429774, 1052169395));
                        Close();
                    }
                    break;
                case "Advanced":
                    // OptimaForm receives the same range; this form closes only if OptimaForm
                    // returns OK, otherwise it stays open for another choice.
                    var optimaForm = new OptimaForm(dateTimePicker1.Value, dateTimePicker2.Value);

                    if (optimaForm.ShowDialog() == DialogResult.OK)
                        Close();
                    break;
            }
        }

        /// <summary>
        /// Writes two text files: the given stream gets one line per document from
        /// CDokument.GetTable, then a second dialog asks for another file that gets one line per
        /// row from DocumentPosition.GetTable. Each file starts with a header line, and both use
        /// the same picker range and dokType.
        /// </summary>
        private void exportGsmoperator(Stream myStream) {
            CFormyPlatnosci.GetTable();

            // Header line: the type name, today's date as yyyy-MM-dd and the logged-in user name
            // from mod_user.UserLoginForm.
            var line = string.Format("Dokumenty {0} dnia {1} {2}", dokType.ToString(), DateTime.Now.ToString("yyyy-MM-dd"), mod_user.UserLoginForm.UserName);

            // Text is encoded with the Windows-1250 code page, so Polish characters are written as
            // single bytes in that page.
            var sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("Windows-1250"));
            sw.WriteLine(line);

            var tabledok = CDokument.GetTable(dokType, dateTimePicker1.Value, dateTimePicker2.Value);
            // An empty table only shows a message; the loop then writes nothing and the file keeps
            // just the header.
            if (tabledok.Rows.Count == 0)
                MessageBox.Show("Brak dokumentów do eksportu.");

            foreach (DataRow row in tabledok.Rows) {
                string dataPierwsza = ((DateTime) row[StringDecoderThree.DecodeThree(2024488387, 948431038, 1052169389)]).ToString(StringDecoderThree.DecodeThree(686178988, 948431014, 1052169405));
                string dataDruga = ((DateTime) row[StringDecoderThree.DecodeThree(1961714218, 948431006, 1052169389)]).ToString(StringDecoderThree.DecodeThree(1185180064, 948430978, 1052169393));
                string dataOd = ((DateTime) row["DAT_POBYTU_OD"]).ToString("yyyy-MM-dd");
                string dataDo = ((DateTime) row["DAT_POBYTU_DO"]).ToString("yyyy-MM-dd");
                string dataDod = ((DateTime) row["DAT_DOD"]).ToString("yyyy-MM-dd");
                // Whole days between stay end and start; TimeSpan.Days truncates, so 10:00 on one
                // day to 09:00 three days later gives 2, and an end before the start gives a
                // negative count.
                string dni = (((TimeSpan) (((DateTime) row["DAT_POBYTU_DO"]) - ((DateTime) row["DAT_POBYTU_OD"]))).Days).ToString();
                string rodzaj = "Normalny";
                // Only values 21 to 59 give "Metoda kasowa"; for example 40 does, while 20 and 60
                // stay "Normalny".
                if (Convert.ToInt32(row["FISCALIZACJA"]) > 20 && Convert.ToInt32(row["FISCALIZACJA"]) < 60)
                    rodzaj = "Metoda kasowa";
                string anulowany = "Nie";
                // Values of 61 and above mark the document as cancelled ("Tak"); 60 and below give
                // "Nie".
                if (Convert.ToInt32(row["ANULOWANY"]) > 60)
                    anulowany = "Tak";
                // The array order is the column order of the output line, so inserting or moving
                // an entry shifts every later column; dataDruga and dataPierwsza each appear twice
                // on purpose of this layout.
                var pola = new object[] {
                    row["DOKUMENT_ID"],
                    row["NUMER"],
                    row["NUMER_ROZLICZENIA"],
                    dataOd,
                    dataDo,
                    StringDecoderThree.DecodeThree(2131778901, 948431306, 1052169397),
                    dataDod,
                    dni,
                    row["NR_REZERWACJI"],
                    row["FORM_PLAT_ID"],
                    row["DOCELOWA"],
                    StringDecoderThree.DecodeThree(1905295792, 948431372, 1052169397),
                    row[StringDecoderThree.DecodeThree(538393369, 948431464, 1052169385)],
                    StringDecoderThree.DecodeThree(482035089, 948431464, 1052169397),
                    row[StringDecoderThree.DecodeThree(1031961830, 948431450, 1052169383)],
                    StringDecoderThree.DecodeThree(1308598425, 948431450, 1052169397),
                    StringDecoderThree.DecodeThree(1159297482, 948431450, 1052169397),
                    StringDecoderThree.DecodeThree(1666266056, 948431450, 1052169397),
                    anulowany,
                    StringDecoderThree.DecodeThree(1314209364, 948431428, 1052169407),
                    StringDecoderThree.DecodeThree(1831842672, 948431428, 1052169397),
                    dataDruga,
                    StringDecoderThree.DecodeThree(1665144992, 948431428, 1052169397),
                    dataDruga,
                    dataPierwsza,
                    StringDecoderThree.DecodeThree(656682530, 948431520, 1052169385),
                    row[StringDecoderThree.DecodeThree(716849937, 948431514, 1052169391)],
                    row[StringDecoderThree.DecodeThree(1560702483, 948431604, 1052169391)],
                    dataPierwsza,
                    StringDecoderThree.DecodeThree(296838376, 948431604, 1052169397),
                    StringDecoderThree.DecodeThree(556065011, 948431612, 1052169405),
                    StringDecoderThree.DecodeThree(1662548998, 948431612, 1052169397),
                    rodzaj,
                    StringDecoderThree.DecodeThree(1623675832, 948431612, 1052169397),
                    StringDecoderThree.DecodeThree(105662517, 948431612, 1052169397),
                    StringDecoderThree.DecodeThree(838874819, 948431612, 1052169397),
                    StringDecoderThree.DecodeThree(386645105, 948431612, 1052169397)
                };

                line = StringDecoderThree.DecodeThree(867744742, 948431612, 1052169397);
                // Each field is appended followed by a separator; a field whose runtime type name
                // matches the compared string has its commas turned into dots first, so a value
                // printed as "12,50" is written as "12.50".
                foreach (var pole in pola) {
                    if (pole.GetType().ToString() == StringDecoderThree.DecodeThree(1500256069, 948431576, 1052169385))
                        line += pole.ToString().Replace(',', '.') + StringDecoderThree.DecodeThree(756009512, 948431578, 1052169399);
                    else
                        line += pole.ToString() + StringDecoderThree.DecodeThree(1332870573, 948431580, 1052169399);
                }
                // Drops the line's final character, the tail of what was appended after the last
                // field.
                line = line.Remove(line.Length - 1);
                sw.WriteLine(line);
            }
            // Closing the writer flushes its buffer; the underlying stream is then closed
            // explicitly as well.
            sw.Close();
            myStream.Close();

            // Second dialog, for the position file; the filter is set only in the "GSM Operator"
            // case, the only caller of this method.
            var saveFileDialog1 = new SaveFileDialog();
            switch (comboBox1.Text) {
                case "GSM Operator" :
                    saveFileDialog1.Filter = "Pliki Excela (*.xlsx)|*.xlsx";
                    break;
            }
            saveFileDialog1.RestoreDirectory = true;

            // Cancelling here ends the export with only the documents file written.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            Stream myStream1;
            if ((myStream1 = saveFileDialog1.OpenFile()) != null) {
                line = string.Format("Dokumenty {0} dnia {1} {2}", dokType, DateTime.Now.ToString("yyyy-MM-dd"), mod_user.UserLoginForm.UserName);
                sw = new StreamWriter(myStream1, System.Text.Encoding.GetEncoding("Windows-1250"));
                sw.WriteLine(line);
                // Same dokType and range as the document query, so positions belong to the
                // documents exported above.
                var tabledokPozycja = DocumentPosition.GetTable(dokType, dateTimePicker1.Value, dateTimePicker2.Value);
                if (tabledokPozycja.Rows.Count == 0)
                    MessageBox.Show("Brak dokumentów do eksportu.");

                foreach (DataRow row in tabledokPozycja.Rows) {
                    string dataPierwsza = ((DateTime) row[StringDecoderThree.DecodeThree(1548954925, 948428884, 1052169389)]).ToString(StringDecoderThree.DecodeThree(1816052269, 948428892, 1052169405));
                    string dataDruga = ((DateTime) row[StringDecoderThree.DecodeThree(558594705, 948428980, 1052169389)]).ToString(StringDecoderThree.DecodeThree(339660621, 948428984, 1052169393));
                    string rodzaj = "Normalny";
                    // Here only FISCALIZACJA above 60 gives "Metoda kasowa", a different range
                    // from the document lines.
                    if (Convert.ToInt32(row["FISCALIZACJA"]) > 60)
                        rodzaj = "Metoda kasowa";
                    // Net value = WARTOSC minus RABAT, e.g. 100.00 − 15.50 = 84.50; the unboxing
                    // casts throw if either column is not decimal, including DBNull.
                    decimal wartSuma = ((decimal) row["WARTOSC"]) - ((decimal) row["RABAT"]);
                    // Column order of the position line; wartSuma fills two columns.
                    var pola = new object[] {
                        row["DOKUMENT_ID"],
                        row["NUMER_ROZLICZENIA"],
                        row["DOK_POZ_ID"],
                        row[StringDecoderThree.DecodeThree(784135909, 948429268, 1052169389)],
                        row[StringDecoderThree.DecodeThree(190331042, 948429256, 1052169377)],
                        row[StringDecoderThree.DecodeThree(282154089, 948429370, 1052169383)],
                        row[StringDecoderThree.DecodeThree(124780800, 948429356, 1052169383)],
                        row[StringDecoderThree.DecodeThree(2135589625, 948429340, 1052169381)].ToString() + StringDecoderThree.DecodeThree(1257652267, 948429342, 1052169399),
                        row[StringDecoderThree.DecodeThree(1667185197, 948429432, 1052169391)],
                        StringDecoderThree.DecodeThree(2034506046, 948429432, 1052169397),
                        rodzaj,
                        dataDruga,
                        dataPierwsza,
                        row[StringDecoderThree.DecodeThree(1692148122, 948429422, 1052169379)],
                        row[StringDecoderThree.DecodeThree(312220291, 948429402, 1052169401)],
                        row[StringDecoderThree.DecodeThree(656576745, 948429488, 1052169379)],
                        row[StringDecoderThree.DecodeThree(315439313, 948429480, 1052169389)],
                        wartSuma,
                        row[StringDecoderThree.DecodeThree(1840343773, 948429470, 1052169379)],
                        wartSuma,
                        row[StringDecoderThree.DecodeThree(887172030, 948429558, 1052169389)],
                        StringDecoderThree.DecodeThree(1592240195, 948429538, 1052169401),
                        StringDecoderThree.DecodeThree(2045592586, 948429540, 1052169399),
                        StringDecoderThree.DecodeThree(328739251, 948429540, 1052169397),
                        StringDecoderThree.DecodeThree(974293598, 948429540, 1052169397),
                        StringDecoderThree.DecodeThree(1780591903, 948429540, 1052169397)
                    };

                    // Same line building as for documents: per-field separator, comma-to-dot
                    // replacement for the matching type, then the final character removed.
                    line = StringDecoderThree.DecodeThree(630139932, 948429540, 1052169397);
                    foreach (var pole in pola) {
                        if (pole.GetType().ToString() == StringDecoderThree.DecodeThree(1343683444, 948429504, 1052169385))
                            line += pole.ToString().Replace(',', '.') + StringDecoderThree.DecodeThree(1600690302, 948429506, 1052169399);
                        else
                            line += pole.ToString() + StringDecoderThree.DecodeThree(1102131896, 948429508, 1052169399);
                    }
                    line = line.Remove(line.Length - 1);
                    sw.WriteLine(line);
                }
                sw.Close();
                myStream1.Close();
            }
        }

        /// <summary>
        /// Selecting index 0 makes "GSM Operator" the default, so comboBox1.Text matches a case in
        /// button2_Click even if the user never opens the list.
        /// </summary>
        private void ExportForm_Load(object sender, EventArgs e) {
            comboBox1.SelectedIndex = 0;
        }
        /// <summary>
        /// Disposes the designer's component container when disposing explicitly, then lets Form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (ExportForm));
            panel1 = new Panel();
            button1 = new Button();
            panel2 = new Panel();
            configKEH = new Label();
            label39 = new Label();
            label37 = new Label();
            label35 = new Label();
            label33 = new Label();
            label23 = new Label();
            label21 = new Label();
            label19 = new Label();
            label18 = new Label();
            label17 = new Label();
            label15 = new Label();
            label11 = new Label();
            label8 = new Label();
            label6 = new Label();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            label10 = new Label();
            label7 = new Label();
            label5 = new Label();
            label9 = new Label();
            label13 = new Label();
            label16 = new Label();
            label20 = new Label();
            label22 = new Label();
            label24 = new Label();
            label25 = new Label();
            label27 = new Label();
            label29 = new Label();
            label31 = new Label();
            label30 = new Label();
            label28 = new Label();
            label26 = new Label();
            label32 = new Label();
            label41 = new Label();
            label14 = new Label();
            label12 = new Label();
            label36 = new Label();
            label42 = new Label();
            label46 = new Label();
            label40 = new Label();
            label47 = new Label();
            label45 = new Label();
            button2 = new Button();
            comboBox1 = new ComboBox();
            label43 = new Label();
            label38 = new Label();
            dateTimePicker1 = new DateTimePicker();
            label44 = new Label();
            label34 = new Label();
            dateTimePicker2 = new DateTimePicker();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(button1);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(button2);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 171);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(404, 42);
            panel1.TabIndex = 12;
            // 
            // button1
            // 
            button1.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            button1.Image = Properties.Resources.button_ok;
            button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button1.ImeMode = ImeMode.NoControl;
            button1.Location = new System.Drawing.Point(211, 10);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(89, 23);
            button1.TabIndex = 8;
            button1.Text = "Export";
            button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            button1.UseVisualStyleBackColor = true;
            button1.Click += button2_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(configKEH);
            panel2.Controls.Add(label39);
            panel2.Controls.Add(label37);
            panel2.Controls.Add(label35);
            panel2.Controls.Add(label33);
            panel2.Controls.Add(label23);
            panel2.Controls.Add(label21);
            panel2.Controls.Add(label19);
            panel2.Controls.Add(label18);
            panel2.Controls.Add(label17);
            panel2.Controls.Add(label15);
            panel2.Controls.Add(label11);
            panel2.Controls.Add(label8);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(label10);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(label9);
            panel2.Controls.Add(label13);
            panel2.Controls.Add(label16);
            panel2.Controls.Add(label20);
            panel2.Controls.Add(label22);
            panel2.Controls.Add(label24);
            panel2.Controls.Add(label25);
            panel2.Controls.Add(label27);
            panel2.Controls.Add(label29);
            panel2.Controls.Add(label31);
            panel2.Controls.Add(label30);
            panel2.Controls.Add(label28);
            panel2.Controls.Add(label26);
            panel2.Controls.Add(label32);
            panel2.Controls.Add(label41);
            panel2.Controls.Add(label14);
            panel2.Controls.Add(label12);
            panel2.Controls.Add(label36);
            panel2.Controls.Add(label42);
            panel2.Controls.Add(label46);
            panel2.Controls.Add(label40);
            panel2.Controls.Add(label47);
            panel2.Controls.Add(label45);
            panel2.Location = new System.Drawing.Point(237, 129);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(583, 431);
            panel2.TabIndex = 12;
            panel2.Visible = false;
            // 
            // configKEH
            // 
            configKEH.ForeColor = System.Drawing.Color.Fuchsia;
            configKEH.ImeMode = ImeMode.NoControl;
            configKEH.Location = new System.Drawing.Point(305, 31);
            configKEH.Name = "configKEH";
            configKEH.Size = new System.Drawing.Size(94, 13);
            configKEH.TabIndex = 13;
            configKEH.Text = "{config_KEH}";
            configKEH.Visible = false;
            // 
            // label39
            // 
            label39.ForeColor = System.Drawing.Color.Fuchsia;
            label39.ImeMode = ImeMode.NoControl;
            label39.Location = new System.Drawing.Point(305, 267);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(195, 13);
            label39.TabIndex = 14;
            label39.Text = "{rok_rozlizcenia_na_15 stycznia}/{numer_kolejny}/{numer_roku}";
            label39.Visible = false;
            // 
            // label37
            // 
            label37.ForeColor = System.Drawing.Color.Fuchsia;
            label37.ImeMode = ImeMode.NoControl;
            label37.Location = new System.Drawing.Point(305, 250);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(214, 13);
            label37.TabIndex = 14;
            label37.Text = "{nazwa_pelna_centrali_KEH}";
            label37.Visible = false;
            // 
            // label35
            // 
            label35.ForeColor = System.Drawing.Color.Fuchsia;
            label35.ImeMode = ImeMode.NoControl;
            label35.Location = new System.Drawing.Point(305, 230);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(94, 13);
            label35.TabIndex = 14;
            label35.Text = "{hotel_cp}";
            label35.Visible = false;
            // 
            // label33
            // 
            label33.ForeColor = System.Drawing.Color.Fuchsia;
            label33.ImeMode = ImeMode.NoControl;
            label33.Location = new System.Drawing.Point(305, 205);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(94, 13);
            label33.TabIndex = 14;
            label33.Text = "{miejscowosc}";
            label33.Visible = false;
            // 
            // label23
            // 
            label23.ForeColor = System.Drawing.Color.Fuchsia;
            label23.ImeMode = ImeMode.NoControl;
            label23.Location = new System.Drawing.Point(305, 181);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(94, 13);
            label23.TabIndex = 14;
            label23.Text = "{hotel}";
            label23.Visible = false;
            // 
            // label21
            // 
            label21.ForeColor = System.Drawing.Color.Fuchsia;
            label21.ImeMode = ImeMode.NoControl;
            label21.Location = new System.Drawing.Point(305, 161);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(94, 13);
            label21.TabIndex = 14;
            label21.Text = "{nazwa_krotka}";
            label21.Visible = false;
            // 
            // label19
            // 
            label19.ForeColor = System.Drawing.Color.Fuchsia;
            label19.ImeMode = ImeMode.NoControl;
            label19.Location = new System.Drawing.Point(305, 142);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(94, 13);
            label19.TabIndex = 14;
            label19.Text = "{nazwa_pelna}";
            label19.Visible = false;
            // 
            // label18
            // 
            label18.ForeColor = System.Drawing.Color.Fuchsia;
            label18.ImeMode = ImeMode.NoControl;
            label18.Location = new System.Drawing.Point(305, 120);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(94, 13);
            label18.TabIndex = 14;
            label18.Text = "{rok}";
            label18.Visible = false;
            // 
            // label17
            // 
            label17.ForeColor = System.Drawing.Color.Fuchsia;
            label17.ImeMode = ImeMode.NoControl;
            label17.Location = new System.Drawing.Point(305, 104);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(94, 13);
            label17.TabIndex = 14;
            label17.Text = "{nr_domk}";
            label17.Visible = false;
            // 
            // label15
            // 
            label15.ForeColor = System.Drawing.Color.Fuchsia;
            label15.ImeMode = ImeMode.NoControl;
            label15.Location = new System.Drawing.Point(305, 80);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(94, 13);
            label15.TabIndex = 14;
            label15.Text = "{ulica}";
            label15.Visible = false;
            // 
            // label11
            // 
            label11.ForeColor = System.Drawing.Color.Fuchsia;
            label11.ImeMode = ImeMode.NoControl;
            label11.Location = new System.Drawing.Point(144, 335);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(94, 13);
            label11.TabIndex = 20;
            label11.Text = "{bankNRB}";
            label11.Visible = false;
            // 
            // label8
            // 
            label8.ForeColor = System.Drawing.Color.Fuchsia;
            label8.ImeMode = ImeMode.NoControl;
            label8.Location = new System.Drawing.Point(305, 58);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(94, 13);
            label8.TabIndex = 14;
            label8.Text = "{port_lot}";
            label8.Visible = false;
            // 
            // label6
            // 
            label6.ForeColor = System.Drawing.Color.Fuchsia;
            label6.ImeMode = ImeMode.NoControl;
            label6.Location = new System.Drawing.Point(17, 335);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(94, 13);
            label6.TabIndex = 17;
            label6.Text = "{IBAN}";
            label6.Visible = false;
            // 
            // label4
            // 
            label4.ForeColor = System.Drawing.Color.Fuchsia;
            label4.ImeMode = ImeMode.NoControl;
            label4.Location = new System.Drawing.Point(144, 314);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(94, 13);
            label4.TabIndex = 20;
            label4.Text = "{bankSWIFT}";
            label4.Visible = false;
            // 
            // label3
            // 
            label3.ForeColor = System.Drawing.Color.Fuchsia;
            label3.ImeMode = ImeMode.NoControl;
            label3.Location = new System.Drawing.Point(17, 20);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(94, 13);
            label3.TabIndex = 13;
            label3.Text = "{app_version}";
            label3.Visible = false;
            // 
            // label2
            // 
            label2.ForeColor = System.Drawing.Color.Fuchsia;
            label2.ImeMode = ImeMode.NoControl;
            label2.Location = new System.Drawing.Point(144, 293);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(94, 13);
            label2.TabIndex = 20;
            label2.Text = "{bankNRB}";
            label2.Visible = false;
            // 
            // label1
            // 
            label1.ForeColor = System.Drawing.Color.Fuchsia;
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new System.Drawing.Point(17, 314);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(94, 13);
            label1.TabIndex = 17;
            label1.Text = "{nip}";
            label1.Visible = false;
            // 
            // label10
            // 
            label10.ForeColor = System.Drawing.Color.Fuchsia;
            label10.ImeMode = ImeMode.NoControl;
            label10.Location = new System.Drawing.Point(144, 272);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(94, 13);
            label10.TabIndex = 20;
            label10.Text = "{bankIBAN}";
            label10.Visible = false;
            // 
            // label7
            // 
            label7.ForeColor = System.Drawing.Color.Fuchsia;
            label7.ImeMode = ImeMode.NoControl;
            label7.Location = new System.Drawing.Point(17, 251);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(94, 13);
            label7.TabIndex = 17;
            label7.Text = "{regon}";
            label7.Visible = false;
            // 
            // label5
            // 
            label5.ForeColor = System.Drawing.Color.Fuchsia;
            label5.ImeMode = ImeMode.NoControl;
            label5.Location = new System.Drawing.Point(17, 293);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(94, 13);
            label5.TabIndex = 17;
            label5.Text = "{nrNIP}";
            label5.Visible = false;
            // 
            // label9
            // 
            label9.ForeColor = System.Drawing.Color.Fuchsia;
            label9.ImeMode = ImeMode.NoControl;
            label9.Location = new System.Drawing.Point(144, 20);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(94, 13);
            label9.TabIndex = 13;
            label9.Text = "{nazwa}";
            label9.Visible = false;
            // 
            // label13
            // 
            label13.ForeColor = System.Drawing.Color.Fuchsia;
            label13.ImeMode = ImeMode.NoControl;
            label13.Location = new System.Drawing.Point(17, 272);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(94, 13);
            label13.TabIndex = 17;
            label13.Text = "{nrNIP/nip}";
            label13.Visible = false;
            // 
            // label16
            // 
            label16.ForeColor = System.Drawing.Color.Fuchsia;
            label16.ImeMode = ImeMode.NoControl;
            label16.Location = new System.Drawing.Point(17, 230);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(94, 13);
            label16.TabIndex = 17;
            label16.Text = "{hotel_BankIBAN/bankIBAN}";
            label16.Visible = false;
            // 
            // label20
            // 
            label20.ForeColor = System.Drawing.Color.Fuchsia;
            label20.ImeMode = ImeMode.NoControl;
            label20.Location = new System.Drawing.Point(17, 41);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(94, 13);
            label20.TabIndex = 14;
            label20.Text = "{regon/nip}";
            label20.Visible = false;
            // 
            // label22
            // 
            label22.ForeColor = System.Drawing.Color.Fuchsia;
            label22.ImeMode = ImeMode.NoControl;
            label22.Location = new System.Drawing.Point(17, 209);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(94, 13);
            label22.TabIndex = 16;
            label22.Text = "{hotel_nrNIP}";
            label22.Visible = false;
            // 
            // label24
            // 
            label24.ForeColor = System.Drawing.Color.Fuchsia;
            label24.ImeMode = ImeMode.NoControl;
            label24.Location = new System.Drawing.Point(144, 41);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(94, 13);
            label24.TabIndex = 14;
            label24.Text = "{version}";
            label24.Visible = false;
            // 
            // label25
            // 
            label25.ForeColor = System.Drawing.Color.Fuchsia;
            label25.ImeMode = ImeMode.NoControl;
            label25.Location = new System.Drawing.Point(17, 188);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(94, 13);
            label25.TabIndex = 18;
            label25.Text = "{kod}";
            label25.Visible = false;
            // 
            // label27
            // 
            label27.ForeColor = System.Drawing.Color.Fuchsia;
            label27.ImeMode = ImeMode.NoControl;
            label27.Location = new System.Drawing.Point(17, 83);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(94, 13);
            label27.TabIndex = 12;
            label27.Text = "{FVEU3P_3}";
            label27.Visible = false;
            // 
            // label29
            // 
            label29.ForeColor = System.Drawing.Color.Fuchsia;
            label29.ImeMode = ImeMode.NoControl;
            label29.Location = new System.Drawing.Point(144, 251);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(94, 13);
            label29.TabIndex = 20;
            label29.Text = resources.GetString(StringDecoderThree.DecodeThree(1362726018, 948435482, 1052169391));
            label29.Visible = false;
            // 
            // label31
            // 
            label31.ForeColor = System.Drawing.Color.Fuchsia;
            label31.ImeMode = ImeMode.NoControl;
            label31.Location = new System.Drawing.Point(144, 83);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(94, 13);
            label31.TabIndex = 12;
            label31.Text = "{sfVAT_4}";
            label31.Visible = false;
            // 
            // label30
            // 
            label30.ForeColor = System.Drawing.Color.Fuchsia;
            label30.ImeMode = ImeMode.NoControl;
            label30.Location = new System.Drawing.Point(144, 230);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(94, 13);
            label30.TabIndex = 20;
            label30.Text = "{email}";
            label30.Visible = false;
            // 
            // label28
            // 
            label28.ForeColor = System.Drawing.Color.Fuchsia;
            label28.ImeMode = ImeMode.NoControl;
            label28.Location = new System.Drawing.Point(17, 62);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(94, 13);
            label28.TabIndex = 10;
            label28.Text = "{FVKwyg:_8}";
            label28.Visible = false;
            // 
            // label26
            // 
            label26.ForeColor = System.Drawing.Color.Fuchsia;
            label26.ImeMode = ImeMode.NoControl;
            label26.Location = new System.Drawing.Point(144, 209);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(94, 13);
            label26.TabIndex = 20;
            label26.Text = "{hotel_kraj}";
            label26.Visible = false;
            // 
            // label32
            // 
            label32.ForeColor = System.Drawing.Color.Fuchsia;
            label32.ImeMode = ImeMode.NoControl;
            label32.Location = new System.Drawing.Point(144, 62);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(94, 13);
            label32.TabIndex = 10;
            label32.Text = "{tity_kwyg:_8}";
            label32.Visible = false;
            // 
            // label41
            // 
            label41.ForeColor = System.Drawing.Color.Fuchsia;
            label41.ImeMode = ImeMode.NoControl;
            label41.Location = new System.Drawing.Point(144, 188);
            label41.Name = StringDecoderThree.DecodeThree(643418932, 948435846, 1052169381);
            label41.Size = new System.Drawing.Size(94, 13);
            label41.TabIndex = 20;
            label41.Text = StringDecoderThree.DecodeThree(1098887979, 948433958, 1052169429);
            label41.Visible = false;
            // 
            // label14
            // 
            label14.ForeColor = System.Drawing.Color.Fuchsia;
            label14.ImeMode = ImeMode.NoControl;
            label14.Location = new System.Drawing.Point(17, 104);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(94, 13);
            label14.TabIndex = 11;
            label14.Text = "{FVKwyg:_7}";
            label14.Visible = false;
            // 
            // label12
            // 
            label12.ForeColor = System.Drawing.Color.Fuchsia;
            label12.ImeMode = ImeMode.NoControl;
            label12.Location = new System.Drawing.Point(144, 167);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(94, 13);
            label12.TabIndex = 20;
            label12.Text = "{hotel_email}";
            label12.Visible = false;
            // 
            // label36
            // 
            label36.ForeColor = System.Drawing.Color.Fuchsia;
            label36.ImeMode = ImeMode.NoControl;
            label36.Location = new System.Drawing.Point(144, 104);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(94, 13);
            label36.TabIndex = 11;
            label36.Text = "{tity_kwyg:_7}";
            label36.Visible = false;
            // 
            // label42
            // 
            label42.ForeColor = System.Drawing.Color.Fuchsia;
            label42.ImeMode = ImeMode.NoControl;
            label42.Location = new System.Drawing.Point(17, 167);
            label42.Name = StringDecoderThree.DecodeThree(536518030, 948434246, 1052169381);
            label42.Size = new System.Drawing.Size(94, 13);
            label42.TabIndex = 20;
            label42.Text = StringDecoderThree.DecodeThree(101009608, 948434308, 1052169355);
            label42.Visible = false;
            // 
            // label46
            // 
            label46.ForeColor = System.Drawing.Color.Fuchsia;
            label46.ImeMode = ImeMode.NoControl;
            label46.Location = new System.Drawing.Point(17, 125);
            label46.Name = "label34";
            label46.Size = new System.Drawing.Size(94, 13);
            label46.TabIndex = 15;
            label46.Text = "{version_side}";
            label46.Visible = false;
            // 
            // label40
            // 
            label40.ForeColor = System.Drawing.Color.Fuchsia;
            label40.ImeMode = ImeMode.NoControl;
            label40.Location = new System.Drawing.Point(144, 146);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(94, 13);
            label40.TabIndex = 19;
            label40.Text = "{build_info}";
            label40.Visible = false;
            // 
            // label47
            // 
            label47.ForeColor = System.Drawing.Color.Fuchsia;
            label47.ImeMode = ImeMode.NoControl;
            label47.Location = new System.Drawing.Point(144, 125);
            label47.Name = "label38";
            label47.Size = new System.Drawing.Size(94, 13);
            label47.TabIndex = 15;
            label47.Text = "{application_version}";
            label47.Visible = false;
            // 
            // label45
            // 
            label45.ForeColor = System.Drawing.Color.Fuchsia;
            label45.ImeMode = ImeMode.NoControl;
            label45.Location = new System.Drawing.Point(17, 146);
            label45.Name = StringDecoderThree.DecodeThree(657218891, 948432932, 1052169381);
            label45.Size = new System.Drawing.Size(94, 13);
            label45.TabIndex = 19;
            label45.Text = StringDecoderThree.DecodeThree(1068679363, 948433048, 1052169249);
            label45.Visible = false;
            // 
            // button2
            // 
            button2.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            button2.DialogResult = DialogResult.Cancel;
            button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            button2.Image = Properties.Resources.button_cancel;
            button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button2.ImeMode = ImeMode.NoControl;
            button2.Location = new System.Drawing.Point(303, 10);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(89, 23);
            button2.TabIndex = 9;
            button2.Text = "Anuluj";
            button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            button2.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] {
            "GSM Operator",
            "Optima",
            "Advanced"});
            comboBox1.Location = new System.Drawing.Point(20, 41);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(363, 21);
            comboBox1.TabIndex = 13;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(20, 25);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(296, 13);
            label43.TabIndex = 14;
            label43.Text = "Wybierz program w którym rozliczasz faktury";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(20, 88);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(247, 13);
            label38.TabIndex = 15;
            label38.Text = "Podaj zakres eksportu faktur VAT";
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Location = new System.Drawing.Point(183, 107);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            dateTimePicker1.TabIndex = 16;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(147, 111);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(19, 13);
            label44.TabIndex = 15;
            label44.Text = "od";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(147, 137);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(19, 13);
            label34.TabIndex = 15;
            label34.Text = "do";
            // 
            // dateTimePicker2
            // 
            dateTimePicker2.Location = new System.Drawing.Point(183, 133);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.Size = new System.Drawing.Size(200, 20);
            dateTimePicker2.TabIndex = 16;
            // 
            // ExportForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(404, 213);
            ControlBox = false;
            Controls.Add(dateTimePicker2);
            Controls.Add(label34);
            Controls.Add(dateTimePicker1);
            Controls.Add(label44);
            Controls.Add(label38);
            Controls.Add(label43);
            Controls.Add(comboBox1);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((System.Drawing.Icon) (resources.GetObject("$Icon")));
            Name = "ExportForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Export";
            Load += new EventHandler(ExportForm_Load);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
