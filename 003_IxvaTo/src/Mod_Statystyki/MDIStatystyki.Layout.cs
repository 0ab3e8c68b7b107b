/*
 * Lays out the statistics form, wires its pickers, radios and links to handlers, and runs the four
 * statistics loaders in sequence.
 */
using System;
using System.Windows.Forms;

namespace IxvaTo.Mod_Statystyki
{
	public partial class MDIStatystyki : Form
	{
		/// <summary>
		/// The statistics tab: occupancy counts, revenue and room statistics of the chosen period.
		/// </summary>
		private void LoadSummary()
		{
			LoadOccupancyCounts();
			LoadRevenueStatistics();
			LoadRevenueStatistics2();
			LoadOccupancyStatistics();
		}

		/// <summary>
		/// Creates the controls and places them in flow panels and four tabs; captions pair opisy
		/// with opisane by index, so the two arrays must keep the same order and length.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			topPanel = new System.Windows.Forms.Panel();
			bottomPanel = new System.Windows.Forms.Panel();
			logoPictureBox = new System.Windows.Forms.PictureBox();
			chartPictureBox = new System.Windows.Forms.PictureBox();
			titleLabel = new System.Windows.Forms.Label();
			monthRadio = new System.Windows.Forms.RadioButton();
			dayRadio = new System.Windows.Forms.RadioButton();
			dateToPicker = new System.Windows.Forms.DateTimePicker();
			dateFromPicker = new System.Windows.Forms.DateTimePicker();
			periodPanel = new System.Windows.Forms.Panel();
			priceRadio = new System.Windows.Forms.RadioButton();
			noPriceRadio = new System.Windows.Forms.RadioButton();
			periodGroup = new System.Windows.Forms.GroupBox();
			chartGroup = new System.Windows.Forms.GroupBox();
			yearsRadio = new System.Windows.Forms.RadioButton();
			quarterRadio = new System.Windows.Forms.RadioButton();
			weekRadio = new System.Windows.Forms.RadioButton();
			daysRadio = new System.Windows.Forms.RadioButton();
			summaryGroup = new System.Windows.Forms.GroupBox();
			groupBoxReport = new System.Windows.Forms.GroupBox();
			groupBoxStats = new System.Windows.Forms.GroupBox();
			resetLink = new System.Windows.Forms.LinkLabel();
			toolTip = new System.Windows.Forms.ToolTip(components);
			chartControl = new ZedGraph.ZedGraphControl();
			dataGrid = new System.Windows.Forms.DataGridView();
			groupBoxMonthly = new System.Windows.Forms.GroupBox();
			amountRadio = new System.Windows.Forms.RadioButton();
			percentRadio = new System.Windows.Forms.RadioButton();
			headerLabel = new System.Windows.Forms.Label();
			detailPanel = new System.Windows.Forms.Panel();
			detailGroup = new System.Windows.Forms.GroupBox();
			detailLink = new System.Windows.Forms.LinkLabel();
			chartHintLabel = new System.Windows.Forms.Label();
			totalLabel = new System.Windows.Forms.Label();
			countLabel = new System.Windows.Forms.Label();
			countLabel2 = new System.Windows.Forms.Label();
			averageLabel = new System.Windows.Forms.Label();
			exportLink = new System.Windows.Forms.LinkLabel();
			minLabel = new System.Windows.Forms.Label();
			maxLabel = new System.Windows.Forms.Label();
			medianLabel = new System.Windows.Forms.Label();
			firstLabel = new System.Windows.Forms.Label();
			averageDailyRevenueLabel = new System.Windows.Forms.Label();
			averageDailyGuestsLabel = new System.Windows.Forms.Label();
			guestNightsLabel = new System.Windows.Forms.Label();
			roomNightsLabel = new System.Windows.Forms.Label();
			roomCapacityLabel = new System.Windows.Forms.Label();
			ratioLabel = new System.Windows.Forms.Label();
			deltaLabel = new System.Windows.Forms.Label();
			offsetLabel = new System.Windows.Forms.Label();
			ratingGroup = new System.Windows.Forms.GroupBox();
			sourceGroup = new System.Windows.Forms.GroupBox();
			trendLabel = new System.Windows.Forms.Label();
			trendValueLabel = new System.Windows.Forms.Label();
			forecastGroup = new System.Windows.Forms.GroupBox();
			comparisonGroup = new System.Windows.Forms.GroupBox();
			paymentGroup = new System.Windows.Forms.GroupBox();
			grossLabel = new System.Windows.Forms.Label();
			netLabel = new System.Windows.Forms.Label();
			taxLabel = new System.Windows.Forms.Label();
			discountLabel = new System.Windows.Forms.Label();
			balanceLabel = new System.Windows.Forms.Label();
			totalCellLabel = new System.Windows.Forms.Label();
			marginLabel = new System.Windows.Forms.Label();
			costLabel = new System.Windows.Forms.Label();
			costCaption = new System.Windows.Forms.Label();
			commissionLabel = new System.Windows.Forms.Label();
			profitCaption = new System.Windows.Forms.Label();
			incomeLabel = new System.Windows.Forms.Label();
			footerLabel = new System.Windows.Forms.Label();
			expenseLabel = new System.Windows.Forms.Label();
			expenseCaption = new System.Windows.Forms.Label();
			roomLabel = new System.Windows.Forms.Label();
			labelEndDate = new System.Windows.Forms.Label();
			fullBoardNightsLabel = new System.Windows.Forms.Label();
			extraNightsLabel = new System.Windows.Forms.Label();
			occupancyLabel = new System.Windows.Forms.Label();
			occupancyCaption = new System.Windows.Forms.Label();
			currentMonthLink = new System.Windows.Forms.LinkLabel();
			currentMonthLink2 = new System.Windows.Forms.LinkLabel();
			previousMonthLink = new System.Windows.Forms.LinkLabel();
			lockWarningLabel = new System.Windows.Forms.Label();
			todayLink = new System.Windows.Forms.LinkLabel();
			weekLink = new System.Windows.Forms.LinkLabel();
			printDocument = new System.Drawing.Printing.PrintDocument();
			printPreview = new System.Windows.Forms.PrintPreviewDialog();
			printLink = new System.Windows.Forms.LinkLabel();
			shiftRadio = new System.Windows.Forms.RadioButton();
			reportTabs = new System.Windows.Forms.TabControl();
			chartTab = new System.Windows.Forms.TabPage();
			tableTab = new System.Windows.Forms.TabPage();
			summaryTab = new System.Windows.Forms.TabPage();
			gridPanel = new System.Windows.Forms.Panel();
			gridGroup = new System.Windows.Forms.GroupBox();
			resultGrid = new System.Windows.Forms.DataGridView();
			columnsGrid = new System.Windows.Forms.DataGridView();
			clearLink = new System.Windows.Forms.LinkLabel();
			refreshLink = new System.Windows.Forms.LinkLabel();
			savePdfLink = new System.Windows.Forms.LinkLabel();
			printReportLink = new System.Windows.Forms.LinkLabel();
			exportExcelLink = new System.Windows.Forms.LinkLabel();
			helpLink = new System.Windows.Forms.LinkLabel();
			detailGrid = new System.Windows.Forms.DataGridView();
			footerLabel2 = new System.Windows.Forms.Label();
			footerValueLabel = new System.Windows.Forms.Label();
			footerValueCaption = new System.Windows.Forms.Label();
			footerNoteLabel = new System.Windows.Forms.Label();
			overviewGrid = new System.Windows.Forms.DataGridView();
			chartPanel = new System.Windows.Forms.Panel();
			rowNumberLabel = new System.Windows.Forms.Label();
			rowNumberValueLabel = new System.Windows.Forms.Label();
			rowTotalLabel = new System.Windows.Forms.Label();
			countHeaderLabel = new System.Windows.Forms.Label();
			amountHeaderLabel2 = new System.Windows.Forms.Label();
			amountHeaderLabel = new System.Windows.Forms.Label();
			dateHeaderLabel = new System.Windows.Forms.Label();
			noteLabel = new System.Windows.Forms.Label();
			noteCaption = new System.Windows.Forms.Label();
			priceLabel = new System.Windows.Forms.Label();
			dateHeaderLabel2 = new System.Windows.Forms.Label();
			codeHeaderLabel = new System.Windows.Forms.Label();
			descriptionHeaderLabel = new System.Windows.Forms.Label();
			unitLabel = new System.Windows.Forms.Label();
			statsTab = new System.Windows.Forms.TabPage();
			statsGroup = new System.Windows.Forms.GroupBox();
			statsLink = new System.Windows.Forms.LinkLabel();
			filterGroup = new System.Windows.Forms.GroupBox();
			filterLabel = new System.Windows.Forms.Label();
			filterValueLabel = new System.Windows.Forms.Label();
			filterValueCaption = new System.Windows.Forms.Label();
			applyLink = new System.Windows.Forms.LinkLabel();
			resetFilterLink = new System.Windows.Forms.LinkLabel();
			sortGroup = new System.Windows.Forms.GroupBox();
			sortLabel = new System.Windows.Forms.Label();
			sortCaption = new System.Windows.Forms.Label();
			sortOrderLabel = new System.Windows.Forms.Label();
			sortOrderCaption = new System.Windows.Forms.Label();
			sortKeyLabel = new System.Windows.Forms.Label();
			sortKeyCaption = new System.Windows.Forms.Label();
			pageGroup = new System.Windows.Forms.GroupBox();
			pageLabel = new System.Windows.Forms.Label();
			pageCaption = new System.Windows.Forms.Label();
			pageCountLabel = new System.Windows.Forms.Label();
			pageCountCaption = new System.Windows.Forms.Label();
			labelPeriod = new System.Windows.Forms.Label();
			pageSizeCaption = new System.Windows.Forms.Label();
			pageIndexLabel = new System.Windows.Forms.Label();
			pageIndexCaption = new System.Windows.Forms.Label();
			exchangeLabel = new System.Windows.Forms.Label();
			allRoomsRadio = new System.Windows.Forms.RadioButton();
			periodLabel = new System.Windows.Forms.Label();
			otherLegendLabel = new System.Windows.Forms.Label();
			redLegendLabel = new System.Windows.Forms.Label();
			blueLegendLabel = new System.Windows.Forms.Label();
			firstPrintTitleLabel = new System.Windows.Forms.Label();
			pieNoteLabel = new System.Windows.Forms.Label();
			pieExportLink = new System.Windows.Forms.LinkLabel();
			axisXLabel = new System.Windows.Forms.Label();
			axisYLabel = new System.Windows.Forms.Label();
			chartSubtitleLabel = new System.Windows.Forms.Label();
			chartTitleLabel = new System.Windows.Forms.Label();
			comboBoxHotels = new System.Windows.Forms.ComboBox();
			comboLabel = new System.Windows.Forms.Label();
			pieLegendGroup = new System.Windows.Forms.GroupBox();
			sliceOneLabel = new System.Windows.Forms.Label();
			sliceTwoLabel = new System.Windows.Forms.Label();
			sliceThreeLabel = new System.Windows.Forms.Label();
			parkingRevenueLabel = new System.Windows.Forms.Label();
			minibarRevenueLabel = new System.Windows.Forms.Label();
			laundryRevenueLabel = new System.Windows.Forms.Label();
			sliceSevenLabel = new System.Windows.Forms.Label();
			sliceEightLabel = new System.Windows.Forms.Label();
			sliceNineLabel = new System.Windows.Forms.Label();
			sliceTenLabel = new System.Windows.Forms.Label();
			poolRevenueLabel = new System.Windows.Forms.Label();
			conferenceRevenueLabel = new System.Windows.Forms.Label();
			otherRevenueLabel = new System.Windows.Forms.Label();
			roomRevenueLabel = new System.Windows.Forms.Label();
			barRevenueLabel = new System.Windows.Forms.Label();
			gymRevenueLabel = new System.Windows.Forms.Label();
			sliceSeventeenLabel = new System.Windows.Forms.Label();
			restaurantRevenueLabel = new System.Windows.Forms.Label();
			breakfastRevenueLabel = new System.Windows.Forms.Label();
			sliceTwentyLabel = new System.Windows.Forms.Label();
			monthlyGroup = new System.Windows.Forms.GroupBox();
			monthlyGrid = new System.Windows.Forms.DataGridView();
			monthlyLabel = new System.Windows.Forms.Label();
			monthlyTab = new System.Windows.Forms.TabPage();
			shiftGrid = new System.Windows.Forms.DataGridView();

