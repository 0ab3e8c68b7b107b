/*
 * Two Windows Forms dialogs that turn user input into a reservation number and return it through
 * the public rezID field once DialogResult is OK. SzukajRezIDForm takes a typed number, checked
 * against the checkout date and a group lookup, or a name prefix matched against payments made on
 * the chosen date. Its hotkey handler instead copies the current selection through the clipboard
 * and looks it up as a number or a name. When a query returns several rows, SzukajRezIDForm2 lists
 * them in a read-only grid and its rezID becomes the result. Each successful path sets
 * DialogResult before Dispose, so the caller reads rezID and czyGrup from the form object after
 * ShowDialog returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using CodeProject.SystemHotkey;
using IxvaTo.mod_klienci;
using static IxvaTo.DataBase;

namespace IxvaTo.mod_rezerwacje
{
    public class SzukajRezIDForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Result of the dialog: the number typed, the group number that replaced it, or the
        /// reservation picked by name or hotkey.
        /// </summary>
        public int rezID;
        /// <summary>
        /// Set to true only when bok_Click replaced rezID with a group number; nothing in this form
        /// sets it back to false.
        /// </summary>
        public bool czyGrup;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericRezID;
        private System.Windows.Forms.Button bok;
        private System.Windows.Forms.Button WyjatekAnuluj;
        private CodeProject.SystemHotkey.SystemHotkey hotkeyCtrlP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateDataWplaty;
        private System.Windows.Forms.CheckBox checkWymeldowany;
        private System.Windows.Forms.CheckBox checkUnpaid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxNazwisko;

        /// <summary>
        /// The incoming value is only copied into the field; the result goes back through the rezID
        /// field, not through the ref argument.
        /// </summary>
        public SzukajRezIDForm(ref int rezID)
        {
            InitializeComponent();
            this.rezID = rezID;
        }
        /// <summary>
        /// An empty name box selects the number path; any text in it selects the
        /// name-and-payment-date path instead, and the numeric field is then ignored.
        /// </summary>
        private void bok_Click(object sender, EventArgs e)
        {
            if (textBoxNazwisko.Text == "")
            {
                rezID = Convert.ToInt32(numericRezID.Value);
                // DateTime's default value marks "no checkout date read" and is tested again
                // further down.
                DateTime dataWymeldowania = new DateTime();
                if (checkWymeldowany.Checked)
                {
                    KwSql.Command cmd = new KwSql.Command("select DataWymeldowania from Rezerwacje where RezerwacjaID=@RezID");
                    cmd.AddParameter("@RezID", System.Data.SqlDbType.Int, rezID);
                    object res = Basic.ExecuteScalar(cmd);
                    // A non-null result is cast straight to DateTime, so the query's column must
                    // hold a date.
                    if (res != null)
                    {
                        dataWymeldowania = (DateTime)res;
                    }
                }

                // When the checkbox is off or no date came back, dataWymeldowania keeps the
                // default year-1 value, which is earlier than today, so the group lookup runs as
                // well. Example: a checkout date of yesterday runs the lookup; a checkout date of
                // tomorrow skips it and keeps the typed number.
                if (checkUnpaid.Checked && dataWymeldowania < DateTime.Today)
                {

                    string cmdString = "select min(RezerwacjaGrupaID) from Rezerwacje where RezerwacjaGrupaID=@RezID";
                    // The system variant is picked by comparing Basic's string form with the
                    // Mellero enum name. That variant treats the number as an invoice group and
                    // maps it to the reservation group.
                    if (Basic.ToString() == DataBase.Basic.CKWSystems.Mellero.ToString())
                        cmdString = "select MIN(b.RezerwacjaGrupaID) from Faktury as a INNER JOIN Rezerwacje as b ON a.RezerwacjaID=b.RezerwacjaID where a.FakturaGrupaID=@RezID";
                    else
                        cmdString = "select min(RezerwacjaGrupaID) from Rezerwacje where RezerwacjaGrupaID=@RezID";

                    KwSql.Command cmd = new KwSql.Command(cmdString);
                    cmd.AddParameter("@RezID", System.Data.SqlDbType.Int, rezID);
                    object res = Basic.ExecuteScalar(cmd);
                    // Only a positive group number replaces the typed one and marks the result as
                    // a group.
                    if (res != null && Convert.ToInt32(res) > 0)
                    {
                        rezID = Convert.ToInt32(res);
                        czyGrup = true;
                    }
                }
                // A number is rejected only when no checkout date was read and no group matched. A
                // reservation with any checkout date passes even without a group.
                if (dataWymeldowania == new DateTime() && czyGrup == false)
                {
                    MessageBox.Show(CRezerwacja.Translate("Nie znaleziono rezerwacji"));
                    return;
                }
                // DialogResult must be set before Dispose so ShowDialog reports OK to the caller.
                this.DialogResult = DialogResult.OK;
                Dispose();
                return;
            }

            bool szukano = false;
            // Finds reservations with a payment dated on the picker's day whose "surname
            // firstname" text starts with the typed text. Example: "Kowal" matches "Kowalski Jan".
            KwSql.Command cmdAll = new KwSql.Command(
                "select distinct Rezerwacje.RezerwacjaID,Kwota,Zaplacono,Rezerwacje.Nazwisko,Rezerwacje.Imie,Rezerwacje.DataPrzyjazdu,Rezerwacje.DataWyjazdu " +
                "from Wplaty inner join Rezerwacje on Wplaty.RezerwacjaID=Rezerwacje.RezerwacjaID " +
                "where CAST(Wplaty.DataWplaty as date)=@Data and Nazwisko+' '+Imie like @Nazwisko");
            cmdAll.AddParameter("@Data", System.Data.SqlDbType.DateTime, Helper.ToShortDateString(dateDataWplaty.Value));
            cmdAll.AddParameter("@Nazwisko", System.Data.SqlDbType.NVarChar, textBoxNazwisko.Text + "%");
            DataTable tab = Basic.ExecuteDataTable(cmdAll);
            if (tab != null && tab.Rows.Count > 0)
            {
                // One row is taken directly; several rows open the picker; cancelling the picker
                // leaves szukano false and shows the same not-found message.
                if (tab.Rows.Count == 1)
                {
                    rezID = (int)tab.Rows[0][0];
                    szukano = true;
                }
                else
                {
                    SzukajRezIDForm2 sr = new SzukajRezIDForm2(tab);
                    if (sr.ShowDialog() == DialogResult.OK)
                    {
                        rezID = sr.rezID;
                        szukano = true;
                    }
                }
            }
            if (!szukano)
            {
                MessageBox.Show(CRezerwacja.Translate("Nie znaleziono rezerwacji"));
                return;
            }
            this.DialogResult = DialogResult.OK;
            Dispose();
        }

        /// <summary>
        /// Focus starts in the numeric field, so a number can be typed and confirmed with Enter,
        /// which triggers bok through AcceptButton.
        /// </summary>
        private void SzukajRezIDForm_Load(object sender, EventArgs e)
        {
            numericRezID.Select();
        }

        /// <summary>
        /// Runs when the hotkey set up in InitializeComponent (Shortcut.CtrlZ) is pressed. The
        /// handler sends Ctrl+C to the focused window and reads the selection back from the
        /// clipboard.
        /// </summary>
        private void hotkeyCtrlP_Pressed(object sender, EventArgs e)
        {
            // SendWait makes the copy finish before the clipboard is read; the F8 keystroke is
            // sent without waiting.
            SendKeys.SendWait("^c");
            SendKeys.Send("{F8}");
            string clip = System.Windows.Forms.Clipboard.GetText();
            // Line breaks, spaces and the left-to-right mark U+200E are stripped from both ends so
            // the text parses as a plain number or name.
            char[] chars = new char[] { '\r', ' ', '\n', '\u200E' }; ;
            clip = clip.TrimEnd(chars);
            clip = clip.TrimStart(chars);
            rezID = 0;
            // On a failed parse TryParse leaves rezID at 0, which routes the text to the name
            // search below.
            int.TryParse(clip, out rezID);
            bool szukano = false;
            KwSql.Command cmdAll;
            if (rezID != 0)
            {//szuka po id
                // Both variants return RezerwacjaID as the first column, so the scalar result is
                // the reservation number. The Mellero variant checks for an invoice on the chosen
                // date; the other checks for a payment on that date.
                if (Basic.ToString() == DataBase.Basic.CKWSystems.Mellero.ToString())
                    cmdAll = new KwSql.Command(
                    "select top(1) a.RezerwacjaID,Kwota,Zaplacono,b.Nazwisko,b.Imie,b.DataPrzyjazdu,b.DataWyjazdu " +
                    "from Faktury as a INNER JOIN Rezerwacje as b ON a.RezerwacjaID=b.RezerwacjaID " +
                    "where CAST(a.DataFaktury as date)=@Data and b.RezerwacjaID=@RezID");
                else
                    cmdAll = new KwSql.Command(
                    "select distinct top(1) Rezerwacje.RezerwacjaID,Rezerwacje.Nazwisko,Rezerwacje.Imie,Rezerwacje.DataPrzyjazdu,Rezerwacje.DataWyjazdu " +
                    "from Wplaty inner join Rezerwacje on Wplaty.RezerwacjaID=Rezerwacje.RezerwacjaID " +
                    "where CAST(Wplaty.DataWplaty as date)=@Data and Rezerwacje.RezerwacjaID=@RezID");
                cmdAll.AddParameter("@Data", System.Data.SqlDbType.DateTime, Helper.ToShortDateString(dateDataWplaty.Value));
                cmdAll.AddParameter("@RezID", System.Data.SqlDbType.Int, rezID);
                object res = Basic.ExecuteScalar(cmdAll);
                if (res != null && res.ToString() != null)
                {
                    rezID = (int)res;
                    szukano = true;
                }
                else
                {
                    // Fallback when no invoice or payment matched: the reservation must be staying
                    // over the chosen date (arrival on or before it, departure on or after it).
                    // Rows whose building is named 'Zewnętrzny' sort first.
                    cmdAll = new KwSql.Command(
                    "select top(1) Rezerwacje.RezerwacjaID as ID, Rezerwacje.Nazwisko,Rezerwacje.Imie,Rezerwacje.DataPrzyjazdu,Rezerwacje.DataWyjazdu " +
                    "from Rezerwacje left join Pokoje on Rezerwacje.PokojID = Pokoje.PokojID left join Etaże on Pokoje.EtażID = Etaże.EtażID left join Budynki on Etaże.BudynekID = Budynki.BudynekID " +
                    "where RezerwacjaID = @RezID and CAST(Rezerwacje.DataPrzyjazdu as date)<=@Data and CAST(Rezerwacje.DataWyjazdu as date)>=@Data order by case when Budynki.Nazwa = 'Zewnętrzny' then 1 else 0 end DESC");
                    cmdAll.AddParameter("@Data", System.Data.SqlDbType.DateTime, Helper.ToShortDateString(dateDataWplaty.Value));
                    cmdAll.AddParameter("@RezID", System.Data.SqlDbType.Int, rezID);
                    res = Basic.ExecuteScalar(cmdAll);
                    if (res != null && res.ToString() != null)
                    {
                        rezID = (int)res;
                        szukano = true;
                    }
                }
            }
            else
            {
                int pos = clip.LastIndexOf(' ');
                // The text has already been trimmed, so pos < 1 means it holds no space and is
                // matched as a single word.
                if (pos < 1)
                {//szuka po nazwisku
                    cmdAll = new KwSql.Command(
                    "select a.RezerwacjaID,a.Nazwisko,a.Imie,a.DataPrzyjazdu,a.DataWyjazdu from Rezerwacje as a INNER JOIN ( " +
                    "select distinct Wplaty.RezerwacjaID " +
                    "from Wplaty " +
                    "where CAST(Wplaty.DataWplaty as date)=@Data) as b ON a.RezerwacjaID=b.RezerwacjaID " +
                    "where a.Nazwisko+' '+a.Imie like @Nazwisko");
                    cmdAll.AddParameter("@Data", System.Data.SqlDbType.DateTime, Helper.ToShortDateString(dateDataWplaty.Value));
                    // Unlike the button path, the clipboard text may appear anywhere in "surname
                    // firstname", not only at its start.
                    cmdAll.AddParameter("@Nazwisko", System.Data.SqlDbType.NVarChar, '%' + clip + '%');
                    cmdAll.AddParameter("@TekstNazwisko", System.Data.SqlDbType.NVarChar, textBoxNazwisko.Text + "%");
                    DataTable tab = Basic.ExecuteDataTable(cmdAll);
                    if (tab != null && tab.Rows.Count > 0)
                    {
                        if (tab.Rows.Count == 1)
                        {
                            rezID = (int)tab.Rows[0][0];
                            szukano = true;
                        }
                        else
                        {
                            SzukajRezIDForm2 sr = new SzukajRezIDForm2(tab);
                            if (sr.ShowDialog() == DialogResult.OK)
                            {
                                rezID = sr.rezID;
                                szukano = true;
                            }
                        }
                    }
                }
                else
                {
                    //szuka po imie i nazwisku
                    string imie = clip.Substring(0, pos);
                    // Split at the last space: "Anna Maria Nowak" gives "Anna Maria" and "Nowak".
                    // The query accepts the two parts in either order, so "Nowak Anna" also
                    // matches.
                    string nazwisko = clip.Substring(pos+1);
                    cmdAll = new KwSql.Command(
                    "select a.RezerwacjaID,a.Nazwisko,a.Imie,a.DataPrzyjazdu,a.DataWyjazdu " +
                    "from Rezerwacje as a INNER JOIN ( " +
                    "select distinct Wplaty.RezerwacjaID " +
                    "from Wplaty " +
                    "where CAST(Wplaty.DataWplaty as date)=@Data "+
                    ") as b ON a.RezerwacjaID=b.RezerwacjaID "+
                    "where ((a.Nazwisko like @Nazwisko and a.Imie like @Imie) or (a.Nazwisko like @Imie and a.Imie like @Nazwisko))");
                    cmdAll.AddParameter("@Data", System.Data.SqlDbType.DateTime, Helper.ToShortDateString(dateDataWplaty.Value));
                    cmdAll.AddParameter("@Nazwisko", System.Data.SqlDbType.NVarChar, '%' + nazwisko + '%');
                    cmdAll.AddParameter("@Imie", System.Data.SqlDbType.NVarChar, '%' + imie + '%');
                    cmdAll.AddParameter("@Clip", System.Data.SqlDbType.NVarChar, '%' + clip + '%');
                    DataTable tab = Basic.ExecuteDataTable(cmdAll);
                    if (tab != null && tab.Rows.Count > 0)
                    {
                        if (tab.Rows.Count == 1)
                        {
                            rezID = (int)tab.Rows[0][0];
                            szukano = true;
                        }
                        else
                        {
                            SzukajRezIDForm2 sr = new SzukajRezIDForm2(tab);
                            if (sr.ShowDialog() == DialogResult.OK)
                            {
                                rezID = sr.rezID;
                                szukano = true;
                            }
                        }
                    }
                }
            }
            // On no match the form stays open without a message. rezID keeps the parsed number, or
            // 0 for text. Activate brings the form forward before it closes.
            if (szukano)
            { 
                this.Activate();
                this.DialogResult = DialogResult.OK;
                Dispose();
            }
        }

        /// <summary>
        /// Sets Cancel so the caller ignores rezID and czyGrup.
        /// </summary>
        private void WyjatekAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Limits the numeric field to 20,000,000 and starts both checkboxes checked. Enter
        /// triggers bok and Esc triggers the cancel button. With ControlBox off, the title bar has
        /// no close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SzukajRezIDForm));
            this.label1 = new System.Windows.Forms.Label();
            this.numericRezID = new System.Windows.Forms.NumericUpDown();
            this.bok = new System.Windows.Forms.Button();
            this.WyjatekAnuluj = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.hotkeyCtrlP = new CodeProject.SystemHotkey.SystemHotkey(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.dateDataWplaty = new System.Windows.Forms.DateTimePicker();
            this.checkWymeldowany = new System.Windows.Forms.CheckBox();
            this.checkUnpaid = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxNazwisko = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericRezID)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numericRezID
            // 
            resources.ApplyResources(this.numericRezID, "numericRezID");
            this.numericRezID.Maximum = new decimal(new int[] {
            20000000,
            0,
            0,
            0});
            this.numericRezID.Name = "numericRezID";
            // 
            // bok
            // 
            resources.ApplyResources(this.bok, "bok");
            this.bok.Name = "bok";
            this.bok.UseVisualStyleBackColor = true;
            this.bok.Click += new System.EventHandler(this.bok_Click);
            // 
            // WyjatekAnuluj
            // 
            resources.ApplyResources(this.WyjatekAnuluj, "WyjatekAnuluj");
            this.WyjatekAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.WyjatekAnuluj.Name = "WyjatekAnuluj";
            this.WyjatekAnuluj.UseVisualStyleBackColor = true;
            this.WyjatekAnuluj.Click += new System.EventHandler(this.WyjatekAnuluj_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Name = "label2";
            // 
            // hotkeyCtrlP
            // 
            this.hotkeyCtrlP.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.hotkeyCtrlP.Pressed += new System.EventHandler(this.hotkeyCtrlP_Pressed);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Name = "label3";
            // 
            // dateDataWplaty
            // 
            resources.ApplyResources(this.dateDataWplaty, "dateDataWplaty");
            this.dateDataWplaty.Name = "dateDataWplaty";
            // 
            // checkWymeldowany
            // 
            resources.ApplyResources(this.checkWymeldowany, "checkWymeldowany");
            this.checkWymeldowany.Checked = true;
            this.checkWymeldowany.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkWymeldowany.Name = "checkWymeldowany";
            this.checkWymeldowany.UseVisualStyleBackColor = true;
            // 
            // checkUnpaid
            // 
            resources.ApplyResources(this.checkUnpaid, "checkUnpaid");
            this.checkUnpaid.Checked = true;
            this.checkUnpaid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUnpaid.Name = "checkUnpaid";
            this.checkUnpaid.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textBoxNazwisko
            // 
            resources.ApplyResources(this.textBoxNazwisko, "textBoxNazwisko");
            this.textBoxNazwisko.Name = "textBoxNazwisko";
            // 
            // SzukajRezIDForm
            // 
            this.AcceptButton = this.bok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.WyjatekAnuluj;
            this.ControlBox = false;
            this.Controls.Add(this.textBoxNazwisko);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkUnpaid);
            this.Controls.Add(this.checkWymeldowany);
            this.Controls.Add(this.dateDataWplaty);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.WyjatekAnuluj);
            this.Controls.Add(this.bok);
            this.Controls.Add(this.numericRezID);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SzukajRezIDForm";
            this.Load += new System.EventHandler(this.SzukajRezIDForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericRezID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Picker for a result set with several matches. The table must contain RezerwacjaID,
    /// DataPrzyjazdu and Nazwisko columns, which every query in SzukajRezIDForm supplies.
    /// </summary>
    public class SzukajRezIDForm2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chosen reservation number; it stays 0 if no row was current when the dialog was
        /// confirmed.
        /// </summary>
        public int rezID;
        DataTable gridData;
        BindingSource bsGridData;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button Anuluj;
        private System.Windows.Forms.Button Wybierz;

        /// <summary>
        /// The BindingSource wraps the table so that its Current property follows the grid's
        /// selected row.
        /// </summary>
        public SzukajRezIDForm2(DataTable tab)
        {
            InitializeComponent();
            gridData = tab;
            bsGridData = new BindingSource();
            bsGridData.DataSource = gridData;
        }
        /// <summary>
        /// Columns are looked up by name after binding, so a table without one of these three
        /// columns fails here.
        /// </summary>
        private void SzukajRezIDForm2_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = bsGridData;
            dataGridView1.Columns["RezerwacjaID"].HeaderText = CRezerwacja.Translate("Oznaczenie");
            dataGridView1.Columns["DataPrzyjazdu"].HeaderText = CRezerwacja.Translate("Przyjazd");
            dataGridView1.Columns["Nazwisko"].HeaderText = CKlient.Translate("Nazwisko");
        }

        /// <summary>
        /// A click on a cell's content both selects the row and confirms it, giving the same result
        /// as the Wybierz button.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Current is the DataRowView under the grid's current row; when it is null, the result
            // is still OK but rezID remains unchanged.
            System.Data.DataRowView dwv = (DataRowView)bsGridData.Current;
            if (dwv != null)
            {
                rezID = (int)dwv["RezerwacjaID"];
            }
            this.DialogResult = DialogResult.OK;
            Dispose();
        }

        private void Wybierz_Click(object sender, EventArgs e)
        {
            System.Data.DataRowView dwv = (DataRowView)bsGridData.Current;
            if (dwv != null)
            {
                rezID = (int)dwv["RezerwacjaID"];
            }
            this.DialogResult = DialogResult.OK;
            Dispose();
        }

        /// <summary>
        /// Activate on first display gives the picker focus even when it was opened from the hotkey
        /// handler.
        /// </summary>
        private void SzukajRezIDForm2_Shown(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void Anuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, allows one full-row selection at a time, and hides row headers,
        /// so a click always picks a whole row. Enter confirms through Wybierz and Esc cancels
        /// through Anuluj.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SzukajRezIDForm2));
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Anuluj = new System.Windows.Forms.Button();
            this.Wybierz = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Anuluj
            // 
            resources.ApplyResources(this.Anuluj, "Anuluj");
            this.Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Anuluj.Name = "Anuluj";
            this.Anuluj.UseVisualStyleBackColor = true;
            this.Anuluj.Click += new System.EventHandler(this.Anuluj_Click);
            // 
            // Wybierz
            // 
            resources.ApplyResources(this.Wybierz, "Wybierz");
            this.Wybierz.Name = "Wybierz";
            this.Wybierz.UseVisualStyleBackColor = true;
            this.Wybierz.Click += new System.EventHandler(this.Wybierz_Click);
            // 
            // SzukajRezIDForm2
            // 
            this.AcceptButton = this.Wybierz;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Anuluj;
            this.Controls.Add(this.Anuluj);
            this.Controls.Add(this.Wybierz);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SzukajRezIDForm2";
            this.Load += new System.EventHandler(this.SzukajRezIDForm2_Load);
            this.Shown += new System.EventHandler(this.SzukajRezIDForm2_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
