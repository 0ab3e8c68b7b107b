namespace IxvaTo.Mod_ksiega
{
    partial class KsiegaMeldunkowaForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cmbRodzajWydruku;
        private System.Windows.Forms.DataGridView dgvKsiegaMeldunkowa;
        private ReportPrinting.ReportDocument reportDocument1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private ReportPrinting.PrintControlToolBar printControlToolBar1;
        private System.Windows.Forms.DateTimePicker dtpDataDzienPoprzedni;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckbCennik;
        private System.Windows.Forms.CheckBox ckbCenaNPD;
        private System.Windows.Forms.CheckBox ckb2NumerPokoju;
        private System.Windows.Forms.CheckBox ckbTyp;
        private System.Windows.Forms.CheckBox ckbNrWiersza;
        private System.Windows.Forms.CheckBox ckbCena;
        private System.Windows.Forms.CheckBox ckbRabat;
        private System.Windows.Forms.CheckBox ckbCzasOd;
        private System.Windows.Forms.CheckBox ckbCzasDo;
        private System.Windows.Forms.Label lNatychmiastowo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lZamowonePokoje;
        private System.Windows.Forms.Label lDzisiejsiGoscie;
        private System.Windows.Forms.Button bPayment;
        private System.Windows.Forms.CheckBox ckbRoomEnergy;
        private System.Windows.Forms.Label lblTomorrowCheckIn;
        private System.Windows.Forms.Label lblNeedCleaning;
        private System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.Label lblOccupied;
        private System.Windows.Forms.Label lblEntryDate;
        private System.Windows.Forms.LinkLabel linkSavePrint;
        private System.Windows.Forms.LinkLabel linkPrint;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.CheckBox chkPesel;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.CheckBox chkClient;
		private System.Windows.Forms.CheckBox chkRoomHistory;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            aForm = null;
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KsiegaMeldunkowaForm));
			this.cmbRodzajWydruku = new System.Windows.Forms.ComboBox();
			this.dgvKsiegaMeldunkowa = new System.Windows.Forms.DataGridView();
			this.reportDocument1 = new ReportPrinting.ReportDocument();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.printControlToolBar1 = new ReportPrinting.PrintControlToolBar();
			this.dtpDataDzienPoprzedni = new System.Windows.Forms.DateTimePicker();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkRoomHistory = new System.Windows.Forms.CheckBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.ckbCennik = new System.Windows.Forms.CheckBox();
			this.ckbCenaNPD = new System.Windows.Forms.CheckBox();
			this.ckb2NumerPokoju = new System.Windows.Forms.CheckBox();
			this.ckbTyp = new System.Windows.Forms.CheckBox();
			this.ckbNrWiersza = new System.Windows.Forms.CheckBox();
			this.ckbCena = new System.Windows.Forms.CheckBox();
			this.ckbRabat = new System.Windows.Forms.CheckBox();
			this.ckbCzasOd = new System.Windows.Forms.CheckBox();
			this.ckbCzasDo = new System.Windows.Forms.CheckBox();
			this.ckbRoomEnergy = new System.Windows.Forms.CheckBox();
			this.chkClient = new System.Windows.Forms.CheckBox();
			this.chkPesel = new System.Windows.Forms.CheckBox();
			this.lNatychmiastowo = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblOccupied = new System.Windows.Forms.Label();
			this.lblNeedCleaning = new System.Windows.Forms.Label();
			this.lblTomorrowCheckIn = new System.Windows.Forms.Label();
			this.lDzisiejsiGoscie = new System.Windows.Forms.Label();
			this.lZamowonePokoje = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkSavePrint = new System.Windows.Forms.LinkLabel();
			this.linkPrint = new System.Windows.Forms.LinkLabel();
			this.bPayment = new System.Windows.Forms.Button();
			this.lblEntryDate = new System.Windows.Forms.Label();
			this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.dgvKsiegaMeldunkowa)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbRodzajWydruku
			// 
			this.cmbRodzajWydruku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRodzajWydruku.FormattingEnabled = true;
			this.cmbRodzajWydruku.Items.AddRange(new object[] {
            resources.GetString("cmbRodzajWydruku.Items"),
            resources.GetString("cmbRodzajWydruku.Items1"),
            resources.GetString("cmbRodzajWydruku.Items2"),
            resources.GetString("cmbRodzajWydruku.Items3"),
            resources.GetString("cmbRodzajWydruku.Items4"),
            resources.GetString("cmbRodzajWydruku.Items5"),
            resources.GetString("cmbRodzajWydruku.Items6")});
			resources.ApplyResources(this.cmbRodzajWydruku, "cmbRodzajWydruku");
			this.cmbRodzajWydruku.Name = "cmbRodzajWydruku";
			this.cmbRodzajWydruku.SelectedIndexChanged += new System.EventHandler(this.cbRodzajWydruku_SelectedIndexChanged);
			// 
			// dgvKsiegaMeldunkowa
			// 
			this.dgvKsiegaMeldunkowa.AllowUserToAddRows = false;
			this.dgvKsiegaMeldunkowa.AllowUserToDeleteRows = false;
			this.dgvKsiegaMeldunkowa.AllowUserToResizeColumns = false;
			this.dgvKsiegaMeldunkowa.AllowUserToResizeRows = false;
			this.dgvKsiegaMeldunkowa.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvKsiegaMeldunkowa.BackgroundColor = System.Drawing.Color.Gainsboro;
			this.dgvKsiegaMeldunkowa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			resources.ApplyResources(this.dgvKsiegaMeldunkowa, "dgvKsiegaMeldunkowa");
			this.dgvKsiegaMeldunkowa.EnableHeadersVisualStyles = false;
			this.dgvKsiegaMeldunkowa.MultiSelect = false;
			this.dgvKsiegaMeldunkowa.Name = "dgvKsiegaMeldunkowa";
			this.dgvKsiegaMeldunkowa.ReadOnly = true;
			this.dgvKsiegaMeldunkowa.RowHeadersVisible = false;
			this.dgvKsiegaMeldunkowa.RowTemplate.Height = 24;
			this.dgvKsiegaMeldunkowa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvKsiegaMeldunkowa.ShowCellErrors = false;
			this.dgvKsiegaMeldunkowa.ShowCellToolTips = false;
			this.dgvKsiegaMeldunkowa.ShowEditingIcon = false;
			this.dgvKsiegaMeldunkowa.ShowRowErrors = false;
			this.dgvKsiegaMeldunkowa.DoubleClick += new System.EventHandler(this.dgvKsiegaMeldunkowa_DoubleClick);
			// 
			// reportDocument1
			// 
			this.reportDocument1.Body = null;
			this.reportDocument1.PageFooter = null;
			this.reportDocument1.PageHeader = null;
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// printControlToolBar1
			// 
			resources.ApplyResources(this.printControlToolBar1, "printControlToolBar1");
			this.printControlToolBar1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.printControlToolBar1.Document = this.reportDocument1;
			this.printControlToolBar1.Name = "printControlToolBar1";
			this.printControlToolBar1.Printing += new System.EventHandler(this.printControlToolBar1_Printing);
			// 
			// dtpDataDzienPoprzedni
			// 
			resources.ApplyResources(this.dtpDataDzienPoprzedni, "dtpDataDzienPoprzedni");
			this.dtpDataDzienPoprzedni.Name = "dtpDataDzienPoprzedni";
			this.dtpDataDzienPoprzedni.ValueChanged += new System.EventHandler(this.dtpDataDzienPoprzedni_ValueChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.groupBox1.Controls.Add(this.linkLabel1);
			this.groupBox1.Controls.Add(this.ckbCenaNPD);
			this.groupBox1.Controls.Add(this.ckbRoomEnergy);
			this.groupBox1.Controls.Add(this.chkClient);
			this.groupBox1.Controls.Add(this.chkPesel);
			this.groupBox1.Controls.Add(this.chkRoomHistory);
			this.groupBox1.Controls.Add(this.ckbCzasDo);
			this.groupBox1.Controls.Add(this.ckb2NumerPokoju);
			this.groupBox1.Controls.Add(this.ckbTyp);
			this.groupBox1.Controls.Add(this.ckbNrWiersza);
			this.groupBox1.Controls.Add(this.ckbCena);
			this.groupBox1.Controls.Add(this.ckbRabat);
			this.groupBox1.Controls.Add(this.ckbCzasOd);
			this.groupBox1.Controls.Add(this.ckbCennik);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// chkRoomHistory
			// 
			resources.ApplyResources(this.chkRoomHistory, "chkRoomHistory");
			this.chkRoomHistory.Name = "chkRoomHistory";
			this.chkRoomHistory.UseVisualStyleBackColor = true;
			this.chkRoomHistory.CheckedChanged += new System.EventHandler(this.chkRoomHistory_CheckedChanged);
			// 
			// linkLabel1
			// 
			resources.ApplyResources(this.linkLabel1, "linkLabel1");
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.TabStop = true;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// ckbCennik
			// 
			resources.ApplyResources(this.ckbCennik, "ckbCennik");
			this.ckbCennik.Name = "ckbCennik";
			this.ckbCennik.UseVisualStyleBackColor = true;
			this.ckbCennik.CheckedChanged += new System.EventHandler(this.ckbCennik_CheckedChanged);
			// 
			// ckbCenaNPD
			// 
			resources.ApplyResources(this.ckbCenaNPD, "ckbCenaNPD");
			this.ckbCenaNPD.Name = "ckbCenaNPD";
			this.ckbCenaNPD.UseVisualStyleBackColor = true;
			this.ckbCenaNPD.CheckedChanged += new System.EventHandler(this.ckbCenaNPD_CheckedChanged);
			// 
			// ckb2NumerPokoju
			// 
			resources.ApplyResources(this.ckb2NumerPokoju, "ckb2NumerPokoju");
			this.ckb2NumerPokoju.Name = "ckb2NumerPokoju";
			this.ckb2NumerPokoju.UseVisualStyleBackColor = true;
			this.ckb2NumerPokoju.CheckedChanged += new System.EventHandler(this.ckb2NumerPokoju_CheckedChanged);
			// 
			// ckbTyp
			// 
			resources.ApplyResources(this.ckbTyp, "ckbTyp");
			this.ckbTyp.Name = "ckbTyp";
			this.ckbTyp.UseVisualStyleBackColor = true;
			this.ckbTyp.CheckedChanged += new System.EventHandler(this.ckbTyp_CheckedChanged);
			// 
			// ckbNrWiersza
			// 
			resources.ApplyResources(this.ckbNrWiersza, "ckbNrWiersza");
			this.ckbNrWiersza.Name = "ckbNrWiersza";
			this.ckbNrWiersza.UseVisualStyleBackColor = true;
			this.ckbNrWiersza.CheckedChanged += new System.EventHandler(this.ckbNrWiersza_CheckedChanged);
			// 
			// ckbCena
			// 
			resources.ApplyResources(this.ckbCena, "ckbCena");
			this.ckbCena.Name = "ckbCena";
			this.ckbCena.UseVisualStyleBackColor = true;
			this.ckbCena.CheckedChanged += new System.EventHandler(this.ckbCena_CheckedChanged);
			// 
			// ckbRabat
			// 
			resources.ApplyResources(this.ckbRabat, "ckbRabat");
			this.ckbRabat.Name = "ckbRabat";
			this.ckbRabat.UseVisualStyleBackColor = true;
			this.ckbRabat.CheckedChanged += new System.EventHandler(this.ckbRabat_CheckedChanged);
			// 
			// ckbCzasOd
			// 
			resources.ApplyResources(this.ckbCzasOd, "ckbCzasOd");
			this.ckbCzasOd.Checked = true;
			this.ckbCzasOd.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckbCzasOd.Name = "ckbCzasOd";
			this.ckbCzasOd.UseVisualStyleBackColor = true;
			this.ckbCzasOd.CheckedChanged += new System.EventHandler(this.ckbCzasOd_CheckedChanged);
			// 
			// ckbCzasDo
			// 
			resources.ApplyResources(this.ckbCzasDo, "ckbCzasDo");
			this.ckbCzasDo.Name = "ckbCzasDo";
			this.ckbCzasDo.UseVisualStyleBackColor = true;
			this.ckbCzasDo.CheckedChanged += new System.EventHandler(this.ckbCzasDo_CheckedChanged);
			// 
			// ckbRoomEnergy
			// 
			resources.ApplyResources(this.ckbRoomEnergy, "ckbRoomEnergy");
			this.ckbRoomEnergy.Name = "ckbRoomEnergy";
			this.ckbRoomEnergy.UseVisualStyleBackColor = true;
			this.ckbRoomEnergy.CheckedChanged += new System.EventHandler(this.ckbPradPokoj_CheckedChanged);
			// 
			// chkClient
			// 
			resources.ApplyResources(this.chkClient, "chkClient");
			this.chkClient.Name = "chkClient";
			this.chkClient.UseVisualStyleBackColor = true;
			this.chkClient.CheckedChanged += new System.EventHandler(this.chkClient_CheckedChanged);
			// 
			// chkPesel
			// 
			resources.ApplyResources(this.chkPesel, "chkPesel");
			this.chkPesel.Name = "chkPesel";
			this.chkPesel.UseVisualStyleBackColor = true;
			this.chkPesel.CheckedChanged += new System.EventHandler(this.chkPesel_CheckedChanged);
			// 
			// lNatychmiastowo
			// 
			resources.ApplyResources(this.lNatychmiastowo, "lNatychmiastowo");
			this.lNatychmiastowo.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lNatychmiastowo.Name = "lNatychmiastowo";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.Controls.Add(this.lblOccupied);
			this.panel1.Controls.Add(this.lblNeedCleaning);
			this.panel1.Controls.Add(this.lblTomorrowCheckIn);
			this.panel1.Controls.Add(this.dgvKsiegaMeldunkowa);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// lblOccupied
			// 
			resources.ApplyResources(this.lblOccupied, "lblOccupied");
			this.lblOccupied.BackColor = System.Drawing.Color.Transparent;
			this.lblOccupied.ForeColor = System.Drawing.Color.Red;
			this.lblOccupied.Name = "lblOccupied";
			// 
			// lblNeedCleaning
			// 
			resources.ApplyResources(this.lblNeedCleaning, "lblNeedCleaning");
			this.lblNeedCleaning.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblNeedCleaning.Name = "lblNeedCleaning";
			// 
			// lblTomorrowCheckIn
			// 
			resources.ApplyResources(this.lblTomorrowCheckIn, "lblTomorrowCheckIn");
			this.lblTomorrowCheckIn.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblTomorrowCheckIn.Name = "lblTomorrowCheckIn";
			// 
			// lDzisiejsiGoscie
			// 
			resources.ApplyResources(this.lDzisiejsiGoscie, "lDzisiejsiGoscie");
			this.lDzisiejsiGoscie.ForeColor = System.Drawing.Color.Black;
			this.lDzisiejsiGoscie.Name = "lDzisiejsiGoscie";
			// 
			// lZamowonePokoje
			// 
			resources.ApplyResources(this.lZamowonePokoje, "lZamowonePokoje");
			this.lZamowonePokoje.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.lZamowonePokoje.Name = "lZamowonePokoje";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel2.Controls.Add(this.linkLabel2);
			this.panel2.Controls.Add(this.linkSavePrint);
			this.panel2.Controls.Add(this.linkPrint);
			this.panel2.Controls.Add(this.bPayment);
			this.panel2.Controls.Add(this.lblEntryDate);
			this.panel2.Controls.Add(this.lNatychmiastowo);
			this.panel2.Controls.Add(this.groupBox1);
			this.panel2.Controls.Add(this.cmbRodzajWydruku);
			this.panel2.Controls.Add(this.dtpDateTo);
			this.panel2.Controls.Add(this.dtpDataDzienPoprzedni);
			this.panel2.Controls.Add(this.printControlToolBar1);
			this.panel2.Controls.Add(this.pictureBox2);
			this.panel2.Controls.Add(this.pictureBox1);
			this.panel2.Controls.Add(this.lDzisiejsiGoscie);
			this.panel2.Controls.Add(this.lZamowonePokoje);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// linkLabel2
			// 
			resources.ApplyResources(this.linkLabel2, "linkLabel2");
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.TabStop = true;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// linkSavePrint
			// 
			resources.ApplyResources(this.linkSavePrint, "linkSavePrint");
			this.linkSavePrint.Name = "linkSavePrint";
			this.linkSavePrint.TabStop = true;
			this.linkSavePrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSavePrint_LinkClicked);
			// 
			// linkPrint
			// 
			resources.ApplyResources(this.linkPrint, "linkPrint");
			this.linkPrint.Name = "linkPrint";
			this.linkPrint.TabStop = true;
			this.linkPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPrint_LinkClicked);
			// 
			// bPayment
			// 
			resources.ApplyResources(this.bPayment, "bPayment");
			this.bPayment.Name = "bPayment";
			this.bPayment.UseVisualStyleBackColor = true;
			this.bPayment.Click += new System.EventHandler(this.bPayment_Click);
			// 
			// lblEntryDate
			// 
			resources.ApplyResources(this.lblEntryDate, "lblEntryDate");
			this.lblEntryDate.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblEntryDate.Name = "lblEntryDate";
			// 
			// dtpDateTo
			// 
			resources.ApplyResources(this.dtpDateTo, "dtpDateTo");
			this.dtpDateTo.Name = "dtpDateTo";
			this.dtpDateTo.ValueChanged += new System.EventHandler(this.cbRodzajWydruku_SelectedIndexChanged);
			// 
			// pictureBox2
			// 
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Image = global::IxvaTo.Properties.Resources.help;
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// KsiegaMeldunkowaForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Name = "KsiegaMeldunkowaForm";
			this.Load += new System.EventHandler(this.KsiegaMeldunkowaForm_Load);
			this.Shown += new System.EventHandler(this.KsiegaMeldunkowaForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dgvKsiegaMeldunkowa)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
