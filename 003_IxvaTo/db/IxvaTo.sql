-- The database a new installation starts with (SQLite; the build turns it into IxvaTo.sdf beside IxvaTo.exe).
-- Tables and columns of the start path (Load, BazaDanych.SprawdzWersje, LicenceKey, CDaneObiektu, Settings.StaleBazy,
-- CVAT, SprawdzForm, the users), of MDIParent's start and of the journal, reservation-list and access-profile jobs,
-- as their visible SQL uses them. Text compares case-insensitively (COLLATE NOCASE), as on SQL Server.
-- No licence marker and no key: OBIEKT, STANKONFIGURACJI, CONST and t_stale start empty, so the trial starts at the first run.

CREATE TABLE kwset (name nvarchar(50) COLLATE NOCASE PRIMARY KEY, value nvarchar(100));
INSERT INTO kwset (name, value) VALUES ('VERSION', '0.41');

CREATE TABLE CONST (ID INTEGER PRIMARY KEY, CODE nvarchar(100) COLLATE NOCASE, DEFALUT nvarchar(255), DEFALUT1 nvarchar(255),
  DEFALUT2 nvarchar(255), DEFALUT3 nvarchar(255), DEFALUT4 nvarchar(255), CLASS nvarchar(50) COLLATE NOCASE);
CREATE TABLE t_stale (s_id INTEGER PRIMARY KEY, s_nazwa nvarchar(100) COLLATE NOCASE, s_wartosc nvarchar(255));
CREATE TABLE Const_Opis1 (nazwa nvarchar(100) COLLATE NOCASE PRIMARY KEY, opis nvarchar(4000));
CREATE TABLE Const_decimal1 (nazwa nvarchar(100) COLLATE NOCASE PRIMARY KEY, cena decimal(18,4));
CREATE TABLE Const_Bool1 (nazwa nvarchar(100) COLLATE NOCASE PRIMARY KEY, bit bit);

CREATE TABLE KOS_VAT (vat_id INTEGER PRIMARY KEY, vat_nazwa nvarchar(20) COLLATE NOCASE, vat_wartosc decimal(5,2),
  vat_opis nvarchar(100), vat_domyslny bit);
INSERT INTO KOS_VAT VALUES (1, '23 %', 23, 'stawka podstawowa', 0);
INSERT INTO KOS_VAT VALUES (2, '8 %', 8, 'stawka obniżona', 1);
INSERT INTO KOS_VAT VALUES (3, '5 %', 5, 'stawka obniżona', 0);
INSERT INTO KOS_VAT VALUES (4, '0 %', 0, 'stawka zerowa', 0);
INSERT INTO KOS_VAT VALUES (5, 'zw', 101, 'zwolniony', 0);

CREATE TABLE OBIEKT (ObiektID INTEGER PRIMARY KEY, IxvaToID int, Nazwa nvarchar(255) COLLATE NOCASE, OB_WERSJA tinyint,
  OB_CPUID nvarchar(100), OB_MONITOR nvarchar(100), OB_CZAS_GMT nvarchar(50), OB_DELTA_GMT nvarchar(100),
  OB_STREFA_CZASU_ID nvarchar(50), Stale bit, objectID int, Id_Hotelu int, moduly nvarchar(255), phash_kod nvarchar(100),
  wersja_programu nvarchar(50), nazwa_placowki nvarchar(255), adres_placowki nvarchar(255), poczta_placowki nvarchar(100),
  telefon_placowki nvarchar(50), email nvarchar(100), email2 nvarchar(100), iks_email nvarchar(100), iks_glowna bit, iks_nazwa_firmy nvarchar(255));
CREATE TABLE STANKONFIGURACJI (SN_ID INTEGER PRIMARY KEY, SN_OPIS nvarchar(50) COLLATE NOCASE, SN_WARTOSC nvarchar(255));
CREATE TABLE korekta_rej_server (RS_ID INTEGER PRIMARY KEY, RS_CD nvarchar(100), RS_OBIEKT nvarchar(255), RS_CODE nvarchar(100),
  rs_key_lic nvarchar(100));
CREATE TABLE kontrol_dostepu (sn nvarchar(100), dostep nvarchar(100));
CREATE TABLE SYS_QUERY (ID INTEGER PRIMARY KEY, EMAIL_TO_ERROR nvarchar(255));
CREATE TABLE API_WAIT (apw_id INTEGER PRIMARY KEY, apw_api_id int, apw_status tinyint, apw_date datetime, apw_book datetime,
  apw_night int, apw_roomcode nvarchar(50), apw_int int, apw_dec decimal(18,2), apw_str nvarchar(4000));

-- Users: USERS (the start's probe and the reports), kw_Users/kw_UserType (the settings' user list and the role names) and
-- uzytkownik (the user editor: haslo is LicenceKey.Hash of the password). One user, admin / admin, in all of them (id 1).
CREATE TABLE USERS (ID INTEGER PRIMARY KEY, user_id int, usr_id int, usr_name nvarchar(50) COLLATE NOCASE,
  imie nvarchar(50) COLLATE NOCASE, nazwisko nvarchar(50) COLLATE NOCASE, printer_id int);
INSERT INTO USERS VALUES (1, 1, 1, 'admin', 'Administrator', '', NULL);
CREATE TABLE kw_UserType (U_Id INTEGER PRIMARY KEY, U_Name nvarchar(50) COLLATE NOCASE);
INSERT INTO kw_UserType VALUES (1, 'Admin');
CREATE TABLE kw_Users (K_Id INTEGER PRIMARY KEY, K_Login nvarchar(50) COLLATE NOCASE, K_Opis nvarchar(255), K_UserType int,
  K_Status tinyint, K_KodCard nvarchar(50));
INSERT INTO kw_Users VALUES (1, 'admin', 'Administrator', 1, 0, NULL);
CREATE TABLE uzytkownik (id INTEGER PRIMARY KEY, nazwa nvarchar(50) COLLATE NOCASE, imieNazwisko nvarchar(100), modul nvarchar(10),
  haslo nvarchar(50), data datetime, kasa tinyint, opis nvarchar(255), active bit);
INSERT INTO uzytkownik VALUES (1, 'admin', 'Administrator', 'R', '21232F297A57A5A743894A0E4A801FC3', '2024-01-01 00:00:00', NULL, '', 1);

-- Journal (Booking3), reservation list (SpisRezerwacjiForm, MDISpisRezerw) and access profiles (AdminAcessForm).
CREATE TABLE dziennik (dzi_id INTEGER PRIMARY KEY, dzi_status nvarchar(20) COLLATE NOCASE, user_id int, dzi_data datetime,
  dzi_kto nvarchar(100), dzi_od datetime, dzi_do datetime, dzi_osob int, dzi_nota nvarchar(255), dzi_nazwisko nvarchar(100) COLLATE NOCASE,
  dzi_tel nvarchar(50), dzi_email nvarchar(100) COLLATE NOCASE, dzi_uwagi nvarchar(255));
CREATE TABLE spisRezerwacji (spisRezerwID INTEGER PRIMARY KEY, rezerwID int, accessID int, rezerwacjaID int, obiekt nvarchar(255),
  numer nvarchar(50), nazwisko nvarchar(100) COLLATE NOCASE, nazwafirmy nvarchar(255) COLLATE NOCASE, telefon nvarchar(50),
  email nvarchar(100), dataOd datetime, dataDo datetime, dataOperacji datetime, noce tinyint, doroslych tinyint, mlodziez tinyint,
  dzieci tinyint, seniorzy tinyint, rodzaj tinyint, status tinyint, rozlicz tinyint, cena decimal(18,2), wplacono decimal(18,2),
  gotowka bit, zaplacono bit, rezerwacja bit, meldOK bit, uzytkownik nvarchar(100), userUserName nvarchar(50));
-- rezerwacje: the admin list's link (rezerwID, accessID) and the group form's room bookings (Grupowa2Form, read by the search,
-- the reservation form and the reminders) in one table; id_rez and rez_id are the booking's id; the rez_fktdla_*/rez_rfakt_*
-- invoice data are what CDokument.GetTable reads for a reservation's or group's documents.
CREATE TABLE rezerwacje (RezerwacjaID INTEGER PRIMARY KEY, rezerwID int, accessID int, id_rez int GENERATED ALWAYS AS (RezerwacjaID),
  new_id_rez int, RezerwacjaGrupaID int, PokojID int, DataOd datetime, DataDo datetime, CenaOd decimal(18,2), CenaDo decimal(18,2),
  Wplata decimal(18,2), Platnik nvarchar(1000), WplataKlienta decimal(18,2), StatusRezerwacjiId tinyint, SposobPlatnosciId tinyint,
  TypKalkulacjiId tinyint, LiczbaOsob tinyint, LiczbaDzieci tinyint, DataDodania datetime, OperatorId int, ZgodaNaPrzetwarzanieDanych bit,
  RazemCena decimal(18,2), KlientId int, BiuroOrganizacjaId int, StanowiskoPokojuId int, BonZaliczka decimal(18,2),
  KosztyAnulacji decimal(18,2), DataZwolnienia datetime, AnulacjaPowiadom bit, Powiad bit, PowiadAnul bit, Kontener int,
  IsCzlonekwspolny bit, Czlonek2 nvarchar(255), Muzyka bit, QR bit, ANULOWANY bit DEFAULT 0, NOSHOW bit DEFAULT 0,
  Nazwisko nvarchar(100) COLLATE NOCASE, Imie nvarchar(100) COLLATE NOCASE, DataPrzyjazdu datetime GENERATED ALWAYS AS (DataOd),
  DataWyjazdu datetime GENERATED ALWAYS AS (DataDo), DataWymeldowania datetime,
  rez_id int GENERATED ALWAYS AS (RezerwacjaID), rezgrup_id int GENERATED ALWAYS AS (RezerwacjaGrupaID),
  rez_fktdla_email nvarchar(100), rez_fktdla_adres nvarchar(255), rez_fktdla_miasto nvarchar(100), rez_fktdla_firma nvarchar(255),
  rez_fktdla_panstwo nvarchar(100), rez_fktdla_nazwisko nvarchar(100), rez_fktdla_imie nvarchar(100), rez_fktdla_tel1 nvarchar(50),
  rez_fktdla_tel2 nvarchar(50), rez_fktdla_del bit, rez_rezdod_rfakt bit, rez_rezdod_dod bit, rez_rez_panstwo_klient nvarchar(100),
  rez_rfakt_adres nvarchar(255), rez_rfakt_miasto nvarchar(100), rez_rfakt_firma nvarchar(255), rez_rfakt_wojewodztwo nvarchar(100),
  rez_rfakt_kod nvarchar(20), rez_rfakt_nip nvarchar(20), rez_rfakt_panstwo nvarchar(100), rez_rfakt_nazwisko nvarchar(100),
  rez_rfakt_imie nvarchar(100), rez_rfakt_tel1 nvarchar(50), rez_rfakt_tel2 nvarchar(50), rez_rfakt_del bit, rez_rfakt_email nvarchar(100));
CREATE TABLE CIxvaToAccess (accessID INTEGER PRIMARY KEY, accessNazwaObiektu nvarchar(255), accessAdresSerwera nvarchar(255),
  accessNazwaBazy nvarchar(100), accessUzytkownik nvarchar(100), accessHaslo nvarchar(100));
CREATE TABLE Profiles (KP_ID INTEGER PRIMARY KEY, KP_Name nvarchar(100) COLLATE NOCASE);
INSERT INTO Profiles VALUES (1, 'Administrator');
CREATE TABLE PC_Types (PCT_ID INTEGER PRIMARY KEY, PCT_Name nvarchar(100) COLLATE NOCASE);
-- A profile's rights (AdminAcessForm's list): each right is a module and object on one computer type (UPM_Module, a PCT_Name).
CREATE TABLE Profiles_Uprawnienia (KPP_ID INTEGER PRIMARY KEY, KP_ID int, UPM_ID int);
CREATE TABLE Uprawnienia_Moduly (UPM_ID INTEGER PRIMARY KEY, UPM_Module nvarchar(100) COLLATE NOCASE, UPM_Modul nvarchar(100),
  UPM_Obiekt nvarchar(100), UPM_Name nvarchar(255));
