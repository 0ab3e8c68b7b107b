/*
 * Builds the statistics form's report exports and manages its single shared instance. Each link
 * handler builds a SQL query from the form's date range and hotel ID, runs it through
 * Basic.ExecuteDataTable2 and adjusts rows in the returned table. It then binds the table to
 * dataGrid and passes the grid and a title to ExportDataGridToExel.Drukuj. Titles are built from
 * format strings held in label Text properties. When Helper.CzyZablokowac() returns more than 1,
 * the country and per-day reports count only rows with status 20 or higher. Instance and Dispose
 * share the static aForm field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using KwSql;
using static IxvaTo.DataBase;
using IxvaTo.mod_rezerwacje;

namespace IxvaTo.Mod_Statystyki
{
	public partial class MDIStatystyki : Form, IOdswiezMDI
	{
		/// <summary>
		/// Sums nights per registration country over the half-open range startDate ≤ data_od &lt;
		/// endDate. The query returns rows ordered by that sum, largest first, and the country
		/// names are filled in on the client.
		/// </summary>
		private void ExportCountryReport(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string tytul = string.Format(this.axisYLabel.Text, this.startDate.ToShortDateString(), this.endDate.ToShortDateString());
			string zapytanie = "select sum(liczba_dob + liczba_gosci_klas) as liczba_dob ,'STAT_MKIEDY_COD_KRAJU'=kraj_zameldowania from mieszkaniecvw v where";
			// The status filter is inserted straight after "where", so it must end with "and" for
			// the date condition that follows.
			if (Helper.CzyZablokowac() > 1)
			{
				tytul = tytul + ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1781465595, 845478084, 900156282) + this.chartSubtitleLabel.Text;
				zapytanie += " v.status>=20 and";
			}
			zapytanie += " (data_od>= cast(@data_od as datetime) and data_od<cast(@data_do as datetime)) \r\n                and hotel_ID= @hotel_ID and id_klienta >10000 group by kraj_zameldowania order by liczba_dob desc";
			Command command = new Command(zapytanie);
			command.AddParameter("@data_od", SqlDbType.DateTime, Helper.ToShortDateString(this.startDate));
			command.AddParameter("@data_do", SqlDbType.DateTime, Helper.ToShortDateString(this.endDate));
			command.AddParameter("@hotel_ID", SqlDbType.TinyInt, CDaneObiektu.HotelID);
			DataTable dataTable = Basic.ExecuteDataTable2(command);
			DataTable countryList = Helper.GetCountryList();
			// The name column is added empty and filled row by row from the country list, matched
			// on the country code.
			dataTable.Columns.Add(new DataColumn("STAT_MKIEDY_NAZWA", Type.GetType("System.String")));

			int sumaDob = 0;
			foreach (DataRow dataRow in dataTable.Rows)
			{
				// Running total for the title; for example, rows of 12 and 8 nights give sumaDob =
				// 20.
				sumaDob += Convert.ToInt32(dataRow["liczba_dob"]);
				try
				{
					// Rows.Find matches on countryList's primary key. Any failure here, such as a
					// code with no matching country, is swallowed and leaves that row's name as
					// DBNull.
					dataRow["STAT_MKIEDY_NAZWA"] = countryList.Rows.Find(dataRow["STAT_MKIEDY_COD_KRAJU"])["kraj"].ToString();
				}
				catch
				{
				}
			}
			CRezerwacja.MakeDataGreadViewExport2(this.dataGrid);
			this.dataGrid.DataSource = dataTable;
			// axisXLabel.Text is a format string; averageLabel, countLabel2 and the night total
			// fill its placeholders {0}, {1} and {2}.
			tytul += string.Format(" " + this.axisXLabel.Text, this.averageLabel.Text, this.countLabel2.Text, sumaDob.ToString());
			ExportDataGridToExel.Drukuj(this.dataGrid, tytul);
		}

		private void ExportShiftedDatesReport(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string tytul = string.Format(this.axisYLabel.Text, this.startDate.ToShortDateString(), this.endDate.ToShortDateString());
			string zapytanie = "SELECT convert(varchar,data_od,104) as Data,isnull(sum(liczba_dob + liczba_gosci_klas),0) as Noclegi," +
                               "isnull(SUM(cn_czynsz + cn_gosci_klasa + cn_koszt_uslug),0) as Razem,isnull(sum(cn_czynsz),0) as CzynszGrupu,isnull(sum(cn_gosci_klasa),0) as CzynszUslug," +
                               "isnull(sum(cn_koszt_uslug),0) as 'Przychody inne',isnull(sum(cn_koszt_uslug)+sum(cn_gosci_klasa),0) as 'Usługi dodatkowe' from mieszkaniecvw v where \r\n                (data_od>= cast(@data_od as datetime) and ";
			if (Helper.CzyZablokowac() > 1)
			{
				zapytanie += " status>=20 and";
			}
			// Only residents with ID above 30000, status 10 or at least 20, and klasa other than 6
			// are counted. Grouping also by data_od keeps the ORDER BY on a grouped column.
			zapytanie = zapytanie + " data_od<dateadd(day,1,cast(@data_do as datetime))) and hotel_ID= @hotel_ID and mieszkaniec_ID>30000 and (status = 10 or status>=20) and klasa<>6 group by convert(varchar,data_od,104),data_od order by data_od";
			Command command = new Command(zapytanie);
			command.AddParameter("@data_od", SqlDbType.DateTime, Helper.ToShortDateString(this.startDate));
			command.AddParameter("@data_do", SqlDbType.DateTime, Helper.ToShortDateString(this.endDate));
			command.AddParameter("@hotel_ID", SqlDbType.TinyInt, CDaneObiektu.HotelID);
			DataTable dataTable = Basic.ExecuteDataTable2(command);
			// The query aliases the column "Data". DataTable looks up column names without regard
			// to case when no exact match exists, so "data" finds it.
			dataTable.Columns["data"].ReadOnly = false;
			foreach (DataRow dataRow in dataTable.Rows)
			{
				// Each grouped date is shown one day later than data_od; "data" must be writable
				// first, and it is locked again after the loop. The query gives it as dd.mm.yyyy text.
				dataRow["data"] = DateTime.ParseExact(dataRow["data"].ToString(), "dd.MM.yyyy", CultureInfo.InvariantCulture).AddDays(1.0).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
			}
			dataTable.Columns["data"].ReadOnly = true;
			CRezerwacja.MakeDataGreadViewExport3(this.dataGrid);
			this.dataGrid.DataSource = dataTable;

			ExportDataGridToExel.Drukuj(this.dataGrid, tytul);
		}

		/// <summary>
		/// Lists daily sales-journal rows with night counts and settled gross revenue. Revenue is
		/// split into column 1 and columns 2 to 4, and the "total" column is their sum with nulls
		/// treated as 0.
		/// </summary>
		private void ExportReservationsReport(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string tytul = string.Format(this.axisYLabel.Text, this.startDate.ToShortDateString(), this.endDate.ToShortDateString());
			string zapytanie = "select convert(varchar,data,104) as Data,ilosc as 'Ilość noclegów',(coalesce((select sum(coalesce(cenabrutto,0)) from dzienniksprzedazyvw where rozliczony=1 and kolumna=1 and id<11111 and convert(varchar,data,104)=convert(varchar,dziennik_sprzedazy.data,104)and hotel_id=@hotel_ID),0)+ coalesce((select sum(coalesce(cenabrutto,0)) from dzienniksprzedazyvw where rozliczony=1 and kolumna in (2,3,4) and id<11111 and convert(varchar,data,104)=convert(varchar,dziennik_sprzedazy.data,104)and hotel_id=@hotel_ID),0)) as 'Przychód łącznie' ,(select sum(coalesce(cenabrutto,0)) from dzienniksprzedazyvw where rozliczony=1 and kolumna=1 and id<11111 and convert(varchar,data,104)=convert(varchar,dziennik_sprzedazy.data,104)and hotel_id=@hotel_ID) as 'Przych. noclegi',(select sum(coalesce(cenabrutto,0)) from dzienniksprzedazyvw where rozliczony=1 and kolumna in (2,3,4) and id<11111 and convert(varchar,data,104)=convert(varchar,dziennik_sprzedazy.data,104)and hotel_id=@hotel_ID) 'Przych. pozostałe' from dziennik_sprzedazy where data>= cast(@data_od as datetime) and data<cast(@data_do as datetime) and ilosc_rez is not null order by data";
			Command command = new Command(zapytanie);
			// The range comes from the pickers, not startDate/endDate. The start is moved back one
			// day and every row is then shown one day later. For example, pickers set to the 10th
			// and 12th query the 9th to 11th, which display as the 10th to 12th.
			command.AddParameter("@data_od", SqlDbType.DateTime, Helper.ToShortDateString(this.dateFromPicker.Value.AddDays(-1.0)));
			command.AddParameter("@data_do", SqlDbType.DateTime, Helper.ToShortDateString(this.dateToPicker.Value));
			command.AddParameter("@hotel_ID", SqlDbType.TinyInt, CDaneObiektu.HotelID);
			DataTable dataTable = Basic.ExecuteDataTable2(command);
			dataTable.Columns["data"].ReadOnly = false;
			foreach (DataRow dataRow in dataTable.Rows)
			{
				dataRow["data"] = DateTime.ParseExact(dataRow["data"].ToString(), "dd.MM.yyyy", CultureInfo.InvariantCulture).AddDays(1.0).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
			}
			dataTable.Columns["data"].ReadOnly = true;
			CRezerwacja.MakeDataGreadViewExport(this.dataGrid);
			this.dataGrid.DataSource = dataTable;
			ExportDataGridToExel.Drukuj(this.dataGrid, tytul);
		}

		/// <summary>
		/// Reloads revenue statistics unless filterSuppressed is set.
		/// </summary>
		private void OnLoadRefresh(object sender, EventArgs e)
		{
			if (!this.filterSuppressed)
			{
				this.LoadRevenueStatistics();
			}
		}

		/// <summary>
		/// Lists guest count, booking source and company name for one arrival date, the day before
		/// the "from" picker. The date column is then advanced one day so it shows the picker's
		/// date.
		/// </summary>
		private void ExportDatesReport(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string tytul = string.Format("Lista za okres od {0} do {1}", this.startDate.ToShortDateString(), this.endDate.ToShortDateString());
			string zapytanie = "select ilosc_osob,zrodlo_rezerwacji,f.nazwa as firma,v.data_od as data from mieszkanie v join firma f on f.firma_id = v.firma_id and ilosc_osob is not null and data_od=@data_od group by ilosc_osob,zrodlo_rezerwacji,f.nazwa,v.data_od";
			Command command = new Command(zapytanie);
			command.AddParameter("@data_od", SqlDbType.DateTime, Helper.ToShortDateString(this.dateFromPicker.Value.AddDays(-1.0)));
			command.AddParameter("@data_do", SqlDbType.DateTime, Helper.ToShortDateString(this.dateToPicker.Value));
			DataTable dataTable = Basic.ExecuteDataTable2(command);
			dataTable.Columns["data"].ReadOnly = false;
			foreach (DataRow dataRow in dataTable.Rows)
			{
				// Here the column holds a DateTime rather than text, so it is shifted directly
				// without parsing.
				dataRow["data"] = ((DateTime)dataRow["data"]).AddDays(1.0);
			}
			dataTable.Columns["data"].ReadOnly = true;
			this.dataGrid.DataSource = dataTable;
			ExportDataGridToExel.Drukuj(this.dataGrid, tytul);
		}

		/// <summary>
		/// Follows the same steps as ExportDatesReport: query, date-column shift by one day, bind
		/// and print. The title, query, parameter names and column name all come from
		/// DecodeResourceTextAlpha calls.
		/// </summary>
		private void ExportSimpleReport(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string tytul = string.Format(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(541849421, 845420854, 900156202), this.startDate.ToShortDateString(), this.endDate.ToShortDateString());
			string zapytanie = ResourceTextDecoderAlpha.DecodeResourceTextAlpha(884255176, 845415038, 900156982);
			Command command = new Command(zapytanie);
			command.AddParameter(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1602274389, 845415304, 900156272), SqlDbType.DateTime, Helper.ToShortDateString(this.dateFromPicker.Value.AddDays(-1.0)));
			command.AddParameter(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(498226752, 845415322, 900156272), SqlDbType.DateTime, Helper.ToShortDateString(this.dateToPicker.Value));
			DataTable dataTable = Basic.ExecuteDataTable2(command);
			dataTable.Columns[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1734359765, 845415332, 900156272)].ReadOnly = false;
			foreach (DataRow dataRow in dataTable.Rows)
			{
				dataRow[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(725297422, 845415350, 900156272)] = ((DateTime)dataRow[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1787987871, 845415360, 900156272)]).AddDays(1.0);
			}
			dataTable.Columns[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(616195729, 845415378, 900156272)].ReadOnly = true;
			this.dataGrid.DataSource = dataTable;
			ExportDataGridToExel.Drukuj(this.dataGrid, tytul);
		}

		private void OnCleared(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Lazily creates the single form instance and returns the same object on every later call
		/// until Dispose clears it.
		/// </summary>
		public static MDIStatystyki Instance()
		{
			if (MDIStatystyki.aForm == null)
			{
				MDIStatystyki.aForm = new MDIStatystyki();
			}
			return MDIStatystyki.aForm;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
			// Clearing aForm after disposal makes the next Instance call create a new form instead
			// of returning a disposed one.
			MDIStatystyki.aForm = null;
		}
	}
}
