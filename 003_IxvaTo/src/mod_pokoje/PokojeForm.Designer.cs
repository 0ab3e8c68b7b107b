namespace IxvaTo.mod_pokoje
{
    partial class PokojeForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBoxNazwa;
        private System.Windows.Forms.TextBox textBoxNazwa;
        private System.Windows.Forms.Button buttonAnuluj;
        private System.Windows.Forms.TextBox textNumer;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Button buttonMore;
        private System.Windows.Forms.DataGridView dataGridViewCeny;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonUsun;
        private System.Windows.Forms.Button buttonEdytuj;
        private System.Windows.Forms.Button buttonDodaj;
        private System.Windows.Forms.GroupBox groupBoxCena;
        private System.Windows.Forms.RadioButton radioButtonPokojIlosc;
        private System.Windows.Forms.RadioButton radioButtonPokojKwota;
        private System.Windows.Forms.TextBox numericUpDownDoDoba;
        private System.Windows.Forms.Label labelPokojNiedostepnyOpisT;
        private System.Windows.Forms.TextBox numericUpDownOsGodz;
        private System.Windows.Forms.Label labelPokojDostepnyOpisT;
        private System.Windows.Forms.TextBox numericUpDownOsN;
        private System.Windows.Forms.Label labelPokojDostepnyOpisN;
        private System.Windows.Forms.TextBox numericUpDownPokojIlosc;
        private System.Windows.Forms.Label labelPokojIlosc;
        private System.Windows.Forms.ComboBox comboBoxLiczbaMin;
        private System.Windows.Forms.TabControl tabControlAll;
        private System.Windows.Forms.TabPage tabPageOgolne;
        private System.Windows.Forms.TabPage tabPageCeny;
        private System.Windows.Forms.GroupBox groupBoxPolozenie;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownPietro;
        private System.Windows.Forms.NumericUpDown numericUpDownPokoj;
        private System.Windows.Forms.NumericUpDown numericUpDownKondygnacja;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox chlGrupy;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPageOpcje;
        private System.Windows.Forms.CheckBox checkBoxUzywana;
        private System.Windows.Forms.CheckBox checkBoxJest;
        private System.Windows.Forms.CheckBox checkBoxSprzatane;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDownReguly;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxGrupR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelUwagaCeny;
        private System.Windows.Forms.Label labelBladZapisu;
        private System.Windows.Forms.Label labelBladTytul;
        private System.Windows.Forms.Label labelOpcjeZabudowy;
        private System.Windows.Forms.Label labelNaglowek3;
        private System.Windows.Forms.Label labelNaglowek2;
        private System.Windows.Forms.Label labelNaglowek1;
        private System.Windows.Forms.GroupBox groupBoxTyp;
        private System.Windows.Forms.RadioButton radioButtonTyp0;
        private System.Windows.Forms.CheckBox checkBoxAktywny;
        private System.Windows.Forms.RadioButton radioButtonTyp3;
        private System.Windows.Forms.RadioButton radioButtonTyp2;
        private System.Windows.Forms.RadioButton radioButtonTyp1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxOpis;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxInfo;
        private System.Windows.Forms.ComboBox comboBoxKategoria;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownLiczbaMiejsc;
        private System.Windows.Forms.Label labelLiczbaMiejsc;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox numericUpDownKwota;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PokojeForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxNazwa = new System.Windows.Forms.GroupBox();
            this.labelBladZapisu = new System.Windows.Forms.Label();
            this.labelOpcjeZabudowy = new System.Windows.Forms.Label();
            this.labelBladTytul = new System.Windows.Forms.Label();
            this.textBoxNazwa = new System.Windows.Forms.TextBox();
            this.textNumer = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.dataGridViewCeny = new System.Windows.Forms.DataGridView();
            this.buttonAnuluj = new System.Windows.Forms.Button();
            this.buttonUsun = new System.Windows.Forms.Button();
            this.buttonEdytuj = new System.Windows.Forms.Button();
            this.buttonDodaj = new System.Windows.Forms.Button();
            this.buttonMore = new System.Windows.Forms.Button();
            this.groupBoxCena = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownLiczbaMiejsc = new System.Windows.Forms.NumericUpDown();
            this.labelLiczbaMiejsc = new System.Windows.Forms.Label();
            this.numericUpDownDoDoba = new System.Windows.Forms.TextBox();
            this.labelPokojNiedostepnyOpisT = new System.Windows.Forms.Label();
            this.numericUpDownOsGodz = new System.Windows.Forms.TextBox();
            this.labelPokojDostepnyOpisT = new System.Windows.Forms.Label();
            this.numericUpDownOsN = new System.Windows.Forms.TextBox();
            this.labelPokojDostepnyOpisN = new System.Windows.Forms.Label();
            this.numericUpDownPokojIlosc = new System.Windows.Forms.TextBox();
            this.labelPokojIlosc = new System.Windows.Forms.Label();
            this.radioButtonPokojIlosc = new System.Windows.Forms.RadioButton();
            this.numericUpDownKwota = new System.Windows.Forms.TextBox();
            this.radioButtonPokojKwota = new System.Windows.Forms.RadioButton();
            this.labelUwagaCeny = new System.Windows.Forms.Label();
            this.comboBoxLiczbaMin = new System.Windows.Forms.ComboBox();
            this.tabControlAll = new System.Windows.Forms.TabControl();
            this.tabPageOgolne = new System.Windows.Forms.TabPage();
            this.comboBoxGrupR = new System.Windows.Forms.ComboBox();
            this.groupBoxPolozenie = new System.Windows.Forms.GroupBox();
            this.numericUpDownPietro = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPokoj = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownKondygnacja = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.textBoxOpis = new System.Windows.Forms.TextBox();
            this.tabPageCeny = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.labelNaglowek3 = new System.Windows.Forms.Label();
            this.labelNaglowek2 = new System.Windows.Forms.Label();
            this.labelNaglowek1 = new System.Windows.Forms.Label();
            this.chlGrupy = new System.Windows.Forms.CheckedListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPageOpcje = new System.Windows.Forms.TabPage();
            this.comboBoxKategoria = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBoxTyp = new System.Windows.Forms.GroupBox();
            this.radioButtonTyp3 = new System.Windows.Forms.RadioButton();
            this.radioButtonTyp2 = new System.Windows.Forms.RadioButton();
            this.radioButtonTyp1 = new System.Windows.Forms.RadioButton();
            this.radioButtonTyp0 = new System.Windows.Forms.RadioButton();
            this.numericUpDownReguly = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBoxAktywny = new System.Windows.Forms.CheckBox();
            this.checkBoxUzywana = new System.Windows.Forms.CheckBox();
            this.checkBoxJest = new System.Windows.Forms.CheckBox();
            this.checkBoxSprzatane = new System.Windows.Forms.CheckBox();
            this.groupBoxNazwa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCeny)).BeginInit();
            this.groupBoxCena.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiczbaMiejsc)).BeginInit();
            this.tabControlAll.SuspendLayout();
            this.tabPageOgolne.SuspendLayout();
            this.groupBoxPolozenie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPietro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPokoj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKondygnacja)).BeginInit();
            this.tabPageCeny.SuspendLayout();
            this.tabPageOpcje.SuspendLayout();
            this.groupBoxTyp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReguly)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, ResourceStringDecoder.DecodeString(1404075275, 1083033864, 1786016000));
            this.label1.Name = ResourceStringDecoder.DecodeString(2147354261, 1083033910, 1786016000);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, ResourceStringDecoder.DecodeString(1028179219, 1083033950, 1786016010));
            this.label2.Name = ResourceStringDecoder.DecodeString(1958297011, 1083033926, 1786016010);
            // 
            // groupBoxNazwa
            // 
            this.groupBoxNazwa.Controls.Add(this.labelBladZapisu);
            this.groupBoxNazwa.Controls.Add(this.labelOpcjeZabudowy);
            this.groupBoxNazwa.Controls.Add(this.labelBladTytul);
            this.groupBoxNazwa.Controls.Add(this.textBoxNazwa);
            resources.ApplyResources(this.groupBoxNazwa, ResourceStringDecoder.DecodeString(1361296314, 1083033972, 1786016000));
            this.groupBoxNazwa.Name = ResourceStringDecoder.DecodeString(815464484, 1083033954, 1786016000);
            this.groupBoxNazwa.TabStop = false;
            // 
            // labelBladZapisu
            // 
            resources.ApplyResources(this.labelBladZapisu, ResourceStringDecoder.DecodeString(2013025688, 1083034002, 1786016002));
            this.labelBladZapisu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.labelBladZapisu.ForeColor = System.Drawing.Color.Fuchsia;
            this.labelBladZapisu.Name = ResourceStringDecoder.DecodeString(1560431092, 1083033986, 1786016002);
            // 
            // labelOpcjeZabudowy
            // 
            resources.ApplyResources(this.labelOpcjeZabudowy, ResourceStringDecoder.DecodeString(996122795, 1083034032, 1786016000));
            this.labelOpcjeZabudowy.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.labelOpcjeZabudowy.ForeColor = System.Drawing.Color.Fuchsia;
            this.labelOpcjeZabudowy.Name = ResourceStringDecoder.DecodeString(709753158, 1083034078, 1786016000);
            // 
            // labelBladTytul
            // 
            resources.ApplyResources(this.labelBladTytul, ResourceStringDecoder.DecodeString(1193463689, 1083034062, 1786016002));
            this.labelBladTytul.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.labelBladTytul.ForeColor = System.Drawing.Color.Fuchsia;
            this.labelBladTytul.Name = ResourceStringDecoder.DecodeString(1132884444, 1083034110, 1786016002);
            // 
            // textBoxNazwa
            // 
            this.textBoxNazwa.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNazwa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBoxNazwa, ResourceStringDecoder.DecodeString(155328101, 1083034098, 1786016030));
            this.textBoxNazwa.Name = ResourceStringDecoder.DecodeString(875952163, 1083034086, 1786016030);
            // 
            // textNumer
            // 
            resources.ApplyResources(this.textNumer, ResourceStringDecoder.DecodeString(992324939, 1083034134, 1786016002));
            this.textNumer.Name = ResourceStringDecoder.DecodeString(1747676937, 1083034118, 1786016002);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, ResourceStringDecoder.DecodeString(1140584388, 1083034162, 1786016006));
            this.label14.Name = ResourceStringDecoder.DecodeString(1155787517, 1083034206, 1786016006);
            // 
            // dataGridViewCeny
            // 
            this.dataGridViewCeny.AllowUserToAddRows = false;
            this.dataGridViewCeny.AllowUserToDeleteRows = false;
            this.dataGridViewCeny.AllowUserToResizeColumns = false;
            this.dataGridViewCeny.AllowUserToResizeRows = false;
            this.dataGridViewCeny.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewCeny.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewCeny.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewCeny.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridViewCeny, ResourceStringDecoder.DecodeString(1511654418, 1083034178, 1786016014));
            this.dataGridViewCeny.Name = ResourceStringDecoder.DecodeString(1682856800, 1083034214, 1786016014);
            this.dataGridViewCeny.ReadOnly = true;
            this.dataGridViewCeny.RowHeadersVisible = false;
            this.dataGridViewCeny.RowTemplate.Height = 24;
            this.dataGridViewCeny.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCeny.DoubleClick += new System.EventHandler(this.buttonEdytuj_Click);
            // 
            // buttonAnuluj
            // 
            resources.ApplyResources(this.buttonAnuluj, ResourceStringDecoder.DecodeString(1396707501, 1083034260, 1786016000));
            this.buttonAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnuluj.Image = IxvaTo.Properties.Resources.button_cancel;
            this.buttonAnuluj.Name = ResourceStringDecoder.DecodeString(1928494909, 1083034242, 1786016000);
            this.buttonAnuluj.UseVisualStyleBackColor = true;
            this.buttonAnuluj.Click += new System.EventHandler(this.buttonAnuluj_Click);
            // 
            // buttonUsun
            // 
            resources.ApplyResources(this.buttonUsun, ResourceStringDecoder.DecodeString(1189962579, 1083034292, 1786016028));
            this.buttonUsun.Name = ResourceStringDecoder.DecodeString(1052912683, 1083034278, 1786016028);
            this.buttonUsun.UseVisualStyleBackColor = true;
            this.buttonUsun.Click += new System.EventHandler(this.buttonUsun_Click);
            // 
            // buttonEdytuj
            // 
            resources.ApplyResources(this.buttonEdytuj, ResourceStringDecoder.DecodeString(80544715, 1083034324, 1786016000));
            this.buttonEdytuj.Name = ResourceStringDecoder.DecodeString(1499388529, 1083034306, 1786016000);
            this.buttonEdytuj.UseVisualStyleBackColor = true;
            this.buttonEdytuj.Click += new System.EventHandler(this.buttonEdytuj_Click);
            // 
            // buttonDodaj
            // 
            resources.ApplyResources(this.buttonDodaj, ResourceStringDecoder.DecodeString(5984782, 1083034354, 1786016002));
            this.buttonDodaj.Name = ResourceStringDecoder.DecodeString(165345023, 1083034338, 1786016002);
            this.buttonDodaj.UseVisualStyleBackColor = true;
            this.buttonDodaj.Click += new System.EventHandler(this.buttonDodaj_Click);
            // 
            // buttonMore
            // 
            resources.ApplyResources(this.buttonMore, ResourceStringDecoder.DecodeString(839064090, 1083034384, 1786016000));
            this.buttonMore.Image = IxvaTo.Properties.Resources.button_ok;
            this.buttonMore.Name = ResourceStringDecoder.DecodeString(827645938, 1083034430, 1786016000);
            this.buttonMore.UseVisualStyleBackColor = true;
            this.buttonMore.Click += new System.EventHandler(this.buttonMore_Click);
            // 
            // groupBoxCena
            // 
            this.groupBoxCena.Controls.Add(this.label9);
            this.groupBoxCena.Controls.Add(this.numericUpDownLiczbaMiejsc);
            this.groupBoxCena.Controls.Add(this.labelLiczbaMiejsc);
            this.groupBoxCena.Controls.Add(this.numericUpDownDoDoba);
            this.groupBoxCena.Controls.Add(this.labelPokojNiedostepnyOpisT);
            this.groupBoxCena.Controls.Add(this.numericUpDownOsGodz);
            this.groupBoxCena.Controls.Add(this.labelPokojDostepnyOpisT);
            this.groupBoxCena.Controls.Add(this.numericUpDownOsN);
            this.groupBoxCena.Controls.Add(this.labelPokojDostepnyOpisN);
            this.groupBoxCena.Controls.Add(this.numericUpDownPokojIlosc);
            this.groupBoxCena.Controls.Add(this.labelPokojIlosc);
            this.groupBoxCena.Controls.Add(this.radioButtonPokojIlosc);
            this.groupBoxCena.Controls.Add(this.numericUpDownKwota);
            this.groupBoxCena.Controls.Add(this.radioButtonPokojKwota);
            resources.ApplyResources(this.groupBoxCena, ResourceStringDecoder.DecodeString(1499461223, 1083034412, 1786016000));
            this.groupBoxCena.Name = ResourceStringDecoder.DecodeString(692990703, 1083034458, 1786016000);
            this.groupBoxCena.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, ResourceStringDecoder.DecodeString(1163941310, 1083034494, 1786016014));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Name = ResourceStringDecoder.DecodeString(576261984, 1083034466, 1786016014);
            // 
            // numericUpDownLiczbaMiejsc
            // 
            this.numericUpDownLiczbaMiejsc.DecimalPlaces = 2;
            resources.ApplyResources(this.numericUpDownLiczbaMiejsc, ResourceStringDecoder.DecodeString(861483361, 1083034510, 1786016006));
            this.numericUpDownLiczbaMiejsc.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericUpDownLiczbaMiejsc.Name = ResourceStringDecoder.DecodeString(223091783, 1083034554, 1786016006);
            // 
            // labelLiczbaMiejsc
            // 
            resources.ApplyResources(this.labelLiczbaMiejsc, ResourceStringDecoder.DecodeString(2021682906, 1083034534, 1786016006));
            this.labelLiczbaMiejsc.Name = ResourceStringDecoder.DecodeString(1838689786, 1083034578, 1786016006);
            // 
            // numericUpDownDoDoba
            // 
            this.numericUpDownDoDoba.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            resources.ApplyResources(this.numericUpDownDoDoba, ResourceStringDecoder.DecodeString(1095473727, 1083034564, 1786016028));
            this.numericUpDownDoDoba.Name = ResourceStringDecoder.DecodeString(1264036320, 1083034614, 1786016028);
            this.numericUpDownDoDoba.TextChanged += new System.EventHandler(this.textBoxKwota_TextChanged);
            this.numericUpDownDoDoba.Click += new System.EventHandler(this.textBox_Click);
            this.numericUpDownDoDoba.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKwota_KeyPress);
            // 
            // labelPokojNiedostepnyOpisT
            // 
            resources.ApplyResources(this.labelPokojNiedostepnyOpisT, ResourceStringDecoder.DecodeString(627500503, 1083034598, 1786016002));
            this.labelPokojNiedostepnyOpisT.Name = ResourceStringDecoder.DecodeString(2044840245, 1083032598, 1786016002);
            // 
            // numericUpDownOsGodz
            // 
            this.numericUpDownOsGodz.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            resources.ApplyResources(this.numericUpDownOsGodz, ResourceStringDecoder.DecodeString(66009208, 1083032584, 1786016028));
            this.numericUpDownOsGodz.Name = ResourceStringDecoder.DecodeString(1656640297, 1083032634, 1786016028);
            this.numericUpDownOsGodz.TextChanged += new System.EventHandler(this.textBoxKwota_TextChanged);
            this.numericUpDownOsGodz.Click += new System.EventHandler(this.textBox_Click);
            this.numericUpDownOsGodz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKwota_KeyPress);
            // 
            // labelPokojDostepnyOpisT
            // 
            resources.ApplyResources(this.labelPokojDostepnyOpisT, ResourceStringDecoder.DecodeString(33624643, 1083032618, 1786016002));
            this.labelPokojDostepnyOpisT.Name = ResourceStringDecoder.DecodeString(1636456441, 1083032666, 1786016002);
            // 
            // numericUpDownOsN
            // 
            this.numericUpDownOsN.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            resources.ApplyResources(this.numericUpDownOsN, ResourceStringDecoder.DecodeString(1488954240, 1083032652, 1786016028));
            this.numericUpDownOsN.Name = ResourceStringDecoder.DecodeString(1813496276, 1083032702, 1786016028);
            this.numericUpDownOsN.TextChanged += new System.EventHandler(this.textBoxKwota_TextChanged);
            this.numericUpDownOsN.Click += new System.EventHandler(this.textBox_Click);
            this.numericUpDownOsN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKwota_KeyPress);
            // 
            // labelPokojDostepnyOpisN
            // 
            resources.ApplyResources(this.labelPokojDostepnyOpisN, ResourceStringDecoder.DecodeString(2004028460, 1083032686, 1786016002));
            this.labelPokojDostepnyOpisN.Name = ResourceStringDecoder.DecodeString(1198217443, 1083032734, 1786016002);
            // 
            // numericUpDownPokojIlosc
            // 
            resources.ApplyResources(this.numericUpDownPokojIlosc, ResourceStringDecoder.DecodeString(607584845, 1083032712, 1786016004));
            this.numericUpDownPokojIlosc.Name = ResourceStringDecoder.DecodeString(1845554313, 1083032754, 1786016004);
            this.numericUpDownPokojIlosc.TextChanged += new System.EventHandler(this.textBoxKwota_TextChanged);
            this.numericUpDownPokojIlosc.Click += new System.EventHandler(this.textBox_Click);
            this.numericUpDownPokojIlosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKwota_KeyPress);
            // 
            // labelPokojIlosc
            // 
            resources.ApplyResources(this.labelPokojIlosc, ResourceStringDecoder.DecodeString(1112077835, 1083032794, 1786016010));
            this.labelPokojIlosc.Name = ResourceStringDecoder.DecodeString(123669916, 1083032770, 1786016010);
            // 
            // radioButtonPokojIlosc
            // 
            resources.ApplyResources(this.radioButtonPokojIlosc, ResourceStringDecoder.DecodeString(449374962, 1083032812, 1786016004));
            this.radioButtonPokojIlosc.Name = ResourceStringDecoder.DecodeString(1324260373, 1083032854, 1786016004);
            this.radioButtonPokojIlosc.TabStop = true;
            this.radioButtonPokojIlosc.UseVisualStyleBackColor = true;
            this.radioButtonPokojIlosc.CheckedChanged += new System.EventHandler(this.radioButtonPokojKwota_CheckedChanged);
            // 
            // numericUpDownKwota
            // 
            resources.ApplyResources(this.numericUpDownKwota, ResourceStringDecoder.DecodeString(1160721781, 1083032894, 1786016010));
            this.numericUpDownKwota.Name = ResourceStringDecoder.DecodeString(2112635478, 1083032870, 1786016010);
            this.numericUpDownKwota.TextChanged += new System.EventHandler(this.textBoxKwota_TextChanged);
            this.numericUpDownKwota.Click += new System.EventHandler(this.textBox_Click);
            this.numericUpDownKwota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKwota_KeyPress);
            // 
            // radioButtonPokojKwota
            // 
            resources.ApplyResources(this.radioButtonPokojKwota, ResourceStringDecoder.DecodeString(439777557, 1083032910, 1786016010));
            this.radioButtonPokojKwota.Name = ResourceStringDecoder.DecodeString(1519002705, 1083032950, 1786016010);
            this.radioButtonPokojKwota.TabStop = true;
            this.radioButtonPokojKwota.UseVisualStyleBackColor = true;
            this.radioButtonPokojKwota.CheckedChanged += new System.EventHandler(this.radioButtonPokojKwota_CheckedChanged);
            // 
            // labelUwagaCeny
            // 
            resources.ApplyResources(this.labelUwagaCeny, ResourceStringDecoder.DecodeString(1137695661, 1083032934, 1786016002));
            this.labelUwagaCeny.ForeColor = System.Drawing.Color.Red;
            this.labelUwagaCeny.Name = ResourceStringDecoder.DecodeString(1430661576, 1083032982, 1786016002);
            // 
            // comboBoxLiczbaMin
            // 
            this.comboBoxLiczbaMin.DropDownHeight = 100;
            this.comboBoxLiczbaMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLiczbaMin.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxLiczbaMin, ResourceStringDecoder.DecodeString(520560769, 1083032966, 1786016002));
            this.comboBoxLiczbaMin.Name = ResourceStringDecoder.DecodeString(120310412, 1083033014, 1786016002);
            // 
            // tabControlAll
            // 
            this.tabControlAll.Controls.Add(this.tabPageOgolne);
            this.tabControlAll.Controls.Add(this.tabPageCeny);
            this.tabControlAll.Controls.Add(this.tabPageOpcje);
            resources.ApplyResources(this.tabControlAll, ResourceStringDecoder.DecodeString(1424964104, 1083032992, 1786016004));
            this.tabControlAll.Name = ResourceStringDecoder.DecodeString(21033076, 1083033034, 1786016004);
            this.tabControlAll.SelectedIndex = 0;
            this.tabControlAll.SelectedIndexChanged += new System.EventHandler(this.tabControlAll_SelectedIndexChanged);
            // 
            // tabPageOgolne
            // 
            this.tabPageOgolne.Controls.Add(this.comboBoxGrupR);
            this.tabPageOgolne.Controls.Add(this.groupBoxPolozenie);
            this.tabPageOgolne.Controls.Add(this.label6);
            this.tabPageOgolne.Controls.Add(this.label7);
            this.tabPageOgolne.Controls.Add(this.label8);
            this.tabPageOgolne.Controls.Add(this.label2);
            this.tabPageOgolne.Controls.Add(this.comboBoxLiczbaMin);
            this.tabPageOgolne.Controls.Add(this.groupBoxCena);
            this.tabPageOgolne.Controls.Add(this.groupBoxNazwa);
            this.tabPageOgolne.Controls.Add(this.textBoxInfo);
            this.tabPageOgolne.Controls.Add(this.textBoxOpis);
            this.tabPageOgolne.Controls.Add(this.textNumer);
            this.tabPageOgolne.Controls.Add(this.label1);
            resources.ApplyResources(this.tabPageOgolne, ResourceStringDecoder.DecodeString(1831712573, 1083033082, 1786016002));
            this.tabPageOgolne.Name = ResourceStringDecoder.DecodeString(706663309, 1083033066, 1786016002);
            this.tabPageOgolne.UseVisualStyleBackColor = true;
            // 
            // comboBoxGrupR
            // 
            this.comboBoxGrupR.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxGrupR, ResourceStringDecoder.DecodeString(1479060368, 1083033104, 1786016008));
            this.comboBoxGrupR.Name = ResourceStringDecoder.DecodeString(1790298896, 1083033142, 1786016008);
            this.comboBoxGrupR.SelectedIndexChanged += new System.EventHandler(this.comboBoxGrupR_SelectedIndexChanged);
            // 
            // groupBoxPolozenie
            // 
            this.groupBoxPolozenie.Controls.Add(this.numericUpDownPietro);
            this.groupBoxPolozenie.Controls.Add(this.numericUpDownPokoj);
            this.groupBoxPolozenie.Controls.Add(this.numericUpDownKondygnacja);
            this.groupBoxPolozenie.Controls.Add(this.label3);
            this.groupBoxPolozenie.Controls.Add(this.label4);
            this.groupBoxPolozenie.Controls.Add(this.label5);
            resources.ApplyResources(this.groupBoxPolozenie, ResourceStringDecoder.DecodeString(2008275348, 1083033124, 1786016000));
            this.groupBoxPolozenie.Name = ResourceStringDecoder.DecodeString(537789353, 1083033170, 1786016000);
            this.groupBoxPolozenie.TabStop = false;
            // 
            // numericUpDownPietro
            // 
            resources.ApplyResources(this.numericUpDownPietro, ResourceStringDecoder.DecodeString(1795680750, 1083033214, 1786016006));
            this.numericUpDownPietro.Name = ResourceStringDecoder.DecodeString(1682435205, 1083033194, 1786016006);
            // 
            // numericUpDownPokoj
            // 
            resources.ApplyResources(this.numericUpDownPokoj, ResourceStringDecoder.DecodeString(596277092, 1083033238, 1786016006));
            this.numericUpDownPokoj.Name = ResourceStringDecoder.DecodeString(908979463, 1083033218, 1786016006);
            // 
            // numericUpDownKondygnacja
            // 
            resources.ApplyResources(this.numericUpDownKondygnacja, ResourceStringDecoder.DecodeString(2046684586, 1083033262, 1786016006));
            this.numericUpDownKondygnacja.Name = ResourceStringDecoder.DecodeString(1144620576, 1083033306, 1786016006);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, ResourceStringDecoder.DecodeString(1960017946, 1083033296, 1786016024));
            this.label3.Name = ResourceStringDecoder.DecodeString(1725983609, 1083033286, 1786016024);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, ResourceStringDecoder.DecodeString(2076446762, 1083033330, 1786016006));
            this.label4.Name = ResourceStringDecoder.DecodeString(201727059, 1083033374, 1786016006);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, ResourceStringDecoder.DecodeString(658247215, 1083033364, 1786016024));
            this.label5.Name = ResourceStringDecoder.DecodeString(153562372, 1083033354, 1786016024);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, ResourceStringDecoder.DecodeString(1885583591, 1083033390, 1786016014));
            this.label6.Name = ResourceStringDecoder.DecodeString(1982464535, 1083033426, 1786016014);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, ResourceStringDecoder.DecodeString(1924273404, 1083033414, 1786016030));
            this.label7.Name = ResourceStringDecoder.DecodeString(1790114643, 1083033466, 1786016030);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, ResourceStringDecoder.DecodeString(341110934, 1083033454, 1786016030));
            this.label8.Name = ResourceStringDecoder.DecodeString(1399245466, 1083033442, 1786016030);
            // 
            // textBoxInfo
            // 
            resources.ApplyResources(this.textBoxInfo, ResourceStringDecoder.DecodeString(1072101887, 1083033484, 1786016004));
            this.textBoxInfo.Name = ResourceStringDecoder.DecodeString(676812502, 1083033526, 1786016004);
            // 
            // textBoxOpis
            // 
            resources.ApplyResources(this.textBoxOpis, ResourceStringDecoder.DecodeString(1435197196, 1083033508, 1786016000));
            this.textBoxOpis.Name = ResourceStringDecoder.DecodeString(1953404293, 1083033554, 1786016000);
            // 
            // tabPageCeny
            // 
            this.tabPageCeny.Controls.Add(this.label10);
            this.tabPageCeny.Controls.Add(this.labelNaglowek3);
            this.tabPageCeny.Controls.Add(this.labelNaglowek2);
            this.tabPageCeny.Controls.Add(this.labelNaglowek1);
            this.tabPageCeny.Controls.Add(this.chlGrupy);
            this.tabPageCeny.Controls.Add(this.label11);
            this.tabPageCeny.Controls.Add(this.label14);
            this.tabPageCeny.Controls.Add(this.buttonUsun);
            this.tabPageCeny.Controls.Add(this.buttonEdytuj);
            this.tabPageCeny.Controls.Add(this.buttonDodaj);
            this.tabPageCeny.Controls.Add(this.dataGridViewCeny);
            resources.ApplyResources(this.tabPageCeny, ResourceStringDecoder.DecodeString(2008720397, 1083033538, 1786016002));
            this.tabPageCeny.Name = ResourceStringDecoder.DecodeString(17582804, 1083033586, 1786016002);
            this.tabPageCeny.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, ResourceStringDecoder.DecodeString(1748157653, 1083033574, 1786016030));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Name = ResourceStringDecoder.DecodeString(1170749323, 1083031578, 1786016030);
            // 
            // labelNaglowek3
            // 
            resources.ApplyResources(this.labelNaglowek3, ResourceStringDecoder.DecodeString(1859439601, 1083031562, 1786016002));
            this.labelNaglowek3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.labelNaglowek3.ForeColor = System.Drawing.Color.Fuchsia;
            this.labelNaglowek3.Name = ResourceStringDecoder.DecodeString(1056015557, 1083031610, 1786016002);
            // 
            // labelNaglowek2
            // 
            resources.ApplyResources(this.labelNaglowek2, ResourceStringDecoder.DecodeString(9425114, 1083031598, 1786016030));
            this.labelNaglowek2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.labelNaglowek2.ForeColor = System.Drawing.Color.Fuchsia;
            this.labelNaglowek2.Name = ResourceStringDecoder.DecodeString(476095058, 1083031586, 1786016030);
            // 
            // labelNaglowek1
            // 
            resources.ApplyResources(this.labelNaglowek1, ResourceStringDecoder.DecodeString(809160591, 1083031638, 1786016030));
            this.labelNaglowek1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.labelNaglowek1.ForeColor = System.Drawing.Color.Fuchsia;
            this.labelNaglowek1.Name = ResourceStringDecoder.DecodeString(1452027124, 1083031626, 1786016030);
            // 
            // chlGrupy
            // 
            this.chlGrupy.FormattingEnabled = true;
            resources.ApplyResources(this.chlGrupy, ResourceStringDecoder.DecodeString(145725327, 1083031662, 1786016014));
            this.chlGrupy.MultiColumn = true;
            this.chlGrupy.Name = ResourceStringDecoder.DecodeString(1555541197, 1083031698, 1786016014);
            this.chlGrupy.SelectedIndexChanged += new System.EventHandler(this.chlGrupy_SelectedIndexChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, ResourceStringDecoder.DecodeString(474874168, 1083031736, 1786016008));
            this.label11.Name = ResourceStringDecoder.DecodeString(2099248495, 1083031774, 1786016008);
            // 
            // tabPageOpcje
            // 
            this.tabPageOpcje.Controls.Add(this.comboBoxKategoria);
            this.tabPageOpcje.Controls.Add(this.label12);
            this.tabPageOpcje.Controls.Add(this.groupBoxTyp);
            this.tabPageOpcje.Controls.Add(this.numericUpDownReguly);
            this.tabPageOpcje.Controls.Add(this.label13);
            this.tabPageOpcje.Controls.Add(this.checkBoxAktywny);
            this.tabPageOpcje.Controls.Add(this.checkBoxUzywana);
            this.tabPageOpcje.Controls.Add(this.checkBoxJest);
            this.tabPageOpcje.Controls.Add(this.checkBoxSprzatane);
            resources.ApplyResources(this.tabPageOpcje, ResourceStringDecoder.DecodeString(703403863, 1083031758, 1786016002));
            this.tabPageOpcje.Name = ResourceStringDecoder.DecodeString(1996541409, 1083031806, 1786016002);
            this.tabPageOpcje.UseVisualStyleBackColor = true;
            // 
            // comboBoxKategoria
            // 
            this.comboBoxKategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKategoria.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxKategoria, ResourceStringDecoder.DecodeString(1517320471, 1083031790, 1786016002));
            this.comboBoxKategoria.Name = ResourceStringDecoder.DecodeString(1026628812, 1083031838, 1786016002);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, ResourceStringDecoder.DecodeString(1847626373, 1083031826, 1786016030));
            this.label12.Name = ResourceStringDecoder.DecodeString(937338553, 1083031814, 1786016030);
            // 
            // groupBoxTyp
            // 
            this.groupBoxTyp.Controls.Add(this.radioButtonTyp3);
            this.groupBoxTyp.Controls.Add(this.radioButtonTyp2);
            this.groupBoxTyp.Controls.Add(this.radioButtonTyp1);
            this.groupBoxTyp.Controls.Add(this.radioButtonTyp0);
            resources.ApplyResources(this.groupBoxTyp, ResourceStringDecoder.DecodeString(387295358, 1083031860, 1786016000));
            this.groupBoxTyp.Name = ResourceStringDecoder.DecodeString(1936027218, 1083031842, 1786016000);
            this.groupBoxTyp.TabStop = false;
            // 
            // radioButtonTyp3
            // 
            resources.ApplyResources(this.radioButtonTyp3, ResourceStringDecoder.DecodeString(511148548, 1083031890, 1786016002));
            this.radioButtonTyp3.Name = ResourceStringDecoder.DecodeString(1330976767, 1083031874, 1786016002);
            this.radioButtonTyp3.TabStop = true;
            this.radioButtonTyp3.UseVisualStyleBackColor = true;
            // 
            // radioButtonTyp2
            // 
            resources.ApplyResources(this.radioButtonTyp2, ResourceStringDecoder.DecodeString(85397695, 1083031922, 1786016002));
            this.radioButtonTyp2.Name = ResourceStringDecoder.DecodeString(2074547297, 1083031906, 1786016002);
            this.radioButtonTyp2.TabStop = true;
            this.radioButtonTyp2.UseVisualStyleBackColor = true;
            // 
            // radioButtonTyp1
            // 
            resources.ApplyResources(this.radioButtonTyp1, ResourceStringDecoder.DecodeString(2018862802, 1083031954, 1786016002));
            this.radioButtonTyp1.Name = ResourceStringDecoder.DecodeString(903378559, 1083031938, 1786016002);
            this.radioButtonTyp1.TabStop = true;
            this.radioButtonTyp1.UseVisualStyleBackColor = true;
            // 
            // radioButtonTyp0
            // 
            resources.ApplyResources(this.radioButtonTyp0, ResourceStringDecoder.DecodeString(241329272, 1083031986, 1786016002));
            this.radioButtonTyp0.Checked = true;
            this.radioButtonTyp0.Name = ResourceStringDecoder.DecodeString(1346800056, 1083031970, 1786016002);
            this.radioButtonTyp0.TabStop = true;
            this.radioButtonTyp0.UseVisualStyleBackColor = true;
            // 
            // numericUpDownReguly
            // 
            resources.ApplyResources(this.numericUpDownReguly, ResourceStringDecoder.DecodeString(2032469612, 1083032062, 1786016054));
            this.numericUpDownReguly.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numericUpDownReguly.Minimum = new decimal(new int[] { 500, 0, 0, int.MinValue });
            this.numericUpDownReguly.Name = ResourceStringDecoder.DecodeString(947806139, 1083032090, 1786016054);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, ResourceStringDecoder.DecodeString(1151524383, 1083032064, 1786016008));
            this.label13.Name = ResourceStringDecoder.DecodeString(1332811919, 1083032102, 1786016008);
            // 
            // checkBoxAktywny
            // 
            resources.ApplyResources(this.checkBoxAktywny, ResourceStringDecoder.DecodeString(423820172, 1083032150, 1786016002));
            this.checkBoxAktywny.Name = ResourceStringDecoder.DecodeString(362052692, 1083032134, 1786016002);
            this.checkBoxAktywny.UseVisualStyleBackColor = true;
            // 
            // checkBoxUzywana
            // 
            resources.ApplyResources(this.checkBoxUzywana, ResourceStringDecoder.DecodeString(1699858561, 1083032170, 1786016014));
            this.checkBoxUzywana.Name = ResourceStringDecoder.DecodeString(475100505, 1083032206, 1786016014);
            this.checkBoxUzywana.UseVisualStyleBackColor = true;
            // 
            // checkBoxJest
            // 
            resources.ApplyResources(this.checkBoxJest, ResourceStringDecoder.DecodeString(961524884, 1083032244, 1786016008));
            this.checkBoxJest.Name = ResourceStringDecoder.DecodeString(454507783, 1083032282, 1786016008);
            this.checkBoxJest.UseVisualStyleBackColor = true;
            // 
            // checkBoxSprzatane
            // 
            resources.ApplyResources(this.checkBoxSprzatane, ResourceStringDecoder.DecodeString(1453466523, 1083032258, 1786016010));
            this.checkBoxSprzatane.Name = ResourceStringDecoder.DecodeString(1258203649, 1083032298, 1786016010);
            this.checkBoxSprzatane.UseVisualStyleBackColor = true;
            // 
            // PokojeForm
            // 
            resources.ApplyResources(this, ResourceStringDecoder.DecodeString(1200135182, 1083032288, 1786016024));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.buttonAnuluj;
            this.Controls.Add(this.tabControlAll);
            this.Controls.Add(this.buttonAnuluj);
            this.Controls.Add(this.buttonMore);
            this.Controls.Add(this.labelUwagaCeny);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceStringDecoder.DecodeString(2106630860, 1083032332, 1786016006);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.IxvaToForm_Load);
            this.groupBoxNazwa.ResumeLayout(false);
            this.groupBoxNazwa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCeny)).EndInit();
            this.groupBoxCena.ResumeLayout(false);
            this.groupBoxCena.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiczbaMiejsc)).EndInit();
            this.tabControlAll.ResumeLayout(false);
            this.tabPageOgolne.ResumeLayout(false);
            this.tabPageOgolne.PerformLayout();
            this.groupBoxPolozenie.ResumeLayout(false);
            this.groupBoxPolozenie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPietro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPokoj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKondygnacja)).EndInit();
            this.tabPageCeny.ResumeLayout(false);
            this.tabPageCeny.PerformLayout();
            this.tabPageOpcje.ResumeLayout(false);
            this.tabPageOpcje.PerformLayout();
            this.groupBoxTyp.ResumeLayout(false);
            this.groupBoxTyp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReguly)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
