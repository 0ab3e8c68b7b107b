namespace IxvaTo.MelriNia 
{
	using IxvaTo.Properties;
	using System;
	using System.Windows.Forms;
	using System.Drawing.Printing;
	using System.Drawing;

	public partial class DokNotyForm
	{
		private System.Windows.Forms.Label lNumerFaktury;
		private System.Windows.Forms.TextBox tNr;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.DateTimePicker dNrDataWprowadzenia;
		private System.Windows.Forms.TextBox tRokSkrot;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox tDokumentDo;
		private System.Windows.Forms.Button bPreview;
		private System.Windows.Forms.Button bAnuluj;
		private System.Windows.Forms.Button bDrukuj;
		private System.Windows.Forms.Button bZapisz;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox tDokumentOd;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label l003;
		private System.Windows.Forms.ComboBox cPrzypisanyUzytkownik;
		private System.Windows.Forms.Label label33;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DokNotyForm));

			lNumerFaktury = new System.Windows.Forms.Label();
			tNr = new System.Windows.Forms.TextBox();
			label17 = new System.Windows.Forms.Label();
			dNrDataWprowadzenia = new System.Windows.Forms.DateTimePicker();
			tRokSkrot = new System.Windows.Forms.TextBox();
			label25 = new System.Windows.Forms.Label();
			tDokumentDo = new System.Windows.Forms.TextBox();
			bPreview = new System.Windows.Forms.Button();
			bAnuluj = new System.Windows.Forms.Button();
			bDrukuj = new System.Windows.Forms.Button();
			bZapisz = new System.Windows.Forms.Button();
			errorProvider = new System.Windows.Forms.ErrorProvider(components);
			l003 = new System.Windows.Forms.Label();
			tDokumentOd = new System.Windows.Forms.TextBox();
			label33 = new System.Windows.Forms.Label();
			label32 = new System.Windows.Forms.Label();
			cPrzypisanyUzytkownik = new System.Windows.Forms.ComboBox();
			label31 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// lNumerFaktury
			// 
			resources.ApplyResources(this.lNumerFaktury, "lNumerFaktury");
			this.lNumerFaktury.Name = "lNumerFaktury";
			// 
			// tNr
			// 
			resources.ApplyResources(this.tNr, "tNr");
			this.tNr.Name = "tNr";
			this.tNr.TextChanged += new System.EventHandler(this.tNr_TextChanged);
			this.tNr.Click += new System.EventHandler(this.tNr_Click);
			this.tNr.Leave += delegate(object sender, System.EventArgs e)
			{
				SprawdzNumer();
			};
			this.tNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tNr_KeyPress);
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// dNrDataWprowadzenia
			// 
			resources.ApplyResources(this.dNrDataWprowadzenia, "dNrDataWprowadzenia");
			this.dNrDataWprowadzenia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dNrDataWprowadzenia.Name = "dNrDataWprowadzenia";
			this.dNrDataWprowadzenia.ValueChanged += new System.EventHandler(this.DatePicker_ValueChanged);
			// 
			// tRokSkrot
			// 
			this.tRokSkrot.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.tRokSkrot, "tRokSkrot");
			this.tRokSkrot.Name = "tRokSkrot";
			this.tRokSkrot.ReadOnly = true;
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// tDokumentDo
			// 
			resources.ApplyResources(this.tDokumentDo, "tDokumentDo");
			this.tDokumentDo.Name = "tDokumentDo";
			// 
			// bPreview
			// 
			resources.ApplyResources(this.bPreview, "bPreview");
			this.bPreview.Image = global::IxvaTo.Properties.Resources.PREVIEW;
			this.bPreview.Name = "bPreview";
			this.bPreview.UseVisualStyleBackColor = true;
			this.bPreview.Click += new System.EventHandler(this.bPreview_Click);
			// 
			// bAnuluj
			// 
			resources.ApplyResources(this.bAnuluj, "bAnuluj");
			this.bAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bAnuluj.Image = global::IxvaTo.Properties.Resources.button_cancel;
			this.bAnuluj.Name = "bAnuluj";
			this.bAnuluj.UseVisualStyleBackColor = true;
			this.bAnuluj.Click += new System.EventHandler(this.bAnuluj_Click);
			// 
			// bDrukuj
			// 
			resources.ApplyResources(this.bDrukuj, "bDrukuj");
			this.bDrukuj.Image = global::IxvaTo.Properties.Resources.button_print;
			this.bDrukuj.Name = "bDrukuj";
			this.bDrukuj.UseVisualStyleBackColor = true;
			this.bDrukuj.Click += new System.EventHandler(this.Drukuj_Click);
			// 
			// bZapisz
			// 
			resources.ApplyResources(this.bZapisz, "bZapisz");
			this.bZapisz.Image = global::IxvaTo.Properties.Resources.button_ok;
			this.bZapisz.Name = "bZapisz";
			this.bZapisz.UseVisualStyleBackColor = true;
			this.bZapisz.Click += new System.EventHandler(this.bZapisz_Click);
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// l003
			// 
			resources.ApplyResources(this.l003, "l003");
			this.l003.Name = "l003";
			// 
			// tDokumentOd
			// 
			resources.ApplyResources(this.tDokumentOd, "tDokumentOd");
			this.tDokumentOd.Name = "tDokumentOd";
			// 
			// label33
			// 
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label32.Name = "label32";
			// 
			// cPrzypisanyUzytkownik
			// 
			this.cPrzypisanyUzytkownik.DisplayMember = "hhPelnyOpis";
			resources.ApplyResources(this.cPrzypisanyUzytkownik, "cPrzypisanyUzytkownik");
			this.cPrzypisanyUzytkownik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cPrzypisanyUzytkownik.FormattingEnabled = true;
			this.cPrzypisanyUzytkownik.Name = "cPrzypisanyUzytkownik";
			this.cPrzypisanyUzytkownik.ValueMember = "hhID";
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// DokumentyForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; 
            this.Controls.Add(cPrzypisanyUzytkownik);
            this.Controls.Add(label31);
            this.Controls.Add(bPreview);
            this.Controls.Add(bAnuluj);
            this.Controls.Add(bDrukuj);
            this.Controls.Add(bZapisz);
            this.Controls.Add(lNumerFaktury);
            this.Controls.Add(tNr);
            this.Controls.Add(tDokumentOd);
            this.Controls.Add(tDokumentDo);
            this.Controls.Add(l003);
            this.Controls.Add(label33);
            this.Controls.Add(label32);
            this.Controls.Add(label25);
            this.Controls.Add(label17);
            this.Controls.Add(dNrDataWprowadzenia);
            this.Controls.Add(tRokSkrot);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "DokumentyForm";
            Load += new System.EventHandler(DokumentyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
