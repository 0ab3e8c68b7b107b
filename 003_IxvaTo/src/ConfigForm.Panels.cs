/*
 * Backs a settings window whose handlers swap between eleven docked panels, each holding one group
 * of options. LoadSettings, LoadBackupSettings and LoadSmtpSettings copy values from the Settings
 * sections and the StaleBazy database constants into controls, and SaveSettings and
 * SaveSmtpSettings write them back. The payment-form list and the API grid read from the database
 * through DataBase.Basic and are refreshed after a child dialog reports OK. Text documents under
 * Settings.Pozostale.pathDoc are read the first time their panel is shown, detected by the
 * placeholder text still in the box, and saved when the user asks. A licence handler builds a
 * layered encrypted string from two text boxes and writes it to a file.
 */
namespace IxvaTo
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.IO;
  using System.Text;
  using System.Windows.Forms;
  using KwSql;
  using IxvaTo;
  using IxvaTo.MelriNia;
  using IxvaTo.mod_api;
  using IxvaTo.mod_rezerwacje;
  using IxvaTo.mod_start;
  
  public partial class ConfigForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Fills the general, pricing and invoice controls from StaleBazy constants and Settings
    /// sections, then binds the payment-form list, so a working database connection is needed
    /// before this runs.
    /// </summary>
    private void LoadSettings()
    {
      // The "0.00" pattern gives two decimals in the current culture, e.g. 12.5 becomes "12.50".
      this.postCodeUpDown.Text = Settings.StaleBazy.ConstCeny("Pojazd_cena")
        .ToString("0.00");
      this.addressNumberUpDown.Text = Settings.StaleBazy.ConstCeny("Cena_nocleg_ulg_student")
        .ToString("0.00");
      // A stored child price below 30 is written back as 30 before display, so opening this panel
      // alone can change the database; e.g. a stored 20 is saved and shown as 30.
      if (Settings.StaleBazy.ConstCeny("Cena_nocleg_ulg_dziecko") < 30)
      {
        Settings.StaleBazy.ConstCeny("Cena_nocleg_ulg_dziecko", 30);
      }
      
      this.numberingUpDown.Value = Settings.StaleBazy.ConstCeny("Cena_nocleg_ulg_dziecko");
      // For each boolean constant only the matching radio button is set here; its partner is not
      // touched by this method.
      bool liczenieDoby = Settings.StaleBazy.ConstBoolean("liczenie_doby");
      if (!liczenieDoby)
      {
        this.billingNoRadioButton.Checked = true;
      }
      else
      {
        this.billingYesRadioButton.Checked = true;
      }
      
      this.backupCheckBox.Checked = Settings.StaleBazy.ConstBoolean("hdg24zakwateruj");
      this.printerCheckBox8.Checked = Settings.StaleBazy.ConstBoolean("maladresacja");
      // Unlike its neighbours, this value comes from a Settings.Podstawowe property rather than a
      // StaleBazy constant.
      this.printerCheckBox6.Checked = Settings.Podstawowe.KontrolaKasy;
      bool pozaBudynkiem = Settings.StaleBazy.ConstBoolean("pozaBudynkiem");
      if (!pozaBudynkiem)
      {
        this.taxExclusiveRadioButton.Checked = true;
      }
      else
      {
        this.taxInclusiveRadioButton.Checked = true;
      }
      
      this.swiftTextBox.Text = Settings.Faktury.FakturaMiejsceWyst;
      this.documentPathTextBox.Text = Settings.Faktury.PKWiU1;
      this.pathTextBox.Text = Settings.Faktury.PKWiU2;
      // Runs last, so a database failure while reading payment forms happens after every other
      // control has already been filled.
      this.BindPaymentForms();
    }
    
    /// <summary>
    /// Reloads the whole FormaPlatnosci table ordered by Symbol and rebinds the list; the edit and
    /// delete handlers cast the selected Symbol value to int, so that column must hold integers.
    /// </summary>
    private void BindPaymentForms()
    {
      KwSql.Command cmd = new KwSql.Command(
        "select Symbol, Opis from FormaPlatnosci order by Symbol");
      DataTable dataTable = DataBase.Basic.ExecuteDataTable(cmd);
      
      this.templateListBox.DataSource = dataTable;
      this.templateListBox.ValueMember = "Symbol";
      this.templateListBox.DisplayMember = "Opis";
    }
    
    /// <summary>
    /// Writes the panels back in order. decimal.Parse throws FormatException on empty or
    /// non-numeric text, which stops the method partway through, and any values written before that
    /// point stay saved. When every step succeeds, the method returns true.
    /// </summary>
    private bool SaveSettings()
    {
      Settings.StaleBazy.ConstCeny(
        "Cena_noc_pojedyncza", decimal.Parse(this.invoicePrefixTextBox.Text));
      Settings.StaleBazy.ConstCeny(
        "Cena_noc_podwojna", decimal.Parse(this.invoiceSuffixTextBox.Text));
      Settings.StaleBazy.ConstCeny(
        "Cena_pokoj_pojedynczny", decimal.Parse(this.invoiceNumberTextBox.Text));
      Settings.StaleBazy.ConstCeny(
        "Cena_pokoj_podwojny", decimal.Parse(this.copiesTextBox.Text));
      Settings.StaleBazy.ConstCeny(
        "Cena_pokoj_czteroosobowy", this.copiesUpDown.Value);
      Settings.StaleBazy.ConstCeny(
        "Cena_nocleg_ulg_dziecko", this.numberingUpDown.Value);
      Settings.StaleBazy.ConstCeny(
        "Cena_nocleg_ulg_student", this.addressNumberUpDown.Value);
      // Contact constants are kept per hotel by appending CDaneObiektu.HotelID to the key, e.g.
      // hotel 3 gives "adres_hotel3".
      Settings.StaleBazy.ConstOpis(
        "adres_hotel" + CDaneObiektu.HotelID.ToString(), 
        this.hotelIdTextBox.Text);
      Settings.StaleBazy.ConstOpis(
        "email_hotel" + CDaneObiektu.HotelID.ToString(), 
        this.backupPathTextBox.Text);
      Settings.StaleBazy.ConstOpis(
        "telefon_hotel" + CDaneObiektu.HotelID.ToString(), 
        this.bankAccountTextBox.Text);
      // The same text box value is stored both as the per-hotel telephone constant and as
      // Settings.Faktury.PrzedrostekZal.
      Settings.Faktury.PrzedrostekZal = this.bankAccountTextBox.Text;
      Settings.StaleBazy.ConstOpis(
        "WWW_hotel", this.regonTextBox.Text);
      Settings.StaleBazy.ConstOpis(
        "MiastoWyst", this.taxIdTextBox.Text);
      Settings.StaleBazy.ConstCeny(
        "Pojazd_cena", this.postCodeUpDown.Value);
      // Stored as the state of the "yes" button, which mirrors how LoadSettings chooses between
      // the pair.
      Settings.StaleBazy.ConstBoolean(
        "liczenie_doby", this.billingYesRadioButton.Checked);
      Settings.StaleBazy.ConstBoolean(
        "hdg24zakwateruj", this.backupCheckBox.Checked);
      Settings.StaleBazy.ConstBoolean(
        "maladresacja", this.printerCheckBox8.Checked);
      Settings.Podstawowe.KontrolaKasy = this.printerCheckBox6.Checked;
      // pozaBudynkiem and ObliczanieCenyBrutto both take the tax-inclusive button's state, so the
      // two are always saved equal.
      Settings.StaleBazy.ConstBoolean(
        "pozaBudynkiem", this.taxInclusiveRadioButton.Checked);
      Settings.Faktury.ObliczanieCenyBrutto = this.taxInclusiveRadioButton.Checked;
      return true;
    }
    
    /// <summary>
    /// Opens an empty payment-form dialog; the list is reloaded only when the dialog returns OK.
    /// </summary>
    private void OnAddPaymentFormClicked(
      System.Object sender, 
      LinkLabelLinkClickedEventArgs e)
    {
      FormyPlatnosciForm form = new FormyPlatnosciForm();
      if (form.ShowDialog() == DialogResult.OK)
      {
        this.BindPaymentForms();
      }
    }
    
    private void OnEditPaymentFormClicked(
      System.Object sender, 
      LinkLabelLinkClickedEventArgs e)
    {
      // Needs a selected item: with none, SelectedValue is null and unboxing it to int throws.
      FormyPlatnosciForm form = new FormyPlatnosciForm(
        (int)this.templateListBox.SelectedValue, this.templateListBox.Text);
      if (form.ShowDialog() == DialogResult.OK)
      {
        this.BindPaymentForms();
      }
    }
    
    /// <summary>
    /// Deletes the selected payment form through a parameterised statement, but only when its
    /// Symbol is above 4. Symbols 4 and below, and any exception (such as no selection or a
    /// database error), show the same message box, whose text and caption are read from two labels
    /// on the form.
    /// </summary>
    private void OnDeletePaymentFormClicked(
      System.Object sender, 
      LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        if ((int)this.templateListBox.SelectedValue > 4)
        {
          KwSql.Command cmd = new KwSql.Command(
            @"delete from FormaPlatnosci where Symbol = @Symbol");
          cmd.AddParameter(
            "Symbol", SqlDbType.Int, (int)this.templateListBox.SelectedValue);
          DataBase.Basic.ExecuteNonQuery(cmd);
          this.BindPaymentForms();
        }
        else
        {
          System.Windows.Forms.MessageBox.Show(
            this.subtitleLabel.Text, this.colorLabel4.Text, 
            System.Windows.Forms.MessageBoxButtons.OK, 
            System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
      }
      catch (System.Exception)
      {
        System.Windows.Forms.MessageBox.Show(
          this.subtitleLabel.Text, this.colorLabel4.Text, 
          System.Windows.Forms.MessageBoxButtons.OK, 
          System.Windows.Forms.MessageBoxIcon.Asterisk);
      }
    }
    
    /// <summary>
    /// Fills the backup panel from Settings.Pozostale; any backupOnLine value other than "NIE"
    /// ticks the online box, and for "NIE" the box keeps whatever state it already had.
    /// </summary>
    private void LoadBackupSettings()
    {
      this.option3CheckBox.Checked = Settings.Pozostale.backupPytanie;
      this.option1CheckBox.Checked = Settings.Pozostale.backupAuto;
      this.option2CheckBox.Checked = Settings.Pozostale.cbAutoBackup5;
      this.actionTextBox.Text = Settings.Pozostale.backupPath;
      if (Settings.Pozostale.backupOnLine != "NIE")
      {
        this.printerCheckBox7.Checked = true;
      }
    }
    
    /// <summary>
    /// The chosen folder replaces the backup path only when the dialog returns OK.
    /// </summary>
    private void OnBrowseBackupPathClicked(System.Object sender, System.EventArgs e)
    {
      System.Windows.Forms.FolderBrowserDialog folder = 
        new System.Windows.Forms.FolderBrowserDialog();
      if (folder.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
      {
        this.actionTextBox.Text = folder.SelectedPath;
      }
    }
    
    /// <summary>
    /// Together with the next handler, keeps the "ask" and "automatic" backup options exclusive:
    /// ticking one clears the other.
    /// </summary>
    private void OnBackupQuestionCheckedChanged(
      System.Object sender, System.EventArgs e)
    {
      if (this.option3CheckBox.Checked)
      {
        this.option1CheckBox.Checked = false;
      }
    }
    
    private void OnAutoBackupCheckedChanged(
      System.Object sender, System.EventArgs e)
    {
      if (this.option1CheckBox.Checked)
      {
        this.option3CheckBox.Checked = false;
      }
      
      // The backup path box and its browse button are visible only while automatic backup is
      // ticked.
      this.actionTextBox.Visible = this.option1CheckBox.Checked;
      this.actionButton.Visible = this.option1CheckBox.Checked;
    }
    
    /// <summary>
    /// Puts "00" (zero formatted with a two-digit pattern) into ten price and note boxes.
    /// </summary>
    private void ResetPriceFields()
    {
      this.noteTextBox3.Text = 0.ToString("00");
      this.noteTextBox2.Text = 0.ToString("00");
      this.noteTextBox1.Text = 0.ToString("00");
      this.noteTextBox6.Text = 0.ToString("00");
      this.noteTextBox5.Text = 0.ToString("00");
      this.noteTextBox4.Text = 0.ToString("00");
      this.invoiceSuffixTextBox.Text = 0.ToString("00");
      this.invoiceNumberTextBox.Text = 0.ToString("00");
      this.copiesTextBox.Text = 0.ToString("00");
      this.invoicePrefixTextBox.Text = 0.ToString("00");
    }
    
    /// <summary>
    /// Each Show handler docks its panel to Fill, hides every panel, then shows its own; the order
    /// matters because HideAllPanels also hides the target panel.
    /// </summary>
    private void ShowFirstPanel(System.Object sender, System.EventArgs e)
    {
      this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HideAllPanels();
      this.contentPanel.Visible = true;
    }
    
    private void ShowSecondPanel(System.Object sender, System.EventArgs e)
    {
      this.roomsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HideAllPanels();
      this.roomsPanel.Visible = true;
    }
    
    private void ShowThirdPanel(System.Object sender, System.EventArgs e)
    {
      this.billingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HideAllPanels();
      this.billingPanel.Visible = true;
    }
    
    private void ShowFourthPanel(System.Object sender, System.EventArgs e)
    {
      this.helpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HideAllPanels();
      this.helpPanel.Visible = true;
    }
    
    private void ShowFifthPanel(System.Object sender, System.EventArgs e)
    {
      this.paymentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HideAllPanels();
      this.paymentPanel.Visible = true;
    }
    
    private void ShowSixthPanel(System.Object sender, System.EventArgs e)
    {
      // The text file is loaded before the panel appears; LoadDocumentText reads it only once,
      // while the box still holds the placeholder.
      this.LoadDocumentText();
      this.vatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HideAllPanels();
      this.vatPanel.Visible = true;
    }
    
    private void ShowSeventhPanel(System.Object sender, System.EventArgs e)
    {
      // Loads both statistics documents before showing the panel; a read error here is not caught
      // and reaches this handler.
      this.LoadPolicyDocuments();
      this.addressPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HideAllPanels();
      this.addressPanel.Visible = true;
    }
    
    private void ShowEighthPanel(System.Object sender, System.EventArgs e)
    {
      this.notesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HideAllPanels();
      this.notesPanel.Visible = true;
    }
    
    private void ShowNinthPanel(System.Object sender, System.EventArgs e)
    {
      this.actionsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HideAllPanels();
      this.actionsPanel.Visible = true;
    }
    
    private void ShowTenthPanel(System.Object sender, System.EventArgs e)
    {
      this.helpContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HideAllPanels();
      this.helpContentPanel.Visible = true;
    }
    
    private void ShowEleventhPanel(System.Object sender, System.EventArgs e)
    {
      this.backupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HideAllPanels();
      this.backupPanel.Visible = true;
    }
    
    /// <summary>
    /// Lists every panel by hand, so a panel added to the form must also be added here or it stays
    /// visible under the others.
    /// </summary>
    private void HideAllPanels()
    {
      this.contentPanel.Visible = false;
      this.roomsPanel.Visible = false;
      this.billingPanel.Visible = false;
      this.helpPanel.Visible = false;
      this.paymentPanel.Visible = false;
      this.vatPanel.Visible = false;
      this.notesPanel.Visible = false;
      this.actionsPanel.Visible = false;
      this.addressPanel.Visible = false;
      this.helpContentPanel.Visible = false;
      this.backupPanel.Visible = false;
    }
    
    /// <summary>
    /// Builds the API grid on the first paint only; once guestBindingSource exists, later paints
    /// return at once. The add, edit and delete handlers rely on this source, which is null until
    /// this has run.
    /// </summary>
    private void OnApiPanelPaint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
    {
      if (this.guestBindingSource != null)
      {
        return;
      }
      
      // The source is assigned before the query runs, so if the query throws, later paints skip
      // this setup and the grid stays unbound.
      this.guestBindingSource = new System.Windows.Forms.BindingSource();
      KwSql.Command cmd = new KwSql.Command(
        "select * from " + CApiOnLine.DB + " where ShopID = @ShopID");
      DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);
      dt.Columns[0].ReadOnly = false;
      IxvaTo.mod_api.CApiOnLine.GetTableView(this.backupGridView);
      this.guestBindingSource.DataSource = dt;
      this.backupGridView.DataSource = this.guestBindingSource;
    }
    
    /// <summary>
    /// Creates an API entry with 0 and opens its dialog; on OK a new row is appended through the
    /// binding source, filled by FillBind and committed with EndEdit, which changes the in-memory
    /// table shown here.
    /// </summary>
    private void OnAddApiClicked(
      System.Object sender, 
      LinkLabelLinkClickedEventArgs e)
    {
      IxvaTo.mod_api.CApiOnLine api = 
        new IxvaTo.mod_api.CApiOnLine(0);
      ApiOnLineForm form = new ApiOnLineForm(api);
      if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        DataRowView row = (DataRowView)this.guestBindingSource.AddNew();
        IxvaTo.mod_api.CApiOnLine.FillBind(row, api);
        this.guestBindingSource.EndEdit();
      }
    }
    
    /// <summary>
    /// Reopens the current row's entry by its ID column and refills that same row on OK; nothing
    /// happens when no row is current.
    /// </summary>
    private void OnEditApiClicked(
      System.Object sender, 
      LinkLabelLinkClickedEventArgs e)
    {
      DataRowView tab = (DataRowView)this.guestBindingSource.Current;
      if (tab == null)
      {
        return;
      }
      
      IxvaTo.mod_api.CApiOnLine api = 
        new IxvaTo.mod_api.CApiOnLine((int)tab[IxvaTo.mod_api.CApiOnLine.ID]);
      ApiOnLineForm form = new ApiOnLineForm(api);
      if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        IxvaTo.mod_api.CApiOnLine.FillBind(tab, api);
        this.guestBindingSource.EndEdit();
      }
    }
    
    /// <summary>
    /// Removes the current row from the grid only if the user answers Yes and CApiOnLine.Usun
    /// returns true; because &amp;&amp; short-circuits, Usun runs only after Yes.
    /// </summary>
    private void OnDeleteApiClicked(
      System.Object sender, 
      LinkLabelLinkClickedEventArgs e)
    {
      DataRowView tab = (DataRowView)this.guestBindingSource.Current;
      if (tab == null)
      {
        return;
      }
      
      if (System.Windows.Forms.MessageBox.Show(
        IxvaTo.mod_api.CApiOnLine.Translate("Czy chcesz bezpowrotnie usunąć te dane ?"), 
          "Zapytanie", 
          System.Windows.Forms.MessageBoxButtons.YesNo, 
          System.Windows.Forms.MessageBoxIcon.Question) == 
        System.Windows.Forms.DialogResult.Yes && IxvaTo.mod_api.CApiOnLine.Usun((int)tab[IxvaTo.mod_api.CApiOnLine.ID]))
      {
        this.guestBindingSource.RemoveCurrent();
        this.backupGridView.Refresh();
      }
    }
    
    /// <summary>
    /// Passes nulls because OnEditApiClicked reads neither argument.
    /// </summary>
    private void EditApiFromMenu(System.Object sender, System.EventArgs e)
    {
      this.OnEditApiClicked(null, null);
    }
    
    /// <summary>
    /// Checks three conditions in order, showing a message and stopping at the first that fails:
    /// the option box must be ticked, the key must have at least 8 characters, and the hotel ID at
    /// least 6.
    /// </summary>
    private void OnSaveLicenceClicked(System.Object sender, System.EventArgs e)
    {
      if (!this.helpCheckBox.Checked)
      {
        System.Windows.Forms.MessageBox.Show(
          IxvaTo.Tlumacz.T("UWAGA: Nie wybrano użycia kopi ustawień!"));
        return;
      }
      
      if (this.helpTextBox.Text.Length < 8)
      {
        System.Windows.Forms.MessageBox.Show(
          IxvaTo.Tlumacz.T("Wprowadzony klucz licencyjny"
          + " powinien zawierać min. 8 znaków!"));
        return;
      }
      
      if (this.helpTextBox2.Text.Length < 6)
      {
        System.Windows.Forms.MessageBox.Show(
          IxvaTo.Tlumacz.T("ID hotelu, który ma użyć danej"
          + " kopi zapasowej powinno zawierać min. 6 znaków!"));
        return;
      }
      
      // The value is the encrypted key, a separator, then a hash of the hotel ID encrypted with a
      // key built from the ID itself plus CRezerwacja.klRez and the licence text as IV. The whole
      // string is encrypted again with EncDec and once more with CryptographyString when written.
      string value = IxvaTo.mod_start.CryptographyString.Encrypt(this.helpTextBox.Text, 
        CRezerwacja.KodUzytkownika, KwSql.CAbstractDataBase.IV);
      value += CRezerwacja.ipSeparator;
      value += IxvaTo.mod_start.LicenceKey.Hash(IxvaTo.mod_start.CryptographyString.Encrypt(this.helpTextBox2.Text,
       this.helpTextBox2.Text + CRezerwacja.klRez, this.helpTextBox.Text) + CRezerwacja.ipSeparator);
      value = EncDec.Encrypt(value, CDokument.klientLabel);
      
      // zapisz
      try
      {
        // An existing file is replaced only after the user confirms; answering No leaves it and
        // returns.
        if (System.IO.File.Exists(EvneRel.Rezerwacja.filePath))
        {
          DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(
            IxvaTo.mod_rezerwacje.CRezInne.Translate("Istnieje już plik!\nCzy chcesz"
            + " nadpisać stary plik nową kopią zapasową?"), "Pytanie", 
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
          
          if (dialogResult == DialogResult.No)
          {
            return;
          }
          
          System.IO.File.Delete(EvneRel.Rezerwacja.filePath);
        }
        
        StreamWriter sw = new StreamWriter(EvneRel.Rezerwacja.filePath);
        sw.Write(IxvaTo.mod_start.CryptographyString.Encrypt(value));
        sw.Close();
      }
      catch
      {
        // ON SILENCE
      }
      
      // sprawdz czy dodało
      if (!System.IO.File.Exists(EvneRel.Rezerwacja.filePath))
      {
        System.Windows.Forms.MessageBox.Show(
          IxvaTo.Tlumacz.T("Wystąpił BŁĄD! Plik z ustawieniami"
          + " nie został zapisany."));
        return;
      }
      else
      {
        System.Windows.Forms.MessageBox.Show(
          IxvaTo.Tlumacz.T("Operacja zakończyła się pomyślnie,"
            + " zatwierdź przyciskiem \"Zapisz\""));
      }
    }
    
    /// <summary>
    /// Deletes the file whenever it exists, then shows the message whatever the outcome.
    /// </summary>
    private void OnDeleteLicenceClicked(System.Object sender, System.EventArgs e)
    {
      if (System.IO.File.Exists(EvneRel.Rezerwacja.filePath))
      {
        System.IO.File.Delete(EvneRel.Rezerwacja.filePath);
      }
      
      System.Windows.Forms.MessageBox.Show(
        IxvaTo.mod_rezerwacje.CRezInne.Translate("Na pewno chcesz usunąć kopię ustawień?"));
    }
    
    /// <summary>
    /// Domyslny selects the "non-smoking" radio button (the default-server mode). Assigning the
    /// port to the NumericUpDown throws ArgumentOutOfRangeException if the value lies outside the
    /// control's Minimum and Maximum.
    /// </summary>
    private void LoadSmtpSettings()
    {
      if (Settings.SMTPEmail.Domyslny)
      {
        this.roomNonSmokingRadioButton.Checked = true;
      }
      else
      {
        this.roomSmokingRadioButton.Checked = true;
      }
      
      this.roomCapacityTextBox.Text = Settings.SMTPEmail.SMTPfromEmail;
      this.roomTypeTextBox.Text = Settings.SMTPEmail.SMTPServer;
      this.roomCodeTextBox.Text = Settings.SMTPEmail.SMTPLogin;
      this.roomNameTextBox.Text = Settings.SMTPEmail.SMTPPaswd;
      this.roomCountUpDown.Value = (Decimal)Settings.SMTPEmail.SMTPPort;
      this.roomPriceTextBox.Text = Settings.SMTPEmail.SMTPfromNazwa;
      this.roomOptionsCheckBox.Checked = Settings.SMTPEmail.SMTPssl;
      this.backupTextBox.Text = Settings.SMTPEmail.KopiaEmail;
    }
    
    /// <summary>
    /// Mirrors LoadSmtpSettings field by field and returns true on every run.
    /// </summary>
    private bool SaveSmtpSettings()
    {
      if (this.roomNonSmokingRadioButton.Checked)
      {
        Settings.SMTPEmail.Domyslny = true;
      }
      else
      {
        Settings.SMTPEmail.Domyslny = false;
      }
      
      Settings.SMTPEmail.SMTPfromNazwa = this.roomPriceTextBox.Text;
      Settings.SMTPEmail.SMTPfromEmail = this.roomCapacityTextBox.Text;
      Settings.SMTPEmail.SMTPServer = this.roomTypeTextBox.Text;
      Settings.SMTPEmail.SMTPLogin = this.roomCodeTextBox.Text;
      Settings.SMTPEmail.SMTPPaswd = this.roomNameTextBox.Text;
      Settings.SMTPEmail.SMTPPort = (Int32)this.roomCountUpDown.Value;
      Settings.SMTPEmail.SMTPssl = this.roomOptionsCheckBox.Checked;
      Settings.SMTPEmail.KopiaEmail = this.backupTextBox.Text;
      return true;
    }
    
    /// <summary>
    /// Both radio buttons share this handler. The body runs only for the button being checked,
    /// since unchecking its partner also raises CheckedChanged. In default mode the sender address,
    /// server, login, password and port are disabled, while the display name, SSL box and copy
    /// address stay editable.
    /// </summary>
    private void OnSmtpAuthModeChanged(System.Object sender, System.EventArgs e)
    {
      if (((RadioButton)sender).Checked)
      {
        if (this.roomNonSmokingRadioButton.Checked)
        {
          // domyslny
          this.roomCapacityTextBox.Enabled = false;
          this.roomTypeTextBox.Enabled = false;
          this.roomCodeTextBox.Enabled = false;
          this.roomNameTextBox.Enabled = false;
          this.roomCountUpDown.Enabled = false;
        }
        else
        {
          this.roomCapacityTextBox.Enabled = true;
          this.roomTypeTextBox.Enabled = true;
          this.roomCodeTextBox.Enabled = true;
          this.roomNameTextBox.Enabled = true;
          this.roomCountUpDown.Enabled = true;
        }
      }
    }
    
    /// <summary>
    /// Reads the file only while the box still shows the placeholder, so edits are not overwritten
    /// on later visits. Read errors are swallowed and the placeholder remains. pathDoc is joined to
    /// the file name without a separator, so it must already end with one.
    /// </summary>
    private void LoadDocumentText()
    {
      if (this.deviceTextBox.Text == "Ładuję ...")
      {
        try
        {
          string filePath = Settings.Pozostale.pathDoc + "KartatekaHotelowa.txt";
          TextReader tr = new StreamReader(
            filePath, Encoding.UTF8);
          this.deviceTextBox.Text = tr.ReadToEnd();
          tr.Close();
        }
        catch
        {
          // ON SILENCE
        }
      }
    }
    
    /// <summary>
    /// Overwrites the whole file in UTF-8. On success the button turns flat and disabled with the
    /// saved caption until EnableDocumentEditing restores it.
    /// </summary>
    private void OnSaveDocumentClicked(
      System.Object sender, System.EventArgs e)
    {
      try
      {
        string filePath = Settings.Pozostale.pathDoc + "KartatekaHotelowa.txt";
        TextWriter tw = new StreamWriter(
          filePath, false, Encoding.UTF8);
        tw.Write(this.deviceTextBox.Text);
        tw.Close();
        this.deviceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.deviceButton.Enabled = false;
        this.deviceButton.Text = IxvaTo.Tlumacz.T("Zapisano!");
      }
      catch (System.Exception err)
      {
        System.Windows.Forms.MessageBox.Show(err.ToString());
      }
    }
    
    private void EnableDocumentEditing(System.Object sender, System.EventArgs e)
    {
      this.deviceButton.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.deviceButton.Enabled = true;
      this.deviceButton.Text = IxvaTo.Tlumacz.T("Zapisz");
      this.deviceButton.Visible = true;
    }
    
    private void LoadPolicyDocuments()
    {
      // If either box still holds the placeholder, both files are read again, so unsaved text in
      // the other box is replaced. A missing file is skipped and its box left as it is.
      if (this.scanTextBox.Text == "Ładuję ..." ||
        this.deviceTextBox3.Text == "Ładuję ...")
      {
        if (System.IO.File.Exists(Settings.Pozostale.pathDoc
          + "StatystycznyMeldunek.txt"))
        {
          string filePath = Settings.Pozostale.pathDoc
            + "StatystycznyMeldunek.txt";
          TextReader tr = new StreamReader(
            filePath, Encoding.UTF8);
          this.scanTextBox.Text = tr.ReadToEnd();
          tr.Close();
        }
        
        if (System.IO.File.Exists(Settings.Pozostale.pathDoc
          + "StatystykaNoclegow.txt"))
        {
          string filePath = Settings.Pozostale.pathDoc
            + "StatystykaNoclegow.txt";
          TextReader tr = new StreamReader(
            filePath, Encoding.UTF8);
          this.deviceTextBox3.Text = tr.ReadToEnd();
          tr.Close();
        }
      }
    }
    
    /// <summary>
    /// Writes both files in turn. If the first write throws, the second file is not written and the
    /// button is not marked as saved.
    /// </summary>
    private void OnSavePolicyDocumentsClicked(System.Object sender, System.EventArgs e)
    {
      try
      {
        string filePath = Settings.Pozostale.pathDoc
          + "StatystycznyMeldunek.txt";
        TextWriter tw = new StreamWriter(
          filePath, false, Encoding.UTF8);
        tw.Write(this.scanTextBox.Text);
        tw.Close();
        string filePath2 = Settings.Pozostale.pathDoc
          + "StatystykaNoclegow.txt";
        TextWriter tw2 = new StreamWriter(
          filePath2, false, Encoding.UTF8);
        tw2.Write(this.deviceTextBox3.Text);
        tw2.Close();
        this.scanButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.scanButton.Enabled = false;
        this.scanButton.Text = IxvaTo.Tlumacz.T("Zapisano!");
      }
      catch (System.Exception err)
      {
        System.Windows.Forms.MessageBox.Show(err.ToString());
      }
    }
    
    /// <summary>
    /// Restores the save button to its normal, enabled state with the "Zapisz" caption.
    /// </summary>
    private void EnablePolicyDocumentEditing(System.Object sender, System.EventArgs e)
    {
      this.scanButton.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.scanButton.Enabled = true;
      this.scanButton.Text = IxvaTo.Tlumacz.T("Zapisz");
      this.scanButton.Visible = true;
    }
    
    /// <summary>
    /// Disposes the designer's component container only when called from Dispose() rather than a
    /// finalizer, then lets the base form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      
      base.Dispose(disposing);
    }
    
  }
}
