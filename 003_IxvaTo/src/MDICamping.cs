/*
 * Runs a camping management screen that switches between a booking chart and grid-plus-map views
 * of reservations, cars, trailers, seasonal and winter flat-rate stays, a reservation list and a
 * per-day services table. Every view change goes through RefreshWszystko, which is guarded by the
 * _refresh flag. It resets the shared toolbar and calls one view method, which queries the
 * database, binds dataTablePobyty to the grid through bindingSourcePobytMiejsca and colours the
 * map points. The add, edit and delete links dispatch on the same radio buttons to modal editors
 * and reload afterwards. The chart reads reservations from a month-aligned cache that
 * LoadRezerwacje fills and grafikCampingView_ResolveRezerwacje filters per request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KwSql;
using EvneRel;
using StatusOnMap;

namespace IxvaTo
{
	/// <summary>
	/// Single-instance form: Instance() creates it on first use and Dispose clears the static
	/// reference, so the next call builds a fresh form.
	/// </summary>
	public class MDICamping : Form
	{
		/// <summary>
		/// Result table of the current list view; each view method replaces it, and the grid, the
		/// map colouring and the editors all read from it.
		/// </summary>
		private DataTable dataTablePobyty;
		/// <summary>
		/// Chart reservations cache, null until MDICamping_Load creates it; LoadRezerwacje refills
		/// it in place and returns early while it is still null.
		/// </summary>
		private List<Rezerwacja> _rezerwListCache;
		/// <summary>
		/// Pitch rows loaded by grafikView; through bindingSourceMiejsca their order defines chart
		/// rows, where chart row n is binding position n-1.
		/// </summary>
		private DataTable dataTableMiejsca;
		/// <summary>
		/// ID of the reservation currently under the mouse on the chart, or 0 when none; written by
		/// MouseMove and read by RezerwacjaProces on double click.
		/// </summary>
		private int ZnacznikId;
		/// <summary>
		/// Scroll bar value at the previous ValueChanged, so each change moves the chart date by
		/// the difference only.
		/// </summary>
		private int oldDays;
		public static MDICamping aForm;
		private IContainer components;
		private DataGridView dataGridViewMiejsca;
		private PictureBox pictureBoxUsun;
		private PictureBox pictureBoxEdytuj;
		private PictureBox pictureBoxDodaj;
		private PictureBox pictureBoxLogo;
		private ErrorProvider errorProvider1;
		private Panel panel2;
		private Panel panel1;
		private PictureBox pictureBoxPomoc;
		private LinkLabel linkLabelDodaj;
		private LinkLabel linkLabelEdytuj;
		private LinkLabel linkLabelUsun;
		private Label labelInfo;
		private Label labelTytul;
		private Label labelTekstMapa;
		private Label labelKomunikat;
		private DateTimePicker dateTimePickerOd;
		private TextBox textBoxWhere;
		private Label labelWhere;
		private GroupBox groupBoxWidok;
		private RadioButton radioButtonZimowanie;
		private RadioButton radioButtonPrzyczepy;
		private RadioButton radioButtonSamochody;
		private RadioButton radioButtonSezon;
		private RadioButton radioButtonRezerwacje;
		private GroupBox groupBoxOpis;
		private Label labelOpis;
		private Label labelTekst1;
		private Label labelTekst2;
		private Label labelTekst3;
		private Label labelTekst4;
		private Label labelTekst5;
		private Label labelTekst6;
		private Label labelTekst7;
		private Label labelTekst8;
		private Label labelTekst9;
		private Label labelTekst10;
		private Label labelTekst11;
		private Label labelTekst12;
		private Label labelTekst13;
		private Label labelTekst14;
		private Label labelTekst15;
		private Label labelTekst16;
		private Label labelTekst17;
		private Label labelTekst18;
		private Label labelTekst19;
		private Label labelTekst20;
		private Label labelTekst21;
		private Label labelTekst22;
		private Label labelTekst23;
		private Label labelTekst24;
		private Label labelTekst25;
		private Label labelTekst26;
		private Label labelTekst27;
		private Label labelTekst28;
		private Label labelTekst29;
		private Label labelTekst30;
		private Label labelTekst31;
		private Label labelTekst32;
		private Label labelTekst33;
		private Label labelTekst34;
		private Label labelTekst35;
		private Label labelTekst36;
		private Label labelTekst37;
		private Label labelTekst38;
		private Label labelTekst39;
		private Label labelTekst40;
		private Label labelTekst41;
		private Label labelTekst42;
		private Label labelTekst43;
		private Label labelTekst44;
		private Label labelTekst45;
		private RadioButton radioButtonGrafik;
		private MapControl mapControl;
		private SplitContainer splitContainer2;
		private GrafikView grafikCampingView;
		private Panel panel1cache;
		private Panel panelGrafikNawigacja;
		private Button buttonSzukaj;
		private RepeatButton.RepeatButton repeatButtonRokWstecz;
		private RepeatButton.RepeatButton repeatButtonMiesiacWstecz;
		private RepeatButton.RepeatButton repeatButtonDzienWstecz;
		private RepeatButton.RepeatButton repeatButtonRokNaprzod;
		private RepeatButton.RepeatButton repeatButtonMiesiacNaprzod;
		private RepeatButton.RepeatButton repeatButtonDzienNaprzod;
		private DateTimePicker dateTimePickerRok;
		private DateTimePicker dateTimePickerMiesiac;
		private DateTimePicker dateTimePickerDataGrafik;
		private LinkLabel linkLabelBackx3;
		private Label labelDni;
		private Label labelWiersze;
		private HScrollBar hScrollBarDaysScroll;
		private TrackBar trackBarWiersze;
		private Button buttonOpcje;
		private Button buttonDrukuj;
		private Label labelPrzesuniecie;
		private Button buttonRezerw;
		private TrackBar trackBarDni;
		private RectanglerColorControl rectanglerColorControl12;
		private RectanglerColorControl rectanglerColorControl1;
		private RectanglerColorControl rectanglerColorControl2;
		private RectanglerColorControl rectanglerColorControl3;
		private RectanglerColorControl rectanglerColorControl4;
		private RectanglerColorControl rectanglerColorControl5;
		private RectanglerColorControl rectanglerColorControl6;
		private RectanglerColorControl rectanglerColorControl7;
		private RectanglerColorControl rectanglerColorControl8;
		private RectanglerColorControl rectanglerColorControl9;
		private RectanglerColorControl rectanglerColorControl10;
		private RectanglerColorControl rectanglerColorControl11;
		private ToolTip toolTip1;
		private NumericUpDown numericUpDownRok;
		private CheckBox checkBoxStatus0;
		private GroupBox groupBoxOkres;
		private RadioButton radioButtonRok;
		private RadioButton radioButtonOkres;
		private DateTimePicker dateTimePickerDo;
		private RadioButton radioButtonData;
		private RadioButton radioButtonLista;
		private Panel panelNawigacja;
		private LinkLabel linkLabelSzukaj;
		private Label labelPokaz;
		private LinkLabel linkLabelPokazWszystko;
		private RadioButton radioButtonUslugi;
		private Panel panelUsluga;
		private ComboBox comboBoxUsluga;
		private Label labelUsluga;
		/// <summary>
		/// Minimum filter text length before the filtered query fragment is used; shorter text
		/// selects the unfiltered fragment in the list views.
		/// </summary>
		private int minznakow = 4;
		/// <summary>
		/// Binds dataTablePobyty to the grid; most list views replace it with a new instance, so
		/// references to an older one go stale after a refresh.
		/// </summary>
		private BindingSource bindingSourcePobytMiejsca = new BindingSource();
		/// <summary>
		/// Months of extra data loaded after the month in which the visible chart range ends; see
		/// the worked example in LoadRezerwacje.
		/// </summary>
		private int _cachedMonths = 2;
		/// <summary>
		/// Cache bounds start at the launch date, so the first non-forced LoadRezerwacje call
		/// always falls through to a reload.
		/// </summary>
		private DateTime _rezerwacjeCacheStart = Helper.DataUruchomienia;
		private DateTime _rezerwacjeCacheEnd = Helper.DataUruchomienia;
		/// <summary>
		/// View over dataTableMiejsca used by RowToIdMiejsca and IdMiejscaToRow to map between
		/// chart rows and pitch IDs.
		/// </summary>
		private BindingSource bindingSourceMiejsca = new BindingSource();
		/// <summary>
		/// Re-entry guard for RefreshWszystko; it starts true so the radio and value events raised
		/// while MDICamping_Load sets up controls do not trigger queries before the single refresh
		/// at the end of Load.
		/// </summary>
		private bool _refresh = true;
		/// <summary>
		/// Flag read once from a database constant and passed to every RezKolor call, so a change
		/// to that constant needs a new form instance to take effect.
		/// </summary>
		private bool kolorWgTerminu = Settings.StaleBazy.ConstBoolean(StringDecoder05.DecryptString(1192059535, 678385797, 1792853929));
		/// <summary>
		/// When false, the next scroll bar ValueChanged skips the date shift; set by the handler
		/// before it moves the bar itself.
		/// </summary>
		private bool Scrool = true;

		/// <summary>
		/// Both content panels fill the same area; RefreshWszystko later toggles their Visible
		/// flags to switch between chart and list modes.
		/// </summary>
		public MDICamping()
		{
			InitializeComponent();
			splitContainer2.Dock = DockStyle.Fill;
			panel1cache.Dock = DockStyle.Fill;
			// Map images are loaded from a folder under the application's startup path.
			mapControl.ImagesPath(Application.StartupPath + StringDecoder05.DecryptString(1516356835, 678385829, 1792853919));
			WindowState = FormWindowState.Maximized;
		}

		/// <summary>
		/// Restores chart and map settings, picks a default view by month and then runs one
		/// RefreshWszystko; until _refresh is cleared, every event raised during setup is ignored.
		/// </summary>
		private void MDICamping_Load(object sender, EventArgs e)
		{
			mapControl.PointSize = Settings.Camping.pointSize;
			checkBoxStatus0.Checked = Settings.Camping.status0visible;
			mapControl.Status0visible = checkBoxStatus0.Checked;
			mapControl.MapPointsL = new List<MapPoint>();
			_rezerwListCache = new List<Rezerwacja>();
			grafikCampingView.StartDate = Settings.Grafik.DataGrafik;
			dateTimePickerDataGrafik.Value = grafikCampingView.StartDate;
			grafikCampingView.DaysToShow = Settings.Grafik.Dni;
			// Settings.Grafik.Dni must lie within the track bar range of 7 to 60, and
			// Settings.Grafik.Wierszy within 5 to 80, or these assignments throw.
			trackBarDni.Value = Settings.Grafik.Dni;
			grafikCampingView.RowHeight = Settings.Grafik.Wierszy;
			trackBarWiersze.Value = Settings.Grafik.Wierszy;
			grafikCampingView.Renderer = new Office12Renderer();
			grafikCampingView.Renderer.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			grafikCampingView.Renderer.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			// The chart asks for reservations through this event whenever it needs them; the
			// handler answers from _rezerwListCache without touching the database.
			grafikCampingView.ResolveRezerwacje += new ResolveRezerwacjeEventHandler(grafikCampingView_ResolveRezerwacje);
			SetColorRezerw();
			// The year must stay within the 2010 to 2999 range set in InitializeComponent, or the
			// assignment throws.
			numericUpDownRok.Value = DateTime.Today.Year;
			// November through April opens the seasonal view and May through October opens the
			// reservations view; for March, Month is 3, which is below 5, so the seasonal view is
			// checked.
			if (DateTime.Today.Month > 10 || DateTime.Today.Month < 5)
			{
				// Checking this raises radioButton_CheckedChanged, which in November or December
				// moves the year just set to next year, so November 2024 ends with 2025.
				radioButtonSezon.Checked = true;
			}
			else
			{
				radioButtonRezerwacje.Checked = true;
			}
			radioButtonData.Checked = true;
			mod_camping.CUslugi.FillComboBox(comboBoxUsluga);
			_refresh = false;
			// Clearing the flag first is required, because RefreshWszystko returns at once while
			// _refresh is true.
			RefreshWszystko();
		}

		/// <summary>
		/// Runs after the form is on screen, when the grid rows exist, so the reservation colours
		/// set in KolorujRezerwacje can be applied to them.
		/// </summary>
		private void MDICamping_Shown(object sender, EventArgs e)
		{
			FormBorderStyle = FormBorderStyle.Fixed3D;
			FormBorderStyle = FormBorderStyle.Sizable;
			KolorujRezerwacje();
		}

		/// <summary>
		/// Shows add and delete only for three user types compared against fixed strings; every
		/// other type loses both. The edit link is left unchanged.
		/// </summary>
		private void rightMenu()
		{
			string userType = mod_user.UserLoginForm.UserType;
			if (userType == StringDecoder05.DecryptString(1182275822, 678366519, 1792853941)
				|| userType == StringDecoder05.DecryptString(960953941, 678366509, 1792853941)
				|| userType == StringDecoder05.DecryptString(1420711619, 678366497, 1792853939))
			{
				pictureBoxDodaj.Visible = true;
				linkLabelDodaj.Visible = true;
				pictureBoxUsun.Visible = true;
				linkLabelUsun.Visible = true;
				return;
			}
			pictureBoxDodaj.Visible = false;
			linkLabelDodaj.Visible = false;
			pictureBoxUsun.Visible = false;
			linkLabelUsun.Visible = false;
		}

		/// <summary>
		/// Raised for both the button being unchecked and the one being checked: the title and
		/// filter text change on both calls, but only the checked button triggers a refresh.
		/// </summary>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			labelTytul.Text = ((RadioButton)sender).Text;
			// Assigning the filter text raises textBoxWhere_TextChanged, which can run
			// RefreshWszystko on its own before the call below.
			textBoxWhere.Text = StringDecoder05.DecryptString(884771601, 678366465, 1792853951);
			if (((RadioButton)sender).Checked)
			{
				if (radioButtonSezon.Checked)
				{
					DateTime today = DateTime.Today;
					// From October on, the seasonal view moves to next year's season; with a date
					// in October 2024 the year becomes 2025.
					if (today.Month >= 10)
					{
						numericUpDownRok.Value = DateTime.Today.Year + 1;
					}
				}
				RefreshWszystko();
			}
		}

		private void okres_ValueChanged(object sender, EventArgs e)
		{
			RefreshWszystko();
		}

		/// <summary>
		/// Queries only when the filter has at least minznakow characters or has been cleared; with
		/// 1 to 3 characters nothing is reloaded and the grid keeps its last result.
		/// </summary>
		private void textBoxWhere_TextChanged(object sender, EventArgs e)
		{
			if (textBoxWhere.Text.Length >= minznakow)
			{
				RefreshWszystko();
				return;
			}
			if (textBoxWhere.Text.Length == 0)
			{
				RefreshWszystko();
			}
		}

		/// <summary>
		/// View methods set radio buttons and picker values that fire handlers calling back into
		/// this method; the flag set here turns those nested calls into no-ops until the end.
		/// </summary>
		private void RefreshWszystko()
		{
			if (_refresh)
			{
				return;
			}
			_refresh = true;
			panelNawigacja.Visible = false;
			// Delete is shown by default, then limited by the user's rights. The list-type views
			// hide it again.
			pictureBoxUsun.Visible = true;
			linkLabelUsun.Visible = true;
			rightMenu();
			labelPokaz.Visible = false;
			linkLabelPokazWszystko.Visible = false;
			checkBoxStatus0.Visible = false;
			panelUsluga.Visible = false;
			// Chart mode shows panel1cache and hides the period box, because the chart has its own
			// date navigation.
			if (radioButtonGrafik.Checked)
			{
				panel2.Padding = new Padding(0);
				labelOpis.Text = StringDecoder05.DecryptString(786724698, 678366609, 1792853973);
				grafikView();
				splitContainer2.Visible = false;
				panel1cache.Visible = true;
				groupBoxOkres.Visible = false;
			}
			else
			{
				// List modes show the add, edit and delete bar and the period box; each view
				// method then adjusts which controls it needs.
				panelNawigacja.Visible = true;
				panel2.Padding = new Padding(2);
				labelOpis.Text = StringDecoder05.DecryptString(1158909157, 678366465, 1792853807);
				splitContainer2.Visible = true;
				panel1cache.Visible = false;
				groupBoxOkres.Visible = true;
				if (radioButtonRezerwacje.Checked)
				{
					rezerwacjeView();
				}
				else if (radioButtonSamochody.Checked)
				{
					samochodyView();
				}
				else if (radioButtonPrzyczepy.Checked)
				{
					przyczepyView();
				}
				else if (radioButtonSezon.Checked)
				{
					// The argument is the stay kind passed on to the query: 2 for the seasonal
					// view and 3 for the winter view.
					ryczaltView(2);
				}
				else if (radioButtonZimowanie.Checked)
				{
					ryczaltView(3);
				}
				else if (radioButtonLista.Checked)
				{
					listaRezerwacjiView();
				}
				else if (radioButtonUslugi.Checked)
				{
					uslugiView();
				}
			}
			_refresh = false;
		}

		/// <summary>
		/// Rebuilds the chart rows, one per pitch, then reloads the reservation cache. A pitch is
		/// flagged as taken when it appears in the seasonal query, which uses 1 July of the picker
		/// year for both dates, kind 2 and a true flag, the same as ryczaltView(2).
		/// </summary>
		private void grafikView()
		{
			_rezerwListCache = new List<Rezerwacja>();
			grafikCampingView.PokojeClear();
			string SQL = StringDecoder05.DecryptString(1001568767, 678365693, 1792853837);
			SQL += StringDecoder05.DecryptString(577893407, 678366951, 1792853673);
			Command comm = new Command(SQL);
			comm.AddParameter(StringDecoder05.DecryptString(1661443061, 678366877, 1792853941), SqlDbType.DateTime, new DateTime(dateTimePickerOd.Value.Year, 7, 1));
			comm.AddParameter(StringDecoder05.DecryptString(816348986, 678366865, 1792853939), SqlDbType.DateTime, new DateTime(dateTimePickerOd.Value.Year, 7, 1));
			comm.AddParameter(StringDecoder05.DecryptString(657995241, 678366911, 1792853933), SqlDbType.Int, 2);
			comm.AddParameter(StringDecoder05.DecryptString(1715648657, 678366895, 1792853935), SqlDbType.Bit, true);
			// The year comes from dateTimePickerOd, not from numericUpDownRok as in ryczaltView.
			DataTable dataTableSezon = DataBase.Basic.ExecuteDataTable(comm);
			comm = new Command(StringDecoder05.DecryptString(513827133, 678366333, 1792853389));
			dataTableMiejsca = DataBase.Basic.ExecuteDataTable(comm);
			bindingSourceMiejsca.DataSource = dataTableMiejsca;
			byte zajete = 0;
			foreach (DataRowView drv in bindingSourceMiejsca)
			{
				zajete = 0;
				// Linear scan of the season rows for each pitch; the flag only goes from 0 to 1,
				// so several matching rows give the same result.
				foreach (DataRow dr in dataTableSezon.Rows)
				{
					if ((int)dr[StringDecoder05.DecryptString(665692425, 678366313, 1792853931)] == (int)drv[StringDecoder05.DecryptString(914176680, 678366229, 1792853931)])
					{
						zajete = 1;
					}
				}
				// Row header text joins two pitch columns with a fixed separator; rows are added
				// in bindingSourceMiejsca order, which RowToIdMiejsca and IdMiejscaToRow depend
				// on.
				grafikCampingView.EnterNewRoom(drv[StringDecoder05.DecryptString(576626154, 678366217, 1792853939)].ToString() + StringDecoder05.DecryptString(1278706381, 678366215, 1792853949) + drv[StringDecoder05.DecryptString(1401289316, 678366267, 1792853939)].ToString(), 0, 0, zajete);
			}
			grafikCampingView.Renderer.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			grafikCampingView.Renderer.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			grafikCampingView.Renderer.HalfHourSeperatorColor = Color.FromArgb(Settings.Rezerwacje.colorLini);
			grafikCampingView.Renderer.TextRowHeader = Color.FromArgb(Settings.Rezerwacje.colorNapis);
			// Forced reload, since the rows were just rebuilt and cached reservations carry row
			// numbers from the previous pitch list.
			LoadRezerwacje(true);
			grafikCampingView.Refresh();
			// The scroll bar is centred at 0 with room to move 30 days back;
			// hScrollBarDaysScroll_ValueChanged snaps it back before it reaches either plus or
			// minus 30.
			hScrollBarDaysScroll.Minimum = -30;
			hScrollBarDaysScroll.Maximum = 39;
			hScrollBarDaysScroll.Value = 0;
		}

		/// <summary>
		/// Fills the query range from the period mode. In date mode with Od on 15 June the range is
		/// 14 to 15 June; period mode runs from the day before Od to Do; year mode runs from 1
		/// January of the year to 1 January of the next year.
		/// </summary>
		private void ReadDates(ref DateTime Data, ref DateTime Data2)
		{
			if (radioButtonData.Checked)
			{
				Data = Helper.ToShortDateString(dateTimePickerOd.Value.AddDays(-1.0));
				Data2 = Helper.ToShortDateString(dateTimePickerOd.Value);
				return;
			}
			if (radioButtonOkres.Checked)
			{
				Data = Helper.ToShortDateString(dateTimePickerOd.Value.AddDays(-1.0));
				Data2 = Helper.ToShortDateString(dateTimePickerDo.Value);
				return;
			}
			Data = new DateTime((int)numericUpDownRok.Value, 1, 1);
			Data2 = new DateTime((int)numericUpDownRok.Value + 1, 1, 1);
		}

		/// <summary>
		/// Adds the same two range parameters that ReadDates computes, so the two must change
		/// together.
		/// </summary>
		private void AddDateTimeAllOtherRadioButtons(Command comm)
		{
			if (radioButtonData.Checked)
			{
				comm.AddParameter(StringDecoder05.DecryptString(547260325, 678365991, 1792853941), SqlDbType.DateTime, Helper.ToShortDateString(dateTimePickerOd.Value.AddDays(-1.0)));
				comm.AddParameter(StringDecoder05.DecryptString(1550623309, 678365403, 1792853939), SqlDbType.DateTime, Helper.ToShortDateString(dateTimePickerOd.Value));
				return;
			}
			if (radioButtonOkres.Checked)
			{
				comm.AddParameter(StringDecoder05.DecryptString(1174276118, 678365393, 1792853941), SqlDbType.DateTime, Helper.ToShortDateString(dateTimePickerOd.Value.AddDays(-1.0)));
				comm.AddParameter(StringDecoder05.DecryptString(1889924877, 678365381, 1792853939), SqlDbType.DateTime, Helper.ToShortDateString(dateTimePickerDo.Value));
				return;
			}
			comm.AddParameter(StringDecoder05.DecryptString(423250765, 678365435, 1792853941), SqlDbType.DateTime, new DateTime((int)numericUpDownRok.Value, 1, 1));
			comm.AddParameter(StringDecoder05.DecryptString(1771025175, 678365423, 1792853939), SqlDbType.DateTime, new DateTime((int)numericUpDownRok.Value + 1, 1, 1));
		}

		/// <summary>
		/// Resets every point to a transparent fill with a black outline, then marks the points
		/// that have stays. A row with kind 2 and a true flag turns the point fully red and stores
		/// its status; any other row only fills it yellow. Rows are taken in table order, so for
		/// one point a later row can overwrite an earlier one, for example leaving a red outline
		/// with a yellow fill.
		/// </summary>
		private void KolorujMapeZoznaczeniemPobytu()
		{
			foreach (MapPoint mp in mapControl.MapPointsL)
			{
				mp.FillColor = Color.Transparent;
				mp.DrawColor = Color.Black;
			}
			foreach (DataRow dr in dataTablePobyty.Rows)
			{
				foreach (MapPoint mp in mapControl.MapPointsL)
				{
					// Nested loop over stay rows and map points; cost grows with rows times
					// points.
					if ((int)dr[StringDecoder05.DecryptString(1067036330, 678366049, 1792853931)] == mp.ID)
					{
						if ((int)dr[StringDecoder05.DecryptString(516234820, 678365969, 1792853935)] == 2 && Convert.ToBoolean(dr[StringDecoder05.DecryptString(128576259, 678366013, 1792853931)]))
						{
							mp.FillColor = Color.Red;
							mp.DrawColor = Color.Red;
							mp.Status = (int)dr[StringDecoder05.DecryptString(431982271, 678366001, 1792853939)];
						}
						else
						{
							mp.FillColor = Color.Yellow;
						}
					}
				}
			}
			mapControl.Refresh();
			KolorujRezerwacje();
		}

		/// <summary>
		/// Colours only the reservations view. For each grid row, RezKolor gets dates, price,
		/// quantity and status, returns the back colour and fills the tooltip through the ref
		/// argument; the tooltip text is then stored in a cell. It must be rerun whenever the
		/// visible rows change, as after a sort, a map filter or showing all rows.
		/// </summary>
		public void KolorujRezerwacje()
		{
			if (radioButtonRezerwacje.Checked)
			{
				byte status;
				decimal ilosc;
				decimal cena;
				DateTime dataOd;
				DateTime dataDo;
				string toolTip;
				foreach (DataGridViewRow row in dataGridViewMiejsca.Rows)
				{
					status = Convert.ToByte(row.Cells[StringDecoder05.DecryptString(1714453635, 678366109, 1792853939)].Value);
					ilosc = Convert.ToDecimal(row.Cells[StringDecoder05.DecryptString(2073988920, 678366087, 1792853929)].Value);
					cena = Convert.ToDecimal(row.Cells[StringDecoder05.DecryptString(256221604, 678366139, 1792853939)].Value);
					dataOd = (DateTime)row.Cells[StringDecoder05.DecryptString(1707166488, 678366125, 1792853937)].Value;
					dataDo = (DateTime)row.Cells[StringDecoder05.DecryptString(1939428487, 678366047, 1792853937)].Value;
					// Starts from a fixed text that RezKolor may replace or extend through its ref
					// parameter.
					toolTip = StringDecoder05.DecryptString(296696960, 678366047, 1792853951);
					row.Cells[StringDecoder05.DecryptString(1198407727, 678366033, 1792853937)].Style.ForeColor = Color.White;
					row.Cells[StringDecoder05.DecryptString(709590442, 678366019, 1792853937)].Style.BackColor = mod_rezerwacje.CRezerwacja.RezKolor(dataOd, dataDo, cena, ilosc, status, kolorWgTerminu, ref toolTip);
					row.Cells[StringDecoder05.DecryptString(1914492330, 678366069, 1792853937)].Value = toolTip;
				}
			}
		}

		/// <summary>
		/// Loads map points from their own query, then fetches stays for the ReadDates range
		/// through CRezerwacja. Colouring runs twice: the first pass, before the new table is
		/// bound, paints the map; the second, after binding, also lets KolorujRezerwacje colour the
		/// new grid rows.
		/// </summary>
		private void rezerwacjeView()
		{
			dateTimePickerOd.Format = DateTimePickerFormat.Long;
			mapControl.Visible = true;
			// The map takes the top three quarters of the split and the grid the rest.
			splitContainer2.SplitterDistance = 3 * splitContainer2.Height / 4;
			labelWhere.Visible = false;
			textBoxWhere.Visible = false;
			checkBoxStatus0.Visible = true;
			radioButtonData.Visible = true;
			radioButtonOkres.Visible = true;
			radioButtonRok.Visible = true;
			numericUpDownRok.Visible = true;
			linkLabelPokazWszystko.Visible = true;
			DataTable dataTableMapa = DataBase.Basic.ExecuteDataTable(StringDecoder05.DecryptString(289301787, 678366155, 1792853821));
			// Points are rebuilt from scratch with status 0 and default colours, so no colouring
			// from an earlier view remains.
			mapControl.MapPointsL.Clear();
			foreach (DataRow drm in dataTableMapa.Rows)
			{
				mapControl.MapPointsL.Add(new MapPoint((int)drm[StringDecoder05.DecryptString(1365533272, 678366153, 1792853949)], (int)drm[StringDecoder05.DecryptString(771586477, 678366151, 1792853949)], (int)drm[StringDecoder05.DecryptString(713884, 678366195, 1792853931)], 0, StringDecoder05.DecryptString(1760519084, 678366185, 1792853941), Color.Transparent, Color.Black));
			}
			DateTime dataOd = default(DateTime);
			DateTime dataDo = default(DateTime);
			ReadDates(ref dataOd, ref dataDo);
			mod_rezerwacje.CRezerwacja.MakeDataGreadView(dataGridViewMiejsca);
			dataTablePobyty = mod_rezerwacje.CRezerwacja.GetTable(dataOd, dataDo);
			KolorujMapeZoznaczeniemPobytu();
			// Forces the map repaint before the grid is bound.
			Update();
			// Unlike the other views, this one keeps the existing BindingSource, so editors that
			// hold a reference to it stay valid.
			bindingSourcePobytMiejsca.DataSource = dataTablePobyty;
			dataGridViewMiejsca.DataSource = bindingSourcePobytMiejsca;
			mapControl.MapMode = MapControl.enumMapMode.txt;
			KolorujMapeZoznaczeniemPobytu();
		}

		/// <summary>
		/// Filtered stay list without a map. The filter parameter wraps the text in fixed prefix
		/// and suffix strings, while the SQL chooses its filtered or unfiltered fragment by the
		/// minznakow length.
		/// </summary>
		private void pobytyView()
		{
			dateTimePickerOd.Format = DateTimePickerFormat.Long;
			mapControl.Visible = false;
			splitContainer2.SplitterDistance = 1;
			labelWhere.Visible = true;
			textBoxWhere.Visible = true;
			radioButtonData.Visible = true;
			radioButtonOkres.Visible = true;
			string SQL = StringDecoder05.DecryptString(1778301763, 678364393, 1792852543);
			if (textBoxWhere.Text.Length < minznakow)
			{
				SQL += StringDecoder05.DecryptString(1745768486, 678364213, 1792853771);
			}
			else
			{
				SQL += StringDecoder05.DecryptString(34648254, 678364599, 1792853953);
			}
			SQL += StringDecoder05.DecryptString(1040972818, 678364483, 1792853899);
			Command comm = new Command(SQL);
			AddDateTimeAllOtherRadioButtons(comm);
			comm.AddParameter(StringDecoder05.DecryptString(794639590, 678364529, 1792853933), SqlDbType.NVarChar, StringDecoder05.DecryptString(216557910, 678364527, 1792853949) + textBoxWhere.Text + StringDecoder05.DecryptString(938933317, 678364525, 1792853949));
			bindingSourcePobytMiejsca = new BindingSource();
			dataTablePobyty = DataBase.Basic.ExecuteDataTable(comm);
			bindingSourcePobytMiejsca.DataSource = dataTablePobyty;
			dataGridViewMiejsca.DataSource = bindingSourcePobytMiejsca;
			// Columns returned by the query may be read-only; they are unlocked here because
			// writing into a read-only DataColumn throws.
			foreach (DataColumn dc in dataTablePobyty.Columns)
			{
				dc.ReadOnly = false;
			}
			foreach (DataRow dr in dataTablePobyty.Rows)
			{
				// Adds one day to a date column of every row before display; dates are shifted in
				// memory only.
				dr[StringDecoder05.DecryptString(1255061259, 678364447, 1792853937)] = ((DateTime)dr[StringDecoder05.DecryptString(1623499176, 678364433, 1792853937)]).AddDays(1.0);
			}
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(409294642, 678364421, 1792853939)].Visible = false;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(242661772, 678364469, 1792853935)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			// Header texts are copied from hidden labelTekst labels whose text comes from the form
			// resources, so headers follow the resource localisation.
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(141421036, 678364455, 1792853937)].HeaderText = labelTekst45.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1248080603, 678365913, 1792853937)].HeaderText = labelTekst42.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1448962674, 678365897, 1792853935)].HeaderText = labelTekst36.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(836377218, 678365945, 1792853935)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(623755386, 678365933, 1792853939)].HeaderText = labelTekst27.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1255776144, 678365855, 1792853937)].HeaderText = labelTekst18.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(81750657, 678365843, 1792853939)].HeaderText = labelTekst39.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(181063952, 678365885, 1792853929)].HeaderText = labelTekst21.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1250835965, 678365863, 1792853929)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(108489681, 678365777, 1792853929)].DefaultCellStyle.Format = StringDecoder05.DecryptString(501491272, 678365773, 1792853947);
		}

		/// <summary>
		/// Car list: same pattern as pobytyView, but delete is hidden and the filter parameter is
		/// the text followed by a fixed suffix only.
		/// </summary>
		private void samochodyView()
		{
			dateTimePickerOd.Format = DateTimePickerFormat.Long;
			mapControl.Visible = false;
			splitContainer2.SplitterDistance = 1;
			labelWhere.Visible = true;
			textBoxWhere.Visible = true;
			pictureBoxUsun.Visible = false;
			linkLabelUsun.Visible = false;
			radioButtonData.Visible = true;
			radioButtonOkres.Visible = true;
			string SQL = StringDecoder05.DecryptString(2002169751, 678370385, 1792852079);
			if (textBoxWhere.Text.Length < minznakow)
			{
				SQL += StringDecoder05.DecryptString(1797171799, 678370813, 1792853803);
			}
			else
			{
				SQL += StringDecoder05.DecryptString(1644260923, 678370643, 1792853973);
			}
			SQL += StringDecoder05.DecryptString(1378702884, 678370591, 1792853899);
			Command comm = new Command(SQL);
			AddDateTimeAllOtherRadioButtons(comm);
			// Only a suffix is appended here, unlike the prefix and suffix used in pobytyView.
			comm.AddParameter(StringDecoder05.DecryptString(1749500211, 678370579, 1792853939), SqlDbType.NVarChar, textBoxWhere.Text + StringDecoder05.DecryptString(571481015, 678370577, 1792853949));
			bindingSourcePobytMiejsca = new BindingSource();
			dataTablePobyty = DataBase.Basic.ExecuteDataTable(comm);
			bindingSourcePobytMiejsca.DataSource = dataTablePobyty;
			dataGridViewMiejsca.DataSource = bindingSourcePobytMiejsca;
			foreach (DataColumn dc in dataTablePobyty.Columns)
			{
				dc.ReadOnly = false;
			}
			foreach (DataRow dr in dataTablePobyty.Rows)
			{
				dr[StringDecoder05.DecryptString(283501950, 678370563, 1792853937)] = ((DateTime)dr[StringDecoder05.DecryptString(2094549162, 678370613, 1792853937)]).AddDays(1.0);
			}
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1207692971, 678363871, 1792853929)].Visible = false;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(604033912, 678363853, 1792853933)].Visible = false;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1508724426, 678363841, 1792853939)].Visible = false;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1905456886, 678363893, 1792853939)].HeaderText = StringDecoder05.DecryptString(1504267760, 678363885, 1792853943);
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(765845094, 678363807, 1792853937)].HeaderText = StringDecoder05.DecryptString(160643167, 678363799, 1792853943);
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(729673070, 678363785, 1792853937)].HeaderText = labelTekst45.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1794802293, 678363835, 1792853937)].HeaderText = labelTekst42.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(656823549, 678363813, 1792853929)].HeaderText = labelTekst12.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(164622145, 678363733, 1792853935)].HeaderText = labelTekst36.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(311740533, 678363727, 1792853945)].HeaderText = labelTekst9.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1026798009, 678363717, 1792853941)].HeaderText = labelTekst33.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(669585797, 678363765, 1792853935)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1090149756, 678363753, 1792853939)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// Unlocks the columns again; EdytujSamochod relies on unlocking and relocking four of
			// them around the editor.
			foreach (DataColumn dc in dataTablePobyty.Columns)
			{
				dc.ReadOnly = false;
			}
		}

		/// <summary>
		/// Trailer list, the same as samochodyView with different column setup.
		/// </summary>
		private void przyczepyView()
		{
			dateTimePickerOd.Format = DateTimePickerFormat.Long;
			mapControl.Visible = false;
			splitContainer2.SplitterDistance = 1;
			labelWhere.Visible = true;
			textBoxWhere.Visible = true;
			pictureBoxUsun.Visible = false;
			linkLabelUsun.Visible = false;
			radioButtonData.Visible = true;
			radioButtonOkres.Visible = true;
			string SQL = StringDecoder05.DecryptString(1289533065, 678368891, 1792852019);
			if (textBoxWhere.Text.Length < minznakow)
			{
				SQL += StringDecoder05.DecryptString(1392352632, 678369255, 1792853803);
			}
			else
			{
				SQL += StringDecoder05.DecryptString(485810176, 678369139, 1792853963);
			}
			SQL += StringDecoder05.DecryptString(888468232, 678369087, 1792853899);
			Command comm = new Command(SQL);
			AddDateTimeAllOtherRadioButtons(comm);
			comm.AddParameter(StringDecoder05.DecryptString(1813123192, 678369075, 1792853939), SqlDbType.NVarChar, textBoxWhere.Text + StringDecoder05.DecryptString(1390742355, 678369073, 1792853949));
			bindingSourcePobytMiejsca = new BindingSource();
			dataTablePobyty = DataBase.Basic.ExecuteDataTable(comm);
			bindingSourcePobytMiejsca.DataSource = dataTablePobyty;
			dataGridViewMiejsca.DataSource = bindingSourcePobytMiejsca;
			foreach (DataColumn dc in dataTablePobyty.Columns)
			{
				dc.ReadOnly = false;
			}
			foreach (DataRow dr in dataTablePobyty.Rows)
			{
				dr[StringDecoder05.DecryptString(6227208, 678369059, 1792853937)] = ((DateTime)dr[StringDecoder05.DecryptString(2141422682, 678368469, 1792853937)]).AddDays(1.0);
			}
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(881428340, 678368509, 1792853927)].Visible = false;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1466020176, 678368491, 1792853933)].Visible = false;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(34735624, 678368415, 1792853939)].Visible = false;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(386181616, 678368403, 1792853939)].HeaderText = StringDecoder05.DecryptString(1031296670, 678368395, 1792853943);
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(501145759, 678368445, 1792853937)].HeaderText = StringDecoder05.DecryptString(1119898809, 678368437, 1792853943);
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1307286874, 678368423, 1792853937)].HeaderText = labelTekst45.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1079384890, 678368345, 1792853937)].HeaderText = labelTekst42.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(515601201, 678368329, 1792853935)].HeaderText = labelTekst36.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1016358143, 678368371, 1792853929)].HeaderText = labelTekst12.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(2070976746, 678368365, 1792853945)].HeaderText = labelTekst9.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1396652023, 678368353, 1792853939)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		}

		/// <summary>
		/// Loads flat-rate stays for kind 2 (seasonal, with map) or 3 (winter, without map) and
		/// always uses year mode. If called outside RefreshWszystko while another period mode is
		/// active, checking radioButtonRok runs radioButtonOkres_CheckedChanged and a full refresh
		/// before this method continues.
		/// </summary>
		private void ryczaltView(int pobyt_id)
		{
			radioButtonRok.Checked = true;
			checkBoxStatus0.Visible = true;
			if (pobyt_id == 2)
			{
				mapControl.Visible = true;
				splitContainer2.SplitterDistance = 3 * splitContainer2.Height / 4;
				labelWhere.Visible = false;
				textBoxWhere.Visible = false;
			}
			else
			{
				labelPokaz.Visible = true;
				// The winter view labels the following year; with 2024 selected the label ends in
				// 2025.
				labelPokaz.Text = string.Concat(StringDecoder05.DecryptString(1094430709, 678371435, 1792853947), (numericUpDownRok.Value + 1).ToString());
				splitContainer2.SplitterDistance = 1;
				mapControl.Visible = false;
				splitContainer2.SplitterDistance = 1;
				labelWhere.Visible = true;
				textBoxWhere.Visible = true;
			}
			string SQL = StringDecoder05.DecryptString(61400844, 678374065, 1792852485);
			if (textBoxWhere.Text.Length < minznakow)
			{
				SQL += StringDecoder05.DecryptString(29036092, 678374235, 1792853673);
			}
			else
			{
				SQL += StringDecoder05.DecryptString(73938257, 678373561, 1792853853);
			}
			SQL += StringDecoder05.DecryptString(1037728943, 678373445, 1792853899);
			Command comm = new Command(SQL);
			// Both range parameters get the same day: 1 July of the year for seasonal stays and 31
			// December for winter stays, so year 2024 queries 2024-07-01 or 2024-12-31.
			if (pobyt_id == 2)
			{
				comm.AddParameter(StringDecoder05.DecryptString(274404761, 678373499, 1792853941), SqlDbType.DateTime, new DateTime((int)numericUpDownRok.Value, 7, 1));
				comm.AddParameter(StringDecoder05.DecryptString(2080284581, 678373487, 1792853939), SqlDbType.DateTime, new DateTime((int)numericUpDownRok.Value, 7, 1));
			}
			else
			{
				comm.AddParameter(StringDecoder05.DecryptString(364773401, 678373477, 1792853941), SqlDbType.DateTime, new DateTime((int)numericUpDownRok.Value, 12, 31));
				comm.AddParameter(StringDecoder05.DecryptString(1349271215, 678373401, 1792853939), SqlDbType.DateTime, new DateTime((int)numericUpDownRok.Value, 12, 31));
			}
			comm.AddParameter(StringDecoder05.DecryptString(2056518235, 678373383, 1792853933), SqlDbType.NVarChar, string.Concat(textBoxWhere.Text, StringDecoder05.DecryptString(409902090, 678373381, 1792853949)));
			// Kind and flag parameters match those used by grafikView for its seasonal lookup.
			comm.AddParameter(StringDecoder05.DecryptString(641053147, 678373427, 1792853933), SqlDbType.Int, pobyt_id);
			comm.AddParameter(StringDecoder05.DecryptString(1998709047, 678373411, 1792853935), SqlDbType.Bit, true);
			bindingSourcePobytMiejsca = new BindingSource();
			dataTablePobyty = DataBase.Basic.ExecuteDataTable(comm);
			bindingSourcePobytMiejsca.DataSource = dataTablePobyty;
			dataGridViewMiejsca.DataSource = bindingSourcePobytMiejsca;
			foreach (DataColumn dc in dataTablePobyty.Columns)
			{
				dc.ReadOnly = false;
			}
			// Only the seasonal view rebuilds and colours the map, and only it shifts the date
			// column by one day.
			if (pobyt_id == 2)
			{
				DataTable dataTableMapa = DataBase.Basic.ExecuteDataTable(StringDecoder05.DecryptString(256769560, 678373793, 1792853821));
				mapControl.MapPointsL.Clear();
				foreach (DataRow drm in dataTableMapa.Rows)
				{
					mapControl.MapPointsL.Add(new MapPoint((int)drm[StringDecoder05.DecryptString(1784272310, 678373727, 1792853949)], (int)drm[StringDecoder05.DecryptString(1627810663, 678373725, 1792853949)], (int)drm[StringDecoder05.DecryptString(2125560689, 678373705, 1792853931)], 0, StringDecoder05.DecryptString(1862348627, 678373759, 1792853941), Color.Transparent, Color.Black));
				}
				foreach (DataRow dr in dataTablePobyty.Rows)
				{
					dr[StringDecoder05.DecryptString(558285363, 678373745, 1792853937)] = ((DateTime)dr[StringDecoder05.DecryptString(2123072811, 678373731, 1792853937)]).AddDays(1.0);
					foreach (MapPoint mp in mapControl.MapPointsL)
					{
						if ((int)dr[StringDecoder05.DecryptString(635937726, 678373647, 1792853931)] == mp.ID)
						{
							// Outline and fill encode a status column: 1 yellow outline, 2 yellow
							// both, 3 red outline with yellow fill, 4 and 5 yellow outline with
							// red fill, 6 red both, others black on white. Status stores a record
							// ID, which mapControl_PointDoubleClick opens as an existing entry.
							switch ((int)dr[StringDecoder05.DecryptString(1214423042, 678373695, 1792853935)])
							{
							case 1 :
								mp.DrawColor = Color.Yellow;
								mp.FillColor = Color.Transparent;
								mp.Status = (int)dr[StringDecoder05.DecryptString(172331606, 678373683, 1792853939)];
								break;
							case 2 :
								mp.DrawColor = Color.Yellow;
								mp.FillColor = Color.Yellow;
								mp.Status = (int)dr[StringDecoder05.DecryptString(569529035, 678373671, 1792853939)];
								break;
							case 3 :
								mp.DrawColor = Color.Red;
								mp.FillColor = Color.Yellow;
								mp.Status = (int)dr[StringDecoder05.DecryptString(1420185761, 678375131, 1792853939)];
								break;
							case 4 :
								mp.DrawColor = Color.Yellow;
								mp.FillColor = Color.Red;
								mp.Status = (int)dr[StringDecoder05.DecryptString(1333717783, 678375119, 1792853939)];
								break;
							case 5 :
								mp.DrawColor = Color.Yellow;
								mp.FillColor = Color.Red;
								mp.Status = (int)dr[StringDecoder05.DecryptString(952042047, 678375107, 1792853939)];
								break;
							case 6 :
								mp.DrawColor = Color.Red;
								mp.FillColor = Color.Red;
								mp.Status = (int)dr[StringDecoder05.DecryptString(915832008, 678375159, 1792853939)];
								break;
							// Cases 7 to 9 set status 0 and keep whatever colours the point
							// already had, so a double click on such a point opens a new seasonal
							// entry.
							case 7 :
								mp.Status = 0;
								break;
							case 8 :
								mp.Status = 0;
								break;
							case 9 :
								mp.Status = 0;
								break;
							default :
								mp.DrawColor = Color.Black;
								mp.FillColor = Color.White;
								mp.Status = (int)dr[StringDecoder05.DecryptString(2068770629, 678375147, 1792853939)];
								break;
							}
						}
					}
				}
			}
			// Column setup reuses the same label texts as pobytyView, so both grids use the same
			// headers.
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(151573646, 678375071, 1792853939)].Visible = false;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(2079319749, 678375051, 1792853931)].Visible = false;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1588580081, 678375099, 1792853935)].Visible = false;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1206914600, 678375085, 1792853937)].HeaderText = labelTekst45.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(364949508, 678375007, 1792853937)].HeaderText = labelTekst42.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(670328574, 678374991, 1792853935)].HeaderText = labelTekst36.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(195349134, 678374979, 1792853939)].HeaderText = labelTekst27.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1779334494, 678375029, 1792853937)].HeaderText = labelTekst18.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(743223908, 678375017, 1792853939)].HeaderText = labelTekst39.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1042580911, 678374931, 1792853929)].HeaderText = labelTekst21.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1105619613, 678374915, 1792853935)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(886143119, 678374967, 1792853939)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(952303586, 678374945, 1792853929)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(956286271, 678375371, 1792853929)].DefaultCellStyle.Format = StringDecoder05.DecryptString(1185992863, 678375367, 1792853947);
			// Refresh invalidates and Update repaints at once, so the new colours show before any
			// dialog opens.
			mapControl.MapMode = MapControl.enumMapMode.txt;
			mapControl.Refresh();
			mapControl.Update();
		}

		/// <summary>
		/// Reservation list without a map or year mode. Year mode is switched to date mode while
		/// _refresh is set, so the radio event cannot start a second refresh. The range runs from
		/// Od to Od in date mode and from Od to Do otherwise, with no day subtracted as in
		/// AddDateTimeAllOtherRadioButtons.
		/// </summary>
		private void listaRezerwacjiView()
		{
			_refresh = true;
			if (radioButtonRok.Checked)
			{
				radioButtonData.Checked = true;
			}
			_refresh = false;
			// Year mode is hidden because this query only takes explicit dates.
			radioButtonRok.Visible = false;
			numericUpDownRok.Visible = false;
			mapControl.Visible = false;
			splitContainer2.SplitterDistance = 1;
			labelWhere.Visible = true;
			textBoxWhere.Visible = true;
			pictureBoxUsun.Visible = false;
			linkLabelUsun.Visible = false;
			radioButtonData.Visible = true;
			radioButtonOkres.Visible = true;
			string SQL = StringDecoder05.DecryptString(259496411, 678372115, 1792852717);
			Command comm = new Command(SQL);
			comm.AddParameter(StringDecoder05.DecryptString(454258427, 678372101, 1792853937), SqlDbType.DateTime, Helper.ToShortDateString(dateTimePickerOd.Value));
			if (radioButtonData.Checked)
			{
				comm.AddParameter(StringDecoder05.DecryptString(1604768758, 678372151, 1792853937), SqlDbType.DateTime, Helper.ToShortDateString(dateTimePickerOd.Value));
			}
			else
			{
				comm.AddParameter(StringDecoder05.DecryptString(554627423, 678372137, 1792853937), SqlDbType.DateTime, Helper.ToShortDateString(dateTimePickerDo.Value));
			}
			comm.AddParameter(StringDecoder05.DecryptString(246678382, 678371543, 1792853933), SqlDbType.NVarChar, textBoxWhere.Text + StringDecoder05.DecryptString(607280743, 678371541, 1792853949));
			bindingSourcePobytMiejsca = new BindingSource();
			dataTablePobyty = DataBase.Basic.ExecuteDataTable(comm);
			bindingSourcePobytMiejsca.DataSource = dataTablePobyty;
			dataGridViewMiejsca.DataSource = bindingSourcePobytMiejsca;
			foreach (DataColumn dc in dataTablePobyty.Columns)
			{
				dc.ReadOnly = false;
			}
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1693955879, 678371529, 1792853939)].Visible = false;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1583462456, 678371579, 1792853937)].Visible = false;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(709351749, 678371569, 1792853941)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1022752962, 678371559, 1792853941)].HeaderText = StringDecoder05.DecryptString(1814208986, 678371483, 1792853939);
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1063424492, 678371467, 1792853935)].HeaderText = labelTekst36.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1780504012, 678371517, 1792853937)].HeaderText = labelTekst45.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1201092780, 678371503, 1792853937)].HeaderText = labelTekst42.Text;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1233356553, 678371491, 1792853939)].HeaderText = labelTekst21.Text;
			// Fixed width, and below this one column is made unsortable.
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1765528957, 678371415, 1792853939)].Width = 90;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(363805329, 678371403, 1792853939)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1207262598, 678371455, 1792853939)].SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewMiejsca.Columns[StringDecoder05.DecryptString(1636044331, 678371443, 1792853939)].DefaultCellStyle.Format = StringDecoder05.DecryptString(505866496, 678371439, 1792853947);
		}

		/// <summary>
		/// Builds a pivot of one service per day: one row per name and one column per day from Od
		/// to Do inclusive, plus a total row. Period mode is forced with Do set 14 days after Od;
		/// the picker change would call RefreshWszystko, but _refresh makes it return.
		/// </summary>
		private void uslugiView()
		{
			_refresh = true;
			radioButtonOkres.Checked = true;
			dateTimePickerDo.Value = dateTimePickerOd.Value.AddDays(14.0);
			_refresh = false;
			radioButtonRok.Visible = false;
			numericUpDownRok.Visible = false;
			mapControl.Visible = false;
			splitContainer2.SplitterDistance = 10;
			labelWhere.Visible = true;
			textBoxWhere.Visible = true;
			pictureBoxUsun.Visible = false;
			linkLabelUsun.Visible = false;
			radioButtonData.Visible = true;
			radioButtonOkres.Visible = true;
			labelInfo.Text = mod_camping.CPoleRez.Translate(StringDecoder05.DecryptString(886910982, 678376627, 1792853935));
			panelUsluga.Visible = true;
			dataTablePobyty.Columns.Add(StringDecoder05.DecryptString(158289754, 678376627, 1792853951));
			string SQL = StringDecoder05.DecryptString(1734478583, 678377903, 1792852667);
			Command comm = new Command(SQL);
			// Casting SelectedValue to int needs a service to be selected in the combo box filled
			// during Load.
			comm.AddParameter(StringDecoder05.DecryptString(1800309182, 678377819, 1792853931), SqlDbType.Int, (int)comboBoxUsluga.SelectedValue);
			comm.AddParameter(StringDecoder05.DecryptString(1264847272, 678377805, 1792853937), SqlDbType.DateTime, Helper.ToShortDateString(dateTimePickerOd.Value));
			if (radioButtonData.Checked)
			{
				comm.AddParameter(StringDecoder05.DecryptString(1863979523, 678377855, 1792853937), SqlDbType.DateTime, Helper.ToShortDateString(dateTimePickerOd.Value));
			}
			else
			{
				comm.AddParameter(StringDecoder05.DecryptString(903110074, 678377841, 1792853937), SqlDbType.DateTime, Helper.ToShortDateString(dateTimePickerDo.Value));
			}
			bindingSourcePobytMiejsca = new BindingSource();
			DataTable dataTableUslugi = DataBase.Basic.ExecuteDataTable(comm);
			dataTablePobyty = new DataTable(StringDecoder05.DecryptString(424910089, 678377759, 1792853933));
			dataTablePobyty.Columns.Add(StringDecoder05.DecryptString(411047494, 678377745, 1792853937), Type.GetType(StringDecoder05.DecryptString(237219723, 678377783, 1792853925)));
			DateTime dataOd = Helper.ToShortDateString(dateTimePickerOd.Value);
			DateTime dataDo = Helper.ToShortDateString(dateTimePickerDo.Value);
			// Day columns number (Do minus Od) plus 1: from 1 June to 15 June gives 15 day columns
			// after the name column.
			for (int i = 0; i < (dataDo - dataOd).Days + 1; i++)
			{
				DataColumn dc = new DataColumn(dataOd.AddDays(i).ToShortDateString(), Type.GetType(StringDecoder05.DecryptString(1042449996, 678379229, 1792853925)));
				// Each new cell starts at 0; the casts to double below require these columns to
				// hold double values.
				dc.DefaultValue = 0;
				dataTablePobyty.Columns.Add(dc);
			}
			foreach (DataRow dr in dataTableUslugi.Rows)
			{
				// Row key joins two columns; services with the same joined name are summed into
				// one row.
				string nazwa = dr[StringDecoder05.DecryptString(596579172, 678379217, 1792853939)].ToString() + dr[StringDecoder05.DecryptString(910725538, 678379203, 1792853937)].ToString();
				DateTime od = Helper.ToShortDateString((DateTime)dr[StringDecoder05.DecryptString(747403302, 678379253, 1792853937)]);
				// End date plus one makes the last day inclusive: a stay from 3 to 5 June gives 6
				// June here and 3 days below.
				DateTime doDnia = Helper.ToShortDateString((DateTime)dr[StringDecoder05.DecryptString(2008760872, 678379239, 1792853937)]).AddDays(1.0);
				// Value is the product of two integer columns spread evenly per day: 2 times 30 is
				// 60, over 3 days gives 20 a day.
				double wartosc = (int)dr[StringDecoder05.DecryptString(1186411234, 678379165, 1792853941)] * (int)dr[StringDecoder05.DecryptString(1868597101, 678379159, 1792853945)];
				double naDzien = wartosc / (doDnia - od).Days;
				bool nowy = true;
				DataRow wiersz = dataTablePobyty.NewRow();
				// Linear search for an existing row with the same name; a match is reused instead
				// of adding a duplicate.
				foreach (DataRow istniejacy in dataTablePobyty.Rows)
				{
					if (istniejacy[StringDecoder05.DecryptString(1414911467, 678379145, 1792853937)].ToString() == nazwa)
					{
						wiersz = istniejacy;
						nowy = false;
						break;
					}
				}
				if (nowy)
				{
					wiersz[StringDecoder05.DecryptString(265810257, 678379195, 1792853937)] = nazwa;
					dataTablePobyty.Rows.Add(wiersz);
				}
				// Column index is the day offset plus 1, because column 0 holds the name; with Od
				// on 1 June and a start on 3 June this is column 3, the 3 June column. Starts
				// before Od clamp to the first day column.
				int pierwszy = (od - dataOd).Days + 1;
				if (pierwszy < 1)
				{
					pierwszy = 1;
				}
				// With the exclusive end on 6 June and Od on 1 June this is column 5, the 5 June
				// column; ends past Do clamp to the last column.
				int ostatni = (doDnia - dataOd).Days;
				if (ostatni > dataTablePobyty.Columns.Count - 1)
				{
					ostatni = dataTablePobyty.Columns.Count - 1;
				}
				for (int kolumna = pierwszy; kolumna <= ostatni; kolumna++)
				{
					wiersz[kolumna] = (double)wiersz[kolumna] + naDzien;
				}
			}
			// Totals are computed before this row is added, so the sum does not include itself.
			DataRow suma = dataTablePobyty.NewRow();
			suma[StringDecoder05.DecryptString(210381776, 678379181, 1792853937)] = StringDecoder05.DecryptString(110298082, 678379173, 1792853943);
			for (int kolumna = 1; kolumna < dataTablePobyty.Columns.Count; kolumna++)
			{
				double razem = 0.0;
				for (int numerWiersza = 0; numerWiersza < dataTablePobyty.Rows.Count; numerWiersza++)
				{
					razem += (double)dataTablePobyty.Rows[numerWiersza][kolumna];
				}
				suma[kolumna] = razem;
			}
			dataTablePobyty.Rows.Add(suma);
			bindingSourcePobytMiejsca.DataSource = dataTablePobyty;
			dataGridViewMiejsca.DataSource = bindingSourcePobytMiejsca;
			// The form's other views set column modes individually; here every column sizes to its
			// content and day cells are centred.
			dataGridViewMiejsca.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			for (int i = 1; i < dataGridViewMiejsca.Columns.Count; i++)
			{
				dataGridViewMiejsca.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}
		}

		/// <summary>
		/// Dispatches on the checked view; the chart and reservations views both open an empty
		/// reservation form, and the services view has no add action.
		/// </summary>
		private void linkLabelDodaj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (radioButtonGrafik.Checked)
			{
				DodajRezerwacje();
				return;
			}
			if (radioButtonRezerwacje.Checked)
			{
				DodajRezerwacje();
				return;
			}
			if (radioButtonSamochody.Checked)
			{
				DodajSamochod();
				return;
			}
			if (radioButtonPrzyczepy.Checked)
			{
				DodajPrzyczepe();
				return;
			}
			if (radioButtonSezon.Checked)
			{
				DodajRyczalt(2);
				return;
			}
			if (radioButtonZimowanie.Checked)
			{
				DodajRyczalt(3);
				return;
			}
			if (radioButtonLista.Checked)
			{
				DodajRezerwacjeLista();
			}
		}

		private void linkLabelEdytuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Edytuj();
		}

		private void dataGridViewMiejsca_DoubleClick(object sender, EventArgs e)
		{
			Edytuj();
		}

		/// <summary>
		/// Shared by the edit link and the grid double click. Only the seasonal branch reloads its
		/// view, and only when the editor reports success.
		/// </summary>
		private void Edytuj()
		{
			if (radioButtonGrafik.Checked)
			{
				EdytujRezerwacje();
				return;
			}
			if (radioButtonRezerwacje.Checked)
			{
				EdytujRezerwacje();
				return;
			}
			if (radioButtonSamochody.Checked)
			{
				EdytujSamochod();
				return;
			}
			if (radioButtonPrzyczepy.Checked)
			{
				EdytujPrzyczepe();
				return;
			}
			if (radioButtonSezon.Checked)
			{
				if (EdytujRyczalt(2))
				{
					ryczaltView(2);
				}
				return;
			}
			if (radioButtonZimowanie.Checked)
			{
				EdytujRyczalt(3);
				return;
			}
			if (radioButtonLista.Checked)
			{
				EdytujRezerwacjeLista();
			}
		}

		/// <summary>
		/// The list and services views have no delete branch, so the link does nothing there.
		/// </summary>
		private void linkLabelUsun_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (radioButtonGrafik.Checked)
			{
				UsunRezerwacje();
				return;
			}
			if (radioButtonRezerwacje.Checked)
			{
				UsunRezerwacje();
				return;
			}
			if (radioButtonSamochody.Checked)
			{
				UsunSamochod();
				return;
			}
			if (radioButtonPrzyczepy.Checked)
			{
				UsunPrzyczepe();
				return;
			}
			if (radioButtonSezon.Checked)
			{
				UsunRyczalt(2);
				return;
			}
			if (radioButtonZimowanie.Checked)
			{
				UsunRyczalt(3);
			}
		}

		/// <summary>
		/// A null row tells RezerwForm to start a new record; nothing here reloads the grid or
		/// chart afterwards.
		/// </summary>
		private void DodajRezerwacje()
		{
			DataRowView drv = null;
			mod_camping.RezerwForm rezerwForm = new mod_camping.RezerwForm(drv);
			rezerwForm.ShowDialog();
		}

		/// <summary>
		/// AddNew leaves a pending row; EndEdit commits it to the table on OK and CancelEdit
		/// removes it, so a cancelled dialog leaves no blank row in the grid.
		/// </summary>
		private void DodajRezerwacjeDoListy()
		{
			DataRowView drv = (DataRowView)bindingSourcePobytMiejsca.AddNew();
			drv[StringDecoder05.DecryptString(858787151, 678376579, 1792853939)] = 0;
			mod_camping.RezerwForm rezerwForm = new mod_camping.RezerwForm(drv);
			if (rezerwForm.ShowDialog() == DialogResult.OK)
			{
				bindingSourcePobytMiejsca.EndEdit();
			}
			else
			{
				bindingSourcePobytMiejsca.CancelEdit();
			}
			dataGridViewMiejsca.Refresh();
		}

		/// <summary>
		/// A boolean column decides which editor opens: false edits the row in RezerwForm and
		/// reloads the reservations view on OK; true means a flat-rate stay, opened in RyczaltForm
		/// by ID with kind 2.
		/// </summary>
		private void EdytujRezerwacje()
		{
			DataRowView drv = (DataRowView)bindingSourcePobytMiejsca.Current;
			if (drv == null)
			{
				return;
			}
			if (!Convert.ToBoolean(drv[StringDecoder05.DecryptString(738096380, 678376603, 1792853937)]))
			{
				mod_camping.RezerwForm rezerwForm = new mod_camping.RezerwForm(drv);
				if (rezerwForm.ShowDialog() == DialogResult.OK)
				{
					bindingSourcePobytMiejsca.EndEdit();
					rezerwacjeView();
				}
				else
				{
					bindingSourcePobytMiejsca.CancelEdit();
				}
			}
			else
			{
				mod_camping.RyczaltForm ryczaltForm = new mod_camping.RyczaltForm((int)drv[StringDecoder05.DecryptString(699135047, 678376591, 1792853939)], 2);
				if (ryczaltForm.ShowDialog() == DialogResult.OK)
				{
					rezerwacjeView();
				}
			}
			dataGridViewMiejsca.Refresh();
		}

		/// <summary>
		/// The row leaves the grid only when RezerwForm.UsunRezerwacje returns true; the view is
		/// reloaded afterwards only when the chart radio button is checked.
		/// </summary>
		private void UsunRezerwacje()
		{
			DataRowView drv = (DataRowView)bindingSourcePobytMiejsca.Current;
			if (drv != null && mod_camping.RezerwForm.UsunRezerwacje((int)drv[StringDecoder05.DecryptString(1301035083, 678376681, 1792853939)]))
			{
				bindingSourcePobytMiejsca.RemoveCurrent();
				if (radioButtonGrafik.Checked)
				{
					rezerwacjeView();
				}
			}
		}

		/// <summary>
		/// Same add pattern as DodajRezerwacjeDoListy, using the car editor.
		/// </summary>
		private void DodajSamochod()
		{
			DataRowView drv = (DataRowView)bindingSourcePobytMiejsca.AddNew();
			drv[StringDecoder05.DecryptString(1042318354, 678376693, 1792853929)] = 0;
			mod_camping.SamochodForm samochodForm = new mod_camping.SamochodForm(drv);
			if (samochodForm.ShowDialog() == DialogResult.OK)
			{
				bindingSourcePobytMiejsca.EndEdit();
			}
			else
			{
				bindingSourcePobytMiejsca.CancelEdit();
			}
			dataGridViewMiejsca.Refresh();
		}

		/// <summary>
		/// Four columns are unlocked so the editor can write into the bound row, then locked again
		/// whatever the dialog result; they stay read-only until the view reloads its table.
		/// </summary>
		private void EdytujSamochod()
		{
			DataRowView drv = (DataRowView)bindingSourcePobytMiejsca.Current;
			if (drv != null)
			{
				dataTablePobyty.Columns[StringDecoder05.DecryptString(1649271348, 678377285, 1792853929)].ReadOnly = false;
				dataTablePobyty.Columns[StringDecoder05.DecryptString(347276357, 678377331, 1792853933)].ReadOnly = false;
				dataTablePobyty.Columns[StringDecoder05.DecryptString(1457454686, 678377321, 1792853941)].ReadOnly = false;
				dataTablePobyty.Columns[StringDecoder05.DecryptString(1788929619, 678377235, 1792853929)].ReadOnly = false;
				mod_camping.SamochodForm samochodForm = new mod_camping.SamochodForm(drv);
				samochodForm.ShowDialog();
				dataTablePobyty.Columns[StringDecoder05.DecryptString(1941597486, 678377277, 1792853929)].ReadOnly = true;
				dataTablePobyty.Columns[StringDecoder05.DecryptString(634889282, 678377259, 1792853933)].ReadOnly = true;
				dataTablePobyty.Columns[StringDecoder05.DecryptString(517207541, 678377249, 1792853941)].ReadOnly = true;
				dataTablePobyty.Columns[StringDecoder05.DecryptString(1612126578, 678376651, 1792853929)].ReadOnly = true;
			}
		}

		private void UsunSamochod()
		{
		}

		/// <summary>
		/// Same add pattern, using the trailer editor.
		/// </summary>
		private void DodajPrzyczepe()
		{
			DataRowView drv = (DataRowView)bindingSourcePobytMiejsca.AddNew();
			drv[StringDecoder05.DecryptString(682821399, 678377307, 1792853927)] = 0;
			mod_camping.PrzyczepaForm przyczepaForm = new mod_camping.PrzyczepaForm(drv);
			if (przyczepaForm.ShowDialog() == DialogResult.OK)
			{
				bindingSourcePobytMiejsca.EndEdit();
			}
			else
			{
				bindingSourcePobytMiejsca.CancelEdit();
			}
			dataGridViewMiejsca.Refresh();
		}

		/// <summary>
		/// Unlocks three columns around the trailer editor, as EdytujSamochod does with four.
		/// </summary>
		private void EdytujPrzyczepe()
		{
			DataRowView drv = (DataRowView)bindingSourcePobytMiejsca.Current;
			if (drv != null)
			{
				dataTablePobyty.Columns[StringDecoder05.DecryptString(1676925404, 678377435, 1792853927)].ReadOnly = false;
				dataTablePobyty.Columns[StringDecoder05.DecryptString(815742879, 678377417, 1792853933)].ReadOnly = false;
				dataTablePobyty.Columns[StringDecoder05.DecryptString(340991527, 678377459, 1792853929)].ReadOnly = false;
				mod_camping.PrzyczepaForm przyczepaForm = new mod_camping.PrzyczepaForm(drv);
				przyczepaForm.ShowDialog();
				dataTablePobyty.Columns[StringDecoder05.DecryptString(28634271, 678377371, 1792853927)].ReadOnly = true;
				dataTablePobyty.Columns[StringDecoder05.DecryptString(1138340310, 678377353, 1792853933)].ReadOnly = true;
				dataTablePobyty.Columns[StringDecoder05.DecryptString(1669814835, 678377395, 1792853929)].ReadOnly = true;
			}
		}

		private void UsunPrzyczepe()
		{
		}

		/// <summary>
		/// The editor gets the pending row, the stay kind and the selected year; EndEdit or
		/// CancelEdit then commits or discards the row.
		/// </summary>
		private void DodajRyczalt(int pobyt_id)
		{
			DataRowView drv = (DataRowView)bindingSourcePobytMiejsca.AddNew();
			drv[StringDecoder05.DecryptString(150887306, 678377011, 1792853939)] = 0;
			mod_camping.RyczaltForm ryczaltForm = new mod_camping.RyczaltForm(drv, pobyt_id, (int)numericUpDownRok.Value);
			if (ryczaltForm.ShowDialog() == DialogResult.OK)
			{
				bindingSourcePobytMiejsca.EndEdit();
			}
			else
			{
				bindingSourcePobytMiejsca.CancelEdit();
			}
			dataGridViewMiejsca.Refresh();
		}

		/// <summary>
		/// Returns true only when the editor is confirmed, so the caller can reload; the row edit
		/// is committed or cancelled to match.
		/// </summary>
		private bool EdytujRyczalt(int pobyt_id)
		{
			DataRowView drv = (DataRowView)bindingSourcePobytMiejsca.Current;
			mod_camping.RyczaltForm ryczaltForm = new mod_camping.RyczaltForm(drv, pobyt_id, (int)numericUpDownRok.Value);
			if (ryczaltForm.ShowDialog() == DialogResult.OK)
			{
				bindingSourcePobytMiejsca.EndEdit();
				dataGridViewMiejsca.Refresh();
				return true;
			}
			bindingSourcePobytMiejsca.CancelEdit();
			dataGridViewMiejsca.Refresh();
			return false;
		}

		/// <summary>
		/// After a successful delete the view of the same kind is reloaded, which also rebuilds the
		/// map colours.
		/// </summary>
		private void UsunRyczalt(int pobyt_id)
		{
			DataRowView drv = (DataRowView)bindingSourcePobytMiejsca.Current;
			if (drv != null && mod_camping.RyczaltForm.UsunRyczaltZimowanie((int)drv[StringDecoder05.DecryptString(1171021614, 678377023, 1792853939)], pobyt_id))
			{
				bindingSourcePobytMiejsca.RemoveCurrent();
				ryczaltView(pobyt_id);
			}
		}

		/// <summary>
		/// Remembers the grid position, reloads everything after a confirmed add and restores the
		/// position on the new binding source if it is still in range; with position 5 and 5 rows
		/// it stays at 0.
		/// </summary>
		private void DodajRezerwacjeLista()
		{
			int pozycja = 0;
			if (bindingSourcePobytMiejsca != null)
			{
				pozycja = bindingSourcePobytMiejsca.Position;
			}
			mod_camping.RezerwForm rezerwForm = new mod_camping.RezerwForm(0, 0, true, 0);
			if (rezerwForm.ShowDialog() == DialogResult.OK)
			{
				RefreshWszystko();
				if (bindingSourcePobytMiejsca.Count > pozycja)
				{
					bindingSourcePobytMiejsca.Position = pozycja;
				}
			}
		}

		/// <summary>
		/// Like EdytujRezerwacje, but RezerwForm loads the record by its ID column and a confirmed
		/// edit reloads through RefreshWszystko, restoring the grid position as
		/// DodajRezerwacjeLista does.
		/// </summary>
		private void EdytujRezerwacjeLista()
		{
			DataRowView drv = (DataRowView)bindingSourcePobytMiejsca.Current;
			if (drv == null)
			{
				return;
			}
			if (!Convert.ToBoolean(drv[StringDecoder05.DecryptString(482260027, 678377059, 1792853937)]))
			{
				int pozycja = 0;
				if (bindingSourcePobytMiejsca != null)
				{
					pozycja = bindingSourcePobytMiejsca.Position;
				}
				mod_camping.RezerwForm rezerwForm = new mod_camping.RezerwForm((int)drv[StringDecoder05.DecryptString(1544849034, 678376983, 1792853939)], true);
				if (rezerwForm.ShowDialog() == DialogResult.OK)
				{
					RefreshWszystko();
					if (bindingSourcePobytMiejsca.Count > pozycja)
					{
						bindingSourcePobytMiejsca.Position = pozycja;
					}
				}
				else
				{
					bindingSourcePobytMiejsca.CancelEdit();
				}
			}
			else
			{
				mod_camping.RyczaltForm ryczaltForm = new mod_camping.RyczaltForm((int)drv[StringDecoder05.DecryptString(1842223499, 678376971, 1792853939)], 2);
				if (ryczaltForm.ShowDialog() == DialogResult.OK)
				{
					rezerwacjeView();
				}
			}
			dataGridViewMiejsca.Refresh();
		}

		/// <summary>
		/// Same delete rule as UsunRezerwacje.
		/// </summary>
		private void UsunRezerwacjeLista()
		{
			DataRowView drv = (DataRowView)bindingSourcePobytMiejsca.Current;
			if (drv != null && mod_camping.RezerwForm.UsunRezerwacje((int)drv[StringDecoder05.DecryptString(598355459, 678377073, 1792853939)]))
			{
				bindingSourcePobytMiejsca.RemoveCurrent();
				if (radioButtonGrafik.Checked)
				{
					rezerwacjeView();
				}
			}
		}

		/// <summary>
		/// Filters the grid to the clicked point by appending its ID to a fixed filter prefix, then
		/// recolours, since the visible rows changed.
		/// </summary>
		private void mapControl_PointClick(object sender, EventArgs e)
		{
			if (bindingSourcePobytMiejsca != null)
			{
				MapControl mc = (MapControl)sender;
				MapPoint mp = mc.ClickedPoint;
				bindingSourcePobytMiejsca.Filter = StringDecoder05.DecryptString(1463453235, 678377085, 1792853927) + mp.ID.ToString();
				KolorujRezerwacje();
			}
		}

		/// <summary>
		/// Clears the point filter only while the chart radio button is checked.
		/// </summary>
		private void mapControl_EmptyClick(object sender, EventArgs e)
		{
			if (radioButtonGrafik.Checked && bindingSourcePobytMiejsca != null)
			{
				bindingSourcePobytMiejsca.RemoveFilter();
			}
		}

		/// <summary>
		/// Status 0 means no stay is recorded for the point, so a new reservation opens for today
		/// to tomorrow, or a new seasonal entry for the selected year. Otherwise Status holds an
		/// existing record ID opened in RyczaltForm with kind 2; a confirmed dialog reloads the
		/// current view.
		/// </summary>
		private void mapControl_PointDoubleClick(object sender, EventArgs e)
		{
			MapControl mc = (MapControl)sender;
			MapPoint mp = mc.ClickedPoint;
			if (radioButtonRezerwacje.Checked)
			{
				if (mp.Status == 0)
				{
					mod_camping.RezerwForm rezerwForm = new mod_camping.RezerwForm(DateTime.Today, DateTime.Today.AddDays(1.0), mp.ID);
					if (rezerwForm.ShowDialog() == DialogResult.OK)
					{
						rezerwacjeView();
					}
				}
				else
				{
					mod_camping.RyczaltForm ryczaltForm = new mod_camping.RyczaltForm(mp.Status, 2);
					if (ryczaltForm.ShowDialog() == DialogResult.OK)
					{
						rezerwacjeView();
					}
				}
			}
			else if (radioButtonSezon.Checked)
			{
				if (mp.Status == 0)
				{
					mod_camping.RyczaltForm ryczaltForm = new mod_camping.RyczaltForm(mp.ID, 0, (int)numericUpDownRok.Value);
					if (ryczaltForm.ShowDialog() == DialogResult.OK)
					{
						ryczaltView(2);
					}
				}
				else
				{
					mod_camping.RyczaltForm ryczaltForm = new mod_camping.RyczaltForm(mp.Status, 2);
					if (ryczaltForm.ShowDialog() == DialogResult.OK)
					{
						ryczaltView(2);
					}
				}
			}
		}

		/// <summary>
		/// Replaces the point filter with a fixed filter string and recolours the rows now shown.
		/// </summary>
		private void linkLabelPokazWszystko_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			bindingSourcePobytMiejsca.Filter = StringDecoder05.DecryptString(1029031209, 678381999, 1792853951);
			KolorujRezerwacje();
		}

		/// <summary>
		/// Copies twelve colours from settings into the legend swatches and applies the shadow and
		/// sharp-edge flags to each swatch and to the chart renderer. Swatches 6 and 7 take
		/// OccupiedColor3 and OccupiedColor2, and 10 and 11 take ReleasedColor3 and ReleasedColor1,
		/// matching their click handlers.
		/// </summary>
		public void SetColorRezerw()
		{
			rectanglerColorControl1.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReservedColor0);
			rectanglerColorControl2.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReservedColor1);
			rectanglerColorControl3.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReservedColor2);
			rectanglerColorControl4.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReservedColor3);
			rectanglerColorControl5.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor1);
			rectanglerColorControl7.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor2);
			rectanglerColorControl6.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor3);
			rectanglerColorControl8.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor4);
			rectanglerColorControl9.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor0);
			rectanglerColorControl11.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor1);
			rectanglerColorControl10.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor3);
			rectanglerColorControl12.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor4);
			grafikCampingView.Renderer.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			grafikCampingView.Renderer.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			rectanglerColorControl1.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			rectanglerColorControl2.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			rectanglerColorControl3.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			rectanglerColorControl4.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			rectanglerColorControl5.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			rectanglerColorControl7.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			rectanglerColorControl6.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			rectanglerColorControl8.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			rectanglerColorControl9.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			rectanglerColorControl11.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			rectanglerColorControl10.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			rectanglerColorControl12.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
			rectanglerColorControl1.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			rectanglerColorControl2.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			rectanglerColorControl3.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			rectanglerColorControl4.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			rectanglerColorControl5.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			rectanglerColorControl7.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			rectanglerColorControl6.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			rectanglerColorControl8.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			rectanglerColorControl9.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			rectanglerColorControl11.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			rectanglerColorControl10.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			rectanglerColorControl12.OstreRezerw = Settings.Rezerwacje.OstreRezerw;
			grafikCampingView.Renderer.HalfHourSeperatorColor = Color.FromArgb(Settings.Rezerwacje.colorLini);
			grafikCampingView.Renderer.TextRowHeader = Color.FromArgb(Settings.Rezerwacje.colorNapis);
			// Forced reload so each cached reservation gets its colour from RezKolor again.
			LoadRezerwacje(true);
			grafikCampingView.Refresh();
		}

		/// <summary>
		/// The ref parameter points at a field of Settings.Rezerwacje, so a confirmed choice writes
		/// the new ARGB value straight into settings; cancelling changes nothing.
		/// </summary>
		private void SetColorRezerwClick(object sender, ref int setColor)
		{
			RectanglerColorControl rcc = (RectanglerColorControl)sender;
			ColorDialog colorDialog1 = new ColorDialog();
			colorDialog1.AllowFullOpen = true;
			colorDialog1.FullOpen = true;
			colorDialog1.ShowHelp = false;
			colorDialog1.Color = Color.FromArgb(rcc.Fill3DColor.ToArgb());
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				setColor = colorDialog1.Color.ToArgb();
				rcc.Fill3DColor = Color.FromArgb(setColor);
				rcc.Refresh();
				LoadRezerwacje(true);
				grafikCampingView.Refresh();
			}
		}

		private void rectanglerColorControl1_Click(object sender, EventArgs e)
		{
			SetColorRezerwClick(sender, ref Settings.Rezerwacje.ReservedColor0);
		}

		private void rectanglerColorControl2_Click(object sender, EventArgs e)
		{
			SetColorRezerwClick(sender, ref Settings.Rezerwacje.ReservedColor1);
		}

		private void rectanglerColorControl3_Click(object sender, EventArgs e)
		{
			SetColorRezerwClick(sender, ref Settings.Rezerwacje.ReservedColor2);
		}

		private void rectanglerColorControl4_Click(object sender, EventArgs e)
		{
			SetColorRezerwClick(sender, ref Settings.Rezerwacje.ReservedColor3);
		}

		private void rectanglerColorControl5_Click(object sender, EventArgs e)
		{
			SetColorRezerwClick(sender, ref Settings.Rezerwacje.OccupiedColor1);
		}

		/// <summary>
		/// Swatch 7 edits OccupiedColor2, matching the mapping in SetColorRezerw.
		/// </summary>
		private void rectanglerColorControl7_Click(object sender, EventArgs e)
		{
			SetColorRezerwClick(sender, ref Settings.Rezerwacje.OccupiedColor2);
		}

		/// <summary>
		/// Swatch 6 edits OccupiedColor3, matching the mapping in SetColorRezerw.
		/// </summary>
		private void rectanglerColorControl6_Click(object sender, EventArgs e)
		{
			SetColorRezerwClick(sender, ref Settings.Rezerwacje.OccupiedColor3);
		}

		private void rectanglerColorControl8_Click(object sender, EventArgs e)
		{
			SetColorRezerwClick(sender, ref Settings.Rezerwacje.OccupiedColor4);
		}

		private void rectanglerColorControl9_Click(object sender, EventArgs e)
		{
			SetColorRezerwClick(sender, ref Settings.Rezerwacje.ReleasedColor0);
		}

		/// <summary>
		/// Swatch 11 edits ReleasedColor1, matching the mapping in SetColorRezerw.
		/// </summary>
		private void rectanglerColorControl11_Click(object sender, EventArgs e)
		{
			SetColorRezerwClick(sender, ref Settings.Rezerwacje.ReleasedColor1);
		}

		/// <summary>
		/// Swatch 10 edits ReleasedColor3, matching the mapping in SetColorRezerw.
		/// </summary>
		private void rectanglerColorControl10_Click(object sender, EventArgs e)
		{
			SetColorRezerwClick(sender, ref Settings.Rezerwacje.ReleasedColor3);
		}

		private void rectanglerColorControl12_Click(object sender, EventArgs e)
		{
			SetColorRezerwClick(sender, ref Settings.Rezerwacje.ReleasedColor4);
		}

		/// <summary>
		/// Always creates a new reservation from the chart selection, never editing the one under
		/// the mouse.
		/// </summary>
		private void buttonRezerw_Click(object sender, EventArgs e)
		{
			RezerwacjaProces(true);
		}

		/// <summary>
		/// One user type, compared against a fixed string, gets a message and cannot proceed.
		/// Otherwise a double click on a reservation edits it, and in any other case a new
		/// reservation is made from the selected row and days. Any exception is passed to
		/// RaportowanieBledow instead of reaching the caller.
		/// </summary>
		private void RezerwacjaProces(bool zaeszeNowy)
		{
			try
			{
				if (mod_user.UserLoginForm.UserType == StringDecoder05.DecryptString(1428463297, 678375687, 1792853943))
				{
					MessageBox.Show(StringDecoder05.DecryptString(655140711, 678377153, 1792854009), labelKomunikat.Text);
				}
				else if (!zaeszeNowy && ZnacznikId != 0)
				{
					mod_camping.RezerwForm rezerwForm = new mod_camping.RezerwForm(ZnacznikId, true);
					if (rezerwForm.ShowDialog() == DialogResult.OK)
					{
						LoadRezerwacje(true);
						grafikCampingView.Refresh();
					}
				}
				else if (grafikCampingView.SelectionRow == 0)
				{
					MessageBox.Show(StringDecoder05.DecryptString(1094123113, 678377045, 1792853971), labelKomunikat.Text);
				}
				else
				{
					// One day is added to the selection end: selecting 10 to 12 July passes 10
					// July to 13 July. The pitch ID comes from the 1-based chart row.
					mod_camping.RezerwForm rezerwForm = new mod_camping.RezerwForm(grafikCampingView.SelectionStart, grafikCampingView.SelectionEnd.AddDays(1.0), RowToIdMiejsca(grafikCampingView.SelectionRow));
					if (rezerwForm.ShowDialog() == DialogResult.OK)
					{
						LoadRezerwacje(true);
						grafikCampingView.Refresh();
					}
				}
			}
			catch (Exception ex)
			{
				RaportowanieBledow raportowanieBledow = new RaportowanieBledow();
				raportowanieBledow.PrzeslijBlad(ex);
			}
		}

		/// <summary>
		/// A double click may edit the reservation under the mouse.
		/// </summary>
		private void grafikCampingView_DoubleClick(object sender, EventArgs e)
		{
			RezerwacjaProces(false);
		}

		/// <summary>
		/// Keeps ZnacznikId in step with the reservation under the mouse; empty areas reset it to
		/// 0.
		/// </summary>
		private void grafikCampingView_MouseMove(object sender, MouseEventArgs e)
		{
			if (grafikCampingView.GetRezerwacjaAt(e.X, e.Y) != null)
			{
				if (ZnacznikId != grafikCampingView.GetRezerwacjaAt(e.X, e.Y).ID)
				{
					ZnacznikId = grafikCampingView.GetRezerwacjaAt(e.X, e.Y).ID;
					return;
				}
			}
			else
			{
				ZnacznikId = 0;
			}
		}

		/// <summary>
		/// Loads reservations for a month-aligned window around the visible range unless the cache
		/// already covers it. With start 17 June and 14 days, the end is 1 July; the window begins
		/// on 1 May (start month minus one) and, with _cachedMonths 2, ends on 30 September.
		/// </summary>
		private void LoadRezerwacje(bool wymus)
		{
			// Moves the launch date to today when exactly one day has passed, so the
			// back-three-days link follows midnight; after a longer gap it stays unchanged.
			DateTime t = Helper.DataUruchomienia;
			if (t.AddDays(1.0) == DateTime.Today)
			{
				Helper.DataUruchomienia = DateTime.Today;
			}
			// Without force, the reload is skipped only when the cache starts before the visible
			// start and ends after the visible end; both tests are strict.
			if (!wymus && _rezerwacjeCacheStart < grafikCampingView.StartDate)
			{
				if (_rezerwacjeCacheEnd > grafikCampingView.StartDate.AddDays(grafikCampingView.DaysToShow))
				{
					return;
				}
			}
			if (_rezerwListCache == null)
			{
				return;
			}
			_rezerwListCache.Clear();
			DateTime dataPoczatku = grafikCampingView.StartDate;
			DateTime dataKonca = dataPoczatku.AddDays(grafikCampingView.DaysToShow);
			dataPoczatku = new DateTime(dataPoczatku.Year, dataPoczatku.Month, 1);
			_rezerwacjeCacheStart = dataPoczatku.AddMonths(-1);
			dataKonca = new DateTime(dataKonca.Year, dataKonca.Month, 1);
			dataKonca = dataKonca.AddMonths(_cachedMonths + 1);
			_rezerwacjeCacheEnd = dataKonca.AddDays(-1.0);
			string SQL = StringDecoder05.DecryptString(70225677, 678375459, 1792852187);
			Command comm = new Command(SQL);
			comm.AddParameter(StringDecoder05.DecryptString(194711106, 678375893, 1792853937), SqlDbType.DateTime, _rezerwacjeCacheStart);
			comm.AddParameter(StringDecoder05.DecryptString(2038377713, 678375879, 1792853937), SqlDbType.DateTime, _rezerwacjeCacheEnd);
			DataTable rezerwacje = DataBase.Basic.ExecuteDataTable2(comm);
			foreach (DataRow dr in rezerwacje.Rows)
			{
				// Each row becomes one chart item; title parts are joined through fixed format
				// strings, adding address and remarks only when the settings ask for them.
				Rezerwacja r = new Rezerwacja((int)dr[StringDecoder05.DecryptString(653496340, 678375931, 1792853939)]);
				DateTime startp = (DateTime)dr[StringDecoder05.DecryptString(1421447031, 678375917, 1792853937)];
				DateTime endp = (DateTime)dr[StringDecoder05.DecryptString(415316192, 678375839, 1792853937)];
				string title = string.Format(StringDecoder05.DecryptString(1190981943, 678375833, 1792853945), dr[StringDecoder05.DecryptString(1958001779, 678375817, 1792853935)].ToString());
				if (Settings.Rezerwacje.textAdres)
				{
					title += string.Format(StringDecoder05.DecryptString(1596679775, 678375871, 1792853941), dr[StringDecoder05.DecryptString(2025599139, 678375861, 1792853941)].ToString());
				}
				if (Settings.Rezerwacje.textUwagi)
				{
					title += string.Format(StringDecoder05.DecryptString(1976361296, 678375851, 1792853941), dr[StringDecoder05.DecryptString(1959516812, 678375841, 1792853941)].ToString());
				}
				decimal ilosc = Convert.ToDecimal(dr[StringDecoder05.DecryptString(1702336918, 678375755, 1792853929)]);
				decimal cena = Convert.ToDecimal(dr[StringDecoder05.DecryptString(1754123472, 678375807, 1792853939)]);
				byte statuspobytu = Convert.ToByte(dr[StringDecoder05.DecryptString(1670953628, 678375795, 1792853939)]);
				r.Color = mod_rezerwacje.CRezerwacja.RezKolor(startp, endp, cena, ilosc, statuspobytu, kolorWgTerminu);
				r.StartDate = startp;
				r.EndDate = endp;
				r.TextColor = Color.Black;
				r.Title = title;
				// Pitches missing from the current chart rows map to row 0.
				r.IDRow = IdMiejscaToRow((int)dr[StringDecoder05.DecryptString(1177496578, 678375711, 1792853931)]);
				// States 2 and 3 get a red border; every other state gets a black one.
				byte stan = Convert.ToByte(dr[StringDecoder05.DecryptString(668257436, 678375695, 1792853935)]);
				if (stan == 2 || stan == 3)
				{
					r.BorderColor = Color.Red;
				}
				else
				{
					r.BorderColor = Color.Black;
				}
				_rezerwListCache.Add(r);
			}
			// Gives the chart keyboard focus after each reload.
			grafikCampingView.Select();
		}

		/// <summary>
		/// Chart rows are 1-based: row 3 selects binding position 2. It moves the current position
		/// of bindingSourceMiejsca as a side effect.
		/// </summary>
		private int RowToIdMiejsca(int row)
		{
			bindingSourceMiejsca.Position = row - 1;
			DataRowView dataRowViewMiejsce = (DataRowView)bindingSourceMiejsca.Current;
			return (int)dataRowViewMiejsce[StringDecoder05.DecryptString(1586230005, 678381895, 1792853931)];
		}

		/// <summary>
		/// Inverse of RowToIdMiejsca: counts rows from 1 and returns 0 when the pitch is not found,
		/// scanning the whole list.
		/// </summary>
		private int IdMiejscaToRow(int dzialka_id)
		{
			int pos = 0;
			foreach (DataRowView drv in bindingSourceMiejsca)
			{
				pos++;
				if ((int)drv[StringDecoder05.DecryptString(540647050, 678381915, 1792853931)] == dzialka_id)
				{
					return pos;
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns cached reservations overlapping the requested range, with both ends inclusive:
		/// one ending 10 July matches a request starting 10 July.
		/// </summary>
		private void grafikCampingView_ResolveRezerwacje(object sender, ResolveRezerwacjeEventArgs args)
		{
			List<Rezerwacja> l = new List<Rezerwacja>();
			foreach (Rezerwacja rez in _rezerwListCache)
			{
				if (rez.EndDate >= args.StartDate && rez.StartDate <= args.EndDate)
				{
					l.Add(rez);
				}
			}
			args.Rezerwacje = l;
		}

		/// <summary>
		/// Day and month steps change the main chart picker; its handler syncs the other pickers
		/// and moves the chart.
		/// </summary>
		private void repeatButtonDzienWstecz_Click(object sender, EventArgs e)
		{
			dateTimePickerDataGrafik.Value = dateTimePickerDataGrafik.Value.AddDays(-1.0);
		}

		private void repeatButtonDzienNaprzod_Click(object sender, EventArgs e)
		{
			dateTimePickerDataGrafik.Value = dateTimePickerDataGrafik.Value.AddDays(1.0);
		}

		private void repeatButtonMiesiacWstecz_Click(object sender, EventArgs e)
		{
			dateTimePickerDataGrafik.Value = dateTimePickerDataGrafik.Value.AddMonths(-1);
		}

		private void repeatButtonMiesiacNaprzod_Click(object sender, EventArgs e)
		{
			dateTimePickerDataGrafik.Value = dateTimePickerDataGrafik.Value.AddMonths(1);
		}

		/// <summary>
		/// Year steps change the year picker, whose handler passes the date on to the main chart
		/// picker.
		/// </summary>
		private void repeatButtonRokWstecz_Click(object sender, EventArgs e)
		{
			dateTimePickerRok.Value = dateTimePickerRok.Value.AddYears(-1);
		}

		private void repeatButtonRokNaprzod_Click(object sender, EventArgs e)
		{
			dateTimePickerRok.Value = dateTimePickerRok.Value.AddYears(1);
		}

		/// <summary>
		/// The three pickers mirror each other; each handler copies only when the dates differ, so
		/// the chain of ValueChanged events stops after one round.
		/// </summary>
		private void dateTimePickerMiesiac_ValueChanged(object sender, EventArgs e)
		{
			if (Helper.ToShortDateString(dateTimePickerDataGrafik.Value) != Helper.ToShortDateString(dateTimePickerMiesiac.Value))
			{
				dateTimePickerDataGrafik.Value = dateTimePickerMiesiac.Value;
			}
			if (Helper.ToShortDateString(dateTimePickerRok.Value) != Helper.ToShortDateString(dateTimePickerMiesiac.Value))
			{
				dateTimePickerRok.Value = dateTimePickerMiesiac.Value;
			}
		}

		/// <summary>
		/// Only this handler moves the chart and loads data; the other two pickers reach it by
		/// setting this picker's value.
		/// </summary>
		private void dateTimePickerDataGrafik_ValueChanged(object sender, EventArgs e)
		{
			if (Helper.ToShortDateString(dateTimePickerMiesiac.Value) != Helper.ToShortDateString(dateTimePickerDataGrafik.Value))
			{
				dateTimePickerMiesiac.Value = dateTimePickerDataGrafik.Value;
			}
			if (Helper.ToShortDateString(dateTimePickerRok.Value) != Helper.ToShortDateString(dateTimePickerDataGrafik.Value))
			{
				dateTimePickerRok.Value = dateTimePickerDataGrafik.Value;
			}
			grafikCampingView.StartDate = dateTimePickerDataGrafik.Value;
			// Not forced, so a move inside the cached window costs no query.
			LoadRezerwacje(false);
		}

		private void dateTimePickerRok_ValueChanged(object sender, EventArgs e)
		{
			if (Helper.ToShortDateString(dateTimePickerMiesiac.Value) != Helper.ToShortDateString(dateTimePickerRok.Value))
			{
				dateTimePickerMiesiac.Value = dateTimePickerRok.Value;
			}
			if (Helper.ToShortDateString(dateTimePickerDataGrafik.Value) != Helper.ToShortDateString(dateTimePickerRok.Value))
			{
				dateTimePickerDataGrafik.Value = dateTimePickerRok.Value;
			}
		}

		/// <summary>
		/// Jumps to three days before the launch date, which LoadRezerwacje keeps in step with
		/// midnight.
		/// </summary>
		private void linkLabelBackx3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			dateTimePickerDataGrafik.Value = Helper.DataUruchomienia.AddDays(-3.0);
		}

		/// <summary>
		/// Jumps to the first of the previous month: from 15 March to 1 February.
		/// </summary>
		private void linkLabelMiesiacWstecz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			dateTimePickerDataGrafik.Value = new DateTime(dateTimePickerDataGrafik.Value.AddMonths(-1).Year, dateTimePickerDataGrafik.Value.AddMonths(-1).Month, 1);
		}

		/// <summary>
		/// Jumps to the first of the next month: from 15 March to 1 April.
		/// </summary>
		private void linkLabelMiesiacNaprzod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			dateTimePickerDataGrafik.Value = new DateTime(dateTimePickerDataGrafik.Value.AddMonths(1).Year, dateTimePickerDataGrafik.Value.AddMonths(1).Month, 1);
		}

		/// <summary>
		/// Wider ranges load only if they reach past the cached window.
		/// </summary>
		private void trackBarDni_Scroll(object sender, EventArgs e)
		{
			grafikCampingView.DaysToShow = trackBarDni.Value;
			LoadRezerwacje(false);
		}

		private void trackBarWiersze_Scroll(object sender, EventArgs e)
		{
			grafikCampingView.RowHeight = trackBarWiersze.Value;
		}

		/// <summary>
		/// Moves the chart by the change since the last value: from 0 to 3 shifts it 3 days
		/// forward. At plus or minus 30 the bar snaps back to plus or minus 29 with Scrool cleared,
		/// so the nested ValueChanged that snap raises does not move the date again.
		/// </summary>
		private void hScrollBarDaysScroll_ValueChanged(object sender, EventArgs e)
		{
			if (Scrool)
			{
				int day = hScrollBarDaysScroll.Value - oldDays;
				dateTimePickerDataGrafik.Value = dateTimePickerDataGrafik.Value.AddDays(day);
				oldDays = hScrollBarDaysScroll.Value;
				labelPrzesuniecie.Text = hScrollBarDaysScroll.Value.ToString();
			}
			Scrool = true;
			if (hScrollBarDaysScroll.Value == -30)
			{
				Scrool = false;
				hScrollBarDaysScroll.Value = -29;
				oldDays = -29;
			}
			if (hScrollBarDaysScroll.Value == 30)
			{
				Scrool = false;
				hScrollBarDaysScroll.Value = 29;
				oldDays = 29;
			}
		}

		/// <summary>
		/// Shows or hides status-0 points and repaints the map at once.
		/// </summary>
		private void checkBoxStatus0_CheckedChanged(object sender, EventArgs e)
		{
			mapControl.Status0visible = checkBoxStatus0.Checked;
			mapControl.Refresh();
			mapControl.Update();
		}

		/// <summary>
		/// Shared by the date, period and year buttons; it acts only for the newly checked one.
		/// Year mode hides the date and period buttons themselves, and the view methods make them
		/// visible again.
		/// </summary>
		private void radioButtonOkres_CheckedChanged(object sender, EventArgs e)
		{
			if (((RadioButton)sender).Checked)
			{
				if (radioButtonData.Checked)
				{
					dateTimePickerOd.Visible = true;
					dateTimePickerDo.Visible = false;
					numericUpDownRok.Visible = false;
				}
				else if (radioButtonOkres.Checked)
				{
					dateTimePickerOd.Visible = true;
					dateTimePickerDo.Visible = true;
					numericUpDownRok.Visible = false;
				}
				else
				{
					radioButtonData.Visible = false;
					radioButtonOkres.Visible = false;
					dateTimePickerOd.Visible = false;
					dateTimePickerDo.Visible = false;
					numericUpDownRok.Visible = true;
				}
				// Skipped while _refresh is set, so a view method that switches the period mode
				// does not start a nested refresh.
				if (!_refresh)
				{
					RefreshWszystko();
				}
			}
		}

		/// <summary>
		/// A Yes result from the search dialog forces a chart reload.
		/// </summary>
		private void buttonSzukaj_Click(object sender, EventArgs e)
		{
			mod_camping.SzukajForm szukaj = new mod_camping.SzukajForm();
			if (szukaj.ShowDialog() == DialogResult.Yes)
			{
				LoadRezerwacje(true);
				grafikCampingView.Refresh();
			}
		}

		/// <summary>
		/// A Yes result from the search dialog reloads the current list view.
		/// </summary>
		private void linkLabelSzukaj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			mod_camping.SzukajForm szukaj = new mod_camping.SzukajForm();
			if (szukaj.ShowDialog() == DialogResult.Yes)
			{
				RefreshWszystko();
			}
		}

		/// <summary>
		/// Reapplies row colours after a sort, since sorting reorders the rows that
		/// KolorujRezerwacje styled.
		/// </summary>
		private void dataGridViewMiejsca_Sorted(object sender, EventArgs e)
		{
			KolorujRezerwacje();
		}

		/// <summary>
		/// Reloads whatever view is active, not only the services view.
		/// </summary>
		private void comboBoxUsluga_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshWszystko();
		}

		public static MDICamping Instance()
		{
			if (aForm == null)
			{
				aForm = new MDICamping();
			}
			return aForm;
		}

		/// <summary>
		/// Clearing aForm after disposal lets Instance() build a new form the next time.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
			aForm = null;
		}

		/// <summary>
		/// Creates and lays out every control, applies texts and positions from resources and wires
		/// all event handlers. Ranges set here, such as 5 to 80 for row height, 7 to 60 for days
		/// and 2010 to 2999 for the year, limit the values that MDICamping_Load may assign.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MDICamping));
			dataGridViewMiejsca = new DataGridView();
			pictureBoxUsun = new PictureBox();
			pictureBoxEdytuj = new PictureBox();
			pictureBoxDodaj = new PictureBox();
			pictureBoxLogo = new PictureBox();
			errorProvider1 = new ErrorProvider(components);
			pictureBoxPomoc = new PictureBox();
			linkLabelDodaj = new LinkLabel();
			linkLabelEdytuj = new LinkLabel();
			panel2 = new Panel();
			panelUsluga = new Panel();
			comboBoxUsluga = new ComboBox();
			labelUsluga = new Label();
			labelTekst1 = new Label();
			labelTekst2 = new Label();
			labelTekst3 = new Label();
			labelTekst4 = new Label();
			labelTekst5 = new Label();
			labelTekst6 = new Label();
			labelTekst7 = new Label();
			labelTekst8 = new Label();
			labelTekst9 = new Label();
			labelTekst10 = new Label();
			labelTekst11 = new Label();
			labelTekst12 = new Label();
			labelTekst13 = new Label();
			labelTekst14 = new Label();
			labelTekst15 = new Label();
			labelTekst16 = new Label();
			labelTekst17 = new Label();
			labelTekst18 = new Label();
			labelTekst19 = new Label();
			labelTekst20 = new Label();
			labelTekst21 = new Label();
			labelTekst22 = new Label();
			labelTekst23 = new Label();
			labelTekst24 = new Label();
			labelTekst25 = new Label();
			labelTekst26 = new Label();
			labelTekst27 = new Label();
			labelTekst28 = new Label();
			labelTekst29 = new Label();
			labelTekst30 = new Label();
			labelTekst31 = new Label();
			labelTekst32 = new Label();
			labelTekst33 = new Label();
			labelTekst34 = new Label();
			labelTekst35 = new Label();
			labelTekst36 = new Label();
			labelTekst37 = new Label();
			labelTekst38 = new Label();
			labelTekst39 = new Label();
			labelTekst40 = new Label();
			labelTekst41 = new Label();
			labelTekst42 = new Label();
			labelTekst43 = new Label();
			labelTekst44 = new Label();
			labelTekst45 = new Label();
			labelKomunikat = new Label();
			splitContainer2 = new SplitContainer();
			labelTekstMapa = new Label();
			mapControl = new MapControl();
			panel1cache = new Panel();
			grafikCampingView = new GrafikView();
			panelGrafikNawigacja = new Panel();
			buttonSzukaj = new Button();
			repeatButtonRokWstecz = new RepeatButton.RepeatButton();
			repeatButtonMiesiacWstecz = new RepeatButton.RepeatButton();
			repeatButtonDzienWstecz = new RepeatButton.RepeatButton();
			repeatButtonRokNaprzod = new RepeatButton.RepeatButton();
			repeatButtonMiesiacNaprzod = new RepeatButton.RepeatButton();
			repeatButtonDzienNaprzod = new RepeatButton.RepeatButton();
			dateTimePickerRok = new DateTimePicker();
			dateTimePickerMiesiac = new DateTimePicker();
			dateTimePickerDataGrafik = new DateTimePicker();
			linkLabelBackx3 = new LinkLabel();
			labelDni = new Label();
			labelWiersze = new Label();
			hScrollBarDaysScroll = new HScrollBar();
			trackBarWiersze = new TrackBar();
			buttonOpcje = new Button();
			buttonDrukuj = new Button();
			labelPrzesuniecie = new Label();
			buttonRezerw = new Button();
			trackBarDni = new TrackBar();
			rectanglerColorControl12 = new RectanglerColorControl();
			rectanglerColorControl1 = new RectanglerColorControl();
			rectanglerColorControl2 = new RectanglerColorControl();
			rectanglerColorControl3 = new RectanglerColorControl();
			rectanglerColorControl4 = new RectanglerColorControl();
			rectanglerColorControl5 = new RectanglerColorControl();
			rectanglerColorControl6 = new RectanglerColorControl();
			rectanglerColorControl7 = new RectanglerColorControl();
			rectanglerColorControl8 = new RectanglerColorControl();
			rectanglerColorControl9 = new RectanglerColorControl();
			rectanglerColorControl10 = new RectanglerColorControl();
			rectanglerColorControl11 = new RectanglerColorControl();
			linkLabelUsun = new LinkLabel();
			labelInfo = new Label();
			labelTytul = new Label();
			panel1 = new Panel();
			linkLabelPokazWszystko = new LinkLabel();
			linkLabelSzukaj = new LinkLabel();
			panelNawigacja = new Panel();
			checkBoxStatus0 = new CheckBox();
			groupBoxOkres = new GroupBox();
			labelPokaz = new Label();
			radioButtonRok = new RadioButton();
			numericUpDownRok = new NumericUpDown();
			radioButtonOkres = new RadioButton();
			dateTimePickerDo = new DateTimePicker();
			dateTimePickerOd = new DateTimePicker();
			radioButtonData = new RadioButton();
			groupBoxOpis = new GroupBox();
			labelOpis = new Label();
			groupBoxWidok = new GroupBox();
			radioButtonLista = new RadioButton();
			radioButtonUslugi = new RadioButton();
			radioButtonZimowanie = new RadioButton();
			radioButtonPrzyczepy = new RadioButton();
			radioButtonSamochody = new RadioButton();
			radioButtonSezon = new RadioButton();
			radioButtonGrafik = new RadioButton();
			radioButtonRezerwacje = new RadioButton();
			textBoxWhere = new TextBox();
			labelWhere = new Label();
			toolTip1 = new ToolTip(components);
			((ISupportInitialize)dataGridViewMiejsca).BeginInit();
			((ISupportInitialize)pictureBoxUsun).BeginInit();
			((ISupportInitialize)pictureBoxEdytuj).BeginInit();
			((ISupportInitialize)pictureBoxDodaj).BeginInit();
			((ISupportInitialize)pictureBoxLogo).BeginInit();
			((ISupportInitialize)errorProvider1).BeginInit();
			((ISupportInitialize)pictureBoxPomoc).BeginInit();
			panel2.SuspendLayout();
			panelUsluga.SuspendLayout();
			splitContainer2.Panel1.SuspendLayout();
			splitContainer2.Panel2.SuspendLayout();
			splitContainer2.SuspendLayout();
			panel1cache.SuspendLayout();
			panelGrafikNawigacja.SuspendLayout();
			((ISupportInitialize)trackBarWiersze).BeginInit();
			((ISupportInitialize)trackBarDni).BeginInit();
			panel1.SuspendLayout();
			panelNawigacja.SuspendLayout();
			groupBoxOkres.SuspendLayout();
			((ISupportInitialize)numericUpDownRok).BeginInit();
			groupBoxOpis.SuspendLayout();
			groupBoxWidok.SuspendLayout();
			SuspendLayout();
			// 
			// dataGridViewMiejsca
			// 
			dataGridViewMiejsca.AllowUserToAddRows = false;
			dataGridViewMiejsca.AllowUserToDeleteRows = false;
			dataGridViewMiejsca.AllowUserToResizeRows = false;
			dataGridViewMiejsca.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridViewMiejsca.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewMiejsca.BackgroundColor = Color.Gainsboro;
			dataGridViewMiejsca.BorderStyle = BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font(StringDecoder05.DecryptString(588288462, 678385789, 1792853911), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			dataGridViewMiejsca.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewMiejsca.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			resources.ApplyResources(dataGridViewMiejsca, StringDecoder05.DecryptString(906238808, 678385773, 1792853935));
			dataGridViewMiejsca.MultiSelect = false;
			dataGridViewMiejsca.Name = StringDecoder05.DecryptString(1395209528, 678385693, 1792853935);
			dataGridViewMiejsca.ReadOnly = true;
			dataGridViewMiejsca.RowHeadersVisible = false;
			dataGridViewMiejsca.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewMiejsca.RowTemplate.Height = 24;
			dataGridViewMiejsca.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridViewMiejsca.Sorted += new EventHandler(dataGridViewMiejsca_Sorted);
			dataGridViewMiejsca.DoubleClick += new EventHandler(dataGridViewMiejsca_DoubleClick);
			// 
			// pictureBoxUsun
			// 
			pictureBoxUsun.Image = Properties.Resources.del;
			resources.ApplyResources(pictureBoxUsun, StringDecoder05.DecryptString(1466883344, 678385671, 1792853929));
			pictureBoxUsun.Name = StringDecoder05.DecryptString(566393285, 678385713, 1792853929);
			pictureBoxUsun.TabStop = false;
			// 
			// pictureBoxEdytuj
			// 
			pictureBoxEdytuj.Image = Properties.Resources.edit;
			resources.ApplyResources(pictureBoxEdytuj, StringDecoder05.DecryptString(358624029, 678386139, 1792853929));
			pictureBoxEdytuj.Name = StringDecoder05.DecryptString(1815638430, 678386117, 1792853929);
			pictureBoxEdytuj.TabStop = false;
			// 
			// pictureBoxDodaj
			// 
			resources.ApplyResources(pictureBoxDodaj, StringDecoder05.DecryptString(1275433791, 678386159, 1792853929));
			pictureBoxDodaj.Name = StringDecoder05.DecryptString(1757222644, 678386073, 1792853929);
			pictureBoxDodaj.TabStop = false;
			// 
			// pictureBoxLogo
			// 
			resources.ApplyResources(pictureBoxLogo, StringDecoder05.DecryptString(1066716185, 678386051, 1792853929));
			pictureBoxLogo.Name = StringDecoder05.DecryptString(1540282447, 678386093, 1792853929);
			pictureBoxLogo.TabStop = false;
			// 
			// errorProvider1
			// 
			errorProvider1.ContainerControl = this;
			// 
			// pictureBoxPomoc
			// 
			resources.ApplyResources(pictureBoxPomoc, StringDecoder05.DecryptString(1406330869, 678386007, 1792853929));
			pictureBoxPomoc.Image = Properties.Resources.help;
			pictureBoxPomoc.InitialImage = null;
			pictureBoxPomoc.Name = StringDecoder05.DecryptString(1389293019, 678385985, 1792853929);
			pictureBoxPomoc.TabStop = false;
			// 
			// linkLabelDodaj
			// 
			resources.ApplyResources(linkLabelDodaj, StringDecoder05.DecryptString(1806217710, 678386035, 1792853937));
			linkLabelDodaj.LinkColor = Color.CornflowerBlue;
			linkLabelDodaj.Name = StringDecoder05.DecryptString(18008101, 678386021, 1792853937);
			linkLabelDodaj.TabStop = true;
			linkLabelDodaj.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelDodaj_LinkClicked);
			// 
			// linkLabelEdytuj
			// 
			resources.ApplyResources(linkLabelEdytuj, StringDecoder05.DecryptString(1141552820, 678385941, 1792853935));
			linkLabelEdytuj.LinkColor = Color.CornflowerBlue;
			linkLabelEdytuj.Name = StringDecoder05.DecryptString(81071782, 678385925, 1792853935);
			linkLabelEdytuj.TabStop = true;
			linkLabelEdytuj.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelEdytuj_LinkClicked);
			// 
			// panel2
			// 
			panel2.BackColor = Color.WhiteSmoke;
			panel2.Controls.Add(panelUsluga);
			panel2.Controls.Add(labelTekst1);
			panel2.Controls.Add(labelTekst2);
			panel2.Controls.Add(labelTekst3);
			panel2.Controls.Add(labelTekst4);
			panel2.Controls.Add(labelTekst5);
			panel2.Controls.Add(labelTekst6);
			panel2.Controls.Add(labelTekst7);
			panel2.Controls.Add(labelTekst8);
			panel2.Controls.Add(labelTekst9);
			panel2.Controls.Add(labelTekst10);
			panel2.Controls.Add(labelTekst11);
			panel2.Controls.Add(labelTekst12);
			panel2.Controls.Add(labelTekst13);
			panel2.Controls.Add(labelTekst14);
			panel2.Controls.Add(labelTekst15);
			panel2.Controls.Add(labelTekst16);
			panel2.Controls.Add(labelTekst17);
			panel2.Controls.Add(labelTekst18);
			panel2.Controls.Add(labelTekst19);
			panel2.Controls.Add(labelTekst20);
			panel2.Controls.Add(labelTekst21);
			panel2.Controls.Add(labelTekst22);
			panel2.Controls.Add(labelTekst23);
			panel2.Controls.Add(labelTekst24);
			panel2.Controls.Add(labelTekst25);
			panel2.Controls.Add(labelTekst26);
			panel2.Controls.Add(labelTekst27);
			panel2.Controls.Add(labelTekst28);
			panel2.Controls.Add(labelTekst29);
			panel2.Controls.Add(labelTekst30);
			panel2.Controls.Add(labelTekst31);
			panel2.Controls.Add(labelTekst32);
			panel2.Controls.Add(labelTekst33);
			panel2.Controls.Add(labelTekst34);
			panel2.Controls.Add(labelTekst35);
			panel2.Controls.Add(labelTekst36);
			panel2.Controls.Add(labelTekst37);
			panel2.Controls.Add(labelTekst38);
			panel2.Controls.Add(labelTekst39);
			panel2.Controls.Add(labelTekst40);
			panel2.Controls.Add(labelTekst41);
			panel2.Controls.Add(labelTekst42);
			panel2.Controls.Add(labelTekst43);
			panel2.Controls.Add(labelTekst44);
			panel2.Controls.Add(labelTekst45);
			panel2.Controls.Add(labelKomunikat);
			panel2.Controls.Add(splitContainer2);
			panel2.Controls.Add(panel1cache);
			resources.ApplyResources(panel2, StringDecoder05.DecryptString(657020912, 678385977, 1792853939));
			panel2.Name = StringDecoder05.DecryptString(108131302, 678385965, 1792853939);
			// 
			// panelUsluga
			// 
			panelUsluga.Controls.Add(comboBoxUsluga);
			panelUsluga.Controls.Add(labelUsluga);
			resources.ApplyResources(panelUsluga, StringDecoder05.DecryptString(1750980585, 678387419, 1792853933));
			panelUsluga.Name = StringDecoder05.DecryptString(493912997, 678387401, 1792853933);
			// 
			// comboBoxUsluga
			// 
			comboBoxUsluga.FormattingEnabled = true;
			resources.ApplyResources(comboBoxUsluga, StringDecoder05.DecryptString(18198734, 678387449, 1792853935));
			comboBoxUsluga.Name = StringDecoder05.DecryptString(2005020497, 678387433, 1792853935);
			comboBoxUsluga.SelectedIndexChanged += new EventHandler(comboBoxUsluga_SelectedIndexChanged);
			// 
			// labelUsluga
			// 
			resources.ApplyResources(labelUsluga, StringDecoder05.DecryptString(802585288, 678387357, 1792853939));
			labelUsluga.Name = StringDecoder05.DecryptString(1776844297, 678387345, 1792853939);
			// 
			// labelTekst1
			// 
			labelTekst1.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst1, StringDecoder05.DecryptString(2083978907, 678387331, 1792853937));
			labelTekst1.Name = StringDecoder05.DecryptString(1142562838, 678387381, 1792853937);
			// 
			// labelTekst2
			// 
			labelTekst2.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst2, StringDecoder05.DecryptString(1916118871, 678387367, 1792853937));
			labelTekst2.Name = StringDecoder05.DecryptString(1497718778, 678387289, 1792853937);
			// 
			// labelTekst3
			// 
			labelTekst3.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst3, StringDecoder05.DecryptString(1604971326, 678387271, 1792853933));
			labelTekst3.Name = StringDecoder05.DecryptString(64440081, 678387317, 1792853933);
			// 
			// labelTekst4
			// 
			labelTekst4.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst4, StringDecoder05.DecryptString(1577008388, 678387303, 1792853937));
			labelTekst4.Name = StringDecoder05.DecryptString(1308769128, 678387225, 1792853937);
			// 
			// labelTekst5
			// 
			labelTekst5.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst5, StringDecoder05.DecryptString(1826748167, 678387211, 1792853937));
			labelTekst5.Name = StringDecoder05.DecryptString(1471269247, 678387261, 1792853937);
			// 
			// labelTekst6
			// 
			labelTekst6.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst6, StringDecoder05.DecryptString(122333398, 678387243, 1792853933));
			labelTekst6.Name = StringDecoder05.DecryptString(2020039628, 678387673, 1792853933);
			// 
			// labelTekst7
			// 
			labelTekst7.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst7, StringDecoder05.DecryptString(377598924, 678387659, 1792853937));
			labelTekst7.Name = StringDecoder05.DecryptString(1581840851, 678387709, 1792853937);
			// 
			// labelTekst8
			// 
			labelTekst8.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst8, StringDecoder05.DecryptString(2051477315, 678387695, 1792853937));
			labelTekst8.Name = StringDecoder05.DecryptString(1227631052, 678387681, 1792853937);
			// 
			// labelTekst9
			// 
			labelTekst9.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst9, StringDecoder05.DecryptString(154048194, 678387599, 1792853933));
			labelTekst9.Name = StringDecoder05.DecryptString(1054453797, 678387645, 1792853933);
			// 
			// labelTekst10
			// 
			labelTekst10.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst10, StringDecoder05.DecryptString(1511228621, 678387631, 1792853937));
			labelTekst10.Name = StringDecoder05.DecryptString(2079853937, 678387617, 1792853937);
			// 
			// labelTekst11
			// 
			labelTekst11.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst11, StringDecoder05.DecryptString(1752201211, 678387539, 1792853937));
			labelTekst11.Name = StringDecoder05.DecryptString(864984871, 678387525, 1792853937);
			// 
			// labelTekst12
			// 
			labelTekst12.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst12, StringDecoder05.DecryptString(385260875, 678387571, 1792853933));
			labelTekst12.Name = StringDecoder05.DecryptString(224775004, 678387553, 1792853933);
			// 
			// labelTekst13
			// 
			labelTekst13.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst13, StringDecoder05.DecryptString(1601157711, 678387475, 1792853937));
			labelTekst13.Name = StringDecoder05.DecryptString(129292031, 678387461, 1792853937);
			// 
			// labelTekst14
			// 
			labelTekst14.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst14, StringDecoder05.DecryptString(2110873933, 678387511, 1792853937));
			labelTekst14.Name = StringDecoder05.DecryptString(650218946, 678387497, 1792853937);
			// 
			// labelTekst15
			// 
			labelTekst15.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst15, StringDecoder05.DecryptString(656671476, 678386903, 1792853933));
			labelTekst15.Name = StringDecoder05.DecryptString(1501450471, 678386885, 1792853933);
			// 
			// labelTekst16
			// 
			labelTekst16.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst16, StringDecoder05.DecryptString(1757267529, 678386935, 1792853937));
			labelTekst16.Name = StringDecoder05.DecryptString(796536626, 678386921, 1792853937);
			// 
			// labelTekst17
			// 
			labelTekst17.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst17, StringDecoder05.DecryptString(1034286089, 678386843, 1792853937));
			labelTekst17.Name = StringDecoder05.DecryptString(1545336288, 678386829, 1792853937);
			// 
			// labelTekst18
			// 
			labelTekst18.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst18, StringDecoder05.DecryptString(1848106644, 678386875, 1792853933));
			labelTekst18.Name = StringDecoder05.DecryptString(1641865052, 678386857, 1792853933);
			// 
			// labelTekst19
			// 
			labelTekst19.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst19, StringDecoder05.DecryptString(1198589551, 678386779, 1792853937));
			labelTekst19.Name = StringDecoder05.DecryptString(1734315773, 678386765, 1792853937);
			// 
			// labelTekst20
			// 
			labelTekst20.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst20, StringDecoder05.DecryptString(962732574, 678386815, 1792853937));
			labelTekst20.Name = StringDecoder05.DecryptString(1804856810, 678386801, 1792853937);
			// 
			// labelTekst21
			// 
			labelTekst21.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst21, StringDecoder05.DecryptString(634536637, 678386719, 1792853933));
			labelTekst21.Name = StringDecoder05.DecryptString(708834029, 678386701, 1792853933);
			// 
			// labelTekst22
			// 
			labelTekst22.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst22, StringDecoder05.DecryptString(1952506366, 678386751, 1792853937));
			labelTekst22.Name = StringDecoder05.DecryptString(277522998, 678386737, 1792853937);
			// 
			// labelTekst23
			// 
			labelTekst23.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst23, StringDecoder05.DecryptString(1013135493, 678386723, 1792853937));
			labelTekst23.Name = StringDecoder05.DecryptString(898487296, 678387157, 1792853937);
			// 
			// labelTekst24
			// 
			labelTekst24.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst24, StringDecoder05.DecryptString(980777121, 678387139, 1792853933));
			labelTekst24.Name = StringDecoder05.DecryptString(857168962, 678387185, 1792853933);
			// 
			// labelTekst25
			// 
			labelTekst25.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst25, StringDecoder05.DecryptString(1596908708, 678387171, 1792853937));
			labelTekst25.Name = StringDecoder05.DecryptString(560823778, 678387093, 1792853937);
			// 
			// labelTekst26
			// 
			labelTekst26.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst26, StringDecoder05.DecryptString(1155170184, 678387079, 1792853937));
			labelTekst26.Name = StringDecoder05.DecryptString(465441300, 678387129, 1792853937);
			// 
			// labelTekst27
			// 
			labelTekst27.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst27, StringDecoder05.DecryptString(890368896, 678387111, 1792853933));
			labelTekst27.Name = StringDecoder05.DecryptString(2069941205, 678387029, 1792853933);
			// 
			// labelTekst28
			// 
			labelTekst28.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst28, StringDecoder05.DecryptString(1410910446, 678387015, 1792853937));
			labelTekst28.Name = StringDecoder05.DecryptString(2084646956, 678387065, 1792853937);
			// 
			// labelTekst29
			// 
			labelTekst29.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst29, StringDecoder05.DecryptString(1472357495, 678387051, 1792853937));
			labelTekst29.Name = StringDecoder05.DecryptString(731005635, 678386973, 1792853937);
			// 
			// labelTekst30
			// 
			labelTekst30.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst30, StringDecoder05.DecryptString(780681716, 678386955, 1792853933));
			labelTekst30.Name = StringDecoder05.DecryptString(1730196056, 678387001, 1792853933);
			// 
			// labelTekst31
			// 
			labelTekst31.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst31, StringDecoder05.DecryptString(492816888, 678386987, 1792853937));
			labelTekst31.Name = StringDecoder05.DecryptString(296150214, 678380253, 1792853937);
			// 
			// labelTekst32
			// 
			labelTekst32.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst32, StringDecoder05.DecryptString(173445466, 678380239, 1792853937));
			labelTekst32.Name = StringDecoder05.DecryptString(1937603586, 678380225, 1792853937);
			// 
			// labelTekst33
			// 
			labelTekst33.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst33, StringDecoder05.DecryptString(1448548529, 678380271, 1792853933));
			labelTekst33.Name = StringDecoder05.DecryptString(1438731359, 678380189, 1792853933);
			// 
			// labelTekst34
			// 
			labelTekst34.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst34, StringDecoder05.DecryptString(471438545, 678380175, 1792853937));
			labelTekst34.Name = StringDecoder05.DecryptString(585340785, 678380161, 1792853937);
			// 
			// labelTekst35
			// 
			labelTekst35.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst35, StringDecoder05.DecryptString(1668591889, 678380211, 1792853937));
			labelTekst35.Name = StringDecoder05.DecryptString(731547876, 678380197, 1792853937);
			// 
			// labelTekst36
			// 
			labelTekst36.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst36, StringDecoder05.DecryptString(413532851, 678380115, 1792853933));
			labelTekst36.Name = StringDecoder05.DecryptString(2082236750, 678380097, 1792853933);
			// 
			// labelTekst37
			// 
			labelTekst37.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst37, StringDecoder05.DecryptString(677588797, 678380147, 1792853937));
			labelTekst37.Name = StringDecoder05.DecryptString(1628967761, 678380133, 1792853937);
			// 
			// labelTekst38
			// 
			labelTekst38.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst38, StringDecoder05.DecryptString(1165261899, 678380055, 1792853937));
			labelTekst38.Name = StringDecoder05.DecryptString(778427366, 678380041, 1792853937);
			// 
			// labelTekst39
			// 
			labelTekst39.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst39, StringDecoder05.DecryptString(33240144, 678380087, 1792853933));
			labelTekst39.Name = StringDecoder05.DecryptString(1554882238, 678380069, 1792853933);
			// 
			// labelTekst40
			// 
			labelTekst40.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst40, StringDecoder05.DecryptString(1189916963, 678380503, 1792853937));
			labelTekst40.Name = StringDecoder05.DecryptString(469985088, 678380489, 1792853937);
			// 
			// labelTekst41
			// 
			labelTekst41.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst41, StringDecoder05.DecryptString(482405460, 678380539, 1792853937));
			labelTekst41.Name = StringDecoder05.DecryptString(1761990217, 678380525, 1792853937);
			// 
			// labelTekst42
			// 
			labelTekst42.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst42, StringDecoder05.DecryptString(647171460, 678380443, 1792853933));
			labelTekst42.Name = StringDecoder05.DecryptString(1130774354, 678380425, 1792853933);
			// 
			// labelTekst43
			// 
			labelTekst43.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst43, StringDecoder05.DecryptString(985672166, 678380475, 1792853937));
			labelTekst43.Name = StringDecoder05.DecryptString(1358461951, 678380461, 1792853937);
			// 
			// labelTekst44
			// 
			labelTekst44.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst44, StringDecoder05.DecryptString(324014222, 678380383, 1792853937));
			labelTekst44.Name = StringDecoder05.DecryptString(732620254, 678380369, 1792853937);
			// 
			// labelTekst45
			// 
			labelTekst45.ForeColor = Color.Fuchsia;
			resources.ApplyResources(labelTekst45, StringDecoder05.DecryptString(286449750, 678380415, 1792853933));
			labelTekst45.Name = StringDecoder05.DecryptString(1669854378, 678380397, 1792853933);
			// 
			// labelKomunikat
			// 
			resources.ApplyResources(labelKomunikat, StringDecoder05.DecryptString(994231109, 678380317, 1792853935));
			labelKomunikat.ForeColor = Color.Fuchsia;
			labelKomunikat.Name = StringDecoder05.DecryptString(1309453342, 678380301, 1792853935);
			// 
			// splitContainer2
			// 
			resources.ApplyResources(splitContainer2, StringDecoder05.DecryptString(1967166280, 678380329, 1792853915));
			splitContainer2.Name = StringDecoder05.DecryptString(1945826911, 678379717, 1792853915);
			splitContainer2.Panel1.Controls.Add(labelTekstMapa);
			splitContainer2.Panel1.Controls.Add(mapControl);
			splitContainer2.Panel2.Controls.Add(dataGridViewMiejsca);
			// 
			// labelTekstMapa
			// 
			resources.ApplyResources(labelTekstMapa, StringDecoder05.DecryptString(2055693368, 678379765, 1792853935));
			labelTekstMapa.ForeColor = Color.Fuchsia;
			labelTekstMapa.Name = StringDecoder05.DecryptString(422795781, 678379749, 1792853935);
			// 
			// mapControl
			// 
			mapControl.ClickedPoint = null;
			resources.ApplyResources(mapControl, StringDecoder05.DecryptString(1787310551, 678379665, 1792853931));
			mapControl.MapMode = MapControl.enumMapMode.txt;
			mapControl.MapPointsL = null;
			mapControl.Name = StringDecoder05.DecryptString(1685107026, 678379709, 1792853931);
			mapControl.PointSize = 50;
			mapControl.Status0visible = true;
			mapControl.X = 0;
			mapControl.Y = 0;
			mapControl.EmptyClick += new EventHandler(mapControl_EmptyClick);
			mapControl.PointClick += new EventHandler(mapControl_PointClick);
			mapControl.PointDoubleClick += new EventHandler(mapControl_PointDoubleClick);
			// 
			// panel1cache
			// 
			panel1cache.Controls.Add(grafikCampingView);
			panel1cache.Controls.Add(panelGrafikNawigacja);
			resources.ApplyResources(panel1cache, StringDecoder05.DecryptString(1598270960, 678379687, 1792853929));
			panel1cache.Name = StringDecoder05.DecryptString(360404645, 678379601, 1792853929);
			// 
			// grafikCampingView
			// 
			grafikCampingView.ActiveTool = null;
			grafikCampingView.ColumnHeadersHeight = 30;
			resources.ApplyResources(grafikCampingView, StringDecoder05.DecryptString(598069316, 678379643, 1792853929));
			grafikCampingView.Name = StringDecoder05.DecryptString(690143737, 678379621, 1792853929);
			grafikCampingView.Obramowanie = 0;
			grafikCampingView.RowHeadersWidth = 130;
			grafikCampingView.SelectionEnd = new DateTime(0L);
			grafikCampingView.SelectionRow = 0;
			grafikCampingView.SelectionStart = new DateTime(0L);
			grafikCampingView.StartDate = new DateTime(2010, 6, 17, 0, 0, 0, 0);
			grafikCampingView.StylPodzialDni = false;
			grafikCampingView.ZaznzczonyPokoj = false;
			grafikCampingView.DoubleClick += new EventHandler(grafikCampingView_DoubleClick);
			grafikCampingView.MouseMove += new MouseEventHandler(grafikCampingView_MouseMove);
			// 
			// panelGrafikNawigacja
			// 
			panelGrafikNawigacja.BackColor = Color.WhiteSmoke;
			panelGrafikNawigacja.Controls.Add(buttonSzukaj);
			panelGrafikNawigacja.Controls.Add(repeatButtonRokWstecz);
			panelGrafikNawigacja.Controls.Add(repeatButtonMiesiacWstecz);
			panelGrafikNawigacja.Controls.Add(repeatButtonDzienWstecz);
			panelGrafikNawigacja.Controls.Add(repeatButtonRokNaprzod);
			panelGrafikNawigacja.Controls.Add(repeatButtonMiesiacNaprzod);
			panelGrafikNawigacja.Controls.Add(repeatButtonDzienNaprzod);
			panelGrafikNawigacja.Controls.Add(dateTimePickerRok);
			panelGrafikNawigacja.Controls.Add(dateTimePickerMiesiac);
			panelGrafikNawigacja.Controls.Add(dateTimePickerDataGrafik);
			panelGrafikNawigacja.Controls.Add(linkLabelBackx3);
			panelGrafikNawigacja.Controls.Add(labelDni);
			panelGrafikNawigacja.Controls.Add(labelWiersze);
			panelGrafikNawigacja.Controls.Add(hScrollBarDaysScroll);
			panelGrafikNawigacja.Controls.Add(trackBarWiersze);
			panelGrafikNawigacja.Controls.Add(buttonOpcje);
			panelGrafikNawigacja.Controls.Add(buttonDrukuj);
			panelGrafikNawigacja.Controls.Add(labelPrzesuniecie);
			panelGrafikNawigacja.Controls.Add(buttonRezerw);
			panelGrafikNawigacja.Controls.Add(trackBarDni);
			panelGrafikNawigacja.Controls.Add(rectanglerColorControl12);
			panelGrafikNawigacja.Controls.Add(rectanglerColorControl1);
			panelGrafikNawigacja.Controls.Add(rectanglerColorControl2);
			panelGrafikNawigacja.Controls.Add(rectanglerColorControl3);
			panelGrafikNawigacja.Controls.Add(rectanglerColorControl4);
			panelGrafikNawigacja.Controls.Add(rectanglerColorControl5);
			panelGrafikNawigacja.Controls.Add(rectanglerColorControl6);
			panelGrafikNawigacja.Controls.Add(rectanglerColorControl7);
			panelGrafikNawigacja.Controls.Add(rectanglerColorControl8);
			panelGrafikNawigacja.Controls.Add(rectanglerColorControl9);
			panelGrafikNawigacja.Controls.Add(rectanglerColorControl10);
			panelGrafikNawigacja.Controls.Add(rectanglerColorControl11);
			resources.ApplyResources(panelGrafikNawigacja, StringDecoder05.DecryptString(167874440, 678379545, 1792853939));
			panelGrafikNawigacja.Name = StringDecoder05.DecryptString(399936813, 678379533, 1792853939);
			// 
			// buttonSzukaj
			// 
			resources.ApplyResources(buttonSzukaj, StringDecoder05.DecryptString(318246961, 678379579, 1792853933));
			buttonSzukaj.Name = StringDecoder05.DecryptString(297208947, 678379561, 1792853933);
			buttonSzukaj.UseVisualStyleBackColor = true;
			buttonSzukaj.Click += new EventHandler(buttonSzukaj_Click);
			// 
			// repeatButtonRokWstecz
			// 
			resources.ApplyResources(repeatButtonRokWstecz, StringDecoder05.DecryptString(1518596375, 678379993, 1792853935));
			repeatButtonRokWstecz.InitialDelay = 500;
			repeatButtonRokWstecz.Name = StringDecoder05.DecryptString(912092946, 678379977, 1792853935);
			repeatButtonRokWstecz.RepeatDelay = 100;
			repeatButtonRokWstecz.UseVisualStyleBackColor = true;
			repeatButtonRokWstecz.Click += new EventHandler(repeatButtonRokWstecz_Click);
			// 
			// repeatButtonMiesiacWstecz
			// 
			resources.ApplyResources(repeatButtonMiesiacWstecz, StringDecoder05.DecryptString(891704496, 678380023, 1792853933));
			repeatButtonMiesiacWstecz.InitialDelay = 500;
			repeatButtonMiesiacWstecz.Name = StringDecoder05.DecryptString(1460032576, 678380005, 1792853933);
			repeatButtonMiesiacWstecz.RepeatDelay = 100;
			repeatButtonMiesiacWstecz.UseVisualStyleBackColor = true;
			repeatButtonMiesiacWstecz.Click += new EventHandler(repeatButtonMiesiacWstecz_Click);
			// 
			// repeatButtonDzienWstecz
			// 
			resources.ApplyResources(repeatButtonDzienWstecz, StringDecoder05.DecryptString(1912439259, 678379923, 1792853933));
			repeatButtonDzienWstecz.InitialDelay = 500;
			repeatButtonDzienWstecz.Name = StringDecoder05.DecryptString(1631177912, 678379905, 1792853933);
			repeatButtonDzienWstecz.RepeatDelay = 100;
			repeatButtonDzienWstecz.UseVisualStyleBackColor = true;
			repeatButtonDzienWstecz.Click += new EventHandler(repeatButtonDzienWstecz_Click);
			// 
			// repeatButtonRokNaprzod
			// 
			resources.ApplyResources(repeatButtonRokNaprzod, StringDecoder05.DecryptString(193694686, 678379953, 1792853935));
			repeatButtonRokNaprzod.InitialDelay = 500;
			repeatButtonRokNaprzod.Name = StringDecoder05.DecryptString(904165441, 678379937, 1792853935);
			repeatButtonRokNaprzod.RepeatDelay = 100;
			repeatButtonRokNaprzod.UseVisualStyleBackColor = true;
			repeatButtonRokNaprzod.Click += new EventHandler(repeatButtonRokNaprzod_Click);
			// 
			// repeatButtonMiesiacNaprzod
			// 
			resources.ApplyResources(repeatButtonMiesiacNaprzod, StringDecoder05.DecryptString(1228279220, 678379855, 1792853933));
			repeatButtonMiesiacNaprzod.InitialDelay = 500;
			repeatButtonMiesiacNaprzod.Name = StringDecoder05.DecryptString(1774962996, 678379901, 1792853933);
			repeatButtonMiesiacNaprzod.RepeatDelay = 100;
			repeatButtonMiesiacNaprzod.UseVisualStyleBackColor = true;
			repeatButtonMiesiacNaprzod.Click += new EventHandler(repeatButtonMiesiacNaprzod_Click);
			// 
			// repeatButtonDzienNaprzod
			// 
			repeatButtonDzienNaprzod.AutoEllipsis = true;
			resources.ApplyResources(repeatButtonDzienNaprzod, StringDecoder05.DecryptString(416209871, 678379883, 1792853933));
			repeatButtonDzienNaprzod.InitialDelay = 500;
			repeatButtonDzienNaprzod.Name = StringDecoder05.DecryptString(113913390, 678379801, 1792853933);
			repeatButtonDzienNaprzod.RepeatDelay = 100;
			repeatButtonDzienNaprzod.UseVisualStyleBackColor = true;
			repeatButtonDzienNaprzod.Click += new EventHandler(repeatButtonDzienNaprzod_Click);
			// 
			// dateTimePickerRok
			// 
			resources.ApplyResources(dateTimePickerRok, StringDecoder05.DecryptString(1239059025, 678379787, 1792853937));
			dateTimePickerRok.Format = DateTimePickerFormat.Custom;
			dateTimePickerRok.Name = StringDecoder05.DecryptString(126755238, 678379837, 1792853937);
			dateTimePickerRok.ValueChanged += new EventHandler(dateTimePickerRok_ValueChanged);
			// 
			// dateTimePickerMiesiac
			// 
			resources.ApplyResources(dateTimePickerMiesiac, StringDecoder05.DecryptString(1498496512, 678379825, 1792853939));
			dateTimePickerMiesiac.Format = DateTimePickerFormat.Custom;
			dateTimePickerMiesiac.Name = StringDecoder05.DecryptString(1370144793, 678379813, 1792853939);
			dateTimePickerMiesiac.ValueChanged += new EventHandler(dateTimePickerMiesiac_ValueChanged);
			// 
			// dateTimePickerDataGrafik
			// 
			resources.ApplyResources(dateTimePickerDataGrafik, StringDecoder05.DecryptString(2050620526, 678381269, 1792853935));
			dateTimePickerDataGrafik.Format = DateTimePickerFormat.Custom;
			dateTimePickerDataGrafik.Name = StringDecoder05.DecryptString(526493086, 678381253, 1792853935);
			dateTimePickerDataGrafik.ValueChanged += new EventHandler(dateTimePickerDataGrafik_ValueChanged);
			// 
			// linkLabelBackx3
			// 
			resources.ApplyResources(linkLabelBackx3, StringDecoder05.DecryptString(1363456277, 678381285, 1792853919));
			linkLabelBackx3.BackColor = Color.WhiteSmoke;
			linkLabelBackx3.ForeColor = Color.Blue;
			linkLabelBackx3.LinkColor = Color.Blue;
			linkLabelBackx3.Name = StringDecoder05.DecryptString(495697888, 678381189, 1792853919);
			linkLabelBackx3.TabStop = true;
			linkLabelBackx3.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelBackx3_LinkClicked);
			// 
			// labelDni
			// 
			resources.ApplyResources(labelDni, StringDecoder05.DecryptString(2142769853, 678381241, 1792853939));
			labelDni.BackColor = Color.WhiteSmoke;
			labelDni.Name = StringDecoder05.DecryptString(354125137, 678381229, 1792853939);
			// 
			// labelWiersze
			// 
			resources.ApplyResources(labelWiersze, StringDecoder05.DecryptString(155379552, 678381217, 1792853939));
			labelWiersze.BackColor = Color.WhiteSmoke;
			labelWiersze.Name = StringDecoder05.DecryptString(1753689599, 678381141, 1792853939);
			// 
			// hScrollBarDaysScroll
			// 
			resources.ApplyResources(hScrollBarDaysScroll, StringDecoder05.DecryptString(395348779, 678381183, 1792853929));
			hScrollBarDaysScroll.Name = StringDecoder05.DecryptString(1640780079, 678381161, 1792853929);
			hScrollBarDaysScroll.ValueChanged += new EventHandler(hScrollBarDaysScroll_ValueChanged);
			// 
			// trackBarWiersze
			// 
			resources.ApplyResources(trackBarWiersze, StringDecoder05.DecryptString(804439675, 678381079, 1792853933));
			trackBarWiersze.BackColor = Color.WhiteSmoke;
			trackBarWiersze.Maximum = 80;
			trackBarWiersze.Minimum = 5;
			trackBarWiersze.Name = StringDecoder05.DecryptString(1619239421, 678381061, 1792853933);
			trackBarWiersze.Value = 28;
			trackBarWiersze.Scroll += new EventHandler(trackBarWiersze_Scroll);
			// 
			// buttonOpcje
			// 
			resources.ApplyResources(buttonOpcje, StringDecoder05.DecryptString(538723461, 678381105, 1792853931));
			buttonOpcje.Name = StringDecoder05.DecryptString(2011403532, 678381533, 1792853931);
			buttonOpcje.UseVisualStyleBackColor = true;
			// 
			// buttonDrukuj
			// 
			resources.ApplyResources(buttonDrukuj, StringDecoder05.DecryptString(1625556098, 678381515, 1792853933));
			buttonDrukuj.Image = Properties.Resources.button_print;
			buttonDrukuj.Name = StringDecoder05.DecryptString(1366641751, 678381561, 1792853933);
			buttonDrukuj.Tag = StringDecoder05.DecryptString(2017837692, 678381561, 1792853951);
			buttonDrukuj.UseVisualStyleBackColor = true;
			// 
			// labelPrzesuniecie
			// 
			resources.ApplyResources(labelPrzesuniecie, StringDecoder05.DecryptString(313941812, 678381537, 1792853927));
			labelPrzesuniecie.Name = StringDecoder05.DecryptString(1184039073, 678381449, 1792853927);
			// 
			// buttonRezerw
			// 
			resources.ApplyResources(buttonRezerw, StringDecoder05.DecryptString(1520348050, 678381487, 1792853925));
			buttonRezerw.Image = Properties.Resources._checked;
			buttonRezerw.Name = StringDecoder05.DecryptString(1801995003, 678381397, 1792853925);
			buttonRezerw.Tag = StringDecoder05.DecryptString(2099739072, 678381397, 1792853951);
			buttonRezerw.UseVisualStyleBackColor = true;
			buttonRezerw.Click += new EventHandler(buttonRezerw_Click);
			// 
			// trackBarDni
			// 
			resources.ApplyResources(trackBarDni, StringDecoder05.DecryptString(287061317, 678381379, 1792853933));
			trackBarDni.BackColor = Color.WhiteSmoke;
			trackBarDni.Maximum = 60;
			trackBarDni.Minimum = 7;
			trackBarDni.Name = StringDecoder05.DecryptString(2058492254, 678381425, 1792853933);
			trackBarDni.Value = 14;
			trackBarDni.Scroll += new EventHandler(trackBarDni_Scroll);
			// 
			// rectanglerColorControl12
			// 
			resources.ApplyResources(rectanglerColorControl12, StringDecoder05.DecryptString(2107885314, 678381411, 1792853937));
			rectanglerColorControl12.BackColor = Color.WhiteSmoke;
			rectanglerColorControl12.CienieRezerw = true;
			rectanglerColorControl12.Fill3DColor = Color.Black;
			rectanglerColorControl12.Name = StringDecoder05.DecryptString(1125386506, 678381333, 1792853937);
			rectanglerColorControl12.OstreRezerw = true;
			rectanglerColorControl12.Skos = 20;
			// 
			// rectanglerColorControl1
			// 
			resources.ApplyResources(rectanglerColorControl1, StringDecoder05.DecryptString(1994985644, 678381319, 1792853937));
			rectanglerColorControl1.BackColor = Color.WhiteSmoke;
			rectanglerColorControl1.CienieRezerw = true;
			rectanglerColorControl1.Fill3DColor = Color.Yellow;
			rectanglerColorControl1.Name = StringDecoder05.DecryptString(369025181, 678381369, 1792853937);
			rectanglerColorControl1.OstreRezerw = true;
			rectanglerColorControl1.Skos = 20;
			// 
			// rectanglerColorControl2
			// 
			resources.ApplyResources(rectanglerColorControl2, StringDecoder05.DecryptString(330294017, 678381355, 1792853937));
			rectanglerColorControl2.BackColor = Color.WhiteSmoke;
			rectanglerColorControl2.CienieRezerw = true;
			rectanglerColorControl2.Fill3DColor = Color.Aqua;
			rectanglerColorControl2.Name = StringDecoder05.DecryptString(271852031, 678380765, 1792853937);
			rectanglerColorControl2.OstreRezerw = true;
			rectanglerColorControl2.Skos = 20;
			// 
			// rectanglerColorControl3
			// 
			resources.ApplyResources(rectanglerColorControl3, StringDecoder05.DecryptString(1948807038, 678380751, 1792853937));
			rectanglerColorControl3.BackColor = Color.WhiteSmoke;
			rectanglerColorControl3.CienieRezerw = true;
			rectanglerColorControl3.Fill3DColor = Color.Lime;
			rectanglerColorControl3.Name = StringDecoder05.DecryptString(489230184, 678380737, 1792853937);
			rectanglerColorControl3.OstreRezerw = true;
			rectanglerColorControl3.Skos = 20;
			// 
			// rectanglerColorControl4
			// 
			resources.ApplyResources(rectanglerColorControl4, StringDecoder05.DecryptString(1679004582, 678380787, 1792853937));
			rectanglerColorControl4.BackColor = Color.WhiteSmoke;
			rectanglerColorControl4.CienieRezerw = true;
			rectanglerColorControl4.Fill3DColor = Color.Green;
			rectanglerColorControl4.Name = StringDecoder05.DecryptString(1974383053, 678380773, 1792853937);
			rectanglerColorControl4.OstreRezerw = true;
			rectanglerColorControl4.Skos = 20;
			// 
			// rectanglerColorControl5
			// 
			resources.ApplyResources(rectanglerColorControl5, StringDecoder05.DecryptString(255455754, 678380695, 1792853937));
			rectanglerColorControl5.BackColor = Color.WhiteSmoke;
			rectanglerColorControl5.CienieRezerw = true;
			rectanglerColorControl5.Fill3DColor = Color.Purple;
			rectanglerColorControl5.Name = StringDecoder05.DecryptString(487665423, 678380681, 1792853937);
			rectanglerColorControl5.OstreRezerw = true;
			rectanglerColorControl5.Skos = 20;
			// 
			// rectanglerColorControl6
			// 
			resources.ApplyResources(rectanglerColorControl6, StringDecoder05.DecryptString(1463252608, 678380731, 1792853937));
			rectanglerColorControl6.BackColor = Color.WhiteSmoke;
			rectanglerColorControl6.CienieRezerw = true;
			rectanglerColorControl6.Fill3DColor = Color.FromArgb(0, 0, 192);
			rectanglerColorControl6.Name = StringDecoder05.DecryptString(2099871665, 678380717, 1792853937);
			rectanglerColorControl6.OstreRezerw = true;
			rectanglerColorControl6.Skos = 20;
			// 
			// rectanglerColorControl7
			// 
			resources.ApplyResources(rectanglerColorControl7, StringDecoder05.DecryptString(307413163, 678380639, 1792853937));
			rectanglerColorControl7.BackColor = Color.WhiteSmoke;
			rectanglerColorControl7.CienieRezerw = true;
			rectanglerColorControl7.Fill3DColor = Color.FromArgb(192, 192, 255);
			rectanglerColorControl7.Name = StringDecoder05.DecryptString(856399541, 678380625, 1792853937);
			rectanglerColorControl7.OstreRezerw = true;
			rectanglerColorControl7.Skos = 20;
			// 
			// rectanglerColorControl8
			// 
			resources.ApplyResources(rectanglerColorControl8, StringDecoder05.DecryptString(1656799136, 678380611, 1792853937));
			rectanglerColorControl8.BackColor = Color.WhiteSmoke;
			rectanglerColorControl8.CienieRezerw = true;
			rectanglerColorControl8.Fill3DColor = Color.FromArgb(255, 128, 0);
			rectanglerColorControl8.Name = StringDecoder05.DecryptString(247149224, 678380661, 1792853937);
			rectanglerColorControl8.OstreRezerw = true;
			rectanglerColorControl8.Skos = 20;
			// 
			// rectanglerColorControl9
			// 
			resources.ApplyResources(rectanglerColorControl9, StringDecoder05.DecryptString(575809797, 678380647, 1792853937));
			rectanglerColorControl9.BackColor = Color.WhiteSmoke;
			rectanglerColorControl9.CienieRezerw = true;
			rectanglerColorControl9.Fill3DColor = Color.Red;
			rectanglerColorControl9.Name = StringDecoder05.DecryptString(1894076956, 678380569, 1792853937);
			rectanglerColorControl9.OstreRezerw = true;
			rectanglerColorControl9.Skos = 20;
			// 
			// rectanglerColorControl10
			// 
			resources.ApplyResources(rectanglerColorControl10, StringDecoder05.DecryptString(1304903963, 678380555, 1792853937));
			rectanglerColorControl10.BackColor = Color.WhiteSmoke;
			rectanglerColorControl10.CienieRezerw = true;
			rectanglerColorControl10.Fill3DColor = Color.Gray;
			rectanglerColorControl10.Name = StringDecoder05.DecryptString(390264797, 678380605, 1792853937);
			rectanglerColorControl10.OstreRezerw = true;
			rectanglerColorControl10.Skos = 20;
			// 
			// rectanglerColorControl11
			// 
			resources.ApplyResources(rectanglerColorControl11, StringDecoder05.DecryptString(1726344783, 678380591, 1792853937));
			rectanglerColorControl11.BackColor = Color.WhiteSmoke;
			rectanglerColorControl11.CienieRezerw = true;
			rectanglerColorControl11.Fill3DColor = Color.Red;
			rectanglerColorControl11.Name = StringDecoder05.DecryptString(775207269, 678380577, 1792853937);
			rectanglerColorControl11.OstreRezerw = true;
			rectanglerColorControl11.Skos = 20;
			// 
			// linkLabelUsun
			// 
			resources.ApplyResources(linkLabelUsun, StringDecoder05.DecryptString(1843222229, 678381013, 1792853939));
			linkLabelUsun.LinkColor = Color.CornflowerBlue;
			linkLabelUsun.Name = StringDecoder05.DecryptString(444670924, 678381001, 1792853939);
			linkLabelUsun.TabStop = true;
			linkLabelUsun.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelUsun_LinkClicked);
			// 
			// labelInfo
			// 
			resources.ApplyResources(labelInfo, StringDecoder05.DecryptString(149678889, 678381047, 1792853933));
			labelInfo.ForeColor = Color.Black;
			labelInfo.Name = StringDecoder05.DecryptString(740269772, 678381029, 1792853933);
			// 
			// labelTytul
			// 
			resources.ApplyResources(labelTytul, StringDecoder05.DecryptString(852284434, 678380949, 1792853935));
			labelTytul.ForeColor = Color.CornflowerBlue;
			labelTytul.Name = StringDecoder05.DecryptString(794310315, 678380933, 1792853935);
			// 
			// panel1
			// 
			panel1.BackColor = Color.WhiteSmoke;
			panel1.Controls.Add(linkLabelPokazWszystko);
			panel1.Controls.Add(linkLabelSzukaj);
			panel1.Controls.Add(panelNawigacja);
			panel1.Controls.Add(checkBoxStatus0);
			panel1.Controls.Add(groupBoxOkres);
			panel1.Controls.Add(groupBoxOpis);
			panel1.Controls.Add(groupBoxWidok);
			panel1.Controls.Add(pictureBoxLogo);
			panel1.Controls.Add(pictureBoxPomoc);
			panel1.Controls.Add(textBoxWhere);
			panel1.Controls.Add(labelInfo);
			panel1.Controls.Add(labelTytul);
			panel1.Controls.Add(labelWhere);
			resources.ApplyResources(panel1, StringDecoder05.DecryptString(896278251, 678380985, 1792853939));
			panel1.Name = StringDecoder05.DecryptString(458115957, 678380973, 1792853939);
			// 
			// linkLabelPokazWszystko
			// 
			resources.ApplyResources(linkLabelPokazWszystko, StringDecoder05.DecryptString(175008169, 678380887, 1792853929));
			linkLabelPokazWszystko.Name = StringDecoder05.DecryptString(375426202, 678380865, 1792853929);
			linkLabelPokazWszystko.TabStop = true;
			linkLabelPokazWszystko.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelPokazWszystko_LinkClicked);
			// 
			// linkLabelSzukaj
			// 
			resources.ApplyResources(linkLabelSzukaj, StringDecoder05.DecryptString(1758040725, 678380909, 1792853931));
			linkLabelSzukaj.Name = StringDecoder05.DecryptString(1676050020, 678380825, 1792853931);
			linkLabelSzukaj.TabStop = true;
			linkLabelSzukaj.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelSzukaj_LinkClicked);
			// 
			// panelNawigacja
			// 
			panelNawigacja.Controls.Add(linkLabelDodaj);
			panelNawigacja.Controls.Add(linkLabelUsun);
			panelNawigacja.Controls.Add(linkLabelEdytuj);
			panelNawigacja.Controls.Add(pictureBoxDodaj);
			panelNawigacja.Controls.Add(pictureBoxEdytuj);
			panelNawigacja.Controls.Add(pictureBoxUsun);
			resources.ApplyResources(panelNawigacja, StringDecoder05.DecryptString(909819658, 678380857, 1792853919));
			panelNawigacja.Name = StringDecoder05.DecryptString(440285701, 678382297, 1792853919);
			// 
			// checkBoxStatus0
			// 
			resources.ApplyResources(checkBoxStatus0, StringDecoder05.DecryptString(156760996, 678382333, 1792853923));
			checkBoxStatus0.ForeColor = Color.Black;
			checkBoxStatus0.Name = StringDecoder05.DecryptString(735992108, 678382305, 1792853923);
			checkBoxStatus0.UseVisualStyleBackColor = true;
			checkBoxStatus0.CheckedChanged += new EventHandler(checkBoxStatus0_CheckedChanged);
			// 
			// groupBoxOkres
			// 
			groupBoxOkres.Controls.Add(labelPokaz);
			groupBoxOkres.Controls.Add(radioButtonRok);
			groupBoxOkres.Controls.Add(numericUpDownRok);
			groupBoxOkres.Controls.Add(radioButtonOkres);
			groupBoxOkres.Controls.Add(dateTimePickerDo);
			groupBoxOkres.Controls.Add(dateTimePickerOd);
			groupBoxOkres.Controls.Add(radioButtonData);
			resources.ApplyResources(groupBoxOkres, StringDecoder05.DecryptString(1088292936, 678382229, 1792853939));
			groupBoxOkres.Name = StringDecoder05.DecryptString(195996819, 678382217, 1792853939);
			groupBoxOkres.TabStop = false;
			// 
			// labelPokaz
			// 
			resources.ApplyResources(labelPokaz, StringDecoder05.DecryptString(1777941726, 678382265, 1792853935));
			labelPokaz.Name = StringDecoder05.DecryptString(955174865, 678382249, 1792853935);
			// 
			// radioButtonRok
			// 
			resources.ApplyResources(radioButtonRok, StringDecoder05.DecryptString(872655734, 678382175, 1792853941));
			radioButtonRok.Name = StringDecoder05.DecryptString(2091841108, 678382165, 1792853941);
			radioButtonRok.UseVisualStyleBackColor = true;
			radioButtonRok.CheckedChanged += new EventHandler(radioButtonOkres_CheckedChanged);
			// 
			// numericUpDownRok
			// 
			resources.ApplyResources(numericUpDownRok, StringDecoder05.DecryptString(1575160615, 678382153, 1792853939));
			numericUpDownRok.Maximum = new decimal(new int[] { 2999, 0, 0, 0 });
			numericUpDownRok.Minimum = new decimal(new int[] { 2010, 0, 0, 0 });
			numericUpDownRok.Name = StringDecoder05.DecryptString(323244714, 678382205, 1792853939);
			numericUpDownRok.Value = new decimal(new int[] { 2010, 0, 0, 0 });
			numericUpDownRok.ValueChanged += new EventHandler(okres_ValueChanged);
			// 
			// radioButtonOkres
			// 
			resources.ApplyResources(radioButtonOkres, StringDecoder05.DecryptString(1354322180, 678382189, 1792853935));
			radioButtonOkres.Name = StringDecoder05.DecryptString(1800106423, 678382109, 1792853935);
			radioButtonOkres.UseVisualStyleBackColor = true;
			radioButtonOkres.CheckedChanged += new EventHandler(radioButtonOkres_CheckedChanged);
			// 
			// dateTimePickerDo
			// 
			resources.ApplyResources(dateTimePickerDo, StringDecoder05.DecryptString(465716538, 678382091, 1792853933));
			dateTimePickerDo.Name = StringDecoder05.DecryptString(249677027, 678382137, 1792853933);
			dateTimePickerDo.ValueChanged += new EventHandler(okres_ValueChanged);
			// 
			// dateTimePickerOd
			// 
			resources.ApplyResources(dateTimePickerOd, StringDecoder05.DecryptString(1721378873, 678382119, 1792853933));
			dateTimePickerOd.Name = StringDecoder05.DecryptString(228015090, 678382549, 1792853933);
			dateTimePickerOd.ValueChanged += new EventHandler(okres_ValueChanged);
			// 
			// radioButtonData
			// 
			resources.ApplyResources(radioButtonData, StringDecoder05.DecryptString(1661862644, 678382533, 1792853935));
			radioButtonData.Name = StringDecoder05.DecryptString(1954610836, 678382581, 1792853935);
			radioButtonData.UseVisualStyleBackColor = true;
			radioButtonData.CheckedChanged += new EventHandler(radioButtonOkres_CheckedChanged);
			// 
			// groupBoxOpis
			// 
			groupBoxOpis.Controls.Add(labelOpis);
			groupBoxOpis.ForeColor = Color.Blue;
			resources.ApplyResources(groupBoxOpis, StringDecoder05.DecryptString(1424485491, 678382563, 1792853933));
			groupBoxOpis.Name = StringDecoder05.DecryptString(524235963, 678382481, 1792853933);
			groupBoxOpis.TabStop = false;
			// 
			// labelOpis
			// 
			resources.ApplyResources(labelOpis, StringDecoder05.DecryptString(503416742, 678382465, 1792853935));
			labelOpis.Name = StringDecoder05.DecryptString(183124905, 678382513, 1792853935);
			// 
			// groupBoxWidok
			// 
			groupBoxWidok.Controls.Add(radioButtonLista);
			groupBoxWidok.Controls.Add(radioButtonUslugi);
			groupBoxWidok.Controls.Add(radioButtonZimowanie);
			groupBoxWidok.Controls.Add(radioButtonPrzyczepy);
			groupBoxWidok.Controls.Add(radioButtonSamochody);
			groupBoxWidok.Controls.Add(radioButtonSezon);
			groupBoxWidok.Controls.Add(radioButtonGrafik);
			groupBoxWidok.Controls.Add(radioButtonRezerwacje);
			resources.ApplyResources(groupBoxWidok, StringDecoder05.DecryptString(771745327, 678382431, 1792853933));
			groupBoxWidok.Name = StringDecoder05.DecryptString(655563979, 678382413, 1792853933);
			groupBoxWidok.TabStop = false;
			// 
			// radioButtonLista
			// 
			resources.ApplyResources(radioButtonLista, StringDecoder05.DecryptString(920867071, 678382461, 1792853935));
			radioButtonLista.Name = StringDecoder05.DecryptString(2145397633, 678382445, 1792853935);
			radioButtonLista.TabStop = true;
			radioButtonLista.UseVisualStyleBackColor = true;
			radioButtonLista.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// radioButtonUslugi
			// 
			resources.ApplyResources(radioButtonUslugi, StringDecoder05.DecryptString(480306339, 678382357, 1792853927));
			radioButtonUslugi.Name = StringDecoder05.DecryptString(1431306876, 678382397, 1792853927);
			radioButtonUslugi.TabStop = true;
			radioButtonUslugi.UseVisualStyleBackColor = true;
			radioButtonUslugi.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// radioButtonZimowanie
			// 
			resources.ApplyResources(radioButtonZimowanie, StringDecoder05.DecryptString(1809103463, 678382375, 1792853929));
			radioButtonZimowanie.Name = StringDecoder05.DecryptString(51373732, 678381777, 1792853929);
			radioButtonZimowanie.TabStop = true;
			radioButtonZimowanie.UseVisualStyleBackColor = true;
			radioButtonZimowanie.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// radioButtonPrzyczepy
			// 
			resources.ApplyResources(radioButtonPrzyczepy, StringDecoder05.DecryptString(2124035423, 678381817, 1792853927));
			radioButtonPrzyczepy.Name = StringDecoder05.DecryptString(1424015027, 678381793, 1792853927);
			radioButtonPrzyczepy.TabStop = true;
			radioButtonPrzyczepy.UseVisualStyleBackColor = true;
			radioButtonPrzyczepy.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// radioButtonSamochody
			// 
			resources.ApplyResources(radioButtonSamochody, StringDecoder05.DecryptString(208300905, 678381707, 1792853929));
			radioButtonSamochody.Name = StringDecoder05.DecryptString(1824496094, 678381749, 1792853929);
			radioButtonSamochody.TabStop = true;
			radioButtonSamochody.UseVisualStyleBackColor = true;
			radioButtonSamochody.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// radioButtonSezon
			// 
			resources.ApplyResources(radioButtonSezon, StringDecoder05.DecryptString(800166543, 678381731, 1792853933));
			radioButtonSezon.Name = StringDecoder05.DecryptString(985792067, 678381649, 1792853933);
			radioButtonSezon.TabStop = true;
			radioButtonSezon.UseVisualStyleBackColor = true;
			radioButtonSezon.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// radioButtonGrafik
			// 
			resources.ApplyResources(radioButtonGrafik, StringDecoder05.DecryptString(1818358034, 678381633, 1792853935));
			radioButtonGrafik.Name = StringDecoder05.DecryptString(1593503500, 678381681, 1792853935);
			radioButtonGrafik.TabStop = true;
			radioButtonGrafik.UseVisualStyleBackColor = true;
			radioButtonGrafik.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// radioButtonRezerwacje
			// 
			resources.ApplyResources(radioButtonRezerwacje, StringDecoder05.DecryptString(2113816949, 678381593, 1792853927));
			radioButtonRezerwacje.Name = StringDecoder05.DecryptString(770734015, 678381569, 1792853927);
			radioButtonRezerwacje.TabStop = true;
			radioButtonRezerwacje.UseVisualStyleBackColor = true;
			radioButtonRezerwacje.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// textBoxWhere
			// 
			resources.ApplyResources(textBoxWhere, StringDecoder05.DecryptString(1600080156, 678381609, 1792853927));
			textBoxWhere.Name = StringDecoder05.DecryptString(499806584, 678382033, 1792853927);
			textBoxWhere.TextChanged += new EventHandler(textBoxWhere_TextChanged);
			// 
			// labelWhere
			// 
			resources.ApplyResources(labelWhere, StringDecoder05.DecryptString(931138169, 678382063, 1792853917));
			labelWhere.Name = StringDecoder05.DecryptString(1157527124, 678381965, 1792853917);
			// 
			// MDICamping
			// 
			AcceptButton = buttonRezerw;
			resources.ApplyResources(this, StringDecoder05.DecryptString(1694897819, 678381955, 1792853941));
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(panel2);
			Controls.Add(panel1);
			Name = StringDecoder05.DecryptString(1539604493, 678381999, 1792853931);
			Load += new EventHandler(MDICamping_Load);
			Shown += new EventHandler(MDICamping_Shown);
			((ISupportInitialize)dataGridViewMiejsca).EndInit();
			((ISupportInitialize)pictureBoxUsun).EndInit();
			((ISupportInitialize)pictureBoxEdytuj).EndInit();
			((ISupportInitialize)pictureBoxDodaj).EndInit();
			((ISupportInitialize)pictureBoxLogo).EndInit();
			((ISupportInitialize)errorProvider1).EndInit();
			((ISupportInitialize)pictureBoxPomoc).EndInit();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			panelUsluga.ResumeLayout(false);
			panelUsluga.PerformLayout();
			splitContainer2.Panel1.ResumeLayout(false);
			splitContainer2.Panel1.PerformLayout();
			splitContainer2.Panel2.ResumeLayout(false);
			splitContainer2.ResumeLayout(false);
			panel1cache.ResumeLayout(false);
			panelGrafikNawigacja.ResumeLayout(false);
			panelGrafikNawigacja.PerformLayout();
			((ISupportInitialize)trackBarWiersze).EndInit();
			((ISupportInitialize)trackBarDni).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			panelNawigacja.ResumeLayout(false);
			panelNawigacja.PerformLayout();
			groupBoxOkres.ResumeLayout(false);
			groupBoxOkres.PerformLayout();
			((ISupportInitialize)numericUpDownRok).EndInit();
			groupBoxOpis.ResumeLayout(false);
			groupBoxWidok.ResumeLayout(false);
			groupBoxWidok.PerformLayout();
			ResumeLayout(false);
		}
	}
}
