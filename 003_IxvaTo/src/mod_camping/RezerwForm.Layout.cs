/*
 * Builds the booking window in code: labels and buttons take captions from paired arrays by index,
 * controls go into flow panels, header, content and footer are docked, and event handlers are
 * attached.
 */
using System;
using System.Windows.Forms;

namespace IxvaTo.mod_camping
{
    public partial class RezerwForm : Form
    {
        /// <summary>
        /// Builds the booking window: dates and plot at the top, the guests, vehicles and trailers
        /// in the middle, the accommodation and extra items with the amounts below, and the
        /// buttons at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NotesTextBox = new TextBox();
            this.confirmButton = new Button();
            this.cancelButton = new Button();
            this.PriceTextBox = new TextBox();
            this.clientGroupBox = new GroupBox();
            this.totalLabel = new Label();
            this.addClientButton = new Button();
            this.validationErrors = new ErrorProvider(this.components);
            this.totalTextBox = new TextBox();
            this.StatusListBox = new ListBox();
            this.removeButton = new Button();
            this.editButton = new Button();
            this.clientsGrid = new MyDataGridView();
            this.printButton = new Button();
            this.detailsGroupBox = new GroupBox();
            this.toolTip = new ToolTip(this.components);
            this.summaryGroupBox = new GroupBox();
            this.DiscountTextBox = new TextBox();
            this.logoPictureBox = new PictureBox();
            this.countLabel = new Label();
            this.WarningLabel = new Label();
            this.statusLabel = new Label();
            this.refreshButton = new Button();
            this.hintLabel = new Label();
            this.loadingTimer = new Timer(this.components);
            this.carGroupBox = new GroupBox();
            this.amountLabel = new Label();
            this.balanceLabel = new Label();
            this.vatLabel = new Label();
            this.discountLabel = new Label();
            this.subtotalLabel = new Label();
            this.grandTotalLabel = new Label();
            this.splitSaveButton = new SplitButtonDemo.SplitButton();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.printMenuItem = new ToolStripMenuItem();
            this.deleteMenuItem = new ToolStripMenuItem();
            this.copyMenuItem = new ToolStripMenuItem();
            this.pasteMenuItem = new ToolStripMenuItem();
            this.exportMenuItem = new ToolStripMenuItem();
            this.closeButton = new Button();
            this.selectAllMenuItem = new ToolStripMenuItem();
            this.menuSeparator = new ToolStripSeparator();
            this.okButton = new Button();
            this.arrivalLabel = new Label();
            this.departureLabel = new Label();
            this.plotLabel = new Label();
            this.secondaryDatePicker = new DateTimePicker();
            this.clientLabel = new Label();
            this.nightsLabel = new Label();
            this.GuestCountUpDown = new NumericUpDown();
            this.personsLabel = new Label();
            this.endDatePicker = new DateTimePicker();
            this.TrailersGrid = new MyDataGridView();
            this.addCarButton = new Button();
            this.carsGrid = new MyDataGridView();
            this.removeCarButton = new Button();
            this.addServiceButton = new Button();
            this.startDatePicker = new DateTimePicker();
            this.removeServiceButton = new Button();
            this.moveUpButton = new Button();
            this.moveDownButton = new Button();
            this.extrasGrid = new MyDataGridView();
            this.carsGroupBox = new GroupBox();
            this.servicesGroupBox = new GroupBox();
            this.servicesLabel = new Label();
            this.servicesPanel = new Panel();
            this.noteLabel = new Label();
            this.emailLabel = new Label();
            this.emailTextBox = new TextBox();
            this.birthDatePicker = new Umbrae.Windows.Forms.DateTimeSlicker();
            this.birthDatePicker.ShowCheckBox = true;
            this.phoneLabel = new Label();
            this.emailBox = new TextBox();
            this.addressLabel = new Label();
            this.addressBox = new TextBox();
            this.clientLink = new LinkLabel();
            this.lastNameTextBox = new TextBox();
            this.CodeTextBox = new TextBox();
            this.lastNameLabel = new Label();
            this.firstNameLabel = new Label();
            this.documentLabel = new Label();
            this.carRegistrationTextBox = new TextBox();
            this.countryLabel = new Label();
            this.birthLabel = new Label();
            this.RegistrationTextBox = new TextBox();
            this.carModelTextBox = new TextBox();
            this.cityLabel = new Label();
            this.ClientLookup = new LookupComboBox();
            this.TrailerLookup = new LookupComboBox();
            this.ReservationTypeLookup = new LookupComboBox();
            this.countryCombo = new LookupComboBox();
            this.TypeLookup = new LookupComboBox();
            this.daysLabel = new Label();
            this.nightsUpDown = new NumericUpDown();
            this.extraItemsGrid = new MyDataGridView();
            this.DepositTextBox = new TextBox();
            this.extrasTotalLabel = new Label();
            this.costLabel = new Label();
            this.totalDaysLabel = new Label();
            this.remarksGroupBox = new GroupBox();
            this.buttonPanel = new Panel();
            this.submitButton = new Button();
            this.extrasDifferenceLabel = new Label();
            this.infoLabel = new Label();
            this.menuDivider = new ToolStripSeparator();
            this.saveMenuItem = new ToolStripMenuItem();
            this.closeMenuItem = new ToolStripMenuItem();
            this.headerPanel = new Panel();
            this.contentPanel = new Panel();
            this.footerPanel = new Panel();
            this.titleLabel = new Label();
            this.subtitleLabel = new Label();
            this.CommentTextBox = new TextBox();
            this.printDateCheckBox = new CheckBox();
            this.printSummaryCheck = new CheckBox();

