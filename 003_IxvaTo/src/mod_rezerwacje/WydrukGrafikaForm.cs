/*
 * Builds a dialog for choosing a date range and room groups for a schedule printout. The
 * constructor seeds a fourteen-day range and sets the list box's display and value member names.
 * The Load handler then fills the group list from a database query, with one entry per row. The
 * preview and print buttons both run one routine. That routine binds the grid to a new table with
 * one column per whole day of the range and collects the selected groups. The close button sets a
 * Cancel result and disposes the form.
 */
using System;
using IxvaTo.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;

namespace IxvaTo.mod_rezerwacje
{
    public class WydrukGrafikaForm : Form
    {
        private IContainer components;
        private Button btnPodglad;
        private Button btnWydruk;
        private Button btnZamknij;
        private Label lblGrupyPokoi;
        private ListBox lbGrupyPokoi;
        private Label lblWartosc1;
        private Label lblWartosc2;
        private GroupBox gbParametry;
        private NumericUpDown nudWartosc1;
        private NumericUpDown nudWartosc2;
        private GroupBox gbGrupyPokoi;
        private GroupBox gbPokoje;
        private RadioButton rbPokojeFiskalizacja;
        private RadioButton rbPokojeWszystkie;
        private Label lblDataOd;
        private Label lblDataDo;
        private DateTimePicker dtpDataDo;
        private DateTimePicker dtpDataOd;
        private Button btnWybierz;
        private TextBox tbWybrane;
        private Label lblWybrane;
        private DataGridView dgvPodgladWydruku;
        private Label lblUwaga;

        /// <summary>
        /// The end date is the start plus 14 days, so the preview then builds 14 day columns, from
        /// the start day through the 13th day after it.
        /// </summary>
        public WydrukGrafikaForm(DateTime startDateTime)
        {
            InitializeComponent();
            dtpDataOd.Value = startDateTime;
            dtpDataDo.Value = startDateTime.AddDays(14);
            // These name the item properties that the list box shows as text and returns as the
            // selected value.
            lbGrupyPokoi.DisplayMember = ResourceStringUnmasker.UnmaskResourceString(576705590, 1335691034, 28657741);
            lbGrupyPokoi.ValueMember = ResourceStringUnmasker.UnmaskResourceString(1958959364, 1335691020, 28657743);
        }
        /// <summary>
        /// Runs when the form loads, and each result row becomes one entry from a string column and
        /// an int column. A DBNull or a different column type in either field makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private void WydrukGrafikaForm_Load(object sender, EventArgs e)
        {
            DataTable dtGrpPkj = DataBase.Basic.ExecuteDataTable(ResourceStringUnmasker.UnmaskResourceString(1216356078, 1335690160, 28657727));
            foreach (DataRow row in dtGrpPkj.Rows)
            {
                Item lbItem = new Item((string)row[ResourceStringUnmasker.UnmaskResourceString(621893551, 1335690148, 28657737)], (int)row[ResourceStringUnmasker.UnmaskResourceString(529287720, 1335690154, 28657739)]);
                lbGrupyPokoi.Items.Add(lbItem);
            }
        }
        /// <summary>
        /// Always returns true when it completes, and both button handlers ignore the value.
        /// </summary>
        private bool btnPodglad_Click()
        {
            DataTable dt = new DataTable(ResourceStringUnmasker.UnmaskResourceString(1276617957, 1335689988, 28657737));
            dgvPodgladWydruku.DataSource = dt;

            // Only whole days count because TimeSpan.Days truncates: a 3-day-20-hour span gives 3
            // columns, and an end at or before the start gives none.
            TimeSpan tSpan = dtpDataDo.Value - dtpDataOd.Value;

            //tworzenie kolumn z datami
            string colName;
            for (int i = 0; i < tSpan.Days; i++)
            {
                // Each column name is the day's date, formatted and then placed into a template.
                // DataColumnCollection throws DuplicateNameException on a repeated name, so each
                // day must format differently.
                colName = string.Format(ResourceStringUnmasker.UnmaskResourceString(11622866, 1335689986, 28657731), dtpDataOd.Value.AddDays(i).ToString(ResourceStringUnmasker.UnmaskResourceString(1479960760, 1335690046, 28657745)));
                dt.Columns.Add(colName);
            }

            //przypisanie tablicy ze wskazanymi grupami
            List<Item> grps = new List<Item>();
            // SelectedItems can hold several entries because the list box uses MultiExtended
            // selection.
            foreach (Item item in lbGrupyPokoi.SelectedItems)
            {
                grps.Add(item);
            }

            return true;
        }
        private void btnPodglad_Click(object sender, EventArgs e)
        {
            btnPodglad_Click();
        }
        private void btnWydruk_Click(object sender, EventArgs e)
        {
            btnPodglad_Click();
        }

