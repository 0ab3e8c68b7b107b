/*
 * Lets a user create or edit a vehicle record and link it to a client. The constructors set the
 * ids and fill the boxes. Load then fills the type list, the known client and the client's
 * vehicles, and in edit mode the history grid. Typing at least three characters in the
 * registration or name box runs a database search. More typing narrows the cached rows with a
 * filter. Clicking a row copies its values into the boxes and sets _klient_id or _sam_id. OK saves
 * through editSamochod, stores the result in public fields and in the caller's row view, and
 * disposes the form. The formLoad flag is shared by every handler, and dataParkujacy shows either
 * registration search results or the chosen client's vehicles, whichever was loaded last.
 */
using KwSql;
using IxvaTo;
using IxvaTo.mod_user;
using IxvaTo.Properties;
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace IxvaTo.mod_camping
{
    /// <summary>
    /// Dialog for adding or editing one vehicle and tying it to a client. _sam_id == 0 means the
    /// next save inserts a new row; any other value means it updates that row.
    /// </summary>
    public class SamochodForm : Form
    {
        /// <summary>
        /// The client the vehicle is tied to, where 0 means none is chosen and editSamochod will
        /// not save. It is set by the constructors and by clicking a client or vehicle row. Typing
        /// in the name box or pressing Clear resets it to 0.
        /// </summary>
        public int _klient_id;

        /// <summary>
        /// After an insert, editSamochod stores the id read back from the database here, so the
        /// caller can read the new id once OK returns.
        /// </summary>
        public int _sam_id;

        /// <summary>
        /// _typ, _marka and _rejestracja stay null until a save succeeds. Then they are copied from
        /// the controls for the caller to read.
        /// </summary>
        public string _typ;

        /// <summary>
        /// In edit mode this holds the type read from the caller's row until Load selects it in
        /// comboTyp. After a save it holds the saved type.
        /// </summary>
        public int _typ_id;

        public string _marka;

        public string _rejestracja;

        /// <summary>
        /// While true, the TextChanged handlers return at once. Set it around every programmatic
        /// text change so filling the boxes from a row does not start a new search or reset
        /// _klient_id.
        /// </summary>
        private bool formLoad = true;

        /// <summary>
        /// Set only by the DataRowView constructor and null for the klient_id constructor, so saved
        /// values are written back only in the first case.
        /// </summary>
        private DataRowView _viewSamochod;

        /// <summary>
        /// Set only in Load when the client is already known, so the first FillKlient runs a fresh
        /// query instead of filtering the single-client table loaded there.
        /// </summary>
        private bool programChange2;

        /// <summary>
        /// The rows behind dataParkujacy, from either a registration query or FillMeldHistory. Null
        /// means the next registration search must query instead of filter.
        /// </summary>
        private DataTable tableSamochod;

        /// <summary>
        /// Loaded once in Load and bound to comboTyp through bindingTypSamochod.
        /// </summary>
        private DataTable tableTypSamochod;

        /// <summary>
        /// Cache for the client name search, where null forces the next search to query the
        /// database.
        /// </summary>
        private DataTable tableKlient;

        /// <summary>
        /// Built by FillSamochodHistory with an extra status column and shown in dataMeldunki.
        /// </summary>
        private DataTable tableParkujacy;

        /// <summary>
        /// Each grid has its own BindingSource, so a filter can be set or removed without touching
        /// the table. bindingSamochod feeds dataParkujacy, bindingKlient feeds dataKlient and
        /// bindingParkujacy feeds dataMeldunki.
        /// </summary>
        private BindingSource bindingSamochod = new BindingSource();

        private BindingSource bindingTypSamochod = new BindingSource();

        private BindingSource bindingKlient = new BindingSource();

        private BindingSource bindingParkujacy = new BindingSource();

        private IContainer components = null;

        private TextBox textRejSam;

        private Label label1;

        private TextBox textMarka;

        private Label label5;

        private Button buttonOk;

        private Button buttonClear;

        private Label label2;

        private TextBox textNazwa;

        private Button buttonCancel;

        private Label label3;

        private ComboBox comboTyp;

        private GroupBox groupBox1;

        private GroupBox groupBox2;

        private GroupBox groupBox3;

        private DataGridView dataKlient;

        private DataGridView dataMeldunki;

        private SplitContainer splitContainer1;

        private Label labelEdit;

        /// <summary>
        /// Has no Tick handler until Load adds one in edit mode. Only editInfo enables it, so in
        /// insert mode it never runs.
        /// </summary>
        private Timer timer1;

        private Button buttonHotel;

        private ToolTip toolTipInfo;

        private ReportViewer reportViewer1;

        private Label label12;

        private Label label22;

        private Label label21;

        private Label label23;

        private Label label9;

        private Label label8;

        private Label label7;

        private Label label6;

        private Label label11;

        private Label label15;

        private Label label16;

        private Label label17;

        private Label label18;

        private Label label10;

        private Label label19;

        private Label label20;

        private Label label14;

        private Label label25;

        /// <summary>
        /// Clicking a row here loads that vehicle for editing, whether the row came from a
        /// registration search or from the client's vehicle list.
        /// </summary>
        private DataGridView dataParkujacy;

        /// <summary>
        /// Each TextChanged handler shows this label before its search and hides it again after the
        /// search returns.
        /// </summary>
        private Label labelSzukam;

        /// <summary>
        /// A new vehicle for the given client.
        /// </summary>
        public SamochodForm(int klient_id)
        {
            InitializeComponent();
            // _sam_id stays 0, so Load skips the edit setup and a save inserts. A non-zero client
            // id makes Load fill the name box and the vehicle list.
            _klient_id = klient_id;
        }

        /// <summary>
        /// The row view must hold an id column. When it is 0 only the id is read and the other
        /// fields are ignored, so an empty row can be passed for a new vehicle. The same view gets
        /// the saved values back in editSamochod.
        /// </summary>
        public SamochodForm(DataRowView viewSamochod)
        {
            InitializeComponent();
            // This is an unboxing cast, so the id column must hold an int; DBNull or any other
            // type throws here.
            _sam_id = (int)viewSamochod[ResourceTextLoader.FetchText(1111212843, 1589820675, 848838448)];
            _viewSamochod = viewSamochod;
            if (_sam_id != 0)
            {
                // Setting the text boxes here does not start searches, because formLoad starts out
                // true and stays true until the end of Load.
                _klient_id = (int)viewSamochod[ResourceTextLoader.FetchText(363818737, 1589820785, 848838452)];
                textRejSam.Text = viewSamochod[ResourceTextLoader.FetchText(2027907421, 1589820763, 848838448)].ToString();
                // The type id is only stored here, because comboTyp has no items until Load binds
                // it. Load selects this value after binding.
                _typ_id = Convert.ToInt32(viewSamochod[ResourceTextLoader.FetchText(44956773, 1589820759, 848838442)]);
                textMarka.Text = viewSamochod[ResourceTextLoader.FetchText(1446103299, 1589820749, 848838444)].ToString();
                // Clearing is hidden when editing, because it would turn the edit into an insert.
                buttonClear.Visible = false;
            }

        }

        /// <summary>
        /// The order matters. init sets up OK by user type. The type list must be bound before
        /// _typ_id is selected. The known client and vehicles load next, then the edit-mode history
        /// and blinking. formLoad is cleared last.
        /// </summary>
        private void SamochodForm_Load(object sender, EventArgs e)
        {
            init();

            Command command = new Command(ResourceTextLoader.FetchText(273311323, 1589815057, 848838430));
            // editSamochod casts SelectedValue to int, so the value member chosen below must be an
            // int column of this table.
            tableTypSamochod = DataBase.Basic.ExecuteDataTable(command);

            bindingTypSamochod.DataSource = tableTypSamochod;
            comboTyp.DataSource = bindingTypSamochod;
            comboTyp.ValueMember = ResourceTextLoader.FetchText(1282567054, 1589815053, 848838442);
            comboTyp.DisplayMember = ResourceTextLoader.FetchText(1249711249, 1589815163, 848838444);
            if (_sam_id != 0)
            {
                // Selecting by value works only now that DataSource and ValueMember are set on the
                // line above.
                comboTyp.SelectedValue = _typ_id;
            }

            // Loading the known client also sets textNazwa.Text. This is safe only because
            // formLoad is still true, so _klient_id is not reset. This code takes Rows[0] and
            // assumes the lookup returns at least one row.
            if (_klient_id != 0)
            {

                programChange2 = true;
                command = new Command(ResourceTextLoader.FetchText(1907130540, 1589815271, 848838586));
                command.AddParameter(ResourceTextLoader.FetchText(659930928, 1589815253, 848838452), SqlDbType.Int, _klient_id);
                // The client is looked up by a parameterised id, unlike the name search, which
                // pastes text into the query.
                tableKlient = DataBase.Basic.ExecuteDataTable(command);
                bindingKlient.DataSource = tableKlient;
                dataKlient.DataSource = bindingKlient;
                textNazwa.Text = tableKlient.Rows[0][ResourceTextLoader.FetchText(1523625482, 1589815237, 848838454)].ToString();

                // Fills dataParkujacy with this client's vehicles in both insert and edit mode.
                FillMeldHistory(_klient_id);
            }

            if (_sam_id != 0)
            {
                // Needs _klient_id set above, because the history query is keyed by client.
                FillSamochodHistory();
                // This overrides the 2000 ms set in InitializeComponent, so the edit label blinks
                // once a second.
                timer1.Interval = 1000;
                // This handler is attached only here. In edit mode every tick toggles labelEdit,
                // so with the 1000 ms interval it shows and hides once a second.
                timer1.Tick += delegate (object s, EventArgs ev)
                {
                    labelEdit.Visible = !labelEdit.Visible;
                };
                editInfo(edit: true);
            }

            // formLoad is cleared last, so only the user's own typing from here on triggers
            // searches.
            textRejSam.Select();
            formLoad = false;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // When editSamochod returns false the dialog stays open with the user's input, so it
            // can be corrected and OK pressed again.
            if (editSamochod())
            {
                base.DialogResult = DialogResult.OK;
                // Dispose is called after setting DialogResult, so the caller must read the public
                // result fields (_sam_id, _marka and the others) before relying on the form's
                // controls.
                Dispose();
            }
        }

        /// <summary>
        /// Returns true only when a row was written. Saving is refused when the make is empty, the
        /// registration is shorter than 3 characters, or no client is chosen; the last two cases
        /// return false without any message.
        /// </summary>
        private bool editSamochod()
        {
            // Only the length is checked, so a make made only of spaces passes.
            if (textMarka.Text.Length < 1)
            {
                MessageBox.Show(ResourceTextLoader.FetchText(2052065770, 1589813595, 848838412));
                return false;
            }

            // Three characters is also the length at which the registration and name searches
            // start.
            if (textRejSam.Text.Length >= 3 && _klient_id != 0)
            {
                // The duplicate check runs only for inserts. When editing, the registration may be
                // changed to one already used by another vehicle without this check.
                if (_sam_id == 0)
                {
                    // sprawdzenie czy taki samochód istnieje
                    Command checkCommand = new Command(ResourceTextLoader.FetchText(1414904943, 1589813699, 848838590));
                    checkCommand.AddParameter(ResourceTextLoader.FetchText(2045272563, 1589813803, 848838462), SqlDbType.NVarChar, textRejSam.Text);
                    object existing = DataBase.Basic.ExecuteScalar(checkCommand);
                    // Any non-null result, including DBNull, is treated as a vehicle that already
                    // exists.
                    if (existing != null)
                    {
                        MessageBox.Show(ResourceTextLoader.FetchText(820742600, 1589814003, 848838558));
                        return false;
                    }

                }

                // The insert and update texts get the same five parameters, bound below in both
                // modes. For an insert, _sam_id is passed as 0.
                string command = (_sam_id != 0) ? ResourceTextLoader.FetchText(760636045, 1589814697, 848838306) : ResourceTextLoader.FetchText(1645476826, 1589814325, 848838240);
                Command saveCommand = new Command(command);
                saveCommand.AddParameter(ResourceTextLoader.FetchText(1234888069, 1589814673, 848838462), SqlDbType.Int, _sam_id);
                // A type must be selected, because a null SelectedValue cannot be cast to int.
                saveCommand.AddParameter(ResourceTextLoader.FetchText(2046972315, 1589814659, 848838440), SqlDbType.Int, (int)comboTyp.SelectedValue);
                saveCommand.AddParameter(ResourceTextLoader.FetchText(2016630934, 1589814775, 848838450), SqlDbType.Int, _klient_id);
                saveCommand.AddParameter(ResourceTextLoader.FetchText(420045641, 1589814755, 848838442), SqlDbType.NVarChar, textMarka.Text);
                saveCommand.AddParameter(ResourceTextLoader.FetchText(1283889783, 1589814731, 848838462), SqlDbType.NVarChar, textRejSam.Text);
                // Only a positive affected-row count counts as saved. A count of 0 returns false
                // with no message, and the public fields keep their old values.
                if (DataBase.Basic.ExecuteNonQuery(saveCommand) > 0)
                {
                    if (_sam_id == 0)
                    {
                        // The new id is read back by registration, which relies on registrations
                        // being unique; the duplicate check above is what keeps them so.
                        Command idCommand = new Command(ResourceTextLoader.FetchText(1322690479, 1589814953, 848838532));
                        idCommand.AddParameter(ResourceTextLoader.FetchText(1071253139, 1589814929, 848838462), SqlDbType.NVarChar, textRejSam.Text);
                        // Convert.ToInt32 turns a null result into 0, and _sam_id then stays 0.
                        _sam_id = Convert.ToInt32(DataBase.Basic.ExecuteScalar(idCommand));
                    }

                    // _typ takes the combo's display text, and _typ_id takes its value.
                    _typ = comboTyp.Text;
                    _typ_id = (int)comboTyp.SelectedValue;
                    _marka = textMarka.Text;
                    _rejestracja = textRejSam.Text;
                    // Write the saved values back into the caller's row so its grid shows them
                    // without reloading.
                    if (_viewSamochod != null)
                    {
                        // Only these four columns of the caller's row are written.
                        _viewSamochod[ResourceTextLoader.FetchText(1360864859, 1589815035, 848838448)] = _sam_id;
                        _viewSamochod[ResourceTextLoader.FetchText(2013060225, 1589815017, 848838452)] = _klient_id;
                        _viewSamochod[ResourceTextLoader.FetchText(1052546608, 1589815015, 848838444)] = textMarka.Text;
                        _viewSamochod[ResourceTextLoader.FetchText(1684128688, 1589814985, 848838448)] = textRejSam.Text;
                    }

                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Zeroing both ids makes the next save an insert for a new vehicle and forces a client to
        /// be picked again.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Clear is hidden only when the dialog opens for an existing vehicle. After a vehicle
            // is picked from dataParkujacy it is still visible, and zeroing _sam_id here turns the
            // next save back into an insert.
            _sam_id = 0;
            _klient_id = 0;
            // formLoad is false here, so each of these assignments fires its TextChanged handler.
            // Each handler then searches or clears, depending on the new text's length.
            textRejSam.Text = ResourceTextLoader.FetchText(2146611738, 1589813517, 848838438);
            textMarka.Text = ResourceTextLoader.FetchText(131862271, 1589813517, 848838438);
            textNazwa.Text = ResourceTextLoader.FetchText(2119962465, 1589813517, 848838438);
            textRejSam.Select();

            // Dropping the cached tables makes the next search query the database instead of
            // filtering stale rows.
            tableSamochod = null;
            tableKlient = null;
            tableParkujacy = null;
        }

        private void textNazwa_TextChanged(object sender, EventArgs e)
        {
            if (formLoad)
            {
                return;
            }

            // Any typed change unlinks the client. Only clicking a row in dataKlient sets
            // _klient_id again, so a half-typed name can never be saved.
            _klient_id = 0;
            labelSzukam.Visible = true;
            // Below 3 characters no query runs and the client grid is unbound. At 3 or more,
            // FillKlient decides between querying and filtering.
            if (((TextBox)sender).Text.Length > 2)
            {
                FillKlient();
            }
            else
            {
                tableKlient = null;
                bindingKlient.DataSource = null;
                dataKlient.Refresh();
            }

            labelSzukam.Visible = false;
        }

        /// <summary>
        /// Queries the database once, when the text reaches exactly 3 characters, and then narrows
        /// the cached rows with a BindingSource filter. For example, typing "Kow" runs a query;
        /// "Kowa" only filters those rows. Going back to 3 characters queries again; going below 3
        /// clears the grid.
        /// </summary>
        private void FillKlient()
        {
            // tableKlient is null after Clear or after the text drops below 3. In that case a name
            // pasted at 5 characters still queries instead of filtering an empty cache.
            if (textNazwa.Text.Length == 3 || tableKlient == null || programChange2)
            {
                programChange2 = false;
                // Single quotes are doubled because the name is pasted into the SQL text, not
                // passed as a parameter.
                Command command = new Command(ResourceTextLoader.FetchText(47425438, 1589813453, 848838546) + textNazwa.Text.Replace("'", "''") + ResourceTextLoader.FetchText(256342385, 1589813447, 848838432));

                // Detach before swapping tables so the old filter is not applied to the new table.
                bindingKlient.DataSource = null;
                // RemoveFilter runs while the source is detached, so the old filter never touches
                // the new rows.
                bindingKlient.RemoveFilter();
                tableKlient = DataBase.Basic.ExecuteDataTable(command);
                bindingKlient.DataSource = tableKlient;
                dataKlient.DataSource = bindingKlient;
            }
            else
            {
                // The escaped name is the format's only argument. Doubling quotes lets a name like
                // O'Neil pass through the filter expression as one value.
                string filter = string.Format(ResourceTextLoader.FetchText(738574970, 1589813533, 848838412), textNazwa.Text.Replace("'", "''"));
                bindingKlient.Filter = filter;
                dataKlient.DataSource = bindingKlient;
            }

            if (dataKlient.Rows.Count != 0)
            {
                // Clear the default selection on the first row, because the grid acts on Click.
                dataKlient.Rows[0].Selected = false;
            }

            // Columns are looked up by name. If the query does not return this column, the indexer
            // gives null and this line throws.
            dataKlient.Columns[ResourceTextLoader.FetchText(820327224, 1589813517, 848838454)].Visible = false;
        }

        private void dataKlient_Click(object sender, EventArgs e)
        {
            // Current is the row at the BindingSource position, which follows the row the user
            // clicked. It is null when there are no rows.
            DataRowView dataRowView = (DataRowView)bindingKlient.Current;
            if (dataRowView == null)
            {
                return;
            }

            // Guard the text change so setting the name does not reset _klient_id or start another
            // search.
            formLoad = true;
            textNazwa.Text = dataRowView[ResourceTextLoader.FetchText(1818944019, 1589813257, 848838454)].ToString();
            // Only a click here sets _klient_id from the name search, after textNazwa has been set
            // under the guard.
            _klient_id = Convert.ToInt32(dataRowView[ResourceTextLoader.FetchText(1770187821, 1589813369, 848838454)]);
            // Replaces any registration search results in dataParkujacy with this client's
            // vehicles.
            FillMeldHistory(_klient_id);
            formLoad = false;
        }

        private void textRejSam_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Registrations are stored upper case. This only affects typed keys; pasted text keeps
            // its case.
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private void textRejSam_TextChanged(object sender, EventArgs e)
        {
            if (formLoad)
            {
                return;
            }

            labelSzukam.Visible = true;
            // Typing here does not reset _sam_id. After a vehicle is picked, changing its
            // registration still updates that same vehicle.
            if (((TextBox)sender).Text.Length > 2)
            {
                FillSamochody();
            }
            else
            {
                // The vehicle grid is unbound, but dataMeldunki keeps any history already shown.
                tableSamochod = null;
                bindingSamochod.DataSource = null;
                dataParkujacy.Refresh();
            }

            labelSzukam.Visible = false;
        }

        /// <summary>
        /// Uses the same query-at-3-characters, then filter, scheme as FillKlient, with quotes
        /// doubled for the same reason.
        /// </summary>
        private void FillSamochody()
        {
            // There is no forced-query flag here. FillMeldHistory also fills tableSamochod, so
            // after a client is chosen, a 4-character registration filters that client's vehicles
            // instead of querying.
            if (textRejSam.Text.Length == 3 || tableSamochod == null)
            {
                Command command = new Command(ResourceTextLoader.FetchText(479798174, 1589817223, 848838140) + textRejSam.Text.Replace("'", "''") + ResourceTextLoader.FetchText(391862053, 1589817337, 848838432));

                bindingSamochod.DataSource = null;
                bindingSamochod.RemoveFilter();
                tableSamochod = DataBase.Basic.ExecuteDataTable(command);
                bindingSamochod.DataSource = tableSamochod;
                dataParkujacy.DataSource = bindingSamochod;
            }
            else
            {
                string filter = string.Format(ResourceTextLoader.FetchText(510267637, 1589817289, 848838422), textRejSam.Text);
                bindingSamochod.Filter = filter;
                dataParkujacy.DataSource = bindingSamochod;
            }

            if (dataParkujacy.Rows.Count != 0)
            {
                dataParkujacy.Rows[0].Selected = false;
            }

            // All three column names must be in the result, or the lookup gives null and the line
            // throws.
            dataParkujacy.Columns[ResourceTextLoader.FetchText(998825682, 1589813299, 848838448)].Visible = false;
            dataParkujacy.Columns[ResourceTextLoader.FetchText(361168167, 1589813283, 848838454)].Visible = false;
            dataParkujacy.Columns[ResourceTextLoader.FetchText(382864540, 1589813273, 848838444)].Visible = false;
            // Widens the upper pane for search results; FillSamochodHistory sets it back to 160.
            splitContainer1.SplitterDistance = 331;
        }

        /// <summary>
        /// Choosing a found vehicle switches the dialog into editing that vehicle: _sam_id becomes
        /// non-zero, so Save updates the row instead of inserting one.
        /// </summary>
        private void dataParkujacy_Click(object sender, EventArgs e)
        {
            DataRowView dataRowView = (DataRowView)bindingSamochod.Current;
            if (dataRowView == null)
            {
                return;
            }

            // The guard covers the three text boxes and the combo set below, so none of them
            // starts a search or resets _klient_id.
            formLoad = true;
            textRejSam.Text = dataRowView[ResourceTextLoader.FetchText(1408335077, 1589816393, 848838448)].ToString();
            // The type id passes through ToString before conversion, so the column may hold any
            // numeric type.
            comboTyp.SelectedValue = Convert.ToInt32(dataRowView[ResourceTextLoader.FetchText(1141097410, 1589816389, 848838442)].ToString());
            textMarka.Text = dataRowView[ResourceTextLoader.FetchText(154143274, 1589816499, 848838444)].ToString();
            textNazwa.Text = dataRowView[ResourceTextLoader.FetchText(1055585965, 1589816483, 848838454)].ToString();
            _klient_id = Convert.ToInt32(dataRowView[ResourceTextLoader.FetchText(198074179, 1589816465, 848838452)]);
            _sam_id = Convert.ToInt32(dataRowView[ResourceTextLoader.FetchText(1011736268, 1589816571, 848838448)]);
            // The client grid is emptied because the client now comes from the vehicle row.
            bindingKlient.DataSource = null;
            bindingKlient.RemoveFilter();
            dataParkujacy.Columns[ResourceTextLoader.FetchText(1989413740, 1589816557, 848838448)].Visible = false;
            dataParkujacy.Columns[ResourceTextLoader.FetchText(348661232, 1589816537, 848838442)].Visible = false;
            // Runs while formLoad is still true and uses the _klient_id just read from the row.
            FillSamochodHistory();
            formLoad = false;
        }

        /// <summary>
        /// Loads the client's vehicles into the same grid and binding used by the registration
        /// search, replacing any search results there.
        /// </summary>
        private void FillMeldHistory(int klient_id)
        {
            string commandText = ResourceTextLoader.FetchText(490640360, 1589816365, 848838054);
            Command command = new Command(commandText);
            // The vehicles are selected by a parameterised client id.
            command.AddParameter(ResourceTextLoader.FetchText(1171574705, 1589816337, 848838450), SqlDbType.Int, klient_id);

            // The source is detached and its filter dropped first, as in FillKlient, so a filter
            // typed for a registration search is not applied to this list.
            bindingSamochod.DataSource = null;
            bindingSamochod.RemoveFilter();
            tableSamochod = DataBase.Basic.ExecuteDataTable(command);
            bindingSamochod.DataSource = tableSamochod;
            dataParkujacy.DataSource = bindingSamochod;
            if (dataParkujacy.Rows.Count != 0)
            {
                dataParkujacy.Rows[0].Selected = false;
            }

            // These hidden column names must exist in this query's result, as in FillSamochody.
            dataParkujacy.Columns[ResourceTextLoader.FetchText(620472656, 1589816443, 848838448)].Visible = false;
            dataParkujacy.Columns[ResourceTextLoader.FetchText(2031627541, 1589816439, 848838442)].Visible = false;
            dataParkujacy.Columns[ResourceTextLoader.FetchText(729682975, 1589816423, 848838454)].Visible = false;
        }

        /// <summary>
        /// Builds the history grid. It queries rows for the current client, unlocks one column and
        /// appends a status column whose type comes from Type.GetType. It then adjusts each row's
        /// date and status text, locks the column again, binds the table to dataMeldunki and
        /// renames two headers. Example: a row with amount -12.50 gets label25's text, and one with
        /// 0 gets label14's.
        /// </summary>
        private void FillSamochodHistory()
        {
            // In insert mode there is no vehicle, so dataMeldunki keeps whatever it showed before.
            if (_sam_id == 0)
            {
                return;
            }

            string commandText = ResourceTextLoader.FetchText(866371859, 1589815445, 848838036);
            Command command = new Command(commandText);
            // The history is queried with the client id, not with the vehicle id.
            command.AddParameter(ResourceTextLoader.FetchText(1017136846, 1589815545, 848838450), SqlDbType.Int, _klient_id);
            tableParkujacy = DataBase.Basic.ExecuteDataTable(command);
            // The column is made writable only while the loop fills it, and locked again below.
            tableParkujacy.Columns[ResourceTextLoader.FetchText(1444114620, 1589815531, 848838440)].ReadOnly = false;
            // The new column is added after the query's columns, and every row holds DBNull in it
            // until the loop fills it.
            tableParkujacy.Columns.Add(new DataColumn(ResourceTextLoader.FetchText(1816028778, 1589815527, 848838442), Type.GetType(ResourceTextLoader.FetchText(1749895462, 1589815501, 848838460))));

            // The casts below need every row to hold a DateTime in the date column and a decimal
            // in the amount column. DBNull in either throws.
            DataRowCollection rows = tableParkujacy.Rows;
            foreach (DataRow item in rows)
            {
                // Each row's stored date is shown one day later.
                item[ResourceTextLoader.FetchText(714688642, 1589815615, 848838440)] = ((DateTime)item[ResourceTextLoader.FetchText(1018703225, 1589815593, 848838440)]).AddDays(1.0);
                // The sign of the amount picks the status text: zero shows label14, positive shows
                // label20, negative shows label25. The texts come from hidden labels, so they
                // follow the form's resources.
                if ((decimal)item[ResourceTextLoader.FetchText(1677789023, 1589815579, 848838440)] == 0m)
                {
                    item[ResourceTextLoader.FetchText(1227064752, 1589815575, 848838442)] = label14.Text;
                }
                else if ((decimal)item[ResourceTextLoader.FetchText(1341995477, 1589815553, 848838440)] > 0m)
                {
                    item[ResourceTextLoader.FetchText(2125243663, 1589815677, 848838442)] = label20.Text;
                }
                else
                {
                    item[ResourceTextLoader.FetchText(564216074, 1589815657, 848838442)] = label25.Text;
                }
            }

            tableParkujacy.Columns[ResourceTextLoader.FetchText(165600734, 1589815643, 848838440)].ReadOnly = true;
            bindingParkujacy.DataSource = tableParkujacy;
            dataMeldunki.DataSource = bindingParkujacy;
            dataMeldunki.Columns[ResourceTextLoader.FetchText(837771062, 1589815639, 848838442)].Visible = false;
            dataMeldunki.Columns[ResourceTextLoader.FetchText(786013817, 1589815617, 848838440)].Visible = false;
            // Header texts come from labels, so they follow the form's resources, like the status
            // texts.
            dataMeldunki.Columns[ResourceTextLoader.FetchText(424704106, 1589815731, 848838440)].HeaderText = label18.Text;
            dataMeldunki.Columns[ResourceTextLoader.FetchText(93798506, 1589815725, 848838440)].HeaderText = label17.Text;
            // Gives back the upper-pane height that FillSamochody widened to 331. Load also calls
            // this method, so edit mode opens at 160.
            splitContainer1.SplitterDistance = 160;
        }

        /// <summary>
        /// With edit true, the red labels show and the timer makes labelEdit blink. With edit
        /// false, the timer stops first so a pending tick cannot show the label again.
        /// </summary>
        private void editInfo(bool edit)
        {
            if (edit)
            {
                labelEdit.Visible = true;
                label5.Visible = true;
                timer1.Enabled = true;
                return;
            }

            timer1.Enabled = false;
            labelEdit.Visible = false;
            label5.Visible = false;
        }

        /// <summary>
        /// Only the three listed user types can save; every other type, including an unknown one,
        /// gets a disabled OK button.
        /// </summary>
        private void init()
        {
            // UserType is read once, during Load, so the OK button's state does not change while
            // the dialog is open.
            string userType = UserLoginForm.UserType;
            if (userType == ResourceTextLoader.FetchText(1846226609, 1589818845, 848838444))
            {
                buttonOk.Enabled = true;
            }
            else if (userType == ResourceTextLoader.FetchText(1701125084, 1589818827, 848838444))
            {
                buttonOk.Enabled = true;
            }
            else if (userType == ResourceTextLoader.FetchText(1524396219, 1589818823, 848838442))
            {
                buttonOk.Enabled = true;
            }
            else
            {
                buttonOk.Enabled = false;
            }
        }

        /// <summary>
        /// Deletes the vehicle only when the count query finds no stay using it; otherwise it shows
        /// a message and returns false. The result of the delete is not checked, so true means only
        /// that deletion was attempted.
        /// </summary>
        public static bool UsunPrzyczepe(int samochod_id)
        {
            // Convert.ToInt32 turns a null scalar into 0, which lets the delete go ahead.
            Command command = new Command(ResourceTextLoader.FetchText(1769862771, 1589818471, 848838590));
            command.AddParameter(ResourceTextLoader.FetchText(2147065656, 1589818447, 848838462), SqlDbType.Int, samochod_id);
            int stayCount = Convert.ToInt32(DataBase.Basic.ExecuteScalar(command));
            if (stayCount > 0)
            {
                MessageBox.Show(ResourceTextLoader.FetchText(1893440682, 1589818749, 848838644));
                return false;
            }

            // usunięcie samochodu
            command = new Command(ResourceTextLoader.FetchText(489318616, 1589818879, 848838488));
            command.AddParameter(ResourceTextLoader.FetchText(811439658, 1589818855, 848838462), SqlDbType.Int, samochod_id);
            DataBase.Basic.ExecuteNonQuery(command);
            return true;
        }

        /// <summary>
        /// components holds the timer and the tooltip, which were created with it as their
        /// container. The base call disposes the form and its controls. buttonOk_Click reaches this
        /// through Dispose().
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, applies layout and texts from the form's resources, and wires the
        /// handlers. These cover both grid clicks, the two text boxes' TextChanged, textRejSam's
        /// KeyPress, OK, Clear and Load. buttonCancel closes the dialog only through its
        /// DialogResult, since it has no Click handler. The timer gets a 2000 ms interval but no
        /// Tick handler here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SamochodForm));
            splitContainer1 = new SplitContainer();
            groupBox2 = new GroupBox();
            label23 = new Label();
            label22 = new Label();
            label21 = new Label();
            dataParkujacy = new DataGridView();
            groupBox3 = new GroupBox();
            label25 = new Label();
            label20 = new Label();
            label14 = new Label();
            label19 = new Label();
            label10 = new Label();
            label9 = new Label();
            label8 = new Label();
            label7 = new Label();
            label6 = new Label();
            label11 = new Label();
            label15 = new Label();
            label16 = new Label();
            label17 = new Label();
            label18 = new Label();
            dataMeldunki = new DataGridView();
            dataKlient = new DataGridView();
            label12 = new Label();
            textRejSam = new TextBox();
            label1 = new Label();
            textMarka = new TextBox();
            label5 = new Label();
            buttonOk = new Button();
            buttonClear = new Button();
            label2 = new Label();
            textNazwa = new TextBox();
            buttonCancel = new Button();
            label3 = new Label();
            comboTyp = new ComboBox();
            groupBox1 = new GroupBox();
            labelSzukam = new Label();
            labelEdit = new Label();
            reportViewer1 = new ReportViewer();
            timer1 = new Timer(components);
            buttonHotel = new Button();
            toolTipInfo = new ToolTip(components);
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)dataParkujacy).BeginInit();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)dataMeldunki).BeginInit();
            ((ISupportInitialize)dataKlient).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            splitContainer1.BackColor = Color.White;
            resources.ApplyResources(splitContainer1, ResourceTextLoader.FetchText(1992910106, 1589820847, 848838456));
            splitContainer1.Name = ResourceTextLoader.FetchText(420866025, 1589820809, 848838456);
            splitContainer1.Panel1.Controls.Add(groupBox2);
            splitContainer1.Panel2.Controls.Add(groupBox3);
            groupBox2.Controls.Add(label23);
            groupBox2.Controls.Add(label22);
            groupBox2.Controls.Add(label21);
            groupBox2.Controls.Add(dataParkujacy);
            resources.ApplyResources(groupBox2, ResourceTextLoader.FetchText(1273021811, 1589820925, 848838450));
            groupBox2.Name = ResourceTextLoader.FetchText(1656200426, 1589820897, 848838450);
            groupBox2.TabStop = false;
            label23.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label23, ResourceTextLoader.FetchText(753322264, 1589820881, 848838454));
            label23.Name = ResourceTextLoader.FetchText(1235021847, 1589820865, 848838454);
            label22.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label22, ResourceTextLoader.FetchText(2043033599, 1589820977, 848838454));
            label22.Name = ResourceTextLoader.FetchText(1436579075, 1589820961, 848838454);
            label21.ForeColor = Color.Fuchsia;
            resources.ApplyResources(label21, ResourceTextLoader.FetchText(1675543129, 1589820945, 848838454));
            label21.Name = ResourceTextLoader.FetchText(1149055114, 1589820929, 848838454);
            dataParkujacy.AllowUserToAddRows = false;
            dataParkujacy.AllowUserToDeleteRows = false;
            dataParkujacy.AllowUserToResizeColumns = false;
            dataParkujacy.AllowUserToResizeRows = false;
            dataParkujacy.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataParkujacy.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataParkujacy.BackgroundColor = Color.White;
            dataParkujacy.BorderStyle = BorderStyle.None;
            dataParkujacy.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(dataParkujacy, ResourceTextLoader.FetchText(688494982, 1589821033, 848838462));
            dataParkujacy.MultiSelect = false;
            dataParkujacy.Name = ResourceTextLoader.FetchText(1587195950, 1589821009, 848838462);
            dataParkujacy.ReadOnly = true;
            dataParkujacy.RowHeadersVisible = false;
            dataParkujacy.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataParkujacy.Click += new EventHandler(dataParkujacy_Click);
            groupBox3.Controls.Add(label25);
            groupBox3.Controls.Add(label20);
            groupBox3.Controls.Add(label14);
            groupBox3.Controls.Add(label19);
            groupBox3.Controls.Add(label10);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(label8);
            groupBox3.Controls.Add(label7);
            groupBox3.Controls.Add(label6);
            groupBox3.Controls.Add(label11);
            groupBox3.Controls.Add(label15);
            groupBox3.Controls.Add(label16);
            groupBox3.Controls.Add(label17);
            groupBox3.Controls.Add(label18);
            groupBox3.Controls.Add(dataMeldunki);
            resources.ApplyResources(groupBox3, ResourceTextLoader.FetchText(1183272487, 1589820997, 848838450));
            groupBox3.Name = ResourceTextLoader.FetchText(1048438998, 1589821097, 848838450);
            groupBox3.TabStop = false;
            resources.ApplyResources(label25, ResourceTextLoader.FetchText(281667945, 1589821087, 848838452));
            label25.ForeColor = Color.Fuchsia;
            label25.Name = ResourceTextLoader.FetchText(1014252325, 1589821069, 848838452);
            resources.ApplyResources(label20, ResourceTextLoader.FetchText(637139499, 1589821171, 848838452));
            label20.ForeColor = Color.Fuchsia;
            label20.Name = ResourceTextLoader.FetchText(14811259, 1589821153, 848838452);
            resources.ApplyResources(label14, ResourceTextLoader.FetchText(211282483, 1589821143, 848838452));
            label14.ForeColor = Color.Fuchsia;
            label14.Name = ResourceTextLoader.FetchText(2000469244, 1589821125, 848838452);
            resources.ApplyResources(label19, ResourceTextLoader.FetchText(1293432689, 1589821237, 848838454));
            label19.ForeColor = Color.Fuchsia;
            label19.Name = ResourceTextLoader.FetchText(334320901, 1589821221, 848838454);
            resources.ApplyResources(label10, ResourceTextLoader.FetchText(1446395698, 1589821205, 848838454));
            label10.ForeColor = Color.Fuchsia;
            label10.Name = ResourceTextLoader.FetchText(142458943, 1589821189, 848838454);
            resources.ApplyResources(label9, ResourceTextLoader.FetchText(1221833692, 1589821301, 848838454));
            label9.ForeColor = Color.Fuchsia;
            label9.Name = ResourceTextLoader.FetchText(1221201858, 1589821285, 848838454);
            resources.ApplyResources(label8, ResourceTextLoader.FetchText(1307667574, 1589821269, 848838454));
            label8.ForeColor = Color.Fuchsia;
            label8.Name = ResourceTextLoader.FetchText(134801329, 1589821253, 848838454);
            resources.ApplyResources(label7, ResourceTextLoader.FetchText(2116808037, 1589821365, 848838454));
            label7.ForeColor = Color.Fuchsia;
            label7.Name = ResourceTextLoader.FetchText(1715509397, 1589821349, 848838454);
            resources.ApplyResources(label6, ResourceTextLoader.FetchText(1379780760, 1589821333, 848838454));
            label6.ForeColor = Color.Fuchsia;
            label6.Name = ResourceTextLoader.FetchText(1820453985, 1589821317, 848838454);
            resources.ApplyResources(label11, ResourceTextLoader.FetchText(1411136666, 1589821429, 848838454));
            label11.ForeColor = Color.Fuchsia;
            label11.Name = ResourceTextLoader.FetchText(1868317809, 1589821413, 848838454);
            resources.ApplyResources(label15, ResourceTextLoader.FetchText(678590279, 1589821397, 848838454));
            label15.ForeColor = Color.Fuchsia;
            label15.Name = ResourceTextLoader.FetchText(1602530082, 1589821381, 848838454);
            resources.ApplyResources(label16, ResourceTextLoader.FetchText(1420808363, 1589817397, 848838454));
            label16.ForeColor = Color.Fuchsia;
            label16.Name = ResourceTextLoader.FetchText(58248859, 1589817381, 848838454);
            resources.ApplyResources(label17, ResourceTextLoader.FetchText(2014501536, 1589817365, 848838454));
            label17.ForeColor = Color.Fuchsia;
            label17.Name = ResourceTextLoader.FetchText(79213943, 1589817349, 848838454);
            resources.ApplyResources(label18, ResourceTextLoader.FetchText(1735319234, 1589817461, 848838454));
            label18.ForeColor = Color.Fuchsia;
            label18.Name = ResourceTextLoader.FetchText(728609879, 1589817445, 848838454);
            dataMeldunki.AllowUserToAddRows = false;
            dataMeldunki.AllowUserToDeleteRows = false;
            dataMeldunki.AllowUserToResizeColumns = false;
            dataMeldunki.AllowUserToResizeRows = false;
            dataMeldunki.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataMeldunki.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataMeldunki.BackgroundColor = Color.White;
            dataMeldunki.BorderStyle = BorderStyle.None;
            dataMeldunki.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(dataMeldunki, ResourceTextLoader.FetchText(783557051, 1589817423, 848838448));
            dataMeldunki.MultiSelect = false;
            dataMeldunki.Name = ResourceTextLoader.FetchText(112160693, 1589817521, 848838448);
            dataMeldunki.ReadOnly = true;
            dataMeldunki.RowHeadersVisible = false;
            dataMeldunki.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataKlient.AllowUserToAddRows = false;
            dataKlient.AllowUserToDeleteRows = false;
            dataKlient.AllowUserToResizeColumns = false;
            dataKlient.AllowUserToResizeRows = false;
            dataKlient.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            dataKlient.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataKlient.BackgroundColor = Color.White;
            dataKlient.BorderStyle = BorderStyle.None;
            dataKlient.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(dataKlient, ResourceTextLoader.FetchText(462581698, 1589817509, 848838450));
            dataKlient.MultiSelect = false;
            dataKlient.Name = ResourceTextLoader.FetchText(990673384, 1589817481, 848838450);
            dataKlient.ReadOnly = true;
            dataKlient.RowHeadersVisible = false;
            dataKlient.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataKlient.Click += new EventHandler(dataKlient_Click);
            resources.ApplyResources(label12, ResourceTextLoader.FetchText(922829131, 1589817593, 848838454));
            label12.Name = ResourceTextLoader.FetchText(1919684637, 1589817577, 848838454);
            textRejSam.BackColor = SystemColors.Info;
            resources.ApplyResources(textRejSam, ResourceTextLoader.FetchText(1137554567, 1589817559, 848838460));
            textRejSam.Name = ResourceTextLoader.FetchText(730059645, 1589817661, 848838460);
            textRejSam.TextChanged += new EventHandler(textRejSam_TextChanged);
            textRejSam.KeyPress += new KeyPressEventHandler(textRejSam_KeyPress);
            resources.ApplyResources(label1, ResourceTextLoader.FetchText(769167356, 1589817637, 848838462));
            label1.Name = ResourceTextLoader.FetchText(1661537102, 1589817613, 848838462);
            textMarka.BackColor = SystemColors.Info;
            resources.ApplyResources(textMarka, ResourceTextLoader.FetchText(1614621058, 1589817727, 848838440));
            textMarka.Name = ResourceTextLoader.FetchText(1382927676, 1589817705, 848838440);
            resources.ApplyResources(label5, ResourceTextLoader.FetchText(976380336, 1589817685, 848838458));
            label5.ForeColor = Color.Red;
            label5.Name = ResourceTextLoader.FetchText(463440029, 1589817777, 848838458);
            resources.ApplyResources(buttonOk, ResourceTextLoader.FetchText(2088664776, 1589817767, 848838452));
            buttonOk.Image = Resources.button_ok;
            buttonOk.Name = ResourceTextLoader.FetchText(468503002, 1589817749, 848838452);
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += new EventHandler(buttonOk_Click);
            resources.ApplyResources(buttonClear, ResourceTextLoader.FetchText(1766637378, 1589817849, 848838450));
            buttonClear.Name = ResourceTextLoader.FetchText(542504956, 1589817837, 848838450);
            buttonClear.UseVisualStyleBackColor = true;
            buttonClear.Click += new EventHandler(buttonClear_Click);
            resources.ApplyResources(label2, ResourceTextLoader.FetchText(1241078091, 1589817815, 848838448));
            label2.Name = ResourceTextLoader.FetchText(1704010493, 1589817913, 848838448);
            textNazwa.BackColor = SystemColors.Info;
            resources.ApplyResources(textNazwa, ResourceTextLoader.FetchText(74571158, 1589817901, 848838450));
            textNazwa.Name = ResourceTextLoader.FetchText(355915728, 1589817873, 848838450);
            textNazwa.TextChanged += new EventHandler(textNazwa_TextChanged);
            resources.ApplyResources(buttonCancel, ResourceTextLoader.FetchText(1179143292, 1589817863, 848838452));
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Image = Resources.button_cancel;
            buttonCancel.Name = ResourceTextLoader.FetchText(1216337285, 1589817973, 848838452);
            buttonCancel.UseVisualStyleBackColor = true;
            resources.ApplyResources(label3, ResourceTextLoader.FetchText(491445722, 1589817947, 848838452));
            label3.Name = ResourceTextLoader.FetchText(1902437295, 1589817929, 848838452);
            comboTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            comboTyp.FormattingEnabled = true;
            resources.ApplyResources(comboTyp, ResourceTextLoader.FetchText(890121527, 1589817927, 848838444));
            comboTyp.Name = ResourceTextLoader.FetchText(1601925677, 1589818045, 848838444);
            groupBox1.Controls.Add(labelSzukam);
            groupBox1.Controls.Add(labelEdit);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(comboTyp);
            groupBox1.Controls.Add(dataKlient);
            groupBox1.Controls.Add(textNazwa);
            groupBox1.Controls.Add(textRejSam);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(textMarka);
            groupBox1.Controls.Add(label3);
            resources.ApplyResources(groupBox1, ResourceTextLoader.FetchText(1666466407, 1589818017, 848838450));
            groupBox1.Name = ResourceTextLoader.FetchText(1316378084, 1589818005, 848838450);
            groupBox1.TabStop = false;
            resources.ApplyResources(labelSzukam, ResourceTextLoader.FetchText(1867480966, 1589818083, 848838412));
            labelSzukam.ForeColor = Color.Red;
            labelSzukam.Name = ResourceTextLoader.FetchText(1752229874, 1589818169, 848838412);
            resources.ApplyResources(labelEdit, ResourceTextLoader.FetchText(1322147324, 1589818159, 848838452));
            labelEdit.ForeColor = Color.Red;
            labelEdit.Name = ResourceTextLoader.FetchText(216941797, 1589818141, 848838452);
            resources.ApplyResources(reportViewer1, ResourceTextLoader.FetchText(841560551, 1589818225, 848838402));
            reportViewer1.Name = ResourceTextLoader.FetchText(1339050558, 1589818197, 848838402);
            timer1.Interval = 2000;
            resources.ApplyResources(buttonHotel, ResourceTextLoader.FetchText(680459734, 1589818291, 848838460));
            buttonHotel.Name = ResourceTextLoader.FetchText(1056710498, 1589818265, 848838460);
            buttonHotel.UseVisualStyleBackColor = true;
            resources.ApplyResources(this, ResourceTextLoader.FetchText(1975767939, 1589818263, 848838444));
            base.AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            base.Controls.Add(reportViewer1);
            base.Controls.Add(splitContainer1);
            base.Controls.Add(groupBox1);
            base.Controls.Add(label5);
            base.Controls.Add(buttonOk);
            base.Controls.Add(buttonClear);
            base.Controls.Add(buttonCancel);
            base.Controls.Add(buttonHotel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            base.Name = ResourceTextLoader.FetchText(302946813, 1589818367, 848838462);
            base.Load += new EventHandler(SamochodForm_Load);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)dataParkujacy).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)dataMeldunki).EndInit();
            ((ISupportInitialize)dataKlient).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