            // Captions of the fields; the other labels hold texts the code fills in.
            Label[] opisy = { arrivalLabel, departureLabel, nightsLabel, personsLabel, plotLabel, clientLabel, lastNameLabel, firstNameLabel, addressLabel,
                phoneLabel, emailLabel, documentLabel, countryLabel, birthLabel, cityLabel, costLabel, discountLabel, subtotalLabel, vatLabel, grandTotalLabel, noteLabel };
            string[] teksty = { "Przyjazd", "Wyjazd", "Noce", "Rabat %", "Sektor / działka", "Rodzaj", "Nazwisko", "Telefon", "Adres",
                "E-mail", "Dokument", "Nr dokumentu", "Kraj", "Data ur.", "Typ", "Koszt", "Wpłata", "Do zapłaty", "Zaliczka", "Razem", "Uwagi" };
            for (int i = 0; i < opisy.Length; i++)
                opisy[i].Text = teksty[i];
            Button[] przyciski = { confirmButton, cancelButton, closeButton, okButton, submitButton, addClientButton, editButton, removeButton, addCarButton,
                removeCarButton, addServiceButton, removeServiceButton, moveUpButton, moveDownButton, refreshButton, printButton };
            string[] napisy = { "Zapisz", "Anuluj", "Zamknij", "OK", "Zatwierdź", "Dodaj gościa", "Edytuj", "Usuń", "Dodaj pojazd",
                "Usuń pojazd", "Dodaj przyczepę", "Usuń przyczepę", "Edytuj przyczepę", "Edytuj pojazd", "Odśwież", "Drukuj" };
            for (int i = 0; i < przyciski.Length; i++)
            {
                przyciski[i].Text = napisy[i];
                przyciski[i].AutoSize = true;
            }
            this.splitSaveButton.Text = "Więcej";
            this.splitSaveButton.ContextMenuStrip = this.contextMenu;
            this.saveMenuItem.Text = "Zapisz";
            this.printMenuItem.Text = "Drukuj podsumowanie";
            this.deleteMenuItem.Text = "Usuń rezerwację";
            this.copyMenuItem.Text = "Nowa rezerwacja";
            this.closeMenuItem.Text = "Zamknij";
            this.contextMenu.Items.AddRange(new ToolStripItem[] { saveMenuItem, printMenuItem, menuSeparator, deleteMenuItem, copyMenuItem, menuDivider, closeMenuItem });
            this.printSummaryCheck.Text = "Drukuj rok";
            this.printDateCheckBox.Text = "Drukuj datę";
            this.clientLink.Text = "Klient";
            this.nightsUpDown.Maximum = 10000;
            this.GuestCountUpDown.Minimum = -100;
            this.NotesTextBox.Multiline = true;
            this.CommentTextBox.Multiline = true;
            this.RegistrationTextBox.CharacterCasing = CharacterCasing.Upper;
            this.carRegistrationTextBox.CharacterCasing = CharacterCasing.Upper;
            this.validationErrors.ContainerControl = this;
            this.hintLabel.Visible = false;
            this.daysLabel.Visible = false;
            foreach (DataGridView g in new DataGridView[] { clientsGrid, carsGrid, TrailersGrid, extrasGrid, extraItemsGrid })
            {
                g.AllowUserToAddRows = false;
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                g.Dock = DockStyle.Fill;
            }

