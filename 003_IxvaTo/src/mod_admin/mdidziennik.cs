/*
 * Lists Booking3 records in a grid, filtered either by a date range plus the combo box text or by
 * a search string, and lets the user add, edit or delete them. Each filter change ends in
 * Odczytaj, which reloads the table from Booking3.GetTable and rebinds it through bindingSource.
 * Row handlers read the selected record from bindingSource.Current. Clicking a row copies its
 * fields into static CProAdmin members. Instance hands out one shared form, which Dispose
 * releases.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ReportPrinting;

namespace IxvaTo.mod_admin
{
    public class MDIDziennik : Form
    {
        DziennikForm dziennikForm;
        DataTable dt;
        BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Checked by every reload path, both the handlers and Odczytaj, so setting it true
        /// suppresses reloads while controls are being changed.
        /// </summary>
        bool NiePrzeladuj;
        /// <summary>
        /// Holds the form returned by Instance; Dispose sets it back to null so a later call builds
        /// a new one.
        /// </summary>
        public static MDIDziennik aForm;

        private IContainer components;
        private ComboBox comboBox1;
        private ReportDocument reportDocument1;
        private ErrorProvider errorProvider1;
        private DateTimePicker dateOd;
        private Label labelOd;
        private Panel panelGrid;
        private Panel panelTop;
        private PictureBox pictureBox1;
        private PictureBox pictureHelp;
        private Label labelTytul;
        private GroupBox groupBoxOkres;
        private DateTimePicker dateDo;
        private Label labelDo;
        private Label labelRodzaj;
        private PictureBox pictureUsun;
        private PictureBox pictureEdytuj;
        private PictureBox pictureDodaj;
        private LinkLabel linkDodaj;
        private LinkLabel linkEdytuj;
        private LinkLabel linkUsun;
        private DataGridView dGrid;
        private Label lblUzytkownik;
        private TextBox textSzukaj;
        private Label labelSzukaj;

        public MDIDziennik()
        {
            InitializeComponent();
        }

        private void MDIDziennik_Load(object sender, EventArgs e)
        {
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!NiePrzeladuj)
                Odczytaj();
        }

        private void dateOd_ValueChanged(object sender, EventArgs e)
        {
            if (!NiePrzeladuj)
                Odczytaj();
        }

        private void dateDo_ValueChanged(object sender, EventArgs e)
        {
            if (!NiePrzeladuj)
                Odczytaj();
        }

        private void linkDodaj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Booking3 czynn = new Booking3(0);
            dziennikForm = new DziennikForm(czynn);
            if (dziennikForm.ShowDialog() == DialogResult.OK)
                Odczytaj();
        }

        private void linkEdytuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataRowView row = (DataRowView)bindingSource.Current;
            // Current is null when the grid has no rows, so there is nothing to edit.
            if (row == null)
                return;

            Booking3 czynn = new Booking3((int)row["dzi_id"]);
            dziennikForm = new DziennikForm(czynn);
            if (dziennikForm.ShowDialog() == DialogResult.OK)
            {
                Odczytaj();
                // Re-runs the search handler so the grid shows the search results rather than the
                // plain filtered list that Odczytaj has just loaded.
                if (textSzukaj.Text.Length >= 3)
                    textSzukaj_TextChanged(null, null);    //odczytaj z szukania
            }
        }

        private void linkUsun_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataRowView row = (DataRowView)bindingSource.Current;
            if (row == null)
                return;

            // The row leaves the binding source only when Usun reports success, so the grid drops
            // it without a reload from Booking3.
            if (Booking3.Usun((int)row["dzi_id"]))
            {
                bindingSource.RemoveCurrent();
                dGrid.Refresh();
            }
        }

        private void dGrid_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking reuses the edit handler, which ignores its arguments, so null is
            // passed for both.
            linkEdytuj_LinkClicked(null, null);
        }

        private void Odczytaj()
        {
            if (NiePrzeladuj)
                return;

            // Replacing dt discards any earlier search results; the combo's displayed text is
            // passed as the category filter.
            dt = Booking3.GetTable(dateOd.Value, dateDo.Value, comboBox1.Text);
            bindingSource.DataSource = dt;
            dGrid.DataSource = bindingSource;
        }

        private void dGrid_Click(object sender, EventArgs e)
        {
            DataRowView row = (DataRowView)bindingSource.Current;
            if (row == null)
            {
                lblUzytkownik.Text = "";
                return;
            }

            // A missing column or a DBNull in dzi_od or dzi_do throws here, and the empty catch
            // swallows it, so CProAdmin fields assigned before the failure keep their new values.
            try
            {
                lblUzytkownik.Text = CProAdmin.Surname = row["dzi_kto"].ToString();
                CProAdmin.adres = "";
                CProAdmin.telefon = row["dzi_tel"].ToString();
                CProAdmin.email = row["dzi_email"].ToString();
                CProAdmin.Remarks = "";
                CProAdmin.firma = "";
                CProAdmin.dziecko = false;
                CProAdmin.TaxId = "";
                CProAdmin.osob = Convert.ToInt32(row["user_id"]);
                CProAdmin.DateFrom = (DateTime)row["dzi_od"];
                CProAdmin.DateTo = (DateTime)row["dzi_do"];
                CProAdmin.Notes = row["dzi_nota"].ToString();
            }
            catch { }
        }

        private void textSzukaj_TextChanged(object sender, EventArgs e)
        {
            if (NiePrzeladuj)
                return;
            //probuj szukac
            if (textSzukaj.Text.Length > 3)
            {
                // The combo text is cleared because search results are not filtered by category.
                comboBox1.Text = "";

                // Searches only when the text is longer than three characters, e.g. "Nowak" (5),
                // within the date range; shorter text falls back to Odczytaj.
                dt = Booking3.GetTable(textSzukaj.Text, dateOd.Value, dateDo.Value);
                bindingSource.DataSource = dt;
                dGrid.DataSource = bindingSource;
            }
            else
                Odczytaj();
        }

        public static MDIDziennik Instance()
        {
            // The form is created on first use and reused until it is disposed.
            if (aForm == null)
                aForm = new MDIDziennik();
            return aForm;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Clearing the static reference lets Instance create a fresh form after this one is
            // closed.
            aForm = null;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MDIDziennik));
            comboBox1 = new ComboBox();
            reportDocument1 = new ReportDocument();
            errorProvider1 = new ErrorProvider(components);
            dateOd = new DateTimePicker();
            labelOd = new Label();
            panelGrid = new Panel();
            dGrid = new DataGridView();
            labelTytul = new Label();
            panelTop = new Panel();
            textSzukaj = new TextBox();
            labelSzukaj = new Label();
            lblUzytkownik = new Label();
            pictureUsun = new PictureBox();
            pictureEdytuj = new PictureBox();
            pictureDodaj = new PictureBox();
            linkDodaj = new LinkLabel();
            linkEdytuj = new LinkLabel();
            linkUsun = new LinkLabel();
            groupBoxOkres = new GroupBox();
            dateDo = new DateTimePicker();
            labelDo = new Label();
            labelRodzaj = new Label();
            pictureBox1 = new PictureBox();
            pictureHelp = new PictureBox();
            ((ISupportInitialize)errorProvider1).BeginInit();
            panelGrid.SuspendLayout();
            ((ISupportInitialize)dGrid).BeginInit();
            panelTop.SuspendLayout();
            ((ISupportInitialize)pictureUsun).BeginInit();
            ((ISupportInitialize)pictureEdytuj).BeginInit();
            ((ISupportInitialize)pictureDodaj).BeginInit();
            groupBoxOkres.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pictureHelp).BeginInit();
            SuspendLayout();
            // comboBox1
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] {
                resources.GetString("comboBox1.Items"),
                resources.GetString("comboBox1.Items1"),
                resources.GetString("comboBox1.Items2"),
                resources.GetString("comboBox1.Items3"),
                resources.GetString("comboBox1.Items4"),
                resources.GetString("comboBox1.Items5")});
            resources.ApplyResources(comboBox1, "comboBox1");
            comboBox1.Name = "comboBox1";
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            // reportDocument1
            reportDocument1.Body = null;
            reportDocument1.PageFooter = null;
            reportDocument1.PageHeader = null;
            // errorProvider1
            errorProvider1.ContainerControl = this;
            // dateOd
            resources.ApplyResources(dateOd, "dateOd");
            dateOd.Name = "dateOd";
            dateOd.ValueChanged += new EventHandler(dateOd_ValueChanged);
            // labelOd
            resources.ApplyResources(labelOd, "labelOd");
            labelOd.BackColor = Color.WhiteSmoke;
            labelOd.Name = "labelOd";
            // panelGrid
            panelGrid.BackColor = Color.WhiteSmoke;
            panelGrid.Controls.Add(dGrid);
            resources.ApplyResources(panelGrid, "panelGrid");
            panelGrid.Name = "panelGrid";
            // dGrid
            dGrid.AllowUserToAddRows = false;
            dGrid.AllowUserToDeleteRows = false;
            dGrid.AllowUserToResizeColumns = false;
            dGrid.AllowUserToResizeRows = false;
            dGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dGrid.BackgroundColor = Color.Gainsboro;
            dGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(dGrid, "dGrid");
            dGrid.EnableHeadersVisualStyles = false;
            dGrid.MultiSelect = false;
            dGrid.Name = "dGrid";
            dGrid.ReadOnly = true;
            dGrid.RowHeadersVisible = false;
            dGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dGrid.ShowCellErrors = false;
            dGrid.ShowCellToolTips = false;
            dGrid.ShowEditingIcon = false;
            dGrid.ShowRowErrors = false;
            dGrid.DoubleClick += new EventHandler(dGrid_DoubleClick);
            dGrid.Click += new EventHandler(dGrid_Click);
            // labelTytul
            resources.ApplyResources(labelTytul, "labelTytul");
            labelTytul.ForeColor = Color.CornflowerBlue;
            labelTytul.Name = "labelTytul";
            // panelTop
            panelTop.BackColor = Color.WhiteSmoke;
            panelTop.Controls.Add(textSzukaj);
            panelTop.Controls.Add(labelSzukaj);
            panelTop.Controls.Add(lblUzytkownik);
            panelTop.Controls.Add(pictureUsun);
            panelTop.Controls.Add(pictureEdytuj);
            panelTop.Controls.Add(pictureDodaj);
            panelTop.Controls.Add(linkDodaj);
            panelTop.Controls.Add(linkEdytuj);
            panelTop.Controls.Add(linkUsun);
            panelTop.Controls.Add(groupBoxOkres);
            panelTop.Controls.Add(comboBox1);
            panelTop.Controls.Add(labelRodzaj);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Controls.Add(pictureHelp);
            panelTop.Controls.Add(labelTytul);
            resources.ApplyResources(panelTop, "panelTop");
            panelTop.Name = "panelTop";
            // textSzukaj
            resources.ApplyResources(textSzukaj, "textSzukaj");
            textSzukaj.Name = "textSzukaj";
            textSzukaj.TextChanged += new EventHandler(textSzukaj_TextChanged);
            // labelSzukaj
            resources.ApplyResources(labelSzukaj, "labelSzukaj");
            labelSzukaj.Name = "labelSzukaj";
            // lblUzytkownik
            resources.ApplyResources(lblUzytkownik, "lblUzytkownik");
            lblUzytkownik.ForeColor = Color.Green;
            lblUzytkownik.Name = "lblUzytkownik";
            // pictureUsun
            pictureUsun.Image = IxvaTo.Properties.Resources.del;
            resources.ApplyResources(pictureUsun, "pictureUsun");
            pictureUsun.Name = "pictureUsun";
            pictureUsun.TabStop = false;
            // pictureEdytuj
            pictureEdytuj.Image = IxvaTo.Properties.Resources.edit;
            resources.ApplyResources(pictureEdytuj, "pictureEdytuj");
            pictureEdytuj.Name = "pictureEdytuj";
            pictureEdytuj.TabStop = false;
            // pictureDodaj
            resources.ApplyResources(pictureDodaj, "pictureDodaj");
            pictureDodaj.Name = "pictureDodaj";
            pictureDodaj.TabStop = false;
            // linkDodaj
            resources.ApplyResources(linkDodaj, "linkDodaj");
            linkDodaj.LinkColor = Color.CornflowerBlue;
            linkDodaj.Name = "linkDodaj";
            linkDodaj.TabStop = true;
            linkDodaj.LinkClicked += new LinkLabelLinkClickedEventHandler(linkDodaj_LinkClicked);
            // linkEdytuj
            resources.ApplyResources(linkEdytuj, "linkEdytuj");
            linkEdytuj.LinkColor = Color.CornflowerBlue;
            linkEdytuj.Name = "linkEdytuj";
            linkEdytuj.TabStop = true;
            linkEdytuj.LinkClicked += new LinkLabelLinkClickedEventHandler(linkEdytuj_LinkClicked);
            // linkUsun
            resources.ApplyResources(linkUsun, "linkUsun");
            linkUsun.LinkColor = Color.CornflowerBlue;
            linkUsun.Name = "linkUsun";
            linkUsun.TabStop = true;
            linkUsun.LinkClicked += new LinkLabelLinkClickedEventHandler(linkUsun_LinkClicked);
            // groupBoxOkres
            groupBoxOkres.Controls.Add(dateDo);
            groupBoxOkres.Controls.Add(labelDo);
            groupBoxOkres.Controls.Add(dateOd);
            groupBoxOkres.Controls.Add(labelOd);
            resources.ApplyResources(groupBoxOkres, "groupBoxOkres");
            groupBoxOkres.Name = "groupBoxOkres";
            groupBoxOkres.TabStop = false;
            // dateDo
            resources.ApplyResources(dateDo, "dateDo");
            dateDo.Name = "dateDo";
            dateDo.ValueChanged += new EventHandler(dateDo_ValueChanged);
            // labelDo
            resources.ApplyResources(labelDo, "labelDo");
            labelDo.BackColor = Color.WhiteSmoke;
            labelDo.Name = "labelDo";
            // labelRodzaj
            resources.ApplyResources(labelRodzaj, "labelRodzaj");
            labelRodzaj.BackColor = Color.WhiteSmoke;
            labelRodzaj.Name = "labelRodzaj";
            // pictureBox1
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            // pictureHelp
            resources.ApplyResources(pictureHelp, "pictureHelp");
            pictureHelp.Image = IxvaTo.Properties.Resources.help;
            pictureHelp.InitialImage = null;
            pictureHelp.Name = "pictureHelp";
            pictureHelp.TabStop = false;
            // MDIDziennik
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            Controls.Add(panelGrid);
            Controls.Add(panelTop);
            Name = "MDIDziennik";
            Load += new EventHandler(MDIDziennik_Load);
            ((ISupportInitialize)errorProvider1).EndInit();
            panelGrid.ResumeLayout(false);
            ((ISupportInitialize)dGrid).EndInit();
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((ISupportInitialize)pictureUsun).EndInit();
            ((ISupportInitialize)pictureEdytuj).EndInit();
            ((ISupportInitialize)pictureDodaj).EndInit();
            groupBoxOkres.ResumeLayout(false);
            groupBoxOkres.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)pictureHelp).EndInit();
            ResumeLayout(false);
        }
    }
}
