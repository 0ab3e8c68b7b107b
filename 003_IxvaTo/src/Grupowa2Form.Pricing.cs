/*
 * Recomputes the future-price columns of the form's reservation table for the range in the two
 * date pickers. LoadReservations takes a new activeRequest number, queries the database for that
 * range and hotel, and unlocks four price columns. It then stamps each chosen row with the stay
 * dates, has CalculatePrices fill its prices, and clears its optimisation flag where a query row
 * disagrees. Afterwards it relocks the columns, reapplies the client filter and starts the rate
 * request. At several checkpoints the method stops if activeRequest no longer holds its number.
 */
using System;

namespace IxvaTo
{
	
	public partial class Grupowa2Form
		: System.Windows.Forms.Form
	{
		private void LoadReservations(bool wszystkie)
		{
            // Pre-increment gives this run its own number; each later check compares against it to
            // stop early once the field has moved on.
            int nr = ++activeRequest;
            // Repaints the form's invalid areas before the database query blocks the thread.
            this.Update();
            this.bindingSource.Filter = MenuTableReader.GetString(1371634560, 519997412, 1887299087);
            System.DateTime dateFrom = this.startDatePicker.Value;
            System.DateTime dateTo = this.endDatePicker.Value.AddDays(-1);
            string sql = MenuTableReader.GetString(1619868228, 519996860, 1887298583);
            KwSql.Command command = new KwSql.Command(sql);
            command.AddParameter(MenuTableReader.GetString(1131032620, 519996846, 1887299105), System.Data.SqlDbType.DateTime, dateFrom);
            command.AddParameter(MenuTableReader.GetString(1455275718, 519996504, 1887299105), System.Data.SqlDbType.DateTime, dateTo);
            command.AddParameter(MenuTableReader.GetString(1690296417, 519996494, 1887299133), System.Data.SqlDbType.Int, CDaneObiektu.HotelID);
            System.Data.DataTable dtempsyear = DataBase.Basic.ExecuteDataTable(command);
            foreach (System.Data.DataRow row in this.dataTable.Rows)
            {
                // Every row is priced when wszystkie is true; otherwise only rows whose kilometr
                // flag is false.
                if (wszystkie || !((bool)row["kilometr"]))
                {
                    // CalculatePrices writes PrzyszlaCena and PrzyszlaCenaOsobaDoba, and writing
                    // to a ReadOnly DataColumn throws, so the columns are unlocked before the
                    // call.
                    this.dataTable.Columns["PrzyszlaCena"].ReadOnly = false;
                    this.dataTable.Columns["PrzyszlaCenaOsobaDoba"].ReadOnly = false;
                    this.dataTable.Columns["PrzyszlySezon"].ReadOnly = false;
                    this.dataTable.Columns["PrzyszleOsobySezon"].ReadOnly = false;
                    row["PrzyszleWszystko"] = true;
                    row["PrzyszloscData"] = dateFrom;
                    row["PrzyszloscDataDo"] = dateTo.AddDays(1);
                    this.CalculatePrices(row);
                    foreach (System.Data.DataRow yearrow in dtempsyear.Rows)
                    {
                        if (nr != this.activeRequest)
                        {
                            return;
                        }
                        // PrzyszleWszystko was just set to true, so it converts to 1; any query
                        // row of the same room type whose PrzyszloscZALL converts to something
                        // else, such as 0, clears OptymalizowanyWynik. The flag is never set back
                        // to true here.
                        if ((int)row["PokojTyp"] == (int)yearrow["PokojTy"] && System.Convert.ToInt32(row["PrzyszleWszystko"]) != System.Convert.ToInt32(yearrow["PrzyszloscZALL"]))
                        {
                            row["OptymalizowanyWynik"] = false;
                        }
                    }
                }
                if (nr != this.activeRequest)
                {
                    return;
                }
            }
            // Only a run that was not superseded during the loop locks the columns again.
            this.dataTable.Columns["PrzyszlaCena"].ReadOnly = true;
            this.dataTable.Columns["PrzyszlaCenaOsobaDoba"].ReadOnly = true;
            this.dataTable.Columns["PrzyszlySezon"].ReadOnly = true;
            this.dataTable.Columns["PrzyszleOsobySezon"].ReadOnly = true;
            this.ApplyClientFilter();
            if (nr != this.activeRequest)
            {
                return;
            }
            this.StartRateRequest();
            // activeRequest is reset to 0 only if no newer run has taken a number in the meantime.
            if (nr == this.activeRequest)
            {
                this.activeRequest = 0;
            }
        }

		private void CalculatePrices(System.Data.DataRow row)
		{
			// In package mode, a selected package value of zero or less leaves the row untouched.
			// The cast requires SelectedValue to hold an int.
			if (this.packageRadio.Checked && this.packageCombo.SelectedValue != null && (int)this.packageCombo.SelectedValue <= 0)
			{
				return;
			}
			System.DateTime dateFrom = (System.DateTime)row["PrzyszloscData"];
			System.DateTime dateTo = (System.DateTime)row["PrzyszloscDataDo"];
			System.DateTime day = dateFrom;
			// nights is a divisor in every per-night figure below, so a stay of zero days keeps
			// the row's current values.
			decimal nights = (dateTo - dateFrom).Days;
			if (nights <= 0)
			{
				return;
			}
			// Package pricing is skipped while suppressEvents is set, and the method then falls
			// through to the rate-based branch.
			if (!this.suppressEvents && this.packageRadio.Checked)
			{
				// While currentColumn is 13, the stored package price is left as it is.
				if (this.currentColumn != 13)
				{
					decimal personCount = System.Convert.ToDecimal(row["OsobyPrzyszleDoroslePLN"]) + System.Convert.ToDecimal(row["OsobyPrzyszleDorosleEUR"]) + System.Convert.ToDecimal(row["OsobyPrzyszleDzieciPLN"]) + System.Convert.ToDecimal(row["OsobyPrzyszleDzieciEUR"]);
					decimal total = personCount * nights * this.PricePackage.CenaOsoboDoby;
					decimal rounded = System.Convert.ToDecimal(total.ToString("F2"));
					row["PrzyszlaCena"] = rounded;
				}
				return;
			}
			else
			{
				decimal pricePln = (decimal)row["CenaPln"];
				decimal priceEur = (decimal)row["CenaEur"];
				decimal personPln = (decimal)row["OsobadobaPln"];
				decimal personEur = (decimal)row["OsobadobaEur"];
				decimal personExtra = (decimal)row["OsobadobaOsoby"];
				// Computed from the row's current values before the branches below overwrite
				// PrzyszlaCena.
				decimal guests = (decimal)row["PrzyszlaCena"] + 2m * (decimal)row["PrzyszlaCenaOsobaDoba"];
				bool optimized = (bool)row["optymalizowany"];
				decimal weekendDiscount = (decimal)row["OptymalizacjaProcent"];
				this.PeriodTable = this.BuildPeriodTable();
				System.Data.DataRow[] periods = this.PeriodTable.Select("PokojType=" + row["PokojTyp"].ToString());
				// With no periods and no weekend discount, each base per-night figure is simply
				// multiplied by the number of nights.
				if (periods.Length == 0 && weekendDiscount == 0)
				{
					if (this.dailyRadio.Checked)
					{
						pricePln *= nights;
						priceEur *= nights;
						personPln *= nights;
						personEur *= nights;
						personExtra *= nights;
					}
					else
					{
						pricePln *= nights;
						priceEur *= nights;
						personPln *= nights;
						personEur *= nights;
						personExtra *= nights;
					}
				}
				else
				{
					decimal dayPln = 0m;
					decimal dayEur = 0m;
					decimal dayPersonPln = 0m;
					decimal dayPersonEur = 0m;
					decimal dayPersonExtra = 0m;
					pricePln = 0m;
					priceEur = 0m;
					personPln = 0m;
					personEur = 0m;
					personExtra = 0m;
					while (day < dateTo)
					{
						// Each night starts from the row's own day rates, and a matching period
						// replaces them. When several periods match, the last one in the list
						// wins.
						dayPln = (decimal)row["Pln"];
						dayEur = (decimal)row["Eur"];
						dayPersonPln = (decimal)row["PlnOsoba"];
						dayPersonEur = (decimal)row["EurOsoba"];
						dayPersonExtra = (decimal)row["EurOsobaOsoby"];
						foreach (System.Data.DataRow period in periods)
						{
							System.DateTime periodStart = (System.DateTime)period["DataOd"];
							// Adding one day makes the period end exclusive, so the last listed
							// day still matches `day < periodEnd`.
							System.DateTime periodEnd = ((System.DateTime)period["DataDo"]).AddDays(1.0);
							// A period is moved back one year at a time until it starts on or
							// before the night, so periods stored for a later year still apply as
							// yearly recurring ranges.
							while (periodStart > day)
							{
								periodStart = periodStart.AddYears(-1);
								periodEnd = periodEnd.AddYears(-1);
							}
							if (day >= periodStart && day < periodEnd)
							{
								dayPln = (decimal)period["Pln"];
								dayEur = (decimal)period["Eur"];
								dayPersonPln = (decimal)period["PlnOsoba"];
								dayPersonEur = (decimal)period["EurOsoba"];
								dayPersonExtra = (decimal)period["EurOsobaOsoby"];
							}
						}
						if (weekendDiscount != 0m)
						{
							// The percentage applies only to Saturday and Sunday nights. A value
							// of 20 multiplies every rate by 0.8, and 100 makes the night free.
							if (day.DayOfWeek == System.DayOfWeek.Saturday || day.DayOfWeek == System.DayOfWeek.Sunday)
							{
								dayPln *= 1m - weekendDiscount / 100m;
								dayEur *= 1m - weekendDiscount / 100m;
								dayPersonPln *= 1m - weekendDiscount / 100m;
								dayPersonEur *= 1m - weekendDiscount / 100m;
								dayPersonExtra *= 1m - weekendDiscount / 100m;
							}
						}
						pricePln += dayPln;
						priceEur += dayEur;
						personPln += dayPersonPln;
						personEur += dayPersonEur;
						personExtra += dayPersonExtra;
						day = day.AddDays(1.0);
					}
				}
				// The two flags pick one of four write-outs: daily or not, crossed with optimized
				// or not.
				bool notDaily = !this.dailyRadio.Checked;
				if (!notDaily && !optimized)
				{
					// Totals become per-night strings; a summed 400 over 4 nights is stored as
					// "100.00".
					row["PrzyszlaCena"] = (pricePln / nights).ToString("F2");
					row["PrzyszlaCenaOsobaDoba"] = personExtra / nights;
					row["PrzyszlyOsobaDobaAgencja"] = (pricePln / nights).ToString("F2");
					if (guests != 0m)
					{
						// When guests is zero, the per-night price is used in place of a per-guest
						// one to avoid dividing by zero.
						row["PrzyszlyOsobaDobaHotelP"] = (pricePln / guests / nights).ToString("F2");
					}
					else
					{
						row["PrzyszlyOsobaDobaHotelP"] = (pricePln / nights).ToString("F2");
					}
					return;
				}
				else
				{
					if (!notDaily && optimized)
					{
						// The four summed totals are weighted by factors read from the row itself.
						// The weighted sum divided by nights is one result, and the same sum plus
						// personExtra, not divided, is the other.
						decimal factorPln = System.Convert.ToDecimal(row[MenuTableReader.GetString(730396076, 519997882, 1887299111)]);
						decimal factorEur = System.Convert.ToDecimal(row[MenuTableReader.GetString(875993427, 519997860, 1887299105)]);
						decimal factorPersonPln = System.Convert.ToDecimal(row[MenuTableReader.GetString(1007743729, 519997526, 1887299105)]);
						decimal factorPersonEur = System.Convert.ToDecimal(row[MenuTableReader.GetString(910400871, 519997504, 1887299105)]);
						decimal perNight = (factorPln * pricePln + factorEur * priceEur + factorPersonPln * personPln + factorPersonEur * personEur) / nights;
						row[MenuTableReader.GetString(1417922242, 519997512, 1887299111)] = perNight.ToString(MenuTableReader.GetString(1049201789, 519997516, 1887299115));
						row[MenuTableReader.GetString(1821332279, 519997542, 1887299129)] = (factorPln * pricePln + factorEur * priceEur + factorPersonPln * personPln + factorPersonEur * personEur + personExtra).ToString(MenuTableReader.GetString(1653592671, 519997546, 1887299115));
						if (guests != 0m)
						{
							row[MenuTableReader.GetString(825868319, 519997460, 1887299105)] = (pricePln / guests / nights).ToString(MenuTableReader.GetString(1727130311, 519997464, 1887299115));
						}
						else
						{
							row[MenuTableReader.GetString(1275124490, 519997450, 1887299105)] = (pricePln / nights).ToString(MenuTableReader.GetString(1680624491, 519997454, 1887299115));
						}
						row[MenuTableReader.GetString(1549436912, 519997496, 1887299105)] = (pricePln / nights).ToString(MenuTableReader.GetString(1027193062, 519997500, 1887299115));
						return;
					}
					if (notDaily && !optimized)
					{
						// Without AutoSum, personRate is the per-guest nightly price and is
						// stored. With AutoSum, the row's stored value replaces it. For example, a
						// rate of 50, 2 season persons, 10 per night and 3 nights give (50×2+10)×3
						// = 330.
						decimal seasonPersons = System.Convert.ToDecimal(row["OsobySezon"]);
						decimal personPerNight = personExtra / nights;
						decimal personRate;
						if (guests != 0m)
						{
							personRate = pricePln / guests / nights;
						}
						else
						{
							personRate = pricePln / nights;
						}
						if (this.AutoSumCheck.Checked)
						{
							personRate = System.Convert.ToDecimal(row["PrzyszlyOsobaDobaAgencjaP"]);
						}
						else
						{
							row["PrzyszlyOsobaDobaAgencjaP"] = personRate.ToString("F2");
							row["PrzyszlyOsobaDobaAgencja"] = 0.ToString("F2");
						}
						row["PrzyszlyOsobaDobaHotelP"] = ((personRate * seasonPersons + personPerNight) * nights).ToString("F2");
						row["PrzyszlaCena"] = (pricePln / nights).ToString("F2");
						row["PrzyszlyOsobaDobaHotel"] = personRate.ToString("F2");
						row["PrzyszlyOsobaDoba"] = personPerNight.ToString("F2");
						return;
					}
					// In the remaining case, the weights come from values that earlier runs stored
					// in the row.
					decimal sharePln = System.Convert.ToDecimal(row["PrzyszlyOsobaDobaHotel"]);
					decimal shareEur = System.Convert.ToDecimal(row["PrzyszlyOsobaDobaAgencjaP"]);
					decimal sharePersonPln = System.Convert.ToDecimal(row["PrzyszlyOsobaDobaHotelP"]);
					decimal sharePersonEur = System.Convert.ToDecimal(row["PrzyszlyOsobaDoba"]);
					if (this.AutoSumCheck.Checked)
					{
						pricePln = System.Convert.ToDecimal(row["PrzyszlyOsobaDobaAgencjaP"]) * nights;
					}
					else
					{
						row["PrzyszlyOsobaDobaAgencja"] = pricePln / nights;
					}
					row["PrzyszlyOsobaDobaAgencja"] = (shareEur * priceEur + sharePersonPln * personPln + sharePersonEur * personEur) / nights;
					row["PrzyszlyOsobaDobaResztaPol"] = sharePln * pricePln + shareEur * priceEur + sharePersonPln * personPln + sharePersonEur * personEur + personExtra;
					row["PrzyszloscOsobySezon"] = (guests * pricePln / nights).ToString("F2");
					row["PrzyszlaCena"] = (pricePln / nights).ToString("F2");
				}
			}
		}

		/// <summary>
		/// This builds an empty table with only the period columns it defines; CalculatePrices
		/// keeps it in PeriodTable.
		/// </summary>
		private System.Data.DataTable BuildPeriodTable()
		{
			// The column name PokojType must stay as it is, because CalculatePrices filters this
			// table with the expression "PokojType=" followed by the room type.
			System.Data.DataTable dataTable = new System.Data.DataTable("tabtemp");
			System.Data.DataColumn column = new System.Data.DataColumn("PokojType", System.Type.GetType("System.Int32"));
			dataTable.Columns.Add(column);
			column = new System.Data.DataColumn("DataOd", System.Type.GetType("System.DateTime"));
			dataTable.Columns.Add(column);
			column = new System.Data.DataColumn("DataDo", System.Type.GetType("System.DateTime"));
			dataTable.Columns.Add(column);
			column = new System.Data.DataColumn("Eur", System.Type.GetType("System.Decimal"));
			dataTable.Columns.Add(column);
			column = new System.Data.DataColumn("EurOsoba", System.Type.GetType("System.Decimal"));
			dataTable.Columns.Add(column);
			return dataTable;
		}
	}
}
