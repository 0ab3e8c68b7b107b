/*
 * Builds the fee lines shown for a stay and dresses up the grid that displays them. FillDataTable
 * reads fees from basic_oplata filtered by the basic-fee flag, computes each gross price from the
 * rate and its percentage, and loads the rows into the fixed schema from dww. MakeGreadView then
 * hides, sizes, aligns and colours grid columns looked up by name. FillComboBox separately binds
 * every fee, unfiltered, to a combo box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using static IxvaTo.DataBase;

namespace IxvaTo.mod_camping
{
    public class CUslugi
    {

        public static DataTable FillDataTable(bool podstawowe,int dni)
        {
            // The empty schema comes first so each added row is typed and checked against the
            // usluga_id primary key.
            DataTable t = dww();
            KwSql.Command cmd = new KwSql.Command("SELECT * FROM basic_oplata WHERE ([oplata_podstawowa] = @oplata_podstawowa)");
            cmd.AddParameter("@oplata_podstawowa", SqlDbType.Bit, podstawowe);
            DataTable d = Basic.ExecuteDataTable(cmd);
            // Wypełnienie danymi tabeli
            decimal cena;
            foreach (DataRow row in d.Rows)
            {
                // Gross is rate × (1 + percent/100): a rate of 100 with procent_stawki 23 gives
                // 100 × 1.23 = 123, stored as "123.00" formatted in the current culture.
                cena = Convert.ToDecimal(row["stawka"]) * (1 + (Convert.ToDecimal(row["procent_stawki"]) / Convert.ToDecimal(100)));
                
                // Values are positional and must follow the dww column order. The computed and
                // settled columns start at 0 and "0.00", the net rate goes into Stawka, and a
                // repeated oplata_id breaks the primary key and throws.
                t.Rows.Add((Int32)row["oplata_id"], 
                    row["nazwa"].ToString(), 
                    cena.ToString("F2"), 
                    dni, 
                    0, 
                    (0).ToString("F2"), 
                    (Decimal)row["stawka"],
                    Convert.ToByte(row["id_procent_stawki"]),
                    Convert.ToInt32(row["ilosc_naliczen"])
                    );
            }
            return t;
        }

        public static void MakeGreadView(DataGridView dgvUslugi)
        {
            // Column 0 is addressed by index; in the dww schema it is usluga_id.
            dgvUslugi.Columns[0].Visible = false;
            dgvUslugi.Columns["stawka"].Visible = false;
            dgvUslugi.Columns["id_procent_stawki"].Visible = false;

            dgvUslugi.Columns["Dni"].Width = 20;
            dgvUslugi.Columns["dni*il."].Visible = false;

            dgvUslugi.Columns["nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Every column here is fetched by name, so the bound grid must contain each one or the
            // lookup fails.
            dgvUslugi.Columns["Opłata /Vat"].DefaultCellStyle.BackColor = Color.FromName("Khaki");
            dgvUslugi.Columns["Naliczenie"].DefaultCellStyle.BackColor = Color.FromName("Khaki");
            dgvUslugi.Columns["Do zapłaty"].DefaultCellStyle.BackColor = Color.FromName("Khaki");

            dgvUslugi.Columns["Brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvUslugi.Columns["Dni"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvUslugi.Columns["dni*il."].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvUslugi.Columns["Naliczenie"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvUslugi.Columns["Opłata /Vat"].Width = 50;
            dgvUslugi.Columns["Naliczenie"].Width = 50;
            dgvUslugi.Columns["dni*il."].Width = 50;
            dgvUslugi.Columns["Do zapłaty"].Width = 50;
        }

        /// <summary>
        /// Tabela z nagłówkiem
        /// (usluga_id, nazwa, Brutto, Dni, dni*il., Naliczenie, Netto, Stawka, IloscNaliczen)
        /// </summary>
        private static DataTable dww()
        {
            // Only Dni, dni*il. and ilosc_naliczen stay editable; the other columns are read-only,
            // so their values are fixed once a row is added.
            DataTable t = new DataTable("tabUslugi");
            // id
            DataColumn dat = new DataColumn("usluga_id");
            dat.DataType = Type.GetType("System.Int32");
            dat.ReadOnly = true;
            dat.AllowDBNull = false;
            // Unique together with AllowDBNull false means every row needs a distinct, non-null
            // id.
            dat.Unique = true;
            t.Columns.Add(dat);
            // Nazwa
            dat = new DataColumn("nazwa");
            dat.DataType = Type.GetType("System.String");
            dat.ReadOnly = true;
            t.Columns.Add(dat);
            // Brutto
            dat = new DataColumn("Brutto");
            dat.DataType = Type.GetType("System.String");
            dat.ReadOnly = true;
            t.Columns.Add(dat);
            // Dni
            dat = new DataColumn("Dni");            
            dat.DataType = Type.GetType("System.Int32");
            t.Columns.Add(dat);
            // dni*il.
            dat = new DataColumn("dni*il.");
            dat.DataType = Type.GetType("System.Int32");
            t.Columns.Add(dat);
            // Naliczenie
            dat = new DataColumn("Naliczenie");
            dat.DataType = Type.GetType("System.String");
            dat.ReadOnly = true;
            t.Columns.Add(dat);
            // Netto
            dat = new DataColumn("Stawka");
            dat.DataType = Type.GetType("System.Decimal");
            dat.ReadOnly = true;
            t.Columns.Add(dat);
            // Stawka
            dat = new DataColumn("id_procent_stawki");
            dat.DataType = Type.GetType("System.Byte");
            dat.ReadOnly = true;
            t.Columns.Add(dat);
            // IloscNaliczen
            dat = new DataColumn("ilosc_naliczen");
            dat.DataType = Type.GetType("System.Int32");
            t.Columns.Add(dat);
            // PrimaryKey
            DataColumn[] PrimaryKeyColumns = new DataColumn[1];
            PrimaryKeyColumns[0] = t.Columns["usluga_id"];
            // The key lets callers find a row by its fee id through Rows.Find.
            t.PrimaryKey = PrimaryKeyColumns;
            return t;
        }

        public static void FillComboBox(ComboBox cb)
        {
            // Unlike FillDataTable, no flag filter applies, so both basic and additional fees are
            // listed.
            DataTable t = DataBase.Basic.ExecuteDataTable("SELECT * FROM basic_oplata");
            cb.DataSource = t;
            cb.DisplayMember = "nazwa";
            cb.ValueMember = "oplata_id";
            // The guard skips selection on an empty list, where setting index 0 would throw.
            if (t.Rows.Count > 0) { cb.SelectedIndex = 0; }
        }

    }
}
