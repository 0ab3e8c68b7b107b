namespace IxvaTo.mod_statystyki
{
    partial class UstawieniaAsortForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UstawieniaAsortForm));
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelInfo = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.comboBoxDokType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbFormaSprzedazy = new System.Windows.Forms.ComboBox();
            this.definiowane = new System.Windows.Forms.CheckBox();
            this.checkBoxGodzUzyj = new System.Windows.Forms.CheckBox();
            this.checkBoxNieZawiera = new System.Windows.Forms.CheckBox();
            this.comboBoxUzytkownik = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this._miesLink = new System.Windows.Forms.LinkLabel();
            this._curMonthLink = new System.Windows.Forms.LinkLabel();
            this._nextMonthLink = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbGrupa = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dateTimePicker1
            // 
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // dateTimePicker2
            // 
            resources.ApplyResources(this.dateTimePicker2, "dateTimePicker2");
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Name = "dateTimePicker2";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.labelInfo);
            this.panel1.Controls.Add(this.cancelButton);
            this.panel1.Controls.Add(this.okButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // labelInfo
            // 
            resources.ApplyResources(this.labelInfo, "labelInfo");
            this.labelInfo.ForeColor = System.Drawing.Color.Blue;
            this.labelInfo.Name = "labelInfo";
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // comboBoxDokType
            // 
            resources.ApplyResources(this.comboBoxDokType, "comboBoxDokType");
            this.comboBoxDokType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDokType.FormattingEnabled = true;
            this.comboBoxDokType.Items.AddRange(new object[] {
            resources.GetString("comboBoxDokType.Items"),
            resources.GetString("comboBoxDokType.Items1"),
            resources.GetString("comboBoxDokType.Items2"),
            resources.GetString("comboBoxDokType.Items3"),
            resources.GetString("comboBoxDokType.Items4"),
            resources.GetString("comboBoxDokType.Items5"),
            resources.GetString("comboBoxDokType.Items6")});
            this.comboBoxDokType.Name = "comboBoxDokType";
            this.comboBoxDokType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDokType_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cmbFormaSprzedazy
            // 
            resources.ApplyResources(this.cmbFormaSprzedazy, "cmbFormaSprzedazy");
            this.cmbFormaSprzedazy.FormattingEnabled = true;
            this.cmbFormaSprzedazy.Items.AddRange(new object[] {
            resources.GetString("cmbFormaSprzedazy.Items")});
            this.cmbFormaSprzedazy.Name = "cmbFormaSprzedazy";
            // 
            // definiowane
            // 
            resources.ApplyResources(this.definiowane, "definiowane");
            this.definiowane.Name = "definiowane";
            this.definiowane.UseVisualStyleBackColor = true;
            // 
            // checkBoxGodzUzyj
            // 
            resources.ApplyResources(this.checkBoxGodzUzyj, "checkBoxGodzUzyj");
            this.checkBoxGodzUzyj.Name = "checkBoxGodzUzyj";
            this.checkBoxGodzUzyj.UseVisualStyleBackColor = true;
            this.checkBoxGodzUzyj.CheckedChanged += new System.EventHandler(this.checkBoxGodzUzyj_CheckedChanged);
            // 
            // checkBoxNieZawiera
            // 
            resources.ApplyResources(this.checkBoxNieZawiera, "checkBoxNieZawiera");
            this.checkBoxNieZawiera.Name = "checkBoxNieZawiera";
            this.checkBoxNieZawiera.UseVisualStyleBackColor = true;
            // 
            // comboBoxUzytkownik
            // 
            resources.ApplyResources(this.comboBoxUzytkownik, "comboBoxUzytkownik");
            this.comboBoxUzytkownik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUzytkownik.FormattingEnabled = true;
            this.comboBoxUzytkownik.Items.AddRange(new object[] {
            resources.GetString("comboBoxUzytkownik.Items")});
            this.comboBoxUzytkownik.Name = "comboBoxUzytkownik";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // _miesLink
            // 
            resources.ApplyResources(this._miesLink, "_miesLink");
            this._miesLink.Name = "_miesLink";
            this._miesLink.TabStop = true;
            this._miesLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._miesLink_LinkClicked);
            // 
            // _curMonthLink
            // 
            resources.ApplyResources(this._curMonthLink, "_curMonthLink");
            this._curMonthLink.Name = "_curMonthLink";
            this._curMonthLink.TabStop = true;
            this._curMonthLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._curMonthLink_LinkClicked);
            // 
            // _nextMonthLink
            // 
            resources.ApplyResources(this._nextMonthLink, "_nextMonthLink");
            this._nextMonthLink.Name = "_nextMonthLink";
            this._nextMonthLink.TabStop = true;
            this._nextMonthLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._nextMonthLink_LinkClicked);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cmbGrupa
            // 
            resources.ApplyResources(this.cmbGrupa, "cmbGrupa");
            this.cmbGrupa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupa.FormattingEnabled = true;
            this.cmbGrupa.Items.AddRange(new object[] {
            resources.GetString("cmbGrupa.Items")});
            this.cmbGrupa.Name = "cmbGrupa";
            // 
            // UstawieniaAsortForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this._nextMonthLink);
            this.Controls.Add(this._curMonthLink);
            this.Controls.Add(this._miesLink);
            this.Controls.Add(this.cmbGrupa);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBoxUzytkownik);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkBoxGodzUzyj);
            this.Controls.Add(this.checkBoxNieZawiera);
            this.Controls.Add(this.definiowane);
            this.Controls.Add(this.cmbFormaSprzedazy);
            this.Controls.Add(this.comboBoxDokType);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UstawieniaAsortForm";
            this.Load += new System.EventHandler(this.DodatkowyDzienClick);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBoxDokType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbFormaSprzedazy;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.CheckBox definiowane;
        private System.Windows.Forms.CheckBox checkBoxGodzUzyj;
        private System.Windows.Forms.CheckBox checkBoxNieZawiera;
        private System.Windows.Forms.ComboBox comboBoxUzytkownik;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel _miesLink;
        private System.Windows.Forms.LinkLabel _curMonthLink;
        private System.Windows.Forms.LinkLabel _nextMonthLink;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbGrupa;
    }
}
