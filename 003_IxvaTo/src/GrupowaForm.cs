/*
 * Lets the user edit a group reservation in a dialog. The constructor receives the group object
 * and, for an already saved group, keeps a clone of it. Once loading finishes, OnLoadCompleted
 * reads the whole group and LoadReservation fills dates, client fields and grids, then LoadPrices
 * and ShowTotals fill the price panel. Every loader and change handler shares the isLoading flag:
 * loaders save it, set it, and restore it, so nested calls keep it set and handlers ignore control
 * changes made by code. SaveReservation copies control values back into the group,
 * ValidateBeforeSave checks the form and may first save a new client, and client search is
 * debounced by a timer.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace IxvaTo
{
  /// <summary>
  /// Opis podsumowania dla GrupowaForm.
  /// </summary>
  public partial class GrupowaForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Starts true so that handlers fired while the designer and the first load set control values
    /// do nothing; OnLoadCompleted clears it only after LoadReservation has run.
    /// </summary>
    bool isLoading = true;
    mod_rezerwacje.CGrupowaNew currentGroup;
    /// <summary>
    /// Set only for a group that already has a GrupaID; for a new group it stays null.
    /// </summary>
    mod_rezerwacje.CGrupowaNew originalGroup;
    
    BindingSource reservationsSource = new BindingSource();
    BindingSource freeRoomsSource = new BindingSource();
    mod_rezerwacje.CRezInne otherReservation;
    bool isDirty = false;
    /// <summary>
    /// Filled through Tlumacz.T in the constructor, before InitializeComponent runs.
    /// </summary>
    string localizedCaption01;
    string localizedCaption02;
    string localizedCaption03;
    string localizedCaption04;
    string localizedCaption05;
    string localizedCaption06;
    string localizedCaption07;
    string localizedCaption08;
    string localizedCaption09;
    string localizedCaption10;
    string localizedCaption11;
    string localizedCaption12;
    string localizedCaption13;
    string localizedCaption14;
    /// <summary>
    /// Last accepted start and end dates; the date handlers compare against them to skip repeated
    /// events and to put a picker back when a change is refused.
    /// </summary>
    DateTime lastDateFrom = DateTime.Today;
    DateTime lastDateTo = DateTime.Today;
    /// <summary>
    /// Replaced by each search that reaches the database; an input that ends up with the same
    /// trimmed prefix keeps the previous table.
    /// </summary>
    DataTable searchResults;
    /// <summary>
    /// Trimmed four-character prefix of the last query, so typing more letters after the fourth
    /// does not query again.
    /// </summary>
    string lastSearchText = "";
    ArrayList selectedItems = new ArrayList();

    /// <summary>
    /// Domyślny konstruktor klasy, wywołuje inicjalizację stałych w etykietach.
    /// </summary>
    public GrupowaForm(mod_rezerwacje.CGrupowaNew cGrup)
    {
      localizedCaption01 = Tlumacz.T("Nr rezerwacji grupowej:");
      localizedCaption02 = Tlumacz.T("Zamawiający: ");
      localizedCaption03 = Tlumacz.T("Nr Lead: ");
      localizedCaption04 = Tlumacz.T("Polecający: ");
      localizedCaption05 = Tlumacz.T("Lead: ");
      localizedCaption06 = Tlumacz.T("NIP: ");
      localizedCaption07 = Tlumacz.T("PESEL: ");
      localizedCaption08 = Tlumacz.T("Dowód: ");
      localizedCaption09 = Tlumacz.T("Rodzaj i Branża: ");
      localizedCaption10 = Tlumacz.T("Uwagi: ");
      localizedCaption11 = Tlumacz.T("Agent: ");
      localizedCaption12 = Tlumacz.T("Nie wybrano z listy ŹRÓDŁO!");
      localizedCaption13 = Tlumacz.T("Nie wybrano z listy OPCJI FINANSOWYCH!");
      localizedCaption14 = Tlumacz.T("Nie wybrano z listy GRUPĘ KLIENTÓW!");
      InitializeComponent();
      // With automatic columns off, the grid shows only the columns defined in the designer.
      clientsGrid.AutoGenerateColumns = false;
      nightsColumn.Visible = false;
      currentGroup = cGrup;
      // A new group (GrupaID 0) gets no copy, so originalGroup stays null for it.
      if (cGrup.GrupaID != 0)
        originalGroup = (mod_rezerwacje.CGrupowaNew)cGrup.Clone();
    }

    #region event
    private void OnShown(object sender, EventArgs e)
    {
      mod_klienci.CComboScan.UsunXML();
      clientSuggestMenu.AutoSize = true;
      clientSuggestMenu.Items.Add(EmbeddedStringTableA.ReadEmbeddedString(1683475257, 699969289, 902371611));
      // This popup stays visible until OnLoadCompleted hides it after the full read.
      clientSuggestMenu.Show(clientNameTextBox, 0, 40);
      adultPriceLabel.Text = Settings.StaleBazy.ConstOpis(EmbeddedStringTableA.ReadEmbeddedString(2031253802, 699969301, 902371613));
      childPriceLabel1.Text = Settings.StaleBazy.ConstOpis(EmbeddedStringTableA.ReadEmbeddedString(1920786552, 699969313, 902371613));
      childPriceLabel2.Text = Settings.StaleBazy.ConstOpis(EmbeddedStringTableA.ReadEmbeddedString(202790671, 699969325, 902371613));
      // Each persons counter is hidden when its price label, read from a database constant, equals
      // the given value.
      if (adultPriceLabel.Text == EmbeddedStringTableA.ReadEmbeddedString(912938260, 699969325, 902371601))
        persons1UpDown.Visible = false;
      if (childPriceLabel1.Text == EmbeddedStringTableA.ReadEmbeddedString(603686921, 699969325, 902371601))
        persons2UpDown.Visible = false;
      if (childPriceLabel2.Text == EmbeddedStringTableA.ReadEmbeddedString(1307215196, 699969325, 902371601))
        persons3UpDown.Visible = false;
      clientListBox.DisplayMember = EmbeddedStringTableA.ReadEmbeddedString(2096217153, 699969333, 902371609);
      clientListBox.ValueMember = EmbeddedStringTableA.ReadEmbeddedString(470393716, 699969343, 902371611);
      // A new group starts with focus on the client name, an existing one on the payment field.
      if (currentGroup.GrupaID == 0)
        clientNameTextBox.Select();
      else
        paymentUpDown.Select();
    }

    private void OnLoadCompleted(object sender, EventArgs e)
    {
      clientSuggestMenu.Hide();
      // Update repaints the form before OdczytFull runs, so the popup appears while the group is
      // read.
      this.Update();
      currentGroup.OdczytFull();
      LoadReservation();
      isLoading = false;
    }
    #endregion

    #region funkcje
    /// <summary>
    /// Ładowanie danych do kontrolek.
    /// </summary>
    private void LoadReservation()
    {
      // Save-and-restore pattern: isLoading stays true while controls are filled and returns to
      // the caller's value, so a call made during the first load does not clear it early.
      bool wczytSys = isLoading;
      isLoading = true;
      dateFromPicker.Value = roomArrivalPicker.Value = currentGroup.DataOd;
      // The end pickers show DataDo plus one day, e.g. DataDo on day 12 shows as day 13.
      dateToPicker.Value = roomCheckOutPicker.Value = currentGroup.DataDo.AddDays(1);
      lastDateFrom = dateFromPicker.Value.Date;
      lastDateTo = dateToPicker.Value.Date;

      LoadClient();

      reservationsSource.DataSource = currentGroup.TabRezerwacje;
      reservationsGrid.DataSource = reservationsSource;
      // The free rooms for the group's own range are fetched and bound to clientsGrid.
      freeRoomsSource.DataSource = currentGroup.TabWolnePokoje(currentGroup.DataOd, currentGroup.DataDo, true);
      clientsGrid.DataSource = freeRoomsSource;
      // Prices load last because LoadPrices recalculates the group from the reservations just
      // bound.
      LoadPrices();
      isLoading = wczytSys;
    }

    /// <summary>
    /// Metoda odczytująca dane rezerwacji grupowej i wypełniająca formularz informacjami.
    /// </summary>
    private void LoadPrices()
    {
      bool wczytSys = isLoading;
      isLoading = true;
      // The group totals are recalculated first, so the counters and fields below show current
      // values.
      currentGroup.PrzeliczZRezerwacji();
      persons0UpDown.Value = currentGroup.Osob0;
      persons1UpDown.Value = currentGroup.Osob1;
      persons2UpDown.Value = currentGroup.Osob2;
      persons3UpDown.Value = currentGroup.Osob3;

      // SposRozlicz 1 checks both controls and 0 checks only perPersonRadio; any other value
      // leaves both as they are.
      switch (currentGroup.SposRozlicz)
      {
        case 1:
          perPersonRadio.Checked = splitPaymentCheck.Checked = true;
          break;
        case 0:
          perPersonRadio.Checked = true;
          splitPaymentCheck.Checked = false;
          break;
      }

      if (currentGroup.ZaOsobe.HasValue)
        pricePerPersonUpDown.Value = currentGroup.ZaOsobe.Value;
      priceUpDown.Value = currentGroup.Cena;
      paymentUpDown.Value = currentGroup.Wplata;
      advancePaymentUpDown.Value = currentGroup.WplataZal;
      depositPaymentUpDown.Value = currentGroup.WplataDof;
      miscPaymentUpDown.Value = currentGroup.WplataMie;
      pricePerPersonUpDown.Value = currentGroup.CenaOsoby;
      isLoading = wczytSys;
      // Runs after isLoading is restored, so the totals always reflect the values just loaded.
      ShowTotals();
    }

    /// <summary>
    /// Uaktualnia tekst etykiet w panelu cen.
    /// </summary>
    private void ShowTotals()
    {
      // Every amount is formatted with two decimals and a literal " zł" suffix.
      nightTotalLabel.Text = currentGroup.CenaNoc.ToString("0.00 zł");
      serviceTotalLabel.Text = currentGroup.CenaTow.ToString("0.00 zł");
      posTotalLabel.Text = currentGroup.CenaPos.ToString("0.00 zł");
      grandTotalLabel.Text = (currentGroup.CenaNoc + currentGroup.CenaTow + currentGroup.CenaPos).ToString("0.00 zł");
      // Amount due is Cena minus Wplata, WplataZal and WplataDof; e.g. 1000 − 200 − 300 − 100
      // shows "400.00 zł".
      amountDueLabel.Text = (currentGroup.Cena - currentGroup.Wplata - currentGroup.WplataZal - currentGroup.WplataDof).ToString("0.00 zł");
      extraChargesLabel.Text = currentGroup.CenaKli.ToString("0.00 zł");
      // The balance also adds CenaKli and subtracts WplataMie; with the numbers above plus CenaKli
      // 50 and WplataMie 20 it shows "430.00 zł".
      balanceLabel.Text = (currentGroup.Cena + currentGroup.CenaKli - currentGroup.Wplata - currentGroup.WplataZal - currentGroup.WplataDof - currentGroup.WplataMie).ToString("0.00 zł");
      PokazSumeZalicz();
      NoweWyswietlanieDlugu();
    }

    /// <summary>
    /// Metoda przepisujący dane z formularza do obiektu rezerwacji grupowej.
    /// </summary>
    private void SaveReservation()
    {
      // When perPersonRadio is unchecked, SposRozlicz keeps its previous value.
      if (perPersonRadio.Checked && !splitPaymentCheck.Checked)
      {
        currentGroup.SposRozlicz = 0;
      }
      else if (perPersonRadio.Checked && splitPaymentCheck.Checked)
      {
        currentGroup.SposRozlicz = 1;
      }
      // A package id is stored only when per-person mode is off and the combo has a value;
      // otherwise it is null.
      if (perPersonRadio.Checked || packageComboBox.SelectedValue == null)
        currentGroup.pakiet_id = null;
      else
        currentGroup.pakiet_id = (int)packageComboBox.SelectedValue;
      
      // The casts from decimal to int truncate, e.g. a per-person price of 49.99 becomes 49.
      currentGroup.Osob0 = (int)persons0UpDown.Value;
      currentGroup.Osob1 = (int)persons1UpDown.Value;
      currentGroup.Osob2 = (int)persons2UpDown.Value;
      currentGroup.Osob3 = (int)persons3UpDown.Value;
      currentGroup.ZaOsobe = (int)pricePerPersonUpDown.Value;
      currentGroup.Cena = priceUpDown.Value;
      currentGroup.Wplata = paymentUpDown.Value;
      currentGroup.WplataZal = advancePaymentUpDown.Value;
      currentGroup.WplataDof = depositPaymentUpDown.Value;
      currentGroup.WplataMie = miscPaymentUpDown.Value;
    }

    /// <summary>
    /// Wstepna walidacja rezerwacji.
    /// </summary>
    private bool ValidateBeforeSave()
    {
      // A visible payment warning asks for confirmation before the other checks run.
      if (paymentWarningPanel.Visible || paymentWarningLabel.Visible)
      {
        // Choosing Cancel in this "continue?" dialog returns false and stops the save. Choosing OK
        // lets validation go on.
        if (MessageBox.Show
            (
                mod_rezerwacje.CRezerwacja.Translate(
                    "Dane obciążenia - pole z informacją na tle czerwonym - nie zostały do niczego przypisane. " +
                    "Będzie to skutkowało niemożnością przypisania obciążenia\n\n" +
                    "Czy na pewno chcesz kontynuować?"), "Ostrzeżenie", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) != DialogResult.OK)
        {
          return false;
        }
      }

      // When the database constant FirmyAktywuj is on, a company must be chosen with a non-zero
      // value; otherwise the form switches to that tab and shows the warning.
      if (Settings.StaleBazy.ConstBoolean("FirmyAktywuj"))
      {
        if (clientLookup.SelectedValue == null || (int)clientLookup.SelectedValue == 0)
        {
          clientLookup.Select();
          detailTabs.SelectTab("tabPage6");
          clientWarningLabel.Visible = true;
          return false;
        }
      }
      // An empty client name fails; the hint label is hidden again once a name is present.
      if (clientNameTextBox.Text == "")
      {
        clientNameRequiredLabel.Visible = true;
        return false;
      }
      clientNameRequiredLabel.Visible = false;

      // A client not yet in the database (KlientID 0) is built from the three text boxes and saved
      // before the reservation itself, so the group has a stored client.
      if (currentGroup.cKlient.KlientID == 0)
      {
        currentGroup.cKlient.nazwisko = clientNameTextBox.Text;
        currentGroup.cKlient.telefon = clientPhoneTextBox.Text;
        currentGroup.cKlient.email = clientEmailTextBox.Text;
        currentGroup.cKlient.active = true;
        if (!currentGroup.cKlient.Zapisz(true, true))
        {
          return false;
        }
        // When Zapisz succeeds, the fields are locked and tinted green in the same way
        // LoadClient marks an existing client. When it returns false, validation stops.
        clientNameTextBox.ReadOnly = clientEmailTextBox.ReadOnly = clientPhoneTextBox.ReadOnly = true;
        clientNameTextBox.BackColor = clientEmailTextBox.BackColor = clientPhoneTextBox.BackColor = Color.FromArgb(230, 255, 230);
      }

      // In package mode a price list must be selected.
      if (packageRadio.Checked && packageComboBox.SelectedValue == null)
      {
        MessageBox.Show(IxvaTo.mod_pokoje.CPakietyCenowe.Translate("Nie wybrano cennika."));
        return false;
      }

      return true;
    }
    #endregion

    #region daty
    private void OnDateFromChanged(object sender, EventArgs e)
    {
      // The handler does nothing when the date is unchanged or code is setting controls.
      if (lastDateFrom == dateFromPicker.Value.Date || isLoading)
        return;
      string userType = mod_user.UserLoginForm.UserType;
      // For one user type, on an existing group whose start is today or earlier, moving the start
      // later is refused and the picker is set back.
      if (!isLoading && userType == EmbeddedStringTableA.ReadEmbeddedString(1199815827, 699969503, 902371613) && lastDateFrom <= DateTime.Today && currentGroup.GrupaID != 0)
      {
        if (lastDateFrom < dateFromPicker.Value.Date)
        {
          dateFromPicker.Value = lastDateFrom;
          MessageBox.Show(mod_rezerwacje.CGrupowa.Translate(EmbeddedStringTableA.ReadEmbeddedString(1146539553, 699969413, 902371639)));
          return;
        }
      }
      lastDateFrom = roomArrivalPicker.Value = dateFromPicker.Value.Date;
      // isLoading is set so that the picker and counter changes below do not run the handlers' own
      // logic again.
      isLoading = true;
      // The end is kept at least one day after the start.
      if (dateFromPicker.Value.Date >= dateToPicker.Value.Date)
        dateToPicker.Value = dateFromPicker.Value.Date.AddDays(1);
      // When the nights counter is disabled, the stay length is fixed: start day 5 with 3 nights
      // moves the end to day 8.
      if (!nightsUpDown.Enabled)
        dateToPicker.Value = dateFromPicker.Value.AddDays(Convert.ToInt32(nightsUpDown.Text));
      nightsUpDown.Value = (dateToPicker.Value.Date - dateFromPicker.Value.Date).Days;
      isLoading = false;
      // Disabling and then enabling the timer restarts the 1200 ms countdown, so a burst of date
      // changes makes it tick once, 1200 ms after the last change.
      dateChangeTimer.Enabled = false;
      dateChangeTimer.Interval = 1200;
      dateChangeTimer.Enabled = true;
      lastDateTo = roomCheckOutPicker.Value = dateToPicker.Value.Date;
    }

    private void OnDateToChanged(object sender, EventArgs e)
    {
      if (lastDateTo == dateToPicker.Value.Date || isLoading)
        return;
      string userType = mod_user.UserLoginForm.UserType;
      // For one user type, when the previous end is today or earlier, shortening an existing
      // group's stay is refused and the picker is set back.
      if (!isLoading && userType == EmbeddedStringTableA.ReadEmbeddedString(254864541, 699969069, 902371613) && lastDateTo <= DateTime.Today)
      {
        if (lastDateTo > dateToPicker.Value.Date && currentGroup.GrupaID != 0)
        {
          dateToPicker.Value = lastDateTo;
          MessageBox.Show(mod_rezerwacje.CGrupowa.Translate(EmbeddedStringTableA.ReadEmbeddedString(1835418934, 699969491, 902371639)));
          return;
        }
      }
      lastDateTo = roomCheckOutPicker.Value = dateToPicker.Value.Date;
      isLoading = true;
      // The start is pulled back to the day before the end; e.g. start day 7 with the end set to
      // day 5 gives start day 4 and 1 night.
      if (dateFromPicker.Value.Date >= dateToPicker.Value.Date)
        dateFromPicker.Value = dateToPicker.Value.Date.AddDays(-1);
      nightsUpDown.Value = (dateToPicker.Value.Date - dateFromPicker.Value.Date).Days;
      isLoading = false;
      dateChangeTimer.Enabled = false;
      dateChangeTimer.Interval = 1200;
      dateChangeTimer.Enabled = true;
      lastDateFrom = roomArrivalPicker.Value = dateFromPicker.Value.Date;
    }

    private void OnNightsChanged(object sender, EventArgs e)
    {
      if (isLoading)
        return;
      // Changing the end picker runs OnDateToChanged, which recomputes the nights from the two
      // dates.
      dateToPicker.Value = dateFromPicker.Value.Date.AddDays((int)nightsUpDown.Value);
    }
    #endregion

    #region ludzie 

    /// <summary>
    /// Wypełnienie danych klienta i zablokowanie pól do edycji.
    /// </summary>
    private void LoadClient()
    {
      // Only an existing client fills and locks the fields; otherwise they stay editable for a new
      // client. The company box is filled but not locked.
      if (currentGroup.cKlient != null && currentGroup.cKlient.KlientID != 0)
      {
        bool wczytSys = isLoading;
        isLoading = true;
        clientNameTextBox.Text = currentGroup.cKlient.nazwisko;
        clientCompanyTextBox.Text = currentGroup.cKlient.firma;
        clientPhoneTextBox.Text = currentGroup.cKlient.telefon;
        clientEmailTextBox.Text = currentGroup.cKlient.email;
        clientNameTextBox.ReadOnly = clientPhoneTextBox.ReadOnly = clientEmailTextBox.ReadOnly = true;
        clientNameTextBox.BackColor = clientPhoneTextBox.BackColor = clientEmailTextBox.BackColor = Color.FromArgb(230, 255, 230);
        isLoading = wczytSys;
      }
    }

    private void OnSearchTimerTick(object sender, EventArgs e)
    {
      // Stopping the timer makes it run once per burst of typing.
      searchDebounceTimer.Enabled = false;
      SearchClients(clientNameTextBox.Text);
      LadujPrivate(sender);
      lockLabel.Visible = false;
    }

    private void SearchClients(string szukaj)
    {
      // Only the first four characters are searched, e.g. "Kowalski" is searched as "Kowa";
      // shorter input runs no query.
      if (szukaj.Length > 4)
        szukaj = szukaj.Remove(4);
      char[] trimChars = new char[] { '\r', ' ', '\n', '\u200E' };
      if (szukaj.Length < 4 || lastSearchText == szukaj.TrimEnd(trimChars))
        return;
      lastSearchText = szukaj.TrimEnd(trimChars);
      KwSql.Command command = new KwSql.Command(EmbeddedStringTableA.ReadEmbeddedString(1565680266, 699969039, 902371819));
      // The search text is sent as a typed NVarChar parameter between two fixed strings, not
      // joined into the command text.
      command.AddParameter(EmbeddedStringTableA.ReadEmbeddedString(1662107513, 699969053, 902371615), SqlDbType.NVarChar,
        EmbeddedStringTableA.ReadEmbeddedString(484432930, 699969055, 902371603) + lastSearchText + EmbeddedStringTableA.ReadEmbeddedString(1344568568, 699969057, 902371603));
      searchResults = DataBase.Basic.ExecuteDataTable(command);
    }

    private void OnClientTabEntered(object sender, EventArgs e)
    {
      // Entering the client tab puts focus on the client name box.
      clientNameTextBox.Select();
    }
    #endregion
  }
}
