/*
 * Edits one room in a dialog: the constructor decides from the status of the passed row whether
 * the room is new (pokojeID 0 and a generated number) or already stored, and Load reads the lookup
 * tables, builds the in-memory price table shown in the grid, and fills the controls with defaults
 * or with the stored row. Choosing a room group copies that group's location, prices, flags and
 * categories into the controls, but only once the grupa flag has been cleared. The OK button runs
 * sprawdzNumer, then zapiszPokoj, which inserts or updates the room row and then calls zapiszGrupy
 * and zapiszCeny to bring the category links and price rows in line with the form. These methods
 * share pokojeID, cenyTable (the edited price rows) and kategoriaTable, whose row order must match
 * the items of chlGrupy.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo.mod_pokoje
{
    public partial class PokojeForm : Form
    {
        /// <summary>
        /// Key of the room being edited. It is 0 until the room exists in the database; zapiszPokoj
        /// replaces it with the scalar result after an insert, so zapiszGrupy and zapiszCeny, which
        /// run afterwards, always use the real key.
        /// </summary>
        int pokojeID;

        /// <summary>
        /// Row handed in by the caller. zapiszPokoj writes the saved values back into it, so the
        /// caller's list shows the changes without running another query.
        /// </summary>
        DataRowView pokojeView;

        /// <summary>
        /// Loaded once in Load. Its row order fixes the item order of chlGrupy, and every loop that
        /// ticks or reads chlGrupy uses the same index i for both, so rows must never be added,
        /// removed or re-sorted after the list is filled.
        /// </summary>
        DataTable kategoriaTable;
        BindingSource kategoriaBindingSource;

        /// <summary>
        /// Links between groups and categories. The group handler filters it by group key to decide
        /// which chlGrupy items to tick.
        /// </summary>
        DataTable rodzajTable;
        BindingSource rodzajBindingSource;

        /// <summary>
        /// Load replaces this instance with the one returned by CPokojeGrupy.FillComboBox. From
        /// then on its Position and Current are the selected group, and zapiszPokoj reads the group
        /// key through Current.
        /// </summary>
        BindingSource grupyBindingSource;

        /// <summary>
        /// Price rows of all groups, loaded once. wypelnijCenyGrupy filters it by group key, so
        /// switching groups needs no further query.
        /// </summary>
        DataTable pokojeCenyTable;
        BindingSource pokojeCenyBindingSource;

        /// <summary>
        /// Price rows of this room as they are stored. For a new room it stays an empty table.
        /// zapiszCeny treats it as the baseline when it decides which rows to delete, update or
        /// insert.
        /// </summary>
        DataTable rodzajCenyTable;
        BindingSource cenyBindingSource;

        /// <summary>
        /// Working copy of the price rows, built by pokojeAtrybutyBindingSource and shown in
        /// dataGridViewCeny. A row whose key column holds 0 has not been stored yet, so zapiszCeny
        /// inserts it instead of updating it.
        /// </summary>
        DataTable cenyTable;
        BindingSource cenyTableBindingSource;

        /// <summary>
        /// While true, comboBoxGrupR_SelectedIndexChanged returns at once, and
        /// radioButtonPokojKwota_CheckedChanged never reads cenyTable. Load clears it only in one
        /// case, and if that case does not apply the group handler stays inert for the whole life
        /// of the dialog.
        /// </summary>
        bool grupa;

        public PokojeForm(DataRowView viewPokoj, string maxSymbol)
        {
            // All binding sources exist before InitializeComponent, so no event wired in the
            // designer finds a null source.
            kategoriaBindingSource = new BindingSource();
            rodzajBindingSource = new BindingSource();
            grupyBindingSource = new BindingSource();
            pokojeCenyBindingSource = new BindingSource();
            cenyBindingSource = new BindingSource();
            cenyTableBindingSource = new BindingSource();
            // Set before InitializeComponent so that CheckedChanged or SelectedIndexChanged events
            // raised while the controls are built and filled cannot reach code that needs
            // cenyTable or grupyBindingSource before Load has created them.
            grupa = true;

            InitializeComponent();

            // Kept for the write-back that zapiszPokoj does after a successful save.
            pokojeView = viewPokoj;

            // When the status text equals either of the two invariant default values from
            // Settings, the row is treated as a new room. It then gets a number derived from
            // maxSymbol and key 0, and zapiszPokoj issues an insert.
            if (pokojeView[CPokoje.DBF.STATUS].ToString() == Settings.PokojDoSprzatania.DefValueInvariant
                || pokojeView[CPokoje.DBF.STATUS].ToString() == Settings.PokojNiesprawny.DefValueInvariant)
            {
                // AutoSymbol only proposes a number; the user can still edit it before saving.
                textNumer.Text = AutoSymbol(maxSymbol);
                pokojeID = 0;
            }
            else
            {
                // The key column must hold a boxed int here. The direct cast throws if it holds
                // DBNull or another numeric type.
                pokojeID = (int)viewPokoj[CPokoje.DBF.POKOJE_ID];
                // For an existing room the OK button takes its caption from the text of
                // labelOpcjeZabudowy, which comes from the form resources.
                buttonMore.Text = labelOpcjeZabudowy.Text;
            }
        }

        /// <summary>
        /// Runs once when the form opens. The order matters: cenyTable must exist before any method
        /// adds price rows, kategoriaTable must be loaded before chlGrupy is filled, and
        /// grupyBindingSource must be assigned before the existing-room path calls Find on it.
        /// </summary>
        private void IxvaToForm_Load(object sender, EventArgs e)
        {
            // Prepared before WpiszanieDanychDoPokojuZIstniejacymID assigns its SelectedValue
            // further down.
            CDaneObiektu.ComboBoxFeel(comboBoxKategoria);

            // Captions for the three rate fields are read from database constants through
            // Settings.StaleBazy.ConstOpis rather than from the form resources.
            labelPokojDostepnyOpisN.Text = Settings.StaleBazy.ConstOpis(ResourceStringDecoder.DecodeString(161901398, 1083040322, 1786016030));
            labelPokojDostepnyOpisT.Text = Settings.StaleBazy.ConstOpis(ResourceStringDecoder.DecodeString(2082203630, 1083040374, 1786016030));
            labelPokojNiedostepnyOpisT.Text = Settings.StaleBazy.ConstOpis(ResourceStringDecoder.DecodeString(1867548856, 1083040362, 1786016030));

            // dodanie wartosci do comboboxa 

            for (int i = 0; i < 60; i++)
            {
                // Items are the boxed ints 0 to 59, so SelectedIndex equals the value. A stored
                // value of 15 selects index 15, whose Text "15" zapiszPokoj later converts back to
                // the byte 15.
                comboBoxLiczbaMin.Items.Add(i);
            }


            // wyszukiwanie danych do wszystkich obiektow
            Command command = new Command(ResourceStringDecoder.DecodeString(1515820334, 1083040450, 1786016122));
            // Each lookup table is read in full with no parameters and bound to its own
            // BindingSource.
            kategoriaTable = DataBase.Basic.ExecuteDataTable(command);
            kategoriaBindingSource.DataSource = kategoriaTable;

            command = new Command(ResourceStringDecoder.DecodeString(2115331830, 1083040566, 1786016094));
            rodzajTable = DataBase.Basic.ExecuteDataTable(command);
            rodzajBindingSource.DataSource = rodzajTable;


            command = new Command(ResourceStringDecoder.DecodeString(830989292, 1083040632, 1786016044));
            // All group prices are read here so that later group changes can filter them in
            // memory.
            pokojeCenyTable = DataBase.Basic.ExecuteDataTable(command);
            pokojeCenyBindingSource.DataSource = pokojeCenyTable;

            // A new room has no stored prices. The empty table makes wypelnijCenyPokoju return at
            // once and makes zapiszCeny skip its delete pass, so every grid row gets inserted on
            // save.
            if (pokojeID == 0)
            {
                rodzajCenyTable = new DataTable();
            }
            else
            {
                command = new Command(ResourceStringDecoder.DecodeString(1115872290, 1083040714, 1786016124));
                // Only this room's price rows are read, keyed by pokojeID.
                command.AddParameter(ResourceStringDecoder.DecodeString(1109054498, 1083040762, 1786016002), SqlDbType.Int, pokojeID);
                rodzajCenyTable = DataBase.Basic.ExecuteDataTable(command);
                cenyBindingSource.DataSource = rodzajCenyTable;
            }


            // Must run before any call to wypelnijCenyPokoju or wypelnijCenyGrupy, because both
            // add rows to cenyTable.
            pokojeAtrybutyBindingSource();

            // grupy


            foreach (DataRow row in kategoriaTable.Rows)
            {
                // Item i is the name from kategoriaTable.Rows[i]. zapiszGrupy and both ticking
                // loops depend on this one-to-one index match.
                chlGrupy.Items.Add(row[ResourceStringDecoder.DecodeString(868999263, 1083040752, 1786016024)].ToString());
            }

            // Fills comboBoxGrupR and returns the binding source behind it. Changing the selection
            // during this call does nothing, because grupa is still true.
            grupyBindingSource = CPokojeGrupy.FillComboBox(comboBoxGrupR, true);

            // The existing-room path reads the database row; the new-room path only sets defaults.
            if (pokojeID == 0)
            {
                WpiszanieDanychDoPokojuZNowymID();
            }
            else
            {
                WpiszanieDanychDoPokojuZIstniejacymID();
            }

            // grupa becomes false only when t is null or equals the compared string. Otherwise
            // group selection never changes the form.
            string t = ResourceStringDecoder.DecodeString(2021369006, 1083040744, 1786016026);
            if (t == null || t == ResourceStringDecoder.DecodeString(1468753738, 1083040736, 1786016026))
            {
                grupa = false;
            }

            // SelectedValue must be a boxed int, or the cast throws. Any group change raised while
            // loading was ignored because of grupa, so when a group is selected the handler is
            // called once by hand to apply it. If grupa is still true this call returns at once.
            if ((int)comboBoxGrupR.SelectedValue != 0)
            {
                comboBoxGrupR_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Defaults for a new room: the amount pricing mode and index 0 (value 0) in the minutes
        /// list.
        /// </summary>
        private void WpiszanieDanychDoPokojuZNowymID()
        {
            radioButtonPokojKwota.Checked = true;
            comboBoxLiczbaMin.SelectedIndex = 0;

            // rodzajCenyTable is empty for a new room, so this call returns without touching
            // cenyTable.
            wypelnijCenyPokoju();
        }

        /// <summary>
        /// Loads the stored room and copies it into the controls. It is also called again from the
        /// group handler, so every block here resets what it sets instead of adding to earlier
        /// state.
        /// </summary>
        private void WpiszanieDanychDoPokojuZIstniejacymID()
        {
            Command command = new Command(ResourceStringDecoder.DecodeString(905639923, 1083041784, 1786016116));
            command.AddParameter(ResourceStringDecoder.DecodeString(583791556, 1083041768, 1786016002), SqlDbType.Int, pokojeID);
            DataTable pokojTable = DataBase.Basic.ExecuteDataTable(command);

            // Assumes the query returns at least one row. If the room is gone, Rows[0] throws.
            DataRow z = pokojTable.Rows[0];

            command = new Command(ResourceStringDecoder.DecodeString(244005168, 1083039852, 1786016110));
            command.AddParameter(ResourceStringDecoder.DecodeString(1823875697, 1083039900, 1786016002), SqlDbType.Int, pokojeID);
            // Category links of the room, used below to tick chlGrupy.
            DataTable grupyPokojuTable = DataBase.Basic.ExecuteDataTable(command);

            // Only when the group column's text differs from the compared string is the stored
            // group looked up with Find and made current. That also moves the combo box bound to
            // grupyBindingSource.
            if (z[ResourceStringDecoder.DecodeString(1915356, 1083039874, 1786016008)].ToString() != ResourceStringDecoder.DecodeString(458016100, 1083039874, 1786016018))
            {
                grupyBindingSource.Position = grupyBindingSource.Find(ResourceStringDecoder.DecodeString(275703642, 1083039924, 1786016028), (int)z[ResourceStringDecoder.DecodeString(760183272, 1083039962, 1786016008)]);
            }

            textNumer.Text = z[ResourceStringDecoder.DecodeString(734530761, 1083039950, 1786016030)].ToString();
            textBoxOpis.Text = z[ResourceStringDecoder.DecodeString(1785291751, 1083039938, 1786016030)].ToString();
            textBoxInfo.Text = z[ResourceStringDecoder.DecodeString(660577007, 1083039990, 1786016030)].ToString();
            // Assigning NumericUpDown.Value throws when the stored number lies outside the Minimum
            // and Maximum the control gets from its resources.
            numericUpDownKondygnacja.Value = Convert.ToDecimal(z[ResourceStringDecoder.DecodeString(1193322950, 1083039980, 1786016024)]);
            numericUpDownPokoj.Value = Convert.ToDecimal(z[ResourceStringDecoder.DecodeString(477055612, 1083040030, 1786016028)]);
            numericUpDownPietro.Value = Convert.ToDecimal(z[ResourceStringDecoder.DecodeString(1320777159, 1083040014, 1786016002)]);
            // The stored value is used as the index directly. It must lie in 0 to 59, the items
            // added in Load.
            comboBoxLiczbaMin.SelectedIndex = Convert.ToInt32(z[ResourceStringDecoder.DecodeString(1849875705, 1083040002, 1786016030)]);
            textBoxNazwa.Text = z[ResourceStringDecoder.DecodeString(1250068388, 1083040058, 1786016026)].ToString();

            // The flag selects the pricing mode. False means a fixed amount; true means a
            // per-quantity price. Setting Checked raises radioButtonPokojKwota_CheckedChanged,
            // which shows the matching fields. Only the field of the chosen mode is filled.
            if (!Convert.ToBoolean(z[ResourceStringDecoder.DecodeString(990987579, 1083040036, 1786016004)]))
            {
                radioButtonPokojKwota.Checked = true;
                numericUpDownKwota.Text = Convert.ToDecimal(z[ResourceStringDecoder.DecodeString(679881688, 1083040086, 1786016028)]).ToString(ResourceStringDecoder.DecodeString(515862223, 1083040082, 1786016022));
            }
            else
            {
                radioButtonPokojIlosc.Checked = true;
                numericUpDownPokojIlosc.Text = Convert.ToDecimal(z[ResourceStringDecoder.DecodeString(1688227268, 1083040074, 1786016026)]).ToString(ResourceStringDecoder.DecodeString(1165781960, 1083040070, 1786016022));
            }

            // The three rate fields are filled in both modes, even though they are only visible in
            // quantity mode.
            numericUpDownOsN.Text = Convert.ToDecimal(z[ResourceStringDecoder.DecodeString(286438465, 1083040124, 1786016024)]).ToString(ResourceStringDecoder.DecodeString(1786713728, 1083040120, 1786016022));
            numericUpDownOsGodz.Text = Convert.ToDecimal(z[ResourceStringDecoder.DecodeString(1453896341, 1083040110, 1786016024)]).ToString(ResourceStringDecoder.DecodeString(2110056089, 1083040106, 1786016022));
            numericUpDownDoDoba.Text = Convert.ToDecimal(z[ResourceStringDecoder.DecodeString(238079684, 1083040096, 1786016024)]).ToString(ResourceStringDecoder.DecodeString(2138551249, 1083040156, 1786016022));

            numericUpDownLiczbaMiejsc.Value = Convert.ToDecimal(z[ResourceStringDecoder.DecodeString(1479613724, 1083040142, 1786016028)]);

            // odhaczanie wspolnego uzycia
            int i = 0;
            foreach (DataRow row in kategoriaTable.Rows)
            {
                chlGrupy.SetItemChecked(i, false);
                i++;
            }

            // Ticks item i when its category key appears among the room's links. Example: links to
            // keys 3 and 7 with kategoriaTable keys [1,3,5,7] tick items 1 and 3.
            foreach (DataRow grupaPokoju in grupyPokojuTable.Rows)
            {
                i = 0;
                foreach (DataRow row in kategoriaTable.Rows)
                {
                    if ((int)grupaPokoju[ResourceStringDecoder.DecodeString(1305943012, 1083040180, 1786016008)] == (int)row[ResourceStringDecoder.DecodeString(2090225536, 1083040218, 1786016008)])
                    {
                        chlGrupy.SetItemChecked(i, true);
                    }
                    i++;
                }
            }

            // Replaces the grid rows with the stored price rows, which keep their real keys so
            // zapiszCeny can match them later.
            wypelnijCenyPokoju();

            checkBoxSprzatane.Checked = Convert.ToBoolean(z[ResourceStringDecoder.DecodeString(870144395, 1083040198, 1786016006)]);
            checkBoxJest.Checked = Convert.ToBoolean(z[ResourceStringDecoder.DecodeString(1955263319, 1083040240, 1786016004)]);
            checkBoxUzywana.Checked = Convert.ToBoolean(z[ResourceStringDecoder.DecodeString(1200035663, 1083040280, 1786016010)]);
            // The rule value is stored with the opposite sign. A stored 30 shows as -30, and
            // zapiszPokoj negates it again when saving. The control allows -500 to 500.
            numericUpDownReguly.Value = -1 * Convert.ToDecimal(z[ResourceStringDecoder.DecodeString(320429564, 1083040314, 1786016012)]);
            checkBoxAktywny.Checked = Convert.ToBoolean(z[ResourceStringDecoder.DecodeString(962687856, 1083040302, 1786016030)]);

            // Stored type 1, 2 or 3 checks the matching radio button. Any other value, 0 included,
            // falls back to radioButtonTyp0.
            switch (Convert.ToByte(z[ResourceStringDecoder.DecodeString(1512466454, 1083040350, 1786016002)]))
            {
                case 1:
                    radioButtonTyp1.Checked = true;
                    break;
                case 2:
                    radioButtonTyp2.Checked = true;
                    break;
                case 3:
                    radioButtonTyp3.Checked = true;
                    break;
                default:
                    radioButtonTyp0.Checked = true;
                    break;
            }

            // SelectedValue is given as a byte, which matches the byte cast that zapiszPokoj
            // applies when reading it back.
            comboBoxKategoria.SelectedValue = Convert.ToByte(z[ResourceStringDecoder.DecodeString(790375210, 1083040334, 1786016002)]);
        }

        /// <summary>
        /// Copies the price rows of one group into cenyTable with key 0. Saving then inserts them
        /// as new rows of this room and does not update the group's own rows.
        /// </summary>
        private void wypelnijCenyGrupy(int grupaID)
        {
            // With no group prices at all it returns before clearing. The group handler has
            // already cleared cenyTable by then.
            if (pokojeCenyTable.Rows.Count == 0)
            {
                return;
            }

            cenyTable.Clear();

            // DataTable.Select filter: a fixed column condition followed by the group key as text,
            // for example a key of 4 yields a condition ending in "4".
            string filterString = ResourceStringDecoder.DecodeString(1033124289, 1083041488, 1786016006) + grupaID.ToString();
            DataRow[] foundRows = pokojeCenyTable.Select(filterString);

            foreach (DataRow row in foundRows)
            {
                // Values are added by position, so their order must match the 13 columns created
                // in pokojeAtrybutyBindingSource. The fourth and fifth values are date columns
                // formatted as text for display, while the raw DateTime values stay in the second
                // and third columns.
                cenyTable.Rows.Add(new object[]
                {
                    0,
                    (DateTime)row[ResourceStringDecoder.DecodeString(1890970758, 1083041476, 1786016030)],
                    (DateTime)row[ResourceStringDecoder.DecodeString(1485856003, 1083041528, 1786016030)],
                    ((DateTime)row[ResourceStringDecoder.DecodeString(270980921, 1083041516, 1786016030)]).ToString(ResourceStringDecoder.DecodeString(860697396, 1083041560, 1786016006)),
                    ((DateTime)row[ResourceStringDecoder.DecodeString(2112088926, 1083041548, 1786016030)]).ToString(ResourceStringDecoder.DecodeString(841466945, 1083041592, 1786016006)),
                    row[ResourceStringDecoder.DecodeString(271631632, 1083041584, 1786016026)],
                    row[ResourceStringDecoder.DecodeString(222393622, 1083041574, 1786016024)],
                    row[ResourceStringDecoder.DecodeString(1908066556, 1083041628, 1786016024)],
                    row[ResourceStringDecoder.DecodeString(1267638808, 1083041618, 1786016024)],
                    row[ResourceStringDecoder.DecodeString(398396149, 1083041604, 1786016028)],
                    row[ResourceStringDecoder.DecodeString(1844836063, 1083041660, 1786016026)],
                    row[ResourceStringDecoder.DecodeString(1778952350, 1083041642, 1786016000)],
                    row[ResourceStringDecoder.DecodeString(2059979687, 1083041694, 1786016030)]
                });
            }
        }

        /// <summary>
        /// Refills cenyTable from the room's stored price rows with their real keys. With no stored
        /// rows it returns without clearing cenyTable.
        /// </summary>
        private void wypelnijCenyPokoju()
        {
            if (rodzajCenyTable.Rows.Count == 0)
            {
                return;
            }

            // Filters by pokojeID again in memory. The result holds the same rows that the
            // parameterized query loaded.
            string filterString = ResourceStringDecoder.DecodeString(1228001920, 1083041250, 1786016006) + pokojeID.ToString();
            DataRow[] foundRows = rodzajCenyTable.Select(filterString);

            // Clearing happens only after the early return, so an empty baseline leaves any rows
            // already in the grid in place.
            cenyTable.Rows.Clear();

            foreach (DataRow row in foundRows)
            {
                // Same positional layout as in wypelnijCenyGrupy, except that the first value is
                // the stored key and not 0.
                cenyTable.Rows.Add(new object[]
                {
                    row[ResourceStringDecoder.DecodeString(1177986688, 1083041302, 1786016030)],
                    (DateTime)row[ResourceStringDecoder.DecodeString(470277332, 1083041290, 1786016030)],
                    (DateTime)row[ResourceStringDecoder.DecodeString(262603865, 1083041342, 1786016030)],
                    ((DateTime)row[ResourceStringDecoder.DecodeString(1482994579, 1083041330, 1786016030)]).ToString(ResourceStringDecoder.DecodeString(145314142, 1083041374, 1786016006)),
                    ((DateTime)row[ResourceStringDecoder.DecodeString(22070284, 1083041362, 1786016030)]).ToString(ResourceStringDecoder.DecodeString(357451471, 1083041406, 1786016006)),
                    row[ResourceStringDecoder.DecodeString(943939552, 1083041398, 1786016026)],
                    row[ResourceStringDecoder.DecodeString(1049551335, 1083041388, 1786016024)],
                    row[ResourceStringDecoder.DecodeString(851767057, 1083041378, 1786016024)],
                    row[ResourceStringDecoder.DecodeString(868269492, 1083041432, 1786016024)],
                    row[ResourceStringDecoder.DecodeString(478066158, 1083041418, 1786016028)],
                    row[ResourceStringDecoder.DecodeString(380647346, 1083041410, 1786016026)],
                    row[ResourceStringDecoder.DecodeString(191933869, 1083041456, 1786016000)],
                    row[ResourceStringDecoder.DecodeString(146016336, 1083041444, 1786016030)]
                });
            }
        }

        /// <summary>
        /// Creates the 13-column cenyTable, binds it to the grid, and then styles the grid columns.
        /// The grid generates its columns from the table when DataSource is set, so every
        /// Columns[name] lookup below must use a name defined here or it fails.
        /// </summary>
        private void pokojeAtrybutyBindingSource()
        {
            cenyTable = new DataTable(ResourceStringDecoder.DecodeString(735127328, 1083042576, 1786016010));
            // Column types come from Type.GetType with type names given as strings, so each name
            // must resolve to a loaded type.
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(1165058440, 1083042564, 1786016030), Type.GetType(ResourceStringDecoder.DecodeString(923547694, 1083042604, 1786016010)));
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(561905428, 1083042592, 1786016030), Type.GetType(ResourceStringDecoder.DecodeString(2134802809, 1083042626, 1786016012)));
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(1413839853, 1083042678, 1786016030), Type.GetType(ResourceStringDecoder.DecodeString(71466795, 1083042712, 1786016012)));
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(1388794562, 1083042708, 1786016022), Type.GetType(ResourceStringDecoder.DecodeString(1131869703, 1083042746, 1786016008)));
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(657298590, 1083042742, 1786016022), Type.GetType(ResourceStringDecoder.DecodeString(1785302266, 1083042780, 1786016008)));
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(1743949856, 1083042772, 1786016026), Type.GetType(ResourceStringDecoder.DecodeString(1123849372, 1083042808, 1786016014)));
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(905989269, 1083042798, 1786016024), Type.GetType(ResourceStringDecoder.DecodeString(2105056437, 1083040786, 1786016014)));
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(1219604606, 1083040776, 1786016024), Type.GetType(ResourceStringDecoder.DecodeString(1797896656, 1083040812, 1786016014)));
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(1825383990, 1083040802, 1786016024), Type.GetType(ResourceStringDecoder.DecodeString(873205593, 1083040838, 1786016014)));
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(1007425187, 1083040888, 1786016028), Type.GetType(ResourceStringDecoder.DecodeString(1170038613, 1083040924, 1786016014)));
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(1362175681, 1083040916, 1786016026), Type.GetType(ResourceStringDecoder.DecodeString(2059428641, 1083040956, 1786016010)));
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(1313559617, 1083040938, 1786016000), Type.GetType(ResourceStringDecoder.DecodeString(277519991, 1083040978, 1786016010)));
            cenyTable.Columns.Add(ResourceStringDecoder.DecodeString(1772649237, 1083040966, 1786016030), Type.GetType(ResourceStringDecoder.DecodeString(73332775, 1083041006, 1786016010)));
            cenyTable.Columns[ResourceStringDecoder.DecodeString(991098489, 1083041052, 1786016000)].AllowDBNull = true;

            cenyTableBindingSource.DataSource = cenyTable;
            // The grid and the three price buttons share cenyTableBindingSource, so the row
            // selected in the grid is the Current row that Edytuj and Usun act on.
            dataGridViewCeny.DataSource = cenyTableBindingSource;

            // Three headers come from the resource texts of the labelNaglowek labels and three
            // more from database constants. This keeps the grid in the form's language without
            // separate column definitions.
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(921053111, 1083041048, 1786016022)].HeaderText = labelNaglowek1.Text;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(707368361, 1083041044, 1786016022)].HeaderText = labelNaglowek2.Text;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(501292070, 1083041036, 1786016026)].HeaderText = labelNaglowek3.Text;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(1015643542, 1083041026, 1786016024)].HeaderText = Settings.StaleBazy.ConstOpis(ResourceStringDecoder.DecodeString(1253812908, 1083041078, 1786016030));
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(452321264, 1083041068, 1786016024)].HeaderText = Settings.StaleBazy.ConstOpis(ResourceStringDecoder.DecodeString(1958116042, 1083041056, 1786016030));
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(190103854, 1083041110, 1786016024)].HeaderText = Settings.StaleBazy.ConstOpis(ResourceStringDecoder.DecodeString(304593477, 1083041098, 1786016030));
            // Columns that are needed only for saving, not for display, are hidden instead of left
            // out, so zapiszCeny can still read them from each row.
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(736983378, 1083041150, 1786016030)].Visible = false;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(18983951, 1083041138, 1786016030)].Visible = false;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(572823442, 1083041126, 1786016030)].Visible = false;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(1986371150, 1083041122, 1786016022)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(421296458, 1083041182, 1786016022)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(283422031, 1083041174, 1786016026)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(929542331, 1083041164, 1786016024)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(1491734347, 1083041154, 1786016024)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(1755744648, 1083041208, 1786016024)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // This header text comes from CPokoje.GetText, not from the form resources.
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(850703053, 1083041194, 1786016028)].HeaderText = CPokoje.GetText(ResourceStringDecoder.DecodeString(43037064, 1083041244, 1786016028));
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(590655221, 1083041236, 1786016026)].Visible = false;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(261109027, 1083041218, 1786016000)].Visible = false;
            dataGridViewCeny.Columns[ResourceStringDecoder.DecodeString(27644, 1083041270, 1786016030)].Visible = false;
        }

        /// <summary>
        /// Applies the chosen group's settings to the whole form. It is reached through user
        /// selection or the manual call at the end of Load, and it does nothing while grupa is
        /// true.
        /// </summary>
        private void comboBoxGrupR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (grupa)
            {
                return;
            }

            // The combo index is used directly as the index into grupyBindingSource, so both must
            // list the same rows in the same order. An index of -1 would make the indexer throw.
            int i = comboBoxGrupR.SelectedIndex;
            DataRowView viewGrupa = (DataRowView)grupyBindingSource[i];

            // Earlier price rows are dropped first. They are rebuilt further down, either from the
            // room or from the group.
            cenyTable.Clear();

            // When the group row's flag is true, the three location fields are locked, because
            // they are overwritten from the group row further down.
            if (Convert.ToBoolean(viewGrupa[ResourceStringDecoder.DecodeString(2104628017, 1083042122, 1786016010)]))
            {
                numericUpDownKondygnacja.Enabled = false;
                numericUpDownPokoj.Enabled = false;
                numericUpDownPietro.Enabled = false;
            }
            else
            {
                numericUpDownKondygnacja.Enabled = true;
                numericUpDownPokoj.Enabled = true;
                numericUpDownPietro.Enabled = true;
            }

            // When the group column's text equals the compared string, the price and option
            // controls are enabled, and an existing room is first reloaded from the database.
            // Otherwise they are all disabled. Both branches then continue into the copying from
            // viewGrupa below.
            if (viewGrupa[ResourceStringDecoder.DecodeString(1599737274, 1083042172, 1786016028)].ToString() == ResourceStringDecoder.DecodeString(925479162, 1083042170, 1786016016))
            {
                if (pokojeID != 0)
                {
                    // The reload also re-ticks categories and refills cenyTable from the room's
                    // own stored prices.
                    WpiszanieDanychDoPokojuZIstniejacymID();
                }
                radioButtonPokojKwota.Enabled = true;
                radioButtonPokojIlosc.Enabled = true;
                numericUpDownKwota.Enabled = true;
                numericUpDownPokojIlosc.Enabled = true;
                numericUpDownOsN.Enabled = true;
                numericUpDownOsGodz.Enabled = true;
                numericUpDownDoDoba.Enabled = true;
                dataGridViewCeny.Enabled = true;
                buttonDodaj.Enabled = true;
                buttonEdytuj.Enabled = true;
                buttonUsun.Enabled = true;
                checkBoxSprzatane.Enabled = true;
                checkBoxJest.Enabled = true;
                checkBoxUzywana.Enabled = true;
                numericUpDownReguly.Enabled = true;
                numericUpDownLiczbaMiejsc.Enabled = true;
            }
            else
            {
                radioButtonPokojKwota.Enabled = false;
                radioButtonPokojIlosc.Enabled = false;
                numericUpDownKwota.Enabled = false;
                numericUpDownPokojIlosc.Enabled = false;
                numericUpDownOsN.Enabled = false;
                numericUpDownOsGodz.Enabled = false;
                numericUpDownDoDoba.Enabled = false;
                dataGridViewCeny.Enabled = false;
                buttonDodaj.Enabled = false;
                buttonEdytuj.Enabled = false;
                buttonUsun.Enabled = false;
                checkBoxSprzatane.Enabled = false;
                checkBoxJest.Enabled = false;
                checkBoxUzywana.Enabled = false;
                numericUpDownReguly.Enabled = false;
                numericUpDownLiczbaMiejsc.Enabled = false;
            }

            // Convert.ToByte throws OverflowException for values outside 0 to 255.
            numericUpDownKondygnacja.Value = Convert.ToByte(viewGrupa[ResourceStringDecoder.DecodeString(848218163, 1083042156, 1786016028)]);
            numericUpDownPokoj.Value = Convert.ToByte(viewGrupa[ResourceStringDecoder.DecodeString(2012507858, 1083042206, 1786016028)]);
            numericUpDownPietro.Value = Convert.ToByte(viewGrupa[ResourceStringDecoder.DecodeString(2125686966, 1083042192, 1786016028)]);

            // The group name is copied only when the name box holds exactly the compared string,
            // so a name already typed is kept.
            if (textBoxNazwa.Text == ResourceStringDecoder.DecodeString(470016845, 1083042192, 1786016018))
            {
                textBoxNazwa.Text = viewGrupa[ResourceStringDecoder.DecodeString(785878282, 1083042184, 1786016026)].ToString();
            }

            // Same mode flag and formatting as in the room row: false fills the amount field, true
            // fills the quantity field.
            if (!Convert.ToBoolean(viewGrupa[ResourceStringDecoder.DecodeString(1053858095, 1083042226, 1786016004)]))
            {
                radioButtonPokojKwota.Checked = true;
                numericUpDownKwota.Text = Convert.ToDecimal(viewGrupa[ResourceStringDecoder.DecodeString(171761460, 1083042212, 1786016028)]).ToString(ResourceStringDecoder.DecodeString(715401443, 1083042208, 1786016022));
            }
            else
            {
                radioButtonPokojIlosc.Checked = true;
                numericUpDownPokojIlosc.Text = Convert.ToDecimal(viewGrupa[ResourceStringDecoder.DecodeString(269768956, 1083042264, 1786016026)]).ToString(ResourceStringDecoder.DecodeString(110174172, 1083042260, 1786016022));
            }

            numericUpDownOsN.Text = Convert.ToDecimal(viewGrupa[ResourceStringDecoder.DecodeString(1442796049, 1083042250, 1786016024)]).ToString(ResourceStringDecoder.DecodeString(26286191, 1083042246, 1786016022));
            numericUpDownOsGodz.Text = Convert.ToDecimal(viewGrupa[ResourceStringDecoder.DecodeString(2023805210, 1083042300, 1786016024)]).ToString(ResourceStringDecoder.DecodeString(1551340657, 1083042296, 1786016022));
            numericUpDownDoDoba.Text = Convert.ToDecimal(viewGrupa[ResourceStringDecoder.DecodeString(909866704, 1083042286, 1786016024)]).ToString(ResourceStringDecoder.DecodeString(1920243970, 1083042282, 1786016022));
            // Assigning Value throws if the group value is above 99999, the maximum set in the
            // designer, or below the minimum.
            numericUpDownLiczbaMiejsc.Value = Convert.ToDecimal(viewGrupa[ResourceStringDecoder.DecodeString(457313181, 1083042332, 1786016028)]);

            // Reset the checked state of all items in the chlGrupy control
            int j = 0;
            // Unticks everything before ticking the categories linked to the group.
            foreach (DataRow row in kategoriaTable.Rows)
            {
                chlGrupy.SetItemChecked(j, false);
                j++;
            }

            // rodzajTable is filtered by the group key. The nested loop ticks item j when the
            // link's category key matches kategoriaTable.Rows[j].
            DataRow[] foundRows = rodzajTable.Select(ResourceStringDecoder.DecodeString(131503334, 1083042312, 1786016006) + viewGrupa[ResourceStringDecoder.DecodeString(1954693106, 1083042362, 1786016028)].ToString());
            foreach (DataRow row in foundRows)
            {
                j = 0;
                foreach (DataRow kategoriaRow in kategoriaTable.Rows)
                {
                    if ((int)row[ResourceStringDecoder.DecodeString(1384368482, 1083042336, 1786016008)] == (int)kategoriaRow[ResourceStringDecoder.DecodeString(272570808, 1083042374, 1786016008)])
                    {
                        chlGrupy.SetItemChecked(j, true);
                    }
                    j++;
                }
            }

            // Group prices are copied only under the same column comparison used for the group key
            // elsewhere in this form.
            if (viewGrupa[ResourceStringDecoder.DecodeString(15673680, 1083042424, 1786016028)].ToString() != ResourceStringDecoder.DecodeString(1180084169, 1083042422, 1786016016))
            {
                wypelnijCenyGrupy((int)viewGrupa[ResourceStringDecoder.DecodeString(537314835, 1083042408, 1786016028)]);
            }

            checkBoxSprzatane.Checked = Convert.ToBoolean(viewGrupa[ResourceStringDecoder.DecodeString(277806867, 1083042452, 1786016006)]);
            checkBoxJest.Checked = Convert.ToBoolean(viewGrupa[ResourceStringDecoder.DecodeString(503048106, 1083042494, 1786016004)]);
            checkBoxUzywana.Checked = Convert.ToBoolean(viewGrupa[ResourceStringDecoder.DecodeString(1932764353, 1083042470, 1786016010)]);
            // Same sign convention as the room row: stored values are negated for display.
            numericUpDownReguly.Value = -1 * Convert.ToDecimal(viewGrupa[ResourceStringDecoder.DecodeString(1099455121, 1083042504, 1786016012)]);

            // The category is applied only when the group defines one; DBNull leaves the current
            // selection unchanged.
            if (viewGrupa[ResourceStringDecoder.DecodeString(158270336, 1083042552, 1786016002)] != DBNull.Value)
            {
                comboBoxKategoria.SelectedValue = Convert.ToByte(viewGrupa[ResourceStringDecoder.DecodeString(751720128, 1083042536, 1786016002)]);
            }
        }

        private void tabControlAll_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to both pricing radio buttons, so one switch raises it twice, once for the button
        /// being unchecked and once for the one being checked. The else-if covers the moment when
        /// neither is checked yet, in which case only the rate fields are toggled.
        /// </summary>
        private void radioButtonPokojKwota_CheckedChanged(object sender, EventArgs e)
        {
            // Amount mode shows only the amount box. Quantity mode shows the quantity box and the
            // seat count instead.
            if (radioButtonPokojKwota.Checked)
            {
                numericUpDownKwota.Visible = true;
                labelPokojIlosc.Visible = false;
                numericUpDownPokojIlosc.Visible = false;
                labelLiczbaMiejsc.Visible = numericUpDownLiczbaMiejsc.Visible = false;
            }
            else if (radioButtonPokojIlosc.Checked)
            {
                numericUpDownKwota.Visible = false;
                labelPokojIlosc.Visible = true;
                numericUpDownPokojIlosc.Visible = true;
                labelLiczbaMiejsc.Visible = numericUpDownLiczbaMiejsc.Visible = true;
            }

            // The three rate boxes and their captions are visible exactly when quantity mode is
            // checked.
            labelPokojDostepnyOpisN.Visible = labelPokojDostepnyOpisT.Visible = labelPokojNiedostepnyOpisT.Visible
                = numericUpDownOsN.Visible = numericUpDownOsGodz.Visible = numericUpDownDoDoba.Visible = radioButtonPokojIlosc.Checked;

            // The price warning is shown once group handling is active and the grid holds rows.
            // Nothing here hides it again.
            if (!grupa && cenyTable.Rows.Count > 0)
            {
                labelUwagaCeny.Visible = true;
            }
        }

        /// <summary>
        /// Handles the OK button.
        /// </summary>
        private void buttonMore_Click(object sender, EventArgs e)
        {
            // The && stops the save when sprawdzNumer rejects the number. If zapiszPokoj fails,
            // the dialog stays open with its data intact.
            if (sprawdzNumer() && zapiszPokoj())
            {
                // DialogResult.Yes, not OK, is what the caller receives after a successful save.
                DialogResult = DialogResult.Yes;
                Dispose();
            }
        }

        /// <summary>
        /// Also reached through CancelButton, since buttonAnuluj is set as the form's CancelButton.
        /// </summary>
        private void buttonAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Dispose();
        }

        /// <summary>
        /// Builds either an insert (pokojeID 0) or an update from concatenated SQL parts, binds the
        /// same parameter set to both, and runs it. On success it writes the values back into
        /// pokojeView and then syncs categories and prices. Conversions that happen before the try
        /// block are not caught by it and reach the caller.
        /// </summary>
        private bool zapiszPokoj()
        {
            // Read once, used for the seat parameter in quantity mode.
            decimal liczbaMiejsc = numericUpDownLiczbaMiejsc.Value;
            string sql;

            if (pokojeID == 0)
            {
                sql = ResourceStringDecoder.DecodeString(201133342, 1083045318, 1786016058);
                sql += ResourceStringDecoder.DecodeString(1142429720, 1083045878, 1786016514);
                sql += ResourceStringDecoder.DecodeString(943507891, 1083044260, 1786015936);
            }
            else
            {
                sql = ResourceStringDecoder.DecodeString(234473402, 1083044348, 1786016058);
                sql += ResourceStringDecoder.DecodeString(702082554, 1083044726, 1786015892);
                sql += ResourceStringDecoder.DecodeString(244081344, 1083043270, 1786016610);
                sql += ResourceStringDecoder.DecodeString(533192491, 1083043340, 1786016040);
            }

            Command command = new Command(sql);
            // The key is always bound, and on insert it is 0.
            command.AddParameter(ResourceStringDecoder.DecodeString(1235905926, 1083043388, 1786016002), SqlDbType.Int, pokojeID);
            command.AddParameter(ResourceStringDecoder.DecodeString(1822786189, 1083043374, 1786016028), SqlDbType.NVarChar, textNumer.Text);
            command.AddParameter(ResourceStringDecoder.DecodeString(1690228761, 1083043364, 1786016024), SqlDbType.NVarChar, textBoxNazwa.Text);
            // Convert.ToByte throws OverflowException for location values above 255.
            command.AddParameter(ResourceStringDecoder.DecodeString(1664560106, 1083043416, 1786016030), SqlDbType.TinyInt, Convert.ToByte(numericUpDownKondygnacja.Value));
            command.AddParameter(ResourceStringDecoder.DecodeString(203760515, 1083043400, 1786016002), SqlDbType.TinyInt, Convert.ToByte(numericUpDownPokoj.Value));
            command.AddParameter(ResourceStringDecoder.DecodeString(1918180316, 1083043446, 1786016000), SqlDbType.TinyInt, Convert.ToByte(numericUpDownPietro.Value));
            // Converts the selected item's text, "0" to "59", to a byte. Nothing selected would
            // give empty text, and the conversion would throw.
            command.AddParameter(ResourceStringDecoder.DecodeString(1660071548, 1083043432, 1786016028), SqlDbType.TinyInt, Convert.ToByte(comboBoxLiczbaMin.Text));

            // Amount mode sends the amount and zeros for the quantity price and the three rates.
            // Quantity mode sends the quantity price, seat count and three rates, and 0 for the
            // amount. The text boxes are bound as text to decimal parameters.
            if (radioButtonPokojKwota.Checked)
            {
                command.AddParameter(ResourceStringDecoder.DecodeString(1577118897, 1083043486, 1786016024), SqlDbType.Decimal, 0);
                command.AddParameter(ResourceStringDecoder.DecodeString(380073503, 1083043470, 1786016002), SqlDbType.Decimal, numericUpDownKwota.Text);
                command.AddParameter(ResourceStringDecoder.DecodeString(2022022271, 1083043458, 1786016030), SqlDbType.Decimal, 0);
                command.AddParameter(ResourceStringDecoder.DecodeString(1231963909, 1083043510, 1786016030), SqlDbType.Decimal, 0);
                command.AddParameter(ResourceStringDecoder.DecodeString(728834036, 1083043498, 1786016030), SqlDbType.Decimal, 0);
            }
            else
            {
                command.AddParameter(ResourceStringDecoder.DecodeString(1658065420, 1083043488, 1786016024), SqlDbType.Decimal, numericUpDownPokojIlosc.Text);
                command.AddParameter(ResourceStringDecoder.DecodeString(1136099848, 1083043536, 1786016002), SqlDbType.Decimal, liczbaMiejsc);
                command.AddParameter(ResourceStringDecoder.DecodeString(1339523823, 1083043524, 1786016030), SqlDbType.Decimal, numericUpDownOsN.Text);
                command.AddParameter(ResourceStringDecoder.DecodeString(43189001, 1083043576, 1786016030), SqlDbType.Decimal, numericUpDownOsGodz.Text);
                command.AddParameter(ResourceStringDecoder.DecodeString(1383503174, 1083043564, 1786016030), SqlDbType.Decimal, numericUpDownDoDoba.Text);
            }

            // The group key is sent when the current group's column text differs from the compared
            // string. Otherwise a null is sent, as DBNull.Value or SqlInt32.Null depending on what
            // DataBase.Basic.ToString() returns.
            DataRowView viewGrupa = (DataRowView)grupyBindingSource.Current;
            if (viewGrupa[ResourceStringDecoder.DecodeString(1060321880, 1083043614, 1786016028)].ToString() != ResourceStringDecoder.DecodeString(994356559, 1083043612, 1786016016))
            {
                command.AddParameter(ResourceStringDecoder.DecodeString(552761125, 1083043596, 1786016002), SqlDbType.Int, viewGrupa[ResourceStringDecoder.DecodeString(377310852, 1083043646, 1786016028)]);
            }
            else if (DataBase.Basic.ToString() == ResourceStringDecoder.DecodeString(377300638, 1083043634, 1786016030))
            {
                command.AddParameter(ResourceStringDecoder.DecodeString(1769361349, 1083043618, 1786016002), SqlDbType.Int, DBNull.Value);
            }
            else
            {
                command.AddParameter(ResourceStringDecoder.DecodeString(1013967405, 1083043666, 1786016002), SqlDbType.Int, SqlInt32.Null);
            }

            // The mode flag is the inverse of the amount radio, matching how it is read back when
            // the room is loaded.
            command.AddParameter(ResourceStringDecoder.DecodeString(923224071, 1083043706, 1786016010), SqlDbType.Bit, !radioButtonPokojKwota.Checked);
            command.AddParameter(ResourceStringDecoder.DecodeString(2088647993, 1083043684, 1786016004), SqlDbType.Bit, checkBoxSprzatane.Checked);
            command.AddParameter(ResourceStringDecoder.DecodeString(2137550276, 1083043724, 1786016010), SqlDbType.Bit, checkBoxJest.Checked);
            command.AddParameter(ResourceStringDecoder.DecodeString(648530180, 1083043762, 1786016008), SqlDbType.Bit, checkBoxUzywana.Checked);
            // Negates the displayed rule value back to the stored sign, for example -30 on screen
            // becomes 30 in the database. The ±500 range fits Int16.
            command.AddParameter(ResourceStringDecoder.DecodeString(1423371372, 1083043794, 1786016050), SqlDbType.Int, Convert.ToInt16(-1 * numericUpDownReguly.Value));
            command.AddParameter(ResourceStringDecoder.DecodeString(1831025132, 1083043780, 1786016028), SqlDbType.Bit, checkBoxAktywny.Checked);
            command.AddParameter(ResourceStringDecoder.DecodeString(932527390, 1083043830, 1786016028), SqlDbType.Int, textBoxOpis.Text);
            command.AddParameter(ResourceStringDecoder.DecodeString(1839074855, 1083043816, 1786016028), SqlDbType.Int, textBoxInfo.Text);

            // With no category or the value 255, category 1 is stored. Otherwise SelectedValue
            // must be a boxed byte, or the cast throws.
            if (comboBoxKategoria.SelectedValue == null || (byte)comboBoxKategoria.SelectedValue == 255)
            {
                command.AddParameter(ResourceStringDecoder.DecodeString(1622687634, 1083041814, 1786016000), SqlDbType.TinyInt, 1);
            }
            else
            {
                command.AddParameter(ResourceStringDecoder.DecodeString(1521097568, 1083041796, 1786016000), SqlDbType.TinyInt, (byte)comboBoxKategoria.SelectedValue);
            }

            // Type defaults to 0 and is raised to 1, 2 or 3 by the matching radio button.
            byte typ = 0;
            if (radioButtonTyp1.Checked)
            {
                typ = 1;
            }
            else if (radioButtonTyp2.Checked)
            {
                typ = 2;
            }
            else if (radioButtonTyp3.Checked)
            {
                typ = 3;
            }
            command.AddParameter(ResourceStringDecoder.DecodeString(1714229940, 1083041842, 1786016000), SqlDbType.TinyInt, typ);

            try
            {
                // Everything from here to the return is inside the try. Any failure, including in
                // zapiszGrupy or zapiszCeny, shows one message and returns false, even if the room
                // row was already written.
                DataBase.Basic.ExecuteNonQuery(command);

                if (pokojeID == 0)
                {
                    // After an insert the new key is read with a separate scalar query. The result
                    // must be a boxed int for the cast.
                    pokojeID = (int)DataBase.Basic.ExecuteScalar(ResourceStringDecoder.DecodeString(1240135553, 1083041904, 1786016080));
                }

                // Copies the saved values into the caller's row so its list matches the database.
                pokojeView[ResourceStringDecoder.DecodeString(2137012428, 1083041890, 1786016028)] = pokojeID;
                pokojeView[ResourceStringDecoder.DecodeString(58946488, 1083041942, 1786016030)] = textNumer.Text;
                pokojeView[ResourceStringDecoder.DecodeString(1787709188, 1083041934, 1786016026)] = textBoxNazwa.Text;
                pokojeView[ResourceStringDecoder.DecodeString(1607128560, 1083041920, 1786016028)] = Convert.ToByte(numericUpDownKondygnacja.Value);
                pokojeView[ResourceStringDecoder.DecodeString(265709583, 1083041970, 1786016028)] = Convert.ToByte(numericUpDownPokoj.Value);
                pokojeView[ResourceStringDecoder.DecodeString(2045795747, 1083041956, 1786016028)] = Convert.ToByte(numericUpDownPietro.Value);

                // When the combo text equals the compared string, a fixed string is stored in the
                // group column instead.
                if (comboBoxGrupR.Text != ResourceStringDecoder.DecodeString(936294180, 1083042040, 1786016062))
                {
                    pokojeView[ResourceStringDecoder.DecodeString(357999673, 1083042030, 1786016024)] = comboBoxGrupR.Text;
                }
                else
                {
                    pokojeView[ResourceStringDecoder.DecodeString(1879548610, 1083042020, 1786016024)] = ResourceStringDecoder.DecodeString(357737357, 1083042018, 1786016016);
                }

                // The amount is parsed with decimal.Parse in the current culture. An unparseable
                // text throws here and lands in the catch, after the row was already saved.
                if (radioButtonPokojKwota.Checked)
                {
                    pokojeView[ResourceStringDecoder.DecodeString(834573260, 1083042074, 1786016026)] = 0;
                    pokojeView[ResourceStringDecoder.DecodeString(710984224, 1083042060, 1786016028)] = decimal.Parse(numericUpDownKwota.Text);
                }
                else
                {
                    pokojeView[ResourceStringDecoder.DecodeString(1786897595, 1083042052, 1786016026)] = decimal.Parse(numericUpDownPokojIlosc.Text);
                    pokojeView[ResourceStringDecoder.DecodeString(1355945708, 1083042102, 1786016028)] = numericUpDownLiczbaMiejsc.Value;
                }

                pokojeView[ResourceStringDecoder.DecodeString(1833111864, 1083042082, 1786016006)] = checkBoxSprzatane.Checked;

                // Runs after the room save because both need the final pokojeID, which a new room
                // only has after the scalar query.
                zapiszGrupy();
                zapiszCeny();
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show(labelBladZapisu.Text, labelBladTytul.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Brings the room's category links in line with chlGrupy. It reads the stored links and,
        /// for each item, deletes a link that is stored but unticked or inserts one that is ticked
        /// but missing. Example: stored {3,7}, ticked {3,5} deletes 7, inserts 5 and leaves 3
        /// alone.
        /// </summary>
        private void zapiszGrupy()
        {
            Command command = new Command(ResourceStringDecoder.DecodeString(888145754, 1083046782, 1786016110));
            command.AddParameter(ResourceStringDecoder.DecodeString(1764347098, 1083046766, 1786016002), SqlDbType.Int, pokojeID);
            DataTable grupyPokojuTable = DataBase.Basic.ExecuteDataTable(command);

            // Walks chlGrupy by index, using kategoriaTable.Rows[i] for the category key of item
            // i.
            for (int i = 0; i < chlGrupy.Items.Count; i++)
            {
                bool isSelected = chlGrupy.GetItemChecked(i);
                bool containsItem = false;

                foreach (DataRow row in grupyPokojuTable.Rows)
                {
                    // Item i in chlGrupy corresponds to kategoriaTable.Rows[i]. Both were filled
                    // in the same loop in IxvaToForm_Load.
                    if ((int)row[ResourceStringDecoder.DecodeString(1937652547, 1083046804, 1786016008)] == (int)kategoriaTable.Rows[i][ResourceStringDecoder.DecodeString(1549866504, 1083046842, 1786016008)])
                    {
                        containsItem = true;
                    }
                }

                // Unticked and stored: remove the link.
                if (!isSelected && containsItem)
                {
                    command = new Command(ResourceStringDecoder.DecodeString(650576705, 1083044984, 1786016208));
                    command.AddParameter(ResourceStringDecoder.DecodeString(731380870, 1083044968, 1786016002), SqlDbType.Int, pokojeID);
                    command.AddParameter(ResourceStringDecoder.DecodeString(1500282414, 1083045004, 1786016014), SqlDbType.Int, (int)kategoriaTable.Rows[i][ResourceStringDecoder.DecodeString(1673742044, 1083045042, 1786016008)]);
                    DataBase.Basic.ExecuteNonQuery(command);
                }
                // Ticked and not stored: add the link. Both flags equal means no change.
                if (isSelected && !containsItem)
                {
                    command = new Command(ResourceStringDecoder.DecodeString(2075436604, 1083045236, 1786016172));
                    command.AddParameter(ResourceStringDecoder.DecodeString(640567789, 1083045220, 1786016002), SqlDbType.Int, pokojeID);
                    command.AddParameter(ResourceStringDecoder.DecodeString(2099463211, 1083045256, 1786016014), SqlDbType.Int, (int)kategoriaTable.Rows[i][ResourceStringDecoder.DecodeString(1931167428, 1083045294, 1786016008)]);
                    DataBase.Basic.ExecuteNonQuery(command);
                }
            }
        }

        /// <summary>
        /// Brings stored price rows in line with cenyTable in two passes. First it deletes each
        /// stored row whose key no longer appears in the grid. Then it updates each grid row whose
        /// nonzero key is in the stored set and inserts every other grid row. Example: stored keys
        /// {10,11} and grid rows {10, new with key 0} delete 11, update 10 and insert the new row.
        /// </summary>
        private void zapiszCeny()
        {
            bool brak;
            string filterString = ResourceStringDecoder.DecodeString(1593188616, 1083047100, 1786016006) + pokojeID.ToString();

            // For a new room the baseline is empty, so nothing is deleted.
            if (rodzajCenyTable.Rows.Count > 0)
            {
                DataRow[] foundRows = rodzajCenyTable.Select(filterString);
                foreach (DataRow row in foundRows)
                {
                    brak = true;
                    foreach (DataRow cenaRow in cenyTable.Rows)
                    {
                        // The inner loop stops at the first match; no match leaves brak true and
                        // the stored row is deleted.
                        if ((int)row[ResourceStringDecoder.DecodeString(1107608741, 1083047088, 1786016030)] == (int)cenaRow[ResourceStringDecoder.DecodeString(1257592451, 1083047076, 1786016030)])
                        {
                            brak = false;
                            break;
                        }
                    }
                    if (brak)
                    {
                        Command deleteCommand = new Command(ResourceStringDecoder.DecodeString(73469676, 1083047230, 1786016116));
                        deleteCommand.AddParameter(ResourceStringDecoder.DecodeString(890785069, 1083047216, 1786016028), SqlDbType.Int, (int)row[ResourceStringDecoder.DecodeString(484025685, 1083047204, 1786016030)]);
                        DataBase.Basic.ExecuteNonQuery(deleteCommand);
                    }
                }
            }

            foreach (DataRow row in cenyTable.Rows)
            {
                brak = true;
                // A key of 0 skips the lookup, so brak stays true and the row is inserted.
                if ((int)row[ResourceStringDecoder.DecodeString(1731369572, 1083047256, 1786016030)] != 0)
                {
                    DataRow[] foundRows = rodzajCenyTable.Select(filterString);
                    foreach (DataRow rodzajCenyRow in foundRows)
                    {
                        if ((int)row[ResourceStringDecoder.DecodeString(600544503, 1083047244, 1786016030)] == (int)rodzajCenyRow[ResourceStringDecoder.DecodeString(1381902544, 1083047232, 1786016030)])
                        {
                            brak = false;
                            break;
                        }
                    }
                }

                // Updates bind the row's own key. Inserts bind pokojeID instead, so group prices
                // copied in with key 0 become rows of this room.
                if (!brak)
                {
                    Command updateCommand = new Command(ResourceStringDecoder.DecodeString(218778293, 1083047686, 1786015912));
                    updateCommand.AddParameter(ResourceStringDecoder.DecodeString(1975645404, 1083047736, 1786016028), SqlDbType.Int, row[ResourceStringDecoder.DecodeString(1208488534, 1083047724, 1786016030)]);
                    updateCommand.AddParameter(ResourceStringDecoder.DecodeString(1296701741, 1083047774, 1786016028), SqlDbType.DateTime, row[ResourceStringDecoder.DecodeString(1636239015, 1083047762, 1786016030)]);
                    updateCommand.AddParameter(ResourceStringDecoder.DecodeString(1592272411, 1083047748, 1786016028), SqlDbType.DateTime, row[ResourceStringDecoder.DecodeString(363799256, 1083047800, 1786016030)]);
                    updateCommand.AddParameter(ResourceStringDecoder.DecodeString(1229275683, 1083047790, 1786016024), SqlDbType.Decimal, row[ResourceStringDecoder.DecodeString(670160599, 1083047782, 1786016026)]);
                    updateCommand.AddParameter(ResourceStringDecoder.DecodeString(926096665, 1083047834, 1786016030), SqlDbType.Decimal, row[ResourceStringDecoder.DecodeString(1653756395, 1083047824, 1786016024)]);
                    updateCommand.AddParameter(ResourceStringDecoder.DecodeString(2007606054, 1083047812, 1786016030), SqlDbType.Decimal, row[ResourceStringDecoder.DecodeString(837438647, 1083047866, 1786016024)]);
                    updateCommand.AddParameter(ResourceStringDecoder.DecodeString(1355421400, 1083047854, 1786016030), SqlDbType.Decimal, row[ResourceStringDecoder.DecodeString(1574376236, 1083047844, 1786016024)]);
                    updateCommand.AddParameter(ResourceStringDecoder.DecodeString(68074642, 1083047892, 1786016002), SqlDbType.Decimal, row[ResourceStringDecoder.DecodeString(1787560338, 1083047878, 1786016028)]);
                    updateCommand.AddParameter(ResourceStringDecoder.DecodeString(1968694857, 1083047932, 1786016024), SqlDbType.TinyInt, row[ResourceStringDecoder.DecodeString(1554327355, 1083047924, 1786016026)]);
                    updateCommand.AddParameter(ResourceStringDecoder.DecodeString(366382944, 1083047904, 1786016006), SqlDbType.Bit, row[ResourceStringDecoder.DecodeString(1294443631, 1083045902, 1786016000)]);
                    updateCommand.AddParameter(ResourceStringDecoder.DecodeString(764787832, 1083045888, 1786016028), SqlDbType.TinyInt, row[ResourceStringDecoder.DecodeString(146746795, 1083045940, 1786016030)]);
                    DataBase.Basic.ExecuteNonQuery(updateCommand);
                }
                else
                {
                    Command insertCommand = new Command(ResourceStringDecoder.DecodeString(2079680360, 1083046338, 1786015904));
                    insertCommand.AddParameter(ResourceStringDecoder.DecodeString(110499977, 1083046386, 1786016002), SqlDbType.Int, pokojeID);
                    insertCommand.AddParameter(ResourceStringDecoder.DecodeString(1381416234, 1083046372, 1786016028), SqlDbType.DateTime, row[ResourceStringDecoder.DecodeString(1767261190, 1083046424, 1786016030)]);
                    insertCommand.AddParameter(ResourceStringDecoder.DecodeString(1233703405, 1083046410, 1786016028), SqlDbType.DateTime, row[ResourceStringDecoder.DecodeString(1514332925, 1083046462, 1786016030)]);
                    insertCommand.AddParameter(ResourceStringDecoder.DecodeString(1050313200, 1083046452, 1786016024), SqlDbType.Decimal, row[ResourceStringDecoder.DecodeString(79145840, 1083046444, 1786016026)]);
                    insertCommand.AddParameter(ResourceStringDecoder.DecodeString(1152244432, 1083046432, 1786016030), SqlDbType.Decimal, row[ResourceStringDecoder.DecodeString(533472172, 1083046486, 1786016024)]);
                    insertCommand.AddParameter(ResourceStringDecoder.DecodeString(200478389, 1083046474, 1786016030), SqlDbType.Decimal, row[ResourceStringDecoder.DecodeString(674622237, 1083046464, 1786016024)]);
                    insertCommand.AddParameter(ResourceStringDecoder.DecodeString(1161192320, 1083046516, 1786016030), SqlDbType.Decimal, row[ResourceStringDecoder.DecodeString(2077231392, 1083046506, 1786016024)]);
                    insertCommand.AddParameter(ResourceStringDecoder.DecodeString(1051791698, 1083046554, 1786016002), SqlDbType.Decimal, row[ResourceStringDecoder.DecodeString(513331572, 1083046540, 1786016028)]);
                    insertCommand.AddParameter(ResourceStringDecoder.DecodeString(1995214599, 1083046530, 1786016024), SqlDbType.TinyInt, row[ResourceStringDecoder.DecodeString(1544345786, 1083046586, 1786016026)]);
                    insertCommand.AddParameter(ResourceStringDecoder.DecodeString(2099908101, 1083046566, 1786016006), SqlDbType.Bit, row[ResourceStringDecoder.DecodeString(1072764667, 1083046612, 1786016000)]);
                    insertCommand.AddParameter(ResourceStringDecoder.DecodeString(1520074244, 1083046598, 1786016028), SqlDbType.TinyInt, row[ResourceStringDecoder.DecodeString(1110852410, 1083046650, 1786016030)]);
                    DataBase.Basic.ExecuteNonQuery(insertCommand);
                }
            }
        }

        /// <summary>
        /// Selects the whole text on click so a typed value replaces the old one.
        /// </summary>
        private void textBox_Click(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Accepts only digits and backspace; Handled = true drops any other key.
        /// </summary>
        private void textBoxLiczba_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        /// <summary>
        /// Key filtering for money fields is delegated to Helper.Money2TextBox_KeyPress.
        /// </summary>
        private void textBoxKwota_KeyPress(object sender, KeyPressEventArgs e)
        {
            Helper.Money2TextBox_KeyPress(sender, e);
        }

        /// <summary>
        /// Replaces one exact text with a default and selects it, so the user can type over it.
        /// </summary>
        private void ustawDomyslnaWartosc(TextBox textBox)
        {
            if (textBox.Text == ResourceStringDecoder.DecodeString(241027625, 1083047058, 1786016018))
            {
                textBox.Text = ResourceStringDecoder.DecodeString(1987910697, 1083047056, 1786016016);
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// Rejects an empty number or one equal to the compared string. It switches to the first
        /// tab, puts a text into the box, and focuses and selects it so the user sees the field,
        /// then returns false so buttonMore_Click skips the save.
        /// </summary>
        private bool sprawdzNumer()
        {
            if (textNumer.Text.Length == 0 || textNumer.Text == ResourceStringDecoder.DecodeString(1249396763, 1083046988, 1786016040))
            {
                tabControlAll.SelectTab(0);
                textNumer.Text = ResourceStringDecoder.DecodeString(167650032, 1083047058, 1786016040);
                textNumer.Select();
                textNumer.SelectAll();
                return false;
            }
            return true;
        }

        private void textBoxKwota_Enter(object sender, EventArgs e)
        {
            ustawDomyslnaWartosc((TextBox)sender);
        }

        private void textBoxKwota_Leave(object sender, EventArgs e)
        {
            ustawDomyslnaWartosc((TextBox)sender);
        }

        /// <summary>
        /// Text changes in the money fields are handled by Helper.Money2TextBox_TextChanged.
        /// </summary>
        private void textBoxKwota_TextChanged(object sender, EventArgs e)
        {
            Helper.Money2TextBox_TextChanged(sender);
        }

        /// <summary>
        /// Proposes the next room number from maxSymbol. It collects the first run of digits, adds
        /// 1 and formats the result with a format string built around the digit count. Example:
        /// "A009b" yields digits "009" and the number 10, which is formatted with a width based on
        /// 3. Without digits maxSymbol is returned unchanged.
        /// </summary>
        private string AutoSymbol(string maxSymbol)
        {
            string numer = ResourceStringDecoder.DecodeString(1629870211, 1083046928, 1786016018);

            try
            {
                bool wasNumber = false;
                // Digits are collected until the first non-digit that follows one, so "12a34"
                // yields "12" and the later "34" is ignored.
                foreach (char znak in maxSymbol)
                {
                    if (char.IsDigit(znak))
                    {
                        wasNumber = true;
                        numer += znak;
                    }
                    else
                        if (wasNumber) break;
                }
                if (numer != ResourceStringDecoder.DecodeString(1378514532, 1083046928, 1786016018))
                {
                    // int.Parse throws for digit runs too large for int. The empty catch then
                    // returns numer as it stood, so the caller always gets a string. A null
                    // maxSymbol fails in the loop and returns the starting value.
                    int nastepnyNumer = int.Parse(numer) + 1;
                    string format = ResourceStringDecoder.DecodeString(240729009, 1083046920, 1786016026) + numer.Length.ToString() + ResourceStringDecoder.DecodeString(2011658302, 1083046918, 1786016016);
                    numer = string.Format(format, nastepnyNumer);
                }
                else
                {
                    numer = maxSymbol;
                }
            }
            catch (Exception)
            {
            }
            return numer;
        }

        /// <summary>
        /// Adds a price row through a pending AddNew, fills default dates and values, and opens
        /// CenySezonoweForm on it. OK commits the row; any other result cancels the pending row so
        /// the grid is unchanged.
        /// </summary>
        private void buttonDodaj_Click(object sender, EventArgs e)
        {
            DataRowView view = (DataRowView)cenyTableBindingSource.AddNew();
            view[ResourceStringDecoder.DecodeString(1808294586, 1083032440, 1786016030)] = DateTime.Now;
            view[ResourceStringDecoder.DecodeString(1898910148, 1083032428, 1786016030)] = DateTime.Now;
            view[ResourceStringDecoder.DecodeString(682788074, 1083032420, 1786016026)] = 0;
            view[ResourceStringDecoder.DecodeString(1380519811, 1083032472, 1786016030)] = 0;
            view[ResourceStringDecoder.DecodeString(2080152748, 1083032458, 1786016028)] = 0;
            view[ResourceStringDecoder.DecodeString(1226346034, 1083032450, 1786016026)] = 127;
            view[ResourceStringDecoder.DecodeString(1585830017, 1083032496, 1786016000)] = 0;
            view[ResourceStringDecoder.DecodeString(359120894, 1083032484, 1786016030)] = 0;

            // The second argument is true in quantity mode, telling the dialog which pricing mode
            // the room uses.
            CenySezonoweForm form = new CenySezonoweForm(view, !radioButtonPokojKwota.Checked);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Key 0 marks the row as new, so zapiszCeny inserts it.
                view[ResourceStringDecoder.DecodeString(440310604, 1083032536, 1786016030)] = 0;
                // The display text columns are rebuilt from the edited dates so the grid shows
                // what the dialog set.
                view[ResourceStringDecoder.DecodeString(1611099886, 1083032532, 1786016022)] = ((DateTime)view[ResourceStringDecoder.DecodeString(300273765, 1083032520, 1786016030)]).ToString(ResourceStringDecoder.DecodeString(525263581, 1083032564, 1786016006));
                view[ResourceStringDecoder.DecodeString(792887035, 1083032560, 1786016022)] = ((DateTime)view[ResourceStringDecoder.DecodeString(1067874869, 1083032548, 1786016030)]).ToString(ResourceStringDecoder.DecodeString(201449816, 1083046928, 1786016006));
                // Validate, EndEdit and Refresh commit the pending edit to cenyTable and redraw
                // the grid.
                Validate();
                cenyTableBindingSource.EndEdit();
                dataGridViewCeny.Refresh();
                return;
            }
            cenyTableBindingSource.CancelEdit();
        }

        /// <summary>
        /// Also wired to the grid's DoubleClick. Edits the current row in place through
        /// CenySezonoweForm and refreshes the text date columns only when the dialog returns OK.
        /// </summary>
        private void buttonEdytuj_Click(object sender, EventArgs e)
        {
            DataRowView view = (DataRowView)cenyTableBindingSource.Current;
            if (view != null)
            {
                CenySezonoweForm form = new CenySezonoweForm(view, !radioButtonPokojKwota.Checked);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    view[ResourceStringDecoder.DecodeString(278483611, 1083032328, 1786016022)] = ((DateTime)view[ResourceStringDecoder.DecodeString(1033354046, 1083032380, 1786016030)]).ToString(ResourceStringDecoder.DecodeString(703465488, 1083032360, 1786016006));
                    view[ResourceStringDecoder.DecodeString(853830966, 1083032356, 1786016022)] = ((DateTime)view[ResourceStringDecoder.DecodeString(1483621163, 1083032408, 1786016030)]).ToString(ResourceStringDecoder.DecodeString(1524254583, 1083032388, 1786016006));
                    Validate();
                    cenyTableBindingSource.EndEdit();
                    dataGridViewCeny.Refresh();
                }
            }
        }

        /// <summary>
        /// Removes the selected row from cenyTable only. The database row is deleted later by
        /// zapiszCeny, when its key no longer appears in the grid.
        /// </summary>
        private void buttonUsun_Click(object sender, EventArgs e)
        {
            if (cenyTableBindingSource.Current != null)
            {
                cenyTableBindingSource.RemoveCurrent();
                Validate();
                cenyTableBindingSource.EndEdit();
                dataGridViewCeny.Refresh();
            }
        }

        /// <summary>
        /// Toggles the check of the newly selected item, so choosing another item flips its tick.
        /// Choosing the already selected item raises no SelectedIndexChanged, so this toggle does
        /// not run for it.
        /// </summary>
        private void chlGrupy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chlGrupy.SelectedIndex > -1)
            {
                chlGrupy.SetItemChecked(chlGrupy.SelectedIndex, !chlGrupy.GetItemChecked(chlGrupy.SelectedIndex));
            }
        }
    }
}
