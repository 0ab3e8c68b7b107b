/*
 * Runs reservation code against a fresh temporary database that TymczasowaBaza builds from the
 * schema for each test: CRezInne's extra-data rows, CRezHistoria's payment comparison, a saved
 * CRezerwacja read back the way the planner reads it, price packages, a group's assortment lines
 * and the group booking forms. Each test seeds tables with plain SQL, calls the code and reads the
 * tables back. Forms that cannot be built normally are made with BezKonstruktora, given only the
 * private fields their method reads, and their private methods are run through Wywolaj. Odpowiadaj
 * closes any message box those calls open, so the test does not hang on it.
 */
using System;
using System.Data;
using System.Linq;
using IxvaTo.mod_rezerwacje;
using KwSql;
using Xunit;
using E = IxvaTo.mod_rezerwacje.RezerwacjaOgolnie.E;

namespace IxvaTo.Tests
{
    /// <summary>Reservation rules that need no hidden text, on a temporary IxvaTo.sdf made from the shipped schema.</summary>
    [Collection("DataBase.Basic")]
    public class RezerwacjeTests : TymczasowaBaza
    {
        [Fact]
        public void CzyIstnieje_is_null_without_extra_data_and_finds_the_row_of_a_group()
        {
            // With no row in recepcja_rezerwacje_inne the lookup gives null rather than an empty
            // object. With true, it searches rin_gru_id, as the row inserted next shows.
            Assert.Null(CRezInne.CzyIstnieje(7, true));
            DataBase.Basic.ExecuteNonQuery("INSERT INTO recepcja_rezerwacje_inne (rin_id, rin_gru_id) VALUES (3, 7)");
            Assert.Equal(3, CRezInne.CzyIstnieje(7, true).DetailId);
            // The same number looked up as a reservation finds nothing, because the row fills only
            // rin_gru_id.
            Assert.Null(CRezInne.CzyIstnieje(7, false));
        }

        [Fact]
        public void Reading_extra_data_finds_the_row_of_a_reservation_and_of_a_group()
        {
            DataBase.Basic.ExecuteNonQuery("INSERT INTO recepcja_rezerwacje_inne (rin_id, rin_rez_id) VALUES (3, 5)");
            DataBase.Basic.ExecuteNonQuery("INSERT INTO recepcja_rezerwacje_inne (rin_id, rin_gru_id) VALUES (4, 7)");
            CRezInne rez = null, gru = null;
            // The empty test fields do not decrypt; their message box is closed.
            Odpowiadaj(f => { if (Komunikat(f) != null) f.Close(); }, () =>
            {
                // The fourth argument picks whether the id is a group id, and the fifth makes the
                // constructor read. A failed decryption only raises a message; the ids are still
                // filled.
                rez = new CRezInne("", "", 5, false, true);
                gru = new CRezInne("", "", 7, true, true);
            });
            // Only the id column that matched is set, and the other stays null.
            Assert.Equal(new int?[] { 3, 5, null }, new int?[] { rez.DetailId, rez.ReservationId, rez.GroupId });
            Assert.Equal(new int?[] { 4, null, 7 }, new int?[] { gru.DetailId, gru.ReservationId, gru.GroupId });
        }

        [Fact]
        public void Removing_a_groups_extra_data_keeps_the_reservation_of_the_same_number()
        {
            DataBase.Basic.ExecuteNonQuery("INSERT INTO recepcja_rezerwacje_inne (rin_id, rin_rez_id) VALUES (3, 7)");
            DataBase.Basic.ExecuteNonQuery("INSERT INTO recepcja_rezerwacje_inne (rin_id, rin_gru_id) VALUES (4, 7)");
            // With true, only the row keyed by rin_gru_id is removed, so the reservation row that
            // shares number 7 survives, as the two lookups after it show.
            Assert.True(CRezInne.Usun(7, true));
            Assert.Equal(3, CRezInne.CzyIstnieje(7, false).DetailId);
            Assert.Null(CRezInne.CzyIstnieje(7, true));
        }

