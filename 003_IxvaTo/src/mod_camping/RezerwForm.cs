/*
 * Sets up a window for one campsite booking: the constructors fill the translated text fields and
 * pick either an existing booking id or the dates, plot and client for a new one, then call
 * InitializeComponent and InitializeData. InitializeData binds the client, car and second vehicle
 * grids to their tables and puts the start values into the money fields and date pickers.
 * OnFormLoad then loads the stay types, the kw_Rabaty rows and the plots of the season holding the
 * start date, and narrows the plot list by the selected group. For a new booking it works out the
 * nights and preselects the plot and client; for an existing one it calls LoadReservation. Last,
 * it reads the two amounts from the money fields and clears isBusy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IxvaTo.mod_klienci;
using System.Data.SqlClient;
using System.Globalization;
using Umbrae.Windows.Forms;

namespace IxvaTo.mod_camping
{
    public partial class RezerwForm : Form
    {
        private IContainer components;
        private TextBox NotesTextBox;
        private Button confirmButton;
        private Button cancelButton;
        private TextBox PriceTextBox;
        private GroupBox clientGroupBox;
        private Label totalLabel;
        private Button addClientButton;
        private ErrorProvider validationErrors;
        private TextBox totalTextBox;
        private ListBox StatusListBox;
        private Button removeButton;
        private Button editButton;
        private MyDataGridView clientsGrid;
        private Button printButton;
        private GroupBox detailsGroupBox;
        private ToolTip toolTip;
        private GroupBox summaryGroupBox;
        private TextBox DiscountTextBox;
        private PictureBox logoPictureBox;
        private Label countLabel;
        private Label WarningLabel;
        private Label statusLabel;
        private Button refreshButton;
        private Label hintLabel;
        private Timer loadingTimer;
        private GroupBox carGroupBox;
        private Label amountLabel;
        private Label balanceLabel;
        private Label vatLabel;
        private Label discountLabel;
        private Label subtotalLabel;
        private Label grandTotalLabel;
        private SplitButtonDemo.SplitButton splitSaveButton;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem printMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripMenuItem pasteMenuItem;
        private ToolStripMenuItem exportMenuItem;
        private Button closeButton;
        private ToolStripMenuItem selectAllMenuItem;
        private ToolStripSeparator menuSeparator;
        private Button okButton;
        private Label arrivalLabel;
        private Label departureLabel;
        private Label plotLabel;
        private DateTimePicker secondaryDatePicker;
        private Label clientLabel;
        private Label nightsLabel;
        private NumericUpDown GuestCountUpDown;
        private Label personsLabel;
        private DateTimePicker endDatePicker;
        private MyDataGridView TrailersGrid;
        private Button addCarButton;
        private MyDataGridView carsGrid;
        private Button removeCarButton;
        private Button addServiceButton;
        private DateTimePicker startDatePicker;
        private Button removeServiceButton;
        private Button moveUpButton;
        private Button moveDownButton;
        private MyDataGridView extrasGrid;
        private GroupBox carsGroupBox;
        private GroupBox servicesGroupBox;
        private Label servicesLabel;
        private Panel servicesPanel;
        private Label noteLabel;
        private Label emailLabel;
        private TextBox emailTextBox;
        private DateTimeSlicker birthDatePicker;
        private Label phoneLabel;
        private TextBox emailBox;
        private Label addressLabel;
        private TextBox addressBox;
        private LinkLabel clientLink;
        private TextBox lastNameTextBox;
        private TextBox CodeTextBox;
        private Label lastNameLabel;
        private Label firstNameLabel;
        private Label documentLabel;
        private TextBox carRegistrationTextBox;
        private Label countryLabel;
        private Label birthLabel;
        private TextBox RegistrationTextBox;
        private TextBox carModelTextBox;
        private Label cityLabel;
        private LookupComboBox ClientLookup;
        private LookupComboBox TrailerLookup;
        private LookupComboBox ReservationTypeLookup;
        private LookupComboBox countryCombo;
        private LookupComboBox TypeLookup;
        private Label daysLabel;
        private NumericUpDown nightsUpDown;
        private MyDataGridView extraItemsGrid;
        private TextBox DepositTextBox;
        private Label extrasTotalLabel;
        private Label costLabel;
        private Label totalDaysLabel;
        private GroupBox remarksGroupBox;
        private Panel buttonPanel;
        private Button submitButton;
        private Label extrasDifferenceLabel;
        private Label infoLabel;
        private ToolStripSeparator menuDivider;
        private ToolStripMenuItem saveMenuItem;
        private ToolStripMenuItem closeMenuItem;
        private Panel headerPanel;
        private Panel contentPanel;
        private Panel footerPanel;
        private Label titleLabel;
        private Label subtitleLabel;
        private TextBox CommentTextBox;
        private CheckBox printDateCheckBox;
        private CheckBox printSummaryCheck;

        #region Deklaracje

        /// <summary>
        /// Default to a one-night stay from today; the date constructor replaces both before
        /// InitializeData copies them into the pickers.
        /// </summary>
        private DateTime startDate, endDate;
        private DataTable lookupTable;
        private BindingSource lookupBinding;
        private DataTable statusTable;
        private BindingSource sectorBindings;
        private DataTable plotTable;
        private BindingSource plotBinding;
        /// <summary>
        /// Filled by FillServiceGrids; OnFormLoad clones its schema right after, so it must exist
        /// by then.
        /// </summary>
        private DataTable AccommodationTable;
        private BindingSource AccommodationBinding;
        private DataTable ExtrasTable;
        private BindingSource itemsBinding;
        /// <summary>
        /// Empty copies of AccommodationTable's columns (DataTable.Clone copies structure, not
        /// rows), made in OnFormLoad.
        /// </summary>
        private DataTable clonedBaseTable;
        private DataTable clonedExtraTable;
        /// <summary>
        /// Rows of the booking's clients; clientsGrid shows only the second column of these rows.
        /// </summary>
        private DataTable bookingsTable;
        private BindingSource ExtrasBinding;
        private DataTable carTable;
        private BindingSource carBinding;
        private DataTable TrailersTable;
        private BindingSource TrailersBinding;
        /// <summary>
        /// 0 means a new booking; OnFormLoad branches on it to prefill defaults or call
        /// LoadReservation.
        /// </summary>
        private int reservationId;
        private bool isBusy;
        /// <summary>
        /// The list row the DataRowView constructor opened, or null for the other constructors.
        /// </summary>
        private DataRowView ReservationRow;
        /// <summary>
        /// Plot to preselect for a new booking; 0 leaves the plot lists at their default selection.
        /// </summary>
        private int plotId;
        /// <summary>
        /// Translated through Tlumacz.T in each of the two main constructors, before
        /// InitializeComponent runs.
        /// </summary>
        private string StatusBeforeStayUnpaid;
        private string StatusBeforeStayPaid;
        private string StatusBeforeStayUnderpaid;
        private string StatusBeforeStayExact;
        private string StatusBeforeStayOverpaid;
        private string StatusDuringStayUnpaid;
        private string StatusDuringStayUnderpaid;
        private string StatusDuringStayExact;
        private string StatusDuringStayOverpaid;
        private string StatusAfterStay;
        private string StatusEndingUnpaid;
        private string StatusEndingUnderpaid;
        private string StatusEndingExact;
        private string StatusEndingOverpaid;
        private string StatusRestricted;
        /// <summary>
        /// Set at the end of OnFormLoad from PriceTextBox and DiscountTextBox, after any booking
        /// has been loaded, so they hold the amounts the form opened with.
        /// </summary>
        private decimal PaidAmount;
        private decimal DueAmount;
        /// <summary>
        /// Set only by the client constructor; OnFormLoad adds it as the first client row of a new
        /// booking.
        /// </summary>
        private CKlient selectedClient;
        /// <summary>
        /// When true, OnFormLoad selects value 4 in ReservationTypeLookup for a new booking.
        /// </summary>
        private bool useDefaultCountry;
        private DateTime createdDate;
        private int currentRowIndex;
        private int currentColumnIndex;
        private DataGridView activeGrid;
        private TextBox cellEditBox;
        private TextBox cellEditBoxOther;
        /// <summary>
        /// Starts at 1; for an existing booking OnFormLoad replaces it with the loaded nights
        /// value.
        /// </summary>
        private int nightCount;
        #endregion

        /// <summary>
        /// Opens booking rez_id, or a new booking for 0, with today and tomorrow as the default
        /// dates. InitializeComponent must run before InitializeData, which binds and hides columns
        /// on the grids it creates.
        /// </summary>
        public RezerwForm(int rez_id, bool pom)
        {
            startDate = DateTime.Today;
            endDate = DateTime.Today.AddDays(1.0);
            this.lookupBinding = new BindingSource();
            this.sectorBindings = new BindingSource();
            this.plotBinding = new BindingSource();
            this.AccommodationBinding = new BindingSource();
            this.itemsBinding = new BindingSource();
            this.ExtrasBinding = new BindingSource();
            this.carBinding = new BindingSource();
            this.TrailersBinding = new BindingSource();
            // Stays true through construction and loading; OnFormLoad clears it only as its last
            // step.
            this.isBusy = true;
            // Differs from the date constructor only in this first text; the others are the same
            // in both.
            this.StatusBeforeStayUnpaid = Tlumacz.T("1 Nr przyjazdu");
            this.StatusBeforeStayPaid = Tlumacz.T("2 Nr rezerwacji");
            this.StatusBeforeStayUnderpaid = Tlumacz.T("3 Uwagi");
            this.StatusBeforeStayExact = Tlumacz.T("4 Podstawa");
            this.StatusBeforeStayOverpaid = Tlumacz.T("5 Ilosc doroslych");
            this.StatusDuringStayUnpaid = Tlumacz.T("6 Ilosc dzieci");
            this.StatusDuringStayUnderpaid = Tlumacz.T("7 Rabat");
            this.StatusDuringStayExact = Tlumacz.T("8 Pokoj");
            this.StatusDuringStayOverpaid = Tlumacz.T("9 Cena za dobe");
            this.StatusAfterStay = Tlumacz.T("A21_53 Obiekt");
            this.StatusEndingUnpaid = Tlumacz.T("A11_14 Doplata");
            this.StatusEndingUnderpaid = Tlumacz.T("C Data od");
            this.StatusEndingExact = Tlumacz.T("D Data do");
            this.StatusEndingOverpaid = Tlumacz.T("E Ilosc dni");
            this.StatusRestricted = Tlumacz.T("F Rodzaj obnizki");
            createdDate = DateTime.Today;
            nightCount = 1;
            this.InitializeComponent();
            // Assigned after InitializeComponent; InitializeData does not read reservationId, and
            // OnFormLoad reads it later.
            this.reservationId = rez_id;
            this.ReservationRow = null;
            this.plotId = 0;
            this.InitializeData();
        }

        /// <summary>
        /// A new booking for the given dates and plot. The caller's dates overwrite the defaults
        /// before InitializeData copies them into the pickers, so start and end two days apart give
        /// 2 nights in OnFormLoad.
        /// </summary>
        public RezerwForm(DateTime dataS, DateTime dataE, int dzialka_id)
        {
            startDate = DateTime.Today;
            endDate = DateTime.Today.AddDays(1.0);
            this.lookupBinding = new BindingSource();
            this.sectorBindings = new BindingSource();
            this.plotBinding = new BindingSource();
            this.AccommodationBinding = new BindingSource();
            this.itemsBinding = new BindingSource();
            this.ExtrasBinding = new BindingSource();
            this.carBinding = new BindingSource();
            this.TrailersBinding = new BindingSource();
            this.isBusy = true;
            this.StatusBeforeStayUnpaid = Tlumacz.T("2_ Nr rezerwacji");
            this.StatusBeforeStayPaid = Tlumacz.T("2 Nr rezerwacji");
            this.StatusBeforeStayUnderpaid = Tlumacz.T("3 Uwagi");
            this.StatusBeforeStayExact = Tlumacz.T("4 Podstawa");
            this.StatusBeforeStayOverpaid = Tlumacz.T("5 Ilosc doroslych");
            this.StatusDuringStayUnpaid = Tlumacz.T("6 Ilosc dzieci");
            this.StatusDuringStayUnderpaid = Tlumacz.T("7 Rabat");
            this.StatusDuringStayExact = Tlumacz.T("8 Pokoj");
            this.StatusDuringStayOverpaid = Tlumacz.T("9 Cena za dobe");
            this.StatusAfterStay = Tlumacz.T("A21_53 Obiekt");
            this.StatusEndingUnpaid = Tlumacz.T("A11_14 Doplata");
            this.StatusEndingUnderpaid = Tlumacz.T("C Data od");
            this.StatusEndingExact = Tlumacz.T("D Data do");
            this.StatusEndingOverpaid = Tlumacz.T("E Ilosc dni");
            this.StatusRestricted = Tlumacz.T("F Rodzaj obnizki");
            this.createdDate = DateTime.Today;
            this.nightCount = 1;
            this.InitializeComponent();
            this.reservationId = 0;
            this.ReservationRow = null;
            this.plotId = dzialka_id;
            startDate = dataS;
            endDate = dataE;
            this.InitializeData();
        }

        /// <summary>
        /// Opens the booking of a list row (its first column is the booking id), or a new one for
        /// no row; the row gets the saved values back.
        /// </summary>
        public RezerwForm(DataRowView drv) : this(drv == null ? 0 : Convert.ToInt32(drv[0]), true)
        {
            // Set after the chained constructor has run InitializeData, which does not use this
            // row.
            this.ReservationRow = drv;
        }

        /// <summary>
        /// A new booking (rez_id 0) for the client klient_id on plot dzialka_id; 0 leaves either
        /// unset.
        /// </summary>
        public RezerwForm(int rez_id, int klient_id, bool pom, int dzialka_id) : this(rez_id, pom)
        {
            // plotId and selectedClient are set after InitializeData has run; only OnFormLoad
            // reads them, so they take effect when the form loads.
            this.plotId = dzialka_id;
            if (klient_id != 0)
                this.selectedClient = new CKlient(klient_id);
        }

        /// <summary>
        /// The id the form was opened with; 0 for a new booking as the constructors set it.
        /// </summary>
        public int ReservationId
        {
            get
            {
                return this.reservationId;
            }
        }

        /// <summary>
        /// Builds the client, car and second vehicle tables, binds each through its BindingSource
        /// to its grid, and hides the columns not meant to be shown. It relies on the grids from
        /// InitializeComponent and runs from the constructors, before OnFormLoad.
        /// </summary>
        private void InitializeData()
        {
            this.bookingsTable = this.CreateItemsTable();
            this.ExtrasBinding.DataSource = (object)this.bookingsTable;
            this.clientsGrid.DataSource = (object)this.ExtrasBinding;
            // Of the client columns, only the one at index 1 stays visible, headed "Nazwisko"; the
            // loop below hides every column from index 2 on.
            this.clientsGrid.Columns[0].Visible = false;
            this.clientsGrid.Columns[1].HeaderText = "Nazwisko";
            for (int index = 2; index < this.clientsGrid.Columns.Count; ++index)
                this.clientsGrid.Columns[index].Visible = false;
            this.carTable = CSamochod.MakeTableSamochod();
            this.carBinding.DataSource = (object)this.carTable;
            this.carsGrid.DataSource = (object)this.carBinding;
            // Column names come from ResourceTextLookup, so each must match a column of the table
            // CSamochod.MakeTableSamochod builds, or the indexer finds no column.
            this.carsGrid.Columns[ResourceTextLookup.LookupText(215774780, 1279295615, 2140347539)].Visible = false;
            this.carsGrid.Columns[ResourceTextLookup.LookupText(1324551293, 1279295629, 2140347543)].Visible = false;
            this.carsGrid.Columns[ResourceTextLookup.LookupText(1638921804, 1279295641, 2140347529)].Visible = false;
            this.carsGrid.Columns[ResourceTextLookup.LookupText(931383444, 1279295635, 2140347523)].Visible = false;
            this.TrailersTable = this.CreateDetailsTable();
            this.TrailersBinding.DataSource = (object)this.TrailersTable;
            this.TrailersGrid.DataSource = (object)this.TrailersBinding;
            this.TrailersGrid.Columns[ResourceTextLookup.LookupText(25340416, 1279295675, 2140347549)].Visible = false;
            this.TrailersGrid.Columns[ResourceTextLookup.LookupText(247454164, 1279295689, 2140347543)].Visible = false;
            this.TrailersGrid.Columns[ResourceTextLookup.LookupText(1731887789, 1279295685, 2140347529)].Visible = false;
            this.TrailersGrid.Columns[ResourceTextLookup.LookupText(897037067, 1279295711, 2140347523)].Visible = false;
            // Only the member names are set here; the list gets its rows later, in OnFormLoad's
            // RefreshStatusList calls.
            this.StatusListBox.DisplayMember = ResourceTextLookup.LookupText(1939324054, 1279295703, 2140347533);
            this.StatusListBox.ValueMember = ResourceTextLookup.LookupText(758473267, 1279295725, 2140347535);
            // Money fields start at zero formatted with the current culture's currency format.
            // OnFormLoad later parses PriceTextBox and DiscountTextBox as currency decimals, so
            // they must hold text that parses.
            this.amountLabel.Text = 0.ToString("c");
            this.countLabel.Text = 0.ToString("c");
            this.totalTextBox.Text = 0.ToString("c");
            this.PriceTextBox.Text = 0.ToString("c");
            this.DiscountTextBox.Text = 0.ToString("c");
            this.DepositTextBox.Text = 0.ToString("c");
            // For the date constructor these are the caller's dates; OnFormLoad reads
            // startDatePicker to choose the season's plots and the difference of the two for the
            // nights.
            this.startDatePicker.Value = startDate;
            this.endDatePicker.Value = endDate;
        }

        /// <summary>
        /// Runs once the form loads. The order matters: lookups first, then plots for the start
        /// date's season, then the group filter, then the service tables that the clones copy, then
        /// the new or existing booking branch. The amount fields are parsed last, after
        /// LoadReservation may have changed them.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // The two print options start from the camping settings on every open.
            this.printSummaryCheck.Checked = Settings.Camping.PrintYear;
            this.printDateCheckBox.Checked = Settings.Camping.PrintDate;
            Helper.GetCountryList(this.countryCombo);
            VehicleTypeComboBox.FillComboBox(this.TypeLookup);
            // Stay types with id, name and colour for ReservationTypeLookup; the display and value
            // members are set before the data source.
            this.lookupTable = DataBase.Basic.ExecuteDataTable(
                "\r\n            select  \r\n                Typy_Pobytu.Akm_TYP_ID,\r\n                Typy_Pobytu.Akm_TYP_NAZWA,\r\n                Typy_Pobytu.Akm_TYP_KOLOR\t\t \r\n            from kw_Typy_Pobytow Typy_Pobytu \r\n            ");
            this.lookupBinding.DataSource = (object)this.lookupTable;
            this.ReservationTypeLookup.DisplayMember = ResourceTextLookup.LookupText(398054830, 1279295749, 2140347535);
            this.ReservationTypeLookup.ValueMember = ResourceTextLookup.LookupText(733083297, 1279295765, 2140347541);
            this.ReservationTypeLookup.DataSource = (object)this.lookupBinding;
            // Rows of kw_Rabaty with id, name and percent feed ClientLookup, whose selected value
            // filters the plots below.
            this.statusTable = DataBase.Basic.ExecuteDataTable(
                "\r\n            select  \r\n                Rabaty.Akr_RAB_ID,\r\n                Rabaty.Akr_RAB_NAZWA,\r\n                Rabaty.Akr_RAB_PROCENT \r\n            from kw_Rabaty Rabaty \r\n            ");
            this.sectorBindings.DataSource = (object)this.statusTable;
            this.ClientLookup.DataSource = (object)this.sectorBindings;
            this.ClientLookup.DisplayMember = ResourceTextLookup.LookupText(1742553656, 1279295885, 2140347529);
            this.ClientLookup.ValueMember = ResourceTextLookup.LookupText(1723486681, 1279295891, 2140347543);
            // @data1 is the booking's start date; the plots come from the season that holds it.
            KwSql.Command plotCommand = new KwSql.Command("\r\n            select \r\n                ID      =       asp_r_id,\r\n                GRUPA   =       asp_id,\r\n                NAZWA   =       X.ass_nazwa,\r\n                Osoby    =       CONVERT(INT, asp_vf - asp_v0),\r\n                X.ass_cena_tydz ass_cena,\r\n                X.ass_kol,\r\n                objekt_id,\r\n                (SELECT si_name FROM it_images\r\n                 LEFT OUTER JOIN it_images_connections ON it_images.si_id = it_images_connections.sic_si_id\r\n                 WHERE (sic_lokalizacja = 'miejsce_noc') AND \r\n                 (X.ass_id = it_images_connections.sic_param)) as obrazek\r\n            from \r\n                kw_SAP_dzialki X, \r\n                kw_SAP_pokoje, \r\n                kw_sezon Sezon\r\n            where \r\n                Sezon.ase_datao <= convert(char(8), @data1, 112) and \r\n                Sezon.ase_dataoo >= convert(char(8), @data1, 112) and\r\n                Sezon.ase_id = asp_se_id AND\r\n                X.ass_id = asp_id\r\n            Order by \r\n                X.ass_nazwa\r\n            ");
            // convert(char(8), @data1, 112) gives yyyymmdd, so only the calendar day of the start
            // date counts when matching it to the season range.
            plotCommand.AddParameter("@data1", SqlDbType.DateTime, this.startDatePicker.Value);
            this.plotTable = DataBase.Basic.ExecuteDataTable(plotCommand);
            // Column 0 (ID, from asp_r_id) becomes the primary key so Rows.Find can look a plot up
            // by id; setting the key throws if two plot rows share an id.
            DataColumn[] primaryKey = new DataColumn[1];
            this.plotTable.Columns[0].Unique = true;
            primaryKey[0] = this.plotTable.Columns[0];
            this.plotTable.PrimaryKey = primaryKey;
            this.plotBinding.DataSource = (object)this.plotTable;
            // TrailerLookup lists the plots through plotBinding, so the filter set on plotBinding
            // below narrows this list too.
            this.TrailerLookup.DataSource = (object)this.plotBinding;
            this.TrailerLookup.DisplayMember = ResourceTextLookup.LookupText(915325786, 1279295497, 2140347529);
            this.TrailerLookup.ValueMember = ResourceTextLookup.LookupText(1016862169, 1279295517, 2140347537);
            // Shows the plots whose GRUPA is the sector the sector list (ClientLookup) has selected,
            // as FilterPlotsBySector does when the selection changes. An empty sector list throws here.
            this.plotBinding.Filter = "GRUPA = " + this.ClientLookup.SelectedValue.ToString();
            // Must fill AccommodationTable before the two Clone calls below read its columns.
            this.FillServiceGrids();
            this.clonedBaseTable = this.AccommodationTable.Clone();
            this.clonedExtraTable = this.AccommodationTable.Clone();
            // New booking: derive nights, preselect plot and client, then refresh the list.
            // Existing booking: refresh the list, then let LoadReservation fill the form.
            if (this.reservationId == 0)
            {
                // TimeSpan.Days counts whole days, so the default today to tomorrow gives 1 and
                // picker times below a full day are dropped.
                TimeSpan timeSpan = this.endDatePicker.Value - this.startDatePicker.Value;
                this.nightsUpDown.Value = (Decimal)timeSpan.Days;
                if (this.plotId != 0)
                {
                    // plotId must be a plot of the season loaded above; the group value of its row
                    // is selected first so that the filtered plot list contains the plot before it
                    // is selected.
                    DataRow dataRow = this.plotTable.Rows.Find((object)this.plotId);
                    this.ClientLookup.SelectedValue = dataRow[ResourceTextLookup.LookupText(1861323909, 1279295563, 2140347543)];
                    this.TrailerLookup.SelectedValue = (object)this.plotId;
                }
                // Runs after the nights and plot are set, so it works from those values.
                this.ApplyCountToRows();
                if (this.useDefaultCountry)
                    this.ReservationTypeLookup.SelectedValue = (object)4;
                // A client id of 0 counts as no client, and then no row is added.
                if (this.selectedClient != null && this.selectedClient.KlientID != 0)
                {
                    DateTime? birthDate = this.selectedClient.dataUr;
                    // A birth date of null keeps null and a real date is stored as is; only the
                    // DateTime default value is stored as null. So a client with no birth date and
                    // one with the default value both get an empty cell.
                    if (!birthDate.HasValue || birthDate.GetValueOrDefault() != new DateTime())
                        this.bookingsTable.Rows.Add(this.selectedClient.KlientID, this.selectedClient.nazwisko, this.selectedClient.countrie, this.selectedClient.nrDowodu, this.selectedClient.dataUr, this.selectedClient.adres, this.selectedClient.telefon, this.selectedClient.email);
                    else
                        this.bookingsTable.Rows.Add(this.selectedClient.KlientID, this.selectedClient.nazwisko, this.selectedClient.countrie, this.selectedClient.nrDowodu, null, this.selectedClient.adres, this.selectedClient.telefon, this.selectedClient.email);
                }
                this.RefreshStatusList();
            }
            else
            {
                this.RefreshStatusList();
                this.LoadReservation();
                // Takes the nights LoadReservation left in nightsUpDown as the count before any
                // edit.
                this.nightCount = (int)this.nightsUpDown.Value;
            }
            // Both fields must hold currency text for the current culture; InitializeData leaves 0
            // formatted with "c", and a text that does not parse throws here.
            this.PaidAmount = decimal.Parse(this.PriceTextBox.Text, NumberStyles.Currency);
            this.DueAmount = decimal.Parse(this.DiscountTextBox.Text, NumberStyles.Currency);
            // Cleared last, so isBusy stays true during every selection and value change made
            // above.
            this.isBusy = false;
        }
    }
}
