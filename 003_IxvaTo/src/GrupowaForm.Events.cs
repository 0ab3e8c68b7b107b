/*
 * Handles the events of the group reservation form, keeping the working state in currentGroup.
 * Most handlers first call SaveReservation so the form's values reach currentGroup. They then call
 * a recalculation on currentGroup (PrzeliczZOsob, PrzeliczZCen, TabWolnePokoje or DodajRez) and
 * redraw the sums with LoadPrices or ShowTotals. The isLoading flag stops these handlers while the
 * form is being filled. Client selection builds a suggestion menu whose item positions match the
 * ids kept in selectedItems.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IxvaTo
{
  /// <summary>
  /// Obsługa zdarzeń podpiętych w GrupowaForm.Designer.cs.
  /// </summary>
  public partial class GrupowaForm : System.Windows.Forms.Form
  {
    #region zapis i wydruki
    private void OnOkClick(object sender, EventArgs e)
    {
      // The form closes with OK only when validation passes and Zapisz returns true; otherwise it
      // stays open with its edits.
      if (!ValidateBeforeSave())
        return;
      // The form values are copied into currentGroup before Zapisz, or the save would miss the
      // latest edits.
      SaveReservation();
      currentGroup.Uwagi = guestRemarksTextBox.Text;
      if (currentGroup.Zapisz())
      {
        DialogResult = DialogResult.OK;
        Close();
      }
    }

    private void OnRefreshClick(object sender, EventArgs e)
    {
      // Wolne pokoje dla dat z nagłówka (ostatnia noc to dzień przed wyjazdem) i sumy z wierszy od nowa.
      SaveReservation();
      freeRoomsSource.DataSource = currentGroup.TabWolnePokoje(dateFromPicker.Value.Date, dateToPicker.Value.Date.AddDays(-1), true);
      LoadPrices();
    }

    private void OnPrintAllClick(object sender, EventArgs e)
    {
      PokazPotwierdzenie(1);
    }

    private void OnPrintRoomClick(object sender, EventArgs e)
    {
      PokazPotwierdzenie(2);
    }

    private void OnPrintGuestClick(object sender, EventArgs e)
    {
      ExportDataGridToExel.Drukuj(reservationsGrid, Text);
    }

    /// <summary>Potwierdzenie rezerwacji grupowej; wzor 1 lub 2 wybiera szablon (BookingConfirmationForm).</summary>
    private void PokazPotwierdzenie(int wzor)
    {
      // The form values are pushed first so the confirmation shows what is on screen, not the last
      // saved state.
      SaveReservation();
      new mod_rezerwacje.BookingConfirmationForm(currentGroup, currentGroup.TabRezGrup, currentGroup.TabRezerwacje, wzor, currentGroup.PakietName).ShowDialog();
    }

    private void OnSaveNoteClick(object sender, EventArgs e)
    {
      // Only the in-memory Uwagi is set here; it is written by Zapisz when OK is clicked.
      currentGroup.Uwagi = guestRemarksTextBox.Text;
    }

    private void OnCancelNoteClick(object sender, EventArgs e)
    {
      // Restores the text last stored by Save Note or loaded with the group.
      guestRemarksTextBox.Text = currentGroup.Uwagi;
    }

    private void OnWarningOkClick(object sender, EventArgs e)
    {
      warningPanel.Visible = false;
    }
    #endregion

    #region pokoje
    private void OnAddRoomClick(object sender, EventArgs e)
    {
      // Wolne pokoje są w clientsGrid (freeRoomsSource); każdy zaznaczony dostaje pobyt z dat pokoju.
      foreach (DataGridViewRow row in clientsGrid.SelectedRows)
      {
        // Selected rows without a DataRowView behind them are skipped.
        DataRowView drv = row.DataBoundItem as DataRowView;
        if (drv != null)
          currentGroup.DodajRez((int)drv["pok_id"], roomArrivalPicker.Value.Date, roomCheckOutPicker.Value.Date.AddDays(-1));
      }
      // The data source is set again so the grid shows the stays just added, and free rooms are
      // queried again for the same dates.
      reservationsSource.DataSource = currentGroup.TabRezerwacje;
      freeRoomsSource.DataSource = currentGroup.TabWolnePokoje(roomArrivalPicker.Value.Date, roomCheckOutPicker.Value.Date.AddDays(-1), true);
      LoadPrices();
    }

    private void OnClientsGridDoubleClick(object sender, EventArgs e)
    {
      OnAddRoomClick(sender, e);
    }

    private void OnRoomDatesChanged(object sender, EventArgs e)
    {
      if (isLoading)
        return;
      // A stay of zero nights, or with checkout before arrival, is not queried, and the free-room
      // list keeps its previous contents.
      if (roomArrivalPicker.Value.Date >= roomCheckOutPicker.Value.Date)
        return;
      freeRoomsSource.DataSource = currentGroup.TabWolnePokoje(roomArrivalPicker.Value.Date, roomCheckOutPicker.Value.Date.AddDays(-1), true);
    }

    private void OnReservationsCellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      if (isLoading)
        return;
      // isDirty is set only for user edits, because loading returns early above.
      isDirty = true;
      LoadPrices();
    }

    private void OnReservationsSelectionChanged(object sender, EventArgs e)
    {
      deleteButton.Enabled = reservationsGrid.SelectedRows.Count > 0;
    }
    #endregion

    #region ceny i płatności
    private void OnPaymentChanged(object sender, EventArgs e)
    {
      if (isLoading)
        return;
      SaveReservation();
      ShowTotals();
    }

    private void OnPersonsChanged(object sender, EventArgs e)
    {
      if (isLoading)
        return;
      SaveReservation();
      // Zmienione liczby osób są rozpisywane na pokoje, potem sumy czytane z wierszy.
      currentGroup.PrzeliczZOsob();
      LoadPrices();
      reservationsGrid.Refresh();
    }

    private void OnPriceChanged(object sender, EventArgs e)
    {
      if (isLoading)
        return;
      SaveReservation();
      currentGroup.PrzeliczZCen();
      LoadPrices();
      reservationsGrid.Refresh();
    }

    private void OnPackageCheckedChanged(object sender, EventArgs e)
    {
      // The combo follows the radio before the isLoading check, so it is also set while the form
      // loads.
      packageComboBox.Enabled = packageRadio.Checked;
      if (isLoading)
        return;
      SaveReservation();
      ShowTotals();
    }

    private void OnPerPersonCheckedChanged(object sender, EventArgs e)
    {
      // Splitting payment is only offered when payment per person is chosen, including during
      // loading.
      splitPaymentCheck.Enabled = perPersonRadio.Checked;
      if (isLoading)
        return;
      SaveReservation();
      ShowTotals();
    }

    /// <summary>Suma wpłaconych zaliczek (zaliczka i dofinansowanie) w depositLabel.</summary>
    private void PokazSumeZalicz()
    {
      // For example, 200 plus 50 is shown as 250 with two decimals in the current culture,
      // followed by "zł".
      depositLabel.Text = (currentGroup.WplataZal + currentGroup.WplataDof).ToString("0.00 zł");
    }

    /// <summary>Saldo do zapłaty na czerwono, nadpłata lub rozliczenie na zielono.</summary>
    private void NoweWyswietlanieDlugu()
    {
      // Example: Cena 1000 + CenaKli 200 - Wplata 500 - WplataZal 300 - WplataDof 0 - WplataMie 0
      // = 400, shown in red. A balance of 0 or less is shown in green.
      decimal saldo = currentGroup.Cena + currentGroup.CenaKli - currentGroup.Wplata - currentGroup.WplataZal - currentGroup.WplataDof - currentGroup.WplataMie;
      balanceLabel.ForeColor = saldo > 0 ? Color.Red : Color.Green;
    }
    #endregion

    #region klient
    private void OnNewClientClick(object sender, EventArgs e)
    {
      // A new client with id 0 is prefilled from the typed fields and is given to the group only
      // if the dialog returns OK.
      mod_klienci.CKlient klient = new mod_klienci.CKlient(0);
      klient.nazwisko = clientNameTextBox.Text;
      klient.telefon = clientPhoneTextBox.Text;
      klient.email = clientEmailTextBox.Text;
      if (new mod_klienci.KlienciForm(klient, false).ShowDialog() == DialogResult.OK)
      {
        currentGroup.cKlient = klient;
        LoadClient();
      }
    }

    private void OnSelectClientClick(object sender, EventArgs e)
    {
      if (new mod_klienci.KlienciForm(currentGroup.cKlient, false).ShowDialog() == DialogResult.OK)
        LoadClient();
    }

    private void OnClearClientClick(object sender, EventArgs e)
    {
      // Replaces the client with an empty one and unlocks the fields, so a new client can be typed
      // in.
      currentGroup.cKlient = new mod_klienci.CKlient(0);
      clientNameTextBox.Text = clientCompanyTextBox.Text = clientPhoneTextBox.Text = clientEmailTextBox.Text = "";
      clientNameTextBox.ReadOnly = clientPhoneTextBox.ReadOnly = clientEmailTextBox.ReadOnly = false;
      clientNameTextBox.BackColor = clientPhoneTextBox.BackColor = clientEmailTextBox.BackColor = Color.White;
    }

    private void OnClientListClick(object sender, EventArgs e)
    {
      // A SelectedValue that is not an int, or is 0, is ignored.
      if (clientListBox.SelectedValue is int id && id != 0)
      {
        currentGroup.KlientID = id;
        LoadClient();
      }
    }

    private void OnClientNameLeave(object sender, EventArgs e)
    {
      // The menu stays open if focus moved into it, so clicking a suggestion still works.
      if (!clientSuggestMenu.Focused)
        clientSuggestMenu.Hide();
      lockLabel.Visible = false;
    }

    private void OnClearSearchClick(object sender, EventArgs e)
    {
      lastSearchText = "";
      searchResults = null;
      clientSuggestMenu.Items.Clear();
      clientSuggestMenu.Hide();
    }

    /// <summary>Zmiana tekstu nazwiska: poprzednie podpowiedzi przestają obowiązywać.</summary>
    private void ResetClientLookup(object sender)
    {
      clientSuggestMenu.Hide();
    }

    /// <summary>Podpowiedzi klientów z wyniku SearchClients (kolumna 0: id, kolumna 1: nazwa).</summary>
    private void LadujPrivate(object sender)
    {
      clientSuggestMenu.Items.Clear();
      if (searchResults == null)
        return;
      // selectedItems is kept in step with the menu: menu item i stands for the id in
      // selectedItems[i].
      selectedItems.Clear();
      foreach (DataRow r in searchResults.Rows)
      {
        clientSuggestMenu.Items.Add(r[1].ToString());
        selectedItems.Add(r[0]);
      }
      if (clientSuggestMenu.Items.Count > 0)
        clientSuggestMenu.Show(clientNameTextBox, 0, 40);
    }

    private void OnClientSuggestItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      int i = clientSuggestMenu.Items.IndexOf(e.ClickedItem);
      // The index is checked because a clicked item might not have a matching id in selectedItems.
      if (i >= 0 && i < selectedItems.Count)
      {
        currentGroup.KlientID = Convert.ToInt32(selectedItems[i]);
        LoadClient();
      }
      // The menu is hidden whether or not the click matched a client.
      clientSuggestMenu.Hide();
    }
    #endregion
  }
}