        [Fact]
        public void Saved_extra_data_of_a_reservation_reads_back()
        {
            // Read is false, so the constructor looks nothing up. Zapis stores the values set in
            // the initializer and returns true on success.
            CRezInne zap = new CRezInne("k1", "k2", 0, false, false) { ReservationId = 5, kart = 2, rin_pole1 = "4111", rin_pole2 = "Jan Nowak", rin_pole3 = "12/30" };
            Assert.True(zap.Zapis(DateTime.Today));
            CRezInne rez = null;
            // A read that cannot decrypt shows a message box, which is closed.
            Odpowiadaj(f => { if (Komunikat(f) != null) f.Close(); }, () => rez = new CRezInne("k1", "k2", 5, false, true));
            // Reading with the same two strings gives back the card kind and the three fields as
            // they were saved.
            Assert.Equal(new object[] { 2, "4111", "Jan Nowak", "12/30" }, new object[] { rez.kart, rez.rin_pole1, rez.rin_pole2, rez.rin_pole3 });
        }

        [Fact]
        public void Comapre_counts_a_fall_in_payment_as_a_change_but_not_a_rise()
        {
            CRezerwacja stara = new CRezerwacja(0, 5) { _Wplata = 100, _WplataZaliczka = 50 };
            CRezerwacja nowa = (CRezerwacja)stara.Clone();
            nowa._Wplata = 120;
            // Comapre(nowa, stara) is true when the new payment, 120, exceeds the old one, 100,
            // and false when it is 90. It is false again when the payment is equal and only the
            // room differs, so a room change alone does not make it true.
            Assert.True(CRezHistoria.Comapre(nowa, stara));
            nowa._Wplata = 90;
            Assert.False(CRezHistoria.Comapre(nowa, stara));
            nowa._Wplata = 100;
            nowa.PokojID = 6;
            Assert.False(CRezHistoria.Comapre(nowa, stara));
        }

        [Fact]
        public void A_saved_reservation_is_on_the_planner_with_its_client_and_last_night()
        {
            DataBase.Basic.ExecuteNonQuery("INSERT INTO Klienci (KlientID, nazwisko, firma) VALUES (4, 'Nowak', 'Kwadrat')");
            // Id 0 makes a new reservation. Zapis(null) stores it and fills RezerwacjaID, which
            // the planner query below must return.
            CRezerwacja rez = new CRezerwacja(0) { KlientID = 4, PokojID = 2, _Cena = 300, _Wplata = 100 };
            rez.DataOd = new DateTime(2024, 5, 3);
            rez.DataDo = new DateTime(2024, 5, 5);
            Assert.True(rez.Zapis(null));
            // Grafik.Odswiez's query and the casts it reads the row with.
            Command c = new Command("SELECT * FROM vKW_RezerwacjeStand WHERE DataRozpoczecia <= @RangeEnd AND DataZakonczenia >= @RangeStart ");
            // The range from April 1 to June 30 overlaps the stay from May 3 to May 5 under the
            // WHERE's test (start <= range end and end >= range start), so Single finds exactly
            // this row.
            c.AddParameter("@RangeStart", SqlDbType.DateTime, new DateTime(2024, 4, 1));
            c.AddParameter("@RangeEnd", SqlDbType.DateTime, new DateTime(2024, 6, 30));
            DataRow r = DataBase.Basic.ExecuteDataTable2(c).Rows.Cast<DataRow>().Single();
            // The columns are read with the planner's casts. An id column of another type would
            // throw at the (int) cast, and BordColor reads 0 for this plain reservation.
            Assert.Equal(new[] { rez.RezerwacjaID, 2, 0 }, new[] { (int)r[E.RezerwacjaID], (int)r[E.DocelowyPokojID], Convert.ToInt32(r["BordColor"]) });
            // RGPlanPobytDo equals the DataDo set above, May 5.
            Assert.Equal(new DateTime(2024, 5, 5), (DateTime)r[E.RGPlanPobytDo]);
            // _Cena and _Wplata come back as RRez 300 and REin 100.
            Assert.Equal(new[] { 300m, 100m }, new[] { Convert.ToDecimal(r[E.RRez]), Convert.ToDecimal(r[E.REin]) });
            Assert.Equal("Nowak Kwadrat", r[E.Nazwisko] + " " + r[E.Firma]);
            // Neither Dzial nor rgtyp is set for a reservation saved this way.
            Assert.False(Convert.ToBoolean(r[E.Dzial]) || Convert.ToBoolean(r["rgtyp"]));
            // Grafik.OpenRezerwacje's look-up of the last night.
            c = new Command("SELECT rgplanpobytdo FROM rezerw WHERE ID = @rezID");
            c.AddParameter("@rezID", SqlDbType.Int, rez.RezerwacjaID);
            // rezerw, read directly by id, holds the same last day.
            Assert.Equal(new DateTime(2024, 5, 5), (DateTime)DataBase.Basic.ExecuteDataTable(c).Rows[0]["rgplanpobytdo"]);
        }

