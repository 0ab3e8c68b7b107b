using System;
using System.Windows.Forms;
using System.Data.SqlTypes;
using KwSql;

namespace IxvaTo.mod_rezerwacje
{
    //okno wydruku grafiki
    public partial class DrukujGrafikBox : Form
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrukujGrafikBox));
            this.m_orienatacja = new System.Windows.Forms.GroupBox();
            this.m_landscape_tak = new System.Windows.Forms.RadioButton();
            this.m_landscape_nie = new System.Windows.Forms.RadioButton();
            this.m_anuluj = new System.Windows.Forms.Button();
            this.m_podglad = new System.Windows.Forms.Button();
            this.m_drukuj_buffer = new System.Windows.Forms.Button();
            this.m_kolor = new System.Windows.Forms.GroupBox();
            this.m_kolor_tak = new System.Windows.Forms.RadioButton();
            this.m_kolor_nie = new System.Windows.Forms.RadioButton();
            this.m_ustawienia_strony = new System.Windows.Forms.Button();
            this.m_page_setup = new System.Windows.Forms.PageSetupDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.m_odstep = new System.Windows.Forms.Label();
            this.m_orienatacja.SuspendLayout();
            this.m_kolor.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_orienatacja
            // 
            this.m_orienatacja.AccessibleDescription = null;
            this.m_orienatacja.AccessibleName = null;
            resources.ApplyResources(this.m_orienatacja, "m_orienatacja");
            this.m_orienatacja.BackgroundImage = null;
            this.m_orienatacja.Controls.Add(this.m_landscape_tak);
            this.m_orienatacja.Controls.Add(this.m_landscape_nie);
            this.m_orienatacja.Name = "m_orienatacja";
            this.m_orienatacja.TabStop = false;
            // 
            // m_landscape_tak
            // 
            this.m_landscape_tak.AccessibleDescription = null;
            this.m_landscape_tak.AccessibleName = null;
            resources.ApplyResources(this.m_landscape_tak, "m_landscape_tak");
            this.m_landscape_tak.BackgroundImage = null;
            this.m_landscape_tak.Checked = true;
            this.m_landscape_tak.Font = null;
            this.m_landscape_tak.Name = "m_landscape_tak";
            this.m_landscape_tak.TabStop = true;
            this.m_landscape_tak.UseVisualStyleBackColor = true;
            // 
            // m_landscape_nie
            // 
            this.m_landscape_nie.AccessibleDescription = null;
            this.m_landscape_nie.AccessibleName = null;
            resources.ApplyResources(this.m_landscape_nie, "m_landscape_nie");
            this.m_landscape_nie.BackgroundImage = null;
            this.m_landscape_nie.Font = null;
            this.m_landscape_nie.Name = "m_landscape_nie";
            this.m_landscape_nie.UseVisualStyleBackColor = true;
            // 
            // m_anuluj
            // 
            this.m_anuluj.AccessibleDescription = null;
            this.m_anuluj.AccessibleName = null;
            resources.ApplyResources(this.m_anuluj, "m_anuluj");
            this.m_anuluj.BackgroundImage = null;
            this.m_anuluj.Name = "m_anuluj";
            this.m_anuluj.UseVisualStyleBackColor = true;
            this.m_anuluj.Click += new System.EventHandler(this.m_anuluj_Click);
            // 
            // m_podglad
            // 
            this.m_podglad.AccessibleDescription = null;
            this.m_podglad.AccessibleName = null;
            resources.ApplyResources(this.m_podglad, "m_podglad");
            this.m_podglad.BackgroundImage = null;
            this.m_podglad.Name = "m_podglad";
            this.m_podglad.UseVisualStyleBackColor = true;
            this.m_podglad.Click += new System.EventHandler(this.m_podglad_Click);
            // 
            // m_drukuj_buffer
            // 
            this.m_drukuj_buffer.AccessibleDescription = null;
            this.m_drukuj_buffer.AccessibleName = null;
            resources.ApplyResources(this.m_drukuj_buffer, "m_drukuj_buffer");
            this.m_drukuj_buffer.BackgroundImage = null;
            this.m_drukuj_buffer.Name = "m_drukuj_buffer";
            this.m_drukuj_buffer.UseVisualStyleBackColor = true;
            this.m_drukuj_buffer.Click += new System.EventHandler(this.m_drukuj_buffer_Click);
            // 
            // m_kolor
            // 
            this.m_kolor.AccessibleDescription = null;
            this.m_kolor.AccessibleName = null;
            resources.ApplyResources(this.m_kolor, "m_kolor");
            this.m_kolor.BackgroundImage = null;
            this.m_kolor.Controls.Add(this.m_kolor_tak);
            this.m_kolor.Controls.Add(this.m_kolor_nie);
            this.m_kolor.Name = "m_kolor";
            this.m_kolor.TabStop = false;
            // 
            // m_kolor_tak
            // 
            this.m_kolor_tak.AccessibleDescription = null;
            this.m_kolor_tak.AccessibleName = null;
            resources.ApplyResources(this.m_kolor_tak, "m_kolor_tak");
            this.m_kolor_tak.BackgroundImage = null;
            this.m_kolor_tak.Checked = true;
            this.m_kolor_tak.Font = null;
            this.m_kolor_tak.Name = "m_kolor_tak";
            this.m_kolor_tak.TabStop = true;
            this.m_kolor_tak.UseVisualStyleBackColor = true;
            // 
            // m_kolor_nie
            // 
            this.m_kolor_nie.AccessibleDescription = null;
            this.m_kolor_nie.AccessibleName = null;
            resources.ApplyResources(this.m_kolor_nie, "m_kolor_nie");
            this.m_kolor_nie.BackgroundImage = null;
            this.m_kolor_nie.Font = null;
            this.m_kolor_nie.Name = "m_kolor_nie";
            this.m_kolor_nie.UseVisualStyleBackColor = true;
            // 
            // m_ustawienia_strony
            // 
            this.m_ustawienia_strony.AccessibleDescription = null;
            this.m_ustawienia_strony.AccessibleName = null;
            resources.ApplyResources(this.m_ustawienia_strony, "m_ustawienia_strony");
            this.m_ustawienia_strony.BackgroundImage = null;
            this.m_ustawienia_strony.Name = "m_ustawienia_strony";
            this.m_ustawienia_strony.UseVisualStyleBackColor = true;
            this.m_ustawienia_strony.Click += new System.EventHandler(this.m_ustawienia_strony_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // m_odstep
            // 
            this.m_odstep.AccessibleDescription = null;
            this.m_odstep.AccessibleName = null;
            resources.ApplyResources(this.m_odstep, "m_odstep");
            this.m_odstep.BackColor = System.Drawing.Color.White;
            this.m_odstep.ForeColor = System.Drawing.Color.Red;
            this.m_odstep.Name = "m_odstep";
            // 
            // DrukujGrafikBox
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.m_odstep);
            this.Controls.Add(this.m_ustawienia_strony);
            this.Controls.Add(this.m_kolor);
            this.Controls.Add(this.m_orienatacja);
            this.Controls.Add(this.m_podglad);
            this.Controls.Add(this.m_anuluj);
            this.Controls.Add(this.m_drukuj_buffer);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.Name = "DrukujGrafikBox";
            this.m_orienatacja.ResumeLayout(false);
            this.m_orienatacja.PerformLayout();
            this.m_kolor.ResumeLayout(false);
            this.m_kolor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox m_orienatacja;
        private System.Windows.Forms.RadioButton m_landscape_tak;
        private System.Windows.Forms.RadioButton m_landscape_nie;
        private System.Windows.Forms.Button m_anuluj;
        private System.Windows.Forms.Button m_podglad;
        private System.Windows.Forms.Button m_drukuj_buffer;


        private System.Windows.Forms.GroupBox m_kolor;
        private System.Windows.Forms.RadioButton m_kolor_tak;
        private System.Windows.Forms.RadioButton m_kolor_nie;

        private System.Windows.Forms.Button m_ustawienia_strony;
        private System.Windows.Forms.PageSetupDialog m_page_setup;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label m_odstep;

    }
}
