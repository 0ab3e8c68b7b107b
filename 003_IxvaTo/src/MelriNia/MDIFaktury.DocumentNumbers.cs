/*
 * Loads the selected year's uncancelled documents into a table, adds a display symbol and a
 * whole-number sequence to each row, and shows them newest-sequence-first in the grid.
 * ReloadInvoices2 first clears the grid, binding and link labels and resets the panel's labels. It
 * then runs one parameterised query and rewrites several row values in a loop. Last, it rebuilds
 * the grid's columns and binds them to the table through documentBinding.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxvaTo.MelriNia;
using KwSql;
using QuerySql = KwSql;

namespace IxvaTo.MelriNia
{
    public partial class MDIFaktury : Form, IRefreshMdi
    {
        /// <summary>
        /// Rebuilds the document list from scratch on each call; documentTable is replaced, so
        /// earlier row edits are lost.
        /// </summary>
        private void ReloadInvoices2()
        {
            firstLink.Enabled = false;
            secondLink.Enabled = false;
            thirdLink.Enabled = false;
            documentGrid.Columns.Clear();
            // The old sort and filter are removed before the data source is detached, so they do
            // not carry over to the new table.
            if (!(documentBinding.Sort == null))
            {
                documentBinding.RemoveSort();

            }

            documentBinding.RemoveFilter();

            documentBinding.DataSource = null;
            documentGrid.DataSource = null;
            totalLabel.Visible = true;
            searchBox.Visible = true;
            searchBox.Text = "Faktury wystawione w roku";
            emptyStateLabel.Visible = true;
            captionLabel.Text = CDokument.Translate("Pro forma");

            descriptionLabel.Text = CDokument.Translate("Faktura");

            firstLink.Text = CDokument.Translate("Rachunek");
            secondLink.Text = CDokument.Translate("dokument kasowy KP");
            thirdLink.Text = CDokument.Translate("dokument kasowy KW");
            firstLink.Visible = true;
            imageBox.Visible = true;
            yearLabel.Visible = true;
            yearPicker.Visible = true;
            monthCheck.Visible = false;
            iconBox.Visible = false;
            deleteLinkLabel.Visible = false;
            // The query changes '~' to '/' and widens the RP and RPSZA prefixes in the shown
            // number. It keeps only rows with Umorzony = 0 and orders by naczastke as a number.
            // Ties are ordered by the integer in the up to ten characters just before the last '_'
            // of NumerDokumentu, then by IdPlatnosc descending.
            string zapytanie = "SELECT REPLACE(REPLACE(REPLACE(NumerDokumentu, '~', '/'), 'RPSZA', 'ZALICZKA RPSZA'), 'RP', 'REJ. PARAGON') AS Numer, Typ, Suma, DataDokumentu, naczastke, IdPlatnosc, Nazwa, NazwaObiektu, NazwaObiektu AS NazwaFaktury FROM DokumentInfo WHERE DataDokumentu >= @datapocz AND DataDokumentu < @datakon AND Umorzony = 0 ORDER BY CONVERT(NUMERIC(9),naczastke), cast(reverse(substring(reverse(NumerDokumentu),CHARINDEX('_',reverse(NumerDokumentu))+1,10)) as int), IdPlatnosc DESC";
            QuerySql.Command cmd = new QuerySql.Command(zapytanie);
            // Both bounds are built from yearPicker, so the picker must hold a valid year before
            // this runs.
            cmd.AddParameter("@datapocz", SqlDbType.DateTime, new DateTime((int)yearPicker.Value, 1, 1));
            // The range takes 1 January from midnight on and stops before 1 January of the next
            // year, so only documents dated in the chosen year match.
            cmd.AddParameter("@datakon", SqlDbType.DateTime, new DateTime((int)yearPicker.Value + 1, 1, 1));
            // The result replaces the shared documentTable that documentBinding is later pointed
            // at.
            documentTable = DataBase.Basic.ExecuteDataTable(cmd);

            DataColumn newcol = new DataColumn("Symbole", Type.GetType("System.String"));
            documentTable.Columns.Add(newcol);
            newcol = new DataColumn("Lp", Type.GetType("System.Decimal"));
            documentTable.Columns.Add(newcol);

            // Numer, Typ, Suma, NazwaObiektu and NazwaFaktury are made writable so the loop below
            // can overwrite query-filled values.
            documentTable.Columns["Symbole"].AllowDBNull = true;
            documentTable.Columns["Numer"].ReadOnly = false;
            documentTable.Columns["Typ"].ReadOnly = false;
            documentTable.Columns["Suma"].ReadOnly = false;
            documentTable.Columns["NazwaObiektu"].ReadOnly = false;
            documentTable.Columns["NazwaFaktury"].ReadOnly = false;
            documentTable.Columns["Numer"].ReadOnly = false;
            // The hotel setting is read once and reused for every row's symbol.
            string obiektid = Settings.StaleBazy.ConstOpis($"Hotel, ID = {CDaneObiektu.HotelID}").ToString();
            string s;
            foreach (DataRow r in documentTable.Rows)
            {
                // With a hotel value, the symbol is the number, the hotel value, '|' and the
                // number again. For example, Numer "7" and hotel "X" give "7X|7". The month (when
                // showMonth is set) and then the year are appended after it.
                if (obiektid is object && obiektid != "")
                {
                    s = string.Format(("") + ("{0}" + ("") + ("{1}" + ("|{0}"))), r["Numer"].ToString(), obiektid);
                }
                else
                {
                    s = string.Format(("") + ("{0}"), r["Numer"].ToString());
                }

                if (showMonth)
                {
                    s = s + ((DateTime)r["DataDokumentu"]).Month.ToString() + "";
                }

                s += ((DateTime)r["DataDokumentu"]).Year.ToString();
                r["Symbole"] = s;
                // The shown name prefers NazwaObiektu and falls back to Nazwa when that is empty.
                if (r["NazwaObiektu"].ToString() != "")
                {
                    r["NazwaFaktury"] = r["NazwaObiektu"].ToString();
                }
                else
                {
                    r["NazwaFaktury"] = r["Nazwa"].ToString();
                }

                // Rows of type XP show a total of zero.
                if (r["Typ"].ToString() == "XP")
                {
                    r["Suma"] = 0.0 / 1.0;
                }

                // The "N0" format rounds naczastke to a whole number, and the text is parsed back
                // to decimal. For example, 12.6 becomes 13.
                r["Lp"] = decimal.Parse(string.Format(("") + ("{0:N0}"), Convert.ToDecimal(r["naczastke"])));
            }

            // Lp descending is applied on the binding before the table is attached, so rows appear
            // highest sequence first.
            documentBinding.Sort = "Lp desc";
            documentBinding.DataSource = documentTable;
            // The grid gets exactly 11 unbound columns, named in this order. The loop below maps
            // each column to the table field of the same name.
            documentGrid.ColumnCount = 11;
            int i = 0;
            documentGrid.Columns[i++].Name = "Symbole";
            documentGrid.Columns[i++].Name = "NazwaFaktury";
            documentGrid.Columns[i++].Name = "DataDokumentu";
            documentGrid.Columns[i++].Name = "Suma";
            documentGrid.Columns[i++].Name = "Lp";
            documentGrid.Columns[i++].Name = "IdPlatnosc";
            documentGrid.Columns[i++].Name = "Dokument";
            documentGrid.Columns[i++].Name = "Typ";
            documentGrid.Columns[i++].Name = "IdKontrahenta";
            documentGrid.Columns["IdKontrahenta"].Visible = false;
            documentGrid.Columns[i++].Name = "Klient";
            documentGrid.Columns["Klient"].Visible = false;
            documentGrid.Columns[i++].Name = "IdBilKon";
            documentGrid.Columns["IdBilKon"].Visible = false;
            for (i = 0; i < documentGrid.ColumnCount; i++)
            {
                documentGrid.Columns[i].DataPropertyName = documentGrid.Columns[i].Name;
            }

            documentGrid.Columns["Dokument"].Visible = false;
            documentGrid.Columns["Typ"].Visible = false;
            documentGrid.Columns["Klient"].Visible = false;
            documentGrid.Columns["IdPlatnosc"].Visible = false;
            documentGrid.Columns["DataDokumentu"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            documentGrid.Columns["Suma"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            documentGrid.Columns["NazwaFaktury"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            documentGrid.Columns["Suma"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            documentGrid.Columns["IdKontrahenta"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            documentGrid.Columns["Suma"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Header texts are copied from labels on the form, so they follow whatever those
            // labels currently show.
            documentGrid.Columns["Klient"].HeaderText = amountLabel.Text;
            documentGrid.Columns["NazwaFaktury"].HeaderText = columnLabel4.Text;
            documentGrid.Columns["DataDokumentu"].HeaderText = headerLabelK.Text;
            documentGrid.Columns["Symbole"].HeaderText = amountHeaderLabel.Text;
            documentGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            documentGrid.DataSource = documentBinding;
            documentGrid.Visible = true;
            // Because of the descending sort, moving to the last row selects the document with the
            // lowest Lp.
            documentBinding.MoveLast();
        }
    }
}
