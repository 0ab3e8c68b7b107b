/*
 * A dialog that shows and edits one row of the spisRezerwacji table, then mirrors its meldOK
 * choice into an external hotel_reservations table. The three constructors set it up in different
 * ways: with caller values and no row, with only a row key (Load then fills everything), or by
 * looking up the row key from accessID and rezerwacjaID while keeping the caller's counts, dates
 * and prices. The OK button inserts when spisRezerwID is 0 and updates otherwise, and both paths
 * then call DataMeldsLoad. The isLoading flag stops the price, percentage and paid-amount handlers
 * from recalculating while controls are filled in code. The static Usun and Popraw act on rows
 * chosen by rezerwacjaID and the shared AdminAcessForm.accessID, without opening the form.
 */
using IxvaTo;
using System;
using System.Windows.Forms;
using System.Data;
using KwSql;
using IxvaTo.mod_user;

namespace IxvaTo.mod_admin
{
    /// <summary>
    /// Summary description for SpisRezerwacjiForm.
    /// </summary>
    public class SpisRezerwacjiForm : Form
    {
        /// <summary>
        /// Starts true and is cleared only at the end of SpisRezerwacjiForm_Load, or at one of its
        /// early returns. Until then the three ValueChanged handlers return at once, so values set
        /// from constructors or the database do not overwrite one another.
        /// </summary>
        bool isLoading = true;

        /// <summary>
        /// Key of the edited spisRezerwacji row. A value of 0 means there is no row: Load skips the
        /// query, OK inserts, and the delete button does nothing.
        /// </summary>
        public int spisRezerwID;
        /// <summary>
        /// Set only by the constructor that takes accessID. The values written to the database come
        /// from textBoxUzytkownikID instead.
        /// </summary>
        public int accessID;
        public int rezerwacjaID;
        /// <summary>
        /// Codes shown by StatusyRozlicz and written to the status and rozlicz columns. Both start
        /// at 0 unless a constructor or the loaded row sets them.
        /// </summary>
        public byte status_id = 0;
        public byte rozlicz_id = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button buttonCancel;
        private Button buttonOk;
        private DateTimePicker dateObslugi;
        private TextBox textBoxPrzyjmujacy;
        private DateTimePicker dataOdDateTimerPicker;
        private DateTimePicker dataDoDateTimerPicker;
        private TextBox textBoxNazwisko;
        private TextBox textBoxTelefon;
        private TextBox textBoxEmail;
        private CheckBox checkBoxPokojTymczasowy;
        private CheckBox checkBoxGosc;
        private TextBox textBoxUzytkownikID;
        private TextBox textBoxObiekt;
        private TextBox textBoxRezerwacjaID;
        private ComboBox comboBoxRodzaj;
        private TextBox textBoxNazwafirmy;
        private LinkLabel linkLabelEmail;
        private Button buttonUsun;
        private NumericUpDown numericUpDownNoce;
        private NumericUpDown numericUpDownLiczbaDoroslych;
        private NumericUpDown numericUpDownDzieci;
        private NumericUpDown numericUpDownMlodziez;
        private NumericUpDown numericUpDownSeniorzy;
        private Label label1;
        private Label label2;
        private Label label3;
        private NumericUpDown numericUpDownCena;
        private NumericUpDown numericUpDownPrawocDo;
        private NumericUpDown numericUpDownWplacono;
        private CheckBox checkBoxNaklNieob;
        private Label label11;
        /// <summary>
        /// Differs from numericUpDownWplacono only by letter case. This control holds the rezerwID
        /// column, and the payment handlers never touch it.
        /// </summary>
        private NumericUpDown numericUpDownWPLACONO;
        private PictureBox pictureBox1;
        private TextBox textBoxSymb;
        private Label labelStatusUwaga;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        /// <summary>
        /// Shows the text that StatusyRozlicz picks for rozlicz_id, while labelStatusUwaga shows
        /// the text for status_id.
        /// </summary>
        private Label labelUzytOp;
        private Label labelInicjOZ;
        /// <summary>
        /// Its Checked state is saved as meldOK and also pushed to the external table in
        /// DataMeldsLoad.
        /// </summary>
        private RadioButton radioButtonMeldOK;
        private RadioButton radioButtonMeldPRUM;
        private GroupBox groupBox1;
        private Label labelHeadStatus;
        private Label labelHeadRozlicz;
        private Label labelCaptionRozlicz;

        //-------------------------------------------------------------------

        public SpisRezerwacjiForm(int rezerwacjaID, string pokSymb, byte osob0, byte osob1, byte osob2, byte osob3, DateTime dataOd, DateTime dataDo, string nazwisko, string telefon, string email, decimal cena, decimal wplata, byte status_id)
        {
            //
            // Required for Windows Form Designer support
            //

            isLoading = true;

            // The controls exist only after this call, so every assignment below must come after
            // it.
            InitializeComponent();

            textBoxSymb.Text = pokSymb;
            dateObslugi.Value = DateTime.Now;
            numericUpDownLiczbaDoroslych.Value = Convert.ToDecimal(osob0);
            numericUpDownDzieci.Value = Convert.ToDecimal(osob1);
            numericUpDownMlodziez.Value = Convert.ToDecimal(osob2);
            numericUpDownSeniorzy.Value = Convert.ToDecimal(osob3);

            dataOdDateTimerPicker.Value = dataOd;
            dataDoDateTimerPicker.Value = dataDo;
            // Nights are the whole days between the two dates, with any part day dropped. For
            // example, 1 March 14:00 to 4 March 10:00 gives 2 days and 20 hours, so ts.Days is 2.
            // The result is negative when dataDo is earlier than dataOd.
            TimeSpan ts = dataDo - dataOd;
            numericUpDownNoce.Value = Convert.ToDecimal(ts.Days);

            textBoxNazwisko.Text = nazwisko;
            textBoxTelefon.Text = telefon;
            textBoxEmail.Text = email;

            // Copies the shared AdminAcessForm values as they are at construction. DataMeldsLoad
            // can later replace them.
            textBoxUzytkownikID.Text = AdminAcessForm.accessID.ToString();
            textBoxObiekt.Text = AdminAcessForm.ObjectName;
            textBoxRezerwacjaID.Text = rezerwacjaID.ToString();
            // Preselects the first type so that the check in buttonOK_Click passes without the
            // user choosing one.
            comboBoxRodzaj.SelectedIndex = 0;

            numericUpDownCena.Text = cena.ToString("C");
            numericUpDownPrawocDo.Text = "0,00";
            // The paid amount starts at one tenth of the price: for a price of 250 it shows 25 as
            // currency. The wplata argument is used only for rozlicz_id below.
            numericUpDownWplacono.Text = (cena / 10).ToString("C");
            this.status_id = status_id;

            // With price 300: a wplata of 300 or more gives 2, a wplata of 100 gives 1, and a
            // wplata of 0 leaves 0. A price of 0 with wplata 0 also gives 2, because 0 <= 0.
            if (cena <= wplata)
                rozlicz_id = 2;
            else if (wplata > 0)
                rozlicz_id = 1;

            // Must come after status_id and rozlicz_id are set, because it only reads them to pick
            // label texts.
            StatusyRozlicz();

        }