			FlowLayoutPanel okres = new FlowLayoutPanel { Dock = DockStyle.Fill };
			okres.Controls.AddRange(new Control[] { dateFromPicker, dateToPicker, previousMonthLink, currentMonthLink, currentMonthLink2, todayLink, weekLink, comboBoxHotels });
			periodGroup.Controls.Add(okres);
			FlowLayoutPanel widok = new FlowLayoutPanel { Dock = DockStyle.Fill };
			widok.Controls.AddRange(new Control[] { dayRadio, monthRadio, shiftRadio });
			periodPanel.Controls.Add(widok);
			FlowLayoutPanel wykres = new FlowLayoutPanel { Dock = DockStyle.Fill };
			wykres.Controls.AddRange(new Control[] { daysRadio, quarterRadio, yearsRadio, weekRadio });
			chartGroup.Controls.Add(wykres);
			FlowLayoutPanel jednostki = new FlowLayoutPanel { Dock = DockStyle.Fill };
			jednostki.Controls.AddRange(new Control[] { amountRadio, percentRadio });
			groupBoxMonthly.Controls.Add(jednostki);
			FlowLayoutPanel ceny = new FlowLayoutPanel { Dock = DockStyle.Fill };
			ceny.Controls.AddRange(new Control[] { priceRadio, noPriceRadio });
			groupBoxReport.Controls.Add(ceny);
			FlowLayoutPanel eksport = new FlowLayoutPanel { Dock = DockStyle.Fill };
			eksport.Controls.AddRange(new Control[] { exportLink, exportExcelLink, pieExportLink, statsLink, detailLink, refreshLink, clearLink, applyLink });
			groupBoxStats.Controls.Add(eksport);
			FlowLayoutPanel gora = new FlowLayoutPanel { Dock = DockStyle.Fill };
			foreach (GroupBox g in new[] { periodGroup, chartGroup, groupBoxMonthly, groupBoxReport, groupBoxStats })
			{
				g.Size = new System.Drawing.Size(260, 80);
				gora.Controls.Add(g);
			}
			gora.Controls.Add(periodPanel);
			gora.Controls.Add(summaryGroup);
			gora.Controls.Add(lockWarningLabel);
			periodGroup.Width = 520;
			periodPanel.Size = new System.Drawing.Size(200, 80);
			summaryGroup.Size = new System.Drawing.Size(160, 40);
			topPanel.Dock = DockStyle.Top;
			topPanel.Height = 180;
			topPanel.Controls.Add(gora);
			string[] opisy = { "Wykres", "Podsumowanie", "Statystyki", "Obłożenie", "Dziennie", "Miesięcznie", "Kategorie", "Ilość", "%", "Miejsca", "Pokoje",
				"Kraje", "Noclegi", "Przychody", "Daty", "Zestawienie", "Odśwież", "Wyczyść", "Opłaty" };
			Control[] opisane = { dayRadio, monthRadio, shiftRadio, daysRadio, quarterRadio, yearsRadio, weekRadio, amountRadio, percentRadio, priceRadio, noPriceRadio,
				exportLink, exportExcelLink, pieExportLink, statsLink, detailLink, refreshLink, clearLink, applyLink };
			for (int i = 0; i < opisane.Length; i++)
			{
				opisane[i].Text = opisy[i];
				opisane[i].AutoSize = true;
			}
			dayRadio.Checked = true;
			daysRadio.Checked = true;
			amountRadio.Checked = true;
			priceRadio.Checked = true;
			lockWarningLabel.Visible = false;

