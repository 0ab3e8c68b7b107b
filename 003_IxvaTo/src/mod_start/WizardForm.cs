/*
 * Builds a Windows Forms setup wizard whose single child, MainWizard, fills the client area and
 * steps through seven pages in this order: WizardPage_Start, WizardPage_Rates,
 * WizardPage_Danefirmy, WizardPage_Dokumentyfirmy, WizardPage_Rooms, WizardPage_AddRoomFun and
 * KoncowaTabela. The constructor runs InitializeComponent, which creates every control, places it
 * on its page and sets its defaults. Every control name, caption, list item, font name and
 * resource key is fetched at run time through ConfigStringDecoder.LoadEmbeddedString rather than
 * written inline.
 */
namespace IxvaTo.mod_start
{
    using Properties;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WizardBase;

    public class WizardForm : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Docked to fill the 522 by 366 form; its Back button starts disabled while Next and
        /// Cancel start enabled.
        /// </summary>
        private WizardControl MainWizard;
        private StartStep WizardPage_Start;
        private IntermediateStep WizardPage_Danefirmy;
        private CheckBox cb_kelner;
        private Label lb_dbVersion;
        private Label Label25;
        private ComboBox cb_rodzajKonta;
        private Label lb_rodzajDowodu;
        private ComboBox cb_rodzajDowodu;
        private CheckBox cb_recepcja;
        private CheckBox cb_portiernia;
        private IntermediateStep WizardPage_Dokumentyfirmy;
        private IntermediateStep WizardPage_Rates;
        private IntermediateStep WizardPage_Rooms;
        private IntermediateStep WizardPage_AddRoomFun;
        private TextBox tb_Miejsco;
        private TextBox tb_Kod;
        private Label Label21;
        private Label Label24;
        private Label Label18;
        private Label Label27;
        private Label Label16;
        private TextBox tb_Ulica;
        private TextBox tb_Firma;
        private TextBox tb_Symbol;
        private Label lb_DocExtra1;
        private Label lb_DocExtra2;
        private TextBox tb_DocExtra1;
        private TextBox tb_DocExtra2;
        private TextBox tb_DocNumber;
        private Label lb_DocNumber;
        private Label lb_DocStreet;
        private Label lb_DocName;
        private TextBox tb_DocStreet;
        private TextBox tb_DocName;
        /// <summary>
        /// Rate inputs show two decimal places; each of the three rows starts at 7, 7 and 22 across
        /// its three columns.
        /// </summary>
        private NumericUpDown nud_rate1Col1;
        private Label lb_rateName;
        private TextBox tb_Nip;
        private Label lb_Contact;
        private Label Label17;
        private TextBox tb_Contact;
        private TextBox tb_DocCity;
        private TextBox tb_DocPostCode;
        private Label lb_DocCity;
        private Label lb_DocPostCode;
        private ComboBox cb_rate1Type;
        private TextBox tb_rate1Name;
        private Label lb_rateCol3;
        /// <summary>
        /// Starts checked and disabled, so the first rate row stays on; rows 2 and 3 start
        /// unchecked with their name, type and value inputs disabled.
        /// </summary>
        private CheckBox cb_rate1;
        private Label lb_rateCol2;
        private NumericUpDown nud_rate1Col3;
        private NumericUpDown nud_rate1Col2;
        private Label lb_rateCol1;
        private Label lb_rateType;
        private TextBox tb_rateExtra;
        private Label lb_rateExtra;
        private ComboBox cb_rate3Type;
        private ComboBox cb_rate2Type;
        private TextBox tb_rate3Name;
        private TextBox tb_rate2Name;
        private CheckBox cb_rate3;
        private CheckBox cb_rate2;
        private NumericUpDown nud_rate3Col3;
        private NumericUpDown nud_rate3Col2;
        private NumericUpDown nud_rate2Col3;
        private NumericUpDown nud_rate2Col2;
        private NumericUpDown nud_rate3Col1;
        private NumericUpDown nud_rate2Col1;
        private Label lb_rateInfo;
        private Button btn_roomsOption;
        private GroupBox gb_objectType;
        /// <summary>
        /// Allows values up to 9999999 with two decimal places, while every other number box here
        /// keeps the NumericUpDown default limit of 100.
        /// </summary>
        private NumericUpDown nud_objRate;
        /// <summary>
        /// Both range boxes keep the default range of 0 to 100; this one starts at 0 and
        /// nud_numberTo starts at 1.
        /// </summary>
        private NumericUpDown nud_numberFrom;
        private Label lb_objRate;
        private Label lb_numberFrom;
        private Label lb_objectName;
        private TextBox tb_objectName;
        private Label lb_numbers;
        private ComboBox cb_roomHeader;
        private NumericUpDown nud_numberTo;
        private Label lb_numberTo;
        private Label lb_roomHeader;
        private DataGridView dg_rooms;
        private Button btn_addRoom;
        private Button btn_remRoom;
        private Button btn_addRoomFun;
        private ComboBox cb_roomFunHeader;
        private DataGridView dg_roomsFun;
        private Button button_remRoomFun;
        private Label lb_roomFunDescription;
        private Button btn_roomFunOption;
        private TextBox tbDescpRoomFun;
        private Label lb_roomFunHeader;
        private FinishStep KoncowaTabela;
        private Label lb_finishInfo;
        private Label lb_finishTitle;
        private CheckBox cb_finishOption1;
        private CheckBox cb_finishOption2;

