/*
 * A dialog base that three planner dictionary tables reuse. The constructor lays out a label and
 * an editor for each listed field and fills each editor from the bound row. A subclass constructor
 * may then call Lista to swap a field's text box for a drop-down. On OK, ok_Click copies the
 * editor values back into the row and builds an INSERT or UPDATE whose @p0, @p1… parameters follow
 * the order the columns were collected. It runs that statement through DataBase.Basic and, for an
 * insert, reads the new key back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo.mod_camping
{
    /// <summary>
    /// Edits the listed columns of one dictionary row and writes it to its table: a new row is
    /// inserted with every value it holds and gets its key back, an existing one is updated.
    /// </summary>
    public class SlownikForm : Form
    {
        private DataRowView wiersz;
        private bool nowy;
        private string tabela;
        private string klucz;
        private string[] pola;
        private Control[] kontrolki;
        private TableLayoutPanel uklad = new TableLayoutPanel();

        protected SlownikForm(DataRowView wiersz, bool nowy, string tabela, string klucz, string[] pola, string tytul)
        {
            this.wiersz = wiersz;
            this.nowy = nowy;
            this.tabela = tabela;
            this.klucz = klucz;
            this.pola = pola;
            // kontrolki runs parallel to pola: kontrolki[i] edits pola[i], and Lista and ok_Click
            // both rely on that index match.
            kontrolki = new Control[pola.Length];
            uklad.Dock = DockStyle.Fill;
            uklad.ColumnCount = 2;
            for (int i = 0; i < pola.Length; i++)
            {
                // A DBNull field shows as an empty text.
                kontrolki[i] = new TextBox { Width = 220, Text = wiersz[pola[i]].ToString() };
                // Field i takes grid row i, with its name in column 0 and its editor in column 1.
                uklad.Controls.Add(new Label { Text = pola[i], AutoSize = true }, 0, i);
                uklad.Controls.Add(kontrolki[i], 1, i);
            }
            Button ok = new Button { Text = "OK" };
            // Only Cancel carries a fixed DialogResult; OK leaves closing to ok_Click, so a failed
            // conversion keeps the dialog open.
            Button anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            ok.Click += new EventHandler(ok_Click);
            // The buttons sit in row pola.Length, just below the last field.
            uklad.Controls.Add(ok, 0, pola.Length);
            uklad.Controls.Add(anuluj, 1, pola.Length);
            Controls.Add(uklad);
            AcceptButton = ok;
            CancelButton = anuluj;
            // Height grows by 28 per field plus 40, e.g. four fields give 360 by 152.
            ClientSize = new System.Drawing.Size(360, 40 + 28 * pola.Length);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = tytul;
        }

        /// <summary>
        /// Shows the field as a list of the rows of sql (value column first, shown column second).
        /// </summary>
        protected void Lista(string pole, string sql)
        {
            // pole must be one of pola, or IndexOf gives -1 and the array lookup throws.
            int i = Array.IndexOf(pola, pole);
            DataTable dt = DataBase.Basic.ExecuteDataTable(sql);
            // The query's first column is the stored value and the second is the shown text;
            // DropDownList allows no free typing.
            ComboBox lista = new ComboBox { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList, DataSource = dt, ValueMember = dt.Columns[0].ColumnName, DisplayMember = dt.Columns[1].ColumnName };
            uklad.Controls.Remove(kontrolki[i]);
            uklad.Controls.Add(lista, 1, i);
            kontrolki[i] = lista;
            // The selection is set on Load, once the form shows and the list is bound; a null
            // field keeps the list's default item.
            Load += delegate { if (wiersz[pole] != DBNull.Value) lista.SelectedValue = wiersz[pole]; };
        }

        private void ok_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < pola.Length; i++)
                {
                    ComboBox lista = kontrolki[i] as ComboBox;
                    // The row converts each value to its column type, so text like "abc" for an
                    // int column throws; fields written before the failing one stay changed in the
                    // row.
                    wiersz[pola[i]] = lista != null ? lista.SelectedValue : kontrolki[i].Text;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
                return;
            }
            string sql;
            // Parameter @pN takes the value of column parametry[N].
            var parametry = new System.Collections.Generic.List<DataColumn>();
            if (nowy)
            {
                string kolumny = "", wartosci = "";
                // An insert walks every column of the row's table, not just pola, and leaves out
                // the key and any null value for the database to fill.
                foreach (DataColumn c in wiersz.Row.Table.Columns)
                {
                    if (c.ColumnName == klucz || wiersz[c.ColumnName] == DBNull.Value)
                        continue;
                    // Two columns give "[Nazwa], [Skrot]" and "@p0, @p1".
                    kolumny += (kolumny == "" ? "[" : ", [") + c.ColumnName + "]";
                    wartosci += (wartosci == "" ? "@p" : ", @p") + parametry.Count;
                    parametry.Add(c);
                }
                sql = "INSERT INTO " + tabela + " (" + kolumny + ") VALUES (" + wartosci + ")";
            }
            else
            {
                string zmiany = "";
                // An update sets only the edited fields and writes a null as DBNull.
                foreach (string pole in pola)
                {
                    zmiany += (zmiany == "" ? "[" : ", [") + pole + "] = @p" + parametry.Count;
                    parametry.Add(wiersz.Row.Table.Columns[pole]);
                }
                sql = "UPDATE " + tabela + " SET " + zmiany + " WHERE [" + klucz + "] = @klucz";
            }
            KwSql.Command command = new KwSql.Command(sql);
            for (int i = 0; i < parametry.Count; i++)
                command.AddParameter("@p" + i, 0, wiersz[parametry[i].ColumnName]);
            if (!nowy)
                command.AddParameter("@klucz", SqlDbType.Int, wiersz[klucz]);
            DataBase.Basic.ExecuteNonQuery(command);
            if (nowy)
                wiersz[klucz] = Convert.ToInt32(DataBase.Basic.ExecuteScalar("SELECT MAX([" + klucz + "]) FROM " + tabela));
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }

    public class SektorForm : SlownikForm
    {
        public SektorForm(DataRowView wiersz, bool nowy)
            : base(wiersz, nowy, "PLANER_SEKTOR", "PlanerSektorID", new[] { "nazwa", "alias", "nrKonta", "domyslny" }, "Sektor")
        {
        }
    }

    public class DzialkaForm : SlownikForm
    {
        public DzialkaForm(DataRowView wiersz, bool nowy)
            : base(wiersz, nowy, "PLANER_DZIALKA", "PlanerDzialkaID", new[] { "Nazwa", "PlanerSektorID", "Alias", "NrKonta", "Power", "Default" }, "Działka")
        {
            // The sector field becomes a drop-down of sector names ordered by tabOrder, storing
            // PlanerSektorID.
            Lista("PlanerSektorID", "SELECT PlanerSektorID, nazwa FROM PLANER_SEKTOR ORDER BY tabOrder");
        }
    }

    public class UslugiForm : SlownikForm
    {
        public UslugiForm(DataRowView wiersz, bool nowy)
            : base(wiersz, nowy, "PLANER_TYPE_USLUGA", "PlanerTypeUslugaID", new[] { "Nazwa", "Skrot", "Kolor", "Opis" }, "Typ usługi")
        {
        }
    }
}
