/*
 * Asks the user for a target file, then writes the grid as semicolon-separated, double-quoted text
 * in UTF-16: a title line, a blank line, a header row of column captions, then one line per grid
 * row. Header and data cells come from the same visible-column test, so they line up column for
 * column.
 */
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace IxvaTo {
    class ExportDataGridToExel {
        public ExportDataGridToExel() {
            // to avoid /doc: warning when compiling
        }
        /// <summary>
        /// Export do pliku Exel danych z DataGridView
        /// </summary>
        /// <param name="dataGridView"></param>
        public static void Drukuj(DataGridView dataGridView, string tytul) {
            Stream strm;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Exel files (*.xls)|*.xls|All files (*.*)|*.*";
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                // Writing happens only when the dialog is confirmed and a stream is obtained;
                // cancelling writes nothing.
                if ((strm = saveFileDialog.OpenFile()) != null) {
                    // Encoding.Unicode writes UTF-16 with a byte order mark, so non-ASCII text
                    // keeps its characters.
                    StreamWriter stringBuilder = new StreamWriter(strm, Encoding.Unicode);
                    stringBuilder.WriteLine(tytul);
                    stringBuilder.WriteLine("");
                    string wiersz = "";
                    for (int j = 0; j < dataGridView.ColumnCount; j++) {
                        if (dataGridView.Columns[j].Visible) {
                            wiersz += "\"";
                            wiersz += dataGridView.Columns[j].HeaderText;
                            // Every field, including the last, ends with a semicolon, so each line
                            // has a trailing separator.
                            wiersz += "\"" + ";";
                        }
                    }
                    stringBuilder.WriteLine(wiersz);
                    for (int i = 0; i < dataGridView.RowCount; i++) {
                        wiersz = "";
                        for (int j = 0; j < dataGridView.ColumnCount; j++) {
                            if (dataGridView.Columns[j].Visible) {
                                wiersz += "\"";
                                if (dataGridView[j, i].Value != null) {
                                    // Embedded quotes are doubled: a value 5" tube is written as
                                    // "5"" tube". A null cell gives an empty "" field.
                                    wiersz += dataGridView[j, i].Value.ToString().Replace("\"", "\"\"");
                                }
                                wiersz += "\";";
                            }
                        }
                        stringBuilder.WriteLine(wiersz);
                    }
                    // Closing the writer flushes the buffered text before the stream is closed.
                    stringBuilder.Close();
                    strm.Close();
                }
            }

        }
    }
}