        [Fact]
        public void The_planner_offers_the_locations_of_the_current_hotel_and_the_choice_of_all()
        {
            int hotel = CDaneObiektu.HotelID;
            // The two locations get the current HotelID and HotelID + 1, with one room each, so
            // only Dom belongs to this hotel.
            DataBase.Basic.ExecuteNonQuery($"INSERT INTO kw_lokalizacje (ID, Nazwa, HotelID) VALUES (1, 'Dom', {hotel}), (2, 'Willa', {hotel + 1})");
            DataBase.Basic.ExecuteNonQuery("INSERT INTO kw_pokoje (ID, LocId) VALUES (1, 1), (2, 2)");
            // Grafik stops in InitializeComponent (no .resx); its load reads these controls.
            var lokalizacje = new System.Windows.Forms.BindingSource();
            // Only the fields that grafikForm_Load touches are set. The expected list starts with
            // this label's text.
            var f = BezKonstruktora<Grafik>(("lokalizacjeBindingSource", lokalizacje), ("label18", new System.Windows.Forms.Label { Text = "*" }),
                ("cmbPokoje", new System.Windows.Forms.ComboBox()), ("pokojeBindingSource", new System.Windows.Forms.BindingSource()),
                ("grafikView1", new EvneRel.GrafikView()), ("hScrollBar1", new System.Windows.Forms.HScrollBar()), ("checkBox1", new System.Windows.Forms.CheckBox()));
            Wywolaj(f, "grafikForm_Load", null, EventArgs.Empty);
            // The list holds the label's text followed only by this hotel's location. Willa, which
            // carries another HotelID, is left out.
            Assert.Equal(new[] { "*", "Dom" }, lokalizacje.Cast<DataRowView>().Select(r => r["Nazwa"].ToString()));
        }

        [Fact]
        public void A_new_package_named_like_an_existing_one_gets_its_own_id()
        {
            // Id 0 makes a new package, and Zapisz assigns pakiet_id.
            var pierwszy = new IxvaTo.mod_pokoje.CPakietyCenowe(0) { nazwa = "Weekend", cena = 300, osob = 2, dni = 3 };
            Assert.True(pierwszy.Zapisz());
            var drugi = new IxvaTo.mod_pokoje.CPakietyCenowe(0) { nazwa = "Weekend", cena = 400, osob = 2, dni = 2 };
            Assert.True(drugi.Zapisz());
            // Two packages with the same name get different ids, so the name does not identify a
            // package.
            Assert.NotEqual(pierwszy.pakiet_id, drugi.pakiet_id);
            // A later save of the second package leaves the first one as it was.
            drugi.cena = 500;
            Assert.True(drugi.Zapisz());
            // Reloading the first package by its id still gives 300 after the second package is
            // saved at 500.
            Assert.Equal(300m, new IxvaTo.mod_pokoje.CPakietyCenowe(pierwszy.pakiet_id).cena);
        }

