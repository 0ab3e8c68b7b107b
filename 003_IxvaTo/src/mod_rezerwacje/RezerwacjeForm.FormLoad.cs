/*
 * Prepares the reservation form when it opens, and recalculates nightly room prices. On load it
 * hides the occupancy inputs whose configured caption is "-", removes three tab pages, and loads
 * the hotel's visible room types into a keyed table that backs the main binding source. For an
 * existing reservation it loads and clones the record, then checks its room type, the user's
 * rights and group membership; several of these checks end the load early. It then loads meals,
 * services and detail rows, selects the room, binds the controls, and either sets up a new booking
 * or restores the saved totals. SelectRoom fills currentRow and roomsTable, and RecalculatePrices
 * reads both, so a room must be selected before prices are computed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlTypes;
using IxvaTo.mod_user;
using IxvaTo.mod_klienci;
using KwSql;

namespace IxvaTo.mod_rezerwacje
{
    public partial class RezerwacjeForm : Form
	{
		#region Metody inicjujące
		/// <summary>
		/// Load handler for the form; any exception inside the main try block is reported, the
		/// dialog result is set to Abort and the form closes.
		/// </summary>
		private void OnFormLoad(object sender, EventArgs e)
		{
			menuItem02.Visible = false;
			CComboScan.UsunXML();
			TextBox recive = ClientNameTextBox;
			itemContextMenu.AutoSize = true;
			itemContextMenu.Items.Add("Brak");
			// Shows the context menu, holding the single "Brak" item, 40 pixels below the top-left
			// of the client name box.
			itemContextMenu.Show(recive, 0, 40);			

			// Dodatki
			mainToolStrip.Visible = true;
			// The three captions come from database constants; a caption of exactly "-" hides the
			// matching adults, children or infants box.
			CaptionLabel14.Text = Settings.StaleBazy.ConstOpis("BOX1");
			CaptionLabel15.Text = Settings.StaleBazy.ConstOpis("BOX2");
			CaptionLabel16.Text = Settings.StaleBazy.ConstOpis("BOX3");
			if (CaptionLabel14.Text == "-")
			{
				AdultsTextBox.Visible = false;
			}
			if (CaptionLabel15.Text == "-")
			{
				ChildrenTextBox.Visible = false;
			}
			if (CaptionLabel16.Text == "-")
			{
				InfantsTextBox.Visible = false;
			}
            // Only when all three captions are "-" is the surrounding InputBox04 hidden as well.
            if (CaptionLabel14.Text == "-" && CaptionLabel15.Text == "-" && CaptionLabel16.Text == "-")
			{
                InputBox04.Visible = false;
			}
            // Pages are removed from the highest index down, so each removal leaves the lower
            // indexes unchanged; removing index 2 first would shift the old page 3 into slot 2.
            // The control needs at least five pages, or RemoveAt throws.
            mainTabControl.TabPages.RemoveAt(4);
            mainTabControl.TabPages.RemoveAt(3);
            mainTabControl.TabPages.RemoveAt(2);
			try
			{

				// Visible room types for the current hotel, ordered by priority and then
				// description, so row 0 is the fallback type used below when no other type
				// applies.
				KwSql.Command cmd = new KwSql.Command(@"SELECT toid, [ToDescription], ToPrior, [ToNumric], isDefault
                FROM dbo.TypesOfRoom Z
                WHERE Z.hotelID = @hotelID AND Z.isVisible =1
                ORDER BY ToPrior, ToDescription");
				cmd.AddParameter("hotelID", SqlDbType.Int, CDaneObiektu.HotelID);
				tempTable = DataBase.Basic.ExecuteDataTable2(cmd);
				// Making toid the primary key lets Rows.Find look up a type by id below; duplicate
				// toid values would throw here.
				DataColumn[] PrimaryKeyColumns = new DataColumn[1];
				tempTable.Columns["toid"].Unique = true;
				PrimaryKeyColumns[0] = tempTable.Columns["toid"];
				tempTable.PrimaryKey = PrimaryKeyColumns;
				mainBindingSource.DataSource = tempTable;

				// A reservationId of 0 means a new booking: the local payment box takes its
				// default from a database constant and there is no original to compare against.
				if (reservationId == 0)
				{
                    localPaymentCheck.Checked = Settings.StaleBazy.ConstBoolean("GDODO");
					originalReservation = null;
				}
				else
				{
					reservation = new CRezerwacja(reservationId);
					// The clone keeps the state as loaded, separate from later edits to
					// reservation.
					originalReservation = (CRezerwacja)reservation.Clone();
					{
						// Find returns null when the reservation's room id is not among this
						// hotel's visible types.
						DataRow poToid = tempTable.Rows.Find(originalReservation.PokojID);
						// The question is only asked when the type was not found; answering No
						// ends the load handler at once and skips all remaining setup.
						if ((poToid == null) &&
							MessageBox.Show(CRezerwacja.Translate("Pokój do którego jest zarezerwowany tego typu nie może przyjąć jak jest teraz, repozycjonować?"), "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
						{
							return;
						}
						else
						{
							if (poToid == null)
							{
								// On Yes the reservation moves to the first type in priority
								// order; an empty type table makes Rows[0] throw, which the catch
								// below handles.
								poToid = tempTable.Rows[0];
								currentRow = poToid;
								reservation.PokojID = Convert.ToInt32(poToid["toid"]);
							}
							else if (poToid["isDefault"].ToString() != "1") 
							{
								// A found type whose isDefault text is not "1" is recorded as the
								// room type on the original snapshot.
								originalReservation.roomTypeID = Convert.ToInt32(poToid["toid"]);
                            }


						}
					}
					// A RezerwacjaID of 0 after loading means no reservation was read for this id;
					// the form shows CaptionLabel90's text, sets Abort and is disposed.
					if (reservation.RezerwacjaID == 0)
					{
						MessageBox.Show(CaptionLabel90.Text);
						this.DialogResult = DialogResult.Abort;
						base.Dispose();
					}

					// Inside this branch the login type is "ObslugaHotel", so the inner test comes
					// down to whether a payment exists. Such users may only open reservations
					// created by "ObslugaA" that have no payment; every other case shows a message
					// and cancels.
					if (UserLoginForm.UserType == "ObslugaHotel")
					{
						if (reservation.UserType == "ObslugaA")
						{
							if (UserLoginForm.UserType != "ObslugaA" && reservation._Wplata > 0)
							{
								MessageBox.Show(CaptionLabel48.Text, CaptionLabel.Text);
								DialogResult = DialogResult.Cancel;
								base.Dispose();
								this.Close();
								return;
							}
						}
						else
						{
							MessageBox.Show(CaptionLabel46.Text, CaptionLabel.Text);
							DialogResult = DialogResult.Cancel;
							base.Dispose();
							this.Close();
							return;
						}
					}

					// Sprawdzamy czy jest przypadkiem grupowa
					cmd = new KwSql.Command(@"SELECT qid FROM dbo.R_Ilosci WHERE reid=@reid");
					cmd.AddParameter("reid", SqlDbType.Int, reservationId);
					// ExecuteScalar yields null when the reservation has no R_Ilosci row; a
					// positive qid marks a group booking, and the user may then open the group
					// form instead.
					object zGrupId = DataBase.Basic.ExecuteScalar(cmd);
					if ((zGrupId != null) && ((int)zGrupId > 0) &&
						MessageBox.Show(CaptionLabel47.Text, CaptionLabel45.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						this.Visible = false;
						// The group form replaces this one: an OK result there becomes this form's
						// result, and this form is disposed either way.
						Grupowa2Form obGr = new Grupowa2Form((int)zGrupId);
						if (obGr.ShowDialog() == DialogResult.OK)
						{
							DialogResult = DialogResult.OK;
						}
						base.Dispose();
						return;
					}
				}



				// Meals, services and detail rows are all loaded by the same reservation id; for a
				// new booking the id is 0.
				cmd = new KwSql.Command(StringResourceDecoder.GetResourceString(1271590930, 902691485, 432899301));
				cmd.AddParameter(StringResourceDecoder.GetResourceString(720383576, 902691575, 432899195), SqlDbType.Int, reservationId);
				MealsTable = DataBase.Basic.ExecuteDataTable(cmd);
				cmd = new KwSql.Command(StringResourceDecoder.GetResourceString(1889941550, 902691705, 432899299));
				cmd.AddParameter(StringResourceDecoder.GetResourceString(1464574528, 902691667, 432899195), SqlDbType.Int, reservationId);
				ServicesTable = DataBase.Basic.ExecuteDataTable(cmd);
				string sql = StringResourceDecoder.GetResourceString(1561824571, 902690379, 432899961);
                cmd = new KwSql.Command(sql);
				cmd.AddParameter(StringResourceDecoder.GetResourceString(55885283, 902690469, 432899195), SqlDbType.Int, reservationId);
				DataTable XX = DataBase.Basic.ExecuteDataTable(cmd);
				// Each fetched detail row is copied into detailsTable one column at a time, ten
				// columns in all, each target column paired with a source column.
				foreach (DataRow zDr in XX.Rows)
				{
					DataRow nRow = detailsTable.NewRow();
					nRow[StringResourceDecoder.GetResourceString(1352323134, 902690453, 432899185)] = zDr[StringResourceDecoder.GetResourceString(301882001, 902690437, 432899185)];
					nRow[StringResourceDecoder.GetResourceString(1398331117, 902690549, 432899185)] = zDr[StringResourceDecoder.GetResourceString(315930261, 902690533, 432899185)];
					nRow[StringResourceDecoder.GetResourceString(5633982, 902690543, 432899179)] = zDr[StringResourceDecoder.GetResourceString(1660493630, 902690521, 432899179)];
					nRow[StringResourceDecoder.GetResourceString(1205133078, 902690503, 432899183)] = zDr[StringResourceDecoder.GetResourceString(1766765918, 902690613, 432899183)];
					nRow[StringResourceDecoder.GetResourceString(1558969603, 902690595, 432899183)] = zDr[StringResourceDecoder.GetResourceString(1204496958, 902690577, 432899183)];
					nRow[StringResourceDecoder.GetResourceString(1866676430, 902690587, 432899179)] = zDr[StringResourceDecoder.GetResourceString(139714880, 902690565, 432899179)];
					nRow[StringResourceDecoder.GetResourceString(795231410, 902690575, 432899179)] = zDr[StringResourceDecoder.GetResourceString(608864740, 902690681, 432899179)];
					nRow[StringResourceDecoder.GetResourceString(944083484, 902690643, 432899195)] = zDr[StringResourceDecoder.GetResourceString(1419495750, 902690637, 432899195)];
					nRow[StringResourceDecoder.GetResourceString(933929382, 902690723, 432899191)] = zDr[StringResourceDecoder.GetResourceString(1975657311, 902690713, 432899191)];
					nRow[StringResourceDecoder.GetResourceString(1875777665, 902690801, 432899193)] = zDr[StringResourceDecoder.GetResourceString(1993989190, 902690793, 432899193)];
					detailsTable.Rows.Add(nRow);
				}
				// This table takes no parameters and is handed to LoadConstPrices further down.
				cmd = new KwSql.Command(StringResourceDecoder.GetResourceString(1510125206, 902688791, 432899119));
				DataTable X = DataBase.Basic.ExecuteDataTable(cmd);
				// A new booking without a room takes the first type in priority order.
				if (reservation.PokojID == 0)
				{
					reservation.PokojID = (int)tempTable.Rows[0]["toid"];
				}
				// SelectRoom fills currentRow and roomsTable, which the bindings, price and
				// validation steps below depend on.
				SelectRoom(reservation.PokojID);
				
                roomComboBox.DataSource = mainBindingSource;
				roomComboBox.DisplayMember = "ToNumric";
				roomComboBox.ValueMember = "toid";
				// These four controls bind to the current row of mainBindingSource with formatting
				// enabled, so they follow the binding position set next.
				InputBox05.DataBindings.Add(new Binding(StringResourceDecoder.GetResourceString(1223683731, 902688871, 432899177), mainBindingSource, StringResourceDecoder.GetResourceString(2092210406, 902688849, 432899179), true));
				InputBox06.DataBindings.Add(new Binding(StringResourceDecoder.GetResourceString(1867140470, 902688857, 432899177), mainBindingSource, StringResourceDecoder.GetResourceString(1492982259, 902688839, 432899183), true));
				emailTextBox.DataBindings.Add(new Binding(StringResourceDecoder.GetResourceString(148377016, 902688847, 432899177), mainBindingSource, StringResourceDecoder.GetResourceString(741686030, 902688959, 432899185), true));
				CaptionLabel84.DataBindings.Add(new Binding(StringResourceDecoder.GetResourceString(942209040, 902688935, 432899177), mainBindingSource, StringResourceDecoder.GetResourceString(1045639877, 902688943, 432899177), true));

				// Moves the binding source to the reservation's type; Find returns -1 if that toid
				// is not in the table.
				mainBindingSource.Position = mainBindingSource.Find("toid", reservation.PokojID);
				CRezSkad.FillComboBox(ClientLookup, true);

				ReservationsGrid.Columns["roomID"].Visible = false;
				ReservationsGrid.Columns["isDodo"].Visible = false;
				
				cm_pakietyCenoweID.Text = mod_pokoje.CPakietyCenowe.Translate("Dane pakietu:");
				RecalculateTotal();
				LoadConstPrices(X);
				// New booking: marked confirmed by default, with canEdit held false while the
				// price and status list are first computed.
				if (reservationId == 0)
				{
                    confirmedCheck.Checked = true;
                    ActionButton09.Enabled = false;
					RefreshForm();
                    DataRowView CM = (DataRowView)mainBindingSource.Current;
                    canEdit = false;
					RecalculatePrice();
					refreshStatusList();
					ClientNameTextBox.Select();
					if (Settings.Devices.ComboScan)
					{
						CaptionLabel09.Text = "Dodaj ComboScan";
						CaptionLabel09.Visible = true;
						// With a ComboScan device, the timer calls OnClientScanClick every 2000 ms
						// to poll for scanned clients.
						refreshTimer.Interval = 2000;
						refreshTimer.Tick += new EventHandler(OnClientScanClick);
						refreshTimer.Enabled = true;
					}
				}
				else
				{
					// Existing booking: the totals shown after LoadReservation are read first,
					// because RecalculatePrice may overwrite them. The saved total is then written
					// back, and CaptionLabel05 gets the total minus the other two amounts, e.g.
					// 500 - 200 - 50 = 250. Convert.ToDecimal parses with the current culture and
					// throws on text that is not a number, which the catch reports.
					LoadReservation();
					decimal rezCost2 = Convert.ToDecimal(addressTextBox.Text);
					decimal rezCost3 = Convert.ToDecimal(CaptionLabel04.Text);
					decimal rezCost4 = Convert.ToDecimal(CaptionLabel10.Text);
					canEdit = false;
					// Only bookings without a price package are recalculated; a package keeps its
					// stored price.
					if (reservation._pakiet_id == 0)
					{
						RecalculatePrice();
					}
                    canEdit = true;
                    addressTextBox.Text = rezCost2.ToString("### ##0.00");
					CaptionLabel05.Text = (rezCost2 - rezCost3 - rezCost4).ToString("### ##0.00");
                    canEdit = false;
					LoadPaymentDate();
                    PaymentTextBox.Select();
				}
				addressTextBox.Text = addressTextBox.Text;
				// Komunikat o dofinansowaniu
				if (Settings.Podstawowe.Dofinansowan)
				{
					// When subsidies are enabled in the basic settings, their label and input are
					// shown.
					CaptionLabel88.Visible = true;
					InputBox10.Visible = true;
				}
				// Validation runs only for non-package bookings, matching the recalculation rule
				// above.
				if (reservation._pakiet_id == 0)
				{
					ValidateBooking();
				}
				// Permissions are applied last, after every control has its data and visibility.
				ApplyUserPermissions();
            }
			catch (Exception ex1)
			{
				// Any failure during loading is sent to error reporting, and the form closes with
				// Abort.
				RaportowanieBledow Raports = new RaportowanieBledow();
				Raports.PrzeslijBlad(ex1);
				DialogResult = DialogResult.Abort;
				this.Close();
				return;
			}



			this.AllotmentCheck.Visible = true;
			// This runs after the try block, only when loading succeeded, and it expects
			// the combo box to have a selected value.
			priceAndAllotmentQuery = new IxvaTo.mod_api.GetPriceAndAllotment((int)this.roomComboBox.SelectedValue);
			// The price and allotment query reports through two events, errors and received data,
			// both handled on this form.
			priceAndAllotmentQuery.StatusError += new VelveNia.IxvaTo.CHttpWeb.EventHandler(OnStatusError);
			priceAndAllotmentQuery.DataReceived += new VelveNia.IxvaTo.CHttpWeb.EventHandler(OnDataReceived);
			// For a new booking with a plugin, the plugin's rate plan is looked up by ApiDefsId
			// and vendor room code; the values go into the filter unquoted.
			if (reservationId == 0 && priceAndAllotmentQuery.IsIPlugin() != null)
			{
				DataTable rateNames = mod_api.CApiRatePlan.GetTable(false);
				DataRow[] found = rateNames.Select(string.Format("ApiDefsId={0} AND VendorRoomCode={1}", priceAndAllotmentQuery.IsIPlugin().ID, priceAndAllotmentQuery.IsIPlugin().ReatePlanID));
				if (found.Length > 0)
				{
					// Rate plans appear in the package combo with negated ids, so a ratePlanID of
					// 7 is selected as -7, and the booking switches to package pricing.
					cm_pakietyCenoweID.SelectedValue = -1 * (int)found[0]["ratePlanID"];
					packageRadio.Checked = true;
				}
			}
            // With no plugin configured, the confirmed flag is hidden.
            if (Settings.Locks.plugIn == null)
            {
                confirmedCheck.Visible = false;
            }
            // Status value 4 is recorded in StatusFourSet; the cast requires the status list to
            // have an integer value selected.
            if ((int)statusListBox.SelectedValue == 4)
            {
                StatusFourSet = true;
            }
		}
		/// <summary>
		/// Makes the given type current: it sets reservation.PokojID and currentRow, loads
		/// roomsTable for that type and fills the room list and the status labels. It always
		/// returns true.
		/// </summary>
		private bool SelectRoom(int pokojID)
		{
			// If no row has this toid, currentRow keeps whatever it held before.
			reservation.PokojID = pokojID;
			// Szukamy typu w bazie danych
			foreach (DataRow dr in tempTable.Rows)
			{
				if ((int)dr["toid"] == pokojID)
				{
					currentRow = dr;
				}
			}
			// Setting SelectedValue keeps the combo box in step with the chosen type.
			roomComboBox.SelectedValue = reservation.PokojID;
			// Szukamy zajętych pokoi w tym czasie
			KwSql.Command cmd = new KwSql.Command(@"SELECT R.pokojID, R.dataod, DATEADD(dd, -1, R.datado) AS datado
FROM dbo.Rezerwacje AS R WITH (NOLOCK) 
WHERE (R.pokojID = @pokojID) AND (ANULOWANY = 0) AND (NOSHOW = 0) AND (R.datado > GETDATE())");
			// Rows in roomsTable are bookings for this id that are not cancelled, not no-shows and
			// end after now. The end date is moved back one day to the last night, e.g. a stay
			// ending on the 10th gives the 9th.
			cmd.AddParameter("pokojID", SqlDbType.Int, reservation.PokojID);
			roomsTable = DataBase.Basic.ExecuteDataTable(cmd);

			// Szukamy konfliktów w czasie tego pokoju
			cmd = new KwSql.Command(@"SELECT concat(roomid , ' - ', roomNumber)
FROM (
	SELECT R.roomid, R.roomNumber, reid=0
	FROM dbo.Rooms AS R WITH (NOLOCK) 
	WHERE (R.roomTypeID = @pokojID) AND (R.isHide = 0 OR (roomNumber like '%'+dbo.SettingsS('AS')+'[ ]%') )
    UNION ALL 
    SELECT 0 AS roomid, AS_Rooms.name , 0
FROM AS_Rooms
WHERE typeId=@pokojID
UNION  
	SELECT R.roomid, '', reid=1
	FROM dbo.Rooms AS R WITH (NOLOCK) 
	WHERE (R.roomTypeID <> @pokojID) AND (R.isHide = 0 OR (roomNumber like '%'+dbo.SettingsS('AS')+'[ ]%') )
    UNION ALL 
    SELECT 0 AS roomid, AS_Rooms.name , 1
FROM AS_Rooms
WHERE typeId<>@pokojID
) AS R
ORDER BY reid");
			cmd.AddParameter("pokojID", SqlDbType.Int, reservation.PokojID);
			// Rows tagged reid 0 come from rooms and AS_Rooms entries of this type, and rows
			// tagged 1 from other types. Rooms may be hidden unless their number contains the AS
			// setting followed by a space; the union is ordered by that tag.
			DataTable dTEx = DataBase.Basic.ExecuteDataTable(cmd);
			string roomList = StringResourceDecoder.GetResourceString(1139252640, 902692289, 432899169);
			bool first = true;
			// Rows matching the filter built with pokojID are joined into one caption, with a
			// separator added before every entry but the first.
			DataRow[] matches = dTEx.Select(StringResourceDecoder.GetResourceString(1497285552, 902692405, 432899189) + pokojID.ToString());
			foreach (DataRow row in matches)
			{
				if (!first)
				{
					roomList += StringResourceDecoder.GetResourceString(1510843802, 902692409, 432899173);
				}
				else
				{
					first = false;
				}
				roomList += row[StringResourceDecoder.GetResourceString(410093091, 902692387, 432899179)];
			}
			CaptionLabel83.Text = roomList;
			if (reservationId == 0)
			{
				// For a new booking the suggested person count is the first field plus twice the
				// second, e.g. 1 + 2 × 2 = 5; Convert.ToByte throws on values above 255.
				int persons = Convert.ToByte(currentRow[StringResourceDecoder.GetResourceString(1899439713, 902692397, 432899179)]) + 2 * Convert.ToByte(currentRow[StringResourceDecoder.GetResourceString(1090632051, 902692379, 432899183)]);
				InputBox16.Text = persons.ToString();
			}
			// A flag on the current type picks between two captions; with no current row,
			// CaptionLabel72's text is used.
			if (currentRow != null && !Convert.ToBoolean(currentRow[StringResourceDecoder.GetResourceString(620185048, 902692465, 432899191)]))
			{
				CaptionLabel12.Text = CaptionLabel70.Text;
			}
			else
			{
				CaptionLabel12.Text = CaptionLabel72.Text;
			}
			return true;
		}
		/// <summary>
		/// Recalculates per-night rates for non-package bookings from currentRow and roomsTable,
		/// fills allotmentsTable day by day, and shows the lowest rate plus a range label. Package
		/// bookings are priced by RecalculatePrice(false) instead.
		/// </summary>
		private void RecalculatePrices()
		{
			if (!packageRadio.Checked)
			{
				decimal personCount = Convert.ToDecimal(InputBox16.Text);
				decimal adults = Convert.ToDecimal(AdultsTextBox.Text);
				decimal children = Convert.ToDecimal(ChildrenTextBox.Text);
				decimal infants = Convert.ToDecimal(InfantsTextBox.Text);
				// Rates are cast straight from currentRow, so these columns must hold decimals;
				// DBNull or another type throws InvalidCastException.
				basePrice = (decimal)currentRow[StringResourceDecoder.GetResourceString(229099510, 902685307, 432899177)];
				discountAmount = (decimal)currentRow[StringResourceDecoder.GetResourceString(1489519603, 902685285, 432899179)];
				extraPersonPrice2 = (decimal)currentRow[StringResourceDecoder.GetResourceString(101471318, 902685295, 432899179)];
				extraPersonPrice3 = (decimal)currentRow[StringResourceDecoder.GetResourceString(1294623404, 902685273, 432899179)];
				// A NumericUpDown throws if the value is outside its Minimum to Maximum range.
				countUpDown.Value = balanceAmount = (decimal)currentRow[StringResourceDecoder.GetResourceString(1362041223, 902685255, 432899183)];
				if (!Convert.ToBoolean(currentRow[StringResourceDecoder.GetResourceString(1887031648, 902685373, 432899191)]))
				{
					basePrice = balanceAmount;
				}
				decimal weekendDiscount = Convert.ToDecimal(currentRow[StringResourceDecoder.GetResourceString(700021177, 902685339, 432899199)]);
				CaptionLabel03.Text = basePrice.ToString(StringResourceDecoder.GetResourceString(1521934445, 902685343, 432899173));
				CaptionLabel08.Visible = false;
				allotmentsTable = CreateDetailsTable();
				// With no rows in roomsTable and no weekend discount, the flat rates above stand
				// as they are; otherwise every night is priced on its own.
				if (roomsTable.Rows.Count != 0 || weekendDiscount != 0)
				{
					DateTime dateFrom = Helper.ToShortDateString(checkInPicker.Value);
					DateTime dateTo = Helper.ToShortDateString(checkOutPicker.Value);
					DateTime day = dateFrom;
					int nights = (dateTo - dateFrom).Days;
					// The min/max range starts from the flat rate, balance for cash and base
					// otherwise, so the flat rate always counts toward it.
					decimal minPrice = basePrice;
					decimal maxPrice = basePrice;
					decimal dayBase = 0;
					decimal dayDiscount = 0;
					decimal dayExtra2 = 0;
					decimal dayExtra3 = 0;
					decimal dayBalance = 0;
					if (cashRadio.Checked)
					{
						minPrice = balanceAmount;
						maxPrice = balanceAmount;
					}
					// The running fields are reset because the loop sums nightly values into them.
					basePrice = 0;
					discountAmount = 0;
					extraPersonPrice2 = 0;
					extraPersonPrice3 = 0;
					balanceAmount = 0;
					while (day < dateTo)
					{
						// Each night starts from the type's default rates; any roomsTable row
						// whose range covers the day overrides them, and a later match overrides
						// an earlier one.
						dayBase = (decimal)currentRow[StringResourceDecoder.GetResourceString(2118216253, 902685319, 432899177)];
						dayDiscount = (decimal)currentRow[StringResourceDecoder.GetResourceString(96184394, 902685425, 432899179)];
						dayExtra2 = (decimal)currentRow[StringResourceDecoder.GetResourceString(1355936194, 902685435, 432899179)];
						dayExtra3 = (decimal)currentRow[StringResourceDecoder.GetResourceString(275253889, 902685413, 432899179)];
						dayBalance = (decimal)currentRow[StringResourceDecoder.GetResourceString(632262209, 902685395, 432899183)];
						foreach (DataRow season in roomsTable.Rows)
						{
							DateTime seasonStart = (DateTime)season[StringResourceDecoder.GetResourceString(1610627636, 902685407, 432899181)];
							// The end gets one extra day so the range includes its last day; the
							// start and end are moved back a year at a time until the start is on
							// or before the day, so a range starting 1 July next year is tested
							// against this year's 1 July.
							DateTime seasonEnd = ((DateTime)season[StringResourceDecoder.GetResourceString(836826936, 902685387, 432899181)]).AddDays(1);
							while (seasonStart > day)
							{
								seasonStart = seasonStart.AddYears(-1);
								seasonEnd = seasonEnd.AddYears(-1);
							}
							if (day >= seasonStart && day < seasonEnd)
							{
								dayBase = (decimal)season[StringResourceDecoder.GetResourceString(1702265899, 902685491, 432899177)];
								dayDiscount = (decimal)season[StringResourceDecoder.GetResourceString(333428204, 902685501, 432899179)];
								dayExtra2 = (decimal)season[StringResourceDecoder.GetResourceString(2125188281, 902685479, 432899179)];
								dayExtra3 = (decimal)season[StringResourceDecoder.GetResourceString(2132985696, 902685457, 432899179)];
								dayBalance = (decimal)season[StringResourceDecoder.GetResourceString(2053680782, 902685471, 432899183)];
							}
						}
						if (weekendDiscount != 0)
						{
							if (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday)
							{
								// The weekend discount is a percentage: 20 multiplies each
								// Saturday or Sunday rate by 0.8, so 100 becomes 80.
								dayBase *= 1 - weekendDiscount / 100;
								dayDiscount *= 1 - weekendDiscount / 100;
								dayExtra2 *= 1 - weekendDiscount / 100;
								dayExtra3 *= 1 - weekendDiscount / 100;
								dayBalance *= 1 - weekendDiscount / 100;
							}
						}
						basePrice += dayBase;
						discountAmount += dayDiscount;
						extraPersonPrice2 += dayExtra2;
						extraPersonPrice3 += dayExtra3;
						balanceAmount += dayBalance;
						if (cashRadio.Checked)
						{
							// Cash pricing tracks the range on the balance rate, other pricing on
							// the base rate.
							if (minPrice > dayBalance)
							{
								minPrice = dayBalance;
							}
							if (maxPrice < dayBalance)
							{
								maxPrice = dayBalance;
							}
						}
						else
						{
							if (minPrice > dayBase)
							{
								minPrice = dayBase;
							}
							if (maxPrice < dayBase)
							{
								maxPrice = dayBase;
							}
						}
						if (cashRadio.Checked)
						{
							// Cash rows keep the base rate per room; other rows multiply it by the
							// person count. Both scale the next three rates by adults, children
							// and infants.
							allotmentsTable.Rows.Add(day.ToShortDateString(), dayBase, adults * dayDiscount, children * dayExtra2, infants * dayExtra3, dayBalance);
							day = day.AddDays(1);
						}
						else
						{
							allotmentsTable.Rows.Add(day.ToShortDateString(), personCount * dayBase, adults * dayDiscount, children * dayExtra2, infants * dayExtra3, dayBalance);
							day = day.AddDays(1);
						}
					}
					// Every seasonal and weekend-adjusted nightly value was summed above, so
					// dividing by the night count gives an average per night; e.g. nights 100,
					// 100, 80 give 280 / 3 = 93.33. If check-out is not after check-in the loop
					// never runs and nights is 0, so the division is skipped.
					if (nights > 0)
					{
						basePrice /= nights;
						discountAmount /= nights;
						extraPersonPrice2 /= nights;
						extraPersonPrice3 /= nights;
						countUpDown.Value = balanceAmount = balanceAmount / nights;
					}
					// When the type's flag is false, the average balance rate replaces the base
					// rate, as it does for flat pricing.
					if (!Convert.ToBoolean(currentRow[StringResourceDecoder.GetResourceString(1281301352, 902685557, 432899191)]))
					{
						basePrice = balanceAmount;
					}
					// Only the lowest night rate is shown here; when rates vary, CaptionLabel08
					// shows the range up to the highest.
					CaptionLabel03.Text = minPrice.ToString(StringResourceDecoder.GetResourceString(2015483316, 902685561, 432899173));
					if (minPrice == maxPrice)
					{
						CaptionLabel08.Visible = false;
					}
					else
					{
						CaptionLabel08.Text = CaptionLabel75.Text + StringResourceDecoder.GetResourceString(1870894050, 902685563, 432899171) + maxPrice.ToString(StringResourceDecoder.GetResourceString(183553659, 902685567, 432899173));
						CaptionLabel08.Visible = true;
					}
				}
				// Validation re-runs after every non-package recalculation.
				ValidateBooking();
			}
			else
			{
				RecalculatePrice(false);
			}
		}
        #endregion
    }
}