        public WizardForm()
        {
            // Must run before any field is touched, since every control field stays null until
            // InitializeComponent assigns it.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call; when called from a finalizer,
            // managed objects such as components must not be touched.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class then disposes the form and its child controls, MainWizard included.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout on each page and on the form, and calls BeginInit on the number boxes
        /// and grids before setting properties, so values and sizes are applied in one pass. Each
        /// call is paired with ResumeLayout or EndInit at the end. A value such as new int[] {22,
        /// 0, 0, 0} has low bits 22, zero high bits and scale 0, which gives the decimal 22.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WizardForm));
            this.MainWizard = new WizardControl();
            this.WizardPage_Start = new StartStep();
            this.lb_dbVersion = new Label();
            this.Label25 = new Label();
            this.cb_rodzajDowodu = new ComboBox();
            this.cb_rodzajKonta = new ComboBox();
            this.lb_rodzajDowodu = new Label();
            this.cb_recepcja = new CheckBox();
            this.cb_portiernia = new CheckBox();
            this.cb_kelner = new CheckBox();
            this.WizardPage_Rates = new IntermediateStep();
            this.tb_rateExtra = new TextBox();
            this.lb_rateInfo = new Label();
            this.lb_rateExtra = new Label();
            this.cb_rate3Type = new ComboBox();
            this.cb_rate2Type = new ComboBox();
            this.cb_rate1Type = new ComboBox();
            this.tb_rate3Name = new TextBox();
            this.tb_rate2Name = new TextBox();
            this.tb_rate1Name = new TextBox();
            this.lb_rateCol3 = new Label();
            this.cb_rate3 = new CheckBox();
            this.cb_rate2 = new CheckBox();
            this.cb_rate1 = new CheckBox();
            this.lb_rateCol2 = new Label();
            this.nud_rate3Col3 = new NumericUpDown();
            this.nud_rate3Col2 = new NumericUpDown();
            this.nud_rate2Col3 = new NumericUpDown();
            this.nud_rate2Col2 = new NumericUpDown();
            this.nud_rate3Col1 = new NumericUpDown();
            this.nud_rate1Col3 = new NumericUpDown();
            this.nud_rate2Col1 = new NumericUpDown();
            this.nud_rate1Col2 = new NumericUpDown();
            this.nud_rate1Col1 = new NumericUpDown();
            this.lb_rateCol1 = new Label();
            this.lb_rateType = new Label();
            this.lb_rateName = new Label();
            this.WizardPage_Danefirmy = new IntermediateStep();
            this.tb_Miejsco = new TextBox();
            this.tb_Kod = new TextBox();
            this.tb_Nip = new TextBox();
            this.Label21 = new Label();
            this.lb_Contact = new Label();
            this.Label24 = new Label();
            this.Label17 = new Label();
            this.Label18 = new Label();
            this.tb_Contact = new TextBox();
            this.Label27 = new Label();
            this.Label16 = new Label();
            this.tb_Ulica = new TextBox();
            this.tb_Firma = new TextBox();
            this.tb_Symbol = new TextBox();
            this.WizardPage_Dokumentyfirmy = new IntermediateStep();
            this.tb_DocCity = new TextBox();
            this.tb_DocPostCode = new TextBox();
            this.lb_DocCity = new Label();
            this.lb_DocPostCode = new Label();
            this.lb_DocName = new Label();
            this.lb_DocExtra1 = new Label();
            this.lb_DocExtra2 = new Label();
            this.tb_DocExtra1 = new TextBox();
            this.tb_DocExtra2 = new TextBox();
            this.tb_DocNumber = new TextBox();
            this.tb_DocName = new TextBox();
            this.tb_DocStreet = new TextBox();
            this.lb_DocStreet = new Label();
            this.lb_DocNumber = new Label();
            this.WizardPage_Rooms = new IntermediateStep();
            this.dg_rooms = new DataGridView();
            this.btn_remRoom = new Button();
            this.gb_objectType = new GroupBox();
            this.cb_roomHeader = new ComboBox();
            this.btn_addRoom = new Button();
            this.lb_objectName = new Label();
            this.nud_numberTo = new NumericUpDown();
            this.nud_objRate = new NumericUpDown();
            this.tb_objectName = new TextBox();
            this.nud_numberFrom = new NumericUpDown();
            this.btn_roomsOption = new Button();
            this.lb_numberTo = new Label();
            this.lb_roomHeader = new Label();
            this.lb_objRate = new Label();
            this.lb_numbers = new Label();
            this.lb_numberFrom = new Label();
            this.WizardPage_AddRoomFun = new IntermediateStep();
            this.btn_addRoomFun = new Button();
            this.cb_roomFunHeader = new ComboBox();
            this.dg_roomsFun = new DataGridView();
            this.button_remRoomFun = new Button();
            this.lb_roomFunHeader = new Label();
            this.lb_roomFunDescription = new Label();
            this.btn_roomFunOption = new Button();
            this.tbDescpRoomFun = new TextBox();
            this.KoncowaTabela = new FinishStep();
            this.cb_finishOption1 = new CheckBox();
            this.cb_finishOption2 = new CheckBox();
            this.lb_finishInfo = new Label();
            this.lb_finishTitle = new Label();
            this.WizardPage_Start.SuspendLayout();
            this.WizardPage_Rates.SuspendLayout();
            ((ISupportInitialize)(this.nud_rate3Col3)).BeginInit();
            ((ISupportInitialize)(this.nud_rate3Col2)).BeginInit();
            ((ISupportInitialize)(this.nud_rate2Col3)).BeginInit();
            ((ISupportInitialize)(this.nud_rate2Col2)).BeginInit();
            ((ISupportInitialize)(this.nud_rate3Col1)).BeginInit();
            ((ISupportInitialize)(this.nud_rate1Col3)).BeginInit();
            ((ISupportInitialize)(this.nud_rate2Col1)).BeginInit();
            ((ISupportInitialize)(this.nud_rate1Col2)).BeginInit();
            ((ISupportInitialize)(this.nud_rate1Col1)).BeginInit();
            this.WizardPage_Danefirmy.SuspendLayout();
            this.WizardPage_Dokumentyfirmy.SuspendLayout();
            this.WizardPage_Rooms.SuspendLayout();
            ((ISupportInitialize)(this.dg_rooms)).BeginInit();
            this.gb_objectType.SuspendLayout();
            ((ISupportInitialize)(this.nud_numberTo)).BeginInit();
            ((ISupportInitialize)(this.nud_objRate)).BeginInit();
            ((ISupportInitialize)(this.nud_numberFrom)).BeginInit();
            this.WizardPage_AddRoomFun.SuspendLayout();
            ((ISupportInitialize)(this.dg_roomsFun)).BeginInit();
            this.KoncowaTabela.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainWizard
            // 
            this.MainWizard.BackButtonEnabled = false;
            this.MainWizard.BackButtonVisible = true;
            this.MainWizard.CancelButtonEnabled = true;
            this.MainWizard.CancelButtonVisible = true;
            this.MainWizard.Dock = DockStyle.Fill;
            this.MainWizard.EulaButtonEnabled = true;
            this.MainWizard.EulaButtonText = ConfigStringDecoder.LoadEmbeddedString(1871538473, 1219242723, 285861847);
            this.MainWizard.EulaButtonVisible = false;
            this.MainWizard.HelpButtonEnabled = true;
            this.MainWizard.HelpButtonVisible = false;
            this.MainWizard.Location = new Point(0, 0);
            this.MainWizard.Name = ConfigStringDecoder.LoadEmbeddedString(304861616, 1219242631, 285861847);
            this.MainWizard.NextButtonEnabled = true;
            this.MainWizard.NextButtonVisible = true;
            this.MainWizard.Size = new Size(522, 366);
            this.MainWizard.WizardSteps.AddRange(new WizardStep[] {
            this.WizardPage_Start,
            this.WizardPage_Rates,
            this.WizardPage_Danefirmy,
            this.WizardPage_Dokumentyfirmy,
            this.WizardPage_Rooms,
            this.WizardPage_AddRoomFun,
            this.KoncowaTabela});
            // 
            // WizardPage_Start
            // 
            this.WizardPage_Start.BindingImage = ((Image)(resources.GetObject(ConfigStringDecoder.LoadEmbeddedString(883823023, 1219242665, 285861861))));
            this.WizardPage_Start.Controls.Add(this.lb_dbVersion);
            this.WizardPage_Start.Controls.Add(this.Label25);
            this.WizardPage_Start.Controls.Add(this.cb_rodzajDowodu);
            this.WizardPage_Start.Controls.Add(this.cb_rodzajKonta);
            this.WizardPage_Start.Controls.Add(this.lb_rodzajDowodu);
            this.WizardPage_Start.Controls.Add(this.cb_recepcja);
            this.WizardPage_Start.Controls.Add(this.cb_portiernia);
            this.WizardPage_Start.Controls.Add(this.cb_kelner);
            this.WizardPage_Start.Icon = ((Image)(resources.GetObject(ConfigStringDecoder.LoadEmbeddedString(2030602069, 1219242571, 285861845))));
            this.WizardPage_Start.Name = ConfigStringDecoder.LoadEmbeddedString(970962011, 1219242599, 285861855);
            this.WizardPage_Start.Subtitle = ConfigStringDecoder.LoadEmbeddedString(1690625074, 1219242815, 285861523);
            this.WizardPage_Start.SubtitleAppearence = ((TextAppearence)(resources.GetObject(ConfigStringDecoder.LoadEmbeddedString(1928963864, 1219242229, 285861873))));
            this.WizardPage_Start.Title = ConfigStringDecoder.LoadEmbeddedString(1193939225, 1219242145, 285861887);
            this.WizardPage_Start.TitleAppearence = ((TextAppearence)(resources.GetObject(ConfigStringDecoder.LoadEmbeddedString(900552434, 1219242077, 285861887))));
            // 
            // lb_dbVersion
            // 
            this.lb_dbVersion.AutoSize = true;
            this.lb_dbVersion.ImeMode = ImeMode.NoControl;
            this.lb_dbVersion.Location = new Point(173, 191);
            this.lb_dbVersion.Name = ConfigStringDecoder.LoadEmbeddedString(408127755, 1219242081, 285861831);
            this.lb_dbVersion.Size = new Size(315, 13);
            this.lb_dbVersion.TabIndex = 5;
            this.lb_dbVersion.Text = ConfigStringDecoder.LoadEmbeddedString(1598777676, 1219242471, 285861809);
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.ImeMode = ImeMode.NoControl;
            this.Label25.Location = new Point(184, 110);
            this.Label25.Name = ConfigStringDecoder.LoadEmbeddedString(2048682648, 1219242475, 285861831);
            this.Label25.Size = new Size(25, 13);
            this.Label25.TabIndex = 5;
            this.Label25.Text = ConfigStringDecoder.LoadEmbeddedString(1225426066, 1219242483, 285861827);
            // 
            // cb_rodzajDowodu
            // 
            this.cb_rodzajDowodu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_rodzajDowodu.FormattingEnabled = true;
            this.cb_rodzajDowodu.ItemHeight = 13;
            this.cb_rodzajDowodu.Items.AddRange(new object[] {
            ConfigStringDecoder.LoadEmbeddedString(1184039263, 1219242493, 285861837),
            ConfigStringDecoder.LoadEmbeddedString(637974383, 1219242375, 285861837),
            ConfigStringDecoder.LoadEmbeddedString(1637694346, 1219242369, 285861837),
            ConfigStringDecoder.LoadEmbeddedString(331272622, 1219242381, 285861839),
            ConfigStringDecoder.LoadEmbeddedString(1635545308, 1219242379, 285861833),
            ConfigStringDecoder.LoadEmbeddedString(459073727, 1219242377, 285861833)});
            this.cb_rodzajDowodu.Location = new Point(264, 133);
            this.cb_rodzajDowodu.Name = ConfigStringDecoder.LoadEmbeddedString(1652941460, 1219242407, 285861849);
            this.cb_rodzajDowodu.Size = new Size(204, 21);
            this.cb_rodzajDowodu.TabIndex = 6;
            // 
            // cb_rodzajKonta
            // 
            this.cb_rodzajKonta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_rodzajKonta.FormattingEnabled = true;
            this.cb_rodzajKonta.ItemHeight = 13;
            this.cb_rodzajKonta.Location = new Point(264, 107);
            this.cb_rodzajKonta.Name = ConfigStringDecoder.LoadEmbeddedString(1104478230, 1219242431, 285861843);
            this.cb_rodzajKonta.Size = new Size(204, 21);
            this.cb_rodzajKonta.TabIndex = 6;
            // 
            // lb_rodzajDowodu
            // 
            this.lb_rodzajDowodu.AutoSize = true;
            this.lb_rodzajDowodu.ImeMode = ImeMode.NoControl;
            this.lb_rodzajDowodu.Location = new Point(184, 139);
            this.lb_rodzajDowodu.Name = ConfigStringDecoder.LoadEmbeddedString(1458097205, 1219242307, 285861831);
            this.lb_rodzajDowodu.Size = new Size(74, 13);
            this.lb_rodzajDowodu.TabIndex = 7;
            this.lb_rodzajDowodu.Text = ConfigStringDecoder.LoadEmbeddedString(155235066, 1219242329, 285861841);
            // 
            // cb_recepcja
            // 
            this.cb_recepcja.AutoSize = true;
            this.cb_recepcja.Checked = true;
            this.cb_recepcja.CheckState = CheckState.Checked;
            this.cb_recepcja.Location = new Point(187, 270);
            this.cb_recepcja.Name = ConfigStringDecoder.LoadEmbeddedString(1445021045, 1219242359, 285861849);
            this.cb_recepcja.Size = new Size(126, 17);
            this.cb_recepcja.TabIndex = 2;
            this.cb_recepcja.Text = ConfigStringDecoder.LoadEmbeddedString(563435192, 1219242271, 285861859);
            this.cb_recepcja.UseVisualStyleBackColor = true;
            // 
            // cb_portiernia
            // 
            this.cb_portiernia.AutoSize = true;
            this.cb_portiernia.Checked = true;
            this.cb_portiernia.CheckState = CheckState.Checked;
            this.cb_portiernia.Location = new Point(187, 224);
            this.cb_portiernia.Name = ConfigStringDecoder.LoadEmbeddedString(1918091684, 1219242285, 285861849);
            this.cb_portiernia.Size = new Size(62, 17);
            this.cb_portiernia.TabIndex = 2;
            this.cb_portiernia.Text = ConfigStringDecoder.LoadEmbeddedString(1903019495, 1219242303, 285861829);
            this.cb_portiernia.UseVisualStyleBackColor = true;
            // 
            // cb_kelner
            // 
            this.cb_kelner.AutoSize = true;
            this.cb_kelner.Checked = true;
            this.cb_kelner.CheckState = CheckState.Checked;
            this.cb_kelner.Location = new Point(187, 247);
            this.cb_kelner.Name = ConfigStringDecoder.LoadEmbeddedString(2051801297, 1219243725, 285861849);
            this.cb_kelner.Size = new Size(149, 17);
            this.cb_kelner.TabIndex = 2;
            this.cb_kelner.Text = ConfigStringDecoder.LoadEmbeddedString(2088929556, 1219243771, 285861881);
            this.cb_kelner.UseVisualStyleBackColor = true;
            // 
            // WizardPage_Rates
            // 
            this.WizardPage_Rates.BindingImage = null;
            this.WizardPage_Rates.Controls.Add(this.tb_rateExtra);
            this.WizardPage_Rates.Controls.Add(this.lb_rateInfo);
            this.WizardPage_Rates.Controls.Add(this.lb_rateExtra);
            this.WizardPage_Rates.Controls.Add(this.cb_rate3Type);
            this.WizardPage_Rates.Controls.Add(this.cb_rate2Type);
            this.WizardPage_Rates.Controls.Add(this.cb_rate1Type);
            this.WizardPage_Rates.Controls.Add(this.tb_rate3Name);
            this.WizardPage_Rates.Controls.Add(this.tb_rate2Name);
            this.WizardPage_Rates.Controls.Add(this.tb_rate1Name);
            this.WizardPage_Rates.Controls.Add(this.lb_rateCol3);
            this.WizardPage_Rates.Controls.Add(this.cb_rate3);
            this.WizardPage_Rates.Controls.Add(this.cb_rate2);
            this.WizardPage_Rates.Controls.Add(this.cb_rate1);
            this.WizardPage_Rates.Controls.Add(this.lb_rateCol2);
            this.WizardPage_Rates.Controls.Add(this.nud_rate3Col3);
            this.WizardPage_Rates.Controls.Add(this.nud_rate3Col2);
            this.WizardPage_Rates.Controls.Add(this.nud_rate2Col3);
            this.WizardPage_Rates.Controls.Add(this.nud_rate2Col2);
            this.WizardPage_Rates.Controls.Add(this.nud_rate3Col1);
            this.WizardPage_Rates.Controls.Add(this.nud_rate1Col3);
            this.WizardPage_Rates.Controls.Add(this.nud_rate2Col1);
            this.WizardPage_Rates.Controls.Add(this.nud_rate1Col2);
            this.WizardPage_Rates.Controls.Add(this.nud_rate1Col1);
            this.WizardPage_Rates.Controls.Add(this.lb_rateCol1);
            this.WizardPage_Rates.Controls.Add(this.lb_rateType);
            this.WizardPage_Rates.Controls.Add(this.lb_rateName);
            this.WizardPage_Rates.ForeColor = SystemColors.ControlText;
            this.WizardPage_Rates.HeaderPair = ((ColorPair)(resources.GetObject(ConfigStringDecoder.LoadEmbeddedString(1495989154, 1219243693, 285861861))));
            this.WizardPage_Rates.Name = ConfigStringDecoder.LoadEmbeddedString(1350236795, 1219243589, 285861843);
            this.WizardPage_Rates.Subtitle = ConfigStringDecoder.LoadEmbeddedString(1477372769, 1219243981, 285861699);
            this.WizardPage_Rates.SubtitleAppearence = ((TextAppearence)(resources.GetObject(ConfigStringDecoder.LoadEmbeddedString(806392365, 1219243919, 285861877))));
            this.WizardPage_Rates.Title = ConfigStringDecoder.LoadEmbeddedString(1048958974, 1219243921, 285861829);
            // 
            // tb_rateExtra
            // 
            this.tb_rateExtra.Location = new Point(368, 226);
            this.tb_rateExtra.Name = ConfigStringDecoder.LoadEmbeddedString(1088439373, 1219243937, 285861851);
            this.tb_rateExtra.Size = new Size(133, 20);
            this.tb_rateExtra.TabIndex = 15;
            this.tb_rateExtra.Text = ConfigStringDecoder.LoadEmbeddedString(2088762429, 1219243947, 285861837);
            this.tb_rateExtra.TextAlign = HorizontalAlignment.Center;
            // 
            // lb_rateInfo
            // 
            this.lb_rateInfo.AutoSize = true;
            this.lb_rateInfo.ImeMode = ImeMode.NoControl;
            this.lb_rateInfo.Location = new Point(15, 288);
            this.lb_rateInfo.Name = ConfigStringDecoder.LoadEmbeddedString(617903599, 1219243965, 285861829);
            this.lb_rateInfo.Size = new Size(379, 13);
            this.lb_rateInfo.TabIndex = 14;
            this.lb_rateInfo.Text = ConfigStringDecoder.LoadEmbeddedString(198524169, 1219243221, 285861715);
            this.lb_rateInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_rateExtra
            // 
            this.lb_rateExtra.AutoSize = true;
            this.lb_rateExtra.ImeMode = ImeMode.NoControl;
            this.lb_rateExtra.Location = new Point(15, 229);
            this.lb_rateExtra.Name = ConfigStringDecoder.LoadEmbeddedString(864455810, 1219243239, 285861829);
            this.lb_rateExtra.Size = new Size(304, 13);
            this.lb_rateExtra.TabIndex = 14;
            this.lb_rateExtra.Text = ConfigStringDecoder.LoadEmbeddedString(2140069278, 1219243089, 285861821);
            this.lb_rateExtra.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cb_rate3Type
            // 
            this.cb_rate3Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_rate3Type.Enabled = false;
            this.cb_rate3Type.FormattingEnabled = true;
            this.cb_rate3Type.Items.AddRange(new object[] {
            ConfigStringDecoder.LoadEmbeddedString(950500336, 1219243103, 285861833),
            ConfigStringDecoder.LoadEmbeddedString(1278874658, 1219243109, 285861825)});
            this.cb_rate3Type.Location = new Point(146, 175);
            this.cb_rate3Type.Name = ConfigStringDecoder.LoadEmbeddedString(259904551, 1219243123, 285861849);
            this.cb_rate3Type.Size = new Size(73, 21);
            this.cb_rate3Type.TabIndex = 13;
            // 
            // cb_rate2Type
            // 
            this.cb_rate2Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_rate2Type.Enabled = false;
            this.cb_rate2Type.FormattingEnabled = true;
            this.cb_rate2Type.Items.AddRange(new object[] {
            ConfigStringDecoder.LoadEmbeddedString(1780148589, 1219243121, 285861833),
            ConfigStringDecoder.LoadEmbeddedString(158543045, 1219243015, 285861825)});
            this.cb_rate2Type.Location = new Point(146, 149);
            this.cb_rate2Type.Name = ConfigStringDecoder.LoadEmbeddedString(1710609950, 1219243029, 285861849);
            this.cb_rate2Type.Size = new Size(73, 21);
            this.cb_rate2Type.TabIndex = 13;
            // 
            // cb_rate1Type
            // 
            this.cb_rate1Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_rate1Type.FormattingEnabled = true;
            this.cb_rate1Type.Items.AddRange(new object[] {
            ConfigStringDecoder.LoadEmbeddedString(2089952005, 1219243027, 285861833),
            ConfigStringDecoder.LoadEmbeddedString(1687943633, 1219243033, 285861825)});
            this.cb_rate1Type.Location = new Point(146, 123);
            this.cb_rate1Type.Name = ConfigStringDecoder.LoadEmbeddedString(1703788708, 1219243063, 285861849);
            this.cb_rate1Type.Size = new Size(73, 21);
            this.cb_rate1Type.TabIndex = 13;
            // 
            // tb_rate3Name
            // 
            this.tb_rate3Name.Enabled = false;
            this.tb_rate3Name.Location = new Point(40, 175);
            this.tb_rate3Name.Name = ConfigStringDecoder.LoadEmbeddedString(157635930, 1219243463, 285861851);
            this.tb_rate3Name.Size = new Size(100, 20);
            this.tb_rate3Name.TabIndex = 12;
            this.tb_rate3Name.TextAlign = HorizontalAlignment.Center;
            // 
            // tb_rate2Name
            // 
            this.tb_rate2Name.Enabled = false;
            this.tb_rate2Name.Location = new Point(40, 149);
            this.tb_rate2Name.Name = ConfigStringDecoder.LoadEmbeddedString(1245445482, 1219243479, 285861851);
            this.tb_rate2Name.Size = new Size(100, 20);
            this.tb_rate2Name.TabIndex = 12;
            this.tb_rate2Name.TextAlign = HorizontalAlignment.Center;
            // 
            // tb_rate1Name
            // 
            this.tb_rate1Name.Location = new Point(40, 123);
            this.tb_rate1Name.Name = ConfigStringDecoder.LoadEmbeddedString(1193936737, 1219243495, 285861851);
            this.tb_rate1Name.Size = new Size(100, 20);
            this.tb_rate1Name.TabIndex = 12;
            this.tb_rate1Name.Text = ConfigStringDecoder.LoadEmbeddedString(1650810087, 1219243489, 285861837);
            this.tb_rate1Name.TextAlign = HorizontalAlignment.Center;
            // 
            // lb_rateCol3
            // 
            this.lb_rateCol3.ImeMode = ImeMode.NoControl;
            this.lb_rateCol3.Location = new Point(413, 105);
            this.lb_rateCol3.Name = ConfigStringDecoder.LoadEmbeddedString(1183580561, 1219243507, 285861829);
            this.lb_rateCol3.Size = new Size(88, 15);
            this.lb_rateCol3.TabIndex = 9;
            this.lb_rateCol3.Text = ConfigStringDecoder.LoadEmbeddedString(1114440790, 1219243399, 285861831);
            this.lb_rateCol3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cb_rate3
            // 
            this.cb_rate3.AutoSize = true;
            this.cb_rate3.Location = new Point(18, 178);
            this.cb_rate3.Name = ConfigStringDecoder.LoadEmbeddedString(1258461224, 1219243413, 285861849);
            this.cb_rate3.Size = new Size(15, 14);
            this.cb_rate3.TabIndex = 11;
            this.cb_rate3.UseVisualStyleBackColor = true;
            // 
            // cb_rate2
            // 
            this.cb_rate2.AutoSize = true;
            this.cb_rate2.Location = new Point(18, 152);
            this.cb_rate2.Name = ConfigStringDecoder.LoadEmbeddedString(1798765344, 1219243427, 285861849);
            this.cb_rate2.Size = new Size(15, 14);
            this.cb_rate2.TabIndex = 11;
            this.cb_rate2.UseVisualStyleBackColor = true;
            // 
            // cb_rate1
            // 
            this.cb_rate1.AutoSize = true;
            this.cb_rate1.Checked = true;
            this.cb_rate1.CheckState = CheckState.Checked;
            this.cb_rate1.Enabled = false;
            this.cb_rate1.Location = new Point(18, 126);
            this.cb_rate1.Name = ConfigStringDecoder.LoadEmbeddedString(1947709641, 1219243441, 285861849);
            this.cb_rate1.Size = new Size(15, 14);
            this.cb_rate1.TabIndex = 11;
            this.cb_rate1.UseVisualStyleBackColor = true;
            // 
            // lb_rateCol2
            // 
            this.lb_rateCol2.ImeMode = ImeMode.NoControl;
            this.lb_rateCol2.Location = new Point(319, 105);
            this.lb_rateCol2.Name = ConfigStringDecoder.LoadEmbeddedString(1752362769, 1219243333, 285861831);
            this.lb_rateCol2.Size = new Size(88, 15);
            this.lb_rateCol2.TabIndex = 9;
            this.lb_rateCol2.Text = ConfigStringDecoder.LoadEmbeddedString(1358000040, 1219243351, 285861829);
            this.lb_rateCol2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nud_rate3Col3
            // 
            this.nud_rate3Col3.DecimalPlaces = 2;
            this.nud_rate3Col3.Enabled = false;
            this.nud_rate3Col3.Location = new Point(413, 175);
            this.nud_rate3Col3.Name = ConfigStringDecoder.LoadEmbeddedString(2145840926, 1219243371, 285861847);
            this.nud_rate3Col3.Size = new Size(88, 20);
            this.nud_rate3Col3.TabIndex = 10;
            this.nud_rate3Col3.TextAlign = HorizontalAlignment.Center;
            this.nud_rate3Col3.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // nud_rate3Col2
            // 
            this.nud_rate3Col2.DecimalPlaces = 2;
            this.nud_rate3Col2.Enabled = false;
            this.nud_rate3Col2.Location = new Point(319, 175);
            this.nud_rate3Col2.Name = ConfigStringDecoder.LoadEmbeddedString(370013278, 1219243279, 285861847);
            this.nud_rate3Col2.Size = new Size(88, 20);
            this.nud_rate3Col2.TabIndex = 10;
            this.nud_rate3Col2.TextAlign = HorizontalAlignment.Center;
            this.nud_rate3Col2.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // nud_rate2Col3
            // 
            this.nud_rate2Col3.DecimalPlaces = 2;
            this.nud_rate2Col3.Enabled = false;
            this.nud_rate2Col3.Location = new Point(413, 149);
            this.nud_rate2Col3.Name = ConfigStringDecoder.LoadEmbeddedString(686903433, 1219243299, 285861847);
            this.nud_rate2Col3.Size = new Size(88, 20);
            this.nud_rate2Col3.TabIndex = 10;
            this.nud_rate2Col3.TextAlign = HorizontalAlignment.Center;
            this.nud_rate2Col3.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // nud_rate2Col2
            // 
            this.nud_rate2Col2.DecimalPlaces = 2;
            this.nud_rate2Col2.Enabled = false;
            this.nud_rate2Col2.Location = new Point(319, 149);
            this.nud_rate2Col2.Name = ConfigStringDecoder.LoadEmbeddedString(1505644644, 1219244743, 285861847);
            this.nud_rate2Col2.Size = new Size(88, 20);
            this.nud_rate2Col2.TabIndex = 10;
            this.nud_rate2Col2.TextAlign = HorizontalAlignment.Center;
            this.nud_rate2Col2.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // nud_rate3Col1
            // 
            this.nud_rate3Col1.DecimalPlaces = 2;
            this.nud_rate3Col1.Enabled = false;
            this.nud_rate3Col1.Location = new Point(225, 175);
            this.nud_rate3Col1.Name = ConfigStringDecoder.LoadEmbeddedString(1876512043, 1219244763, 285861847);
            this.nud_rate3Col1.Size = new Size(88, 20);
            this.nud_rate3Col1.TabIndex = 10;
            this.nud_rate3Col1.TextAlign = HorizontalAlignment.Center;
            this.nud_rate3Col1.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // nud_rate1Col3
            // 
            this.nud_rate1Col3.DecimalPlaces = 2;
            this.nud_rate1Col3.Location = new Point(413, 123);
            this.nud_rate1Col3.Name = ConfigStringDecoder.LoadEmbeddedString(1294688452, 1219244799, 285861847);
            this.nud_rate1Col3.Size = new Size(88, 20);
            this.nud_rate1Col3.TabIndex = 10;
            this.nud_rate1Col3.TextAlign = HorizontalAlignment.Center;
            this.nud_rate1Col3.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // nud_rate2Col1
            // 
            this.nud_rate2Col1.DecimalPlaces = 2;
            this.nud_rate2Col1.Enabled = false;
            this.nud_rate2Col1.Location = new Point(225, 149);
            this.nud_rate2Col1.Name = ConfigStringDecoder.LoadEmbeddedString(2070222436, 1219244691, 285861847);
            this.nud_rate2Col1.Size = new Size(88, 20);
            this.nud_rate2Col1.TabIndex = 10;
            this.nud_rate2Col1.TextAlign = HorizontalAlignment.Center;
            this.nud_rate2Col1.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // nud_rate1Col2
            // 
            this.nud_rate1Col2.DecimalPlaces = 2;
            this.nud_rate1Col2.Location = new Point(319, 123);
            this.nud_rate1Col2.Name = ConfigStringDecoder.LoadEmbeddedString(554278245, 1219244727, 285861847);
            this.nud_rate1Col2.Size = new Size(88, 20);
            this.nud_rate1Col2.TabIndex = 10;
            this.nud_rate1Col2.TextAlign = HorizontalAlignment.Center;
            this.nud_rate1Col2.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // nud_rate1Col1
            // 
            this.nud_rate1Col1.DecimalPlaces = 2;
            this.nud_rate1Col1.Location = new Point(225, 123);
            this.nud_rate1Col1.Name = ConfigStringDecoder.LoadEmbeddedString(1184617954, 1219244611, 285861855);
            this.nud_rate1Col1.Size = new Size(88, 20);
            this.nud_rate1Col1.TabIndex = 10;
            this.nud_rate1Col1.TextAlign = HorizontalAlignment.Center;
            this.nud_rate1Col1.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // lb_rateCol1
            // 
            this.lb_rateCol1.ImeMode = ImeMode.NoControl;
            this.lb_rateCol1.Location = new Point(225, 105);
            this.lb_rateCol1.Name = ConfigStringDecoder.LoadEmbeddedString(656911681, 1219244631, 285861831);
            this.lb_rateCol1.Size = new Size(88, 15);
            this.lb_rateCol1.TabIndex = 9;
            this.lb_rateCol1.Text = ConfigStringDecoder.LoadEmbeddedString(395819922, 1219244633, 285861829);
            this.lb_rateCol1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_rateType
            // 
            this.lb_rateType.ImeMode = ImeMode.NoControl;
            this.lb_rateType.Location = new Point(146, 105);
            this.lb_rateType.Name = ConfigStringDecoder.LoadEmbeddedString(1095104583, 1219244653, 285861831);
            this.lb_rateType.Size = new Size(73, 16);
            this.lb_rateType.TabIndex = 9;
            this.lb_rateType.Text = ConfigStringDecoder.LoadEmbeddedString(1295753971, 1219244667, 285861849);
            this.lb_rateType.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_rateName
            // 
            this.lb_rateName.ImeMode = ImeMode.NoControl;
            this.lb_rateName.Location = new Point(40, 105);
            this.lb_rateName.Name = ConfigStringDecoder.LoadEmbeddedString(1649742545, 1219244559, 285861831);
            this.lb_rateName.Size = new Size(100, 15);
            this.lb_rateName.TabIndex = 9;
            this.lb_rateName.Text = ConfigStringDecoder.LoadEmbeddedString(1286003195, 1219244565, 285861825);
            this.lb_rateName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // WizardPage_Danefirmy
            // 
            this.WizardPage_Danefirmy.BindingImage = Resources.topbar_white;
            this.WizardPage_Danefirmy.Controls.Add(this.tb_Miejsco);
            this.WizardPage_Danefirmy.Controls.Add(this.tb_Kod);
            this.WizardPage_Danefirmy.Controls.Add(this.tb_Nip);
            this.WizardPage_Danefirmy.Controls.Add(this.Label21);
            this.WizardPage_Danefirmy.Controls.Add(this.lb_Contact);
            this.WizardPage_Danefirmy.Controls.Add(this.Label24);
            this.WizardPage_Danefirmy.Controls.Add(this.Label17);
            this.WizardPage_Danefirmy.Controls.Add(this.Label18);
            this.WizardPage_Danefirmy.Controls.Add(this.tb_Contact);
            this.WizardPage_Danefirmy.Controls.Add(this.Label27);
            this.WizardPage_Danefirmy.Controls.Add(this.Label16);
            this.WizardPage_Danefirmy.Controls.Add(this.tb_Ulica);
            this.WizardPage_Danefirmy.Controls.Add(this.tb_Firma);
            this.WizardPage_Danefirmy.Controls.Add(this.tb_Symbol);
            this.WizardPage_Danefirmy.ForeColor = SystemColors.ControlText;
            this.WizardPage_Danefirmy.Name = ConfigStringDecoder.LoadEmbeddedString(685208378, 1219244607, 285861869);
            this.WizardPage_Danefirmy.Subtitle = ConfigStringDecoder.LoadEmbeddedString(111063955, 1219244985, 285861709);
            this.WizardPage_Danefirmy.SubtitleAppearence = ((TextAppearence)(resources.GetObject(ConfigStringDecoder.LoadEmbeddedString(434783080, 1219244813, 285861767))));
            this.WizardPage_Danefirmy.Title = ConfigStringDecoder.LoadEmbeddedString(665067760, 1219244837, 285861843);
            // 
            // tb_Miejsco
            // 
            this.tb_Miejsco.Location = new Point(266, 159);
            this.tb_Miejsco.MaxLength = 100;
            this.tb_Miejsco.Name = ConfigStringDecoder.LoadEmbeddedString(897280799, 1219244857, 285861847);
            this.tb_Miejsco.Size = new Size(233, 20);
            this.tb_Miejsco.TabIndex = 7;
            // 
            // tb_Kod
            // 
            this.tb_Kod.Location = new Point(109, 159);
            this.tb_Kod.MaxLength = 6;
            this.tb_Kod.Name = ConfigStringDecoder.LoadEmbeddedString(800070274, 1219244237, 285861831);
            this.tb_Kod.Size = new Size(77, 20);
            this.tb_Kod.TabIndex = 5;
            // 
            // tb_Nip
            // 
            this.tb_Nip.Location = new Point(109, 185);
            this.tb_Nip.MaxLength = 20;
            this.tb_Nip.Name = ConfigStringDecoder.LoadEmbeddedString(1441243059, 1219244257, 285861847);
            this.tb_Nip.Size = new Size(390, 20);
            this.tb_Nip.TabIndex = 20;
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.ImeMode = ImeMode.NoControl;
            this.Label21.Location = new Point(192, 162);
            this.Label21.Name = ConfigStringDecoder.LoadEmbeddedString(1978475490, 1219244161, 285861867);
            this.Label21.Size = new Size(68, 13);
            this.Label21.TabIndex = 6;
            this.Label21.Text = ConfigStringDecoder.LoadEmbeddedString(15152979, 1219244187, 285861853);
            // 
            // lb_Contact
            // 
            this.lb_Contact.AutoSize = true;
            this.lb_Contact.ImeMode = ImeMode.NoControl;
            this.lb_Contact.Location = new Point(23, 214);
            this.lb_Contact.Name = ConfigStringDecoder.LoadEmbeddedString(510943572, 1219244215, 285861855);
            this.lb_Contact.Size = new Size(35, 13);
            this.lb_Contact.TabIndex = 17;
            this.lb_Contact.Text = ConfigStringDecoder.LoadEmbeddedString(614929104, 1219244217, 285861829);
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.ImeMode = ImeMode.NoControl;
            this.Label24.Location = new Point(23, 162);
            this.Label24.Name = ConfigStringDecoder.LoadEmbeddedString(46475003, 1219244105, 285861851);
            this.Label24.Size = new Size(74, 13);
            this.Label24.TabIndex = 4;
            this.Label24.Text = ConfigStringDecoder.LoadEmbeddedString(283828167, 1219244129, 285861843);
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.ImeMode = ImeMode.NoControl;
            this.Label17.Location = new Point(23, 188);
            this.Label17.Name = ConfigStringDecoder.LoadEmbeddedString(2065866646, 1219244153, 285861843);
            this.Label17.Size = new Size(43, 13);
            this.Label17.TabIndex = 19;
            this.Label17.Text = ConfigStringDecoder.LoadEmbeddedString(586106109, 1219244041, 285861851);
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.ImeMode = ImeMode.NoControl;
            this.Label18.Location = new Point(23, 136);
            this.Label18.Name = ConfigStringDecoder.LoadEmbeddedString(942830640, 1219244069, 285861855);
            this.Label18.Size = new Size(31, 13);
            this.Label18.TabIndex = 2;
            this.Label18.Text = ConfigStringDecoder.LoadEmbeddedString(1473829580, 1219244073, 285861831);
            // 
            // tb_Contact
            // 
            this.tb_Contact.Location = new Point(109, 211);
            this.tb_Contact.MaxLength = 40;
            this.tb_Contact.Name = ConfigStringDecoder.LoadEmbeddedString(1905246211, 1219244481, 285861843);
            this.tb_Contact.Size = new Size(390, 20);
            this.tb_Contact.TabIndex = 18;
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.ImeMode = ImeMode.NoControl;
            this.Label27.Location = new Point(23, 240);
            this.Label27.Name = ConfigStringDecoder.LoadEmbeddedString(1680671936, 1219244497, 285861851);
            this.Label27.Size = new Size(173, 13);
            this.Label27.TabIndex = 8;
            this.Label27.Text = ConfigStringDecoder.LoadEmbeddedString(1165428029, 1219244447, 285861769);
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.ImeMode = ImeMode.NoControl;
            this.Label16.Location = new Point(23, 110);
            this.Label16.Name = ConfigStringDecoder.LoadEmbeddedString(1626959422, 1219244469, 285861841);
            this.Label16.Size = new Size(78, 13);
            this.Label16.TabIndex = 0;
            this.Label16.Text = ConfigStringDecoder.LoadEmbeddedString(276738730, 1219244361, 285861847);
            // 
            // tb_Ulica
            // 
            this.tb_Ulica.Location = new Point(109, 133);
            this.tb_Ulica.MaxLength = 100;
            this.tb_Ulica.Name = ConfigStringDecoder.LoadEmbeddedString(695188741, 1219244391, 285861849);
            this.tb_Ulica.Size = new Size(390, 20);
            this.tb_Ulica.TabIndex = 3;
            // 
            // tb_Firma
            // 
            this.tb_Firma.Location = new Point(109, 107);
            this.tb_Firma.MaxLength = 60;
            this.tb_Firma.Name = ConfigStringDecoder.LoadEmbeddedString(1754269448, 1219244409, 285861845);
            this.tb_Firma.Size = new Size(390, 20);
            this.tb_Firma.TabIndex = 1;
            // 
            // tb_Symbol
            // 
            this.tb_Symbol.Location = new Point(211, 237);
            this.tb_Symbol.MaxLength = 100;
            this.tb_Symbol.Name = ConfigStringDecoder.LoadEmbeddedString(1434728968, 1219244301, 285861831);
            this.tb_Symbol.Size = new Size(288, 20);
            this.tb_Symbol.TabIndex = 9;
            this.tb_Symbol.Text = ConfigStringDecoder.LoadEmbeddedString(937170155, 1219244319, 285861829);
            // 
            // WizardPage_Dokumentyfirmy
            // 
            this.WizardPage_Dokumentyfirmy.BindingImage = Resources.topbar_white;
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.tb_DocCity);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.tb_DocPostCode);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.lb_DocCity);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.lb_DocPostCode);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.lb_DocName);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.lb_DocExtra1);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.lb_DocExtra2);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.tb_DocExtra1);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.tb_DocExtra2);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.tb_DocNumber);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.tb_DocName);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.tb_DocStreet);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.lb_DocStreet);
            this.WizardPage_Dokumentyfirmy.Controls.Add(this.lb_DocNumber);
            this.WizardPage_Dokumentyfirmy.ForeColor = SystemColors.ControlText;
            this.WizardPage_Dokumentyfirmy.Name = ConfigStringDecoder.LoadEmbeddedString(129438549, 1219244339, 285861847);
            this.WizardPage_Dokumentyfirmy.Subtitle = ConfigStringDecoder.LoadEmbeddedString(1441702614, 1219245597, 285861677);
            this.WizardPage_Dokumentyfirmy.SubtitleAppearence = ((TextAppearence)(resources.GetObject(ConfigStringDecoder.LoadEmbeddedString(1980750292, 1219246043, 285861769))));
            this.WizardPage_Dokumentyfirmy.Title = ConfigStringDecoder.LoadEmbeddedString(922335096, 1219246071, 285861855);
            // 
            // tb_DocCity
            // 
            this.tb_DocCity.Location = new Point(259, 155);
            this.tb_DocCity.MaxLength = 100;
            this.tb_DocCity.Name = ConfigStringDecoder.LoadEmbeddedString(1292044557, 1219245959, 285861851);
            this.tb_DocCity.Size = new Size(233, 20);
            this.tb_DocCity.TabIndex = 24;
            // 
            // tb_DocPostCode
            // 
            this.tb_DocPostCode.Location = new Point(102, 155);
            this.tb_DocPostCode.MaxLength = 6;
            this.tb_DocPostCode.Name = ConfigStringDecoder.LoadEmbeddedString(125717639, 1219245975, 285861851);
            this.tb_DocPostCode.Size = new Size(77, 20);
            this.tb_DocPostCode.TabIndex = 22;
            // 
            // lb_DocCity
            // 
            this.lb_DocCity.AutoSize = true;
            this.lb_DocCity.ImeMode = ImeMode.NoControl;
            this.lb_DocCity.Location = new Point(185, 158);
            this.lb_DocCity.Name = ConfigStringDecoder.LoadEmbeddedString(165652524, 1219245979, 285861831);
            this.lb_DocCity.Size = new Size(68, 13);
            this.lb_DocCity.TabIndex = 23;
            this.lb_DocCity.Text = ConfigStringDecoder.LoadEmbeddedString(1913260587, 1219246005, 285861853);
            // 
            // lb_DocPostCode
            // 
            this.lb_DocPostCode.AutoSize = true;
            this.lb_DocPostCode.ImeMode = ImeMode.NoControl;
            this.lb_DocPostCode.Location = new Point(22, 158);
            this.lb_DocPostCode.Name = ConfigStringDecoder.LoadEmbeddedString(574410426, 1219246009, 285861831);
            this.lb_DocPostCode.Size = new Size(74, 13);
            this.lb_DocPostCode.TabIndex = 21;
            this.lb_DocPostCode.Text = ConfigStringDecoder.LoadEmbeddedString(312281691, 1219245905, 285861843);
            // 
            // lb_DocName
            // 
            this.lb_DocName.AutoSize = true;
            this.lb_DocName.ImeMode = ImeMode.NoControl;
            this.lb_DocName.Location = new Point(22, 86);
            this.lb_DocName.Name = ConfigStringDecoder.LoadEmbeddedString(148118182, 1219245933, 285861855);
            this.lb_DocName.Size = new Size(64, 13);
            this.lb_DocName.TabIndex = 0;
            this.lb_DocName.Text = ConfigStringDecoder.LoadEmbeddedString(658743371, 1219245829, 285861843);
            // 
            // lb_DocExtra1
            // 
            this.lb_DocExtra1.AutoSize = true;
            this.lb_DocExtra1.ImeMode = ImeMode.NoControl;
            this.lb_DocExtra1.Location = new Point(22, 225);
            this.lb_DocExtra1.Name = ConfigStringDecoder.LoadEmbeddedString(1164810982, 1219245851, 285861841);
            this.lb_DocExtra1.Size = new Size(271, 13);
            this.lb_DocExtra1.TabIndex = 17;
            this.lb_DocExtra1.Text = ConfigStringDecoder.LoadEmbeddedString(1370708286, 1219245307, 285861803);
            // 
            // lb_DocExtra2
            // 
            this.lb_DocExtra2.AutoSize = true;
            this.lb_DocExtra2.ImeMode = ImeMode.NoControl;
            this.lb_DocExtra2.Location = new Point(22, 270);
            this.lb_DocExtra2.Name = ConfigStringDecoder.LoadEmbeddedString(1506467721, 1219245205, 285861853);
            this.lb_DocExtra2.Size = new Size(107, 13);
            this.lb_DocExtra2.TabIndex = 19;
            this.lb_DocExtra2.Text = ConfigStringDecoder.LoadEmbeddedString(328862154, 1219245247, 285861869);
            // 
            // tb_DocExtra1
            // 
            this.tb_DocExtra1.Location = new Point(22, 244);
            this.tb_DocExtra1.MaxLength = 50;
            this.tb_DocExtra1.Name = ConfigStringDecoder.LoadEmbeddedString(633551078, 1219245129, 285861853);
            this.tb_DocExtra1.Size = new Size(470, 20);
            this.tb_DocExtra1.TabIndex = 18;
            // 
            // tb_DocExtra2
            // 
            this.tb_DocExtra2.Location = new Point(22, 289);
            this.tb_DocExtra2.MaxLength = 100;
            this.tb_DocExtra2.Name = ConfigStringDecoder.LoadEmbeddedString(1874409532, 1219245165, 285861847);
            this.tb_DocExtra2.Size = new Size(470, 20);
            this.tb_DocExtra2.TabIndex = 20;
            // 
            // tb_DocNumber
            // 
            this.tb_DocNumber.Location = new Point(102, 181);
            this.tb_DocNumber.MaxLength = 15;
            this.tb_DocNumber.Name = ConfigStringDecoder.LoadEmbeddedString(1943977953, 1219245177, 285861855);
            this.tb_DocNumber.Size = new Size(390, 20);
            this.tb_DocNumber.TabIndex = 12;
            // 
            // tb_DocName
            // 
            this.tb_DocName.Location = new Point(102, 83);
            this.tb_DocName.MaxLength = 100;
            this.tb_DocName.Multiline = true;
            this.tb_DocName.Name = ConfigStringDecoder.LoadEmbeddedString(1046245762, 1219245073, 285861843);
            this.tb_DocName.Size = new Size(390, 40);
            this.tb_DocName.TabIndex = 1;
            // 
            // tb_DocStreet
            // 
            this.tb_DocStreet.Location = new Point(102, 129);
            this.tb_DocStreet.MaxLength = 100;
            this.tb_DocStreet.Name = ConfigStringDecoder.LoadEmbeddedString(399921565, 1219245097, 285861843);
            this.tb_DocStreet.Size = new Size(390, 20);
            this.tb_DocStreet.TabIndex = 4;
            // 
            // lb_DocStreet
            // 
            this.lb_DocStreet.AutoSize = true;
            this.lb_DocStreet.ImeMode = ImeMode.NoControl;
            this.lb_DocStreet.Location = new Point(22, 132);
            this.lb_DocStreet.Name = ConfigStringDecoder.LoadEmbeddedString(1278073613, 1219245509, 285861855);
            this.lb_DocStreet.Size = new Size(31, 13);
            this.lb_DocStreet.TabIndex = 3;
            this.lb_DocStreet.Text = ConfigStringDecoder.LoadEmbeddedString(924167430, 1219245513, 285861831);
            // 
            // lb_DocNumber
            // 
            this.lb_DocNumber.AutoSize = true;
            this.lb_DocNumber.ImeMode = ImeMode.NoControl;
            this.lb_DocNumber.Location = new Point(22, 184);
            this.lb_DocNumber.Name = ConfigStringDecoder.LoadEmbeddedString(851595755, 1219245529, 285861851);
            this.lb_DocNumber.Size = new Size(25, 13);
            this.lb_DocNumber.TabIndex = 11;
            this.lb_DocNumber.Text = ConfigStringDecoder.LoadEmbeddedString(570164313, 1219245537, 285861827);
            // 
            // WizardPage_Rooms
            // 
            this.WizardPage_Rooms.BindingImage = Resources.topbar_white;
            this.WizardPage_Rooms.Controls.Add(this.dg_rooms);
            this.WizardPage_Rooms.Controls.Add(this.btn_remRoom);
            this.WizardPage_Rooms.Controls.Add(this.gb_objectType);
            this.WizardPage_Rooms.ForeColor = SystemColors.ControlText;
            this.WizardPage_Rooms.Name = ConfigStringDecoder.LoadEmbeddedString(737532934, 1219245565, 285861855);
            this.WizardPage_Rooms.Subtitle = ConfigStringDecoder.LoadEmbeddedString(1762051269, 1219245341, 285861739);
            this.WizardPage_Rooms.SubtitleAppearence = ((TextAppearence)(resources.GetObject(ConfigStringDecoder.LoadEmbeddedString(276926899, 1219246803, 285861873))));
            this.WizardPage_Rooms.Title = ConfigStringDecoder.LoadEmbeddedString(1515993424, 1219246829, 285861853);
            // 
            // dg_rooms
            // 
            this.dg_rooms.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_rooms.Location = new Point(6, 182);
            this.dg_rooms.Name = ConfigStringDecoder.LoadEmbeddedString(1986467619, 1219246723, 285861841);
            this.dg_rooms.Size = new Size(475, 128);
            this.dg_rooms.TabIndex = 1;
            // 
            // btn_remRoom
            // 
            this.btn_remRoom.Image = Resources.del;
            this.btn_remRoom.Location = new Point(487, 180);
            this.btn_remRoom.Name = ConfigStringDecoder.LoadEmbeddedString(1015582905, 1219246741, 285861829);
            this.btn_remRoom.Size = new Size(28, 23);
            this.btn_remRoom.TabIndex = 1;
            this.btn_remRoom.UseVisualStyleBackColor = true;
            // 
            // gb_objectType
            // 
            this.gb_objectType.Controls.Add(this.cb_roomHeader);
            this.gb_objectType.Controls.Add(this.btn_addRoom);
            this.gb_objectType.Controls.Add(this.lb_objectName);
            this.gb_objectType.Controls.Add(this.nud_numberTo);
            this.gb_objectType.Controls.Add(this.nud_objRate);
            this.gb_objectType.Controls.Add(this.tb_objectName);
            this.gb_objectType.Controls.Add(this.nud_numberFrom);
            this.gb_objectType.Controls.Add(this.btn_roomsOption);
            this.gb_objectType.Controls.Add(this.lb_numberTo);
            this.gb_objectType.Controls.Add(this.lb_roomHeader);
            this.gb_objectType.Controls.Add(this.lb_objRate);
            this.gb_objectType.Controls.Add(this.lb_numbers);
            this.gb_objectType.Controls.Add(this.lb_numberFrom);
            this.gb_objectType.Location = new Point(3, 73);
            this.gb_objectType.Name = ConfigStringDecoder.LoadEmbeddedString(223589213, 1219246755, 285861849);
            this.gb_objectType.Size = new Size(516, 98);
            this.gb_objectType.TabIndex = 0;
            this.gb_objectType.TabStop = false;
            this.gb_objectType.Text = ConfigStringDecoder.LoadEmbeddedString(1670692750, 1219246661, 285861845);
            // 
            // cb_roomHeader
            // 
            this.cb_roomHeader.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_roomHeader.FormattingEnabled = true;
            this.cb_roomHeader.Items.AddRange(new object[] {
            ConfigStringDecoder.LoadEmbeddedString(393599155, 1219246677, 285861851),
            ConfigStringDecoder.LoadEmbeddedString(1691388175, 1219246693, 285861851)});
            this.cb_roomHeader.Location = new Point(284, 67);
            this.cb_roomHeader.Name = ConfigStringDecoder.LoadEmbeddedString(173899918, 1219246707, 285861849);
            this.cb_roomHeader.Size = new Size(96, 21);
            this.cb_roomHeader.TabIndex = 7;
            // 
            // btn_addRoom
            // 
            this.btn_addRoom.Image = Resources.@add;
            this.btn_addRoom.Location = new Point(484, 65);
            this.btn_addRoom.Name = ConfigStringDecoder.LoadEmbeddedString(1813251707, 1219246597, 285861829);
            this.btn_addRoom.Size = new Size(28, 23);
            this.btn_addRoom.TabIndex = 1;
            this.btn_addRoom.UseVisualStyleBackColor = true;
            // 
            // lb_objectName
            // 
            this.lb_objectName.Font = new Font(ConfigStringDecoder.LoadEmbeddedString(1096227460, 1219246637, 285861859), 8.25f);
            this.lb_objectName.ImeMode = ImeMode.NoControl;
            this.lb_objectName.Location = new Point(0, 49);
            this.lb_objectName.Name = ConfigStringDecoder.LoadEmbeddedString(1652716743, 1219247045, 285861843);
            this.lb_objectName.Size = new Size(130, 13);
            this.lb_objectName.TabIndex = 5;
            this.lb_objectName.Text = ConfigStringDecoder.LoadEmbeddedString(856876807, 1219247071, 285861853);
            this.lb_objectName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nud_numberTo
            // 
            this.nud_numberTo.Location = new Point(210, 67);
            this.nud_numberTo.Name = ConfigStringDecoder.LoadEmbeddedString(632704456, 1219247091, 285861847);
            this.nud_numberTo.Size = new Size(71, 20);
            this.nud_numberTo.TabIndex = 3;
            this.nud_numberTo.TextAlign = HorizontalAlignment.Center;
            this.nud_numberTo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_objRate
            // 
            this.nud_objRate.DecimalPlaces = 2;
            this.nud_objRate.Location = new Point(383, 67);
            this.nud_objRate.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nud_objRate.Name = ConfigStringDecoder.LoadEmbeddedString(53238295, 1219246991, 285861855);
            this.nud_objRate.Size = new Size(96, 20);
            this.nud_objRate.TabIndex = 3;
            this.nud_objRate.TextAlign = HorizontalAlignment.Center;
            // 
            // tb_objectName
            // 
            this.tb_objectName.Font = new Font(ConfigStringDecoder.LoadEmbeddedString(753110097, 1219247031, 285861859), 8.25f);
            this.tb_objectName.Location = new Point(3, 67);
            this.tb_objectName.MaxLength = 60;
            this.tb_objectName.Name = ConfigStringDecoder.LoadEmbeddedString(2123488438, 1219247033, 285861829);
            this.tb_objectName.Size = new Size(130, 20);
            this.tb_objectName.TabIndex = 6;
            this.tb_objectName.Text = ConfigStringDecoder.LoadEmbeddedString(1449259886, 1219246929, 285861843);
            // 
            // nud_numberFrom
            // 
            this.nud_numberFrom.Location = new Point(136, 67);
            this.nud_numberFrom.Name = ConfigStringDecoder.LoadEmbeddedString(472397275, 1219246957, 285861855);
            this.nud_numberFrom.Size = new Size(71, 20);
            this.nud_numberFrom.TabIndex = 1;
            this.nud_numberFrom.TextAlign = HorizontalAlignment.Center;
            // 
            // btn_roomsOption
            // 
            this.btn_roomsOption.Location = new Point(392, 14);
            this.btn_roomsOption.Name = ConfigStringDecoder.LoadEmbeddedString(1100759, 1219246975, 285861829);
            this.btn_roomsOption.Size = new Size(118, 23);
            this.btn_roomsOption.TabIndex = 1;
            this.btn_roomsOption.Text = ConfigStringDecoder.LoadEmbeddedString(1791440475, 1219246871, 285861843);
            this.btn_roomsOption.UseVisualStyleBackColor = true;
            // 
            // lb_numberTo
            // 
            this.lb_numberTo.ImeMode = ImeMode.NoControl;
            this.lb_numberTo.Location = new Point(207, 49);
            this.lb_numberTo.Name = ConfigStringDecoder.LoadEmbeddedString(1902493731, 1219246873, 285861829);
            this.lb_numberTo.Size = new Size(71, 13);
            this.lb_numberTo.TabIndex = 2;
            this.lb_numberTo.Text = ConfigStringDecoder.LoadEmbeddedString(665481948, 1219246889, 285861851);
            this.lb_numberTo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_roomHeader
            // 
            this.lb_roomHeader.ImeMode = ImeMode.NoControl;
            this.lb_roomHeader.Location = new Point(284, 50);
            this.lb_roomHeader.Name = ConfigStringDecoder.LoadEmbeddedString(1668480792, 1219246907, 285861829);
            this.lb_roomHeader.Size = new Size(96, 13);
            this.lb_roomHeader.TabIndex = 2;
            this.lb_roomHeader.Text = ConfigStringDecoder.LoadEmbeddedString(1116437361, 1219246293, 285861853);
            this.lb_roomHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_objRate
            // 
            this.lb_objRate.ImeMode = ImeMode.NoControl;
            this.lb_objRate.Location = new Point(382, 49);
            this.lb_objRate.Name = ConfigStringDecoder.LoadEmbeddedString(290516251, 1219246305, 285861855);
            this.lb_objRate.Size = new Size(96, 13);
            this.lb_objRate.TabIndex = 2;
            this.lb_objRate.Text = ConfigStringDecoder.LoadEmbeddedString(1552781124, 1219246313, 285861827);
            this.lb_objRate.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_numbers
            // 
            this.lb_numbers.ImeMode = ImeMode.NoControl;
            this.lb_numbers.Location = new Point(136, 32);
            this.lb_numbers.Name = ConfigStringDecoder.LoadEmbeddedString(598022889, 1219246331, 285861829);
            this.lb_numbers.Size = new Size(145, 13);
            this.lb_numbers.TabIndex = 0;
            this.lb_numbers.Text = ConfigStringDecoder.LoadEmbeddedString(133494550, 1219246227, 285861843);
            this.lb_numbers.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_numberFrom
            // 
            this.lb_numberFrom.ImeMode = ImeMode.NoControl;
            this.lb_numberFrom.Location = new Point(133, 49);
            this.lb_numberFrom.Name = ConfigStringDecoder.LoadEmbeddedString(1155471379, 1219246233, 285861825);
            this.lb_numberFrom.Size = new Size(71, 13);
            this.lb_numberFrom.TabIndex = 0;
            this.lb_numberFrom.Text = ConfigStringDecoder.LoadEmbeddedString(2142702237, 1219246261, 285861855);
            this.lb_numberFrom.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // WizardPage_AddRoomFun
            // 
            this.WizardPage_AddRoomFun.BindingImage = Resources.topbar_white;
            this.WizardPage_AddRoomFun.Controls.Add(this.btn_addRoomFun);
            this.WizardPage_AddRoomFun.Controls.Add(this.cb_roomFunHeader);
            this.WizardPage_AddRoomFun.Controls.Add(this.dg_roomsFun);
            this.WizardPage_AddRoomFun.Controls.Add(this.button_remRoomFun);
            this.WizardPage_AddRoomFun.Controls.Add(this.lb_roomFunHeader);
            this.WizardPage_AddRoomFun.Controls.Add(this.lb_roomFunDescription);
            this.WizardPage_AddRoomFun.Controls.Add(this.btn_roomFunOption);
            this.WizardPage_AddRoomFun.Controls.Add(this.tbDescpRoomFun);
            this.WizardPage_AddRoomFun.ForeColor = SystemColors.ControlText;
            this.WizardPage_AddRoomFun.Name = ConfigStringDecoder.LoadEmbeddedString(482206898, 1219246159, 285861853);
            this.WizardPage_AddRoomFun.Subtitle = ConfigStringDecoder.LoadEmbeddedString(1261611142, 1219246115, 285861783);
            this.WizardPage_AddRoomFun.SubtitleAppearence = ((TextAppearence)(resources.GetObject(ConfigStringDecoder.LoadEmbeddedString(1610357081, 1219246567, 285861879))));
            this.WizardPage_AddRoomFun.Title = ConfigStringDecoder.LoadEmbeddedString(1256374443, 1219246571, 285861831);
            // 
            // btn_addRoomFun
            // 
            this.btn_addRoomFun.Image = Resources.@add;
            this.btn_addRoomFun.Location = new Point(487, 88);
            this.btn_addRoomFun.Name = ConfigStringDecoder.LoadEmbeddedString(449559436, 1219246589, 285861829);
            this.btn_addRoomFun.Size = new Size(28, 23);
            this.btn_addRoomFun.TabIndex = 1;
            this.btn_addRoomFun.UseVisualStyleBackColor = true;
            // 
            // cb_roomFunHeader
            // 
            this.cb_roomFunHeader.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_roomFunHeader.FormattingEnabled = true;
            this.cb_roomFunHeader.Items.AddRange(new object[] {
            ConfigStringDecoder.LoadEmbeddedString(1806934110, 1219246477, 285861851),
            ConfigStringDecoder.LoadEmbeddedString(1954692188, 1219246493, 285861851)});
            this.cb_roomFunHeader.Location = new Point(168, 88);
            this.cb_roomFunHeader.Name = ConfigStringDecoder.LoadEmbeddedString(2074682179, 1219246507, 285861849);
            this.cb_roomFunHeader.Size = new Size(130, 21);
            this.cb_roomFunHeader.TabIndex = 7;
            // 
            // dg_roomsFun
            // 
            this.dg_roomsFun.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_roomsFun.Location = new Point(6, 120);
            this.dg_roomsFun.Name = ConfigStringDecoder.LoadEmbeddedString(1478000849, 1219246401, 285861841);
            this.dg_roomsFun.Size = new Size(475, 190);
            this.dg_roomsFun.TabIndex = 3;
            // 
            // button_remRoomFun
            // 
            this.button_remRoomFun.Image = Resources.del;
            this.button_remRoomFun.Location = new Point(487, 119);
            this.button_remRoomFun.Name = ConfigStringDecoder.LoadEmbeddedString(1645329160, 1219246419, 285861829);
            this.button_remRoomFun.Size = new Size(28, 23);
            this.button_remRoomFun.TabIndex = 4;
            this.button_remRoomFun.UseVisualStyleBackColor = true;
            // 
            // lb_roomFunHeader
            // 
            this.lb_roomFunHeader.Font = new Font(ConfigStringDecoder.LoadEmbeddedString(669498055, 1219246459, 285861859), 8.25f);
            this.lb_roomFunHeader.ImeMode = ImeMode.NoControl;
            this.lb_roomFunHeader.Location = new Point(168, 72);
            this.lb_roomFunHeader.Name = ConfigStringDecoder.LoadEmbeddedString(935589246, 1219246349, 285861829);
            this.lb_roomFunHeader.Size = new Size(130, 13);
            this.lb_roomFunHeader.TabIndex = 5;
            this.lb_roomFunHeader.Text = ConfigStringDecoder.LoadEmbeddedString(1590776149, 1219246355, 285861825);
            this.lb_roomFunHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_roomFunDescription
            // 
            this.lb_roomFunDescription.Font = new Font(ConfigStringDecoder.LoadEmbeddedString(765644108, 1219246395, 285861859), 8.25f);
            this.lb_roomFunDescription.ImeMode = ImeMode.NoControl;
            this.lb_roomFunDescription.Location = new Point(19, 71);
            this.lb_roomFunDescription.Name = ConfigStringDecoder.LoadEmbeddedString(1439780579, 1219247821, 285861829);
            this.lb_roomFunDescription.Size = new Size(130, 13);
            this.lb_roomFunDescription.TabIndex = 5;
            this.lb_roomFunDescription.Text = ConfigStringDecoder.LoadEmbeddedString(1770157647, 1219247843, 285861841);
            this.lb_roomFunDescription.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_roomFunOption
            // 
            this.btn_roomFunOption.Location = new Point(337, 87);
            this.btn_roomFunOption.Name = ConfigStringDecoder.LoadEmbeddedString(1987914645, 1219247861, 285861829);
            this.btn_roomFunOption.Size = new Size(118, 23);
            this.btn_roomFunOption.TabIndex = 1;
            this.btn_roomFunOption.Text = ConfigStringDecoder.LoadEmbeddedString(1592295737, 1219247757, 285861843);
            this.btn_roomFunOption.UseVisualStyleBackColor = true;
            // 
            // tbDescpRoomFun
            // 
            this.tbDescpRoomFun.Font = new Font(ConfigStringDecoder.LoadEmbeddedString(1756751318, 1219247797, 285861859), 8.25f);
            this.tbDescpRoomFun.Location = new Point(22, 88);
            this.tbDescpRoomFun.MaxLength = 60;
            this.tbDescpRoomFun.Name = ConfigStringDecoder.LoadEmbeddedString(390172903, 1219247685, 285861851);
            this.tbDescpRoomFun.Size = new Size(130, 20);
            this.tbDescpRoomFun.TabIndex = 6;
            this.tbDescpRoomFun.Text = ConfigStringDecoder.LoadEmbeddedString(367440186, 1219247695, 285861837);
            this.tbDescpRoomFun.TextAlign = HorizontalAlignment.Center;
            // 
            // KoncowaTabela
            // 
            this.KoncowaTabela.BindingImage = ((Image)(resources.GetObject(ConfigStringDecoder.LoadEmbeddedString(1494144606, 1219247743, 285861883))));
            this.KoncowaTabela.Controls.Add(this.cb_finishOption1);
            this.KoncowaTabela.Controls.Add(this.cb_finishOption2);
            this.KoncowaTabela.Controls.Add(this.lb_finishInfo);
            this.KoncowaTabela.Controls.Add(this.lb_finishTitle);
            this.KoncowaTabela.Name = ConfigStringDecoder.LoadEmbeddedString(463163994, 1219247625, 285861853);
            // 
            // cb_finishOption1
            // 
            this.cb_finishOption1.AutoSize = true;
            this.cb_finishOption1.ImeMode = ImeMode.NoControl;
            this.cb_finishOption1.Location = new Point(20, 265);
            this.cb_finishOption1.Name = ConfigStringDecoder.LoadEmbeddedString(764807376, 1219247655, 285861849);
            this.cb_finishOption1.Size = new Size(200, 17);
            this.cb_finishOption1.TabIndex = 1;
            this.cb_finishOption1.Text = ConfigStringDecoder.LoadEmbeddedString(1175949225, 1219248097, 285861773);
            this.cb_finishOption1.UseVisualStyleBackColor = true;
            // 
            // cb_finishOption2
            // 
            this.cb_finishOption2.AutoSize = true;
            this.cb_finishOption2.Checked = true;
            this.cb_finishOption2.CheckState = CheckState.Checked;
            this.cb_finishOption2.Location = new Point(20, 288);
            this.cb_finishOption2.Name = ConfigStringDecoder.LoadEmbeddedString(1505005459, 1219248127, 285861849);
            this.cb_finishOption2.Size = new Size(445, 17);
            this.cb_finishOption2.TabIndex = 1;
            this.cb_finishOption2.Text = ConfigStringDecoder.LoadEmbeddedString(1183310543, 1219247897, 285861741);
            this.cb_finishOption2.UseVisualStyleBackColor = true;
            // 
            // lb_finishInfo
            // 
            this.lb_finishInfo.AutoSize = true;
            this.lb_finishInfo.Location = new Point(18, 134);
            this.lb_finishInfo.Name = ConfigStringDecoder.LoadEmbeddedString(213908043, 1219247915, 285861829);
            this.lb_finishInfo.Size = new Size(471, 13);
            this.lb_finishInfo.TabIndex = 0;
            this.lb_finishInfo.Text = ConfigStringDecoder.LoadEmbeddedString(1818855763, 1219247217, 285861633);
            // 
            // lb_finishTitle
            // 
            this.lb_finishTitle.AutoSize = true;
            this.lb_finishTitle.Font = new Font(ConfigStringDecoder.LoadEmbeddedString(654316845, 1219247129, 285861859), 9f, FontStyle.Bold);
            this.lb_finishTitle.Location = new Point(17, 85);
            this.lb_finishTitle.Name = ConfigStringDecoder.LoadEmbeddedString(519743753, 1219247147, 285861829);
            this.lb_finishTitle.Size = new Size(464, 30);
            this.lb_finishTitle.TabIndex = 0;
            this.lb_finishTitle.Text = ConfigStringDecoder.LoadEmbeddedString(657137280, 1219247463, 285861759);
            // 
            // WizardForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(522, 366);
            this.Controls.Add(this.MainWizard);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ConfigStringDecoder.LoadEmbeddedString(646750395, 1219247475, 285861855);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ConfigStringDecoder.LoadEmbeddedString(643465730, 1219247417, 285861761);
            this.WizardPage_Start.ResumeLayout(false);
            this.WizardPage_Start.PerformLayout();
            this.WizardPage_Rates.ResumeLayout(false);
            this.WizardPage_Rates.PerformLayout();
            ((ISupportInitialize)(this.nud_rate3Col3)).EndInit();
            ((ISupportInitialize)(this.nud_rate3Col2)).EndInit();
            ((ISupportInitialize)(this.nud_rate2Col3)).EndInit();
            ((ISupportInitialize)(this.nud_rate2Col2)).EndInit();
            ((ISupportInitialize)(this.nud_rate3Col1)).EndInit();
            ((ISupportInitialize)(this.nud_rate1Col3)).EndInit();
            ((ISupportInitialize)(this.nud_rate2Col1)).EndInit();
            ((ISupportInitialize)(this.nud_rate1Col2)).EndInit();
            ((ISupportInitialize)(this.nud_rate1Col1)).EndInit();
            this.WizardPage_Danefirmy.ResumeLayout(false);
            this.WizardPage_Danefirmy.PerformLayout();
            this.WizardPage_Dokumentyfirmy.ResumeLayout(false);
            this.WizardPage_Dokumentyfirmy.PerformLayout();
            this.WizardPage_Rooms.ResumeLayout(false);
            ((ISupportInitialize)(this.dg_rooms)).EndInit();
            this.gb_objectType.ResumeLayout(false);
            this.gb_objectType.PerformLayout();
            ((ISupportInitialize)(this.nud_numberTo)).EndInit();
            ((ISupportInitialize)(this.nud_objRate)).EndInit();
            ((ISupportInitialize)(this.nud_numberFrom)).EndInit();
            this.WizardPage_AddRoomFun.ResumeLayout(false);
            this.WizardPage_AddRoomFun.PerformLayout();
            ((ISupportInitialize)(this.dg_roomsFun)).EndInit();
            this.KoncowaTabela.ResumeLayout(false);
            this.KoncowaTabela.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
