namespace IxvaTo
{
    partial class AsortymentList
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsortymentList));
            this.pAsortymentList = new System.Windows.Forms.DataGridView();
            this.lDodajNowyAsortyment = new System.Windows.Forms.LinkLabel();
            this.pDodaj = new System.Windows.Forms.PictureBox();
            this.pUsun = new System.Windows.Forms.PictureBox();
            this.lNumerFaktury = new System.Windows.Forms.Label();
            this.lSuma = new System.Windows.Forms.Label();
            this.lZapisz = new System.Windows.Forms.LinkLabel();
            this.cDodaniaNazwy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lWgrn = new System.Windows.Forms.Label();
            this.lLp = new System.Windows.Forms.Label();
            this.lNazwa = new System.Windows.Forms.Label();
            this.lPKW = new System.Windows.Forms.Label();
            this.lIlosc = new System.Windows.Forms.Label();
            this.lJM = new System.Windows.Forms.Label();
            this.lNetto = new System.Windows.Forms.Label();
            this.lRabat = new System.Windows.Forms.Label();
            this.lWnetto = new System.Windows.Forms.Label();
            this.lVAT = new System.Windows.Forms.Label();
            this.lVatW = new System.Windows.Forms.Label();
            this.lWbrutto = new System.Windows.Forms.Label();
            this.lNettoW = new System.Windows.Forms.Label();
            this.lRabatW = new System.Windows.Forms.Label();
            this.lID = new System.Windows.Forms.Label();
            this.lJednostka = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pAsortymentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDodaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pUsun)).BeginInit();
            this.SuspendLayout();
            // 
            // pAsortymentList
            // 
            this.pAsortymentList.AccessibleDescription = null;
            this.pAsortymentList.AccessibleName = null;
            this.pAsortymentList.AllowUserToResizeColumns = false;
            resources.ApplyResources(this.pAsortymentList, "pAsortymentList");
            this.pAsortymentList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pAsortymentList.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.pAsortymentList.BackgroundImage = null;
            this.pAsortymentList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pAsortymentList.Font = null;
            this.pAsortymentList.MultiSelect = false;
            this.pAsortymentList.Name = "pAsortymentList";
            this.pAsortymentList.RowHeadersVisible = false;
            this.pAsortymentList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.pAsortymentList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.pAsortymentList_RowsAdded);
            this.pAsortymentList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.pAsortymentList_EditingControlShowing);
            this.pAsortymentList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pAsortymentList_KeyPress);
            this.pAsortymentList.Click += new System.EventHandler(this.pAsortymentList_Click);
            // 
            // lDodajNowyAsortyment
            // 
            this.lDodajNowyAsortyment.AccessibleDescription = null;
            this.lDodajNowyAsortyment.AccessibleName = null;
            resources.ApplyResources(this.lDodajNowyAsortyment, "lDodajNowyAsortyment");
            this.lDodajNowyAsortyment.Font = null;
            this.lDodajNowyAsortyment.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.lDodajNowyAsortyment.Name = "lDodajNowyAsortyment";
            this.lDodajNowyAsortyment.TabStop = true;
            this.lDodajNowyAsortyment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lDodajNowyAsortyment_LinkClicked);
            // 
            // pDodaj
            // 
            this.pDodaj.AccessibleDescription = null;
            this.pDodaj.AccessibleName = null;
            resources.ApplyResources(this.pDodaj, "pDodaj");
            this.pDodaj.BackgroundImage = null;
            this.pDodaj.Font = null;
            this.pDodaj.ImageLocation = null;
            this.pDodaj.Name = "pDodaj";
            this.pDodaj.TabStop = false;
            // 
            // pUsun
            // 
            this.pUsun.AccessibleDescription = null;
            this.pUsun.AccessibleName = null;
            resources.ApplyResources(this.pUsun, "pUsun");
            this.pUsun.BackgroundImage = null;
            this.pUsun.Font = null;
            this.pUsun.Image = global::IxvaTo.Properties.Resources.trash;
            this.pUsun.ImageLocation = null;
            this.pUsun.Name = "pUsun";
            this.pUsun.TabStop = false;
            // 
            // lNumerFaktury
            // 
            this.lNumerFaktury.AccessibleDescription = null;
            this.lNumerFaktury.AccessibleName = null;
            resources.ApplyResources(this.lNumerFaktury, "lNumerFaktury");
            this.lNumerFaktury.BackColor = System.Drawing.Color.Gainsboro;
            this.lNumerFaktury.Name = "lNumerFaktury";
            // 
            // lSuma
            // 
            this.lSuma.AccessibleDescription = null;
            this.lSuma.AccessibleName = null;
            resources.ApplyResources(this.lSuma, "lSuma");
            this.lSuma.BackColor = System.Drawing.Color.Gainsboro;
            this.lSuma.Name = "lSuma";
            // 
            // lZapisz
            // 
            this.lZapisz.AccessibleDescription = null;
            this.lZapisz.AccessibleName = null;
            resources.ApplyResources(this.lZapisz, "lZapisz");
            this.lZapisz.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.lZapisz.Name = "lZapisz";
            this.lZapisz.TabStop = true;
            this.lZapisz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lZapisz_LinkClicked);
            // 
            // cDodaniaNazwy
            // 
            this.cDodaniaNazwy.AccessibleDescription = null;
            this.cDodaniaNazwy.AccessibleName = null;
            resources.ApplyResources(this.cDodaniaNazwy, "cDodaniaNazwy");
            this.cDodaniaNazwy.BackColor = System.Drawing.SystemColors.Info;
            this.cDodaniaNazwy.BackgroundImage = null;
            this.cDodaniaNazwy.Font = null;
            this.cDodaniaNazwy.Name = "cDodaniaNazwy";
            this.cDodaniaNazwy.ShowImageMargin = false;
            this.cDodaniaNazwy.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cDodaniaNazwy_ItemClicked);
            // 
            // lWgrn
            // 
            this.lWgrn.AccessibleDescription = null;
            this.lWgrn.AccessibleName = null;
            resources.ApplyResources(this.lWgrn, "lWgrn");
            this.lWgrn.BackColor = System.Drawing.Color.Gray;
            this.lWgrn.Name = "lWgrn";
            // 
            // lLp
            // 
            this.lLp.AccessibleDescription = null;
            this.lLp.AccessibleName = null;
            resources.ApplyResources(this.lLp, "lLp");
            this.lLp.Font = null;
            this.lLp.ForeColor = System.Drawing.Color.Fuchsia;
            this.lLp.Name = "lLp";
            // 
            // lNazwa
            // 
            this.lNazwa.AccessibleDescription = null;
            this.lNazwa.AccessibleName = null;
            resources.ApplyResources(this.lNazwa, "lNazwa");
            this.lNazwa.Font = null;
            this.lNazwa.ForeColor = System.Drawing.Color.Fuchsia;
            this.lNazwa.Name = "lNazwa";
            // 
            // lPKW
            // 
            this.lPKW.AccessibleDescription = null;
            this.lPKW.AccessibleName = null;
            resources.ApplyResources(this.lPKW, "lPKW");
            this.lPKW.Font = null;
            this.lPKW.ForeColor = System.Drawing.Color.Fuchsia;
            this.lPKW.Name = "lPKW";
            // 
            // lIlosc
            // 
            this.lIlosc.AccessibleDescription = null;
            this.lIlosc.AccessibleName = null;
            resources.ApplyResources(this.lIlosc, "lIlosc");
            this.lIlosc.Font = null;
            this.lIlosc.ForeColor = System.Drawing.Color.Fuchsia;
            this.lIlosc.Name = "lIlosc";
            // 
            // lJM
            // 
            this.lJM.AccessibleDescription = null;
            this.lJM.AccessibleName = null;
            resources.ApplyResources(this.lJM, "lJM");
            this.lJM.Font = null;
            this.lJM.ForeColor = System.Drawing.Color.Fuchsia;
            this.lJM.Name = "lJM";
            // 
            // lNetto
            // 
            this.lNetto.AccessibleDescription = null;
            this.lNetto.AccessibleName = null;
            resources.ApplyResources(this.lNetto, "lNetto");
            this.lNetto.Font = null;
            this.lNetto.ForeColor = System.Drawing.Color.Fuchsia;
            this.lNetto.Name = "lNetto";
            // 
            // lRabat
            // 
            this.lRabat.AccessibleDescription = null;
            this.lRabat.AccessibleName = null;
            resources.ApplyResources(this.lRabat, "lRabat");
            this.lRabat.Font = null;
            this.lRabat.ForeColor = System.Drawing.Color.Fuchsia;
            this.lRabat.Name = "lRabat";
            // 
            // lWnetto
            // 
            this.lWnetto.AccessibleDescription = null;
            this.lWnetto.AccessibleName = null;
            resources.ApplyResources(this.lWnetto, "lWnetto");
            this.lWnetto.Font = null;
            this.lWnetto.ForeColor = System.Drawing.Color.Fuchsia;
            this.lWnetto.Name = "lWnetto";
            // 
            // lVAT
            // 
            this.lVAT.AccessibleDescription = null;
            this.lVAT.AccessibleName = null;
            resources.ApplyResources(this.lVAT, "lVAT");
            this.lVAT.Font = null;
            this.lVAT.ForeColor = System.Drawing.Color.Fuchsia;
            this.lVAT.Name = "lVAT";
            // 
            // lVatW
            // 
            this.lVatW.AccessibleDescription = null;
            this.lVatW.AccessibleName = null;
            resources.ApplyResources(this.lVatW, "lVatW");
            this.lVatW.Font = null;
            this.lVatW.ForeColor = System.Drawing.Color.Fuchsia;
            this.lVatW.Name = "lVatW";
            // 
            // lWbrutto
            // 
            this.lWbrutto.AccessibleDescription = null;
            this.lWbrutto.AccessibleName = null;
            resources.ApplyResources(this.lWbrutto, "lWbrutto");
            this.lWbrutto.Font = null;
            this.lWbrutto.ForeColor = System.Drawing.Color.Fuchsia;
            this.lWbrutto.Name = "lWbrutto";
            // 
            // lNettoW
            // 
            this.lNettoW.AccessibleDescription = null;
            this.lNettoW.AccessibleName = null;
            resources.ApplyResources(this.lNettoW, "lNettoW");
            this.lNettoW.Font = null;
            this.lNettoW.ForeColor = System.Drawing.Color.Fuchsia;
            this.lNettoW.Name = "lNettoW";
            // 
            // lRabatW
            // 
            this.lRabatW.AccessibleDescription = null;
            this.lRabatW.AccessibleName = null;
            resources.ApplyResources(this.lRabatW, "lRabatW");
            this.lRabatW.Font = null;
            this.lRabatW.ForeColor = System.Drawing.Color.Fuchsia;
            this.lRabatW.Name = "lRabatW";
            // 
            // lID
            // 
            this.lID.AccessibleDescription = null;
            this.lID.AccessibleName = null;
            resources.ApplyResources(this.lID, "lID");
            this.lID.Font = null;
            this.lID.ForeColor = System.Drawing.Color.Fuchsia;
            this.lID.Name = "lID";
            // 
            // lJednostka
            // 
            this.lJednostka.AccessibleDescription = null;
            this.lJednostka.AccessibleName = null;
            resources.ApplyResources(this.lJednostka, "lJednostka");
            this.lJednostka.Font = null;
            this.lJednostka.ForeColor = System.Drawing.Color.Fuchsia;
            this.lJednostka.Name = "lJednostka";
            // 
            // AsortymentList
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lNazwa);
            this.Controls.Add(this.lWgrn);
            this.Controls.Add(this.lVAT);
            this.Controls.Add(this.lWbrutto);
            this.Controls.Add(this.lVatW);
            this.Controls.Add(this.lWnetto);
            this.Controls.Add(this.lRabat);
            this.Controls.Add(this.lNetto);
            this.Controls.Add(this.lJM);
            this.Controls.Add(this.lJednostka);
            this.Controls.Add(this.lIlosc);
            this.Controls.Add(this.lPKW);
            this.Controls.Add(this.lNumerFaktury);
            this.Controls.Add(this.lLp);
            this.Controls.Add(this.lNettoW);
            this.Controls.Add(this.lRabatW);
            this.Controls.Add(this.lID);
            this.Controls.Add(this.lDodajNowyAsortyment);
            this.Controls.Add(this.pDodaj);
            this.Controls.Add(this.pUsun);
            this.Controls.Add(this.pAsortymentList);
            this.Controls.Add(this.lSuma);
            this.Controls.Add(this.lZapisz);
            this.Font = null;
            this.Name = "AsortymentList";
            this.Load += new System.EventHandler(this.AsortymentList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pAsortymentList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDodaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pUsun)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView pAsortymentList;
        private System.Windows.Forms.LinkLabel lDodajNowyAsortyment;
        private System.Windows.Forms.PictureBox pDodaj;
        private System.Windows.Forms.PictureBox pUsun;
        private System.Windows.Forms.Label lNumerFaktury;
        private System.Windows.Forms.Label lSuma;
        private System.Windows.Forms.LinkLabel lZapisz;
        private System.Windows.Forms.ContextMenuStrip cDodaniaNazwy;
        private System.Windows.Forms.Label lWnetto;
        private System.Windows.Forms.Label lWgrn;
        private System.Windows.Forms.Label lWbrutto;
        private System.Windows.Forms.Label lVAT;
        private System.Windows.Forms.Label lRabat;
        private System.Windows.Forms.Label lNetto;
        private System.Windows.Forms.Label lJM;
        private System.Windows.Forms.Label lPKW;
        private System.Windows.Forms.Label lNazwa;
        private System.Windows.Forms.Label lLp;
        private System.Windows.Forms.Label lID;
        private System.Windows.Forms.Label lIlosc;
        private System.Windows.Forms.Label lRabatW;
        private System.Windows.Forms.Label lVatW;
        private System.Windows.Forms.Label lNettoW;
        private System.Windows.Forms.Label lJednostka;
    }
}