        [Fact]
        public void A_new_extra_of_a_group_is_stored_under_the_group()
        {
            // The list's columns by position: ID, ASID, Lp, Nazwa, Pkwiu (unit), Ilosc, Jednostka, Netto, RabatP (VAT), WNetto, VATP (kind).
            var pozycje = new DataTable();
            // Columns.Add with no type makes every column a string, so the numbers in the row are
            // stored as text and reach Zapisz that way.
            foreach (string n in "ID ASID Lp Nazwa Pkwiu Ilosc Jednostka Netto RabatP WNetto VATP".Split(' ')) pozycje.Columns.Add(n);
            // An ID of 0 is the line that has not been stored yet and that Zapisz is expected to
            // insert.
            pozycje.Rows.Add(0, "", 1, "Parking", "szt", 2, "", 10, 23, 20, 1);
            // RezerwAsortForm and AsortymentList stop in InitializeComponent (no .resx); saving reads the list and two labels.
            var lista = BezKonstruktora<AsortymentList>(("usunieteID", new System.Collections.Generic.List<long>()));
            lista.AsortymentDataTable = pozycje;
            // isGroup true with rezerwID 7 files the line under the group: the single stored row
            // has GrupaID 7 and an empty RezerwacjaID.
            var f = BezKonstruktora<RezerwAsortForm>(("asortymentList1", lista), ("rezerwID", 7), ("isGroup", true),
                ("lb_Stanowisko", new System.Windows.Forms.Label()), ("lb_Lp", new System.Windows.Forms.Label()));
            bool zapisano = false;
            Odpowiadaj(o => { if (Komunikat(o) != null) o.Close(); }, () => zapisano = (bool)Wywolaj(f, "Zapisz"));
            Assert.True(zapisano);
            DataRow r = DataBase.Basic.ExecuteDataTable("SELECT RezerwacjaID, GrupaID, Nazwa FROM Rezerwacja_Asortyment").Rows.Cast<DataRow>().Single();
            Assert.Equal("|7|Parking", r["RezerwacjaID"] + "|" + r["GrupaID"] + "|" + r["Nazwa"]);
        }

        [Fact]
        public void A_groups_stored_extra_is_not_saved_again_and_its_removal_deletes_only_it()
        {
            // Group 7 has one stored extra in Asortyment_Grupy. Reservation 9 has an unrelated
            // line in Rezerwacja_Asortyment, which must survive the delete.
            DataBase.Basic.ExecuteNonQuery("INSERT INTO Asortyment_Grupy (ID, osoba_id, grupaID, nazwa, ilosc, cena, jednostkaMiary, vat, rodzajID, dni) VALUES (5, 2, 7, 'Kolacja', 1, 30, 'szt', 8, 1, 1)");
            DataBase.Basic.ExecuteNonQuery("INSERT INTO Rezerwacja_Asortyment (ID, RezerwacjaID, Nazwa) VALUES (2, 9, 'Parking')");
            var pozycje = new DataTable();
            foreach (string n in "ID ASID Lp Nazwa Pkwiu Ilosc Jednostka Netto RabatP WNetto VATP WVAT WBrutto".Split(' ')) pozycje.Columns.Add(n);
            var lista = BezKonstruktora<AsortymentList>(("usunieteID", new System.Collections.Generic.List<long>()), ("pAsortymentList", new System.Windows.Forms.DataGridView()));
            lista.AsortymentDataTable = pozycje;
            var f = BezKonstruktora<RezerwAsortForm>(("asortymentList1", lista), ("rezerwID", 7), ("isGroup", true),
                ("lb_Stanowisko", new System.Windows.Forms.Label()), ("lb_Lp", new System.Windows.Forms.Label()));
            var zapisano = new bool[2];
            Odpowiadaj(o => { if (Komunikat(o) != null) o.Close(); }, () =>
            {
                // PobierzAsortyment loads group 7's stored line into pozycje. If the first Zapisz
                // inserted it again, deleting a single ID would leave one row, and the final count
                // of zero would fail.
                Wywolaj(f, "PobierzAsortyment");
                zapisano[0] = (bool)Wywolaj(f, "Zapisz");
                // The list's removal link keeps a stored line's first value in UsunieteID.
                lista.UsunieteID.Add(Convert.ToInt64(pozycje.Rows[0]["ID"]));
                pozycje.Rows[0].Delete();
                zapisano[1] = (bool)Wywolaj(f, "Zapisz");
            });
            Assert.Equal(new[] { true, true }, zapisano);
            Assert.Equal(0, Convert.ToInt32(DataBase.Basic.ExecuteScalar("SELECT COUNT(*) FROM Asortyment_Grupy")));
            // Only Asortyment_Grupy loses its row; the line in Rezerwacja_Asortyment stays.
            Assert.Equal("Parking", DataBase.Basic.ExecuteScalar("SELECT Nazwa FROM Rezerwacja_Asortyment"));
        }

