#pragma warning disable 1591

namespace IxvaTo.mod_rezerwacje
{
    partial class HelpStatusForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpStatusForm));
            this.lblInformacja = new System.Windows.Forms.Label();
            this.lblPotwierdzona = new System.Windows.Forms.Label();
            this.lblZakończona = new System.Windows.Forms.Label();
            this.lblWymeldowaneNiezapłacone = new System.Windows.Forms.Label();
            this.lblZapłacone = new System.Windows.Forms.Label();
            this.lblNiepotwierdzona = new System.Windows.Forms.Label();
            this.lblAnulowanaZamietnieta = new System.Windows.Forms.Label();
            this.lblNiezatrzymana = new System.Windows.Forms.Label();
            this.lblNiezameldowana = new System.Windows.Forms.Label();
            this.lblZameldowana = new System.Windows.Forms.Label();
            this.lblWczorajszyWymeldowanyNiezatrzymany = new System.Windows.Forms.Label();
            this.lblWczorajszyWymeldowanyZatrzymany = new System.Windows.Forms.Label();
            this.lblZatrzymanaNiezameldowana = new System.Windows.Forms.Label();
            this.lblZatrzymana = new System.Windows.Forms.Label();
            this.lblPrzekroczonyCzasDniaObecnego = new System.Windows.Forms.Label();
            this.lblPrzekroczonyCzasWczorajszegoDnia = new System.Windows.Forms.Label();
            this.lblOpis1 = new System.Windows.Forms.Label();
            this.lblOpis2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.gbRez = new System.Windows.Forms.GroupBox();
            this.gbPob = new System.Windows.Forms.GroupBox();
            this.gbBlok = new System.Windows.Forms.GroupBox();
            this.gbRez.SuspendLayout();
            this.gbPob.SuspendLayout();
            this.gbBlok.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.lblInformacja, "lblInformacja");
            this.lblInformacja.BackColor = System.Drawing.Color.Yellow;
            this.lblInformacja.ForeColor = System.Drawing.Color.Black;
            this.lblInformacja.Name = "lblInformacja";
            resources.ApplyResources(this.lblPotwierdzona, "lblPotwierdzona");
            this.lblPotwierdzona.BackColor = System.Drawing.Color.Purple;
            this.lblPotwierdzona.ForeColor = System.Drawing.Color.White;
            this.lblPotwierdzona.Name = "lblPotwierdzona";
            resources.ApplyResources(this.lblZakończona, "lblZakończona");
            this.lblZakończona.BackColor = System.Drawing.Color.Blue;
            this.lblZakończona.ForeColor = System.Drawing.Color.White;
            this.lblZakończona.Name = "lblZakończona";
            resources.ApplyResources(this.lblWymeldowaneNiezapłacone, "lblWymeldowaneNiezapłacone");
            this.lblWymeldowaneNiezapłacone.BackColor = System.Drawing.Color.Aqua;
            this.lblWymeldowaneNiezapłacone.ForeColor = System.Drawing.Color.Black;
            this.lblWymeldowaneNiezapłacone.Name = "lblWymeldowaneNiezapłacone";
            resources.ApplyResources(this.lblZapłacone, "lblZapłacone");
            this.lblZapłacone.BackColor = System.Drawing.Color.Lime;
            this.lblZapłacone.ForeColor = System.Drawing.Color.Black;
            this.lblZapłacone.Name = "lblZapłacone";
            resources.ApplyResources(this.lblNiepotwierdzona, "lblNiepotwierdzona");
            this.lblNiepotwierdzona.BackColor = System.Drawing.Color.Red;
            this.lblNiepotwierdzona.ForeColor = System.Drawing.Color.White;
            this.lblNiepotwierdzona.Name = "lblNiepotwierdzona";
            resources.ApplyResources(this.lblAnulowanaZamietnieta, "lblAnulowanaZamietnieta");
            this.lblAnulowanaZamietnieta.BackColor = System.Drawing.Color.Red;
            this.lblAnulowanaZamietnieta.ForeColor = System.Drawing.Color.White;
            this.lblAnulowanaZamietnieta.Name = "lblAnulowanaZamietnieta";
            resources.ApplyResources(this.lblNiezatrzymana, "lblNiezatrzymana");
            this.lblNiezatrzymana.BackColor = System.Drawing.Color.Gray;
            this.lblNiezatrzymana.ForeColor = System.Drawing.Color.White;
            this.lblNiezatrzymana.Name = "lblNiezatrzymana";
            resources.ApplyResources(this.lblNiezameldowana, "lblNiezameldowana");
            this.lblNiezameldowana.BackColor = System.Drawing.Color.Green;
            this.lblNiezameldowana.ForeColor = System.Drawing.Color.White;
            this.lblNiezameldowana.Name = "lblNiezameldowana";
            resources.ApplyResources(this.lblZameldowana, "lblZameldowana");
            this.lblZameldowana.Font = null;
            this.lblZameldowana.Name = "lblZameldowana";
            resources.ApplyResources(this.lblWczorajszyWymeldowanyNiezatrzymany, "lblWczorajszyWymeldowanyNiezatrzymany");
            this.lblWczorajszyWymeldowanyNiezatrzymany.Font = null;
            this.lblWczorajszyWymeldowanyNiezatrzymany.Name = "lblWczorajszyWymeldowanyNiezatrzymany";
            resources.ApplyResources(this.lblWczorajszyWymeldowanyZatrzymany, "lblWczorajszyWymeldowanyZatrzymany");
            this.lblWczorajszyWymeldowanyZatrzymany.Font = null;
            this.lblWczorajszyWymeldowanyZatrzymany.Name = "lblWczorajszyWymeldowanyZatrzymany";
            resources.ApplyResources(this.lblZatrzymanaNiezameldowana, "lblZatrzymanaNiezameldowana");
            this.lblZatrzymanaNiezameldowana.Font = null;
            this.lblZatrzymanaNiezameldowana.Name = "lblZatrzymanaNiezameldowana";
            resources.ApplyResources(this.lblZatrzymana, "lblZatrzymana");
            this.lblZatrzymana.Font = null;
            this.lblZatrzymana.Name = "lblZatrzymana";
            resources.ApplyResources(this.lblPrzekroczonyCzasDniaObecnego, "lblPrzekroczonyCzasDniaObecnego");
            this.lblPrzekroczonyCzasDniaObecnego.Font = null;
            this.lblPrzekroczonyCzasDniaObecnego.Name = "lblPrzekroczonyCzasDniaObecnego";
            resources.ApplyResources(this.lblPrzekroczonyCzasWczorajszegoDnia, "lblPrzekroczonyCzasWczorajszegoDnia");
            this.lblPrzekroczonyCzasWczorajszegoDnia.Font = null;
            this.lblPrzekroczonyCzasWczorajszegoDnia.Name = "lblPrzekroczonyCzasWczorajszegoDnia";
            resources.ApplyResources(this.lblOpis1, EmbeddedStringReader.ReadEmbeddedString(1125175336, 522758579, 1696773608));
            this.lblOpis1.Font = null;
            this.lblOpis1.Name = EmbeddedStringReader.ReadEmbeddedString(1618040898, 522758561, 1696773608);
            resources.ApplyResources(this.lblOpis2, EmbeddedStringReader.ReadEmbeddedString(881230888, 522758615, 1696773608));
            this.lblOpis2.Font = null;
            this.lblOpis2.Name = EmbeddedStringReader.ReadEmbeddedString(507947369, 522758597, 1696773608);
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.Font = null;
            this.btnOK.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            resources.ApplyResources(this.gbRez, "gbRez");
            this.gbRez.BackgroundImage = null;
            this.gbRez.Controls.Add(this.lblAnulowanaZamietnieta);
            this.gbRez.Controls.Add(this.lblNiezatrzymana);
            this.gbRez.Controls.Add(this.lblNiepotwierdzona);
            this.gbRez.Controls.Add(this.lblZameldowana);
            this.gbRez.Controls.Add(this.lblWczorajszyWymeldowanyNiezatrzymany);
            this.gbRez.Controls.Add(this.lblWczorajszyWymeldowanyZatrzymany);
            this.gbRez.Font = null;
            this.gbRez.Name = "gbRez";
            this.gbRez.TabStop = false;
            resources.ApplyResources(this.gbPob, "gbPob");
            this.gbPob.BackgroundImage = null;
            this.gbPob.Controls.Add(this.lblNiezameldowana);
            this.gbPob.Controls.Add(this.lblZakończona);
            this.gbPob.Controls.Add(this.lblPotwierdzona);
            this.gbPob.Controls.Add(this.lblZatrzymanaNiezameldowana);
            this.gbPob.Controls.Add(this.lblZatrzymana);
            this.gbPob.Controls.Add(this.lblPrzekroczonyCzasDniaObecnego);
            this.gbPob.Font = null;
            this.gbPob.Name = "gbPob";
            this.gbPob.TabStop = false;
            resources.ApplyResources(this.gbBlok, "gbBlok");
            this.gbBlok.BackgroundImage = null;
            this.gbBlok.Controls.Add(this.lblZapłacone);
            this.gbBlok.Controls.Add(this.lblWymeldowaneNiezapłacone);
            this.gbBlok.Controls.Add(this.lblInformacja);
            this.gbBlok.Controls.Add(this.lblPrzekroczonyCzasWczorajszegoDnia);
            this.gbBlok.Controls.Add(this.lblOpis2);
            this.gbBlok.Controls.Add(this.lblOpis1);
            this.gbBlok.Font = null;
            this.gbBlok.Name = "gbBlok";
            this.gbBlok.TabStop = false;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImage = null;
            this.Controls.Add(this.gbBlok);
            this.Controls.Add(this.gbPob);
            this.Controls.Add(this.gbRez);
            this.Controls.Add(this.btnOK);
            this.Font = null;
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "HelpStatusForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Load += new System.EventHandler(this.HelpStatusForm_Load);
            this.gbRez.ResumeLayout(false);
            this.gbRez.PerformLayout();
            this.gbPob.ResumeLayout(false);
            this.gbPob.PerformLayout();
            this.gbBlok.ResumeLayout(false);
            this.gbBlok.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblInformacja;
        private System.Windows.Forms.Label lblPotwierdzona;
        private System.Windows.Forms.Label lblZakończona;
        private System.Windows.Forms.Label lblWymeldowaneNiezapłacone;
        private System.Windows.Forms.Label lblZapłacone;
        private System.Windows.Forms.Label lblNiepotwierdzona;
        private System.Windows.Forms.Label lblAnulowanaZamietnieta;
        private System.Windows.Forms.Label lblNiezatrzymana;
        private System.Windows.Forms.Label lblNiezameldowana;
        private System.Windows.Forms.Label lblZameldowana;
        private System.Windows.Forms.Label lblWczorajszyWymeldowanyNiezatrzymany;
        private System.Windows.Forms.Label lblWczorajszyWymeldowanyZatrzymany;
        private System.Windows.Forms.Label lblZatrzymanaNiezameldowana;
        private System.Windows.Forms.Label lblZatrzymana;
        private System.Windows.Forms.Label lblPrzekroczonyCzasDniaObecnego;
        private System.Windows.Forms.Label lblPrzekroczonyCzasWczorajszegoDnia;
        private System.Windows.Forms.Label lblOpis1;
        private System.Windows.Forms.Label lblOpis2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox gbRez;
        private System.Windows.Forms.GroupBox gbPob;
        private System.Windows.Forms.GroupBox gbBlok;
    }
}

#pragma warning restore 1591