        /// <summary>
        /// Leaves every control at its designer default. SpisRezerwacjiForm_Load then fills them
        /// from the row with this key.
        /// </summary>
        public SpisRezerwacjiForm(int spisRezerwID)
        {
            //
            // Required for Windows Form Designer support
            //

            isLoading = true;

            InitializeComponent();

            this.spisRezerwID = spisRezerwID;

            buttonOk.Text = "Zapisz zmiany";
        }


        /// <summary>
        /// Set only by the accessID constructor. In Load it keeps the caller's counts, dates,
        /// prices and status instead of the stored ones.
        /// </summary>
        bool srNowy = false;

        /// <summary>
        /// Finds the existing row for this reservation, so that OK updates it, and fills the
        /// controls from the arguments in the same way as the first constructor. isLoading keeps
        /// its initial true value.
        /// </summary>
        public SpisRezerwacjiForm(int accessID, int rezerwacjaID, string pokSymb, byte osob0, byte osob1, byte osob2, byte osob3, DateTime dataOd, DateTime dataDo, string nazwisko, string telefon, string email, decimal cena, decimal wplata, byte status_id)
        {
            InitializeComponent();

            srNowy = true;

            this.accessID = accessID;
            this.rezerwacjaID = rezerwacjaID;

            // pojedyncza rezerwacja z CIxvaTo

            DataTable dt = new DataTable("");
            String s;
            // Matches on both rezerwacjaID and accessID. When several rows match, the first one
            // returned is used.
            s = "Select rezerwID from rezerwacje where rezerwacjaID=@rezerwacjaID and accessID=@accessID";
            Command cmdSel = new Command(s);

            cmdSel.AddParameter("@accessID", SqlDbType.Int, accessID);
            cmdSel.AddParameter("@rezerwacjaID", SqlDbType.Int, rezerwacjaID);

            dt = DataBase.Cyrerex.ExecuteDataTable(cmdSel);

            // The first column of the first row becomes spisRezerwID. With no match, the label6
            // text is shown and spisRezerwID stays 0, so OK inserts a new row instead.
            if (dt.Rows.Count != 0)
                spisRezerwID = (int)dt.Rows[0][0];
            else
                MessageBox.Show(label6.Text);

            textBoxSymb.Text = pokSymb;
            dateObslugi.Value = DateTime.Now;
            numericUpDownLiczbaDoroslych.Value = Convert.ToDecimal(osob0);
            numericUpDownDzieci.Value = Convert.ToDecimal(osob1);
            numericUpDownMlodziez.Value = Convert.ToDecimal(osob2);
            numericUpDownSeniorzy.Value = Convert.ToDecimal(osob3);

            dataOdDateTimerPicker.Value = dataOd;
            dataDoDateTimerPicker.Value = dataDo;
            TimeSpan ts = dataDo - dataOd;
            numericUpDownNoce.Value = Convert.ToDecimal(ts.Days);

            textBoxNazwisko.Text = nazwisko;
            textBoxTelefon.Text = telefon;
            textBoxEmail.Text = email;

            textBoxUzytkownikID.Text = AdminAcessForm.accessID.ToString();
            textBoxObiekt.Text = AdminAcessForm.ObjectName;
            textBoxRezerwacjaID.Text = rezerwacjaID.ToString();
            comboBoxRodzaj.SelectedIndex = 0;

            numericUpDownCena.Text = cena.ToString("C");
            numericUpDownPrawocDo.Text = "0,00";
            numericUpDownWplacono.Text = (cena / 10).ToString("C");
            this.status_id = status_id;

            if (cena <= wplata)
                rozlicz_id = 2;
            else if (wplata > 0)
                rozlicz_id = 1;

            StatusyRozlicz();

            // The button caption changes even when no row was found and a save will insert.
            buttonOk.Text = "Zapisz zmiany";

        }

        //-------------------------------------------------------------------

        private void SpisRezerwacjiForm_Load(object sender, System.EventArgs e)
        {
            // Header captions come from Settings.StaleBazy.ConstOpis, so they are read on every
            // Load.
            labelHeadStatus.Text = Settings.StaleBazy.ConstOpis("STATUS");
            labelHeadRozlicz.Text = Settings.StaleBazy.ConstOpis("ROZLICZENIA");
            labelCaptionRozlicz.Text = Settings.StaleBazy.ConstOpis("MOD_RATE");

            // For any UserType other than "quest", items 6, 5 and 4 are removed from the end
            // first, so each index is still valid when it is removed. Four items, indices 0 to 3,
            // remain.
            if (UserLoginForm.UserType != "quest")
            {
                comboBoxRodzaj.Items.RemoveAt(6);
                comboBoxRodzaj.Items.RemoveAt(5);
                comboBoxRodzaj.Items.RemoveAt(4);
            }

            // Without a row key there is nothing to read, so the user's edits are enabled right
            // away.
            if (this.spisRezerwID == 0)
            {
                isLoading = false;
                return;
            }

            DataTable dt = new DataTable("");
            String s;
            s = "Select * from spisRezerwacji where spisRezerwID=@spisRezerwID";
            Command cmdSel = new Command(s);

            cmdSel.AddParameter("@spisRezerwID", SqlDbType.Int, this.spisRezerwID);
            dt = DataBase.Cyrerex.ExecuteDataTable(cmdSel);

            // When the key matches no row, the label8 text is shown and the controls keep their
            // current values.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(label8.Text);
                isLoading = false;
                return;
            }

            dateObslugi.Value = (DateTime)dt.Rows[0]["dataOperacji"];
            // A DBNull rezerwID gives an empty string from ToString, so the control is set to 0
            // instead of failing in Convert.
            if (dt.Rows[0]["rezerwID"].ToString() != "")
                numericUpDownWPLACONO.Value = Convert.ToDecimal(dt.Rows[0]["rezerwID"]);
            else
                numericUpDownWPLACONO.Value = 0;
            textBoxPrzyjmujacy.Text = dt.Rows[0]["uzytkownik"].ToString();
            // Bit columns map to check boxes: rezerwacja to checkBoxGosc, zaplacono to
            // checkBoxPokojTymczasowy, gotowka to checkBoxNaklNieob.
            checkBoxGosc.Checked = Convert.ToBoolean(dt.Rows[0]["rezerwacja"]);
            checkBoxPokojTymczasowy.Checked = Convert.ToBoolean(dt.Rows[0]["zaplacono"]);
            checkBoxNaklNieob.Checked = Convert.ToBoolean(dt.Rows[0]["gotowka"]);
            textBoxUzytkownikID.Text = dt.Rows[0]["accessID"].ToString();
            textBoxObiekt.Text = dt.Rows[0]["obiekt"].ToString();
            textBoxRezerwacjaID.Text = dt.Rows[0]["rezerwacjaID"].ToString();
            comboBoxRodzaj.SelectedIndex = Convert.ToInt32(dt.Rows[0]["rodzaj"]);
            textBoxNazwafirmy.Text = dt.Rows[0]["nazwafirmy"].ToString();

