/*
 * Client-lookup and pricing helpers for the reservation form. Typing more than three characters
 * into the name box filters clientTable into a capped suggestion menu. Clicking a suggestion loads
 * a CKlient into currentClient, and FillFromClient copies it into the form fields and one new
 * detailsTable row. ApplyFieldsToReservation and RefreshPriceFields move price data between the
 * text fields and the reservation object in opposite directions, each raising canEdit while it
 * writes. SendGuestCard writes a lock card through Settings.Locks.plugIn only for confirmed
 * reservations in status 3.
 */
using IxvaTo.mod_klienci;
using IxvaTo.mod_user;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace IxvaTo.mod_rezerwacje
{
	public partial class RezerwacjeForm : Form
	{
		/// <summary>
		/// Does nothing when there is no client or its KlientID is 0, which is the placeholder
		/// OnSuggestionClicked stores for an unmatched click. Otherwise it fills the text boxes,
		/// appends one row to detailsTable and colours the name box. The firm-id column is written
		/// only when KlientIDFirma has a value. The two flag columns are set after the row is added
		/// to the table.
		/// </summary>
		private void FillFromClient()
		{
			if (currentClient != null && currentClient.KlientID != 0)
			{
				// canEdit is raised only around the name assignment, not around the other three
				// text boxes.
				canEdit = true;
				ClientNameTextBox.Text = currentClient.nazwisko;
				canEdit = false;
				InputBox07.Text = currentClient.firma;
				EmailTextBox.Text = currentClient.telefon;
				InputBox14.Text = currentClient.email;
				DataRow dataRow = detailsTable.NewRow();
				dataRow[StringResourceDecoder.GetResourceString(1076274341, 902668555, 432899185)] = currentClient.KlientID;
				dataRow[StringResourceDecoder.GetResourceString(1194865161, 902668667, 432899185)] = currentClient.nazwisko;
				dataRow[StringResourceDecoder.GetResourceString(1687863995, 902668645, 432899179)] = currentClient.firma;
				dataRow[StringResourceDecoder.GetResourceString(312068160, 902668627, 432899183)] = currentClient.dziecko;
				dataRow[StringResourceDecoder.GetResourceString(2132517853, 902668609, 432899183)] = currentClient.telefon;
				dataRow[StringResourceDecoder.GetResourceString(1541718504, 902668619, 432899179)] = currentClient.email;
				dataRow[StringResourceDecoder.GetResourceString(1068320024, 902668725, 432899179)] = currentClient.adres;
				if (currentClient.KlientIDFirma.HasValue)
				{
					dataRow[StringResourceDecoder.GetResourceString(630016771, 902668719, 432899195)] = (object)currentClient.KlientIDFirma;
				}
				detailsTable.Rows.Add(dataRow);
				dataRow[StringResourceDecoder.GetResourceString(1291649828, 902668677, 432899191)] = currentClient.klientBialy;
				dataRow[StringResourceDecoder.GetResourceString(1778159307, 902668797, 432899193)] = currentClient.klientCzarny;
				ClientNameTextBox.ReadOnly = true;
				// The name box and two other boxes get a light green background, which the
				// black/white checks below may override for the name box.
				ClientNameTextBox.BackColor = (EmailTextBox.BackColor = (InputBox14.BackColor = Color.FromArgb(230, 255, 230)));
				CaptionLabel06.Visible = false;
				// klientBialy is tested first, so a client with both flags set shows gray, not
				// red.
				if (currentClient.klientBialy)
				{
					ClientNameTextBox.BackColor = Color.Gray;
					return;
				}
				if (currentClient.klientCzarny)
				{
					ClientNameTextBox.BackColor = Color.Red;
					return;
				}
				if (ClientNameTextBox.BackColor == Color.Gray || ClientNameTextBox.BackColor == Color.Red)
				{
					ClientNameTextBox.BackColor = Color.FromName(StringResourceDecoder.GetResourceString(699869288, 902668779, 432899183));
				}
			}
		}

		private void FocusNameBox(object sender, EventArgs e)
		{
			ClientNameTextBox.Select();
		}

		/// <summary>
		/// Rebuilds the suggestion menu from clientTable on each call, and always returns true.
		/// With three or fewer characters, or no table loaded, the menu is only hidden.
		/// </summary>
		private bool ShowClientSuggestions(object sender)
		{
			itemContextMenu.Visible = false;
			if (ClientNameTextBox.Text.Length > 3 && clientTable != null)
			{
				TextBox textBox = ClientNameTextBox;
				itemContextMenu.Items.Clear();
				itemContextMenu.Show(textBox, 0, 40);
				itemContextMenu.Hide();
				itemContextMenu.AutoSize = true;
				// Trailing carriage returns, spaces, line feeds and the U+200E left-to-right mark
				// are removed before the text goes into the filter expression.
				char[] trimChars = new char[4]
				{
					'\r',
					' ',
					'\n',
					'\u200E'
				};
				string selectQuery = string.Format(StringResourceDecoder.GetResourceString(542675318, 902668599, 432899123), ClientNameTextBox.Text.TrimEnd(trimChars).Replace(StringResourceDecoder.GetResourceString(1665703200, 902668601, 432899171), StringResourceDecoder.GetResourceString(1838598325, 902668605, 432899173)));
				DataRow[] rows = clientTable.Select(selectQuery);
				foreach (DataRow dataRow in rows)
				{
					// Each menu item joins two columns of the matching row, with line breaks in
					// the second column flattened to spaces so every entry stays on one line.
					itemContextMenu.Items.Add(string.Concat(dataRow[StringResourceDecoder.GetResourceString(296781928, 902668589, 432899185)], StringResourceDecoder.GetResourceString(1804614541, 902668561, 432899173), dataRow[StringResourceDecoder.GetResourceString(825116368, 902668571, 432899179)].ToString().Replace('\r', ' ')
						.Replace('\n', ' ')));
				}
				// AutoClose stays off while the menu is resized and shown, and is turned back on
				// afterwards. AutoSize is switched off so the 200-pixel height cap holds; longer
				// lists are clipped to that height.
				itemContextMenu.AutoClose = false;
				itemContextMenu.AutoSize = false;
				if (itemContextMenu.Height > 200)
				{
					itemContextMenu.Height = 200;
				}
				itemContextMenu.Show(textBox, 0, 40);
				itemContextMenu.AutoClose = true;
			}
			return true;
		}

		/// <summary>
		/// Maps the clicked menu item back to a client by its position. Item n is taken as row n of
		/// a fresh clientTable.Select, so this works only while that filter returns the same rows
		/// in the same order as when the menu was built.
		/// </summary>
		private void OnSuggestionClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			ToolStripItem clickedItem = e.ClickedItem;
			char[] trimChars = new char[4]
			{
				'\r',
				' ',
				'\n',
				'\u200E'
			};
			string selectQuery = string.Format(StringResourceDecoder.GetResourceString(1783045615, 902668437, 432899123), ClientNameTextBox.Text.TrimEnd(trimChars).Replace(StringResourceDecoder.GetResourceString(1665703200, 902668601, 432899171), StringResourceDecoder.GetResourceString(1838598325, 902668605, 432899173)));
			DataRow[] rows = clientTable.Select(selectQuery);
			int index = itemContextMenu.Items.IndexOf(clickedItem);
			if (index > -1)
			{
				currentClient = new CKlient((int)rows[index][StringResourceDecoder.GetResourceString(1888978066, 902668421, 432899185)]);
				FillFromClient();
			}
			else
			{
				// An item not found in the menu leaves a client with id 0, which FillFromClient
				// ignores; it is not called here.
				currentClient = new CKlient(0);
			}
		}

		private void OnFormClosed(object sender, FormClosedEventArgs e)
		{
			// The refresh timer is stopped before disposal so it cannot tick on a disposed form;
			// Dispose(bool) stops it again.
			refreshTimer.Enabled = false;
			Dispose();
		}

		private void ToggleExtraFields(object sender, EventArgs e)
		{
			// One checkbox drives nine controls: the eight chained targets and CaptionLabel22 all
			// take localPaymentCheck.Checked.
			CaptionLabel17.Visible = (childrenTextBox.Visible = (CaptionLabel19.Visible = (CaptionLabel21.Visible = (CaptionLabel23.Visible = (clientPictureBox.Visible = (CaptionLabel18.Visible = (CaptionLabel20.Visible = (CaptionLabel22.Visible = localPaymentCheck.Checked))))))));
		}

		/// <summary>
		/// Writes a guest card only when the reservation is confirmed, the selected status value is
		/// 3 and a lock plug-in is loaded. The user type picks permission 0, 1 or 2, and any other
		/// type maps to 3, which skips writing.
		/// </summary>
		private void SendGuestCard()
		{
			if (confirmedCheck.Checked && (int)statusListBox.SelectedValue == 3 && Settings.Locks.plugIn != null)
			{
				DataRowView dataRowView = (DataRowView)mainBindingSource.Current;
				byte permission = 0;
				string userType = UserLoginForm.UserType;
				if (userType == StringResourceDecoder.GetResourceString(143231451, 902670273, 432899179))
				{
					permission = 0;
				}
				else if (userType == StringResourceDecoder.GetResourceString(1534304037, 902670283, 432899179))
				{
					permission = 1;
				}
				else if (userType == StringResourceDecoder.GetResourceString(169066016, 902668343, 432899181))
				{
					permission = 2;
				}
				else
				{
					permission = 3;
				}
				DateTime dateTime = checkOutPicker.Value;
				// When the named setting is on and payments fall short of the price, the card's
				// end date is cut to the days already paid. Example: Cena 1000 over LiczbaDni 5
				// gives 200 per day; payments of 450 give 2.25, Convert.ToInt32 rounds to 2, so
				// the card ends two days after check-in.
				if (Settings.StaleBazy.ConstBoolean(StringResourceDecoder.GetResourceString(2139819847, 902668327, 432899185)) && reservation.Cena > reservation.Wplata + reservation.WplataDof + reservation.WplataZal)
				{
					decimal pricePerDay = reservation.Cena / (decimal)reservation.LiczbaDni;
					decimal paidDays = (reservation.Wplata + reservation.WplataDof + reservation.WplataZal) / pricePerDay;
					int day_num = Convert.ToInt32(paidDays);
					DateTime value = checkInPicker.Value;
					dateTime = value.AddDays(day_num);
				}
				if (permission != 3)
				{
					bool new_cid = false;
					// new_cid is true only when there is no originalReservation, i.e. a
					// reservation not loaded from an existing one.
					if (originalReservation == null)
					{
						new_cid = true;
					}
					Settings.Locks.plugIn.Permsion = permission;
					// The card is written only when both tested columns of the current row differ
					// from their compared values.
					if (dataRowView[StringResourceDecoder.GetResourceString(180263229, 902668307, 432899181)].ToString() != StringResourceDecoder.GetResourceString(1615743001, 902668307, 432899169) && dataRowView[StringResourceDecoder.GetResourceString(1838656192, 902668319, 432899181)].ToString() != StringResourceDecoder.GetResourceString(1492473891, 902668319, 432899169))
					{
						// Start and end times come from Helper.ToShortDateString of the dates,
						// moved by Settings.Podstawowe.DobaS and DobaE minutes.
						Settings.Locks.plugIn.WriteGuestCard(dataRowView[StringResourceDecoder.GetResourceString(511358223, 902668299, 432899181)].ToString(), Convert.ToByte(dataRowView[StringResourceDecoder.GetResourceString(865354722, 902668407, 432899181)]), dataRowView[StringResourceDecoder.GetResourceString(2124153421, 902668387, 432899181)].ToString(), Helper.ToShortDateString(checkInPicker.Value).AddMinutes(Settings.Podstawowe.DobaS), Helper.ToShortDateString(dateTime).AddMinutes(Settings.Podstawowe.DobaE), new_cid);
					}
				}
			}
		}

		private void UpdateFlaggedColor(object sender, EventArgs e)
		{
			if (confirmedCheck.Checked)
			{
				confirmedCheck.BackColor = Color.Red;
				return;
			}
			confirmedCheck.BackColor = Color.WhiteSmoke;
		}

		private void OpenSourceEditor(object sender, LinkLabelLinkClickedEventArgs e)
		{
			RezSkadForm rezSkadForm = new RezSkadForm();
			if (rezSkadForm.ShowDialog() == DialogResult.OK)
			{
				// The source table is reloaded and the combo rebuilt only when the editor dialog
				// returns OK.
				CRezSkad.GetTable(true);
				CRezSkad.FillComboBox(ClientLookup, true);
			}
		}

		/// <summary>
		/// Copies the form fields into reservation. Convert.ToDecimal and Convert.ToByte throw on
		/// text that is not a number, and ToByte also throws above 255, so every box must hold a
		/// valid value first.
		/// </summary>
		private void ApplyFieldsToReservation()
		{
			canEdit = true;
			if (cashRadio.Checked)
			{
				// Only cash keeps a minimum price from the up-down control; card clears it only
				// while ActionButton06 is shown, and any other method clears it and uses code 3.
				reservation.SposRozlicz = 0;
				reservation.cenaMin = countUpDown.Value;
			}
			else if (cardRadio.Checked)
			{
				reservation.SposRozlicz = 1;
				if (ActionButton06.Visible)
				{
					reservation.cenaMin = 0m;
				}
			}
			else
			{
				reservation.cenaMin = 0m;
				reservation.SposRozlicz = 3;
			}
			// cena_def is true exactly when ActionButton06 is hidden.
			reservation.cena_def = !ActionButton06.Visible;
			reservation.cenaOsoba0 = Convert.ToDecimal(basePriceBox.Text);
			reservation.cenaOsoba1 = discountAmount;
			reservation.cenaOsoba2 = extraPersonPrice2;
			reservation.cenaOsoba3 = extraPersonPrice3;
			reservation.Osob = Convert.ToByte(InputBox16.Text);
			reservation.Dzieci1 = Convert.ToByte(AdultsTextBox.Text);
			reservation.Dzieci2 = Convert.ToByte(ChildrenTextBox.Text);
			reservation.Dzieci3 = Convert.ToByte(InfantsTextBox.Text);
			reservation.CenaNoc = Convert.ToDecimal(CaptionLabel05.Text);
			reservation.CenaPos = Convert.ToDecimal(CaptionLabel04.Text);
			reservation.CenaTow = Convert.ToDecimal(CaptionLabel10.Text);
			reservation.Cena = Convert.ToDecimal(addressTextBox.Text);
			reservation.OplMiejscowa = localPaymentCheck.Checked;
			canEdit = false;
		}

		/// <summary>
		/// Pushes reservation values back into the fields, each formatted with its own format
		/// string; canEdit stays raised until refreshStatusList has run. Setting countUpDown.Value
		/// throws if cenaMin lies outside the control's Minimum–Maximum range.
		/// </summary>
		private void RefreshPriceFields()
		{
			canEdit = true;
			basePriceBox.Text = reservation.cenaOsoba0.ToString(StringResourceDecoder.GetResourceString(1134290907, 902670323, 432899173));
			// Shows the summed extra-person charge: for example, 50 × 2 + 30 × 1 + 0 × 0 gives
			// 130.
			InputBox04.Text = (reservation.cenaOsoba1 * (decimal)reservation.Dzieci1 + reservation.cenaOsoba2 * (decimal)reservation.Dzieci2 + reservation.cenaOsoba3 * (decimal)reservation.Dzieci3).ToString(StringResourceDecoder.GetResourceString(1967690292, 902670327, 432899173));
			countUpDown.Value = reservation.cenaMin;
			averagePriceTextBox.Text = reservation.CenaDoby.ToString(StringResourceDecoder.GetResourceString(897073406, 902670331, 432899173));
			CaptionLabel05.Text = reservation.CenaNoc.ToString(StringResourceDecoder.GetResourceString(1572409189, 902670335, 432899173));
			CaptionLabel04.Text = reservation.CenaPos.ToString(StringResourceDecoder.GetResourceString(333523812, 902670307, 432899173));
			CaptionLabel10.Text = reservation.CenaTow.ToString(StringResourceDecoder.GetResourceString(2113136955, 902670311, 432899173));
			CaptionLabel02.Text = (addressTextBox.Text = reservation.Cena.ToString(StringResourceDecoder.GetResourceString(1742976360, 902670315, 432899173)));
			CaptionLabel24.Text = reservation.DoZaplaty.ToString(StringResourceDecoder.GetResourceString(346269670, 902670319, 432899173));
			CaptionLabel23.Text = reservation.CenaKli.ToString(StringResourceDecoder.GetResourceString(2070077604, 902670291, 432899173));
			// Shows DoZaplaty plus CenaKli as one total.
			CaptionLabel22.Text = (reservation.DoZaplaty + reservation.CenaKli).ToString(StringResourceDecoder.GetResourceString(910309227, 902670295, 432899173));
			refreshStatusList();
			canEdit = false;
		}

		protected override void Dispose(bool disposing)
		{
			// The timer is stopped before components are disposed, whether or not disposing is
			// true.
			refreshTimer.Enabled = false;
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
