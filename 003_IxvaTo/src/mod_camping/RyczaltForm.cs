/*
 * Windows Forms dialog that creates, edits, prints and deletes a season-long lump-sum reservation
 * of one camping pitch, together with its client, cars and trailer. Load fills DataTables for
 * sectors, pitches, car types, trailer types and promotions, each bound through its own
 * BindingSource, and for an existing reservation CargoRez then copies the stored row, client, cars
 * and trailer into the controls. The shared flag blokada keeps the cascading change handlers idle
 * while code fills controls; it starts true and Load clears it at the end. OK runs SaveRezerwacj:
 * a collision check, then client, car, trailer, the reservation row and finally the car and
 * trailer link rows, stopping at the first step that returns false. The stay period comes only
 * from the year and sezon: season 2 runs May 1 to Sep 30 of that year, and any other value runs
 * from Oct 1 to Apr 30 of the next year.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using KwSql;
using IxvaTo.mod_klienci;
using IxvaTo.mod_user;

namespace IxvaTo.mod_camping {
	/// <summary>
	/// Rezerwacja ryczałtowa działki na cały sezon.
	/// </summary>	 
	public class RyczaltForm : System.Windows.Forms.Form  {			

		/// <summary>
		/// Current client. Null means no client is chosen and the client text boxes are editable;
		/// ZapiszKlienta then creates one from those boxes. CargoKlient replaces it with a freshly
		/// loaded object.
		/// </summary>
		private IxvaTo.mod_klienci.CKlient klient;
		/// <summary>
		/// Car behind the car text boxes: loaded in gridSamochody_SelectionChanged for the current
		/// grid row or created by ZapiszSamochod. Its id becomes the reservation's car parameter in
		/// ZapiszRezerwacje.
		/// </summary>
		private CSamochod samochod;
		/// <summary>
		/// At most one trailer belongs to the reservation in this form. ZapiszPrzyczepy keeps or
		/// creates the link for this object only and deletes every other stored link.
		/// </summary>
		private CPrzyczepa przyczepa;
		/// <summary>
		/// Source of comboSektor; on Load the first column of its first row also seeds the initial
		/// pitch filter.
		/// </summary>
		DataTable sektoryTable;
		BindingSource sektoryBinding = new BindingSource();
		/// <summary>
		/// Pitch list for comboDzialka, filtered by sector through dzialkiBinding.Filter rather
		/// than by querying again.
		/// </summary>
		DataTable dzialkiTable;
		BindingSource dzialkiBinding = new BindingSource();
		DataTable promocjeTable;
		BindingSource promocjeBinding = new BindingSource();
		DataTable typySamochodowTable;
		BindingSource typySamochodowBinding = new BindingSource();
		DataTable typyPrzyczepTable;
		BindingSource typyPrzyczepBinding = new BindingSource();
		/// <summary>
		/// Working copy of the cars linked to the reservation. Added and removed rows stay local
		/// until ZapiszSamochody compares them with the stored links.
		/// </summary>
		DataTable samochodyTable;
		BindingSource samochodyBinding = new BindingSource();
		BindingSource przyczepyBinding = new BindingSource();
		/// <summary>
		/// Zero means the reservation is not stored yet. After the first successful insert
		/// ZapiszRezerwacje reads the new id into it, so later saves from print or history go down
		/// the update path.
		/// </summary>
		private int rezId;
		/// <summary>
		/// Pitch to preselect for a new reservation; Load uses it only while rezId is zero.
		/// </summary>
		private int dzialkaId;
		/// <summary>
		/// Row of the calling list; set only by the DataRowView constructor and overwritten after a
		/// successful save so the list shows the change without reloading.
		/// </summary>
		private DataRowView sourceView;
		/// <summary>
		/// Season type. Value 2 gives the summer period and lets pitch changes set the base price;
		/// any other value gives the winter period, and 3 also shows the next-year label. CargoRez
		/// overwrites it with the stored value.
		/// </summary>
		private int sezon = 2;
		/// <summary>
		/// Lump-sum plus service price as they stood at the end of Load. ZapiszRezerwacje compares
		/// the current sum with it to pick the SQL statement and to decide whether to stamp a
		/// price-change time.
		/// </summary>
		private decimal cenaPoczatkowa;
		/// <summary>
		/// Reentrancy guard for the change handlers. It starts true so events raised while
		/// InitializeComponent and the bindings fill controls do nothing; each handler that writes
		/// into other controls sets it during its own work.
		/// </summary>
		private bool blokada = true;
		#region Controls
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelParcela;
		private System.Windows.Forms.LookupComboBox comboDzialka;
		private System.Windows.Forms.LookupComboBox comboSektor;
		private System.Windows.Forms.Label labelRok;
		private System.Windows.Forms.GroupBox groupBoxParcela;
		private System.Windows.Forms.GroupBox groupBoxRok;
		private System.Windows.Forms.GroupBox groupBoxKlient;
		private System.Windows.Forms.Label labelKlientId;
		private System.Windows.Forms.TextBox textBoxAdres;
		private System.Windows.Forms.TextBox textBoxNazwisko;
		private System.Windows.Forms.Label labelNazwisko;
		private System.Windows.Forms.Label labelAdres;
		private System.Windows.Forms.Button buttonDodajSamochod;
		private System.Windows.Forms.Button buttonEdytujSamochod;
		private System.Windows.Forms.Button buttonUsunSamochod;
		private System.Windows.Forms.Button buttonDodajPrzyczepe;
		private System.Windows.Forms.Button buttonEdytujPrzyczepe;
		private System.Windows.Forms.Button buttonNowaPrzyczepa;
		private System.Windows.Forms.GroupBox groupBoxUwagi;
		private System.Windows.Forms.TextBox textBoxUwagi;
		private System.Windows.Forms.GroupBox groupBoxCena;
		private System.Windows.Forms.NumericUpDown numericZnizka;
		private System.Windows.Forms.Label labelCenaNetto;
		private System.Windows.Forms.Label labelZnizka;
		private System.Windows.Forms.Button buttonZimowanie;
		private System.Windows.Forms.TextBox textBoxCenaParceli;
		private System.Windows.Forms.Label labelCenaParceli;
		private System.Windows.Forms.Label labelCenaBazowa;
		private System.Windows.Forms.Label labelCenaBazowaOpis;
		private System.Windows.Forms.TextBox textBoxCenaRyczaltu;
		private System.Windows.Forms.Label labelCenaRyczaltu;
		private System.Windows.Forms.Label labelCenaUslugi;
		private System.Windows.Forms.Label labelCenaNettoOpis;
		private System.Windows.Forms.TextBox textBoxCenaUslugi;
		private System.Windows.Forms.Button buttonUsun;
		private System.Windows.Forms.Button buttonAnuluj;
		private System.Windows.Forms.Button buttonDodatkowy;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.GroupBox groupBoxPromocja;
		private System.Windows.Forms.ListBox listBoxPromocje;
		private System.Windows.Forms.Label labelBrakKlienta;
		private System.Windows.Forms.Label labelEdycja;
		private System.Windows.Forms.Timer timerMigania;
		private System.Windows.Forms.Button buttonNowyKlient;
		private System.Windows.Forms.Button buttonZnajdzKlienta;
		private System.Windows.Forms.TextBox textBoxTelefon;
		private System.Windows.Forms.Label labelTelefon;
		private System.Windows.Forms.TextBox textBoxEmail;
		private System.Windows.Forms.LinkLabel linkLabelEmail;
		private System.Windows.Forms.TextBox textBoxDowod;
		private System.Windows.Forms.Label labelDowod;
		private System.Windows.Forms.GroupBox groupBoxSamochody;
		private System.Windows.Forms.GroupBox groupBoxPrzyczepa;
		private System.Windows.Forms.ComboBox comboTypSamochodu;
		private System.Windows.Forms.Label labelTypSamochodu;
		private System.Windows.Forms.TextBox textBoxMarka;
		private System.Windows.Forms.Label labelMarka;
		private System.Windows.Forms.Label labelRejestracjaSamochodu;
		private System.Windows.Forms.TextBox textBoxRejestracjaSamochodu;
		private System.Windows.Forms.Label labelTypPrzyczepy;
		private System.Windows.Forms.ComboBox comboTypPrzyczepy;
		private System.Windows.Forms.TextBox textBoxRejestracjaPrzyczepy;
		private System.Windows.Forms.Label labelRejestracjaPrzyczepy;
		private System.Windows.Forms.Label labelDataPotwierdzenia;
		private System.Windows.Forms.Label labelPotwierdzenie;
		private System.Windows.Forms.NumericUpDown numericRok;
		private System.Windows.Forms.Button buttonWyczyscKlienta;
		private System.Windows.Forms.Label labelEmail;
		private System.Windows.Forms.Label labelSamochodOpis;
		private System.Windows.Forms.Label labelSamochodId;
		private System.Windows.Forms.Label labelBladSamochodu;
		private System.Windows.Forms.Label labelPrzyczepaOpis;
		private System.Windows.Forms.Label labelPrzyczepaId;
		private System.Windows.Forms.Label labelBladPrzyczepy;
		private System.Windows.Forms.Label labelBladParceli;
		private MyDataGridView gridSamochody;
		private Button buttonRezerwacja;
		private SplitButtonDemo.SplitButton splitButtonRezerwacja;
		private ContextMenuStrip menuRezerwacja;
		private ToolStripMenuItem menuItemRaport;
		private ToolStripSeparator separator1;
		private ToolStripMenuItem menuItemDataRezerwacji;
		private ToolStripMenuItem menuItemAktualizacja;
		private ToolStripMenuItem menuItemNaprawa;
		private ToolStripMenuItem menuItemRabat;
		private ToolStripMenuItem menuItemNastepnySezon;
		private ToolStripSeparator separator2;
		private ToolStripMenuItem menuItemBezWydruku;
		private ToolStripMenuItem menuItemWydruk;
		private CheckBox checkBoxDrukujRok;
		private CheckBox checkBoxDrukujDate;
		private Button buttonHistoria;
		private Label labelNastepnyRok;
		#endregion

		/// <summary>
		/// Opens the reservation referenced by a row of the caller's list. InitCtrl must follow
		/// InitializeComponent because it binds the grid created there.
		/// </summary>
		public RyczaltForm(DataRowView view, int pobyt_id, int rok) {
			InitializeComponent();

			InitCtrl();

			// The cast needs the column to hold a boxed int; a DBNull value would throw
			// InvalidCastException.
			rezId = (int) view[StringDecoder03.DecodeString(1755870806, 1340667586, 1450585226)];
			if (rezId == 0) {
				// Only a new reservation takes its year from the argument; a stored one gets it
				// from its start date in CargoRez.
				numericRok.Value = rok;
			}

			// Keeping the row lets ZapiszRezerwacje write the saved values back into the caller's
			// list.
			sourceView = view;
			sezon = pobyt_id;
		}

		/// <summary>
		/// Opens the stored lump-sum reservation rez_id; pobyt_id is the season type.
		/// </summary>
		public RyczaltForm(int rez_id, int pobyt_id) {
			// Both designer setup and grid binding run before any field is set, as in the other
			// constructors.
			InitializeComponent();
			InitCtrl();
			rezId = rez_id;
			sezon = pobyt_id;
		}

		/// <summary>
		/// A new lump-sum reservation of the given year for pitch dzialka_id.
		/// </summary>
		public RyczaltForm(int dzialka_id, int pobyt_id, int rok) : this(0, pobyt_id) {
			// Runs after the chained constructor has already set rezId to 0, so Load treats the
			// form as a new reservation and preselects this pitch.
			numericRok.Value = rok;
			dzialkaId = dzialka_id;
		}

		/// <summary>
		///  inicjuje tabelkę DataGrid z listą samochodów
		/// </summary>
		private void InitCtrl() {
			// tworzenie tabeli
			samochodyTable = CSamochod.MakeTableSamochod();
			// The grid goes through a BindingSource so Current, Position, Find and RemoveCurrent
			// can be used on the car list.
			samochodyBinding.DataSource = samochodyTable;
			gridSamochody.DataSource = samochodyBinding;
			// ukrycie kolumn
			gridSamochody.Columns[StringDecoder03.DecodeString(1542614016, 1340655804, 1450585232)].Visible = false;
			gridSamochody.Columns[StringDecoder03.DecodeString(408079231, 1340655754, 1450585236)].Visible = false;
			gridSamochody.Columns[StringDecoder03.DecodeString(426199576, 1340655774, 1450585226)].Visible = false;
			gridSamochody.Columns[StringDecoder03.DecodeString(1458284242, 1340655768, 1450585216)].Visible = false;
		}

		/// <summary>
		/// Order matters here: all lookup tables are bound before CargoRez or the pitch
		/// preselection sets SelectedValue, and blokada is released only after that.
		/// </summary>
		private void RyczaltForm_Load(object sender, System.EventArgs e) {
			// Print checkboxes start from the camping settings and can be changed per printout.
			checkBoxDrukujRok.Checked = Settings.Camping.PrintYear;
			checkBoxDrukujDate.Checked = Settings.Camping.PrintDate;

			// pobranie tabel
			// sektory                        
			sektoryTable = DataBase.Basic.ExecuteDataTable(StringDecoder03.DecodeString(1126244914, 1340656258, 1450585338));
			// Sector combo is bound through its BindingSource; comboSektor_SelectedIndexChanged
			// indexes that same binding with the combo's SelectedIndex.
			sektoryBinding.DataSource = sektoryTable;
			comboSektor.DataSource = sektoryBinding;
			comboSektor.DisplayMember = StringDecoder03.DecodeString(1457865785, 1340656278, 1450585226);
			// The value member is the key other methods unbox with (int)
			// comboSektor.SelectedValue.
			comboSektor.ValueMember = StringDecoder03.DecodeString(1161655222, 1340655972, 1450585236);
			// działki
			dzialkiTable = DataBase.Basic.ExecuteDataTable(StringDecoder03.DecodeString(8385363, 1340656102, 1450585336));
			// Column 0 of the pitch table becomes a unique primary key, so a duplicate id in the
			// query result throws here.
			DataColumn[] primaryKeyColumn = new DataColumn[1];
			dzialkiTable.Columns[0].Unique = true;
			primaryKeyColumn[0] = dzialkiTable.Columns[0];
			dzialkiTable.PrimaryKey = primaryKeyColumn;
			
			// samochody
			KwSql.Command mycmd = new KwSql.Command(StringDecoder03.DecodeString(1176643955, 1340656094, 1450585278));
			// Car types are loaded through a KwSql.Command, and the combo's ValueMember is the id
			// later unboxed into samochod.typ_id.
			typySamochodowTable = DataBase.Basic.ExecuteDataTable(mycmd);
			typySamochodowBinding.DataSource = typySamochodowTable;
			comboTypSamochodu.DataSource = typySamochodowBinding;
			comboTypSamochodu.ValueMember = StringDecoder03.DecodeString(2137460491, 1340656034, 1450585226);
			comboTypSamochodu.DisplayMember = StringDecoder03.DecodeString(466143202, 1340656040, 1450585228);
			// typ przyczepy
			mycmd = new KwSql.Command(StringDecoder03.DecodeString(1409572477, 1340655726, 1450585276));
			// Trailer types follow the same pattern; ZapiszPrzyczepe unboxes the selected value
			// into przyczepa.typ_id.
			typyPrzyczepTable = DataBase.Basic.ExecuteDataTable(mycmd);
			typyPrzyczepBinding.DataSource = typyPrzyczepTable;
			comboTypPrzyczepy.DataSource = typyPrzyczepBinding;
			comboTypPrzyczepy.ValueMember = StringDecoder03.DecodeString(178812881, 1340655730, 1450585226);
			comboTypPrzyczepy.DisplayMember = StringDecoder03.DecodeString(1145251352, 1340655736, 1450585228);
			// bindowanie dzialek
			dzialkiBinding.DataSource = dzialkiTable;
			comboDzialka.DataSource = dzialkiBinding;
			comboDzialka.DisplayMember = StringDecoder03.DecodeString(1022700521, 1340655692, 1450585226);
			comboDzialka.ValueMember = StringDecoder03.DecodeString(1908748432, 1340655704, 1450585234);
			// filtr do list działek
			dzialkiBinding.Filter = StringDecoder03.DecodeString(1569651016, 1340655664, 1450585246) + sektoryTable.Rows[0][0].ToString();
			// lista promocji
			promocjeTable = DataBase.Basic.ExecuteDataTable(StringDecoder03.DecodeString(326807695, 1340655870, 1450585284));
			// Promotions fill a list box; its SelectedValue is unboxed as int in the collision
			// check and in the save, so one promotion must be selected.
			promocjeBinding.DataSource = promocjeTable;
			listBoxPromocje.DataSource = promocjeBinding;
			listBoxPromocje.DisplayMember = StringDecoder03.DecodeString(991309936, 1340655812, 1450585228);
			listBoxPromocje.ValueMember = StringDecoder03.DecodeString(1245050953, 1340655828, 1450585238);
			// tryb edycji
			if (rezId != 0) {
				// Loads the stored reservation while blokada is still true, apart from the short
				// spans where CargoRez releases it.
				CargoRez();
			}
			else if (dzialkaId != 0) {
				// With blokada still true the pitch handler only resets the base price label, so
				// no price is computed from this preselection.
				comboDzialka.SelectedValue = dzialkaId;
			}

			// Needs both price boxes to hold text Convert.ToDecimal can parse, such as designer
			// defaults or values CargoRez formatted.
			cenaPoczatkowa = Convert.ToDecimal(textBoxCenaRyczaltu.Text) + Convert.ToDecimal(textBoxCenaUslugi.Text);
			// From here on, user edits of combos, discount and prices run their handlers.
			blokada = false;
			if(comboSektor.SelectedValue != null || (int)comboSektor.SelectedValue == 1 ) {
				comboSektor.Refresh();
				comboSektor.Update();
				// Focus goes to OK so that Enter saves the reservation.
				buttonOk.Select();
			}

			// Season type 3 shows the label whose text numericRok_ValueChanged builds from the
			// year plus one.
			if(sezon == 3) {
				labelNastepnyRok.Visible = true;
			}
		}

		/// <summary>
		/// załadowanie danych
		/// </summary>
		private void CargoRez() {
			// The red edit label blinks only in edit mode: the tick handler is attached here and
			// the interval set to one second, overriding the designer's two seconds. Calling
			// CargoRez again would attach the handler twice.
			labelEdycja.Visible = true;
			timerMigania.Interval = 1000;
			timerMigania.Tick += new EventHandler(timerMigania_Tick);
			timerMigania.Enabled = true;

			KwSql.Command myCmd = new KwSql.Command(StringDecoder03.DecodeString(1616434313, 1340654060, 1450585312));
			myCmd.AddParameter(StringDecoder03.DecodeString(2127623950, 1340654078, 1450585224),SqlDbType.Int,rezId);
			// Reads the reservation row by id; Rows[0] throws if no row matches rezId.
			DataTable dtTmp = DataBase.Basic.ExecuteDataTable(myCmd);
			DataRow rowRez = dtTmp.Rows[0];
			// The year comes from the stored start date, so the year passed to the constructor is
			// ignored for stored reservations.
			numericRok.Value = ((DateTime) rowRez[StringDecoder03.DecodeString(1952990879, 1340654016, 1450585224)]).Year;
			textBoxCenaRyczaltu.Text = ((decimal) rowRez[StringDecoder03.DecodeString(374417746, 1340654036, 1450585226)]).ToString(StringDecoder03.DecodeString(2030264481, 1340654032, 1450585218));
			textBoxCenaUslugi.Text = ((decimal) rowRez[StringDecoder03.DecodeString(2134950699, 1340653984, 1450585238)]).ToString(StringDecoder03.DecodeString(1904828039, 1340653996, 1450585218));
			numericZnizka.Value = Convert.ToDecimal(rowRez[StringDecoder03.DecodeString(1807134830, 1340654008, 1450585234)]);
			textBoxCenaParceli.Text = Convert.ToDecimal(rowRez[StringDecoder03.DecodeString(1113304878, 1340653970, 1450585232)]).ToString(StringDecoder03.DecodeString(1743868199, 1340653982, 1450585218));
			textBoxUwagi.Text = rowRez[StringDecoder03.DecodeString(1889581309, 1340653668, 1450585228)].ToString();
			// The stored season type replaces the one passed to the constructor and decides the
			// period used by the next save.
			sezon = (int) rowRez[StringDecoder03.DecodeString(1759775966, 1340653684, 1450585238)];
			// Net amount = parcel price − lump sum − service, e.g. 1500 − 1000 − 200 = 300.
			decimal cena_parceli_net = Convert.ToDecimal(textBoxCenaParceli.Text)-Convert.ToDecimal(textBoxCenaRyczaltu.Text)-Convert.ToDecimal(textBoxCenaUslugi.Text);
			labelCenaNetto.Text = cena_parceli_net.ToString(StringDecoder03.DecodeString(975842712, 1340653680, 1450585218));
			listBoxPromocje.SelectedValue = (int) rowRez[StringDecoder03.DecodeString(105973095, 1340653632, 1450585238)];
			// blokada is released only for these two assignments: the sector change filters the
			// pitch list and runs the pitch handler, which sets the base price label. The sector
			// must go first, or the stored pitch may be missing from the still-filtered list.
			blokada = false;
			comboSektor.SelectedValue = (int) rowRez[StringDecoder03.DecodeString(822445831, 1340653662, 1450585236)];
			comboDzialka.SelectedValue = (int) rowRez[StringDecoder03.DecodeString(608396634, 1340653610, 1450585234)];
			blokada = true;
			// The confirmation time is shown only when that column's text differs from the
			// StringDecoder03 constant it is compared with.
			if(rowRez[StringDecoder03.DecodeString(778086929, 1340653572, 1450585232)].ToString() != StringDecoder03.DecodeString(5213454, 1340653572, 1450585222)) {
				labelDataPotwierdzenia.Text = ((DateTime) rowRez[StringDecoder03.DecodeString(1997853742, 1340653598, 1450585232)]).ToString();
			}
			// Warns when the stored pitch could not be selected, i.e. it is absent from the
			// filtered list or another pitch stayed selected.
			if(comboDzialka.SelectedIndex < 0 || (int) comboDzialka.SelectedValue != (int) rowRez[StringDecoder03.DecodeString(799608542, 1340653802, 1450585234)]) {
				MessageBox.Show(StringDecoder03.DecodeString(1944256273, 1340657474, 1450585118));
			}

			// Turns the discount box red when the stored parcel price does not match base × (1 −
			// discount/100); with base 2000 and discount 10 a stored 1800 matches, 1750 does not.
			if(Convert.ToDecimal(rowRez[StringDecoder03.DecodeString(732853938, 1340657500, 1450585232)]) != Convert.ToDecimal(labelCenaBazowa.Text) * (1-numericZnizka.Value/100)) {
				numericZnizka.BackColor = Color.Red;
			}

			// The client must be loaded before CargoPrzyczepy, which refuses to work without one.
			CargoKlient((int) rowRez[StringDecoder03.DecodeString(1754432422, 1340657450, 1450585236)]);

			// cargowanie samochodów
			myCmd = new KwSql.Command(StringDecoder03.DecodeString(2093862857, 1340656498, 1450585934));
			myCmd.AddParameter(StringDecoder03.DecodeString(305815990, 1340656452, 1450585224),SqlDbType.Int,rezId);
			// The car table is replaced by the query result, so the grid now shows the stored cars
			// instead of the empty table from InitCtrl.
			samochodyTable = DataBase.Basic.ExecuteDataTable(myCmd );
			samochodyBinding.DataSource = samochodyTable;
			if(rowRez[StringDecoder03.DecodeString(1558224157, 1340656478, 1450585232)].ToString() != StringDecoder03.DecodeString(1974539670, 1340656478, 1450585222)) {
				// Moves the grid to the stored car through Find on one column, only when the
				// reservation's car column does not equal the compared constant.
				samochodyBinding.Position = samochodyBinding.Find(StringDecoder03.DecodeString(813696134, 1340656424, 1450585232), (int) rowRez[StringDecoder03.DecodeString(207255978, 1340656386, 1450585232)]);
			}
			// The guard is dropped just for this call so the selection handler fills the car boxes
			// and loads samochod for the current row.
			blokada = false;
			gridSamochody_SelectionChanged(null,null);
			blokada = true;

			CargoPrzyczepy(rezId, klient);

			// zapytanie pobiera parametry okresu
			string rent_way = StringDecoder03.DecodeString(1769051720, 1340656386, 1450585222);
			try {
				myCmd = new KwSql.Command(StringDecoder03.DecodeString(1785346114, 1340656556, 1450585312));
				myCmd.AddParameter(StringDecoder03.DecodeString(634125718, 1340656574, 1450585224),SqlDbType.Int,(int) rowRez[StringDecoder03.DecodeString(1013052220, 1340656512, 1450585224)]);
				object o = DataBase.Basic.ExecuteScalar(myCmd);
				if(o != null) {
					rent_way = o.ToString();
				}
			}
			catch {
			}

			// The window title combines one reservation column, a date formatted with a format
			// string, and the period description.
			Text = string.Format(StringDecoder03.DecodeString(830861106, 1340656208, 1450585302),rowRez[StringDecoder03.DecodeString(1953767703, 1340656164, 1450585226)].ToString(),((DateTime) rowRez[StringDecoder03.DecodeString(1578140075, 1340656172, 1450585230)]).ToString(StringDecoder03.DecodeString(519901845, 1340656142, 1450585240)),rent_way);
		}

		/// <summary>
		/// zmiana sektora - filtrowanie działek
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboSektor_SelectedIndexChanged(object sender, System.EventArgs e) {
			// While blocked or with nothing selected, the base price label is reset to zero and
			// the combo text set to a constant, and no filtering happens.
			if(blokada || comboSektor.SelectedIndex < 0) {
				labelCenaBazowa.Text = 0.ToString(StringDecoder03.DecodeString(220841295, 1340654236, 1450585218));
				comboSektor.Text = StringDecoder03.DecodeString(1626327313, 1340654236, 1450585222);
				return;
			}
			int index = comboSektor.SelectedIndex;
			DataRowView rowView = (DataRowView) sektoryBinding[index];
			// Limits the pitch list to the selected sector's key, then reruns the pitch handler
			// because filtering may change the selected pitch.
			dzialkiBinding.Filter = StringDecoder03.DecodeString(223003152, 1340653940, 1450585246) + rowView[StringDecoder03.DecodeString(1709880236, 1340653890, 1450585236)].ToString();
			comboDzialka_SelectedIndexChanged(sender,e);
		}

		private void comboDzialka_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Same guard as the sector handler: no price is computed during loading or without a
			// pitch.
			if(blokada || comboDzialka.SelectedIndex < 0 ) {
				labelCenaBazowa.Text = 0.ToString(StringDecoder03.DecodeString(180469936, 1340654248, 1450585218));
				comboDzialka.Text = StringDecoder03.DecodeString(2093416104, 1340654248, 1450585222);
				return;
			}
			int index = comboDzialka.SelectedIndex;
			DataRowView rowView = (DataRowView) dzialkiBinding[index];
			// Base price = pitch price × (1 + percentage column/100); 1000 with 23 gives 1230.
			UstawCeneRyczaltu((decimal) rowView[StringDecoder03.DecodeString(230077052, 1340654208, 1450585246)] * (1+Convert.ToDecimal(rowView[StringDecoder03.DecodeString(1703342052, 1340654224, 1450585238)])/100));		
		}

		/// <summary>
		/// preferowana cena za rezerwację
		/// </summary>
		/// <param name="cena_ryczalt"></param>
		private void UstawCeneRyczaltu(decimal cena_ryczalt) {
			// Only season 2 takes the pitch price as base price; other seasons keep the label as
			// it was.
			if(sezon == 2) {
				labelCenaBazowa.Text = cena_ryczalt.ToString(StringDecoder03.DecodeString(735860317, 1340654252, 1450585218));
				// Outside loading the parcel price box follows the base price, which raises
				// textBoxCena_TextChanged and recomputes discount and net amount.
				if(!blokada) {
					textBoxCenaParceli.Text = labelCenaBazowa.Text;
				}
			}
		}

		/// <summary>
		/// dodanie nowego klienta
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonNowyKlient_Click(object sender, System.EventArgs e) {
			// A blank client object (id 0) is edited in the client dialog; after OK the client is
			// reloaded by the id that object then carries.
			IxvaTo.mod_klienci.CKlient objTmp = new IxvaTo.mod_klienci.CKlient(0);
			KlienciForm dlg = new IxvaTo.mod_klienci.KlienciForm(objTmp, true);

			if(dlg.ShowDialog() == DialogResult.OK) {
				CargoKlient(objTmp.KlientID);
			}
		}
		/// <summary>
		/// edycja bieżącego klienta
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonZnajdzKlienta_Click(object sender, System.EventArgs e) {
			// Opens the client dialog on the current client object and reloads it by id after OK.
			IxvaTo.mod_klienci.KlienciForm frm = new IxvaTo.mod_klienci.KlienciForm(klient, true);
			if(frm.ShowDialog() == DialogResult.OK) {
				CargoKlient(klient.KlientID);
			}
		}
		/// <summary>
		/// wyczyszczenie danych klienta
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonWyczyscKlienta_Click(object sender, System.EventArgs e) {
			// Clears the client so the next save creates a new one from the text boxes.
			NowyKlient();
		}
		/// <summary>
		/// wczytanie klienta
		/// </summary>
		/// <param name="klientID"></param>
		private void CargoKlient(int klientID) {
			// Loads the client by id and locks its text boxes, so a selected client is never
			// changed here; NowyKlient unlocks them.
			klient = new IxvaTo.mod_klienci.CKlient(klientID);

			labelKlientId.Text = klient.KlientID.ToString();
			textBoxNazwisko.Text = klient.nazwisko;
			textBoxAdres.Text = klient.adres;
			textBoxDowod.Text = klient.nrDowodu;
			textBoxTelefon.Text = klient.telefon;
			textBoxEmail.Text = klient.email;
			textBoxNazwisko.Enabled = false;
			textBoxAdres.Enabled = false;
			textBoxDowod.Enabled = false;
			textBoxTelefon.Enabled = false;
			textBoxEmail.Enabled = false;
		}
		/// <summary>
		/// zapis nowego klient lub nic nie robi
		/// </summary>
		private bool ZapiszKlienta() {
			// A surname equal to the constant counts as no client: the warning label is shown and
			// the save chain stops.
			if (textBoxNazwisko.Text == StringDecoder03.DecodeString(464805330, 1340654328, 1450585222)) {
				labelBrakKlienta.Visible = true;
				return false;
			}

			bool zapisRodzen = true;
			// Only a missing client is created from the text boxes; an existing one is not saved
			// again.
			if (klient == null) {
				klient = new IxvaTo.mod_klienci.CKlient(0);
				klient.nazwisko = textBoxNazwisko.Text;
				klient.adres = textBoxAdres.Text;
				klient.nrDowodu = textBoxDowod.Text;
				klient.telefon = textBoxTelefon.Text;
				klient.email = textBoxEmail.Text;
				// What the two true arguments control is decided by CKlient.Zapisz; its result
				// decides whether the chain continues.
				zapisRodzen = klient.Zapisz(true, true);
				// A failed save that still assigned an id locks the boxes so the same client isn't
				// entered twice.
				if(!zapisRodzen && klient.KlientID != 0) {
					textBoxNazwisko.Enabled = false;
					textBoxAdres.Enabled = false;
					textBoxDowod.Enabled = false;
					textBoxTelefon.Enabled = false;
					textBoxEmail.Enabled = false;
				}
			}

			// na wszelki wypadek
			labelKlientId.Text = klient.KlientID.ToString();

			// False here stops SaveRezerwacj before any reservation data is written.
			return zapisRodzen;
		}
		/// <summary>
		/// nowy klient
		/// </summary>
		private void NowyKlient() {
			// Null client makes ZapiszKlienta create a new client and makes the trailer add button
			// refuse until one exists.
			klient=null;
			labelKlientId.Text = StringDecoder03.DecodeString(303793225, 1340654328, 1450585220);
			textBoxNazwisko.Text = StringDecoder03.DecodeString(296380454, 1340654328, 1450585222);
			textBoxAdres.Text = StringDecoder03.DecodeString(340834259, 1340654328, 1450585222);
			textBoxDowod.Text = StringDecoder03.DecodeString(381516928, 1340654328, 1450585222);
			textBoxTelefon.Text = StringDecoder03.DecodeString(389729079, 1340654328, 1450585222);
			textBoxEmail.Text = StringDecoder03.DecodeString(1857582749, 1340654328, 1450585222);
			textBoxNazwisko.Enabled = true;
			textBoxAdres.Enabled = true;
			textBoxDowod.Enabled = true;
			textBoxTelefon.Enabled = true;
			textBoxEmail.Enabled = true;
		}
		/// <summary>
		/// dodanie samochodu do listy
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonDodajSamochod_Click(object sender, System.EventArgs e) {
			// A car needs a client, so a surname equal to the constant blocks adding.
			if(textBoxNazwisko.Text == StringDecoder03.DecodeString(1190565372, 1340654586, 1450585222)) {
				MessageBox.Show(StringDecoder03.DecodeString(1889891962, 1340654116, 1450585120));
				return;
			}
			// The client is saved first so the car dialog gets a real id; the save result is not
			// checked, and the reload below locks the client boxes.
			if(klient == null || klient.KlientID == 0) {
				ZapiszKlienta();
			}
			CargoKlient(klient.KlientID);

			SamochodForm m = new SamochodForm(klient.KlientID);
			if(m.ShowDialog() == DialogResult.OK) {
				// The dialog's result becomes a new row in the local table only; the link to the
				// reservation is written later by ZapiszSamochody.
				DataRow row = samochodyTable.NewRow();
				row[StringDecoder03.DecodeString(402633151, 1340654130, 1450585236)] = m._klient_id;
				row[StringDecoder03.DecodeString(1004375288, 1340654092, 1450585232)] = m._sam_id;
				row[StringDecoder03.DecodeString(832629070, 1340654096, 1450585226)] = m._typ_id;
				row[StringDecoder03.DecodeString(1753796546, 1340654106, 1450585216)] = m._typ;
				row[StringDecoder03.DecodeString(910162585, 1340654304, 1450585228)] = m._marka;
				row[StringDecoder03.DecodeString(1363297603, 1340654330, 1450585232)] = m._rejestracja;
				samochodyTable.Rows.Add(row);
				samochodyBinding.EndEdit();
				gridSamochody.Refresh();
			}
		}
		/// <summary>
		/// edycja wybranego samochodu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonEdytujSamochod_Click(object sender, System.EventArgs e) {
			DataRowView view = (DataRowView) samochodyBinding.Current;
			if(view != null) {
				// Four columns are made writable so the car dialog can edit the row view, and made
				// read-only again afterwards whatever the dialog result.
				samochodyTable.Columns[StringDecoder03.DecodeString(775936502, 1340654404, 1450585232)].ReadOnly = false;
				samochodyTable.Columns[StringDecoder03.DecodeString(1156037515, 1340654418, 1450585236)].ReadOnly = false;
				samochodyTable.Columns[StringDecoder03.DecodeString(946275714, 1340654424, 1450585228)].ReadOnly = false;
				samochodyTable.Columns[StringDecoder03.DecodeString(660827930, 1340654386, 1450585232)].ReadOnly = false;
				
				SamochodForm m = new SamochodForm(view);
				m.ShowDialog();

				samochodyTable.Columns[StringDecoder03.DecodeString(988940045, 1340654348, 1450585232)].ReadOnly = true;
				samochodyTable.Columns[StringDecoder03.DecodeString(57997472, 1340654362, 1450585236)].ReadOnly = true;
				samochodyTable.Columns[StringDecoder03.DecodeString(1679948445, 1340654560, 1450585228)].ReadOnly = true;
				samochodyTable.Columns[StringDecoder03.DecodeString(1788360187, 1340654586, 1450585232)].ReadOnly = true;
			}
		}
		/// <summary>
		/// usuwanie samochodu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonUsunSamochod_Click(object sender, System.EventArgs e) {
			DataRowView view = (DataRowView) samochodyBinding.Current;
			if(view != null) {
				// RemoveCurrent deletes the row view: a row added in this session disappears, a
				// loaded row is marked Deleted. ZapiszSamochody skips Deleted rows, so the stored
				// link is dropped on save.
				samochodyBinding.RemoveCurrent();
			}
		}

		/// <summary>
		/// zapis nowego samochodu lub nic nie robi
		/// </summary>
		private bool ZapiszSamochod() {
			// Brand and registration both equal to the constant means no car was typed, which is
			// not an error.
			if (textBoxMarka.Text == StringDecoder03.DecodeString(1891687228, 1340654662, 1450585222) && textBoxRejestracjaSamochodu.Text == StringDecoder03.DecodeString(1510925759, 1340654662, 1450585222)) {
				return true;
			}

			// A half-filled car, a missing type or a missing client shows the car error label and
			// stops the save chain.
			if (textBoxMarka.Text == StringDecoder03.DecodeString(73370058, 1340654662, 1450585222) || textBoxRejestracjaSamochodu.Text == StringDecoder03.DecodeString(916714849, 1340654662, 1450585222) || comboTypSamochodu.SelectedValue == null || klient == null) {
				labelBladSamochodu.Visible = true;
				return false;
			}

			bool zapisRodzen = true;
			// Only when no car object exists is one created from the text boxes; a car loaded from
			// the grid is left as is.
			if (samochod == null) {
				samochod = new CSamochod();
				samochod.CKlient=klient;
				samochod.marka = textBoxMarka.Text;
				samochod.rejestracja = textBoxRejestracjaSamochodu.Text;
				samochod.typ_id = (int) comboTypSamochodu.SelectedValue;
				zapisRodzen = samochod.Zapisz();
				// A failed save that still assigned an id locks the car boxes.
				if (!zapisRodzen && samochod.samochod_id != 0) {
					textBoxMarka.Enabled = false;
					textBoxRejestracjaSamochodu.Enabled = false;
					comboTypSamochodu.Enabled = false;
				}
			}

			// na wszelki wypadek
			labelSamochodId.Text = samochod.samochod_id.ToString();
			// True also when the car already existed, so the chain goes on.
			return zapisRodzen;
		}

		/// <summary>
		/// dodanie przyczepy
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonDodajPrzyczepe_Click(object sender, System.EventArgs e) {
			// Clears an earlier trailer error before the dialog opens.
			labelBladPrzyczepy.Visible = false;
			// Trailers belong to a client, so adding one is refused until a client is set.
			if (klient == null) {
				MessageBox.Show(StringDecoder03.DecodeString(426649673, 1340654712, 1450585120));
				return;
			}

			PrzyczepaForm m = new PrzyczepaForm(klient.KlientID);
			if (m.ShowDialog() == DialogResult.OK) {
				// The trailer chosen or created in the dialog is reloaded by its id and replaces
				// any previous one.
				CargoPrzyczepa(m._pezy_id);
			}
		}

		/// <summary>
		/// edycja przyczepy
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonEdytujPrzyczepe_Click(object sender, System.EventArgs e) {
			// Edits the current trailer object in the dialog, then reloads it by the id the dialog
			// reports.
			labelBladPrzyczepy.Visible = false;
			PrzyczepaForm m = new PrzyczepaForm(przyczepa);
			if (m.ShowDialog() == DialogResult.OK) {
				CargoPrzyczepa(m._pezy_id);
			}
		}

		/// <summary>
		/// nowa przyczepa
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonNowaPrzyczepa_Click(object sender, System.EventArgs e) {
			// Clears the error label, then empties the trailer fields so a new trailer can be
			// typed.
			labelBladPrzyczepy.Visible = false;	
			NowaPrzyczepa();
		}

		/// <summary>
		/// wczytanie przyczepy powiązanej z rezerwacją
		/// </summary>
		/// <param name="rez_id"></param>
		private void CargoPrzyczepy(int rez_id, IxvaTo.mod_klienci.CKlient cKlient) {
			// Without a client no trailer is loaded and a message is shown.
			if(cKlient == null) {
				MessageBox.Show(StringDecoder03.DecodeString(293013004, 1340654930, 1450585336));
				return;
			}
			// Only the first trailer linked to the reservation is shown; further links are left to
			// ZapiszPrzyczepy, which deletes them on the next save.
			DataTable dt = CPrzyczepa.WczytajPrzyczepy(rez_id);
			if(dt != null && dt.Rows.Count > 0) {
				// The trailer object is built from its id and the current client.
				przyczepa = new CPrzyczepa((int) dt.Rows[0][StringDecoder03.DecodeString(1856147801, 1340654890, 1450585246)],cKlient);

				labelPrzyczepaId.Text = przyczepa.przyczepa_id.ToString();
				textBoxRejestracjaPrzyczepy.Text = przyczepa.rejestracja;
				comboTypPrzyczepy.SelectedValue = przyczepa.typ_id;
				textBoxRejestracjaPrzyczepy.Enabled = false;
				comboTypPrzyczepy.Enabled = false;
			}
		}
		/// <summary>
		/// wczytanie przyczepy na podstawie jej id
		/// </summary>
		/// <param name="przyczepa_id"></param>
		private void CargoPrzyczepa(int przyczepa_id) {
			// Loads a trailer by id only, without passing the client, and locks its boxes like
			// CargoPrzyczepy.
			przyczepa = new CPrzyczepa(przyczepa_id);

			labelPrzyczepaId.Text = przyczepa.przyczepa_id.ToString();
			textBoxRejestracjaPrzyczepy.Text = przyczepa.rejestracja;
			comboTypPrzyczepy.SelectedValue = przyczepa.typ_id;
			textBoxRejestracjaPrzyczepy.Enabled = false;
			comboTypPrzyczepy.Enabled = false;
		}
		/// <summary>
		/// zapis nowej przyczepy lub nic nie robi
		/// </summary>
		private bool ZapiszPrzyczepe() {
			// A registration equal to the constant means no trailer, so saving passes.
			if (textBoxRejestracjaPrzyczepy.Text == StringDecoder03.DecodeString(689481123, 1340655340, 1450585222)) {
				return true;
			}

			// A typed trailer needs a selected type and a client; otherwise the trailer error
			// label stops the chain.
			if ( comboTypPrzyczepy.SelectedValue == null || klient == null) {
				labelBladPrzyczepy.Visible = true;
				return false;
			}

			bool zapisRodzen = true;
			// Only when no trailer object exists is one created from the boxes.
			if (przyczepa == null) {
				przyczepa = new CPrzyczepa();
				przyczepa.CKlient=klient;
				przyczepa.rejestracja = textBoxRejestracjaPrzyczepy.Text;
				przyczepa.typ_id = (int) comboTypPrzyczepy.SelectedValue;
				zapisRodzen = przyczepa.Zapisz();
				if (!zapisRodzen && przyczepa.przyczepa_id != 0) {
					textBoxMarka.Enabled = false;
					textBoxRejestracjaSamochodu.Enabled = false;
					comboTypSamochodu.Enabled = false;
				}
			}

			// na wszelki wypadek
			labelPrzyczepaId.Text = przyczepa.przyczepa_id.ToString();
			// True also for an existing trailer, which is not saved again.
			return zapisRodzen;
		}
		/// <summary>
		/// nowa przyczepa
		/// </summary>
		private void NowaPrzyczepa() {
			// With przyczepa null, ZapiszPrzyczepe creates a trailer from the boxes on save, or
			// ZapiszPrzyczepy removes every trailer link if the registration stays equal to the
			// constant.
			przyczepa=null;
			labelPrzyczepaId.Text = StringDecoder03.DecodeString(9475760, 1340655340, 1450585220);
			textBoxRejestracjaPrzyczepy.Text = StringDecoder03.DecodeString(728082870, 1340655340, 1450585222);
			textBoxRejestracjaPrzyczepy.Enabled = true;
			comboTypPrzyczepy.Enabled = true;
		}

		private void buttonZimowanie_Click(object sender, System.EventArgs e) {
		}
		/// <summary>
		/// zapisanie rezerwacji
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOk_Click(object sender, System.EventArgs e) {
			// Any exception from the save chain goes to RaportowanieBledow.PrzeslijBlad and the
			// form stays open.
			try {
			// On success the dialog result is OK and Dispose closes the form.
			if(SaveRezerwacj()) {
				DialogResult = DialogResult.OK;
				Dispose();
			}
			}
			catch(Exception ex) {
				RaportowanieBledow m = new RaportowanieBledow();
				m.PrzeslijBlad(ex);
			}

		}

		/// <summary>
		/// Cancelling needs no code: the button's DialogResult is set to Cancel in
		/// InitializeComponent.
		/// </summary>
		private void buttonAnuluj_Click(object sender, System.EventArgs e) {
		}
		/// <summary>
		/// zapisanie rezerwacji
		/// </summary>
		private bool SaveRezerwacj() {
			// Hides the client warning from an earlier attempt.
			labelBrakKlienta.Visible = false;
			// Collisions are checked before anything is written, so answering No leaves the
			// database untouched.
			if (!SprawdzKolizje()) {
				return false;
			}

			// && runs the steps in order and stops at the first false. The client must exist
			// before car and trailer are built, the reservation needs the client id, and the link
			// steps need the rezId that ZapiszRezerwacje sets for a new reservation.
			if(ZapiszKlienta() && ZapiszSamochod() && ZapiszPrzyczepe() && ZapiszRezerwacje() && ZapiszSamochody() && ZapiszPrzyczepy()) {
				return true;
			}

			return false;
		}
		/// <summary>
		/// właściwy zapis rezerwacji
		/// </summary>
		private bool ZapiszRezerwacje() {
			int res = 0;
			// The status parameter is always 1.
			byte status = 1;// zawsze 1
			DateTime data_od,data_do;

			{
				// For year N, season 2 gives May 1 to Sep 30 of N; otherwise Oct 1 of N to May 1
				// of N+1 minus one day, i.e. Apr 30, without any month-length logic.
				if(sezon == 2) {
					data_od = new DateTime((int) numericRok.Value,5,1);
					data_do = new DateTime((int) numericRok.Value,9,30);
				}
				else {
					data_od = new DateTime((int) numericRok.Value,10,1);
					data_do = new DateTime((int) numericRok.Value+1,5,1).AddDays(-1);
				}
			}

			decimal cena_parceli = Convert.ToDecimal(textBoxCenaParceli.Text);
			decimal cena_ryczaltu = Convert.ToDecimal(textBoxCenaRyczaltu.Text);
			decimal cena_uslugi = Convert.ToDecimal(textBoxCenaUslugi.Text);
			// Total = lump sum + service, e.g. 1000 + 200 = 1200; only this sum is compared with
			// cenaPoczatkowa, the parcel price is not.
			decimal cena_total = Convert.ToDecimal(textBoxCenaRyczaltu.Text) + Convert.ToDecimal(textBoxCenaUslugi.Text);

			string sqlModify;
			// Three statements: insert for a new reservation, the price-change update when the
			// total differs from the one at load, and the plain update otherwise.
			if (rezId == 0) { // nowa rezerwacja
				sqlModify = StringDecoder03.DecodeString(2004276532, 1340658304, 1450585890);
			} else if (cenaPoczatkowa != cena_total) { // zmieniona cena
				sqlModify = StringDecoder03.DecodeString(830352605, 1340661078, 1450584268);
			} else { // istniejąca rezerwacja
				sqlModify = StringDecoder03.DecodeString(158390049, 1340660092, 1450585964);
			}
			KwSql.Command myCmd = new KwSql.Command(sqlModify);
			// All parameters are added whichever statement was chosen; a new reservation passes
			// rezId 0.
			myCmd.AddParameter(StringDecoder03.DecodeString(1751664014, 1340660046, 1450585224),SqlDbType.Int,rezId);
			myCmd.AddParameter(StringDecoder03.DecodeString(1667237547, 1340660058, 1450585234), SqlDbType.Int, (int) comboSektor.SelectedValue);
			myCmd.AddParameter(StringDecoder03.DecodeString(1620372634, 1340660020, 1450585232), SqlDbType.Int, (int) comboDzialka.SelectedValue);
			// klient is non-null here because ZapiszKlienta ran earlier in the chain.
			myCmd.AddParameter(StringDecoder03.DecodeString(409844558, 1340659968, 1450585234), SqlDbType.Int, klient.KlientID);
			// The logged-in user's id comes from UserLoginForm.
			myCmd.AddParameter(StringDecoder03.DecodeString(1360748818, 1340659984, 1450585238), SqlDbType.Int, UserLoginForm.UserID);
			myCmd.AddParameter(StringDecoder03.DecodeString(418648490, 1340660194, 1450585224), SqlDbType.TinyInt, status);
			myCmd.AddParameter(StringDecoder03.DecodeString(112914309, 1340660208, 1450585236), SqlDbType.Int,sezon);
			// Current time goes into the parameter filled on every save.
			myCmd.AddParameter(StringDecoder03.DecodeString(2068881843, 1340660166, 1450585228),SqlDbType.DateTime,System.DateTime.Now);
			myCmd.AddParameter(StringDecoder03.DecodeString(947646466, 1340660182, 1450585238), SqlDbType.DateTime, data_od);
			myCmd.AddParameter(StringDecoder03.DecodeString(1297591307, 1340660134, 1450585238), SqlDbType.DateTime, data_do);
			// TinyInt parameter with a fixed 0.
			myCmd.AddParameter(StringDecoder03.DecodeString(624939500, 1340660146, 1450585234), SqlDbType.TinyInt, 0);
			myCmd.AddParameter(StringDecoder03.DecodeString(388800815, 1340660098, 1450585238), SqlDbType.Bit, true);// formatka nie pozwala na zapis nie zamkniętej rezerwacji
			myCmd.AddParameter(StringDecoder03.DecodeString(947605952, 1340660122, 1450585246), SqlDbType.Decimal, cena_parceli);
			// Convert.ToByte rounds the discount to the nearest whole number, with halves going to
			// the even one, and throws OverflowException outside 0–255.
			myCmd.AddParameter(StringDecoder03.DecodeString(1304017586, 1340659828, 1450585232), SqlDbType.TinyInt, Convert.ToByte(numericZnizka.Value));
			myCmd.AddParameter(StringDecoder03.DecodeString(465115987, 1340659782, 1450585224),SqlDbType.Decimal, cena_ryczaltu);
			myCmd.AddParameter(StringDecoder03.DecodeString(1661666393, 1340659796, 1450585236),SqlDbType.Decimal, cena_uslugi);
			myCmd.AddParameter(StringDecoder03.DecodeString(613693117, 1340659800, 1450585226),SqlDbType.NVarChar, textBoxUwagi.Text);
			// A promotion must be selected; unboxing a null SelectedValue throws.
			myCmd.AddParameter(StringDecoder03.DecodeString(907125915, 1340659766, 1450585236),SqlDbType.Int, (int) listBoxPromocje.SelectedValue);
			// The price-change time is set to now only when the total changed; otherwise it is
			// null, written as DBNull for the back end matched by DataBase.Basic.ToString() and as
			// SqlDateTime.Null for the others.
			if(cenaPoczatkowa != cena_total) { // tylko nowa cena
				myCmd.AddParameter(StringDecoder03.DecodeString(877273444, 1340659726, 1450585246),SqlDbType.DateTime, System.DateTime.Now);
			}
			else if(DataBase.Basic.ToString() == StringDecoder03.DecodeString(531809211, 1340659730, 1450585226)) {
				myCmd.AddParameter(StringDecoder03.DecodeString(157322967, 1340659946, 1450585246),SqlDbType.DateTime, System.DBNull.Value);
			}
			else {
				myCmd.AddParameter(StringDecoder03.DecodeString(536206726, 1340659906, 1450585246),SqlDbType.DateTime, System.Data.SqlTypes.SqlDateTime.Null);
			}
			// The car id is sent only when a car object exists and the brand box differs from the
			// constant; otherwise null in the same two back-end forms.
			if(samochod != null && textBoxMarka.Text != StringDecoder03.DecodeString(58547465, 1340659906, 1450585222)) {
				myCmd.AddParameter(StringDecoder03.DecodeString(2045905669, 1340659930, 1450585246),SqlDbType.Int, samochod.samochod_id);
			}
			else if(DataBase.Basic.ToString() == StringDecoder03.DecodeString(147141599, 1340659886, 1450585226)) {
				myCmd.AddParameter(StringDecoder03.DecodeString(1407559946, 1340659846, 1450585246),SqlDbType.Int, System.DBNull.Value);
			}
			else {
				myCmd.AddParameter(StringDecoder03.DecodeString(2097048133, 1340659870, 1450585246),SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
			}

			try {
				// A failing statement shows its message and leaves res at 0, so the method returns
				// false.
				res = DataBase.Basic.ExecuteNonQuery( myCmd);
			}
			catch(Exception e) {
				MessageBox.Show(StringDecoder03.DecodeString(324195560, 1340655448, 1450585280) + e.Message);
			}

			// Exactly one affected row counts as success.
			if(res == 1) {
				if(rezId == 0) { // ustalenie id nowoutworzonej rezerwacji
					// The new id is read back with a query keyed on the client id; null or 0 fails
					// the save.
					sqlModify = StringDecoder03.DecodeString(940476821, 1340655534, 1450585100);
					myCmd = new KwSql.Command(sqlModify);
					myCmd.AddParameter(StringDecoder03.DecodeString(1090467296, 1340655546, 1450585234), SqlDbType.Int, klient.KlientID);
					object o = DataBase.Basic.ExecuteScalar(myCmd);
					if (o != null && (int) o != 0) {
						rezId = (int) o;
					} else {
						return false;
					}
				}

				// aktualizacja wiersza listy, z której otwarto formatkę
				if(sourceView != null) {
					sourceView[StringDecoder03.DecodeString(206671557, 1340655502, 1450585226)]				= rezId;
					sourceView[StringDecoder03.DecodeString(1036791974, 1340655518, 1450585238)]				= textBoxNazwisko.Text;
					sourceView[StringDecoder03.DecodeString(1695713792, 1340655200, 1450585224)]				= data_od;
					sourceView[StringDecoder03.DecodeString(1063839563, 1340655218, 1450585224)]				= data_do;
					sourceView[StringDecoder03.DecodeString(179659312, 1340655174, 1450585226)]			= comboSektor.Text;
					sourceView[StringDecoder03.DecodeString(868516981, 1340655176, 1450585224)]				= comboDzialka.Text;
					sourceView[StringDecoder03.DecodeString(969498419, 1340655196, 1450585226)]				= listBoxPromocje.Text;
					sourceView[StringDecoder03.DecodeString(1837821970, 1340655158, 1450585232)]			= cena_parceli;
					// The key columns are written inside try blocks that swallow any failure,
					// leaving the earlier assignments in place.
					try {
						sourceView[StringDecoder03.DecodeString(1916418201, 1340655106, 1450585234)]			= (int) comboDzialka.SelectedValue;
						sourceView[StringDecoder03.DecodeString(1371929325, 1340655122, 1450585238)]				= (int) listBoxPromocje.SelectedValue;
					} catch {}
					try {
						sourceView[StringDecoder03.DecodeString(28221092, 1340655342, 1450585234)]			= Convert.ToByte(numericZnizka.Value);
					} catch {}
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// zapis powiązań samochodów z rezerwacją
		/// </summary>
		private bool ZapiszSamochody() {
			// Commits a pending edit so the comparison sees the final car rows.
			samochodyBinding.EndEdit();
			// pobranie poprzedniej listy powiązanych samochodów
			KwSql.Command myCmd = new KwSql.Command(StringDecoder03.DecodeString(58470171, 1340663852, 1450585098));
			myCmd.AddParameter(StringDecoder03.DecodeString(1410477083, 1340663870, 1450585224), SqlDbType.Int, rezId);
			DataTable dt = DataBase.Basic.ExecuteDataTable(myCmd);
			// Each stored link is kept only if a non-deleted local row has the same car id;
			// otherwise it is deleted by the id from that stored row.
			foreach(DataRow r in dt.Rows) { // sprawdź czy wszystkie dotychczasowe samochody istnieją w bieżącej rezerwacji
				bool exists=false;
				foreach(DataRow rLocal in samochodyTable.Rows) {
					if(rLocal.RowState != DataRowState.Deleted) {
						if((int) r[StringDecoder03.DecodeString(308287411, 1340663816, 1450585232)] == (int) rLocal[StringDecoder03.DecodeString(1131626536, 1340664034, 1450585232)]) {
							exists=true;
						}
					}
				}
				if(!exists) { // jeśli nie usuń poprzednie powiązanie z rezerwacją
					myCmd = new KwSql.Command(StringDecoder03.DecodeString(2038037215, 1340659564, 1450585088));
					myCmd.AddParameter(StringDecoder03.DecodeString(1535753795, 1340659524, 1450585246), SqlDbType.Int, (int) r[StringDecoder03.DecodeString(440403003, 1340659550, 1450585232)]);
					DataBase.Basic.ExecuteNonQuery( myCmd);
				}
			}
			
			// With an empty car list, a registration typed in the box (trailing spaces trimmed
			// before comparing with the constant) is saved as a new car and added as a row, so a
			// car typed without the add button still gets linked.
			if(samochodyTable.Rows.Count == 0) {
				if(!textBoxRejestracjaSamochodu.Text.TrimEnd(new char[] {' '} ) .Equals(StringDecoder03.DecodeString(91262007, 1340659550, 1450585222))) {
					CSamochod objTmp = new CSamochod(0);
					objTmp.klient_id = klient.KlientID;
					objTmp.marka = textBoxMarka.Text;
					objTmp.rejestracja = textBoxRejestracjaSamochodu.Text;
					// Unboxing the car type needs a selected type; a null SelectedValue throws
					// here.
					objTmp.typ_id = (int) comboTypSamochodu.SelectedValue;
					objTmp.Zapisz();
					DataRow row = samochodyTable.NewRow();
					row[StringDecoder03.DecodeString(2141602140, 1340659496, 1450585232)] = objTmp.samochod_id;
					row[StringDecoder03.DecodeString(1509787175, 1340659462, 1450585236)] = objTmp.klient_id;
					row[StringDecoder03.DecodeString(645498955, 1340659466, 1450585226)] = objTmp.typ_id;
					row[StringDecoder03.DecodeString(1001248059, 1340659472, 1450585228)] = objTmp.marka;
					row[StringDecoder03.DecodeString(1340971345, 1340659690, 1450585232)] = objTmp.rejestracja;
					row[StringDecoder03.DecodeString(1780028923, 1340659700, 1450585216)] = StringDecoder03.DecodeString(1548394414, 1340659700, 1450585222);
					samochodyTable.Rows.Add(row);
					samochodyBinding.EndEdit();
					gridSamochody.Refresh();
				}
			}

			// Each non-deleted local row without a stored link gets a new link row.
			foreach(DataRow r in samochodyTable.Rows) {
				if(r.RowState != DataRowState.Deleted) {
					// Set when the car is already linked, despite its name; only unlinked cars are
					// inserted.
					bool tworzenieSamochodu = false; // ustawiana, gdy samochód był już powiązany
					foreach(DataRow rSql in dt.Rows) {
						if((int) rSql[StringDecoder03.DecodeString(1143734670, 1340659662, 1450585232)] == (int) r[StringDecoder03.DecodeString(1597717228, 1340659672, 1450585232)]) {
							tworzenieSamochodu = true;
						}
					}

					if(!tworzenieSamochodu) {
						myCmd = new KwSql.Command(StringDecoder03.DecodeString(1950282948, 1340659446, 1450585172));
						myCmd.AddParameter(StringDecoder03.DecodeString(1234765374, 1340659448, 1450585224), SqlDbType.Int, rezId);
						myCmd.AddParameter(StringDecoder03.DecodeString(2078646864, 1340659408, 1450585246), SqlDbType.Int, (int) r[StringDecoder03.DecodeString(1313767517, 1340659370, 1450585232)]);
						int insertStatus = DataBase.Basic.ExecuteNonQuery( myCmd);
						// A zero count only shows a message; every path returns true, so this step
						// never stops the chain.
						if(insertStatus == 0) {
							MessageBox.Show(StringDecoder03.DecodeString(1866054641, 1340658980, 1450585328));
						}
					}
				}
			}

			return true;
		}
		
		/// <summary>
		/// zapis powiązania przyczepy z rezerwacją
		/// </summary>
		private bool ZapiszPrzyczepy() {
			// Commits any pending edit on the trailer binding before the comparison.
			przyczepyBinding.EndEdit();
			// pobranie poprzedniej listy powiązanych przyczep
			KwSql.Command myCmd = new KwSql.Command(StringDecoder03.DecodeString(716628028, 1340664618, 1450585110));
			myCmd.AddParameter(StringDecoder03.DecodeString(1013834836, 1340664636, 1450585224), SqlDbType.Int, rezId);
			DataTable dt = DataBase.Basic.ExecuteDataTable(myCmd);
			foreach(DataRow r in dt.Rows) { // sprawdź czy wszystkie dotychczasowe przyczepy istnieją w bieżącej rezerwacji
				bool exists=false;
				// Only the link to the current trailer is kept; with przyczepa null every stored
				// link is deleted.
				if(przyczepa != null && (int) r[StringDecoder03.DecodeString(1930380633, 1340664596, 1450585246)] == przyczepa.przyczepa_id) {
					exists=true;
				}
				if(!exists) { // jeśli nie usuń poprzednie powiązanie z rezerwacją
					myCmd = new KwSql.Command(StringDecoder03.DecodeString(1671366975, 1340664728, 1450585098));
					myCmd.AddParameter(StringDecoder03.DecodeString(1423665608, 1340664446, 1450585244), SqlDbType.Int, (int) r[StringDecoder03.DecodeString(752174383, 1340664406, 1450585246)]);
					DataBase.Basic.ExecuteNonQuery( myCmd);
				}
			}
			
			// No trailer means nothing to link.
			if(przyczepa == null) {
				return true;
			}

			{
				// Set when the trailer is already linked, so no second link row is inserted.
				bool tworzeniePrzyczepy = false; // ustawiana, gdy przyczepa była już powiązana
				foreach(DataRow rSql in dt.Rows) {
					if((int) rSql[StringDecoder03.DecodeString(1045198166, 1340664366, 1450585246)] == przyczepa.przyczepa_id) {
						tworzeniePrzyczepy = true;
					}
				}

				if(!tworzeniePrzyczepy) {
					myCmd = new KwSql.Command(StringDecoder03.DecodeString(662964089, 1340664134, 1450585182));
					myCmd.AddParameter(StringDecoder03.DecodeString(1209678724, 1340664136, 1450585224), SqlDbType.Int, rezId);
					myCmd.AddParameter(StringDecoder03.DecodeString(20454019, 1340664110, 1450585244), SqlDbType.Int, przyczepa.przyczepa_id);
					int insertStatus = DataBase.Basic.ExecuteNonQuery( myCmd);
					// A zero count shows a message but the method still returns true.
					if(insertStatus == 0) {
						MessageBox.Show(StringDecoder03.DecodeString(1140946492, 1340664280, 1450585328));
					}
				}
			}

			return true;
		}

		/// <summary>
		/// sprawdzenie kolizji z innymi rezerwacjami
		/// </summary>
		private bool SprawdzKolizje() {
			// Both sector and pitch must be selected; the error label is hidden again when either
			// combo gets focus.
			if (comboSektor.SelectedValue == null || comboDzialka.SelectedValue == null) {
				labelBladParceli.Visible = true;
				return false;
			}

			// ustalenie przedziału dat
			DateTime data_od,data_do;
			{
				// Same period rule as ZapiszRezerwacje, so the check covers exactly the range that
				// will be saved.
				if(sezon == 2) {
					data_od = new DateTime((int) numericRok.Value,5,1);
					data_do = new DateTime((int) numericRok.Value,9,30);
				}
				else {
					data_od = new DateTime((int) numericRok.Value,10,1);
					data_do = new DateTime((int) numericRok.Value+1,5,1).AddDays(-1);
				}
			}

			// jeśli wykryto rezerwację na tą samą działkę i okres zapytaj użytkownika o nadpisanie
			string sql3 = StringDecoder03.DecodeString(1263834505, 1340661896, 1450585364);
			KwSql.Command myCmd = new KwSql.Command(sql3);
			myCmd.AddParameter(StringDecoder03.DecodeString(181835009, 1340665700, 1450585234), SqlDbType.Int, (int) comboSektor.SelectedValue);
			myCmd.AddParameter(StringDecoder03.DecodeString(1467939320, 1340665726, 1450585232), SqlDbType.Int, (int) comboDzialka.SelectedValue);
			myCmd.AddParameter(StringDecoder03.DecodeString(368504084, 1340665676, 1450585236), SqlDbType.Int, (int) listBoxPromocje.SelectedValue);
			myCmd.AddParameter(StringDecoder03.DecodeString(57957412, 1340665692, 1450585238), SqlDbType.DateTime, data_od);
			myCmd.AddParameter(StringDecoder03.DecodeString(482283672, 1340665644, 1450585238), SqlDbType.DateTime, data_do);
			myCmd.AddParameter(StringDecoder03.DecodeString(52468182, 1340665662, 1450585224), SqlDbType.Int, rezId);
			// Convert.ToInt32 turns a null result into 0, which counts as no collision; a positive
			// count asks Yes/No and only Yes lets the save go on.
			if(Convert.ToInt32(DataBase.Basic.ExecuteScalar(myCmd)) > 0) {
				if(MessageBox.Show(StringDecoder03.DecodeString(738731026, 1340665754, 1450585122),StringDecoder03.DecodeString(649610734, 1340665754, 1450585222),MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.Yes) {
					return true;
				}
				else {
					return false;
				}
			} 
			else { // brak kolizji
				return true;
			}
			
		}
		
		/// <summary>
		/// miganie napisu trybu edycji
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timerMigania_Tick(object sender, System.EventArgs e) {
			// Flips the edit label on every tick of the timer started in CargoRez.
			labelEdycja.Visible = !labelEdycja.Visible;
		}
		/// <summary>
		/// usunięcie rezerwacji
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonUsun_Click(object sender, System.EventArgs e) {
			// Only a user type equal to the constant may delete; everyone else gets a message
			// through CPoleRez.Translate.
			string userType = UserLoginForm.UserType;
			if(userType != StringDecoder03.DecodeString(159596630, 1340662056, 1450585228)) {
				MessageBox.Show( CPoleRez.Translate(StringDecoder03.DecodeString(862755857, 1340662074, 1450585224)));
			} else {
				// An unsaved reservation has nothing to delete, so the dialog ends with Cancel;
				// Dispose closes the form in either case.
				if(rezId != 0) {
					UsunRyczaltZimowanie( rezId, sezon);
					DialogResult = DialogResult.OK;
				} else {
					DialogResult = DialogResult.Cancel;
				}
				Dispose();	
			}
		}
		/// <summary>
		/// usunięcie rezerwacji wraz z powiązanymi danymi
		/// </summary>
		/// <param name="rez_id"></param>
		/// <param name="pobyt_id"></param>
		/// <returns></returns>
		public static bool UsunRyczaltZimowanie(int rez_id, int pobyt_id) {
			// Static so it can run without this form; the user confirms first and No returns false
			// without touching the database.
			if(MessageBox.Show(StringDecoder03.DecodeString(1061477101, 1340662860, 1450585334),StringDecoder03.DecodeString(1002578437, 1340662866, 1450585228),MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.No) {
				return false;
			}

			KwSql.Command myCmd;
			// Five delete statements keyed on rez_id run one after another; if one throws, the
			// later ones are skipped, those already run stay done, and a message is shown.
			try {
				myCmd = new KwSql.Command(StringDecoder03.DecodeString(408944982, 1340662978, 1450585334));
				myCmd.AddParameter(StringDecoder03.DecodeString(1258281245, 1340662996, 1450585224),SqlDbType.Int,rez_id);
				DataBase.Basic.ExecuteNonQuery( myCmd);
				myCmd = new KwSql.Command(StringDecoder03.DecodeString(1273848583, 1340662596, 1450585334));
				myCmd.AddParameter(StringDecoder03.DecodeString(1540655361, 1340662614, 1450585224),SqlDbType.Int,rez_id);
				DataBase.Basic.ExecuteNonQuery( myCmd);
				myCmd = new KwSql.Command(StringDecoder03.DecodeString(1567159028, 1340662722, 1450585330));
				myCmd.AddParameter(StringDecoder03.DecodeString(271884845, 1340662740, 1450585224),SqlDbType.Int,rez_id);
				DataBase.Basic.ExecuteNonQuery( myCmd);
				myCmd = new KwSql.Command(StringDecoder03.DecodeString(1023482328, 1340662350, 1450585328));
				myCmd.AddParameter(StringDecoder03.DecodeString(909073007, 1340662352, 1450585224),SqlDbType.Int,rez_id);
				DataBase.Basic.ExecuteNonQuery( myCmd);
				myCmd = new KwSql.Command(StringDecoder03.DecodeString(1170955518, 1340662526, 1450585316));
				myCmd.AddParameter(StringDecoder03.DecodeString(675240244, 1340662464, 1450585224),SqlDbType.Int,rez_id);
				DataBase.Basic.ExecuteNonQuery( myCmd);

				return true;
			}
			catch(Exception ) {
				MessageBox.Show(StringDecoder03.DecodeString(1592195706, 1340662108, 1450585106),StringDecoder03.DecodeString(1654377419, 1340662050, 1450585228));
				
				return false;
			}
		}

		private void numericZnizka_ValueChanged(object sender, System.EventArgs e) {
			// Also wired to Leave. Setting blokada keeps the price text change below from
			// recomputing the discount and coming back here.
			if(blokada) {
				return;
			}
			blokada = true;
			// Clears the red warning colour set by CargoRez or textBoxCena_TextChanged.
			numericZnizka.BackColor = Color.FromName(StringDecoder03.DecodeString(774594516, 1340663252, 1450585226)); // przywrócenie stanu controlki
			// Parcel price = base × (1 − discount/100), e.g. 2000 with 15 gives 1700.
			textBoxCenaParceli.Text = (Convert.ToDecimal(labelCenaBazowa.Text) * (1-numericZnizka.Value/100)).ToString(StringDecoder03.DecodeString(818828723, 1340663248, 1450585218));
			// Net = parcel − lump sum − service, e.g. 1700 − 1000 − 200 = 500.
			decimal cena_parceli_net = Convert.ToDecimal(textBoxCenaParceli.Text)-Convert.ToDecimal(textBoxCenaRyczaltu.Text)-Convert.ToDecimal(textBoxCenaUslugi.Text);
			labelCenaNetto.Text = cena_parceli_net.ToString(StringDecoder03.DecodeString(338606836, 1340663260, 1450585218));
			blokada = false;
		}

		/// <summary>
		/// Clicking the discount box gives it focus.
		/// </summary>
		private void numericZnizka_Click(object sender, System.EventArgs e) {
			((NumericUpDown) sender).Select();
		}

		/// <summary>
		/// Clicking a price box selects all its text so typing replaces the value.
		/// </summary>
		private void textBox_Click(object sender, System.EventArgs e) {
			( (TextBox) sender).SelectAll();
		}

		/// <summary>
		/// Keystrokes in the price boxes are filtered by Helper.Money2TextBox_KeyPress.
		/// </summary>
		private void textBox_KeyPress(object sender, KeyPressEventArgs e) {
			Helper.Money2TextBox_KeyPress(sender,e);
		}

		
		/// <summary>
		/// Shared by the parcel, lump-sum and service price boxes; blokada stops it during loading
		/// and while numericZnizka_ValueChanged writes the parcel price.
		/// </summary>
		private void textBoxCena_TextChanged(object sender, System.EventArgs e) {
			if(blokada) {
				return;
			}
			blokada = true;
			// Helper.Money2TextBox_TextChanged normalises the text of the box that changed.
			Helper.Money2TextBox_TextChanged(sender);

			// wyliczenie rabatu
			decimal rabat=0;
			// A zero base price skips the division and leaves the discount at 0.
			if(Convert.ToDecimal(labelCenaBazowa.Text) != 0) {
				// Discount = (1 − parcel/base) × 100: base 2000 and parcel 1700 give 15, parcel
				// 1750 gives 12.5.
				rabat = (1-Convert.ToDecimal(textBoxCenaParceli.Text)/Convert.ToDecimal(labelCenaBazowa.Text))*100;
			}
			// A fractional discount such as 12.5 turns the box red, since the stored discount is a
			// whole byte.
			if(rabat%1 != 0) {
				numericZnizka.BackColor = Color.Red;
			}
			else {
				numericZnizka.BackColor = Color.FromName(StringDecoder03.DecodeString(671036529, 1340663288, 1450585226));
			}
			// A discount from 0 to 100 is shown after formatting; outside that range, e.g. a
			// parcel price above the base, the box shows 0 in red.
			if(rabat >=0 && rabat <= 100) {
				numericZnizka.Value = Convert.ToDecimal(rabat.ToString(StringDecoder03.DecodeString(174695727, 1340663236, 1450585218)));
			}
			else {
				numericZnizka.Value = 0;
				numericZnizka.BackColor = Color.Red;
			}

			// Net amount is recomputed for every price box, not only for the parcel price.
			decimal cena_parceli_net = Convert.ToDecimal(textBoxCenaParceli.Text)-Convert.ToDecimal(textBoxCenaRyczaltu.Text)-Convert.ToDecimal(textBoxCenaUslugi.Text);
			labelCenaNetto.Text = cena_parceli_net.ToString(StringDecoder03.DecodeString(841130546, 1340663232, 1450585218));

			blokada = false;
		}

		private void comboSektor_Leave(object sender, System.EventArgs e) {
			// Leaving the sector combo without a valid choice selects the first item, so later
			// (int) casts of SelectedValue find a value.
			if (comboSektor.SelectedValue == null && comboSektor.Items.Count != 0) {
				comboSektor.SelectedIndex = 0;
			}
		}

		private void comboDzialka_Leave(object sender, System.EventArgs e) {
			// Same fallback for the pitch combo.
			if (comboDzialka.SelectedValue == null && comboDzialka.Items.Count != 0) {
				comboDzialka.SelectedIndex = 0;
			}
		}

		private void combo_Enter(object sender, System.EventArgs e) {
			// Entering either combo hides the missing-pitch error.
			labelBladParceli.Visible = false;
		}
		/// <summary>
		/// zmiana elementu w tabeli samochodów - aktualizujemy zawartość textboxów
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridSamochody_SelectionChanged(object sender, System.EventArgs e) {
			// Ignored while blocked; CargoRez releases the guard for one direct call.
			if(blokada) {
				return;
			}

			DataRowView view = (DataRowView) samochodyBinding.Current;
			if(view != null) {
				// The current row fills and locks the car boxes, and samochod is loaded by id so
				// ZapiszSamochod doesn't create it again.
				textBoxRejestracjaSamochodu.Text = view[StringDecoder03.DecodeString(1417355080, 1340663060, 1450585232)].ToString();
				textBoxMarka.Text = view[StringDecoder03.DecodeString(406951115, 1340663066, 1450585228)].ToString();

				textBoxRejestracjaSamochodu.Enabled = false;
				textBoxMarka.Enabled = false;
				comboTypSamochodu.Enabled = false;

				samochod = new CSamochod((int) view[StringDecoder03.DecodeString(320395994, 1340663284, 1450585232)]);
			} else {
				// With no row the boxes are cleared, the first car type chosen and the fields
				// unlocked for typing a car.
				textBoxRejestracjaSamochodu.Text = StringDecoder03.DecodeString(1197733394, 1340663284, 1450585222);
				textBoxMarka.Text = StringDecoder03.DecodeString(1647519189, 1340663284, 1450585222);

				comboTypSamochodu.SelectedIndex = 0;

				textBoxRejestracjaSamochodu.Enabled = true;
				textBoxMarka.Enabled = true;
				comboTypSamochodu.Enabled = true;
			}
		}
		/// <summary>
		/// otwarcie rezerwacji dla wybranej działki
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonRezerwacja_Click(object sender, System.EventArgs e) {
			// Opens the regular reservation form for the selected pitch, passing the client id or
			// 0 when no client is set.
			int klientId = 0;
			if(klient != null) {
				klientId = klient.KlientID;
			}
			RezerwForm frm = new RezerwForm(0, klientId, true, (int) comboDzialka.SelectedValue);
			frm.ShowDialog();
		}
		/// <summary>
		/// raport rezerwacyjny
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemWydruk_Click(object sender, System.EventArgs e) {
			// A report needs a stored reservation, so an unsaved one is saved after a Yes answer;
			// a No or a failed save ends here.
			if(rezId == 0) {
				if(MessageBox.Show(StringDecoder03.DecodeString(1692097251, 1340663098, 1450585152),StringDecoder03.DecodeString(1619916274, 1340663098, 1450585222),MessageBoxButtons.YesNo,MessageBoxIcon.Question ) == DialogResult.No) {
					return;
				}
				if(!SaveRezerwacj()) {
					return;
				}
			}

			// Same period rule as the save, so the report shows the saved range.
			DateTime data_od,data_do;
			{
				if(sezon == 2) {
					data_od = new DateTime((int) numericRok.Value,5,1);
					data_do = new DateTime((int) numericRok.Value,9,30);
				}
				else {
					data_od = new DateTime((int) numericRok.Value,10,1);
					data_do = new DateTime((int) numericRok.Value+1,5,1).AddDays(-1);
				}
			}

			CPoleRez objTmp = new CPoleRez(0);
			objTmp.rez_id = rezId;
			// Sector key 1 prints a constant text instead of the combo text; the pitch check below
			// works the same way.
			if((int) comboSektor.SelectedValue != 1) {
				objTmp.sektor = comboSektor.Text;
			}
			else {
				objTmp.sektor = StringDecoder03.DecodeString(1876481098, 1340663098, 1450585222);
			}
			if((int) comboDzialka.SelectedValue != 1) {
				objTmp.dzialka = comboDzialka.Text;
			}
			else {
				objTmp.dzialka = StringDecoder03.DecodeString(1100303882, 1340663098, 1450585222);
			}
			objTmp.data_od = data_od;
			objTmp.data_do = data_do;
			objTmp.nazwisko = textBoxNazwisko.Text;
			objTmp.tel = textBoxTelefon.Text;

			// The report also gets the car brand and the two print choices.
			RaportForm frm = new RaportForm(objTmp,textBoxMarka.Text,checkBoxDrukujRok.Checked,checkBoxDrukujDate.Checked);
			frm.ShowDialog();
		}
		/// <summary>
		/// historia wjazdów
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonHistoria_Click(object sender, System.EventArgs e) {
			// Entry history also needs a stored reservation, so an unsaved one must be saved
			// first.
			if(rezId == 0) {
				if(MessageBox.Show(StringDecoder03.DecodeString(226918761, 1340663536, 1450585152),StringDecoder03.DecodeString(433626772, 1340663536, 1450585222),MessageBoxButtons.YesNo,MessageBoxIcon.Question ) == DialogResult.No) {
					return;
				}
				if(!SaveRezerwacj()) {
					return;
				}
			}
			
			// The history form is given a CPoleRez built from the reservation id.
			CPoleRez objTmp = new CPoleRez(rezId);
			HistWjazdForm m = new HistWjazdForm(objTmp);
			m.ShowDialog();
		}

		private void numericRok_ValueChanged(object sender, System.EventArgs e) {
			// The label shows a prefix followed by the year after the chosen one, e.g. year N
			// shows N+1.
			labelNastepnyRok.Text = StringDecoder03.DecodeString(1422173911, 1340663734, 1450585218) + (numericRok.Value+1).ToString();
		}

		private void menuItemBezWydruku_Click(object sender, System.EventArgs e) {

		}

		private void textBox_Enter(object sender, System.EventArgs e) {
			// While a wired text box has focus the form has no accept button, so Enter inside it
			// does not click OK.
			AcceptButton=null;
		}

		private void textBox_Leave(object sender, System.EventArgs e) {
			// Leaving the box makes OK the accept button again.
			AcceptButton=buttonOk;
		}
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// components owns the timer and the context menu, which are freed here together with
			// the form.
			if( disposing && components != null) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RyczaltForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.labelParcela = new System.Windows.Forms.Label();
			this.labelRok = new System.Windows.Forms.Label();
			this.groupBoxParcela = new System.Windows.Forms.GroupBox();
			this.labelBladParceli = new System.Windows.Forms.Label();
			this.groupBoxRok = new System.Windows.Forms.GroupBox();
			this.labelNastepnyRok = new System.Windows.Forms.Label();
			this.numericRok = new System.Windows.Forms.NumericUpDown();
			this.groupBoxKlient = new System.Windows.Forms.GroupBox();
			this.labelBladSamochodu = new System.Windows.Forms.Label();
			this.labelBrakKlienta = new System.Windows.Forms.Label();
			this.textBoxEmail = new System.Windows.Forms.TextBox();
			this.linkLabelEmail = new System.Windows.Forms.LinkLabel();
			this.textBoxDowod = new System.Windows.Forms.TextBox();
			this.labelDowod = new System.Windows.Forms.Label();
			this.labelEmail = new System.Windows.Forms.Label();
			this.labelKlientId = new System.Windows.Forms.Label();
			this.buttonNowyKlient = new System.Windows.Forms.Button();
			this.buttonZnajdzKlienta = new System.Windows.Forms.Button();
			this.textBoxAdres = new System.Windows.Forms.TextBox();
			this.buttonWyczyscKlienta = new System.Windows.Forms.Button();
			this.textBoxTelefon = new System.Windows.Forms.TextBox();
			this.labelTelefon = new System.Windows.Forms.Label();
			this.textBoxNazwisko = new System.Windows.Forms.TextBox();
			this.labelNazwisko = new System.Windows.Forms.Label();
			this.labelAdres = new System.Windows.Forms.Label();
			this.buttonDodajSamochod = new System.Windows.Forms.Button();
			this.buttonEdytujSamochod = new System.Windows.Forms.Button();
			this.buttonUsunSamochod = new System.Windows.Forms.Button();
			this.buttonDodajPrzyczepe = new System.Windows.Forms.Button();
			this.buttonEdytujPrzyczepe = new System.Windows.Forms.Button();
			this.buttonNowaPrzyczepa = new System.Windows.Forms.Button();
			this.groupBoxUwagi = new System.Windows.Forms.GroupBox();
			this.textBoxUwagi = new System.Windows.Forms.TextBox();
			this.groupBoxCena = new System.Windows.Forms.GroupBox();
			this.labelDataPotwierdzenia = new System.Windows.Forms.Label();
			this.labelPotwierdzenie = new System.Windows.Forms.Label();
			this.numericZnizka = new System.Windows.Forms.NumericUpDown();
			this.labelCenaNetto = new System.Windows.Forms.Label();
			this.labelZnizka = new System.Windows.Forms.Label();
			this.buttonZimowanie = new System.Windows.Forms.Button();
			this.textBoxCenaParceli = new System.Windows.Forms.TextBox();
			this.labelCenaParceli = new System.Windows.Forms.Label();
			this.labelCenaBazowa = new System.Windows.Forms.Label();
			this.labelCenaBazowaOpis = new System.Windows.Forms.Label();
			this.textBoxCenaRyczaltu = new System.Windows.Forms.TextBox();
			this.labelCenaRyczaltu = new System.Windows.Forms.Label();
			this.labelCenaUslugi = new System.Windows.Forms.Label();
			this.labelCenaNettoOpis = new System.Windows.Forms.Label();
			this.textBoxCenaUslugi = new System.Windows.Forms.TextBox();
			this.buttonUsun = new System.Windows.Forms.Button();
			this.buttonAnuluj = new System.Windows.Forms.Button();
			this.buttonDodatkowy = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.groupBoxPromocja = new System.Windows.Forms.GroupBox();
			this.listBoxPromocje = new System.Windows.Forms.ListBox();
			this.labelEdycja = new System.Windows.Forms.Label();
			this.timerMigania = new System.Windows.Forms.Timer(this.components);
			this.groupBoxSamochody = new System.Windows.Forms.GroupBox();
			this.labelRejestracjaSamochodu = new System.Windows.Forms.Label();
			this.comboTypSamochodu = new System.Windows.Forms.ComboBox();
			this.labelTypSamochodu = new System.Windows.Forms.Label();
			this.textBoxMarka = new System.Windows.Forms.TextBox();
			this.textBoxRejestracjaSamochodu = new System.Windows.Forms.TextBox();
			this.labelMarka = new System.Windows.Forms.Label();
			this.labelSamochodOpis = new System.Windows.Forms.Label();
			this.labelSamochodId = new System.Windows.Forms.Label();
			this.groupBoxPrzyczepa = new System.Windows.Forms.GroupBox();
			this.labelBladPrzyczepy = new System.Windows.Forms.Label();
			this.labelTypPrzyczepy = new System.Windows.Forms.Label();
			this.labelPrzyczepaOpis = new System.Windows.Forms.Label();
			this.labelPrzyczepaId = new System.Windows.Forms.Label();
			this.comboTypPrzyczepy = new System.Windows.Forms.ComboBox();
			this.textBoxRejestracjaPrzyczepy = new System.Windows.Forms.TextBox();
			this.labelRejestracjaPrzyczepy = new System.Windows.Forms.Label();
			this.buttonRezerwacja = new System.Windows.Forms.Button();
			this.menuRezerwacja = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemRaport = new System.Windows.Forms.ToolStripMenuItem();
			this.separator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemDataRezerwacji = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemAktualizacja = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemNaprawa = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemRabat = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemNastepnySezon = new System.Windows.Forms.ToolStripMenuItem();
			this.separator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemBezWydruku = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemWydruk = new System.Windows.Forms.ToolStripMenuItem();
			this.checkBoxDrukujRok = new System.Windows.Forms.CheckBox();
			this.checkBoxDrukujDate = new System.Windows.Forms.CheckBox();
			this.buttonHistoria = new System.Windows.Forms.Button();
			this.splitButtonRezerwacja = new SplitButtonDemo.SplitButton();
			this.gridSamochody = new System.Windows.Forms.MyDataGridView();
			this.comboSektor = new System.Windows.Forms.LookupComboBox();
			this.comboDzialka = new System.Windows.Forms.LookupComboBox();
			this.groupBoxParcela.SuspendLayout();
			this.groupBoxRok.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericRok)).BeginInit();
			this.groupBoxKlient.SuspendLayout();
			this.groupBoxUwagi.SuspendLayout();
			this.groupBoxCena.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericZnizka)).BeginInit();
			this.groupBoxPromocja.SuspendLayout();
			this.groupBoxSamochody.SuspendLayout();
			this.groupBoxPrzyczepa.SuspendLayout();
			this.menuRezerwacja.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridSamochody)).BeginInit();
			this.SuspendLayout();
			// 
			// labelParcela
			// 
			resources.ApplyResources(this.labelParcela, StringDecoder03.DecodeString(626279632, 1340667614, 1450585234));
			this.labelParcela.Name = StringDecoder03.DecodeString(60468330, 1340667562, 1450585234);
			// 
			// labelRok
			// 
			resources.ApplyResources(this.labelRok, StringDecoder03.DecodeString(1600862024, 1340667524, 1450585232));
			this.labelRok.Name = StringDecoder03.DecodeString(1491377600, 1340667550, 1450585232);
			// 
			// groupBoxParcela
			// 
			this.groupBoxParcela.BackColor = System.Drawing.Color.White;
			this.groupBoxParcela.Controls.Add(this.labelBladParceli);
			this.groupBoxParcela.Controls.Add(this.labelParcela);
			this.groupBoxParcela.Controls.Add(this.comboSektor);
			this.groupBoxParcela.Controls.Add(this.comboDzialka);
			resources.ApplyResources(this.groupBoxParcela, StringDecoder03.DecodeString(998318897, 1340667244, 1450585236));
			this.groupBoxParcela.Name = StringDecoder03.DecodeString(1649021234, 1340667258, 1450585236);
			this.groupBoxParcela.TabStop = false;
			// 
			// labelBladParceli
			// 
			resources.ApplyResources(this.labelBladParceli, StringDecoder03.DecodeString(1067177968, 1340667230, 1450585242));
			this.labelBladParceli.ForeColor = System.Drawing.Color.Red;
			this.labelBladParceli.Name = StringDecoder03.DecodeString(550567200, 1340667186, 1450585242);
			// 
			// groupBoxRok
			// 
			this.groupBoxRok.BackColor = System.Drawing.Color.White;
			this.groupBoxRok.Controls.Add(this.labelNastepnyRok);
			this.groupBoxRok.Controls.Add(this.numericRok);
			this.groupBoxRok.Controls.Add(this.labelRok);
			resources.ApplyResources(this.groupBoxRok, StringDecoder03.DecodeString(1848247824, 1340667136, 1450585236));
			this.groupBoxRok.Name = StringDecoder03.DecodeString(168747218, 1340667166, 1450585236);
			this.groupBoxRok.TabStop = false;
			// 
			// labelNastepnyRok
			// 
			resources.ApplyResources(this.labelNastepnyRok, StringDecoder03.DecodeString(1513238306, 1340667374, 1450585238));
			this.labelNastepnyRok.Name = StringDecoder03.DecodeString(1151581417, 1340667390, 1450585238);
			// 
			// numericRok
			// 
			resources.ApplyResources(this.numericRok, StringDecoder03.DecodeString(448764961, 1340667330, 1450585226));
			this.numericRok.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
			this.numericRok.Minimum = new decimal(new int[] {
            2010,
            0,
            0,
            0});
			this.numericRok.Name = StringDecoder03.DecodeString(614171918, 1340667350, 1450585226);
			this.numericRok.Value = new decimal(new int[] {
            2010,
            0,
            0,
            0});
			this.numericRok.ValueChanged += new System.EventHandler(this.numericRok_ValueChanged);
			// 
			// groupBoxKlient
			// 
			this.groupBoxKlient.BackColor = System.Drawing.Color.White;
			this.groupBoxKlient.Controls.Add(this.labelBladSamochodu);
			this.groupBoxKlient.Controls.Add(this.labelBrakKlienta);
			this.groupBoxKlient.Controls.Add(this.textBoxEmail);
			this.groupBoxKlient.Controls.Add(this.linkLabelEmail);
			this.groupBoxKlient.Controls.Add(this.textBoxDowod);
			this.groupBoxKlient.Controls.Add(this.labelDowod);
			this.groupBoxKlient.Controls.Add(this.labelEmail);
			this.groupBoxKlient.Controls.Add(this.labelKlientId);
			this.groupBoxKlient.Controls.Add(this.buttonNowyKlient);
			this.groupBoxKlient.Controls.Add(this.buttonZnajdzKlienta);
			this.groupBoxKlient.Controls.Add(this.textBoxAdres);
			this.groupBoxKlient.Controls.Add(this.buttonWyczyscKlienta);
			this.groupBoxKlient.Controls.Add(this.textBoxTelefon);
			this.groupBoxKlient.Controls.Add(this.labelTelefon);
			this.groupBoxKlient.Controls.Add(this.textBoxNazwisko);
			this.groupBoxKlient.Controls.Add(this.labelNazwisko);
			this.groupBoxKlient.Controls.Add(this.labelAdres);
			resources.ApplyResources(this.groupBoxKlient, StringDecoder03.DecodeString(1250290423, 1340667300, 1450585236));
			this.groupBoxKlient.Name = StringDecoder03.DecodeString(2101478024, 1340667314, 1450585236);
			this.groupBoxKlient.TabStop = false;
			// 
			// labelBladSamochodu
			// 
			resources.ApplyResources(this.labelBladSamochodu, StringDecoder03.DecodeString(1578940538, 1340667284, 1450585240));
			this.labelBladSamochodu.ForeColor = System.Drawing.Color.Red;
			this.labelBladSamochodu.Name = StringDecoder03.DecodeString(4152491, 1340666998, 1450585240);
			// 
			// labelBrakKlienta
			// 
			resources.ApplyResources(this.labelBrakKlienta, StringDecoder03.DecodeString(850834821, 1340666956, 1450585244));
			this.labelBrakKlienta.ForeColor = System.Drawing.Color.Red;
			this.labelBrakKlienta.Name = StringDecoder03.DecodeString(787429170, 1340666914, 1450585244);
			// 
			// textBoxEmail
			// 
			resources.ApplyResources(this.textBoxEmail, StringDecoder03.DecodeString(1539946055, 1340666932, 1450585224));
			this.textBoxEmail.Name = StringDecoder03.DecodeString(784652399, 1340666886, 1450585224);
			// 
			// linkLabelEmail
			// 
			resources.ApplyResources(this.linkLabelEmail, StringDecoder03.DecodeString(142572508, 1340666888, 1450585224));
			this.linkLabelEmail.Name = StringDecoder03.DecodeString(101524739, 1340666906, 1450585224);
			this.linkLabelEmail.TabStop = true;
			// 
			// textBoxDowod
			// 
			resources.ApplyResources(this.textBoxDowod, StringDecoder03.DecodeString(204448509, 1340667126, 1450585234));
			this.textBoxDowod.Name = StringDecoder03.DecodeString(819347915, 1340667074, 1450585234);
			// 
			// labelDowod
			// 
			resources.ApplyResources(this.labelDowod, StringDecoder03.DecodeString(1724527214, 1340667100, 1450585232));
			this.labelDowod.Name = StringDecoder03.DecodeString(882635605, 1340667062, 1450585232);
			// 
			// labelEmail
			// 
			resources.ApplyResources(this.labelEmail, StringDecoder03.DecodeString(566532874, 1340667066, 1450585226));
			this.labelEmail.Name = StringDecoder03.DecodeString(1025283836, 1340667022, 1450585226);
			// 
			// labelKlientId
			// 
			resources.ApplyResources(this.labelKlientId, StringDecoder03.DecodeString(89830917, 1340667032, 1450585232));
			this.labelKlientId.Name = StringDecoder03.DecodeString(242894127, 1340666738, 1450585232);
			// 
			// buttonNowyKlient
			// 
			resources.ApplyResources(this.buttonNowyKlient, StringDecoder03.DecodeString(777225408, 1340666692, 1450585224));
			this.buttonNowyKlient.Name = StringDecoder03.DecodeString(1085369710, 1340666710, 1450585224);
			this.buttonNowyKlient.UseVisualStyleBackColor = true;
			this.buttonNowyKlient.Click += new System.EventHandler(this.buttonNowyKlient_Click);
			// 
			// buttonZnajdzKlienta
			// 
			resources.ApplyResources(this.buttonZnajdzKlienta, StringDecoder03.DecodeString(2010177367, 1340666668, 1450585244));
			this.buttonZnajdzKlienta.Name = StringDecoder03.DecodeString(1143695374, 1340666626, 1450585244);
			this.buttonZnajdzKlienta.UseVisualStyleBackColor = true;
			this.buttonZnajdzKlienta.Click += new System.EventHandler(this.buttonZnajdzKlienta_Click);
			// 
			// textBoxAdres
			// 
			resources.ApplyResources(this.textBoxAdres, StringDecoder03.DecodeString(2027063774, 1340666644, 1450585224));
			this.textBoxAdres.Name = StringDecoder03.DecodeString(2026572228, 1340666854, 1450585224);
			this.textBoxAdres.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBoxAdres.Enter += new System.EventHandler(this.textBox_Enter);
			// 
			// buttonWyczyscKlienta
			// 
			resources.ApplyResources(this.buttonWyczyscKlienta, StringDecoder03.DecodeString(1214285086, 1340666866, 1450585234));
			this.buttonWyczyscKlienta.Name = StringDecoder03.DecodeString(2016135472, 1340666830, 1450585234);
			this.buttonWyczyscKlienta.UseVisualStyleBackColor = true;
			this.buttonWyczyscKlienta.Click += new System.EventHandler(this.buttonWyczyscKlienta_Click);
			// 
			// textBoxTelefon
			// 
			resources.ApplyResources(this.textBoxTelefon, StringDecoder03.DecodeString(1801775173, 1340666844, 1450585236));
			this.textBoxTelefon.Name = StringDecoder03.DecodeString(763906271, 1340666794, 1450585236);
			// 
			// labelTelefon
			// 
			resources.ApplyResources(this.labelTelefon, StringDecoder03.DecodeString(589809840, 1340666812, 1450585224));
			this.labelTelefon.Name = StringDecoder03.DecodeString(1168031184, 1340666766, 1450585224);
			// 
			// textBoxNazwisko
			// 
			this.textBoxNazwisko.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.textBoxNazwisko, StringDecoder03.DecodeString(1708333751, 1340666778, 1450585234));
			this.textBoxNazwisko.Name = StringDecoder03.DecodeString(655718229, 1340666486, 1450585234);
			// 
			// labelNazwisko
			// 
			resources.ApplyResources(this.labelNazwisko, StringDecoder03.DecodeString(2141460761, 1340666490, 1450585226));
			this.labelNazwisko.Name = StringDecoder03.DecodeString(933558912, 1340666446, 1450585226);
			// 
			// labelAdres
			// 
			resources.ApplyResources(this.labelAdres, StringDecoder03.DecodeString(799745989, 1340666450, 1450585226));
			this.labelAdres.Name = StringDecoder03.DecodeString(1170154558, 1340666406, 1450585226);
			// 
			// buttonDodajSamochod
			// 
			resources.ApplyResources(this.buttonDodajSamochod, StringDecoder03.DecodeString(512757894, 1340666416, 1450585232));
			this.buttonDodajSamochod.Name = StringDecoder03.DecodeString(989000043, 1340666378, 1450585232);
			this.buttonDodajSamochod.UseVisualStyleBackColor = true;
			this.buttonDodajSamochod.Click += new System.EventHandler(this.buttonDodajSamochod_Click);
			// 
			// buttonEdytujSamochod
			// 
			resources.ApplyResources(this.buttonEdytujSamochod, StringDecoder03.DecodeString(1866018293, 1340666594, 1450585246));
			this.buttonEdytujSamochod.Name = StringDecoder03.DecodeString(838318213, 1340666618, 1450585246);
			this.buttonEdytujSamochod.UseVisualStyleBackColor = true;
			this.buttonEdytujSamochod.Click += new System.EventHandler(this.buttonEdytujSamochod_Click);
			// 
			// buttonUsunSamochod
			// 
			resources.ApplyResources(this.buttonUsunSamochod, StringDecoder03.DecodeString(1843369575, 1340666582, 1450585234));
			this.buttonUsunSamochod.Name = StringDecoder03.DecodeString(1487623881, 1340666530, 1450585234);
			this.buttonUsunSamochod.UseVisualStyleBackColor = true;
			this.buttonUsunSamochod.Click += new System.EventHandler(this.buttonUsunSamochod_Click);
			// 
			// buttonDodajPrzyczepe
			// 
			resources.ApplyResources(this.buttonDodajPrzyczepe, StringDecoder03.DecodeString(71551963, 1340666502, 1450585242));
			this.buttonDodajPrzyczepe.Name = StringDecoder03.DecodeString(465302473, 1340666522, 1450585242);
			this.buttonDodajPrzyczepe.UseVisualStyleBackColor = true;
			this.buttonDodajPrzyczepe.Click += new System.EventHandler(this.buttonDodajPrzyczepe_Click);
			// 
			// buttonEdytujPrzyczepe
			// 
			resources.ApplyResources(this.buttonEdytujPrzyczepe, StringDecoder03.DecodeString(355326055, 1340666236, 1450585240));
			this.buttonEdytujPrzyczepe.Name = StringDecoder03.DecodeString(1080556529, 1340666206, 1450585240);
			this.buttonEdytujPrzyczepe.UseVisualStyleBackColor = true;
			this.buttonEdytujPrzyczepe.Click += new System.EventHandler(this.buttonEdytujPrzyczepe_Click);
			// 
			// buttonNowaPrzyczepa
			// 
			resources.ApplyResources(this.buttonNowaPrzyczepa, StringDecoder03.DecodeString(519056773, 1340666164, 1450585244));
			this.buttonNowaPrzyczepa.Name = StringDecoder03.DecodeString(1719857815, 1340666122, 1450585244);
			this.buttonNowaPrzyczepa.UseVisualStyleBackColor = true;
			this.buttonNowaPrzyczepa.Click += new System.EventHandler(this.buttonNowaPrzyczepa_Click);
			// 
			// groupBoxUwagi
			// 
			this.groupBoxUwagi.BackColor = System.Drawing.Color.White;
			this.groupBoxUwagi.Controls.Add(this.textBoxUwagi);
			resources.ApplyResources(this.groupBoxUwagi, StringDecoder03.DecodeString(316635297, 1340666136, 1450585236));
			this.groupBoxUwagi.Name = StringDecoder03.DecodeString(1305222242, 1340666358, 1450585236);
			this.groupBoxUwagi.TabStop = false;
			// 
			// textBoxUwagi
			// 
			resources.ApplyResources(this.textBoxUwagi, StringDecoder03.DecodeString(204165957, 1340666360, 1450585224));
			this.textBoxUwagi.Name = StringDecoder03.DecodeString(58947384, 1340666314, 1450585224);
			this.textBoxUwagi.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBoxUwagi.Enter += new System.EventHandler(this.textBox_Enter);
			// 
			// groupBoxCena
			// 
			this.groupBoxCena.BackColor = System.Drawing.Color.Honeydew;
			this.groupBoxCena.Controls.Add(this.labelDataPotwierdzenia);
			this.groupBoxCena.Controls.Add(this.labelPotwierdzenie);
			this.groupBoxCena.Controls.Add(this.numericZnizka);
			this.groupBoxCena.Controls.Add(this.labelCenaNetto);
			this.groupBoxCena.Controls.Add(this.labelZnizka);
			this.groupBoxCena.Controls.Add(this.buttonZimowanie);
			this.groupBoxCena.Controls.Add(this.textBoxCenaParceli);
			this.groupBoxCena.Controls.Add(this.labelCenaParceli);
			this.groupBoxCena.Controls.Add(this.labelCenaBazowa);
			this.groupBoxCena.Controls.Add(this.labelCenaBazowaOpis);
			this.groupBoxCena.Controls.Add(this.textBoxCenaRyczaltu);
			this.groupBoxCena.Controls.Add(this.labelCenaRyczaltu);
			this.groupBoxCena.Controls.Add(this.labelCenaUslugi);
			this.groupBoxCena.Controls.Add(this.labelCenaNettoOpis);
			this.groupBoxCena.Controls.Add(this.textBoxCenaUslugi);
			resources.ApplyResources(this.groupBoxCena, StringDecoder03.DecodeString(674948765, 1340666328, 1450585236));
			this.groupBoxCena.Name = StringDecoder03.DecodeString(1457645720, 1340666294, 1450585236);
			this.groupBoxCena.TabStop = false;
			// 
			// labelDataPotwierdzenia
			// 
			resources.ApplyResources(this.labelDataPotwierdzenia, StringDecoder03.DecodeString(415386992, 1340666252, 1450585244));
			this.labelDataPotwierdzenia.Name = StringDecoder03.DecodeString(917692187, 1340665954, 1450585244);
			// 
			// labelPotwierdzenie
			// 
			resources.ApplyResources(this.labelPotwierdzenie, StringDecoder03.DecodeString(125793385, 1340665974, 1450585226));
			this.labelPotwierdzenie.Name = StringDecoder03.DecodeString(959618979, 1340665978, 1450585226);
			// 
			// numericZnizka
			// 
			resources.ApplyResources(this.numericZnizka, StringDecoder03.DecodeString(2125202292, 1340665930, 1450585238));
			this.numericZnizka.Name = StringDecoder03.DecodeString(1584239832, 1340665946, 1450585238);
			this.numericZnizka.ValueChanged += new System.EventHandler(this.numericZnizka_ValueChanged);
			this.numericZnizka.Click += new System.EventHandler(this.numericZnizka_Click);
			this.numericZnizka.Leave += new System.EventHandler(this.numericZnizka_ValueChanged);
			// 
			// labelCenaNetto
			// 
			resources.ApplyResources(this.labelCenaNetto, StringDecoder03.DecodeString(476101913, 1340665906, 1450585246));
			this.labelCenaNetto.Name = StringDecoder03.DecodeString(86711053, 1340665866, 1450585246);
			// 
			// labelZnizka
			// 
			resources.ApplyResources(this.labelZnizka, StringDecoder03.DecodeString(1274183062, 1340665886, 1450585226));
			this.labelZnizka.Name = StringDecoder03.DecodeString(1346203737, 1340666082, 1450585226);
			// 
			// buttonZimowanie
			// 
			this.buttonZimowanie.BackColor = System.Drawing.Color.DarkSeaGreen;
			resources.ApplyResources(this.buttonZimowanie, StringDecoder03.DecodeString(1581968298, 1340666106, 1450585246));
			this.buttonZimowanie.Name = StringDecoder03.DecodeString(1709132162, 1340666066, 1450585246);
			this.buttonZimowanie.UseVisualStyleBackColor = false;
			this.buttonZimowanie.Click += new System.EventHandler(this.buttonZimowanie_Click);
			// 
			// textBoxCenaParceli
			// 
			this.textBoxCenaParceli.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBoxCenaParceli, StringDecoder03.DecodeString(884477467, 1340666018, 1450585238));
			this.textBoxCenaParceli.Name = StringDecoder03.DecodeString(1094200661, 1340666034, 1450585238);
			this.textBoxCenaParceli.TextChanged += new System.EventHandler(this.textBoxCena_TextChanged);
			this.textBoxCenaParceli.Click += new System.EventHandler(this.textBox_Click);
			this.textBoxCenaParceli.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// labelCenaParceli
			// 
			resources.ApplyResources(this.labelCenaParceli, StringDecoder03.DecodeString(1603842186, 1340665986, 1450585238));
			this.labelCenaParceli.Name = StringDecoder03.DecodeString(1881260301, 1340666002, 1450585238);
			// 
			// labelCenaBazowa
			// 
			resources.ApplyResources(this.labelCenaBazowa, StringDecoder03.DecodeString(1332666752, 1340669792, 1450585236));
			this.labelCenaBazowa.Name = StringDecoder03.DecodeString(1426314280, 1340669822, 1450585236);
			// 
			// labelCenaBazowaOpis
			// 
			resources.ApplyResources(this.labelCenaBazowaOpis, StringDecoder03.DecodeString(1316720521, 1340669768, 1450585232));
			this.labelCenaBazowaOpis.Name = StringDecoder03.DecodeString(436779071, 1340669730, 1450585232);
			// 
			// textBoxCenaRyczaltu
			// 
			this.textBoxCenaRyczaltu.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.textBoxCenaRyczaltu, StringDecoder03.DecodeString(1528105129, 1340669746, 1450585238));
			this.textBoxCenaRyczaltu.Name = StringDecoder03.DecodeString(1276206953, 1340669698, 1450585238);
			this.textBoxCenaRyczaltu.TextChanged += new System.EventHandler(this.textBoxCena_TextChanged);
			this.textBoxCenaRyczaltu.Click += new System.EventHandler(this.textBox_Click);
			this.textBoxCenaRyczaltu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// labelCenaRyczaltu
			// 
			resources.ApplyResources(this.labelCenaRyczaltu, StringDecoder03.DecodeString(1062763208, 1340669716, 1450585224));
			this.labelCenaRyczaltu.Name = StringDecoder03.DecodeString(1137455337, 1340669926, 1450585224);
			// 
			// labelCenaUslugi
			// 
			resources.ApplyResources(this.labelCenaUslugi, StringDecoder03.DecodeString(1987828425, 1340669930, 1450585226));
			this.labelCenaUslugi.Name = StringDecoder03.DecodeString(177396533, 1340669950, 1450585226);
			// 
			// labelCenaNettoOpis
			// 
			resources.ApplyResources(this.labelCenaNettoOpis, StringDecoder03.DecodeString(438014123, 1340669890, 1450585226));
			this.labelCenaNettoOpis.Name = StringDecoder03.DecodeString(1263228988, 1340669910, 1450585226);
			// 
			// textBoxCenaUslugi
			// 
			this.textBoxCenaUslugi.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.textBoxCenaUslugi, StringDecoder03.DecodeString(1999738506, 1340669858, 1450585234));
			this.textBoxCenaUslugi.Name = StringDecoder03.DecodeString(714374121, 1340669886, 1450585234);
			this.textBoxCenaUslugi.TextChanged += new System.EventHandler(this.textBoxCena_TextChanged);
			this.textBoxCenaUslugi.Click += new System.EventHandler(this.textBox_Click);
			this.textBoxCenaUslugi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// buttonUsun
			// 
			resources.ApplyResources(this.buttonUsun, StringDecoder03.DecodeString(1515839688, 1340669824, 1450585224));
			this.buttonUsun.Image = IxvaTo.Properties.Resources.trash;
			this.buttonUsun.Name = StringDecoder03.DecodeString(127415168, 1340669842, 1450585224);
			this.buttonUsun.UseVisualStyleBackColor = true;
			this.buttonUsun.Click += new System.EventHandler(this.buttonUsun_Click);
			// 
			// buttonAnuluj
			// 
			resources.ApplyResources(this.buttonAnuluj, StringDecoder03.DecodeString(1232532409, 1340669536, 1450585236));
			this.buttonAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonAnuluj.Image = IxvaTo.Properties.Resources.button_cancel;
			this.buttonAnuluj.Name = StringDecoder03.DecodeString(1893882578, 1340669566, 1450585236);
			this.buttonAnuluj.UseVisualStyleBackColor = true;
			this.buttonAnuluj.Click += new System.EventHandler(this.buttonAnuluj_Click);
			// 
			// buttonDodatkowy
			// 
			resources.ApplyResources(this.buttonDodatkowy, StringDecoder03.DecodeString(895670964, 1340669524, 1450585244));
			this.buttonDodatkowy.Name = StringDecoder03.DecodeString(1270981937, 1340669482, 1450585244);
			this.buttonDodatkowy.UseVisualStyleBackColor = true;
			// 
			// buttonOk
			// 
			resources.ApplyResources(this.buttonOk, StringDecoder03.DecodeString(2053322986, 1340669496, 1450585236));
			this.buttonOk.Image = IxvaTo.Properties.Resources.button_ok;
			this.buttonOk.Name = StringDecoder03.DecodeString(712820713, 1340669462, 1450585236);
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// groupBoxPromocja
			// 
			this.groupBoxPromocja.BackColor = System.Drawing.Color.Lavender;
			this.groupBoxPromocja.Controls.Add(this.listBoxPromocje);
			resources.ApplyResources(this.groupBoxPromocja, StringDecoder03.DecodeString(1282447605, 1340669668, 1450585236));
			this.groupBoxPromocja.Name = StringDecoder03.DecodeString(2033643229, 1340669682, 1450585236);
			this.groupBoxPromocja.TabStop = false;
			// 
			// listBoxPromocje
			// 
			this.listBoxPromocje.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.listBoxPromocje, StringDecoder03.DecodeString(260187746, 1340669636, 1450585224));
			this.listBoxPromocje.FormattingEnabled = true;
			this.listBoxPromocje.Name = StringDecoder03.DecodeString(91679855, 1340669654, 1450585224);
			// 
			// labelEdycja
			// 
			resources.ApplyResources(this.labelEdycja, StringDecoder03.DecodeString(1765728401, 1340669604, 1450585236));
			this.labelEdycja.ForeColor = System.Drawing.Color.Red;
			this.labelEdycja.Name = StringDecoder03.DecodeString(119436101, 1340669618, 1450585236);
			// 
			// timerMigania
			// 
			this.timerMigania.Interval = 2000;
			// 
			// groupBoxSamochody
			// 
			this.groupBoxSamochody.BackColor = System.Drawing.Color.White;
			this.groupBoxSamochody.Controls.Add(this.gridSamochody);
			this.groupBoxSamochody.Controls.Add(this.labelRejestracjaSamochodu);
			this.groupBoxSamochody.Controls.Add(this.comboTypSamochodu);
			this.groupBoxSamochody.Controls.Add(this.labelTypSamochodu);
			this.groupBoxSamochody.Controls.Add(this.textBoxMarka);
			this.groupBoxSamochody.Controls.Add(this.textBoxRejestracjaSamochodu);
			this.groupBoxSamochody.Controls.Add(this.labelMarka);
			this.groupBoxSamochody.Controls.Add(this.buttonDodajSamochod);
			this.groupBoxSamochody.Controls.Add(this.buttonEdytujSamochod);
			this.groupBoxSamochody.Controls.Add(this.buttonUsunSamochod);
			resources.ApplyResources(this.groupBoxSamochody, StringDecoder03.DecodeString(453374225, 1340669568, 1450585236));
			this.groupBoxSamochody.Name = StringDecoder03.DecodeString(1328275854, 1340669598, 1450585236);
			this.groupBoxSamochody.TabStop = false;
			// 
			// labelRejestracjaSamochodu
			// 
			resources.ApplyResources(this.labelRejestracjaSamochodu, StringDecoder03.DecodeString(259293253, 1340669302, 1450585246));
			this.labelRejestracjaSamochodu.Name = StringDecoder03.DecodeString(1955197838, 1340669262, 1450585246);
			// 
			// comboTypSamochodu
			// 
			this.comboTypSamochodu.FormattingEnabled = true;
			resources.ApplyResources(this.comboTypSamochodu, StringDecoder03.DecodeString(1850218610, 1340669266, 1450585226));
			this.comboTypSamochodu.Name = StringDecoder03.DecodeString(1167252621, 1340669222, 1450585226);
			// 
			// labelTypSamochodu
			// 
			resources.ApplyResources(this.labelTypSamochodu, StringDecoder03.DecodeString(887507626, 1340669238, 1450585238));
			this.labelTypSamochodu.Name = StringDecoder03.DecodeString(705103596, 1340669190, 1450585238);
			// 
			// textBoxMarka
			// 
			this.textBoxMarka.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.textBoxMarka, StringDecoder03.DecodeString(1201239066, 1340669192, 1450585224));
			this.textBoxMarka.Name = StringDecoder03.DecodeString(892315637, 1340669210, 1450585224);
			// 
			// textBoxRejestracjaSamochodu
			// 
			this.textBoxRejestracjaSamochodu.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.textBoxRejestracjaSamochodu, StringDecoder03.DecodeString(189165581, 1340669424, 1450585244));
			this.textBoxRejestracjaSamochodu.Name = StringDecoder03.DecodeString(295916870, 1340669398, 1450585244);
			// 
			// labelMarka
			// 
			resources.ApplyResources(this.labelMarka, StringDecoder03.DecodeString(1056356331, 1340669348, 1450585236));
			this.labelMarka.Name = StringDecoder03.DecodeString(1029465010, 1340669362, 1450585236);
			// 
			// labelSamochodOpis
			// 
			resources.ApplyResources(this.labelSamochodOpis, StringDecoder03.DecodeString(657297642, 1340669318, 1450585226));
			this.labelSamochodOpis.Name = StringDecoder03.DecodeString(245558920, 1340669322, 1450585226);
			// 
			// labelSamochodId
			// 
			resources.ApplyResources(this.labelSamochodId, StringDecoder03.DecodeString(455520340, 1340669024, 1450585244));
			this.labelSamochodId.Name = StringDecoder03.DecodeString(1751160541, 1340668998, 1450585244);
			// 
			// groupBoxPrzyczepa
			// 
			this.groupBoxPrzyczepa.BackColor = System.Drawing.Color.White;
			this.groupBoxPrzyczepa.Controls.Add(this.labelBladPrzyczepy);
			this.groupBoxPrzyczepa.Controls.Add(this.labelTypPrzyczepy);
			this.groupBoxPrzyczepa.Controls.Add(this.labelPrzyczepaOpis);
			this.groupBoxPrzyczepa.Controls.Add(this.labelPrzyczepaId);
			this.groupBoxPrzyczepa.Controls.Add(this.comboTypPrzyczepy);
			this.groupBoxPrzyczepa.Controls.Add(this.textBoxRejestracjaPrzyczepy);
			this.groupBoxPrzyczepa.Controls.Add(this.labelRejestracjaPrzyczepy);
			this.groupBoxPrzyczepa.Controls.Add(this.buttonDodajPrzyczepe);
			this.groupBoxPrzyczepa.Controls.Add(this.buttonNowaPrzyczepa);
			this.groupBoxPrzyczepa.Controls.Add(this.buttonEdytujPrzyczepe);
			resources.ApplyResources(this.groupBoxPrzyczepa, StringDecoder03.DecodeString(1310472922, 1340669012, 1450585236));
			this.groupBoxPrzyczepa.Name = StringDecoder03.DecodeString(1890522054, 1340668962, 1450585236);
			this.groupBoxPrzyczepa.TabStop = false;
			// 
			// labelBladPrzyczepy
			// 
			resources.ApplyResources(this.labelBladPrzyczepy, StringDecoder03.DecodeString(467252861, 1340668930, 1450585254));
			this.labelBladPrzyczepy.ForeColor = System.Drawing.Color.Red;
			this.labelBladPrzyczepy.Name = StringDecoder03.DecodeString(902999578, 1340669154, 1450585254);
			// 
			// labelTypPrzyczepy
			// 
			resources.ApplyResources(this.labelTypPrzyczepy, StringDecoder03.DecodeString(1887796467, 1340669174, 1450585226));
			this.labelTypPrzyczepy.Name = StringDecoder03.DecodeString(129162558, 1340669178, 1450585226);
			// 
			// labelPrzyczepaOpis
			// 
			resources.ApplyResources(this.labelPrzyczepaOpis, StringDecoder03.DecodeString(2051527554, 1340669132, 1450585224));
			this.labelPrzyczepaOpis.Name = StringDecoder03.DecodeString(174497375, 1340669150, 1450585224);
			// 
			// labelPrzyczepaId
			// 
			resources.ApplyResources(this.labelPrzyczepaId, StringDecoder03.DecodeString(2050413433, 1340669106, 1450585242));
			this.labelPrzyczepaId.Name = StringDecoder03.DecodeString(1205041548, 1340669078, 1450585242);
			// 
			// comboTypPrzyczepy
			// 
			this.comboTypPrzyczepy.FormattingEnabled = true;
			resources.ApplyResources(this.comboTypPrzyczepy, StringDecoder03.DecodeString(1132800118, 1340669082, 1450585226));
			this.comboTypPrzyczepy.Name = StringDecoder03.DecodeString(1368863042, 1340668782, 1450585226);
			// 
			// textBoxRejestracjaPrzyczepy
			// 
			this.textBoxRejestracjaPrzyczepy.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.textBoxRejestracjaPrzyczepy, StringDecoder03.DecodeString(330968402, 1340668796, 1450585236));
			this.textBoxRejestracjaPrzyczepy.Name = StringDecoder03.DecodeString(584666645, 1340668746, 1450585236);
			// 
			// labelRejestracjaPrzyczepy
			// 
			resources.ApplyResources(this.labelRejestracjaPrzyczepy, StringDecoder03.DecodeString(574023438, 1340668710, 1450585234));
			this.labelRejestracjaPrzyczepy.Name = StringDecoder03.DecodeString(969735957, 1340668722, 1450585234);
			// 
			// buttonRezerwacja
			// 
			resources.ApplyResources(this.buttonRezerwacja, StringDecoder03.DecodeString(1018061306, 1340668692, 1450585240));
			this.buttonRezerwacja.Name = StringDecoder03.DecodeString(1496037397, 1340668918, 1450585240);
			this.buttonRezerwacja.UseVisualStyleBackColor = true;
			this.buttonRezerwacja.Click += new System.EventHandler(this.buttonRezerwacja_Click);
			// 
			// menuRezerwacja
			// 
			this.menuRezerwacja.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemRaport,
            this.separator1,
            this.menuItemDataRezerwacji,
            this.menuItemAktualizacja,
            this.menuItemNaprawa,
            this.menuItemRabat,
            this.menuItemNastepnySezon,
            this.separator2,
            this.menuItemBezWydruku,
            this.menuItemWydruk});
			this.menuRezerwacja.Name = StringDecoder03.DecodeString(1437857567, 1340668880, 1450585248);
			resources.ApplyResources(this.menuRezerwacja, StringDecoder03.DecodeString(1908152225, 1340668858, 1450585248));
			// 
			// menuItemRaport
			// 
			this.menuItemRaport.Name = StringDecoder03.DecodeString(1999519160, 1340668820, 1450585232);
			resources.ApplyResources(this.menuItemRaport, StringDecoder03.DecodeString(30645767, 1340668526, 1450585232));
			// 
			// separator1
			// 
			this.separator1.Name = StringDecoder03.DecodeString(1606506513, 1340668488, 1450585248);
			resources.ApplyResources(this.separator1, StringDecoder03.DecodeString(833971684, 1340668466, 1450585248));
			// 
			// menuItemDataRezerwacji
			// 
			this.menuItemDataRezerwacji.Name = StringDecoder03.DecodeString(2045292412, 1340668424, 1450585244);
			resources.ApplyResources(this.menuItemDataRezerwacji, StringDecoder03.DecodeString(2122202571, 1340668654, 1450585244));
			// 
			// menuItemAktualizacja
			// 
			this.menuItemAktualizacja.Name = StringDecoder03.DecodeString(873687731, 1340668610, 1450585242);
			resources.ApplyResources(this.menuItemAktualizacja, StringDecoder03.DecodeString(1931803544, 1340668582, 1450585242));
			// 
			// menuItemNaprawa
			// 
			this.menuItemNaprawa.Name = StringDecoder03.DecodeString(296384047, 1340668602, 1450585242);
			resources.ApplyResources(this.menuItemNaprawa, StringDecoder03.DecodeString(806870658, 1340668574, 1450585242));
			// 
			// menuItemRabat
			// 
			this.menuItemRabat.Name = StringDecoder03.DecodeString(768766676, 1340668278, 1450585246);
			resources.ApplyResources(this.menuItemRabat, StringDecoder03.DecodeString(1283192714, 1340668238, 1450585246));
			// 
			// menuItemNastepnySezon
			// 
			this.menuItemNastepnySezon.Name = StringDecoder03.DecodeString(256627454, 1340668196, 1450585244);
			resources.ApplyResources(this.menuItemNastepnySezon, StringDecoder03.DecodeString(1606026774, 1340668218, 1450585244));
			// 
			// separator2
			// 
			this.separator2.Name = StringDecoder03.DecodeString(1808951586, 1340668388, 1450585248);
			resources.ApplyResources(this.separator2, StringDecoder03.DecodeString(1341363521, 1340668366, 1450585248));
			// 
			// menuItemBezWydruku
			// 
			this.menuItemBezWydruku.Name = StringDecoder03.DecodeString(2104048952, 1340668290, 1450585274);
			resources.ApplyResources(this.menuItemBezWydruku, StringDecoder03.DecodeString(339092909, 1340667974, 1450585274));
			this.menuItemBezWydruku.Click += new System.EventHandler(this.menuItemBezWydruku_Click);
			// 
			// menuItemWydruk
			// 
			this.menuItemWydruk.Name = StringDecoder03.DecodeString(1691447106, 1340667962, 1450585274);
			resources.ApplyResources(this.menuItemWydruk, StringDecoder03.DecodeString(548030979, 1340668158, 1450585274));
			this.menuItemWydruk.Click += new System.EventHandler(this.menuItemWydruk_Click);
			// 
			// checkBoxDrukujRok
			// 
			resources.ApplyResources(this.checkBoxDrukujRok, StringDecoder03.DecodeString(718001294, 1340668100, 1450585228));
			this.checkBoxDrukujRok.Name = StringDecoder03.DecodeString(569641805, 1340668106, 1450585228);
			this.checkBoxDrukujRok.UseVisualStyleBackColor = true;
			// 
			// checkBoxDrukujDate
			// 
			resources.ApplyResources(this.checkBoxDrukujDate, StringDecoder03.DecodeString(199272563, 1340668126, 1450585226));
			this.checkBoxDrukujDate.Name = StringDecoder03.DecodeString(1344655389, 1340668066, 1450585226);
			this.checkBoxDrukujDate.UseVisualStyleBackColor = true;
			// 
			// buttonHistoria
			// 
			resources.ApplyResources(this.buttonHistoria, StringDecoder03.DecodeString(406763826, 1340668090, 1450585246));
			this.buttonHistoria.Name = StringDecoder03.DecodeString(2097665593, 1340668050, 1450585246);
			this.buttonHistoria.UseVisualStyleBackColor = true;
			this.buttonHistoria.Click += new System.EventHandler(this.buttonHistoria_Click);
			// 
			// splitButtonRezerwacja
			// 
			this.splitButtonRezerwacja.AlwaysDropDown = true;
			resources.ApplyResources(this.splitButtonRezerwacja, StringDecoder03.DecodeString(1999345182, 1340663656, 1450585244));
			this.splitButtonRezerwacja.ContextMenuStrip = this.menuRezerwacja;
			this.splitButtonRezerwacja.Name = StringDecoder03.DecodeString(64464926, 1340663630, 1450585244);
			this.splitButtonRezerwacja.UseVisualStyleBackColor = true;
			// 
			// gridSamochody
			// 
			this.gridSamochody.AllowUserToAddRows = false;
			this.gridSamochody.AllowUserToDeleteRows = false;
			resources.ApplyResources(this.gridSamochody, StringDecoder03.DecodeString(1095369600, 1340663634, 1450585226));
			this.gridSamochody.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.gridSamochody.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.gridSamochody.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridSamochody.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridSamochody.ColumnHeadersVisible = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font(StringDecoder03.DecodeString(203357048, 1340663610, 1450585262), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridSamochody.DefaultCellStyle = dataGridViewCellStyle1;
			this.gridSamochody.Name = StringDecoder03.DecodeString(838209430, 1340663566, 1450585226);
			this.gridSamochody.ReadOnly = true;
			this.gridSamochody.RowHeadersVisible = false;
			this.gridSamochody.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridSamochody.SelectionChanged += new System.EventHandler(this.gridSamochody_SelectionChanged);
			// 
			// comboSektor
			// 
			this.comboSektor.AllowDrop = true;
			this.comboSektor.AllowTypeAllSymbols = true;
			this.comboSektor.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.comboSektor, StringDecoder03.DecodeString(293458016, 1340663582, 1450585238));
			this.comboSektor.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			this.comboSektor.FormattingEnabled = true;
			this.comboSektor.Name = StringDecoder03.DecodeString(513315829, 1340663790, 1450585238);
			this.comboSektor.SelectedIndexChanged += new System.EventHandler(this.comboSektor_SelectedIndexChanged);
			this.comboSektor.Leave += new System.EventHandler(this.comboSektor_Leave);
			this.comboSektor.Enter += new System.EventHandler(this.combo_Enter);
			// 
			// comboDzialka
			// 
			this.comboDzialka.AllowDrop = true;
			this.comboDzialka.AllowTypeAllSymbols = true;
			this.comboDzialka.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.comboDzialka, StringDecoder03.DecodeString(1726763508, 1340663804, 1450585236));
			this.comboDzialka.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			this.comboDzialka.FormattingEnabled = true;
			this.comboDzialka.Name = StringDecoder03.DecodeString(194571154, 1340663754, 1450585236);
			this.comboDzialka.SelectedIndexChanged += new System.EventHandler(this.comboDzialka_SelectedIndexChanged);
			this.comboDzialka.Leave += new System.EventHandler(this.comboDzialka_Leave);
			this.comboDzialka.Enter += new System.EventHandler(this.combo_Enter);
			// 
			// RyczaltForm
			// 
			resources.ApplyResources(this, StringDecoder03.DecodeString(1986810207, 1340663760, 1450585228));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonHistoria);
			this.Controls.Add(this.checkBoxDrukujDate);
			this.Controls.Add(this.checkBoxDrukujRok);
			this.Controls.Add(this.splitButtonRezerwacja);
			this.Controls.Add(this.buttonRezerwacja);
			this.Controls.Add(this.labelSamochodOpis);
			this.Controls.Add(this.labelSamochodId);
			this.Controls.Add(this.labelEdycja);
			this.Controls.Add(this.groupBoxPromocja);
			this.Controls.Add(this.groupBoxUwagi);
			this.Controls.Add(this.buttonUsun);
			this.Controls.Add(this.groupBoxPrzyczepa);
			this.Controls.Add(this.groupBoxSamochody);
			this.Controls.Add(this.groupBoxKlient);
			this.Controls.Add(this.groupBoxCena);
			this.Controls.Add(this.buttonAnuluj);
			this.Controls.Add(this.groupBoxRok);
			this.Controls.Add(this.buttonDodatkowy);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.groupBoxParcela);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = StringDecoder03.DecodeString(2082274278, 1340663722, 1450585232);
			this.Load += new System.EventHandler(this.RyczaltForm_Load);
			this.groupBoxParcela.ResumeLayout(false);
			this.groupBoxParcela.PerformLayout();
			this.groupBoxRok.ResumeLayout(false);
			this.groupBoxRok.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericRok)).EndInit();
			this.groupBoxKlient.ResumeLayout(false);
			this.groupBoxKlient.PerformLayout();
			this.groupBoxUwagi.ResumeLayout(false);
			this.groupBoxUwagi.PerformLayout();
			this.groupBoxCena.ResumeLayout(false);
			this.groupBoxCena.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericZnizka)).EndInit();
			this.groupBoxPromocja.ResumeLayout(false);
			this.groupBoxSamochody.ResumeLayout(false);
			this.groupBoxSamochody.PerformLayout();
			this.groupBoxPrzyczepa.ResumeLayout(false);
			this.groupBoxPrzyczepa.PerformLayout();
			this.menuRezerwacja.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridSamochody)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		
	}
}