        [Fact]
        public void A_group_booking_row_is_stored_with_its_prices_and_the_groups_discount()
        {
            // A row of the types ZapiszRezerwacje casts to.
            var t = new DataTable();
            foreach (string n in "rez_id rez_pokJest rez_pokKlimId rez_pokPakID rez_czOdwCenyAuto rez_czOdwWplAuto rez_zadatek rez_zapadl".Split(' ')) t.Columns.Add(n, typeof(int));
            foreach (string n in "rez_osob rez_czOdwCeny rez_dziec2 rez_dziec3 rez_cena rez_cenaPodst rez_cenaNocleg rez_cenaPoSni rez_cenaTowar rez_cenaKlima rez_cenaZaOsobe".Split(' ')) t.Columns.Add(n, typeof(decimal));
            t.Columns.Add("rez_dziec1", typeof(byte));
            t.Columns.Add("dat_zad", typeof(DateTime));
            t.Columns.Add("dat_max", typeof(DateTime));
            DataRow r = t.NewRow();
            // Every value starts at zero in its column's type, and both dates are May 3, 2024.
            // Only the price is then raised to 250.
            foreach (DataColumn c in t.Columns) r[c] = c.DataType == typeof(DateTime) ? (object)new DateTime(2024, 5, 3) : Convert.ChangeType(0, c.DataType);
            r["rez_cena"] = 250m;
            // The client is made without its constructor. rabat 10 is the group's discount, which
            // is expected back in rez_rabat.
            var grupa = new CGrupowaNew { cKlient = BezKonstruktora<IxvaTo.mod_klienci.CKlient>(), rabat = 10 };
            // The private method returns the new rez_id, which is used to read the row back
            // through RezerwacjaView.
            int id = (int)Wywolaj(grupa, "ZapiszRezerwacje", r);
            DataRow z = DataBase.Basic.ExecuteDataTable($"SELECT rez_cena, rez_rabat FROM RezerwacjaView WHERE rez_id = {id}").Rows[0];
            Assert.Equal(new[] { 250m, 10m }, new[] { Convert.ToDecimal(z["rez_cena"]), Convert.ToDecimal(z["rez_rabat"]) });
        }

