using System;
using IxvaTo.UI;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo
{
    /// <summary>
    /// Konstruktory Grupowa2Form i metody, które wołają pozostałe części formatki.
    /// </summary>
    public partial class Grupowa2Form : Form
    {
        /// <summary>Zmiana zapisanej rezerwacji grupowej o numerze grupaID.</summary>
        public Grupowa2Form(int grupaID)
        {
            InitializeComponent();
            reservationId = grupaID;
            currentGroup = new mod_rezerwacje.CGrupowa(grupaID);
            suppressEvents = true;
            Przygotuj();
            LoadReservation();
            LoadExpectedDate();
            FillGroupBooking();
            originalGroup = (mod_rezerwacje.CGrupowa)currentGroup.Clone();
            suppressEvents = false;
        }

        /// <summary>Nowa rezerwacja grupowa na noce od dataOd do dataDo włącznie (zaznaczenie grafiku); wyjazd dzień po dataDo.</summary>
        public Grupowa2Form(DateTime dataOd, DateTime dataDo)
        {
            InitializeComponent();
            currentGroup = new mod_rezerwacje.CGrupowa();
            client = new mod_klienci.CKlient(0);
            suppressEvents = true;
            startDatePicker.Value = checkInDate = previousCheckIn = dataOd.Date;
            endDatePicker.Value = checkOutDate = endDate = dataDo.Date.AddDays(1);
            durationUpDown.Text = (endDate - dataOd.Date).Days.ToString();
            Przygotuj();
            BuildStatusList();
            suppressEvents = false;
            LoadReservations(false);
        }

        /// <summary>
        /// Wspólny początek obu konstruktorów: ceny bazowe, kanał cen (wtyczka dla wszystkich pokoi) i tabela pokoi.
        /// </summary>
        private void Przygotuj()
        {
            LoadPricesAndVisibility();
            allotmentApi = new mod_api.GetPriceAndAllotment(null);
            allotmentApi.SetPokojID(0);
            allotmentApi.StatusError += new VelveNia.IxvaTo.CHttpWeb.EventHandler(OnStatusError);
            allotmentApi.DataReceived += new VelveNia.IxvaTo.CHttpWeb.EventHandler(OnDataReceived);
            BindGrid();
            ApplyUserRights();
        }

        /// <summary>Przepisuje dane z formatki do currentGroup (historia, dokumenty, zapis grupy).</summary>
        private void FillGroupBooking()
        {
            currentGroup.GrupaID = reservationId;
            currentGroup.cKlient = client;
            currentGroup._DataOd = startDatePicker.Value.Date;
            // _DataDo to ostatnia noc, dzień przed wyjazdem z endDatePicker.
            currentGroup._DataDo = endDatePicker.Value.Date.AddDays(-1);
            currentGroup._Uwagi = NoteBox.Text;
            currentGroup._SposRozlicz = !dailyRadio.Checked;
            currentGroup.pakiet_id = packageRadio.Checked && packageCombo.SelectedValue is int pakiet ? pakiet : 0;
            currentGroup._Cena = Convert.ToDecimal(totalLabel.Text);
            currentGroup._Wplata = Convert.ToDecimal(TaxBox.Text);
            currentGroup.WplataZaliczka = Convert.ToDecimal(ServiceTotalBox.Text);
            currentGroup.WplataDofinans = Convert.ToDecimal(deductionBox2.Text);
            currentGroup.wplacono = currentGroup._Wplata + currentGroup.WplataZaliczka + currentGroup.WplataDofinans;
            currentGroup.Osob = (int)DayCountBox.Value;
            currentGroup.Dzieci1 = (int)InfantsUpDown.Value;
            currentGroup.Dzieci2 = (int)ChildrenUpDown.Value;
            currentGroup.Dzieci3 = (int)AdultsUpDown.Value;
            if (statusList.SelectedItem != null)
                currentGroup.status_id = (byte)((Item)statusList.SelectedItem).Value;
            currentGroup.termin_zal = deadlinePicker.Checked ? deadlinePicker.Value.Date : (DateTime?)null;
            currentGroup.TabRezerwacje = dataTable;
        }

        /// <summary>Zapis samej grupy (bez pobytów, które zapisuje TrySaveReservation).</summary>
        private void SaveGroupBooking()
        {
            FillGroupBooking();
            currentGroup.Zapis(null);
        }

        /// <summary>Usuwa pobyty grupy razem z płatnościami i towarami kasy (CGrupowa.Usun).</summary>
        private bool DeleteReservation2(int grupaID)
        {
            if (grupaID == 0)
                return false;
            DataTable tab = new DataTable();
            tab.Columns.Add("Nr rezerwacji", typeof(int));
            foreach (DataRow r in dataTable.Rows)
            {
                if (r["RezerwacjaId"] != DBNull.Value && Convert.ToInt32(r["RezerwacjaId"]) != 0)
                    tab.Rows.Add(Convert.ToInt32(r["RezerwacjaId"]));
            }
            return mod_rezerwacje.CGrupowa.Usun(tab);
        }

        /// <summary>Po zmianie pobytu sprawdza, czy jego rekord jest nadal w bazie.</summary>
        private bool ValidateReservation(int rezerwacjaID)
        {
            KwSql.Command cmd = new KwSql.Command("SELECT COUNT(*) FROM Rezerwacje WHERE RezerwacjaId = @id");
            cmd.AddParameter("id", SqlDbType.Int, rezerwacjaID);
            return Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd)) > 0;
        }

        /// <summary>Potwierdzenie rezerwacji grupowej w BookingConfirmationForm (wzór 1-3); true, gdy je pokazano.</summary>
        private bool ConfirmGroupBooking(int wzor)
        {
            FillGroupBooking();
            new mod_rezerwacje.BookingConfirmationForm(currentGroup, currentGroup.TabRezGrup, currentGroup.TabRezerwacje, wzor, packageCombo.Text).ShowDialog();
            confirmationSent = true;
            return true;
        }

        /// <summary>Pakiet wybrany na liście jest czytany z bazy, zanim ceny wierszy zostaną przeliczone.</summary>
        private void RecalculatePrices(bool wszystkie)
        {
            if (packageRadio.Checked && packageCombo.SelectedValue is int pakiet && pakiet > 0)
                PricePackage = new mod_pokoje.CPakietyCenowe(pakiet);
            LoadReservations(wszystkie);
        }

        /// <summary>Tabela dni pobytu od dataOd do dataDo (wyłącznie) z punktami obłożenia: firma i opcja dla typów 1-3.</summary>
        private DataTable BuildDailyTable(DateTime dataOd, DateTime dataDo)
        {
            DataTable tab = new DataTable("dni");
            tab.Columns.Add("Data", typeof(DateTime));
            foreach (string kol in new string[] { "Firma1", "Opcja1", "Firma2", "Opcja2", "Firma3", "Opcja3" })
                tab.Columns.Add(kol, typeof(int)).DefaultValue = 0;
            for (DateTime d = dataOd.Date; d < dataDo.Date; d = d.AddDays(1))
                tab.Rows.Add(d);
            return tab;
        }

        /// <summary>Rozliczenie grupy: koszty usług i opcji rozdzielone na pokoje; z przelicz także sumy formatki.</summary>
        private void ComputeGroupSettlement(bool przelicz)
        {
            DistributePayments();
            if (przelicz)
                RecalculateTotals();
            gridView.Refresh();
        }

        private void OnRecalculateAll(object sender, EventArgs e)
        {
            if (suppressEvents)
                return;
            RecalculatePrices(true);
            RecalculateTotals();
        }

        /// <summary>Przycisk płatności: paragon za wpłatę (jak przy zapisie z drukarką fiskalną).</summary>
        private void OnPrintDocumentClick(object sender, EventArgs e)
        {
            EnsureDocumentsLoaded();
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.Paragon);
        }

        /// <summary>Przycisk ma DialogResult.Cancel: formatka zamyka się bez zapisu.</summary>
        private void OnSaveCloseClick(object sender, EventArgs e)
        {
            refreshTimer.Enabled = false;
            DialogResult = DialogResult.Cancel;
        }

        private void OnShowHistoryClick(object sender, EventArgs e)
        {
            if (reservationId != 0)
                new mod_rezerwacje.RezHistoriaForm(reservationId, mod_rezerwacje.RezHistoriaForm.ReservationKind.grupaID).ShowDialog();
        }

        // W polu uwag Enter łamie wiersz, więc przycisk domyślny działa tylko poza nim.
        private void SetAcceptButton(object sender, EventArgs e)
        {
            AcceptButton = ConfirmButton;
        }

        private void ClearAcceptButton(object sender, EventArgs e)
        {
            AcceptButton = null;
        }
    }
}