            this.headerPanel.Controls.Add(Wiersz(titleLabel, subtitleLabel, arrivalLabel, startDatePicker, departureLabel, endDatePicker, secondaryDatePicker,
                nightsLabel, nightsUpDown, daysLabel, plotLabel, ClientLookup, TrailerLookup, clientLabel, ReservationTypeLookup, StatusListBox, statusLabel, WarningLabel, logoPictureBox));
            this.clientGroupBox.Controls.Add(clientsGrid);
            this.clientGroupBox.Controls.Add(Wiersz(addClientButton, editButton, removeButton, clientLink, lastNameLabel, CodeTextBox, firstNameLabel, lastNameTextBox,
                addressLabel, addressBox, phoneLabel, emailBox, emailLabel, emailTextBox, documentLabel, countryLabel, countryCombo, birthLabel, birthDatePicker));
            this.carGroupBox.Controls.Add(carsGrid);
            this.carGroupBox.Controls.Add(Wiersz(addCarButton, moveDownButton, removeCarButton, carRegistrationTextBox, carModelTextBox));
            this.carsGroupBox.Controls.Add(TrailersGrid);
            this.carsGroupBox.Controls.Add(Wiersz(addServiceButton, moveUpButton, removeServiceButton, cityLabel, TypeLookup, RegistrationTextBox));
            this.detailsGroupBox.Controls.Add(extrasGrid);
            this.servicesGroupBox.Controls.Add(extraItemsGrid);
            this.servicesPanel.Controls.Add(Wiersz(servicesLabel, extrasTotalLabel, DepositTextBox, extrasDifferenceLabel, totalDaysLabel));
            this.servicesPanel.Dock = DockStyle.Bottom;
            this.servicesPanel.Height = 30;
            this.servicesGroupBox.Controls.Add(servicesPanel);
            this.summaryGroupBox.Controls.Add(Wiersz(costLabel, countLabel, personsLabel, GuestCountUpDown, grandTotalLabel, totalTextBox, discountLabel, DiscountTextBox,
                subtotalLabel, PriceTextBox, totalLabel, amountLabel, balanceLabel, vatLabel, infoLabel, hintLabel));
            this.remarksGroupBox.Controls.Add(Wiersz(noteLabel, NotesTextBox, CommentTextBox));
            this.contentPanel.Controls.Add(Wiersz(clientGroupBox, carGroupBox, carsGroupBox, detailsGroupBox, servicesGroupBox, summaryGroupBox, remarksGroupBox));
            foreach (GroupBox g in new[] { clientGroupBox, carGroupBox, carsGroupBox, detailsGroupBox, servicesGroupBox, summaryGroupBox, remarksGroupBox })
                g.Size = new System.Drawing.Size(460, 220);
            this.buttonPanel.Controls.Add(Wiersz(printSummaryCheck, printDateCheckBox, printButton, refreshButton, splitSaveButton, okButton, submitButton, confirmButton, cancelButton, closeButton));
            this.footerPanel.Controls.Add(buttonPanel);
            this.buttonPanel.Dock = DockStyle.Fill;
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Height = 64;
            this.footerPanel.Dock = DockStyle.Bottom;
            this.footerPanel.Height = 40;
            this.contentPanel.Dock = DockStyle.Fill;
            this.contentPanel.AutoScroll = true;
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.footerPanel);

