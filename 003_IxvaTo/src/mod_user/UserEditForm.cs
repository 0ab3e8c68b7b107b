/*
 * Edits an existing user row or adds a new one, depending on the id passed to the constructor. Id
 * 0 is add mode: the form stays as the designer built it. Any other id makes UserEdit_Load read
 * that row from uzytkownik and fill the text boxes, the module radio buttons and the combo box. On
 * OK, Walidacja runs a chain of checks. bOk_Click then picks a command name, binds the same
 * parameter set to it and runs it through the shared database handle. Messages shown to the user
 * are read from the Text of the designer's *Ex labels.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace IxvaTo.mod_user
{
    public partial class UserEditForm : Form
    {
        /// <summary>
        /// A static handle, read once when the class is initialised; every query and command in
        /// this form goes through it.
        /// </summary>
        private static KwSql.CAbstractDataBase before = IxvaTo.DataBase.Basic;
        /// <summary>
        /// 0 means add mode, 1 disables all module radios but rPanelStanu, and any other value
        /// loads that row by id.
        /// </summary>
        int id_hotela;
        /// <summary>
        /// Holds the haslo column exactly as loaded; bOk_Click compares tbHaslo against it to
        /// choose between the two edit commands. It stays null in add mode.
        /// </summary>
        string hasloUzytkownika;
        public UserEditForm(int id_hotela)
        {
            this.id_hotela = id_hotela;
            // The id is stored first so that UserEdit_Load can rely on it.
            InitializeComponent();
        }
        private void UserEdit_Load(object sender, EventArgs e)
        {
            // Runs before the add-mode return, so the combo box is prepared in both modes.
            CDaneObiektu.ComboBoxFeel(this.comboBox1);
            if ((id_hotela == 0))
            {
                this.lbHotel_Id.Text = "AddingMode";
                // Add mode skips the query, and rFormWew stays checked from the designer.
                return;
            }
            else
            {
                this.lbNazwa.Text = this.lbTytulEx.Text;
                this.lbNazwaKolor.Text = this.lbTytulEx.Text;
                if ((id_hotela == 1))
                {
                    this.tbImieNazwisko.Enabled = false;
                    this.rForm.Enabled = false;
                    this.rFormWew.Enabled = false;
                    this.rKelner.Enabled = false;
                    this.rPanelStanu.Enabled = true;
                    this.rToolBar.Enabled = false;
                }
            }

            this.lbHotel_Id.Text = this.id_hotela.ToString();
            // The column order fixes the indexes below: 0 nazwa, 1 imieNazwisko, 2 modul, 3 haslo,
            // 4 data, 5 kasa, 6 opis. Reordering the SELECT shifts every field.
            KwSql.Command Command = new KwSql.Command("	SELECT	nazwa,imieNazwisko,modul,haslo,data,kasa,opis FROM uzytkownik	WHERE	id = @id");
            Command.AddParameter("@id", SqlDbType.Int, this.id_hotela);
            DataTable UserInfoTable = before.ExecuteDataTable(Command);
            if (UserInfoTable.Rows.Count == 0)
            {
                // The message comes from the lbFormWew label text; the form then reports Abort and
                // disposes itself.
                System.Windows.Forms.MessageBox.Show(this.lbFormWew.Text);
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                this.Dispose();
                return;
            }
            this.tbNazwa.Text = UserInfoTable.Rows[0][0].ToString();
            this.tbImieNazwisko.Text = UserInfoTable.Rows[0][1].ToString();
            this.tbOpis.Text = UserInfoTable.Rows[0][6].ToString();
            // Both password boxes get the stored value so lpHasloPowtorz passes without retyping.
            // Leaving them untouched keeps tbHaslo equal to hasloUzytkownika, so bOk_Click picks
            // "UserEdit".
            this.tbHaslo.Text = UserInfoTable.Rows[0][3].ToString();
            this.tbPowtorzHaslo.Text = UserInfoTable.Rows[0][3].ToString();
            this.hasloUzytkownika = UserInfoTable.Rows[0][3].ToString();
            // A null date hides the picker instead of assigning to it.
            if (UserInfoTable.Rows[0][4] != DBNull.Value)
            {
                this.dTData.Value = (DateTime)UserInfoTable.Rows[0][4];
            }
            else
            {
                this.dTData.Visible = false;
            }
            // Any code other than P, R, K or T, including "S", checks rFormWew. bOk_Click writes
            // "S" back for that radio.
            switch (UserInfoTable.Rows[0][2].ToString())
            {
                case "P": this.rPanelStanu.Checked = true; break;
                case "R": this.rForm.Checked = true; break;
                case "K": this.rKelner.Checked = true; break;
                case "T": this.rToolBar.Checked = true; break;

                default: this.rFormWew.Checked = true; break;
            }
            if ((UserInfoTable.Rows[0][5] != DBNull.Value))
            {
                // For example, a stored kasa of 3 selects the item whose value is (byte)3. A null
                // selects 255, which bOk_Click turns back into a null @kasa.
                this.comboBox1.SelectedValue = Convert.ToByte(UserInfoTable.Rows[0][5]);
            }
            else
            {
                this.comboBox1.SelectedValue = 255;
            }

        }
        private void bOk_Click(object sender, EventArgs e)
        {
            // Walidacja writes its own message to lbBlad, so a failed check needs nothing more
            // here.
            if ((this.Walidacja() == true))
            {
                String polecenie;
                // For example, editing id 5 with a changed password gives "UserEditG", and with it
                // unchanged gives "UserEdit". Add mode always sends "UserAdd" with @id 0.
                if ((id_hotela == 0))
                {
                    polecenie = "UserAdd";
                }
                else if ((this.tbHaslo.Text != this.hasloUzytkownika))
                {
                    polecenie = "UserEditG";
                }
                else
                {
                    polecenie = "UserEdit";
                }
                // Every command gets the same parameters, whichever name was chosen.
                KwSql.Command Command = new KwSql.Command(polecenie);
                Command.AddParameter("@id", SqlDbType.Int, this.id_hotela);
                Command.AddParameter("@nazwa", SqlDbType.NVarChar, this.tbNazwa.Text);
                Command.AddParameter("@imieNazwisko", SqlDbType.NVarChar, this.tbImieNazwisko.Text);
                Command.AddParameter("@opis", SqlDbType.NVarChar, this.tbOpis.Text);
                // The null test comes first, so the cast runs only when an item is selected.
                if ((this.comboBox1.SelectedValue == null || (Byte)this.comboBox1.SelectedValue == 255))
                {
                    Command.AddParameter("@kasa", SqlDbType.TinyInt, null);
                }
                else
                {
                    Command.AddParameter("@kasa", SqlDbType.TinyInt, (Byte)this.comboBox1.SelectedValue);
                }
                // The literal text "Null_Haslo" is sent unhashed; any other text goes through
                // LicenceKey.Hash.
                if ((this.tbHaslo.Text != "Null_Haslo"))
                {
                    Command.AddParameter("@haslo", SqlDbType.NVarChar, IxvaTo.mod_start.LicenceKey.Hash(this.tbHaslo.Text));
                }
                else
                {
                    Command.AddParameter("@haslo", SqlDbType.NVarChar, "Null_Haslo");
                }
                // This value survives only if no module radio is checked.
                String typ = "Null_Haslo";
                if ((this.rPanelStanu.Checked == true))
                {
                    typ = "P";
                }
                else if ((this.rForm.Checked == true))
                {
                    typ = "R";
                }
                else if ((this.rKelner.Checked == true))
                {
                    typ = "K";
                }
                else if ((this.rFormWew.Checked == true))
                {
                    typ = "S";
                }
                else if ((this.rToolBar.Checked == true))
                {
                    typ = "T";
                }
                Command.AddParameter("@modul", SqlDbType.NVarChar, typ);
                Command.AddParameter("@active", SqlDbType.Bit, true);
                if ((id_hotela == 0))
                {
                    // Add succeeds when ExecuteNonQueryTry returns true; otherwise the translated
                    // "Zly_numer" text is shown.
                    if ((before.ExecuteNonQueryTry(Command) == true))
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Dispose();
                    }
                    else
                    {
                        lbBlad.Text = CUser.Translate("Zly_numer");
                    }
                }
                else
                {
                    // An edit counts as done only when exactly one row is affected.
                    if ((before.ExecuteNonQuery(Command) == 1))
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Dispose();
                    }
                    else
                    {
                        lbBlad.Text = this.lbNazwaZawartoscEx.Text;
                    }
                }
                return;
            }
            return;
        }
        private void bCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Dispose();
        }
        /// <summary>
        /// &amp;&amp; stops at the first failing check, so its message stays in lbBlad. A check
        /// that passes clears lbBlad before the next one runs.
        /// </summary>
        private Boolean Walidacja()
        {
            if ((lpNazwaUzytkownik())
                && (lpImieINazwisko())
                && (lpHasloPowtorz())
                && (lpPozostale())
            ) { return true; }
            else
            { return false; }
        }
        private Boolean lpNazwaUzytkownik()
        {
            // Only an exactly empty string fails; spaces pass.
            if ((this.tbNazwa.Text == ""))
            {
                lbBlad.Text = this.lbNazwaEx.Text;
                return false;
            }
            else
            {
                lbBlad.Text = "";
                return true;
            }
        }
        private Boolean lpImieINazwisko()
        {
            if ((this.tbImieNazwisko.Text == ""))
            {
                lbBlad.Text = this.lbImieNazwiskoEx.Text;
                return false;
            }
            else
            {
                lbBlad.Text = "";
                return true;
            }
        }
        private Boolean lpHasloPowtorz()
        {
            // An exact, case-sensitive comparison of the two boxes.
            if ((this.tbHaslo.Text != this.tbPowtorzHaslo.Text))
            {
                lbBlad.Text = this.lbNazwaHasloPowtorzEx.Text;
                return false;
            }
            else
            {
                lbBlad.Text = "";
                return true;
            }

        }

        /// <summary>
        /// The last link of the chain, and it always passes.
        /// </summary>
        private Boolean lpPozostale()
        {
            return true;
        }
    }
}