			chartControl.Dock = DockStyle.Fill;
			chartPanel.Dock = DockStyle.Fill;
			chartPanel.Controls.Add(chartControl);
			chartTab.Controls.Add(chartPanel);
			chartTab.Controls.Add(headerLabel);
			FlowLayoutPanel liczby = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
			liczby.Controls.AddRange(new Control[] { averageDailyGuestsLabel, averageDailyRevenueLabel, averageLabel, balanceLabel, barRevenueLabel, breakfastRevenueLabel, commissionLabel, conferenceRevenueLabel, costCaption, costLabel, countLabel2, discountLabel, expenseCaption, expenseLabel, extraNightsLabel, fullBoardNightsLabel, guestNightsLabel, gymRevenueLabel, laundryRevenueLabel, marginLabel, minibarRevenueLabel, occupancyCaption, otherRevenueLabel, parkingRevenueLabel, poolRevenueLabel, restaurantRevenueLabel, roomCapacityLabel, roomNightsLabel, roomRevenueLabel, sliceSeventeenLabel, chartHintLabel });
			foreach (Control c in liczby.Controls)
				c.AutoSize = true;
			detailGroup.Dock = DockStyle.Fill;
			detailGroup.Controls.Add(liczby);
			detailPanel.Dock = DockStyle.Fill;
			detailPanel.Controls.Add(detailGroup);
			resultGrid.Dock = DockStyle.Bottom;
			tableTab.Controls.Add(detailPanel);
			tableTab.Controls.Add(resultGrid);
			columnsGrid.Dock = DockStyle.Fill;
			statsTab.Controls.Add(columnsGrid);
			shiftGrid.Dock = DockStyle.Fill;
			monthlyTab.Controls.Add(shiftGrid);
			reportTabs.Dock = DockStyle.Fill;
			reportTabs.TabPages.AddRange(new TabPage[] { chartTab, tableTab, statsTab, monthlyTab });
			dataGrid.Visible = false;
			paymentGroup.Controls.Add(dataGrid);