            this.startDatePicker.ValueChanged += new EventHandler(OnArrivalDateChanged);
            this.endDatePicker.ValueChanged += new EventHandler(OnDepartureDateChanged);
            this.nightsUpDown.ValueChanged += new EventHandler(OnNightsChanged);
            this.nightsUpDown.Enter += new EventHandler(SelectOnEnter);
            this.nightsUpDown.Enter += new EventHandler(HideHint);
            this.GuestCountUpDown.ValueChanged += new EventHandler(ApplyDiscount);
            this.GuestCountUpDown.Enter += new EventHandler(SelectOnEnter);
            this.totalTextBox.TextChanged += new EventHandler(RecalculateDiscount);
            foreach (TextBox t in new[] { PriceTextBox, DiscountTextBox, DepositTextBox })
                t.TextChanged += new EventHandler(RecalculatePayments);
            foreach (TextBox t in new[] { totalTextBox, PriceTextBox, DiscountTextBox, DepositTextBox })
            {
                t.Enter += new EventHandler(SelectAllOnEnter);
                t.KeyPress += new KeyPressEventHandler(HandleMoneyKeyPress);
            }
            this.DiscountTextBox.Leave += new EventHandler(UpdateBalance);
            this.costLabel.Click += new EventHandler(ResetDiscount);
            this.refreshButton.Click += new EventHandler(OnRefreshRequested);
            this.extrasGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(OnMainGridEditingShowing);
            this.extrasGrid.CellEndEdit += new DataGridViewCellEventHandler(EndCellEdit);
            this.extrasGrid.CellMouseClick += new DataGridViewCellMouseEventHandler(FocusReservationGrid);
            this.extraItemsGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(OnExtraGridEditingShowing);
            this.extraItemsGrid.CellEndEdit += new DataGridViewCellEventHandler(EndCellEditSecond);
            this.extraItemsGrid.CellMouseClick += new DataGridViewCellMouseEventHandler(FocusRoomGrid);
            this.addClientButton.Click += new EventHandler(AddClient);
            this.editButton.Click += new EventHandler(EditClient);
            this.clientsGrid.DoubleClick += new EventHandler(EditClient);
            this.removeButton.Click += new EventHandler(RemoveClient);
            this.clientsGrid.SelectionChanged += new EventHandler(ShowClientDetails);
            this.addCarButton.Click += new EventHandler(AddCar);
            this.moveDownButton.Click += new EventHandler(EditCar);
            this.carsGrid.DoubleClick += new EventHandler(EditCar);
            this.removeCarButton.Click += new EventHandler(RemoveCar);
            this.carsGrid.SelectionChanged += new EventHandler(ShowCompanionDetails);
            this.addServiceButton.Click += new EventHandler(OnAddTrailerClick);
            this.moveUpButton.Click += new EventHandler(OnEditTrailerClick);
            this.TrailersGrid.DoubleClick += new EventHandler(OnEditTrailerClick);
            this.removeServiceButton.Click += new EventHandler(OnDeleteTrailerClick);
            this.TrailersGrid.SelectionChanged += new EventHandler(ShowGroupDetails);
            this.ReservationTypeLookup.SelectedIndexChanged += new EventHandler(OnTypeChanged);
            this.ReservationTypeLookup.Leave += new EventHandler(SelectFirstIfEmpty);
            this.ClientLookup.SelectedIndexChanged += new EventHandler(FilterPlotsBySector);
            this.ClientLookup.Leave += new EventHandler(EnsureSectorSelected);
            this.TrailerLookup.Leave += new EventHandler(EnsurePlotSelected);
            this.countryCombo.Leave += new EventHandler(EnsureCountrySelected);
            this.TypeLookup.Leave += new EventHandler(EnsureGroupSelected);
            this.RegistrationTextBox.KeyPress += new KeyPressEventHandler(UpperCaseKeyPress);
            this.carRegistrationTextBox.KeyPress += new KeyPressEventHandler(UpperCaseKeyPressAlt);
            this.NotesTextBox.Enter += new EventHandler(ClearAcceptButton);
            this.NotesTextBox.Leave += new EventHandler(SetAcceptButton);
            this.printButton.Click += new EventHandler(PrintReservationReport);
            this.printMenuItem.Click += new EventHandler(PrintReservationSummary);
            this.deleteMenuItem.Click += new EventHandler(DeleteReservationClick);
            this.copyMenuItem.Click += new EventHandler(OpenNewReservation);
            this.saveMenuItem.Click += new EventHandler(OnOkClick);
            this.closeMenuItem.Click += new EventHandler(OnCancelClick);
            this.splitSaveButton.Click += new EventHandler(OnOkClick);
            foreach (Button b in new[] { confirmButton, okButton, submitButton })
                b.Click += new EventHandler(OnOkClick);
            this.cancelButton.Click += new EventHandler(OnCancelClick);
            this.closeButton.Click += new EventHandler(OnCancelClick);
            this.AcceptButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(980, 720);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Rezerwacja";
            this.Load += new EventHandler(OnFormLoad);
        }

        /// <summary>
        /// Controls flow in argument order and wrap when the panel is too narrow; AutoScroll keeps
        /// any overflow reachable.
        /// </summary>
        private static FlowLayoutPanel Wiersz(params Control[] kontrolki)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            panel.Controls.AddRange(kontrolki);
            return panel;
        }
    }
}
