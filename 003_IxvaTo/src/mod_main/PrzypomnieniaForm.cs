/*
 * Shows the current reminders in two read-only grids on separate tabs and lets the user add, edit
 * or close them. When the form loads, two queries fill DataTables, and each table is bound to its
 * grid through a BindingSource. Every action works on the source of the selected tab: index 0 uses
 * the first pair, and any other index uses the second. Adding and editing open a PrzypomnienieForm
 * on a row view from that source, then commit or cancel the pending edit depending on the dialog
 * result. Closing a reminder writes to the database first and removes the row locally only if the
 * update affected a row.
 */
namespace IxvaTo.mod_main
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using KwSql;
    using IxvaTo.Properties;

    /// <summary>
    /// Panel z listą przypomnień
    /// </summary>
    public class PrzypomnieniaForm : Form
    {
        /// <summary>
        /// Tablica z przypomnieniami do pierwszej zakładki
        /// </summary>
        DataTable przypomnienia1;
        /// <summary>
        /// BindingSource do tablicy przypomniena1
        /// </summary>
        BindingSource przypomnienia1BindingSource;
        /// <summary>
        /// Tablica z przypomnieniami do zdarzeń cyklicznych
        /// </summary>
        DataTable przypomnienia2;
        /// <summary>
        /// BindingSource do tablicy przypomniena2
        /// </summary>
        BindingSource przypomnienia2BindingSource;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private PictureBox pBDel;
        private PictureBox pBEdit;
        private PictureBox pBIns;
        private LinkLabel linkLdel;
        private LinkLabel linkLedit;
        private LinkLabel linkLIns;
        private Button btOk;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private DataGridView dGPrzypomnienia1;
        private TabPage tabPage2;
        private DataGridView dGPrzypomnienia2;
        private Label label1;
        private Label label5;
        private Label label4;
        private Label label3;

        /// <summary>
        /// The binding sources start empty and get their DataSource only in LoadPrzypomnienia,
        /// which runs from the Load event.
        /// </summary>
        public PrzypomnieniaForm()
        {
            InitializeComponent();
            przypomnienia1BindingSource = new BindingSource();
            przypomnienia2BindingSource = new BindingSource();
        }

        /// <summary>
        /// Ustawia przypomnienia miedzy innymi uaktualnia grida
        /// </summary>
        /// <param name="sender">Obiekt, który wywołał zdarzenie</param>
        /// <param name="e">Parametry o zdarzeniu</param>
        private void LoadPrzypomnienia(object sender, EventArgs e)
        {
            // Handler for the form's Load event, wired in InitializeComponent, so both grids are
            // filled before the form is first shown.
            LoadPrzypomnienia();
        }

        /// <summary>
        /// Rebuilds both tables from the database and replaces the binding sources' data, so any
        /// rows added or edited locally since the last load are dropped.
        /// </summary>
        private void LoadPrzypomnienia()
        {
            // Times are compared as minutes since midnight, so 14:30 becomes 14*60+30 = 870. A row
            // matches if its end value equals the current minute exactly. It also matches if it
            // has a start but no end, the start is at or before now, and its start day, month and
            // year equal today's date. Rows with corvax_b other than 0 never appear.
            przypomnienia1 = DataBase.Basic.ExecuteDataTable(@"
                SELECT 
                    przypomnienia.przypomnienie_id, 
                    przypomnienia.przypomnienie_info,
                    przypomnienia.przypomnienie_nazwa, 
                    przypomnienia.przypomnienie_od,
                    przypomnienia.przypomnienie_do
                FROM 
                    przypomnienia
                WHERE
                    corvax_b = 0     
                    AND ( 
                        przypomnienie_do = CAST(datepart(hour, getdate()) * 60 + datepart(minute, getdate()) AS BIGINT) 
                        OR 
                        ( 
                            przypomnienie_od is not null AND przypomnienie_do is null 
                            AND przypomnienie_od <= CAST(datepart(hour, getdate())*60+datepart(minute, getdate()) AS BIGINT) 
                            AND przypomnienie_am_od = datepart(day, getdate()) 
                            AND przypomnienie_month_od = datepart(month, getdate()) 
                            AND przypomnienie_year_od = datepart(year, getdate()) 
                        ) 
                    )"
            );

            // Column settings must follow the DataSource assignment, because the grid generates
            // its columns from the table. Before that, Columns["..."] returns null and the
            // property access would throw.
            this.przypomnienia1BindingSource.DataSource = przypomnienia1;
            this.dGPrzypomnienia1.DataSource = this.przypomnienia1BindingSource;
            dGPrzypomnienia1.Columns["przypomnienie_id"].Visible = false;
            dGPrzypomnienia1.Columns["przypomnienie_info"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Header texts come from the hidden-layout labels, which get their localized text from
            // the resources in InitializeComponent.
            dGPrzypomnienia1.Columns["przypomnienie_nazwa"].HeaderText = label3.Text;
            dGPrzypomnienia1.Columns["przypomnienie_info"].HeaderText = label4.Text;
            dGPrzypomnienia1.Columns["przypomnienie_od"].HeaderText = label5.Text;
            // The end column stays visible only under the en-US UI culture, and then it keeps its
            // column name as header. Under every other culture it is hidden.
            if (Thread.CurrentThread.CurrentUICulture.Name != "en-US")
            {
                dGPrzypomnienia1.Columns["przypomnienie_do"].Visible = false;
            }

            // przypomnienia cykliczne
            przypomnienia2 = DataBase.Basic.ExecuteDataTable(@"
                SELECT 
                    przypomnienia.przypomnienie_id, 
                    przypomnienia.przypomnienie_info,
                    przypomnienia.przypomnienie_nazwa
                FROM 
                    przypomnienia
                WHERE
                    corvax_b = 0        
                    AND (
                        przypomnienia.przypomnienie_dzien = datepart(weekday, getdate()) OR
                        (przypomnienia.przypomnienie_cyklicznie = 1 AND 
                            przypomnienia.przypomnienie_od is null AND 
                            przypomnienia.przypomnienie_do is null AND
                            przypomnienia.przypomnienie_dzien = 8
                        )
                    )"
            );

            // The second query returns rows whose day equals today's weekday number from datepart,
            // which depends on the server's DATEFIRST setting. It also returns rows flagged cyclic
            // that have no start or end and a day of 8. Because datepart(weekday) only yields 1 to
            // 7, those rows show every day. This table has no start or end columns, so only three
            // columns are configured.
            this.przypomnienia2BindingSource.DataSource = przypomnienia2;
            this.dGPrzypomnienia2.DataSource = this.przypomnienia2BindingSource;
            dGPrzypomnienia2.Columns["przypomnienie_id"].Visible = false;
            dGPrzypomnienia2.Columns["przypomnienie_info"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dGPrzypomnienia2.Columns["przypomnienie_nazwa"].HeaderText = label3.Text;
            dGPrzypomnienia2.Columns["przypomnienie_info"].HeaderText = label4.Text;
        }

        /// <summary>
        /// Podpina okienko służące do wprowadzania nowego przypomnienia
        /// </summary>
        /// <param name="sender">Obiekt, który wywołał zdarzenie</param>
        /// <param name="e">Parametry o zdarzeniu</param>
        private void LinkLIns_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataRowView row;

            // AddNew appends a pending row to the selected tab's table and makes it current. The
            // dialog fills that row through the DataRowView it receives.
            if (tabControl1.SelectedIndex == 0)
            {
                row = (DataRowView)this.przypomnienia1BindingSource.AddNew();
            }
            else
            {
                row = (DataRowView)this.przypomnienia2BindingSource.AddNew();
            }

            PrzypomnienieForm add = new PrzypomnienieForm(row);
            // On OK, EndEdit commits the pending row into the DataTable. On any other result,
            // CancelEdit discards it, so no empty row is left behind.
            if (add.ShowDialog() == DialogResult.OK)
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    this.przypomnienia1BindingSource.EndEdit();
                }
                else
                {
                    this.przypomnienia2BindingSource.EndEdit();
                }
            }
            else
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    this.przypomnienia1BindingSource.CancelEdit();
                }
                else
                {
                    this.przypomnienia2BindingSource.CancelEdit();
                }

                // Both grids are repainted whichever tab was active, so the cancelled row
                // disappears from view.
                dGPrzypomnienia1.Refresh();
                dGPrzypomnienia2.Refresh();
            }
        }

        /// <summary>
        /// Podpina okienko służące do edycji istniejącego przypomnienia
        /// </summary>
        /// <param name="sender">Obiekt, który wywołał zdarzenie</param>
        /// <param name="e">Parametry o zdarzeniu</param>
        private void LinkLedit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.LinkLedit();
        }

        /// <summary>
        /// Shared by the edit link and both grids' double-click handlers. The tab index picks the
        /// source, and this matches the clicked grid because each grid sits on its own tab page.
        /// </summary>
        private void LinkLedit()
        {
            DataRowView row;
            if (tabControl1.SelectedIndex == 0)
            {
                row = (DataRowView)this.przypomnienia1BindingSource.Current;
            }
            else
            {
                row = (DataRowView)this.przypomnienia2BindingSource.Current;
            }

            // Current is null when the selected source has no rows, and then nothing happens.
            if (row != null)
            {
                // The id column must hold an int, because the unboxing cast throws for any other
                // type, including DBNull.
                PrzypomnienieForm edit = new PrzypomnienieForm((int)row["przypomnienie_id"], row);
                // As with adding, OK commits the edited values to the row and any other result
                // restores the row's previous values.
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    if (tabControl1.SelectedIndex == 0)
                    {
                        this.przypomnienia1BindingSource.EndEdit();
                    }
                    else
                    {
                        this.przypomnienia2BindingSource.EndEdit();
                    }
                }
                else
                {
                    if (tabControl1.SelectedIndex == 0)
                    {
                        this.przypomnienia1BindingSource.CancelEdit();
                    }
                    else
                    {
                        this.przypomnienia2BindingSource.CancelEdit();
                    }

                    this.dGPrzypomnienia1.Refresh();
                    this.dGPrzypomnienia2.Refresh();
                }
            }
        }


        /// <summary>
        /// Usuwa zaznaczone przypomnienie
        /// </summary>
        /// <param name="sender">Obiekt, który wywołał zdarzenie</param>
        /// <param name="e">Parametry o zdarzeniu</param>
        private void LinkLdel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Closing is a soft delete. The row stays in the table, marked with the closing time
            // and the logged-in user's id.
            DataRowView row;
            if (tabControl1.SelectedIndex == 0)
            {
                row = (DataRowView)this.przypomnienia1BindingSource.Current;
            }
            else
            {
                row = (DataRowView)this.przypomnienia2BindingSource.Current;
            }

            if (row != null)
            {
                // Both parameters are typed Int and bound by name, so their order of addition does
                // not matter.
                string sql = @"update przypomnienia set przypomnienie_closed_at = getdate(), przypomnienie_closed_user_id = @uzytkownik_id where przypomnienie_id = @przypomnienie_id";
                var command = new Command(sql);
                command.AddParameter("@przypomnienie_id", SqlDbType.Int, (int)row["przypomnienie_id"]);
                command.AddParameter("@uzytkownik_id", SqlDbType.Int, IxvaTo.mod_user.UserLoginForm.UserID);
                int rez = DataBase.Basic.ExecuteNonQuery(command);
                // The local row is removed only when the update reports at least one affected row.
                // If the id no longer exists, the grid keeps showing the row.
                if (rez > 0)
                {
                    if (tabControl1.SelectedIndex == 0)
                    {
                        // RemoveCurrent deletes the row from the bound DataTable only, and the
                        // next LoadPrzypomnienia would not return it if the query excludes closed
                        // rows.
                        this.przypomnienia1BindingSource.RemoveCurrent();
                        this.dGPrzypomnienia1.Refresh();
                    }
                    else
                    {
                        this.przypomnienia2BindingSource.RemoveCurrent();
                        this.dGPrzypomnienia2.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Otwiera do edycji przypomnienie wskazane w pierwszej siatce
        /// </summary>
        /// <param name="sender">Obiekt, który wywołał zdarzenie</param>
        /// <param name="e">Parametry o zdarzeniu</param>
        private void DGPrzypomnienia1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking anywhere on the grid edits the current row, the same as the edit
            // link.
            this.LinkLedit();
        }

        /// <summary>
        /// Otwiera do edycji przypomnienie wskazane w drugiej siatce
        /// </summary>
        /// <param name="sender">Obiekt, który wywołał zdarzenie</param>
        /// <param name="e">Parametry o zdarzeniu</param>
        private void DGPrzypomnienia2_DoubleClick(object sender, EventArgs e)
        {
            // Uses the same shared edit path, which reads the second source because this grid sits
            // on the second tab.
            this.LinkLedit();
        }

        /// <summary>
        /// Czyszcze zasoby używane przez komponent
        /// </summary>
        /// <param name="disposing">Prawda, jeśli zarządzane zasoby powinny zostać proponowane, inaczej fałsz</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose call, not during
            // finalization, and only when the container exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // The base call releases the form's window and its child controls. It runs in both the
            // disposing and finalizing paths.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicjalizuje komponent
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PrzypomnieniaForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btOk = new System.Windows.Forms.Button();
            this.pBDel = new System.Windows.Forms.PictureBox();
            this.pBEdit = new System.Windows.Forms.PictureBox();
            this.pBIns = new System.Windows.Forms.PictureBox();
            this.linkLdel = new System.Windows.Forms.LinkLabel();
            this.linkLedit = new System.Windows.Forms.LinkLabel();
            this.linkLIns = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dGPrzypomnienia1 = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dGPrzypomnienia2 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();

            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Controls.Add(this.pBDel);
            this.panel1.Controls.Add(this.pBEdit);
            this.panel1.Controls.Add(this.pBIns);
            this.panel1.Controls.Add(this.linkLdel);
            this.panel1.Controls.Add(this.linkLedit);
            this.panel1.Controls.Add(this.linkLIns);
            this.panel1.Name = "panel1";
            // 
            // btOk
            // 
            resources.ApplyResources(this.btOk, "btOk");
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btOk.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.btOk.Name = "btOk";
            this.btOk.UseVisualStyleBackColor = true;
            // 
            // pBDel
            // 
            resources.ApplyResources(this.pBDel, "pBDel");
            this.pBDel.Image = global::IxvaTo.Properties.Resources.del;
            this.pBDel.Name = "pBDel";
            this.pBDel.TabStop = false;
            // 
            // pBEdit
            // 
            resources.ApplyResources(this.pBEdit, "pBEdit");
            this.pBEdit.Image = global::IxvaTo.Properties.Resources.edit;
            this.pBEdit.Name = "pBEdit";
            this.pBEdit.TabStop = false;
            // 
            // pBIns
            // 
            resources.ApplyResources(this.pBIns, "pBIns");
            this.pBIns.Name = "pBIns";
            this.pBIns.TabStop = false;
            // 
            // linkLdel
            // 
            resources.ApplyResources(this.linkLdel, "linkLdel");
            this.linkLdel.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLdel.Name = "linkLdel";
            this.linkLdel.TabStop = true;
            this.linkLdel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLdel_LinkClicked);
            // 
            // linkLedit
            // 
            resources.ApplyResources(this.linkLedit, "linkLedit");
            this.linkLedit.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLedit.Name = "linkLedit";
            this.linkLedit.TabStop = true;
            this.linkLedit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLedit_LinkClicked);
            // 
            // linkLIns
            // 
            resources.ApplyResources(this.linkLIns, "linkLIns");
            this.linkLIns.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLIns.Name = "linkLIns";
            this.linkLIns.TabStop = true;
            this.linkLIns.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLIns_LinkClicked);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.dGPrzypomnienia1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label5.ForeColor = System.Drawing.Color.Fuchsia;
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label4.ForeColor = System.Drawing.Color.Fuchsia;
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label3.ForeColor = System.Drawing.Color.Fuchsia;
            this.label3.Name = "label3";
            // 
            // dGPrzypomnienia1
            // 
            resources.ApplyResources(this.dGPrzypomnienia1, "dGPrzypomnienia1");
            this.dGPrzypomnienia1.AllowUserToAddRows = false;
            this.dGPrzypomnienia1.AllowUserToDeleteRows = false;
            this.dGPrzypomnienia1.AllowUserToResizeColumns = false;
            this.dGPrzypomnienia1.AllowUserToResizeRows = false;
            this.dGPrzypomnienia1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dGPrzypomnienia1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dGPrzypomnienia1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGPrzypomnienia1.Name = "dGPrzypomnienia1";
            this.dGPrzypomnienia1.ReadOnly = true;
            this.dGPrzypomnienia1.RowHeadersVisible = false;
            this.dGPrzypomnienia1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGPrzypomnienia1.DoubleClick += new System.EventHandler(this.DGPrzypomnienia1_DoubleClick);
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.dGPrzypomnienia2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;

            // 
            // dGPrzypomnienia2
            // 
            resources.ApplyResources(this.dGPrzypomnienia2, "dGPrzypomnienia2");
            this.dGPrzypomnienia2.AllowUserToAddRows = false;
            this.dGPrzypomnienia2.AllowUserToDeleteRows = false;
            this.dGPrzypomnienia2.AllowUserToResizeColumns = false;
            this.dGPrzypomnienia2.AllowUserToResizeRows = false;
            this.dGPrzypomnienia2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dGPrzypomnienia2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dGPrzypomnienia2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGPrzypomnienia2.Name = "dGPrzypomnienia2";
            this.dGPrzypomnienia2.ReadOnly = true;
            this.dGPrzypomnienia2.RowHeadersVisible = false;
            this.dGPrzypomnienia2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGPrzypomnienia2.DoubleClick += new System.EventHandler(this.DGPrzypomnienia2_DoubleClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Name = "label1";
            // 
            // PrzypomnieniaForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btOk;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "PrzypomnienieForm";
            this.Load += new System.EventHandler(this.LoadPrzypomnienia);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