			dateFromPicker.ValueChanged += new EventHandler(FromDateChanged);
			dateToPicker.ValueChanged += new EventHandler(ToDateChanged);
			foreach (RadioButton r in new[] { dayRadio, monthRadio, shiftRadio, priceRadio, noPriceRadio, amountRadio, percentRadio })
				r.CheckedChanged += new EventHandler(OnPriceRadioChanged);
			foreach (RadioButton r in new[] { daysRadio, quarterRadio, yearsRadio, weekRadio })
				r.CheckedChanged += new EventHandler(OnYearsRadioChecked);
			reportTabs.SelectedIndexChanged += new EventHandler(TabSelectionChanged);
			exportLink.LinkClicked += new LinkLabelLinkClickedEventHandler(ExportCountryReport);
			exportExcelLink.LinkClicked += new LinkLabelLinkClickedEventHandler(ExportShiftedDatesReport);
			pieExportLink.LinkClicked += new LinkLabelLinkClickedEventHandler(ExportReservationsReport);
			statsLink.LinkClicked += new LinkLabelLinkClickedEventHandler(ExportDatesReport);
			detailLink.LinkClicked += new LinkLabelLinkClickedEventHandler(ExportSimpleReport);
			refreshLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnLoadRefresh);
			comboBoxHotels.SelectedIndexChanged += new EventHandler(OnLoadRefresh);
			clearLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnCleared);
			applyLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OpenPaymentForm);

			Controls.Add(reportTabs);
			Controls.Add(topPanel);
			Text = "Statystyki";
			Load += new EventHandler(FormLoaded);
			Shown += new EventHandler(RedrawForm);
		}
	}
}
