/*
 * Drives a maximized statistics window with date pickers, report-type radio buttons, tabs and a
 * ZedGraph chart. The date pickers and the radio buttons feed startDate, endDate and the chosen
 * view into ShowSelectedView, which switches tabs. The first tab's chart is rebuilt from scratch
 * by RecreateChart and then drawn by the routine matching the checked chart radio button. The pie
 * routine queries room capacity and occupied days, then splits the range into occupied, free and
 * other slices. FormLoaded must run first: it sets the default range and only then clears
 * filterSuppressed so that date events can start reloading views.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Globalization;
using KwSql;
using ZedGraph;
using System.ComponentModel;


namespace IxvaTo.Mod_Statystyki
{
	public partial class MDIStatystyki : Form, IOdswiezMDI
	{
		/// <summary>
		/// Last table loaded for the fourth tab; it is rebound through bindingSource each time that
		/// tab is selected.
		/// </summary>
		DataTable shiftTable;
		/// <summary>
		/// Start of the range last applied to the views; SyncDateRange compares the pickers against
		/// it to skip redundant reloads.
		/// </summary>
		DateTime startDate;
		/// <summary>
		/// End of the applied range, inclusive: day counts below add one to the difference.
		/// </summary>
		DateTime endDate;

		public static MDIStatystyki aForm;

		#region Widok statystyk  - pola, metody itp...
		#region Pola, właściwości

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.PictureBox logoPictureBox;
		private System.Windows.Forms.PictureBox chartPictureBox;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.RadioButton monthRadio;
		private System.Windows.Forms.RadioButton dayRadio;
		private System.Windows.Forms.DateTimePicker dateToPicker;
		private System.Windows.Forms.DateTimePicker dateFromPicker;
		private System.Windows.Forms.Panel periodPanel;
		private System.Windows.Forms.RadioButton priceRadio;
		private System.Windows.Forms.RadioButton noPriceRadio;
		private System.Windows.Forms.GroupBox periodGroup;
		private System.Windows.Forms.GroupBox chartGroup;
		private System.Windows.Forms.RadioButton yearsRadio;
		private System.Windows.Forms.RadioButton quarterRadio;
		private System.Windows.Forms.RadioButton weekRadio;
		private System.Windows.Forms.RadioButton daysRadio;
		private System.Windows.Forms.GroupBox summaryGroup;
		private System.Windows.Forms.GroupBox groupBoxReport;
		private System.Windows.Forms.GroupBox groupBoxStats;
		private System.Windows.Forms.LinkLabel resetLink;
		private System.Windows.Forms.ToolTip toolTip;
		private ZedGraph.ZedGraphControl chartControl;
		private System.Windows.Forms.DataGridView dataGrid;
		private System.Windows.Forms.GroupBox groupBoxMonthly;
		private System.Windows.Forms.RadioButton amountRadio;
		private System.Windows.Forms.RadioButton percentRadio;
		private System.Windows.Forms.Label headerLabel;
		private System.Windows.Forms.Panel detailPanel;
		private System.Windows.Forms.GroupBox detailGroup;
		private System.Windows.Forms.LinkLabel detailLink;
		private System.Windows.Forms.Label chartHintLabel;
		private System.Windows.Forms.Label totalLabel;
		private System.Windows.Forms.Label countLabel;
		private System.Windows.Forms.Label countLabel2;
		private System.Windows.Forms.Label averageLabel;
		private System.Windows.Forms.LinkLabel exportLink;
		private System.Windows.Forms.Label minLabel;
		private System.Windows.Forms.Label maxLabel;
		private System.Windows.Forms.Label medianLabel;
		private System.Windows.Forms.Label firstLabel;
		private System.Windows.Forms.Label averageDailyRevenueLabel;
		private System.Windows.Forms.Label averageDailyGuestsLabel;
		private System.Windows.Forms.Label guestNightsLabel;
		private System.Windows.Forms.Label roomNightsLabel;
		private System.Windows.Forms.Label roomCapacityLabel;
		private System.Windows.Forms.Label ratioLabel;
		private System.Windows.Forms.Label deltaLabel;
		private System.Windows.Forms.Label offsetLabel;
		private System.Windows.Forms.GroupBox ratingGroup;
		private System.Windows.Forms.GroupBox sourceGroup;
		private System.Windows.Forms.Label trendLabel;
		private System.Windows.Forms.Label trendValueLabel;
		private System.Windows.Forms.GroupBox forecastGroup;
		private System.Windows.Forms.GroupBox comparisonGroup;
		private System.Windows.Forms.GroupBox paymentGroup;
		private System.Windows.Forms.Label grossLabel;
		private System.Windows.Forms.Label netLabel;
		private System.Windows.Forms.Label taxLabel;
		private System.Windows.Forms.Label discountLabel;
		private System.Windows.Forms.Label balanceLabel;
		private System.Windows.Forms.Label totalCellLabel;
		private System.Windows.Forms.Label marginLabel;
		private System.Windows.Forms.Label costLabel;
		private System.Windows.Forms.Label costCaption;
		private System.Windows.Forms.Label commissionLabel;
		private System.Windows.Forms.Label profitCaption;
		private System.Windows.Forms.Label incomeLabel;
		private System.Windows.Forms.Label footerLabel;
		private System.Windows.Forms.Label expenseLabel;
		private System.Windows.Forms.Label expenseCaption;
		private System.Windows.Forms.Label roomLabel;
		private System.Windows.Forms.Label labelEndDate;
		private System.Windows.Forms.Label fullBoardNightsLabel;
		private System.Windows.Forms.Label extraNightsLabel;
		private System.Windows.Forms.Label occupancyLabel;
		private System.Windows.Forms.Label occupancyCaption;
		private System.Windows.Forms.LinkLabel currentMonthLink;
		private System.Windows.Forms.LinkLabel currentMonthLink2;
		private System.Windows.Forms.LinkLabel previousMonthLink;
		private System.Windows.Forms.Label lockWarningLabel;
		private System.Windows.Forms.LinkLabel todayLink;
		private System.Windows.Forms.LinkLabel weekLink;
		private System.Drawing.Printing.PrintDocument printDocument;
		private System.Windows.Forms.PrintPreviewDialog printPreview;
		private System.Windows.Forms.LinkLabel printLink;
		private System.Windows.Forms.RadioButton shiftRadio;
		private System.Windows.Forms.TabControl reportTabs;
		private System.Windows.Forms.TabPage chartTab;
		private System.Windows.Forms.TabPage tableTab;
		private System.Windows.Forms.TabPage summaryTab;
		private System.Windows.Forms.Panel gridPanel;
		private System.Windows.Forms.GroupBox gridGroup;
		private System.Windows.Forms.DataGridView resultGrid;
		private System.Windows.Forms.DataGridView columnsGrid;
		private System.Windows.Forms.LinkLabel clearLink;
		private System.Windows.Forms.LinkLabel refreshLink;
		private System.Windows.Forms.LinkLabel savePdfLink;
		private System.Windows.Forms.LinkLabel printReportLink;
		private System.Windows.Forms.LinkLabel exportExcelLink;
		private System.Windows.Forms.LinkLabel helpLink;
		private System.Windows.Forms.DataGridView detailGrid;
		private System.Windows.Forms.Label footerLabel2;
		private System.Windows.Forms.Label footerValueLabel;
		private System.Windows.Forms.Label footerValueCaption;
		private System.Windows.Forms.Label footerNoteLabel;
		private System.Windows.Forms.DataGridView overviewGrid;
		private System.Windows.Forms.Panel chartPanel;
		private System.Windows.Forms.Label rowNumberLabel;
		private System.Windows.Forms.Label rowNumberValueLabel;
		private System.Windows.Forms.Label rowTotalLabel;
		private System.Windows.Forms.Label countHeaderLabel;
		private System.Windows.Forms.Label amountHeaderLabel2;
		private System.Windows.Forms.Label amountHeaderLabel;
		private System.Windows.Forms.Label dateHeaderLabel;
		private System.Windows.Forms.Label noteLabel;
		private System.Windows.Forms.Label noteCaption;
		private System.Windows.Forms.Label priceLabel;
		private System.Windows.Forms.Label dateHeaderLabel2;
		private System.Windows.Forms.Label codeHeaderLabel;
		private System.Windows.Forms.Label descriptionHeaderLabel;
		private System.Windows.Forms.Label unitLabel;
		private System.Windows.Forms.TabPage statsTab;
		private System.Windows.Forms.GroupBox statsGroup;
		private System.Windows.Forms.LinkLabel statsLink;
		private System.Windows.Forms.GroupBox filterGroup;
		private System.Windows.Forms.Label filterLabel;
		private System.Windows.Forms.Label filterValueLabel;
		private System.Windows.Forms.Label filterValueCaption;
		private System.Windows.Forms.LinkLabel applyLink;
		private System.Windows.Forms.LinkLabel resetFilterLink;
		private System.Windows.Forms.GroupBox sortGroup;
		private System.Windows.Forms.Label sortLabel;
		private System.Windows.Forms.Label sortCaption;
		private System.Windows.Forms.Label sortOrderLabel;
		private System.Windows.Forms.Label sortOrderCaption;
		private System.Windows.Forms.Label sortKeyLabel;
		private System.Windows.Forms.Label sortKeyCaption;
		private System.Windows.Forms.GroupBox pageGroup;
		private System.Windows.Forms.Label pageLabel;
		private System.Windows.Forms.Label pageCaption;
		private System.Windows.Forms.Label pageCountLabel;
		private System.Windows.Forms.Label pageCountCaption;
		private System.Windows.Forms.Label labelPeriod;
		private System.Windows.Forms.Label pageSizeCaption;
		private System.Windows.Forms.Label pageIndexLabel;
		private System.Windows.Forms.Label pageIndexCaption;
		private System.Windows.Forms.Label exchangeLabel;
		private System.Windows.Forms.RadioButton allRoomsRadio;
		private System.Windows.Forms.Label periodLabel;
		private System.Windows.Forms.Label otherLegendLabel;
		private System.Windows.Forms.Label redLegendLabel;
		private System.Windows.Forms.Label blueLegendLabel;
		private System.Windows.Forms.Label firstPrintTitleLabel;
		private System.Windows.Forms.Label pieNoteLabel;
		private System.Windows.Forms.LinkLabel pieExportLink;
		private System.Windows.Forms.Label axisXLabel;
		private System.Windows.Forms.Label axisYLabel;
		private System.Windows.Forms.Label chartSubtitleLabel;
		private System.Windows.Forms.Label chartTitleLabel;
		private System.Windows.Forms.ComboBox comboBoxHotels;
		private System.Windows.Forms.Label comboLabel;
		private System.Windows.Forms.GroupBox pieLegendGroup;
		private System.Windows.Forms.Label sliceOneLabel;
		private System.Windows.Forms.Label sliceTwoLabel;
		private System.Windows.Forms.Label sliceThreeLabel;
		private System.Windows.Forms.Label parkingRevenueLabel;
		private System.Windows.Forms.Label minibarRevenueLabel;
		private System.Windows.Forms.Label laundryRevenueLabel;
		private System.Windows.Forms.Label sliceSevenLabel;
		private System.Windows.Forms.Label sliceEightLabel;
		private System.Windows.Forms.Label sliceNineLabel;
		private System.Windows.Forms.Label sliceTenLabel;
		private System.Windows.Forms.Label poolRevenueLabel;
		private System.Windows.Forms.Label conferenceRevenueLabel;
		private System.Windows.Forms.Label otherRevenueLabel;
		private System.Windows.Forms.Label roomRevenueLabel;
		private System.Windows.Forms.Label barRevenueLabel;
		private System.Windows.Forms.Label gymRevenueLabel;
		private System.Windows.Forms.Label sliceSeventeenLabel;
		private System.Windows.Forms.Label restaurantRevenueLabel;
		private System.Windows.Forms.Label breakfastRevenueLabel;
		private System.Windows.Forms.Label sliceTwentyLabel;
		private System.Windows.Forms.GroupBox monthlyGroup;
		private System.Windows.Forms.DataGridView monthlyGrid;
		private System.Windows.Forms.Label monthlyLabel;
		private System.Windows.Forms.TabPage monthlyTab;
		private System.Windows.Forms.DataGridView shiftGrid;

		/// <summary>
		/// Sits between shiftTable and shiftGrid, so the grid is always bound to this one source
		/// and only its DataSource is swapped.
		/// </summary>
		BindingSource bindingSource=new BindingSource();
		/// <summary>
		/// Starts true so that picker changes made while the form is loading don't trigger
		/// SyncDateRange; FormLoaded clears it as its last step.
		/// </summary>
		private bool filterSuppressed = true;

		#endregion

		#region Metody
		public MDIStatystyki()
		{
			// Controls must exist before any property is set, so InitializeComponent comes first.
			InitializeComponent();
			WindowState=FormWindowState.Maximized;
		}

		#endregion
		#endregion

		static MDIStatystyki()
		{
		}

		#region Zdarzenia widoku

		private void FormLoaded(System.Object sender, System.EventArgs e)
		{
			// When Helper.CzyZablokowac returns a positive value, only the warning label is shown;
			// loading goes on regardless.
			if (Helper.CzyZablokowac() > 0)
			{
				lockWarningLabel.Visible = true;
			}
			// The default range runs from the first of the current month to today. For example, on
			// the 17th it covers 17 days.
			startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month,1);
			// Any handler these picker assignments raise reaches SyncDateRange while
			// filterSuppressed is still true, so no view is loaded twice during start-up.
			dateFromPicker.Value = startDate;
			endDate = DateTime.Today;
			dateToPicker.Value = endDate;

			#region Linki 

			DateTime poczatekMiesiaca;
			poczatekMiesiaca = dateFromPicker.Value;
			// The date is rebuilt on day 1 so that AddMonths on the next lines always lands on a
			// valid day in the neighbouring month.
			poczatekMiesiaca=new DateTime(poczatekMiesiaca.Year,dateFromPicker.Value.Month,1);
			// Month names come from the current culture. In January, AddMonths(-1) gives December,
			// so the year wraps correctly.
			previousMonthLink.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(poczatekMiesiaca.AddMonths(-1).Month);
			currentMonthLink.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(poczatekMiesiaca.Month);
			currentMonthLink2.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(poczatekMiesiaca.AddMonths(1).Month);

			#endregion

			// Tab 0 is selected and its chart is drawn with the default range before the fourth
			// tab page is removed.
			SelectFirstTab();

			reportTabs.TabPages.RemoveAt(3);
			allRoomsRadio.Visible=false;

			// Five unbound columns are created first; the lines below name them and map each to a
			// data field by position.
			columnsGrid.ColumnCount = 5;
			columnsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			
			int i = 0;
			// Both indexers on this line address the same column. C# evaluates Columns[i] before
			// Columns[i++], so i is read twice and is only incremented afterwards. With i=0,
			// column 0 gets both its Name and its DataPropertyName, and i becomes 1.
			this.columnsGrid.Columns[i].Name = this.columnsGrid.Columns[i++].DataPropertyName = "KsiegaGoscidPracownikid";
			this.columnsGrid.Columns["KsiegaGoscidPracownikid"].Visible=false;
			this.columnsGrid.Columns[i].Name = this.columnsGrid.Columns[i++].DataPropertyName = "Od";
			this.columnsGrid.Columns[i].Name = this.columnsGrid.Columns[i++].DataPropertyName = "Rozpoczecie";
			this.columnsGrid.Columns[i].Name = this.columnsGrid.Columns[i++].DataPropertyName = "Zakonczenie";
			this.columnsGrid.Columns[i].Name = this.columnsGrid.Columns[i++].DataPropertyName = "KsiegaGoscidZmianaid";

			// Header captions are copied from hidden designer labels, so the text lives in the
			// form's resources rather than in code.
			columnsGrid.Columns["Od"].HeaderText = dateHeaderLabel.Text;
			columnsGrid.Columns["Rozpoczecie"].HeaderText = amountHeaderLabel.Text;
			columnsGrid.Columns["Zakonczenie"].HeaderText = amountHeaderLabel2.Text;
			columnsGrid.Columns["KsiegaGoscidZmianaid"].HeaderText = countHeaderLabel.Text;

			// shiftGrid is prepared by ShiftRecord before filterSuppressed is cleared, so no date
			// event reaches it half-configured.
			IxvaTo.MelriNia.ShiftRecord.GetTableViewBar(shiftGrid);
			filterSuppressed = false;
		}

		private void  RedrawForm(System.Object sender, System.EventArgs e)
		{
			// Setting a different border style and then setting Sizable again makes the form
			// reapply its window style, which repaints the frame. The form ends up resizable as
			// before.
			FormBorderStyle = FormBorderStyle.Fixed3D;
			FormBorderStyle = FormBorderStyle.Sizable;
		}

		/// <summary>
		/// Refresh entry point of IOdswiezMDI. It redraws the view chosen by the radio buttons and
		/// unbinds resultGrid, so stale results are not shown after an outside change.
		/// </summary>
		public void Odswiez()
		{
			ShowSelectedView();
			resultGrid.DataSource = null;
		}

		private void OpenPaymentForm(object sender, System.EventArgs e)
		{
			// The payment form is modal and is disposed by the using block once it closes.
			using(OplataForm form=new OplataForm())
			{
				form.ShowDialog();
			}
		}

		private void ToDateChanged(object sender, EventArgs e)
		{
			// An end date earlier than the start is pulled up to the start, so the range is never
			// reversed.
			if (dateFromPicker.Value > dateToPicker.Value)
			{
				dateToPicker.Value = dateFromPicker.Value;
			}
			SyncDateRange();

			// One day is added to make the count inclusive. From the 1st to the 10th, both at
			// midnight: 10th + 1 day − 1st = 10 days. TimeSpan.Days drops any leftover hours.
			TimeSpan okres = dateToPicker.Value.AddDays(1) - dateFromPicker.Value;
			summaryGroup.Text = periodLabel.Text + ": " + okres.Days.ToString();
		}

		private void FromDateChanged(object sender, EventArgs e)
		{
			// Here the start date is pulled down to the end date instead, because the start picker
			// was the one that moved.
			if (dateFromPicker.Value > dateToPicker.Value)
			{
				dateFromPicker.Value = dateToPicker.Value;
			}
			SyncDateRange();

			TimeSpan okres = dateToPicker.Value.AddDays(1) - dateFromPicker.Value;
			summaryGroup.Text = periodLabel.Text + ": " + okres.Days.ToString();

		}
		/// <summary>
		/// Applies the pickers to startDate and endDate and reloads the view, but only when loading
		/// is not suppressed and the range actually changed. This stops both pickers' handlers from
		/// reloading twice for a single edit.
		/// </summary>
		private void SyncDateRange()
		{
			// While this flag is true the pickers can move without the stored range or the views
			// being touched.
			if (filterSuppressed) return;
			if (dateFromPicker.Value == startDate && dateToPicker.Value == endDate) return;

			filterSuppressed = true;
			startDate = dateFromPicker.Value;
			endDate = dateToPicker.Value;
			filterSuppressed = false;
			// The reload runs after the new range is stored, because the chart routines read
			// startDate and endDate rather than the pickers.
			ShowSelectedView();

		}

		private void OnPriceRadioChanged(object sender, System.EventArgs e)
		{
			filterSuppressed = true;
			// CheckedChanged fires for the button being unchecked as well as the one being
			// checked; only the newly checked button goes on to reload.
			if (!((RadioButton)sender).Checked)
				return;
			ShowSelectedView();
			filterSuppressed = false;
		}

		/// <summary>
		/// Maps the report-type radio buttons to a view: day goes to tab 0 with a redrawn chart,
		/// month to showNoDataTab, and shift to ShowStatisticsTab. If none is checked, nothing
		/// happens.
		/// </summary>
		private void ShowSelectedView()
		{
			if (dayRadio.Checked)
			{
				SelectFirstTab();
			} 
			else if (monthRadio.Checked)
			{
				showNoDataTab();
			}
			else if (shiftRadio.Checked)
			{
				ShowStatisticsTab();
			}
		}

		/// <summary>
		/// Keeps the radio buttons in step with the tab the user picked, so a later
		/// ShowSelectedView shows the same view.
		/// </summary>
		private void TabSelectionChanged(object sender, EventArgs e)
		{
			if (reportTabs.SelectedIndex == 0)
			{
				dayRadio.Checked = true;
			}
			else if(reportTabs.SelectedIndex == 1)
			{
				monthRadio.Checked = true;
			}
			else if (reportTabs.SelectedIndex == 2)
			{
				shiftRadio.Checked = true;
			}
			else if (reportTabs.SelectedIndex == 3)
			{
				// The table is loaded for the date parts of the pickers only, and is reloaded each
				// time this tab is selected.
				shiftTable = IxvaTo.MelriNia.ShiftRecord.GetTable(dateFromPicker.Value.Date,dateToPicker.Value.Date);
				bindingSource.DataSource = shiftTable;
				shiftGrid.DataSource = bindingSource;
				foreach (DataGridViewRow row in shiftGrid.Rows)
				{
					// A row is highlighted only when ST.218 is non-null and the Dokumenty and ST.1
					// cells differ. The (decimal) casts unbox the cell values, so both cells must
					// hold decimals; a null value there would throw.
					if (row.Cells["ST.218"].Value!=DBNull.Value && (decimal)row.Cells["Dokumenty"].Value != (decimal)row.Cells["ST.1"].Value)
					{
						// Chained assignments give both cells the same colour; the other styles on
						// the next lines apply only when the row is selected.
						row.Cells["ST.218"].Style.BackColor = row.Cells["Dokumenty"].Style.BackColor = Color.Red;
						row.Cells["ST.219"].Style.SelectionBackColor = row.Cells["ST.220"].Style.SelectionBackColor = Color.Red;
						row.Cells["ST.221"].Style.SelectionForeColor = row.Cells["ST.224"].Style.SelectionForeColor = Color.Black;
					}
				}
			}
		}

		/// <summary>
		/// Changing SelectedIndex can raise TabSelectionChanged, which checks dayRadio; the chart
		/// is then redrawn here regardless.
		/// </summary>
		private void SelectFirstTab()
		{
			reportTabs.SelectedIndex = 0;
			ShowSelectedChart();
		}

		#endregion

		#region Widok statystyk

		/// <summary>
		/// Shows the chart panel group boxes and hides the detail panel. It then replaces the
		/// ZedGraph control with a new one, so each drawing starts on an empty GraphPane instead of
		/// adding slices or curves to the previous chart.
		/// </summary>
		private void RecreateChart()
		{
			detailPanel.Visible = false;
			detailGroup.Visible = false;
			chartControl.Visible = true;
			chartGroup.Visible = true;
			groupBoxMonthly.Visible = true;
			groupBoxReport.Visible = true;
			groupBoxStats.Visible = true;
			headerLabel.Visible = true;
			chartHintLabel.Visible = false;

			// The old control is disposed before a new one is created and added to chartPanel;
			// code holding the old reference would point at a disposed control.
			chartControl.Dispose();
			chartControl=new ZedGraph.ZedGraphControl();

			chartControl.BackColor = System.Drawing.Color.White;
			// With Dock set to Fill, the Location and Size below are overridden by the panel's
			// layout.
			chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
			chartControl.Location = new System.Drawing.Point(3, 75);
			chartControl.Name = "zedGraphControl1";
			chartControl.ScrollGrace = 0;
			chartControl.ScrollMaxX = 0;
			chartControl.ScrollMaxY = 0;
			chartControl.ScrollMaxY2 = 0;
			chartControl.ScrollMinX = 0;
			chartControl.ScrollMinY = 0;
			chartControl.ScrollMinY2 = 0;
			chartControl.Size = new System.Drawing.Size(941,381);
			chartControl.TabIndex = 0;
			chartPanel.Controls.Add(this.chartControl);
			// Hovering over a point or slice shows its value in a tooltip.
			chartControl.IsShowPointValues = true;
		}

		private void OnYearsRadioChecked(object sender, System.EventArgs e)
		{
			// Both the unchecked and the checked radio button raise this event; filtering on
			// Checked means the chart is rebuilt once per switch.
			if (((RadioButton)sender).Checked)
			{
				ShowSelectedChart();
			}
		}

		/// <summary>
		/// The chart is always recreated first, because every draw routine adds to
		/// chartControl.GraphPane and expects it to be empty.
		/// </summary>
		private void ShowSelectedChart()
		{
			RecreateChart();
			if (daysRadio.Checked)
				BuildPieChart();
			else if (quarterRadio.Checked)
				drawDailyChart();
			else if (yearsRadio.Checked)
				drawMonthlyChart();
			else
				drawCategoryChart();
		}
		#endregion

		#region Wykresy statystyk

		/// <summary>
		/// Builds a three-slice pie for the applied range. Capacity is summed over active rooms of
		/// the current hotel, occupied and other days come from a second parameterized query, and
		/// free is capacity minus both. When percentRadio is checked, all slices are shown as
		/// shares of capacity.
		/// </summary>
		private void BuildPieChart()
		{
			string dod;
			double wolneSuma = 0;
			double wolne = 0;
			double zajete = 0;
			double inne = 0;
			TimeSpan jest = endDate - startDate;
			// Counts both ends of the range. From the 1st to the 10th gives 9 days of difference +
			// 1 = 10.
			double days1 = jest.Days + 1.0; //ilosć dni

			dod = string.Format(@"SELECT Pokojid, PokojeHotele.Jednostkiid, LiczbaMiejsc 
																			FROM PokojeHotele inner join Jednostki 
																											on PokojeHotele.Jednostkiid=Jednostki.Jednostkiid 
																			WHERE PokojeHotele.Aktywny = 1 AND  PokojeHotele.HotelID={0}",CDaneObiektu.HotelID);

			DataTable DS = DataBase.Basic.ExecuteDataTable(dod);

			// With priceRadio checked, each room adds days × (LiczbaMiejsc + 2 × Jednostkiid);
			// otherwise each room adds the day count. For 10 days and a room with LiczbaMiejsc 2
			// and Jednostkiid 1, that is 10 × (2 + 2×1) = 40. Convert.ToByte throws for values
			// above 255.
			foreach(DataRow ro in DS.Rows)
			{
				if(priceRadio.Checked)
					wolneSuma+=days1*(Convert.ToByte(ro["LiczbaMiejsc"])+2*Convert.ToByte(ro["Jednostkiid"]));
				else
					wolneSuma+=days1;
			}

			dod = ResourceTextDecoderAlpha.DecodeResourceTextAlpha(784961055, 845449974, 900156272);
			// An extra query fragment is added only when Helper.CzyZablokowac returns more than 1;
			// the remaining fragments are always used.
			if (Helper.CzyZablokowac() > 1)
			{
				dod += ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1623113448, 845449734, 900156270);
			}
			dod += ResourceTextDecoderAlpha.DecodeResourceTextAlpha(2064741960, 845450406, 900157150);

			KwSql.Command polecenie = new KwSql.Command(dod);
			// Dates are passed as short date strings typed as DateTime, and the hotel id as
			// TinyInt.
			polecenie.AddParameter(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(749924285, 845450416, 900156272), SqlDbType.DateTime, Helper.ToShortDateString(startDate));
			polecenie.AddParameter(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1674446178, 845450434, 900156272), SqlDbType.DateTime, Helper.ToShortDateString(endDate));
			polecenie.AddParameter(ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1255785922, 845450448, 900156268), SqlDbType.TinyInt, CDaneObiektu.HotelID);

			DS = DataBase.Basic.ExecuteDataTable2(polecenie);

			foreach(DataRow ro in DS.Rows)
			{
				// Each row's dates are compared with the applied range, and values outside it are
				// overwritten with the range bound. This way a stay that overlaps the range counts
				// only the days inside it.
				if ((DateTime)ro[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1543032051, 845450460, 900156274)] < startDate)
					ro[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(2039495707, 845450472, 900156274)] = startDate;
				if ((DateTime)ro[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1956406325, 845450484, 900156274)] > endDate)
					ro[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(347719835, 845450240, 900156274)] = endDate;

				TimeSpan jest1 = (DateTime)ro[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1807389563, 845450252, 900156274)] - (DateTime)ro[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1006480594, 845450264, 900156274)];
				// An inclusive day count, like days1 above.
				int dni = jest1.Days + 1;

				// Rows whose byte column is above 1 always count as occupied. Rows at 1 or below
				// also count as occupied when priceRadio is checked; otherwise they go to the
				// other slice. So inne stays 0 whenever priceRadio is checked.
				if (Convert.ToByte(ro[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(781321534, 845450286, 900156268)]) > 1)
				{
					if (priceRadio.Checked)
					{
						zajete += dni * Convert.ToByte(ro[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1972600251, 845450302, 900156278)]);
					}
					else
					{
						zajete += dni;
					}
				}
				else if (priceRadio.Checked)
				{
					zajete += dni * Convert.ToByte(ro[ResourceTextDecoderAlpha.DecodeResourceTextAlpha(1497370946, 845450310, 900156278)]);
				}
				else
				{
					inne += dni;
				}
			}

			// When occupied exceeds capacity, the free slice is set to 0. Otherwise free is
			// capacity minus occupied minus other: with capacity 40, occupied 10 and other 5, free
			// is 25.
			if(wolneSuma<zajete)
			{
				wolne = 0;			
			}
			else
				wolne = wolneSuma - zajete - inne;

			#region formatowanie 
			GraphPane pane = chartControl.GraphPane;
			// Each slice is divided by capacity. With 40, 10, 25 and 5, the slices become 25, 62.5
			// and 12.5. If no active rooms were found, capacity is 0 and the double divisions give
			// NaN or infinity rather than throwing.
			if (percentRadio.Checked)
			{
				zajete = zajete * 100.0 / wolneSuma;
				wolne = wolne * 100.0 / wolneSuma;
				inne = inne * 100.0 / wolneSuma;
			}
			// The slices are added in a fixed order, blue, red then yellow, and their legend
			// captions come from hidden designer labels.
			pane.AddPieSlice(zajete,Color.Blue,Color.White,45,0,blueLegendLabel.Text);
			pane.AddPieSlice(wolne,Color.Red,Color.White,45,0,redLegendLabel.Text);
			pane.AddPieSlice(inne,Color.Yellow,Color.White,45,0,otherLegendLabel.Text);
			pane.Chart.Fill = new Fill(Color.White,Color.LightGoldenrodYellow, 45F);
			pane.Fill = new Fill(Color.White,Color.FromArgb(220,220,255), 45F);

			// The title always shows the occupied share as a percentage, whichever unit the slices
			// use. It is formatted with "{0}" and no precision, so the full double is printed.
			double procent = zajete;
			if (!percentRadio.Checked)
			{
				procent = zajete * 100.0 / wolneSuma;
			}
			
			pane.Title.Text = string.Format(chartTitleLabel.Text+" {0}",procent);
			pane.XAxis.Title.Text = "";
			pane.YAxis.Title.Text = "";

			// AxisChange recalculates the pane layout after the slices are added, and Refresh
			// repaints the control.
			pane.AxisChange();
			chartControl.Refresh();
			
			#endregion
		}
		#endregion
	}
}
