/*
 * Loads one year of invoice and receipt records from FBELEMENTY into a DataTable and shows them in
 * the form's document grid. The method first resets the grid, binding and side controls. It then
 * runs one of two queries depending on the database kind; the second also selects a downloaded
 * flag and merges rows that share an id. Each row gets a composed invoice number and a payment
 * amount, and the table is bound through documentBinding to a grid with fixed columns. Finally,
 * overdue non-advance rows are highlighted.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo.MelriNia
{
    /// <summary>
    /// Glówny formularz z listą Faktur i paragonów
    /// </summary>

    public partial class MDIFaktury : Form , IRefreshMdi
    {
     
        /// <summary>
        /// Rebuilds the whole list from scratch on each call. Nothing from a previous load is kept
        /// except the year chosen in yearPicker.
        /// </summary>
        private void ReloadInvoices()
        {
            // The three links stay disabled here and only get new captions below; this method
            // never turns them back on.
            firstLink.Enabled = false;
            secondLink.Enabled = false;
            thirdLink.Enabled = false;

            // Clears the columns, filter, sort and both data sources before the new table is
            // built, so no stale binding or column setup carries over into the reload.
            documentGrid.Columns.Clear();
            documentBinding.RemoveFilter();

            if (documentBinding.Sort != null)
                documentBinding.RemoveSort();

            documentBinding.DataSource = null;
            documentGrid.DataSource = null;
            
            totalLabel.Visible = true;
            searchBox.Visible = true;
            // The search box is reset to a fixed resource text, read through
            // MaskedResourceTextLoader.
            searchBox.Text = MaskedResourceTextLoader.DecodeMaskedResourceText(2064673520, 2051737760, 1021342306);
            
            emptyStateLabel.Visible = true;
            captionLabel.Text = captionFive.Text;
            descriptionLabel.Text = captionFour.Text;
            firstLink.Text = captionOne.Text;
            secondLink.Text = captionTwo.Text;
            thirdLink.Text = captionThree.Text;


            firstLink.Visible = true;
            imageBox.Visible = true;
            yearLabel.Visible = true;
            yearPicker.Visible = true;

            monthCheck.Visible = false;
            iconBox.Visible = false;
            deleteLinkLabel.Visible = false;


            // Update repaints the form, so the reset controls show while the query below runs.
            Update();

            // Both branches filter on D01 over a half-open range of one calendar year. The second
            // branch also selects downloaded and then post-processes the rows.
            if (DataBase.Basic.ToString() != "FB")
            {
                string sqlQuery = @" select id, D01 as [Data1], D02 as [Day2], D03 as [Number3], D04 as [Client], D05 as [Value5], 
              przeplata as [Przeplata], wasnumer as [WasNumer], kopia as [Kopia], pliki as [Pliki], OPIS as [ZapłataOpis6], kontr as [Kontr], 
              nazwisko as [Nazwisko], miasto as Miasto, nazwa as Nazwa, adres as Adres, kod as [Kod], D07 as [NIP], zaliczka as [Zaliczka] 
                FROM dbo.FBELEMENTY where D01 >= @BegP and D01 < @EndP order by id";

                Command selectCmd = new Command(sqlQuery);
                // For yearPicker 2024 the range is 2024-01-01 inclusive to 2025-01-01 exclusive.
                selectCmd.AddParameter("BegP", SqlDbType.DateTime, new DateTime((int)yearPicker.Value, 1, 1));
                selectCmd.AddParameter("EndP", SqlDbType.DateTime, new DateTime((int)yearPicker.Value + 1, 1, 1));
                documentTable = DataBase.Basic.ExecuteDataTable(selectCmd);

            }
            else
            {
                string sqlQuery = @" select id, D01 as [Data1], D02 as [Day2], D03 as [Number3], D04 as [Client], D05 as [Value5], 
              przeplata as [Przeplata], wasnumer as [WasNumer], kopia as [Kopia], pliki as [Pliki], OPIS as [ZapłataOpis6], kontr as [Kontr], 
              nazwisko as [Nazwisko], miasto as Miasto, nazwa as Nazwa, adres as Adres, kod as [Kod], D07 as [NIP], downloaded as Downloaded, zaliczka as [Zaliczka] 
                FROM dbo.FBELEMENTY where D01 >= @BegP and D01 < @EndP order by id";

                Command selectCmd = new Command(sqlQuery);
                selectCmd.AddParameter("BegP", SqlDbType.DateTime, new DateTime((int)yearPicker.Value, 1, 1));
                selectCmd.AddParameter("EndP", SqlDbType.DateTime, new DateTime((int)yearPicker.Value + 1, 1, 1));
                documentTable = DataBase.Basic.ExecuteDataTable(selectCmd);

                // Przeplata must be writable so that merged amounts can be stored in it.
                // Downloaded is set back to read-only once the merge is done.
                documentTable.Columns["Downloaded"].ReadOnly = false;
                documentTable.Columns["Przeplata"].ReadOnly = false;

                if (documentTable.Rows.Count > 0)
                {
                    DataRow poprzedni = null;
                    DataRow biezacy = null;

                    // Rows come ordered by id, so rows with the same id sit next to each other.
                    // The loop walks backwards and keeps the last row of each run. It adds the
                    // Przeplata of each earlier duplicate into that row and removes the duplicate;
                    // removing at index i does not shift the lower indices still to be visited.
                    // For example, ids 5,5,5 with Przeplata 10, 20 and 30 leave one row with 60.
                    for (int i = documentTable.Rows.Count - 1; i >= 0; i--)
                    {
                        biezacy = documentTable.Rows[i];

                        if (poprzedni != null && (int)poprzedni["id"] == (int)biezacy["id"])
                        {
                            poprzedni["Przeplata"] = (decimal)poprzedni["Przeplata"] + (decimal)biezacy["Przeplata"];
                            documentTable.Rows.Remove(biezacy);
                        }
                        else
                        {
                            poprzedni = biezacy;
                        }
                    }
                }
                documentTable.Columns["Downloaded"].ReadOnly = true;
            }

            // kolumna na numer faktury
            var column = new DataColumn("Faktura", Type.GetType("System.String"));
            documentTable.Columns.Add(column);

            // kolumna na zapłatę plus
            column = new DataColumn("ZaplataPlus", Type.GetType("System.Decimal"));
            documentTable.Columns.Add(column);

            // These columns are loosened so that the loop below can write into them.
            documentTable.Columns["Data1"].AllowDBNull = true;
            documentTable.Columns["Day2"].ReadOnly = false;
            documentTable.Columns["Value5"].ReadOnly = false;
            documentTable.Columns["Przeplata"].ReadOnly = false;
            documentTable.Columns["WasNumer"].ReadOnly = false;
            documentTable.Columns["Kopia"].ReadOnly = false;
            documentTable.Columns["Pliki"].ReadOnly = false;
            documentTable.Columns["ZapłataOpis6"].ReadOnly = false;

            // Number prefix for this hotel. It is read from a database setting whose key joins a
            // resource text with CDaneObiektu.HotelID. The value "0" counts as no prefix.
            var prefixInput = Settings.StaleBazy.ConstOpis(MaskedResourceTextLoader.DecodeMaskedResourceText(544994915, 2051737368, 1021342318) + CDaneObiektu.HotelID).ToString();
            string prefixResult;
            string chip;
            foreach (DataRow row in documentTable.Rows)
            {
                // data wystawienia 
                row["Day2"] = Helper.ToShortDateString((DateTime)row["Day2"]);

                // For an advance-payment row, when PrzedrostekZal is set, the advance prefix comes
                // first. For example, PrzedrostekZal "Z" and hotel prefix "H" give the chip "Z
                // +H", so number 12 becomes "12 /Z +H/2024". With no hotel prefix the chip is just
                // "Z".
                if (Settings.Faktury.PrzedrostekZal != "0" && Convert.ToBoolean(row["Zaliczka"]) == true)
                {
                    if (prefixInput != null && prefixInput != "0")
                        chip = Settings.Faktury.PrzedrostekZal + " +" + prefixInput;
                    else
                        chip = Settings.Faktury.PrzedrostekZal;
                }
                else
                {
                    chip = prefixInput;
                }

                // With Number3 12 and chip "H", the result is "12 /H/". The month and year are
                // added next, giving "12 /H/3/2024" in monthly mode or "12 /H/2024" otherwise;
                // with no prefix, "12/2024".
                if (chip != null && chip != "0")
                    prefixResult = string.Format(@"{0} /{1}/", row["Number3"].ToString(), chip);
                else
                    prefixResult = string.Format(@"{0}/", row["Number3"].ToString());

                // jeśli drukujemy w systemie miesięcznym to pokazujemy miesiąc w numerach dokumentów
                if (showMonth)
                    prefixResult = prefixResult + ((DateTime) row["Day2"]).Month + @"/";

                prefixResult += ((DateTime)row["Day2"]).Year;

                row["Faktura"] = prefixResult;

                // The description "&nbsp;" marks a row whose payment amount is taken from
                // Przeplata; any other description takes the value from Value5.
                if (row["ZapłataOpis6"].ToString() != @"&nbsp;")
                {
                    row["ZaplataPlus"] = row["Value5"].ToString();
                }
                else
                {
                    row["ZaplataPlus"] = row["Przeplata"].ToString();
                }

                // A zero Przeplata is written back as an explicit 0.00.
                if (row["Przeplata"].ToString() == @"0")
                {
                    row["Przeplata"] = 0.00;
                }

                // Rounds Value5 to two decimal places by formatting it with a group separator and
                // parsing it back. For example, 1234.567 becomes 1234.57.
                row["Value5"] = decimal.Parse(string.Format(@"{0:#,0.00}", Convert.ToDecimal(row["Value5"])));
            }

            Update();

            // The binding is sorted by id only until the grid is attached; after that it is sorted
            // by Number3 instead.
            documentBinding.Sort = @"id";
            documentBinding.DataSource = documentTable;


            // Creates 14 unbound grid columns and names them. The mapping loop then binds each
            // column by giving it the data column of the same name.
            documentGrid.ColumnCount = 14;
            int col = 0;

            // nazwy kolumn
            documentGrid.Columns[col++].Name = @"Data1";
            documentGrid.Columns[col++].Name = @"Day2";
            documentGrid.Columns[col++].Name = @"Number3";
            documentGrid.Columns[col++].Name = @"Client";
            documentGrid.Columns[col++].Name = @"Downloaded";
            documentGrid.Columns[col++].Name = @"Faktura";
            documentGrid.Columns[col++].Name = @"Value5";
            documentGrid.Columns[col++].Name = @"ZaplataPlus";
            documentGrid.Columns[col++].Name = @"Kopia";
            documentGrid.Columns[col++].Name = @"Pliki";
            documentGrid.Columns[col++].Name = @"ZapłataOpis6";
            documentGrid.Columns[col++].Name = @"Kontr";
            // Kontr, Zaliczka and Room13 are hidden straight away. Zaliczka and Downloaded stay in
            // the grid because the highlighting loop reads their cells.
            documentGrid.Columns[@"Kontr"].Visible = false;
            documentGrid.Columns[col++].Name = @"Zaliczka";
            documentGrid.Columns[@"Zaliczka"].Visible = false;

            documentGrid.Columns[col++].Name = @"Room13";
            documentGrid.Columns[@"Room13"].Visible = false;

            // Mapowanie kolumn
            for (int j = 0; j < documentGrid.ColumnCount; j++)
            {
                documentGrid.Columns[j].DataPropertyName = documentGrid.Columns[j].Name;
            }

            documentGrid.Columns["Data1"].Visible = false;
            documentGrid.Columns["Kopia"].Visible = false;
            documentGrid.Columns["Pliki"].Visible = false;
            documentGrid.Columns["Kontr"].Visible = false;
            documentGrid.Columns["ZapłataOpis6"].Visible = false;
            documentGrid.Columns["ZaplataPlus"].Visible = false;
            documentGrid.Columns["Downloaded"].Visible = false;

            // Nazwy kolumn:
            documentGrid.Columns["Day2"].HeaderText = amountHeaderLabel.Text;
            documentGrid.Columns["Number3"].HeaderText = amountLabel.Text;
            documentGrid.Columns["Client"].HeaderText = columnLabel4.Text;
            documentGrid.Columns["Value5"].HeaderText = captionLabelK.Text;

            // Autosizing is set per column. Client fills the leftover width, and the date, number
            // and value columns fit their content.
            documentGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            
            // Autorozmiar kolumn
            documentGrid.Columns["Day2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            documentGrid.Columns["Number3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            documentGrid.Columns["Number3"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            documentGrid.Columns["Value5"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            documentGrid.Columns["Value5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            documentGrid.Columns["Client"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            Update();

            // Newest numbers are shown first. The grid gets its DataSource only after all columns
            // are set up.
            documentBinding.Sort = @"Number3 desc";
            documentGrid.DataSource = documentBinding;
            documentGrid.Visible = true;

            // Highlights the issue date in red for rows that are not advance payments, are not
            // marked "0" in Downloaded and are dated before today. The selection colours are set
            // as well, so the red stays visible when the row is selected.
            foreach (DataGridViewRow row in documentGrid.Rows)
            {
                if (Convert.ToBoolean(row.Cells["Zaliczka"].Value) == false)
                {
                    if (Convert.ToString(row.Cells["Downloaded"].Value) != "0")
                    {
                        if ((DateTime)row.Cells["Day2"].Value < DateTime.Today)
                        {
                            row.Cells["Day2"].Style.BackColor = row.Cells["Day2"].Style.SelectionBackColor = Color.Red;
                            row.Cells["Day2"].Style.SelectionForeColor = Color.Black;
                        }
                    }
                }
            }
            // Moves the current position to the last row of the sorted view, which is the row with
            // the lowest Number3.
            documentBinding.MoveLast();
        }
    }
}
