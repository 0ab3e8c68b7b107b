/*
 * A modal dialog edits one seasonal price row of a DataRowView in place. The constructor fills the
 * controls from the row's dates, four prices, minimum value, weekday mask and hurtowa flag. OK
 * checks that at least one weekday is ticked, writes every value back into the same row and
 * returns DialogResult.OK. Cancel returns without writing anything. The two calendars keep the
 * start date on or before the end date, and Load sets three price labels from Settings.StaleBazy.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Data;
using System.Collections;

namespace IxvaTo.mod_pokoje
{
    public class CenySezonoweForm : Form
    {
        /// <summary>
        /// The caller's row, edited in place. ButtonOK_Click writes into it, and nothing here ends
        /// or cancels the edit.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Copied from drv.IsNew in the constructor. When it is false, ButtonOK_Click also resets
        /// lastUpdate and ver.
        /// </summary>
        private bool add;
        private System.ComponentModel.IContainer components = null;
        private Button button_cancel;
        private Button button_ok;
        private Label label1;
        private MonthCalendar monthCalendar_od;
        private MonthCalendar monthCalendar_do;
        private Label label2;
        private TextBox textBox_normalny;
        private TextBox textBox_weekendowy;
        private Label labelA;
        private TextBox textBox_sobota;
        private Label labelA2;
        private TextBox textBox_nd;
        private Label labelA3;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Label textBox_opiskrt;
        private Label textBox_opiskd;
        private NumericUpDown numericUpDown_min;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label labelA4;

        /// <summary>
        /// Shows the row's period, prices and days; naOsobe picks the per-person description
        /// instead of the per-room one. A row added by AddNew counts as new.
        /// </summary>
        public CenySezonoweForm(DataRowView drv, bool naOsobe)
        {
            InitializeComponent();
            this.drv = drv;
            add = drv.IsNew;
            textBox_opiskd.Visible = naOsobe;
            textBox_opiskrt.Visible = !naOsobe;
            // Columns the caller left unset (DBNull) show as today, 0 or unticked.
            Func<string, decimal> liczba = c => drv[c] is DBNull ? 0m : Convert.ToDecimal(drv[c]);
            monthCalendar_od.SelectionStart = drv["od"] is DBNull ? DateTime.Today : Convert.ToDateTime(drv["od"]);
            monthCalendar_do.SelectionStart = drv["do"] is DBNull ? DateTime.Today : Convert.ToDateTime(drv["do"]);
            textBox_normalny.Text = liczba("c_normalna").ToString("0.00");
            // textBox_nd shows c_weekend and textBox_weekendowy shows c_niedziela. ButtonOK_Click
            // writes them back in the same pairing.
            textBox_nd.Text = liczba("c_weekend").ToString("0.00");
            textBox_sobota.Text = liczba("c_sobota").ToString("0.00");
            textBox_weekendowy.Text = liczba("c_niedziela").ToString("0.00");
            numericUpDown_min.Value = liczba("terminnaDni");
            // The same bit order ButtonOK_Click writes: p, w, s, o, c, n, d from the lowest bit.
            int dni = (int)liczba("dni_tygodnia");
            CheckBox[] dniTygodnia = { checkBox_p, checkBox_w, checkBox_s, checkBox_o, checkBox_c, checkBox_n, checkBox_d };
            for (int i = 0; i < dniTygodnia.Length; i++)
                dniTygodnia[i].Checked = (dni & (1 << i)) != 0;
            // Equals is true only for a boxed true, so DBNull or false unticks the box even though
            // the designer starts it ticked.
            checkBox_hurtowa.Checked = Equals(drv["hurtowa"], true);
        }

        /// <summary>
        /// Wired to each price box's Click event rather than Enter, so a click selects the whole
        /// value for overtyping.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void textBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Helper.Money2TextBox_KeyPress(sender, e);
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            Helper.Money2TextBox_TextChanged(sender);
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // With no day ticked, the stored weekday mask would be zero, so the dialog stays open
            // instead.
            if (!checkBox_p.Checked && !checkBox_c.Checked && !checkBox_w.Checked && !checkBox_o.Checked && !checkBox_s.Checked && !checkBox_n.Checked && !checkBox_d.Checked)
            {
                MessageBox.Show(IxvaTo.mod_api.CApiRatePlanDate.Translate("Choose at least one day of the week!"));
                return;
            }
            drv["od"] = Helper.ToShortDateString(monthCalendar_od.SelectionStart);
            drv["do"] = Helper.ToShortDateString(monthCalendar_do.SelectionStart);
            // decimal.Parse and the constructor's ToString("0.00") both use the current culture,
            // so the shown text reads back.
            drv["c_normalna"] = decimal.Parse(textBox_normalny.Text);
            drv["c_weekend"] = decimal.Parse(textBox_nd.Text);
            drv["c_sobota"] = decimal.Parse(textBox_sobota.Text);
            drv["c_niedziela"] = decimal.Parse(textBox_weekendowy.Text);
            drv["terminnaDni"] = numericUpDown_min.Value;
            // An existing row gets lastUpdate set to its utworzono value and ver set to 0. A new
            // row keeps what the caller gave it.
            if (!add)
            {
                drv["lastUpdate"] = drv["utworzono"];
                drv["ver"] = 0;
            }
            // BitArray packs tb[i] into bit i of the byte. With only p and d ticked, the byte is 1
            // + 64 = 65. tb[7] stays false, so the value is at most 127.
            bool[] tb = new bool[8];
            tb[0] = checkBox_p.Checked;
            tb[1] = checkBox_w.Checked;
            tb[2] = checkBox_s.Checked;
            tb[3] = checkBox_o.Checked;
            tb[4] = checkBox_c.Checked;
            tb[5] = checkBox_n.Checked;
            tb[6] = checkBox_d.Checked;
            tb[7] = false;
            System.Collections.BitArray bitArray = new System.Collections.BitArray(tb);
            byte[] a = new byte[1];
            bitArray.CopyTo(a, 0);
            drv["dni_tygodnia"] = a[0];
            drv["hurtowa"] = checkBox_hurtowa.Checked;
            drv["dzien_tygodnia_zapis"] = 1;
            // By this point the row already holds every new value.
            DialogResult = DialogResult.OK;
            base.Dispose();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // No column of drv is written, so the row keeps the values it came with.
            DialogResult = DialogResult.Cancel;
            base.Dispose();
        }

        private void monthCalendar_od_DateChanged(object sender, DateRangeEventArgs e)
        {
            // Keeps od on or before do. Picking the 12th for od while do is the 5th moves do to
            // the 12th. That change raises monthCalendar_do_DateChanged, whose test is then false,
            // so the handlers don't loop.
            if (monthCalendar_od.SelectionStart > monthCalendar_do.SelectionStart)
                monthCalendar_do.SelectionStart = monthCalendar_od.SelectionStart;
        }

        private void monthCalendar_do_DateChanged(object sender, DateRangeEventArgs e)
        {
            // The mirror rule: an end date before the start pulls the start back to it.
            if (monthCalendar_od.SelectionStart > monthCalendar_do.SelectionStart)
                monthCalendar_od.SelectionStart = monthCalendar_do.SelectionStart;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every weekday box and checkBox_hurtowa start ticked, but the
        /// constructor runs afterwards and overwrites each one from the row. numericUpDown_min
        /// accepts 0 to 99999 with two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CenySezonoweForm));
            label1 = new System.Windows.Forms.Label();
            monthCalendar_od = new System.Windows.Forms.MonthCalendar();
            monthCalendar_do = new System.Windows.Forms.MonthCalendar();
            label2 = new System.Windows.Forms.Label();
            button_cancel = new System.Windows.Forms.Button();
            button_ok = new System.Windows.Forms.Button();
            textBox_normalny = new System.Windows.Forms.TextBox();
            textBox_weekendowy = new System.Windows.Forms.TextBox();
            labelA = new System.Windows.Forms.Label();
            textBox_sobota = new System.Windows.Forms.TextBox();
            labelA2 = new System.Windows.Forms.Label();
            textBox_nd = new System.Windows.Forms.TextBox();
            labelA3 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            label9 = new System.Windows.Forms.Label();
            numericUpDown_min = new System.Windows.Forms.NumericUpDown();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            labelA4 = new System.Windows.Forms.Label();
            textBox_opiskd = new System.Windows.Forms.Label();
            textBox_opiskrt = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            checkBox_s = new System.Windows.Forms.CheckBox();
            checkBox_p = new System.Windows.Forms.CheckBox();
            checkBox_c = new System.Windows.Forms.CheckBox();
            checkBox_w = new System.Windows.Forms.CheckBox();
            checkBox_o = new System.Windows.Forms.CheckBox();
            checkBox_n = new System.Windows.Forms.CheckBox();
            checkBox_hurtowa = new System.Windows.Forms.CheckBox();
            checkBox_d = new System.Windows.Forms.CheckBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDown_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            //
            // label1
            //
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            //
            // monthCalendar_od
            //
            resources.ApplyResources(monthCalendar_od, "monthCalendar_od");
            monthCalendar_od.MaxSelectionCount = 1;
            monthCalendar_od.Name = "monthCalendar_od";
            monthCalendar_od.DateChanged += new System.Windows.Forms.DateRangeEventHandler(monthCalendar_od_DateChanged);
            //
            // monthCalendar_do
            //
            resources.ApplyResources(monthCalendar_do, "monthCalendar_do");
            monthCalendar_do.MaxSelectionCount = 1;
            monthCalendar_do.Name = "monthCalendar_do";
            monthCalendar_do.DateChanged += new System.Windows.Forms.DateRangeEventHandler(monthCalendar_do_DateChanged);
            //
            // label2
            //
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            //
            // button_cancel
            //
            resources.ApplyResources(button_cancel, "button_cancel");
            button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            button_cancel.Image = Properties.Resources.button_cancel;
            button_cancel.Name = "button_cancel";
            button_cancel.UseVisualStyleBackColor = true;
            button_cancel.Click += new System.EventHandler(ButtonCancel_Click);
            //
            // button_ok
            //
            resources.ApplyResources(button_ok, "button_ok");
            button_ok.Image = Properties.Resources.button_ok;
            button_ok.Name = "button_ok";
            button_ok.UseVisualStyleBackColor = true;
            button_ok.Click += new System.EventHandler(ButtonOK_Click);
            //
            // textBox_normalny
            //
            resources.ApplyResources(textBox_normalny, "textBox_normalny");
            textBox_normalny.Name = "textBox_normalny";
            textBox_normalny.TextChanged += new System.EventHandler(textBox_TextChanged);
            textBox_normalny.Click += new System.EventHandler(textBox_Enter);
            textBox_normalny.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_KeyPress);
            //
            // textBox_weekendowy
            //
            textBox_weekendowy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(textBox_weekendowy, "textBox_weekendowy");
            textBox_weekendowy.Name = "textBox_weekendowy";
            textBox_weekendowy.TextChanged += new System.EventHandler(textBox_TextChanged);
            textBox_weekendowy.Click += new System.EventHandler(textBox_Enter);
            textBox_weekendowy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_KeyPress);
            //
            // labelA
            //
            resources.ApplyResources(labelA, "labelA");
            labelA.Name = "labelA";
            //
            // textBox_sobota
            //
            textBox_sobota.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(textBox_sobota, "textBox_sobota");
            textBox_sobota.Name = "textBox_sobota";
            textBox_sobota.TextChanged += new System.EventHandler(textBox_TextChanged);
            textBox_sobota.Click += new System.EventHandler(textBox_Enter);
            textBox_sobota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_KeyPress);
            //
            // labelA2
            //
            resources.ApplyResources(labelA2, "labelA2");
            labelA2.Name = "labelA2";
            //
            // textBox_nd
            //
            textBox_nd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(textBox_nd, "textBox_nd");
            textBox_nd.Name = "textBox_nd";
            textBox_nd.TextChanged += new System.EventHandler(textBox_TextChanged);
            textBox_nd.Click += new System.EventHandler(textBox_Enter);
            textBox_nd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_KeyPress);
            //
            // labelA3
            //
            resources.ApplyResources(labelA3, "labelA3");
            labelA3.Name = "labelA3";
            //
            // textBox_opiskd
            //
            resources.ApplyResources(textBox_opiskd, "textBox_opiskd");
            textBox_opiskd.Name = "textBox_opiskd";
            //
            // textBox_opiskrt
            //
            resources.ApplyResources(textBox_opiskrt, "textBox_opiskrt");
            textBox_opiskrt.Name = "textBox_opiskrt";
            //
            // panel1
            //
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(textBox_opiskrt);
            panel1.Controls.Add(checkBox_p);
            panel1.Controls.Add(checkBox_c);
            panel1.Controls.Add(checkBox_n);
            panel1.Controls.Add(checkBox_d);
            panel1.Controls.Add(checkBox_s);
            panel1.Controls.Add(checkBox_o);
            panel1.Controls.Add(checkBox_hurtowa);
            panel1.Controls.Add(checkBox_w);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(numericUpDown_min);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(labelA4);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(textBox_opiskd);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(textBox_weekendowy);
            panel1.Controls.Add(monthCalendar_od);
            panel1.Controls.Add(labelA);
            panel1.Controls.Add(monthCalendar_do);
            panel1.Controls.Add(textBox_sobota);
            panel1.Controls.Add(textBox_normalny);
            panel1.Controls.Add(labelA2);
            panel1.Controls.Add(labelA3);
            panel1.Controls.Add(textBox_nd);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            //
            // label9
            //
            resources.ApplyResources(label9, "label9");
            label9.ForeColor = System.Drawing.Color.Blue;
            label9.Name = "label9";
            //
            // numericUpDown_min
            //
            resources.ApplyResources(numericUpDown_min, "numericUpDown_min");
            numericUpDown_min.DecimalPlaces = 2;
            numericUpDown_min.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            numericUpDown_min.Name = "numericUpDown_min";
            //
            // label8
            //
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            //
            // label7
            //
            resources.ApplyResources(label7, "label7");
            label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            label7.ForeColor = System.Drawing.Color.Fuchsia;
            label7.Name = "label7";
            //
            // labelA4
            //
            resources.ApplyResources(labelA4, "labelA4");
            labelA4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            labelA4.ForeColor = System.Drawing.Color.Fuchsia;
            labelA4.Name = "labelA4";
            //
            // pictureBox1
            //
            pictureBox1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            // 
            // checkBox_s
            // 
            resources.ApplyResources(checkBox_s, "checkBox_s");
            checkBox_s.Checked = true;
            checkBox_s.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_s.Name = "checkBox_s";
            checkBox_s.UseVisualStyleBackColor = true;
            //
            // checkBox_p
            //
            resources.ApplyResources(checkBox_p, "checkBox_p");
            checkBox_p.Checked = true;
            checkBox_p.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_p.Name = "checkBox_p";
            checkBox_p.UseVisualStyleBackColor = true;
            //
            // checkBox_c
            //
            resources.ApplyResources(checkBox_c, "checkBox_c");
            checkBox_c.Checked = true;
            checkBox_c.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_c.Name = "checkBox_c";
            checkBox_c.UseVisualStyleBackColor = true;
            //
            // checkBox_w
            //
            resources.ApplyResources(checkBox_w, "checkBox_w");
            checkBox_w.Checked = true;
            checkBox_w.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_w.Name = "checkBox_w";
            checkBox_w.UseVisualStyleBackColor = true;
            //
            // checkBox_o
            //
            resources.ApplyResources(checkBox_o, "checkBox_o");
            checkBox_o.Checked = true;
            checkBox_o.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_o.Name = "checkBox_o";
            checkBox_o.UseVisualStyleBackColor = true;
            //
            // checkBox_n
            //
            resources.ApplyResources(checkBox_n, "checkBox_n");
            checkBox_n.Checked = true;
            checkBox_n.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_n.Name = "checkBox_n";
            checkBox_n.UseVisualStyleBackColor = true;

            resources.ApplyResources(checkBox_d, "checkBox_d");
            checkBox_d.Checked = true;
            checkBox_d.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_d.Name = "checkBox_d";
            checkBox_d.UseVisualStyleBackColor = true;
            //
            // checkBox_hurtowa
            //    
            resources.ApplyResources(checkBox_hurtowa, "checkBox_hurtowa");
            checkBox_hurtowa.Checked = true;
            checkBox_hurtowa.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_hurtowa.Name = "checkBox_hurtowa";
            checkBox_hurtowa.UseVisualStyleBackColor = true;
            //
            // CenySezonoweForm
            //
            AcceptButton = button_ok;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            CancelButton = button_cancel;
            Controls.Add(panel1);
            Controls.Add(button_cancel);
            Controls.Add(button_ok);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CenySezonoweForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += new System.EventHandler(this.CenySezonoweForm_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDown_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);

        }

        /// <summary>
        /// Runs when the form first loads, after the constructor. labelA3, labelA2 and labelA take
        /// the descriptions for keys C1, C2 and C3 in that order.
        /// </summary>
        private void CenySezonoweForm_Load(object sender, EventArgs e)
        {
            labelA3.Text = Settings.StaleBazy.ConstOpis("C1");
            labelA2.Text = Settings.StaleBazy.ConstOpis("C2");
            labelA.Text = Settings.StaleBazy.ConstOpis("C3");
        }
        private CheckBox checkBox_s;
        private CheckBox checkBox_p;
        private CheckBox checkBox_c;
        private CheckBox checkBox_w;
        private CheckBox checkBox_o;
        private CheckBox checkBox_n;
        private CheckBox checkBox_hurtowa;
        private CheckBox checkBox_d;
    }
}