        [Fact]
        public void Updating_a_groups_room_booking_stores_the_form_where_its_insert_did()
        {
            // A client made without its constructor, carrying only KlientID 4.
            var klient = BezKonstruktora<IxvaTo.mod_klienci.CKlient>();
            klient.KlientID = 4;
            var status = new System.Windows.Forms.ListBox();
            // The selected status item carries 3, which the final read finds in
            // StanowiskoPokojuId.
            status.Items.Add(new IxvaTo.UI.Item("", 3));
            status.SelectedIndex = 0;
            var naOsobe = new System.Windows.Forms.RadioButton { Checked = true };
            var rabat = new System.Windows.Forms.CheckBox();
            // Grupowa2Form stops in InitializeComponent (hidden text); saving a room reads these controls.
            var f = BezKonstruktora<Grupowa2Form>(("client", klient), ("clientId", 4), ("statusList", status), ("PerPersonRadio", naOsobe),
                ("hasDiscount", rabat), ("dailyRadio", new System.Windows.Forms.RadioButton()), ("deadlinePicker", new System.Windows.Forms.DateTimePicker { Visible = false }),
                ("companyLookup", new System.Windows.Forms.LookupComboBox()), ("commentBox", new System.Windows.Forms.TextBox { Text = "Chór" }),
                ("confirmedCheck", new System.Windows.Forms.CheckBox()), ("cancelledCheck", new System.Windows.Forms.CheckBox()),
                ("NoteBox", new System.Windows.Forms.TextBox()), ("messageLabel", new System.Windows.Forms.Label()), ("captionLabel", new System.Windows.Forms.Label()));
            var t = new DataTable();
            foreach (string n in "RezerwacjaId PokojId SposobPlatnosciId TypKalkulacjiId LiczbaOsob LiczbaDzieci".Split(' ')) t.Columns.Add(n, typeof(int));
            foreach (string n in "CenaDni PakietCena PakietCenaSa CenaDo RazemCena".Split(' ')) t.Columns.Add(n, typeof(decimal));
            t.Columns.Add("DataOd", typeof(DateTime));
            t.Columns.Add("DataDo", typeof(DateTime));
            // Values follow the order in which the columns were added: reservation 0, room 2,
            // payment and calculation kinds 1, two persons, no children, 100 for the days, a total
            // of 100, and May 3 to May 5.
            DataRow r = t.Rows.Add(0, 2, 1, 1, 2, 0, 100m, 0m, 0m, 0m, 100m, new DateTime(2024, 5, 3), new DateTime(2024, 5, 5));
            object komentarz = null, zapisano = null;
            Odpowiadaj(o => { if (Komunikat(o) != null) o.Close(); }, () =>
            {
                // InsertReservation returns the new id, which goes into the row so that
                // UpdateReservation changes the same reservation. The last argument, 8, ends up in
                // BiuroOrganizacjaId.
                r["RezerwacjaId"] = Wywolaj(f, "InsertReservation", r, 0m, 0m, 0m, 0m, 8);
                // The comment box's text is read right after the insert and is found in Czlonek2.
                komentarz = DataBase.Basic.ExecuteScalar("SELECT Czlonek2 FROM Rezerwacje");
                // The two controls are flipped between the insert and the update, so the row read
                // afterwards holds what the update wrote.
                naOsobe.Checked = false;
                rabat.Checked = true;
                zapisano = Wywolaj(f, "UpdateReservation", r, 0m, 0m, 0m, 0m, 8);
            });
            DataRow z = DataBase.Basic.ExecuteDataTable("SELECT ZgodaNaPrzetwarzanieDanych, AnulacjaPowiadom, PowiadAnul, BiuroOrganizacjaId, StanowiskoPokojuId FROM Rezerwacje").Rows[0];
            // Traced: Czlonek2 holds "Chór", UpdateReservation returned True, and the five columns
            // read False, True, False, 8 and 3.
            Assert.Equal("Chór|True|False|True|False|8|3", komentarz + "|" + zapisano + "|" + string.Join("|", z.ItemArray));
        }

        [Fact]
        public void Loading_a_groups_extra_data_before_its_lookup_checks_the_keys()
        {
            // Only the client, currentGroup (group 7) and two text boxes are set. This is the
            // state in which the handler runs before the group's lookup has loaded anything else.
            var f = BezKonstruktora<Grupowa2Form>(("client", BezKonstruktora<IxvaTo.mod_klienci.CKlient>()), ("currentGroup", new CGrupowa { GrupaID = 7 }),
                ("firstKeyBox", new System.Windows.Forms.TextBox()), ("reservationPinBox", new System.Windows.Forms.TextBox()));
            var komunikaty = new System.Collections.Generic.List<string>();
            // No key file on this machine: the key check says so instead of the handler failing.
            Odpowiadaj(o => { if (Komunikat(o) != null) { komunikaty.Add(Komunikat(o)); o.Close(); } },
                () => Wywolaj(f, "LoadOtherReservation", null, EventArgs.Empty));
            // Exactly one message appears, with an empty caption and the key file error as its
            // text. No exception escapes Wywolaj.
            Assert.Equal(new[] { "|Błąd odczytu pliku licencji rezerwacji" }, komunikaty);
        }
    }
}