CREATE VIEW v_ProfileList AS SELECT pu.KPP_ID, pu.KP_ID, p.KP_ID AS Profiles_ID, m.UPM_ID, m.UPM_Module, m.UPM_Obiekt, m.UPM_Modul, m.UPM_Name
  FROM Profiles_Uprawnienia pu INNER JOIN Profiles p ON p.KP_ID = pu.KP_ID INNER JOIN Uprawnienia_Moduly m ON m.UPM_ID = pu.UPM_ID;

-- Finance: sales documents and their lines (CDokument, Constant), cash and bank documents (CDokKasowe), credit notes and
-- their buyers (CDokNoty), payment forms (FormyPlatnosciForm, reports), assortment and its groups, the cash shifts
-- (ShiftRecord) and the point-of-sale tables their report reads.
CREATE TABLE Dokumenty (dok_id INTEGER PRIMARY KEY, dok_typ smallint, dok_nr int, dok_nrroz nvarchar(10) COLLATE NOCASE, dok_nrmie bit,
  dok_nrpelny nvarchar(50) COLLATE NOCASE, dok_dodok_id int, dok_datasprz datetime, dok_datawyst datetime, dok_dataplat datetime,
  dok_datautw datetime, dok_user_id int, dok_klient_id int, dok_platnosc1 int, dok_platnosc2 int, dok_waluta nvarchar(10),
  dok_walutakurs decimal(18,4), dok_wnetto decimal(18,2), dok_wbrutto1 decimal(18,2), dok_wbrutto2 decimal(18,2), dok_rez_id int,
  dok_rezgrup_id int, dok_pole_rez_id int, dok_uwagi nvarchar(1000), dok_status bit, dok_fiskalny bit, dok_wydruk bit, dok_rsk_id int,
  dok_hotel_id tinyint, dok_usunal_id int, dok_numer nvarchar(50) AS (dok_nrpelny), dok_data datetime AS (dok_datawyst),
  dok_zaplacono bit AS (dok_status));
CREATE TABLE DOKKAS (dks_id INTEGER PRIMARY KEY, dks_typ smallint, dks_nr int, dks_nrpelny nvarchar(50) COLLATE NOCASE, dks_dodok_id int,
  dks_dataplat datetime, dks_user_id int, dks_klient_id int, dks_platnosc1_id int, dks_waluta nvarchar(10), dks_walutakurs decimal(18,4),
  dks_kwota decimal(18,2), dks_saldo decimal(18,2), dks_rez_id int, dks_rezgrup_id int, dks_pole_rez_id int, dks_tytul nvarchar(255),
  dks_hotel_id tinyint);
CREATE TABLE kw_doknoty (dno_id INTEGER PRIMARY KEY, dno_dok_id int, dno_klient_id int, dno_user_id int, dno_data datetime, dno_nr int,
  dno_nrroz nvarchar(3), dno_nrmie bit, dno_nrpelny nvarchar(30) COLLATE NOCASE, dno_koryg nvarchar(255), dno_prawi nvarchar(255) COLLATE NOCASE,
  dno_active bit, dno_hotelid tinyint, dno_numer nvarchar(30) AS (dno_nrpelny));
CREATE TABLE kw_klienci (klient_id INTEGER PRIMARY KEY, nazwisko nvarchar(255) COLLATE NOCASE, adres nvarchar(255), nip nvarchar(20),
  country nvarchar(50) COLLATE NOCASE);
CREATE TABLE FormaPlatnosci (Symbol INTEGER PRIMARY KEY, Opis nvarchar(100) COLLATE NOCASE);
INSERT INTO FormaPlatnosci VALUES (1, 'Gotówka');
INSERT INTO FormaPlatnosci VALUES (2, 'Karta płatnicza');
INSERT INTO FormaPlatnosci VALUES (3, 'Przelew');
INSERT INTO FormaPlatnosci VALUES (4, 'Zapłacono kartą');
CREATE TABLE Asortyment (asort_id INTEGER PRIMARY KEY, nazwa nvarchar(255) COLLATE NOCASE, pkwiu nvarchar(50), netto decimal(18,4),
  jednostka nvarchar(20), asort_aktywny bit DEFAULT 1, asort_grupa_id int, typ int, cena decimal(18,2), celnoBrutto decimal(18,2),
  celnoNetto decimal(18,2), celnaWlaczona bit, stawkaVixAT nvarchar(20), typObliczen int, id int AS (asort_id));
CREATE TABLE AsortymentGrupy (asort_grupy_agid INTEGER PRIMARY KEY, agr_grupy_grupa nvarchar(100) COLLATE NOCASE, agr_grupy_aktywny bit);
CREATE TABLE IF NOT EXISTS recepcja_rezerwacje_skad (rsk_id INTEGER PRIMARY KEY, rsk_nazwa nvarchar(100) COLLATE NOCASE, rsk_utworzony datetime);
CREATE TABLE usr_user (usr_id INTEGER PRIMARY KEY, usr_imie nvarchar(50), usr_nazwisko nvarchar(50), usr_level tinyint);
INSERT INTO usr_user VALUES (1, 'Administrator', '', 0);
CREATE TABLE dzm_zmiana (dzm_id INTEGER PRIMARY KEY, dzm_user_id int, dzm_hotel_id tinyint, dzm_dataS datetime, dzm_dataE datetime,
  dzm_kwotaS decimal(18,2), dzm_kwotaE decimal(18,2), dzm_kwotaZ decimal(18,2) DEFAULT 0, dzm_dks_id0 int, dzm_dks_idE int DEFAULT 0);
CREATE TABLE zmb_faktura (zmb_id INTEGER PRIMARY KEY, zmb_numer int, zmb_miesiacNr int, zmb_rokNr int, zmb_data datetime,
  zmb_kwota decimal(18,2), zmb_opis nvarchar(255), zmb_user_id int, zmb_platnosc int, zmb_typ int);
CREATE TABLE dks_kasa (dks_id INTEGER PRIMARY KEY, dks_typNr int, dks_miesiacNr int, dks_rokNr int, dks_data datetime, dks_numer int,
  dks_przychod decimal(18,2), dks_rozchod decimal(18,2), dks_korekta decimal(18,2), dks_opis nvarchar(255), dks_user_id int, dks_ignoruj bit);
CREATE TABLE zpl_platnosci (zpl_id INTEGER PRIMARY KEY, zpl_dks_id int);
CREATE TABLE zmk_faktura (zmk_id INTEGER PRIMARY KEY, zmk_numer int, zmk_miesiacNr int, zmk_rokNr int, zmk_data datetime,
  zmk_zestawParagon int, zmk_kwota decimal(18,2), zmk_opis nvarchar(255), zmk_user_id int);
CREATE TABLE sop_sofp2prodb (sop_id INTEGER PRIMARY KEY, sop_zmk_id int);
CREATE TABLE mgk_magazynK (mgk_id INTEGER PRIMARY KEY, mgk_sop_Id int, mgk_skladnik bit);
CREATE TABLE zut_wypltyut (zut_id INTEGER PRIMARY KEY, zut_data datetime, zut_kwota decimal(18,2), zut_opis nvarchar(255));
CREATE TABLE zwb_wydatkibut (zwb_id INTEGER PRIMARY KEY, zwb_data datetime, zwb_kwota decimal(18,2), zwb_opis nvarchar(255));

-- Rooms and prices, camping dictionaries and fees, as their visible SQL uses them. Grafik is only the package
-- reference CPakietyCenowe.Usun counts; Rezerwacja is that reference and the admin module's reservation search
-- (MDISpisRezerw). A sector that still has plots cannot be deleted.
CREATE TABLE pok_grupy (IdGrupa INTEGER PRIMARY KEY, nazwa nvarchar(100) COLLATE NOCASE, IdHotel int DEFAULT 1, koment nvarchar(255),
  liczbaLozekSD tinyint, liczbaLozekDB tinyint, liczbaLozekEB tinyint, stalaLiczbaLozek bit, cenaPodst decimal(18,2), cena1Lozko decimal(18,2),
  cena2Lozka decimal(18,2), cena3Lozka decimal(18,2), sposobRozliczania bit, apartament bit, widoczny bit, czyDostepna bit,
  RabatWeekendowy int, cenamin decimal(18,2), RoomTypeId int, OrderNo int);
CREATE TABLE pakiet_cenowy (pakiet_id INTEGER PRIMARY KEY, nazwa nvarchar(100) COLLATE NOCASE, opis nvarchar(255), osob tinyint, dni tinyint,
  cena decimal(18,2), kolor int, data_str datetime, data_end datetime, potwierdzenie_path nvarchar(255), active bit, vat tinyint,
  blok_dni bit, blok_mindni bit, obowiazkowy bit, posilek1 bit, posilek2 bit, posilek3 bit, posilek4 bit, nazwagrupy nvarchar(100),
  HotelID tinyint DEFAULT 1);
CREATE TABLE IF NOT EXISTS Rezerwacja (ID INTEGER PRIMARY KEY, pakiet_id int, numerek int, rrowno int, samkiedy datetime,
  samgodz nvarchar(8), nazwisko nvarchar(100) COLLATE NOCASE, imie nvarchar(100) COLLATE NOCASE, telefon nvarchar(50) COLLATE NOCASE,
  status tinyint, oplata decimal(18,2), zaplata decimal(18,2), wymeldownia bit, wjazd datetime, wyjazd datetime, zdosies int,
  rodzaj nvarchar(50), numeru nvarchar(20), uwagi nvarchar(1000), typ tinyint, createdon datetime, createdby nvarchar(50),
  vcurrencykey nvarchar(10));
CREATE TABLE IF NOT EXISTS Grafik (ID INTEGER PRIMARY KEY, pakiet_id int);
CREATE TABLE Pokoj (PokojId INTEGER PRIMARY KEY, PokojNazwa nvarchar(50) COLLATE NOCASE, PokojNazwa2 nvarchar(50), TypId int, Kategoria int,
  Zajety bit, OstatniaCena decimal(18,2), Standard int, Status int, CenaBezSniadania decimal(18,2), CenaZeSniadaniem decimal(18,2),
  CenaZObiadem decimal(18,2), CenaZKolacja decimal(18,2), TypPokojuCenaId int, PokojGrupaId int, PokojGrupaKWID int, PokojStatus int,
  NaKolejceDoSprzatania bit, PokojStatusNazwa nvarchar(50), HotelID int DEFAULT 1);
CREATE TABLE PokojTyp (TypId INTEGER PRIMARY KEY, TypNazwa nvarchar(50));
CREATE TABLE PokojKategoria (Kategoria INTEGER PRIMARY KEY, Nazwa nvarchar(50));
CREATE TABLE Status (StatusId INTEGER PRIMARY KEY, Zameldowanie datetime, Wymeldowanie datetime, Sesja bit, Wywolany2 bit);
CREATE TABLE KategoriaPokoju (KategoriaPokojuId INTEGER PRIMARY KEY, Nazwa nvarchar(50));
CREATE TABLE PokojTypCeny (ID INTEGER PRIMARY KEY, TypCenyId int, DataCenyOd datetime, DataCenyDo datetime, DniTyg tinyint,
  CenaZaPokoj decimal(18,2), CenaBezSniadania decimal(18,2), CenaZeSniadaniem decimal(18,2), CenaZObiadem decimal(18,2), CenaZKolacja decimal(18,2));
CREATE TABLE basic_oplata (oplata_id INTEGER PRIMARY KEY, nazwa nvarchar(100) COLLATE NOCASE, stawka decimal(18,2), procent_stawki decimal(5,2),
  id_procent_stawki tinyint, ilosc_naliczen int, oplata_podstawowa bit);
CREATE TABLE przyczepa (przyczepa_id INTEGER PRIMARY KEY, typ_id int, klient_id int, nr_nadwozia nvarchar(50),
  rejestracja nvarchar(20) COLLATE NOCASE, dlugosc int, szerokosc int, rezerwacja_c_id int);
CREATE TABLE PLANER_SEKTOR (PlanerSektorID INTEGER PRIMARY KEY, LocalizationID int, tabOrder int, CID int, konto nvarchar(50),
  nazwa nvarchar(100) COLLATE NOCASE, alias decimal(18,0), nrKonta decimal(18,0), domyslny int);
