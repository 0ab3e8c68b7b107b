/*
 * Edits or adds one text value in a single database column, with the table, column and id column
 * names given to the constructor. Load hides or shows the OK button by user type and fills the
 * text box when an existing row is edited. On OK, the value is checked for emptiness and written
 * to the row view. It is then saved with an INSERT or UPDATE, and for a new row the id is read
 * back into column 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using System.Data.SqlTypes;


namespace IxvaTo.mod_camping
{
	public partial class ZmienneForm : Form
	{
		private string fCaption;
        private DataRowView iRowView;
        private bool fNowy;
        private bool czekajNaZakonczenie;
        private DataTable emptyTable;
        private BindingSource bindingSource;
        private string Baza;
        private string Kolumna;
        private string id;

        public ZmienneForm(DataRowView dataRowView, bool nowy, string tytOkna, string nazwaBazy, string nazwaKolumny, string idStr)
		{
			InitializeComponent();
            fCaption = "Numerujemy...";
			if(Settings.Faktury.ObliczanieCenyBrutto) fCaption = "Liczymy...";
            czekajNaZakonczenie = true;
            bindingSource = new BindingSource();

            iRowView = dataRowView;
            fNowy = nowy;
            this.Text = tytOkna;
            Baza = nazwaBazy;
            Kolumna = nazwaKolumny;
            id = idStr;
        }

        private void ZmienneForm_Load(object sender, EventArgs e)
		{
            ZaznaczWidocznePola();
         
            txtWartosc.Select();
			// For a new row the OK button takes the label's text and the box stays empty;
			// otherwise the box shows the row's current value of the column.
			if (fNowy) button_OK.Text = lblDodajWartosc.Text;
			else
				txtWartosc.Text=iRowView[Kolumna].ToString();
			
			czekajNaZakonczenie=false;
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			if (!PerformValidation())
				return;

            // Zapisujemy
            iRowView[Kolumna] = txtWartosc.Text;
            string sql;

            if (fNowy)
                sql = "INSERT INTO dbo."+Baza+" (" + Kolumna + ") VALUES (@Wartosc);";
            else
                sql = "UPDATE dbo."+Baza+" SET " + Kolumna + " = @Wartosc WHERE " + id + " = @Id;";


            KwSql.Command c = new KwSql.Command(sql);
           
            // Column 0 of the row view is taken as the id; this parameter is added in both
            // branches.
            c.AddParameter("@Id", SqlDbType.Int, iRowView[0]); // pierwsza kolumna to ID
            c.AddParameter("@Wartosc", SqlDbType.NVarChar, iRowView[Kolumna]);
            DataBase.Basic.ExecuteNonQuery(c); // aktualizujemy to co jest w bazie

            if (fNowy)
            {
                // nowy wpis, o ile wszystko pójdzie dobrze zaraz dostanie id
                string sql2 = "SELECT TOP 1 " + id + " FROM dbo." + Baza + " WHERE " + Kolumna + " = @Wartosc ORDER BY " + id + " DESC;";

                    c = new KwSql.Command(sql2);
                    c.AddParameter("@Wartosc", SqlDbType.NVarChar, iRowView[Kolumna]);
               
                // Takes the newest row holding the same value. For example, if ids 5 and 9 both
                // hold "A", id 9 is stored back into the row view.
                iRowView[0] = (int)DataBase.Basic.ExecuteScalar(c); // odczytujemy id z bazy

            }

            DialogResult = DialogResult.OK;
			Dispose();
		}

		private void button_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Dispose();
		}

		private bool PerformValidation()
		{
				if (txtWartosc_Validating())
					return true;
				else
					return false;
		}

		private bool txtWartosc_Validating()
		{
			// Only a zero-length value fails, so "  " (length 2) passes.
			if (txtWartosc.Text.Length == 0)
			{
				errorProvider1.SetError(this.txtWartosc, "Wprowadź Wartość Pola");
				return false;
			}
			else
			{
				errorProvider1.SetError(this.txtWartosc, "");
				return true;
			}
		}

      
		private void itemText_Validating(object sender, EventArgs e)
		{
			txtWartosc_Validating();
		}


        /// <summary>
        /// OK stays visible only for user types "F", "M" or "S". For example, "X" or null falls
        /// through to the last line and the button is hidden.
        /// </summary>
        private void ZaznaczWidocznePola()
        {
            string userType = IxvaTo.mod_user.UserLoginForm.UserType;
            if (userType != null)
            {
                if (!(userType == "F") && !(userType == "M"))
                {
                    if (userType == "S")
                    {
                        this.button_OK.Visible = true;
                        return;
                    }
                }
                else
                {
                    this.button_OK.Visible = true;
                    return;
                }
            }

            this.button_OK.Visible = false;
        }

      
	}
}
