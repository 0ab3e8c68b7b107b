/*
 * Shows a DataTable in a modeless window whose fill-docked grid doesn't let the user add or delete
 * rows. The constructor stores the table, and the Load handler binds it, so the data appears once
 * the form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace IxvaTo {
    public class FormTest : Form {
        DataTable tabTest;
        BindingSource bs = null;
        private IContainer components = null;
        private DataGridView dataGridView1;
        public FormTest(DataTable tabTest) {
            InitializeComponent();
            this.tabTest = tabTest;
        }
        /// <summary>
        /// Binding waits for Load; bs is used when set, otherwise the stored table is the source.
        /// </summary>
        private void FormTest_Load(object sender, EventArgs e) {
            if (bs == null) {
                dataGridView1.DataSource = tabTest;
            } else {
                dataGridView1.DataSource = bs;
            }
        }
        public static void Show(DataTable tabTest) {
        }
        public static void Show2(DataTable tabTest) {
            FormTest form = new FormTest(tabTest);
            // Show returns at once, leaving the window open beside the caller.
            form.Show();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            dataGridView1 = new DataGridView();
            ((ISupportInitialize)dataGridView1).BeginInit();
            this.SuspendLayout();
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Location = new Point(0, 0);
            dataGridView1.Name = GuestStringDecoder.DecodeResource(971568839, 679143810, 1125660426);
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.Size = new Size(694, 425);
            dataGridView1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(694, 425);
            this.Controls.Add(dataGridView1);
            this.Name = GuestStringDecoder.DecodeResource(684124472, 679143858, 1125660416);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = GuestStringDecoder.DecodeResource(1435977221, 679143842, 1125660416);
            this.Load += new EventHandler(FormTest_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
