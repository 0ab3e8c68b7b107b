namespace IxvaTo
{
    partial class LicencjaForm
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicencjaForm));
            this.PrzyciskiPanel = new System.Windows.Forms.Panel();
            this.Zamknij_Button = new System.Windows.Forms.Button();
            this.KlauzulaTextBox = new System.Windows.Forms.TextBox();
            this.PrzyciskiPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrzyciskiPanel
            // 
            this.PrzyciskiPanel.Controls.Add(this.Zamknij_Button);
            resources.ApplyResources(this.PrzyciskiPanel, "cft");
            this.PrzyciskiPanel.Name = "cft";
            // 
            // Zamknij_Button
            // 
            resources.ApplyResources(this.Zamknij_Button, "cfu");
            this.Zamknij_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Zamknij_Button.Name = "cfu";
            this.Zamknij_Button.UseVisualStyleBackColor = true;
            // 
            // KlauzulaTextBox
            // 
            resources.ApplyResources(this.KlauzulaTextBox, "cfv");
            this.KlauzulaTextBox.Name = "cfv";
            this.KlauzulaTextBox.ReadOnly = true;
            // 
            // LicencjaForm
            // 
            this.AcceptButton = this.Zamknij_Button;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Zamknij_Button;
            this.ControlBox = false;
            this.Controls.Add(this.KlauzulaTextBox);
            this.Controls.Add(this.PrzyciskiPanel);
            this.Name = "LicencjaForm";
            this.Load += new System.EventHandler(this.LicencjaForm_Load);
            this.PrzyciskiPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel PrzyciskiPanel;
        private System.Windows.Forms.Button Zamknij_Button;
        private System.Windows.Forms.TextBox KlauzulaTextBox;
    }
}