            // Contact fields and the number are taken from the row only when they are still empty,
            // so values passed to a constructor take priority.
            if (textBoxNazwisko.Text == "")
                textBoxNazwisko.Text = dt.Rows[0]["nazwisko"].ToString();
            if (textBoxTelefon.Text == "")
                textBoxTelefon.Text = dt.Rows[0]["telefon"].ToString();
            if (textBoxEmail.Text == "")
                textBoxEmail.Text = dt.Rows[0]["email"].ToString();

            if (textBoxSymb.Text == "")
                textBoxSymb.Text = dt.Rows[0]["numer"].ToString();

            // kiedy nowy, to nie zamieszczaj
            if (!srNowy)
            {
                // Runs only when the form was not opened through the accessID constructor. Then
                // the row's counts, dates, nights, prices and status replace whatever the controls
                // held.
                numericUpDownLiczbaDoroslych.Value = Convert.ToDecimal(dt.Rows[0]["doroslych"]);
                numericUpDownDzieci.Value = Convert.ToDecimal(dt.Rows[0]["dzieci"]);
                numericUpDownMlodziez.Value = Convert.ToDecimal(dt.Rows[0]["mlodziez"]);
                numericUpDownSeniorzy.Value = Convert.ToDecimal(dt.Rows[0]["seniorzy"]);

                dataOdDateTimerPicker.Value = (DateTime)dt.Rows[0]["dataOd"];
                dataDoDateTimerPicker.Value = (DateTime)dt.Rows[0]["dataDo"];
                numericUpDownNoce.Value = Convert.ToDecimal(dt.Rows[0]["noce"]);

                numericUpDownCena.Text = Convert.ToDecimal(dt.Rows[0]["cena"]).ToString("C");
                numericUpDownWplacono.Text = Convert.ToDecimal(dt.Rows[0]["wplacono"]).ToString("C");
                //
                // proc = fWplacono/fCena*100
                //
                if (Convert.ToDecimal(dt.Rows[0]["cena"]) != 0)
                {
                    numericUpDownPrawocDo.Text = ((Convert.ToDecimal(dt.Rows[0]["wplacono"]) * 100) / Convert.ToDecimal(dt.Rows[0]["cena"])).ToString("C");
                }
                else
                    numericUpDownPrawocDo.Value = 0;


                this.status_id = Convert.ToByte(dt.Rows[0]["status_id"]);
            }

            // rozlicz_id always comes from the row, even for srNowy, so it replaces the value
            // computed in the constructor before the labels are refreshed.
            rozlicz_id = Convert.ToByte(dt.Rows[0]["rozlicz_id"]);
            StatusyRozlicz();

            // Setting this radio button to true clears radioButtonMeldPRUM, because both sit in
            // groupBox1. When false, the designer default of radioButtonMeldPRUM stays.
            radioButtonMeldOK.Checked = Convert.ToBoolean(dt.Rows[0]["meldOK"]);
            // Cleared last, so from now on only user edits trigger the payment recalculations.
            isLoading = false;

        }


        /// <summary>
        /// Only updates the two labels. Status codes 0 to 5 and rozlicz codes 0 to 2 each have
        /// their own text, and any other value falls to the default branch. The codes themselves
        /// are not changed.
        /// </summary>
        private void StatusyRozlicz()
        {
            switch (this.status_id)
            {
                case 0:
                {
                    labelStatusUwaga.Text = "Nieaktywna";
                    break;
                }
                case 1:
                {
                    labelStatusUwaga.Text = "Edytuj 'Zaliczkę'";
                    break;
                }
                case 2:
                {
                    labelStatusUwaga.Text = "Odpis";
                    break;
                }
                case 3:
                {
                    labelStatusUwaga.Text = "Przyjazd";
                    break;
                }
                case 4:
                {
                    labelStatusUwaga.Text = "Wyjazd";
                    break;
                }
                case 5:
                {
                    labelStatusUwaga.Text = "Nie przyjechał";
                    break;
                }
                default:
                {
                    labelStatusUwaga.Text = "Inny";
                    break;
                }


            }

            switch (this.rozlicz_id)
            {
                case 0:
                {
                    labelUzytOp.Text = "Nierozliczona";
                    break;
                }
                case 1:
                {
                    labelUzytOp.Text = "Zaliczka";
                    break;
                }
                case 2:
                {
                    labelUzytOp.Text = "Rozliczona";
                    break;
                }
                default:
                {
                    labelUzytOp.Text = "Oczyść";
                    break;
                }
            }

        }

        //-------------------------------------------------------------------

        private void buttonUsun_Click(object sender, System.EventArgs e)
        {
            // Without a saved row there is nothing to delete, so the dialog stays open and nothing
            // happens.
            if (this.spisRezerwID == 0)
                return;

            String s;
            s = "Delete from spisRezerwacji where  spisRezerwID=@spisRezerwID";
            Command cmdSel = new Command(s);

            cmdSel.AddParameter("@spisRezerwID", SqlDbType.Int, this.spisRezerwID);
            DataBase.Cyrerex.ExecuteNonQuery(cmdSel);

            // DialogResult Yes tells the caller the row was deleted, as opposed to OK for a save
            // or Cancel.
            this.DialogResult = DialogResult.Yes;
            Dispose();
        }

        //-------------------------------------------------------------------

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // If no type is selected, the first one is selected and the method returns without
            // saving, so the user must press OK again.
            if (comboBoxRodzaj.SelectedIndex == -1)
            {
                comboBoxRodzaj.SelectedIndex = 0;
                return;
            }

            // spisRezerwID chooses the statement: 0 inserts a new row, and any other value updates
            // that row.
            if (spisRezerwID == 0)
                SpisRezerwacjiInsert();
            else
                SpisRezerwacjiUpdate();