        /// <summary>
        /// Setting DialogResult before disposing lets a caller that opened the form with ShowDialog
        /// read Cancel.
        /// </summary>
        private void btnZamknij_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Dispose();
        }

        /// <summary>
        /// Frees the designer's component container only on an explicit dispose, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies sizes and positions from the form's resources, and nests
        /// them in group boxes. Layout stays suspended and the numeric and grid controls stay in
        /// BeginInit until every child is added, so each control's layout is applied once at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WydrukGrafikaForm));
            this.btnPodglad = new Button();
            this.btnWydruk = new Button();
            this.btnZamknij = new Button();
            this.lblGrupyPokoi = new Label();
            this.lbGrupyPokoi = new ListBox();
            this.lblWartosc1 = new Label();
            this.lblWartosc2 = new Label();
            this.gbParametry = new GroupBox();
            this.btnWybierz = new Button();
            this.tbWybrane = new TextBox();
            this.lblWybrane = new Label();
            this.lblDataOd = new Label();
            this.lblDataDo = new Label();
            this.dtpDataDo = new DateTimePicker();
            this.dtpDataOd = new DateTimePicker();
            this.nudWartosc1 = new NumericUpDown();
            this.nudWartosc2 = new NumericUpDown();
            this.gbGrupyPokoi = new GroupBox();
            this.dgvPodgladWydruku = new DataGridView();
            this.gbPokoje = new GroupBox();
            this.rbPokojeWszystkie = new RadioButton();
            this.rbPokojeFiskalizacja = new RadioButton();
            this.lblUwaga = new Label();
            this.gbParametry.SuspendLayout();
            ((ISupportInitialize)this.nudWartosc1).BeginInit();
            ((ISupportInitialize)this.nudWartosc2).BeginInit();
            this.gbGrupyPokoi.SuspendLayout();
            ((ISupportInitialize)this.dgvPodgladWydruku).BeginInit();
            this.gbPokoje.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPodglad
            // 
            this.btnPodglad.AccessibleDescription = null;
            this.btnPodglad.AccessibleName = null;
            resources.ApplyResources(this.btnPodglad, ResourceStringUnmasker.UnmaskResourceString(66452917, 1335691064, 28657745));
            this.btnPodglad.BackgroundImage = null;
            this.btnPodglad.Font = null;
            this.btnPodglad.Name = ResourceStringUnmasker.UnmaskResourceString(345725914, 1335691220, 28657745);
            this.btnPodglad.UseVisualStyleBackColor = true;
            this.btnPodglad.Click += new EventHandler(this.btnPodglad_Click);
            // 
            // btnWydruk
            // 
            this.btnWydruk.AccessibleDescription = null;
            this.btnWydruk.AccessibleName = null;
            resources.ApplyResources(this.btnWydruk, ResourceStringUnmasker.UnmaskResourceString(702007093, 1335691206, 28657751));
            this.btnWydruk.BackgroundImage = null;
            this.btnWydruk.Font = null;
            this.btnWydruk.Name = ResourceStringUnmasker.UnmaskResourceString(2118901848, 1335691248, 28657751);
            this.btnWydruk.UseVisualStyleBackColor = true;
            this.btnWydruk.Click += new EventHandler(this.btnWydruk_Click);
            // 
            // btnZamknij
            // 
            this.btnZamknij.AccessibleDescription = null;
            this.btnZamknij.AccessibleName = null;
            resources.ApplyResources(this.btnZamknij, ResourceStringUnmasker.UnmaskResourceString(1129436932, 1335691234, 28657751));
            this.btnZamknij.BackgroundImage = null;
            this.btnZamknij.Font = null;
            this.btnZamknij.Name = ResourceStringUnmasker.UnmaskResourceString(473209531, 1335691164, 28657751);
            this.btnZamknij.UseVisualStyleBackColor = true;
            this.btnZamknij.Click += new EventHandler(this.btnZamknij_Click);
            // 
            // lblGrupyPokoi
            // 
            this.lblGrupyPokoi.AccessibleDescription = null;
            this.lblGrupyPokoi.AccessibleName = null;
            resources.ApplyResources(this.lblGrupyPokoi, ResourceStringUnmasker.UnmaskResourceString(1129281787, 1335691136, 28657737));
            this.lblGrupyPokoi.Font = null;
            this.lblGrupyPokoi.Name = ResourceStringUnmasker.UnmaskResourceString(465136735, 1335691188, 28657737);
            // 
            // lbGrupyPokoi
            // 
            this.lbGrupyPokoi.AccessibleDescription = null;
            this.lbGrupyPokoi.AccessibleName = null;
            resources.ApplyResources(this.lbGrupyPokoi, ResourceStringUnmasker.UnmaskResourceString(1868146655, 1335691182, 28657759));
            this.lbGrupyPokoi.BackgroundImage = null;
            this.lbGrupyPokoi.Font = null;
            this.lbGrupyPokoi.FormattingEnabled = true;
            this.lbGrupyPokoi.Name = ResourceStringUnmasker.UnmaskResourceString(967594980, 1335689280, 28657759);
            this.lbGrupyPokoi.SelectionMode = SelectionMode.MultiExtended;
            // 
            // lblWartosc1
            // 
            this.lblWartosc1.AccessibleDescription = null;
            this.lblWartosc1.AccessibleName = null;
            resources.ApplyResources(this.lblWartosc1, ResourceStringUnmasker.UnmaskResourceString(1529262105, 1335689332, 28657737));
            this.lblWartosc1.Font = null;
            this.lblWartosc1.Name = ResourceStringUnmasker.UnmaskResourceString(1323397692, 1335689336, 28657737);
            // 
            // lblWartosc2
            // 
            this.lblWartosc2.AccessibleDescription = null;
            this.lblWartosc2.AccessibleName = null;
            resources.ApplyResources(this.lblWartosc2, ResourceStringUnmasker.UnmaskResourceString(295127305, 1335689324, 28657737));
            this.lblWartosc2.Font = null;
            this.lblWartosc2.Name = ResourceStringUnmasker.UnmaskResourceString(661341526, 1335689232, 28657737);
            // 
            // gbParametry
            // 
            this.gbParametry.AccessibleDescription = null;
            this.gbParametry.AccessibleName = null;
            resources.ApplyResources(this.gbParametry, ResourceStringUnmasker.UnmaskResourceString(1131471414, 1335689218, 28657751));
            this.gbParametry.BackgroundImage = null;
            this.gbParametry.Controls.Add(this.btnWybierz);
            this.gbParametry.Controls.Add(this.tbWybrane);
            this.gbParametry.Controls.Add(this.lblWybrane);
            this.gbParametry.Controls.Add(this.lblDataOd);
            this.gbParametry.Controls.Add(this.lblDataDo);
            this.gbParametry.Controls.Add(this.dtpDataDo);
            this.gbParametry.Controls.Add(this.dtpDataOd);
            this.gbParametry.Controls.Add(this.nudWartosc1);
            this.gbParametry.Controls.Add(this.nudWartosc2);
            this.gbParametry.Controls.Add(this.lblWartosc1);
            this.gbParametry.Controls.Add(this.lblWartosc2);
            this.gbParametry.Font = null;
            this.gbParametry.Name = ResourceStringUnmasker.UnmaskResourceString(1854904658, 1335689276, 28657751);
            this.gbParametry.TabStop = false;
            // 
            // btnWybierz
            // 
            this.btnWybierz.AccessibleDescription = null;
            this.btnWybierz.AccessibleName = null;
            resources.ApplyResources(this.btnWybierz, ResourceStringUnmasker.UnmaskResourceString(459114973, 1335689250, 28657739));
            this.btnWybierz.BackgroundImage = null;
            this.btnWybierz.Font = null;
            this.btnWybierz.Name = ResourceStringUnmasker.UnmaskResourceString(454128485, 1335689424, 28657739);
            this.btnWybierz.UseVisualStyleBackColor = true;
            // 
            // tbWybrane
            // 
            this.tbWybrane.AccessibleDescription = null;
            this.tbWybrane.AccessibleName = null;
            resources.ApplyResources(this.tbWybrane, ResourceStringUnmasker.UnmaskResourceString(1981730842, 1335689408, 28657749));
            this.tbWybrane.BackgroundImage = null;
            this.tbWybrane.Font = null;
            this.tbWybrane.Name = ResourceStringUnmasker.UnmaskResourceString(1283243371, 1335689456, 28657749);
            this.tbWybrane.ReadOnly = true;
            // 
            // lblWybrane
            // 
            this.lblWybrane.AccessibleDescription = null;
            this.lblWybrane.AccessibleName = null;
            resources.ApplyResources(this.lblWybrane, ResourceStringUnmasker.UnmaskResourceString(1941992920, 1335689444, 28657737));
            this.lblWybrane.Font = null;
            this.lblWybrane.Name = ResourceStringUnmasker.UnmaskResourceString(1721587699, 1335689448, 28657737);
            // 
            // lblDataOd
            // 
            this.lblDataOd.AccessibleDescription = null;
            this.lblDataOd.AccessibleName = null;
            resources.ApplyResources(this.lblDataOd, ResourceStringUnmasker.UnmaskResourceString(1882689932, 1335689372, 28657737));
            this.lblDataOd.Font = null;
            this.lblDataOd.Name = ResourceStringUnmasker.UnmaskResourceString(852928933, 1335689344, 28657737);
            // 
            // lblDataDo
            // 
            this.lblDataDo.AccessibleDescription = null;
            this.lblDataDo.AccessibleName = null;
            resources.ApplyResources(this.lblDataDo, ResourceStringUnmasker.UnmaskResourceString(125519517, 1335689396, 28657737));
            this.lblDataDo.Font = null;
            this.lblDataDo.Name = ResourceStringUnmasker.UnmaskResourceString(1115426884, 1335689400, 28657737);
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AccessibleDescription = null;
            this.dtpDataDo.AccessibleName = null;
            resources.ApplyResources(this.dtpDataDo, ResourceStringUnmasker.UnmaskResourceString(1229089597, 1335689562, 28657767));
            this.dtpDataDo.BackgroundImage = null;
            this.dtpDataDo.CalendarFont = null;
            this.dtpDataDo.CustomFormat = null;
            this.dtpDataDo.Font = null;
            this.dtpDataDo.Name = ResourceStringUnmasker.UnmaskResourceString(919291584, 1335689572, 28657767);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AccessibleDescription = null;
            this.dtpDataOd.AccessibleName = null;
            resources.ApplyResources(this.dtpDataOd, ResourceStringUnmasker.UnmaskResourceString(450188506, 1335689474, 28657763));
            this.dtpDataOd.BackgroundImage = null;
            this.dtpDataOd.CalendarFont = null;
            this.dtpDataOd.CustomFormat = null;
            this.dtpDataOd.Font = null;
            this.dtpDataOd.Name = ResourceStringUnmasker.UnmaskResourceString(1343246204, 1335689512, 28657763);
            // 
            // nudWartosc1
            // 
            this.nudWartosc1.AccessibleDescription = null;
            this.nudWartosc1.AccessibleName = null;
            resources.ApplyResources(this.nudWartosc1, ResourceStringUnmasker.UnmaskResourceString(1834877172, 1335689724, 28657769));
            this.nudWartosc1.Font = null;
            this.nudWartosc1.Name = ResourceStringUnmasker.UnmaskResourceString(1206501894, 1335689600, 28657769);
            // 
            // nudWartosc2
            // 
            this.nudWartosc2.AccessibleDescription = null;
            this.nudWartosc2.AccessibleName = null;
            resources.ApplyResources(this.nudWartosc2, ResourceStringUnmasker.UnmaskResourceString(226245104, 1335689642, 28657775));
            this.nudWartosc2.Font = null;
            this.nudWartosc2.Name = ResourceStringUnmasker.UnmaskResourceString(217214782, 1335689852, 28657775);
            // 
            // gbGrupyPokoi
            // 
            this.gbGrupyPokoi.AccessibleDescription = null;
            this.gbGrupyPokoi.AccessibleName = null;
            resources.ApplyResources(this.gbGrupyPokoi, ResourceStringUnmasker.UnmaskResourceString(736562676, 1335689838, 28657751));
            this.gbGrupyPokoi.BackgroundImage = null;
            this.gbGrupyPokoi.Controls.Add(this.dgvPodgladWydruku);
            this.gbGrupyPokoi.Controls.Add(this.lblGrupyPokoi);
            this.gbGrupyPokoi.Controls.Add(this.lbGrupyPokoi);
            this.gbGrupyPokoi.Font = null;
            this.gbGrupyPokoi.Name = ResourceStringUnmasker.UnmaskResourceString(1538613287, 1335689752, 28657751);
            this.gbGrupyPokoi.TabStop = false;
            // 
            // dgvPodgladWydruku
            // 
            this.dgvPodgladWydruku.AccessibleDescription = null;
            this.dgvPodgladWydruku.AccessibleName = null;
            resources.ApplyResources(this.dgvPodgladWydruku, ResourceStringUnmasker.UnmaskResourceString(2056959284, 1335689776, 28657757));
            this.dgvPodgladWydruku.BackgroundImage = null;
            this.dgvPodgladWydruku.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPodgladWydruku.Font = null;
            this.dgvPodgladWydruku.Name = ResourceStringUnmasker.UnmaskResourceString(449209649, 1335689768, 28657757);
            // 
            // gbPokoje
            // 
            this.gbPokoje.AccessibleDescription = null;
            this.gbPokoje.AccessibleName = null;
            resources.ApplyResources(this.gbPokoje, ResourceStringUnmasker.UnmaskResourceString(643433001, 1335689946, 28657751));
            this.gbPokoje.BackgroundImage = null;
            this.gbPokoje.Controls.Add(this.rbPokojeWszystkie);
            this.gbPokoje.Controls.Add(this.rbPokojeFiskalizacja);
            this.gbPokoje.Font = null;
            this.gbPokoje.Name = ResourceStringUnmasker.UnmaskResourceString(1828557576, 1335689972, 28657751);
            this.gbPokoje.TabStop = false;
            // 
            // rbPokojeWszystkie
            // 
            this.rbPokojeWszystkie.AccessibleDescription = null;
            this.rbPokojeWszystkie.AccessibleName = null;
            resources.ApplyResources(this.rbPokojeWszystkie, ResourceStringUnmasker.UnmaskResourceString(237719822, 1335689964, 28657757));
            this.rbPokojeWszystkie.BackgroundImage = null;
            this.rbPokojeWszystkie.Checked = true;
            this.rbPokojeWszystkie.Font = null;
            this.rbPokojeWszystkie.Name = ResourceStringUnmasker.UnmaskResourceString(1907927920, 1335689860, 28657757);
            this.rbPokojeWszystkie.TabStop = true;
            this.rbPokojeWszystkie.UseVisualStyleBackColor = true;
            // 
            // rbPokojeFiskalizacja
            // 
            this.rbPokojeFiskalizacja.AccessibleDescription = null;
            this.rbPokojeFiskalizacja.AccessibleName = null;
            resources.ApplyResources(this.rbPokojeFiskalizacja, ResourceStringUnmasker.UnmaskResourceString(108441327, 1335689916, 28657757));
            this.rbPokojeFiskalizacja.BackgroundImage = null;
            this.rbPokojeFiskalizacja.Font = null;
            this.rbPokojeFiskalizacja.Name = ResourceStringUnmasker.UnmaskResourceString(1633206504, 1335690068, 28657757);
            this.rbPokojeFiskalizacja.UseVisualStyleBackColor = true;
            // 
            // lblUwaga
            // 
            this.lblUwaga.AccessibleDescription = null;
            this.lblUwaga.AccessibleName = null;
            resources.ApplyResources(this.lblUwaga, ResourceStringUnmasker.UnmaskResourceString(1856295115, 1335690072, 28657737));
            this.lblUwaga.BackColor = Color.White;
            this.lblUwaga.ForeColor = Color.Red;
            this.lblUwaga.Name = ResourceStringUnmasker.UnmaskResourceString(1897741292, 1335690060, 28657737);
            // 
            // WydrukGrafikaForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, ResourceStringUnmasker.UnmaskResourceString(1031664226, 1335690102, 28657743));
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.BackgroundImage = null;
            this.Controls.Add(this.lblUwaga);
            this.Controls.Add(this.gbGrupyPokoi);
            this.Controls.Add(this.gbPokoje);
            this.Controls.Add(this.gbParametry);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.btnWydruk);
            this.Controls.Add(this.btnPodglad);
            this.Font = null;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = null;
            this.Name = ResourceStringUnmasker.UnmaskResourceString(1334858976, 1335690000, 28657767);
            this.Load += new EventHandler(this.WydrukGrafikaForm_Load);
            this.gbParametry.ResumeLayout(false);
            this.gbParametry.PerformLayout();
            ((ISupportInitialize)this.nudWartosc1).EndInit();
            ((ISupportInitialize)this.nudWartosc2).EndInit();
            this.gbGrupyPokoi.ResumeLayout(false);
            ((ISupportInitialize)this.dgvPodgladWydruku).EndInit();
            this.gbPokoje.ResumeLayout(false);
            this.gbPokoje.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