CREATE TABLE PLANER_DZIALKA (PlanerDzialkaID INTEGER PRIMARY KEY, LocalizationID int, tabOrder int, Konto nvarchar(50), CID int,
  PlanerSektorID int, Power int, Nazwa nvarchar(100) COLLATE NOCASE, Alias decimal(18,0), NrKonta decimal(18,0), [Default] int);
CREATE TABLE PLANER_TYPE_USLUGA (PlanerTypeUslugaID INTEGER PRIMARY KEY, Opis nvarchar(255), tabOrder int, Nazwa nvarchar(100) COLLATE NOCASE,
  Skrot nvarchar(20), Kolor decimal(18,0));
CREATE TRIGGER PLANER_SEKTOR_D BEFORE DELETE ON PLANER_SEKTOR
  WHEN EXISTS (SELECT 1 FROM PLANER_DZIALKA WHERE PlanerSektorID = OLD.PlanerSektorID)
BEGIN SELECT RAISE(ABORT, 'PLANER_DZIALKA'); END;

-- Channel module (mod_api): channel connections (api_OnLine), their rate plans and plan periods, bookings per plan (api_book),
-- room groups mapped to the channels' room codes (pokoje_api), rooms (pokoje), prices sent to channels (Cennik, the margin
-- per channel, the last change per channel), the daily-check queue (kwh_apiwait) and reservations from channels (ApiRez, api_rez_rate).
CREATE TABLE api_OnLine (api_id INTEGER PRIMARY KEY, api_dll nvarchar(64), api_name nvarchar(24) COLLATE NOCASE, api_note nvarchar(127),
  api_version nvarchar(7), api_url nvarchar(127), api_user nvarchar(64), api_pass nvarchar(64), api_hotel nvarchar(64), api_int int,
  api_str nvarchar(64), api_enable bit, api_bool bit, api_getorder bit, api_hotelID int, api_rate nvarchar(64), api_rateID int,
  sync_userid int, sync_status int, sync_id int, ShopID int);
CREATE TABLE api_rate_plan (arp_id INTEGER PRIMARY KEY, arp_api_id int, arp_nr nvarchar(12) COLLATE NOCASE, arp_name nvarchar(64),
  arp_minstay tinyint, arp_week tinyint, arp_default bit, arp_active bit);
CREATE TABLE api_rate_plan_date (arpd_id INTEGER PRIMARY KEY, arpd_arp_id int, arpd_arpd_id int, arpd_since datetime, arpd_till datetime,
  arpd_min tinyint, arpd_max tinyint);
CREATE TABLE api_book (ab_id INTEGER PRIMARY KEY, ab_arp_id int, ab_arpd_arpd_id int);
CREATE TABLE pokoje_api (api_id int, pokojid int, roomcode nvarchar(50) COLLATE NOCASE);
CREATE TABLE pokoje (ID INTEGER PRIMARY KEY, nrpokoju nvarchar(20) COLLATE NOCASE, pietro int, id_grupy int);
CREATE TABLE Cennik (ID INTEGER PRIMARY KEY, PokojID int, api_id int, Data datetime, DataTill datetime, Kwota decimal(18,2),
  Cena_Netto decimal(18,2), IDVAT int);
CREATE TABLE Cennik_margin (api_id int, Sposob tinyint, procent decimal(18,2));
CREATE TABLE Cennik_Zmiana (API_ID int, Data datetime);
CREATE TABLE kwh_apiwait (apw_api_id int, apw_roomcode nvarchar(50), apw_date datetime, apw_status tinyint, apw_book datetime, apw_night int);
CREATE TABLE ApiRez (apr_id INTEGER PRIMARY KEY, apr_api_id int, apr_order datetime, apr_book datetime, apr_night int, apr_paid decimal(18,2),
  apr_cost decimal(18,2), apr_currency nvarchar(10), apr_cust_id int, apr_notefrom nvarchar(255), apr_other nvarchar(1000),
  apr_note nvarchar(1000), apr_orderid nvarchar(64) COLLATE NOCASE, apr_enable bit, apr_update bit);
CREATE TABLE api_rez_rate (aprr_id INTEGER PRIMARY KEY, aprr_apr_id int, aprr_arp_id int, aprr_book datetime, aprr_night int,
  aprr_goods nvarchar(255), aprr_count int, aprr_adults tinyint, aprr_cost decimal(18,2));

-- Reservations (CRezerwacja). A new reservation is written with rezerwacja_id 0 and its id read back through @@IDENTITY:
-- the row's own rowid becomes its id.
CREATE TABLE rsv_rezerwacja (rezerwacja_id int, pokoj_id int, data_od datetime, data_do datetime, cena decimal(18,2), wplata decimal(18,2),
  wplata_zal decimal(18,2), uwagi nvarchar(1000), oplata_klimat decimal(18,2), Dorosli tinyint, cena_dzieci decimal(18,2), dzieci1 tinyint,
  dzieci2 tinyint, dzieci3 tinyint, data_utworzenia datetime, user_id int, klient_id int, status_id tinyint, pakiet_id int,
  sposob_rozlicz bit, cena_tow_grupy decimal(18,2), wplata_dof decimal(18,2), send_mail bit, termin_zal datetime, wykrzyknik bit,
  OplGwarant bit, rez_rsk_id int, OplMiejscowa bit, NrOnLine nvarchar(16), currency nvarchar(16), marked_del bit DEFAULT 0,
  portal_rozlicz bit DEFAULT 0, UserName nvarchar(50), UserType nvarchar(50));
