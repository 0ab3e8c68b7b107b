/*
 * Edits one room group in a modal dialog. The group's name, description, three capacity values,
 * per-room or per-person pricing, seasonal prices, assigned rooms and a few extra settings are all
 * handled here. The constructor reads the caller's DataRowView to pick between a new group
 * (groupId 0) and an existing one. The Load handler fills the room list and then calls either
 * InitNewGroup or LoadGroup. Edits stay in the controls and in seasonalPricesTable until OK is
 * pressed. Then ValidateName and SaveGroup write through DataBase.Basic, SaveGroup calls SaveRooms
 * and SaveSeasonalPrices, and the caller's row is updated in place. groupId, isLoading and
 * seasonalPricesChanged are the shared state that ties these steps together.
 */
using KwSql;
using IxvaTo.mod_api;
using IxvaTo.mod_pokoje;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IxvaTo
{
	/// <summary>
	/// Callers pass the group's DataRowView and show the form as a dialog. DialogResult.Yes means
	/// the database and the passed row were updated; Cancel means nothing was written.
	/// </summary>
	public class PokojeGrupyForm : Form
	{
		/// <summary>
		/// Container created in InitializeComponent; the errorProvider is registered in it, and
		/// Dispose releases it.
		/// </summary>
		private IContainer components;

		private Label labelName;

		private GroupBox groupBoxDescription;

		private TextBox textBoxDescription;

		/// <summary>
		/// Its Text, set from resources, is the body of the message box that SaveGroup shows when
		/// saving fails.
		/// </summary>
		private Label labelSaveErrorText;

		/// <summary>
		/// Its Text is the caption of the same save-failure message box.
		/// </summary>
		private Label labelSaveErrorCaption;

		private TextBox textBoxRoomPrice;

		private TextBox textBoxName;

		private ErrorProvider errorProvider;

		private Label labelSeasonalPrices;

		/// <summary>
		/// Bound to seasonalPricesBinding, which wraps seasonalPricesTable. It is read-only, so
		/// rows are changed only through the add, edit and delete handlers.
		/// </summary>
		private DataGridView dataGridViewSeasonalPrices;

		private Button buttonCancel;

		private Button buttonDeletePrice;

		private Button buttonEditPrice;

		private Button buttonAddPrice;

		private Button buttonOk;

		private GroupBox groupBoxPrice;

		private RadioButton radioButtonPerPerson;

		private RadioButton radioButtonPerRoom;

		private TextBox textBoxExtraPrice3;

		private Label labelExtraPrice3;

		private TextBox textBoxExtraPrice2;

		private Label labelExtraPrice2;

		private TextBox textBoxExtraPrice1;

		private Label labelExtraPrice1;

		private TextBox textBoxPersonPrice;

		private Label labelPersonPrice;

		private TabControl tabControl;

		private TabPage tabPageGeneral;

		private TabPage tabPagePrices;

		private GroupBox groupBoxCapacity;

		private CheckBox checkBoxUpdateRooms;

		private Label labelCapacity2;

		private Label labelCapacity3;

		private NumericUpDown numericCapacity3;

		private NumericUpDown numericCapacity2;

		private NumericUpDown numericCapacity1;

		private Label labelCapacity1;

		private Label labelRooms;

		/// <summary>
		/// Item i always stands for row i of roomsTable. LoadGroup and SaveRooms both map list
		/// positions to room ids by this index alone.
		/// </summary>
		private CheckedListBox checkedListBoxRooms;

		private TabPage tabPageOther;

		private CheckBox checkBoxOption3;

		private CheckBox checkBoxOption2;

		private CheckBox checkBoxOption1;

		/// <summary>
		/// Made visible by PriceMode_CheckedChanged when the price mode is switched while seasonal
		/// prices exist. Nothing in this class hides it again.
		/// </summary>
		private Label labelPriceModeWarning;

		private Label labelWarning;

		/// <summary>
		/// Zero means the group has not been saved yet. SaveGroup replaces it with the new id right
		/// after the insert, so SaveRooms, SaveSeasonalPrices and the allotment call in
		/// buttonOk_Click all see the real id.
		/// </summary>
		private int groupId;

		/// <summary>
		/// The caller's row. The constructor reads it to decide new versus existing, and SaveGroup
		/// writes the saved values back into it so the caller's view reflects them without a
		/// reload.
		/// </summary>
		private DataRowView groupRow;

		/// <summary>
		/// Holds the seasonal prices from the query plus two added display columns. The grid edits
		/// it through seasonalPricesBinding, and SaveSeasonalPrices writes back every row not
		/// marked Deleted.
		/// </summary>
		private DataTable seasonalPricesTable;

		private BindingSource seasonalPricesBinding;

		/// <summary>
		/// All rooms in query order. Its row order must match the order of the checkedListBoxRooms
		/// items.
		/// </summary>
		private DataTable roomsTable;

		private BindingSource roomsBinding;

		private List<int> seasonalPriceIds;

		/// <summary>
		/// True from the constructor until the end of the Load handler. While true,
		/// PriceMode_CheckedChanged does not show the mode warning and does not touch
		/// seasonalPricesTable, which is still null when the radio buttons are first set.
		/// </summary>
		private bool isLoading;

		/// <summary>
		/// Set by the add, edit, delete and cell-click handlers after a confirmed change. If it
		/// stays false, SaveSeasonalPrices returns at once and the stored prices are left
		/// untouched.
		/// </summary>
		private bool seasonalPricesChanged;

		/// <summary>
		/// labelHeader1 to labelHeader3 are never meant to be read by the user: their resource Text
		/// supplies header captions for three grid columns in LoadSeasonalPrices.
		/// </summary>
		private Label labelHeader3;

		private Label labelHeader2;

		private Label labelHeader1;

		private NumericUpDown numericOffset;

		private Label labelOffset;

		private Label labelCategory;

		private ComboBox comboBoxCategory;

		private Label labelInfo;

		private NumericUpDown numericAdditionalPrice;

		private Label labelAdditionalPrice;

		private Label labelPriceInfo;

		/// <summary>
		/// viewGrupa must hold the columns tested below. For an existing group its id column must
		/// hold a boxed int, because it is unboxed directly.
		/// </summary>
		public PokojeGrupyForm(DataRowView viewGrupa)
		{
			seasonalPricesBinding = new BindingSource();
			roomsBinding = new BindingSource();
			seasonalPriceIds = new List<int>();
			// Set before InitializeComponent and before Load assigns any radio button.
			// CheckedChanged events raised during loading then skip the warning logic.
			isLoading = true;
			InitializeComponent();
			groupRow = viewGrupa;
			// If either of two fields in the passed row equals its marker value, the row is
			// treated as a new group. groupId stays 0 and the OK button keeps its designer text.
			if (groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(2088436381, 1649809516, 1681689787)].ToString() == BackupResourceStringDecoder.DecodeBackupResourceString(138701317, 1649809516, 1681689781) || groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(1240775227, 1649809502, 1681689787)].ToString() == BackupResourceStringDecoder.DecodeBackupResourceString(1012343317, 1649809500, 1681689783))
			{
				groupId = 0;
				return;
			}
			// Direct unboxing cast: the id column must contain an int, or an InvalidCastException
			// is thrown.
			groupId = (int)viewGrupa[BackupResourceStringDecoder.DecodeBackupResourceString(931770775, 1649809486, 1681689787)];
			// Only an existing group gets the translated button text; a new group returns early,
			// before this assignment.
			buttonOk.Text = CMain.Translate(BackupResourceStringDecoder.DecodeBackupResourceString(1832597454, 1649810356, 1681689791));
		}

		private void PokojeGrupyForm_Load(object sender, EventArgs e)
		{
			// Runs before LoadGroup, which later assigns SelectedValue on this same combo box.
			CDaneObiektu.ComboBoxFeel(comboBoxCategory);
			// The three extra-price labels take their text from StaleBazy.ConstOpis.
			// LoadSeasonalPrices uses the same source for three grid column headers.
			labelExtraPrice1.Text = global::IxvaTo.Settings.StaleBazy.ConstOpis(BackupResourceStringDecoder.DecodeBackupResourceString(72517315, 1649817286, 1681689785));
			labelExtraPrice2.Text = global::IxvaTo.Settings.StaleBazy.ConstOpis(BackupResourceStringDecoder.DecodeBackupResourceString(786887198, 1649817138, 1681689785));
			labelExtraPrice3.Text = global::IxvaTo.Settings.StaleBazy.ConstOpis(BackupResourceStringDecoder.DecodeBackupResourceString(1181285343, 1649817150, 1681689785));
			// Loads every room. roomsTable keeps the rows, and the loop below adds one display
			// string per row, in the same order, to the checked list.
			KwSql.Command command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(1771244021, 1649817158, 1681689821));
			roomsTable = DataBase.Basic.ExecuteDataTable(command);
			roomsBinding.DataSource = roomsTable;
			foreach (DataRow dataRow in roomsTable.Rows)
			{
				checkedListBoxRooms.Items.Add(dataRow[BackupResourceStringDecoder.DecodeBackupResourceString(171367383, 1649817164, 1681689791)].ToString());
			}
			// groupId was fixed by the constructor: 0 leads to defaults, anything else to loading
			// the stored group.
			if (groupId == 0)
			{
				InitNewGroup();
			}
			else
			{
				LoadGroup();
			}
			// Cleared only after both branches have set the radio buttons and loaded the seasonal
			// prices. From here on, a change of price mode can raise the warning.
			isLoading = false;
		}

		/// <summary>
		/// Defaults for a new group: per-room pricing and the update-rooms box checked. The radio
		/// is set before LoadSeasonalPrices, which is safe only because isLoading keeps
		/// PriceMode_CheckedChanged away from the still-null table.
		/// </summary>
		private void InitNewGroup()
		{
			radioButtonPerRoom.Checked = true;
			checkBoxUpdateRooms.Checked = true;
			// Runs the seasonal-price query with groupId 0 as well. This gives the grid the column
			// set that the column setup inside LoadSeasonalPrices needs, even when no rows come
			// back.
			LoadSeasonalPrices();
		}

		/// <summary>
		/// Fills every control from the stored group. Each read uses Rows[0] of the first query, so
		/// an empty result throws IndexOutOfRangeException before any control is set.
		/// </summary>
		private void LoadGroup()
		{
			// First query: the group's own row, keyed by groupId.
			KwSql.Command command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(87187710, 1649816792, 1681689817));
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(282639231, 1649816772, 1681689785), SqlDbType.Int, groupId);
			DataTable groupTable = DataBase.Basic.ExecuteDataTable(command);
			// Second query: the rooms currently assigned to this group. It is used only to set the
			// check marks below.
			command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(797474145, 1649816650, 1681689655));
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(475301129, 1649817526, 1681689785), SqlDbType.Int, groupId);
			DataTable groupRoomsTable = DataBase.Basic.ExecuteDataTable(command);
			textBoxName.Text = groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(2104613802, 1649817532, 1681689791)].ToString();
			// Assigning a NumericUpDown.Value outside its Minimum and Maximum throws
			// ArgumentOutOfRangeException. The stored capacities must therefore fit the ranges
			// that the resources give these controls.
			numericCapacity1.Value = Convert.ToDecimal(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(206728343, 1649817518, 1681689787)]);
			numericCapacity2.Value = Convert.ToDecimal(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(1876709089, 1649817496, 1681689787)]);
			numericCapacity3.Value = Convert.ToDecimal(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(395909435, 1649817482, 1681689787)]);
			checkBoxUpdateRooms.Checked = Convert.ToBoolean(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(706101226, 1649817570, 1681689773)]);
			textBoxDescription.Text = groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(1113155141, 1649817578, 1681689789)].ToString();
			// A false flag means per-room pricing. Only the price box for the chosen mode is
			// filled, and the other keeps its empty designer text.
			if (!Convert.ToBoolean(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(1960662239, 1649817564, 1681689763)]))
			{
				radioButtonPerRoom.Checked = true;
				textBoxRoomPrice.Text = Convert.ToDecimal(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(92003280, 1649817550, 1681689787)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(223681599, 1649817394, 1681689777));
			}
			else
			{
				radioButtonPerPerson.Checked = true;
				textBoxPersonPrice.Text = Convert.ToDecimal(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(1525156897, 1649817402, 1681689789)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(347250335, 1649817406, 1681689777));
			}
			// The three extra prices are loaded in both modes, even though
			// PriceMode_CheckedChanged shows them only in per-person mode.
			textBoxExtraPrice1.Text = Convert.ToDecimal(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(1347849966, 1649817380, 1681689791)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(1934827726, 1649817384, 1681689777));
			textBoxExtraPrice2.Text = Convert.ToDecimal(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(1000719064, 1649817366, 1681689791)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(1732475038, 1649817370, 1681689777));
			textBoxExtraPrice3.Text = Convert.ToDecimal(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(1958075929, 1649817344, 1681689791)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(498152195, 1649817348, 1681689777));
			numericAdditionalPrice.Value = Convert.ToDecimal(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(172690118, 1649817462, 1681689787)]);
			// Each assigned room is matched by id against roomsTable. The index roomIndex works because
			// the Load handler added the list items in the same row order as roomsTable.
			// Reordering either one breaks the check marks.
			foreach (DataRow groupRoomRow in groupRoomsTable.Rows)
			{
				int roomIndex = 0;
				foreach (DataRow roomRow in roomsTable.Rows)
				{
					// Both ids are unboxed as int. The inner loop does not stop at a match, so
					// every room row is compared for each assigned room.
					if ((int)groupRoomRow[BackupResourceStringDecoder.DecodeBackupResourceString(1195404531, 1649817452, 1681689775)] == (int)roomRow[BackupResourceStringDecoder.DecodeBackupResourceString(87244105, 1649817418, 1681689775)])
					{
						checkedListBoxRooms.SetItemChecked(roomIndex, true);
					}
					roomIndex++;
				}
			}
			// Called after the radio buttons are set. The CheckedChanged events raised above ran
			// while isLoading was true, so they never read seasonalPricesTable.
			LoadSeasonalPrices();
			checkBoxOption1.Checked = Convert.ToBoolean(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(751436798, 1649817278, 1681689761)]);
			checkBoxOption2.Checked = Convert.ToBoolean(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(152022458, 1649817232, 1681689763)]);
			checkBoxOption3.Checked = Convert.ToBoolean(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(1679007509, 1649817224, 1681689773)]);
			// The stored offset is shown negated, and SaveGroup negates it again. Example: stored
			// 30 appears as -30; entering 15 saves -15. The control's range is -500 to 500, so a
			// stored value outside that range throws here.
			numericOffset.Value = -Convert.ToDecimal(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(879793327, 1649817322, 1681689771)]);
			// The stored value is converted to byte before the assignment, so it compares equal
			// only to byte values among the combo's items.
			comboBoxCategory.SelectedValue = Convert.ToByte(groupTable.Rows[0][BackupResourceStringDecoder.DecodeBackupResourceString(603449984, 1649817306, 1681689765)]);
		}

		/// <summary>
		/// Builds seasonalPricesTable for groupId, binds it to the grid and sets up the grid
		/// columns. Each column is looked up by name, and an unknown name gives null, so the
		/// property assignment that follows would throw NullReferenceException.
		/// </summary>
		private void LoadSeasonalPrices()
		{
			KwSql.Command command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(141805051, 1649816194, 1681689793));
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(2118924830, 1649816306, 1681689765), SqlDbType.Int, groupId);
			seasonalPricesTable = DataBase.Basic.ExecuteDataTable(command);
			// Two columns added to the query result. They receive the formatted text of two
			// DateTime columns, giving the grid a fixed display format while the DateTime values
			// stay available for saving.
			seasonalPricesTable.Columns.Add(BackupResourceStringDecoder.DecodeBackupResourceString(1294728946, 1649816310, 1681689777), Type.GetType(BackupResourceStringDecoder.DecodeBackupResourceString(645674310, 1649816300, 1681689775)));
			seasonalPricesTable.Columns.Add(BackupResourceStringDecoder.DecodeBackupResourceString(1674907610, 1649816272, 1681689777), Type.GetType(BackupResourceStringDecoder.DecodeBackupResourceString(110172870, 1649816270, 1681689775)));
			foreach (DataRow dataRow in seasonalPricesTable.Rows)
			{
				// A DBNull in either date column makes the DateTime cast throw
				// InvalidCastException.
				dataRow[BackupResourceStringDecoder.DecodeBackupResourceString(1829100511, 1649816114, 1681689777)] = ((DateTime)dataRow[BackupResourceStringDecoder.DecodeBackupResourceString(859967621, 1649816126, 1681689785)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(1448839763, 1649816082, 1681689761));
				dataRow[BackupResourceStringDecoder.DecodeBackupResourceString(1136580820, 1649816086, 1681689777)] = ((DateTime)dataRow[BackupResourceStringDecoder.DecodeBackupResourceString(2078336975, 1649816066, 1681689785)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(970979196, 1649816182, 1681689761));
				// Collects the id of each loaded price row into seasonalPriceIds.
				seasonalPriceIds.Add((int)dataRow[BackupResourceStringDecoder.DecodeBackupResourceString(1624440303, 1649816162, 1681689785)]);
			}
			// The grid is bound through seasonalPricesBinding rather than directly. AddNew,
			// Current and RemoveCurrent in the button handlers then act on seasonalPricesTable
			// through this binding.
			seasonalPricesBinding.DataSource = seasonalPricesTable;
			dataGridViewSeasonalPrices.DataSource = seasonalPricesBinding;
			// Four columns of the query result are hidden; a second group of four is hidden
			// further down.
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(97368301, 1649816174, 1681689785)].Visible = false;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(23434263, 1649816152, 1681689787)].Visible = false;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1835625606, 1649816132, 1681689785)].Visible = false;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1405881285, 1649817008, 1681689785)].Visible = false;
			// Display indexes are assigned in ascending order, 4 through 9. Each column lands at
			// its index as the grid shifts the columns after it.
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(109481805, 1649817012, 1681689777)].DisplayIndex = 4;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1687454928, 1649817016, 1681689777)].DisplayIndex = 5;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1375029712, 1649816992, 1681689789)].DisplayIndex = 6;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1155752199, 1649817006, 1681689791)].DisplayIndex = 7;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1506766877, 1649816980, 1681689791)].DisplayIndex = 8;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1913256351, 1649816962, 1681689791)].DisplayIndex = 9;
			// Header captions come from three hidden labels, so the texts can be localized in the
			// form's resources without code changes.
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(424961828, 1649816966, 1681689777)].HeaderText = labelHeader1.Text;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1318301469, 1649816970, 1681689777)].HeaderText = labelHeader2.Text;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(620869401, 1649817074, 1681689789)].HeaderText = labelHeader3.Text;
			// These three headers use the same StaleBazy.ConstOpis texts as the extra-price labels
			// set in the Load handler.
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(2039027147, 1649817080, 1681689791)].HeaderText = global::IxvaTo.Settings.StaleBazy.ConstOpis(BackupResourceStringDecoder.DecodeBackupResourceString(1353787401, 1649817060, 1681689785));
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(599475020, 1649817042, 1681689791)].HeaderText = global::IxvaTo.Settings.StaleBazy.ConstOpis(BackupResourceStringDecoder.DecodeBackupResourceString(1253232132, 1649817054, 1681689785));
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1794175118, 1649817028, 1681689791)].HeaderText = global::IxvaTo.Settings.StaleBazy.ConstOpis(BackupResourceStringDecoder.DecodeBackupResourceString(433588397, 1649816880, 1681689785));
			// The two formatted date columns are centred, and the four columns after them are
			// right-aligned.
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1620900857, 1649816884, 1681689777)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1639509538, 1649816888, 1681689777)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(106943453, 1649816864, 1681689789)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(431039512, 1649816878, 1681689791)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(34886455, 1649816852, 1681689791)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(2079237968, 1649816834, 1681689791)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// One header comes from CPokoje.GetText instead of a label or ConstOpis.
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(2066332939, 1649816844, 1681689787)].HeaderText = IxvaTo.mod_pokoje.CPokoje.GetText(BackupResourceStringDecoder.DecodeBackupResourceString(1734985728, 1649816958, 1681689787));
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1137190144, 1649816934, 1681689789)].Visible = false;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1051273745, 1649816916, 1681689767)].Visible = false;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(729944526, 1649816896, 1681689785)].Visible = false;
			dataGridViewSeasonalPrices.Columns[BackupResourceStringDecoder.DecodeBackupResourceString(1151996982, 1649816908, 1681689785)].Visible = false;
		}

		/// <summary>
		/// Handles CheckedChanged for both radio buttons. A switch raises it twice, once for the
		/// button being unchecked and once for the one being checked, and the final state is what
		/// counts.
		/// </summary>
		private void PriceMode_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonPerRoom.Checked)
			{
				textBoxRoomPrice.Visible = true;
				labelPersonPrice.Visible = false;
				textBoxPersonPrice.Visible = false;
				// Chained assignment: the additional-price label and input are hidden together in
				// per-room mode.
				labelAdditionalPrice.Visible = (numericAdditionalPrice.Visible = false);
			}
			else if (radioButtonPerPerson.Checked)
			{
				textBoxRoomPrice.Visible = false;
				labelPersonPrice.Visible = true;
				textBoxPersonPrice.Visible = true;
				labelAdditionalPrice.Visible = (numericAdditionalPrice.Visible = true);
			}
			// Chained assignment that gives all six extra-price controls the per-person state:
			// shown for per-person, hidden for per-room.
			labelExtraPrice1.Visible = (labelExtraPrice2.Visible = (labelExtraPrice3.Visible = (textBoxExtraPrice1.Visible = (textBoxExtraPrice2.Visible = (textBoxExtraPrice3.Visible = radioButtonPerPerson.Checked)))));
			// The isLoading test comes first. Because of short-circuit evaluation,
			// seasonalPricesTable is never read before LoadSeasonalPrices has created it.
			if (!isLoading && seasonalPricesTable.Rows.Count > 0)
			{
				labelPriceModeWarning.Visible = true;
			}
		}

		/// <summary>
		/// The &amp;&amp; short-circuit means SaveGroup runs only when the name is accepted. On any
		/// failure the form stays open for correction.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			if (ValidateName() && SaveGroup())
			{
				// Called only after a successful save.
				mod_pokoje.CPokojeGrupyCeny.ClearTab();
				// The allotment call runs only when CApiStatic.ipis holds at least one element. It
				// receives the groupId that SaveGroup set, which is the new id for a new group.
				if (mod_api.CApiStatic.ipis != null && mod_api.CApiStatic.ipis.Length > 0)
				{
					InfoWczytujeForm infoWczytujeForm = new InfoWczytujeForm();
					infoWczytujeForm.Show();
					// Update paints the info form right away, because SetAllotment runs on the UI
					// thread and no messages are processed until it returns.
					infoWczytujeForm.Update();
					ApiWaitForm.Instance().SetAllotment(groupId);
					infoWczytujeForm.Dispose();
					infoWczytujeForm.Close();
				}
				// Yes, not OK, is the result callers see after a save, and groupRow already holds
				// the new values.
				base.DialogResult = DialogResult.Yes;
				Dispose();
			}
		}

		/// <summary>
		/// Nothing has been written yet. Seasonal-price edits exist only in seasonalPricesTable and
		/// are dropped with the form.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Dispose();
		}

		/// <summary>
		/// Writes the group, then its room links and seasonal prices. It returns true only if every
		/// step ran without an exception. On an exception it shows the save-error message and
		/// returns false, and this method issues no rollback of statements that already ran.
		/// </summary>
		private bool SaveGroup()
		{
			string sqlText;
			// The insert or update SQL is chosen by groupId and built from three resource strings.
			// Both versions take the same parameter set added below.
			if (groupId == 0)
			{
				sqlText = BackupResourceStringDecoder.DecodeBackupResourceString(543608527, 1649811706, 1681689735);
				sqlText += BackupResourceStringDecoder.DecodeBackupResourceString(2006955413, 1649812148, 1681689867);
				sqlText += BackupResourceStringDecoder.DecodeBackupResourceString(1527420189, 1649812778, 1681689895);
			}
			else
			{
				sqlText = BackupResourceStringDecoder.DecodeBackupResourceString(630020000, 1649812856, 1681689735);
				sqlText += BackupResourceStringDecoder.DecodeBackupResourceString(879056002, 1649813414, 1681690111);
				sqlText += BackupResourceStringDecoder.DecodeBackupResourceString(635592961, 1649818092, 1681690367);
			}
			KwSql.Command command = new KwSql.Command(sqlText);
			// groupId is passed even for an insert, where it is 0.
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(911979071, 1649818076, 1681689765), SqlDbType.Int, groupId);
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(570269039, 1649818056, 1681689785), SqlDbType.NVarChar, textBoxName.Text);
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1679146107, 1649817910, 1681689791), SqlDbType.NVarChar, textBoxDescription.Text);
			// Convert.ToByte throws OverflowException for values above 255. This happens before
			// the try block, so such an exception leaves this method without the message box.
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1218084660, 1649817894, 1681689765), SqlDbType.TinyInt, Convert.ToByte(numericCapacity1.Value));
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(792613626, 1649817878, 1681689765), SqlDbType.TinyInt, Convert.ToByte(numericCapacity2.Value));
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1636715623, 1649817862, 1681689765), SqlDbType.TinyInt, Convert.ToByte(numericCapacity3.Value));
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(760719302, 1649817980, 1681689775), SqlDbType.Bit, checkBoxUpdateRooms.Checked);
			// Per-room mode sends the room price and zeros for the person price and the three
			// extra prices. Per-person mode sends those values from their boxes and the additional
			// price instead. The price texts are passed as strings under SqlDbType.Decimal.
			if (radioButtonPerRoom.Checked)
			{
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(409386098, 1649817962, 1681689791), SqlDbType.Decimal, 0);
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(266449675, 1649817946, 1681689765), SqlDbType.Decimal, textBoxRoomPrice.Text);
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1731242509, 1649817926, 1681689785), SqlDbType.Decimal, 0);
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(740333634, 1649817778, 1681689785), SqlDbType.Decimal, 0);
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(509188523, 1649817790, 1681689785), SqlDbType.Decimal, 0);
			}
			else
			{
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(243424796, 1649817764, 1681689791), SqlDbType.Decimal, textBoxPersonPrice.Text);
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(102487958, 1649817748, 1681689765), SqlDbType.Decimal, numericAdditionalPrice.Value);
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1929608367, 1649817728, 1681689785), SqlDbType.Decimal, textBoxExtraPrice1.Text);
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1587302251, 1649817740, 1681689785), SqlDbType.Decimal, textBoxExtraPrice2.Text);
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(93906083, 1649817848, 1681689785), SqlDbType.Decimal, textBoxExtraPrice3.Text);
			}
			// Bit that is true for per-person pricing; it is the inverse of the per-room radio.
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(2032026173, 1649817808, 1681689773), SqlDbType.Bit, !radioButtonPerRoom.Checked);
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(2130896373, 1649817802, 1681689763), SqlDbType.Bit, checkBoxOption1.Checked);
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1475013402, 1649817634, 1681689773), SqlDbType.Bit, checkBoxOption2.Checked);
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(2141992871, 1649817624, 1681689775), SqlDbType.Bit, checkBoxOption3.Checked);
			// The displayed offset is negated back before saving. Example: the box shows -30, so
			// 30 is sent. The ±500 range of the control always fits Int16.
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1629604271, 1649817720, 1681689749), SqlDbType.Int, Convert.ToInt16(-numericOffset.Value));
			// No selection, or the value 255, falls back to 1. Any other value is unboxed as byte,
			// so the combo's values must be bytes, or the cast throws before the try block.
			if (comboBoxCategory.SelectedValue == null || (byte)comboBoxCategory.SelectedValue == byte.MaxValue)
			{
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1688527989, 1649817710, 1681689767), SqlDbType.TinyInt, 1);
			}
			else
			{
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(57819964, 1649817692, 1681689767), SqlDbType.TinyInt, (byte)comboBoxCategory.SelectedValue);
			}
			// The last parameter is always sent as null.
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1050839768, 1649818550, 1681689763), SqlDbType.Int, null);
			try
			{
				DataBase.Basic.ExecuteNonQuery(command);
				string sqlText2;
				if (groupId == 0)
				{
					// After an insert, a scalar query returns the new id. groupId is overwritten,
					// so the room and price saves below use it.
					groupId = Convert.ToInt32(DataBase.Basic.ExecuteScalar(BackupResourceStringDecoder.DecodeBackupResourceString(1606965406, 1649816448, 1681689849)));
				}
				else
				{
					// Existing groups run a second command with the same parameters. Its SQL is
					// one of two resource strings, chosen by checkBoxUpdateRooms.
					if (checkBoxUpdateRooms.Checked)
					{
						sqlText2 = BackupResourceStringDecoder.DecodeBackupResourceString(1174300304, 1649818842, 1681690577);
					}
					else
					{
						sqlText2 = BackupResourceStringDecoder.DecodeBackupResourceString(1783026067, 1649816036, 1681690203);
					}
					command = new KwSql.Command(sqlText2);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1980294036, 1649816020, 1681689765), SqlDbType.Int, groupId);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(810482250, 1649816000, 1681689785), SqlDbType.NVarChar, textBoxName.Text);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1512269850, 1649816014, 1681689791), SqlDbType.NVarChar, textBoxDescription.Text);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(152404345, 1649815870, 1681689765), SqlDbType.TinyInt, Convert.ToByte(numericCapacity1.Value));
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1188080169, 1649815854, 1681689765), SqlDbType.TinyInt, Convert.ToByte(numericCapacity2.Value));
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(500152287, 1649815838, 1681689765), SqlDbType.TinyInt, Convert.ToByte(numericCapacity3.Value));
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1283745094, 1649815924, 1681689775), SqlDbType.Bit, checkBoxUpdateRooms.Checked);
					if (radioButtonPerRoom.Checked)
					{
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1816149261, 1649815906, 1681689791), SqlDbType.Decimal, 0);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(2026050097, 1649815890, 1681689765), SqlDbType.Decimal, textBoxRoomPrice.Text);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1702980814, 1649815902, 1681689785), SqlDbType.Decimal, 0);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1770979752, 1649815882, 1681689785), SqlDbType.Decimal, 0);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(501863858, 1649815734, 1681689785), SqlDbType.Decimal, 0);
					}
					else
					{
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(680486629, 1649815740, 1681689791), SqlDbType.Decimal, textBoxPersonPrice.Text);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1007994501, 1649815724, 1681689765), SqlDbType.Decimal, numericAdditionalPrice.Value);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(171847227, 1649815704, 1681689785), SqlDbType.Decimal, textBoxExtraPrice1.Text);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(2000311543, 1649815684, 1681689785), SqlDbType.Decimal, textBoxExtraPrice2.Text);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(233001481, 1649815792, 1681689785), SqlDbType.Decimal, textBoxExtraPrice3.Text);
					}
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(710090920, 1649815784, 1681689773), SqlDbType.Bit, !radioButtonPerRoom.Checked);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(491411859, 1649815746, 1681689763), SqlDbType.Bit, checkBoxOption1.Checked);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1878717382, 1649815610, 1681689773), SqlDbType.Bit, checkBoxOption2.Checked);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1965883703, 1649815568, 1681689775), SqlDbType.Bit, checkBoxOption3.Checked);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1688901943, 1649815664, 1681689749), SqlDbType.Int, Convert.ToInt16(-numericOffset.Value));
					if (comboBoxCategory.SelectedValue == null || (byte)comboBoxCategory.SelectedValue == byte.MaxValue)
					{
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1864206097, 1649815654, 1681689767), SqlDbType.TinyInt, 1);
					}
					else
					{
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1198187432, 1649815636, 1681689767), SqlDbType.TinyInt, (byte)comboBoxCategory.SelectedValue);
					}
					DataBase.Basic.ExecuteNonQuery(command);
				}
				// The saved values are copied into the caller's row so that its list shows them
				// right away. Only the columns set here are refreshed.
				groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(1899380689, 1649816562, 1681689787)] = groupId;
				groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(1553780313, 1649816568, 1681689791)] = textBoxName.Text;
				groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(2145290319, 1649816544, 1681689789)] = textBoxDescription.Text;
				groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(695446853, 1649816530, 1681689787)] = Convert.ToByte(numericCapacity1.Value);
				groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(392752537, 1649816540, 1681689787)] = Convert.ToByte(numericCapacity2.Value);
				groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(1464790850, 1649816526, 1681689787)] = Convert.ToByte(numericCapacity3.Value);
				// Per-room mode writes 0 to one price column and the room price to another.
				// Per-person mode writes the person price and the additional price.
				if (radioButtonPerRoom.Checked)
				{
					groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(804340453, 1649816374, 1681689789)] = 0;
					// decimal.Parse uses the current culture and throws FormatException on empty
					// or invalid text. That exception is caught below, but only after the database
					// commands have run.
					groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(913337012, 1649816352, 1681689787)] = decimal.Parse(textBoxRoomPrice.Text);
				}
				else
				{
					groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(132510021, 1649816360, 1681689789)] = decimal.Parse(textBoxPersonPrice.Text);
					groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(1410639939, 1649816346, 1681689787)] = numericAdditionalPrice.Value;
				}
				groupRow[BackupResourceStringDecoder.DecodeBackupResourceString(432842933, 1649816334, 1681689761)] = checkBoxOption1.Checked;
				// Rooms are saved before seasonal prices, and both run after groupId holds the
				// real id, so a new group's links use that id.
				SaveRooms();
				SaveSeasonalPrices();
				return true;
			}
			catch (Exception)
			{
				MessageBox.Show(labelSaveErrorText.Text, labelSaveErrorCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			return false;
		}

		/// <summary>
		/// Syncs the group's room links with the check marks. Each list position i is compared with
		/// the links already stored for roomsTable row i. An unchecked but linked room is unlinked,
		/// a checked but unlinked room is linked, and rooms already in the right state are left
		/// alone.
		/// </summary>
		private void SaveRooms()
		{
			KwSql.Command command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(297058488, 1649814076, 1681689651));
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(2070956459, 1649814060, 1681689765), SqlDbType.Int, groupId);
			// The links as they are now stored; this is read once, before any changes are made.
			DataTable dataTable = DataBase.Basic.ExecuteDataTable(command);
			// Example: if room rows 0 and 2 are stored and the user checks 1 and 2, then 0 is
			// unlinked, 1 is linked and 2 is skipped.
			for (int i = 0; i < checkedListBoxRooms.Items.Count; i++)
			{
				bool itemChecked = checkedListBoxRooms.GetItemChecked(i);
				bool alreadyLinked = false;
				// alreadyLinked records whether the room is already linked to this group in the
				// database. Comparing it with the check state decides whether to unlink, link, or
				// leave the room alone.
				foreach (DataRow dataRow in dataTable.Rows)
				{
					if ((int)dataRow[BackupResourceStringDecoder.DecodeBackupResourceString(588763550, 1649814026, 1681689775)] == (int)roomsTable.Rows[i][BackupResourceStringDecoder.DecodeBackupResourceString(2137016115, 1649814112, 1681689775)])
					{
						alreadyLinked = true;
					}
				}
				if (!itemChecked && alreadyLinked)
				{
					// Unlinks this room from the group by group id and room id.
					command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(1577679318, 1649814828, 1681689721));
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(581991376, 1649814812, 1681689765), SqlDbType.Int, groupId);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1105853207, 1649814904, 1681689769), SqlDbType.Int, (int)roomsTable.Rows[i][BackupResourceStringDecoder.DecodeBackupResourceString(479009139, 1649814870, 1681689775)]);
					DataBase.Basic.ExecuteNonQuery(command);
					// After the unlink, a query keyed by groupId returns rows. For each row, a
					// further command runs with this room's id and that row's id.
					command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(793235439, 1649814760, 1681689795));
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(148756524, 1649814744, 1681689765), SqlDbType.Int, groupId);
					DataTable groupQueryTable = DataBase.Basic.ExecuteDataTable(command);
					foreach (DataRow groupQueryRow in groupQueryTable.Rows)
					{
						command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(1219086626, 1649815442, 1681689603));
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1352412031, 1649815438, 1681689769), SqlDbType.Int, (int)roomsTable.Rows[i][BackupResourceStringDecoder.DecodeBackupResourceString(1914164105, 1649815524, 1681689775)]);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(274522971, 1649815508, 1681689765), SqlDbType.Int, (int)groupQueryRow[BackupResourceStringDecoder.DecodeBackupResourceString(1499356941, 1649815494, 1681689787)]);
						DataBase.Basic.ExecuteNonQuery(command);
					}
					// Skips the link test; the two cases exclude each other anyway.
					continue;
				}
				if (itemChecked && !alreadyLinked)
				{
					// Links this room to the group, then runs the same kind of per-row follow-up
					// as in the unlink case, using a different command.
					command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(690181500, 1649815182, 1681689725));
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(651476727, 1649815294, 1681689765), SqlDbType.Int, groupId);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1406277986, 1649815258, 1681689769), SqlDbType.Int, (int)roomsTable.Rows[i][BackupResourceStringDecoder.DecodeBackupResourceString(20591771, 1649815088, 1681689775)]);
					DataBase.Basic.ExecuteNonQuery(command);
					command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(413157696, 1649815114, 1681689795));
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(328641435, 1649811898, 1681689765), SqlDbType.Int, groupId);
					DataTable groupQueryTable = DataBase.Basic.ExecuteDataTable(command);
					foreach (DataRow groupQueryRow in groupQueryTable.Rows)
					{
						command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(495494004, 1649811824, 1681689615));
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1769967794, 1649811820, 1681689769), SqlDbType.Int, (int)roomsTable.Rows[i][BackupResourceStringDecoder.DecodeBackupResourceString(525618990, 1649811786, 1681689775)]);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(339635612, 1649811642, 1681689765), SqlDbType.Int, (int)groupQueryRow[BackupResourceStringDecoder.DecodeBackupResourceString(2076834714, 1649811620, 1681689787)]);
						DataBase.Basic.ExecuteNonQuery(command);
					}
				}
			}
		}

		/// <summary>
		/// Runs only when a price was added, edited or deleted in this session. Every surviving row
		/// in seasonalPricesTable is then written again, whether or not it was edited.
		/// </summary>
		private void SaveSeasonalPrices()
		{
			if (!seasonalPricesChanged)
			{
				return;
			}
			// A query keyed by groupId, read once. Its rows drive the per-row command just below
			// and are reused, unchanged, inside the loop over price rows.
			KwSql.Command command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(1035383235, 1649808834, 1681689795));
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(213119859, 1649808690, 1681689765), SqlDbType.Int, groupId);
			DataTable groupQueryTable = DataBase.Basic.ExecuteDataTable(command);
			foreach (DataRow groupQueryRow in groupQueryTable.Rows)
			{
				// One command for each row returned above, keyed by that row's id.
				command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(712242169, 1649808720, 1681689815));
				command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1386778956, 1649808704, 1681689765), SqlDbType.Int, (int)groupQueryRow[BackupResourceStringDecoder.DecodeBackupResourceString(1264787200, 1649808562, 1681689787)]);
				DataBase.Basic.ExecuteNonQuery(command);
			}
			// One command keyed by groupId. It runs before any price row is written.
			command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(472897297, 1649808578, 1681689797));
			command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1542705971, 1649808434, 1681689765), SqlDbType.Int, groupId);
			DataBase.Basic.ExecuteNonQuery(command);
			foreach (DataRow priceRow in seasonalPricesTable.Rows)
			{
				// Rows removed through the binding that came from the database are in Deleted
				// state. Reading their values would throw DeletedRowInaccessibleException, so they
				// are skipped.
				if (priceRow.RowState != DataRowState.Deleted)
				{
					// For each price row, one command runs per row of the earlier query, using
					// that row's id together with the price row's dates, five decimals, two
					// tinyints and a bit.
					foreach (DataRow groupQueryRow in groupQueryTable.Rows)
					{
						command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(1501314612, 1649809052, 1681689883));
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1723744645, 1649809036, 1681689765), SqlDbType.Int, (int)groupQueryRow[BackupResourceStringDecoder.DecodeBackupResourceString(2061389444, 1649809150, 1681689787)]);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(2066178750, 1649809128, 1681689787), SqlDbType.DateTime, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(1263874032, 1649809108, 1681689785)]);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(199208028, 1649809094, 1681689787), SqlDbType.DateTime, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(1868507297, 1649808946, 1681689785)]);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(833391306, 1649808952, 1681689791), SqlDbType.Decimal, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(1332766212, 1649808928, 1681689789)]);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1775906271, 1649808940, 1681689785), SqlDbType.Decimal, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(1546608788, 1649808922, 1681689791)]);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1990958259, 1649808902, 1681689785), SqlDbType.Decimal, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(2069300494, 1649808908, 1681689791)]);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1721023383, 1649809016, 1681689785), SqlDbType.Decimal, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(577103968, 1649808998, 1681689791)]);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(375963596, 1649808982, 1681689765), SqlDbType.Decimal, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(136220919, 1649808960, 1681689787)]);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(996015238, 1649808974, 1681689791), SqlDbType.TinyInt, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(836090274, 1649813942, 1681689789)]);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(60638649, 1649813930, 1681689761), SqlDbType.Bit, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(922730078, 1649813912, 1681689767)]);
						command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1742755302, 1649813898, 1681689787), SqlDbType.TinyInt, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(1746355399, 1649814006, 1681689785)]);
						DataBase.Basic.ExecuteNonQuery(command);
					}
					// Then one more command for the same price row, keyed by groupId with the same
					// values.
					command = new KwSql.Command(BackupResourceStringDecoder.DecodeBackupResourceString(943558621, 1649814450, 1681689865));
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1499504408, 1649814434, 1681689765), SqlDbType.Int, groupId);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1687413294, 1649814444, 1681689787), SqlDbType.DateTime, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(144915334, 1649814424, 1681689785)]);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(872534888, 1649814410, 1681689787), SqlDbType.DateTime, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(1143818331, 1649814518, 1681689785)]);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(227821023, 1649814524, 1681689791), SqlDbType.Decimal, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(2045323202, 1649814500, 1681689789)]);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1592933482, 1649814480, 1681689785), SqlDbType.Decimal, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(96484054, 1649814494, 1681689791)]);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1001507568, 1649814474, 1681689785), SqlDbType.Decimal, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(1686490357, 1649814320, 1681689791)]);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(1689626609, 1649814332, 1681689785), SqlDbType.Decimal, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(48318221, 1649814314, 1681689791)]);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(600654500, 1649814298, 1681689765), SqlDbType.Decimal, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(458321173, 1649814276, 1681689787)]);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(683404056, 1649814386, 1681689791), SqlDbType.TinyInt, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(1278038093, 1649814394, 1681689789)]);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(350048400, 1649814382, 1681689761), SqlDbType.Bit, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(1326551198, 1649814364, 1681689767)]);
					command.AddParameter(BackupResourceStringDecoder.DecodeBackupResourceString(608065896, 1649814350, 1681689787), SqlDbType.TinyInt, priceRow[BackupResourceStringDecoder.DecodeBackupResourceString(1209992462, 1649814202, 1681689785)]);
					DataBase.Basic.ExecuteNonQuery(command);
				}
			}
		}

		/// <summary>
		/// Shared Click handler for the price text boxes. Selecting all text lets the next
		/// keystroke replace the old value.
		/// </summary>
		private void TextBox_Click(object sender, EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		/// <summary>
		/// Wired to the room, person and three extra price boxes. The key filtering is done in
		/// Helper.Money2TextBox_KeyPress.
		/// </summary>
		private void MoneyTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			Helper.Money2TextBox_KeyPress(sender, e);
		}

		/// <summary>
		/// Rejects an empty name or one equal to a text from CPokoje.GetText. A name made only of
		/// spaces passes.
		/// </summary>
		private bool ValidateName()
		{
			if (textBoxName.Text.Length == 0 || textBoxName.Text == IxvaTo.mod_pokoje.CPokoje.GetText(BackupResourceStringDecoder.DecodeBackupResourceString(445233961, 1649807982, 1681689769)))
			{
				// On rejection, the General tab is shown, the name box gets a GetText string and
				// is focused with all text selected, so typing replaces it.
				tabControl.SelectTab(tabPageGeneral);
				textBoxName.Text = IxvaTo.mod_pokoje.CPokoje.GetText(BackupResourceStringDecoder.DecodeBackupResourceString(1308387239, 1649807946, 1681689769));
				textBoxName.Select();
				textBoxName.SelectAll();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Wired to the same five price boxes as the KeyPress handler. The text handling is done in
		/// Helper.Money2TextBox_TextChanged.
		/// </summary>
		private void MoneyTextBox_TextChanged(object sender, EventArgs e)
		{
			Helper.Money2TextBox_TextChanged(sender);
		}

		/// <summary>
		/// Adds a seasonal price. AddNew creates a pending row in seasonalPricesTable. It is
		/// committed with EndEdit if the editor returns OK, and dropped with CancelEdit otherwise,
		/// so a cancelled add leaves no row behind.
		/// </summary>
		private void buttonAddPrice_Click(object sender, EventArgs e)
		{
			DataRowView newPrice = (DataRowView)seasonalPricesBinding.AddNew();
			// Defaults are set before the editor opens, so that CenySezonoweForm gets a row with
			// values in place of DBNull: both dates are the current time, and a 127 goes into one
			// field.
			newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(647426102, 1649808056, 1681689785)] = DateTime.Now;
			newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(171657506, 1649808036, 1681689785)] = DateTime.Now;
			newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(1377494222, 1649808044, 1681689789)] = 0;
			newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(422085513, 1649808030, 1681689787)] = 0;
			newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(1271669202, 1649808008, 1681689787)] = 0;
			newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(90650603, 1649808112, 1681689789)] = 127;
			newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(2004523485, 1649808102, 1681689767)] = 0;
			newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(432822298, 1649808082, 1681689785)] = 0;
			// The second argument is true in per-person mode; the add, edit and cell-click
			// handlers all pass it the same way.
			if (new IxvaTo.mod_pokoje.CenySezonoweForm(newPrice, !radioButtonPerRoom.Checked).ShowDialog() == DialogResult.OK)
			{
				seasonalPricesChanged = true;
				// One more field is set to 0 after confirmation, and the two display columns are
				// refreshed from the DateTime values the editor may have changed.
				newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(900891625, 1649808092, 1681689787)] = 0;
				newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(190404454, 1649808064, 1681689777)] = ((DateTime)newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(1340602761, 1649808076, 1681689785)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(1629537592, 1649807904, 1681689761));
				newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(738652085, 1649807908, 1681689777)] = ((DateTime)newPrice[BackupResourceStringDecoder.DecodeBackupResourceString(1789637270, 1649807888, 1681689785)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(1816031101, 1649807876, 1681689761));
				// Validate commits any pending control edit before EndEdit commits the row;
				// Refresh repaints the grid with the new texts.
				Validate();
				seasonalPricesBinding.EndEdit();
				dataGridViewSeasonalPrices.Refresh();
			}
			else
			{
				seasonalPricesBinding.CancelEdit();
			}
		}

		/// <summary>
		/// Also wired to the grid's DoubleClick. Current is null when the grid has no rows, and
		/// then nothing opens.
		/// </summary>
		private void buttonEditPrice_Click(object sender, EventArgs e)
		{
			DataRowView dataRowView = (DataRowView)seasonalPricesBinding.Current;
			if (dataRowView != null && new IxvaTo.mod_pokoje.CenySezonoweForm(dataRowView, !radioButtonPerRoom.Checked).ShowDialog() == DialogResult.OK)
			{
				// After OK, the flag is set and the two display date columns are formatted again
				// from the edited DateTime values.
				seasonalPricesChanged = true;
				dataRowView[BackupResourceStringDecoder.DecodeBackupResourceString(2013638831, 1649808136, 1681689777)] = ((DateTime)dataRowView[BackupResourceStringDecoder.DecodeBackupResourceString(1616095522, 1649808244, 1681689785)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(333207978, 1649808232, 1681689761));
				dataRowView[BackupResourceStringDecoder.DecodeBackupResourceString(2080424249, 1649808236, 1681689777)] = ((DateTime)dataRowView[BackupResourceStringDecoder.DecodeBackupResourceString(1219953488, 1649808216, 1681689785)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(1754365537, 1649808204, 1681689761));
				Validate();
				seasonalPricesBinding.EndEdit();
				dataGridViewSeasonalPrices.Refresh();
			}
		}

		/// <summary>
		/// Only acts when a row is current. RemoveCurrent marks a stored row as Deleted, which
		/// SaveSeasonalPrices skips. A row added in this session is removed outright.
		/// </summary>
		private void buttonDeletePrice_Click(object sender, EventArgs e)
		{
			if (seasonalPricesBinding.Current != null)
			{
				seasonalPricesChanged = true;
				seasonalPricesBinding.RemoveCurrent();
				Validate();
				seasonalPricesBinding.EndEdit();
				dataGridViewSeasonalPrices.Refresh();
			}
		}

		/// <summary>
		/// Toggles the newly selected item's check mark, so one click on an unselected room changes
		/// its state. Moving the selection with the keyboard toggles too. The &gt; -1 test covers
		/// the event raised when the selection is cleared.
		/// </summary>
		private void checkedListBoxRooms_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (checkedListBoxRooms.SelectedIndex > -1)
			{
				checkedListBoxRooms.SetItemChecked(checkedListBoxRooms.SelectedIndex, !checkedListBoxRooms.GetItemChecked(checkedListBoxRooms.SelectedIndex));
			}
		}

		private void checkBoxUpdateRooms_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Wired to CellContentClick. It opens the editor for the binding's current row, which
		/// follows the clicked row because the grid uses FullRowSelect. After OK it does the same
		/// refresh as the edit button.
		/// </summary>
		private void dataGridViewSeasonalPrices_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			DataRowView dataRowView = (DataRowView)seasonalPricesBinding.Current;
			if (dataRowView == null)
			{
				return;
			}
			if (new IxvaTo.mod_pokoje.CenySezonoweForm(dataRowView, !radioButtonPerRoom.Checked).ShowDialog() == DialogResult.OK)
			{
				seasonalPricesChanged = true;
				dataRowView[BackupResourceStringDecoder.DecodeBackupResourceString(1311743359, 1649808320, 1681689777)] = ((DateTime)dataRowView[BackupResourceStringDecoder.DecodeBackupResourceString(2064086180, 1649808332, 1681689785)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(470584913, 1649808160, 1681689761));
				dataRowView[BackupResourceStringDecoder.DecodeBackupResourceString(1802691317, 1649808164, 1681689777)] = ((DateTime)dataRowView[BackupResourceStringDecoder.DecodeBackupResourceString(1398614321, 1649808144, 1681689785)]).ToString(BackupResourceStringDecoder.DecodeBackupResourceString(1931107481, 1649808132, 1681689761));
				Validate();
				seasonalPricesBinding.EndEdit();
				dataGridViewSeasonalPrices.Refresh();
			}
		}

		/// <summary>
		/// Releases the designer container and its components. buttonOk_Click and
		/// buttonCancel_Click call the public Dispose, which ends here.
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
		/// Builds and wires the controls. Most text, size and position come from the form's
		/// resources via ApplyResources. numericAdditionalPrice takes two decimals up to 99999.
		/// numericOffset's limits come from decimal(int[]), where a set sign bit in element 3 makes
		/// {500,0,0,int.MinValue} equal to -500, giving a range of -500 to 500. The Load handler is
		/// attached last.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PokojeGrupyForm));
			labelName = new Label();
			groupBoxDescription = new GroupBox();
			labelSaveErrorText = new Label();
			textBoxDescription = new TextBox();
			labelSaveErrorCaption = new Label();
			textBoxRoomPrice = new TextBox();
			textBoxName = new TextBox();
			errorProvider = new ErrorProvider(components);
			labelSeasonalPrices = new Label();
			dataGridViewSeasonalPrices = new DataGridView();
			buttonCancel = new Button();
			buttonDeletePrice = new Button();
			buttonEditPrice = new Button();
			buttonAddPrice = new Button();
			buttonOk = new Button();
			groupBoxPrice = new GroupBox();
			labelPriceInfo = new Label();
			numericAdditionalPrice = new NumericUpDown();
			labelAdditionalPrice = new Label();
			labelPriceModeWarning = new Label();
			textBoxExtraPrice3 = new TextBox();
			labelExtraPrice3 = new Label();
			textBoxExtraPrice2 = new TextBox();
			labelExtraPrice2 = new Label();
			textBoxExtraPrice1 = new TextBox();
			labelExtraPrice1 = new Label();
			textBoxPersonPrice = new TextBox();
			labelPersonPrice = new Label();
			radioButtonPerPerson = new RadioButton();
			radioButtonPerRoom = new RadioButton();
			tabControl = new TabControl();
			tabPageGeneral = new TabPage();
			groupBoxCapacity = new GroupBox();
			checkBoxUpdateRooms = new CheckBox();
			numericCapacity3 = new NumericUpDown();
			numericCapacity2 = new NumericUpDown();
			numericCapacity1 = new NumericUpDown();
			labelCapacity1 = new Label();
			labelCapacity2 = new Label();
			labelCapacity3 = new Label();
			tabPagePrices = new TabPage();
			labelInfo = new Label();
			labelHeader3 = new Label();
			labelHeader2 = new Label();
			labelHeader1 = new Label();
			checkedListBoxRooms = new CheckedListBox();
			labelRooms = new Label();
			tabPageOther = new TabPage();
			comboBoxCategory = new ComboBox();
			labelCategory = new Label();
			numericOffset = new NumericUpDown();
			labelOffset = new Label();
			checkBoxOption3 = new CheckBox();
			checkBoxOption2 = new CheckBox();
			checkBoxOption1 = new CheckBox();
			labelWarning = new Label();
			groupBoxDescription.SuspendLayout();
			((ISupportInitialize)errorProvider).BeginInit();
			((ISupportInitialize)dataGridViewSeasonalPrices).BeginInit();
			groupBoxPrice.SuspendLayout();
			((ISupportInitialize)numericAdditionalPrice).BeginInit();
			tabControl.SuspendLayout();
			tabPageGeneral.SuspendLayout();
			groupBoxCapacity.SuspendLayout();
			((ISupportInitialize)numericCapacity3).BeginInit();
			((ISupportInitialize)numericCapacity2).BeginInit();
			((ISupportInitialize)numericCapacity1).BeginInit();
			tabPagePrices.SuspendLayout();
			tabPageOther.SuspendLayout();
			((ISupportInitialize)numericOffset).BeginInit();
			SuspendLayout();
			componentResourceManager.ApplyResources(labelName, BackupResourceStringDecoder.DecodeBackupResourceString(192540153, 1649810348, 1681689773));
			labelName.Name = BackupResourceStringDecoder.DecodeBackupResourceString(54812585, 1649810308, 1681689773);
			groupBoxDescription.Controls.Add(labelSaveErrorText);
			groupBoxDescription.Controls.Add(textBoxDescription);
			groupBoxDescription.Controls.Add(labelSaveErrorCaption);
			componentResourceManager.ApplyResources(groupBoxDescription, BackupResourceStringDecoder.DecodeBackupResourceString(1365166558, 1649810426, 1681689767));
			groupBoxDescription.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1850450268, 1649810408, 1681689767);
			groupBoxDescription.TabStop = false;
			componentResourceManager.ApplyResources(labelSaveErrorText, BackupResourceStringDecoder.DecodeBackupResourceString(1721809293, 1649810392, 1681689765));
			labelSaveErrorText.BackColor = Color.FromArgb(255, 255, 192);
			labelSaveErrorText.ForeColor = Color.Fuchsia;
			labelSaveErrorText.Name = BackupResourceStringDecoder.DecodeBackupResourceString(2084617517, 1649810376, 1681689765);
			textBoxDescription.BackColor = SystemColors.Window;
			textBoxDescription.BorderStyle = BorderStyle.None;
			componentResourceManager.ApplyResources(textBoxDescription, BackupResourceStringDecoder.DecodeBackupResourceString(1265469754, 1649810228, 1681689785));
			textBoxDescription.Name = BackupResourceStringDecoder.DecodeBackupResourceString(595987647, 1649810208, 1681689785);
			componentResourceManager.ApplyResources(labelSaveErrorCaption, BackupResourceStringDecoder.DecodeBackupResourceString(1102290887, 1649810192, 1681689765));
			labelSaveErrorCaption.BackColor = Color.FromArgb(255, 255, 192);
			labelSaveErrorCaption.ForeColor = Color.Fuchsia;
			labelSaveErrorCaption.Name = BackupResourceStringDecoder.DecodeBackupResourceString(496595206, 1649810176, 1681689765);
			componentResourceManager.ApplyResources(textBoxRoomPrice, BackupResourceStringDecoder.DecodeBackupResourceString(967885299, 1649810296, 1681689773));
			textBoxRoomPrice.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1981037125, 1649810256, 1681689773);
			textBoxRoomPrice.TextChanged += MoneyTextBox_TextChanged;
			textBoxRoomPrice.Click += TextBox_Click;
			textBoxRoomPrice.KeyPress += MoneyTextBox_KeyPress;
			componentResourceManager.ApplyResources(textBoxName, BackupResourceStringDecoder.DecodeBackupResourceString(125875120, 1649810242, 1681689787));
			textBoxName.Name = BackupResourceStringDecoder.DecodeBackupResourceString(467935518, 1649810252, 1681689787);
			errorProvider.ContainerControl = this;
			componentResourceManager.ApplyResources(labelSeasonalPrices, BackupResourceStringDecoder.DecodeBackupResourceString(1693613767, 1649810080, 1681689761));
			labelSeasonalPrices.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1025301049, 1649810068, 1681689761);
			dataGridViewSeasonalPrices.AllowUserToAddRows = false;
			dataGridViewSeasonalPrices.AllowUserToDeleteRows = false;
			dataGridViewSeasonalPrices.AllowUserToResizeColumns = false;
			dataGridViewSeasonalPrices.AllowUserToResizeRows = false;
			dataGridViewSeasonalPrices.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewSeasonalPrices.BackgroundColor = Color.WhiteSmoke;
			dataGridViewSeasonalPrices.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			componentResourceManager.ApplyResources(dataGridViewSeasonalPrices, BackupResourceStringDecoder.DecodeBackupResourceString(1487879280, 1649810160, 1681689769));
			dataGridViewSeasonalPrices.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1383941518, 1649810156, 1681689769);
			dataGridViewSeasonalPrices.ReadOnly = true;
			dataGridViewSeasonalPrices.RowHeadersVisible = false;
			dataGridViewSeasonalPrices.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridViewSeasonalPrices.DoubleClick += buttonEditPrice_Click;
			dataGridViewSeasonalPrices.CellContentClick += dataGridViewSeasonalPrices_CellContentClick;
			componentResourceManager.ApplyResources(buttonCancel, BackupResourceStringDecoder.DecodeBackupResourceString(792392270, 1649810114, 1681689767));
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Image = global::IxvaTo.Properties.Resources.button_cancel;
			buttonCancel.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1064211211, 1649809968, 1681689767);
			buttonCancel.UseVisualStyleBackColor = true;
			buttonCancel.Click += buttonCancel_Click;
			componentResourceManager.ApplyResources(buttonDeletePrice, BackupResourceStringDecoder.DecodeBackupResourceString(899744495, 1649809954, 1681689787));
			buttonDeletePrice.Name = BackupResourceStringDecoder.DecodeBackupResourceString(92853047, 1649809964, 1681689787);
			buttonDeletePrice.UseVisualStyleBackColor = true;
			buttonDeletePrice.Click += buttonDeletePrice_Click;
			componentResourceManager.ApplyResources(buttonEditPrice, BackupResourceStringDecoder.DecodeBackupResourceString(857409076, 1649809922, 1681689767));
			buttonEditPrice.Name = BackupResourceStringDecoder.DecodeBackupResourceString(715892581, 1649810032, 1681689767);
			buttonEditPrice.UseVisualStyleBackColor = true;
			buttonEditPrice.Click += buttonEditPrice_Click;
			componentResourceManager.ApplyResources(buttonAddPrice, BackupResourceStringDecoder.DecodeBackupResourceString(1257560388, 1649810016, 1681689765));
			buttonAddPrice.Name = BackupResourceStringDecoder.DecodeBackupResourceString(980589680, 1649810000, 1681689765);
			buttonAddPrice.UseVisualStyleBackColor = true;
			buttonAddPrice.Click += buttonAddPrice_Click;
			componentResourceManager.ApplyResources(buttonOk, BackupResourceStringDecoder.DecodeBackupResourceString(1222179824, 1649809990, 1681689767));
			buttonOk.Image = global::IxvaTo.Properties.Resources.button_ok;
			buttonOk.Name = BackupResourceStringDecoder.DecodeBackupResourceString(2128819588, 1649810868, 1681689767);
			buttonOk.UseVisualStyleBackColor = true;
			buttonOk.Click += buttonOk_Click;
			groupBoxPrice.Controls.Add(labelPriceInfo);
			groupBoxPrice.Controls.Add(numericAdditionalPrice);
			groupBoxPrice.Controls.Add(labelAdditionalPrice);
			groupBoxPrice.Controls.Add(labelPriceModeWarning);
			groupBoxPrice.Controls.Add(textBoxExtraPrice3);
			groupBoxPrice.Controls.Add(labelExtraPrice3);
			groupBoxPrice.Controls.Add(textBoxExtraPrice2);
			groupBoxPrice.Controls.Add(labelExtraPrice2);
			groupBoxPrice.Controls.Add(textBoxExtraPrice1);
			groupBoxPrice.Controls.Add(labelExtraPrice1);
			groupBoxPrice.Controls.Add(textBoxPersonPrice);
			groupBoxPrice.Controls.Add(labelPersonPrice);
			groupBoxPrice.Controls.Add(radioButtonPerPerson);
			groupBoxPrice.Controls.Add(textBoxRoomPrice);
			groupBoxPrice.Controls.Add(radioButtonPerRoom);
			componentResourceManager.ApplyResources(groupBoxPrice, BackupResourceStringDecoder.DecodeBackupResourceString(1031943020, 1649810858, 1681689767));
			groupBoxPrice.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1370513971, 1649810840, 1681689767);
			groupBoxPrice.TabStop = false;
			componentResourceManager.ApplyResources(labelPriceInfo, BackupResourceStringDecoder.DecodeBackupResourceString(349162814, 1649810932, 1681689769));
			labelPriceInfo.ForeColor = Color.Blue;
			labelPriceInfo.Name = BackupResourceStringDecoder.DecodeBackupResourceString(2109941801, 1649810896, 1681689769);
			numericAdditionalPrice.DecimalPlaces = 2;
			componentResourceManager.ApplyResources(numericAdditionalPrice, BackupResourceStringDecoder.DecodeBackupResourceString(266572833, 1649810884, 1681689761));
			NumericUpDown additionalPriceInput = numericAdditionalPrice;
			int[] additionalPriceMaximum = new int[4];
			additionalPriceMaximum[0] = 99999;
			additionalPriceInput.Maximum = new decimal(additionalPriceMaximum);
			numericAdditionalPrice.Name = BackupResourceStringDecoder.DecodeBackupResourceString(444119492, 1649810744, 1681689761);
			componentResourceManager.ApplyResources(labelAdditionalPrice, BackupResourceStringDecoder.DecodeBackupResourceString(1198153181, 1649810732, 1681689761));
			labelAdditionalPrice.Name = BackupResourceStringDecoder.DecodeBackupResourceString(128992898, 1649810688, 1681689761);
			componentResourceManager.ApplyResources(labelPriceModeWarning, BackupResourceStringDecoder.DecodeBackupResourceString(1271334570, 1649810800, 1681689765));
			labelPriceModeWarning.ForeColor = Color.Red;
			labelPriceModeWarning.Name = BackupResourceStringDecoder.DecodeBackupResourceString(620217419, 1649810784, 1681689765);
			textBoxExtraPrice3.BackColor = Color.FromArgb(192, 255, 255);
			componentResourceManager.ApplyResources(textBoxExtraPrice3, BackupResourceStringDecoder.DecodeBackupResourceString(849945313, 1649810770, 1681689787));
			textBoxExtraPrice3.Name = BackupResourceStringDecoder.DecodeBackupResourceString(30577049, 1649810780, 1681689787);
			textBoxExtraPrice3.TextChanged += MoneyTextBox_TextChanged;
			textBoxExtraPrice3.Click += TextBox_Click;
			textBoxExtraPrice3.KeyPress += MoneyTextBox_KeyPress;
			componentResourceManager.ApplyResources(labelExtraPrice3, BackupResourceStringDecoder.DecodeBackupResourceString(1163231389, 1649810764, 1681689765));
			labelExtraPrice3.Name = BackupResourceStringDecoder.DecodeBackupResourceString(102993072, 1649810620, 1681689765);
			textBoxExtraPrice2.BackColor = Color.FromArgb(192, 255, 192);
			componentResourceManager.ApplyResources(textBoxExtraPrice2, BackupResourceStringDecoder.DecodeBackupResourceString(784751593, 1649810606, 1681689787));
			textBoxExtraPrice2.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1260464858, 1649810584, 1681689787);
			textBoxExtraPrice2.TextChanged += MoneyTextBox_TextChanged;
			textBoxExtraPrice2.Click += TextBox_Click;
			textBoxExtraPrice2.KeyPress += MoneyTextBox_KeyPress;
			componentResourceManager.ApplyResources(labelExtraPrice2, BackupResourceStringDecoder.DecodeBackupResourceString(517010144, 1649810568, 1681689765));
			labelExtraPrice2.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1502478607, 1649810680, 1681689765);
			textBoxExtraPrice1.BackColor = Color.FromArgb(255, 255, 192);
			componentResourceManager.ApplyResources(textBoxExtraPrice1, BackupResourceStringDecoder.DecodeBackupResourceString(983631964, 1649810666, 1681689787));
			textBoxExtraPrice1.Name = BackupResourceStringDecoder.DecodeBackupResourceString(212116546, 1649810644, 1681689787);
			textBoxExtraPrice1.TextChanged += MoneyTextBox_TextChanged;
			textBoxExtraPrice1.Click += TextBox_Click;
			textBoxExtraPrice1.KeyPress += MoneyTextBox_KeyPress;
			componentResourceManager.ApplyResources(labelExtraPrice1, BackupResourceStringDecoder.DecodeBackupResourceString(1363360268, 1649810628, 1681689765));
			labelExtraPrice1.Name = BackupResourceStringDecoder.DecodeBackupResourceString(659910658, 1649810484, 1681689765);
			componentResourceManager.ApplyResources(textBoxPersonPrice, BackupResourceStringDecoder.DecodeBackupResourceString(1420593712, 1649810478, 1681689763));
			textBoxPersonPrice.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1802257777, 1649810432, 1681689763);
			textBoxPersonPrice.TextChanged += MoneyTextBox_TextChanged;
			textBoxPersonPrice.Click += TextBox_Click;
			textBoxPersonPrice.KeyPress += MoneyTextBox_KeyPress;
			componentResourceManager.ApplyResources(labelPersonPrice, BackupResourceStringDecoder.DecodeBackupResourceString(616695879, 1649810552, 1681689773));
			labelPersonPrice.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1220873136, 1649810512, 1681689773);
			componentResourceManager.ApplyResources(radioButtonPerPerson, BackupResourceStringDecoder.DecodeBackupResourceString(1925952394, 1649810506, 1681689763));
			radioButtonPerPerson.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1161563614, 1649811388, 1681689763);
			radioButtonPerPerson.TabStop = true;
			radioButtonPerPerson.UseVisualStyleBackColor = true;
			radioButtonPerPerson.CheckedChanged += PriceMode_CheckedChanged;
			componentResourceManager.ApplyResources(radioButtonPerRoom, BackupResourceStringDecoder.DecodeBackupResourceString(497868851, 1649811348, 1681689773));
			radioButtonPerRoom.Name = BackupResourceStringDecoder.DecodeBackupResourceString(399381121, 1649811340, 1681689773);
			radioButtonPerRoom.TabStop = true;
			radioButtonPerRoom.UseVisualStyleBackColor = true;
			radioButtonPerRoom.CheckedChanged += PriceMode_CheckedChanged;
			tabControl.Controls.Add(tabPageGeneral);
			tabControl.Controls.Add(tabPagePrices);
			tabControl.Controls.Add(tabPageOther);
			componentResourceManager.ApplyResources(tabControl, BackupResourceStringDecoder.DecodeBackupResourceString(434875296, 1649811430, 1681689763));
			tabControl.Name = BackupResourceStringDecoder.DecodeBackupResourceString(782343799, 1649811416, 1681689763);
			tabControl.SelectedIndex = 0;
			tabPageGeneral.Controls.Add(groupBoxCapacity);
			tabPageGeneral.Controls.Add(labelName);
			tabPageGeneral.Controls.Add(groupBoxPrice);
			tabPageGeneral.Controls.Add(groupBoxDescription);
			tabPageGeneral.Controls.Add(textBoxName);
			componentResourceManager.ApplyResources(tabPageGeneral, BackupResourceStringDecoder.DecodeBackupResourceString(147525839, 1649811400, 1681689765));
			tabPageGeneral.Name = BackupResourceStringDecoder.DecodeBackupResourceString(460017616, 1649811256, 1681689765);
			tabPageGeneral.UseVisualStyleBackColor = true;
			groupBoxCapacity.Controls.Add(checkBoxUpdateRooms);
			groupBoxCapacity.Controls.Add(numericCapacity3);
			groupBoxCapacity.Controls.Add(numericCapacity2);
			groupBoxCapacity.Controls.Add(numericCapacity1);
			groupBoxCapacity.Controls.Add(labelCapacity1);
			groupBoxCapacity.Controls.Add(labelCapacity2);
			groupBoxCapacity.Controls.Add(labelCapacity3);
			componentResourceManager.ApplyResources(groupBoxCapacity, BackupResourceStringDecoder.DecodeBackupResourceString(1058135927, 1649811246, 1681689767));
			groupBoxCapacity.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1696740776, 1649811228, 1681689767);
			groupBoxCapacity.TabStop = false;
			componentResourceManager.ApplyResources(checkBoxUpdateRooms, BackupResourceStringDecoder.DecodeBackupResourceString(1376934360, 1649811320, 1681689769));
			checkBoxUpdateRooms.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1295644379, 1649811284, 1681689769);
			checkBoxUpdateRooms.UseVisualStyleBackColor = true;
			checkBoxUpdateRooms.CheckedChanged += checkBoxUpdateRooms_CheckedChanged;
			componentResourceManager.ApplyResources(numericCapacity3, BackupResourceStringDecoder.DecodeBackupResourceString(1162508621, 1649811272, 1681689761));
			numericCapacity3.Name = BackupResourceStringDecoder.DecodeBackupResourceString(932838932, 1649811132, 1681689761);
			componentResourceManager.ApplyResources(numericCapacity2, BackupResourceStringDecoder.DecodeBackupResourceString(502303576, 1649811088, 1681689761));
			numericCapacity2.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1089304268, 1649811076, 1681689761);
			componentResourceManager.ApplyResources(numericCapacity1, BackupResourceStringDecoder.DecodeBackupResourceString(1863977027, 1649811192, 1681689761));
			numericCapacity1.Name = BackupResourceStringDecoder.DecodeBackupResourceString(983794857, 1649811180, 1681689761);
			componentResourceManager.ApplyResources(labelCapacity1, BackupResourceStringDecoder.DecodeBackupResourceString(808570104, 1649811162, 1681689791));
			labelCapacity1.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1498757261, 1649811136, 1681689791);
			componentResourceManager.ApplyResources(labelCapacity2, BackupResourceStringDecoder.DecodeBackupResourceString(1922816195, 1649810996, 1681689761));
			labelCapacity2.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1036316786, 1649810984, 1681689761);
			componentResourceManager.ApplyResources(labelCapacity3, BackupResourceStringDecoder.DecodeBackupResourceString(1411195661, 1649810966, 1681689791));
			labelCapacity3.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1511007343, 1649810972, 1681689791);
			tabPagePrices.Controls.Add(labelInfo);
			tabPagePrices.Controls.Add(labelHeader3);
			tabPagePrices.Controls.Add(labelHeader2);
			tabPagePrices.Controls.Add(labelHeader1);
			tabPagePrices.Controls.Add(checkedListBoxRooms);
			tabPagePrices.Controls.Add(labelRooms);
			tabPagePrices.Controls.Add(labelSeasonalPrices);
			tabPagePrices.Controls.Add(buttonDeletePrice);
			tabPagePrices.Controls.Add(buttonEditPrice);
			tabPagePrices.Controls.Add(buttonAddPrice);
			tabPagePrices.Controls.Add(dataGridViewSeasonalPrices);
			componentResourceManager.ApplyResources(tabPagePrices, BackupResourceStringDecoder.DecodeBackupResourceString(935458798, 1649810956, 1681689765));
			tabPagePrices.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1493714668, 1649811068, 1681689765);
			tabPagePrices.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(labelInfo, BackupResourceStringDecoder.DecodeBackupResourceString(1582069999, 1649811048, 1681689785));
			labelInfo.ForeColor = Color.Blue;
			labelInfo.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1316736711, 1649811028, 1681689785);
			componentResourceManager.ApplyResources(labelHeader3, BackupResourceStringDecoder.DecodeBackupResourceString(212223837, 1649811012, 1681689765));
			labelHeader3.BackColor = Color.FromArgb(255, 255, 192);
			labelHeader3.ForeColor = Color.Fuchsia;
			labelHeader3.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1716243675, 1649807796, 1681689765);
			componentResourceManager.ApplyResources(labelHeader2, BackupResourceStringDecoder.DecodeBackupResourceString(1074419172, 1649807776, 1681689785));
			labelHeader2.BackColor = Color.FromArgb(255, 255, 192);
			labelHeader2.ForeColor = Color.Fuchsia;
			labelHeader2.Name = BackupResourceStringDecoder.DecodeBackupResourceString(2106222878, 1649807788, 1681689785);
			componentResourceManager.ApplyResources(labelHeader1, BackupResourceStringDecoder.DecodeBackupResourceString(877976845, 1649807768, 1681689785));
			labelHeader1.BackColor = Color.FromArgb(255, 255, 192);
			labelHeader1.ForeColor = Color.Fuchsia;
			labelHeader1.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1602605942, 1649807748, 1681689785);
			checkedListBoxRooms.FormattingEnabled = true;
			componentResourceManager.ApplyResources(checkedListBoxRooms, BackupResourceStringDecoder.DecodeBackupResourceString(1152021968, 1649807840, 1681689769));
			checkedListBoxRooms.MultiColumn = true;
			checkedListBoxRooms.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1874012989, 1649807836, 1681689769);
			checkedListBoxRooms.SelectedIndexChanged += checkedListBoxRooms_SelectedIndexChanged;
			componentResourceManager.ApplyResources(labelRooms, BackupResourceStringDecoder.DecodeBackupResourceString(1576401750, 1649807674, 1681689775));
			labelRooms.Name = BackupResourceStringDecoder.DecodeBackupResourceString(763972854, 1649807632, 1681689775);
			tabPageOther.Controls.Add(comboBoxCategory);
			tabPageOther.Controls.Add(labelCategory);
			tabPageOther.Controls.Add(numericOffset);
			tabPageOther.Controls.Add(labelOffset);
			tabPageOther.Controls.Add(checkBoxOption3);
			tabPageOther.Controls.Add(checkBoxOption2);
			tabPageOther.Controls.Add(checkBoxOption1);
			componentResourceManager.ApplyResources(tabPageOther, BackupResourceStringDecoder.DecodeBackupResourceString(1422102268, 1649807616, 1681689765));
			tabPageOther.Name = BackupResourceStringDecoder.DecodeBackupResourceString(2016620001, 1649807728, 1681689765);
			tabPageOther.UseVisualStyleBackColor = true;
			comboBoxCategory.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxCategory.FormattingEnabled = true;
			componentResourceManager.ApplyResources(comboBoxCategory, BackupResourceStringDecoder.DecodeBackupResourceString(1440713774, 1649807712, 1681689765));
			comboBoxCategory.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1117364057, 1649807696, 1681689765);
			componentResourceManager.ApplyResources(labelCategory, BackupResourceStringDecoder.DecodeBackupResourceString(1229996842, 1649807708, 1681689785));
			labelCategory.Name = BackupResourceStringDecoder.DecodeBackupResourceString(160151807, 1649807688, 1681689785);
			componentResourceManager.ApplyResources(numericOffset, BackupResourceStringDecoder.DecodeBackupResourceString(417926466, 1649807532, 1681689745));
			NumericUpDown offsetMaximumInput = numericOffset;
			int[] offsetMaximum = new int[4];
			offsetMaximum[0] = 500;
			offsetMaximumInput.Maximum = new decimal(offsetMaximum);
			NumericUpDown offsetMinimumInput = numericOffset;
			int[] offsetMinimum = new int[4];
			offsetMinimum[0] = 500;
			offsetMinimum[3] = -2147483648;
			offsetMinimumInput.Minimum = new decimal(offsetMinimum);
			numericOffset.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1531618518, 1649807600, 1681689745);
			componentResourceManager.ApplyResources(labelOffset, BackupResourceStringDecoder.DecodeBackupResourceString(745440756, 1649807598, 1681689775));
			labelOffset.Name = BackupResourceStringDecoder.DecodeBackupResourceString(239421252, 1649807556, 1681689775);
			componentResourceManager.ApplyResources(checkBoxOption3, BackupResourceStringDecoder.DecodeBackupResourceString(1078505729, 1649807392, 1681689769));
			checkBoxOption3.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1800519521, 1649807388, 1681689769);
			checkBoxOption3.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(checkBoxOption2, BackupResourceStringDecoder.DecodeBackupResourceString(273220326, 1649807482, 1681689775));
			checkBoxOption2.Name = BackupResourceStringDecoder.DecodeBackupResourceString(571417117, 1649807440, 1681689775);
			checkBoxOption2.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(checkBoxOption1, BackupResourceStringDecoder.DecodeBackupResourceString(1380905096, 1649807432, 1681689773));
			checkBoxOption1.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1741630284, 1649808288, 1681689773);
			checkBoxOption1.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(labelWarning, BackupResourceStringDecoder.DecodeBackupResourceString(489888047, 1649808286, 1681689775));
			labelWarning.ForeColor = Color.Red;
			labelWarning.Name = BackupResourceStringDecoder.DecodeBackupResourceString(1288563555, 1649808372, 1681689775);
			componentResourceManager.ApplyResources(this, BackupResourceStringDecoder.DecodeBackupResourceString(1040677652, 1649808354, 1681689791));
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			CancelButton = buttonCancel;
			Controls.Add(labelWarning);
			Controls.Add(tabControl);
			Controls.Add(buttonCancel);
			Controls.Add(buttonOk);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = BackupResourceStringDecoder.DecodeBackupResourceString(1690999169, 1649808348, 1681689771);
			ShowIcon = false;
			ShowInTaskbar = false;
			Load += PokojeGrupyForm_Load;
			groupBoxDescription.ResumeLayout(false);
			groupBoxDescription.PerformLayout();
			((ISupportInitialize)errorProvider).EndInit();
			((ISupportInitialize)dataGridViewSeasonalPrices).EndInit();
			groupBoxPrice.ResumeLayout(false);
			groupBoxPrice.PerformLayout();
			((ISupportInitialize)numericAdditionalPrice).EndInit();
			tabControl.ResumeLayout(false);
			tabPageGeneral.ResumeLayout(false);
			tabPageGeneral.PerformLayout();
			groupBoxCapacity.ResumeLayout(false);
			groupBoxCapacity.PerformLayout();
			((ISupportInitialize)numericCapacity3).EndInit();
			((ISupportInitialize)numericCapacity2).EndInit();
			((ISupportInitialize)numericCapacity1).EndInit();
			tabPagePrices.ResumeLayout(false);
			tabPagePrices.PerformLayout();
			tabPageOther.ResumeLayout(false);
			tabPageOther.PerformLayout();
			((ISupportInitialize)numericOffset).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
