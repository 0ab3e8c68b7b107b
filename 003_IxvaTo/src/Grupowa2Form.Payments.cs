/*
 * Handles the payment, status, client and date logic of Grupowa2Form. DistributePayments prices
 * package rows read from the database and spreads that cost over the selected room rows, and
 * BuildStatusList builds the status choices from the stay dates and the amounts shown in the form.
 * The date pickers, payment-mode radios and money boxes raise handlers that all check the shared
 * suppressEvents flag, so code that sets these controls itself can silence them. Date changes
 * restart debounceTimer, and OnRefreshTick then saves, reloads and refreshes packages. The client
 * buttons open KlienciForm modally and copy the chosen client into the text boxes.
 */
using System;
using IxvaTo.UI;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using KwSql;
using IxvaTo.mod_api;
using IxvaTo.mod_klienci;
using IxvaTo.mod_pokoje;
using IxvaTo.mod_user;

namespace IxvaTo
{
    public partial class Grupowa2Form : Form
    {
        /// <summary>
        /// Funkcja oblicz całe pobłźcie i aktualizuje odpowieddnie pola
        /// </summary>
        private void DistributePayments()
        {
            // Running total that first holds the package-wide cost and later also collects each
            // selected room's own cost; its final value goes to BasePriceBox.
            Decimal sumakosztow = new Decimal(0);
            Decimal pozostalo;
            Decimal Dilosc, Drabat, Bilosc, Drabatwartosc;
            // najpierw oblczam pola odpowiedzialne za koszty usług i opcji
            KwSql.Command c = new KwSql.Command(@"SELECT mod_pokoje.pkalendarzcenFieldTable.[dtOd], 
                                       mod_pokoje.pkalendarzcenFieldTable.[dtDo], 
                                       
                                       mod_pokoje.pkalendarzcenFieldTable.koszt,
                                       mod_pokoje.pkalendarzcenFieldTable.rabat,
                                       mod_pokoje.pkalendarzcenFieldTable.rabatWartosc
                                       
                FROM         mod_pokoje.pkalendarzcenFieldTable INNER JOIN
                             mod_pokoje.pkoferta ON 
                             mod_pokoje.pkalendarzcenFieldTable.pkoID = mod_pokoje.pkoferta.pkoID
                WHERE     (mod_pokoje.pkoferta.packID = @pakietID)");
            // reservationId is passed as the package ID, so this query reads every price row of
            // every offer that belongs to that package.
            c.AddParameter("@pakietID", SqlDbType.Int, reservationId);
            DataTable dtpokojeCenyAll = DataBase.Basic.ExecuteDataTable(c);
            // najpierw obliczam koszt usług
            foreach (DataRow rw in dtpokojeCenyAll.Rows)
            {
                Dilosc = (Decimal)rw["koszt"];
                // Drabat turns a percentage discount into a multiplier: a rabat of 10 gives 1 -
                // 0.10 = 0.90.
                Drabat = 1 - (Convert.ToDecimal(rw["rabat"]) / 100);
                // Bilosc turns rabatWartosc into a surcharge multiplier: 5 gives 1.05, and 0 gives
                // 1.
                Bilosc = Convert.ToDecimal(rw["rabatWartosc"]) / 100 + 1;
                Decimal Brabatowartosc = (Decimal)rw["koszt"] * Bilosc * Drabat;
                // Formatting with "0.00" and converting back rounds the row value to two decimals
                // before it is scaled by Dilosc and added to the total.
                Drabatwartosc = Convert.ToDecimal(Brabatowartosc.ToString("0.00")) * Dilosc;
                sumakosztow += Drabatwartosc;
            }
            // pozostalo is the amount still to be handed out to rooms, and the loop below reduces
            // it as each row takes its share.
            pozostalo = sumakosztow;

            Decimal ilosc_pokoi = new Decimal(0);
            // Counts rooms only on rows whose "0" column is true, so unselected rows neither share
            // the cost nor affect the split.
            foreach (DataRow rw in dataTable.Rows)
            {
                if ((bool)rw["0"])
                {
                    ilosc_pokoi += (Decimal)((int)rw["ilosc"]);
                }
            }
            // teraz obliczam koszt opcji per pokoj
            foreach (DataRow rw in dataTable.Rows)
            {
                if ((bool)rw["0"])
                {
                    Decimal ilosc = (Decimal)((int)rw["ilosc"]);
                    Decimal koszt_opcji_na_pokoj;
                    if (ilosc_pokoi != 0 && pozostalo != 0)
                    {
                        // Each row takes its fraction of the rooms still unserved, not of all
                        // rooms, so the rounding remainder lands on the last row. Example: rows of
                        // 1 and 2 rooms sharing 100 get 1/3 × 100 = 33.33, then 2/2 × 66.67 =
                        // 66.67, which sums to exactly 100.
                        koszt_opcji_na_pokoj = Convert.ToDecimal((ilosc / ilosc_pokoi * pozostalo).ToString("0.00"));
                    }
                    else
                    {
                        // A zero room count or nothing left to share gives a zero share, which
                        // also keeps the division above from running with a zero divisor.
                        koszt_opcji_na_pokoj = 0;
                    }
                    // Both counters are reduced after every row so that the next share is taken
                    // from what is left.
                    ilosc_pokoi -= ilosc;
                    pozostalo -= koszt_opcji_na_pokoj;
                    rw["koszt opcji"] = koszt_opcji_na_pokoj;
                }
            }
            //teraz oblicz koszta opcji per pokój za dany dzień rezerwacji
            foreach (DataRow rw in dataTable.Rows)
            {
                if ((bool)rw["0"])
                {
                    Decimal kosztPokoju = new Decimal(0);
                    c = new KwSql.Command(@"SELECT mod_pokoje.pkalendarzcenFieldTable.[dtOd], mod_pokoje.pkalendarzcenFieldTable.[dtDo], 
                                                 mod_pokoje.pkalendarzcenFieldTable.kid, mod_pokoje.pkalendarzcenFieldTable.koszt, 
                                                 mod_pokoje.pkalendarzcenFieldTable.daID, mod_pokoje.pkalendarzcenFieldTable.packID, 
                                                 mod_pokoje.pkalendarzcenFieldTable.rabat, mod_pokoje.pkalendarzcenFieldTable.rabatWartosc, 
                                                 mod_pokoje.pkalendarzcenFieldTable.wzID, mod_pokoje.pkalendarzcenFieldTable.promID, 
                                                 mod_pokoje.pkalendarzcenFieldTable.roomPlanID 
                                                 FROM mod_pokoje.pkalendarzcenFieldTable 
                                                 WHERE (mod_pokoje.pkalendarzcenFieldTable.packID = @pakietID) AND (mod_pokoje.pkalendarzcenFieldTable.daID = @daID)");
                    // c was rebuilt in the statement above, so both @pakietID and @daID are added here.
                    c.AddParameter("@pakietID", SqlDbType.Int, reservationId);
                    // Each row's daID narrows the price rows to that row alone, so every selected
                    // room row gets its own cost.
                    c.AddParameter("@daID", SqlDbType.Int, (int)rw["daID"]);

                    // Reuses the table variable from the first query, which is no longer needed at
                    // this point.
                    dtpokojeCenyAll = DataBase.Basic.ExecuteDataTable(c);
                    // najpierw obliczam koszt opcji
                    foreach (DataRow rwd in dtpokojeCenyAll.Rows)
                    {
                        Dilosc = (Decimal)rwd["koszt"];
                        Drabat = 1 - (Convert.ToDecimal(rwd["rabat"]) / 100);
                        Bilosc = Convert.ToDecimal(rwd["rabatWartosc"]);
                        Decimal Brabatowartosc = (Decimal)rwd["koszt"] * (Bilosc / 100 + 1) * Drabat;
                        Drabatwartosc = Convert.ToDecimal(Brabatowartosc.ToString("0.00")) * Dilosc;
                        kosztPokoju += Drabatwartosc;
                    }
                    // The row's own cost is added on top of the package share stored by the
                    // previous loop and saved as two-decimal text.
                    rw["koszt opcji"] = ((Decimal)rw["koszt opcji"] + kosztPokoju).ToString("0.00");
                    // Adding here after pozostalo was fixed means the shown total includes the
                    // per-row costs, while the package-wide share stays as computed above.
                    sumakosztow += kosztPokoju;
                }
            }
            BasePriceBox.Text = sumakosztow.ToString("0.00");
        }

        private void BuildStatusList()
        {
            // Remembers the current status code before the list is rebuilt, because rebinding the
            // DataSource below replaces the items.
            byte wybrany = 0;
            if (statusList.SelectedItem != null)
            {
                wybrany = (byte)((Item)statusList.SelectedItem).Value;
            }
            DateTime przyjazd = startDatePicker.Value;
            DateTime wyjazd = endDatePicker.Value;
            DateTime dzis = DateTime.Today;
            // The amounts are parsed from control text, so every box must hold a number or
            // Convert.ToDecimal throws.
            decimal doZaplaty = Convert.ToDecimal(totalLabel.Text);
            decimal wplacono = Convert.ToDecimal(ServiceTotalBox.Text);
            decimal zaliczka = Convert.ToDecimal(TaxBox.Text);
            statusItems = new ArrayList();
            // The date blocks are not exclusive: an arrival of today matches this block and the
            // stay block below, so both add items, and a stay that started in the past and ends
            // today matches the stay, past and checkout blocks.
            if (przyjazd >= dzis)
            {
                // True only when nothing is paid and the total is non-zero; with a total of 0 and
                // nothing paid, the == branch runs instead. Only this case offers both code 0 and
                // code 1.
                if (wplacono + zaliczka == 0 && wplacono + zaliczka != doZaplaty)
                {
                    statusItems.Add(new Item(noPaymentNote, 0));
                    statusItems.Add(new Item(fullPaymentNote, 1));
                }
                else if (wplacono + zaliczka < doZaplaty)
                {
                    statusItems.Add(new Item(underpaidNote, 1));
                }
                else if (wplacono + zaliczka == doZaplaty)
                {
                    statusItems.Add(new Item(exactPaymentNote, 1));
                }
                else if (wplacono + zaliczka > doZaplaty)
                {
                    statusItems.Add(new Item(overpaidNote, 1));
                }
            }
            if (przyjazd <= dzis && wyjazd >= dzis)
            {
                if (wplacono + zaliczka == 0 && wplacono + zaliczka != doZaplaty)
                {
                    statusItems.Add(new Item(stayNoPaymentNote, 3));
                }
                else if (wplacono + zaliczka < doZaplaty)
                {
                    statusItems.Add(new Item(stayUnderpaidNote, 3));
                }
                else if (wplacono + zaliczka == doZaplaty)
                {
                    statusItems.Add(new Item(stayExactNote, 3));
                }
                else if (wplacono + zaliczka > doZaplaty)
                {
                    statusItems.Add(new Item(stayOverpaidNote, 3));
                }
                // Whether clearButton is shown depends on a database setting whose key comes from
                // MenuTableReader.
                if (Settings.StaleBazy.ConstBoolean(MenuTableReader.GetString(1963319133, 519999118, 1887299129)))
                {
                    clearButton.Visible = true;
                }
            }
            // Code 2 is added for any arrival before today, whatever was paid.
            if (przyjazd < dzis)
            {
                statusItems.Add(new Item(pastStayNote, 2));
            }
            if (wyjazd <= dzis)
            {
                if (wplacono + zaliczka == 0 && wplacono + zaliczka != doZaplaty)
                {
                    statusItems.Add(new Item(checkoutNoPaymentNote, 4));
                }
                else if (wplacono + zaliczka < doZaplaty)
                {
                    statusItems.Add(new Item(checkoutUnderpaidNote, 4));
                }
                else if (wplacono + zaliczka == doZaplaty)
                {
                    statusItems.Add(new Item(checkoutExactNote, 4));
                }
                else if (wplacono + zaliczka > doZaplaty)
                {
                    statusItems.Add(new Item(checkoutOverpaidNote, 4));
                }
                // Another database setting decides whether checkoutButton appears once the
                // departure day is reached.
                if (Settings.StaleBazy.ConstBoolean(MenuTableReader.GetString(512385514, 519999136, 1887299129)))
                {
                    checkoutButton.Visible = true;
                }
            }
            string type = UserLoginForm.UserType;
            // Skipped only for the "Recepcjonistka" user type when the recorded check-in is today
            // or earlier. The four branches cover every comparison of paid and due and all add the
            // same item, so exactly one code-5 item is added when the condition holds.
            if (!(type == "Recepcjonistka") || !(previousCheckIn <= DateTime.Today))
            {
                if (wplacono + zaliczka == 0 && wplacono + zaliczka != doZaplaty)
                {
                    statusItems.Add(new Item(pendingNote, 5));
                }
                else if (wplacono + zaliczka < doZaplaty)
                {
                    statusItems.Add(new Item(pendingNote, 5));
                }
                else if (wplacono + zaliczka == doZaplaty)
                {
                    statusItems.Add(new Item(pendingNote, 5));
                }
                else if (wplacono + zaliczka > doZaplaty)
                {
                    statusItems.Add(new Item(pendingNote, 5));
                }
            }
            statusList.DataSource = statusItems;
            bool znaleziono = false;
            // The earlier choice is restored only for a group that already has an ID; the loop
            // does not stop at the first match.
            if (currentGroup.GrupaID > 0)
            {
                for (int i = 0; i < statusList.Items.Count; i++)
                {
                    Item item = (Item)statusList.Items[i];
                    if (item.Value == wybrany)
                    {
                        znaleziono = true;
                        statusList.SelectedItem = item;
                    }
                }
            }
            if (!znaleziono && statusList.Items.Count > 0)
            {
                // When nothing was restored and the arrival is today, code 3 is preselected unless
                // a database setting turns this off.
                if (przyjazd == dzis && !Settings.StaleBazy.ConstBoolean(MenuTableReader.GetString(542306280, 519998790, 1887299129)))
                {
                    statusList.SelectedValue = 3;
                }
                // If the code-3 attempt selected nothing, or it was not tried, the first item is
                // used so the list never stays without a selection.
                if (statusList.SelectedValue == null)
                {
                    statusList.SelectedIndex = 0;
                }
            }
            statusList.Refresh();
        }

        private void OnRatesChanged(object sender, EventArgs e)
        {
            BuildStatusList();
        }

        private void OnLeaveInput(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the balance boxes whenever a paid amount is edited.
        /// </summary>
        private void OnPaidTextChanged(object sender, EventArgs e)
        {
            if (suppressEvents)
            {
                return;
            }
            // Lets the shared money helper handle the text of the edited box before the values are
            // read.
            Helper.Money2TextBox_TextChanged(sender);
            decimal doZaplaty = Convert.ToDecimal(totalLabel.Text);
            decimal wplacono = Convert.ToDecimal(TaxBox.Text) + Convert.ToDecimal(ServiceTotalBox.Text) + Convert.ToDecimal(deductionBox2.Text);
            // Outstanding balance is the total less the three payment boxes. Example: total 500,
            // TaxBox 100, ServiceTotalBox 200 and deductionBox2 0 give 200.00.
            DiscountCountBox.Text = (doZaplaty - wplacono).ToString("0.00");
            doZaplaty = Convert.ToDecimal(DiscountCountBox.Text);
            decimal oplacone = Convert.ToDecimal(PaidBox.Text);
            decimal posilki = Convert.ToDecimal(MealsBox.Text);
            // Continuing the example, PaidBox 50 and MealsBox 30 give 200 + 50 - 30 = 220.00 in
            // ServiceCountBox.
            ServiceCountBox.Text = (doZaplaty + oplacone - posilki).ToString("0.00");
            // Editing a payment on a group that already has an ID unchecks dueDatePicker.
            if (currentGroup.GrupaID != 0 && dueDatePicker.Checked)
            {
                dueDatePicker.Checked = false;
            }
        }

        private void OnResetPayments(object sender, EventArgs e)
        {
            // Keeps OnPaidTextChanged and OnDepositTextChanged from recomputing while several
            // boxes are set in turn.
            suppressEvents = true;
            decimal doZaplaty = Convert.ToDecimal(totalLabel.Text);
            decimal wplacono = Convert.ToDecimal(ServiceTotalBox.Text);
            // TaxBox takes whatever ServiceTotalBox does not cover, so the two together equal the
            // total and the balance boxes below can be zero.
            TaxBox.Text = (doZaplaty - wplacono).ToString("0.00");
            DiscountCountBox.Text = 0.ToString("0.00");
            // Copying PaidBox into MealsBox makes their difference zero, which matches the zero
            // written to ServiceCountBox.
            MealsBox.Text = PaidBox.Text;
            ServiceCountBox.Text = 0.ToString("0.00");
            suppressEvents = false;
        }

        private void OnDepositTextChanged(object sender, EventArgs e)
        {
            if (suppressEvents)
            {
                return;
            }
            Helper.Money2TextBox_TextChanged(sender);
        }

        private void OnDaysTextChanged(object sender, EventArgs e)
        {
            if (suppressEvents)
            {
                return;
            }
            // Lets the shared integer helper handle the text of the edited box.
            Helper.IntTextBox_TextChanged(sender, 2, 1);
        }

        private void OnEnterInput(object sender, EventArgs e)
        {
        }

        private void OnClientLeave(object sender, EventArgs e)
        {
        }

        private void OnSpacerClick(object sender, EventArgs e)
        {
        }

        private void OnFormShown(object sender, EventArgs e)
        {
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
        }

        private void OnValidated(object sender, EventArgs e)
        {
        }

        private void OnFocusLost(object sender, EventArgs e)
        {
        }

        private void OnClosing(object sender, EventArgs e)
        {
        }

        private void OnNewClientClick(object sender, EventArgs e)
        {
            // The refresh timer is paused while the modal client dialog is open and then set back
            // to the state it had before.
            bool timerWlaczony = refreshTimer.Enabled;
            refreshTimer.Enabled = false;
            CKlient nowyKlient = new CKlient(0);
            // The typed surname, phone and email prefill the new client only when no stored client
            // is loaded yet.
            if (client.KlientID == 0)
            {
                nowyKlient.nazwisko = SurnameBox.Text;
                nowyKlient.telefon = phoneBox.Text;
                nowyKlient.email = emailBox.Text;
            }
            KlienciForm form = new KlienciForm(nowyKlient, false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // ApplyClient reads the same object that was passed to the dialog, so it receives
                // whatever the dialog left in it.
                ApplyClient(nowyKlient);
            }
            refreshTimer.Enabled = timerWlaczony;
        }

        private void ApplyClient(CKlient cKlientNowy)
        {
            client = cKlientNowy;
            // Saves and restores the caller's flag instead of clearing it, so this works both
            // inside and outside a suppressed block.
            bool poprzednio = suppressEvents;
            suppressEvents = true;
            SurnameBox.Text = client.nazwisko;
            phoneBox.Text = client.telefon;
            emailBox.Text = client.email;
            companyBox.Text = client.firma;
            suppressEvents = poprzednio;
            // Read-only boxes with a green background mark the fields as tied to a chosen client;
            // OnClearClientClick unlocks them and sets the colour back to white.
            SurnameBox.ReadOnly = phoneBox.ReadOnly = emailBox.ReadOnly = true;
            SurnameBox.BackColor = phoneBox.BackColor = emailBox.BackColor = Color.FromArgb(230, 255, 230);
            // Records that the client was replaced or edited.
            clientChanged = true;
        }

        private void OnEditClientClick(object sender, EventArgs e)
        {
            bool timerWlaczony = refreshTimer.Enabled;
            refreshTimer.Enabled = false;
            // A stored client is loaded again by its ID, so the dialog shows the saved data rather
            // than the copy held in the form.
            if (client.KlientID != 0)
            {
                client = new CKlient(client.KlientID);
            }
            KlienciForm form = new KlienciForm(client, false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                bool poprzednio = suppressEvents;
                suppressEvents = true;
                SurnameBox.Text = client.nazwisko;
                phoneBox.Text = client.telefon;
                emailBox.Text = client.email;
                companyBox.Text = client.firma;
                // Unlike ApplyClient, this path leaves the boxes' read-only state and colour
                // unchanged.
                suppressEvents = poprzednio;
                clientChanged = true;
            }
            refreshTimer.Enabled = timerWlaczony;
        }

        private void OnClearClientClick(object sender, EventArgs e)
        {
            // A client with ID 0 counts as no client for OnNewClientClick and OnEditClientClick.
            client = new CKlient(0);
            SurnameBox.Text = MenuTableReader.GetString(846779900, 519999200, 1887299119);
            phoneBox.Text = MenuTableReader.GetString(133383832, 519999200, 1887299119);
            emailBox.Text = MenuTableReader.GetString(1290547235, 519999200, 1887299119);
            companyBox.Text = MenuTableReader.GetString(212952410, 519999200, 1887299119);
            SurnameBox.ReadOnly = emailBox.ReadOnly = phoneBox.ReadOnly = false;
            SurnameBox.BackColor = emailBox.BackColor = phoneBox.BackColor = Color.White;
        }

        private void OnMoneyKeyPress(object sender, KeyPressEventArgs e)
        {
            Helper.Money2TextBox_KeyPress(sender, e);
        }

        private void OnDigitsKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through; any other key is marked handled, so it never
            // reaches the box.
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        private void OnPaymentModeChanged(object sender, EventArgs e)
        {
            warningLabel2.Visible = false;
            RadioButton radio = (RadioButton)sender;
            // CheckedChanged fires for the radio being unchecked as well as for the one being
            // checked; returning for the unchecked one makes the rest run once per switch.
            if (!radio.Checked)
            {
                return;
            }
            endDatePicker.Enabled = true;
            durationUpDown.Enabled = true;

            // Set in the decline branch below: checking the other radio there fires this handler
            // again, and the flag makes that nested call stop here.
            if (revertingSelection)
            {
                revertingSelection = false;
                return;
            }

            if (!isInitialized)
            {
                // While isInitialized is false the user must confirm the switch; answering No
                // checks a different radio, and the rest of this call then works on that new
                // state.
                if (MessageBox.Show(questionLabel.Text, captionLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    ApplyViewMode();
                }
                else
                {
                    revertingSelection = true;
                    // The fallback is PerPersonRadio when dailyRadio was chosen, and dailyRadio
                    // otherwise.
                    if (dailyRadio.Checked)
                    {
                        PerPersonRadio.Checked = true;
                    }
                    else
                    {
                        dailyRadio.Checked = true;
                    }
                }
            }
            else
            {
                ApplyViewMode();
            }

            if (dailyRadio.Checked)
            {
                AveragePriceBox.Enabled = TotalPriceBox.Enabled = false;
                AveragePriceBox.BackColor = TotalPriceBox.BackColor = Color.Gray;
                packageCombo.Enabled = false;
            }
            else if (PerPersonRadio.Checked)
            {
                AveragePriceBox.Enabled = TotalPriceBox.Enabled = true;
                AveragePriceBox.BackColor = TotalPriceBox.BackColor = Color.FromName(MenuTableReader.GetString(1222594938, 519999476, 1887299107));
                packageCombo.Enabled = false;
            }
            else
            {
                AveragePriceBox.Enabled = false;
                AveragePriceBox.BackColor = Color.Gray;
                TotalPriceBox.Enabled = true;
                TotalPriceBox.BackColor = Color.FromName(MenuTableReader.GetString(1711920411, 519999456, 1887299107));
                packageCombo.Enabled = true;
                if (!suppressEvents)
                {
                    int pakietID = 0;
                    DataRowView drv = (DataRowView)packageCombo.SelectedItem;
                    // An existing reservation keeps its selected package when the list is rebuilt.
                    if (drv != null && reservationId != 0)
                    {
                        pakietID = (int)drv["packID"];
                    }
                    else if (reservationId == 0 && allotmentApi.IsIPlugin() != null)
                    {
                        DataTable planyCenowe = CApiRatePlan.GetTable(false);
                        DataRow[] wiersze = planyCenowe.Select(string.Format(MenuTableReader.GetString(1894005352, 519999060, 1887299181), allotmentApi.IsIPlugin().ID, allotmentApi.IsIPlugin().ReatePlanID));
                        if (wiersze.Length > 0)
                        {
                            pakietID = -1 * (int)wiersze[0][MenuTableReader.GetString(516553935, 519999040, 1887299107)];
                        }
                    }
                    // Filling packageCombo would otherwise raise handlers halfway through the
                    // change; prices are recalculated only after it is filled.
                    suppressEvents = true;
                    CPakietyCenowe.OdswiezPakiet(packageCombo, startDatePicker.Value, endDatePicker.Value, pakietID, 0);
                    suppressEvents = false;
                    RecalculatePrices(false);
                }
            }

            foreach (DataRow rw in dataTable.Rows)
            {
                DateTime od = (DateTime)rw["od"];
                DateTime dataDo = (DateTime)rw["do"];
                // doba is the number of whole days between the row's "od" and "do" dates.
                decimal doba = (dataDo - od).Days;
                if (dailyRadio.Checked)
                {
                    // In daily mode a row amount is divided by the number of days, and the second
                    // column is set to zero.
                    rw[MenuTableReader.GetString(1600975363, 519999072, 1887299111)] = ((decimal)rw[MenuTableReader.GetString(1437458450, 519999002, 1887299129)] / doba).ToString("0.00");
                    rw[MenuTableReader.GetString(1776866468, 519999026, 1887299131)] = 0.ToString("0.00");
                }
                else
                {
                    decimal osoby = Convert.ToDecimal(rw[MenuTableReader.GetString(74581488, 519999038, 1887299111)]);
                    if (osoby != 0 && doba != 0)
                    {
                        // Otherwise the amount is spread per person per day. Example: 600 for 2
                        // people over 3 days gives 600 / 2 / 3 = 100.00; a zero person or day
                        // count writes 0.00 instead.
                        rw[MenuTableReader.GetString(691077149, 519999014, 1887299111)] = ((decimal)rw[MenuTableReader.GetString(969716857, 519999192, 1887299129)] / osoby / doba).ToString("0.00");
                    }
                    else
                    {
                        rw[MenuTableReader.GetString(722451525, 519999172, 1887299111)] = 0.ToString("0.00");
                    }
                    rw[MenuTableReader.GetString(1105395522, 519999228, 1887299131)] = 0.ToString("0.00");
                }
            }
        }

        private void OnTextBoxEnter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            try
            {
                // The program to start is named by a MenuTableReader string; any failure to start
                // it is caught and ignored, so the form stays open.
                Process process = new Process();
                process.StartInfo.FileName = MenuTableReader.GetString(1631546772, 519999432, 1887299135);
                process.Start();
            }
            catch (Exception)
            {
            }
        }

        private void OnTabChanged(object sender, EventArgs e)
        {
        }

        private void OnCheckInChanged(object sender, EventArgs e)
        {
            // Ignores events that leave the date unchanged and events raised while the code sets
            // the pickers itself.
            if (previousCheckIn == startDatePicker.Value || suppressEvents)
            {
                return;
            }

            var type = UserLoginForm.UserType;
            // For an existing reservation whose recorded check-in is today or earlier, the
            // "Recepcjonistka" user may not move the check-in later; the picker is set back and a
            // warning is shown.
            if (!suppressEvents && type == "Recepcjonistka" && previousCheckIn <= DateTime.Today && this.reservationId != 0 && previousCheckIn < startDatePicker.Value)
            {
                startDatePicker.Value = previousCheckIn;
                MessageBox.Show(warningLabel.Text, captionLabel.Text);
                return;
            }

            previousCheckIn = startDatePicker.Value;
            // Keeps OnCheckOutChanged from running while this handler moves the end date.
            suppressEvents = true;

            // Keeps departure at least one day after arrival. Example: moving arrival to the 10th
            // with departure on the 9th sets departure to the 11th.
            if (startDatePicker.Value >= endDatePicker.Value)
                this.endDatePicker.Value = this.startDatePicker.Value.AddDays(1);
            // A locked duration box means a fixed-length package (see RefreshPackages), so
            // departure follows arrival by that fixed number of days.
            if (!durationUpDown.Enabled)
                this.endDatePicker.Value = this.startDatePicker.Value.AddDays(Convert.ToInt32(durationUpDown.Text));
            TimeSpan ts = this.endDatePicker.Value - this.startDatePicker.Value;
            this.durationUpDown.Text = ts.Days.ToString();

            this.checkInDate = this.startDatePicker.Value;
            this.suppressEvents = false;
            // Disabling and re-enabling debounceTimer restarts its 1200 ms countdown, so quick
            // date edits lead to a single reload.
            debounceTimer.Enabled = false;
            debounceTimer.Interval = 1200;
            debounceTimer.Enabled = true;
            // Saving the end date here means a later OnCheckOutChanged for the value just set sees
            // no change.
            this.endDate = this.endDatePicker.Value;
            this.datesPanel.Visible = true;
        }

        private void OnCheckOutChanged(object sender, EventArgs e)
        {
            if (endDate == this.endDatePicker.Value || suppressEvents)
            {
                return;
            }

            var type = UserLoginForm.UserType;
            // The mirror rule for departure: for an existing reservation whose recorded end is
            // today or earlier, that user may not shorten the stay.
            if (!suppressEvents && type == "Recepcjonistka" && endDate <= DateTime.Today && endDate > this.endDatePicker.Value && this.reservationId != 0)
            {
                this.endDatePicker.Value = this.endDate;
                MessageBox.Show(warningLabel.Text, captionLabel.Text);
                return;
            }

            this.endDate = this.endDatePicker.Value;
            suppressEvents = true;
            if (this.startDatePicker.Value >= this.endDatePicker.Value)
                this.startDatePicker.Value = endDatePicker.Value.AddDays(-1);

            TimeSpan ts = this.endDatePicker.Value - this.startDatePicker.Value;
            this.durationUpDown.Text = ts.Days.ToString();
            this.checkOutDate = this.endDatePicker.Value;
            suppressEvents = false;
            debounceTimer.Enabled = false;
            debounceTimer.Interval = 1200;
            debounceTimer.Enabled = true;
            // Arrival may have moved above, so the stored check-in is updated to keep
            // OnCheckInChanged's comparison true to the picker.
            previousCheckIn = startDatePicker.Value;
            datesPanel.Visible = true;
        }

        /// <summary>
        /// Tick timera po wprowadzeniu daty
        /// </summary>
        private void OnRefreshTick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each restart by a date handler produces one run.
            this.debounceTimer.Enabled = false;

            // Edits are saved before LoadReservations reloads the data for the new dates.
            SaveEdits();

            LoadReservations(false);
            if (packageRadio.Checked)
            {
                // The package list is refilled with events suppressed so the combo and date
                // changes in RefreshPackages do not start a new round of date handling.
                suppressEvents = true;
                RefreshPackages();
                suppressEvents = false;
            }
            // Hides the panel that the date handlers showed when they started the countdown.
            this.datesPanel.Visible = false;
        }

        private void RefreshPackages()
        {
            int pakietID = 0;
            DataRowView drv = (DataRowView)this.packageCombo.SelectedItem;
            // Only an existing reservation passes its package ID to OdswiezPakiet; a new one
            // passes 0.
            if (drv != null && this.reservationId != 0)
            {
                pakietID = (int)drv["packID"];
            }
            CPakietyCenowe.OdswiezPakiet(this.packageCombo, this.startDatePicker.Value, this.endDatePicker.Value, pakietID, 0);

            // After the list is refilled, the earlier package is selected again by packID, and the
            // first entry is used if it is no longer listed.
            if (drv != null)
            {
                pakietID = (int)drv["packID"];
                this.packageCombo.SelectedValue = pakietID;
                if (this.packageCombo.SelectedIndex < 0 && this.packageCombo.Items.Count > 0)
                {
                    this.packageCombo.SelectedIndex = 0;
                }
            }
            drv = (DataRowView)this.packageCombo.SelectedItem;
            // A package whose "swobodnie" column is true fixes the stay length: duration and
            // departure come from "iloscdni" and both controls are locked, which is the state
            // OnCheckInChanged checks.
            if (packageRadio.Checked && drv != null && Convert.ToBoolean(drv["swobodnie"]))
            {
                this.durationUpDown.Text = drv["iloscdni"].ToString();
                this.endDatePicker.Value = this.startDatePicker.Value.AddDays(Convert.ToInt32(drv["iloscdni"]));
                this.endDatePicker.Enabled = false;
                this.durationUpDown.Enabled = false;
            }
            else
            {
                this.endDatePicker.Enabled = true;
                this.durationUpDown.Enabled = true;
            }
            // Runs after the dates are final, so the rate request uses the adjusted range.
            StartRateRequest();
        }
    }
}