CREATE TRIGGER rsv_rezerwacja_id AFTER INSERT ON rsv_rezerwacja WHEN IFNULL(NEW.rezerwacja_id, 0) = 0
BEGIN UPDATE rsv_rezerwacja SET rezerwacja_id = NEW.rowid WHERE rowid = NEW.rowid; END;
-- Statistics (MDIStatystyki's occupancy): rooms per hotel and their units.
CREATE TABLE PokojeHotele (Pokojid INTEGER PRIMARY KEY, Jednostkiid int, Aktywny bit, HotelID tinyint DEFAULT 1);
CREATE TABLE Jednostki (Jednostkiid INTEGER PRIMARY KEY, LiczbaMiejsc tinyint);

-- ==== Tables and views the plain SQL of each job names, one section per area ====

-- Finance: documents and their lines, invoices, cash, notes, payment forms, assortment, the GSM and Optima exports, statistics.
-- Document lines: DocumentPosition writes KWMGD_pozycja (a new line, sent with poz_id 0, takes its row's own id, as
-- rsv_rezerwacja does); CDokument and the document form read the same lines under their dp_* and as_id names, the reports
-- under dp_*. KWMGD is the document header that DocumentPosition.GetTable joins: the documents themselves.
CREATE TABLE KWMGD_pozycja (poz_id int, dok_id int, poz_do_poz_id int, magazyn int, dok_poz_nr int, nazwa nvarchar(255) COLLATE NOCASE,
  nazwa_2 nvarchar(255), ilosc decimal(18,3), jm nvarchar(20), kurs decimal(18,4), kurs_ile decimal(18,4), podatek decimal(5,2),
  podatek_kwota decimal(18,2), podatek_rodzaj tinyint, czy_kurs_schowany decimal(1,0), netto decimal(18,2), vat_kwota decimal(18,2),
  razem_brutto decimal(18,2), wartosc decimal(18,2), dp_cenanetto decimal(18,4), dp_cenabrutto decimal(18,4), dp_rabat decimal(18,2),
  dp_typ tinyint, dp_id int AS (poz_id), dp_dok_id int AS (dok_id), dp_asort_id int AS (dok_poz_nr), as_id int AS (dok_poz_nr),
  dp_nazwa nvarchar(255) AS (nazwa), dp_uwagi nvarchar(255) AS (nazwa), dp_ilosc decimal(18,3) AS (ilosc), dp_jm nvarchar(20) AS (jm),
  dp_vat decimal(5,2) AS (podatek), dp_wnetto decimal(18,2) AS (netto), dp_wbrutto decimal(18,2) AS (razem_brutto));
CREATE TRIGGER KWMGD_pozycja_id AFTER INSERT ON KWMGD_pozycja WHEN IFNULL(NEW.poz_id, 0) = 0
BEGIN UPDATE KWMGD_pozycja SET poz_id = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE VIEW KWMGD AS SELECT dok_id, dok_typ, dok_nr AS dok_lp, dok_dodok_id AS dok_do_dok_id, dok_datawyst AS wystawiony FROM Dokumenty;
-- Corrections' lines (CDokPozKorea).
CREATE TABLE KAJ_DOKUMENT_KOREKTA_POZ (dpk_id INTEGER PRIMARY KEY, dpk_dok_id int, dpk_poz_id int, dpk_ksw_id int, dpk_prc_id int,
  dpk_nazwa nvarchar(255), dpk_symbol nvarchar(50), dpk_jm nvarchar(20), dpk_wymiar decimal(18,3), dpk_cena_netto decimal(18,4),
  dpk_vat_proc decimal(5,2), dpk_rodzaj_poz tinyint, dpk_sygn_hotel nvarchar(50), dpk_sygn_towar nvarchar(50));
-- Payment forms: CFormyPlatnosci reads the settings' FormaPlatnosci under its own names; the document form's two payment
-- lists (rodzajdokumentu: ID for the first payment, Rodzaj for the second) are the same forms.
CREATE VIEW FormyPlatnosci AS SELECT Symbol AS FormyPlatnosciID, Opis AS Nazwa FROM FormaPlatnosci;
CREATE VIEW rodzajdokumentu AS SELECT Symbol AS ID, Opis AS Typ, Symbol AS Rodzaj, 1 AS MenuVisible FROM FormaPlatnosci;
-- A reservation's invoices (DokumentForm, B_FakturaGrup).
CREATE TABLE RezFaktura (RezID int, FakturaID int);
-- The seller's data printed on receipts (PodgladForm): row 0 the firm, row 1 (if any) the footer.
CREATE TABLE xxx_ustawienia (xx_id INTEGER PRIMARY KEY, xx_RachunekTytul nvarchar(255), xx_RachunekFirma nvarchar(255),
  xx_RachunekAdres nvarchar(255), xx_RachunekMiejsc nvarchar(100), xx_RachunekNip nvarchar(20), xx_RachunekNumerVAT nvarchar(50),
  xx_RachunekTelefon nvarchar(50), xx_RachunekKonto nvarchar(50), xx_RachunekBank nvarchar(100));
-- The document browser's other lists (MDIFaktury.ElementList, NetList, DocumentNumbers) over the documents, their buyers and the VAT rates.
CREATE VIEW DokumentInfo AS SELECT d.dok_nrpelny AS NumerDokumentu, d.dok_typ AS Typ, d.dok_wbrutto1 + d.dok_wbrutto2 AS Suma,
  d.dok_datawyst AS DataDokumentu, CASE WHEN d.dok_typ >= 100 THEN 1 ELSE 0 END AS Umorzony, d.dok_nr AS naczastke,
  d.dok_platnosc1 AS IdPlatnosc, k.nazwisko AS Nazwa, k.nazwisko AS NazwaObiektu FROM Dokumenty d LEFT JOIN kw_klienci k ON k.klient_id = d.dok_klient_id;
CREATE VIEW FBELEMENTY AS SELECT d.dok_id AS id, d.dok_datawyst AS D01, d.dok_datawyst AS D02, d.dok_nr AS D03, k.nazwisko AS D04,
  d.dok_wbrutto1 + d.dok_wbrutto2 AS D05, d.dok_uwagi AS OPIS, k.nip AS D07, d.dok_wbrutto2 AS przeplata, d.dok_nrpelny AS wasnumer,
  d.dok_wydruk AS kopia, '' AS pliki, d.dok_klient_id AS kontr, k.nazwisko, '' AS miasto, k.nazwisko AS nazwa, k.adres, '' AS kod,
  d.dok_fiskalny AS downloaded, CASE WHEN d.dok_typ >= 20 AND d.dok_typ < 40 THEN 1 ELSE 0 END AS Zaliczka
  FROM Dokumenty d LEFT JOIN kw_klienci k ON k.klient_id = d.dok_klient_id WHERE d.dok_typ < 100;
CREATE VIEW Faktura AS SELECT d.dok_id AS id, d.dok_nrpelny AS Nr_faktury, d.dok_nr AS Numer_indeksu, d.dok_datawyst AS Wystawiono_dnia,
  k.nazwisko AS Dla_Pana, k.nazwisko AS Dla_Firmy, d.dok_datasprz AS Data_s FROM Dokumenty d LEFT JOIN kw_klienci k ON k.klient_id = d.dok_klient_id
  WHERE d.dok_typ IN (2, 22, 62, 82);
CREATE TABLE RegistrationDetails (id INTEGER PRIMARY KEY, IDKwitu int, TypDokumentu int, Number nvarchar(50), Data datetime, CreateTimeStamp datetime);
CREATE VIEW Procent_VAT AS SELECT vat_id AS ID, vat_wartosc AS Stawka FROM KOS_VAT;
-- Invoice headers (current and deleted) by client, for the client dictionary (MDIKlienci).
CREATE TABLE SlownikKlient (KlientID INTEGER PRIMARY KEY, OsobaFizyczna bit, Nazwa nvarchar(255) COLLATE NOCASE, ImieNazwisko nvarchar(255),
  ImieNazwiskoPelne nvarchar(255), Adres nvarchar(255), Pesel nvarchar(11), KlientTelefon nvarchar(50), ImieOjca nvarchar(50),
  KodNadania nvarchar(50), gmlCompanyID int, SerKarty nvarchar(50), RozliczacVAT bit, gminaID int, gminaPowiat nvarchar(100),
  gminaWojewodztwo nvarchar(100), IdenyfikatorImport int, ImportujDoMaila bit);
CREATE VIEW SlownikKlient_WieleKlientow AS SELECT * FROM SlownikKlient;
CREATE VIEW FakturaNag AS SELECT dok_id AS FakturaID, dok_klient_id AS KlientID FROM Dokumenty WHERE dok_typ < 100;
CREATE VIEW FakturaNag_Archiwum AS SELECT dok_id AS FakturaID, dok_klient_id AS KlientID FROM Dokumenty WHERE dok_typ >= 100;
-- Reservation deletion (CDokument.UsunRezerwacje): groups, extra reservations and their details (the details' link also
-- under the name the prefixed delete builds, szcz_rez_doRez_id).
CREATE TABLE grup (rezgrup_id int);
CREATE TABLE grupSzczegoly (szcz_rez_grup_id int);
CREATE TABLE Pokojedostepne (pd_grup_id int);
CREATE TABLE Zakwaterowania (z_grup_id int);
CREATE TABLE doRez (rezerwacja_id int);
CREATE TABLE doRezSzczegoly (szcz_rez_do_rez_id int, szcz_rez_doRez_id int GENERATED ALWAYS AS (szcz_rez_do_rez_id));
CREATE TABLE rapWycZRezerwacjiSzczegoly (szcz_rez_rapwyczrezerwacji_id int);
CREATE TABLE RezerwacjeAtrybuty (ra_rez_id int);
-- The Optima exports: the point-of-sale invoices, goods and stock (OptimaManager); stays, departments and VAT codes and
-- the accommodation lines of the documents (OptimaManagerMini).
CREATE TABLE TAB_FAKTURA (ID_FAKTURA INTEGER PRIMARY KEY, SYMBOL nvarchar(50), TYP nvarchar(20), RODZAJ nvarchar(20), REJESTR nvarchar(20),
  DATA_MAGAZYNOWA datetime, DATA_VAT datetime, TERMIN datetime, ZAPLACONO datetime, ID_PLATNIK int, WALUTA nvarchar(10), KASA int,
  DEFINICJA_PRZELICZNIKA nvarchar(50), ZATWIERDZONY bit, RABAT decimal(18,2));
CREATE TABLE TAB_FAKTURA_ELEMENT (ID_ELEMENT_FAK INTEGER PRIMARY KEY, KOD nvarchar(50), NAZWA nvarchar(255));
CREATE TABLE TAB_FAKTURA_ELEMENT_DAJ_RAB (IDENT INTEGER PRIMARY KEY, ID_FAKTURA int, ID_ELEMENT_FAK int, NAZWA nvarchar(255),
  PROCENT_RABATU decimal(5,2), ILOSC decimal(18,3), WARTOSC_NETTO decimal(18,2), WARTOSC_VAT decimal(18,2), PLATNOSC decimal(18,2));
CREATE TABLE TAB_MAGAZYN (ID_MAGAZYN INTEGER PRIMARY KEY, KOD nvarchar(50), NAZWA nvarchar(255), OPIS nvarchar(255), PROC_VAT decimal(5,2),
  CENA decimal(18,2), JEDNOSTKA nvarchar(20), CENA_WALUTA decimal(18,2), BLOKADA_SPRZEDAZY bit, MARZA_MOZ bit, GRUPOWANIE bit,
  ID_GRUPA int, ID_GRUPA1 int);
CREATE TABLE TAB_GRUPY_MAGAZYN (ID_GRUPA INTEGER PRIMARY KEY, SYMBOL nvarchar(50));
CREATE TABLE TAB_GRUPY_MAGAZYN1 (ID_GRUPA INTEGER PRIMARY KEY, SYMBOL nvarchar(50));
CREATE TABLE TAB_MAGAZYN_ELEMENT (ID_ELEMENT_MAG INTEGER PRIMARY KEY, ID_FAKTURA int, ID_ELEMENT_FAK int, ID_MAGAZYN int, ILOSC decimal(18,3),
  WART_NETTO_POZ decimal(18,2), WART_BRUTTO_POZ decimal(18,2), WART_KUPNA_POZ decimal(18,2), DATA_PRZYJECIA datetime, DATA_WAZNOSCI datetime);
CREATE TABLE TAB_MAGAZYN_ELEMENT_DOK_ROZ (ID_ELEMENT_MAG int, ID_ELEMENT_FAK int, ID_ROZCHOD int);
CREATE TABLE TAB_DOK_ROZCHOD (ID_ROZCHOD INTEGER PRIMARY KEY);
CREATE TABLE zakwaterowanie (KzId INTEGER PRIMARY KEY, KzDzialId int, KzDataOd datetime, KzDataDo datetime, KzNoc2 int, KzStatus tinyint);
CREATE VIEW DzialView AS SELECT IdGrupa AS DeDzial, nazwa AS DeNazwa FROM pok_grupy;
CREATE VIEW ste_Vat AS SELECT vat_nazwa AS VaCode, vat_wartosc AS VaRate, 1 AS VaType FROM KOS_VAT;
CREATE VIEW KwaterowanieView AS SELECT d.dok_rez_id AS rezerwacja, d.dok_rez_id AS ovrNrRezerwacji, d.dok_datasprz AS dataMoja,
  2 AS ovrGRupaRodzaj, d.dok_rezgrup_id AS ovrGRupaPozycja, d.dok_rezgrup_id AS ovrGRupaPodGrPozycja, p.razem_brutto AS ovrRodzajCenaBrutto,
  p.razem_brutto AS ovrGrupaCenaBrutto, p.razem_brutto AS ovrDokCenaBrutto, p.netto AS ovrRodzajCenaNetto, p.vat_kwota AS ovrRodzajCenaVat,
  p.podatek AS ovrRodzajVat, p.podatek AS procent, p.jm AS ovrRodzajKod FROM KWMGD_pozycja p INNER JOIN Dokumenty d ON d.dok_id = p.dok_id
  WHERE d.dok_rez_id IS NOT NULL AND d.dok_typ < 100;
-- Statistics (MDIStatystyki): actual reservations and their details, rooms with their settlement, residents' stays and
-- companies, and the daily sales journal.
CREATE TABLE Rezerwacja_Rzeczywista (IDRezerwacji INTEGER PRIMARY KEY, IDObiektu tinyint, Data datetime, DataS datetime, IloscOsob tinyint,
  Dorosle tinyint, Dzieci tinyint, KategoriaGrupySymbol nvarchar(20), CzyZablokowany bit);
CREATE TABLE Rezerwacja_Szczegoly (ID INTEGER PRIMARY KEY, IDRezerwacji int, IDObiektu tinyint, Aktywny bit, DataOd datetime, DataDo datetime,
  IloscDoroslych tinyint, IloscDzieci tinyint);
CREATE TABLE KL_POKOJE (id INTEGER PRIMARY KEY, HotelId tinyint, status int, ROZR_MIEJSC decimal(18,2), UPAWNIENIA bit, D1 datetime, D2 datetime,
  kolor int, KOLORS int, ileoso int);
CREATE TABLE rezerwacje_pokoje (ID_RPOK INTEGER PRIMARY KEY, pokojid int, HotelID tinyint, status int, data1 datetime, data2 datetime,
  CENA decimal(18,2), CENAZ decimal(18,2), CENAX decimal(18,2), PLAC decimal(18,2), ODPISY decimal(18,2));
CREATE TABLE rezerwacje_eksport1 (ID_RPOK int, rozliczenie int);
CREATE TABLE firma (firma_id INTEGER PRIMARY KEY, nazwa nvarchar(255));
CREATE TABLE mieszkanie (mieszkaniec_ID INTEGER PRIMARY KEY, id_klienta int, hotel_ID tinyint, firma_id int, data_od datetime, status int,
  klasa int, liczba_dob int, liczba_gosci_klas int, ilosc_osob int, zrodlo_rezerwacji nvarchar(100), kraj_zameldowania nvarchar(10),
  cn_czynsz decimal(18,2), cn_gosci_klasa decimal(18,2), cn_koszt_uslug decimal(18,2));
CREATE VIEW mieszkaniecvw AS SELECT * FROM mieszkanie;
CREATE TABLE dziennik_sprzedazy (id INTEGER PRIMARY KEY, data datetime, hotel_id tinyint, kolumna int, rozliczony bit, ilosc int, ilosc_rez int,
  cenabrutto decimal(18,2));
CREATE VIEW dzienniksprzedazyvw AS SELECT * FROM dziennik_sprzedazy;

-- (end of finance)

-- Reservations: the planner (Grafik), reservations and groups, clients, rooms' dictionaries, reminders, the admin list.
-- Clients (KlienciForm, CKlient's fields, the demo data's "ID", the history's kli_* names): one row per client, the other
-- spellings computed from it.
CREATE TABLE Klienci (KlientID INTEGER PRIMARY KEY, ID int GENERATED ALWAYS AS (KlientID), kli_id int GENERATED ALWAYS AS (KlientID),
  nazwisko nvarchar(255) COLLATE NOCASE, imie nvarchar(100) COLLATE NOCASE, kli_nazwisko nvarchar(255) GENERATED ALWAYS AS (nazwisko),
  kli_imie nvarchar(100) GENERATED ALWAYS AS (imie), adres nvarchar(255) COLLATE NOCASE, telefon nvarchar(50), email nvarchar(100),
  nrDowodu nvarchar(50), uwagi nvarchar(1000), dziecko bit DEFAULT 0, active bit DEFAULT 1, firma nvarchar(255) COLLATE NOCASE,
  nip nvarchar(20) COLLATE NOCASE, dataUr datetime, miejsceUr nvarchar(100), klientBialy bit DEFAULT 0, klientCzarny bit DEFAULT 0,
  rabat tinyint DEFAULT 0, www nvarchar(100), country nvarchar(50), IsFirma bit DEFAULT 0, KlientNewID int, KlientIDFirma int, UserID int,
  Mailing bit DEFAULT 0);
CREATE TABLE klient (klient_id INTEGER PRIMARY KEY, lp int, nazwisko nvarchar(255) COLLATE NOCASE, imie nvarchar(100) COLLATE NOCASE);
CREATE TABLE kli_klienci (kli_id INTEGER PRIMARY KEY, kli_skad int);
-- Companies for the group form's lookup (Grupowa2Form): the clients marked as companies; flag 1 = black list.
CREATE VIEW qFirmy AS SELECT KlientID AS kli_Firma_ID, firma AS kli_fir_nazwa, firma AS kli_fir_nazwa1, nazwisko AS kli_fir_nazwiskoS1,
  imie AS kli_fir_imie1, telefon AS kli_fir_komorka2, IsFirma AS kli_fir_firma, active AS kli_fir_wypelnienie, active AS kli_fir_wypelnieni,
  klientCzarny AS kli_fir_flagi FROM Klienci;
-- Rooms: the demo data's and the channels' pokoje under the names the history (pok_id, pok_symbol) and the reservation search
-- (PokojID, EtażID) read; floors and buildings; the planner's locations, rooms and room quality; the room types of the reservation form.
ALTER TABLE pokoje ADD COLUMN PokojID int GENERATED ALWAYS AS (ID);
ALTER TABLE pokoje ADD COLUMN pok_id int GENERATED ALWAYS AS (ID);
ALTER TABLE pokoje ADD COLUMN pok_symbol nvarchar(20) GENERATED ALWAYS AS (nrpokoju);
ALTER TABLE pokoje ADD COLUMN EtażID int;
CREATE TABLE Etaże (EtażID INTEGER PRIMARY KEY, BudynekID int);
CREATE TABLE Budynki (BudynekID INTEGER PRIMARY KEY, Nazwa nvarchar(100));
CREATE TABLE kw_lokalizacje (ID INTEGER PRIMARY KEY, Nazwa nvarchar(100) COLLATE NOCASE, HotelID tinyint DEFAULT 1);
CREATE TABLE kw_pokoje (ID INTEGER PRIMARY KEY, LocId int, Dlel char(1) DEFAULT 'N');
CREATE TABLE Rooms (id INTEGER PRIMARY KEY, roomid int GENERATED ALWAYS AS (id), roomNumber nvarchar(20) COLLATE NOCASE, roomTypeID int,
  isHide bit DEFAULT 0, ljakosc tinyint DEFAULT 0);
CREATE TABLE AS_Rooms (name nvarchar(50), typeId int);
CREATE TABLE TypesOfRoom (toid INTEGER PRIMARY KEY, ToDescription nvarchar(100), ToPrior int, ToNumric int, hotelID int DEFAULT 1,
  isVisible bit DEFAULT 1, isDefault bit DEFAULT 0);
CREATE TABLE R_Ilosci (qid INTEGER PRIMARY KEY, reid int, toid int);
CREATE TABLE Slownik (Numer_Slownika int, Wartosc int, NazwaSlownika nvarchar(100));
-- Price packages under the history's names.
CREATE VIEW PakietyCeny AS SELECT pakiet_id AS pakc_id, nazwa AS pakc_nazwa FROM pakiet_cenowy;
-- Single reservations (CRezerwacja, rsv_rezerwacja above): group and client links, portal reservations and their chat, the
-- portal's mail, extra data (CRezInne), documents (DokumentRtfForm), services (RezerwAsortForm), history (CRezHistoria),
-- booking sources' merge (CRezSkad).
CREATE TABLE rsv_relacje (grupa_id int, rezerwacja_id int);
CREATE TABLE grp_relacje (rezerwacja_id int, klient_id int);
CREATE TABLE rsk_rezerwacja (rsk_id INTEGER PRIMARY KEY, marked_del bit DEFAULT 0);
CREATE TABLE rsv_portal_chatroom (rez_rsk_id int, marked_del bit DEFAULT 0);
CREATE TABLE kmk_klient (klient_id INTEGER PRIMARY KEY);
CREATE TABLE kmail_mail (mail_id INTEGER PRIMARY KEY, send_status tinyint, date_send datetime);
CREATE TABLE kmail_mail_klient (mail_id int, klient_id int, del bit DEFAULT 0, del_stale bit DEFAULT 0);
CREATE TABLE kmail_dashboard (id_k int);
CREATE TABLE recepcja_rezerwacje_inne (rin_id INTEGER PRIMARY KEY, rin_rez_id int, rin_gru_id int, rin_kli_id int, rin_pole1 ntext,
  rin_pole2 ntext, rin_pole3 ntext, rin_data datetime);
CREATE TABLE recepcja_rezerwacje_grupowe (gru_id INTEGER PRIMARY KEY, gru_skad int);
CREATE TABLE K_REZ_RTF (ID INTEGER PRIMARY KEY, REZ_ID int, RTF ntext);
CREATE TABLE K_REZ_RTF_GRUPA (ID INTEGER PRIMARY KEY, REZ_ID int, RTF ntext);
CREATE TABLE Rezerwacja_Asortyment (ID INTEGER PRIMARY KEY, RezerwacjaID int, GrupaID int, AsortymentID int, Nazwa nvarchar(255),
  Ilosc decimal(18,3), Cena decimal(18,2), JednostkaMiary nvarchar(20), Vat tinyint, RodzajID tinyint, Dni int, Operator nvarchar(100),
  DataOprt datetime, Odwolane bit DEFAULT 0);
CREATE TABLE Asortyment_Grupy (ID INTEGER PRIMARY KEY, osoba_id int, grupaID int, AsortymentID int, nazwa nvarchar(255), ilosc decimal(18,3),
  cena decimal(18,2), jednostkaMiary nvarchar(20), vat tinyint, rodzajID tinyint, dni int);
CREATE TABLE RezHistoria (rhi_id INTEGER PRIMARY KEY, rhi_rez_id int, rhi_reg_id int, rhi_pok_id int, rhi_kli_id int, rhi_pak_id int,
  rhi_usr_id int, rhi_sta_id smallint, rhi_sposob smallint, rhi_dataF datetime, rhi_dataT datetime, rhi_cena decimal(18,2),
  rhi_wplata decimal(18,2), rhi_osob0 smallint, rhi_osob1 smallint, rhi_osob2 smallint, rhi_osob3 smallint, rhi_uwagi nvarchar(128),
  rhi_del bit DEFAULT 0, rhi_mod datetime, symbol nvarchar(20), userName nvarchar(50), pakiet nvarchar(100), klient nvarchar(255));
-- The planner (Grafik, ExportRezerwacjiForm): the single reservations with their client, package colour (border), group and
-- deposit deadline; data_do is the last night, as RezerwacjeForm stores it.
CREATE VIEW vKW_RezerwacjeStand AS SELECT r.rezerwacja_id AS RezerwacjaID, r.data_od AS DataRozpoczecia, r.data_do AS DataZakonczenia,
  k.nazwisko AS Nazwisko, k.firma AS Firma, IFNULL(r.Dorosli, 0) + IFNULL(r.dzieci1, 0) + IFNULL(r.dzieci2, 0) + IFNULL(r.dzieci3, 0) AS IloscOsob,
  IFNULL(r.NrOnLine, '') <> '' AS Dzial, k.adres AS AdresRez, r.uwagi AS UwagiRez, IFNULL(r.cena, 0) AS RRez,
  IFNULL(r.wplata, 0) + IFNULL(r.wplata_zal, 0) AS REin, IFNULL(r.status_id, 0) AS PayStatus, r.pokoj_id AS DocelowyPokojID,
  r.data_od AS RGTerminRealizacji, r.data_do AS RGPlanPobytDo, r.NrOnLine AS NrRozliczeniowy,
  (SELECT MIN(grupa_id) FROM rsv_relacje WHERE rezerwacja_id = r.rezerwacja_id) AS GrupaHotelowaID, NULL AS NazwaGrupy,
  NULL AS AdresUrlOnline, NULL AS [MsgĄga], IFNULL(p.kolor, 0) AS BordColor, IFNULL(r.wykrzyknik, 0) AS rgtyp, r.status_id AS rStatus,
  r.termin_zal AS RgZrOczi
  FROM rsv_rezerwacja r LEFT JOIN Klienci k ON k.KlientID = r.klient_id LEFT JOIN pakiet_cenowy p ON p.pakiet_id = r.pakiet_id
  WHERE IFNULL(r.marked_del, 0) = 0;
CREATE VIEW rezerw AS SELECT rezerwacja_id AS ID, data_do AS rgplanpobytdo FROM rsv_rezerwacja;
-- Group reservations (CGrupowaNew): the group and its bookings (RezerwacjaView is written row by row and counted, so it is a
-- table; the group link of GrupaRez is copied into it), their essentials, client source and on-line records.
CREATE TABLE RezGrupowa (gre_grupowa INTEGER PRIMARY KEY, gre_klientID int, gre_wplatyZal decimal(18,2), gre_sposRozlicz bit,
  gre_uwagi nvarchar(1000), gre_userID int, gre_dataUtworzenia datetime, gre_pakiet_id int, gre_portal_rozlicz bit, gre_send_mail bit,
  gre_termin_zal datetime, gre_wykrzyknik bit, gre_nrOnLine nvarchar(16), gre_rabat tinyint DEFAULT 0, gre_oplLokalna bit, gre_oplGwarant bit,
  gre_potwierdzony bit DEFAULT 0);
CREATE TABLE GrupaRez (gre_grupowa int, rez_id int);
CREATE TABLE RezerwacjaView (rez_id INTEGER PRIMARY KEY, grupa_id int, rez_pokJest int, rez_pokKlimId int, rez_pokPakID int, dat_zad datetime,
  dat_max datetime, rez_osob decimal(18,2), rez_dziec1 tinyint, rez_dziec2 decimal(18,2), rez_dziec3 decimal(18,2), rez_cena decimal(18,2),
  rez_wplaty decimal(18,2), rez_wplata decimal(18,2) GENERATED ALWAYS AS (rez_wplaty), rez_uwagi nvarchar(1000), rez_czOdwCeny decimal(18,2),
  rez_czOdwCenyAuto tinyint, rez_czOdwZakAuto decimal(18,2), rez_czOdwWplAuto tinyint, rez_zapadl tinyint, rez_zadatek tinyint,
  rez_sposRozlicz bit, rez_klientID int, rez_pakiet_id int, rez_cenaPodst decimal(18,2), rez_cenaNocleg decimal(18,2),
  rez_cenaPoSni decimal(18,2), rez_cenaTowar decimal(18,2), rez_cenaKlima decimal(18,2), rez_cenaZaOsobe decimal(18,2), rez_rabat tinyint,
  rez_rsk_id int, rez_dok_szczeg bit, rez_oplLokalna bit, rez_v2 bit, rez_spos_roz_id int, rez_termin_zal datetime, rez_userID int,
  rez_wykrzyknik bit, rez_dataUtworzenia datetime, rez_skad_id int, rez_nrOnLine nvarchar(16), rez_hotelID int DEFAULT 1);
CREATE TRIGGER GrupaRez_I AFTER INSERT ON GrupaRez BEGIN UPDATE RezerwacjaView SET grupa_id = NEW.gre_grupowa WHERE rez_id = NEW.rez_id; END;
CREATE TRIGGER GrupaRez_D AFTER DELETE ON GrupaRez BEGIN UPDATE RezerwacjaView SET grupa_id = NULL WHERE rez_id = OLD.rez_id; END;
CREATE TABLE RezerwacjaIstotne (rez_id int);
CREATE TABLE RezerwacjaZrodlo (rez_id int, rez_klientID int, res_zrd_klientID int);
CREATE TABLE eRezerwacjaOnLine (eRez_REZID int);
CREATE TABLE eRezerwacjaDokOnLine (rez_id int);
-- Group form (Grupowa2Form): rooms per booking, the booking's reminder, group notes, package calendar, and the stays, seasons
-- and prices of its reservation header (t_*).
CREATE TABLE rezerwPokoj (id INTEGER PRIMARY KEY, rezerwacjaID int, pokojId int, dataOd datetime, dataDo datetime, active bit DEFAULT 1);
CREATE TABLE rezerwacjaPokoj (id INTEGER PRIMARY KEY, rezerwacjaID int, active bit DEFAULT 1);
CREATE TABLE rezerwacjaPrzyp (rezerwacjaID int, active bit, dataDo datetime, zadatek decimal(18,2), wplyw decimal(18,2), infoID int);
CREATE TABLE RezerwacjeGrupowe (GrupaId INTEGER PRIMARY KEY, Uwagi nvarchar(1000), UwagiGrupy nvarchar(1000));
CREATE TABLE pkoferta (pkoID INTEGER PRIMARY KEY, packID int);
CREATE TABLE pkalendarzcenFieldTable (daID INTEGER PRIMARY KEY, pkoID int, packID int, kid int, wzID int, promID int, roomPlanID int,
  dtOd datetime, dtDo datetime, koszt decimal(18,2), rabat decimal(18,2), rabatWartosc decimal(18,2));
CREATE TABLE t_rezerwacje (rez_id INTEGER PRIMARY KEY, rez_data_od datetime, rez_data_do datetime, rez_id_klienta int, rez_id_firmy int,
  rez_dopa nvarchar(50), rez_email nvarchar(100), rez_waluta int, rez_faktura nvarchar(255), rez_uwagi nvarchar(1000), rez_paket int,
  rez_nr_prev nvarchar(100), rez_grupa_platna bit, rez_anulowana bit, rez_grupa_platna_ostrzezenie bit, rez_grupa_ostrzezenie bit,
  rez_mobil1 nvarchar(10), rez_id_pokoju int, rez_typ int, rez_data datetime, rez_data_wyjazdu datetime, rez_cecha nvarchar(50), rez_user int,
  rez_expense decimal(18,2), rez_gotowka bit, rez_oplata decimal(18,2), rez_rabat decimal(18,2), rez_waluta_ceny nvarchar(10),
  rez_kurs decimal(18,4), rez_pickup nvarchar(100), rez_dropoff nvarchar(100), rez_warunki nvarchar(255), rez_vat decimal(18,2),
  rez_vat_60 decimal(18,2), rez_typ_pokoju int, rez_sezon int, rez_cennik int, rez_wyzywienie decimal(18,2), rez_status tinyint,
  rez_grupa nvarchar(255), rez_zaliczka datetime, rez_dzien_arch bit, rez_gr_paket nvarchar(255), rez_dzis bit, rez_vip bit, rez_id_kraj int,
  rez_firma_faktura int);
CREATE TABLE t_pokoje (pok_id INTEGER PRIMARY KEY, pok_nr nvarchar(20));
CREATE TABLE t_sezony (sez_id INTEGER PRIMARY KEY, sez_cennik int, sez_nazwa nvarchar(50));
CREATE TABLE t_ceny (cen_cennik int, cen_sezon int, cen_pok_rodzaj int, cen_poz_czas int, cen_czyZmienna bit, cen_cena decimal(18,2));
CREATE TABLE t_czasokres (cc_ID INTEGER PRIMARY KEY, cc_Lp int, cc_Nazwa nvarchar(50));
CREATE TABLE t_kraje (kw_id INTEGER PRIMARY KEY, kw_shortcut nvarchar(10));
CREATE TABLE t_platnosc (pl_lp INTEGER PRIMARY KEY, pl_rez_id int);
CREATE TABLE t_rez_pozycje (poz_pozid INTEGER PRIMARY KEY, poz_nrrez int, tow_id int, poz_ilosc decimal(18,3), poz_status tinyint);
-- Reservation search (SzukajRezIDForm) and the client's reservations (KlienciForm): payments, invoices and nights.
CREATE TABLE Wplaty (RezerwacjaID int, DataWplaty datetime, Kwota decimal(18,2), Zaplacono decimal(18,2));
CREATE TABLE Faktury (RezerwacjaID int, FakturaGrupaID int, DataFaktury datetime, Kwota decimal(18,2), Zaplacono decimal(18,2));
CREATE TABLE InformacjeDoby (rezerwacjaID int, doba datetime);
CREATE TABLE WplatyRezerwacje (rezerwacjaID int, wplata decimal(18,2));
-- Reminders (PrzypomnieniaForm, PrzypomnienieForm): times of day in minutes; a reminder is open until it is closed.
CREATE TABLE przypomnienia (przypomnienie_id INTEGER PRIMARY KEY, id_prz int GENERATED ALWAYS AS (przypomnienie_id),
  przypomnienie_nazwa nvarchar(100), przypomnienie_info nvarchar(1000), przypomnienie_od bigint, przypomnienie_do bigint,
  przypomnienie_am_od tinyint, przypomnienie_month_od tinyint, przypomnienie_year_od smallint, przypomnienie_dzien tinyint,
  przypomnienie_cyklicznie bit DEFAULT 0, przypomnienie_closed_at datetime, przypomnienie_closed_user_id int,
  corvax_b bit GENERATED ALWAYS AS (przypomnienie_closed_at IS NOT NULL), data_start datetime, data_end datetime, data datetime,
  co nvarchar(1000), status int, statusname nvarchar(50), blokuj bit DEFAULT 0, done bit DEFAULT 0, id_user int);
-- The admin list's hotel database (SpisRezerwacjiForm): its reservations' "in IxvaTo" mark.
CREATE TABLE hotel_reservations (ID INTEGER PRIMARY KEY, jest_ixvato bit);

-- (end of reservations)

-- Camping: plots, sectors, cars, caravans, entries, camping reservations and prices.
-- The dictionaries' other lists (MDICampingStale): localizations, planner colours per service type, parking places (keyed
-- by the LocalizationID their delete passes) and the camping sectors' view.
CREATE TABLE LOCALIZATION (LocalizationID INTEGER PRIMARY KEY, Nazwa nvarchar(100) COLLATE NOCASE, tabOrder int, [Default] int);
CREATE TABLE KOLOR_PLANNER (DKP INTEGER PRIMARY KEY, Opis nvarchar(255), tabOrder int, PlanerTypeUslugaID int);
CREATE TABLE MIEJSCE_POSTOJOWE (LocalizationID INTEGER PRIMARY KEY, nazwa nvarchar(100) COLLATE NOCASE, NRsector int, tabOrder int);
CREATE VIEW PLANER_VIEW_CAMPING_SEKTOR AS SELECT PlanerSektorID, nazwa AS Sektor, alias AS Skrot, domyslny FROM PLANER_SEKTOR;
-- Cars (CSamochod, RezerwForm's cars of a booking: rezerwacja_c_id), read as samochod too; vehicle types (1: the car
-- RezerwForm writes).
CREATE TABLE Samochody (samochod_id INTEGER PRIMARY KEY, typ_id int, klient_id int, marka nvarchar(50),
  rejestracja nvarchar(20) COLLATE NOCASE, rezerwacja_c_id int);
CREATE VIEW samochod AS SELECT samochod_id, typ_id, klient_id, marka, rejestracja FROM Samochody;
CREATE TABLE typ_pojazdu (typ_id INTEGER PRIMARY KEY, typ nvarchar(50) COLLATE NOCASE);
INSERT INTO typ_pojazdu VALUES (1, 'samochód');
-- Pitch bookings (CPoleRez) with their sector, plot and car read through views over the dictionaries and cars; caravans of a
-- booking (CPrzyczepa.WczytajPrzyczepy); the entry history (CPoleHisWjazd) and its list.
CREATE TABLE pole_rez (rez_id INTEGER PRIMARY KEY, sektor_id int, dzialka_id int, klient_id int, user_id int, status tinyint,
  pobyt_id int, umowa_id int, data datetime, data_od datetime, data_do datetime, oblozenie tinyint, ryczalt bit,
  cena_brutto decimal(18,2), cena_rabat smallint, wplata decimal(18,2), zaliczka decimal(18,2), data_wplaty datetime,
  uwagi nvarchar(1000), miejscowa decimal(18,2), pole_rez_id int, pole_sam_id int, tabliczka nvarchar(20) COLLATE NOCASE,
  liczba1 int, liczba2 int, liczba3 int, liczba4 int, liczba5 int);
CREATE VIEW pole_sektor AS SELECT PlanerSektorID AS sektor_id, nazwa FROM PLANER_SEKTOR;
CREATE VIEW pole_dzialka AS SELECT PlanerDzialkaID AS dzialka_id, Nazwa AS nazwa FROM PLANER_DZIALKA;
CREATE VIEW pole_samochody AS SELECT samochod_id AS pole_sam_id, rejestracja AS tabliczka FROM Samochody;
CREATE TABLE printers (printer_id INTEGER PRIMARY KEY);
CREATE TABLE pole_przyczepa (rez_id int, przyczepa_id int);
CREATE TABLE pole_historia_wjazdu (pole_his_id INTEGER PRIMARY KEY, pole_rez_id int, pole_sam_id int, pole_wjaz_nr int,
  pole_his_Data1 datetime, pole_his_Data2 datetime, pole_his_uwagi nvarchar(255));
CREATE VIEW V_pole_historia_wjazdu_cennik AS SELECT h.pole_his_id, h.pole_rez_id, h.pole_wjaz_nr, h.pole_sam_id,
  strftime('%d.%m.%Y', r.data_od) || ' - ' || strftime('%d.%m.%Y', r.data_do) AS pole_sam_okres_ddmmyyyy,
  s.rejestracja AS sam_kod, s.marka AS sam_nazwa, h.pole_his_Data1, h.pole_his_Data2, h.pole_his_uwagi
  FROM pole_historia_wjazdu h LEFT JOIN pole_rez r ON r.rez_id = h.pole_rez_id LEFT JOIN Samochody s ON s.samochod_id = h.pole_sam_id;
-- Camping bookings' prices and services, removed with the booking (RezerwForm.UsunRezerwacje).
CREATE TABLE camping_rezerw (rez_id INTEGER PRIMARY KEY);
CREATE TABLE camping_rezerw_history (rez_id int);
CREATE TABLE camping_cennik_rezerw (rez_id int);
CREATE TABLE camping_cennik_rezerw_history (rez_id int);
CREATE TABLE camping_cennik_uslugi (rez_id int);
-- RezerwForm's lists: stay types, discounts, and plots per season (plots, their rooms, seasons as yyyymmdd, pictures).
CREATE TABLE kw_Typy_Pobytow (Akm_TYP_ID INTEGER PRIMARY KEY, Akm_TYP_NAZWA nvarchar(100) COLLATE NOCASE, Akm_TYP_KOLOR int);
CREATE TABLE kw_Rabaty (Akr_RAB_ID INTEGER PRIMARY KEY, Akr_RAB_NAZWA nvarchar(100) COLLATE NOCASE, Akr_RAB_PROCENT decimal(5,2));
CREATE TABLE kw_SAP_dzialki (ass_id INTEGER PRIMARY KEY, ass_nazwa nvarchar(100) COLLATE NOCASE, ass_cena_tydz decimal(18,2), ass_kol int);
CREATE TABLE kw_SAP_pokoje (asp_r_id INTEGER PRIMARY KEY, asp_id int, asp_se_id int, asp_v0 int, asp_vf int, objekt_id int);
CREATE TABLE kw_sezon (ase_id INTEGER PRIMARY KEY, ase_datao char(8), ase_dataoo char(8));
CREATE TABLE it_images (si_id INTEGER PRIMARY KEY, si_name nvarchar(255));
CREATE TABLE it_images_connections (sic_si_id int, sic_lokalizacja nvarchar(50) COLLATE NOCASE, sic_param int);

-- (end of camping)

-- Channels, registration, settings and the error report.
-- Orders from channels as the orders form lists them (CApiRezRate.GetTable): api_rez is ApiRez with the stay's first and
-- departure day, tar_rate a channel rate plan (k_kod = arp_id) with the span of its periods. The form's rooms per agent type
-- (INT_AG_BOKING) and the group of a cancelled order (P_rezerwacja_grupa); the rooms of imported orders (CGetOrders); the last
-- order read and written by CApiFinish (a row added with its id alone gets the time and day).
CREATE VIEW api_rez AS SELECT apr_id, apr_book AS apr_date_from, datetime(apr_book, '+' || apr_night || ' days') AS apr_date_to,
  CAST(NULL AS nvarchar(255)) AS apr_guest_name FROM ApiRez;
CREATE VIEW tar_rate AS SELECT arp_id AS k_kod, MIN(arpd_since) AS tr_d_od, MAX(arpd_till) AS tr_d_do FROM api_rate_plan
  LEFT JOIN api_rate_plan_date ON arpd_arp_id = arp_id GROUP BY arp_id;
CREATE TABLE INT_AG_BOKING (INT_AG_ID int, P_ID int);
CREATE TABLE P_rezerwacja_grupa (rezg_id INTEGER PRIMARY KEY);
CREATE TABLE reservations_sent_to_api (No int, ArpId int, DataLastEdit datetime, HotelID int, IsPrimary bit, IsPrimary2 bit,
  RoomMapID int, IsUpdateDay bit, IsInsertDay bit, IsUpdateEmptyDay bit, IsUpdateDayPrice bit, CodeModule bit, NotUpdateParm3 bit,
  DateCheck bit, QuantityRecord int, PricePerUnit decimal(18,2));
CREATE TABLE ORD (ORDERID nvarchar(64), ORDERDATE datetime, DAY_DATE datetime);
CREATE TABLE ORDERS_SAX (ORDERID nvarchar(64), ORDERDATE datetime DEFAULT (datetime('now', 'localtime')),
  DAY_DATE datetime DEFAULT (date('now', 'localtime')));
-- The company data of an activation (Rejestracja3Form), one row per version; the address an error report goes to
-- (RaportowanieBledow); the constants of the billing migration (Settings.OldStaleBazy).
CREATE TABLE kwuktype (id INTEGER PRIMARY KEY, UKSymbol nvarchar(100), UKName nvarchar(255), UKKodPocztowy nvarchar(20),
  UKMiasto nvarchar(100), UKAdres nvarchar(255), UKKraj nvarchar(100), UKNIP nvarchar(20), UKTel nvarchar(50), UKLogo nvarchar(255),
  UKEmail nvarchar(100), UKFax bit, UKSetNumber tinyint);
CREATE TABLE general (administrator nvarchar(100));
CREATE TABLE Const_Opis (nazwa nvarchar(100) COLLATE NOCASE PRIMARY KEY, opis nvarchar(4000));
CREATE TABLE Const_Bool (nazwa nvarchar(100) COLLATE NOCASE PRIMARY KEY, bit bit);
CREATE TABLE Const_Grafik (nazwa nvarchar(100) COLLATE NOCASE PRIMARY KEY, wartosc nvarchar(255));
CREATE TABLE Const_decimal (nazwa nvarchar(100) COLLATE NOCASE PRIMARY KEY, cena decimal(18,4));

-- (end of channels)

-- ==== Stored procedures ====
-- SQL Server keeps procedures in the database; here each is a row: its name as called (no dbo., no brackets), its
-- parameters in declared order (@name, "@name = default", "@name OUTPUT"), and its body: statements separated by ";"
-- in the T-SQL the engine translates. The result is the last SELECT's rows.
CREATE TABLE sys_procedury (nazwa nvarchar(128) COLLATE NOCASE PRIMARY KEY, parametry nvarchar(1000), tresc ntext);

-- Cash documents (CDokKasowe) and invoices (DokumentForm).
-- The highest number of a type in the month or year (window [@_wyszuk_od, @_wyszuk_do)) of one hotel.
INSERT INTO sys_procedury VALUES ('@OnDokKasaNowyNrLicz', '@_typ,@_wyszuk_od,@_wyszuk_do,@_hotel_id', 'SELECT TOP 1 dks_nr FROM DOKKAS WHERE dks_typ = @_typ AND dks_dataplat >= @_wyszuk_od AND dks_dataplat < @_wyszuk_do AND dks_hotel_id = @_hotel_id ORDER BY dks_nr DESC');
-- The register of a type pair (cash KP/KW, bank BP/BW): the newest document's balance (a new document builds on it)
-- and its id (only the newest document may change, since later balances build on it).
INSERT INTO sys_procedury VALUES ('@OnDokKasaZapisz', '@_saldo_od_typ_1,@_saldo_od_typ_2,@_hotel_id', 'SELECT TOP 1 dks_saldo FROM DOKKAS WHERE dks_typ IN (@_saldo_od_typ_1, @_saldo_od_typ_2) AND dks_hotel_id = @_hotel_id ORDER BY dks_id DESC');
INSERT INTO sys_procedury VALUES ('@OnDokKasaZapisz2', '@_saldo_od_typ_1,@_saldo_od_typ_2,@_hotel_id', 'SELECT TOP 1 dks_id FROM DOKKAS WHERE dks_typ IN (@_saldo_od_typ_1, @_saldo_od_typ_2) AND dks_hotel_id = @_hotel_id ORDER BY dks_id DESC');
INSERT INTO sys_procedury VALUES ('@OnDokKasaZapisz5', '@_saldo_od_typ_1,@_saldo_od_typ_2,@_hotel_id', 'SELECT TOP 1 dks_id FROM DOKKAS WHERE dks_typ IN (@_saldo_od_typ_1, @_saldo_od_typ_2) AND dks_hotel_id = @_hotel_id ORDER BY dks_id DESC');
-- A new document: one paid today is stamped with the time of saving, any other with its own date.
INSERT INTO sys_procedury VALUES ('@OnDokKasaZapisz3', '@_dks_id,@_dks_typ,@_dks_nr,@_dks_nrpelny,@_dks_dodok_id,@_dks_dataplat,@_dks_user_id,@_dks_klient_id,@_dks_platnosc1_id,@_dks_waluta,@_dks_walutakurs,@_dks_kwota,@_dks_saldo,@_dks_rez_id,@_dks_rezgrup_id,@_dks_pole_rez_id,@_dks_tytul,@_hotel_id', 'INSERT INTO DOKKAS (dks_typ, dks_nr, dks_nrpelny, dks_dodok_id, dks_dataplat, dks_user_id, dks_klient_id, dks_platnosc1_id, dks_waluta, dks_walutakurs, dks_kwota, dks_saldo, dks_rez_id, dks_rezgrup_id, dks_pole_rez_id, dks_tytul, dks_hotel_id) VALUES (@_dks_typ, @_dks_nr, @_dks_nrpelny, @_dks_dodok_id, GETDATE(), @_dks_user_id, @_dks_klient_id, @_dks_platnosc1_id, @_dks_waluta, @_dks_walutakurs, @_dks_kwota, @_dks_saldo, @_dks_rez_id, @_dks_rezgrup_id, @_dks_pole_rez_id, @_dks_tytul, @_hotel_id)');
INSERT INTO sys_procedury VALUES ('@OnDokKasaZapisz4', '@_dks_id,@_dks_typ,@_dks_nr,@_dks_nrpelny,@_dks_dodok_id,@_dks_dataplat,@_dks_user_id,@_dks_klient_id,@_dks_platnosc1_id,@_dks_waluta,@_dks_walutakurs,@_dks_kwota,@_dks_saldo,@_dks_rez_id,@_dks_rezgrup_id,@_dks_pole_rez_id,@_dks_tytul,@_hotel_id', 'INSERT INTO DOKKAS (dks_typ, dks_nr, dks_nrpelny, dks_dodok_id, dks_dataplat, dks_user_id, dks_klient_id, dks_platnosc1_id, dks_waluta, dks_walutakurs, dks_kwota, dks_saldo, dks_rez_id, dks_rezgrup_id, dks_pole_rez_id, dks_tytul, dks_hotel_id) VALUES (@_dks_typ, @_dks_nr, @_dks_nrpelny, @_dks_dodok_id, @_dks_dataplat, @_dks_user_id, @_dks_klient_id, @_dks_platnosc1_id, @_dks_waluta, @_dks_walutakurs, @_dks_kwota, @_dks_saldo, @_dks_rez_id, @_dks_rezgrup_id, @_dks_pole_rez_id, @_dks_tytul, @_hotel_id)');
INSERT INTO sys_procedury VALUES ('@OnDokKasaZapisz6', '@_dks_id,@_dks_typ,@_dks_nr,@_dks_nrpelny,@_dks_dodok_id,@_dks_dataplat,@_dks_user_id,@_dks_klient_id,@_dks_platnosc1_id,@_dks_waluta,@_dks_walutakurs,@_dks_kwota,@_dks_saldo,@_dks_rez_id,@_dks_rezgrup_id,@_dks_pole_rez_id,@_dks_tytul,@_hotel_id', 'UPDATE DOKKAS SET dks_typ = @_dks_typ, dks_nr = @_dks_nr, dks_nrpelny = @_dks_nrpelny, dks_dodok_id = @_dks_dodok_id, dks_dataplat = @_dks_dataplat, dks_user_id = @_dks_user_id, dks_klient_id = @_dks_klient_id, dks_platnosc1_id = @_dks_platnosc1_id, dks_waluta = @_dks_waluta, dks_walutakurs = @_dks_walutakurs, dks_kwota = @_dks_kwota, dks_saldo = @_dks_saldo, dks_rez_id = @_dks_rez_id, dks_rezgrup_id = @_dks_rezgrup_id, dks_pole_rez_id = @_dks_pole_rez_id, dks_tytul = @_dks_tytul WHERE dks_id = @_dks_id');
-- A year of a type pair (@_typ2 = @_typ + 1), with the id, number and date under the names the document browser reads.
INSERT INTO sys_procedury VALUES ('@OnKwdokGetTableKas1', '@_typ,@_typ2,@_data_od,@_data_do,@_hotel_id', 'SELECT *, dks_id AS dok_id, dks_nrpelny AS dok_numer, dks_dataplat AS dok_data FROM DOKKAS WHERE dks_typ IN (@_typ, @_typ2) AND dks_dataplat >= @_data_od AND dks_dataplat < @_data_do AND dks_hotel_id = @_hotel_id ORDER BY dks_dataplat, dks_id');
INSERT INTO sys_procedury VALUES ('@OnKwdokGetTableKas2', '@_typ,@_typ2,@_data_od,@_data_do,@_hotel_id', 'SELECT *, dks_id AS dok_id, dks_nrpelny AS dok_numer, dks_dataplat AS dok_data FROM DOKKAS WHERE dks_typ IN (@_typ, @_typ2) AND dks_dataplat >= @_data_od AND dks_dataplat < @_data_do AND dks_hotel_id = @_hotel_id ORDER BY dks_dataplat, dks_id');
-- The cash report: a period of a type pair, of one user or (0) of all.
INSERT INTO sys_procedury VALUES ('@OnKwdokKasaRap2', '@_data_od,@_data_do,@_user_id = 0,@_dks_typ,@_hotel_id', 'SELECT * FROM DOKKAS WHERE dks_dataplat >= @_data_od AND dks_dataplat < @_data_do AND (ISNULL(@_user_id, 0) = 0 OR dks_user_id = @_user_id) AND dks_typ IN (@_dks_typ, @_dks_typ + 1) AND dks_hotel_id = @_hotel_id ORDER BY dks_dataplat, dks_id');
INSERT INTO sys_procedury VALUES ('@OnKwdokGetAktualneSaldoKas1', '@_saldo_od_typ_1,@_saldo_od_typ_2,@_hotel_id', 'SELECT TOP 1 dks_saldo FROM DOKKAS WHERE dks_typ IN (@_saldo_od_typ_1, @_saldo_od_typ_2) AND dks_hotel_id = @_hotel_id ORDER BY dks_id DESC');
INSERT INTO sys_procedury VALUES ('@OnKwdokGetAktualneSaldoKas2', '@_saldo_od_typ_1,@_saldo_od_typ_2,@_hotel_id', 'SELECT TOP 1 dks_saldo FROM DOKKAS WHERE dks_typ IN (@_saldo_od_typ_1, @_saldo_od_typ_2) AND dks_hotel_id = @_hotel_id ORDER BY dks_id DESC');
INSERT INTO sys_procedury VALUES ('@OnKwdokKasaGetStanKasy1', '@_saldo_od_typ_1,@_saldo_od_typ_2,@_hotel_id', 'SELECT TOP 1 dks_id, dks_saldo FROM DOKKAS WHERE dks_typ IN (@_saldo_od_typ_1, @_saldo_od_typ_2) AND dks_hotel_id = @_hotel_id ORDER BY dks_id DESC');
INSERT INTO sys_procedury VALUES ('@OnKwdokKasaGetStanKasy2', '@_saldo_od_typ_1,@_saldo_od_typ_2,@_hotel_id', 'SELECT TOP 1 dks_id, dks_saldo FROM DOKKAS WHERE dks_typ IN (@_saldo_od_typ_1, @_saldo_od_typ_2) AND dks_hotel_id = @_hotel_id ORDER BY dks_id DESC');
-- A group's invoice is linked to each reservation of the group, as a single reservation's is (RezFaktura).
INSERT INTO sys_procedury VALUES ('B_FakturaGrup', '@GrupaID,@FakturaID', 'INSERT INTO RezFaktura (RezID, FakturaID) SELECT RezerwacjaID, @FakturaID FROM Rezerwacje WHERE RezerwacjaGrupaID = @GrupaID');
-- The buyer hints: clients whose name, address or tax number holds the key (@szukaj comes as %key%).
INSERT INTO sys_procedury VALUES ('K_szukajInfo', '@szukaj', 'SELECT klient_id, nazwisko AS [+klient_nazwisko] FROM kw_klienci WHERE nazwisko LIKE @szukaj OR adres LIKE @szukaj OR nip LIKE @szukaj ORDER BY nazwisko');
-- The daily occupancy chart's base (MDIStatystyki.drawDailyChart): the hotel's reservations with their adults and children.
INSERT INTO sys_procedury VALUES ('IxvaTo_Statystyki_ZwrocRezerwacje2', '@IDObiektu', 'SELECT IDRezerwacji, ISNULL(Dorosle, 0) AS Dorosle, ISNULL(Dzieci, 0) AS Dzieci FROM Rezerwacja_Rzeczywista WHERE IDObiektu = @IDObiektu');

-- (end of finance procedures)

-- Reservation list (MDISpisRezerw), users (UserEditForm) and the journal (Booking3).
-- The admin list: stays overlapping [From, To) with their lodgers' state (0 before arrival, 1 staying, 2 checked out) for
-- its filter; a named hotel lists the reservations of this database's object, "All" every one.
INSERT INTO sys_procedury VALUES ('SelectReservation', '@From,@To,@Hotel', 'SELECT wjazd, wyjazd, zdosies, rodzaj, numeru, numerek, samkiedy, samgodz, nazwisko, imie, telefon, status, ISNULL(oplata, 0) AS oplata, zaplata, wymeldownia, uwagi, typ, createdon, createdby, vcurrencykey, CASE WHEN wymeldownia = 1 THEN 2 WHEN wjazd <= GETDATE() THEN 1 ELSE 0 END AS lokatorzy FROM Rezerwacja WHERE wjazd < @To AND wyjazd >= @From AND @Hotel IN (SELECT Nazwa FROM OBIEKT) ORDER BY samkiedy DESC, samgodz DESC');
INSERT INTO sys_procedury VALUES ('SelectAllReservation', '@From,@To,@Hotel', 'SELECT wjazd, wyjazd, zdosies, rodzaj, numeru, numerek, samkiedy, samgodz, nazwisko, imie, telefon, status, ISNULL(oplata, 0) AS oplata, zaplata, wymeldownia, uwagi, typ, createdon, createdby, vcurrencykey, CASE WHEN wymeldownia = 1 THEN 2 WHEN wjazd <= GETDATE() THEN 1 ELSE 0 END AS lokatorzy FROM Rezerwacja WHERE wjazd < @To AND wyjazd >= @From ORDER BY samkiedy DESC, samgodz DESC');
-- Users: a new user gets the date of adding and the same id in USERS (the reports' and the history's users); the literal
-- Null_Haslo stands for no password. UserEdit keeps the password (the form sends the stored hash hashed again), UserEditG sets it.
INSERT INTO sys_procedury VALUES ('UserAdd', '@id,@nazwa,@imieNazwisko,@opis,@kasa,@haslo,@modul,@active', 'INSERT INTO uzytkownik (nazwa, imieNazwisko, modul, haslo, data, kasa, opis, active) VALUES (@nazwa, @imieNazwisko, @modul, NULLIF(@haslo, ''Null_Haslo''), GETDATE(), @kasa, @opis, @active); INSERT INTO USERS (ID, user_id, usr_id, usr_name, imie, nazwisko) SELECT id, id, id, nazwa, imieNazwisko, '''' FROM uzytkownik WHERE id = (SELECT MAX(id) FROM uzytkownik)');
INSERT INTO sys_procedury VALUES ('UserEdit', '@id,@nazwa,@imieNazwisko,@opis,@kasa,@haslo,@modul,@active', 'UPDATE uzytkownik SET nazwa = @nazwa, imieNazwisko = @imieNazwisko, opis = @opis, kasa = @kasa, modul = @modul, active = @active WHERE id = @id');
INSERT INTO sys_procedury VALUES ('UserEditG', '@id,@nazwa,@imieNazwisko,@opis,@kasa,@haslo,@modul,@active', 'UPDATE uzytkownik SET nazwa = @nazwa, imieNazwisko = @imieNazwisko, opis = @opis, kasa = @kasa, haslo = NULLIF(@haslo, ''Null_Haslo''), modul = @modul, active = @active WHERE id = @id');
-- The journal: a new entry (its id is found again by surname) and the change of an entry.
INSERT INTO sys_procedury VALUES ('dodaj_do_dziennika', '@dzi_id,@dzi_status,@user_id,@dzi_data,@dzi_kto,@dzi_od,@dzi_do,@dzi_osob,@dzi_nota,@dzi_nazwisko,@dzi_tel,@dzi_email,@dzi_uwagi', 'INSERT INTO dziennik (dzi_status, user_id, dzi_data, dzi_kto, dzi_od, dzi_do, dzi_osob, dzi_nota, dzi_nazwisko, dzi_tel, dzi_email, dzi_uwagi) VALUES (@dzi_status, @user_id, @dzi_data, @dzi_kto, @dzi_od, @dzi_do, @dzi_osob, @dzi_nota, @dzi_nazwisko, @dzi_tel, @dzi_email, @dzi_uwagi)');
INSERT INTO sys_procedury VALUES ('zapisz_dziennik', '@dzi_id,@dzi_status,@user_id,@dzi_data,@dzi_kto,@dzi_od,@dzi_do,@dzi_osob,@dzi_nota,@dzi_nazwisko,@dzi_tel,@dzi_email,@dzi_uwagi', 'UPDATE dziennik SET dzi_status = @dzi_status, user_id = @user_id, dzi_data = @dzi_data, dzi_kto = @dzi_kto, dzi_od = @dzi_od, dzi_do = @dzi_do, dzi_osob = @dzi_osob, dzi_nota = @dzi_nota, dzi_nazwisko = @dzi_nazwisko, dzi_tel = @dzi_tel, dzi_email = @dzi_email, dzi_uwagi = @dzi_uwagi WHERE dzi_id = @dzi_id');

-- (end of reservations procedures)

-- Camping dictionaries (MDICampingStale), vehicles (CSamochod, VehicleTypeComboBox).
INSERT INTO sys_procedury VALUES ('tp_PLANER_SektorD', '@PlanerSektorID', 'DELETE FROM PLANER_SEKTOR WHERE PlanerSektorID = @PlanerSektorID');
INSERT INTO sys_procedury VALUES ('tp_PLANER_DzialkaD', '@PlanerDzialkaID', 'DELETE FROM PLANER_DZIALKA WHERE PlanerDzialkaID = @PlanerDzialkaID');
INSERT INTO sys_procedury VALUES ('tp_PLANER_TypeUslugaD', '@PlanerTypeUslugaID',
  'DELETE FROM KOLOR_PLANNER WHERE PlanerTypeUslugaID = @PlanerTypeUslugaID; DELETE FROM PLANER_TYPE_USLUGA WHERE PlanerTypeUslugaID = @PlanerTypeUslugaID');
INSERT INTO sys_procedury VALUES ('tp_PLANER_MiejscePostD', '@MiejsceID', 'DELETE FROM MIEJSCE_POSTOJOWE WHERE LocalizationID = @MiejsceID');
INSERT INTO sys_procedury VALUES ('pSelectTypPojazdu', '', 'SELECT typ_id, typ FROM typ_pojazdu ORDER BY typ_id');
INSERT INTO sys_procedury VALUES ('pSelectSamochod', '@samochod_id',
  'SELECT samochod_id, typ_id, klient_id, marka, rejestracja FROM Samochody WHERE samochod_id = @samochod_id');
INSERT INTO sys_procedury VALUES ('pSelectSamochodByRejestracja', '@rejestracja',
  'SELECT samochod_id, typ_id, klient_id, marka, rejestracja FROM Samochody WHERE rejestracja = @rejestracja');
INSERT INTO sys_procedury VALUES ('pSelectSamochodForRezById', '@rez_id', 'SELECT s.samochod_id, s.typ_id, s.klient_id, s.marka, s.rejestracja, t.typ
  FROM Samochody s LEFT JOIN typ_pojazdu t ON t.typ_id = s.typ_id WHERE s.rezerwacja_c_id = @rez_id');
INSERT INTO sys_procedury VALUES ('pSelectAllSamochodForRez', '@rez_id', 'SELECT samochod_id, marka, rejestracja FROM Samochody WHERE rezerwacja_c_id = @rez_id');
INSERT INTO sys_procedury VALUES ('pInsertSamochod', '@samochod_id,@typ_id,@klient_id,@marka,@rejestracja',
  'INSERT INTO Samochody (typ_id, klient_id, marka, rejestracja) VALUES (@typ_id, @klient_id, @marka, @rejestracja)');
INSERT INTO sys_procedury VALUES ('pUpdateSamochod', '@samochod_id,@typ_id,@klient_id,@marka,@rejestracja',
  'UPDATE Samochody SET typ_id = @typ_id, klient_id = @klient_id, marka = @marka, rejestracja = @rejestracja WHERE samochod_id = @samochod_id');
INSERT INTO sys_procedury VALUES ('pSelectNewSamochodId', '@rejestracja', 'SELECT MAX(samochod_id) AS samochod_id FROM Samochody WHERE rejestracja = @rejestracja');

-- (end of camping procedures)

-- Channel reservations (CApiRezRate).
-- A channel order's rate line saved and updated (Zapis); the channels' rooms with their room codes (the free-room lists'
-- rows, CApiStatic.tabPokojeRoomcode); the rooms taken from the first to the last night, of one room code (leaving out the
-- reservation being placed) or of a whole channel.
INSERT INTO sys_procedury VALUES ('API_AddRezRate', '@aprr_id,@aprr_apr_id,@aprr_arp_id,@aprr_book,@aprr_goods,@aprr_count,@aprr_adults,@aprr_cost',
  'INSERT INTO api_rez_rate (aprr_apr_id, aprr_arp_id, aprr_book, aprr_goods, aprr_count, aprr_adults, aprr_cost) VALUES (@aprr_apr_id, @aprr_arp_id, @aprr_book, @aprr_goods, @aprr_count, @aprr_adults, @aprr_cost)');
INSERT INTO sys_procedury VALUES ('API_UpdateRezRate', '@aprr_id,@aprr_apr_id,@aprr_arp_id,@aprr_book,@aprr_goods,@aprr_count,@aprr_adults,@aprr_cost',
  'UPDATE api_rez_rate SET aprr_apr_id = @aprr_apr_id, aprr_arp_id = @aprr_arp_id, aprr_book = @aprr_book, aprr_goods = @aprr_goods, aprr_count = @aprr_count, aprr_adults = @aprr_adults, aprr_cost = @aprr_cost WHERE aprr_id = @aprr_id');
INSERT INTO sys_procedury VALUES ('API_GetRoomRoomcode', '',
  'SELECT p.ID AS k_id, pa.api_id AS ch_id, p.id_grupy AS kj_id, p.nrpokoju AS nazwa, pa.roomcode, g.nazwa AS name, ISNULL(g.liczbaLozekSD, 0) + 2 * ISNULL(g.liczbaLozekDB, 0) + ISNULL(g.liczbaLozekEB, 0) AS maxoccupancy, 0 AS selected, p.ID AS mg_id, pa.api_id, pa.roomcode AS poi_roomcode, p.ID AS Pokoj_ID FROM pokoje_api pa INNER JOIN pokoje p ON p.id_grupy = pa.pokojid LEFT JOIN pok_grupy g ON g.IdGrupa = pa.pokojid ORDER BY pa.api_id, pa.roomcode, p.nrpokoju');
INSERT INTO sys_procedury VALUES ('API_GetFreeRoomRoomcode', '@api_id,@roomcode,@dt_od,@dt_do,@rez_id = 0,@gd_id = 0',
  'SELECT DISTINCT r.pokoj_id AS k_id FROM rsv_rezerwacja r INNER JOIN pokoje p ON p.ID = r.pokoj_id INNER JOIN pokoje_api pa ON pa.pokojid = p.id_grupy WHERE pa.api_id = @api_id AND pa.roomcode = @roomcode AND r.data_od <= @dt_do AND r.data_do >= @dt_od AND ISNULL(r.marked_del, 0) = 0 AND r.rezerwacja_id <> ISNULL(@rez_id, 0)');
INSERT INTO sys_procedury VALUES ('API_GetFreeRoomRoomcodeFin', '@api_id,@dt_od,@dt_do',
  'SELECT DISTINCT r.pokoj_id AS kj_k_id FROM rsv_rezerwacja r INNER JOIN pokoje p ON p.ID = r.pokoj_id INNER JOIN pokoje_api pa ON pa.pokojid = p.id_grupy WHERE pa.api_id = @api_id AND r.data_od <= @dt_do AND r.data_do >= @dt_od AND ISNULL(r.marked_del, 0) = 0');

-- (end of channels procedures)
