/*
 * Rebuilds the invoice grid for the year chosen in the year picker. RefreshInvoices first resets
 * the links, labels and binding, then loads that year's rows through one of two queries, chosen by
 * the database kind, and merges repeated invoice ids on the second path. It then adds working
 * columns, rewrites each row's index and recipient text, and binds the table to the grid through
 * documentBinding, which holds the sort. Finally it defines fourteen named grid columns and
 * colours each row's index cell by its status and payment style.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.SqlServerCe;
using System.ComponentModel;
using WizardBase;
using KwSql;
using System.Data.OleDb;

namespace IxvaTo.MelriNia
{
    public partial class MDIFaktury : Form, IRefreshMdi
    {
        /// <summary>
        /// When true, the rebuilt index text carries the issue month between the index number and
        /// the year.
        /// </summary>
        private bool showMonth;
        /// <summary>
        /// Rebuilt on every refresh from the query result and extended with extra columns before it
        /// is bound.
        /// </summary>
        private DataTable documentTable;

        /// <summary>
        /// Sits between documentTable and documentGrid and holds the sort by Numer_indeksu; the
        /// grid binds to it, not to the table.
        /// </summary>
        private BindingSource documentBinding = new BindingSource();

        private Label yearLabel;
        private DataGridView documentGrid;
        private NumericUpDown yearPicker;
        private PictureBox imageBox;
        private LinkLabel firstLink;
        private LinkLabel secondLink;
        private LinkLabel thirdLink;
        private Label descriptionLabel;
        private Label captionLabel;
        private PictureBox iconBox;
        private LinkLabel deleteLinkLabel;
        private CheckBox monthCheck;
        /// <summary>
        /// The default labels below hold the texts copied into the caption, description and links
        /// on each refresh.
        /// </summary>
        private Label firstDefaultLabel;
        private Label secondDefaultLabel;
        private Label thirdDefaultLabel;
        private Label secondLinkDefaultLabel;
        private Label firstLinkDefaultLabel;
        private Label captionLabelK;
        /// <summary>
        /// These labels supply the header texts of the visible grid columns.
        /// </summary>
        private Label columnLabel4;
        private Label captionLabelL;
        private Label amountLabel;
        private Label amountHeaderLabel;
        private TextBox searchBox;
        private Label emptyStateLabel;
        private Label totalLabel;

        /// <summary>
        /// Each call discards the previous columns, sort, filter and table, so calling it
        /// repeatedly gives the same layout instead of stacking columns.
        /// </summary>
        private void RefreshInvoices()
        {
            firstLink.Enabled = false;
            secondLink.Enabled = false;
            thirdLink.Enabled = false;

            // Cleared first so the fourteen columns defined further down replace the previous set
            // rather than joining it.
            documentGrid.Columns.Clear();

            // The old sort and filter are dropped and both data sources cleared, so nothing stays
            // bound to the old table while the new one is built.
            if (documentBinding.Sort != null)
            {
                documentBinding.RemoveSort();
            }
            documentBinding.RemoveFilter();
            documentBinding.DataSource = null;
            documentGrid.DataSource = null;

            totalLabel.Visible = true;
            searchBox.Visible = true;
            searchBox.Text = "0";

            emptyStateLabel.Visible = true;

            captionLabel.Text = firstDefaultLabel.Text;
            descriptionLabel.Text = secondDefaultLabel.Text;

            firstLink.Text = firstLinkDefaultLabel.Text;
            secondLink.Text = secondLinkDefaultLabel.Text;
            thirdLink.Text = thirdDefaultLabel.Text;


            firstLink.Visible = true;
            imageBox.Visible = true;
            yearLabel.Visible = true;
            yearPicker.Visible = true;
            monthCheck.Visible = false;
            iconBox.Visible = false;
            deleteLinkLabel.Visible = false;

            // Repaints the reset controls before the query runs.
            this.Update();

            // The path is chosen by the text of DataBase.Basic; only the value "Excel" takes the
            // joined query with row merging.
            if (DataBase.Basic.ToString() != "Excel")
            {
                string sql = "SELECT id, Nr_faktury, Numer_indeksu, Wystawiono_dnia, Dla_Pana, Dla_Firmy "
                           + "FROM   Faktura "
                           + "WHERE Data_s >= @dt_p AND Data_s < @dt_k "
                           + "ORDER BY Numer_indeksu";

                Command cmd = new Command(sql);
                // The year window is half-open: a picker value of N selects rows from 1 January of
                // N up to but not including 1 January of N+1.
                cmd.AddParameter("dt_p", SqlDbType.DateTime, new DateTime((int)yearPicker.Value, 1, 1));
                cmd.AddParameter("dt_k", SqlDbType.DateTime, new DateTime((int)yearPicker.Value + 1, 1, 1));

                documentTable = DataBase.Basic.ExecuteDataTable(cmd);
            }
            else
            {
                // Keeps only registration rows with TypDokumentu 3 that match an invoice, taken
                // either by the invoice's Data_s in the year window or, when rd.Data equals the
                // fixed literal, by CreateTimeStamp in the same window; each row also carries a
                // net price and a VAT rate.
                string select = "SELECT rd.id as id2, Number as Nr_faktury, f.ID as id, Numer_indeksu, Data_s as Wystawiono_dnia, Dla_Pana, Dla_Firmy, rd.TypDokumentu, c.Cena_Netto, pv.Stawka as VAT "
                              + "FROM   RegistrationDetails as rd, Faktura as f, Cennik as c, Procent_VAT as pv "
                              + "WHERE rd.IDKwitu = f.ID AND rd.TypDokumentu = 3 AND ((Data_s >= @dt_p AND Data_s < @dt_k) OR (rd.Data = '2012-01-01 00:00:00.000' AND rd.CreateTimeStamp >= @dt_p AND rd.CreateTimeStamp < @dt_k)) AND Cennik.ID = c.ID AND pv.ID = Cennik.IDVAT";

                Command cmd = new Command(select);
                cmd.AddParameter("dt_p", SqlDbType.DateTime, new DateTime((int)yearPicker.Value, 1, 1));
                cmd.AddParameter("dt_k", SqlDbType.DateTime, new DateTime((int)yearPicker.Value + 1, 1, 1));

                documentTable = DataBase.Basic.ExecuteDataTable(cmd);

                documentTable.Columns["Nr_faktury"].ReadOnly = false;

                // One invoice id can come back in several rows; this block folds them into one row
                // per run of equal ids.
                if (documentTable.Rows.Count > 0)
                {
                    DataRow wpr = null;
                    DataRow wr = null;

                    // Walks from the last row to the first, so removing row j does not shift the
                    // rows still to be visited.
                    for (int j = documentTable.Rows.Count - 1; j >= 0; j--)
                    {
                        wr = documentTable.Rows[j];

                        // Only consecutive rows merge, because wpr is the last distinct row seen.
                        // Example: ids 5, 5, 7 read backwards keep 7, then keep the later 5, then
                        // fold the earlier 5 into it.
                        if (wpr == null || (int)wpr["id"] != (int)wr["id"])
                        {
                            wpr = wr;
                        }
                        else
                        {
                            // The kept row is the one with the higher index and takes the summed
                            // price, e.g. 100.00 and 25.50 give 125.50; both prices must be
                            // non-null for the decimal casts.
                            wpr["Cena_Netto"] = (decimal)wpr["Cena_Netto"] + (decimal)wr["Cena_Netto"];
                            documentTable.Rows.Remove(wr);
                        }
                    }
                }


                documentTable.Columns["Nr_faktury"].ReadOnly = true;
            }
            // dodaje kolumne ze stylem płatności
            DataColumn kolumna = new DataColumn("StylPlatnosci", Type.GetType("System.String"));
            documentTable.Columns.Add(kolumna);
            kolumna = new DataColumn("Kwota", Type.GetType("System.Double"));
            documentTable.Columns.Add(kolumna);
            documentTable.Columns["StylPlatnosci"].AllowDBNull = true;
            documentTable.Columns["Numer_indeksu"].ReadOnly = false;
            documentTable.Columns["Nr_faktury"].ReadOnly = false;
            documentTable.Columns["Wystawiono_dnia"].ReadOnly = false;
            documentTable.Columns["Dla_Pana"].ReadOnly = false;
            documentTable.Columns["Dla_Firmy"].ReadOnly = false;
            // The first query returns neither TypDokumentu nor Cena_Netto, so on that path they
            // are added empty; the grid binds to both names in either case.
            if (!documentTable.Columns.Contains("TypDokumentu"))
            {
                documentTable.Columns.Add("TypDokumentu", typeof(int));
            }
            if (!documentTable.Columns.Contains("Cena_Netto"))
            {
                documentTable.Columns.Add("Cena_Netto", typeof(decimal));
            }
            documentTable.Columns["TypDokumentu"].ReadOnly = false;
            documentTable.Columns["Cena_Netto"].ReadOnly = false;

            // numer stays empty throughout, so each row takes the else branch and its index text
            // starts as the index followed by "/".
            string numer = "";
            string straP = "";
            foreach (DataRow dr in documentTable.Rows)
            {
                straP = String.Format("{0}/{1}", dr["Numer_indeksu"].ToString(), numer);
                if (numer != null && numer != "")
                {
                    straP = String.Format("{0}/{1}", dr["Numer_indeksu"].ToString(), numer);
                }
                else
                {
                    straP = String.Format("{0}/", dr["Numer_indeksu"].ToString());
                }
                // Example: index 17 issued in March becomes "17/3/" followed by the year, or "17/"
                // and the year when showMonth is false; Wystawiono_dnia must hold a date for these
                // casts.
                if (showMonth)
                {
                    straP += ((DateTime)dr["Wystawiono_dnia"]).Month.ToString() + "/";
                }
                straP += ((DateTime)dr["Wystawiono_dnia"]).Year.ToString();
                {
                    dr["Numer_indeksu"] = straP;
                    // Nr_faktury is overwritten with the company name, or with the person's name
                    // when the company is empty; a null company also gives "" and falls to
                    // Dla_Pana.
                    if (dr["Dla_Firmy"].ToString() != "")
                    {
                        dr["Nr_faktury"] = dr["Dla_Firmy"].ToString();
                    }
                    else
                    {
                        dr["Nr_faktury"] = dr["Dla_Pana"].ToString();
                    }
                    // Every row arrives with this new column empty, so each one gets 0 stored as
                    // the text "0", which the colouring loop below tests for.
                    if (dr["StylPlatnosci"].ToString() == "")
                    {

                        dr["StylPlatnosci"] = 0d;
                    }

                    object ss = dr["Cena_Netto"];
                    ss.GetType();
                    if (!dr.IsNull("Cena_Netto"))
                    {
                        // Round-trips through text to keep between two and six decimals: 12.5
                        // becomes 12.50 and 1.23456789 becomes 1.234568; formatting and parsing
                        // both use the current culture.
                        dr["Cena_Netto"] = decimal.Parse(String.Format("{0:0.00####}", Convert.ToDecimal(dr["Cena_Netto"])));
                    }
                }
            }

            // Numer_indeksu now holds text, so the sort compares strings and "10/..." comes before
            // "2/...".
            documentBinding.Sort = "Numer_indeksu";
            documentBinding.DataSource = documentTable;


            this.Update();

            // Fourteen columns are created and named in order; the count must match the names
            // assigned below or the index runs past the last column.
            documentGrid.ColumnCount = 14;
            int i = 0;

            documentGrid.Columns[i++].Name = "id";
            documentGrid.Columns[i++].Name = "Nr_faktury";
            documentGrid.Columns[i++].Name = "Numer_indeksu";
            documentGrid.Columns[i++].Name = "Wystawiono_dnia";
            documentGrid.Columns[i++].Name = "Dla_Pana";
            documentGrid.Columns[i++].Name = "Dla_Firmy";
            documentGrid.Columns[i++].Name = "Kwota";
            documentGrid.Columns[i++].Name = "Cena_Netto";
            documentGrid.Columns[i++].Name = "Data_zaplaty";
            documentGrid.Columns[i++].Name = "StylPlatnosci";
            documentGrid.Columns[i++].Name = "stat";
            documentGrid.Columns[i++].Name = "Saba";
            documentGrid.Columns["Saba"].Visible = false;
            documentGrid.Columns[i++].Name = "TypDokumentu";
            documentGrid.Columns["TypDokumentu"].Visible = false;

            documentGrid.Columns[i++].Name = "Płatność za";
            documentGrid.Columns["Płatność za"].Visible = false;

            // Each column binds to the table column of the same name.
            for (i = 0; i < documentGrid.ColumnCount; i++)
            {
                documentGrid.Columns[i].DataPropertyName = documentGrid.Columns[i].Name;
            }

            documentGrid.Columns["stat"].Visible = false;
            documentGrid.Columns["id"].Visible = false;
            documentGrid.Columns["TypDokumentu"].Visible = false;
            documentGrid.Columns["StylPlatnosci"].Visible = false;
            documentGrid.Columns["Saba"].Visible = false;
            documentGrid.Columns["Data_zaplaty"].Visible = false;

            documentGrid.Columns["id"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            documentGrid.Columns["Numer_indeksu"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            documentGrid.Columns["Nr_faktury"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            documentGrid.Columns["StylPlatnosci"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            documentGrid.Columns["Dla_Pana"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            documentGrid.Columns["Dla_Pana"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            documentGrid.Columns["Kwota"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            documentGrid.Columns["Wystawiono_dnia"].HeaderText = amountHeaderLabel.Text;
            documentGrid.Columns["Dla_Pana"].HeaderText = amountLabel.Text;
            documentGrid.Columns["Cena_Netto"].HeaderText = captionLabelL.Text;
            documentGrid.Columns["Dla_Firmy"].HeaderText = columnLabel4.Text;
            documentGrid.Columns["Kwota"].HeaderText = captionLabelK.Text;

            documentGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Bound only after the columns are defined, so the grid fills these named columns with
            // their settings.
            documentGrid.DataSource = documentBinding;
            this.Update();

            // Colouring runs after binding, since the grid rows exist only once the data source is
            // set.
            foreach (DataGridViewRow dgvrRejestr in documentGrid.Rows)
            {
                // A true stat marks the index cell blue; otherwise payment style "0" marks it
                // pink, with the payment date red when it is before today, and any other style
                // marks it green. Selection colours match so the marking stays visible on the
                // selected row.
                if (Convert.ToBoolean(dgvrRejestr.Cells["stat"].Value))
                {
                    dgvrRejestr.Cells["Numer_indeksu"].Style.BackColor = dgvrRejestr.Cells["Numer_indeksu"].Style.SelectionBackColor = Color.CornflowerBlue;
                    dgvrRejestr.Cells["Numer_indeksu"].Style.SelectionForeColor = Color.Black;
                }
                else if (dgvrRejestr.Cells["StylPlatnosci"].Value.ToString() == "0")
                {
                    dgvrRejestr.Cells["Numer_indeksu"].Style.BackColor = dgvrRejestr.Cells["Numer_indeksu"].Style.SelectionBackColor = Color.MistyRose;
                    dgvrRejestr.Cells["Numer_indeksu"].Style.SelectionForeColor = Color.Black;

                    // The cast is made only when Data_zaplaty holds a date.
                    if (dgvrRejestr.Cells["Data_zaplaty"].Value is DateTime && (DateTime)dgvrRejestr.Cells["Data_zaplaty"].Value < DateTime.Today)
                    {
                        dgvrRejestr.Cells["Data_zaplaty"].Style.BackColor = dgvrRejestr.Cells["Data_zaplaty"].Style.SelectionBackColor = Color.Red;
                        dgvrRejestr.Cells["Data_zaplaty"].Style.SelectionForeColor = Color.Black;
                    }
                }
                else
                {
                    dgvrRejestr.Cells["Numer_indeksu"].Style.BackColor = dgvrRejestr.Cells["Numer_indeksu"].Style.SelectionBackColor = Color.LightGreen;
                    dgvrRejestr.Cells["Numer_indeksu"].Style.SelectionForeColor = Color.Black;
                }
            }

            // Moves the current position to the last row of the sorted view.
            documentBinding.MoveLast();
        }

    }
}
