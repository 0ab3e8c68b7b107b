/*
 * Maintains a group booking grid: a keyed DataTable of rows, bound to a DataGridView through
 * bindingSource and summed into the form's text boxes. BuildGroupTable creates the table, with
 * column names and types looked up through MenuTableReader. Cell events record currentRow and
 * currentColumn, filter and reformat typing by column, and on leaving a cell recompute that row
 * before calling RecalculateTotals. SaveEdits writes the date pickers' range into rows chosen by
 * the selection or the user's answer, unlocking four columns while it does. RecalculateTotals
 * fills boxes that the Update handlers combine into totals and balances, and suppressEvents guards
 * against reentrant text changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace IxvaTo
{
    public partial class Grupowa2Form : Form
    {
        /// <summary>
        /// Creates an empty table of fifteen columns, each name and type coming from a
        /// MenuTableReader lookup, keyed on a single column.
        /// </summary>
        DataTable BuildGroupTable()
        {
            DataTable dataTable = new DataTable(MenuTableReader.GetString(1868131636, 520000538, 1887299129));
            DataColumnCollection columns = dataTable.Columns;
            DataColumn[] DataColumnArray = new DataColumn[15];
            DataColumnArray[0] = new DataColumn(MenuTableReader.GetString(1701345748, 520000514, 1887299111), Type.GetType(MenuTableReader.GetString(972445599, 520000572, 1887299121)));
            DataColumnArray[1] = new DataColumn(MenuTableReader.GetString(1610611646, 520000554, 1887299109), Type.GetType(MenuTableReader.GetString(216589284, 520000706, 1887299127)));
            DataColumnArray[2] = new DataColumn(MenuTableReader.GetString(718236167, 520000712, 1887299109), Type.GetType(MenuTableReader.GetString(830768364, 520000736, 1887299127)));
            DataColumnArray[3] = new DataColumn(MenuTableReader.GetString(453121010, 520000746, 1887299113), Type.GetType(MenuTableReader.GetString(2094823553, 520000642, 1887299127)));
            DataColumnArray[4] = new DataColumn(MenuTableReader.GetString(1742472462, 520000644, 1887299113), Type.GetType(MenuTableReader.GetString(34426794, 520000700, 1887299127)));
            DataColumnArray[5] = new DataColumn(MenuTableReader.GetString(1270168800, 520000678, 1887299113), Type.GetType(MenuTableReader.GetString(1919727057, 520000350, 1887299127)));
            DataColumnArray[6] = new DataColumn(MenuTableReader.GetString(925085001, 520000320, 1887299113), Type.GetType(MenuTableReader.GetString(1039870833, 520000376, 1887299127)));
            DataColumnArray[7] = new DataColumn(MenuTableReader.GetString(1863560042, 520000354, 1887299113), Type.GetType(MenuTableReader.GetString(563416542, 520000282, 1887299127)));
            DataColumnArray[8] = new DataColumn(MenuTableReader.GetString(2145419214, 520000284, 1887299113), Type.GetType(MenuTableReader.GetString(1835838055, 520000308, 1887299127)));
            DataColumnArray[9] = new DataColumn(MenuTableReader.GetString(490193275, 520000318, 1887299113), Type.GetType(MenuTableReader.GetString(1490532524, 520000470, 1887299127)));
            DataColumnArray[10] = new DataColumn(MenuTableReader.GetString(1576835344, 520000472, 1887299113), Type.GetType(MenuTableReader.GetString(817397544, 520000496, 1887299127)));
            DataColumnArray[11] = new DataColumn(MenuTableReader.GetString(1560407274, 520000506, 1887299113), Type.GetType(MenuTableReader.GetString(715775939, 520000402, 1887299127)));
            DataColumnArray[12] = new DataColumn(MenuTableReader.GetString(1445121685, 520000410, 1887299111), Type.GetType(MenuTableReader.GetString(1551062294, 520000434, 1887299127)));
            DataColumnArray[13] = new DataColumn(MenuTableReader.GetString(842906007, 520000442, 1887299111), Type.GetType(MenuTableReader.GetString(1897899587, 520000082, 1887299127)));
            DataColumnArray[14] = new DataColumn(MenuTableReader.GetString(910958216, 520000090, 1887299111), Type.GetType(MenuTableReader.GetString(1969315468, 520000114, 1887299127)));
            columns.AddRange(DataColumnArray);
            DataColumn[] DataColumnArray1 = new DataColumn[1];
            // Setting PrimaryKey also makes this column unique and non-null, so adding a duplicate
            // key throws. Rows.Find in SaveEdits and OnCellLeave depends on this key.
            DataColumnArray1[0] = dataTable.Columns[MenuTableReader.GetString(403723891, 520000124, 1887299105)];
            dataTable.PrimaryKey = DataColumnArray1;
            return dataTable;
        }

        /// <summary>
        /// Applies the picked start and end dates and reprices rows. It does nothing unless
        /// reservationId is nonzero and at least one row has its boolean column set to true.
        /// </summary>
        void SaveEdits()
        {
			int flaggedCount = 0;
			foreach (DataRow dataRow in this.dataTable.Rows)
			{
				if (!(bool)dataRow[MenuTableReader.GetString(1948013454, 519999538, 1887299109)])
				{
					continue;
				}
				flaggedCount++;
			}
			if (this.reservationId != 0 && flaggedCount != 0)
			{
				// These four columns are normally read-only. They are unlocked so that the dates
				// and the values computed by CalculatePrices can be written, and they are locked
				// again after the totals are rebuilt.
				this.dataTable.Columns[MenuTableReader.GetString(624074509, 519999550, 1887299107)].ReadOnly = false;
				this.dataTable.Columns[MenuTableReader.GetString(1092312298, 519999530, 1887299107)].ReadOnly = false;
				this.dataTable.Columns[MenuTableReader.GetString(977608404, 519999700, 1887299105)].ReadOnly = false;
				this.dataTable.Columns[MenuTableReader.GetString(1496726017, 519999686, 1887299105)].ReadOnly = false;
				MessageBoxButtons messageBoxButton = MessageBoxButtons.YesNoCancel;
				DialogResult dialogResult = DialogResult.No;
				// Only the first selected cell's column is tested. If it is column 10 or 11, no
				// question is asked: each selected row whose boolean is true gets the new dates.
				// dialogResult stays No, so the current row is also updated below.
				if (this.gridView.SelectedCells[0].ColumnIndex == 10 || this.gridView.SelectedCells[0].ColumnIndex == 11)
				{
					// isFetching is set only when packageRadio is checked and the combo holds a
					// negative integer value. A null value leaves it unchanged.
					if ((!this.packageRadio.Checked || this.packageCombo.SelectedValue == null ? false : (int)this.packageCombo.SelectedValue < 0))
					{
						this.isFetching = true;
					}
					// Cells are walked, not rows, so a row with several selected cells is repriced
					// once per cell.
					for (int j = 0; j < this.gridView.SelectedCells.Count; j++)
					{
						DataRow item = ((DataRowView)this.gridView.Rows[this.gridView.SelectedCells[j].RowIndex].DataBoundItem).Row;
						if ((bool)item[MenuTableReader.GetString(490668097, 519999692, 1887299109)])
						{
							item[MenuTableReader.GetString(41743290, 519999736, 1887299107)] = this.startDatePicker.Value;
							item[MenuTableReader.GetString(1411298919, 519999716, 1887299107)] = this.endDatePicker.Value;
							this.CalculatePrices(item);
						}
					}
					if (this.DailyTable.Rows.Count > 0)
					{
						this.ComputeGroupSettlement(true);
					}
				}
				else
				{
					// Yes applies the dates to every row whose boolean is true, and No applies
					// them to the current row only. Cancel skips both, but the totals are still
					// rebuilt and the columns locked again.
					dialogResult = MessageBox.Show(this.confirmTextLabel.Text, this.captionLabel.Text, messageBoxButton, MessageBoxIcon.Question);
				}
				if (dialogResult == DialogResult.Yes)
				{
					if ((!this.packageRadio.Checked || this.packageCombo.SelectedValue == null ? false : (int)this.packageCombo.SelectedValue < 0))
					{
						this.isFetching = true;
					}
					foreach (DataRow row in this.dataTable.Rows)
					{
						if (!(bool)row[MenuTableReader.GetString(471580592, 519999634, 1887299109)])
						{
							continue;
						}
						row[MenuTableReader.GetString(896564776, 519999646, 1887299107)] = this.startDatePicker.Value;
						row[MenuTableReader.GetString(973896909, 519999626, 1887299107)] = this.endDatePicker.Value;
						this.CalculatePrices(row);
					}
					if (this.DailyTable.Rows.Count > 0)
					{
						this.ComputeGroupSettlement(true);
					}
				}
				if (dialogResult == DialogResult.No)
				{
					// The row is found by its key value, not by grid position, so sorting the view
					// cannot pick the wrong row. With no current item nothing is changed.
					DataRowView current = (DataRowView)this.bindingSource.Current;
					if (current != null)
					{
						DataRow currentRow = this.dataTable.Rows.Find((int)current[MenuTableReader.GetString(1586253395, 519999668, 1887299105)]);
						currentRow[MenuTableReader.GetString(1592620528, 519999648, 1887299107)] = this.startDatePicker.Value;
						currentRow[MenuTableReader.GetString(1458758416, 519999660, 1887299107)] = this.endDatePicker.Value;
						this.CalculatePrices(currentRow);
					}
				}
				// The daily totals are rebuilt before the general totals, and
				// RecalculateDailyTotals' result is ignored here.
				this.RecalculateDailyTotals();
				this.RecalculateTotals();
				this.dataTable.Columns[MenuTableReader.GetString(1735402623, 519999320, 1887299107)].ReadOnly = true;
				this.dataTable.Columns[MenuTableReader.GetString(809222716, 519999300, 1887299107)].ReadOnly = true;
				this.dataTable.Columns[MenuTableReader.GetString(168677892, 519999350, 1887299105)].ReadOnly = true;
				this.dataTable.Columns[MenuTableReader.GetString(2079049676, 519999328, 1887299105)].ReadOnly = true;
				return;
			}
			else
			{
				return;
			}
		}

		/// <summary>
		/// End date is the start plus the duration in whole days. The (int) cast drops any
		/// fraction, e.g. start on the 10th with 3 gives the 13th.
		/// </summary>
		void OnDurationKeyUp(object sender, KeyEventArgs e)
		{
			this.endDatePicker.Value = this.startDatePicker.Value.AddDays((double)(int)this.durationUpDown.Value);
		}

		void OnDurationChanged(object sender, EventArgs e)
		{
			this.endDatePicker.Value = this.startDatePicker.Value.AddDays((double)(int)this.durationUpDown.Value);
		}

		/// <summary>
		/// KeyPress runs before the typed character reaches Text, so the end date is computed from
		/// the text as it stood before this key. Zero or text that does not parse is replaced by a
		/// default taken from MenuTableReader, which the catch assumes will parse.
		/// </summary>
		void OnDurationKeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (int.Parse(this.durationUpDown.Text) == 0)
				{
					this.durationUpDown.Text = MenuTableReader.GetString(208741687, 519999494, 1887299117);
				}
				this.endDatePicker.Value = this.startDatePicker.Value.AddDays((double)int.Parse(this.durationUpDown.Text));
			}
			catch
			{
				this.durationUpDown.Text = MenuTableReader.GetString(818125595, 519999492, 1887299117);
				this.endDatePicker.Value = this.startDatePicker.Value.AddDays((double)int.Parse(this.durationUpDown.Text));
			}
			return;
		}


		void OnSilentEventA(object sender, EventArgs e)
		{
		}

		void OnSilentEventB(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// The three handlers are attached once and the flag is then cleared, so the same editing
        /// control never receives duplicate subscriptions.
        /// </summary>
        void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (this.needsEditHandlers)
			{
				e.Control.KeyPress += new KeyPressEventHandler(this.FilterCellKeyPress);
				e.Control.TextChanged += new EventHandler(this.OnCellTextChanged);
				e.Control.Leave += new EventHandler(this.OnCellLeave);
				this.needsEditHandlers = false;
			}
			// FilterCellKeyPress and OnCellTextChanged pick their rules from this column index.
			this.currentRow = ((DataGridView)sender).CurrentCell.RowIndex;
			this.currentColumn = ((DataGridView)sender).CurrentCell.ColumnIndex;
		}

		void OnCurrentCellChanged(object sender, DataGridViewCellEventArgs e)
        {
			if (this.suppressEvents || this.gridView.CurrentCell == null)
			{
				return;
			}
			this.currentRow = this.gridView.CurrentCell.RowIndex;
			this.currentColumn = this.gridView.CurrentCell.ColumnIndex;
			// Column 2 changes which rooms count, so totals and occupancy are rebuilt. The
			// settlement is redone only when RecalculateDailyTotals returns false and totals exist.
			if (this.currentColumn == 2)
			{
				this.RecalculateTotals();
				if (!this.RecalculateDailyTotals() && this.TotalsTable.Rows.Count > 0)
				{
					this.ComputeGroupSettlement(true);
				}
			}
			else
			{
				// Columns 4 to 7 redo the settlement without recomputing totals. Any other column
				// only repaints.
				if (this.currentColumn >= 4 && this.currentColumn <= 7 && this.TotalsTable.Rows.Count > 0)
				{
					this.ComputeGroupSettlement(true);
				}
				this.gridView.Refresh();
			}
		}

		/// <summary>
		/// The cast only tests that the editing control is a TextBox, and any other control gets no
		/// filtering. Columns 4 to 7 accept digits and backspace only, columns 8 and 9 use the
		/// money filter, and the rest are unrestricted.
		/// </summary>
		void FilterCellKeyPress(object sender, KeyPressEventArgs e)
		{
            try
            {
                TextBox textBox = (TextBox)sender;
            }
            catch
            {
                return;
            }
			switch (this.currentColumn)
			{
				case 4:
					{
						// Handled = true discards the key, so a letter is rejected while '\b' and
						// '0'-'9' pass.
						e.Handled = (char.IsDigit(e.KeyChar) ? false : e.KeyChar != '\b');
						break;
					}
				case 5:
					{
						e.Handled = (char.IsDigit(e.KeyChar) ? false : e.KeyChar != '\b');
						break;
					}
				case 6:
					{
						e.Handled = (char.IsDigit(e.KeyChar) ? false : e.KeyChar != '\b');
						break;
					}
				case 7:
					{
						e.Handled = (char.IsDigit(e.KeyChar) ? false : e.KeyChar != '\b');
						break;
					}
				case 8:
					{
						Helper.Money2TextBox_KeyPress(sender, e);
						break;
					}
				case 9:
					{
						Helper.Money2TextBox_KeyPress(sender, e);
						break;
					}
			}
		}

		/// <summary>
		/// suppressEvents is set while the Helper methods rewrite Text, which raises TextChanged
		/// again. Those nested calls, and OnCurrentCellChanged, return at once until the flag is
		/// cleared.
		/// </summary>
		void OnCellTextChanged(object sender, EventArgs e)
		{
			if (!this.suppressEvents)
			{
				this.suppressEvents = true;
				try
				{
					TextBox textBox = (TextBox)sender;
				}
				catch
				{
					return;
				}
				this.currentRow = this.gridView.CurrentCell.RowIndex;
				this.currentColumn = this.gridView.CurrentCell.ColumnIndex;
				switch (this.currentColumn)
				{
					case 4:
						{
							Helper.IntTextBox_TextChanged((TextBox)sender, 2, 0);
							break;
						}
					case 5:
						{
							Helper.IntTextBox_TextChanged((TextBox)sender, 2, 0);
							break;
						}
					case 6:
						{
							Helper.IntTextBox_TextChanged((TextBox)sender, 2, 0);
							break;
						}
					case 7:
						{
							Helper.IntTextBox_TextChanged((TextBox)sender, 2, 0);
							break;
						}
					case 8:
						{
							Helper.Money2TextBox_TextChanged(sender);
							break;
						}
					case 9:
						{
							Helper.Money2TextBox_TextChanged(sender);
							break;
						}
				}
				this.suppressEvents = false;
			}
		}

		void OnCellLeave(object sender, EventArgs e)
		{
			// EndEdit commits the typed value to the data row first, so the calculations below
			// read the new cell contents.
			this.gridView.EndEdit();
			DataRowView current = (DataRowView)this.bindingSource.Current;
			DataRow dataRow = this.dataTable.Rows.Find((int)current[MenuTableReader.GetString(106673269, 519999834, 1887299105)]);
			this.currentColumn = this.gridView.CurrentCell.ColumnIndex;
			// For columns 8 and 9 the row's amount is rebuilt from its rate times whole nights.
			// TimeSpan.Days drops partial days, e.g. 2.5 days counts as 2. Daily mode gives 120 ×
			// 3 = 360. Otherwise it is (rate × count + two further amounts) × nights, e.g. (100 ×
			// 2 + 10 + 5) × 3 = 645.
			if (this.currentColumn == 8 || this.currentColumn == 9)
			{
				DateTime dateTime = (DateTime)dataRow[MenuTableReader.GetString(256998941, 519999814, 1887299107)];
				DateTime dateTime1 = (DateTime)dataRow[MenuTableReader.GetString(2014469497, 519999858, 1887299107)];
				TimeSpan timeSpan = dateTime1 - dateTime;
				decimal days = (decimal)timeSpan.Days;
				if (this.dailyRadio.Checked)
				{
					dataRow[MenuTableReader.GetString(251979636, 519999844, 1887299129)] = (decimal)dataRow[MenuTableReader.GetString(1008540003, 519999852, 1887299111)] * days;
				}
				else
				{
					dataRow[MenuTableReader.GetString(2079264949, 519999750, 1887299129)] = ((decimal)dataRow[MenuTableReader.GetString(1738349111, 519999758, 1887299111)] * Convert.ToDecimal(dataRow[MenuTableReader.GetString(1429987790, 519999798, 1887299111)]) + (decimal)dataRow[MenuTableReader.GetString(712415678, 519999786, 1887299131)] + (decimal)dataRow[MenuTableReader.GetString(1885776989, 519999956, 1887299105)]) * days;
				}
			}
			else if (this.currentColumn != 11)
			{
				// Any column other than 8, 9 and 11 leaves the row to CalculatePrices. These two
				// columns are unlocked only for that call so it can write them.
				this.dataTable.Columns[MenuTableReader.GetString(2114425336, 519999610, 1887299105)].ReadOnly = false;
				this.dataTable.Columns[MenuTableReader.GetString(182667598, 519999588, 1887299105)].ReadOnly = false;
				this.CalculatePrices(dataRow);
				this.dataTable.Columns[MenuTableReader.GetString(634702646, 519999510, 1887299105)].ReadOnly = true;
				this.dataTable.Columns[MenuTableReader.GetString(1096889736, 519999488, 1887299105)].ReadOnly = true;
			}
			else
			{
				// Column 11 is the total, so the rate is derived back from it. Daily mode uses
				// total ÷ nights, e.g. 360 ÷ 3 = 120. Otherwise the total is also divided by the
				// count, and the extra charge field is reset to 0. A row of no nights, or of no
				// guests outside daily mode, has no rate to derive and keeps its current rates.
				DateTime dateTime2 = (DateTime)dataRow[MenuTableReader.GetString(208235812, 519999936, 1887299107)];
				DateTime dateTime3 = (DateTime)dataRow[MenuTableReader.GetString(1938767503, 519999948, 1887299107)];
				TimeSpan timeSpan1 = dateTime3 - dateTime2;
				decimal days1 = (decimal)timeSpan1.Days;
				if (days1 != 0 && this.dailyRadio.Checked)
				{
					dataRow[MenuTableReader.GetString(1975703911, 519999988, 1887299111)] = ((decimal)dataRow[MenuTableReader.GetString(2093208864, 519999982, 1887299129)] / days1).
                        ToString(MenuTableReader.GetString(1016187700, 519999890, 1887299115));
					dataRow[MenuTableReader.GetString(193223845, 519999878, 1887299131)] = 0.ToString(MenuTableReader.GetString(294631968, 519999882, 1887299115));
				}
				else if (days1 != 0 && Convert.ToDecimal(dataRow[MenuTableReader.GetString(1920026382, 519999916, 1887299111)]) != 0)
				{
					dataRow[MenuTableReader.GetString(589418444, 519999922, 1887299111)] = ((decimal)dataRow[MenuTableReader.GetString(1880743947, 519999908, 1887299129)] / Convert.ToDecimal(dataRow[MenuTableReader.GetString(1920026382, 519999916, 1887299111)]) / days1).
						ToString(MenuTableReader.GetString(1703267499, 519999568, 1887299115));
					dataRow[MenuTableReader.GetString(1650428129, 519999556, 1887299131)] = 0.ToString(MenuTableReader.GetString(824100420, 519999560, 1887299115));
				}
			}
			// Totals are refreshed after every cell leave, whatever column was edited.
			this.RecalculateTotals();
			this.gridView.Refresh();
		}

		/// <summary>
		/// Clicking while the current cell is in column 2 commits the pending edit at once, so the
		/// table holds the new value before later cell events rebuild totals.
		/// </summary>
		void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
            if (this.gridView.CurrentCell == null)
            {
                return;
            }
            this.currentRow = this.gridView.CurrentCell.RowIndex;
            this.currentColumn = this.gridView.CurrentCell.ColumnIndex;
            if (this.currentColumn == 2)
            {
                this.gridView.EndEdit();
            }
        }

		/// <summary>
		/// Rebuilds the summary boxes and the four KlimatSzt counters from the rows whose boolean
		/// column is true. The counters are zeroed first so that repeated calls do not accumulate.
		/// The guest variables hold one row's counts, while the Sum variables accumulate over rows.
		/// </summary>
		void RecalculateTotals()
		{
			int dayCountSum = 0;
			int infantsSum = 0;
			int childrenSum = 0;
			int adultsSum = 0;
			int guestsOne = 0;
			int guestsTwo = 0;
			int guestsThree = 0;
			int guestsFour = 0;
			decimal extraSum = new decimal(0);
			decimal baseSum = new decimal(0);
			int personNights = 0;
			this.currentGroup.KlimatSzt0 = 0;
			this.currentGroup.KlimatSzt1 = 0;
			this.currentGroup.KlimatSzt2 = 0;
			this.currentGroup.KlimatSzt3 = 0;
			foreach (DataRow dataRow in this.dataTable.Rows)
			{
				if (!(bool)dataRow[MenuTableReader.GetString(1049234328, 520000006, 1887299109)])
				{
					continue;
				}
				guestsOne = (int)dataRow[MenuTableReader.GetString(514782981, 520000014, 1887299111)];
				guestsTwo = (int)dataRow[MenuTableReader.GetString(936862593, 520000056, 1887299105)];
				guestsThree = (int)dataRow[MenuTableReader.GetString(228789641, 520000042, 1887299105)];
				guestsFour = (int)dataRow[MenuTableReader.GetString(534708211, 520000212, 1887299105)];
				dayCountSum += (int)dataRow[MenuTableReader.GetString(446560631, 520000220, 1887299111)];
				infantsSum += (int)dataRow[MenuTableReader.GetString(1837094279, 520000206, 1887299105)];
				childrenSum += (int)dataRow[MenuTableReader.GetString(1424419961, 520000248, 1887299105)];
				adultsSum += (int)dataRow[MenuTableReader.GetString(1767544666, 520000234, 1887299105)];
				DateTime startDate = (DateTime)dataRow[MenuTableReader.GetString(1804338547, 520000150, 1887299107)];
				DateTime endDate = (DateTime)dataRow[MenuTableReader.GetString(2017049357, 520000130, 1887299107)];
				int days = (endDate - startDate).Days;
				// personNights uses the raw night count, before the daysDiscount adjustment below.
				personNights += days * (guestsOne + guestsTwo + guestsThree + guestsFour);
				extraSum = extraSum + (decimal)dataRow[MenuTableReader.GetString(1051372043, 520000180, 1887299129)];
				// daysDiscount 0 charges one day more than the nights, e.g. 3 becomes 4. A value
				// above 1 charges nothing for stays shorter than it, e.g. 3 nights with 5 gives 0.
				// A value of 1 leaves nights unchanged.
				if (this.daysDiscount == 0)
				{
					days++;
				}
				else if (this.daysDiscount > 1 && days < this.daysDiscount)
				{
					days = 0;
				}
				// Each guest count is multiplied by its own base price. For example, 4 days with 2
				// guests in the first class at 10 gives 80.
				baseSum = baseSum + (decimal)days * ((decimal)guestsOne * this.basePriceOne + (decimal)guestsTwo * this.basePriceTwo + (decimal)guestsThree * this.basePriceThree + (decimal)guestsFour * this.basePriceFour);
				// The counters take the adjusted days, so a stay zeroed by daysDiscount adds
				// nothing to them.
				this.currentGroup.KlimatSzt0 += days * guestsOne;
				this.currentGroup.KlimatSzt1 += days * guestsTwo;
				this.currentGroup.KlimatSzt2 += days * guestsThree;
				this.currentGroup.KlimatSzt3 += days * guestsFour;
			}
			// The average's format depends on PerPersonRadio, while the other amounts keep fixed
			// formats.
			string format = MenuTableReader.GetString(1298376597, 520000184, 1887299115);
			if (!this.PerPersonRadio.Checked)
			{
				format = MenuTableReader.GetString(1769519144, 520000188, 1887299115);
			}
			this.DayCountBox.Text = dayCountSum.ToString();
			this.InfantsUpDown.Text = infantsSum.ToString();
			this.ChildrenUpDown.Text = childrenSum.ToString();
			this.AdultsUpDown.Text = adultsSum.ToString();
			this.ExtraPriceBox.Text = extraSum.ToString(MenuTableReader.GetString(263043660, 520000160, 1887299115));
			// The guard avoids dividing by zero when no rows are counted or all stays have zero
			// nights. Otherwise, for example, 645 over 3 nights × 2 guests gives 107.5.
			if (personNights <= 0)
			{
				this.AveragePriceBox.Text = 0.ToString(MenuTableReader.GetString(1323639581, 520000164, 1887299115));
			}
			else
			{
				this.AveragePriceBox.Text = (extraSum / (decimal)personNights).ToString(format);
			}
			this.PaidBox.Text = baseSum.ToString(MenuTableReader.GetString(1934413526, 520000168, 1887299115));
			this.gridView.Refresh();
		}

        /// <summary>
        /// Sums three boxes and writes the result to both TotalPriceBox and totalLabel, which
        /// UpdateBalanceDue reads. Convert.ToDecimal parses with the current culture and throws on
        /// text that is not a number, because there is no catch here.
        /// </summary>
        void UpdateTotalAmount(object sender, EventArgs e)
		{
			this.TotalPriceBox.Text = this.totalLabel.Text = (Convert.ToDecimal(this.ExtraPriceBox.Text) + Convert.ToDecimal(this.DiscountBox.Text) + Convert.ToDecimal(this.BasePriceBox.Text)).ToString(MenuTableReader.GetString(1473747155, 520000024, 1887299115));
        }

		/// <summary>
		/// Both result boxes are zeroed first, so a parse failure leaves them at zero. The rest of
		/// the failure is swallowed by the empty catch.
		/// </summary>
		void UpdateBalanceDue(object sender, EventArgs e)
		{
			this.DiscountCountBox.Text = 0.ToString(MenuTableReader.GetString(951043166, 520000104, 1887299115));
			this.ServiceCountBox.Text = 0.ToString(MenuTableReader.GetString(1974982620, 520000108, 1887299115));
			try
			{
				decimal due = Convert.ToDecimal(this.totalLabel.Text);
				// Due is the total minus three deductions, e.g. 1000 − (100 + 50 + 0) = 850.
				decimal deductions = Convert.ToDecimal(this.TaxBox.Text) + Convert.ToDecimal(this.ServiceTotalBox.Text) + Convert.ToDecimal(this.deductionBox2.Text);
				this.DiscountCountBox.Text = (due - deductions).ToString(MenuTableReader.GetString(975602626, 520000016, 1887299115));
				// The figure is read back from the formatted text, so its rounding carries into
				// the next step. With paid 200 and meals 30, 850 + 200 − 30 = 1020.
				due = Convert.ToDecimal(this.DiscountCountBox.Text);
				decimal paid = Convert.ToDecimal(this.PaidBox.Text);
				decimal meals = Convert.ToDecimal(this.MealsBox.Text);
				this.ServiceCountBox.Text = (due + paid - meals).ToString(MenuTableReader.GetString(1977548414, 520000020, 1887299115));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Repeats only the second step of UpdateBalanceDue, starting from the due amount already
		/// shown in DiscountCountBox.
		/// </summary>
		void UpdatePaymentBalance(object sender, EventArgs e)
		{
			this.ServiceCountBox.Text = 0.ToString(MenuTableReader.GetString(1752582658, 520000096, 1887299115));
			try
			{
				decimal due = Convert.ToDecimal(this.DiscountCountBox.Text);
				decimal paid = Convert.ToDecimal(this.PaidBox.Text);
				decimal meals = Convert.ToDecimal(this.MealsBox.Text);
				this.ServiceCountBox.Text = (due + paid - meals).ToString(MenuTableReader.GetString(326255752, 520000100, 1887299115));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reruns the group settlement with false, unlike the cell handlers, which pass true.
		/// </summary>
		void RefreshGrid(object sender, EventArgs e)
		{
			this.ComputeGroupSettlement(false);
		}
	}
}
