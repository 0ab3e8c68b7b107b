namespace IxvaTo.mod_rezerwacje
{
    partial class RezerwAsortForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RezerwAsortForm));
            this.tbSuma = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pbPrint = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnUwaga = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnPrev = new System.Windows.Forms.Button();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pnError = new System.Windows.Forms.Label();
            this.lb_PokojGrupa = new System.Windows.Forms.Label();
            this.tbCenaGrupy = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lb_Ilosc = new System.Windows.Forms.Label();
            this.lb_Dni = new System.Windows.Forms.Label();
            this.lb_Lp = new System.Windows.Forms.Label();
            this.lb_Asorty = new System.Windows.Forms.Label();
            this.lb_Jm = new System.Windows.Forms.Label();
            this.lb_Netto = new System.Windows.Forms.Label();
            this.lb_Brutto = new System.Windows.Forms.Label();
            this.lb_Data = new System.Windows.Forms.Label();
            this.lb_Stan = new System.Windows.Forms.Label();
            this.lb_Godzina = new System.Windows.Forms.Label();
            this.lb_Stanowisko = new System.Windows.Forms.Label();
            this.lb_Vat = new System.Windows.Forms.Label();
            this.lb_Mf = new System.Windows.Forms.Label();
            this.lb_Oddzial = new System.Windows.Forms.Label();
            this.lb_Cena = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.asortymentList1 = new IxvaTo.AsortymentList();

            this.SuspendLayout();
            // 
            // tbSuma
            // 
            this.tbSuma.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbSuma.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbSuma, "tbSuma");
            this.tbSuma.Name = "tbSuma";
            this.tbSuma.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::IxvaTo.Properties.Resources.button_cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // pbPrint
            // 
            this.pbPrint.Image = global::IxvaTo.Properties.Resources.button_print;
            resources.ApplyResources(this.pbPrint, "pbPrint");
            this.pbPrint.Name = "pbPrint";
            this.pbPrint.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Image = global::IxvaTo.Properties.Resources.button_ok;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // pnUwaga
            // 
            this.pnUwaga.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.pnUwaga, "pnUwaga");
            this.pnUwaga.Name = "pnUwaga";
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.Info;
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // btnPrev
            // 
            this.btnPrev.Image = global::IxvaTo.Properties.Resources.PREVIEW;
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.UseVisualStyleBackColor = true;
            // 
            // pnError
            // 
            this.pnError.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.pnError, "pnError");
            this.pnError.Name = "pnError";
            // 
            // lb_PokojGrupa
            // 
            this.lb_PokojGrupa.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.lb_PokojGrupa, "lb_PokojGrupa");
            this.lb_PokojGrupa.Name = "lb_PokojGrupa";
            // 
            // tbCenaGrupy
            // 
            this.tbCenaGrupy.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.tbCenaGrupy, "tbCenaGrupy");
            this.tbCenaGrupy.Name = "tbCenaGrupy";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            this.label19.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            this.label21.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // lb_Ilosc
            // 
            this.lb_Ilosc.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Ilosc, "lb_Ilosc");
            this.lb_Ilosc.Name = "lb_Ilosc";
            // 
            // lb_Dni
            // 
            this.lb_Dni.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Dni, "lb_Dni");
            this.lb_Dni.Name = "lb_Dni";
            // 
            // lb_Lp
            // 
            this.lb_Lp.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Lp, "lb_Lp");
            this.lb_Lp.Name = "lb_Lp";
            // 
            // lb_Asorty
            // 
            this.lb_Asorty.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Asorty, "lb_Asorty");
            this.lb_Asorty.Name = "lb_Asorty";
            // 
            // lb_Jm
            // 
            this.lb_Jm.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Jm, "lb_Jm");
            this.lb_Jm.Name = "lb_Jm";
            // 
            // lb_Netto
            // 
            this.lb_Netto.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Netto, "lb_Netto");
            this.lb_Netto.Name = "lb_Netto";
            // 
            // lb_Brutto
            // 
            this.lb_Brutto.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Brutto, "lb_Brutto");
            this.lb_Brutto.Name = "lb_Brutto";
            // 
            // lb_Data
            // 
            this.lb_Data.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Data, "lb_Data");
            this.lb_Data.Name = "lb_Data";
            // 
            // lb_Stan
            // 
            this.lb_Stan.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Stan, "lb_Stan");
            this.lb_Stan.Name = "lb_Stan";
            // 
            // lb_Godzina
            // 
            this.lb_Godzina.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Godzina, "lb_Godzina");
            this.lb_Godzina.Name = "lb_Godzina";
            // 
            // lb_Stanowisko
            // 
            this.lb_Stanowisko.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Stanowisko, "lb_Stanowisko");
            this.lb_Stanowisko.Name = "lb_Stanowisko";
            // 
            // lb_Vat
            // 
            this.lb_Vat.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Vat, "lb_Vat");
            this.lb_Vat.Name = "lb_Vat";
            // 
            // lb_Mf
            // 
            this.lb_Mf.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Mf, "lb_Mf");
            this.lb_Mf.Name = "lb_Mf";
            // 
            // lb_Oddzial
            // 
            this.lb_Oddzial.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Oddzial, "lb_Oddzial");
            this.lb_Oddzial.Name = "lb_Oddzial";
            // 
            // lb_Cena
            // 
            this.lb_Cena.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.lb_Cena, "lb_Cena");
            this.lb_Cena.Name = "lb_Cena";
            // 
            // label30
            // 
            this.label30.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";

            // asortymentList
            // 
            resources.ApplyResources(this.asortymentList1, "asortymentList1");
            this.asortymentList1.AsortymentDataTable = null;
            this.asortymentList1.Name = "asortymentList1";
            this.asortymentList1.Load += new System.EventHandler(this.Asortyment_Load);

            // Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lb_Asorty);
            this.Controls.Add(this.lb_Jm);
            this.Controls.Add(this.lb_Netto);
            this.Controls.Add(this.lb_Brutto);
            this.Controls.Add(this.lb_Data);
            this.Controls.Add(this.lb_Stan);
            this.Controls.Add(this.lb_Stanowisko);
            this.Controls.Add(this.lb_Godzina);
            this.Controls.Add(this.lb_Vat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lb_Mf);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb_Oddzial);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lb_Cena);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.lb_Ilosc);
            this.Controls.Add(this.lb_Dni);
            this.Controls.Add(this.lb_Lp);
            this.Controls.Add(this.tbCenaGrupy);
            this.Controls.Add(this.lb_PokojGrupa);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pnError);
            this.Controls.Add(this.tbSuma);
            this.Controls.Add(this.pnUwaga);
            this.Controls.Add(this.pbPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.asortymentList1);
            this.MinimizeBox = false;
            this.Name = "RezerwAsortForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.RezerwAsortForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.TextBox tbSuma;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button pbPrint;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label pnUwaga;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Label pnError;
        private System.Windows.Forms.Label lb_PokojGrupa;
        private System.Windows.Forms.Label tbCenaGrupy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lb_Ilosc;
        private System.Windows.Forms.Label lb_Dni;
        private System.Windows.Forms.Label lb_Lp;
        private System.Windows.Forms.Label lb_Asorty;
        private System.Windows.Forms.Label lb_Jm;
        private System.Windows.Forms.Label lb_Netto;
        private System.Windows.Forms.Label lb_Brutto;
        private System.Windows.Forms.Label lb_Data;
        private System.Windows.Forms.Label lb_Stan;
        private System.Windows.Forms.Label lb_Godzina;
        private System.Windows.Forms.Label lb_Stanowisko;
        private System.Windows.Forms.Label lb_Vat;
        private System.Windows.Forms.Label lb_Mf;
        private System.Windows.Forms.Label lb_Oddzial;
        private System.Windows.Forms.Label lb_Cena;
        private System.Windows.Forms.Label label30;
        private AsortymentList asortymentList1;
    }
}
