/*
 * Lets the user pick a semicolon-separated text file of client records, preview them in a grid and
 * write them to the database. setfile reads the file into an 11-column staging table and fills
 * database from a query on the klient table, keeping the returned id. It then maps each staged row
 * into database, cutting the text fields to length. clickBtnOk later passes database and id to
 * DataBase.Basic.UpdateDataTable, so saving only works after a successful load. Errors during
 * loading or saving are caught and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data;

namespace IxvaTo.mod_klienci
{
    public class ImportForm : Form
    {
        /// <summary>
        /// Holds the mapped rows shown in the grid and saved by clickBtnOk. It stays null until a
        /// file has loaded, so clickBtnOk refuses to run before that.
        /// </summary>
        private DataTable database;
        /// <summary>
        /// Value returned by FillDataTable and handed back unchanged to UpdateDataTable when
        /// saving.
        /// </summary>
        private object id;
        private BindingSource BindSrc = new BindingSource();
        private IContainer components;
        private TextBox file;
        private Button btnFile;
        private Button btnOk;
        private LinkLabel linkExample;
        private DataGridView bindGrid;
        private Label lblInfo;

        public ImportForm()
        {
            InitializeComponent();
        }

        #region metody
        
        /// <summary>
        /// Set the file path and load its rows
        /// </summary>
        private void setfile(object sender, EventArgs e)
        {
            // The code below uses file.Text whether or not the dialog returned OK, so cancelling
            // reloads any earlier path still in the box.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
            dialog.Filter = "txt files (*.txt)|*.txt|csv files (*.csv)|*.csv";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                file.Text = dialog.FileName;
            }
            }

            if (File.Exists(file.Text))
            {
                // Rows are added by position, so the order of these columns must match the order
                // of the fields in each line.
                DataTable orginal = new DataTable();
                orginal.Columns.Add("ImieiNazwisko");
                orginal.Columns.Add("Ulica");
                orginal.Columns.Add("Miasto");
                orginal.Columns.Add("Stano");
                orginal.Columns.Add("Telefon");
                orginal.Columns.Add("Telefon2");
                orginal.Columns.Add("Email");
                orginal.Columns.Add("Notatki");
                orginal.Columns.Add("Kod");
                orginal.Columns.Add("Typ");
                orginal.Columns.Add("Firma");

                //Wczytanie pliku do bufora
                using (StreamReader reader = new StreamReader(file.Text))
                {
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // A line with fewer than 11 fields leaves the remaining columns DBNull,
                        // whose ToString is empty. A line with more fields makes Rows.Add throw,
                        // which the catch below reports.
                        string[] data = line.Split(';');
                        orginal.Rows.Add(data);
                    }

                    //Pobranie, aktualnej tabeli Klient
                    database = new DataTable();
                    id = DataBase.Basic.FillDataTable("SELECT lp FROM klient", database); //wypelnienie id, potrzebne do insertu

                    foreach (DataRow r in orginal.Rows)
                    {
                        string phone = string.Format(StringResourceReaderOne.DecodeResource(1637573992, 1917050365, 1871311059), r[StringResourceReaderOne.DecodeResource(1058158519, 1917050313, 1871311065)], r[StringResourceReaderOne.DecodeResource(1611502973, 1917050311, 1871311071)]);
                        string address = string.Format(StringResourceReaderOne.DecodeResource(1911681644, 1917050275, 1871311049), r[StringResourceReaderOne.DecodeResource(571458528, 1917050297, 1871311071)], r[StringResourceReaderOne.DecodeResource(814472282, 1917050289, 1871311069)], r[StringResourceReaderOne.DecodeResource(1902977893, 1917050253, 1871311065)]);
                        string tel = r["Telefon"].ToString();
                        // Only phone numbers containing a comma are rewritten; in them, commas,
                        // semicolons and spaces all become underscores, so "12, 34" becomes
                        // "12__34".
                        if (tel.IndexOf(",") != -1)
                        {
                            tel = tel.Replace(",", "_").Replace(";", "_").Replace(" ", "_");
                        }

                        // stan is true for every Typ except the exact text "Potencjalny",
                        // including an empty Typ.
                        bool stan = false;
                        if (r["Typ"].ToString() != "Potencjalny")
                           stan = true;
                        // Values are added by position, so their order must match the columns that
                        // FillDataTable set up. Each text is cut with OstValue; for example,
                        // Miasto is cut to 20 characters.
                        database.Rows.Add(OstValue(tel, 127), OstValue(address, 255), OstValue(r["Miasto"].ToString(), 20), OstValue(r["Kod"].ToString(), 50), OstValue(r["Stano"].ToString(), 15), OstValue(phone, 255), OstValue(r["Firma"].ToString(), 15), OstValue(r["Notatki"].ToString(), 255), DateTime.Now, true, stan, false);
                    }

                    //Dodanie zawartosci pliku i wyswietlenie
                    BindSrc.DataSource = database;
                    bindGrid.DataSource = BindSrc;

                }
                catch (Exception)
                {
                    MessageBox.Show(CKlient.Translate("Wystąpił błąd podczas ładowania danych z pliku"));
                }
                }
            }
            else
            {
                MessageBox.Show(CKlient.Translate("Nie wybrano pliku"));
            }
        }
        /// <summary>
        /// Truncates the string to the given length.
        /// </summary>
        /// <returns>The truncated value.</returns>
        /// <param name="str">String.</param>
        /// <param name="len">Maximum length.</param>
        private string OstValue(string str, int len)
        {
            // Example: OstValue("Warszawa", 4) returns "Wars". A string at or under len is
            // returned as it is.
            return (str.Length > len) ? str.Remove(len) : str;
        }

        private void clickBtnOk(object sender, EventArgs e) //zaimportowanie do BD
        {
            // Besides needing loaded rows, the save also checks that the file still exists on
            // disk.
            if (database != null && database.Rows.Count > 0 && File.Exists(file.Text))
            {
                try
                {
                    // Only a result other than -1 closes the form with OK. On -1 the form stays
                    // open and shows no message.
                    if (DataBase.Basic.UpdateDataTable(database, id) != -1)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(CKlient.Translate("Wystąpił błąd podczas importu danych do bazy"));
                }
            }
            else
            {
                MessageBox.Show(CKlient.Translate("Brak pliku lub wierszy do importu"));
            }
        }

        /// <summary>
        /// Shows the expected line layout as a translated message box.
        /// </summary>
        private void example_format(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show(CKlient.Translate(
            @"format kwalifikacji:
                Nazwa;Ulica; ;Miasto;Kod;Telefon;Firma;E-Mail;WWW;Typ
                ----------
                dane osoby lub firmy
                ----------
                Typ = Klient = 0
                Typ = Firma = 1"));
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Frees the components container only on an explicit dispose, then lets the base Form
            // release its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets the grid styles and resources, and wires the file button, the
        /// OK button and the link to setfile, clickBtnOk and example_format. Layout is suspended
        /// until all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportForm));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.file = new TextBox();
            this.btnFile = new Button();
            this.btnOk = new Button();
            this.linkExample = new LinkLabel();
            this.bindGrid = new DataGridView();
            this.lblInfo = new Label();
            ((ISupportInitialize)(this.bindGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // file
            // 
            resources.ApplyResources(this.file, StringResourceReaderOne.DecodeResource(1411341841, 1917049125, 1871311045));
            this.file.Name = StringResourceReaderOne.DecodeResource(889086754, 1917049141, 1871311045);
            // 
            // btnFile
            // 
            resources.ApplyResources(this.btnFile, StringResourceReaderOne.DecodeResource(2139370168, 1917049095, 1871311067));
            this.btnFile.Name = StringResourceReaderOne.DecodeResource(1110300933, 1917049105, 1871311067);
            this.btnFile.UseVisualStyleBackColor = true;
            this.btnFile.Click += new EventHandler(this.setfile);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, StringResourceReaderOne.DecodeResource(1150622061, 1917050595, 1871311067));
            this.btnOk.Name = StringResourceReaderOne.DecodeResource(619139162, 1917050621, 1871311067);
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.clickBtnOk);
            // 
            // linkExample
            // 
            resources.ApplyResources(this.linkExample, StringResourceReaderOne.DecodeResource(68734222, 1917050561, 1871311041));
            this.linkExample.Name = StringResourceReaderOne.DecodeResource(1767550246, 1917050581, 1871311041);
            this.linkExample.TabStop = true;
            this.linkExample.LinkClicked += new LinkLabelLinkClickedEventHandler(this.example_format);
            // 
            // bindGrid
            // 
            this.bindGrid.AllowUserToResizeRows = false;
            resources.ApplyResources(this.bindGrid, StringResourceReaderOne.DecodeResource(1707430449, 1917050547, 1871311055));
            this.bindGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.bindGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font(StringResourceReaderOne.DecodeResource(1701988861, 1917050475, 1871311101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.bindGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.bindGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font(StringResourceReaderOne.DecodeResource(800661706, 1917050435, 1871311101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.bindGrid.DefaultCellStyle = cellStyle;
            this.bindGrid.Name = StringResourceReaderOne.DecodeResource(808369685, 1917050409, 1871311055);
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font(StringResourceReaderOne.DecodeResource(1089872344, 1917050369, 1871311101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.bindGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, StringResourceReaderOne.DecodeResource(522726575, 1917050397, 1871311065));
            this.lblInfo.ForeColor = Color.FromArgb(192, 0, 0);
            this.lblInfo.Name = StringResourceReaderOne.DecodeResource(358521283, 1917050857, 1871311065);
            // 
            // ImportForm
            // 
            resources.ApplyResources(this, StringResourceReaderOne.DecodeResource(1673849365, 1917050855, 1871311071));
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.bindGrid);
            this.Controls.Add(this.linkExample);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnFile);
            this.Controls.Add(this.file);
            this.MinimizeBox = false;
            this.Name = StringResourceReaderOne.DecodeResource(1782105289, 1917050827, 1871311041);
            ((ISupportInitialize)(this.bindGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
