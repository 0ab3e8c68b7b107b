using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace IxvaTo.mod_user
{
    partial class UserEditForm
    {
        private IContainer components = null;
        private Panel pBccc;
        private Label lbNazwa;
        private Label lbNazwaKolor;
        private PictureBox pictureBox1;
        private Button bCancel;
        private Label lbBlad;
        private Button bOk;
        private TextBox tbHaslo;
        private Label label1;
        private TextBox tbNazwa;
        private Label label2;
        private TextBox tbImieNazwisko;
        private Label label3;
        private Label label4;
        private TextBox tbPowtorzHaslo;
        private Label label5;
        private TextBox tbOpis;
        private Label label8;
        private RadioButton rPanelStanu;
        private RadioButton rForm;
        private RadioButton rFormWew;
        private Label lbIdOpis;
        private Label lbHotel_Id;
        private Label label6;
        private DateTimePicker dTData;
        private RadioButton rKelner;
        private Label lbNazwaHasloPowtorzEx;
        private Label lbFormWew;
        private Label lbNazwaHasloEx;
        private Label lbImieNazwiskoEx;
        private Label lbNazwaEx;
        private Label lbTytulEx;
        private Label lbNazwaZawartoscEx;
        private Label lbNazwaHasloTakiSam;
        private RadioButton rToolBar;
        private Label label7;
        private ComboBox comboBox1;
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserEditForm));
            this.lbBlad = new System.Windows.Forms.Label();
            this.tbHaslo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbNazwa = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbImieNazwisko = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pBccc = new System.Windows.Forms.Panel();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.lbNazwaKolor = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOk = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tbPowtorzHaslo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbOpis = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.rPanelStanu = new System.Windows.Forms.RadioButton();
            this.rForm = new System.Windows.Forms.RadioButton();
            this.rFormWew = new System.Windows.Forms.RadioButton();
            this.lbIdOpis = new System.Windows.Forms.Label();
            this.lbHotel_Id = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dTData = new System.Windows.Forms.DateTimePicker();
            this.rKelner = new System.Windows.Forms.RadioButton();
            this.lbNazwaHasloPowtorzEx = new System.Windows.Forms.Label();
            this.lbFormWew = new System.Windows.Forms.Label();
            this.lbNazwaHasloEx = new System.Windows.Forms.Label();
            this.lbImieNazwiskoEx = new System.Windows.Forms.Label();
            this.lbNazwaEx = new System.Windows.Forms.Label();
            this.lbTytulEx = new System.Windows.Forms.Label();
            this.lbNazwaZawartoscEx = new System.Windows.Forms.Label();
            this.lbNazwaHasloTakiSam = new System.Windows.Forms.Label();
            this.rToolBar = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.pBccc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBlad
            // 
            resources.ApplyResources(this.lbBlad, "lbBlad");
            this.lbBlad.ForeColor = System.Drawing.Color.Red;
            this.lbBlad.Name = "lbBlad";
            // 
            // tbHaslo
            // 
            resources.ApplyResources(this.tbHaslo, "tbHaslo");
            this.tbHaslo.Name = "tbHaslo";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tbNazwa
            // 
            resources.ApplyResources(this.tbNazwa, "tbNazwa");
            this.tbNazwa.Name = "tbNazwa";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbImieNazwisko
            // 
            resources.ApplyResources(this.tbImieNazwisko, "tbImieNazwisko");
            this.tbImieNazwisko.Name = "tbImieNazwisko";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // pBccc
            // 
            this.pBccc.BackgroundImage = global::IxvaTo.Properties.Resources.RDP_Blank_header;
            resources.ApplyResources(this.pBccc, "pBccc");
            this.pBccc.Controls.Add(this.lbNazwa);
            this.pBccc.Controls.Add(this.pictureBox1);
            this.pBccc.Controls.Add(this.dTData);
            this.pBccc.Controls.Add(this.label6);
            this.pBccc.Controls.Add(this.lbNazwaKolor);
            this.pBccc.Name = "pBccc";
            // 
            // lbNazwa
            // 
            this.lbNazwa.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbNazwa, "lbNazwa");
            this.lbNazwa.ForeColor = System.Drawing.Color.White;
            this.lbNazwa.Name = "lbNazwa";
            // 
            // lbNazwaKolor
            // 
            resources.ApplyResources(this.lbNazwaKolor, "lbNazwaKolor");
            this.lbNazwaKolor.BackColor = System.Drawing.Color.Transparent;
            this.lbNazwaKolor.ForeColor = System.Drawing.Color.White;
            this.lbNazwaKolor.Name = "lbNazwaKolor";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bOk
            // 
            resources.ApplyResources(this.bOk, "bOk");
            this.bOk.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.bOk.Name = "bOk";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tbPowtorzHaslo
            // 
            resources.ApplyResources(this.tbPowtorzHaslo, "tbPowtorzHaslo");
            this.tbPowtorzHaslo.Name = "tbPowtorzHaslo";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tbOpis
            // 
            resources.ApplyResources(this.tbOpis, "tbOpis");
            this.tbOpis.Name = "tbOpis";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // rPanelStanu
            // 
            resources.ApplyResources(this.rPanelStanu, "rPanelStanu");
            this.rPanelStanu.Name = "rPanelStanu";
            this.rPanelStanu.UseVisualStyleBackColor = true;
            // 
            // rForm
            // 
            resources.ApplyResources(this.rForm, "rForm");
            this.rForm.Name = "rForm";
            this.rForm.UseVisualStyleBackColor = true;
            // 
            // rFormWew
            // 
            resources.ApplyResources(this.rFormWew, "rFormWew");
            this.rFormWew.Checked = true;
            this.rFormWew.Name = "rFormWew";
            this.rFormWew.TabStop = true;
            this.rFormWew.UseVisualStyleBackColor = true;
            // 
            // lbIdOpis
            // 
            resources.ApplyResources(this.lbIdOpis, "lbIdOpis");
            this.lbIdOpis.ForeColor = System.Drawing.Color.Blue;
            this.lbIdOpis.Name = "lbIdOpis";
            // 
            // lbHotel_Id
            // 
            resources.ApplyResources(this.lbHotel_Id, "lbHotel_Id");
            this.lbHotel_Id.Name = "lbHotel_Id";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Name = "label6";
            // 
            // dTData
            // 
            resources.ApplyResources(this.dTData, "dTData");
            this.dTData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTData.Name = "dTData";
            // 
            // rKelner
            // 
            resources.ApplyResources(this.rKelner, "rKelner");
            this.rKelner.Name = "rKelner";
            this.rKelner.UseVisualStyleBackColor = true;
            // 
            // lbNazwaHasloPowtorzEx
            // 
            resources.ApplyResources(this.lbNazwaHasloPowtorzEx, "lbNazwaHasloPowtorzEx");
            this.lbNazwaHasloPowtorzEx.BackColor = System.Drawing.Color.LightGray;
            this.lbNazwaHasloPowtorzEx.ForeColor = System.Drawing.Color.Fuchsia;
            this.lbNazwaHasloPowtorzEx.Name = "lbNazwaHasloPowtorzEx";
            // 
            // lbFormWew
            // 
            resources.ApplyResources(this.lbFormWew, "lbFormWew");
            this.lbFormWew.BackColor = System.Drawing.Color.LightGray;
            this.lbFormWew.ForeColor = System.Drawing.Color.Fuchsia;
            this.lbFormWew.Name = "lbFormWew";
            // 
            // lbNazwaHasloEx
            // 
            resources.ApplyResources(this.lbNazwaHasloEx, "lbNazwaHasloEx");
            this.lbNazwaHasloEx.BackColor = System.Drawing.Color.LightGray;
            this.lbNazwaHasloEx.ForeColor = System.Drawing.Color.Fuchsia;
            this.lbNazwaHasloEx.Name = "lbNazwaHasloEx";
            // 
            // lbImieNazwiskoEx
            // 
            resources.ApplyResources(this.lbImieNazwiskoEx, "lbImieNazwiskoEx");
            this.lbImieNazwiskoEx.BackColor = System.Drawing.Color.LightGray;
            this.lbImieNazwiskoEx.ForeColor = System.Drawing.Color.Fuchsia;
            this.lbImieNazwiskoEx.Name = "lbImieNazwiskoEx";
            // 
            // lbNazwaEx
            // 
            resources.ApplyResources(this.lbNazwaEx, "lbNazwaEx");
            this.lbNazwaEx.BackColor = System.Drawing.Color.LightGray;
            this.lbNazwaEx.ForeColor = System.Drawing.Color.Fuchsia;
            this.lbNazwaEx.Name = "lbNazwaEx";
            // 
            // lbTytulEx
            // 
            resources.ApplyResources(this.lbTytulEx, "lbTytulEx");
            this.lbTytulEx.BackColor = System.Drawing.Color.LightGray;
            this.lbTytulEx.ForeColor = System.Drawing.Color.Fuchsia;
            this.lbTytulEx.Name = "lbTytulEx";
            // 
            // lbNazwaZawartoscEx
            // 
            resources.ApplyResources(this.lbNazwaZawartoscEx, "lbNazwaZawartoscEx");
            this.lbNazwaZawartoscEx.BackColor = System.Drawing.Color.LightGray;
            this.lbNazwaZawartoscEx.ForeColor = System.Drawing.Color.Fuchsia;
            this.lbNazwaZawartoscEx.Name = "lbNazwaZawartoscEx";
            // 
            // lbNazwaHasloTakiSam
            // 
            resources.ApplyResources(this.lbNazwaHasloTakiSam, "lbNazwaHasloTakiSam");
            this.lbNazwaHasloTakiSam.BackColor = System.Drawing.Color.LightGray;
            this.lbNazwaHasloTakiSam.ForeColor = System.Drawing.Color.Fuchsia;
            this.lbNazwaHasloTakiSam.Name = "lbNazwaHasloTakiSam";
            // 
            // rToolBar
            // 
            resources.ApplyResources(this.rToolBar, "rToolBar");
            this.rToolBar.Name = "rToolBar";
            this.rToolBar.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // UserEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.tbImieNazwisko);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbImieNazwiskoEx);
            this.Controls.Add(this.lbNazwaEx);
            this.Controls.Add(this.lbTytulEx);
            this.Controls.Add(this.lbNazwaZawartoscEx);
            this.Controls.Add(this.lbNazwaHasloPowtorzEx);
            this.Controls.Add(this.lbNazwaHasloTakiSam);
            this.Controls.Add(this.lbFormWew);
            this.Controls.Add(this.lbNazwaHasloEx);
            this.Controls.Add(this.lbHotel_Id);
            this.Controls.Add(this.rFormWew);
            this.Controls.Add(this.rToolBar);
            this.Controls.Add(this.rKelner);
            this.Controls.Add(this.rForm);
            this.Controls.Add(this.rPanelStanu);
            this.Controls.Add(this.pBccc);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.lbBlad);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.tbPowtorzHaslo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbOpis);
            this.Controls.Add(this.tbHaslo);
            this.Controls.Add(this.lbIdOpis);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.UserEdit_Load);
            this.pBccc.ResumeLayout(false);
            this.pBccc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
