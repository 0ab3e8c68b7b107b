using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;

namespace IxvaTo.mod_main
{
    public partial class ZamkiForm 
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Typ;
        private System.Windows.Forms.ComboBox cb_Typ;
        private System.Windows.Forms.TextBox tb_SystemID;
        private System.Windows.Forms.Label lb_SystemID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Button bt_accept;
        private System.Windows.Forms.Button bt_Parametry;
        private System.Windows.Forms.Label lb_doba;
        private System.Windows.Forms.DateTimePicker dateTimePickerS;
        private System.Windows.Forms.Label lb_Aktyw;
        private System.Windows.Forms.DateTimePicker dateTimePickerE;
        private System.Windows.Forms.CheckBox CB_doba;
        private System.Windows.Forms.TextBox lb_State;
        private System.Windows.Forms.Label lb_SystemID2;
        private System.Windows.Forms.Label lb_State2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZamkiForm));
            this.lb_Typ = new System.Windows.Forms.Label();
            this.cb_Typ = new System.Windows.Forms.ComboBox();
            this.tb_SystemID = new System.Windows.Forms.TextBox();
            this.lb_SystemID = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.bt_accept = new System.Windows.Forms.Button();
            this.bt_Parametry = new System.Windows.Forms.Button();
            this.lb_doba = new System.Windows.Forms.Label();
            this.dateTimePickerS = new System.Windows.Forms.DateTimePicker();
            this.lb_Aktyw = new System.Windows.Forms.Label();
            this.dateTimePickerE = new System.Windows.Forms.DateTimePicker();
            this.CB_doba = new System.Windows.Forms.CheckBox();
            this.lb_State = new System.Windows.Forms.TextBox();
            this.lb_SystemID2 = new System.Windows.Forms.Label();
            this.lb_State2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Typ
            // 
            resources.ApplyResources(this.lb_Typ, "lb_Typ");
            this.lb_Typ.Name = "lb_Typ";
            // 
            // cb_Typ
            // 
            this.cb_Typ.FormattingEnabled = true;
            resources.ApplyResources(this.cb_Typ, "cb_Typ");
            this.cb_Typ.Name = "cb_Typ";
            this.cb_Typ.SelectedIndexChanged += new System.EventHandler(this.Cb_TypSelectedIndexChanged);
            // 
            // tb_SystemID
            // 
            resources.ApplyResources(this.tb_SystemID, "tb_SystemID");
            this.tb_SystemID.Name = "tb_SystemID";
            // 
            // lb_SystemID
            // 
            resources.ApplyResources(this.lb_SystemID, "lb_SystemID");
            this.lb_SystemID.Name = "lb_SystemID";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.bt_cancel);
            this.panel1.Controls.Add(this.bt_accept);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // bt_cancel
            // 
            resources.ApplyResources(this.bt_cancel, "bt_cancel");
            this.bt_cancel.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.Bt_cancelClick);
            // 
            // bt_accept
            // 
            resources.ApplyResources(this.bt_accept, "bt_accept");
            this.bt_accept.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.bt_accept.Name = "bt_accept";
            this.bt_accept.UseVisualStyleBackColor = true;
            this.bt_accept.Click += new System.EventHandler(this.Bt_acceptClick);
            // 
            // bt_Parametry
            // 
            resources.ApplyResources(this.bt_Parametry, "bt_Parametry");
            this.bt_Parametry.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.bt_Parametry.Name = "bt_Parametry";
            this.bt_Parametry.UseVisualStyleBackColor = true;
            this.bt_Parametry.Click += new System.EventHandler(this.Bt_ParametryClick);
            // 
            // lb_doba
            // 
            resources.ApplyResources(this.lb_doba, "lb_doba");
            this.lb_doba.Name = "lb_doba";
            // 
            // dateTimePickerS
            // 
            resources.ApplyResources(this.dateTimePickerS, "dateTimePickerS");
            this.dateTimePickerS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerS.Name = "dateTimePickerS";
            this.dateTimePickerS.ShowUpDown = true;
            // 
            // lb_Aktyw
            // 
            resources.ApplyResources(this.lb_Aktyw, "lb_Aktyw");
            this.lb_Aktyw.Name = "lb_Aktyw";
            // 
            // dateTimePickerE
            // 
            resources.ApplyResources(this.dateTimePickerE, "dateTimePickerE");
            this.dateTimePickerE.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerE.Name = "dateTimePickerE";
            this.dateTimePickerE.ShowUpDown = true;
            // 
            // CB_doba
            // 
            resources.ApplyResources(this.CB_doba, "CB_doba");
            this.CB_doba.Name = "CB_doba";
            this.CB_doba.UseVisualStyleBackColor = true;
            // 
            // lb_State
            // 
            resources.ApplyResources(this.lb_State, "lb_State");
            this.lb_State.Name = "lb_State";
            // 
            // lb_SystemID2
            // 
            resources.ApplyResources(this.lb_SystemID2, "lb_SystemID2");
            this.lb_SystemID2.Name = "lb_SystemID2";
            // 
            // lb_State2
            // 
            resources.ApplyResources(this.lb_State2, "lb_State2");
            this.lb_State2.ForeColor = System.Drawing.Color.Blue;
            this.lb_State2.Name = "lb_State2";
            // 
            // ZamkiForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lb_State2);
            this.Controls.Add(this.lb_SystemID2);
            this.Controls.Add(this.lb_State);
            this.Controls.Add(this.CB_doba);
            this.Controls.Add(this.dateTimePickerE);
            this.Controls.Add(this.dateTimePickerS);
            this.Controls.Add(this.lb_doba);
            this.Controls.Add(this.bt_Parametry);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tb_SystemID);
            this.Controls.Add(this.lb_Aktyw);
            this.Controls.Add(this.lb_SystemID);
            this.Controls.Add(this.cb_Typ);
            this.Controls.Add(this.lb_Typ);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZamkiForm";
            this.Load += new System.EventHandler(this.ZamkiFormLoad);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