            this.DialogResult = DialogResult.OK;
            Dispose();
        }

        //-------------------------------------------------------------------

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Only sets the result and closes. Nothing is written to the database.
            this.DialogResult = DialogResult.Cancel;
            Dispose();
        }

        //-------------------------------------------------------------------

        private void SpisRezerwacjiInsert()
        {
            string s;
            // userUserName is written only here, from UserLoginForm.UserName, so the update
            // statement leaves the original value in place.
            s = @"INSERT INTO spisRezerwacji(rezerwID," +
                                   "dataOperacji," +
                                   "uzytkownik," +
                                   "doroslych," +
                                   "dzieci," +
                                   "mlodziez," +
                                   "seniorzy," +
                                   "dataOd," +
                                   "dataDo," +
                                   "noce," +
                                   "nazwisko," +
                                   "telefon," +
                                   "email," +
                                   "rezerwacja," +
                                   "zaplacono," +
                                   "gotowka," +
                                   "accessID," +
                                   "obiekt," +
                                   "numer," +
                                   "rezerwacjaID," +
                                   "rodzaj," +
                                   "nazwafirmy," +
                                   "cena," +
                                   "wplacono," +
                                   "userUserName," +
                                   "status," +
                                   "rozlicz," +
                                   "meldOK"
                                   + ")"
               + "VALUES(@rezerwID,@dataOperacji,@uzytkownik,@doroslych,@dzieci,@mlodziez,@seniorzy,@dataOd,@dataDo,@noce,@nazwisko,@telefon,@email,@rezerwacja,@zaplacono,@gotowka,@accessID,@obiekt,@numer,@rezerwacjaID,@rodzaj,@nazwafirmy,@cena,@wplacono,@userUserName,@status,@rozlicz,@meldOK);";
            Command cmdSel = new Command(s);

            cmdSel.AddParameter("@spisRezerwID", SqlDbType.Int, this.spisRezerwID);
            // The (int) cast drops any fraction of the control's value. The (byte) casts below do
            // the same for the counts and nights.
            cmdSel.AddParameter("@rezerwID", SqlDbType.Int, (int)numericUpDownWPLACONO.Value);
            cmdSel.AddParameter("@dataOperacji", SqlDbType.DateTime, dateObslugi.Value);
            cmdSel.AddParameter("@uzytkownik", SqlDbType.NVarChar, textBoxPrzyjmujacy.Text);
            cmdSel.AddParameter("@doroslych", SqlDbType.TinyInt, (byte)numericUpDownLiczbaDoroslych.Value);
            cmdSel.AddParameter("@dzieci", SqlDbType.TinyInt, (byte)numericUpDownDzieci.Value);
            cmdSel.AddParameter("@mlodziez", SqlDbType.TinyInt, (byte)numericUpDownMlodziez.Value);
            cmdSel.AddParameter("@seniorzy", SqlDbType.TinyInt, (byte)numericUpDownSeniorzy.Value);
            cmdSel.AddParameter("@dataOd", SqlDbType.DateTime, dataOdDateTimerPicker.Value);
            cmdSel.AddParameter("@dataDo", SqlDbType.DateTime, dataDoDateTimerPicker.Value);
            cmdSel.AddParameter("@noce", SqlDbType.TinyInt, (byte)numericUpDownNoce.Value);
            cmdSel.AddParameter("@nazwisko", SqlDbType.NVarChar, textBoxNazwisko.Text);
            cmdSel.AddParameter("@telefon", SqlDbType.NVarChar, textBoxTelefon.Text);
            cmdSel.AddParameter("@email", SqlDbType.NVarChar, textBoxEmail.Text);
            cmdSel.AddParameter("@rezerwacja", SqlDbType.Bit, checkBoxGosc.Checked);
            cmdSel.AddParameter("@zaplacono", SqlDbType.Bit, checkBoxPokojTymczasowy.Checked);
            cmdSel.AddParameter("@gotowka", SqlDbType.Bit, checkBoxNaklNieob.Checked);
            // int.Parse throws FormatException when the read-only text box does not hold a number,
            // before anything is written.
            cmdSel.AddParameter("@accessID", SqlDbType.Int, int.Parse(textBoxUzytkownikID.Text));
            cmdSel.AddParameter("@obiekt", SqlDbType.NVarChar, textBoxObiekt.Text);
            cmdSel.AddParameter("@numer", SqlDbType.NVarChar, textBoxSymb.Text);
            cmdSel.AddParameter("@rezerwacjaID", SqlDbType.Int, int.Parse(textBoxRezerwacjaID.Text));
            cmdSel.AddParameter("@rodzaj", SqlDbType.TinyInt, (byte)comboBoxRodzaj.SelectedIndex);
            cmdSel.AddParameter("@nazwafirmy", SqlDbType.NVarChar, textBoxNazwafirmy.Text);
            // Price and paid amount are passed as the controls' Text rather than their Value.
            cmdSel.AddParameter("@cena", SqlDbType.Decimal, numericUpDownCena.Text);
            cmdSel.AddParameter("@wplacono", SqlDbType.Decimal, numericUpDownWplacono.Text);
            cmdSel.AddParameter("@userUserName", SqlDbType.NVarChar, UserLoginForm.UserName);
            cmdSel.AddParameter("@status", SqlDbType.TinyInt, this.status_id);
            cmdSel.AddParameter("@rozlicz", SqlDbType.TinyInt, this.rozlicz_id);
            cmdSel.AddParameter("@meldOK", SqlDbType.Bit, radioButtonMeldOK.Checked);

            DataBase.Cyrerex.ExecuteNonQuery(cmdSel);

            // The external flag is updated only after the local write returns. The ids come from
            // the text boxes, which Load may have replaced from the stored row.
            DataMeldsLoad(int.Parse(textBoxUzytkownikID.Text), int.Parse(textBoxRezerwacjaID.Text));
        }

        //-------------------------------------------------------------------

        private void SpisRezerwacjiUpdate()
        {
            // Rewrites every edited column of the row chosen by spisRezerwID. userUserName is left
            // out, so it keeps the value set at insert.
            KwSql.Command cmdSel = new KwSql.Command("UPDATE spisRezerwacji " +
    "SET " +
        "rezerwID =@rezerwID ," +
        "dataOperacji=@dataOperacji ," +
        "uzytkownik=@uzytkownik ," +
        "doroslych=@doroslych ," +
        "dzieci=@dzieci ," +
        "mlodziez=@mlodziez ," +
        "seniorzy=@seniorzy ," +
        "dataOd=@dataOd ," +
        "dataDo=@dataDo ," +
        "noce=@noce ," +
        "nazwisko=@nazwisko ," +
        "telefon=@telefon ," +
        "email=@email ," +
        "rezerwacja=@rezerwacja ," +
        "zaplacono=@zaplacono ," +
        "gotowka=@gotowka ," +
        "accessID=@accessID ," +
        "obiekt=@obiekt ," +
        "numer=@numer ," +
        "rezerwacjaID=@rezerwacjaID ," +
        "rodzaj=@rodzaj ," +
        "nazwafirmy=@nazwafirmy," +
        "cena=@cena, " +
        "wplacono=@wplacono, " +
        "status=@status, " +
        "rozlicz=@rozlicz, " +
        "meldOK=@meldOK " +
    "WHERE spisRezerwID=@spisRezerwID");

        cmdSel.AddParameter("@spisRezerwID", SqlDbType.Int, this.spisRezerwID);
        cmdSel.AddParameter("@rezerwID", SqlDbType.Int, (int)numericUpDownWPLACONO.Value);
        cmdSel.AddParameter("@dataOperacji", SqlDbType.DateTime, dateObslugi.Value);
        cmdSel.AddParameter("@uzytkownik", SqlDbType.NVarChar, textBoxPrzyjmujacy.Text);
        cmdSel.AddParameter("@doroslych", SqlDbType.TinyInt, (byte)numericUpDownLiczbaDoroslych.Value);
        cmdSel.AddParameter("@dzieci", SqlDbType.TinyInt, (byte)numericUpDownDzieci.Value);
        cmdSel.AddParameter("@mlodziez", SqlDbType.TinyInt, (byte)numericUpDownMlodziez.Value);
        cmdSel.AddParameter("@seniorzy", SqlDbType.TinyInt, (byte)numericUpDownSeniorzy.Value);
        cmdSel.AddParameter("@dataOd", SqlDbType.DateTime, dataOdDateTimerPicker.Value);
        cmdSel.AddParameter("@dataDo", SqlDbType.DateTime, dataDoDateTimerPicker.Value);
        cmdSel.AddParameter("@noce", SqlDbType.TinyInt, (byte)numericUpDownNoce.Value);
        cmdSel.AddParameter("@nazwisko", SqlDbType.NVarChar, textBoxNazwisko.Text);
        cmdSel.AddParameter("@telefon", SqlDbType.NVarChar, textBoxTelefon.Text);
        cmdSel.AddParameter("@email", SqlDbType.NVarChar, textBoxEmail.Text);
        cmdSel.AddParameter("@rezerwacja", SqlDbType.Bit, checkBoxGosc.Checked);
        cmdSel.AddParameter("@zaplacono", SqlDbType.Bit, checkBoxPokojTymczasowy.Checked);
        cmdSel.AddParameter("@gotowka", SqlDbType.Bit, checkBoxNaklNieob.Checked);
        cmdSel.AddParameter("@accessID", SqlDbType.Int, textBoxUzytkownikID.Text);
        cmdSel.AddParameter("@obiekt", SqlDbType.NVarChar, textBoxObiekt.Text);
        cmdSel.AddParameter("@numer", SqlDbType.NVarChar, textBoxSymb.Text);
        cmdSel.AddParameter("@rezerwacjaID", SqlDbType.Int, textBoxRezerwacjaID.Text);
        cmdSel.AddParameter("@rodzaj", SqlDbType.TinyInt, (byte)comboBoxRodzaj.SelectedIndex);
        cmdSel.AddParameter("@nazwafirmy", SqlDbType.NVarChar, textBoxNazwafirmy.Text);
        cmdSel.AddParameter("@cena", SqlDbType.Decimal, numericUpDownCena.Text);
        cmdSel.AddParameter("@wplacono", SqlDbType.Decimal, numericUpDownWplacono.Text);
        cmdSel.AddParameter("@status", SqlDbType.TinyInt, this.status_id);
        cmdSel.AddParameter("@rozlicz", SqlDbType.TinyInt, this.rozlicz_id);
        cmdSel.AddParameter("@meldOK", SqlDbType.Bit, radioButtonMeldOK.Checked);

        DataBase.Cyrerex.ExecuteNonQuery(cmdSel);

        // Follows the same order as the insert: local row first, then the external flag.
        DataMeldsLoad(int.Parse(textBoxUzytkownikID.Text), int.Parse(textBoxRezerwacjaID.Text));

        }


        /// <summary>
        /// Reads the connection data for the access id from CIxvaToAccess and sets the external
        /// flag for this reservation. It returns quietly when the access row is missing or the
        /// connection fails, so a save never fails for these reasons. It also replaces the shared
        /// AdminAcessForm object name, AdminAcessForm.accessID and DataBase.Basic.
        /// </summary>
        private void DataMeldsLoad(int accessID, int rezewID)
        {
            //
            // pojedyncza rezerwacja w zewnętrznej, jeżeli chce/jest ona przekazana do systemu meldunkowego
            //

            Command cmdSel = new Command("SELECT * FROM [CIxvaToAccess] where accessID=@accessID");
            cmdSel.AddParameter("@accessID", SqlDbType.Int, accessID);

            DataTable dtHotel = DataBase.Cyrerex.ExecuteDataTable(cmdSel);

            if (dtHotel.Rows.Count == 0)
                return;

            // The shared AdminAcessForm values are replaced before the connection is tried, so
            // they change even when Connect fails.
            AdminAcessForm.ObjectName = dtHotel.Rows[0]["accessNazwaObiektu"].ToString();
            AdminAcessForm.accessID = (int)dtHotel.Rows[0]["accessID"];

            bool b;
            // Each call creates a new CMySQL, which replaces whatever DataBase.Basic held before.
            DataBase.Basic = new CMySQL();
            b = DataBase.Basic.Connect(dtHotel.Rows[0]["accessAdresSerwera"].ToString(),
                                       dtHotel.Rows[0]["accessNazwaBazy"].ToString(),
                                       dtHotel.Rows[0]["accessUzytkownik"].ToString(),
                                       dtHotel.Rows[0]["accessHaslo"].ToString());

            if (b == false)
                return;

            // Sets jest_ixvato on the external row whose ID equals the reservation id in
            // textBoxRezerwacjaID, using the current state of radioButtonMeldOK.
            cmdSel = new Command("UPDATE hotel_reservations SET jest_ixvato=@meldOK WHERE ID=@id_r");
            cmdSel.AddParameter("@id_r", SqlDbType.Int, int.Parse(textBoxRezerwacjaID.Text));
            cmdSel.AddParameter("@meldOK", SqlDbType.Bit, radioButtonMeldOK.Checked);
            DataBase.Basic.ExecuteNonQuery(cmdSel);

        }



        /// <summary>
        /// Index 0 opens a mailto link with textBoxNazwisko as the subject. Indices 1 to 4, and -1
        /// since it is also &lt;= 4, add the date range to the subject and the name as the body.
        /// Any other index builds no link and nothing is opened.
        /// </summary>
        private void LinkLabelEmail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            String s;
            if (comboBoxRodzaj.SelectedIndex == 0)
                s = "mailto:" + Uri.EscapeDataString(textBoxEmail.Text) + "?subject=" + Uri.EscapeDataString(textBoxNazwisko.Text);
            else if (comboBoxRodzaj.SelectedIndex <= 4)
                s = "mailto:" + Uri.EscapeDataString(textBoxEmail.Text) + "?subject=Zapytanie o wolny pokój "
                    + dataOdDateTimerPicker.Value.ToShortDateString()
                    + " - " + dataDoDateTimerPicker.Value.ToShortDateString()
                    + "&Body=" + Uri.EscapeDataString(textBoxNazwisko.Text);
            else
                s = "";

            if (s != "")
                System.Diagnostics.Process.Start(s);
        }


        /// <summary>
        /// Deletes every row with this rezerwacjaID under the current shared
        /// AdminAcessForm.accessID, and shows a message when no row was affected.
        /// </summary>
        public static void Usun(int rezerwID)
        {
            String s;
            s = "Delete from spisRezerwacji where rezerwacjaID = @rezerwacjaID and accessID=@accessID";
            Command cmdSel = new Command(s);

            cmdSel.AddParameter("@rezerwacjaID", SqlDbType.Int, rezerwID);
            cmdSel.AddParameter("@accessID", SqlDbType.Int, AdminAcessForm.accessID);

            if (DataBase.Cyrerex.ExecuteNonQuery(cmdSel) == 0)
            {
                MessageBox.Show("Brak rezerwacji do usunięcia");
            }
        }


        /// <summary>
        /// Sets status to 5 on the rows matching the reservation and the shared accessID whose
        /// rozlicz is 0, 1 or 2. Rows with other rozlicz values are left alone. A message is shown
        /// when no row changed.
        /// </summary>
        public static void Popraw(int rezerwID)
        {
            String s;
            s = "Update spisRezerwacji "
                                + "set status=@status where accessID=@accessID and rezerwacjaID=@rezerwacjaID and rozlicz in(0,1,2)";
            Command cmdSel = new Command(s);

            cmdSel.AddParameter("@accessID", SqlDbType.Int, AdminAcessForm.accessID);
            cmdSel.AddParameter("@rezerwacjaID", SqlDbType.Int, rezerwID);
            cmdSel.AddParameter("@status", SqlDbType.TinyInt, 5);

            if (DataBase.Cyrerex.ExecuteNonQuery(cmdSel) == 0)
            {
                MessageBox.Show("Brak do korekty");
            }
        }

        //-------------------------------------------------------------------

        private void numericUpDownCena_ValueChanged(object sender, System.EventArgs e)
        {
            if (isLoading)
                return;

            // The paid amount follows price × percentage / 100. For example, a price of 400 with
            // 25 gives 100. This raises the paid control's own ValueChanged, which recomputes the
            // percentage from the new amount.
            numericUpDownWplacono.Value = numericUpDownCena.Value * numericUpDownPrawocDo.Value  / 100;

        }

        //-------------------------------------------------------------------

        private void numericUpDownPrawocDo_ValueChanged(object sender, System.EventArgs e)
        {
            if (isLoading)
                return;

            // Same formula as the price handler, run when the percentage changes.
            numericUpDownWplacono.Value = numericUpDownCena.Value * numericUpDownPrawocDo.Value / 100;

        }

        //-------------------------------------------------------------------

        private void numericUpDownWplacono_ValueChanged(object sender, System.EventArgs e)
        {
            if (isLoading)
                return;

            // With a price of 0 there is no percentage to compute, so the percentage control is
            // left as it is.
            if (numericUpDownCena.Value != 0)
            {
                decimal proc = numericUpDownWplacono.Value * 100 / numericUpDownCena.Value;
                // NumericUpDown rejects a Value above Maximum, so Maximum is raised first. For
                // example, paying 600 on a price of 300 gives 200 and lifts the limit to 200.
                if (proc > numericUpDownPrawocDo.Maximum)
                    numericUpDownPrawocDo.Maximum = proc;
                numericUpDownPrawocDo.Value = proc;
            }
        }

        //-------------------------------------------------------------------

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose. The button handlers above
            // call Dispose() to close the dialog.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label12;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpisRezerwacjiForm));
            this.labelHeadStatus = new System.Windows.Forms.Label();
            this.labelHeadRozlicz = new System.Windows.Forms.Label();
            this.labelCaptionRozlicz = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.dateObslugi = new System.Windows.Forms.DateTimePicker();
            this.textBoxPrzyjmujacy = new System.Windows.Forms.TextBox();
            this.dataOdDateTimerPicker = new System.Windows.Forms.DateTimePicker();
            this.dataDoDateTimerPicker = new System.Windows.Forms.DateTimePicker();
            this.textBoxNazwisko = new System.Windows.Forms.TextBox();
            this.textBoxTelefon = new System.Windows.Forms.TextBox();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.checkBoxPokojTymczasowy = new System.Windows.Forms.CheckBox();
            this.checkBoxNaklNieob = new System.Windows.Forms.CheckBox();
            this.textBoxUzytkownikID = new System.Windows.Forms.TextBox();
            this.textBoxObiekt = new System.Windows.Forms.TextBox();
            this.textBoxRezerwacjaID = new System.Windows.Forms.TextBox();
            this.comboBoxRodzaj = new System.Windows.Forms.ComboBox();
            this.textBoxNazwafirmy = new System.Windows.Forms.TextBox();
            this.linkLabelEmail = new System.Windows.Forms.LinkLabel();
            this.buttonUsun = new System.Windows.Forms.Button();
            this.numericUpDownNoce = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLiczbaDoroslych = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDzieci = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMlodziez = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSeniorzy = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownCena = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPrawocDo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownWplacono = new System.Windows.Forms.NumericUpDown();
            this.checkBoxGosc = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownWPLACONO = new System.Windows.Forms.NumericUpDown();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBoxSymb = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelInicjOZ = new System.Windows.Forms.Label();
            this.labelStatusUwaga = new System.Windows.Forms.Label();
            this.labelUzytOp = new System.Windows.Forms.Label();
            this.radioButtonMeldPRUM = new System.Windows.Forms.RadioButton();
            this.radioButtonMeldOK = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label18 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label22 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label23 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label24 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label25 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label26 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiczbaDoroslych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDzieci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMlodziez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSeniorzy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrawocDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWplacono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWPLACONO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // label12
            //
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            //
            // label13
            //
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            //
            // label14
            //
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            //
            // labelHeadStatus
            //
            resources.ApplyResources(this.labelHeadStatus, "labelHeadStatus");
            this.labelHeadStatus.Name = "labelHeadStatus";
            //
            // labelHeadRozlicz
            //
            resources.ApplyResources(this.labelHeadRozlicz, "labelHeadRozlicz");
            this.labelHeadRozlicz.Name = "labelHeadRozlicz";
            //
            // labelCaptionRozlicz
            //
            resources.ApplyResources(this.labelCaptionRozlicz, "labelCaptionRozlicz");
            this.labelCaptionRozlicz.Name = "labelCaptionRozlicz";
            //
            // label15
            //
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            //
            // label16
            //
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            //
            // label17
            //
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            //
            // label18
            //
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            //
            // label19
            //
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            //
            // label20
            //
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            //
            // label21
            //
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            //
            // label22
            //
            resources.ApplyResources(label22, "label22");
            label22.Name = "label22";
            //
            // label23
            //
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            //
            // label24
            //
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            //
            // label25
            //
            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";
            //
            // label26
            //
            resources.ApplyResources(label26, "label26");
            label26.Name = "label26";
            //
            // buttonCancel
            //
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = IxvaTo.Properties.Resources.button_cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            //
            // buttonOk
            //
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Image = IxvaTo.Properties.Resources._checked;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOK_Click);
            //
            // dateObslugi
            //
            resources.ApplyResources(this.dateObslugi, "dateObslugi");
            this.dateObslugi.Name = "dateObslugi";
            //
            // textBoxPrzyjmujacy
            //
            resources.ApplyResources(this.textBoxPrzyjmujacy, "textBoxPrzyjmujacy");
            this.textBoxPrzyjmujacy.Name = "textBoxPrzyjmujacy";
            //
            // dataOdDateTimerPicker
            //
            resources.ApplyResources(this.dataOdDateTimerPicker, "dataOdDateTimerPicker");
            this.dataOdDateTimerPicker.Name = "dataOdDateTimerPicker";
            //
            // dataDoDateTimerPicker
            //
            resources.ApplyResources(this.dataDoDateTimerPicker, "dataDoDateTimerPicker");
            this.dataDoDateTimerPicker.Name = "dataDoDateTimerPicker";
            //
            // textBoxNazwisko
            //
            resources.ApplyResources(this.textBoxNazwisko, "textBoxNazwisko");
            this.textBoxNazwisko.Name = "textBoxNazwisko";
            //
            // textBoxTelefon
            //
            resources.ApplyResources(this.textBoxTelefon, "textBoxTelefon");
            this.textBoxTelefon.Name = "textBoxTelefon";
            //
            // textBoxEmail
            //
            resources.ApplyResources(this.textBoxEmail, "textBoxEmail");
            this.textBoxEmail.Name = "textBoxEmail";
            //
            // checkBoxPokojTymczasowy
            //
            resources.ApplyResources(this.checkBoxPokojTymczasowy, "checkBoxPokojTymczasowy");
            this.checkBoxPokojTymczasowy.Name = "checkBoxPokojTymczasowy";
            this.checkBoxPokojTymczasowy.UseVisualStyleBackColor = true;
            //
            // checkBoxNaklNieob
            //
            resources.ApplyResources(this.checkBoxNaklNieob, "checkBoxNaklNieob");
            this.checkBoxNaklNieob.Name = "checkBoxNaklNieob";
            this.checkBoxNaklNieob.UseVisualStyleBackColor = true;
            //
            // textBoxUzytkownikID
            //
            resources.ApplyResources(this.textBoxUzytkownikID, "textBoxUzytkownikID");
            this.textBoxUzytkownikID.Name = "textBoxUzytkownikID";
            this.textBoxUzytkownikID.ReadOnly = true;
            //
            // textBoxObiekt
            //
            resources.ApplyResources(this.textBoxObiekt, "textBoxObiekt");
            this.textBoxObiekt.Name = "textBoxObiekt";
            this.textBoxObiekt.ReadOnly = true;
            //
            // textBoxRezerwacjaID
            //
            resources.ApplyResources(this.textBoxRezerwacjaID, "textBoxRezerwacjaID");
            this.textBoxRezerwacjaID.Name = "textBoxRezerwacjaID";
            this.textBoxRezerwacjaID.ReadOnly = true;
            //
            // comboBoxRodzaj
            //
            resources.ApplyResources(this.comboBoxRodzaj, "comboBoxRodzaj");
            this.comboBoxRodzaj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.comboBoxRodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRodzaj.FormattingEnabled = true;
            this.comboBoxRodzaj.Items.AddRange(new object[] {
            resources.GetString("comboBoxRodzaj.Items"),
            resources.GetString("comboBoxRodzaj.Items1"),
            resources.GetString("comboBoxRodzaj.Items2"),
            resources.GetString("comboBoxRodzaj.Items3"),
            resources.GetString("comboBoxRodzaj.Items4"),
            resources.GetString("comboBoxRodzaj.Items5"),
            resources.GetString("comboBoxRodzaj.Items6")});
            this.comboBoxRodzaj.Name = "comboBoxRodzaj";
            //
            // textBoxNazwafirmy
            //
            resources.ApplyResources(this.textBoxNazwafirmy, "textBoxNazwafirmy");
            this.textBoxNazwafirmy.Name = "textBoxNazwafirmy";
            //
            // linkLabelEmail
            //
            resources.ApplyResources(this.linkLabelEmail, "linkLabelEmail");
            this.linkLabelEmail.Name = "linkLabelEmail";
            this.linkLabelEmail.TabStop = true;
            this.linkLabelEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelEmail_LinkClicked);
            //
            // buttonUsun
            //
            resources.ApplyResources(this.buttonUsun, "buttonUsun");
            this.buttonUsun.Image = IxvaTo.Properties.Resources.del;
            this.buttonUsun.Name = "buttonUsun";
            this.buttonUsun.UseVisualStyleBackColor = true;
            this.buttonUsun.Click += new System.EventHandler(this.buttonUsun_Click);
            //
            // numericUpDownNoce
            //
            resources.ApplyResources(this.numericUpDownNoce, "numericUpDownNoce");
            this.numericUpDownNoce.Name = "numericUpDownNoce";
            //
            // numericUpDownLiczbaDoroslych
            //
            resources.ApplyResources(this.numericUpDownLiczbaDoroslych, "numericUpDownLiczbaDoroslych");
            this.numericUpDownLiczbaDoroslych.Name = "numericUpDownLiczbaDoroslych";
            //
            // numericUpDownDzieci
            //
            resources.ApplyResources(this.numericUpDownDzieci, "numericUpDownDzieci");
            this.numericUpDownDzieci.Name = "numericUpDownDzieci";
            //
            // numericUpDownMlodziez
            //
            resources.ApplyResources(this.numericUpDownMlodziez, "numericUpDownMlodziez");
            this.numericUpDownMlodziez.Name = "numericUpDownMlodziez";
            //
            // numericUpDownSeniorzy
            //
            resources.ApplyResources(this.numericUpDownSeniorzy, "numericUpDownSeniorzy");
            this.numericUpDownSeniorzy.Name = "numericUpDownSeniorzy";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            //
            // numericUpDownCena
            //
            resources.ApplyResources(this.numericUpDownCena, "numericUpDownCena");
            this.numericUpDownCena.DecimalPlaces = 2;
            this.numericUpDownCena.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDownCena.Name = "numericUpDownCena";
            this.numericUpDownCena.ValueChanged += new System.EventHandler(this.numericUpDownCena_ValueChanged);
            //
            // numericUpDownPrawocDo
            //
            resources.ApplyResources(this.numericUpDownPrawocDo, "numericUpDownPrawocDo");
            this.numericUpDownPrawocDo.Name = "numericUpDownPrawocDo";
            this.numericUpDownPrawocDo.ValueChanged += new System.EventHandler(this.numericUpDownPrawocDo_ValueChanged);
            //
            // numericUpDownWplacono
            //
            resources.ApplyResources(this.numericUpDownWplacono, "numericUpDownWplacono");
            this.numericUpDownWplacono.DecimalPlaces = 2;
            this.numericUpDownWplacono.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDownWplacono.Name = "numericUpDownWplacono";
            this.numericUpDownWplacono.ValueChanged += new System.EventHandler(this.numericUpDownWplacono_ValueChanged);
            //
            // checkBoxGosc
            //
            resources.ApplyResources(this.checkBoxGosc, "checkBoxGosc");
            this.checkBoxGosc.Name = "checkBoxGosc";
            this.checkBoxGosc.UseVisualStyleBackColor = true;
            //
            // label11
            //
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            //
            // numericUpDownWPLACONO
            //
            resources.ApplyResources(this.numericUpDownWPLACONO, "numericUpDownWPLACONO");
            this.numericUpDownWPLACONO.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownWPLACONO.Name = "numericUpDownWPLACONO";
            //
            // pictureBox1
            //
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            //
            // textBoxSymb
            //
            resources.ApplyResources(this.textBoxSymb, "textBoxSymb");
            this.textBoxSymb.Name = "textBoxSymb";
            this.textBoxSymb.ReadOnly = true;
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.LightGray;
            this.label4.ForeColor = System.Drawing.Color.Fuchsia;
            this.label4.Name = "label4";
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.LightGray;
            this.label5.ForeColor = System.Drawing.Color.Fuchsia;
            this.label5.Name = "label5";
            //
            // label6
            //
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.LightGray;
            this.label6.ForeColor = System.Drawing.Color.Fuchsia;
            this.label6.Name = "label6";
            //
            // label7
            //
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.LightGray;
            this.label7.ForeColor = System.Drawing.Color.Fuchsia;
            this.label7.Name = "label7";
            //
            // label8
            //
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.LightGray;
            this.label8.ForeColor = System.Drawing.Color.Fuchsia;
            this.label8.Name = "label8";
            //
            // labelInicjOZ
            //
            resources.ApplyResources(this.labelInicjOZ, "labelInicjOZ");
            this.labelInicjOZ.BackColor = System.Drawing.Color.LightGray;
            this.labelInicjOZ.ForeColor = System.Drawing.Color.Fuchsia;
            this.labelInicjOZ.Name = "labelInicjOZ";
            //
            // labelStatusUwaga
            //
            resources.ApplyResources(this.labelStatusUwaga, "labelStatusUwaga");
            this.labelStatusUwaga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStatusUwaga.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.labelStatusUwaga.Name = "labelStatusUwaga";
            //
            // labelUzytOp
            //
            resources.ApplyResources(this.labelUzytOp, "labelUzytOp");
            this.labelUzytOp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelUzytOp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.labelUzytOp.Name = "labelUzytOp";
            //
            // radioButtonMeldPRUM
            //
            resources.ApplyResources(this.radioButtonMeldPRUM, "radioButtonMeldPRUM");
            this.radioButtonMeldPRUM.Checked = true;
            this.radioButtonMeldPRUM.Name = "radioButtonMeldPRUM";
            this.radioButtonMeldPRUM.TabStop = true;
            this.radioButtonMeldPRUM.UseVisualStyleBackColor = true;
            //
            // radioButtonMeldOK
            //
            resources.ApplyResources(this.radioButtonMeldOK, "radioButtonMeldOK");
            this.radioButtonMeldOK.Name = "radioButtonMeldOK";
            this.radioButtonMeldOK.UseVisualStyleBackColor = true;
            //
            // groupBox1
            //
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radioButtonMeldOK);
            this.groupBox1.Controls.Add(this.labelStatusUwaga);
            this.groupBox1.Controls.Add(this.radioButtonMeldPRUM);
            this.groupBox1.Controls.Add(this.labelUzytOp);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            //
            // SpisRezerwacjiForm
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.labelInicjOZ);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.numericUpDownWPLACONO);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.checkBoxNaklNieob);
            this.Controls.Add(this.numericUpDownWplacono);
            this.Controls.Add(this.numericUpDownPrawocDo);
            this.Controls.Add(this.numericUpDownCena);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownSeniorzy);
            this.Controls.Add(this.numericUpDownMlodziez);
            this.Controls.Add(this.numericUpDownDzieci);
            this.Controls.Add(this.numericUpDownLiczbaDoroslych);
            this.Controls.Add(this.numericUpDownNoce);
            this.Controls.Add(this.linkLabelEmail);
            this.Controls.Add(label12);
            this.Controls.Add(this.dateObslugi);
            this.Controls.Add(label26);
            this.Controls.Add(label13);
            this.Controls.Add(this.textBoxPrzyjmujacy);
            this.Controls.Add(label14);
            this.Controls.Add(this.labelHeadStatus);
            this.Controls.Add(this.labelHeadRozlicz);
            this.Controls.Add(this.labelCaptionRozlicz);
            this.Controls.Add(label15);
            this.Controls.Add(this.dataOdDateTimerPicker);
            this.Controls.Add(label16);
            this.Controls.Add(this.dataDoDateTimerPicker);
            this.Controls.Add(label17);
            this.Controls.Add(label18);
            this.Controls.Add(this.textBoxNazwisko);
            this.Controls.Add(label19);
            this.Controls.Add(this.textBoxTelefon);
            this.Controls.Add(label20);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(label21);
            this.Controls.Add(this.checkBoxGosc);
            this.Controls.Add(this.checkBoxPokojTymczasowy);
            this.Controls.Add(this.textBoxUzytkownikID);
            this.Controls.Add(label25);
            this.Controls.Add(label22);
            this.Controls.Add(this.textBoxSymb);
            this.Controls.Add(this.textBoxObiekt);
            this.Controls.Add(label23);
            this.Controls.Add(this.textBoxRezerwacjaID);
            this.Controls.Add(this.comboBoxRodzaj);
            this.Controls.Add(label24);
            this.Controls.Add(this.textBoxNazwafirmy);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonUsun);
            this.Controls.Add(this.buttonOk);
            this.Name = "SpisRezerwacjiForm";
            this.Load += new System.EventHandler(this.SpisRezerwacjiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiczbaDoroslych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDzieci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMlodziez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSeniorzy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrawocDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWplacono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWPLACONO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
