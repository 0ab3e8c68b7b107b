/*
 * Loads the assortment lines of one reservation, or of one group when isGroup is set, into
 * asortymentList1, and writes the user's edits back when OK is pressed. Load runs in a fixed
 * order: pick label texts and the lock warning, bind an empty-schema table, call Start(0) on the
 * list, add each stored line, then recompute the sum and set OK by user type. Zapisz first deletes
 * the IDs the list reports as removed, then inserts only the lines whose column 0 is zero. On
 * success, m_cenaGrupy is replaced with the group price label plus the list's gross sum, and the
 * form closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlTypes;

using IxvaTo.mod_user;
using KwSql;


namespace IxvaTo.mod_rezerwacje
{
    public partial class RezerwAsortForm : Form
    {
        /// <summary>
        /// Filled on Load from Rezerwacja_Asortyment filtered on ID = 0 and bound to
        /// _AsortymentBindingSource; the saved lines come from asortymentList1.AsortymentDataTable
        /// instead.
        /// </summary>
        DataTable _Asortyment;
        BindingSource _AsortymentBindingSource;
        int rezerwID;

        /// <summary>
        /// Chooses the source table when reading (Rezerwacja_Asortyment or Asortyment_Grupy) and
        /// which SQL texts Zapisz uses; rezerwID is the group ID when this is true.
        /// </summary>
        bool isGroup;       // czy to grupa

        List<int> usuniete;

        /// <summary>
        /// Caller's input price, replaced only after a successful save on OK, so it is meant to be
        /// read once ShowDialog returns OK.
        /// </summary>
        public decimal m_cenaGrupy = 0;

        /// <summary>
        /// True from construction until Load has added the stored lines, and set true again on
        /// cancel.
        /// </summary>
        bool _Zablokowaneid;

        public RezerwAsortForm(int rezerwID, bool grupy, decimal cenaGrupy)
        {
            InitializeComponent();

            this._AsortymentBindingSource = new BindingSource();

            usuniete = new List<int>();
            _Zablokowaneid = true;

            this.rezerwID = rezerwID;
            this.isGroup = grupy;

            m_cenaGrupy = cenaGrupy;
        }

        private void RezerwAsortForm_Load(object sender, EventArgs e)
        {
            // The header label takes its text from one of two hidden resource labels, lb_Vat for a
            // group and lb_Mf for a single reservation.
            if( isGroup == true )
                lb_PokojGrupa.Text = lb_Vat.Text;
            else
                lb_PokojGrupa.Text = lb_Mf.Text;

            // Any positive result from Helper.CzyZablokowac shows the red error label; editing and
            // saving are not blocked here.
            if (Helper.CzyZablokowac() > 0)
                pnError.Visible = true;

            // Podłącz tabelę z asortymentami.
            string sql = "select ID, RezerwacjaID, GrupaID, AsortymentID, Nazwa, Ilosc, Cena, JednostkaMiary,Vat, RodzajID, Odwolane from Rezerwacja_Asortyment where ID = 0";
            KwSql.Command cmd = new KwSql.Command(sql);
            _Asortyment = DataBase.Basic.ExecuteDataTable(cmd);
            _AsortymentBindingSource.DataSource = _Asortyment;


            // Start must run before PobierzAsortyment, because each stored line is added to the
            // list it prepares.
            asortymentList1.Start(0);   // Przygotuje tabelę z asortymentami.

            PobierzAsortyment();

            _Zablokowaneid = false;

            // The sum is recomputed once, after all stored lines are in the list.
            asortymentList1.PrzeliczSume();

            SprawdzUprawnienia();
        }

        private void PobierzAsortyment()
        {
            string sql;
            // Both queries bind the same @RezerwacjaID parameter; the group query returns a
            // constant 0 as odwolane, since Asortyment_Grupy is not read for it.
            if (isGroup == false)
                sql = "select ID, RezerwacjaID, grupaID, asortymentID, nazwa, ilosc, cena, jednostkaMiary, vat, rodzajID, dni, odwolane from Rezerwacja_Asortyment where RezerwacjaID=@RezerwacjaID";
            else
                sql = "select ID, grupaID,osoba_id, asortymentID, nazwa, ilosc, cena, jednostkaMiary, vat, rodzajID, dni, 0 AS odwolane from Asortyment_Grupy where grupaID=@RezerwacjaID";

            KwSql.Command cmd = new KwSql.Command(sql);
            cmd.AddParameter("RezerwacjaID", SqlDbType.Int, this.rezerwID);
            DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);

            foreach (DataRow row in dt.Rows)
            {
                int osobaID = 0;
                int asortymentID = 0;

                // The row's own ID is the first value, for a single reservation and for a group,
                // so that saving tells a stored line from a new one (0) and removes it by its ID.
                osobaID = Convert.ToInt32(row["ID"]);

                // A NULL asortymentID reads as an empty string and stays 0; a non-null value must
                // already be an int, or the cast throws.
                if (row["asortymentID"].ToString() != "")
                    asortymentID = (int)row["asortymentID"];

                string nazwa = row["nazwa"].ToString();
                decimal param = (100 - Convert.ToDecimal(row["vat"]))/100;
                decimal vat = ((Convert.ToDecimal((row["vat"]))/100)+1);
                // Cena is cast directly, so the column must come back as decimal; vat and rodzajID
                // go through Convert.ToByte and throw above 255.
                decimal netto = (decimal)row["cena"];

                // Arguments are the row ID, asortymentID, name, unit, quantity, odwolane as text,
                // VAT, kind and net price, in that order.
                asortymentList1.DodajAsortyment(
                    osobaID,
                    asortymentID,
                    nazwa,
                    row["jednostkaMiary"].ToString(),
                     Convert.ToDecimal( row["ilosc"]),
                    row["odwolane"].ToString(),
                    Convert.ToByte(row["vat"]),
                    Convert.ToByte(row["rodzajID"]),netto
                    );
            }
        }

        #region OKButton_Click
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (Zapisz())
            {
                // The group price label text is turned into a number by Helper.ZnakUlamkaStr, then
                // the gross sum of all list lines is added.
                m_cenaGrupy = Helper.ZnakUlamkaStr(tbCenaGrupy.Text) + this.asortymentList1.SumaBrutto;
                this.DialogResult = DialogResult.OK;
                // When Zapisz returns false the form stays open so the user can correct and press
                // OK again.
                this.Dispose();

            }
        }
        #endregion

        private void CancelButton_Click(object sender, EventArgs e)
        {
            _Zablokowaneid = true;
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }

        private bool Zapisz()
        {
            KwSql.Command cmd;

            for (int i = 0; i < asortymentList1.AsortymentDataTable.Rows.Count; i++)
            {
                // A row whose column 3 reads exactly "False" stops the save; answering Yes deletes
                // that row, but false is returned either way, so OK must be pressed again.
                if (asortymentList1.AsortymentDataTable.Rows[i][3].ToString() == "False")
                {
                    // The question text and caption come from XorStringTable; only the text goes
                    // through CRezerwacja.Translate.
                    if (MessageBox.Show(CRezerwacja.Translate(XorStringTable.GetXorString(17603604, 867002274, 800293089)), XorStringTable.GetXorString(1099823929, 867002274, 800293061), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        asortymentList1.AsortymentDataTable.Rows[i].Delete();
                    }
                    return false;
                }
            }

            string insertAsortymentGrupaSql;
            string insertAsortymentRezerwacjaSql;
            string unassignFromGroupSql;
            // Removed IDs are deleted from the table the lines were read from: Rezerwacja_Asortyment
            // for a single reservation, Asortyment_Grupy for a group.
            if (isGroup == false)
            {
                insertAsortymentRezerwacjaSql = "insert into Rezerwacja_Asortyment(RezerwacjaID, AsortymentID, Ilosc, Nazwa, JednostkaMiary, Cena, Vat, Operator, DataOprt, RodzajID,Odwolane,Dni) values(@RezerwacjaID, @AsortymentID, @Ilosc, @Nazwa, @JednostkaMiary, @Cena, @Vat, @Operator, @DataOprt, @RodzajID,@Odwolane,@Dni)";
                insertAsortymentGrupaSql = "insert into Asortyment_Grupy(osoba_id,grupaID,AsortymentID,ilosc,nazwa,jednostkaMiary,rodzajID,cena,dni) values(@osoba_id, @grupaID,@AsortymentID,@ilosc,@nazwa,@JednostkaMiary,@RodzajID,@cena,@dni)";
                unassignFromGroupSql = "DELETE FROM Rezerwacja_Asortyment WHERE ID = @ID";
            }
            else
            {
                insertAsortymentRezerwacjaSql = "insert into Rezerwacja_Asortyment(GrupaID, AsortymentID, Ilosc, Nazwa, JednostkaMiary, Cena, Vat, Operator, DataOprt, RodzajID,Odwolane,Dni) values(@grupaID, @AsortymentID, @Ilosc, @Nazwa, @JednostkaMiary, @Cena, @Vat, @Operator, @DataOprt, @RodzajID,@Odwolane,@Dni)";
                insertAsortymentGrupaSql = "insert into Asortyment_Grupy(ID,grupaID,AsortymentID,ilosc,nazwa,jednostkaMiary,rodzajID,cena,dni) values(@ID, @grupaID,@AsortymentID,@ilosc,@nazwa,@JednostkaMiary,@RodzajID,@cena,@dni)";
                unassignFromGroupSql = "DELETE FROM Asortyment_Grupy WHERE ID = @ID";
            }

            // Deletions run before any insert; the first one that does not affect exactly one row
            // shows a message from the lb_Stanowisko and lb_Lp label texts and ends the save.
            foreach (long id in asortymentList1.UsunieteID)
            {
                cmd = new KwSql.Command(unassignFromGroupSql);
                cmd.AddParameter("ID", SqlDbType.Int, id);

                int result = DataBase.Basic.ExecuteNonQuery(cmd);
                if (result != 1)
                {
                    MessageBox.Show(lb_Stanowisko.Text, lb_Lp.Text);
                    return false;
                }
            }

            for (int i = 0; i < asortymentList1.AsortymentDataTable.Rows.Count; i++)
            {
                // Column 0 decides the target: zero inserts into Rezerwacja_Asortyment for this
                // reservation, or for this group under its GrupaID; any other value is a line
                // already stored, for a single reservation and for a group, and is skipped.
                if (Convert.ToInt32(asortymentList1.AsortymentDataTable.Rows[i][0])==0)
                {
                    // Both names get rezerwID because only one is used per SQL text: @RezerwacjaID
                    // for a reservation, @grupaID for a group.
                    cmd = new KwSql.Command(insertAsortymentRezerwacjaSql);
                    cmd.AddParameter("RezerwacjaID", SqlDbType.Int, this.rezerwID);
                    cmd.AddParameter("grupaID", SqlDbType.Int, this.rezerwID);
                }
                else
                    continue;

                // An empty or "-" column 1 means no catalogue item and is stored as NULL, with
                // DBNull.Value when DataBase.Basic reports "mssql" and SqlInt32.Null otherwise.
                if (asortymentList1.AsortymentDataTable.Rows[i][1].ToString() != "" && asortymentList1.AsortymentDataTable.Rows[i][1].ToString() != "-")
                    cmd.AddParameter("AsortymentID", SqlDbType.Int, asortymentList1.AsortymentDataTable.Rows[i][1]);
                else if (DataBase.Basic.ToString() == "mssql")
                    cmd.AddParameter("AsortymentID", SqlDbType.Int, DBNull.Value);
                else
                    cmd.AddParameter("AsortymentID", SqlDbType.Int, SqlInt32.Null);


                // List columns map as 3 name, 4 unit, 5 quantity, 7 price, 8 VAT and 10 kind;
                // column 0 is the stored ID and column 1 the assortment ID.
                cmd.AddParameter("Nazwa", SqlDbType.NVarChar, asortymentList1.AsortymentDataTable.Rows[i][3]);
                cmd.AddParameter("JednostkaMiary", SqlDbType.NVarChar, asortymentList1.AsortymentDataTable.Rows[i][4]);
                cmd.AddParameter("Cena", SqlDbType.Decimal, asortymentList1.AsortymentDataTable.Rows[i][7]);
                cmd.AddParameter("Operator", SqlDbType.NVarChar, UserLoginForm.UserName);
                cmd.AddParameter("Vat", SqlDbType.TinyInt, asortymentList1.AsortymentDataTable.Rows[i][8]);
                cmd.AddParameter("Ilosc", SqlDbType.Decimal, asortymentList1.AsortymentDataTable.Rows[i][5]);
                cmd.AddParameter("RodzajID", SqlDbType.TinyInt, asortymentList1.AsortymentDataTable.Rows[i][10]);
                // A new line is recorded now, not cancelled, and charged once, as the list sums it.
                cmd.AddParameter("DataOprt", SqlDbType.DateTime, DateTime.Now);
                cmd.AddParameter("Odwolane", SqlDbType.Bit, false);
                cmd.AddParameter("Dni", SqlDbType.Int, 1);

                // Each insert must affect exactly one row; otherwise the same message is shown and
                // the remaining lines are not written.
                int result = DataBase.Basic.ExecuteNonQuery(cmd);
                if (result != 1)
                {
                    MessageBox.Show(lb_Stanowisko.Text, lb_Lp.Text);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The user type is matched case-sensitively; only administrator, rejestrator and hotelarz
        /// can save, while null or any other value disables OK.
        /// </summary>
        private void SprawdzUprawnienia()
        {
            // zabezpieczenie jakby był login null albo pusty
            if (UserLoginForm.UserType == null)
                btnOK.Enabled = false;
            else
                switch (UserLoginForm.UserType)
                {
                    case "administrator":
                        btnOK.Enabled = true;
                        break;
                    case "rejestrator":
                        btnOK.Enabled = true;
                        break;
                    case "hotelarz":
                        btnOK.Enabled = true;
                        break;
                    default:
                        btnOK.Enabled = false;
                        break;
                }
        }

        /// <summary>
        /// Wired to asortymentList1.Load and does nothing.
        /// </summary>
        private void Asortyment_Load(object sender, EventArgs e)
        {

        }

    }

}
