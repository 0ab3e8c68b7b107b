/*
 * Loads the booking table into the grid through a filtered binding source, then hides price and
 * discount columns, fixes which columns can be sorted, shades some columns and centres all text.
 * BuildBookingTable supplies the data, and the shared dataTable and bindingSource fields keep the
 * current table and view. The grid's columns exist only after the grid is bound, so every later
 * step depends on that binding happening first.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IxvaTo
{
    public partial class Grupowa2Form : Form
    {
        private void BindGrid()
        {
            // The loop body runs once and leaves at the break.
            while (true)
            {
                // The new table replaces the one held in dataTable, so later reads of that field
                // see these rows.
                dataTable = BuildBookingTable();
                bindingSource.DataSource = dataTable;
                // The filter limits the view to rows whose PrzychodLubRozchod equals 1. The table
                // itself keeps all rows.
                bindingSource.Filter = "PrzychodLubRozchod=1";
                // Binding creates the grid's columns from the table, so the name lookups below
                // must come after this line. Any name missing from the table yields null, and
                // setting a property on it throws.
                gridView.DataSource = bindingSource;
                // These columns stay in the bound data but are not shown in the grid.
                gridView.Columns["cena"].Visible = false;
                gridView.Columns["cena1"].Visible = false;
                gridView.Columns["cena2"].Visible = false;
                gridView.Columns["cena3"].Visible = false;
                gridView.Columns["cena4"].Visible = false;
                gridView.Columns["cena5"].Visible = false;
                gridView.Columns["cena6"].Visible = false;
                gridView.Columns["rabat1"].Visible = false;
                gridView.Columns["rabat2"].Visible = false;
                gridView.Columns["rabat3"].Visible = false;
                // Automatic lets a header click sort this column. NotSortable on the columns below
                // turns header sorting off for them.
                gridView.Columns["IdPrzyczyny"].SortMode = DataGridViewColumnSortMode.Automatic;
                // The system colour name resolves to the current theme's colour.
                gridView.Columns["data"].DefaultCellStyle.BackColor = Color.FromName("GradientInactiveCaption");
                gridView.Columns["RezPan"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["RezNaz"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["RezRoz"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["IloscOdNocy"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["IloscDoNocy"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["ZarNazwa"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["NumerCeny"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["ClubCardIlosc"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["PromocjaCzyCena"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["PromocjaSymbol"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["numer"].DefaultCellStyle.BackColor = Color.FromName("ButtonHighlight");
                gridView.Columns["RezPlec"].DefaultCellStyle.BackColor = Color.FromName("ButtonHighlight");
                gridView.Columns["SredniaStaraCena"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["SredniaNowaCena"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["ZarSymb"].DefaultCellStyle.BackColor = Color.FromName("GradientInactiveCaption");
                gridView.Columns["PromocjaClubCardCzyCena"].DefaultCellStyle.BackColor = Color.FromName("GradientInactiveCaption");
                gridView.Columns["ClubCardMaks"].DefaultCellStyle.BackColor = Color.FromName("GradientInactiveCaption");
                gridView.Columns["NStudent"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["PromocjaNazwa"].DefaultCellStyle.BackColor = Color.FromName("GradientInactiveCaption");
                gridView.Columns["PromocjaOpis"].DefaultCellStyle.BackColor = Color.FromName("GradientInactiveCaption");
                gridView.Columns["Ndzieci"].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.Columns["NrPokoju"].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Headers and cells are both centred across all columns.
                gridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gridView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                break;
            }
        }
    }
}
