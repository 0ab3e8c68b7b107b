/*
 * Sets up a Windows Forms dialog for editing one reservation. The constructor runs the designer
 * setup and hooks the grid's binding source to RefreshBookingDetails. It then records the caller's
 * date range and room and creates a CRezerwacja for that room. Next it builds an in-memory
 * DataTable through CreateReservationTable, binds it to ReservationsGrid and adjusts which columns
 * show. The constructor that takes a reservation id first runs that whole sequence with today,
 * tomorrow and room 0, then stores the id. Most remaining fields are per-instance state and
 * designer controls that other parts of the class read and write.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using IxvaTo.mod_api;
using IxvaTo.mod_klienci;
using IxvaTo.mod_user;
using System.Threading;

namespace IxvaTo.mod_rezerwacje
{
    public partial class RezerwacjeForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so it is created once for the type and shared by every open instance of the
        /// form; it looks up resources in the form's own assembly.
        /// </summary>
        private static ResourceManager resourceManager = new ResourceManager(StringResourceDecoder.GetResourceString(1480728802, 902654501, 432899109), typeof(RezerwacjeForm).Assembly);

        private CRezerwacja originalReservation;
        /// <summary>
        /// Created in the constructor with id 0 and the caller's room id; its PokojID also goes
        /// into the error-report string built at the end of the constructor.
        /// </summary>
        private CRezerwacja reservation;
        private CRezInne OtherReservation;
        /// <summary>
        /// Receives the constructor's SelectionStart; the id-taking constructor passes
        /// DateTime.Today here.
        /// </summary>
        private System.DateTime lastCheckInDate;
        /// <summary>
        /// Receives the constructor's SelectionEnd; the id-taking constructor passes the day after
        /// today here.
        /// </summary>
        private System.DateTime lastCheckOutDate;
        private System.Data.DataTable tempTable;
        /// <summary>
        /// Field initializers run before the constructor body, so this and the other binding
        /// sources already exist when the constructor wires and fills them.
        /// </summary>
        private System.Windows.Forms.BindingSource mainBindingSource = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Holds the table returned by CreateReservationTable, not CreateDetailsTable, and is the
        /// DataSource of ReservationBindings.
        /// </summary>
        private System.Data.DataTable detailsTable;
        /// <summary>
        /// Its PositionChanged event is routed to RefreshBookingDetails, so moving the grid's
        /// current row drives that method.
        /// </summary>
        private System.Windows.Forms.BindingSource ReservationBindings = new System.Windows.Forms.BindingSource();
        private System.Data.DataTable roomsTable;
        private System.Data.DataTable MealsTable;
        private System.Data.DataTable ServicesTable;
        private System.Data.DataTable allotmentsTable;
        private bool ConfirmationSent;
        /// <summary>
        /// Stays 0 when the date-range constructor is used and gets the caller's id only in the
        /// id-taking constructor, after the chained constructor has finished.
        /// </summary>
        private int reservationId;
        private DataRow currentRow;
        private int stepIndex = 1;
        private decimal basePrice;
        private decimal discountAmount;
        private decimal extraPersonPrice2;
        private decimal extraPersonPrice3;
        private decimal balanceAmount;
        /// <summary>
        /// Starts true for every instance, including one opened by id; nothing shown here changes
        /// it.
        /// </summary>
        private bool isNewReservation = true;
        private bool canEdit = true;
        private bool canDelete = true;
        /// <summary>
        /// Read once, when the form instance is created, so a later change to
        /// UserLoginForm.UserType does not reach a form that is already open.
        /// </summary>
        private string userType = UserLoginForm.UserType;
        /// <summary>
        /// Each TranslatedCaption field is decoded and passed through Tlumacz.T once per form
        /// instance, at construction, so the translations are fixed for the form's lifetime.
        /// </summary>
        private string TranslatedCaption01 = Tlumacz.T(StringResourceDecoder.GetResourceString(923217624, 902654465, 432899197));
        private string TranslatedCaption02 = Tlumacz.T(StringResourceDecoder.GetResourceString(1658182550, 902654589, 432899197));
        private string TranslatedCaption03 = Tlumacz.T(StringResourceDecoder.GetResourceString(1380294533, 902654553, 432899197));
        private string TranslatedCaption04 = Tlumacz.T(StringResourceDecoder.GetResourceString(298075925, 902654645, 432899197));
        private string TranslatedCaption05 = Tlumacz.T(StringResourceDecoder.GetResourceString(745037011, 902654609, 432899197));
        private string TranslatedCaption06 = Tlumacz.T(StringResourceDecoder.GetResourceString(996124824, 902654605, 432899197));
        private string TranslatedCaption07 = Tlumacz.T(StringResourceDecoder.GetResourceString(478310668, 902654697, 432899197));
        private string TranslatedCaption08 = Tlumacz.T(StringResourceDecoder.GetResourceString(741448123, 902654661, 432899197));
        private string TranslatedCaption09 = Tlumacz.T(StringResourceDecoder.GetResourceString(508530949, 902654753, 432899197));
        private string TranslatedCaption10 = Tlumacz.T(StringResourceDecoder.GetResourceString(768856113, 902654749, 432899197));
        private string TranslatedCaption11 = Tlumacz.T(StringResourceDecoder.GetResourceString(758251365, 902654841, 432899197));
        private string TranslatedCaption12 = Tlumacz.T(StringResourceDecoder.GetResourceString(1206585873, 902654805, 432899197));
        private string TranslatedCaption13 = Tlumacz.T(StringResourceDecoder.GetResourceString(1076258521, 902654897, 432899197));
        private string TranslatedCaption14 = Tlumacz.T(StringResourceDecoder.GetResourceString(918473823, 902654893, 432899197));
        private string TranslatedCaption15 = Tlumacz.T(StringResourceDecoder.GetResourceString(1808579725, 902654857, 432899197));

        private GetPriceAndAllotment priceAndAllotmentQuery;
        private bool isReady = true;
        private bool ParagonIssued;
        private decimal priceAmount;
        private decimal tariffAmount;
        private decimal extraAmount;
        private decimal sumAmount;
        private int nightCount;
        private bool cancelPromptShown;
        /// <summary>
        /// DateTime.Today is evaluated when the instance is created, so a form left open past
        /// midnight keeps the earlier date here and in endDate.
        /// </summary>
        private DateTime lastCheckInValue = DateTime.Today;
        private DateTime endDate = DateTime.Today;
        /// <summary>
        /// An untyped ArrayList, so items are stored as object and readers must cast them back to
        /// the expected type.
        /// </summary>
        private ArrayList pendingItems = new ArrayList();
        private bool StatusThreeSet;
        private bool StatusFourSet;
        private Thread backgroundThread;
        private System.Data.DataTable clientsTable;
        private System.Windows.Forms.BindingSource clientsBindingSource = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// Every form starts with a CKlient constructed from 0, before any client is chosen.
        /// </summary>
        private CKlient currentClient = new CKlient(0);
        private System.Data.DataTable clientTable;
        private string pendingMessage = StringResourceDecoder.GetResourceString(1799288037, 902654857, 432899169);
        private int maxGuests = 4;

        private IContainer components;
        private ComboBox roomComboBox;
        private TextBox RemarksTextBox;
        private Button searchButton;
        private Button cancelButton;
        private TextBox PaymentTextBox;
        private GroupBox clientGroupBox;
        private Label ClientCaptionLabel;
        private TextBox averagePriceTextBox;
        private Button clientSearchButton;
        private TextBox emailTextBox;
        private TextBox addressTextBox;
        private TextBox basePriceBox;
        private ListBox statusListBox;
        private Label RoomCaptionLabel;
        private Button addRoomButton;
        private Button removeRoomButton;
        private DataGridView ReservationsGrid;
        private Button printButton;
        private ToolTip toolTip;
        private TextBox AdvanceTextBox;
        private TextBox childrenTextBox;
        private RadioButton cardRadio;
        private RadioButton cashRadio;
        private PictureBox logoPictureBox;
        private Label CaptionLabel01;
        private Label CaptionLabel02;
        private Label CaptionLabel03;
        private Label CaptionLabel04;
        private Label CaptionLabel05;
        private Button ActionButton01;
        private Label CaptionLabel06;
        private TextBox InfantsTextBox;
        private TextBox ChildrenTextBox;
        private TextBox AdultsTextBox;
        private TextBox InputBox04;
        private Label CaptionLabel07;
        private Label CaptionLabel08;
        private TextBox InputBox05;
        private Button ActionButton02;
        private Label CaptionLabel09;
        private System.Windows.Forms.Timer refreshTimer;
        private Label CaptionLabel10;
        private Label CaptionLabel11;
        private TextBox InputBox06;
        private GroupBox detailsGroupBox;
        private Label CaptionLabel12;
        private Label CaptionLabel13;
        private Label CaptionLabel14;
        private Label CaptionLabel15;
        private Label CaptionLabel16;
        private Label CaptionLabel17;
        private Label CaptionLabel18;
        private Label CaptionLabel19;
        private Label CaptionLabel20;
        private Label CaptionLabel21;
        private PictureBox clientPictureBox;
        private Label CaptionLabel22;
        private Label CaptionLabel23;
        private Label CaptionLabel24;
        private Label CaptionLabel25;
        private Label CaptionLabel26;
        private Label CaptionLabel27;
        private Label CaptionLabel28;
        private Label CaptionLabel29;
        private Label CaptionLabel30;
        private Label CaptionLabel31;
        private Label CaptionLabel32;
        private Button ActionButton03;
        private SplitButtonDemo.SplitButton splitButton;
        private ContextMenuStrip gridContextMenu;
        private ToolStripMenuItem contextMenuItem01;
        private Button ActionButton04;
        private ToolStripMenuItem contextMenuItem02;
        private ToolStripSeparator contextSeparator01;
        private Button ActionButton05;
        private Label CaptionLabel33;
        private Label CaptionLabel34;
        private Label CaptionLabel35;
        private Label CaptionLabel36;
        private Label CaptionLabel37;
        private Label CaptionLabel38;
        private Label CaptionLabel39;
        private Label CaptionLabel40;
        private Label CaptionLabel41;
        private Label CaptionLabel42;
        private Label CaptionLabel43;
        private Label CaptionLabel44;
        private Label CaptionLabel45;
        private Label CaptionLabel46;
        private Label CaptionLabel47;
        private Label CaptionLabel48;
        private Label CaptionLabel;
        private Label CaptionLabel50;
        private Label CaptionLabel51;
        private Label CaptionLabel52;
        private Label CaptionLabel53;
        private Label CaptionLabel54;
        private Label CaptionLabel55;
        private Label CaptionLabel56;
        private Label CaptionLabel57;
        private Label CaptionLabel58;
        private Label CaptionLabel59;
        private Label CaptionLabel60;
        private Label CaptionLabel61;
        private Label CaptionLabel62;
        private Label CaptionLabel63;
        private Label CaptionLabel64;
        private Label CaptionLabel65;
        private Label CaptionLabel66;
        private Label CaptionLabel67;
        private Label CaptionLabel68;
        private Label CaptionLabel69;
        private Label CaptionLabel70;
        private Label CaptionLabel71;
        private Label CaptionLabel72;
        private Label CaptionLabel73;
        private DateTimePicker PaymentDatePicker;
        private Label CaptionLabel74;
        private Panel sectionPanel01;
        private Label CaptionLabel75;
        private Label StatusLabel;
        private Label CaptionLabel76;
        private Label CaptionLabel77;
        private Label CaptionLabel78;
        private GroupBox optionsGroupBox;
        private TextBox InputBox07;
        private TextBox ClientNameTextBox;
        private Label CaptionLabel79;
        private Label CaptionLabel80;
        private Panel sectionPanel02;
        private TextBox EmailTextBox;
        private Label CaptionLabel81;
        private Label CaptionLabel82;
        private DateTimePicker checkOutPicker;
        private DateTimePicker checkInPicker;
        private GroupBox optionGroup01;
        private GroupBox optionGroup02;
        private GroupBox optionGroup03;
        private Button ActionButton06;
        private Button ActionButton07;
        private Label CaptionLabel83;
        private GroupBox optionGroup04;
        private Label CaptionLabel84;
        private GroupBox optionGroup05;
        private Label CaptionLabel85;
        private Label CaptionLabel86;
        private Label CaptionLabel87;
        private DateTimePicker lateCheckoutPicker;
        private Label CaptionLabel88;
        private TextBox InputBox10;
        private Label CaptionLabel89;
        private RadioButton packageRadio;
        private ComboBox selectionComboBox;
        private Button ActionButton08;
        private Label CaptionLabel90;
        private Label CaptionLabel91;
        private Label CaptionLabel92;
        private Label CaptionLabel93;
        private Label CaptionLabel94;
        private Label CaptionLabel95;
        private Label CaptionLabel96;
        private Label CaptionLabel97;
        private TabControl mainTabControl;
        private TabPage firstTabPage;
        private Panel tabPanel01;
        private CheckBox enabledCheckBox;
        private NumericUpDown nightsNumeric;
        private PictureBox LoadingImage;
        private TabPage secondTabPage;
        private Button ActionButton09;
        private TabPage thirdTabPage;
        private TabPage fourthTabPage;
        private TabPage fifthTabPage;
        private TabPage sixthTabPage;
        private ToolStrip mainToolStrip;
        private ToolStripButton toolStripButton01;
        private ToolStripSeparator toolStripSeparator01;
        private ToolStripSeparator toolStripSeparator02;
        private ToolStripSeparator toolStripSeparator03;
        private ToolStripSeparator toolStripSeparator04;
        private DataGridView documentsGrid;
        private ToolStripSplitButton toolStripSplitButton01;
        private ToolStripMenuItem splitMenuItem01;
        private ToolStripMenuItem splitMenuItem02;
        private ToolStripSplitButton toolStripSplitButton02;
        private ToolStripMenuItem splitMenuItem03;
        private ToolStripMenuItem splitMenuItem04;
        private ToolStripSplitButton toolStripSplitButton03;
        private ToolStripMenuItem splitMenuItem05;
        private ToolStripMenuItem splitMenuItem06;
        private ToolStripButton toolStripButton02;
        private Label CaptionLabel98;
        private LookupComboBox ClientLookup;
        private Label CaptionLabel99;
        private CheckBox AllotmentCheck;
        private Button ActionButton10;
        private TabPage fourteenthTabPage;
        private MaskedTextBox Field3MaskBox;
        private MaskedTextBox Field1MaskBox;
        private TextBox Field2Box;
        private Label CaptionLabel100;
        private Label CaptionLabel101;
        private Label CaptionLabel102;
        private Label CaptionLabel103;
        private ComboBox CardTypeCombo;
        private Label CaptionLabel104;
        private TextBox InputBox12;
        private Label CaptionLabel105;
        private Button ActionButton11;
        private TextBox InputBox13;
        private Label CaptionLabel106;
        private Button ActionButton12;
        private Button ActionButton13;
        private Button ActionButton14;
        private LinkLabel helpLinkLabel;
        private TextBox InputBox14;
        private ContextMenuStrip itemContextMenu;
        private Label CaptionLabel107;
        private TextBox InputBox15;
        private Label CaptionLabel108;
        private ToolStripMenuItem menuItem01;
        private CheckBox localPaymentCheck;
        private CheckBox guaranteePaymentCheckBox;
        private ToolStripMenuItem menuItem02;
        private ToolStripSeparator contextSeparator02;
        private CheckBox confirmedCheck;
        private System.Windows.Forms.Timer autoSaveTimer;
        private Label CaptionLabel109;
        private LinkLabel reportLinkLabel;
        private NumericUpDown countUpDown;
        private TextBox InputBox16;
        /// <summary>
        /// Backing control for the has and cm_pakietyCenoweID properties, which keep no state of
        /// their own, so replacing the control in this field changes what both of them return.
        /// </summary>
        private ComboBox packageComboBox;
        // Lista pakietów cenowych, czytana w częściach formatki także pod tymi nazwami.
        private ComboBox has => packageComboBox;
        private ComboBox cm_pakietyCenoweID => packageComboBox;

        /// <summary>
        /// Builds the form for a new reservation in a given room over a selected date range; the
        /// id-taking constructor also routes through here.
        /// </summary>
        public RezerwacjeForm(DateTime SelectionStart, DateTime SelectionEnd, int pokojID)
        {
            // The grid and list box fields have no initializers, so the designer setup must run
            // before the lines below touch them.
            InitializeComponent();

            // Subscribed before the table is attached at the DataSource assignment below, so a
            // position change raised while binding also reaches RefreshBookingDetails.
            ReservationBindings.PositionChanged += new EventHandler(RefreshBookingDetails);
            // Called before the dates and reservation are stored, so it runs with the fields still
            // at their defaults.
            ResetPriceFields();

            lastCheckInDate = SelectionStart;
            lastCheckOutDate = SelectionEnd;
            // The id passed is 0; when opened by id the room is also 0, because the chained call
            // passes 0 for pokojID.
            reservation = new CRezerwacja(0, pokojID);

            // The table must exist before the grid is bound, since the column adjustments below
            // index into the columns generated from it.
            detailsTable = CreateReservationTable();
            ReservationBindings.DataSource = detailsTable;
            ReservationsGrid.DataSource = ReservationBindings;
            // This column is hidden by position while the next two are hidden by name, so
            // reordering the columns in CreateReservationTable changes what index 0 and index 1
            // refer to.
            ReservationsGrid.Columns[0].Visible = false;
            ReservationsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The name must match a column in the bound table; the grid's name indexer returns
            // null for an unknown name, and setting Visible on it then throws a
            // NullReferenceException.
            ReservationsGrid.Columns[StringResourceDecoder.GetResourceString(1328399869, 902654967, 432899183)].Visible = false;
            ReservationsGrid.Columns[StringResourceDecoder.GetResourceString(563620199, 902654945, 432899179)].Visible = false;
            ReservationsGrid.Columns[1].HeaderText = StringResourceDecoder.GetResourceString(233489087, 902654943, 432899199);
            // Fill makes this column take up whatever width the visible columns leave, so the grid
            // has no empty area on the right.
            ReservationsGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // DisplayMember and ValueMember are set before any data source is attached; they must
            // name members of whatever source the list box is later given.
            statusListBox.DisplayMember = StringResourceDecoder.GetResourceString(1240496517, 902654919, 432899177);
            statusListBox.ValueMember = StringResourceDecoder.GetResourceString(656572238, 902652977, 432899179);

            // Error reporting is a static field, so each new form overwrites it; with two forms
            // open, it holds the values of the one built last.
            RaportowanieBledow.error = string.Format(StringResourceDecoder.GetResourceString(875775671, 902652941, 432899165), reservationId, reservation.PokojID);
        }
        /// <summary>
        /// Otwiera zapisaną rezerwację: Load wczytuje ją z bazy, bo reservationId jest różne od 0.
        /// </summary>
        public RezerwacjeForm(int rezerwacjaID) : this(DateTime.Today, DateTime.Today.AddDays(1), 0)
        {
            // Set only after the chained constructor has finished, so every step there ran with
            // reservationId still 0.
            reservationId = rezerwacjaID;
        }
        /// <summary>
        /// Builds the ten-column table behind ReservationsGrid. Each column's type comes from
        /// System.Type.GetType on a stored type name. The first column is read-only, non-null and
        /// unique. A column looked up by name is then made the primary key.
        /// </summary>
        private DataTable CreateReservationTable()
        {
            DataTable Dtable = new DataTable(StringResourceDecoder.GetResourceString(1616058247, 902689399, 432899183));
            DataColumn column = new DataColumn(StringResourceDecoder.GetResourceString(1654921584, 902689383, 432899185), System.Type.GetType(StringResourceDecoder.GetResourceString(947282586, 902689375, 432899193)));
            // ReadOnly blocks changes to an existing row's value, but a value can still be
            // supplied when the row is first added.
            column.ReadOnly = true;
            column.AllowDBNull = false;
            // Unique makes the DataTable reject a second row with the same value; adding rows with
            // values 5 and then 5 throws a ConstraintException on the second add.
            column.Unique = true;
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(137368666, 902689359, 432899185), System.Type.GetType(StringResourceDecoder.GetResourceString(949616181, 902689449, 432899195)));
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(625593920, 902689427, 432899179), System.Type.GetType(StringResourceDecoder.GetResourceString(2001853877, 902689421, 432899195)));
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(1193025155, 902689531, 432899183), System.Type.GetType(StringResourceDecoder.GetResourceString(1902892341, 902689495, 432899197)));
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(835825247, 902689477, 432899183), System.Type.GetType(StringResourceDecoder.GetResourceString(1711058126, 902689599, 432899195)));
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(1683160128, 902689577, 432899179), System.Type.GetType(StringResourceDecoder.GetResourceString(291609673, 902689539, 432899195)));
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(1948521613, 902689549, 432899179), System.Type.GetType(StringResourceDecoder.GetResourceString(1822251578, 902689639, 432899195)));
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(375754605, 902689601, 432899195), System.Type.GetType(StringResourceDecoder.GetResourceString(726585106, 902689721, 432899193)));
            // Allows rows with no value in this column, so code that reads it must handle
            // DBNull.Value.
            column.AllowDBNull = true;
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(290458380, 902689711, 432899191), System.Type.GetType(StringResourceDecoder.GetResourceString(512837022, 902689675, 432899197)));
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(49674663, 902689763, 432899193), System.Type.GetType(StringResourceDecoder.GetResourceString(1719868475, 902689759, 432899197)));
            Dtable.Columns.Add(column);

            // Setting PrimaryKey makes the chosen column unique and non-null and enables
            // Rows.Find; the name must match a column added above.
            System.Data.DataColumn[] PrimaryKeyColumns = new System.Data.DataColumn[1];
            PrimaryKeyColumns[0] = Dtable.Columns[StringResourceDecoder.GetResourceString(2098867118, 902689743, 432899185)];
            Dtable.PrimaryKey = PrimaryKeyColumns;

            return Dtable;
        }
        /// <summary>
        /// Builds a separate six-column table with no constraints and no primary key, so duplicate
        /// rows are accepted and Rows.Find on it throws a MissingPrimaryKeyException.
        /// </summary>
        private DataTable CreateDetailsTable()
        {
            DataTable Dtable = new DataTable(StringResourceDecoder.GetResourceString(1231074662, 902689139, 432899181));
            // As in CreateReservationTable, each column's type comes from System.Type.GetType on a
            // stored type name, so that name must resolve to a loaded type.
            DataColumn column = new DataColumn(StringResourceDecoder.GetResourceString(329402315, 902689149, 432899179), System.Type.GetType(StringResourceDecoder.GetResourceString(1601040159, 902689111, 432899195)));
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(910896642, 902689093, 432899183), System.Type.GetType(StringResourceDecoder.GetResourceString(1179254904, 902689185, 432899197)));
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(108668235, 902689199, 432899183), System.Type.GetType(StringResourceDecoder.GetResourceString(160311238, 902689163, 432899197)));
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(526092225, 902689273, 432899183), System.Type.GetType(StringResourceDecoder.GetResourceString(359623515, 902689237, 432899197)));
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(409074902, 902689219, 432899183), System.Type.GetType(StringResourceDecoder.GetResourceString(1779077070, 902689343, 432899197)));
            Dtable.Columns.Add(column);

            column = new DataColumn(StringResourceDecoder.GetResourceString(1415793557, 902689325, 432899183), System.Type.GetType(StringResourceDecoder.GetResourceString(829281637, 902689289, 432899197)));
            Dtable.Columns.Add(column);

            return Dtable;
        }
    }
}
