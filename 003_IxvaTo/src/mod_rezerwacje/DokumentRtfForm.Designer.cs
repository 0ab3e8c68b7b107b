using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlTypes;
using KwSql;
using VelveNia;
using System.Windows;

namespace IxvaTo.mod_rezerwacje
{
    //okno z edycją dokumentu RTF 
    public partial class DokumentRtfForm : Form
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DokumentRtfForm));
            this.advancedTextEditor1 = new TextRuler.AdvancedTextEditorControl.AdvancedTextEditor();
            this.m_panel = new System.Windows.Forms.Panel();
            this.m_blad = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_zapisz = new System.Windows.Forms.Button();
            this.m_anuluj = new System.Windows.Forms.Button();
            this.m_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // advancedTextEditor1
            // 
            this.advancedTextEditor1.AccessibleDescription = null;
            this.advancedTextEditor1.AccessibleName = null;
            resources.ApplyResources(this.advancedTextEditor1, "advancedTextEditor1");
            this.advancedTextEditor1.BackgroundImage = null;
            this.advancedTextEditor1.Font = null;
            this.advancedTextEditor1.Name = "advancedTextEditor1";
            // 
            // m_panel
            // 
            this.m_panel.AccessibleDescription = null;
            this.m_panel.AccessibleName = null;
            resources.ApplyResources(this.m_panel, "m_panel");
            this.m_panel.BackgroundImage = null;
            this.m_panel.Controls.Add(this.m_blad);
            this.m_panel.Controls.Add(this.label1);
            this.m_panel.Controls.Add(this.m_zapisz);
            this.m_panel.Controls.Add(this.m_anuluj);
            this.m_panel.Font = null;
            this.m_panel.Name = "m_panel";
            this.m_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.m_togrupa_Paint);
            // 
            // m_blad
            // 
            this.m_blad.AccessibleDescription = null;
            this.m_blad.AccessibleName = null;
            resources.ApplyResources(this.m_blad, "m_blad");
            this.m_blad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.m_blad.Font = null;
            this.m_blad.Name = "m_blad";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // m_zapisz
            // 
            this.m_zapisz.AccessibleDescription = null;
            this.m_zapisz.AccessibleName = null;
            resources.ApplyResources(this.m_zapisz, "m_zapisz");
            this.m_zapisz.BackgroundImage = null;
            this.m_zapisz.Name = "m_zapisz";
            this.m_zapisz.UseVisualStyleBackColor = true;
            this.m_zapisz.Click += new System.EventHandler(this.m_zapisz_Click);
            // 
            // m_anuluj
            // 
            this.m_anuluj.AccessibleDescription = null;
            this.m_anuluj.AccessibleName = null;
            resources.ApplyResources(this.m_anuluj, "m_anuluj");
            this.m_anuluj.BackgroundImage = null;
            this.m_anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_anuluj.Name = "m_anuluj";
            this.m_anuluj.UseVisualStyleBackColor = true;
            // 
            // DokumentRtfForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.m_panel);
            this.Controls.Add(this.advancedTextEditor1);
            this.Font = null;
            this.MinimizeBox = false;
            this.Name = "DokumentRtfForm";
            this.Load += new System.EventHandler(this.DokumentRtfForm_Load);
            this.m_panel.ResumeLayout(false);
            this.m_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TextRuler.AdvancedTextEditorControl.AdvancedTextEditor advancedTextEditor1;
        private System.Windows.Forms.Panel m_panel;
        private System.Windows.Forms.Button m_zapisz;
        private System.Windows.Forms.Button m_anuluj;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label m_blad;

    }
}
