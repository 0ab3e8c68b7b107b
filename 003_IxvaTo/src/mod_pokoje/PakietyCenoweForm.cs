/*
 * Runs a modal editor for one price-package record. The constructor keeps the caller's
 * DataRowView. Load uses the row's pakiet_id to build a CPakietyCenowe object and fills the
 * controls from it. Both save buttons run SaveData, which checks the input, copies control values
 * into the object and the row, and calls Zapisz. On success the form writes pakiet_id back to the
 * row and closes with OK or Yes, while the cancel button closes with Cancel. The two date pickers
 * keep the start date no later than the end date.
 */
namespace IxvaTo.mod_pokoje
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    public class PakietyCenoweForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row handed in by the caller: Load reads pakiet_id from it, and SaveData writes most
        /// edited columns back into it.
        /// </summary>
        private System.Data.DataRowView rowView;
        /// <summary>
        /// Created in Load, so SaveData and the save handlers depend on Load having run first.
        /// </summary>
        private CPakietyCenowe pakiet;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSaveSelect;
        private System.Windows.Forms.Label labelNazwa;
        private System.Windows.Forms.TextBox textBoxNazwa;
        private System.Windows.Forms.Label labelOpis;
        private System.Windows.Forms.TextBox textBoxOpis;
        private System.Windows.Forms.Label labelCena;
        private System.Windows.Forms.NumericUpDown numericCena;
        private System.Windows.Forms.Label labelOsob;
        private System.Windows.Forms.NumericUpDown numericOsob;
        private System.Windows.Forms.Label labelDni;
        private System.Windows.Forms.NumericUpDown numericDni;
        private System.Windows.Forms.PictureBox pictureBoxKolor;
        private System.Windows.Forms.Label labelKolor;
        private System.Windows.Forms.Label labelDataStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label labelDataEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label labelPotwierdzenie;
        private System.Windows.Forms.TextBox textBoxPotwierdzenie;
        private System.Windows.Forms.Button buttonPotwierdzenie;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label labelVat;
        private System.Windows.Forms.NumericUpDown numericVat;
        private System.Windows.Forms.CheckBox checkBoxBlokDni;
        private System.Windows.Forms.CheckBox checkBoxBlokMinDni;
        private System.Windows.Forms.Label labelPosilki;
        private System.Windows.Forms.CheckBox checkBoxPosilek1;
        private System.Windows.Forms.CheckBox checkBoxPosilek2;
        private System.Windows.Forms.CheckBox checkBoxPosilek4;
        private System.Windows.Forms.CheckBox checkBoxPosilek3;
        private System.Windows.Forms.CheckBox checkBoxObowiazkowy;
        private System.Windows.Forms.TextBox textBoxNazwaGrupy;
        private System.Windows.Forms.Label labelNazwaGrupy;

        /// <summary>
        /// The row must not be null and must hold an int in pakiet_id, because Load casts that
        /// column with (int).
        /// </summary>
        public PakietyCenoweForm(DataRowView rowView)
        {
            InitializeComponent();
            this.rowView = rowView;
        }

        private void PakietyCenoweForm_Load(object sender, System.EventArgs e)
        {

            // The (int) cast throws if the column holds DBNull or any other type.
            pakiet = new CPakietyCenowe((int)rowView["pakiet_id"]);
            textBoxNazwa.Text = pakiet.nazwa;
            textBoxOpis.Text = pakiet.opis;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for values outside
            // Minimum..Maximum; for example, a stored dni of 0 fails because numericDni's Minimum
            // is 1.
            numericCena.Value = pakiet.cena;
            numericDni.Value = (decimal)pakiet.dni;
            numericOsob.Value = (decimal)pakiet.osob;
            pictureBoxKolor.BackColor = Color.FromArgb(pakiet.kolor);
            dateTimePickerStart.Value = pakiet.Data_str;
            dateTimePickerEnd.Value = pakiet.Data_end;
            textBoxPotwierdzenie.Text = pakiet.potwierdzenie_path;
            numericVat.Value = (decimal)pakiet.vat;
            checkBoxBlokDni.Checked = pakiet.blok_dni;
            // Setting checkBoxBlokDni.Checked on the line above may fire its handler, which copies
            // the day-block state into checkBoxBlokMinDni. The next line then sets the stored
            // blok_mindni value, so that stored value is what stays checked.
            checkBoxBlokMinDni.Enabled = !checkBoxBlokDni.Checked;
            checkBoxBlokMinDni.Checked = pakiet.blok_mindni;
            checkBoxObowiazkowy.Checked = pakiet.obowiazkowy;
            checkBoxPosilek1.Checked = pakiet.posilek1;
            checkBoxPosilek2.Checked = pakiet.posilek2;
            checkBoxPosilek3.Checked = pakiet.posilek3;
            checkBoxPosilek4.Checked = pakiet.posilek4;
            textBoxNazwaGrupy.Text = pakiet.nazwagrupy;
            // Adds " ID#" plus the id and a closing parenthesis to the title loaded from
            // resources.
            this.Text = this.Text + " ID#" + rowView["pakiet_id"].ToString() + ")";
            textBoxNazwa.Select();

            // The first three meal captions come from Settings.StaleBazy, and the fourth keeps its
            // resource caption.
            checkBoxPosilek1.Text = Settings.StaleBazy.ConstOpis("POSILEK1");
            checkBoxPosilek2.Text = Settings.StaleBazy.ConstOpis("POSILEK2");
            checkBoxPosilek3.Text = Settings.StaleBazy.ConstOpis("POSILEK3");
        }

        private void pictureBoxKolor_Click(object sender, System.EventArgs e)
        {

            ColorDialog colorDialog1 = new ColorDialog();

            colorDialog1.AllowFullOpen = true;
            colorDialog1.FullOpen = true;
            colorDialog1.ShowHelp = false;
            // The dialog opens on the swatch's current colour, so cancelling leaves it unchanged.
            colorDialog1.Color = Color.FromArgb(pictureBoxKolor.BackColor.ToArgb());

            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen colour is kept only as the swatch's BackColor, and SaveData reads it
                // back from there.
                int Kolor = colorDialog1.Color.ToArgb();
                pictureBoxKolor.BackColor = Color.FromArgb(Kolor);
                pictureBoxKolor.Refresh();
            }
        }

        private void buttonPotwierdzenie_Click(object sender, System.EventArgs e)
        {

            OpenFileDialog openFileDialog1 = new OpenFileDialog();



            openFileDialog1.InitialDirectory = Settings.Pozostale.pathDoc;
            openFileDialog1.DefaultExt = Settings.WygladDok.Booking;
            openFileDialog1.Filter = "pdf files (*.pdf)|*.pdf|All files (*.*)|*.*";

            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // Uses the same existence and 255-character checks as SaveData. A path that is too
                // long is rejected with a message, and the old text stays in place.
                if (System.IO.File.Exists(openFileDialog1.FileName))
                {
                    if (openFileDialog1.FileName.Length <= 255)
                    {
                        textBoxPotwierdzenie.Text = openFileDialog1.FileName;
                    }
                    else
                    {
                        MessageBox.Show(CPakietyCenowe.Translate("Podaj krótszą nazwę pliku, max. 255 znaków"));
                    }
                }
            }
        }


        private void buttonSave_Click(object sender, System.EventArgs e)
        {

            // When SaveData returns false the form stays open, so the user can correct the input.
            if (SaveData())
            {
                // Copies the id held by pakiet after Zapisz back into the caller's row.
                rowView["pakiet_id"] = pakiet.pakiet_id;
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Dispose();
            }
        }

        private void buttonSaveSelect_Click(object sender, System.EventArgs e)
        {

            if (SaveData())
            {
                rowView["pakiet_id"] = pakiet.pakiet_id;
                // Yes, rather than OK, tells the caller that the save-and-select button was used.
                DialogResult = System.Windows.Forms.DialogResult.Yes;
                Dispose();
            }
        }

        /// <summary>
        /// Checks run in order, and the first failure gives feedback and returns false. If every
        /// check passes, the values are copied and the method returns the result of Zapisz.
        /// </summary>
        private bool SaveData()
        {

            // An empty name is replaced by the translated placeholder, which itself counts as
            // invalid. Example: the first press turns "" into the placeholder, and a second press
            // still fails until the user types a real name.
            if (textBoxNazwa.Text == "" || textBoxNazwa.Text == CPakietyCenowe.Translate("Brak nazwy"))
            {
                textBoxNazwa.Text = CPakietyCenowe.Translate("Brak nazwy");
                textBoxNazwa.Select();
            }
            else if (!System.IO.File.Exists(textBoxPotwierdzenie.Text) && textBoxPotwierdzenie.Text != "")
            {
                // An empty path is allowed, but a path to a missing file is cleared, so the next
                // save attempt can pass this check.
                MessageBox.Show(CPakietyCenowe.Translate("Podany plik nie istnieje na dysku, podaj właściwy plik"));
                textBoxPotwierdzenie.Text = "";
            }
            else if (textBoxPotwierdzenie.Text.Length > 255)
            {
                MessageBox.Show(CPakietyCenowe.Translate("Podaj krótszą nazwę pliku, max. 255 znaków"));
            }
            else
            {
                // Each chained assignment stores the same value in the object and the row. The row
                // therefore already holds the edits before Zapisz runs, whatever its result.
                rowView["nazwa"] = pakiet.nazwa = textBoxNazwa.Text;
                rowView["opis"] = pakiet.opis = textBoxOpis.Text;
                rowView["cena"] = pakiet.cena = numericCena.Value;
                // These byte casts fit because the designer limits dni and osob to 1..127 and vat
                // to 0..99.
                rowView["dni"] = pakiet.dni = (byte)numericDni.Value;
                rowView["osob"] = pakiet.osob = (byte)numericOsob.Value;
                // kolor, potwierdzenie_path and nazwagrupy are set only on the object, not on the
                // row.
                pakiet.kolor = pictureBoxKolor.BackColor.ToArgb();
                rowView["Data_start"] = pakiet.Data_str = dateTimePickerStart.Value;
                rowView["Data_end"] = pakiet.Data_end = dateTimePickerEnd.Value;
                pakiet.potwierdzenie_path = textBoxPotwierdzenie.Text;
                rowView["vat"] = pakiet.vat = (byte)numericVat.Value;
                rowView["blok_dni"] = pakiet.blok_dni = checkBoxBlokDni.Checked;
                rowView["blok_mindni"] = pakiet.blok_mindni = checkBoxBlokMinDni.Checked;
                rowView["obowiazkowy"] = pakiet.obowiazkowy = checkBoxObowiazkowy.Checked;
                rowView["posilek1"] = pakiet.posilek1 = checkBoxPosilek1.Checked;
                rowView["posilek2"] = pakiet.posilek2 = checkBoxPosilek2.Checked;
                rowView["posilek3"] = pakiet.posilek3 = checkBoxPosilek3.Checked;
                rowView["posilek4"] = pakiet.posilek4 = checkBoxPosilek4.Checked;
                pakiet.nazwagrupy = textBoxNazwaGrupy.Text;

                // Returns true only when Zapisz reports success.
                if (pakiet.Zapisz())
                {
                    return true;
                }
            }

            return false;
        }

        private void dateTimePickerStart_ValueChanged(object sender, System.EventArgs e)
        {

            // Moving start past end drags end along with it; for example, start set to the 10th
            // with end on the 5th moves end to the 10th. The end picker's handler then runs and
            // finds no conflict.
            if (dateTimePickerStart.Value > dateTimePickerEnd.Value)
            {
                dateTimePickerEnd.Value = dateTimePickerStart.Value;
            }
        }

        private void dateTimePickerEnd_ValueChanged(object sender, System.EventArgs e)
        {

            // Mirrors the start handler: moving end before start pulls start back to the same
            // date.
            if (dateTimePickerStart.Value > dateTimePickerEnd.Value)
            {
                dateTimePickerStart.Value = dateTimePickerEnd.Value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from resource keys and sets the numeric ranges the casts in SaveData
        /// rely on. It also wires the event handlers, including the inline one that locks
        /// checkBoxBlokMinDni, checked, while the day block is on.
        /// </summary>
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PakietyCenoweForm));
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonSaveSelect = new System.Windows.Forms.Button();
            this.labelNazwa = new System.Windows.Forms.Label();
            this.textBoxNazwa = new System.Windows.Forms.TextBox();
            this.labelOpis = new System.Windows.Forms.Label();
            this.textBoxOpis = new System.Windows.Forms.TextBox();
            this.numericCena = new System.Windows.Forms.NumericUpDown();
            this.labelCena = new System.Windows.Forms.Label();
            this.labelOsob = new System.Windows.Forms.Label();
            this.numericOsob = new System.Windows.Forms.NumericUpDown();
            this.labelDni = new System.Windows.Forms.Label();
            this.numericDni = new System.Windows.Forms.NumericUpDown();
            this.labelKolor = new System.Windows.Forms.Label();
            this.labelDataStart = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.labelDataEnd = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.labelPotwierdzenie = new System.Windows.Forms.Label();
            this.textBoxPotwierdzenie = new System.Windows.Forms.TextBox();
            this.buttonPotwierdzenie = new System.Windows.Forms.Button();
            this.pictureBoxKolor = new System.Windows.Forms.PictureBox();
            this.labelVat = new System.Windows.Forms.Label();
            this.numericVat = new System.Windows.Forms.NumericUpDown();
            this.checkBoxBlokDni = new System.Windows.Forms.CheckBox();
            this.checkBoxBlokMinDni = new System.Windows.Forms.CheckBox();
            this.labelPosilki = new System.Windows.Forms.Label();
            this.checkBoxPosilek1 = new System.Windows.Forms.CheckBox();
            this.checkBoxPosilek2 = new System.Windows.Forms.CheckBox();
            this.checkBoxPosilek4 = new System.Windows.Forms.CheckBox();
            this.checkBoxPosilek3 = new System.Windows.Forms.CheckBox();
            this.checkBoxObowiazkowy = new System.Windows.Forms.CheckBox();
            this.textBoxNazwaGrupy = new System.Windows.Forms.TextBox();
            this.labelNazwaGrupy = new System.Windows.Forms.Label();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOsob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKolor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVat)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.SystemColors.Control;
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Controls.Add(this.buttonSave);
            this.panelButtons.Controls.Add(this.buttonSaveSelect);
            resources.ApplyResources(this.panelButtons, "frg");
            this.panelButtons.Name = "frg";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "frh");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.buttonCancel.Name = "frh";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "fsc");
            this.buttonSave.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.buttonSave.Name = "fsc";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += buttonSave_Click;
            // 
            // buttonSaveSelect
            // 
            resources.ApplyResources(this.buttonSaveSelect, "fri");
            this.buttonSaveSelect.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.buttonSaveSelect.Name = "fri";
            this.buttonSaveSelect.UseVisualStyleBackColor = true;
            this.buttonSaveSelect.Click += buttonSaveSelect_Click;
            // 
            // labelNazwa
            // 
            resources.ApplyResources(this.labelNazwa, "frj");
            this.labelNazwa.Name = "frj";
            // 
            // textBoxNazwa
            // 
            resources.ApplyResources(this.textBoxNazwa, "frk");
            this.textBoxNazwa.Name = "frk";
            // 
            // labelOpis
            // 
            resources.ApplyResources(this.labelOpis, "frl");
            this.labelOpis.Name = "frl";
            // 
            // textBoxOpis
            // 
            resources.ApplyResources(this.textBoxOpis, "frm");
            this.textBoxOpis.Name = "frm";
            // 
            // numericCena
            // 
            this.numericCena.DecimalPlaces = 2;
            resources.ApplyResources(this.numericCena, "fro");
            this.numericCena.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericCena.Name = "fro";
            // 
            // labelCena
            // 
            resources.ApplyResources(this.labelCena, "frn");
            this.labelCena.Name = "frn";
            // 
            // labelOsob
            // 
            resources.ApplyResources(this.labelOsob, "frp");
            this.labelOsob.Name = "frp";
            // 
            // numericOsob
            // 
            resources.ApplyResources(this.numericOsob, "frq");
            this.numericOsob.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericOsob.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericOsob.Name = "frq";
            this.numericOsob.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDni
            // 
            resources.ApplyResources(this.labelDni, "frr");
            this.labelDni.Name = "frr";
            // 
            // numericDni
            // 
            resources.ApplyResources(this.numericDni, "frs");
            this.numericDni.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericDni.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericDni.Name = "frs";
            this.numericDni.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelKolor
            // 
            resources.ApplyResources(this.labelKolor, "fru");
            this.labelKolor.Name = "fru";
            // 
            // labelDataStart
            // 
            resources.ApplyResources(this.labelDataStart, "frv");
            this.labelDataStart.Name = "frv";
            // 
            // dateTimePickerStart
            // 
            resources.ApplyResources(this.dateTimePickerStart, "frw");
            this.dateTimePickerStart.Name = "frw";
            this.dateTimePickerStart.ValueChanged += dateTimePickerStart_ValueChanged;
            // 
            // labelDataEnd
            // 
            resources.ApplyResources(this.labelDataEnd, "frx");
            this.labelDataEnd.Name = "frx";
            // 
            // dateTimePickerEnd
            // 
            resources.ApplyResources(this.dateTimePickerEnd, "fry");
            this.dateTimePickerEnd.Name = "fry";
            this.dateTimePickerEnd.ValueChanged += dateTimePickerEnd_ValueChanged;
            // 
            // labelPotwierdzenie
            // 
            resources.ApplyResources(this.labelPotwierdzenie, "frz");
            this.labelPotwierdzenie.Name = "frz";
            // 
            // textBoxPotwierdzenie
            // 
            resources.ApplyResources(this.textBoxPotwierdzenie, "fsa");
            this.textBoxPotwierdzenie.Name = "fsa";
            // 
            // buttonPotwierdzenie
            // 
            resources.ApplyResources(this.buttonPotwierdzenie, "fsb");
            this.buttonPotwierdzenie.Name = "fsb";
            this.buttonPotwierdzenie.UseVisualStyleBackColor = true;
            this.buttonPotwierdzenie.Click += buttonPotwierdzenie_Click;
            // 
            // pictureBoxKolor
            // 
            this.pictureBoxKolor.BackColor = System.Drawing.Color.Black;
            this.pictureBoxKolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBoxKolor, "frt");
            this.pictureBoxKolor.Name = "frt";
            this.pictureBoxKolor.TabStop = false;
            this.pictureBoxKolor.Click += pictureBoxKolor_Click;
            // 
            // labelVat
            // 
            resources.ApplyResources(this.labelVat, "fsd");
            this.labelVat.Name = "fsd";
            // 
            // numericVat
            // 
            resources.ApplyResources(this.numericVat, "fse");
            this.numericVat.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericVat.Name = "fse";
            // 
            // checkBoxBlokDni
            // 
            resources.ApplyResources(this.checkBoxBlokDni, "fsf");
            this.checkBoxBlokDni.Checked = true;
            this.checkBoxBlokDni.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBlokDni.Name = "fsf";
            this.checkBoxBlokDni.UseVisualStyleBackColor = true;
            this.checkBoxBlokDni.CheckedChanged += new System.EventHandler
            (delegate (object sender, System.EventArgs e)
            {
                checkBoxBlokMinDni.Checked = checkBoxBlokDni.Checked;
                checkBoxBlokMinDni.Enabled = !checkBoxBlokDni.Checked;
            })
            ;
            // 
            // checkBoxBlokMinDni
            // 
            resources.ApplyResources(this.checkBoxBlokMinDni, "fsg");
            this.checkBoxBlokMinDni.Checked = true;
            this.checkBoxBlokMinDni.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBlokMinDni.Name = "fsg";
            this.checkBoxBlokMinDni.UseVisualStyleBackColor = true;
            // 
            // labelPosilki
            // 
            resources.ApplyResources(this.labelPosilki, "fsh");
            this.labelPosilki.Name = "fsh";
            // 
            // checkBoxPosilek1
            // 
            resources.ApplyResources(this.checkBoxPosilek1, "fsi");
            this.checkBoxPosilek1.Name = "fsi";
            this.checkBoxPosilek1.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosilek2
            // 
            resources.ApplyResources(this.checkBoxPosilek2, "fsj");
            this.checkBoxPosilek2.Name = "fsj";
            this.checkBoxPosilek2.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosilek4
            // 
            resources.ApplyResources(this.checkBoxPosilek4, "fsk");
            this.checkBoxPosilek4.Name = "fsk";
            this.checkBoxPosilek4.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosilek3
            // 
            resources.ApplyResources(this.checkBoxPosilek3, "fsl");
            this.checkBoxPosilek3.Name = "fsl";
            this.checkBoxPosilek3.UseVisualStyleBackColor = true;
            // 
            // checkBoxObowiazkowy
            // 
            resources.ApplyResources(this.checkBoxObowiazkowy, "fsm");
            this.checkBoxObowiazkowy.Name = "fsm";
            this.checkBoxObowiazkowy.UseVisualStyleBackColor = true;
            // 
            // textBoxNazwaGrupy
            // 
            resources.ApplyResources(this.textBoxNazwaGrupy, "fsn");
            this.textBoxNazwaGrupy.Name = "fsn";
            // 
            // labelNazwaGrupy
            // 
            resources.ApplyResources(this.labelNazwaGrupy, "fso");
            this.labelNazwaGrupy.Name = "fso";
            // 
            // PakietyCenoweForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.buttonCancel;
            this.ControlBox = false;
            this.Controls.Add(this.textBoxNazwaGrupy);
            this.Controls.Add(this.labelNazwaGrupy);
            this.Controls.Add(this.checkBoxObowiazkowy);
            this.Controls.Add(this.checkBoxPosilek3);
            this.Controls.Add(this.checkBoxPosilek4);
            this.Controls.Add(this.checkBoxPosilek2);
            this.Controls.Add(this.checkBoxPosilek1);
            this.Controls.Add(this.labelPosilki);
            this.Controls.Add(this.checkBoxBlokMinDni);
            this.Controls.Add(this.checkBoxBlokDni);
            this.Controls.Add(this.buttonPotwierdzenie);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.dateTimePickerStart);
            this.Controls.Add(this.pictureBoxKolor);
            this.Controls.Add(this.labelDataEnd);
            this.Controls.Add(this.labelDataStart);
            this.Controls.Add(this.labelKolor);
            this.Controls.Add(this.numericDni);
            this.Controls.Add(this.numericOsob);
            this.Controls.Add(this.numericVat);
            this.Controls.Add(this.numericCena);
            this.Controls.Add(this.labelDni);
            this.Controls.Add(this.labelOsob);
            this.Controls.Add(this.labelVat);
            this.Controls.Add(this.textBoxOpis);
            this.Controls.Add(this.labelCena);
            this.Controls.Add(this.labelOpis);
            this.Controls.Add(this.textBoxPotwierdzenie);
            this.Controls.Add(this.textBoxNazwa);
            this.Controls.Add(this.labelPotwierdzenie);
            this.Controls.Add(this.labelNazwa);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PakietyCenoweForm";
            this.Load += PakietyCenoweForm_Load;
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOsob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKolor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
