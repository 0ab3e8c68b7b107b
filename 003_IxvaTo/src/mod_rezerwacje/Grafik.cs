/*
 * Shows hotel room reservations as a grid (grafikView1) with one row per room and one column per
 * day. Odswiez loads reservations for a span of whole months around the visible days into
 * rezerwacjeCache, and grafikView1_ResolveReservations hands the grid only the cached ones that
 * overlap what it asks to paint. Three date pickers copy their dates to each other; only the
 * handler of dateTimePicker1 moves the grid's StartDate and calls Odswiez(false), which reloads
 * only when the view leaves the cached span. Room rows come from pokojeBindingSource in its
 * current order, and GetRow and PokojID convert between room IDs and 1-based grid rows against
 * that order. The isBusy flag stops handlers from reacting while code itself changes bound
 * controls, and Instance keeps a single shared form in aForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KwSql;
using EvneRel;
using System.Drawing;
using System.Data;
using IxvaTo;
using IxvaTo.mod_pokoje;
using IxvaTo.mod_rezerwacje;
using IxvaTo.mod_user;
using System.Data.Common;
using System.Drawing.Printing;
using PrintControl;

namespace IxvaTo.mod_rezerwacje
{
	/// <summary>
	/// Rezerwacje pokojow w stylu grafikowym
	/// </summary>
	public partial class Grafik : Form, IOdswiezMDI
	{

        #region zmienne i obietky globalne

        /// <summary>
        /// Created in the constructor, cleared and refilled by Odswiez, and read on every paint
        /// request by grafikView1_ResolveReservations.
        /// </summary>
        private List<global::EvneRel.Rezerwacja> rezerwacjeCache;
        /// <summary>
        /// Counts the extra months loaded past the month in which the visible range ends: with 0
        /// the cache ends on the last day of that month, with 2 it ends two months later.
        /// </summary>
        private int cacheDays; //okres danych w miesiacach
		/// <summary>
		/// First day of the loaded span, always the 1st of the month before the month of the grid's
		/// StartDate; Odswiez(false) compares the view against it and cacheRangeEnd.
		/// </summary>
		private DateTime cacheRangeStart;
		private DateTime cacheRangeEnd;
		/// <summary>
		/// Set around code that changes the location binding or the scroll bar, so
		/// cmbPokoje_SelectedIndexChanged, hScrollBar1_ValueChanged and
		/// dateTimePicker1_ValueChanged return early instead of reloading.
		/// </summary>
		private bool isBusy; //informuje czy metoda odswiez nie zostanie ponownie wywolana w odpowiedzi na zdarzenie StartDateChanged.
        /// <summary>
        /// Passed unchanged to CRezerwacja.RezKolor for every reservation when its fill colour is
        /// worked out.
        /// </summary>
        private bool kolorujRezerwacje;

        private System.Data.DataTable pokojeDT;
        /// <summary>
        /// Created in the constructor inside the components container, so it is disposed with the
        /// form; it feeds the location list in cmbPokoje.
        /// </summary>
        private BindingSource lokalizacjeBindingSource;
        /// <summary>
        /// Holds the print job built by the last print or print preview; each of them replaces it
        /// with a new one.
        /// </summary>
        private ControlPrint p;
        /// <summary>
        /// When false, the next scroll bar change does not move the date; hScrollBar1_ValueChanged
        /// sets it true again after each change.
        /// </summary>
        private bool czyPrzesuwac = false;
        /// <summary>
        /// Scroll bar value at which the date was last moved; the next change moves the date by the
        /// difference from it.
        /// </summary>
        private int przesunCelu;

		/// <summary>
		/// The shared instance returned by Instance; the Dispose override sets it back to null.
		/// </summary>
		public static Grafik aForm;

        /// <summary>
        /// ID of the reservation under the mouse pointer, set by grafikView1_MouseMove and 0 over
        /// empty cells; a double click opens this reservation.
        /// </summary>
        int rezID = 0;
        // Etykiety z tekstami tytułu i opisu rezerwacji; teksty z zasobów formatki pod ich nazwami, jak label11-label15 (konstruktor).
        private Label textKlientRG = new Label(), textZawierajacaRG = new Label(), textDzialchlebowyRG = new Label(), textDzialchlebowy2 = new Label(),
            textAdresRG = new Label(), textUwagiRG = new Label(), labelRY = new Label(), labelOD = new Label(), labelDO = new Label(), labelDNI = new Label(), labelWiadomośćRG = new Label();

        #endregion

        /// <summary>
        /// Builds the location list for cmbPokoje, selects the choice for all locations, loads the
        /// room rows and resets the scroll bar.
        /// </summary>
        private void grafikForm_Load(object sender, EventArgs e)
		{
            // Reads locations that have rooms, joined through the room's LocId, keeping only rooms
            // whose Dlel column is 'N'.
            DataTable pokojeswDT = DataBase.Basic.ExecuteDataTable("SELECT kw_lokalizacje.[ID],[Nazwa],kw_lokalizacje.[HotelID] FROM [kw_lokalizacje], [kw_pokoje] where [kw_pokoje].[LocId] = [kw_lokalizacje].[ID] and [Dlel] = 'N'");
            
            // An extra row with ID 0 and the label18 text is added, for the choice that is
            // not tied to one location. It carries the current hotel, which the filter below keeps.
            pokojeswDT.Rows.Add(0, label18.Text, CDaneObiektu.HotelID);

            // The extra row must already be in the table here so that the filter and sort below
            // include it.
            lokalizacjeBindingSource.DataSource = pokojeswDT;
            
            // Only rows of the current hotel stay visible; the extra row passes because it was
            // given CDaneObiektu.HotelID.
            lokalizacjeBindingSource.Filter = "HotelID = " + CDaneObiektu.HotelID;
            lokalizacjeBindingSource.Sort = "Nazwa";
            
            cmbPokoje.DataSource = lokalizacjeBindingSource;
            cmbPokoje.DisplayMember = "nazwa";
            cmbPokoje.ValueMember = "ID";

          
            // Selects the extra row with ID 0, so LadujPokoje takes the branch that does not limit
            // rooms to a single location.
            cmbPokoje.SelectedValue = 0;


            // Run before LadujPokoje, which reads CPokoje.GetDataTableLic; the same pair is called
            // again after a room's quality is changed from the context menu.
            CPokoje.GetDataTableL();
            
            LadujPokoje();

            // hScrollBar1_ValueChanged treats -30 and 30 as the ends of the bar and bounces the
            // value back one step from them, so the bar always leaves room to move both ways.
            hScrollBar1.Minimum = -30;
            hScrollBar1.Maximum = 39;
            hScrollBar1.Value = 0;
            // Value 0 is the centre; with czyPrzesuwac false, the first change after loading only
            // arms the bar and does not move the date.
            czyPrzesuwac = false;

            // Shows the grid's current day-divider style; checkBox1_CheckedChanged then copies any
            // change to both the grid and the settings.
            checkBox1.Checked = grafikView1.StylPodzialDni;
		}

        /// <summary>
        /// Wczytuje pokoje do grafiku wedlug wybranej lokalizacji.
        /// </summary>
        private void LadujPokoje()
        {
            // Does nothing when the table is null or has no rows, so the grid keeps the rooms it
            // had.
            DataTable pokojeLic = CPokoje.GetDataTableLic;
            if (pokojeLic != null && pokojeLic.Rows.Count > 0)
            {
                pokojeBindingSource.DataSource = pokojeLic;
                if (cmbPokoje.SelectedValue != null && (int)cmbPokoje.SelectedValue != 0)
                {
                    pokojeBindingSource.Filter = string.Format("", CDaneObiektu.HotelID, (int)cmbPokoje.SelectedValue);
                }
                else
                {
                    pokojeBindingSource.Filter = string.Format("", CDaneObiektu.HotelID);
                }
                // All rooms are removed and then added again in binding order; GetRow and PokojID
                // count rows in this same order, so they must not be used against a different
                // filter.
                grafikView1.PokojeClear();
                int typ;
                foreach (DataRowView r in pokojeBindingSource)
                {
                    typ = Convert.ToByte(r[""]) + 2 * Convert.ToByte(r[""]);
                    grafikView1.EnterNewRoom(r[""].ToString(), (byte)typ, Convert.ToByte(r[""]), Convert.ToByte(r[""]));
                }
                // SetColorRezerw ends with Odswiez(true), so every room reload also reloads the
                // reservations and gives them row numbers that match the new room order.
                SetColorRezerw();
            }
        }

        /// <summary>
        /// Switches the border style to Fixed3D and straight back after the form is first shown, so
        /// the form ends up Sizable after passing through a style change.
        /// </summary>
        private void RezerwacjeForm_Shown(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.FormBorderStyle = FormBorderStyle.Sizable;
        }

        /// <summary>
        /// Forces a reload and a repaint; any exception is swallowed and shown to the caller only
        /// as a false return.
        /// </summary>
        public bool TryRefresh()
        {
            try
            {
                Odswiez(true);
                grafikView1.Refresh();
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Resets the location filter to the current hotel and moves to the first location, then
        /// reloads the rooms once.
        /// </summary>
        public void RefreshReservations()
        {
            // isBusy covers the filter change and MoveFirst, so cmbPokoje_SelectedIndexChanged
            // does not reload rooms while the binding is half updated; LadujPokoje runs only after
            // the flag is cleared.
            isBusy = true;
            lokalizacjeBindingSource.Filter = "HotelID = " + CDaneObiektu.HotelID;
            lokalizacjeBindingSource.MoveFirst();
            isBusy = false;
            LadujPokoje();
        }

		/// <summary>Odświeżenie z MDIParent (np. po zmianie hotelu): zawsze wczytuje rezerwacje od nowa.</summary>
		public void Odswiez()
		{
			Odswiez(true);
		}

		/// <summary>
		/// Rebuilds rezerwacjeCache from the database for whole months around the visible days,
		/// unless wymus is false and the view is still inside the cached span.
		/// </summary>
		private void Odswiez(bool wymus)
		{
                // Only a lag of exactly one day is caught; a start-up date two or more days back
                // stays as it is.
                if (Helper.DataUruchomienia.AddDays(1) == System.DateTime.Today)
                {
                    //wieczor i nastepny dzien nowe transakcje
                    Helper.DataUruchomienia = DateTime.Today;
                }
                // Both tests are strict: the reload is skipped only if StartDate is after
                // cacheRangeStart and the last visible day is before cacheRangeEnd. Before the
                // first load both fields hold DateTime.MinValue, so the end test fails and data is
                // loaded.
                if (!wymus && cacheRangeStart < grafikView1.StartDate)
                {
                    //podany okres miesci sie w danych cache
                    if (this.cacheRangeEnd > grafikView1.StartDate.AddDays(grafikView1.DaysToShow))
                    {
                        return;
                    }
                }
                // The list is created only after InitializeComponent in the constructor, so a call
                // that arrives from a control event during that setup returns here without
                // loading.
                if (rezerwacjeCache == null)
                {
                    return;
                }
                // Emptied before the query, so entries from an earlier span never stay beside the
                // new ones.
                rezerwacjeCache.Clear();
                // Example with cacheDays 0: a view starting on the 20th with 14 days ends on the
                // 3rd of the next month; the span becomes the 1st of the month before the start
                // through the last day of the end month.
                DateTime start = grafikView1.StartDate;
                DateTime end = start.AddDays(grafikView1.DaysToShow);
                start = new DateTime(start.Year, start.Month, 1);
                cacheRangeStart = start.AddMonths(-1);
                end = new DateTime(end.Year, end.Month, 1);
                end = end.AddMonths(cacheDays + 1);
                cacheRangeEnd = end.AddDays(-1);
                // The overlap test takes every reservation that starts by the span's end and ends
                // by or after its start, so stays crossing either edge are loaded too.
                string q = "SELECT * FROM vKW_RezerwacjeStand WHERE DataRozpoczecia <= @RangeEnd AND DataZakonczenia >= @RangeStart ";
                KwSql.Command c = new KwSql.Command(q);
                c.AddParameter("@RangeStart", System.Data.SqlDbType.DateTime, this.cacheRangeStart);
                c.AddParameter("@RangeEnd", System.Data.SqlDbType.DateTime, this.cacheRangeEnd);
                DataTable dt = DataBase.Basic.ExecuteDataTable2(c);
                DateTime sysDate = Helper.DataUruchomienia;

                foreach (DataRow row in dt.Rows)
                {
                    int ID = (int)row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.RezerwacjaID];
                    DateTime sday = (DateTime)row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.DataRozpoczecia];
                    DateTime eday = (DateTime)row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.DataZakonczenia];
                    string Title = "";
                    // With a surname, textKlientRG gets the surname and the company; with an empty
                    // surname, the word ANONIMOWY is appended after the format text and only the
                    // company is passed in.
                    if (row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.Nazwisko] != null && row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.Nazwisko].ToString() != "")
                    {
                        Title = string.Format(textKlientRG.Text, row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.Nazwisko].ToString(), row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.Firma].ToString());
                    }
                    else
                    {
                        Title = string.Format(textKlientRG.Text + "ANONIMOWY", row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.Firma].ToString());
                    }

                    // Each optional part of the title is added only when its Settings.Rezerwacje
                    // flag is on, in this order: people count, the Dzial part, address, remarks.
                    if (Settings.Rezerwacje.textOsob)
                    {
                        Title = Title + string.Format(textZawierajacaRG.Text, row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.IloscOsob].ToString(), label11.Text);
                    }
                    // For rows with the Dzial flag, the surname is cut at the first '@'; an '@' at
                    // the very start is kept, because dpIndex must be above 0.
                    if (Convert.ToBoolean(row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.Dzial]))
                    {
                        string nazwisko = row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.Nazwisko].ToString();
                        int dpIndex = nazwisko.IndexOf("@");
                        if (dpIndex > 0)
                        {
                            nazwisko = nazwisko.Remove(dpIndex); // Guest name will be in front of @ char
                        }
                        Title = Title + textDzialchlebowyRG.Text + nazwisko + textDzialchlebowy2.Text;

                    }

                    if (Settings.Rezerwacje.textAdres)
                    {
                        Title += string.Format(textAdresRG.Text, row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.AdresRez].ToString());
                    }
                    if (Settings.Rezerwacje.textUwagi)
                    {
                        Title += string.Format(textUwagiRG.Text, row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.UwagiRez].ToString());
                    }
                    // The amounts and the pay status only feed CRezerwacja.RezKolor here; the two
                    // amounts are read again in the branch for restricted users.
                    decimal RRez = Convert.ToDecimal(row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.RRez]);
                    decimal REin = Convert.ToDecimal(row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.REin]);
                    byte PayStatus = Convert.ToByte(row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.PayStatus]);

                    Rezerwacja rezerwacja = new Rezerwacja(ID);
                    // The base fill colour; it can still be replaced by red further down, or by
                    // grey for restricted users.
                    rezerwacja.Color = CRezerwacja.RezKolor(sday, eday, REin, RRez, PayStatus, kolorujRezerwacje);
 
                    rezerwacja.StartDate = sday;
                    rezerwacja.EndDate = eday;
                    rezerwacja.TextColor = Color.Black;
                    rezerwacja.BorderColor = Color.Black;
 
                    // An empty BordColor column is read as 0, which keeps the black border.
                    int bordecolor = row["BordColor"].ToString() != "" ? Convert.ToInt32(row["BordColor"]) : 0;
                    // A stored colour is used as an ARGB integer; an empty or 0 value keeps the
                    // black border.
                    if (bordecolor != 0 && row["BordColor"].ToString() != "")
                    {
                        rezerwacja.BorderColor = Color.FromArgb((int)row["BordColor"]);
                    }

                    //obrysowanie czerwone dla zablokowanych
                    bool rgzab = Convert.ToBoolean(row["rgtyp"]);
                    // Status "2" replaces any stored border colour: blue when rgtyp is true, red
                    // otherwise.
                    string rgtstatus = row["rStatus"].ToString();
                    if (rgtstatus == "2")
                    {
                        if (rgzab)
                        {
                            rezerwacja.BorderColor = Color.Blue;
                        }
                        else
                        {
                            rezerwacja.BorderColor = Color.Red;
                        }
                    }

                    // A missing RgZrOczi counts as today, which fails the earlier-than-today test,
                    // so only a stored date can trigger the red fill.
                    DateTime rrgZroczi = DateTime.Today;
                    if (row["RgZrOczi"].ToString() != "")
                        rrgZroczi = (DateTime)(row["RgZrOczi"]);
                    // Fill turns red when that date has already passed while the stay itself
                    // starts today or later.
                    if (rrgZroczi < DateTime.Today && sday >= DateTime.Today)
                    {
                        rezerwacja.Color = Color.Red;
                    }

                    // The room's 1-based row among the rooms shown now; 0 when the room is not in
                    // the current filter.
                    rezerwacja.IDRow = GetRow((int)row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.DocelowyPokojID]);

                    //Opis rezerwacji - wyświetlany w tooltipach.
  DateTime rrgTerminRealizacji = (DateTime)row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.RGTerminRealizacji];
                // Plan end plus one day, used as the shown end date and for the day count;
                // rrgWymeldowanie keeps the date without the extra day.
                DateTime rrgPlanPobytDo = ((DateTime)row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.RGPlanPobytDo]).AddDays(1);
                DateTime rrgWymeldowanie = (DateTime)row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.RGPlanPobytDo];

                // Users of type Kelner see a generic title and no tooltip on reservations not in
                // status "2", with grey fills: Gainsboro when PayStatus and REin are 0 and RRez is
                // not 0, Gray otherwise.
                if (IxvaTo.mod_user.UserLoginForm.UserType == "Kelner"
                    && rgtstatus != "2")
                    {
                    rezerwacja.Title = "Rezerwacja";
                    rezerwacja.Opis = "";
                    if (PayStatus == 0 && REin == 0 && REin != RRez) rezerwacja.Color = Color.Gainsboro;
                        else rezerwacja.Color = Color.Gray;

                    }
                    else
                    {
                        rezerwacja.Title = Title;
                        // Counts days from TerminRealizacji to the day after PlanPobytDo; at
                        // midnight times a stay from the 10th with plan end on the 12th gives 13 -
                        // 10 = 3.
                        TimeSpan lezy = rrgPlanPobytDo - rrgTerminRealizacji;
                        string description = label12.Text + row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.RezerwacjaID].ToString()
                            + labelRY.Text + rrgWymeldowanie.ToShortDateString()
                            + labelOD.Text + rrgTerminRealizacji.ToShortDateString()
                            + labelDO.Text + rrgPlanPobytDo.ToShortDateString()
                            + labelDNI.Text + lezy.Days.ToString()
                            + label13.Text + row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.NrRozliczeniowy].ToString();
                        // Group name, online address and message are appended only when their
                        // columns are not empty, in that order.
                        if (row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.GrupaHotelowaID].ToString() != "")
                        {
                            description += label14.Text + row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.NazwaGrupy].ToString();
                        }

                        if (row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.AdresUrlOnline].ToString() != "")
                        {
                            description += label15.Text + row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.AdresUrlOnline].ToString();
                        }
                        if (row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.MsgĄga].ToString() != "")
                        {
                            description += labelWiadomośćRG.Text + row[global::IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E.MsgĄga].ToString();
                        }
                        

                        rezerwacja.Opis = description;
                    }
                    rezerwacjeCache.Add(rezerwacja);

                }
                // Gives the grid keyboard focus after each load.
                grafikView1.Select();
		}

        /// <summary>
        /// Called from the Dispose override; stores the days shown, the row height and the picked
        /// date in Settings, and always returns true.
        /// </summary>
        private bool SerializeSettings()
        {
            Settings.Grafik.Dni = trackBar2.Value;
            Settings.Grafik.Wierszy = trackBar1.Value;
            Settings.Write();
            Settings.Grafik.DataGrafik = dateTimePicker1.Value;
            return true;
        }

        /// <summary>
        /// Counts rows from 1 in binding order; for example the third bound room gives 3, and an ID
        /// that is not bound gives 0.
        /// </summary>
        int GetRow(int pokojID)
        {
            int row = 0;
            foreach (DataRowView r in pokojeBindingSource)
            {
                row++;
                if ((int)r["ID"] == pokojID)
                {
                    return row;
                }
            }
            return 0;
        }
 
        /// <summary>
        /// Reverse of GetRow; it moves pokojeBindingSource.Position as a side effect and reads the
        /// ID of that row.
        /// </summary>
        int PokojID(int row)
        {
            pokojeBindingSource.Position = row - 1;
            DataRowView r = (DataRowView)pokojeBindingSource.Current;

            return (int)r["ID"];
        }
        /// <summary>
        /// metoda wywolywana podwojnym kliknieciem.
        /// </summary>
        /// <param name="ZawszeNowa">domyslnie = false, jesli wybrany zakres to nowe</param>
		private void DoubleClickDPA(bool ZawszeNowa)
		{

            // Any exception from the dialogs or reloads is caught below and sent through
            // RaportowanieBledow instead of reaching the caller.
            try
            {
                // Users of type Kelner only get the label9 message and cannot open or create
                // reservations here.
                if (UserLoginForm.UserType == "Kelner")  // czyli nie kasjer
                {
                    MessageBox.Show(label9.Text, label5.Text);
                    return;
                }
                // Without ZawszeNowa, a reservation under the pointer (rezID from
                // grafikView1_MouseMove) is opened for editing; after OK, RefreshReservations
                // reloads the rooms and with them the reservations.
                if (!ZawszeNowa && rezID != 0)
                {
                        RezerwacjeForm ef = new RezerwacjeForm(rezID);

                        if (ef.ShowDialog() == DialogResult.OK)
                        {
                            RefreshReservations();
                            grafikView1.Refresh();
                        }
                }

                else
                {

                    // A new reservation needs a selected grid row; SelectionRow 0 means none, and
                    // the label8 message is shown instead.
                    if (grafikView1.SelectionRow == 0)
                    {
                        MessageBox.Show(label8.Text, label5.Text);
                        return;
                    }
                        DateTime end = grafikView1.SelectionEnd;
                        // The selected dates go straight to the form, and the room comes from
                        // PokojID on the selected row.
                        RezerwacjeForm ef = new RezerwacjeForm(grafikView1.SelectionStart, end, PokojID(grafikView1.SelectionRow));

                         if (ef.ShowDialog() == DialogResult.OK)
                            {
                                Odswiez(true);
                                grafikView1.Refresh();
                            }
                }
            }
            catch (Exception ex)
            {
                RaportowanieBledow rap = new RaportowanieBledow();
                rap.PrzeslijBlad(ex);
            }
        }

		/// <summary>
		/// Opens the group reservation form for the selected dates, or for today to tomorrow when
		/// no row is selected, and reloads after OK; restricted users are turned away as in
		/// DoubleClickDPA.
		/// </summary>
		private void Grupowa()
		{
            try
            {
                if (UserLoginForm.UserType == "Kelner")
                {
                    MessageBox.Show(label9.Text, label5.Text);
                    return;
                }
                Grupowa2Form ef;
                if (grafikView1.SelectionRow == 0)
                {
                    ef = new Grupowa2Form(System.DateTime.Today, System.DateTime.Today.AddDays(1));
                }
                else
                {
                    ef = new Grupowa2Form(grafikView1.SelectionStart, grafikView1.SelectionEnd);
                }
                if (ef.ShowDialog() == DialogResult.OK)
                {
                    Odswiez(true);
                    grafikView1.Refresh();
                }
            }
            catch (Exception ex)
            {
                RaportowanieBledow rap = new RaportowanieBledow();
                rap.PrzeslijBlad(ex);
            }

		}



		#region Metody sterujace datami

		private void button11_Click(object sender, EventArgs e)
		{
			// Each of these buttons only sets a picker; the picker's ValueChanged handler then
			// syncs the other pickers and moves the grid.
			this.dateTimePicker1.Value = dateTimePicker1.Value.AddDays(-1);
		}

		private void button12_Click(object sender, EventArgs e)
		{
			this.dateTimePicker1.Value = dateTimePicker1.Value.AddDays(1);
		}

		private void btHistMn_Click(object sender, EventArgs e)
		{
			this.dateTimePicker1.Value = dateTimePicker1.Value.AddMonths(-1);
		}

		private void btPlusMn_Click(object sender, EventArgs e)
		{
			this.dateTimePicker1.Value = dateTimePicker1.Value.AddMonths(1);
		}

		/// <summary>
		/// Year steps change dateTimePicker2, whose handler copies the date to the other two
		/// pickers, so the grid moves through dateTimePicker1.
		/// </summary>
		private void btHistRokMn_Click(object sender, EventArgs e)
		{
			this.dateTimePicker2.Value = dateTimePicker2.Value.AddYears(-1);
		}

		private void btPlusRok_Click(object sender, EventArgs e)
		{
			this.dateTimePicker2.Value = dateTimePicker2.Value.AddYears(1);
		}

		/// <summary>
		/// The three pickers copy dates to each other; comparing short date strings means a picker
		/// is set only when its date differs, so the chain of ValueChanged events stops after one
		/// round.
		/// </summary>
		private void dtAbs_ValueChanged(object sender, EventArgs e)
		{

			if (Helper.ToShortDateString(dateTimePicker1.Value) != Helper.ToShortDateString(dateTimePicker3.Value))
			{
				this.dateTimePicker1.Value = dateTimePicker3.Value;
			}
			if (Helper.ToShortDateString(dateTimePicker2.Value) != Helper.ToShortDateString(dateTimePicker3.Value))
			{
				this.dateTimePicker2.Value = dateTimePicker3.Value;
			}
		}
        /// <summary>
        /// Zmiana daty w dateTimePicker1 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
		{
			// Only this handler moves the grid and checks the cache; the other two reach it by
			// setting dateTimePicker1.
			if (Helper.ToShortDateString(dateTimePicker3.Value) != Helper.ToShortDateString(dateTimePicker1.Value))
			{
				this.dateTimePicker3.Value = dateTimePicker1.Value;
			}
            if (Helper.ToShortDateString(dateTimePicker2.Value) != Helper.ToShortDateString(dateTimePicker1.Value))
            {
                this.dateTimePicker2.Value = dateTimePicker1.Value;
            }
			this.grafikView1.StartDate = this.dateTimePicker1.Value;
			// Skipped while isBusy is set, for example during RefreshReservations.
			if (!this.isBusy)  Odswiez(false);
		}

		private void dtRok_ValueChanged(object sender, EventArgs e) 
		{
            if (Helper.ToShortDateString(dateTimePicker3.Value) != Helper.ToShortDateString(dateTimePicker2.Value))
            {
                this.dateTimePicker3.Value = dateTimePicker2.Value;
            }
            if (Helper.ToShortDateString(dateTimePicker1.Value) != Helper.ToShortDateString(dateTimePicker2.Value))
            {
                this.dateTimePicker1.Value = dateTimePicker2.Value;
            }
		}

		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Jumps to the day before the start-up date, which Odswiez moves to today once a day
            // has passed.
            dateTimePicker1.Value = Helper.DataUruchomienia.AddDays(-1);
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Example: from the 15th of a month this goes to the 1st of the previous month; the
			// next handler goes to the 1st of the following month.
			dateTimePicker1.Value = new DateTime((dateTimePicker1.Value.AddMonths(-1)).Year, (dateTimePicker1.Value.AddMonths(-1)).Month, 1);
		}

		private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			dateTimePicker1.Value = new DateTime((dateTimePicker1.Value.AddMonths(1)).Year, (dateTimePicker1.Value.AddMonths(1)).Month, 1);
		}

		#endregion

		/// <summary>
		/// Wywołany w celu pokazania menu kontekstowego.
		/// </summary>
        #region zdarzenia formatki


        private void grafikView1_DoubleClick(object sender, EventArgs e)
		{

            // With a room selected, the context menu for the room's quality is shown at the mouse
            // position; otherwise the double click opens or creates a reservation.
            if (grafikView1.ZaznzczonyPokoj == true)
            {
                contextMenuStrip.Show(((MouseEventArgs)e).Location);
            }
            else
            {
                DoubleClickDPA(false);
            }
		}



		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Always creates a new reservation, even when the pointer is over an existing one.
			DoubleClickDPA(true);
		}

		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			Grupowa();
		}
         /// <summary>
        /// Metoda ustawia styl renderera na wzorowany renderer stylu  OFFICE 12.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void button17_Click(object sender, EventArgs e)
		{
			// Replaces the grid's renderer with a new Office12Renderer.
			this.grafikView1.Renderer = new Office12Renderer();
		}

        /// <summary>
        /// Zmiana ilosci wyświetlanych dni.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void trackBar2_Scroll(object sender, EventArgs e)
		{
			// Odswiez(false) reloads only if the longer range now reaches past the cached span.
			this.grafikView1.DaysToShow = trackBar2.Value;
			Odswiez(false);
		}

		private void trackBar1_Scroll(object sender, EventArgs e)
		{
			// Changes only the row height, so nothing is reloaded.
			this.grafikView1.RowHeight = trackBar1.Value;
		}



        /// <summary>
        /// Metoda pobirająca dane rezerwacji na ekran okna.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
		private void grafikView1_ResolveReservations(object sender, ResolveRezerwacjeEventArgs args)
		{
			// Returns the cached reservations that overlap the requested days, inclusive at both
			// ends: one ending exactly on args.StartDate is still included.
			List<global::EvneRel.Rezerwacja> visible = new List<global::EvneRel.Rezerwacja>();
			foreach (Rezerwacja rez in rezerwacjeCache)
			{
				if (rez.EndDate >= args.StartDate && rez.StartDate <= args.EndDate)
				{
					visible.Add(rez);
				}
			}
			args.Rezerwacje = visible;
		}

        /// <summary>
        /// Metoda odswiezajaca kolory podczas zmiany tła rezerewacji lub poczatkowo podczas loadu.
        /// </summary>
        public void SetColorRezerw()
        {
            // Swatches 5, 7, 6 and 8 show occupied colours 1 to 4 in that order; the click
            // handlers below write back to the same fields, so the two mappings must stay in step.
            rectanglerColorControl1.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReservedColor0);
            rectanglerColorControl2.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReservedColor1);
            rectanglerColorControl3.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReservedColor2);
            rectanglerColorControl4.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReservedColor3);
            rectanglerColorControl5.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor1);
            rectanglerColorControl7.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor2);
            rectanglerColorControl6.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor3);
            rectanglerColorControl8.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.OccupiedColor4);
            rectanglerColorControl9.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor0);
            rectanglerColorControl12.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor1);
            rectanglerColorControl10.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor3);
            rectanglerColorControl11.Fill3DColor = Color.FromArgb(Settings.Rezerwacje.ReleasedColor4);

            // The grid's renderer and every swatch get the same shadow and sharpness flags, so the
            // legend looks like the grid.
            grafikView1.Renderer.CienieRezerw = Settings.Rezerwacje.CienieRezerw;
            grafikView1.Renderer.OstreRezerw = Settings.Rezerwacje.OstreRezerw;

            rectanglerColorControl1.CienieRezerw=Settings.Rezerwacje.CienieRezerw;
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
               

            grafikView1.Renderer.HalfHourSeperatorColor = Color.FromArgb(Settings.Rezerwacje.colorLini);
            grafikView1.Renderer.TextRowHeader = Color.FromArgb(Settings.Rezerwacje.colorNapis);

            // Reloads so every reservation colour is worked out again by CRezerwacja.RezKolor and
            // then repainted with the new settings.
            Odswiez(true);
            grafikView1.Refresh();
            rectanglerColorControl9.Refresh();
            rectanglerColorControl11.Refresh();
            rectanglerColorControl10.Refresh();
            rectanglerColorControl12.Refresh();
            rectanglerColorControl5.Refresh();
            rectanglerColorControl7.Refresh();
            rectanglerColorControl6.Refresh();
            rectanglerColorControl8.Refresh();
            rectanglerColorControl1.Refresh();
            rectanglerColorControl2.Refresh();
            rectanglerColorControl3.Refresh();
            rectanglerColorControl4.Refresh();
            
        
        }

        //ustawienia kolorystyki rezerwacji cd
        private void rectanglerColorControl_Click(object sender,ref int setColor)
        {
            // Shared by all swatch clicks; the ref parameter is a Settings.Rezerwacje field, so OK
            // writes the new colour straight into the settings, and Cancel changes nothing.
            RectanglerColorControl rec = (RectanglerColorControl)sender;
            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.FullOpen = true;
            cd.ShowHelp = false;
            // FromArgb(ToArgb()) hands the dialog a plain ARGB colour without a known-colour name.
            cd.Color = Color.FromArgb(rec.Fill3DColor.ToArgb());

            if (cd.ShowDialog() == DialogResult.OK)
            {
                // Stored as an ARGB integer, in the same form SetColorRezerw reads it back with
                // Color.FromArgb.
                setColor = cd.Color.ToArgb();
                rec.Fill3DColor = Color.FromArgb(setColor);
                rec.Refresh();
                Odswiez(true);
                grafikView1.Refresh();
            }
        }
        /// <summary>
        /// Each swatch passes its own settings field; the pairs match the ones in SetColorRezerw.
        /// </summary>
        private void rectanglerColorControl1_Click(object sender, EventArgs e)
        {
            rectanglerColorControl_Click(sender, ref Settings.Rezerwacje.ReservedColor0);
        }

        private void rectanglerColorControl2_Click(object sender, EventArgs e)
        {
            rectanglerColorControl_Click(sender, ref Settings.Rezerwacje.ReservedColor1);
        }

        private void rectanglerColorControl3_Click(object sender, EventArgs e)
        {
            rectanglerColorControl_Click(sender, ref Settings.Rezerwacje.ReservedColor2);
        }

        private void rectanglerColorControl4_Click(object sender, EventArgs e)
        {
            rectanglerColorControl_Click(sender, ref Settings.Rezerwacje.ReservedColor3);
        }

        private void rectanglerColorControl5_Click(object sender, EventArgs e)
        {
            rectanglerColorControl_Click(sender, ref Settings.Rezerwacje.OccupiedColor1);
        }

        private void rectanglerColorControl7_Click(object sender, EventArgs e)
        {
            rectanglerColorControl_Click(sender, ref Settings.Rezerwacje.OccupiedColor2);
        }

        private void rectanglerColorControl6_Click(object sender, EventArgs e)
        {
            rectanglerColorControl_Click(sender, ref Settings.Rezerwacje.OccupiedColor3);
        }

        private void rectanglerColorControl8_Click(object sender, EventArgs e)
        {
            rectanglerColorControl_Click(sender, ref Settings.Rezerwacje.OccupiedColor4);
        }

        private void rectanglerColorControl9_Click(object sender, EventArgs e)
        {
            rectanglerColorControl_Click(sender, ref Settings.Rezerwacje.ReleasedColor0);
        }

        private void rectanglerColorControl11_Click(object sender, EventArgs e)
        {
            rectanglerColorControl_Click(sender, ref Settings.Rezerwacje.ReleasedColor4);
        }

        private void rectanglerColorControl10_Click(object sender, EventArgs e)
        {
            rectanglerColorControl_Click(sender, ref Settings.Rezerwacje.ReleasedColor3);
        }

        private void rectanglerColorControl12_Click(object sender, EventArgs e)
        {
            rectanglerColorControl_Click(sender, ref Settings.Rezerwacje.ReleasedColor1);
        }

 #endregion


        private void butPrint(object sender, EventArgs e)
        {
            // Prints the grid control in landscape with 25 on each margin, in the hundredths of an
            // inch that PageSettings uses.
            p = new ControlPrint(this.grafikView1, false, true);
            p.DefaultPageSettings.Landscape = true;
            p.DefaultPageSettings.Margins.Top = 25;
            p.DefaultPageSettings.Margins.Bottom = 25;
            p.DefaultPageSettings.Margins.Left = 25;
            p.DefaultPageSettings.Margins.Right = 25;
            p.RepeatArea = 2;

            // The dialog edits the job's own PrinterSettings, so the printer and options picked
            // there apply to p.Print.
            printDialog1.PrinterSettings = p.PrinterSettings;
            if ( printDialog1.ShowDialog() == DialogResult.OK) p.Print();
        }

        private void PrintPrev(object sender, EventArgs e)
        {
            p = new ControlPrint(this.grafikView1, false, true);
            p.DefaultPageSettings.Landscape = true;
            p.DefaultPageSettings.Margins.Top = 25;
            p.DefaultPageSettings.Margins.Bottom = 25;
            p.DefaultPageSettings.Margins.Left = 25;
            p.DefaultPageSettings.Margins.Right = 25;
            p.RepeatArea = 2;
     
            // Same job setup as butPrint, shown in the preview dialog instead of being sent to a
            // printer.
            printPreviewDialog1.Document = p;
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// The scroll bar works as a relative stepper: each change moves the date by the difference
        /// from przesunCelu, e.g. from 0 to 5 moves forward 5 days and then to 3 moves back 2 days.
        /// </summary>
        private void hScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            if (isBusy) return;

            if (czyPrzesuwac)
            {
                int iloscDniDoPrzesuniecia = hScrollBar1.Value - przesunCelu;
                dateTimePicker1.Value = dateTimePicker1.Value.AddDays(iloscDniDoPrzesuniecia);
                przesunCelu = hScrollBar1.Value;
                label2.Text = hScrollBar1.Value.ToString();
            }
            czyPrzesuwac = true;

            // At an end the value is set one step inside with czyPrzesuwac false; that assignment
            // runs this handler again without moving the date, and przesunCelu is then set to the
            // same value.
            if (hScrollBar1.Value == -30)
            {
                czyPrzesuwac = false;
                hScrollBar1.Value = -29;
                przesunCelu = -29;
            }
            if (hScrollBar1.Value == 30)
            {
                czyPrzesuwac = false;
                hScrollBar1.Value = 29;
                przesunCelu = 29;
            }
            
        }

        /// <summary>
        /// Wired to button11 and opens the client list as a modal dialog.
        /// </summary>
        private void label14_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_klienci.KlienciForm fk = new IxvaTo.mod_klienci.KlienciForm();
            fk.ShowDialog();
        }

        /// <summary>
        /// Opens a reservation by its ID, first moving the view to the day before its planned end;
        /// an unknown ID shows the label1 message.
        /// </summary>
        public void OpenRezerwacje(int rezerwacjaID)
        {
            Command c = new Command("SELECT rgplanpobytdo FROM rezerw WHERE ID = @rezID");
            c.AddParameter("@rezID", SqlDbType.Int, rezerwacjaID);
            DataTable dt=DataBase.Basic.ExecuteDataTable(c);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(label1.Text, label5.Text);
                return;
            }
            // Setting dateTimePicker3 makes dtAbs_ValueChanged copy the date to the other pickers,
            // which also moves the grid.
            dateTimePicker3.Value = ((DateTime)dt.Rows[0]["rgplanpobytdo"]).AddDays(-1);

            RezerwacjeForm ef = new RezerwacjeForm(rezerwacjaID);
            

            if (ef.ShowDialog() == DialogResult.OK)
            {
                Odswiez(true);
                grafikView1.Refresh();
            }
        }

        private void grafikView1_MouseMove(object sender, MouseEventArgs e)
        {
            // The tooltip text is set only when the pointer moves onto a different reservation,
            // not on every mouse move over the same one.
            Rezerwacja r = grafikView1.GetRezerwacjaAt(e.X, e.Y);
            if (r != null)
            {
                if (rezID != r.ID)
                {
                    rezID = r.ID;
                    toolTip1.SetToolTip(grafikView1, r.Opis);
                    return;
                }
            }
            else
            {
                // Over empty cells the tooltip is set to a single space and rezID is cleared, so a
                // double click there creates a new reservation.
                toolTip1.SetToolTip(grafikView1, " ");
                rezID = 0;
            }
        }

        private void SzukajRezID(object sender, EventArgs e)
        {
            // The chosen ID is read from srIDform.rezID after OK; 0 means nothing was chosen and
            // nothing is opened.
            int x = 0;
            SzukajRezIDForm srIDform = new SzukajRezIDForm(ref x);
            if (srIDform.ShowDialog() == DialogResult.OK)
            {
                if (srIDform.rezID != 0)
                {
                    RezerwacjeForm ef = new RezerwacjeForm(srIDform.rezID);

                    if (ef.ShowDialog() == DialogResult.OK)
                    {
                        Odswiez(true);
                        grafikView1.Refresh();
                    }
                }

            }


        }

        private void cmbPokoje_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while RefreshReservations changes the location binding, which reloads the
            // rooms itself afterwards.
            if (isBusy) return;

            LadujPokoje();
        }

        private void contextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem clicked = e.ClickedItem;
            // The item's position 0 to 3 is stored as the room's ljakosc; it runs only for such a
            // position and a positive room ID from the selected row.
            int index = this.contextMenuStrip.Items.IndexOf(clicked);
            int i = PokojID(grafikView1.SelectionRow);
            if (index >= 0 && index <= 3 && i > 0)
	           {
                string q = "UPDATE [rooms] SET ljakosc = @lj WHERE id = @rID ";
                KwSql.Command c = new KwSql.Command(q);
                c.AddParameter("@rID", SqlDbType.Int, i);
                c.AddParameter("@lj", SqlDbType.TinyInt, index);
                DataBase.Basic.ExecuteNonQuery(c);
                // The room table is fetched again before LadujPokoje, in the same order as in
                // grafikForm_Load.
                CPokoje.GetDataTableL();
                LadujPokoje();
	            }		
        }

        private void hScrollBar1_MouseLeave(object sender, EventArgs e)
        {
            // Back to the centre under isBusy, so the reset does not move the date; przesunCelu
            // returns to 0 as well.
            isBusy = true;
            hScrollBar1.Value = przesunCelu = 0;
            isBusy = false;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the new style to the grid and to Settings.Grafik.StylLini in one assignment.
            Settings.Grafik.StylLini = grafikView1.StylPodzialDni = checkBox1.Checked;
        }
        private void label17_Click(object sender, EventArgs e)
        {
            // Wired to the grid's MouseHover, so the grid takes focus when the pointer rests on
            // it.
            this.grafikView1.Select();
        }

        private void hScrollBar1_MouseCaptureChanged(object sender, EventArgs e)
        {
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void grafikView1_MouseLostExtended(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// ustawia datę w pickerze dat.
        /// </summary>
        /// <param name="startDate"></param>
        private void SetDateToday(DateTime startDate)
        {
            
            // Wired to the grid's StartDateChange, so a start date changed in the grid reaches the
            // pickers and, through dateTimePicker1_ValueChanged, the cache check.
            dateTimePicker1.Value = startDate;
        }

        private void grafikView1_ReservationPeriodChanging(object sender, ReservationEventArgs e)
        {
            
        }

        public Grafik()
        {
            // InitializeComponent runs first; the text labels then take their texts from the
            // resources under their own names, and the cache list is created last.
            InitializeComponent();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grafik));
            resources.ApplyResources(textKlientRG, "textKlientRG");
            resources.ApplyResources(textZawierajacaRG, "textZawierajacaRG");
            resources.ApplyResources(textDzialchlebowyRG, "textDzialchlebowyRG");
            resources.ApplyResources(textDzialchlebowy2, "textDzialchlebowy2");
            resources.ApplyResources(textAdresRG, "textAdresRG");
            resources.ApplyResources(textUwagiRG, "textUwagiRG");
            resources.ApplyResources(labelRY, "labelRY");
            resources.ApplyResources(labelOD, "labelOD");
            resources.ApplyResources(labelDO, "labelDO");
            resources.ApplyResources(labelDNI, "labelDNI");
            resources.ApplyResources(labelWiadomośćRG, "labelWiadomośćRG");
            lokalizacjeBindingSource = new BindingSource(components);
            rezerwacjeCache = new List<global::EvneRel.Rezerwacja>();
        }

        /// <summary>
        /// Creates the form on first use and returns the same one until Dispose sets aForm to null,
        /// after which a new form is made.
        /// </summary>
        public static Grafik Instance()
        {
            if (aForm == null) aForm = new Grafik();
            return aForm;
        }

        /// <summary>
        /// Returns the current shared form without creating one, so the result is null before
        /// Instance is first called or after the form is disposed.
        /// </summary>
        public static Grafik AskInstance()
        {
            return aForm;
        }
  }

}
