#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxvaTo.mod_rezerwacje
{
	partial class RezerwacjeForm
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RezerwacjeForm));
			DataGridViewCellStyle gridHeaderStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle gridRowHeaderStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle documentsHeaderStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle documentsCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle documentsRowHeaderStyle = new DataGridViewCellStyle();
			CaptionLabel33 = new Label();
			CaptionLabel34 = new Label();
			CaptionLabel35 = new Label();
			CaptionLabel36 = new Label();
			CaptionLabel37 = new Label();
			CaptionLabel38 = new Label();
			CaptionLabel30 = new Label();
			CaptionLabel26 = new Label();
			CaptionLabel27 = new Label();
			CaptionLabel17 = new Label();
			CaptionLabel31 = new Label();
			CaptionLabel28 = new Label();
			CaptionLabel14 = new Label();
			CaptionLabel15 = new Label();
			CaptionLabel16 = new Label();
			CaptionLabel29 = new Label();
			CaptionLabel32 = new Label();
			CaptionLabel18 = new Label();
			CaptionLabel12 = new Label();
			roomComboBox = new ComboBox();
			RemarksTextBox = new TextBox();
			PaymentTextBox = new TextBox();
			clientGroupBox = new GroupBox();
			optionGroup04 = new GroupBox();
			CaptionLabel84 = new Label();
			optionGroup05 = new GroupBox();
			CaptionLabel83 = new Label();
			CaptionLabel08 = new Label();
			CaptionLabel82 = new Label();
			InputBox06 = new TextBox();
			InputBox05 = new TextBox();
			emailTextBox = new TextBox();
			CaptionLabel03 = new Label();
			CaptionLabel09 = new Label();
			CaptionLabel70 = new Label();
			CaptionLabel71 = new Label();
			CaptionLabel72 = new Label();
			ClientCaptionLabel = new Label();
			averagePriceTextBox = new TextBox();
			basePriceBox = new TextBox();
			addressTextBox = new TextBox();
			statusListBox = new ListBox();
			RoomCaptionLabel = new Label();
			ReservationsGrid = new DataGridView();
			CaptionLabel13 = new Label();
			CaptionLabel19 = new Label();
			CaptionLabel20 = new Label();
			CaptionLabel21 = new Label();
			CaptionLabel22 = new Label();
			CaptionLabel23 = new Label();
			CaptionLabel24 = new Label();
			CaptionLabel25 = new Label();
			CaptionLabel07 = new Label();
			CaptionLabel11 = new Label();
			CaptionLabel01 = new Label();
			ActionButton01 = new Button();
			InfantsTextBox = new TextBox();
			ChildrenTextBox = new TextBox();
			cashRadio = new RadioButton();
			CaptionLabel02 = new Label();
			CaptionLabel10 = new Label();
			CaptionLabel04 = new Label();
			CaptionLabel05 = new Label();
			InputBox04 = new TextBox();
			childrenTextBox = new TextBox();
			AdultsTextBox = new TextBox();
			AdvanceTextBox = new TextBox();
			cardRadio = new RadioButton();
			packageRadio = new RadioButton();
			packageComboBox = new ComboBox();
			optionGroup03 = new GroupBox();
			CaptionLabel88 = new Label();
			InputBox10 = new TextBox();
			ActionButton06 = new Button();
			CaptionLabel73 = new Label();
			PaymentDatePicker = new DateTimePicker();
			CaptionLabel50 = new Label();
			CaptionLabel39 = new Label();
			CaptionLabel40 = new Label();
			CaptionLabel41 = new Label();
			CaptionLabel66 = new Label();
			CaptionLabel65 = new Label();
			CaptionLabel64 = new Label();
			CaptionLabel63 = new Label();
			CaptionLabel55 = new Label();
			CaptionLabel42 = new Label();
			CaptionLabel56 = new Label();
			CaptionLabel43 = new Label();
			CaptionLabel57 = new Label();
			CaptionLabel44 = new Label();
			CaptionLabel58 = new Label();
			CaptionLabel45 = new Label();
			CaptionLabel59 = new Label();
			CaptionLabel46 = new Label();
			CaptionLabel60 = new Label();
			CaptionLabel47 = new Label();
			CaptionLabel61 = new Label();
			CaptionLabel48 = new Label();
			CaptionLabel62 = new Label();
			CaptionLabel = new Label();
			CaptionLabel06 = new Label();
			sectionPanel01 = new Panel();
			CaptionLabel90 = new Label();
			CaptionLabel89 = new Label();
			CaptionLabel86 = new Label();
			CaptionLabel85 = new Label();
			CaptionLabel76 = new Label();
			CaptionLabel77 = new Label();
			CaptionLabel78 = new Label();
			StatusLabel = new Label();
			CaptionLabel75 = new Label();
			CaptionLabel74 = new Label();
			CaptionLabel52 = new Label();
			CaptionLabel69 = new Label();
			CaptionLabel68 = new Label();
			CaptionLabel53 = new Label();
			CaptionLabel67 = new Label();
			CaptionLabel54 = new Label();
			CaptionLabel51 = new Label();
			detailsGroupBox = new GroupBox();
			enabledCheckBox = new CheckBox();
			ActionButton08 = new Button();
			gridContextMenu = new ContextMenuStrip(components);
			contextMenuItem02 = new ToolStripMenuItem();
			menuItem01 = new ToolStripMenuItem();
			contextSeparator01 = new ToolStripSeparator();
			menuItem02 = new ToolStripMenuItem();
			contextSeparator02 = new ToolStripSeparator();
			contextMenuItem01 = new ToolStripMenuItem();
			toolTip = new ToolTip(components);
			ActionButton07 = new Button();
			AllotmentCheck = new CheckBox();
			confirmedCheck = new CheckBox();
			ActionButton05 = new Button();
			addRoomButton = new Button();
			ActionButton04 = new Button();
			searchButton = new Button();
			printButton = new Button();
			removeRoomButton = new Button();
			InputBox16 = new TextBox();
			optionsGroupBox = new GroupBox();
			CaptionLabel109 = new Label();
			helpLinkLabel = new LinkLabel();
			InputBox14 = new TextBox();
			EmailTextBox = new TextBox();
			InputBox07 = new TextBox();
			ClientNameTextBox = new TextBox();
			CaptionLabel81 = new Label();
			CaptionLabel79 = new Label();
			CaptionLabel80 = new Label();
			sectionPanel02 = new Panel();
			cancelButton = new Button();
			clientSearchButton = new Button();
			ActionButton02 = new Button();
			splitButton = new SplitButtonDemo.SplitButton();
			ActionButton09 = new Button();
			ActionButton03 = new Button();
			checkInPicker = new DateTimePicker();
			checkOutPicker = new DateTimePicker();
			optionGroup01 = new GroupBox();
			ActionButton14 = new Button();
			ActionButton13 = new Button();
			ActionButton10 = new Button();
			CaptionLabel87 = new Label();
			lateCheckoutPicker = new DateTimePicker();
			optionGroup02 = new GroupBox();
			nightsNumeric = new NumericUpDown();
			CaptionLabel91 = new Label();
			CaptionLabel93 = new Label();
			CaptionLabel92 = new Label();
			CaptionLabel94 = new Label();
			CaptionLabel95 = new Label();
			CaptionLabel97 = new Label();
			CaptionLabel96 = new Label();
			mainTabControl = new TabControl();
			firstTabPage = new TabPage();
			countUpDown = new NumericUpDown();
			guaranteePaymentCheckBox = new CheckBox();
			localPaymentCheck = new CheckBox();
			CaptionLabel98 = new Label();
			LoadingImage = new PictureBox();
			tabPanel01 = new Panel();
			logoPictureBox = new PictureBox();
			clientPictureBox = new PictureBox();
			secondTabPage = new TabPage();
			documentsGrid = new DataGridView();
			mainToolStrip = new ToolStrip();
			toolStripSplitButton01 = new ToolStripSplitButton();
			splitMenuItem01 = new ToolStripMenuItem();
			splitMenuItem02 = new ToolStripMenuItem();
			toolStripSeparator01 = new ToolStripSeparator();
			toolStripSplitButton02 = new ToolStripSplitButton();
			splitMenuItem03 = new ToolStripMenuItem();
			splitMenuItem04 = new ToolStripMenuItem();
			toolStripSeparator02 = new ToolStripSeparator();
			toolStripSplitButton03 = new ToolStripSplitButton();
			splitMenuItem05 = new ToolStripMenuItem();
			splitMenuItem06 = new ToolStripMenuItem();
			toolStripSeparator03 = new ToolStripSeparator();
			toolStripButton02 = new ToolStripButton();
			toolStripSeparator04 = new ToolStripSeparator();
			toolStripButton01 = new ToolStripButton();
			thirdTabPage = new TabPage();
			fourthTabPage = new TabPage();
			fifthTabPage = new TabPage();
			fourteenthTabPage = new TabPage();
			ActionButton12 = new Button();
			InputBox12 = new TextBox();
			CaptionLabel105 = new Label();
			InputBox13 = new TextBox();
			CaptionLabel106 = new Label();
			ActionButton11 = new Button();
			CaptionLabel104 = new Label();
			Field3MaskBox = new MaskedTextBox();
			Field1MaskBox = new MaskedTextBox();
			Field2Box = new TextBox();
			CaptionLabel100 = new Label();
			CaptionLabel101 = new Label();
			CaptionLabel102 = new Label();
			CaptionLabel103 = new Label();
			CardTypeCombo = new ComboBox();
			sixthTabPage = new TabPage();
			reportLinkLabel = new LinkLabel();
			InputBox15 = new TextBox();
			CaptionLabel108 = new Label();
			CaptionLabel107 = new Label();
			CaptionLabel99 = new Label();
			ClientLookup = new System.Windows.Forms.LookupComboBox();
			itemContextMenu = new ContextMenuStrip(components);
			refreshTimer = new Timer(components);
			autoSaveTimer = new Timer(components);
			clientGroupBox.SuspendLayout();
			optionGroup04.SuspendLayout();
			optionGroup05.SuspendLayout();
			((ISupportInitialize)ReservationsGrid).BeginInit();
			optionGroup03.SuspendLayout();
			sectionPanel01.SuspendLayout();
			detailsGroupBox.SuspendLayout();
			gridContextMenu.SuspendLayout();
			optionsGroupBox.SuspendLayout();
			sectionPanel02.SuspendLayout();
			optionGroup01.SuspendLayout();
			optionGroup02.SuspendLayout();
			((ISupportInitialize)nightsNumeric).BeginInit();
			mainTabControl.SuspendLayout();
			firstTabPage.SuspendLayout();
			((ISupportInitialize)countUpDown).BeginInit();
			((ISupportInitialize)LoadingImage).BeginInit();
			tabPanel01.SuspendLayout();
			((ISupportInitialize)logoPictureBox).BeginInit();
			((ISupportInitialize)clientPictureBox).BeginInit();
			secondTabPage.SuspendLayout();
			((ISupportInitialize)documentsGrid).BeginInit();
			mainToolStrip.SuspendLayout();
			fourteenthTabPage.SuspendLayout();
			sixthTabPage.SuspendLayout();
			this.SuspendLayout();
			// CaptionLabel33
			CaptionLabel33.AccessibleDescription = null;
			CaptionLabel33.AccessibleName = null;
			resources.ApplyResources(CaptionLabel33, StringResourceDecoder.GetResourceString(1619630799, 902653587, 432899183));
			CaptionLabel33.BackColor = Color.LightYellow;
			CaptionLabel33.Name = StringResourceDecoder.GetResourceString(1107210083, 902653569, 432899183);
			toolTip.SetToolTip(CaptionLabel33, resources.GetString(StringResourceDecoder.GetResourceString(2007175568, 902653695, 432899199)));
			// CaptionLabel34
			CaptionLabel34.AccessibleDescription = null;
			CaptionLabel34.AccessibleName = null;
			resources.ApplyResources(CaptionLabel34, StringResourceDecoder.GetResourceString(1875435518, 902653653, 432899191));
			CaptionLabel34.Name = StringResourceDecoder.GetResourceString(2099808213, 902653643, 432899191);
			toolTip.SetToolTip(CaptionLabel34, resources.GetString(StringResourceDecoder.GetResourceString(491913255, 902653713, 432899143)));
			// CaptionLabel35
			CaptionLabel35.AccessibleDescription = null;
			CaptionLabel35.AccessibleName = null;
			resources.ApplyResources(CaptionLabel35, StringResourceDecoder.GetResourceString(1197181659, 902653725, 432899181));
			CaptionLabel35.Name = StringResourceDecoder.GetResourceString(702569931, 902653705, 432899181);
			toolTip.SetToolTip(CaptionLabel35, resources.GetString(StringResourceDecoder.GetResourceString(245320942, 902653797, 432899197)));
			// CaptionLabel36
			CaptionLabel36.AccessibleDescription = null;
			CaptionLabel36.AccessibleName = null;
			resources.ApplyResources(CaptionLabel36, StringResourceDecoder.GetResourceString(854905594, 902653785, 432899189));
			CaptionLabel36.BackColor = Color.LightYellow;
			CaptionLabel36.Name = StringResourceDecoder.GetResourceString(1821566861, 902653773, 432899189);
			toolTip.SetToolTip(CaptionLabel36, resources.GetString(StringResourceDecoder.GetResourceString(695618402, 902653841, 432899141)));
			// CaptionLabel37
			CaptionLabel37.AccessibleDescription = null;
			CaptionLabel37.AccessibleName = null;
			resources.ApplyResources(CaptionLabel37, StringResourceDecoder.GetResourceString(2032199315, 902653835, 432899195));
			CaptionLabel37.BackColor = Color.LightYellow;
			CaptionLabel37.Name = StringResourceDecoder.GetResourceString(1149452279, 902653925, 432899195);
			toolTip.SetToolTip(CaptionLabel37, resources.GetString(StringResourceDecoder.GetResourceString(659736383, 902653903, 432899147)));
			// CaptionLabel38
			CaptionLabel38.AccessibleDescription = null;
			CaptionLabel38.AccessibleName = null;
			resources.ApplyResources(CaptionLabel38, StringResourceDecoder.GetResourceString(1676503633, 902651963, 432899181));
			CaptionLabel38.Name = StringResourceDecoder.GetResourceString(27637279, 902651943, 432899181);
			toolTip.SetToolTip(CaptionLabel38, resources.GetString(StringResourceDecoder.GetResourceString(704440909, 902651907, 432899197)));
			// CaptionLabel30
			CaptionLabel30.AccessibleDescription = null;
			CaptionLabel30.AccessibleName = null;
			resources.ApplyResources(CaptionLabel30, StringResourceDecoder.GetResourceString(617805392, 902652025, 432899191));
			CaptionLabel30.ForeColor = Color.FromArgb(64, 0, 0);
			CaptionLabel30.Name = StringResourceDecoder.GetResourceString(1814352825, 902652015, 432899191);
			toolTip.SetToolTip(CaptionLabel30, resources.GetString(StringResourceDecoder.GetResourceString(1039001519, 902652085, 432899143)));
			// CaptionLabel26
			CaptionLabel26.AccessibleDescription = null;
			CaptionLabel26.AccessibleName = null;
			resources.ApplyResources(CaptionLabel26, StringResourceDecoder.GetResourceString(1485634974, 902652065, 432899181));
			CaptionLabel26.Name = StringResourceDecoder.GetResourceString(1778905441, 902652077, 432899181);
			toolTip.SetToolTip(CaptionLabel26, resources.GetString(StringResourceDecoder.GetResourceString(539390726, 902652041, 432899197)));
			// CaptionLabel27
			CaptionLabel27.AccessibleDescription = null;
			CaptionLabel27.AccessibleName = null;
			resources.ApplyResources(CaptionLabel27, StringResourceDecoder.GetResourceString(2108821100, 902652151, 432899183));
			CaptionLabel27.Name = StringResourceDecoder.GetResourceString(1544379340, 902652133, 432899183);
			toolTip.SetToolTip(CaptionLabel27, resources.GetString(StringResourceDecoder.GetResourceString(1770092630, 902652099, 432899199)));
			// CaptionLabel17
			CaptionLabel17.AccessibleDescription = null;
			CaptionLabel17.AccessibleName = null;
			resources.ApplyResources(CaptionLabel17, StringResourceDecoder.GetResourceString(1335335377, 902652209, 432899183));
			CaptionLabel17.ForeColor = Color.FromArgb(64, 0, 0);
			CaptionLabel17.Name = StringResourceDecoder.GetResourceString(240002953, 902652223, 432899183);
			toolTip.SetToolTip(CaptionLabel17, resources.GetString(StringResourceDecoder.GetResourceString(68565013, 902652189, 432899199)));
			// CaptionLabel31
			CaptionLabel31.AccessibleDescription = null;
			CaptionLabel31.AccessibleName = null;
			resources.ApplyResources(CaptionLabel31, StringResourceDecoder.GetResourceString(1854175833, 902652171, 432899183));
			CaptionLabel31.ForeColor = Color.FromArgb(64, 0, 0);
			CaptionLabel31.Name = StringResourceDecoder.GetResourceString(868350238, 902652281, 432899183);
			toolTip.SetToolTip(CaptionLabel31, resources.GetString(StringResourceDecoder.GetResourceString(629387294, 902652247, 432899199)));
			// CaptionLabel28
			CaptionLabel28.AccessibleDescription = null;
			CaptionLabel28.AccessibleName = null;
			resources.ApplyResources(CaptionLabel28, StringResourceDecoder.GetResourceString(1200240914, 902652229, 432899183));
			CaptionLabel28.Name = StringResourceDecoder.GetResourceString(1067396589, 902652339, 432899183);
			toolTip.SetToolTip(CaptionLabel28, resources.GetString(StringResourceDecoder.GetResourceString(1472241389, 902652305, 432899199)));
			// CaptionLabel14
			CaptionLabel14.AccessibleDescription = null;
			CaptionLabel14.AccessibleName = null;
			resources.ApplyResources(CaptionLabel14, StringResourceDecoder.GetResourceString(1283034385, 902652293, 432899189));
			CaptionLabel14.Name = StringResourceDecoder.GetResourceString(1359870722, 902652409, 432899189);
			toolTip.SetToolTip(CaptionLabel14, resources.GetString(StringResourceDecoder.GetResourceString(2011502143, 902652381, 432899141)));
			// CaptionLabel15
			CaptionLabel15.AccessibleDescription = null;
			CaptionLabel15.AccessibleName = null;
			resources.ApplyResources(CaptionLabel15, StringResourceDecoder.GetResourceString(1278750274, 902652465, 432899189));
			CaptionLabel15.Name = StringResourceDecoder.GetResourceString(680312651, 902652453, 432899189);
			toolTip.SetToolTip(CaptionLabel15, resources.GetString(StringResourceDecoder.GetResourceString(218305399, 902652425, 432899141)));
			// CaptionLabel16
			CaptionLabel16.AccessibleDescription = null;
			CaptionLabel16.AccessibleName = null;
			resources.ApplyResources(CaptionLabel16, StringResourceDecoder.GetResourceString(841225109, 902652541, 432899189));
			CaptionLabel16.Name = StringResourceDecoder.GetResourceString(975620549, 902652497, 432899189);
			toolTip.SetToolTip(CaptionLabel16, resources.GetString(StringResourceDecoder.GetResourceString(1030937358, 902652597, 432899141)));
			// CaptionLabel29
			CaptionLabel29.AccessibleDescription = null;
			CaptionLabel29.AccessibleName = null;
			resources.ApplyResources(CaptionLabel29, StringResourceDecoder.GetResourceString(367801273, 902652579, 432899183));
			CaptionLabel29.Name = StringResourceDecoder.GetResourceString(700837261, 902652561, 432899183);
			toolTip.SetToolTip(CaptionLabel29, resources.GetString(StringResourceDecoder.GetResourceString(1966394550, 902652559, 432899199)));
			// CaptionLabel32
			CaptionLabel32.AccessibleDescription = null;
			CaptionLabel32.AccessibleName = null;
			resources.ApplyResources(CaptionLabel32, StringResourceDecoder.GetResourceString(1449193220, 902652667, 432899181));
			CaptionLabel32.Name = StringResourceDecoder.GetResourceString(1165570111, 902652647, 432899181);
			toolTip.SetToolTip(CaptionLabel32, resources.GetString(StringResourceDecoder.GetResourceString(1718376751, 902652611, 432899197)));
			// CaptionLabel18
			CaptionLabel18.AccessibleDescription = null;
			CaptionLabel18.AccessibleName = null;
			resources.ApplyResources(CaptionLabel18, StringResourceDecoder.GetResourceString(1789181013, 902652721, 432899183));
			CaptionLabel18.Name = StringResourceDecoder.GetResourceString(719515657, 902652735, 432899183);
			toolTip.SetToolTip(CaptionLabel18, resources.GetString(StringResourceDecoder.GetResourceString(1245534629, 902652701, 432899199)));
			// CaptionLabel12
			CaptionLabel12.AccessibleDescription = null;
			CaptionLabel12.AccessibleName = null;
			resources.ApplyResources(CaptionLabel12, StringResourceDecoder.GetResourceString(1129430759, 902652799, 432899139));
			CaptionLabel12.BackColor = Color.LightYellow;
			CaptionLabel12.Name = StringResourceDecoder.GetResourceString(1642945836, 902652737, 432899139);
			toolTip.SetToolTip(CaptionLabel12, resources.GetString(StringResourceDecoder.GetResourceString(1450954945, 902652819, 432899155)));
			// roomComboBox
			roomComboBox.AccessibleDescription = null;
			roomComboBox.AccessibleName = null;
			resources.ApplyResources(roomComboBox, StringResourceDecoder.GetResourceString(90245170, 902652803, 432899185));
			roomComboBox.BackColor = Color.WhiteSmoke;
			roomComboBox.BackgroundImage = null;
			roomComboBox.DisplayMember = StringResourceDecoder.GetResourceString(2140286065, 902652913, 432899183);
			roomComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			roomComboBox.ForeColor = SystemColors.MenuHighlight;
			roomComboBox.FormattingEnabled = true;
			roomComboBox.Name = StringResourceDecoder.GetResourceString(843710597, 902652897, 432899185);
			toolTip.SetToolTip(roomComboBox, resources.GetString(StringResourceDecoder.GetResourceString(685164026, 902652865, 432899137)));
			roomComboBox.ValueMember = StringResourceDecoder.GetResourceString(783080599, 902652879, 432899183);
			roomComboBox.SelectedIndexChanged += new EventHandler(OnRoomSelected);
			// RemarksTextBox
			RemarksTextBox.AccessibleDescription = null;
			RemarksTextBox.AccessibleName = null;
			resources.ApplyResources(RemarksTextBox, StringResourceDecoder.GetResourceString(1974459314, 902659133, 432899183));
			RemarksTextBox.BackgroundImage = null;
			RemarksTextBox.Name = StringResourceDecoder.GetResourceString(41940467, 902659115, 432899183);
			toolTip.SetToolTip(RemarksTextBox, resources.GetString(StringResourceDecoder.GetResourceString(777466191, 902659081, 432899199)));
			RemarksTextBox.Leave += new EventHandler(SetAcceptButton);
			RemarksTextBox.Enter += new EventHandler(ClearAcceptButton);
			// PaymentTextBox
			PaymentTextBox.AccessibleDescription = null;
			PaymentTextBox.AccessibleName = null;
			resources.ApplyResources(PaymentTextBox, StringResourceDecoder.GetResourceString(1799967755, 902659193, 432899185));
			PaymentTextBox.BackColor = Color.White;
			PaymentTextBox.BackgroundImage = null;
			PaymentTextBox.ForeColor = Color.FromArgb(64, 0, 0);
			PaymentTextBox.Name = StringResourceDecoder.GetResourceString(2107511211, 902659177, 432899185);
			toolTip.SetToolTip(PaymentTextBox, resources.GetString(StringResourceDecoder.GetResourceString(1638037904, 902659145, 432899137)));
			PaymentTextBox.TextChanged += new EventHandler(onDateFieldLeave);
			PaymentTextBox.Click += new EventHandler(SelectAllText);
			PaymentTextBox.KeyPress += new KeyPressEventHandler(MoneyTextKeyPress);
			// clientGroupBox
			clientGroupBox.AccessibleDescription = null;
			clientGroupBox.AccessibleName = null;
			resources.ApplyResources(clientGroupBox, StringResourceDecoder.GetResourceString(2071171390, 902659259, 432899187));
			clientGroupBox.BackColor = Color.LightYellow;
			clientGroupBox.BackgroundImage = null;
			clientGroupBox.Controls.Add(optionGroup04);
			clientGroupBox.Controls.Add(optionGroup05);
			clientGroupBox.Controls.Add(roomComboBox);
			clientGroupBox.Controls.Add(CaptionLabel33);
			clientGroupBox.Controls.Add(CaptionLabel08);
			clientGroupBox.Controls.Add(CaptionLabel36);
			clientGroupBox.Controls.Add(CaptionLabel82);
			clientGroupBox.Controls.Add(CaptionLabel12);
			clientGroupBox.Controls.Add(InputBox06);
			clientGroupBox.Controls.Add(CaptionLabel37);
			clientGroupBox.Controls.Add(InputBox05);
			clientGroupBox.Controls.Add(emailTextBox);
			clientGroupBox.Controls.Add(CaptionLabel03);
			clientGroupBox.Name = StringResourceDecoder.GetResourceString(1014978996, 902659245, 432899187);
			clientGroupBox.TabStop = false;
			toolTip.SetToolTip(clientGroupBox, resources.GetString(StringResourceDecoder.GetResourceString(1738682625, 902659215, 432899139)));
			// optionGroup04
			optionGroup04.AccessibleDescription = null;
			optionGroup04.AccessibleName = null;
			resources.ApplyResources(optionGroup04, StringResourceDecoder.GetResourceString(693009087, 902659297, 432899187));
			optionGroup04.BackgroundImage = null;
			optionGroup04.Controls.Add(CaptionLabel84);
			optionGroup04.Name = StringResourceDecoder.GetResourceString(1440562450, 902659283, 432899187);
			optionGroup04.TabStop = false;
			toolTip.SetToolTip(optionGroup04, resources.GetString(StringResourceDecoder.GetResourceString(276389353, 902659381, 432899139)));
			// CaptionLabel84
			CaptionLabel84.AccessibleDescription = null;
			CaptionLabel84.AccessibleName = null;
			resources.ApplyResources(CaptionLabel84, StringResourceDecoder.GetResourceString(2040366831, 902659371, 432899191));
			CaptionLabel84.Name = StringResourceDecoder.GetResourceString(1073416967, 902659329, 432899191);
			toolTip.SetToolTip(CaptionLabel84, resources.GetString(StringResourceDecoder.GetResourceString(2067113019, 902659431, 432899143)));
			// optionGroup05
			optionGroup05.AccessibleDescription = null;
			optionGroup05.AccessibleName = null;
			resources.ApplyResources(optionGroup05, StringResourceDecoder.GetResourceString(63388851, 902659417, 432899187));
			optionGroup05.BackgroundImage = null;
			optionGroup05.Controls.Add(CaptionLabel83);
			optionGroup05.Name = StringResourceDecoder.GetResourceString(1690506952, 902659403, 432899187);
			optionGroup05.TabStop = false;
			toolTip.SetToolTip(optionGroup05, resources.GetString(StringResourceDecoder.GetResourceString(982040942, 902659501, 432899139)));
			// CaptionLabel83
			CaptionLabel83.AccessibleDescription = null;
			CaptionLabel83.AccessibleName = null;
			resources.ApplyResources(CaptionLabel83, StringResourceDecoder.GetResourceString(1360261569, 902659571, 432899143));
			CaptionLabel83.Name = StringResourceDecoder.GetResourceString(1393797312, 902659545, 432899143);
			toolTip.SetToolTip(CaptionLabel83, resources.GetString(StringResourceDecoder.GetResourceString(1073267705, 902659631, 432899159)));
			// CaptionLabel08
			CaptionLabel08.AccessibleDescription = null;
			CaptionLabel08.AccessibleName = null;
			resources.ApplyResources(CaptionLabel08, StringResourceDecoder.GetResourceString(1118934219, 902659595, 432899197));
			CaptionLabel08.BackColor = Color.LightYellow;
			CaptionLabel08.Name = StringResourceDecoder.GetResourceString(1237948568, 902659687, 432899197);
			toolTip.SetToolTip(CaptionLabel08, resources.GetString(StringResourceDecoder.GetResourceString(1603733016, 902659763, 432899149)));
			// CaptionLabel82
			CaptionLabel82.AccessibleDescription = null;
			CaptionLabel82.AccessibleName = null;
			resources.ApplyResources(CaptionLabel82, StringResourceDecoder.GetResourceString(1574353049, 902659749, 432899187));
			CaptionLabel82.Font = null;
			CaptionLabel82.Name = StringResourceDecoder.GetResourceString(1625702201, 902659735, 432899187);
			toolTip.SetToolTip(CaptionLabel82, resources.GetString(StringResourceDecoder.GetResourceString(1727007795, 902659833, 432899139)));
			// InputBox06
			InputBox06.AccessibleDescription = null;
			InputBox06.AccessibleName = null;
			resources.ApplyResources(InputBox06, StringResourceDecoder.GetResourceString(2018978203, 902659819, 432899187));
			InputBox06.BackColor = Color.LightYellow;
			InputBox06.BackgroundImage = null;
			InputBox06.BorderStyle = BorderStyle.None;
			InputBox06.Name = StringResourceDecoder.GetResourceString(1384402193, 902659805, 432899187);
			toolTip.SetToolTip(InputBox06, resources.GetString(StringResourceDecoder.GetResourceString(1969236387, 902659903, 432899139)));
			// InputBox05
			InputBox05.AccessibleDescription = null;
			InputBox05.AccessibleName = null;
			resources.ApplyResources(InputBox05, StringResourceDecoder.GetResourceString(957860658, 902659863, 432899193));
			InputBox05.BackColor = Color.LightYellow;
			InputBox05.BackgroundImage = null;
			InputBox05.BorderStyle = BorderStyle.None;
			InputBox05.Name = StringResourceDecoder.GetResourceString(176078530, 902659855, 432899193);
			toolTip.SetToolTip(InputBox05, resources.GetString(StringResourceDecoder.GetResourceString(536680124, 902659927, 432899145)));
			// emailTextBox
			emailTextBox.AccessibleDescription = null;
			emailTextBox.AccessibleName = null;
			resources.ApplyResources(emailTextBox, StringResourceDecoder.GetResourceString(1676060842, 902660021, 432899199));
			emailTextBox.BackColor = Color.LightYellow;
			emailTextBox.BackgroundImage = null;
			emailTextBox.BorderStyle = BorderStyle.None;
			emailTextBox.Name = StringResourceDecoder.GetResourceString(172142862, 902659987, 432899199);
			toolTip.SetToolTip(emailTextBox, resources.GetString(StringResourceDecoder.GetResourceString(1821781312, 902660065, 432899151)));
			// CaptionLabel03
			CaptionLabel03.AccessibleDescription = null;
			CaptionLabel03.AccessibleName = null;
			resources.ApplyResources(CaptionLabel03, StringResourceDecoder.GetResourceString(2090963720, 902660061, 432899197));
			CaptionLabel03.BackColor = Color.LightYellow;
			CaptionLabel03.Name = StringResourceDecoder.GetResourceString(1627014982, 902658105, 432899197);
			toolTip.SetToolTip(CaptionLabel03, resources.GetString(StringResourceDecoder.GetResourceString(288452503, 902658053, 432899149)));
			// CaptionLabel09
			CaptionLabel09.AccessibleDescription = null;
			CaptionLabel09.AccessibleName = null;
			resources.ApplyResources(CaptionLabel09, StringResourceDecoder.GetResourceString(966609119, 902658167, 432899187));
			CaptionLabel09.ForeColor = Color.Red;
			CaptionLabel09.Name = StringResourceDecoder.GetResourceString(126616071, 902658153, 432899187);
			toolTip.SetToolTip(CaptionLabel09, resources.GetString(StringResourceDecoder.GetResourceString(1420117389, 902658123, 432899139)));
			// CaptionLabel70
			CaptionLabel70.AccessibleDescription = null;
			CaptionLabel70.AccessibleName = null;
			resources.ApplyResources(CaptionLabel70, StringResourceDecoder.GetResourceString(1232548475, 902658237, 432899187));
			CaptionLabel70.Font = null;
			CaptionLabel70.ForeColor = Color.Fuchsia;
			CaptionLabel70.Name = StringResourceDecoder.GetResourceString(1861373752, 902658223, 432899187);
			toolTip.SetToolTip(CaptionLabel70, resources.GetString(StringResourceDecoder.GetResourceString(200288766, 902658289, 432899139)));
			// CaptionLabel71
			CaptionLabel71.AccessibleDescription = null;
			CaptionLabel71.AccessibleName = null;
			resources.ApplyResources(CaptionLabel71, StringResourceDecoder.GetResourceString(1232930322, 902658277, 432899189));
			CaptionLabel71.Font = null;
			CaptionLabel71.ForeColor = Color.Fuchsia;
			CaptionLabel71.Name = StringResourceDecoder.GetResourceString(1818223215, 902658265, 432899189);
			toolTip.SetToolTip(CaptionLabel71, resources.GetString(StringResourceDecoder.GetResourceString(1754157483, 902658365, 432899141)));
			// CaptionLabel72
			CaptionLabel72.AccessibleDescription = null;
			CaptionLabel72.AccessibleName = null;
			resources.ApplyResources(CaptionLabel72, StringResourceDecoder.GetResourceString(418910264, 902658351, 432899187));
			CaptionLabel72.Font = null;
			CaptionLabel72.ForeColor = Color.Fuchsia;
			CaptionLabel72.Name = StringResourceDecoder.GetResourceString(1807453027, 902658305, 432899187);
			toolTip.SetToolTip(CaptionLabel72, resources.GetString(StringResourceDecoder.GetResourceString(957206374, 902658403, 432899139)));
			// ClientCaptionLabel
			ClientCaptionLabel.AccessibleDescription = null;
			ClientCaptionLabel.AccessibleName = null;
			resources.ApplyResources(ClientCaptionLabel, StringResourceDecoder.GetResourceString(1986888243, 902658415, 432899181));
			ClientCaptionLabel.Name = StringResourceDecoder.GetResourceString(2131580119, 902658395, 432899181);
			toolTip.SetToolTip(ClientCaptionLabel, resources.GetString(StringResourceDecoder.GetResourceString(151535910, 902658487, 432899197)));
			// averagePriceTextBox
			averagePriceTextBox.AcceptsReturn = true;
			averagePriceTextBox.AccessibleDescription = null;
			averagePriceTextBox.AccessibleName = null;
			resources.ApplyResources(averagePriceTextBox, StringResourceDecoder.GetResourceString(1406079665, 902658449, 432899195));
			averagePriceTextBox.BackgroundImage = null;
			averagePriceTextBox.ForeColor = SystemColors.WindowText;
			averagePriceTextBox.Name = StringResourceDecoder.GetResourceString(1052173873, 902658443, 432899195);
			toolTip.SetToolTip(averagePriceTextBox, resources.GetString(StringResourceDecoder.GetResourceString(810126788, 902658517, 432899147)));
			averagePriceTextBox.TextChanged += new EventHandler(onRoomChanged);
			averagePriceTextBox.Click += new EventHandler(SelectAllText);
			averagePriceTextBox.KeyPress += new KeyPressEventHandler(MoneyTextKeyPress);
			averagePriceTextBox.Enter += new EventHandler(SelectFirstOption);
			// basePriceBox
			basePriceBox.AccessibleDescription = null;
			basePriceBox.AccessibleName = null;
			resources.ApplyResources(basePriceBox, StringResourceDecoder.GetResourceString(1841119175, 902658511, 432899195));
			basePriceBox.BackColor = Color.Lavender;
			basePriceBox.BackgroundImage = null;
			basePriceBox.Name = StringResourceDecoder.GetResourceString(177145538, 902658601, 432899195);
			toolTip.SetToolTip(basePriceBox, resources.GetString(StringResourceDecoder.GetResourceString(1275849394, 902658675, 432899147)));
			basePriceBox.TextChanged += new EventHandler(onRoomChanged);
			basePriceBox.Click += new EventHandler(SelectAllText);
			basePriceBox.KeyPress += new KeyPressEventHandler(MoneyTextKeyPress);
			basePriceBox.Enter += new EventHandler(SelectSecondOptionAndText);
			// addressTextBox
			addressTextBox.AccessibleDescription = null;
			addressTextBox.AccessibleName = null;
			resources.ApplyResources(addressTextBox, StringResourceDecoder.GetResourceString(1492869119, 902658659, 432899185));
			addressTextBox.BackColor = SystemColors.Window;
			addressTextBox.BackgroundImage = null;
			addressTextBox.Name = StringResourceDecoder.GetResourceString(1078202037, 902658643, 432899185);
			toolTip.SetToolTip(addressTextBox, resources.GetString(StringResourceDecoder.GetResourceString(1381501105, 902658739, 432899137)));
			addressTextBox.TextChanged += new EventHandler((object sender, EventArgs e) =>
			{
				if (canEdit)
				{
					return;
				}
				Helper.Money2TextBox_TextChanged(sender);
			});
			addressTextBox.Click += new EventHandler(SelectAllText);
			addressTextBox.Leave += new EventHandler(onDiscountChanged);
			addressTextBox.KeyPress += new KeyPressEventHandler(MoneyTextKeyPress);
			// statusListBox
			statusListBox.AccessibleDescription = null;
			statusListBox.AccessibleName = null;
			resources.ApplyResources(statusListBox, StringResourceDecoder.GetResourceString(1851645453, 902658721, 432899183));
			statusListBox.BackColor = Color.White;
			statusListBox.BackgroundImage = null;
			statusListBox.BorderStyle = BorderStyle.FixedSingle;
			statusListBox.FormattingEnabled = true;
			statusListBox.Name = StringResourceDecoder.GetResourceString(1451515751, 902658735, 432899183);
			toolTip.SetToolTip(statusListBox, resources.GetString(StringResourceDecoder.GetResourceString(503968129, 902658701, 432899199)));
			statusListBox.SelectedIndexChanged += new EventHandler(OnTypeChanged);
			// RoomCaptionLabel
			RoomCaptionLabel.AccessibleDescription = null;
			RoomCaptionLabel.AccessibleName = null;
			resources.ApplyResources(RoomCaptionLabel, StringResourceDecoder.GetResourceString(405982860, 902658811, 432899183));
			RoomCaptionLabel.ForeColor = Color.Blue;
			RoomCaptionLabel.Name = StringResourceDecoder.GetResourceString(615587791, 902658793, 432899183);
			toolTip.SetToolTip(RoomCaptionLabel, resources.GetString(StringResourceDecoder.GetResourceString(1775105570, 902658759, 432899199)));
			// ReservationsGrid
			ReservationsGrid.AccessibleDescription = null;
			ReservationsGrid.AccessibleName = null;
			ReservationsGrid.AllowUserToAddRows = false;
			ReservationsGrid.AllowUserToDeleteRows = false;
			ReservationsGrid.AllowUserToResizeRows = false;
			resources.ApplyResources(ReservationsGrid, StringResourceDecoder.GetResourceString(1433019363, 902658873, 432899187));
			ReservationsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			ReservationsGrid.BackgroundColor = SystemColors.Window;
			ReservationsGrid.BackgroundImage = null;
			ReservationsGrid.BorderStyle = BorderStyle.Fixed3D;
			gridHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			gridHeaderStyle.BackColor = SystemColors.Control;
			gridHeaderStyle.Font = new Font(StringResourceDecoder.GetResourceString(751260327, 902658817, 432899145), 9f, FontStyle.Bold);
			gridHeaderStyle.ForeColor = Color.FromArgb(60, 60, 60);
			gridHeaderStyle.SelectionBackColor = Color.FromArgb(167, 199, 240);
			gridHeaderStyle.SelectionForeColor = Color.FromArgb(60, 60, 60);
			gridHeaderStyle.WrapMode = DataGridViewTriState.True;
			ReservationsGrid.ColumnHeadersDefaultCellStyle = gridHeaderStyle;
			ReservationsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			ReservationsGrid.ColumnHeadersVisible = false;
			gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			gridCellStyle.BackColor = SystemColors.Window;
			gridCellStyle.Font = new Font(StringResourceDecoder.GetResourceString(1553287358, 902658921, 432899145), 9f, FontStyle.Bold);
			gridCellStyle.ForeColor = Color.FromArgb(60, 60, 60);
			gridCellStyle.SelectionBackColor = Color.FromArgb(167, 199, 240);
			gridCellStyle.SelectionForeColor = Color.FromArgb(60, 60, 60);
			gridCellStyle.WrapMode = DataGridViewTriState.False;
			ReservationsGrid.DefaultCellStyle = gridCellStyle;
			ReservationsGrid.Font = null;
			ReservationsGrid.Name = StringResourceDecoder.GetResourceString(1941110289, 902658907, 432899187);
			ReservationsGrid.ReadOnly = true;
			gridRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			gridRowHeaderStyle.BackColor = SystemColors.Control;
			gridRowHeaderStyle.Font = new Font(StringResourceDecoder.GetResourceString(266646313, 902658979, 432899145), 9f, FontStyle.Bold);
			gridRowHeaderStyle.ForeColor = Color.FromArgb(60, 60, 60);
			gridRowHeaderStyle.SelectionBackColor = Color.FromArgb(167, 199, 240);
			gridRowHeaderStyle.SelectionForeColor = Color.FromArgb(60, 60, 60);
			gridRowHeaderStyle.WrapMode = DataGridViewTriState.True;
			ReservationsGrid.RowHeadersDefaultCellStyle = gridRowHeaderStyle;
			ReservationsGrid.RowHeadersVisible = false;
			ReservationsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			toolTip.SetToolTip(ReservationsGrid, resources.GetString(StringResourceDecoder.GetResourceString(468158327, 902658949, 432899139)));
			// CaptionLabel13
			CaptionLabel13.AccessibleDescription = null;
			CaptionLabel13.AccessibleName = null;
			resources.ApplyResources(CaptionLabel13, StringResourceDecoder.GetResourceString(1342982970, 902659069, 432899193));
			CaptionLabel13.ForeColor = Color.Red;
			CaptionLabel13.Name = StringResourceDecoder.GetResourceString(1118626188, 902659029, 432899193);
			toolTip.SetToolTip(CaptionLabel13, resources.GetString(StringResourceDecoder.GetResourceString(954184685, 902657085, 432899145)));
			// CaptionLabel19
			CaptionLabel19.AccessibleDescription = null;
			CaptionLabel19.AccessibleName = null;
			resources.ApplyResources(CaptionLabel19, StringResourceDecoder.GetResourceString(176728912, 902657065, 432899181));
			CaptionLabel19.Name = StringResourceDecoder.GetResourceString(689591532, 902657045, 432899181);
			toolTip.SetToolTip(CaptionLabel19, resources.GetString(StringResourceDecoder.GetResourceString(1874182012, 902657137, 432899197)));
			// CaptionLabel20
			CaptionLabel20.AccessibleDescription = null;
			CaptionLabel20.AccessibleName = null;
			resources.ApplyResources(CaptionLabel20, StringResourceDecoder.GetResourceString(3667619, 902657151, 432899183));
			CaptionLabel20.Name = StringResourceDecoder.GetResourceString(2069351873, 902657133, 432899183);
			toolTip.SetToolTip(CaptionLabel20, resources.GetString(StringResourceDecoder.GetResourceString(1738072915, 902657099, 432899199)));
			// CaptionLabel21
			CaptionLabel21.AccessibleDescription = null;
			CaptionLabel21.AccessibleName = null;
			resources.ApplyResources(CaptionLabel21, StringResourceDecoder.GetResourceString(578395425, 902657209, 432899183));
			CaptionLabel21.Name = StringResourceDecoder.GetResourceString(1364704553, 902657191, 432899183);
			toolTip.SetToolTip(CaptionLabel21, resources.GetString(StringResourceDecoder.GetResourceString(1808532947, 902657157, 432899199)));
			// CaptionLabel22
			CaptionLabel22.AccessibleDescription = null;
			CaptionLabel22.AccessibleName = null;
			resources.ApplyResources(CaptionLabel22, StringResourceDecoder.GetResourceString(2037664440, 902657279, 432899195));
			CaptionLabel22.Name = StringResourceDecoder.GetResourceString(1239178729, 902657241, 432899195);
			toolTip.SetToolTip(CaptionLabel22, resources.GetString(StringResourceDecoder.GetResourceString(852759201, 902657315, 432899147)));
			// CaptionLabel23
			CaptionLabel23.AccessibleDescription = null;
			CaptionLabel23.AccessibleName = null;
			resources.ApplyResources(CaptionLabel23, StringResourceDecoder.GetResourceString(54852532, 902657303, 432899189));
			CaptionLabel23.Name = StringResourceDecoder.GetResourceString(1781357375, 902657291, 432899189);
			toolTip.SetToolTip(CaptionLabel23, resources.GetString(StringResourceDecoder.GetResourceString(2127242613, 902657391, 432899141)));
			// CaptionLabel24
			CaptionLabel24.AccessibleDescription = null;
			CaptionLabel24.AccessibleName = null;
			resources.ApplyResources(CaptionLabel24, StringResourceDecoder.GetResourceString(1110438712, 902657351, 432899193));
			CaptionLabel24.Name = StringResourceDecoder.GetResourceString(104698232, 902657471, 432899193);
			toolTip.SetToolTip(CaptionLabel24, resources.GetString(StringResourceDecoder.GetResourceString(1613249550, 902657415, 432899145)));
			CaptionLabel24.TextChanged += new EventHandler(onRefreshStatus);
			// CaptionLabel25
			CaptionLabel25.AccessibleDescription = null;
			CaptionLabel25.AccessibleName = null;
			resources.ApplyResources(CaptionLabel25, StringResourceDecoder.GetResourceString(1718434360, 902657523, 432899181));
			CaptionLabel25.Name = StringResourceDecoder.GetResourceString(1298106744, 902657535, 432899181);
			toolTip.SetToolTip(CaptionLabel25, resources.GetString(StringResourceDecoder.GetResourceString(1746245013, 902657499, 432899197)));
			// CaptionLabel07
			CaptionLabel07.AccessibleDescription = null;
			CaptionLabel07.AccessibleName = null;
			resources.ApplyResources(CaptionLabel07, StringResourceDecoder.GetResourceString(1472557022, 902657481, 432899183));
			CaptionLabel07.Name = StringResourceDecoder.GetResourceString(835961231, 902657591, 432899183);
			toolTip.SetToolTip(CaptionLabel07, resources.GetString(StringResourceDecoder.GetResourceString(491336796, 902657557, 432899199)));
			// CaptionLabel11
			CaptionLabel11.AccessibleDescription = null;
			CaptionLabel11.AccessibleName = null;
			resources.ApplyResources(CaptionLabel11, StringResourceDecoder.GetResourceString(712621535, 902657539, 432899183));
			CaptionLabel11.Name = StringResourceDecoder.GetResourceString(1385449609, 902657649, 432899183);
			toolTip.SetToolTip(CaptionLabel11, resources.GetString(StringResourceDecoder.GetResourceString(278397255, 902657647, 432899199)));
			// CaptionLabel01
			CaptionLabel01.AccessibleDescription = null;
			CaptionLabel01.AccessibleName = null;
			resources.ApplyResources(CaptionLabel01, StringResourceDecoder.GetResourceString(449050391, 902657629, 432899183));
			CaptionLabel01.Name = StringResourceDecoder.GetResourceString(108636909, 902657611, 432899183);
			toolTip.SetToolTip(CaptionLabel01, resources.GetString(StringResourceDecoder.GetResourceString(697681723, 902657705, 432899199)));
			// ActionButton01
			ActionButton01.AccessibleDescription = null;
			ActionButton01.AccessibleName = null;
			resources.ApplyResources(ActionButton01, StringResourceDecoder.GetResourceString(1094197614, 902657665, 432899193));
			ActionButton01.BackgroundImage = null;
			ActionButton01.ForeColor = SystemColors.ControlText;
			ActionButton01.Name = StringResourceDecoder.GetResourceString(1516750123, 902657785, 432899193);
			toolTip.SetToolTip(ActionButton01, resources.GetString(StringResourceDecoder.GetResourceString(851930722, 902657729, 432899145)));
			ActionButton01.UseVisualStyleBackColor = false;
			ActionButton01.Click += new EventHandler(onBalanceRecalc);
			// InfantsTextBox
			InfantsTextBox.AccessibleDescription = null;
			InfantsTextBox.AccessibleName = null;
			resources.ApplyResources(InfantsTextBox, StringResourceDecoder.GetResourceString(1917456904, 902657843, 432899187));
			InfantsTextBox.BackColor = SystemColors.Window;
			InfantsTextBox.BackgroundImage = null;
			InfantsTextBox.Name = StringResourceDecoder.GetResourceString(421981303, 902657829, 432899187);
			toolTip.SetToolTip(InfantsTextBox, resources.GetString(StringResourceDecoder.GetResourceString(1243535047, 902657799, 432899139)));
			InfantsTextBox.TextChanged += new EventHandler(onGuestChanged);
			InfantsTextBox.Click += new EventHandler(SelectAllText);
			InfantsTextBox.KeyPress += new KeyPressEventHandler(DigitsOnlyKeyPress);
			// ChildrenTextBox
			ChildrenTextBox.AccessibleDescription = null;
			ChildrenTextBox.AccessibleName = null;
			resources.ApplyResources(ChildrenTextBox, StringResourceDecoder.GetResourceString(1375695739, 902657913, 432899187));
			ChildrenTextBox.BackColor = SystemColors.Window;
			ChildrenTextBox.BackgroundImage = null;
			ChildrenTextBox.Name = StringResourceDecoder.GetResourceString(545086440, 902657899, 432899187);
			toolTip.SetToolTip(ChildrenTextBox, resources.GetString(StringResourceDecoder.GetResourceString(1663619124, 902657869, 432899139)));
			ChildrenTextBox.TextChanged += new EventHandler(onGuestChanged);
			ChildrenTextBox.Click += new EventHandler(SelectAllText);
			ChildrenTextBox.KeyPress += new KeyPressEventHandler(DigitsOnlyKeyPress);
			// cashRadio
			cashRadio.AccessibleDescription = null;
			cashRadio.AccessibleName = null;
			resources.ApplyResources(cashRadio, StringResourceDecoder.GetResourceString(2063718522, 902657965, 432899137));
			cashRadio.BackgroundImage = null;
			cashRadio.Checked = true;
			cashRadio.Name = StringResourceDecoder.GetResourceString(2054288118, 902657933, 432899137);
			cashRadio.TabStop = true;
			toolTip.SetToolTip(cashRadio, resources.GetString(StringResourceDecoder.GetResourceString(5660557, 902658013, 432899153)));
			cashRadio.UseVisualStyleBackColor = true;
			cashRadio.CheckedChanged += new EventHandler(OnBookingModeChanged);
			// CaptionLabel02
			CaptionLabel02.AccessibleDescription = null;
			CaptionLabel02.AccessibleName = null;
			resources.ApplyResources(CaptionLabel02, StringResourceDecoder.GetResourceString(881511120, 902657999, 432899187));
			CaptionLabel02.Name = StringResourceDecoder.GetResourceString(189408651, 902656033, 432899187);
			toolTip.SetToolTip(CaptionLabel02, resources.GetString(StringResourceDecoder.GetResourceString(54967963, 902656003, 432899139)));
			CaptionLabel02.TextChanged += new EventHandler(RecalculateBalance);
			// CaptionLabel10
			CaptionLabel10.AccessibleDescription = null;
			CaptionLabel10.AccessibleName = null;
			resources.ApplyResources(CaptionLabel10, StringResourceDecoder.GetResourceString(1384323441, 902656121, 432899191));
			CaptionLabel10.Name = StringResourceDecoder.GetResourceString(1723466237, 902656111, 432899191);
			toolTip.SetToolTip(CaptionLabel10, resources.GetString(StringResourceDecoder.GetResourceString(2115750270, 902656181, 432899143)));
			CaptionLabel10.TextChanged += new EventHandler(RecalculateTotal);
			// CaptionLabel04
			CaptionLabel04.AccessibleDescription = null;
			CaptionLabel04.AccessibleName = null;
			resources.ApplyResources(CaptionLabel04, StringResourceDecoder.GetResourceString(941413702, 902656167, 432899187));
			CaptionLabel04.Name = StringResourceDecoder.GetResourceString(997212047, 902656153, 432899187);
			toolTip.SetToolTip(CaptionLabel04, resources.GetString(StringResourceDecoder.GetResourceString(1983311316, 902656251, 432899139)));
			CaptionLabel04.TextChanged += new EventHandler(RecalculateTotal);
			// CaptionLabel05
			CaptionLabel05.AccessibleDescription = null;
			CaptionLabel05.AccessibleName = null;
			resources.ApplyResources(CaptionLabel05, StringResourceDecoder.GetResourceString(442782550, 902656237, 432899187));
			CaptionLabel05.Name = StringResourceDecoder.GetResourceString(1831844822, 902656223, 432899187);
			toolTip.SetToolTip(CaptionLabel05, resources.GetString(StringResourceDecoder.GetResourceString(909108607, 902656289, 432899139)));
			// InputBox04
			InputBox04.AccessibleDescription = null;
			InputBox04.AccessibleName = null;
			resources.ApplyResources(InputBox04, StringResourceDecoder.GetResourceString(1844329317, 902656259, 432899139));
			InputBox04.BackColor = Color.Lavender;
			InputBox04.BackgroundImage = null;
			InputBox04.Name = StringResourceDecoder.GetResourceString(1701519959, 902656357, 432899139);
			toolTip.SetToolTip(InputBox04, resources.GetString(StringResourceDecoder.GetResourceString(855412772, 902656439, 432899155)));
			InputBox04.TextChanged += new EventHandler(onRoomChanged);
			InputBox04.Click += new EventHandler(SelectAllText);
			InputBox04.KeyPress += new KeyPressEventHandler(MoneyTextKeyPress);
			InputBox04.Enter += new EventHandler(SelectSecondOptionAndText);
			// childrenTextBox
			childrenTextBox.AccessibleDescription = null;
			childrenTextBox.AccessibleName = null;
			resources.ApplyResources(childrenTextBox, StringResourceDecoder.GetResourceString(2129167720, 902656401, 432899195));
			childrenTextBox.BackColor = Color.White;
			childrenTextBox.BackgroundImage = null;
			childrenTextBox.ForeColor = Color.FromArgb(64, 0, 0);
			childrenTextBox.Name = StringResourceDecoder.GetResourceString(1676191515, 902656395, 432899195);
			toolTip.SetToolTip(childrenTextBox, resources.GetString(StringResourceDecoder.GetResourceString(499386502, 902656469, 432899147)));
			childrenTextBox.TextChanged += new EventHandler(onDateFieldLeave);
			childrenTextBox.Click += new EventHandler(SelectAllText);
			childrenTextBox.KeyPress += new KeyPressEventHandler(MoneyTextKeyPress);
			// AdultsTextBox
			AdultsTextBox.AccessibleDescription = null;
			AdultsTextBox.AccessibleName = null;
			resources.ApplyResources(AdultsTextBox, StringResourceDecoder.GetResourceString(543577694, 902656455, 432899187));
			AdultsTextBox.BackColor = SystemColors.Window;
			AdultsTextBox.BackgroundImage = null;
			AdultsTextBox.Name = StringResourceDecoder.GetResourceString(1597504167, 902656569, 432899187);
			toolTip.SetToolTip(AdultsTextBox, resources.GetString(StringResourceDecoder.GetResourceString(274884135, 902656539, 432899139)));
			AdultsTextBox.TextChanged += new EventHandler(onGuestChanged);
			AdultsTextBox.Click += new EventHandler(SelectAllText);
			AdultsTextBox.KeyPress += new KeyPressEventHandler(DigitsOnlyKeyPress);
			// AdvanceTextBox
			AdvanceTextBox.AccessibleDescription = null;
			AdvanceTextBox.AccessibleName = null;
			resources.ApplyResources(AdvanceTextBox, StringResourceDecoder.GetResourceString(1628661043, 902656527, 432899189));
			AdvanceTextBox.BackColor = Color.White;
			AdvanceTextBox.BackgroundImage = null;
			AdvanceTextBox.ForeColor = Color.FromArgb(64, 0, 0);
			AdvanceTextBox.Name = StringResourceDecoder.GetResourceString(1132070323, 902656611, 432899189);
			toolTip.SetToolTip(AdvanceTextBox, resources.GetString(StringResourceDecoder.GetResourceString(199188981, 902656583, 432899141)));
			AdvanceTextBox.TextChanged += new EventHandler(onDateFieldLeave);
			AdvanceTextBox.Click += new EventHandler(SelectAllText);
			AdvanceTextBox.KeyPress += new KeyPressEventHandler(MoneyTextKeyPress);
			// cardRadio
			cardRadio.AccessibleDescription = null;
			cardRadio.AccessibleName = null;
			resources.ApplyResources(cardRadio, StringResourceDecoder.GetResourceString(1175684770, 902656701, 432899191));
			cardRadio.BackgroundImage = null;
			cardRadio.Name = StringResourceDecoder.GetResourceString(683316770, 902656659, 432899191);
			toolTip.SetToolTip(cardRadio, resources.GetString(StringResourceDecoder.GetResourceString(730644270, 902656761, 432899143)));
			cardRadio.UseVisualStyleBackColor = true;
			cardRadio.CheckedChanged += new EventHandler(OnBookingModeChanged);
			// packageRadio
			packageRadio.AccessibleDescription = null;
			packageRadio.AccessibleName = null;
			resources.ApplyResources(packageRadio, StringResourceDecoder.GetResourceString(2041341259, 902656747, 432899187));
			packageRadio.BackgroundImage = null;
			packageRadio.Name = StringResourceDecoder.GetResourceString(1021019192, 902656733, 432899187);
			toolTip.SetToolTip(packageRadio, resources.GetString(StringResourceDecoder.GetResourceString(1068034525, 902656831, 432899139)));
			packageRadio.UseVisualStyleBackColor = true;
			packageRadio.CheckedChanged += new EventHandler(OnBookingModeChanged);
			// packageComboBox
			packageComboBox.AccessibleDescription = null;
			packageComboBox.AccessibleName = null;
			resources.ApplyResources(packageComboBox, StringResourceDecoder.GetResourceString(1036581589, 902656797, 432899199));
			packageComboBox.BackgroundImage = null;
			packageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			packageComboBox.Font = null;
			packageComboBox.FormattingEnabled = true;
			packageComboBox.Name = StringResourceDecoder.GetResourceString(315705503, 902656891, 432899199);
			toolTip.SetToolTip(packageComboBox, resources.GetString(StringResourceDecoder.GetResourceString(1120082279, 902656841, 432899151)));
			packageComboBox.SelectedIndexChanged += new EventHandler(OnCheckedChanged);
			// optionGroup03
			optionGroup03.AccessibleDescription = null;
			optionGroup03.AccessibleName = null;
			resources.ApplyResources(optionGroup03, StringResourceDecoder.GetResourceString(347618187, 902656955, 432899187));
			optionGroup03.BackgroundImage = null;
			optionGroup03.Controls.Add(CaptionLabel30);
			optionGroup03.Controls.Add(CaptionLabel17);
			optionGroup03.Controls.Add(PaymentTextBox);
			optionGroup03.Controls.Add(CaptionLabel88);
			optionGroup03.Controls.Add(CaptionLabel31);
			optionGroup03.Controls.Add(childrenTextBox);
			optionGroup03.Controls.Add(InputBox10);
			optionGroup03.Controls.Add(AdvanceTextBox);
			optionGroup03.Controls.Add(ActionButton01);
			optionGroup03.ForeColor = Color.Blue;
			optionGroup03.Name = StringResourceDecoder.GetResourceString(2079597734, 902656941, 432899187);
			optionGroup03.TabStop = false;
			toolTip.SetToolTip(optionGroup03, resources.GetString(StringResourceDecoder.GetResourceString(622120739, 902656911, 432899139)));
			// CaptionLabel88
			CaptionLabel88.AccessibleDescription = null;
			CaptionLabel88.AccessibleName = null;
			resources.ApplyResources(CaptionLabel88, StringResourceDecoder.GetResourceString(1526604852, 902657023, 432899185));
			CaptionLabel88.ForeColor = Color.FromArgb(64, 0, 0);
			CaptionLabel88.Name = StringResourceDecoder.GetResourceString(1286524522, 902657007, 432899185);
			toolTip.SetToolTip(CaptionLabel88, resources.GetString(StringResourceDecoder.GetResourceString(823455360, 902656975, 432899137)));
			// InputBox10
			InputBox10.AccessibleDescription = null;
			InputBox10.AccessibleName = null;
			resources.ApplyResources(InputBox10, StringResourceDecoder.GetResourceString(1941619221, 902663231, 432899185));
			InputBox10.BackColor = Color.White;
			InputBox10.BackgroundImage = null;
			InputBox10.ForeColor = Color.FromArgb(64, 0, 0);
			InputBox10.Name = StringResourceDecoder.GetResourceString(952059727, 902663215, 432899185);
			toolTip.SetToolTip(InputBox10, resources.GetString(StringResourceDecoder.GetResourceString(1495771012, 902663183, 432899137)));
			InputBox10.TextChanged += new EventHandler(onDateFieldLeave);
			InputBox10.Click += new EventHandler(SelectAllText);
			InputBox10.KeyPress += new KeyPressEventHandler(MoneyTextKeyPress);
			// ActionButton06
			ActionButton06.AccessibleDescription = null;
			ActionButton06.AccessibleName = null;
			resources.ApplyResources(ActionButton06, StringResourceDecoder.GetResourceString(1215092734, 902663255, 432899145));
			ActionButton06.BackgroundImage = null;
			ActionButton06.ForeColor = Color.DarkRed;
			ActionButton06.Name = StringResourceDecoder.GetResourceString(1140773266, 902663359, 432899145);
			toolTip.SetToolTip(ActionButton06, resources.GetString(StringResourceDecoder.GetResourceString(620417425, 902663415, 432899161)));
			ActionButton06.UseVisualStyleBackColor = true;
			ActionButton06.Click += new EventHandler(onPaymentTypeChanged);
			// CaptionLabel73
			CaptionLabel73.AccessibleDescription = null;
			CaptionLabel73.AccessibleName = null;
			resources.ApplyResources(CaptionLabel73, StringResourceDecoder.GetResourceString(1000250261, 902663383, 432899137));
			CaptionLabel73.Name = StringResourceDecoder.GetResourceString(1548296122, 902663479, 432899137);
			toolTip.SetToolTip(CaptionLabel73, resources.GetString(StringResourceDecoder.GetResourceString(40842773, 902663431, 432899153)));
			// PaymentDatePicker
			PaymentDatePicker.AccessibleDescription = null;
			PaymentDatePicker.AccessibleName = null;
			resources.ApplyResources(PaymentDatePicker, StringResourceDecoder.GetResourceString(84321923, 902663527, 432899137));
			PaymentDatePicker.BackgroundImage = null;
			PaymentDatePicker.CalendarFont = null;
			PaymentDatePicker.Checked = false;
			PaymentDatePicker.Format = DateTimePickerFormat.Custom;
			PaymentDatePicker.Name = StringResourceDecoder.GetResourceString(1327456803, 902663495, 432899137);
			PaymentDatePicker.ShowCheckBox = true;
			toolTip.SetToolTip(PaymentDatePicker, resources.GetString(StringResourceDecoder.GetResourceString(560062005, 902663575, 432899153)));
			// CaptionLabel50
			CaptionLabel50.AccessibleDescription = null;
			CaptionLabel50.AccessibleName = null;
			resources.ApplyResources(CaptionLabel50, StringResourceDecoder.GetResourceString(1606230425, 902663559, 432899185));
			CaptionLabel50.Font = null;
			CaptionLabel50.ForeColor = Color.Fuchsia;
			CaptionLabel50.Name = StringResourceDecoder.GetResourceString(1285472137, 902663671, 432899185);
			toolTip.SetToolTip(CaptionLabel50, resources.GetString(StringResourceDecoder.GetResourceString(2147051246, 902663639, 432899137)));
			// CaptionLabel39
			CaptionLabel39.AccessibleDescription = null;
			CaptionLabel39.AccessibleName = null;
			resources.ApplyResources(CaptionLabel39, StringResourceDecoder.GetResourceString(1447750792, 902663623, 432899185));
			CaptionLabel39.Font = null;
			CaptionLabel39.ForeColor = Color.Fuchsia;
			CaptionLabel39.Name = StringResourceDecoder.GetResourceString(1899660294, 902663735, 432899185);
			toolTip.SetToolTip(CaptionLabel39, resources.GetString(StringResourceDecoder.GetResourceString(1864015422, 902663703, 432899137)));
			// CaptionLabel40
			CaptionLabel40.AccessibleDescription = null;
			CaptionLabel40.AccessibleName = null;
			resources.ApplyResources(CaptionLabel40, StringResourceDecoder.GetResourceString(486099008, 902663687, 432899185));
			CaptionLabel40.Font = null;
			CaptionLabel40.ForeColor = Color.Fuchsia;
			CaptionLabel40.Name = StringResourceDecoder.GetResourceString(1626763884, 902663799, 432899185);
			toolTip.SetToolTip(CaptionLabel40, resources.GetString(StringResourceDecoder.GetResourceString(1493861645, 902663767, 432899137)));
			// CaptionLabel41
			CaptionLabel41.AccessibleDescription = null;
			CaptionLabel41.AccessibleName = null;
			resources.ApplyResources(CaptionLabel41, StringResourceDecoder.GetResourceString(857351684, 902663751, 432899185));
			CaptionLabel41.Font = null;
			CaptionLabel41.ForeColor = Color.Fuchsia;
			CaptionLabel41.Name = StringResourceDecoder.GetResourceString(840402693, 902663863, 432899185);
			toolTip.SetToolTip(CaptionLabel41, resources.GetString(StringResourceDecoder.GetResourceString(1406945411, 902663831, 432899137)));
			// CaptionLabel66
			CaptionLabel66.AccessibleDescription = null;
			CaptionLabel66.AccessibleName = null;
			resources.ApplyResources(CaptionLabel66, StringResourceDecoder.GetResourceString(31403587, 902663815, 432899185));
			CaptionLabel66.Font = null;
			CaptionLabel66.ForeColor = Color.Fuchsia;
			CaptionLabel66.Name = StringResourceDecoder.GetResourceString(480157305, 902663927, 432899185);
			toolTip.SetToolTip(CaptionLabel66, resources.GetString(StringResourceDecoder.GetResourceString(1399777015, 902663895, 432899137)));
			// CaptionLabel65
			CaptionLabel65.AccessibleDescription = null;
			CaptionLabel65.AccessibleName = null;
			resources.ApplyResources(CaptionLabel65, StringResourceDecoder.GetResourceString(855829380, 902663879, 432899185));
			CaptionLabel65.Font = null;
			CaptionLabel65.ForeColor = Color.Fuchsia;
			CaptionLabel65.Name = StringResourceDecoder.GetResourceString(150187408, 902663991, 432899185);
			toolTip.SetToolTip(CaptionLabel65, resources.GetString(StringResourceDecoder.GetResourceString(639553533, 902663959, 432899137)));
			// CaptionLabel64
			CaptionLabel64.AccessibleDescription = null;
			CaptionLabel64.AccessibleName = null;
			resources.ApplyResources(CaptionLabel64, StringResourceDecoder.GetResourceString(1992272951, 902663943, 432899185));
			CaptionLabel64.Font = null;
			CaptionLabel64.ForeColor = Color.Fuchsia;
			CaptionLabel64.Name = StringResourceDecoder.GetResourceString(256086556, 902664055, 432899185);
			toolTip.SetToolTip(CaptionLabel64, resources.GetString(StringResourceDecoder.GetResourceString(1133963456, 902664023, 432899137)));
			// CaptionLabel63
			CaptionLabel63.AccessibleDescription = null;
			CaptionLabel63.AccessibleName = null;
			resources.ApplyResources(CaptionLabel63, StringResourceDecoder.GetResourceString(977127312, 902664007, 432899185));
			CaptionLabel63.Font = null;
			CaptionLabel63.ForeColor = Color.Fuchsia;
			CaptionLabel63.Name = StringResourceDecoder.GetResourceString(800684888, 902664119, 432899185);
			toolTip.SetToolTip(CaptionLabel63, resources.GetString(StringResourceDecoder.GetResourceString(477427206, 902664087, 432899137)));
			// CaptionLabel55
			CaptionLabel55.AccessibleDescription = null;
			CaptionLabel55.AccessibleName = null;
			resources.ApplyResources(CaptionLabel55, StringResourceDecoder.GetResourceString(695269408, 902664071, 432899185));
			CaptionLabel55.Font = null;
			CaptionLabel55.ForeColor = Color.Fuchsia;
			CaptionLabel55.Name = StringResourceDecoder.GetResourceString(294753482, 902664183, 432899185);
			toolTip.SetToolTip(CaptionLabel55, resources.GetString(StringResourceDecoder.GetResourceString(1910049122, 902664151, 432899137)));
			// CaptionLabel42
			CaptionLabel42.AccessibleDescription = null;
			CaptionLabel42.AccessibleName = null;
			resources.ApplyResources(CaptionLabel42, StringResourceDecoder.GetResourceString(1763460293, 902664135, 432899185));
			CaptionLabel42.Font = null;
			CaptionLabel42.ForeColor = Color.Fuchsia;
			CaptionLabel42.Name = StringResourceDecoder.GetResourceString(1749970847, 902662199, 432899185);
			toolTip.SetToolTip(CaptionLabel42, resources.GetString(StringResourceDecoder.GetResourceString(1124697791, 902662167, 432899137)));
			// CaptionLabel56
			CaptionLabel56.AccessibleDescription = null;
			CaptionLabel56.AccessibleName = null;
			resources.ApplyResources(CaptionLabel56, StringResourceDecoder.GetResourceString(476268706, 902662151, 432899185));
			CaptionLabel56.Font = null;
			CaptionLabel56.ForeColor = Color.Fuchsia;
			CaptionLabel56.Name = StringResourceDecoder.GetResourceString(1837078464, 902662263, 432899185);
			toolTip.SetToolTip(CaptionLabel56, resources.GetString(StringResourceDecoder.GetResourceString(1367112267, 902662231, 432899137)));
			// CaptionLabel43
			CaptionLabel43.AccessibleDescription = null;
			CaptionLabel43.AccessibleName = null;
			resources.ApplyResources(CaptionLabel43, StringResourceDecoder.GetResourceString(2126750352, 902662215, 432899185));
			CaptionLabel43.Font = null;
			CaptionLabel43.ForeColor = Color.Fuchsia;
			CaptionLabel43.Name = StringResourceDecoder.GetResourceString(455339998, 902662327, 432899185);
			toolTip.SetToolTip(CaptionLabel43, resources.GetString(StringResourceDecoder.GetResourceString(620479495, 902662295, 432899137)));
			// CaptionLabel57
			CaptionLabel57.AccessibleDescription = null;
			CaptionLabel57.AccessibleName = null;
			resources.ApplyResources(CaptionLabel57, StringResourceDecoder.GetResourceString(881434236, 902662279, 432899185));
			CaptionLabel57.Font = null;
			CaptionLabel57.ForeColor = Color.Fuchsia;
			CaptionLabel57.Name = StringResourceDecoder.GetResourceString(1592816299, 902662391, 432899185);
			toolTip.SetToolTip(CaptionLabel57, resources.GetString(StringResourceDecoder.GetResourceString(1666095379, 902662359, 432899137)));
			// CaptionLabel44
			CaptionLabel44.AccessibleDescription = null;
			CaptionLabel44.AccessibleName = null;
			resources.ApplyResources(CaptionLabel44, StringResourceDecoder.GetResourceString(1560807146, 902662343, 432899185));
			CaptionLabel44.Font = null;
			CaptionLabel44.ForeColor = Color.Fuchsia;
			CaptionLabel44.Name = StringResourceDecoder.GetResourceString(679882177, 902662455, 432899185);
			toolTip.SetToolTip(CaptionLabel44, resources.GetString(StringResourceDecoder.GetResourceString(1375292859, 902662423, 432899137)));
			// CaptionLabel58
			CaptionLabel58.AccessibleDescription = null;
			CaptionLabel58.AccessibleName = null;
			resources.ApplyResources(CaptionLabel58, StringResourceDecoder.GetResourceString(713972640, 902662407, 432899185));
			CaptionLabel58.Font = null;
			CaptionLabel58.ForeColor = Color.Fuchsia;
			CaptionLabel58.Name = StringResourceDecoder.GetResourceString(1623183613, 902662519, 432899185);
			toolTip.SetToolTip(CaptionLabel58, resources.GetString(StringResourceDecoder.GetResourceString(376414405, 902662487, 432899137)));
			// CaptionLabel45
			CaptionLabel45.AccessibleDescription = null;
			CaptionLabel45.AccessibleName = null;
			resources.ApplyResources(CaptionLabel45, StringResourceDecoder.GetResourceString(1104950580, 902662471, 432899185));
			CaptionLabel45.Font = null;
			CaptionLabel45.ForeColor = Color.Fuchsia;
			CaptionLabel45.Name = StringResourceDecoder.GetResourceString(414896441, 902662583, 432899185);
			toolTip.SetToolTip(CaptionLabel45, resources.GetString(StringResourceDecoder.GetResourceString(1914467717, 902662551, 432899137)));
			// CaptionLabel59
			CaptionLabel59.AccessibleDescription = null;
			CaptionLabel59.AccessibleName = null;
			resources.ApplyResources(CaptionLabel59, StringResourceDecoder.GetResourceString(1330807782, 902662535, 432899185));
			CaptionLabel59.Font = null;
			CaptionLabel59.ForeColor = Color.Fuchsia;
			CaptionLabel59.Name = StringResourceDecoder.GetResourceString(1654693028, 902662647, 432899185);
			toolTip.SetToolTip(CaptionLabel59, resources.GetString(StringResourceDecoder.GetResourceString(1579092970, 902662615, 432899137)));
			// CaptionLabel46
			CaptionLabel46.AccessibleDescription = null;
			CaptionLabel46.AccessibleName = null;
			resources.ApplyResources(CaptionLabel46, StringResourceDecoder.GetResourceString(1628836935, 902662599, 432899185));
			CaptionLabel46.Font = null;
			CaptionLabel46.ForeColor = Color.Fuchsia;
			CaptionLabel46.Name = StringResourceDecoder.GetResourceString(825926612, 902662711, 432899185);
			toolTip.SetToolTip(CaptionLabel46, resources.GetString(StringResourceDecoder.GetResourceString(1607955455, 902662679, 432899137)));
			// CaptionLabel60
			CaptionLabel60.AccessibleDescription = null;
			CaptionLabel60.AccessibleName = null;
			resources.ApplyResources(CaptionLabel60, StringResourceDecoder.GetResourceString(1592333909, 902662663, 432899185));
			CaptionLabel60.Font = null;
			CaptionLabel60.ForeColor = Color.Fuchsia;
			CaptionLabel60.Name = StringResourceDecoder.GetResourceString(941931240, 902662775, 432899185);
			toolTip.SetToolTip(CaptionLabel60, resources.GetString(StringResourceDecoder.GetResourceString(853469441, 902662743, 432899137)));
			// CaptionLabel47
			CaptionLabel47.AccessibleDescription = null;
			CaptionLabel47.AccessibleName = null;
			resources.ApplyResources(CaptionLabel47, StringResourceDecoder.GetResourceString(1976527834, 902662727, 432899185));
			CaptionLabel47.Font = null;
			CaptionLabel47.ForeColor = Color.Fuchsia;
			CaptionLabel47.Name = StringResourceDecoder.GetResourceString(2005333156, 902662839, 432899185);
			toolTip.SetToolTip(CaptionLabel47, resources.GetString(StringResourceDecoder.GetResourceString(332236970, 902662807, 432899137)));
			// CaptionLabel61
			CaptionLabel61.AccessibleDescription = null;
			CaptionLabel61.AccessibleName = null;
			resources.ApplyResources(CaptionLabel61, StringResourceDecoder.GetResourceString(200215449, 902662791, 432899185));
			CaptionLabel61.Font = null;
			CaptionLabel61.ForeColor = Color.Fuchsia;
			CaptionLabel61.Name = StringResourceDecoder.GetResourceString(104530065, 902662903, 432899185);
			toolTip.SetToolTip(CaptionLabel61, resources.GetString(StringResourceDecoder.GetResourceString(1932208792, 902662871, 432899137)));
			// CaptionLabel48
			CaptionLabel48.AccessibleDescription = null;
			CaptionLabel48.AccessibleName = null;
			resources.ApplyResources(CaptionLabel48, StringResourceDecoder.GetResourceString(1163741757, 902662855, 432899185));
			CaptionLabel48.Font = null;
			CaptionLabel48.ForeColor = Color.Fuchsia;
			CaptionLabel48.Name = StringResourceDecoder.GetResourceString(1428057201, 902662967, 432899185);
			toolTip.SetToolTip(CaptionLabel48, resources.GetString(StringResourceDecoder.GetResourceString(188472666, 902662935, 432899137)));
			// CaptionLabel62
			CaptionLabel62.AccessibleDescription = null;
			CaptionLabel62.AccessibleName = null;
			resources.ApplyResources(CaptionLabel62, StringResourceDecoder.GetResourceString(1383394120, 902662919, 432899185));
			CaptionLabel62.Font = null;
			CaptionLabel62.ForeColor = Color.Fuchsia;
			CaptionLabel62.Name = StringResourceDecoder.GetResourceString(1541302796, 902663031, 432899185);
			toolTip.SetToolTip(CaptionLabel62, resources.GetString(StringResourceDecoder.GetResourceString(1350008462, 902662999, 432899137)));
			// CaptionLabel
			CaptionLabel.AccessibleDescription = null;
			CaptionLabel.AccessibleName = null;
			resources.ApplyResources(CaptionLabel, StringResourceDecoder.GetResourceString(1627725678, 902662983, 432899185));
			CaptionLabel.Font = null;
			CaptionLabel.ForeColor = Color.Fuchsia;
			CaptionLabel.Name = StringResourceDecoder.GetResourceString(1466899896, 902663095, 432899185);
			toolTip.SetToolTip(CaptionLabel, resources.GetString(StringResourceDecoder.GetResourceString(676807179, 902663063, 432899137)));
			// CaptionLabel06
			CaptionLabel06.AccessibleDescription = null;
			CaptionLabel06.AccessibleName = null;
			resources.ApplyResources(CaptionLabel06, StringResourceDecoder.GetResourceString(1189695156, 902663153, 432899195));
			CaptionLabel06.ForeColor = Color.Red;
			CaptionLabel06.Name = StringResourceDecoder.GetResourceString(1765735067, 902663147, 432899195);
			toolTip.SetToolTip(CaptionLabel06, resources.GetString(StringResourceDecoder.GetResourceString(769620108, 902661173, 432899147)));
			// sectionPanel01
			sectionPanel01.AccessibleDescription = null;
			sectionPanel01.AccessibleName = null;
			resources.ApplyResources(sectionPanel01, StringResourceDecoder.GetResourceString(1664849318, 902661153, 432899181));
			sectionPanel01.BackgroundImage = null;
			sectionPanel01.Controls.Add(CaptionLabel70);
			sectionPanel01.Controls.Add(CaptionLabel90);
			sectionPanel01.Controls.Add(CaptionLabel89);
			sectionPanel01.Controls.Add(CaptionLabel86);
			sectionPanel01.Controls.Add(CaptionLabel85);
			sectionPanel01.Controls.Add(CaptionLabel76);
			sectionPanel01.Controls.Add(CaptionLabel77);
			sectionPanel01.Controls.Add(CaptionLabel78);
			sectionPanel01.Controls.Add(StatusLabel);
			sectionPanel01.Controls.Add(CaptionLabel75);
			sectionPanel01.Controls.Add(CaptionLabel71);
			sectionPanel01.Controls.Add(CaptionLabel74);
			sectionPanel01.Controls.Add(CaptionLabel72);
			sectionPanel01.Controls.Add(CaptionLabel52);
			sectionPanel01.Controls.Add(CaptionLabel69);
			sectionPanel01.Controls.Add(CaptionLabel);
			sectionPanel01.Controls.Add(CaptionLabel68);
			sectionPanel01.Controls.Add(CaptionLabel53);
			sectionPanel01.Controls.Add(CaptionLabel67);
			sectionPanel01.Controls.Add(CaptionLabel50);
			sectionPanel01.Controls.Add(CaptionLabel54);
			sectionPanel01.Controls.Add(CaptionLabel62);
			sectionPanel01.Controls.Add(CaptionLabel51);
			sectionPanel01.Controls.Add(CaptionLabel39);
			sectionPanel01.Controls.Add(CaptionLabel48);
			sectionPanel01.Controls.Add(CaptionLabel40);
			sectionPanel01.Controls.Add(CaptionLabel61);
			sectionPanel01.Controls.Add(CaptionLabel41);
			sectionPanel01.Controls.Add(CaptionLabel47);
			sectionPanel01.Controls.Add(CaptionLabel66);
			sectionPanel01.Controls.Add(CaptionLabel60);
			sectionPanel01.Controls.Add(CaptionLabel65);
			sectionPanel01.Controls.Add(CaptionLabel46);
			sectionPanel01.Controls.Add(CaptionLabel64);
			sectionPanel01.Controls.Add(CaptionLabel59);
			sectionPanel01.Controls.Add(CaptionLabel63);
			sectionPanel01.Controls.Add(CaptionLabel45);
			sectionPanel01.Controls.Add(CaptionLabel55);
			sectionPanel01.Controls.Add(CaptionLabel58);
			sectionPanel01.Controls.Add(CaptionLabel42);
			sectionPanel01.Controls.Add(CaptionLabel44);
			sectionPanel01.Controls.Add(CaptionLabel56);
			sectionPanel01.Controls.Add(CaptionLabel57);
			sectionPanel01.Controls.Add(CaptionLabel43);
			sectionPanel01.Font = null;
			sectionPanel01.Name = StringResourceDecoder.GetResourceString(899553032, 902661165, 432899181);
			toolTip.SetToolTip(sectionPanel01, resources.GetString(StringResourceDecoder.GetResourceString(601096169, 902661129, 432899197)));
			// CaptionLabel90
			CaptionLabel90.AccessibleDescription = null;
			CaptionLabel90.AccessibleName = null;
			resources.ApplyResources(CaptionLabel90, StringResourceDecoder.GetResourceString(1358952272, 902661225, 432899137));
			CaptionLabel90.Font = null;
			CaptionLabel90.ForeColor = Color.Fuchsia;
			CaptionLabel90.Name = StringResourceDecoder.GetResourceString(1605589588, 902661193, 432899137);
			toolTip.SetToolTip(CaptionLabel90, resources.GetString(StringResourceDecoder.GetResourceString(1645972196, 902661273, 432899153)));
			// CaptionLabel89
			CaptionLabel89.AccessibleDescription = null;
			CaptionLabel89.AccessibleName = null;
			resources.ApplyResources(CaptionLabel89, StringResourceDecoder.GetResourceString(973909900, 902661369, 432899137));
			CaptionLabel89.Font = null;
			CaptionLabel89.ForeColor = Color.Fuchsia;
			CaptionLabel89.Name = StringResourceDecoder.GetResourceString(781447911, 902661337, 432899137);
			toolTip.SetToolTip(CaptionLabel89, resources.GetString(StringResourceDecoder.GetResourceString(440217512, 902661417, 432899153)));
			// CaptionLabel86
			CaptionLabel86.AccessibleDescription = null;
			CaptionLabel86.AccessibleName = null;
			resources.ApplyResources(CaptionLabel86, StringResourceDecoder.GetResourceString(1193502317, 902661399, 432899183));
			CaptionLabel86.Font = null;
			CaptionLabel86.ForeColor = Color.Fuchsia;
			CaptionLabel86.Name = StringResourceDecoder.GetResourceString(818234276, 902661381, 432899183);
			toolTip.SetToolTip(CaptionLabel86, resources.GetString(StringResourceDecoder.GetResourceString(939515819, 902661475, 432899199)));
			// CaptionLabel85
			CaptionLabel85.AccessibleDescription = null;
			CaptionLabel85.AccessibleName = null;
			resources.ApplyResources(CaptionLabel85, StringResourceDecoder.GetResourceString(1647114244, 902661469, 432899195));
			CaptionLabel85.Font = null;
			CaptionLabel85.ForeColor = Color.Fuchsia;
			CaptionLabel85.Name = StringResourceDecoder.GetResourceString(459645485, 902661559, 432899195);
			toolTip.SetToolTip(CaptionLabel85, resources.GetString(StringResourceDecoder.GetResourceString(719254493, 902661505, 432899147)));
			// CaptionLabel76
			CaptionLabel76.AccessibleDescription = null;
			CaptionLabel76.AccessibleName = null;
			resources.ApplyResources(CaptionLabel76, StringResourceDecoder.GetResourceString(1195724517, 902661619, 432899187));
			CaptionLabel76.Font = null;
			CaptionLabel76.ForeColor = Color.Fuchsia;
			CaptionLabel76.Name = StringResourceDecoder.GetResourceString(1253901988, 902661605, 432899187);
			toolTip.SetToolTip(CaptionLabel76, resources.GetString(StringResourceDecoder.GetResourceString(1233332774, 902661575, 432899139)));
			// CaptionLabel77
			CaptionLabel77.AccessibleDescription = null;
			CaptionLabel77.AccessibleName = null;
			resources.ApplyResources(CaptionLabel77, StringResourceDecoder.GetResourceString(1761377624, 902661689, 432899187));
			CaptionLabel77.Font = null;
			CaptionLabel77.ForeColor = Color.Fuchsia;
			CaptionLabel77.Name = StringResourceDecoder.GetResourceString(92444406, 902661675, 432899187);
			toolTip.SetToolTip(CaptionLabel77, resources.GetString(StringResourceDecoder.GetResourceString(387527645, 902661645, 432899139)));
			// CaptionLabel78
			CaptionLabel78.AccessibleDescription = null;
			CaptionLabel78.AccessibleName = null;
			resources.ApplyResources(CaptionLabel78, StringResourceDecoder.GetResourceString(1920552146, 902661759, 432899187));
			CaptionLabel78.Font = null;
			CaptionLabel78.ForeColor = Color.Fuchsia;
			CaptionLabel78.Name = StringResourceDecoder.GetResourceString(568378424, 902661713, 432899187);
			toolTip.SetToolTip(CaptionLabel78, resources.GetString(StringResourceDecoder.GetResourceString(1171727702, 902661811, 432899139)));
			// StatusLabel
			StatusLabel.AccessibleDescription = null;
			StatusLabel.AccessibleName = null;
			resources.ApplyResources(StatusLabel, StringResourceDecoder.GetResourceString(698548902, 902661797, 432899187));
			StatusLabel.Font = null;
			StatusLabel.ForeColor = Color.Fuchsia;
			StatusLabel.Name = StringResourceDecoder.GetResourceString(1590426137, 902661783, 432899187);
			toolTip.SetToolTip(StatusLabel, resources.GetString(StringResourceDecoder.GetResourceString(1008400046, 902661881, 432899139)));
			// CaptionLabel75
			CaptionLabel75.AccessibleDescription = null;
			CaptionLabel75.AccessibleName = null;
			resources.ApplyResources(CaptionLabel75, StringResourceDecoder.GetResourceString(1877249665, 902661869, 432899189));
			CaptionLabel75.Font = null;
			CaptionLabel75.ForeColor = Color.Fuchsia;
			CaptionLabel75.Name = StringResourceDecoder.GetResourceString(1017834334, 902661825, 432899189);
			toolTip.SetToolTip(CaptionLabel75, resources.GetString(StringResourceDecoder.GetResourceString(1041912285, 902661925, 432899141)));
			// CaptionLabel74
			CaptionLabel74.AccessibleDescription = null;
			CaptionLabel74.AccessibleName = null;
			resources.ApplyResources(CaptionLabel74, StringResourceDecoder.GetResourceString(1686504648, 902661909, 432899185));
			CaptionLabel74.Font = null;
			CaptionLabel74.ForeColor = Color.Fuchsia;
			CaptionLabel74.Name = StringResourceDecoder.GetResourceString(1352125819, 902661893, 432899185);
			toolTip.SetToolTip(CaptionLabel74, resources.GetString(StringResourceDecoder.GetResourceString(645796879, 902661989, 432899137)));
			// CaptionLabel52
			CaptionLabel52.AccessibleDescription = null;
			CaptionLabel52.AccessibleName = null;
			resources.ApplyResources(CaptionLabel52, StringResourceDecoder.GetResourceString(12566900, 902661973, 432899185));
			CaptionLabel52.Font = null;
			CaptionLabel52.ForeColor = Color.Fuchsia;
			CaptionLabel52.Name = StringResourceDecoder.GetResourceString(948645875, 902661957, 432899185);
			toolTip.SetToolTip(CaptionLabel52, resources.GetString(StringResourceDecoder.GetResourceString(633275189, 902662053, 432899137)));
			// CaptionLabel69
			CaptionLabel69.AccessibleDescription = null;
			CaptionLabel69.AccessibleName = null;
			resources.ApplyResources(CaptionLabel69, StringResourceDecoder.GetResourceString(954191223, 902662037, 432899185));
			CaptionLabel69.Font = null;
			CaptionLabel69.ForeColor = Color.Fuchsia;
			CaptionLabel69.Name = StringResourceDecoder.GetResourceString(29361935, 902662021, 432899185);
			toolTip.SetToolTip(CaptionLabel69, resources.GetString(StringResourceDecoder.GetResourceString(2127410267, 902662117, 432899137)));
			// CaptionLabel68
			CaptionLabel68.AccessibleDescription = null;
			CaptionLabel68.AccessibleName = null;
			resources.ApplyResources(CaptionLabel68, StringResourceDecoder.GetResourceString(1023775603, 902662101, 432899185));
			CaptionLabel68.Font = null;
			CaptionLabel68.ForeColor = Color.Fuchsia;
			CaptionLabel68.Name = StringResourceDecoder.GetResourceString(1312175903, 902662085, 432899185);
			toolTip.SetToolTip(CaptionLabel68, resources.GetString(StringResourceDecoder.GetResourceString(1553508862, 902660133, 432899137)));
			// CaptionLabel53
			CaptionLabel53.AccessibleDescription = null;
			CaptionLabel53.AccessibleName = null;
			resources.ApplyResources(CaptionLabel53, StringResourceDecoder.GetResourceString(619187451, 902660117, 432899185));
			CaptionLabel53.Font = null;
			CaptionLabel53.ForeColor = Color.Fuchsia;
			CaptionLabel53.Name = StringResourceDecoder.GetResourceString(637117926, 902660101, 432899185);
			toolTip.SetToolTip(CaptionLabel53, resources.GetString(StringResourceDecoder.GetResourceString(1504263256, 902660197, 432899137)));
			// CaptionLabel67
			CaptionLabel67.AccessibleDescription = null;
			CaptionLabel67.AccessibleName = null;
			resources.ApplyResources(CaptionLabel67, StringResourceDecoder.GetResourceString(1914926448, 902660181, 432899185));
			CaptionLabel67.Font = null;
			CaptionLabel67.ForeColor = Color.Fuchsia;
			CaptionLabel67.Name = StringResourceDecoder.GetResourceString(1938061522, 902660165, 432899185);
			toolTip.SetToolTip(CaptionLabel67, resources.GetString(StringResourceDecoder.GetResourceString(1455224362, 902660261, 432899137)));
			// CaptionLabel54
			CaptionLabel54.AccessibleDescription = null;
			CaptionLabel54.AccessibleName = null;
			resources.ApplyResources(CaptionLabel54, StringResourceDecoder.GetResourceString(2123862656, 902660245, 432899185));
			CaptionLabel54.Font = null;
			CaptionLabel54.ForeColor = Color.Fuchsia;
			CaptionLabel54.Name = StringResourceDecoder.GetResourceString(1600888124, 902660229, 432899185);
			toolTip.SetToolTip(CaptionLabel54, resources.GetString(StringResourceDecoder.GetResourceString(1422776325, 902660325, 432899137)));
			// CaptionLabel51
			CaptionLabel51.AccessibleDescription = null;
			CaptionLabel51.AccessibleName = null;
			resources.ApplyResources(CaptionLabel51, StringResourceDecoder.GetResourceString(1334967363, 902660309, 432899185));
			CaptionLabel51.Font = null;
			CaptionLabel51.ForeColor = Color.Fuchsia;
			CaptionLabel51.Name = StringResourceDecoder.GetResourceString(1489282720, 902660293, 432899185);
			toolTip.SetToolTip(CaptionLabel51, resources.GetString(StringResourceDecoder.GetResourceString(1324442650, 902660389, 432899137)));
			// detailsGroupBox
			detailsGroupBox.AccessibleDescription = null;
			detailsGroupBox.AccessibleName = null;
			resources.ApplyResources(detailsGroupBox, StringResourceDecoder.GetResourceString(1876088688, 902660375, 432899187));
			detailsGroupBox.BackColor = Color.FromArgb(255, 240, 210);
			detailsGroupBox.BackgroundImage = null;
			detailsGroupBox.Controls.Add(enabledCheckBox);
			detailsGroupBox.Controls.Add(ActionButton08);
			detailsGroupBox.Controls.Add(RemarksTextBox);
			detailsGroupBox.Controls.Add(CaptionLabel73);
			detailsGroupBox.Controls.Add(PaymentDatePicker);
			detailsGroupBox.Name = StringResourceDecoder.GetResourceString(1561013801, 902660361, 432899187);
			detailsGroupBox.TabStop = false;
			toolTip.SetToolTip(detailsGroupBox, resources.GetString(StringResourceDecoder.GetResourceString(412192205, 902660459, 432899139)));
			// enabledCheckBox
			enabledCheckBox.AccessibleDescription = null;
			enabledCheckBox.AccessibleName = null;
			resources.ApplyResources(enabledCheckBox, StringResourceDecoder.GetResourceString(494360528, 902660419, 432899193));
			enabledCheckBox.BackgroundImage = null;
			enabledCheckBox.ForeColor = Color.Red;
			enabledCheckBox.Name = StringResourceDecoder.GetResourceString(319054288, 902660539, 432899193);
			toolTip.SetToolTip(enabledCheckBox, resources.GetString(StringResourceDecoder.GetResourceString(533030176, 902660483, 432899145)));
			enabledCheckBox.UseVisualStyleBackColor = true;
			// ActionButton08
			ActionButton08.AccessibleDescription = null;
			ActionButton08.AccessibleName = null;
			resources.ApplyResources(ActionButton08, StringResourceDecoder.GetResourceString(1592111335, 902660579, 432899137));
			ActionButton08.BackgroundImage = null;
			ActionButton08.Font = null;
			ActionButton08.Name = StringResourceDecoder.GetResourceString(1275021339, 902660547, 432899137);
			toolTip.SetToolTip(ActionButton08, resources.GetString(StringResourceDecoder.GetResourceString(1290809685, 902660627, 432899153)));
			ActionButton08.UseVisualStyleBackColor = true;
			ActionButton08.Click += new EventHandler(OnSaveAndPrintClick);
			// gridContextMenu
			gridContextMenu.AccessibleDescription = null;
			gridContextMenu.AccessibleName = null;
			resources.ApplyResources(gridContextMenu, StringResourceDecoder.GetResourceString(6406419, 902660729, 432899143));
			gridContextMenu.BackgroundImage = null;
			gridContextMenu.Font = null;
			gridContextMenu.Items.AddRange(new ToolStripItem[] {
				contextMenuItem02,
				menuItem01,
				contextSeparator01,
				menuItem02,
				contextSeparator02,
				contextMenuItem01 });
			gridContextMenu.Name = StringResourceDecoder.GetResourceString(710981316, 902660703, 432899143);
			toolTip.SetToolTip(gridContextMenu, resources.GetString(StringResourceDecoder.GetResourceString(1261103756, 902660757, 432899159)));
			// contextMenuItem02
			contextMenuItem02.AccessibleDescription = null;
			contextMenuItem02.AccessibleName = null;
			resources.ApplyResources(contextMenuItem02, StringResourceDecoder.GetResourceString(1801895851, 902660747, 432899191));
			contextMenuItem02.BackgroundImage = null;
			contextMenuItem02.Name = StringResourceDecoder.GetResourceString(393006695, 902660833, 432899191);
			contextMenuItem02.ShortcutKeyDisplayString = null;
			contextMenuItem02.Click += new EventHandler(ConfirmAndSaveWithStatusOne);
			// menuItem01
			menuItem01.AccessibleDescription = null;
			menuItem01.AccessibleName = null;
			resources.ApplyResources(menuItem01, StringResourceDecoder.GetResourceString(861802440, 902660825, 432899193));
			menuItem01.BackgroundImage = null;
			menuItem01.Name = StringResourceDecoder.GetResourceString(1781201901, 902660913, 432899193);
			menuItem01.ShortcutKeyDisplayString = null;
			menuItem01.Click += new EventHandler(ConfirmAndSaveWithStatusTwo);
			// contextSeparator01
			contextSeparator01.AccessibleDescription = null;
			contextSeparator01.AccessibleName = null;
			resources.ApplyResources(contextSeparator01, StringResourceDecoder.GetResourceString(1702196882, 902660887, 432899143));
			contextSeparator01.Name = StringResourceDecoder.GetResourceString(1623684154, 902660989, 432899143);
			// menuItem02
			menuItem02.AccessibleDescription = null;
			menuItem02.AccessibleName = null;
			resources.ApplyResources(menuItem02, StringResourceDecoder.GetResourceString(1457044986, 902660949, 432899193));
			menuItem02.BackgroundImage = null;
			menuItem02.Name = StringResourceDecoder.GetResourceString(41717385, 902660941, 432899193);
			menuItem02.ShortcutKeyDisplayString = null;
			menuItem02.Click += new EventHandler(ConfirmAndSaveWithStatusThree);
			// contextSeparator02
			contextSeparator02.AccessibleDescription = null;
			contextSeparator02.AccessibleName = null;
			resources.ApplyResources(contextSeparator02, StringResourceDecoder.GetResourceString(356016513, 902661011, 432899143));
			contextSeparator02.Name = StringResourceDecoder.GetResourceString(1169194461, 902661113, 432899143);
			// contextMenuItem01
			contextMenuItem01.AccessibleDescription = null;
			contextMenuItem01.AccessibleName = null;
			resources.ApplyResources(contextMenuItem01, StringResourceDecoder.GetResourceString(247988620, 902661075, 432899195));
			contextMenuItem01.BackgroundImage = null;
			contextMenuItem01.Name = StringResourceDecoder.GetResourceString(2067726197, 902661069, 432899195);
			contextMenuItem01.ShortcutKeyDisplayString = null;
			contextMenuItem01.Click += new EventHandler(SelectSecondPage);
			// ActionButton07
			ActionButton07.AccessibleDescription = null;
			ActionButton07.AccessibleName = null;
			resources.ApplyResources(ActionButton07, StringResourceDecoder.GetResourceString(562227127, 902667303, 432899195));
			ActionButton07.BackgroundImage = null;
			ActionButton07.ForeColor = Color.Blue;
			ActionButton07.Name = StringResourceDecoder.GetResourceString(2053314822, 902667265, 432899195);
			toolTip.SetToolTip(ActionButton07, resources.GetString(StringResourceDecoder.GetResourceString(1062521546, 902667371, 432899147)));
			ActionButton07.UseVisualStyleBackColor = true;
			ActionButton07.Click += new EventHandler(ShowHelp);
			// AllotmentCheck
			AllotmentCheck.AccessibleDescription = null;
			AllotmentCheck.AccessibleName = null;
			resources.ApplyResources(AllotmentCheck, StringResourceDecoder.GetResourceString(1547967493, 902667329, 432899191));
			AllotmentCheck.BackgroundImage = null;
			AllotmentCheck.Name = StringResourceDecoder.GetResourceString(2014866477, 902667447, 432899191);
			toolTip.SetToolTip(AllotmentCheck, resources.GetString(StringResourceDecoder.GetResourceString(1256634147, 902667421, 432899143)));
			AllotmentCheck.UseVisualStyleBackColor = true;
			// confirmedCheck
			confirmedCheck.AccessibleDescription = null;
			confirmedCheck.AccessibleName = null;
			resources.ApplyResources(confirmedCheck, StringResourceDecoder.GetResourceString(29854816, 902667403, 432899183));
			confirmedCheck.BackgroundImage = null;
			confirmedCheck.Name = StringResourceDecoder.GetResourceString(1369645084, 902667513, 432899183);
			toolTip.SetToolTip(confirmedCheck, resources.GetString(StringResourceDecoder.GetResourceString(1560694136, 902667479, 432899199)));
			confirmedCheck.UseVisualStyleBackColor = true;
			confirmedCheck.CheckedChanged += new EventHandler(UpdateFlaggedColor);
			// ActionButton05
			ActionButton05.AccessibleDescription = null;
			ActionButton05.AccessibleName = null;
			resources.ApplyResources(ActionButton05, StringResourceDecoder.GetResourceString(1343830314, 902667461, 432899183));
			ActionButton05.BackgroundImage = null;
			ActionButton05.Font = null;
			ActionButton05.Image = IxvaTo.Properties.Resources.trash;
			ActionButton05.Name = StringResourceDecoder.GetResourceString(1499478635, 902667571, 432899183);
			toolTip.SetToolTip(ActionButton05, resources.GetString(StringResourceDecoder.GetResourceString(716030027, 902667537, 432899199)));
			ActionButton05.UseVisualStyleBackColor = true;
			ActionButton05.Click += new EventHandler(OnConfirmClick);
			// addRoomButton
			addRoomButton.AccessibleDescription = null;
			addRoomButton.AccessibleName = null;
			resources.ApplyResources(addRoomButton, StringResourceDecoder.GetResourceString(1361940882, 902667525, 432899189));
			addRoomButton.BackgroundImage = null;
			addRoomButton.Name = StringResourceDecoder.GetResourceString(1552461465, 902667641, 432899189);
			toolTip.SetToolTip(addRoomButton, resources.GetString(StringResourceDecoder.GetResourceString(591652538, 902667613, 432899141)));
			addRoomButton.UseVisualStyleBackColor = true;
			addRoomButton.Click += new EventHandler(OnMealsClick);
			// ActionButton04
			ActionButton04.AccessibleDescription = null;
			ActionButton04.AccessibleName = null;
			resources.ApplyResources(ActionButton04, StringResourceDecoder.GetResourceString(375577798, 902667707, 432899199));
			ActionButton04.BackgroundImage = null;
			ActionButton04.Font = null;
			ActionButton04.Name = StringResourceDecoder.GetResourceString(2118038668, 902667673, 432899199);
			toolTip.SetToolTip(ActionButton04, resources.GetString(StringResourceDecoder.GetResourceString(581566993, 902667751, 432899151)));
			ActionButton04.UseVisualStyleBackColor = true;
			ActionButton04.Click += new EventHandler(SelectGroupPrice);
			// searchButton
			searchButton.AccessibleDescription = null;
			searchButton.AccessibleName = null;
			resources.ApplyResources(searchButton, StringResourceDecoder.GetResourceString(1670688844, 902667733, 432899183));
			searchButton.BackgroundImage = null;
			searchButton.Name = StringResourceDecoder.GetResourceString(1954331639, 902667715, 432899183);
			toolTip.SetToolTip(searchButton, resources.GetString(StringResourceDecoder.GetResourceString(1585188843, 902667809, 432899199)));
			searchButton.UseVisualStyleBackColor = true;
			searchButton.Click += new EventHandler(OnDeleteClick);
			// printButton
			printButton.AccessibleDescription = null;
			printButton.AccessibleName = null;
			resources.ApplyResources(printButton, StringResourceDecoder.GetResourceString(955747968, 902667795, 432899187));
			printButton.BackgroundImage = null;
			printButton.Name = StringResourceDecoder.GetResourceString(801831175, 902667781, 432899187);
			toolTip.SetToolTip(printButton, resources.GetString(StringResourceDecoder.GetResourceString(1905580076, 902667879, 432899139)));
			printButton.UseVisualStyleBackColor = true;
			printButton.Click += new EventHandler(this.EditSelectedClient);
			// removeRoomButton
			removeRoomButton.AccessibleDescription = null;
			removeRoomButton.AccessibleName = null;
			resources.ApplyResources(removeRoomButton, StringResourceDecoder.GetResourceString(1975351712, 902667863, 432899185));
			removeRoomButton.BackgroundImage = null;
			removeRoomButton.Name = StringResourceDecoder.GetResourceString(946574398, 902667847, 432899185);
			toolTip.SetToolTip(removeRoomButton, resources.GetString(StringResourceDecoder.GetResourceString(1754709968, 902667943, 432899137)));
			removeRoomButton.UseVisualStyleBackColor = true;
			removeRoomButton.Click += new EventHandler(EditClient);
			// InputBox16
			InputBox16.AccessibleDescription = null;
			InputBox16.AccessibleName = null;
			resources.ApplyResources(InputBox16, StringResourceDecoder.GetResourceString(390722550, 902667933, 432899191));
			InputBox16.BackColor = SystemColors.Window;
			InputBox16.BackgroundImage = null;
			InputBox16.Name = StringResourceDecoder.GetResourceString(1593347024, 902668019, 432899191);
			toolTip.SetToolTip(InputBox16, resources.GetString(StringResourceDecoder.GetResourceString(1954979497, 902667993, 432899143)));
			InputBox16.TextChanged += new EventHandler(onGuestChanged);
			InputBox16.Click += new EventHandler(SelectAllText);
			InputBox16.KeyPress += new KeyPressEventHandler(DigitsOnlyKeyPress);
			// optionsGroupBox
			optionsGroupBox.AccessibleDescription = null;
			optionsGroupBox.AccessibleName = null;
			resources.ApplyResources(optionsGroupBox, StringResourceDecoder.GetResourceString(1616251061, 902667979, 432899187));
			optionsGroupBox.BackColor = Color.FromArgb(230, 255, 230);
			optionsGroupBox.BackgroundImage = null;
			optionsGroupBox.Controls.Add(CaptionLabel109);
			optionsGroupBox.Controls.Add(helpLinkLabel);
			optionsGroupBox.Controls.Add(InputBox14);
			optionsGroupBox.Controls.Add(searchButton);
			optionsGroupBox.Controls.Add(CaptionLabel06);
			optionsGroupBox.Controls.Add(printButton);
			optionsGroupBox.Controls.Add(removeRoomButton);
			optionsGroupBox.Controls.Add(ReservationsGrid);
			optionsGroupBox.Controls.Add(EmailTextBox);
			optionsGroupBox.Controls.Add(InputBox07);
			optionsGroupBox.Controls.Add(ClientNameTextBox);
			optionsGroupBox.Controls.Add(CaptionLabel81);
			optionsGroupBox.Controls.Add(CaptionLabel79);
			optionsGroupBox.Controls.Add(CaptionLabel80);
			optionsGroupBox.Name = StringResourceDecoder.GetResourceString(134177900, 902668093, 432899187);
			optionsGroupBox.TabStop = false;
			toolTip.SetToolTip(optionsGroupBox, resources.GetString(StringResourceDecoder.GetResourceString(1232897508, 902668063, 432899139)));
			// CaptionLabel109
			CaptionLabel109.AccessibleDescription = null;
			CaptionLabel109.AccessibleName = null;
			resources.ApplyResources(CaptionLabel109, StringResourceDecoder.GetResourceString(729516240, 902668129, 432899139));
			CaptionLabel109.BackColor = Color.White;
			CaptionLabel109.ForeColor = Color.Blue;
			CaptionLabel109.Name = StringResourceDecoder.GetResourceString(994339834, 902668099, 432899139);
			toolTip.SetToolTip(CaptionLabel109, resources.GetString(StringResourceDecoder.GetResourceString(1963195674, 902668181, 432899155)));
			// helpLinkLabel
			helpLinkLabel.AccessibleDescription = null;
			helpLinkLabel.AccessibleName = null;
			resources.ApplyResources(helpLinkLabel, StringResourceDecoder.GetResourceString(1961078646, 902668163, 432899183));
			helpLinkLabel.Name = StringResourceDecoder.GetResourceString(509137636, 902668273, 432899183);
			helpLinkLabel.TabStop = true;
			toolTip.SetToolTip(helpLinkLabel, resources.GetString(StringResourceDecoder.GetResourceString(804118973, 902668271, 432899199)));
			helpLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OnWebsiteLinkClicked);
			// InputBox14
			InputBox14.AccessibleDescription = null;
			InputBox14.AccessibleName = null;
			resources.ApplyResources(InputBox14, StringResourceDecoder.GetResourceString(1908497426, 902668253, 432899183));
			InputBox14.BackgroundImage = null;
			InputBox14.Name = StringResourceDecoder.GetResourceString(924456859, 902668235, 432899183);
			toolTip.SetToolTip(InputBox14, resources.GetString(StringResourceDecoder.GetResourceString(1259940671, 902666281, 432899199)));
			// EmailTextBox
			EmailTextBox.AccessibleDescription = null;
			EmailTextBox.AccessibleName = null;
			resources.ApplyResources(EmailTextBox, StringResourceDecoder.GetResourceString(1164316316, 902666267, 432899187));
			EmailTextBox.BackgroundImage = null;
			EmailTextBox.Name = StringResourceDecoder.GetResourceString(1509229090, 902666253, 432899187);
			toolTip.SetToolTip(EmailTextBox, resources.GetString(StringResourceDecoder.GetResourceString(1203584259, 902666351, 432899139)));
			// InputBox07
			InputBox07.AccessibleDescription = null;
			InputBox07.AccessibleName = null;
			resources.ApplyResources(InputBox07, StringResourceDecoder.GetResourceString(1716982520, 902666333, 432899183));
			InputBox07.BackColor = Color.FromArgb(230, 255, 230);
			InputBox07.BackgroundImage = null;
			InputBox07.Name = StringResourceDecoder.GetResourceString(1708849819, 902666315, 432899183);
			InputBox07.ReadOnly = true;
			toolTip.SetToolTip(InputBox07, resources.GetString(StringResourceDecoder.GetResourceString(256351219, 902666409, 432899199)));
			// ClientNameTextBox
			ClientNameTextBox.AccessibleDescription = null;
			ClientNameTextBox.AccessibleName = null;
			resources.ApplyResources(ClientNameTextBox, StringResourceDecoder.GetResourceString(919917217, 902666397, 432899189));
			ClientNameTextBox.BackgroundImage = null;
			ClientNameTextBox.Name = StringResourceDecoder.GetResourceString(1981665883, 902666481, 432899189);
			toolTip.SetToolTip(ClientNameTextBox, resources.GetString(StringResourceDecoder.GetResourceString(968864419, 902666453, 432899141)));
			ClientNameTextBox.TextChanged += new EventHandler(OnSearchTextChanged);
			ClientNameTextBox.Leave += new EventHandler(HideSearchMenu);
			// CaptionLabel81
			CaptionLabel81.AccessibleDescription = null;
			CaptionLabel81.AccessibleName = null;
			resources.ApplyResources(CaptionLabel81, StringResourceDecoder.GetResourceString(885655495, 902666433, 432899181));
			CaptionLabel81.Name = StringResourceDecoder.GetResourceString(183192762, 902666445, 432899181);
			toolTip.SetToolTip(CaptionLabel81, resources.GetString(StringResourceDecoder.GetResourceString(377565409, 902666537, 432899197)));
			// CaptionLabel79
			CaptionLabel79.AccessibleDescription = null;
			CaptionLabel79.AccessibleName = null;
			resources.ApplyResources(CaptionLabel79, StringResourceDecoder.GetResourceString(1711149781, 902666519, 432899183));
			CaptionLabel79.Name = StringResourceDecoder.GetResourceString(461562913, 902666501, 432899183);
			toolTip.SetToolTip(CaptionLabel79, resources.GetString(StringResourceDecoder.GetResourceString(774594961, 902666595, 432899199)));
			// CaptionLabel80
			CaptionLabel80.AccessibleDescription = null;
			CaptionLabel80.AccessibleName = null;
			resources.ApplyResources(CaptionLabel80, StringResourceDecoder.GetResourceString(1929120944, 902666585, 432899191));
			CaptionLabel80.Name = StringResourceDecoder.GetResourceString(1029260410, 902666575, 432899191);
			toolTip.SetToolTip(CaptionLabel80, resources.GetString(StringResourceDecoder.GetResourceString(1765931866, 902666645, 432899143)));
			// sectionPanel02
			sectionPanel02.AccessibleDescription = null;
			sectionPanel02.AccessibleName = null;
			resources.ApplyResources(sectionPanel02, StringResourceDecoder.GetResourceString(2104262342, 902666625, 432899181));
			sectionPanel02.BackColor = Color.WhiteSmoke;
			sectionPanel02.BackgroundImage = null;
			sectionPanel02.Controls.Add(confirmedCheck);
			sectionPanel02.Controls.Add(AllotmentCheck);
			sectionPanel02.Controls.Add(cancelButton);
			sectionPanel02.Controls.Add(ActionButton05);
			sectionPanel02.Controls.Add(addRoomButton);
			sectionPanel02.Controls.Add(sectionPanel01);
			sectionPanel02.Controls.Add(clientSearchButton);
			sectionPanel02.Controls.Add(ActionButton04);
			sectionPanel02.Controls.Add(ActionButton02);
			sectionPanel02.Controls.Add(splitButton);
			sectionPanel02.Controls.Add(ActionButton09);
			sectionPanel02.Controls.Add(ActionButton03);
			sectionPanel02.Font = null;
			sectionPanel02.Name = StringResourceDecoder.GetResourceString(2007371403, 902666637, 432899181);
			toolTip.SetToolTip(sectionPanel02, resources.GetString(StringResourceDecoder.GetResourceString(1510008524, 902666729, 432899197)));
			// cancelButton
			cancelButton.AccessibleDescription = null;
			cancelButton.AccessibleName = null;
			resources.ApplyResources(cancelButton, StringResourceDecoder.GetResourceString(1629546117, 902666707, 432899179));
			cancelButton.BackgroundImage = null;
			cancelButton.Image = IxvaTo.Properties.Resources.button_ok;
			cancelButton.Name = StringResourceDecoder.GetResourceString(1800066781, 902666717, 432899179);
			toolTip.SetToolTip(cancelButton, resources.GetString(StringResourceDecoder.GetResourceString(1582940927, 902666807, 432899195)));
			cancelButton.UseVisualStyleBackColor = true;
			cancelButton.Click += new EventHandler(SaveReservation);
			// clientSearchButton
			clientSearchButton.AccessibleDescription = null;
			clientSearchButton.AccessibleName = null;
			resources.ApplyResources(clientSearchButton, StringResourceDecoder.GetResourceString(1404651955, 902666793, 432899187));
			clientSearchButton.BackgroundImage = null;
			clientSearchButton.DialogResult = DialogResult.Cancel;
			clientSearchButton.Image = IxvaTo.Properties.Resources.button_cancel;
			clientSearchButton.Name = StringResourceDecoder.GetResourceString(1951195582, 902666779, 432899187);
			toolTip.SetToolTip(clientSearchButton, resources.GetString(StringResourceDecoder.GetResourceString(714399517, 902666877, 432899139)));
			clientSearchButton.UseVisualStyleBackColor = true;
			clientSearchButton.Click += new EventHandler(OnCancelClick);
			// ActionButton02
			ActionButton02.AccessibleDescription = null;
			ActionButton02.AccessibleName = null;
			resources.ApplyResources(ActionButton02, StringResourceDecoder.GetResourceString(417083115, 902666839, 432899195));
			ActionButton02.BackgroundImage = null;
			ActionButton02.Name = StringResourceDecoder.GetResourceString(1338246545, 902666929, 432899195);
			toolTip.SetToolTip(ActionButton02, resources.GetString(StringResourceDecoder.GetResourceString(2033376447, 902666907, 432899147)));
			ActionButton02.UseVisualStyleBackColor = true;
			ActionButton02.Click += new EventHandler(OpenHelpFile);
			// splitButton
			splitButton.AccessibleDescription = null;
			splitButton.AccessibleName = null;
			splitButton.AlwaysDropDown = true;
			resources.ApplyResources(splitButton, StringResourceDecoder.GetResourceString(406372200, 902666997, 432899195));
			splitButton.BackgroundImage = null;
			splitButton.ContextMenuStrip = gridContextMenu;
			splitButton.Font = null;
			splitButton.Name = StringResourceDecoder.GetResourceString(801401463, 902666991, 432899195);
			toolTip.SetToolTip(splitButton, resources.GetString(StringResourceDecoder.GetResourceString(1304052072, 902667065, 432899147)));
			splitButton.UseVisualStyleBackColor = true;
			// ActionButton09
			ActionButton09.AccessibleDescription = null;
			ActionButton09.AccessibleName = null;
			resources.ApplyResources(ActionButton09, StringResourceDecoder.GetResourceString(45528881, 902667055, 432899191));
			ActionButton09.BackgroundImage = null;
			ActionButton09.Font = null;
			ActionButton09.Image = IxvaTo.Properties.Resources.button_history;
			ActionButton09.Name = StringResourceDecoder.GetResourceString(356390961, 902667013, 432899191);
			toolTip.SetToolTip(ActionButton09, resources.GetString(StringResourceDecoder.GetResourceString(481948712, 902667115, 432899143)));
			ActionButton09.UseVisualStyleBackColor = true;
			ActionButton09.Click += new EventHandler(OnShowHistoryClick);
			// ActionButton03
			ActionButton03.AccessibleDescription = null;
			ActionButton03.AccessibleName = null;
			resources.ApplyResources(ActionButton03, StringResourceDecoder.GetResourceString(634221165, 902667103, 432899189));
			ActionButton03.BackgroundImage = null;
			ActionButton03.Font = null;
			ActionButton03.Name = StringResourceDecoder.GetResourceString(1884432554, 902667187, 432899189);
			toolTip.SetToolTip(ActionButton03, resources.GetString(StringResourceDecoder.GetResourceString(1618082312, 902667159, 432899141)));
			ActionButton03.UseVisualStyleBackColor = true;
			ActionButton03.Click += new EventHandler(ShowPriceDays);
			// checkInPicker
			checkInPicker.AccessibleDescription = null;
			checkInPicker.AccessibleName = null;
			resources.ApplyResources(checkInPicker, StringResourceDecoder.GetResourceString(616465191, 902667251, 432899197));
			checkInPicker.BackgroundImage = null;
			checkInPicker.CalendarFont = null;
			checkInPicker.CustomFormat = null;
			checkInPicker.Name = StringResourceDecoder.GetResourceString(1303091185, 902667247, 432899197);
			toolTip.SetToolTip(checkInPicker, resources.GetString(StringResourceDecoder.GetResourceString(2051344173, 902665275, 432899149)));
			checkInPicker.ValueChanged += new EventHandler(onCheckInChanged);
			// checkOutPicker
			checkOutPicker.AccessibleDescription = null;
			checkOutPicker.AccessibleName = null;
			resources.ApplyResources(checkOutPicker, StringResourceDecoder.GetResourceString(392424127, 902665239, 432899197));
			checkOutPicker.BackgroundImage = null;
			checkOutPicker.CalendarFont = null;
			checkOutPicker.CustomFormat = null;
			checkOutPicker.Name = StringResourceDecoder.GetResourceString(174420995, 902665331, 432899197);
			toolTip.SetToolTip(checkOutPicker, resources.GetString(StringResourceDecoder.GetResourceString(614260188, 902665311, 432899149)));
			checkOutPicker.ValueChanged += new EventHandler(onCheckOutChanged);
			// optionGroup01
			optionGroup01.AccessibleDescription = null;
			optionGroup01.AccessibleName = null;
			resources.ApplyResources(optionGroup01, StringResourceDecoder.GetResourceString(1517451304, 902665393, 432899187));
			optionGroup01.BackColor = Color.FromArgb(255, 240, 210);
			optionGroup01.BackgroundImage = null;
			optionGroup01.Controls.Add(ActionButton14);
			optionGroup01.Controls.Add(ActionButton13);
			optionGroup01.Controls.Add(ActionButton10);
			optionGroup01.Controls.Add(CaptionLabel87);
			optionGroup01.Controls.Add(CaptionLabel09);
			optionGroup01.Controls.Add(lateCheckoutPicker);
			optionGroup01.Controls.Add(ActionButton07);
			optionGroup01.Controls.Add(statusListBox);
			optionGroup01.Controls.Add(RoomCaptionLabel);
			optionGroup01.Name = StringResourceDecoder.GetResourceString(1577846558, 902665379, 432899187);
			optionGroup01.TabStop = false;
			toolTip.SetToolTip(optionGroup01, resources.GetString(StringResourceDecoder.GetResourceString(613735815, 902665349, 432899139)));
			// ActionButton14
			ActionButton14.AccessibleDescription = null;
			ActionButton14.AccessibleName = null;
			resources.ApplyResources(ActionButton14, StringResourceDecoder.GetResourceString(1285271925, 902665463, 432899187));
			ActionButton14.BackgroundImage = null;
			ActionButton14.Font = null;
			ActionButton14.Image = IxvaTo.Properties.Resources.button_ok;
			ActionButton14.Name = StringResourceDecoder.GetResourceString(90988440, 902665449, 432899187);
			toolTip.SetToolTip(ActionButton14, resources.GetString(StringResourceDecoder.GetResourceString(1456931859, 902665419, 432899139)));
			ActionButton14.UseVisualStyleBackColor = true;
			ActionButton14.Click += new EventHandler(OnStatusThreeClick);
			// ActionButton13
			ActionButton13.AccessibleDescription = null;
			ActionButton13.AccessibleName = null;
			resources.ApplyResources(ActionButton13, StringResourceDecoder.GetResourceString(157420437, 902665505, 432899191));
			ActionButton13.BackgroundImage = null;
			ActionButton13.Font = null;
			ActionButton13.Image = IxvaTo.Properties.Resources.button_ok;
			ActionButton13.Name = StringResourceDecoder.GetResourceString(1581341977, 902665495, 432899191);
			toolTip.SetToolTip(ActionButton13, resources.GetString(StringResourceDecoder.GetResourceString(1108918899, 902665597, 432899143)));
			ActionButton13.UseVisualStyleBackColor = true;
			ActionButton13.Click += new EventHandler(OnStatusFourClick);
			// ActionButton10
			ActionButton10.AccessibleDescription = null;
			ActionButton10.AccessibleName = null;
			resources.ApplyResources(ActionButton10, StringResourceDecoder.GetResourceString(252999137, 902665579, 432899183));
			ActionButton10.BackgroundImage = null;
			ActionButton10.Font = null;
			ActionButton10.Name = StringResourceDecoder.GetResourceString(433634398, 902665561, 432899183);
			toolTip.SetToolTip(ActionButton10, resources.GetString(StringResourceDecoder.GetResourceString(938175963, 902665655, 432899199)));
			ActionButton10.UseVisualStyleBackColor = true;
			ActionButton10.Click += new EventHandler(LoadDefaultsFromAdmin);
			// CaptionLabel87
			CaptionLabel87.AccessibleDescription = null;
			CaptionLabel87.AccessibleName = null;
			resources.ApplyResources(CaptionLabel87, StringResourceDecoder.GetResourceString(717626081, 902665625, 432899139));
			CaptionLabel87.Name = StringResourceDecoder.GetResourceString(426627091, 902665723, 432899139);
			toolTip.SetToolTip(CaptionLabel87, resources.GetString(StringResourceDecoder.GetResourceString(76565012, 902665677, 432899155)));
			// lateCheckoutPicker
			lateCheckoutPicker.AccessibleDescription = null;
			lateCheckoutPicker.AccessibleName = null;
			resources.ApplyResources(lateCheckoutPicker, StringResourceDecoder.GetResourceString(1924837802, 902665763, 432899191));
			lateCheckoutPicker.BackgroundImage = null;
			lateCheckoutPicker.CalendarFont = null;
			lateCheckoutPicker.Checked = false;
			lateCheckoutPicker.CustomFormat = null;
			lateCheckoutPicker.Name = StringResourceDecoder.GetResourceString(1170530082, 902665753, 432899191);
			lateCheckoutPicker.ShowCheckBox = true;
			toolTip.SetToolTip(lateCheckoutPicker, resources.GetString(StringResourceDecoder.GetResourceString(857689337, 902665855, 432899143)));
			lateCheckoutPicker.ValueChanged += new EventHandler(OnDateChanged);
			// optionGroup02
			optionGroup02.AccessibleDescription = null;
			optionGroup02.AccessibleName = null;
			resources.ApplyResources(optionGroup02, StringResourceDecoder.GetResourceString(241644242, 902665809, 432899187));
			optionGroup02.BackColor = Color.FromArgb(240, 233, 240);
			optionGroup02.BackgroundImage = null;
			optionGroup02.Controls.Add(nightsNumeric);
			optionGroup02.Controls.Add(CaptionLabel34);
			optionGroup02.Controls.Add(checkOutPicker);
			optionGroup02.Controls.Add(ClientCaptionLabel);
			optionGroup02.Controls.Add(checkInPicker);
			optionGroup02.Controls.Add(CaptionLabel35);
			optionGroup02.Name = StringResourceDecoder.GetResourceString(32235866, 902665795, 432899187);
			optionGroup02.TabStop = false;
			toolTip.SetToolTip(optionGroup02, resources.GetString(StringResourceDecoder.GetResourceString(1891874566, 902665893, 432899139)));
			// nightsNumeric
			nightsNumeric.AccessibleDescription = null;
			nightsNumeric.AccessibleName = null;
			resources.ApplyResources(nightsNumeric, StringResourceDecoder.GetResourceString(868157338, 902665873, 432899181));
			nightsNumeric.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
			nightsNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			nightsNumeric.Name = StringResourceDecoder.GetResourceString(88510308, 902665885, 432899181);
			toolTip.SetToolTip(nightsNumeric, resources.GetString(StringResourceDecoder.GetResourceString(30617400, 902665977, 432899197)));
			nightsNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
			nightsNumeric.ValueChanged += new EventHandler(onNightsChanged);
			// CaptionLabel91
			CaptionLabel91.AccessibleDescription = null;
			CaptionLabel91.AccessibleName = null;
			resources.ApplyResources(CaptionLabel91, StringResourceDecoder.GetResourceString(1007324567, 902665957, 432899181));
			CaptionLabel91.Name = StringResourceDecoder.GetResourceString(916779481, 902665937, 432899181);
			toolTip.SetToolTip(CaptionLabel91, resources.GetString(StringResourceDecoder.GetResourceString(1391785757, 902665933, 432899197)));
			// CaptionLabel93
			CaptionLabel93.AccessibleDescription = null;
			CaptionLabel93.AccessibleName = null;
			resources.ApplyResources(CaptionLabel93, StringResourceDecoder.GetResourceString(829397088, 902666041, 432899181));
			CaptionLabel93.Name = StringResourceDecoder.GetResourceString(443097424, 902666021, 432899181);
			toolTip.SetToolTip(CaptionLabel93, resources.GetString(StringResourceDecoder.GetResourceString(2071685007, 902665985, 432899197)));
			// CaptionLabel92
			CaptionLabel92.AccessibleDescription = null;
			CaptionLabel92.AccessibleName = null;
			resources.ApplyResources(CaptionLabel92, StringResourceDecoder.GetResourceString(684769598, 902665999, 432899183));
			CaptionLabel92.Name = StringResourceDecoder.GetResourceString(944048212, 902666109, 432899183);
			toolTip.SetToolTip(CaptionLabel92, resources.GetString(StringResourceDecoder.GetResourceString(1643751720, 902666075, 432899199)));
			// CaptionLabel94
			CaptionLabel94.AccessibleDescription = null;
			CaptionLabel94.AccessibleName = null;
			resources.ApplyResources(CaptionLabel94, StringResourceDecoder.GetResourceString(1273262672, 902666063, 432899189));
			CaptionLabel94.Name = StringResourceDecoder.GetResourceString(711112535, 902666147, 432899189);
			toolTip.SetToolTip(CaptionLabel94, resources.GetString(StringResourceDecoder.GetResourceString(999866691, 902666119, 432899141)));
			// CaptionLabel95
			CaptionLabel95.AccessibleDescription = null;
			CaptionLabel95.AccessibleName = null;
			resources.ApplyResources(CaptionLabel95, StringResourceDecoder.GetResourceString(1586231863, 902666229, 432899183));
			CaptionLabel95.Name = StringResourceDecoder.GetResourceString(526160030, 902666211, 432899183);
			toolTip.SetToolTip(CaptionLabel95, resources.GetString(StringResourceDecoder.GetResourceString(1101004570, 902666177, 432899199)));
			// CaptionLabel97
			CaptionLabel97.AccessibleDescription = null;
			CaptionLabel97.AccessibleName = null;
			resources.ApplyResources(CaptionLabel97, StringResourceDecoder.GetResourceString(1188979713, 902666191, 432899183));
			CaptionLabel97.Name = StringResourceDecoder.GetResourceString(1533545266, 902664253, 432899183);
			toolTip.SetToolTip(CaptionLabel97, resources.GetString(StringResourceDecoder.GetResourceString(1631826957, 902664219, 432899199)));
			// CaptionLabel96
			CaptionLabel96.AccessibleDescription = null;
			CaptionLabel96.AccessibleName = null;
			resources.ApplyResources(CaptionLabel96, StringResourceDecoder.GetResourceString(1052635763, 902664201, 432899183));
			CaptionLabel96.Name = StringResourceDecoder.GetResourceString(1186048293, 902664311, 432899183);
			toolTip.SetToolTip(CaptionLabel96, resources.GetString(StringResourceDecoder.GetResourceString(1414910713, 902664277, 432899199)));
			// mainTabControl
			mainTabControl.AccessibleDescription = null;
			mainTabControl.AccessibleName = null;
			resources.ApplyResources(mainTabControl, StringResourceDecoder.GetResourceString(436793167, 902664257, 432899181));
			mainTabControl.BackgroundImage = null;
			mainTabControl.Controls.Add(firstTabPage);
			mainTabControl.Controls.Add(secondTabPage);
			mainTabControl.Controls.Add(thirdTabPage);
			mainTabControl.Controls.Add(fourthTabPage);
			mainTabControl.Controls.Add(fifthTabPage);
			mainTabControl.Controls.Add(fourteenthTabPage);
			mainTabControl.Controls.Add(sixthTabPage);
			mainTabControl.Font = null;
			mainTabControl.Name = StringResourceDecoder.GetResourceString(489545398, 902664269, 432899181);
			mainTabControl.SelectedIndex = 0;
			toolTip.SetToolTip(mainTabControl, resources.GetString(StringResourceDecoder.GetResourceString(92452152, 902664361, 432899197)));
			mainTabControl.SelectedIndexChanged += new EventHandler(OnTabSelectedChanged);
			// firstTabPage
			firstTabPage.AccessibleDescription = null;
			firstTabPage.AccessibleName = null;
			resources.ApplyResources(firstTabPage, StringResourceDecoder.GetResourceString(1344662008, 902664345, 432899185));
			firstTabPage.BackColor = Color.Lavender;
			firstTabPage.BackgroundImage = null;
			firstTabPage.Controls.Add(countUpDown);
			firstTabPage.Controls.Add(guaranteePaymentCheckBox);
			firstTabPage.Controls.Add(localPaymentCheck);
			firstTabPage.Controls.Add(CaptionLabel98);
			firstTabPage.Controls.Add(LoadingImage);
			firstTabPage.Controls.Add(CaptionLabel07);
			firstTabPage.Controls.Add(tabPanel01);
			firstTabPage.Controls.Add(CaptionLabel96);
			firstTabPage.Controls.Add(CaptionLabel91);
			firstTabPage.Controls.Add(CaptionLabel13);
			firstTabPage.Controls.Add(CaptionLabel38);
			firstTabPage.Controls.Add(CaptionLabel14);
			firstTabPage.Controls.Add(ActionButton06);
			firstTabPage.Controls.Add(addressTextBox);
			firstTabPage.Controls.Add(ChildrenTextBox);
			firstTabPage.Controls.Add(optionGroup03);
			firstTabPage.Controls.Add(CaptionLabel19);
			firstTabPage.Controls.Add(logoPictureBox);
			firstTabPage.Controls.Add(CaptionLabel20);
			firstTabPage.Controls.Add(CaptionLabel02);
			firstTabPage.Controls.Add(CaptionLabel21);
			firstTabPage.Controls.Add(InfantsTextBox);
			firstTabPage.Controls.Add(clientPictureBox);
			firstTabPage.Controls.Add(CaptionLabel15);
			firstTabPage.Controls.Add(CaptionLabel22);
			firstTabPage.Controls.Add(CaptionLabel18);
			firstTabPage.Controls.Add(CaptionLabel23);
			firstTabPage.Controls.Add(CaptionLabel01);
			firstTabPage.Controls.Add(CaptionLabel28);
			firstTabPage.Controls.Add(CaptionLabel95);
			firstTabPage.Controls.Add(CaptionLabel29);
			firstTabPage.Controls.Add(InputBox04);
			firstTabPage.Controls.Add(CaptionLabel94);
			firstTabPage.Controls.Add(CaptionLabel11);
			firstTabPage.Controls.Add(CaptionLabel92);
			firstTabPage.Controls.Add(basePriceBox);
			firstTabPage.Controls.Add(CaptionLabel93);
			firstTabPage.Controls.Add(CaptionLabel16);
			firstTabPage.Controls.Add(CaptionLabel97);
			firstTabPage.Controls.Add(CaptionLabel27);
			firstTabPage.Controls.Add(CaptionLabel32);
			firstTabPage.Controls.Add(InputBox16);
			firstTabPage.Controls.Add(AdultsTextBox);
			firstTabPage.Controls.Add(CaptionLabel26);
			firstTabPage.Controls.Add(CaptionLabel24);
			firstTabPage.Controls.Add(CaptionLabel25);
			firstTabPage.Controls.Add(averagePriceTextBox);
			firstTabPage.Controls.Add(CaptionLabel05);
			firstTabPage.Controls.Add(CaptionLabel04);
			firstTabPage.Controls.Add(CaptionLabel10);
			firstTabPage.Font = null;
			firstTabPage.Name = StringResourceDecoder.GetResourceString(7102215, 902664329, 432899185);
			toolTip.SetToolTip(firstTabPage, resources.GetString(StringResourceDecoder.GetResourceString(107700465, 902664425, 432899137)));
			// countUpDown
			countUpDown.AccessibleDescription = null;
			countUpDown.AccessibleName = null;
			resources.ApplyResources(countUpDown, StringResourceDecoder.GetResourceString(1708291035, 902664413, 432899189));
			countUpDown.DecimalPlaces = 4;
			countUpDown.Font = null;
			countUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			countUpDown.Name = StringResourceDecoder.GetResourceString(241994115, 902664497, 432899189);
			toolTip.SetToolTip(countUpDown, resources.GetString(StringResourceDecoder.GetResourceString(714770620, 902664469, 432899141)));
			// guaranteePaymentCheckBox
			guaranteePaymentCheckBox.AccessibleDescription = null;
			guaranteePaymentCheckBox.AccessibleName = null;
			resources.ApplyResources(guaranteePaymentCheckBox, StringResourceDecoder.GetResourceString(826063549, 902664461, 432899193));
			guaranteePaymentCheckBox.BackgroundImage = null;
			guaranteePaymentCheckBox.Font = null;
			guaranteePaymentCheckBox.Name = StringResourceDecoder.GetResourceString(1192794639, 902664549, 432899193);
			toolTip.SetToolTip(guaranteePaymentCheckBox, resources.GetString(StringResourceDecoder.GetResourceString(1533113297, 902664525, 432899145)));
			guaranteePaymentCheckBox.UseVisualStyleBackColor = true;
			// localPaymentCheck
			localPaymentCheck.AccessibleDescription = null;
			localPaymentCheck.AccessibleName = null;
			resources.ApplyResources(localPaymentCheck, StringResourceDecoder.GetResourceString(1155804494, 902664617, 432899197));
			localPaymentCheck.BackgroundImage = null;
			localPaymentCheck.Font = null;
			localPaymentCheck.Name = StringResourceDecoder.GetResourceString(717012100, 902664581, 432899197);
			toolTip.SetToolTip(localPaymentCheck, resources.GetString(StringResourceDecoder.GetResourceString(71802915, 902664657, 432899149)));
			localPaymentCheck.UseVisualStyleBackColor = true;
			localPaymentCheck.CheckedChanged += new EventHandler(ToggleExtraFields);
			// CaptionLabel98
			CaptionLabel98.AccessibleDescription = null;
			CaptionLabel98.AccessibleName = null;
			resources.ApplyResources(CaptionLabel98, StringResourceDecoder.GetResourceString(1583945637, 902664655, 432899199));
			CaptionLabel98.ForeColor = Color.Red;
			CaptionLabel98.Name = StringResourceDecoder.GetResourceString(588687448, 902664749, 432899199);
			toolTip.SetToolTip(CaptionLabel98, resources.GetString(StringResourceDecoder.GetResourceString(2118745239, 902664827, 432899151)));
			// LoadingImage
			LoadingImage.AccessibleDescription = null;
			LoadingImage.AccessibleName = null;
			resources.ApplyResources(LoadingImage, StringResourceDecoder.GetResourceString(1108487030, 902664815, 432899189));
			LoadingImage.BackgroundImage = null;
			LoadingImage.Font = null;
			LoadingImage.Image = IxvaTo.Properties.Resources.working;
			LoadingImage.ImageLocation = null;
			LoadingImage.Name = StringResourceDecoder.GetResourceString(385976727, 902664771, 432899189);
			LoadingImage.TabStop = false;
			toolTip.SetToolTip(LoadingImage, resources.GetString(StringResourceDecoder.GetResourceString(753591752, 902664871, 432899141)));
			LoadingImage.UseWaitCursor = true;
			// tabPanel01
			tabPanel01.AccessibleDescription = null;
			tabPanel01.AccessibleName = null;
			resources.ApplyResources(tabPanel01, StringResourceDecoder.GetResourceString(281012122, 902664851, 432899181));
			tabPanel01.BackColor = Color.LightSteelBlue;
			tabPanel01.BackgroundImage = null;
			tabPanel01.Controls.Add(cashRadio);
			tabPanel01.Controls.Add(cardRadio);
			tabPanel01.Controls.Add(packageComboBox);
			tabPanel01.Controls.Add(packageRadio);
			tabPanel01.Font = null;
			tabPanel01.Name = StringResourceDecoder.GetResourceString(111693351, 902664863, 432899181);
			toolTip.SetToolTip(tabPanel01, resources.GetString(StringResourceDecoder.GetResourceString(1572139227, 902664955, 432899197)));
			// logoPictureBox
			logoPictureBox.AccessibleDescription = null;
			logoPictureBox.AccessibleName = null;
			resources.ApplyResources(logoPictureBox, StringResourceDecoder.GetResourceString(376557213, 902664913, 432899191));
			logoPictureBox.BackColor = Color.Black;
			logoPictureBox.BackgroundImage = null;
			logoPictureBox.Font = null;
			logoPictureBox.ImageLocation = null;
			logoPictureBox.Name = StringResourceDecoder.GetResourceString(878934562, 902664903, 432899191);
			logoPictureBox.TabStop = false;
			toolTip.SetToolTip(logoPictureBox, resources.GetString(StringResourceDecoder.GetResourceString(183216804, 902665005, 432899143)));
			// clientPictureBox
			clientPictureBox.AccessibleDescription = null;
			clientPictureBox.AccessibleName = null;
			resources.ApplyResources(clientPictureBox, StringResourceDecoder.GetResourceString(1471501636, 902664963, 432899191));
			clientPictureBox.BackColor = Color.Black;
			clientPictureBox.BackgroundImage = null;
			clientPictureBox.Font = null;
			clientPictureBox.ImageLocation = null;
			clientPictureBox.Name = StringResourceDecoder.GetResourceString(1594380773, 902665081, 432899191);
			clientPictureBox.TabStop = false;
			toolTip.SetToolTip(clientPictureBox, resources.GetString(StringResourceDecoder.GetResourceString(1841955974, 902665055, 432899143)));
			// secondTabPage
			secondTabPage.AccessibleDescription = null;
			secondTabPage.AccessibleName = null;
			resources.ApplyResources(secondTabPage, StringResourceDecoder.GetResourceString(1665451827, 902665141, 432899191));
			secondTabPage.BackColor = Color.Lavender;
			secondTabPage.BackgroundImage = null;
			secondTabPage.Controls.Add(documentsGrid);
			secondTabPage.Controls.Add(mainToolStrip);
			secondTabPage.Font = null;
			secondTabPage.Name = StringResourceDecoder.GetResourceString(941373210, 902665131, 432899191);
			toolTip.SetToolTip(secondTabPage, resources.GetString(StringResourceDecoder.GetResourceString(526620102, 902665201, 432899143)));
			secondTabPage.UseVisualStyleBackColor = true;
			// documentsGrid
			documentsGrid.AccessibleDescription = null;
			documentsGrid.AccessibleName = null;
			documentsGrid.AllowUserToAddRows = false;
			documentsGrid.AllowUserToDeleteRows = false;
			documentsGrid.AllowUserToResizeRows = false;
			resources.ApplyResources(documentsGrid, StringResourceDecoder.GetResourceString(125036535, 902665213, 432899181));
			documentsGrid.BackgroundColor = Color.White;
			documentsGrid.BackgroundImage = null;
			documentsGrid.BorderStyle = BorderStyle.None;
			documentsHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			documentsHeaderStyle.BackColor = SystemColors.Control;
			documentsHeaderStyle.Font = new Font(StringResourceDecoder.GetResourceString(671340459, 902665157, 432899145), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			documentsHeaderStyle.ForeColor = SystemColors.WindowText;
			documentsHeaderStyle.SelectionBackColor = Color.FromArgb(167, 199, 240);
			documentsHeaderStyle.SelectionForeColor = Color.Black;
			documentsHeaderStyle.WrapMode = DataGridViewTriState.True;
			documentsGrid.ColumnHeadersDefaultCellStyle = documentsHeaderStyle;
			documentsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			documentsCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			documentsCellStyle.BackColor = SystemColors.Window;
			documentsCellStyle.Font = new Font(StringResourceDecoder.GetResourceString(2107640972, 902671405, 432899145), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			documentsCellStyle.ForeColor = SystemColors.ControlText;
			documentsCellStyle.SelectionBackColor = Color.FromArgb(167, 199, 240);
			documentsCellStyle.SelectionForeColor = Color.Black;
			documentsCellStyle.WrapMode = DataGridViewTriState.False;
			documentsGrid.DefaultCellStyle = documentsCellStyle;
			documentsGrid.Font = null;
			documentsGrid.MultiSelect = false;
			documentsGrid.Name = StringResourceDecoder.GetResourceString(1939501107, 902671385, 432899181);
			documentsGrid.ReadOnly = true;
			documentsRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			documentsRowHeaderStyle.BackColor = SystemColors.Control;
			documentsRowHeaderStyle.Font = new Font(StringResourceDecoder.GetResourceString(322625352, 902671457, 432899145), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			documentsRowHeaderStyle.ForeColor = SystemColors.WindowText;
			documentsRowHeaderStyle.SelectionBackColor = Color.FromArgb(167, 199, 240);
			documentsRowHeaderStyle.SelectionForeColor = Color.Black;
			documentsRowHeaderStyle.WrapMode = DataGridViewTriState.True;
			documentsGrid.RowHeadersDefaultCellStyle = documentsRowHeaderStyle;
			documentsGrid.RowHeadersVisible = false;
			documentsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			toolTip.SetToolTip(documentsGrid, resources.GetString(StringResourceDecoder.GetResourceString(1534987127, 902671453, 432899197)));
			documentsGrid.DoubleClick += new EventHandler(OnEditDocumentClick);
			// mainToolStrip
			mainToolStrip.AccessibleDescription = null;
			mainToolStrip.AccessibleName = null;
			resources.ApplyResources(mainToolStrip, StringResourceDecoder.GetResourceString(2094081142, 902671541, 432899193));
			mainToolStrip.BackColor = Color.LightSteelBlue;
			mainToolStrip.BackgroundImage = null;
			mainToolStrip.Font = null;
			mainToolStrip.Items.AddRange(new ToolStripItem[] {
				toolStripSplitButton01,
				toolStripSeparator01,
				toolStripSplitButton02,
				toolStripSeparator02,
				toolStripSplitButton03,
				toolStripSeparator03,
				toolStripButton02,
				toolStripSeparator04,
				toolStripButton01 });
			mainToolStrip.Name = StringResourceDecoder.GetResourceString(2124342341, 902671533, 432899193);
			mainToolStrip.RenderMode = ToolStripRenderMode.Professional;
			toolTip.SetToolTip(mainToolStrip, resources.GetString(StringResourceDecoder.GetResourceString(669751468, 902671605, 432899145)));
			// toolStripSplitButton01
			toolStripSplitButton01.AccessibleDescription = null;
			toolStripSplitButton01.AccessibleName = null;
			resources.ApplyResources(toolStripSplitButton01, StringResourceDecoder.GetResourceString(872233523, 902671589, 432899185));
			toolStripSplitButton01.BackgroundImage = null;
			toolStripSplitButton01.DropDownItems.AddRange(new ToolStripItem[] {
				splitMenuItem01,
				splitMenuItem02 });
			toolStripSplitButton01.Image = IxvaTo.Properties.Resources.button_add;
			toolStripSplitButton01.Name = StringResourceDecoder.GetResourceString(331896584, 902671573, 432899185);
			toolStripSplitButton01.ButtonClick += new EventHandler(OnSplitButtonClick);
			// splitMenuItem01
			splitMenuItem01.AccessibleDescription = null;
			splitMenuItem01.AccessibleName = null;
			resources.ApplyResources(splitMenuItem01, StringResourceDecoder.GetResourceString(1230181026, 902671563, 432899191));
			splitMenuItem01.BackgroundImage = null;
			splitMenuItem01.Name = StringResourceDecoder.GetResourceString(324412752, 902671649, 432899191);
			splitMenuItem01.ShortcutKeyDisplayString = null;
			splitMenuItem01.Click += new EventHandler(OnAdvanceInvoiceClick);
			// splitMenuItem02
			splitMenuItem02.AccessibleDescription = null;
			splitMenuItem02.AccessibleName = null;
			resources.ApplyResources(splitMenuItem02, StringResourceDecoder.GetResourceString(1437780969, 902671639, 432899191));
			splitMenuItem02.BackgroundImage = null;
			splitMenuItem02.Name = StringResourceDecoder.GetResourceString(1754058930, 902671629, 432899191);
			splitMenuItem02.ShortcutKeyDisplayString = null;
			splitMenuItem02.Click += new EventHandler(OnInvoiceClick);
			// toolStripSeparator01
			toolStripSeparator01.AccessibleDescription = null;
			toolStripSeparator01.AccessibleName = null;
			resources.ApplyResources(toolStripSeparator01, StringResourceDecoder.GetResourceString(1451802607, 902671699, 432899143));
			toolStripSeparator01.Name = StringResourceDecoder.GetResourceString(1688347511, 902671801, 432899143);
			// toolStripSplitButton02
			toolStripSplitButton02.AccessibleDescription = null;
			toolStripSplitButton02.AccessibleName = null;
			resources.ApplyResources(toolStripSplitButton02, StringResourceDecoder.GetResourceString(134128969, 902671787, 432899187));
			toolStripSplitButton02.BackgroundImage = null;
			toolStripSplitButton02.DropDownItems.AddRange(new ToolStripItem[] {
				splitMenuItem03,
				splitMenuItem04 });
			toolStripSplitButton02.Image = IxvaTo.Properties.Resources.button_add;
			toolStripSplitButton02.Name = StringResourceDecoder.GetResourceString(55371441, 902671773, 432899187);
			toolStripSplitButton02.ButtonClick += new EventHandler(OnSplitButtonClick);
			// splitMenuItem03
			splitMenuItem03.AccessibleDescription = null;
			splitMenuItem03.AccessibleName = null;
			resources.ApplyResources(splitMenuItem03, StringResourceDecoder.GetResourceString(940940317, 902671861, 432899193));
			splitMenuItem03.BackgroundImage = null;
			splitMenuItem03.Name = StringResourceDecoder.GetResourceString(660187260, 902671853, 432899193);
			splitMenuItem03.ShortcutKeyDisplayString = null;
			splitMenuItem03.Click += new EventHandler(OnAdvanceReceiptClick);
			// splitMenuItem04
			splitMenuItem04.AccessibleDescription = null;
			splitMenuItem04.AccessibleName = null;
			resources.ApplyResources(splitMenuItem04, StringResourceDecoder.GetResourceString(437071713, 902671813, 432899193));
			splitMenuItem04.BackgroundImage = null;
			splitMenuItem04.Name = StringResourceDecoder.GetResourceString(97527914, 902671933, 432899193);
			splitMenuItem04.ShortcutKeyDisplayString = null;
			splitMenuItem04.Click += new EventHandler(OnReceiptClick);
			// toolStripSeparator02
			toolStripSeparator02.AccessibleDescription = null;
			toolStripSeparator02.AccessibleName = null;
			resources.ApplyResources(toolStripSeparator02, StringResourceDecoder.GetResourceString(1477079218, 902671875, 432899143));
			toolStripSeparator02.Name = StringResourceDecoder.GetResourceString(920686844, 902671977, 432899143);
			// toolStripSplitButton03
			toolStripSplitButton03.AccessibleDescription = null;
			toolStripSplitButton03.AccessibleName = null;
			resources.ApplyResources(toolStripSplitButton03, StringResourceDecoder.GetResourceString(581194673, 902671963, 432899187));
			toolStripSplitButton03.BackgroundImage = null;
			toolStripSplitButton03.DropDownItems.AddRange(new ToolStripItem[] {
				splitMenuItem05,
				splitMenuItem06 });
			toolStripSplitButton03.Image = IxvaTo.Properties.Resources.button_add;
			toolStripSplitButton03.Name = StringResourceDecoder.GetResourceString(438762767, 902671949, 432899187);
			toolStripSplitButton03.ButtonClick += new EventHandler(OnSplitButtonClick);
			// splitMenuItem05
			splitMenuItem05.AccessibleDescription = null;
			splitMenuItem05.AccessibleName = null;
			resources.ApplyResources(splitMenuItem05, StringResourceDecoder.GetResourceString(1166029815, 902672037, 432899193));
			splitMenuItem05.BackgroundImage = null;
			splitMenuItem05.Name = StringResourceDecoder.GetResourceString(624214673, 902672029, 432899193);
			splitMenuItem05.ShortcutKeyDisplayString = null;
			splitMenuItem05.Click += new EventHandler(OnAdvanceProformaClick);
			// splitMenuItem06
			splitMenuItem06.AccessibleDescription = null;
			splitMenuItem06.AccessibleName = null;
			resources.ApplyResources(splitMenuItem06, StringResourceDecoder.GetResourceString(1956429759, 902672117, 432899193));
			splitMenuItem06.BackgroundImage = null;
			splitMenuItem06.Name = StringResourceDecoder.GetResourceString(534534271, 902672109, 432899193);
			splitMenuItem06.ShortcutKeyDisplayString = null;
			splitMenuItem06.Click += new EventHandler(OnProformaClick);
			// toolStripSeparator03
			toolStripSeparator03.AccessibleDescription = null;
			toolStripSeparator03.AccessibleName = null;
			resources.ApplyResources(toolStripSeparator03, StringResourceDecoder.GetResourceString(37840693, 902672179, 432899143));
			toolStripSeparator03.Name = StringResourceDecoder.GetResourceString(1328546338, 902672153, 432899143);
			// toolStripButton02
			toolStripButton02.AccessibleDescription = null;
			toolStripButton02.AccessibleName = null;
			resources.ApplyResources(toolStripButton02, StringResourceDecoder.GetResourceString(762512306, 902672139, 432899187));
			toolStripButton02.BackgroundImage = null;
			toolStripButton02.Image = IxvaTo.Properties.Resources.button_add;
			toolStripButton02.Name = StringResourceDecoder.GetResourceString(1540522920, 902672253, 432899187);
			toolStripButton02.Click += new EventHandler(OnTicketClick);
			// toolStripSeparator04
			toolStripSeparator04.AccessibleDescription = null;
			toolStripSeparator04.AccessibleName = null;
			resources.ApplyResources(toolStripSeparator04, StringResourceDecoder.GetResourceString(1418066630, 902672195, 432899143));
			toolStripSeparator04.Name = StringResourceDecoder.GetResourceString(496290435, 902672297, 432899143);
			// toolStripButton01
			toolStripButton01.AccessibleDescription = null;
			toolStripButton01.AccessibleName = null;
			resources.ApplyResources(toolStripButton01, StringResourceDecoder.GetResourceString(72854957, 902672283, 432899187));
			toolStripButton01.BackgroundImage = null;
			toolStripButton01.Image = IxvaTo.Properties.Resources.button_edit;
			toolStripButton01.Name = StringResourceDecoder.GetResourceString(1749678097, 902672269, 432899187);
			toolStripButton01.Click += new EventHandler(OnEditDocumentClick);
			// thirdTabPage
			thirdTabPage.AccessibleDescription = null;
			thirdTabPage.AccessibleName = null;
			resources.ApplyResources(thirdTabPage, StringResourceDecoder.GetResourceString(1079101656, 902672381, 432899185));
			thirdTabPage.BackgroundImage = null;
			thirdTabPage.Font = null;
			thirdTabPage.Name = StringResourceDecoder.GetResourceString(1038897668, 902672365, 432899185);
			toolTip.SetToolTip(thirdTabPage, resources.GetString(StringResourceDecoder.GetResourceString(2099760259, 902672333, 432899137)));
			thirdTabPage.UseVisualStyleBackColor = true;
			// fourthTabPage
			fourthTabPage.AccessibleDescription = null;
			fourthTabPage.AccessibleName = null;
			resources.ApplyResources(fourthTabPage, StringResourceDecoder.GetResourceString(162774969, 902670397, 432899185));
			fourthTabPage.BackgroundImage = null;
			fourthTabPage.Font = null;
			fourthTabPage.Name = StringResourceDecoder.GetResourceString(1472963956, 902670381, 432899185);
			toolTip.SetToolTip(fourthTabPage, resources.GetString(StringResourceDecoder.GetResourceString(545150058, 902670349, 432899137)));
			fourthTabPage.UseVisualStyleBackColor = true;
			// fifthTabPage
			fifthTabPage.AccessibleDescription = null;
			fifthTabPage.AccessibleName = null;
			resources.ApplyResources(fifthTabPage, StringResourceDecoder.GetResourceString(1439825479, 902670461, 432899185));
			fifthTabPage.BackgroundImage = null;
			fifthTabPage.Font = null;
			fifthTabPage.Name = StringResourceDecoder.GetResourceString(2052175838, 902670445, 432899185);
			toolTip.SetToolTip(fifthTabPage, resources.GetString(StringResourceDecoder.GetResourceString(298697377, 902670413, 432899137)));
			fifthTabPage.UseVisualStyleBackColor = true;
			// fourteenthTabPage
			fourteenthTabPage.AccessibleDescription = null;
			fourteenthTabPage.AccessibleName = null;
			resources.ApplyResources(fourteenthTabPage, StringResourceDecoder.GetResourceString(288387884, 902670523, 432899183));
			fourteenthTabPage.BackgroundImage = null;
			fourteenthTabPage.Controls.Add(ActionButton12);
			fourteenthTabPage.Controls.Add(InputBox12);
			fourteenthTabPage.Controls.Add(CaptionLabel105);
			fourteenthTabPage.Controls.Add(InputBox13);
			fourteenthTabPage.Controls.Add(CaptionLabel106);
			fourteenthTabPage.Controls.Add(ActionButton11);
			fourteenthTabPage.Controls.Add(CaptionLabel104);
			fourteenthTabPage.Controls.Add(Field3MaskBox);
			fourteenthTabPage.Controls.Add(Field1MaskBox);
			fourteenthTabPage.Controls.Add(Field2Box);
			fourteenthTabPage.Controls.Add(CaptionLabel100);
			fourteenthTabPage.Controls.Add(CaptionLabel101);
			fourteenthTabPage.Controls.Add(CaptionLabel102);
			fourteenthTabPage.Controls.Add(CaptionLabel103);
			fourteenthTabPage.Controls.Add(CardTypeCombo);
			fourteenthTabPage.Font = null;
			fourteenthTabPage.Name = StringResourceDecoder.GetResourceString(975539558, 902670505, 432899183);
			toolTip.SetToolTip(fourteenthTabPage, resources.GetString(StringResourceDecoder.GetResourceString(358709781, 902670471, 432899199)));
			fourteenthTabPage.UseVisualStyleBackColor = true;
			// ActionButton12
			ActionButton12.AccessibleDescription = null;
			ActionButton12.AccessibleName = null;
			resources.ApplyResources(ActionButton12, StringResourceDecoder.GetResourceString(1247988341, 902670589, 432899191));
			ActionButton12.BackgroundImage = null;
			ActionButton12.Font = null;
			ActionButton12.Name = StringResourceDecoder.GetResourceString(608293369, 902670547, 432899191);
			toolTip.SetToolTip(ActionButton12, resources.GetString(StringResourceDecoder.GetResourceString(1183362252, 902670649, 432899143)));
			ActionButton12.UseVisualStyleBackColor = true;
			ActionButton12.Click += new EventHandler(OnDeleteOtherDataClick);
			// InputBox12
			InputBox12.AccessibleDescription = null;
			InputBox12.AccessibleName = null;
			resources.ApplyResources(InputBox12, StringResourceDecoder.GetResourceString(186319368, 902670633, 432899185));
			InputBox12.BackgroundImage = null;
			InputBox12.Font = null;
			InputBox12.Name = StringResourceDecoder.GetResourceString(562699280, 902670617, 432899185);
			toolTip.SetToolTip(InputBox12, resources.GetString(StringResourceDecoder.GetResourceString(1045243874, 902670713, 432899137)));
			// CaptionLabel105
			CaptionLabel105.AccessibleDescription = null;
			CaptionLabel105.AccessibleName = null;
			resources.ApplyResources(CaptionLabel105, StringResourceDecoder.GetResourceString(1492216991, 902670695, 432899183));
			CaptionLabel105.Font = null;
			CaptionLabel105.Name = StringResourceDecoder.GetResourceString(917867345, 902670677, 432899183);
			toolTip.SetToolTip(CaptionLabel105, resources.GetString(StringResourceDecoder.GetResourceString(986194666, 902670771, 432899199)));
			// InputBox13
			InputBox13.AccessibleDescription = null;
			InputBox13.AccessibleName = null;
			resources.ApplyResources(InputBox13, StringResourceDecoder.GetResourceString(1511288512, 902670755, 432899185));
			InputBox13.BackgroundImage = null;
			InputBox13.Font = null;
			InputBox13.Name = StringResourceDecoder.GetResourceString(2071588106, 902670739, 432899185);
			toolTip.SetToolTip(InputBox13, resources.GetString(StringResourceDecoder.GetResourceString(1031429721, 902670835, 432899137)));
			// CaptionLabel106
			CaptionLabel106.AccessibleDescription = null;
			CaptionLabel106.AccessibleName = null;
			resources.ApplyResources(CaptionLabel106, StringResourceDecoder.GetResourceString(1860414933, 902670821, 432899187));
			CaptionLabel106.Font = null;
			CaptionLabel106.Name = StringResourceDecoder.GetResourceString(1208830519, 902670807, 432899187);
			toolTip.SetToolTip(CaptionLabel106, resources.GetString(StringResourceDecoder.GetResourceString(1921128162, 902670905, 432899139)));
			// ActionButton11
			ActionButton11.AccessibleDescription = null;
			ActionButton11.AccessibleName = null;
			resources.ApplyResources(ActionButton11, StringResourceDecoder.GetResourceString(1575577210, 902670865, 432899193));
			ActionButton11.BackgroundImage = null;
			ActionButton11.Font = null;
			ActionButton11.Name = StringResourceDecoder.GetResourceString(1282164670, 902670857, 432899193);
			toolTip.SetToolTip(ActionButton11, resources.GetString(StringResourceDecoder.GetResourceString(616833819, 902670929, 432899145)));
			ActionButton11.UseVisualStyleBackColor = true;
			ActionButton11.Click += new EventHandler(OnSaveOtherDataClick);
			// CaptionLabel104
			CaptionLabel104.AccessibleDescription = null;
			CaptionLabel104.AccessibleName = null;
			resources.ApplyResources(CaptionLabel104, StringResourceDecoder.GetResourceString(997767535, 902670943, 432899183));
			CaptionLabel104.Font = null;
			CaptionLabel104.ForeColor = Color.Blue;
			CaptionLabel104.Name = StringResourceDecoder.GetResourceString(1382733765, 902670925, 432899183);
			toolTip.SetToolTip(CaptionLabel104, resources.GetString(StringResourceDecoder.GetResourceString(995045405, 902671019, 432899199)));
			// Field3MaskBox
			Field3MaskBox.AccessibleDescription = null;
			Field3MaskBox.AccessibleName = null;
			resources.ApplyResources(Field3MaskBox, StringResourceDecoder.GetResourceString(279255631, 902670979, 432899193));
			Field3MaskBox.BackgroundImage = null;
			Field3MaskBox.Font = null;
			Field3MaskBox.Name = StringResourceDecoder.GetResourceString(1716137274, 902671099, 432899193);
			toolTip.SetToolTip(Field3MaskBox, resources.GetString(StringResourceDecoder.GetResourceString(1079694937, 902671043, 432899145)));
			// Field1MaskBox
			Field1MaskBox.AccessibleDescription = null;
			Field1MaskBox.AccessibleName = null;
			resources.ApplyResources(Field1MaskBox, StringResourceDecoder.GetResourceString(1899577844, 902671165, 432899195));
			Field1MaskBox.BackgroundImage = null;
			Field1MaskBox.Font = null;
			Field1MaskBox.Name = StringResourceDecoder.GetResourceString(2102646273, 902671127, 432899195);
			toolTip.SetToolTip(Field1MaskBox, resources.GetString(StringResourceDecoder.GetResourceString(47839964, 902671201, 432899147)));
			// Field2Box
			Field2Box.AccessibleDescription = null;
			Field2Box.AccessibleName = null;
			resources.ApplyResources(Field2Box, StringResourceDecoder.GetResourceString(1917274818, 902671199, 432899199));
			Field2Box.BackgroundImage = null;
			Field2Box.Font = null;
			Field2Box.Name = StringResourceDecoder.GetResourceString(785561309, 902671293, 432899199);
			toolTip.SetToolTip(Field2Box, resources.GetString(StringResourceDecoder.GetResourceString(505998123, 902671243, 432899151)));
			// CaptionLabel100
			CaptionLabel100.AccessibleDescription = null;
			CaptionLabel100.AccessibleName = null;
			resources.ApplyResources(CaptionLabel100, StringResourceDecoder.GetResourceString(938930496, 902671353, 432899183));
			CaptionLabel100.Font = null;
			CaptionLabel100.Name = StringResourceDecoder.GetResourceString(2118486642, 902671335, 432899183);
			toolTip.SetToolTip(CaptionLabel100, resources.GetString(StringResourceDecoder.GetResourceString(569030266, 902671301, 432899199)));
			// CaptionLabel101
			CaptionLabel101.AccessibleDescription = null;
			CaptionLabel101.AccessibleName = null;
			resources.ApplyResources(CaptionLabel101, StringResourceDecoder.GetResourceString(616887813, 902669363, 432899183));
			CaptionLabel101.Font = null;
			CaptionLabel101.Name = StringResourceDecoder.GetResourceString(648362279, 902669345, 432899183);
			toolTip.SetToolTip(CaptionLabel101, resources.GetString(StringResourceDecoder.GetResourceString(932176040, 902669343, 432899199)));
			// CaptionLabel102
			CaptionLabel102.AccessibleDescription = null;
			CaptionLabel102.AccessibleName = null;
			resources.ApplyResources(CaptionLabel102, StringResourceDecoder.GetResourceString(1785012013, 902669325, 432899183));
			CaptionLabel102.Font = null;
			CaptionLabel102.Name = StringResourceDecoder.GetResourceString(941358305, 902669435, 432899183);
			toolTip.SetToolTip(CaptionLabel102, resources.GetString(StringResourceDecoder.GetResourceString(1095981107, 902669401, 432899199)));
			// CaptionLabel103
			CaptionLabel103.AccessibleDescription = null;
			CaptionLabel103.AccessibleName = null;
			resources.ApplyResources(CaptionLabel103, StringResourceDecoder.GetResourceString(1320816293, 902669383, 432899183));
			CaptionLabel103.Font = null;
			CaptionLabel103.Name = StringResourceDecoder.GetResourceString(784021465, 902669493, 432899183);
			toolTip.SetToolTip(CaptionLabel103, resources.GetString(StringResourceDecoder.GetResourceString(2119912250, 902669459, 432899199)));
			// CardTypeCombo
			CardTypeCombo.AccessibleDescription = null;
			CardTypeCombo.AccessibleName = null;
			resources.ApplyResources(CardTypeCombo, StringResourceDecoder.GetResourceString(1001089489, 902669441, 432899183));
			CardTypeCombo.BackgroundImage = null;
			CardTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			CardTypeCombo.Font = null;
			CardTypeCombo.FormattingEnabled = true;
			CardTypeCombo.Items.AddRange(new object[] {
				resources.GetString(StringResourceDecoder.GetResourceString(1768390787, 902669563, 432899195)),
				resources.GetString(StringResourceDecoder.GetResourceString(1015193582, 902669527, 432899197)),
				resources.GetString(StringResourceDecoder.GetResourceString(765770504, 902669619, 432899197)),
				resources.GetString(StringResourceDecoder.GetResourceString(1145830218, 902669615, 432899197)),
				resources.GetString(StringResourceDecoder.GetResourceString(459868865, 902669579, 432899197)) });
			CardTypeCombo.Name = StringResourceDecoder.GetResourceString(1434006972, 902669689, 432899183);
			toolTip.SetToolTip(CardTypeCombo, resources.GetString(StringResourceDecoder.GetResourceString(1164450708, 902669655, 432899199)));
			// sixthTabPage
			sixthTabPage.AccessibleDescription = null;
			sixthTabPage.AccessibleName = null;
			resources.ApplyResources(sixthTabPage, StringResourceDecoder.GetResourceString(1539716217, 902669645, 432899191));
			sixthTabPage.BackgroundImage = null;
			sixthTabPage.Controls.Add(reportLinkLabel);
			sixthTabPage.Controls.Add(InputBox15);
			sixthTabPage.Controls.Add(CaptionLabel108);
			sixthTabPage.Controls.Add(CaptionLabel107);
			sixthTabPage.Controls.Add(CaptionLabel99);
			sixthTabPage.Controls.Add(ClientLookup);
			sixthTabPage.Font = null;
			sixthTabPage.Name = StringResourceDecoder.GetResourceString(108538225, 902669731, 432899191);
			toolTip.SetToolTip(sixthTabPage, resources.GetString(StringResourceDecoder.GetResourceString(1311871022, 902669705, 432899143)));
			sixthTabPage.UseVisualStyleBackColor = true;
			// reportLinkLabel
			reportLinkLabel.AccessibleDescription = null;
			reportLinkLabel.AccessibleName = null;
			resources.ApplyResources(reportLinkLabel, StringResourceDecoder.GetResourceString(492088912, 902669821, 432899189));
			reportLinkLabel.Font = null;
			reportLinkLabel.Name = StringResourceDecoder.GetResourceString(2028062634, 902669777, 432899189);
			reportLinkLabel.TabStop = true;
			toolTip.SetToolTip(reportLinkLabel, resources.GetString(StringResourceDecoder.GetResourceString(843292205, 902669877, 432899141)));
			reportLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OpenSourceEditor);
			// InputBox15
			InputBox15.AccessibleDescription = null;
			InputBox15.AccessibleName = null;
			resources.ApplyResources(InputBox15, StringResourceDecoder.GetResourceString(445984529, 902669865, 432899189));
			InputBox15.BackgroundImage = null;
			InputBox15.Font = null;
			InputBox15.Name = StringResourceDecoder.GetResourceString(1940541802, 902669853, 432899189);
			toolTip.SetToolTip(InputBox15, resources.GetString(StringResourceDecoder.GetResourceString(49976441, 902669921, 432899141)));
			// CaptionLabel108
			CaptionLabel108.AccessibleDescription = null;
			CaptionLabel108.AccessibleName = null;
			resources.ApplyResources(CaptionLabel108, StringResourceDecoder.GetResourceString(564249556, 902669935, 432899183));
			CaptionLabel108.Font = null;
			CaptionLabel108.Name = StringResourceDecoder.GetResourceString(1313069847, 902669917, 432899183);
			toolTip.SetToolTip(CaptionLabel108, resources.GetString(StringResourceDecoder.GetResourceString(1223690728, 902670011, 432899199)));
			// CaptionLabel107
			CaptionLabel107.AccessibleDescription = null;
			CaptionLabel107.AccessibleName = null;
			resources.ApplyResources(CaptionLabel107, StringResourceDecoder.GetResourceString(1985308955, 902669993, 432899183));
			CaptionLabel107.ForeColor = Color.Red;
			CaptionLabel107.Name = StringResourceDecoder.GetResourceString(926884171, 902669975, 432899183);
			toolTip.SetToolTip(CaptionLabel107, resources.GetString(StringResourceDecoder.GetResourceString(37192916, 902670069, 432899199)));
			// CaptionLabel99
			CaptionLabel99.AccessibleDescription = null;
			CaptionLabel99.AccessibleName = null;
			resources.ApplyResources(CaptionLabel99, StringResourceDecoder.GetResourceString(2034243176, 902670051, 432899183));
			CaptionLabel99.BackColor = Color.Transparent;
			CaptionLabel99.Font = null;
			CaptionLabel99.Name = StringResourceDecoder.GetResourceString(677080273, 902670033, 432899183);
			toolTip.SetToolTip(CaptionLabel99, resources.GetString(StringResourceDecoder.GetResourceString(1978872720, 902670031, 432899199)));
			// ClientLookup
			ClientLookup.AccessibleDescription = null;
			ClientLookup.AccessibleName = null;
			ClientLookup.AllowTypeAllSymbols = true;
			resources.ApplyResources(ClientLookup, StringResourceDecoder.GetResourceString(573762441, 902670141, 432899183));
			ClientLookup.BackgroundImage = null;
			ClientLookup.Font = null;
			ClientLookup.FormattingEnabled = true;
			ClientLookup.Name = StringResourceDecoder.GetResourceString(155693359, 902670123, 432899183);
			toolTip.SetToolTip(ClientLookup, resources.GetString(StringResourceDecoder.GetResourceString(1637684383, 902670089, 432899199)));
			ClientLookup.Leave += new EventHandler(SaveNewLookupEntry);
			// itemContextMenu
			itemContextMenu.AccessibleDescription = null;
			itemContextMenu.AccessibleName = null;
			resources.ApplyResources(itemContextMenu, StringResourceDecoder.GetResourceString(1726932648, 902670203, 432899187));
			itemContextMenu.BackColor = SystemColors.Info;
			itemContextMenu.BackgroundImage = null;
			itemContextMenu.Font = null;
			itemContextMenu.Name = StringResourceDecoder.GetResourceString(1845028636, 902670189, 432899187);
			itemContextMenu.ShowImageMargin = false;
			toolTip.SetToolTip(itemContextMenu, resources.GetString(StringResourceDecoder.GetResourceString(1224123405, 902670159, 432899139)));
			itemContextMenu.ItemClicked += new ToolStripItemClickedEventHandler(OnSuggestionClicked);
			// refreshTimer
			refreshTimer.Interval = 2000;
			// autoSaveTimer
			autoSaveTimer.Interval = 800;
			autoSaveTimer.Tick += new EventHandler(OnSearchTimerTick);
			// RezerwacjeForm
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, StringResourceDecoder.GetResourceString(779872422, 902670265, 432899179));
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			this.BackgroundImage = null;
			this.CancelButton = clientSearchButton;
			this.Controls.Add(sectionPanel02);
			this.Controls.Add(detailsGroupBox);
			this.Controls.Add(clientGroupBox);
			this.Controls.Add(optionGroup02);
			this.Controls.Add(mainTabControl);
			this.Controls.Add(optionsGroupBox);
			this.Controls.Add(optionGroup01);
			this.Font = null;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringResourceDecoder.GetResourceString(1928686903, 902670229, 432899197);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			toolTip.SetToolTip(this, resources.GetString(StringResourceDecoder.GetResourceString(95227884, 902670223, 432899195)));
			this.Load += new EventHandler(OnFormLoad);
			this.FormClosed += new FormClosedEventHandler(OnFormClosed);
			clientGroupBox.ResumeLayout(false);
			clientGroupBox.PerformLayout();
			optionGroup04.ResumeLayout(false);
			optionGroup05.ResumeLayout(false);
			((ISupportInitialize)ReservationsGrid).EndInit();
			optionGroup03.ResumeLayout(false);
			optionGroup03.PerformLayout();
			sectionPanel01.ResumeLayout(false);
			detailsGroupBox.ResumeLayout(false);
			detailsGroupBox.PerformLayout();
			gridContextMenu.ResumeLayout(false);
			optionsGroupBox.ResumeLayout(false);
			optionsGroupBox.PerformLayout();
			sectionPanel02.ResumeLayout(false);
			sectionPanel02.PerformLayout();
			optionGroup01.ResumeLayout(false);
			optionGroup01.PerformLayout();
			optionGroup02.ResumeLayout(false);
			optionGroup02.PerformLayout();
			((ISupportInitialize)nightsNumeric).EndInit();
			mainTabControl.ResumeLayout(false);
			firstTabPage.ResumeLayout(false);
			firstTabPage.PerformLayout();
			((ISupportInitialize)countUpDown).EndInit();
			((ISupportInitialize)LoadingImage).EndInit();
			tabPanel01.ResumeLayout(false);
			tabPanel01.PerformLayout();
			((ISupportInitialize)logoPictureBox).EndInit();
			((ISupportInitialize)clientPictureBox).EndInit();
			secondTabPage.ResumeLayout(false);
			secondTabPage.PerformLayout();
			((ISupportInitialize)documentsGrid).EndInit();
			mainToolStrip.ResumeLayout(false);
			mainToolStrip.PerformLayout();
			fourteenthTabPage.ResumeLayout(false);
			fourteenthTabPage.PerformLayout();
			sixthTabPage.ResumeLayout(false);
			sixthTabPage.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
#pragma warning restore 1591
