/*
 * Shows a window where the user picks one of seven planner lists with radio buttons, then browses,
 * adds, edits or deletes its rows in one read-only grid. Checking a radio button runs a SQL query
 * and replaces the shared dataTable and bindingSource fields. The add, edit and delete handlers
 * test the same radio buttons in the same order to pick a matching routine, so they always act on
 * the list loaded last. Add and edit open a modal dialog on a DataRowView from bindingSource, then
 * commit with EndEdit or roll back with CancelEdit. Deletes run a stored procedure and remove the
 * grid row only when it succeeds.
 */
namespace IxvaTo
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Single-instance form: Instance hands out the object kept in aForm, and Dispose clears it
    /// again.
    /// </summary>
    public class MDICampingStale : Form
    {
        /// <summary>
        /// Rows of the list loaded last. Every loader replaces it, so a DataRowView taken before a
        /// reload points into the old table.
        /// </summary>
        private DataTable dataTable;
        /// <summary>
        /// Recreated by every loader and bound to the grid. Its Current item is the row that edit
        /// and delete work on, and AddNew creates the rows for the add loops.
        /// </summary>
        private BindingSource bindingSource;
        /// <summary>
        /// Set only by Instance and reset to null in Dispose, so a closed form is never handed out
        /// again.
        /// </summary>
        public static MDICampingStale aForm;
        private IContainer components;
        private DataGridView dataGridView;
        private PictureBox usunPictureBox;
        private PictureBox zmianaPictureBox2;
        private PictureBox noweBezPictureBox;
        private PictureBox zmianaBezPictureBox;
        private ErrorProvider errorProvider;
        private Panel polePanel;
        private Panel panel1;
        private PictureBox pomocPictureBox;
        private LinkLabel noweBezLinkLabel;
        private LinkLabel zmianaLinkLabel;
        private LinkLabel zmienicPowiaLinkLabel;
        private Label wiersziRaflLabel;
        private Label powiaLabel;
        /// <summary>
        /// The numbered labels are added to polePanel. The methods here read only their Text:
        /// label6, 12, 19, 22, 25, 31, 41, 49 and 50 give grid column headers, label29 and label30
        /// give the delete prompt's caption and question, and label15 gives the delete failure
        /// message.
        /// </summary>
        private Label label14;
        private Label label29;
        private GroupBox zmiennePowiatuGroupBox;
        private RadioButton localization2RadioButton;
        private RadioButton localization3RadioButton;
        private RadioButton localization1RadioButton;
        private RadioButton kolorRadioButton;
        private RadioButton sektoryRadioButton;
        private Label label27;
        private Label label28;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label41;
        private Label label42;
        private Label label48;
        private Label label49;
        private Label label36;
        private Label label40;
        private Label label45;
        private Label label43;
        private Label label47;
        private Label label50;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label46;
        private Label label13;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label31;
        private RadioButton miejscaPostow2RadioButton;
        private RadioButton typyUslugRadioButton;
        private Label label15;
        private Label label30;

        /// <summary>
        /// Setting Checked raises CheckedChanged when the value changes, and that event loads the
        /// sector list through radioButton_CheckedChanged. No other code loads data when the form
        /// opens.
        /// </summary>
        private void MDICampingStale_Load(object sender, EventArgs e)
        {
            sektoryRadioButton.Checked = true;
        }

        /// <summary>
        /// Sets the border to Fixed3D and then to Sizable, so the form ends with a sizable border
        /// whatever the designer resources set.
        /// </summary>
        private void MDICampingStale_Shown(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.Fixed3D;
            FormBorderStyle = FormBorderStyle.Sizable;
        }

        /// <summary>
        /// User types "a", "m" and "p" show the add link, its icon, the delete icon and the delete
        /// link. Any other value, including null (a string switch matches no case), hides all four.
        /// The edit link is not touched here.
        /// </summary>
        private void ApplyUserPermissions()
        {
            switch(mod_user.UserLoginForm.UserType)
            {
                case "a":
                    noweBezPictureBox.Visible = true;
                    noweBezLinkLabel.Visible = true;
                    usunPictureBox.Visible = true;
                    zmienicPowiaLinkLabel.Visible = true;
                    return;

                case "m":
                    noweBezPictureBox.Visible = true;
                    noweBezLinkLabel.Visible = true;
                    usunPictureBox.Visible = true;
                    zmienicPowiaLinkLabel.Visible = true;
                    return;

                case "p":
                    noweBezPictureBox.Visible = true;
                    noweBezLinkLabel.Visible = true;
                    usunPictureBox.Visible = true;
                    zmienicPowiaLinkLabel.Visible = true;
                    return;
            }
            noweBezPictureBox.Visible = false;
            noweBezLinkLabel.Visible = false;
            usunPictureBox.Visible = false;
            zmienicPowiaLinkLabel.Visible = false;
        }

        /// <summary>
        /// Switching buttons raises CheckedChanged twice, once for the button losing the check and
        /// once for the one gaining it. The Checked test lets only the newly checked button reload,
        /// so one switch runs one query.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if(((RadioButton) sender).Checked)
            {
                LoadSelectedList();
            }
        }

        /// <summary>
        /// The order of the if chain is also used by the add, edit and delete handlers. If no
        /// button is checked, nothing is loaded and the grid keeps the previous list.
        /// </summary>
        private void LoadSelectedList()
        {
            if(sektoryRadioButton.Checked)
            {
                LoadSektory();
            }
            else
            {
                if(kolorRadioButton.Checked)
                {
                    LoadDzialki();
                }
                else
                {
                    if(localization1RadioButton.Checked)
                    {
                        LoadTypyUslug();
                    }
                    else
                    {
                        if(localization2RadioButton.Checked)
                        {
                            LoadCampingSektory();
                        }
                        else
                        {
                            if(localization3RadioButton.Checked)
                            {
                                LoadLokalizacje();
                            }
                            else
                            {
                                if(typyUslugRadioButton.Checked)
                                {
                                    LoadKolory();
                                }
                                else
                                {
                                    if(miejscaPostow2RadioButton.Checked)
                                    {
                                        LoadMiejscaPostojowe();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The query is built only from constant text, with no parameters. Column names are
        /// case-sensitive as the code uses them: lower-case here, while LoadDzialki uses
        /// capitalised names for its table.
        /// </summary>
        private void LoadSektory()
        {
            string sql = "SELECT * FROM PLANER_SEKTOR ORDER BY tabOrder";
            KwSql.Command command = new KwSql.Command(sql);
            bindingSource = new BindingSource();
            dataTable = DataBase.Basic.ExecuteDataTable(command);
            // The loop below writes into alias, so that column is made writable first. tabOrder is
            // unlocked as well.
            dataTable.Columns["alias"].ReadOnly = false;
            dataTable.Columns["tabOrder"].ReadOnly = false;
            foreach(DataRow row in dataTable.Rows)
            {
                // The casts need decimal values, so a DBNull in alias or nrKonta throws
                // InvalidCastException. "n0" gives no decimals and the current culture's group
                // separator: 1234 becomes "1,234" under en-US.
                row["alias"] = ((decimal) row["alias"]).ToString("n0");
                row["nrKonta"] = ((decimal) row["nrKonta"]).ToString("n0");
            }
            bindingSource.DataSource = dataTable;
            dataGridView.DataSource = bindingSource;
            // Columns[name] returns null for an unknown name, so if the query result lacks one of
            // these columns the property access throws.
            dataGridView.Columns["PlanerSektorID"].Visible = false;
            dataGridView.Columns["LocalizationID"].Visible = false;
            dataGridView.Columns["tabOrder"].Visible = false;
            dataGridView.Columns["CID"].Visible = false;
            dataGridView.Columns["konto"].Visible = false;
            // Header texts come from the label texts, so they follow whatever the resource file
            // puts into those labels.
            dataGridView.Columns["nazwa"].HeaderText = label6.Text;
            dataGridView.Columns["alias"].HeaderText = label12.Text;
            dataGridView.Columns["nrKonta"].HeaderText = label50.Text;
            dataGridView.Columns["domyslny"].HeaderText = label19.Text;
            dataGridView.Columns["nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Right alignment plus "n0" display format for the two numeric columns. The loop above
            // already changed alias to formatted text in the table.
            dataGridView.Columns["domyslny"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns["alias"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns["domyslny"].DefaultCellStyle.Format = "n0";
            dataGridView.Columns["alias"].DefaultCellStyle.Format = "n0";
        }

        /// <summary>
        /// Lists plots ordered by tabOrder. Unlike the other loaders, it unlocks every column and
        /// clears the grid columns before binding.
        /// </summary>
        private void LoadDzialki()
        {
            string sql = "SELECT * FROM PLANER_DZIALKA ORDER BY tabOrder";
            KwSql.Command command = new KwSql.Command(sql);
            bindingSource = new BindingSource();
            dataTable = DataBase.Basic.ExecuteDataTable(command);
            // Both columns the loop writes to are covered, because every column is made writable.
            foreach(DataColumn column in dataTable.Columns)
            {
                column.ReadOnly = false;
            }
            foreach(DataRow row in dataTable.Rows)
            {
                // Same decimal-to-"n0" rewrite as in LoadSektory. A DBNull in NrKonta or Alias
                // throws here.
                row["NrKonta"] = ((decimal) row["NrKonta"]).ToString("n0");
                row["Alias"] = ((decimal) row["Alias"]).ToString("n0");
            }
            bindingSource.DataSource = dataTable;
            // Removing all grid columns before the new binding keeps no column from the previously
            // shown list.
            dataGridView.Columns.Clear();
            dataGridView.DataSource = bindingSource;
            dataGridView.Columns["PlanerDzialkaID"].Visible = false;
            dataGridView.Columns["LocalizationID"].Visible = false;
            dataGridView.Columns["tabOrder"].Visible = false;
            dataGridView.Columns["Konto"].Visible = false;
            dataGridView.Columns["CID"].Visible = false;
            dataGridView.Columns["PlanerSektorID"].Visible = false;
            dataGridView.Columns["Power"].HeaderText = label22.Text;
            dataGridView.Columns["Nazwa"].HeaderText = label6.Text;
            dataGridView.Columns["Alias"].HeaderText = label12.Text;
            dataGridView.Columns["NrKonta"].HeaderText = label50.Text;
            dataGridView.Columns["Default"].HeaderText = label19.Text;
            dataGridView.Columns["Nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView.Columns["Default"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns["Alias"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns["Power"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns["Alias"].DefaultCellStyle.Format = "n0";
            dataGridView.Columns["Default"].DefaultCellStyle.Format = "n0";
        }

        /// <summary>
        /// Lists service types. Only Kolor is reformatted, so only that column needs to be
        /// writable, although the loop unlocks all of them.
        /// </summary>
        private void LoadTypyUslug()
        {
            string sql = "SELECT * FROM PLANER_TYPE_USLUGA ORDER BY tabOrder";
            KwSql.Command command = new KwSql.Command(sql);
            bindingSource = new BindingSource();
            dataTable = DataBase.Basic.ExecuteDataTable(command);
            foreach(DataColumn column in dataTable.Columns)
            {
                column.ReadOnly = false;
            }
            foreach(DataRow row in dataTable.Rows)
            {
                // Kolor must hold decimal values. It is stored back as "n0" text, e.g. 16777215
                // becomes "16,777,215" under en-US.
                row["Kolor"] = ((decimal) row["Kolor"]).ToString("n0");
            }
            bindingSource.DataSource = dataTable;
            dataGridView.DataSource = bindingSource;
            dataGridView.Columns["PlanerTypeUslugaID"].Visible = false;
            dataGridView.Columns["Opis"].Visible = false;
            dataGridView.Columns["tabOrder"].Visible = false;
            dataGridView.Columns["Nazwa"].HeaderText = label49.Text;
            dataGridView.Columns["Skrot"].HeaderText = label31.Text;
            dataGridView.Columns["Kolor"].HeaderText = label50.Text;
            dataGridView.Columns["PlanerTypeUslugaID"].Visible = false;
            dataGridView.Columns["Opis"].Visible = false;
            dataGridView.Columns["Nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// ROW_NUMBER numbers the rows 1, 2, 3... in Skrot order into the Lp column, so the running
        /// number is recomputed on every load and is not stored data.
        /// </summary>
        private void LoadCampingSektory()
        {
            // domyslny is selected but hidden below. EditZmienna and DeleteZmienna still read it
            // from the row.
            string sql = "SELECT ROW_NUMBER() OVER(ORDER BY Skrot) AS Lp, PlanerSektorID, Sektor, Skrot, domyslny FROM PLANER_VIEW_CAMPING_SEKTOR ORDER BY Skrot";
            KwSql.Command command = new KwSql.Command(sql);
            bindingSource = new BindingSource();
            dataTable = DataBase.Basic.ExecuteDataTable(command);
            bindingSource.DataSource = dataTable;
            dataGridView.DataSource = bindingSource;
            dataGridView.Columns["PlanerSektorID"].Visible = false;
            dataGridView.Columns["domyslny"].Visible = false;
            dataGridView.Columns["Skrot"].HeaderText = label31.Text;
        }

        /// <summary>
        /// Lists localizations as stored, with only the ID column hidden and one header renamed.
        /// </summary>
        private void LoadLokalizacje()
        {
            string sql = "SELECT * FROM LOCALIZATION ORDER BY tabOrder";
            KwSql.Command command = new KwSql.Command(sql);
            bindingSource = new BindingSource();
            dataTable = DataBase.Basic.ExecuteDataTable(command);
            bindingSource.DataSource = dataTable;
            dataGridView.DataSource = bindingSource;
            dataGridView.Columns["LocalizationID"].Visible = false;
            dataGridView.Columns["Nazwa"].HeaderText = label31.Text;
        }

        /// <summary>
        /// Lists colours, with the DKP column hidden and the Opis column filling the remaining
        /// width.
        /// </summary>
        private void LoadKolory()
        {
            string sql = "SELECT * FROM KOLOR_PLANNER ORDER BY tabOrder";
            KwSql.Command command = new KwSql.Command(sql);
            bindingSource = new BindingSource();
            dataTable = DataBase.Basic.ExecuteDataTable(command);
            bindingSource.DataSource = dataTable;
            dataGridView.DataSource = bindingSource;
            dataGridView.Columns["DKP"].Visible = false;
            dataGridView.Columns["Opis"].HeaderText = label41.Text;
            dataGridView.Columns["Opis"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Lists parking places, with NRsector hidden and nazwa widened to fill the grid.
        /// </summary>
        private void LoadMiejscaPostojowe()
        {
            string sql = "SELECT * FROM MIEJSCE_POSTOJOWE ORDER BY tabOrder";
            KwSql.Command command = new KwSql.Command(sql);
            bindingSource = new BindingSource();
            dataTable = DataBase.Basic.ExecuteDataTable(command);
            bindingSource.DataSource = dataTable;
            dataGridView.DataSource = bindingSource;
            dataGridView.Columns["NRsector"].Visible = false;
            dataGridView.Columns["nazwa"].HeaderText = label25.Text;
            dataGridView.Columns["nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// The first three buttons have their own add routines. The four remaining buttons all go
        /// through AddZmienna, which tests the radio buttons again to choose its stored procedure.
        /// </summary>
        private void noweBezLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(sektoryRadioButton.Checked)
            {
                AddSektor();
            }
            else
            {
                if(kolorRadioButton.Checked)
                {
                    AddDzialka();
                }
                else
                {
                    if(localization1RadioButton.Checked)
                    {
                        AddTypUslugi();
                    }
                    else
                    {
                        if(localization2RadioButton.Checked)
                        {
                            AddZmienna();
                        }
                        else
                        {
                            if(localization3RadioButton.Checked)
                            {
                                AddZmienna();
                            }
                            else
                            {
                                if(typyUslugRadioButton.Checked)
                                {
                                    AddZmienna();
                                }
                                else
                                {
                                    if(miejscaPostow2RadioButton.Checked)
                                    {
                                        AddZmienna();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Link click and grid double-click share EditSelected, so both act on
        /// bindingSource.Current.
        /// </summary>
        private void zmianaLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EditSelected();
        }

        private void dataGridView_DoubleClick(object sender, EventArgs e)
        {
            EditSelected();
        }

        /// <summary>
        /// Same button-to-routine order as the add handler. The four lower lists share EditZmienna.
        /// </summary>
        private void EditSelected()
        {
            if(sektoryRadioButton.Checked)
            {
                EditSektor();
            }
            else
            {
                if(kolorRadioButton.Checked)
                {
                    EditDzialka();
                }
                else
                {
                    if(localization1RadioButton.Checked)
                    {
                        EditTypUslugi();
                    }
                    else
                    {
                        if(localization2RadioButton.Checked)
                        {
                            EditZmienna();
                        }
                        else
                        {
                            if(localization3RadioButton.Checked)
                            {
                                EditZmienna();
                            }
                            else
                            {
                                if(typyUslugRadioButton.Checked)
                                {
                                    EditZmienna();
                                }
                                else
                                {
                                    if(miejscaPostow2RadioButton.Checked)
                                    {
                                        EditZmienna();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delete handler. Its link's visibility is set by ApplyUserPermissions. The same button
        /// order picks the delete routine.
        /// </summary>
        private void zmienicPowiaLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(sektoryRadioButton.Checked)
            {
                DeleteSektor();
            }
            else
            {
                if(kolorRadioButton.Checked)
                {
                    DeleteDzialka();
                }
                else
                {
                    if(localization1RadioButton.Checked)
                    {
                        DeleteTypUslugi();
                    }
                    else
                    {
                        if(localization2RadioButton.Checked)
                        {
                            DeleteZmienna();
                        }
                        else
                        {
                            if(localization3RadioButton.Checked)
                            {
                                DeleteZmienna();
                            }
                            else
                            {
                                if(typyUslugRadioButton.Checked)
                                {
                                    DeleteZmienna();
                                }
                                else
                                {
                                    if(miejscaPostow2RadioButton.Checked)
                                    {
                                        DeleteZmienna();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Repeats add-and-edit. Each pass appends a pending row with AddNew, presets two fields
        /// and opens SektorForm in new mode. OK commits the row and starts another pass. Any other
        /// result cancels only the pending row and ends the loop, so rows saved earlier in the same
        /// run stay.
        /// </summary>
        private void AddSektor()
        {
            DialogResult dialogResult;
            do
            {
                DataRowView dataRowView = (DataRowView) bindingSource.AddNew();
                dataRowView["LocalizationID"] = 0;
                dataRowView["tabOrder"] = true;
                mod_camping.SektorForm sektorForm = new mod_camping.SektorForm(dataRowView, true);
                dialogResult = sektorForm.ShowDialog();
                if(dialogResult == DialogResult.OK)
                {
                    // EndEdit commits the row into dataTable only. No database call is made in
                    // this method.
                    bindingSource.EndEdit();
                    continue;
                }
                bindingSource.CancelEdit();
            }
            while(dialogResult == DialogResult.OK);
            // One refresh after the loop covers all rows added in it.
            dataGridView.Refresh();
        }

        /// <summary>
        /// Opens SektorForm in edit mode on the current row. Closing with anything other than OK
        /// reverts the pending edit through CancelEdit.
        /// </summary>
        private void EditSektor()
        {
            DataRowView dataRowView = (DataRowView) bindingSource.Current;
            mod_camping.SektorForm sektorForm = new mod_camping.SektorForm(dataRowView, false);
            if(sektorForm.ShowDialog() == DialogResult.OK)
            {
                bindingSource.EndEdit();
            }
            else
            {
                bindingSource.CancelEdit();
            }
            dataGridView.Refresh();
        }

        /// <summary>
        /// Steps, in order: a row must be selected, the user confirms, the default sector (domyslny
        /// 1) is refused, then tp_PLANER_SektorD runs. The grid row is removed only if the
        /// procedure succeeds.
        /// </summary>
        private void DeleteSektor()
        {
            DataRowView dataRowView = (DataRowView) bindingSource.Current;
            if(dataRowView != null && MessageBox.Show(label30.Text, label29.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The cast needs an int in domyslny. Only the value 1 is blocked here, unlike the
                // "<= 3" rule used for the camping sector list.
                if((int) dataRowView["domyslny"] == 1)
                {
                    MessageBox.Show("Nie można usunąć domyślnego sektora");
                }
                else
                {
                    KwSql.Command command = new KwSql.Command("tp_PLANER_SektorD");
                    command.AddParameter("@PlanerSektorID", SqlDbType.Int, dataRowView["PlanerSektorID"]);
                    // A false result leaves the row in the grid and only shows a message.
                    if(!DataBase.Basic.ExecuteNonQueryTry(command))
                    {
                        MessageBox.Show("Nie można usunąć - sektor jest powiązany z cennikiem", label29.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // RemoveCurrent deletes the row from dataTable as well as from the view.
                        bindingSource.RemoveCurrent();
                        dataGridView.Refresh();
                        // After deleting the last row, the position moves onto the new last row.
                        // Example: 5 rows, delete the one at position 4, so Count is 4 and
                        // Position is 3. The test 4 == 3 + 1 holds, so the code steps back to 2
                        // and forward to 3, raising position-change events twice.
                        if(bindingSource.Count == bindingSource.Position + 1)
                        {
                            bindingSource.MovePrevious();
                            bindingSource.MoveNext();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// sektorId holds the sector and lastAlias the alias of the last saved plot. Both start at 0, which
        /// means there is nothing to carry over yet.
        /// </summary>
        private void AddDzialka()
        {
            int sektorId = 0;
            int lastAlias = 0;
            DialogResult dialogResult;
            do
            {
                DataRowView dataRowView = (DataRowView) bindingSource.AddNew();
                // The first new row gets sector 0. Each later one takes the sector the previous
                // saved plot was given in the dialog.
                dataRowView["PlanerSektorID"] = sektorId;
                dataRowView["tabOrder"] = 0;
                dataRowView["tabOrder"] = true;
                mod_camping.DzialkaForm dzialkaForm;
                // The pre-increment also changes lastAlias, but after OK the TryParse below
                // replaces it with the alias the user actually kept. If the user changes a
                // suggested "13" to "20", the next row is offered "21".
                if(lastAlias != 0)
                {
                    dataRowView["Alias"] = (++lastAlias).ToString("n0");
                }
                dzialkaForm = new mod_camping.DzialkaForm(dataRowView, true);
                dialogResult = dzialkaForm.ShowDialog();
                if(dialogResult == DialogResult.OK)
                {
                    bindingSource.EndEdit();
                    // The cast needs the dialog to leave an int in PlanerSektorID.
                    sektorId = (int) dataRowView["PlanerSektorID"];
                    // int.TryParse with its default style rejects group separators. An alias saved
                    // as "1,234" leaves lastAlias at 0, so the next new row gets no pre-filled alias. A
                    // value like "12" parses, and the next row is offered "13".
                    int.TryParse(dataRowView["Alias"].ToString(), out lastAlias);
                    continue;
                }
                // Cancelling leaves sektorId and lastAlias from the last saved row, but the loop
                // ends anyway.
                bindingSource.CancelEdit();
            }
            while(dialogResult == DialogResult.OK);
            dataGridView.Refresh();
        }

        /// <summary>
        /// Same edit-and-commit pattern as EditSektor, using DzialkaForm in edit mode.
        /// </summary>
        private void EditDzialka()
        {
            DataRowView dataRowView = (DataRowView) bindingSource.Current;
            mod_camping.DzialkaForm dzialkaForm = new mod_camping.DzialkaForm(dataRowView, false);
            if(dzialkaForm.ShowDialog() == DialogResult.OK)
            {
                bindingSource.EndEdit();
            }
            else
            {
                bindingSource.CancelEdit();
            }
            dataGridView.Refresh();
        }

        /// <summary>
        /// Same order as DeleteSektor, but the protected row is the one with Default 1. A failed
        /// delete opens DzialkaUsunForm for the plot instead of a message.
        /// </summary>
        private void DeleteDzialka()
        {
            DataRowView dataRowView = (DataRowView) bindingSource.Current;
            if(dataRowView != null && MessageBox.Show(label30.Text, label29.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if((int) dataRowView["Default"] == 1)
                {
                    MessageBox.Show("Nie można usunąć podstawowej działki");
                }
                else
                {
                    KwSql.Command command = new KwSql.Command("tp_PLANER_DzialkaD");
                    command.AddParameter("@PlanerDzialkaID", SqlDbType.Int, dataRowView["PlanerDzialkaID"]);
                    if(!DataBase.Basic.ExecuteNonQueryTry(command))
                    {
                        // The grid is not reloaded after this dialog closes, so the row stays in
                        // the view whatever that form does.
                        mod_camping.DzialkaUsunForm dzialkaUsunForm = new mod_camping.DzialkaUsunForm((int)dataRowView["PlanerDzialkaID"]);
                        dzialkaUsunForm.ShowDialog();
                    }
                    else
                    {
                        bindingSource.RemoveCurrent();
                        dataGridView.Refresh();
                        if(bindingSource.Count == bindingSource.Position + 1)
                        {
                            bindingSource.MovePrevious();
                            bindingSource.MoveNext();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add loop as in AddSektor. The key is preset to 0 for each pending row before UslugiForm
        /// sees it.
        /// </summary>
        private void AddTypUslugi()
        {
            DialogResult dialogResult;
            do
            {
                DataRowView dataRowView = (DataRowView) bindingSource.AddNew();
                dataRowView["PlanerTypeUslugaID"] = 0;
                mod_camping.UslugiForm uslugiForm = new mod_camping.UslugiForm(dataRowView, true);
                dialogResult = uslugiForm.ShowDialog();
                if(dialogResult == DialogResult.OK)
                {
                    bindingSource.EndEdit();
                    continue;
                }
                bindingSource.CancelEdit();
            }
            while(dialogResult == DialogResult.OK);
            dataGridView.Refresh();
        }

        /// <summary>
        /// Same edit pattern as EditSektor, using UslugiForm.
        /// </summary>
        private void EditTypUslugi()
        {
            DataRowView dataRowView = (DataRowView) bindingSource.Current;
            mod_camping.UslugiForm uslugiForm = new mod_camping.UslugiForm(dataRowView, false);
            if(uslugiForm.ShowDialog() == DialogResult.OK)
            {
                bindingSource.EndEdit();
            }
            else
            {
                bindingSource.CancelEdit();
            }
            dataGridView.Refresh();
        }

        /// <summary>
        /// No protected rows: any selected service type can be submitted to tp_PLANER_TypeUslugaD
        /// after confirmation. A failure shows label15's text.
        /// </summary>
        private void DeleteTypUslugi()
        {
            DataRowView dataRowView = (DataRowView) bindingSource.Current;
            if(dataRowView != null && MessageBox.Show(label30.Text, label29.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                KwSql.Command command = new KwSql.Command("tp_PLANER_TypeUslugaD");
                command.AddParameter("@PlanerTypeUslugaID", SqlDbType.Int, dataRowView["PlanerTypeUslugaID"]);
                if(!DataBase.Basic.ExecuteNonQueryTry(command))
                {
                    MessageBox.Show(label15.Text, label29.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    bindingSource.RemoveCurrent();
                    dataGridView.Refresh();
                    // Same repositioning after removing the last row as in DeleteSektor.
                    if(bindingSource.Count == bindingSource.Position + 1)
                    {
                        bindingSource.MovePrevious();
                        bindingSource.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Picks the dialog caption, the stored procedure name and the key parameter name from the
        /// checked radio button, then runs the shared add loop with ZmienneForm. The initial values
        /// are replaced whenever one of the four lower buttons is checked.
        /// </summary>
        private void AddZmienna()
        {
            string caption = "SELECT ISNULL(MAX(tabOrder), 0) FROM LOCALIZATION";
            string procedureName = "tp_LOCALIZATION";
            string keyParameter = "@LocalizationID";
            if(localization2RadioButton.Checked)
            {
                procedureName = "tp_PLANER_SektorU";
                keyParameter = "@PlanerSektorID";
                caption = localization2RadioButton.Text;
            }
            else
            {
                if(localization3RadioButton.Checked)
                {
                    procedureName = "tp_PLANER_DzialkaU";
                    keyParameter = "@PlanerDzialkaID";
                    caption = localization3RadioButton.Text;
                }
                else
                {
                    if(typyUslugRadioButton.Checked)
                    {
                        procedureName = "tp_PLANER_TypeUslugaU";
                        keyParameter = "@PlanerTypeUslugaID";
                        caption = typyUslugRadioButton.Text;
                    }
                    else
                    {
                        if(miejscaPostow2RadioButton.Checked)
                        {
                            keyParameter = "@MiejsceID";
                            procedureName = "tp_PLANER_MiejscePostU";
                            caption = miejscaPostow2RadioButton.Text;
                        }
                    }
                }
            }
            DialogResult dialogResult;
            do
            {
                DataRowView dataRowView = (DataRowView) bindingSource.AddNew();
                // The first column is set by position, whatever its name, because the four lists
                // have different column sets.
                dataRowView[0] = 0;
                // "value" is passed as a fixed argument, the same for all four lists.
                mod_camping.ZmienneForm zmienneForm = new mod_camping.ZmienneForm(dataRowView, true , caption, procedureName, "value", keyParameter);
                dialogResult = zmienneForm.ShowDialog();
                if(dialogResult == DialogResult.OK)
                {
                    bindingSource.EndEdit();
                    continue;
                }
                bindingSource.CancelEdit();
            }
            while(dialogResult == DialogResult.OK);
            dataGridView.Refresh();
        }

        /// <summary>
        /// Does nothing when no row is current. Otherwise it resolves caption, procedure and key
        /// parameter as AddZmienna does, and opens ZmienneForm in edit mode.
        /// </summary>
        private void EditZmienna()
        {
            DataRowView dataRowView = (DataRowView) bindingSource.Current;
            if(dataRowView != null)
            {
                string caption = "tp_LOCALIZATION";
                string procedureName = "tp_LOCALIZATION";
                string keyParameter = "@LocalizationID";
                if(localization2RadioButton.Checked)
                {
                    // The camping sector list refuses rows whose domyslny is 3 or less: 3 is
                    // refused, 4 opens the dialog. The check reads the hidden domyslny column, so
                    // the cast needs an int there.
                    if((int) dataRowView["domyslny"] <= 3)
                    {
                        MessageBox.Show("Nie można zmienić nazwy domyślnego sektora");
                        return;
                    }
                    else
                    {
                        procedureName = "tp_PLANER_SektorU";
                        keyParameter = "@PlanerSektorID";
                        caption = localization2RadioButton.Text;
                    }
                }
                else
                {
                    if(localization3RadioButton.Checked)
                    {
                        procedureName = "tp_PLANER_DzialkaU";
                        keyParameter = "@PlanerDzialkaID";
                        caption = localization3RadioButton.Text;
                    }
                    else
                    {
                        if(typyUslugRadioButton.Checked)
                        {
                            procedureName = "tp_PLANER_TypeUslugaU";
                            keyParameter = "@PlanerTypeUslugaID";
                            caption = typyUslugRadioButton.Text;
                        }
                        else
                        {
                            if(miejscaPostow2RadioButton.Checked)
                            {
                                procedureName = "tp_PLANER_MiejscePostU";
                                keyParameter = "@MiejsceID";
                                caption = miejscaPostow2RadioButton.Text;
                            }
                        }
                    }
                }
                // When no branch matched, caption, procedureName and keyParameter keep their tp_LOCALIZATION
                // defaults.
                mod_camping.ZmienneForm zmienneForm = new mod_camping.ZmienneForm(dataRowView , false, caption, procedureName ,"value" ,keyParameter);
                if(zmienneForm.ShowDialog() == DialogResult.OK)
                {
                    bindingSource.EndEdit();
                }
                else
                {
                    bindingSource.CancelEdit();
                }
                dataGridView.Refresh();
            }
        }

        /// <summary>
        /// Deletes a row of one of the four lower lists. A row whose first column holds an int
        /// below 3 is skipped silently, before any prompt: 2 returns, 3 goes on to the
        /// confirmation.
        /// </summary>
        private void DeleteZmienna()
        {
            DataRowView dataRowView = (DataRowView) bindingSource.Current;
            if(dataRowView != null && (int) dataRowView[0] < 3)
            {
                return;
            }

            if(dataRowView != null && MessageBox.Show(label30.Text, label29.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Starts true, and each branch sets it false when its stored procedure fails, so
                // one shared failure message covers all four lists.
                bool deleted = true;
                if(localization2RadioButton.Checked)
                {
                    // Same "domyslny <= 3" rule as in EditZmienna, checked only after the user has
                    // confirmed.
                    if((int) dataRowView["domyslny"] <= 3)
                    {
                        MessageBox.Show("Nie można usunąć domyślnego sektora");
                        return;
                    }

                    KwSql.Command command = new KwSql.Command("tp_PLANER_SektorD");
                    command.AddParameter("@PlanerSektorID", SqlDbType.Int, dataRowView["PlanerSektorID"]);
                    if(!DataBase.Basic.ExecuteNonQueryTry(command))
                    {
                        deleted = false;
                    }
                }
                else if(localization3RadioButton.Checked)
                {
                    int defaultValue = (int) dataRowView["Default"];
                    // Only these Default values are protected: 5 passes through to the delete,
                    // while 6 is refused.
                    if(defaultValue == 2 || defaultValue == 3 || defaultValue == 4 || defaultValue == 6 || defaultValue == 7)
                    {
                        MessageBox.Show("Nie można usunąć podstawowych parametrów");
                        return;
                    }

                    KwSql.Command command = new KwSql.Command("tp_PLANER_DzialkaD");
                    // The plot ID is taken by position from the first column, not by name.
                    command.AddParameter("@PlanerDzialkaID", SqlDbType.Int, dataRowView[0]);
                    if(!DataBase.Basic.ExecuteNonQueryTry(command))
                    {
                        deleted = false;
                    }
                }
                else if(typyUslugRadioButton.Checked)
                {
                    KwSql.Command command = new KwSql.Command("tp_PLANER_TypeUslugaD");
                    command.AddParameter("@PlanerTypeUslugaID", SqlDbType.Int, dataRowView["PlanerTypeUslugaID"]);
                    if(!DataBase.Basic.ExecuteNonQueryTry(command))
                    {
                        deleted = false;
                    }
                }
                else if(miejscaPostow2RadioButton.Checked)
                {
                    KwSql.Command command = new KwSql.Command("tp_PLANER_MiejscePostD");
                    command.AddParameter("@MiejsceID", SqlDbType.Int, dataRowView["LocalizationID"]);
                    if(!DataBase.Basic.ExecuteNonQueryTry(command))
                    {
                        deleted = false;
                    }
                }
                // On failure the row stays in the grid and dataTable is unchanged.
                if(!deleted)
                {
                    MessageBox.Show(label15.Text, label29.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                bindingSource.RemoveCurrent();
                dataGridView.Refresh();
                // Same repositioning as in DeleteSektor when the removed row was last.
                if(bindingSource.Count == bindingSource.Position + 1)
                {
                    bindingSource.MovePrevious();
                    bindingSource.MoveNext();
                }
            }
        }

        /// <summary>
        /// Creates the form on the first call and then returns the same object until Dispose sets
        /// aForm back to null. The next call then builds a fresh form.
        /// </summary>
        public static MDICampingStale Instance()
        {
            if(aForm == null)
            {
                aForm = new MDICampingStale();
            }
            return aForm;
        }

        /// <summary>
        /// aForm is cleared on every Dispose call, whatever the disposing flag, so Instance never
        /// returns a disposed form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            aForm = null;
        }

        /// <summary>
        /// Builds and lays out the controls, with texts and positions taken from the resource
        /// manager. It wires the grid double-click, the three link labels, the seven radio buttons
        /// (all sharing radioButton_CheckedChanged), and the Load and Shown events. The grid is
        /// read-only with single full-row selection and no user add or delete, so every change goes
        /// through the dialogs.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MDICampingStale));
            dataGridView = new DataGridView();
            usunPictureBox = new PictureBox();
            zmianaPictureBox2 = new PictureBox();
            noweBezPictureBox = new PictureBox();
            zmianaBezPictureBox = new PictureBox();
            errorProvider = new ErrorProvider();
            pomocPictureBox = new PictureBox();
            noweBezLinkLabel = new LinkLabel();
            zmianaLinkLabel = new LinkLabel();
            polePanel = new Panel();
            label15 = new Label();
            label30 = new Label();
            label14 = new Label();
            label27 = new Label();
            label28 = new Label();
            label33 = new Label();
            label34 = new Label();
            label35 = new Label();
            label37 = new Label();
            label38 = new Label();
            label39 = new Label();
            label41 = new Label();
            label42 = new Label();
            label48 = new Label();
            label49 = new Label();
            label36 = new Label();
            label40 = new Label();
            label45 = new Label();
            label43 = new Label();
            label47 = new Label();
            label50 = new Label();
            label53 = new Label();
            label52 = new Label();
            label51 = new Label();
            label46 = new Label();
            label13 = new Label();
            label54 = new Label();
            label55 = new Label();
            label56 = new Label();
            label12 = new Label();
            label11 = new Label();
            label10 = new Label();
            label9 = new Label();
            label8 = new Label();
            label7 = new Label();
            label25 = new Label();
            label24 = new Label();
            label23 = new Label();
            label22 = new Label();
            label21 = new Label();
            label20 = new Label();
            label19 = new Label();
            label18 = new Label();
            label17 = new Label();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            label31 = new Label();
            label29 = new Label();
            zmienicPowiaLinkLabel = new LinkLabel();
            wiersziRaflLabel = new Label();
            powiaLabel = new Label();
            panel1 = new Panel();
            zmiennePowiatuGroupBox = new GroupBox();
            miejscaPostow2RadioButton = new RadioButton();
            typyUslugRadioButton = new RadioButton();
            localization2RadioButton = new RadioButton();
            localization3RadioButton = new RadioButton();
            localization1RadioButton = new RadioButton();
            kolorRadioButton = new RadioButton();
            sektoryRadioButton = new RadioButton();
            polePanel.SuspendLayout();
            panel1.SuspendLayout();
            zmiennePowiatuGroupBox.SuspendLayout();
            SuspendLayout();
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.AllowUserToResizeRows = false;
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView.BackgroundColor = Color.Gainsboro;
            dataGridView.BorderStyle = BorderStyle.Fixed3D;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Control;
            defaultCellStyle.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            defaultCellStyle.ForeColor = SystemColors.WindowText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView.ColumnHeadersDefaultCellStyle = defaultCellStyle;
            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(dataGridView, "clw");
            dataGridView.MultiSelect = false;
            dataGridView.Name = "clw";
            dataGridView.ReadOnly = true;
            dataGridView.RowHeadersVisible = false;
            dataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView.RowTemplate.Height = 24;
            dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView.DoubleClick += new EventHandler(dataGridView_DoubleClick);
            usunPictureBox.Image = IxvaTo.Properties.Resources.del;
            resources.ApplyResources(usunPictureBox, "usunPictureBox");
            usunPictureBox.Name = "usunPictureBox";
            usunPictureBox.TabStop = false;
            zmianaPictureBox2.Image = IxvaTo.Properties.Resources.edit;
            resources.ApplyResources(zmianaPictureBox2, "zmianaPictureBox2");
            zmianaPictureBox2.Name = "zmianaPictureBox2";
            zmianaPictureBox2.TabStop = false;
            resources.ApplyResources(noweBezPictureBox, "noweBezPictureBox");
            noweBezPictureBox.Name = "noweBezPictureBox";
            noweBezPictureBox.TabStop = false;
            resources.ApplyResources(zmianaBezPictureBox, "zmianaBezPictureBox");
            zmianaBezPictureBox.Name = "zmianaBezPictureBox";
            zmianaBezPictureBox.TabStop = false;
            errorProvider.ContainerControl = this;
            resources.ApplyResources(pomocPictureBox, "pomocPictureBox");
            pomocPictureBox.Image = IxvaTo.Properties.Resources.help;
            pomocPictureBox.Name = "pomocPictureBox";
            pomocPictureBox.TabStop = false;
            resources.ApplyResources(noweBezLinkLabel, "noweBezLinkLabel");
            noweBezLinkLabel.LinkColor = Color.CornflowerBlue;
            noweBezLinkLabel.Name = "noweBezLinkLabel";
            noweBezLinkLabel.TabStop = true;
            noweBezLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(noweBezLinkLabel_LinkClicked);
            resources.ApplyResources(zmianaLinkLabel, "zmianaLinkLabel");
            zmianaLinkLabel.LinkColor = Color.CornflowerBlue;
            zmianaLinkLabel.Name = "zmianaLinkLabel";
            zmianaLinkLabel.TabStop = true;
            zmianaLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(zmianaLinkLabel_LinkClicked);
            polePanel.BackColor = Color.WhiteSmoke;
            polePanel.Controls.Add(label15);
            polePanel.Controls.Add(label30);
            polePanel.Controls.Add(label14);
            polePanel.Controls.Add(label27);
            polePanel.Controls.Add(label28);
            polePanel.Controls.Add(label33);
            polePanel.Controls.Add(label34);
            polePanel.Controls.Add(label35);
            polePanel.Controls.Add(label37);
            polePanel.Controls.Add(label38);
            polePanel.Controls.Add(label39);
            polePanel.Controls.Add(label41);
            polePanel.Controls.Add(label42);
            polePanel.Controls.Add(label48);
            polePanel.Controls.Add(label49);
            polePanel.Controls.Add(label36);
            polePanel.Controls.Add(label40);
            polePanel.Controls.Add(label45);
            polePanel.Controls.Add(label43);
            polePanel.Controls.Add(label47);
            polePanel.Controls.Add(label50);
            polePanel.Controls.Add(label53);
            polePanel.Controls.Add(label52);
            polePanel.Controls.Add(label51);
            polePanel.Controls.Add(label46);
            polePanel.Controls.Add(label13);
            polePanel.Controls.Add(label54);
            polePanel.Controls.Add(label55);
            polePanel.Controls.Add(label56);
            polePanel.Controls.Add(label12);
            polePanel.Controls.Add(label11);
            polePanel.Controls.Add(label10);
            polePanel.Controls.Add(label9);
            polePanel.Controls.Add(label8);
            polePanel.Controls.Add(label7);
            polePanel.Controls.Add(label25);
            polePanel.Controls.Add(label24);
            polePanel.Controls.Add(label23);
            polePanel.Controls.Add(label22);
            polePanel.Controls.Add(label21);
            polePanel.Controls.Add(label20);
            polePanel.Controls.Add(label19);
            polePanel.Controls.Add(label18);
            polePanel.Controls.Add(label17);
            polePanel.Controls.Add(label6);
            polePanel.Controls.Add(label5);
            polePanel.Controls.Add(label4);
            polePanel.Controls.Add(label31);
            polePanel.Controls.Add(label29);
            polePanel.Controls.Add(dataGridView);
            resources.ApplyResources(polePanel, "pole");
            polePanel.Name = "pole";
            resources.ApplyResources(label15, "Label15");
            label15.ForeColor = Color.Fuchsia;
            label15.Name = "Label15";
            resources.ApplyResources(label30, "Label30");
            label30.ForeColor = Color.Fuchsia;
            label30.Name = "Label30";
            resources.ApplyResources(label14, "Label14");
            label14.ForeColor = Color.Fuchsia;
            label14.Name = "Label14";
            label27.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label27, "Label27");
            label27.Name = "Label27";
            label28.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label28, "Label28");
            label28.Name = "Label28";
            label33.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label33, "Label33");
            label33.Name = "Label33";
            label34.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label34, "Label34");
            label34.Name = "Label34";
            label35.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label35, "Label35");
            label35.Name = "Label35";
            label37.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label37, "Label37");
            label37.Name = "Label37";
            label38.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label38, "Label38");
            label38.Name = "Label38";
            label39.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label39, "Label39");
            label39.Name = "Label39";
            label41.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label41, "Label41");
            label41.Name = "Label41";
            label42.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label42, "Label42");
            label42.Name = "Label42";
            label48.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label48, "Label48");
            label48.Name = "Label48";
            label49.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label49, "Label49");
            label49.Name = "Label49";
            label36.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label36, "Label36");
            label36.Name = "Label36";
            label40.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label40, "Label40");
            label40.Name = "Label40";
            label45.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label45, "Label45");
            label45.Name = "Label45";
            label43.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label43, "Label43");
            label43.Name = "Label43";
            label47.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label47, "Label47");
            label47.Name = "Label47";
            label50.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label50, "Label50");
            label50.Name = "Label50";
            label53.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label53, "Label53");
            label53.Name = "Label53";
            label52.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label52, "Label52");
            label52.Name = "Label52";
            label51.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label51, "Label51");
            label51.Name = "Label51";
            label46.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label46, "Label46");
            label46.Name = "Label46";
            label13.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label13, "Label13");
            label13.Name = "Label13";
            label54.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label54, "Label54");
            label54.Name = "Label54";
            label55.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label55, "Label55");
            label55.Name = "Label55";
            label56.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label56, "Label56");
            label56.Name = "Label56";
            label12.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label12, "Label12");
            label12.Name = "Label12";
            label11.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label11, "Label11");
            label11.Name = "Label11";
            label10.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label10, "Label10");
            label10.Name = "Label10";
            label9.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label9, "Label9");
            label9.Name = "Label9";
            label8.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label8, "Label8");
            label8.Name = "Label8";
            label7.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label7, "Label7");
            label7.Name = "Label7";
            label25.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label25, "Label25");
            label25.Name = "Label25";
            label24.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label24, "Label24");
            label24.Name = "Label24";
            label23.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label23, "Label23");
            label23.Name = "Label23";
            label22.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label22, "Label22");
            label22.Name = "Label22";
            label21.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label21, "Label21");
            label21.Name = "Label21";
            label20.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label20, "Label20");
            label20.Name = "Label20";
            label19.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label19, "Label19");
            label19.Name = "Label19";
            label18.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label18, "Label18");
            label18.Name = "Label18";
            label17.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label17, "Label17");
            label17.Name = "Label17";
            label6.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label6, "Label6");
            label6.Name = "Label6";
            label5.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label5, "Label5");
            label5.Name = "Label5";
            label4.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label4, "Label4");
            label4.Name = "Label4";
            label31.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label31, "Label31");
            label31.Name = "Label31";
            resources.ApplyResources(label29, "Label29");
            label29.ForeColor = Color.Fuchsia;
            label29.Name = "Label29";
            resources.ApplyResources(zmienicPowiaLinkLabel, "zmienicPowiaLinkLabel");
            zmienicPowiaLinkLabel.LinkColor = Color.CornflowerBlue;
            zmienicPowiaLinkLabel.Name = "zmienicPowiaLinkLabel";
            zmienicPowiaLinkLabel.TabStop = true;
            zmienicPowiaLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(zmienicPowiaLinkLabel_LinkClicked);
            resources.ApplyResources(wiersziRaflLabel, "wiersziRaflLabel");
            wiersziRaflLabel.ForeColor = Color.Black;
            wiersziRaflLabel.Name = "wiersziRaflLabel";
            resources.ApplyResources(powiaLabel, "powiaLabel");
            powiaLabel.ForeColor = Color.CornflowerBlue;
            powiaLabel.Name = "powiaLabel";
            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add(zmiennePowiatuGroupBox);
            panel1.Controls.Add(usunPictureBox);
            panel1.Controls.Add(zmianaPictureBox2);
            panel1.Controls.Add(noweBezPictureBox);
            panel1.Controls.Add(zmianaBezPictureBox);
            panel1.Controls.Add(pomocPictureBox);
            panel1.Controls.Add(noweBezLinkLabel);
            panel1.Controls.Add(zmianaLinkLabel);
            panel1.Controls.Add(zmienicPowiaLinkLabel);
            panel1.Controls.Add(wiersziRaflLabel);
            panel1.Controls.Add(powiaLabel);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            zmiennePowiatuGroupBox.Controls.Add(miejscaPostow2RadioButton);
            zmiennePowiatuGroupBox.Controls.Add(typyUslugRadioButton);
            zmiennePowiatuGroupBox.Controls.Add(localization2RadioButton);
            zmiennePowiatuGroupBox.Controls.Add(localization3RadioButton);
            zmiennePowiatuGroupBox.Controls.Add(localization1RadioButton);
            zmiennePowiatuGroupBox.Controls.Add(kolorRadioButton);
            zmiennePowiatuGroupBox.Controls.Add(sektoryRadioButton);
            resources.ApplyResources(zmiennePowiatuGroupBox, "zmiennePowiatuGroupBox");
            zmiennePowiatuGroupBox.Name = "zmiennePowiatuGroupBox";
            zmiennePowiatuGroupBox.TabStop = false;
            resources.ApplyResources(miejscaPostow2RadioButton, "miejscaPostow2RadioButton");
            miejscaPostow2RadioButton.Name = "miejscaPostow2RadioButton";
            miejscaPostow2RadioButton.TabStop = true;
            miejscaPostow2RadioButton.UseVisualStyleBackColor = true;
            miejscaPostow2RadioButton.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            resources.ApplyResources(typyUslugRadioButton, "typyUslugRadioButton");
            typyUslugRadioButton.Name = "typyUslugRadioButton";
            typyUslugRadioButton.TabStop = true;
            typyUslugRadioButton.UseVisualStyleBackColor = true;
            typyUslugRadioButton.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            resources.ApplyResources(localization2RadioButton, "Localization2RadioButton");
            localization2RadioButton.Name = "Localization2RadioButton";
            localization2RadioButton.TabStop = true;
            localization2RadioButton.UseVisualStyleBackColor = true;
            localization2RadioButton.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            resources.ApplyResources(localization3RadioButton, "Localization3RadioButton");
            localization3RadioButton.Name = "Localization3RadioButton";
            localization3RadioButton.TabStop = true;
            localization3RadioButton.UseVisualStyleBackColor = true;
            localization3RadioButton.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            resources.ApplyResources(localization1RadioButton, "Localization1RadioButton");
            localization1RadioButton.Name = "Localization1RadioButton";
            localization1RadioButton.TabStop = true;
            localization1RadioButton.UseVisualStyleBackColor = true;
            localization1RadioButton.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            resources.ApplyResources(kolorRadioButton, "kolorRadioButton");
            kolorRadioButton.Name = "kolorRadioButton";
            kolorRadioButton.TabStop = true;
            kolorRadioButton.UseVisualStyleBackColor = true;
            kolorRadioButton.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            resources.ApplyResources(sektoryRadioButton, "sektoryRadioButton");
            sektoryRadioButton.Name = "sektoryRadioButton";
            sektoryRadioButton.TabStop = true;
            sektoryRadioButton.UseVisualStyleBackColor = true;
            sektoryRadioButton.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(polePanel);
            Controls.Add(panel1);
            Name = "MDICampingStale";
            Load += new EventHandler(MDICampingStale_Load);
            Shown += new EventHandler(MDICampingStale_Shown);
            polePanel.ResumeLayout(false);
            polePanel.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            zmiennePowiatuGroupBox.ResumeLayout(false);
            zmiennePowiatuGroupBox.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Has an empty body. aForm starts as null by default, so the first Instance call creates
        /// the form.
        /// </summary>
        static MDICampingStale()
        {
        }

        /// <summary>
        /// Building the form directly with new does not set aForm. Only Instance stores the object
        /// there.
        /// </summary>
        public MDICampingStale()
        {
            InitializeComponent();
        }

    }
}
