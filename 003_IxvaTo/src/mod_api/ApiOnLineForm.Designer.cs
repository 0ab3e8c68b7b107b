using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using IxvaTo;
using System.ComponentModel;

namespace IxvaTo.mod_api
{
    partial class ApiOnLineForm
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ApiOnLineForm));
            this.enabledCheckBox = new System.Windows.Forms.CheckBox();
            this.pluginGroupBox = new System.Windows.Forms.GroupBox();
            this.loadPluginButton = new System.Windows.Forms.Button();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.noteLabel = new System.Windows.Forms.Label();
            this.dllLabel = new System.Windows.Forms.Label();
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.dllTextBox = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.urlTextBox = new System.Windows.Forms.TextBox();
            this.urlLabel = new System.Windows.Forms.Label();
            this.userTextBox = new System.Windows.Forms.TextBox();
            this.userLabel = new System.Windows.Forms.Label();
            this.connectionGroupBox = new System.Windows.Forms.GroupBox();
            this.extraStringTextBox = new System.Windows.Forms.TextBox();
            this.extraIntLabel = new System.Windows.Forms.Label();
            this.extraStringLabel = new System.Windows.Forms.Label();
            this.connectButton = new System.Windows.Forms.Button();
            this.versionLabel = new System.Windows.Forms.Label();
            this.versionTextBox = new System.Windows.Forms.TextBox();
            this.extraIntNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sendGroupBox = new System.Windows.Forms.GroupBox();
            this.sendAllotmentButton = new System.Windows.Forms.Button();
            this.roomsButton = new System.Windows.Forms.Button();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.errorLabel = new System.Windows.Forms.Label();
            this.errorTextBox = new System.Windows.Forms.TextBox();
            this.allotmentProgressBar = new System.Windows.Forms.ProgressBar();
            this.sendPriceButton = new System.Windows.Forms.Button();
            this.priceProgressBar = new System.Windows.Forms.ProgressBar();
            this.ratePlanComboBox = new System.Windows.Forms.ComboBox();
            this.ratePlanLabel = new System.Windows.Forms.Label();
            this.hotelComboBox = new System.Windows.Forms.ComboBox();
            this.hotelLabel = new System.Windows.Forms.Label();
            this.extraBoolCheckBox = new System.Windows.Forms.CheckBox();
            this.presetPanel = new System.Windows.Forms.Panel();
            this.essaLinkLabel = new System.Windows.Forms.LinkLabel();
            this.hotelSystemLinkLabel = new System.Windows.Forms.LinkLabel();
            this.maskPasswordCheckBox = new System.Windows.Forms.CheckBox();
            this.getOrdersCheckBox = new System.Windows.Forms.CheckBox();
            this.pluginGroupBox.SuspendLayout();
            this.connectionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extraIntNumericUpDown)).BeginInit();
            this.sendGroupBox.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.presetPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // enabledCheckBox
            // 
            resources.ApplyResources(this.enabledCheckBox, "djo");
            this.enabledCheckBox.Name = "djo";
            this.enabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // pluginGroupBox
            // 
            resources.ApplyResources(this.pluginGroupBox, "djp");
            this.pluginGroupBox.Controls.Add(this.loadPluginButton);
            this.pluginGroupBox.Controls.Add(this.nameTextBox);
            this.pluginGroupBox.Controls.Add(this.nameLabel);
            this.pluginGroupBox.Controls.Add(this.versionLabel);
            this.pluginGroupBox.Controls.Add(this.noteLabel);
            this.pluginGroupBox.Controls.Add(this.dllLabel);
            this.pluginGroupBox.Controls.Add(this.versionTextBox);
            this.pluginGroupBox.Controls.Add(this.noteTextBox);
            this.pluginGroupBox.Controls.Add(this.dllTextBox);
            this.pluginGroupBox.Name = "djp";
            this.pluginGroupBox.TabStop = false;
            // 
            // loadPluginButton
            // 
            resources.ApplyResources(this.loadPluginButton, "djq");
            this.loadPluginButton.Name = "djq";
            this.loadPluginButton.UseVisualStyleBackColor = true;
            this.loadPluginButton.Click += new System.EventHandler(this.loadPluginButton_Click);
            // 
            // nameTextBox
            // 
            resources.ApplyResources(this.nameTextBox, "djr");
            this.nameTextBox.Name = "djr";
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "djs");
            this.nameLabel.Name = "djs";
            this.nameLabel.Click += new System.EventHandler(this.nameLabel_Click);
            // 
            // versionLabel
            // 
            resources.ApplyResources(this.versionLabel, "dki");
            this.versionLabel.Name = "dki";
            this.versionLabel.DoubleClick += new System.EventHandler(this.versionLabel_DoubleClick);
            // 
            // noteLabel
            // 
            resources.ApplyResources(this.noteLabel, "djt");
            this.noteLabel.Name = "djt";
            // 
            // dllLabel
            // 
            resources.ApplyResources(this.dllLabel, "dju");
            this.dllLabel.Name = "dju";
            // 
            // versionTextBox
            // 
            resources.ApplyResources(this.versionTextBox, "dkj");
            this.versionTextBox.Name = "dkj";
            this.versionTextBox.ReadOnly = true;
            this.versionTextBox.DoubleClick += new System.EventHandler(this.versionTextBox_DoubleClick);
            // 
            // noteTextBox
            // 
            resources.ApplyResources(this.noteTextBox, "djv");
            this.noteTextBox.Name = "djv";
            this.noteTextBox.ReadOnly = true;
            // 
            // dllTextBox
            // 
            resources.ApplyResources(this.dllTextBox, "djw");
            this.dllTextBox.Name = "djw";
            // 
            // passwordTextBox
            // 
            resources.ApplyResources(this.passwordTextBox, "djx");
            this.passwordTextBox.Name = "djx";
            // 
            // passwordLabel
            // 
            resources.ApplyResources(this.passwordLabel, "djy");
            this.passwordLabel.Name = "djy";
            // 
            // urlTextBox
            // 
            resources.ApplyResources(this.urlTextBox, "djz");
            this.urlTextBox.Name = "djz";
            // 
            // urlLabel
            // 
            resources.ApplyResources(this.urlLabel, "dka");
            this.urlLabel.Name = "dka";
            // 
            // userTextBox
            // 
            resources.ApplyResources(this.userTextBox, "dkb");
            this.userTextBox.Name = "dkb";
            // 
            // userLabel
            // 
            resources.ApplyResources(this.userLabel, "dkc");
            this.userLabel.Name = "dkc";
            // 
            // connectionGroupBox
            // 
            resources.ApplyResources(this.connectionGroupBox, "dkd");
            this.connectionGroupBox.Controls.Add(this.getOrdersCheckBox);
            this.connectionGroupBox.Controls.Add(this.maskPasswordCheckBox);
            this.connectionGroupBox.Controls.Add(this.extraBoolCheckBox);
            this.connectionGroupBox.Controls.Add(this.ratePlanComboBox);
            this.connectionGroupBox.Controls.Add(this.extraIntNumericUpDown);
            this.connectionGroupBox.Controls.Add(this.ratePlanLabel);
            this.connectionGroupBox.Controls.Add(this.extraStringTextBox);
            this.connectionGroupBox.Controls.Add(this.hotelComboBox);
            this.connectionGroupBox.Controls.Add(this.hotelLabel);
            this.connectionGroupBox.Controls.Add(this.extraIntLabel);
            this.connectionGroupBox.Controls.Add(this.passwordTextBox);
            this.connectionGroupBox.Controls.Add(this.extraStringLabel);
            this.connectionGroupBox.Controls.Add(this.connectButton);
            this.connectionGroupBox.Controls.Add(this.passwordLabel);
            this.connectionGroupBox.Controls.Add(this.urlLabel);
            this.connectionGroupBox.Controls.Add(this.urlTextBox);
            this.connectionGroupBox.Controls.Add(this.userLabel);
            this.connectionGroupBox.Controls.Add(this.userTextBox);
            this.connectionGroupBox.Name = "dkd";
            this.connectionGroupBox.TabStop = false;
            // 
            // extraStringTextBox
            // 
            resources.ApplyResources(this.extraStringTextBox, "dke");
            this.extraStringTextBox.Name = "dke";
            // 
            // extraIntLabel
            // 
            resources.ApplyResources(this.extraIntLabel, "dkf");
            this.extraIntLabel.Name = "dkf";
            // 
            // extraStringLabel
            // 
            resources.ApplyResources(this.extraStringLabel, "dkg");
            this.extraStringLabel.Name = "dkg";
            // 
            // connectButton
            // 
            resources.ApplyResources(this.connectButton, "dkh");
            this.connectButton.Name = "dkh";
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // extraIntNumericUpDown
            // 
            resources.ApplyResources(this.extraIntNumericUpDown, "dkk");
            this.extraIntNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.extraIntNumericUpDown.Name = "dkk";
            // 
            // sendGroupBox
            // 
            resources.ApplyResources(this.sendGroupBox, "dkl");
            this.sendGroupBox.Controls.Add(this.priceProgressBar);
            this.sendGroupBox.Controls.Add(this.allotmentProgressBar);
            this.sendGroupBox.Controls.Add(this.sendPriceButton);
            this.sendGroupBox.Controls.Add(this.sendAllotmentButton);
            this.sendGroupBox.Controls.Add(this.enabledCheckBox);
            this.sendGroupBox.Controls.Add(this.roomsButton);
            this.sendGroupBox.Name = "dkl";
            this.sendGroupBox.TabStop = false;
            // 
            // priceProgressBar
            // 
            resources.ApplyResources(this.priceProgressBar, "dkv");
            this.priceProgressBar.Name = "dkv";
            // 
            // allotmentProgressBar
            // 
            resources.ApplyResources(this.allotmentProgressBar, "dkt");
            this.allotmentProgressBar.Name = "dkt";
            // 
            // sendPriceButton
            // 
            resources.ApplyResources(this.sendPriceButton, "dku");
            this.sendPriceButton.Name = "dku";
            this.sendPriceButton.UseVisualStyleBackColor = true;
            this.sendPriceButton.Click += new System.EventHandler((object sender, EventArgs e) =>
            {
                enabledCheckBox.Visible = false;
                if (plugin == null) connectButton_Click(null, null);
                if (!sendGroupBox.Visible) return;
                DataTable aa = CSetPrice.SQLSetPrice(api.api_id, null, DateTime.Today, DateTime.Today.AddYears(3));
                priceProgressBar.Visible = true;
                priceProgressBar.Value = 0;
                priceProgressBar.Maximum = aa.Rows.Count;
                priceProgressBar.Step = 1;
                CSetPrice ab = new CSetPrice(plugin, aa);
                ab.StatusError += Ping_SentEnd2;
                ab.DataReceived += Ping_SentEnd;
                ab.NextStep += Ping_SentNext;
                ab.Start();
            });
            // 
            // sendAllotmentButton
            // 
            resources.ApplyResources(this.sendAllotmentButton, "dkm");
            this.sendAllotmentButton.Name = "dkm";
            this.sendAllotmentButton.UseVisualStyleBackColor = true;
            this.sendAllotmentButton.Click += new System.EventHandler(this.sendAllotmentButton_Click);
            // 
            // roomsButton
            // 
            resources.ApplyResources(this.roomsButton, "dkn");
            this.roomsButton.Name = "dkn";
            this.roomsButton.UseVisualStyleBackColor = true;
            this.roomsButton.Click += new System.EventHandler(this.roomsButton_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonPanel.Controls.Add(this.presetPanel);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.okButton);
            resources.ApplyResources(this.buttonPanel, "dko");
            this.buttonPanel.Name = "dko";
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "dkp");
            this.cancelButton.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.cancelButton.Name = "dkp";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "dkq");
            this.okButton.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.okButton.Name = "dkq";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // errorLabel
            // 
            resources.ApplyResources(this.errorLabel, "dkr");
            this.errorLabel.ForeColor = System.Drawing.Color.Red;
            this.errorLabel.Name = "dkr";
            // 
            // errorTextBox
            // 
            resources.ApplyResources(this.errorTextBox, "dks");
            this.errorTextBox.ForeColor = System.Drawing.Color.Red;
            this.errorTextBox.Name = "dks";
            this.errorTextBox.ReadOnly = true;
            // 
            // ratePlanComboBox
            // 
            this.ratePlanComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.ratePlanComboBox, "dkw");
            this.ratePlanComboBox.Name = "dkw";
            this.ratePlanComboBox.SelectedIndexChanged += new System.EventHandler(this.ratePlanComboBox_SelectedIndexChanged);
            // 
            // ratePlanLabel
            // 
            resources.ApplyResources(this.ratePlanLabel, "dkx");
            this.ratePlanLabel.Name = "dkx";
            // 
            // hotelComboBox
            // 
            this.hotelComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.hotelComboBox, "dky");
            this.hotelComboBox.Name = "dky";
            this.hotelComboBox.SelectedIndexChanged += new System.EventHandler(this.hotelComboBox_SelectedIndexChanged);
            // 
            // hotelLabel
            // 
            resources.ApplyResources(this.hotelLabel, "dkz");
            this.hotelLabel.Name = "dkz";
            // 
            // extraBoolCheckBox
            // 
            resources.ApplyResources(this.extraBoolCheckBox, "dla");
            this.extraBoolCheckBox.Name = "dla";
            this.extraBoolCheckBox.UseVisualStyleBackColor = true;
            // 
            // presetPanel
            // 
            resources.ApplyResources(this.presetPanel, "dlb");
            this.presetPanel.Controls.Add(this.essaLinkLabel);
            this.presetPanel.Controls.Add(this.hotelSystemLinkLabel);
            this.presetPanel.Name = "dlb";
            // 
            // essaLinkLabel
            // 
            resources.ApplyResources(this.essaLinkLabel, "dlc");
            this.essaLinkLabel.Name = "dlc";
            this.essaLinkLabel.TabStop = true;
            this.essaLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.essaLinkLabel_LinkClicked);
            // 
            // hotelSystemLinkLabel
            // 
            resources.ApplyResources(this.hotelSystemLinkLabel, "dld");
            this.hotelSystemLinkLabel.Name = "dld";
            this.hotelSystemLinkLabel.TabStop = true;
            this.hotelSystemLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.hotelSystemLinkLabel_LinkClicked);
            // 
            // maskPasswordCheckBox
            // 
            resources.ApplyResources(this.maskPasswordCheckBox, "dle");
            this.maskPasswordCheckBox.Name = "dle";
            this.maskPasswordCheckBox.UseVisualStyleBackColor = true;
            this.maskPasswordCheckBox.CheckedChanged += new System.EventHandler(this.maskPasswordCheckBox_CheckedChanged);
            // 
            // getOrdersCheckBox
            // 
            resources.ApplyResources(this.getOrdersCheckBox, "dlf");
            this.getOrdersCheckBox.Name = "dlf";
            this.getOrdersCheckBox.UseVisualStyleBackColor = true;
            // 
            // ApiOnLineForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.sendGroupBox);
            this.Controls.Add(this.connectionGroupBox);
            this.Controls.Add(this.errorTextBox);
            this.Controls.Add(this.pluginGroupBox);
            this.Controls.Add(this.errorLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ApiOnLineForm";
            this.Load += new System.EventHandler(this.ApiOnLineForm_Load);
            this.pluginGroupBox.ResumeLayout(false);
            this.pluginGroupBox.PerformLayout();
            this.connectionGroupBox.ResumeLayout(false);
            this.connectionGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extraIntNumericUpDown)).EndInit();
            this.sendGroupBox.ResumeLayout(false);
            this.sendGroupBox.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.presetPanel.ResumeLayout(false);
            this.presetPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox enabledCheckBox;
        private System.Windows.Forms.GroupBox pluginGroupBox;
        private System.Windows.Forms.Button loadPluginButton;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.Label dllLabel;
        private System.Windows.Forms.TextBox noteTextBox;
        private System.Windows.Forms.TextBox dllTextBox;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox urlTextBox;
        private System.Windows.Forms.Label urlLabel;
        private System.Windows.Forms.TextBox userTextBox;
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.GroupBox connectionGroupBox;
        private System.Windows.Forms.TextBox extraStringTextBox;
        private System.Windows.Forms.Label extraIntLabel;
        private System.Windows.Forms.Label extraStringLabel;
        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.TextBox versionTextBox;
        private System.Windows.Forms.NumericUpDown extraIntNumericUpDown;
        private System.Windows.Forms.GroupBox sendGroupBox;
        private System.Windows.Forms.Button sendAllotmentButton;
        private System.Windows.Forms.Button roomsButton;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label errorLabel;
        private System.Windows.Forms.TextBox errorTextBox;
        private System.Windows.Forms.ProgressBar allotmentProgressBar;
        private System.Windows.Forms.Button sendPriceButton;
        private System.Windows.Forms.ProgressBar priceProgressBar;
        private System.Windows.Forms.ComboBox ratePlanComboBox;
        private System.Windows.Forms.Label ratePlanLabel;
        private System.Windows.Forms.ComboBox hotelComboBox;
        private System.Windows.Forms.Label hotelLabel;
        private System.Windows.Forms.CheckBox extraBoolCheckBox;
        private System.Windows.Forms.Panel presetPanel;
        private System.Windows.Forms.LinkLabel essaLinkLabel;
        private System.Windows.Forms.LinkLabel hotelSystemLinkLabel;
        private System.Windows.Forms.CheckBox maskPasswordCheckBox;
        private System.Windows.Forms.CheckBox getOrdersCheckBox;
    }
}
