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
  OB_STREFA_CZASU_ID nvarchar(50), Stale bit, objectID int, Id_Hotelu int, moduly nvarchar(255), phash_kod nvarchar(100));
CREATE TABLE STANKONFIGURACJI (SN_ID INTEGER PRIMARY KEY, SN_OPIS nvarchar(50) COLLATE NOCASE, SN_WARTOSC nvarchar(255));
CREATE TABLE korekta_rej_server (RS_ID INTEGER PRIMARY KEY, RS_CD nvarchar(100), RS_OBIEKT nvarchar(255), RS_CODE nvarchar(100),
  rs_key_lic nvarchar(100));
CREATE TABLE kontrol_dostepu (Id_Hotelu INTEGER PRIMARY KEY, sn nvarchar(100), dostep nvarchar(100), moduly nvarchar(255),
  phash_kod nvarchar(100), wersja_programu nvarchar(50), nazwa_placowki nvarchar(255), adres_placowki nvarchar(255),
  poczta_placowki nvarchar(100), telefon_placowki nvarchar(50), email nvarchar(100), email2 nvarchar(100), iks_email nvarchar(100),
  iks_glowna bit, iks_nazwa_firmy nvarchar(255));
CREATE TABLE SYS_QUERY (ID INTEGER PRIMARY KEY, EMAIL_TO_ERROR nvarchar(255));
CREATE TABLE API_WAIT (apw_id INTEGER PRIMARY KEY, apw_api_id int, apw_status tinyint, apw_date datetime, apw_book int,
  apw_night int, apw_roomcode nvarchar(50), apw_int int, apw_dec decimal(18,2), apw_str nvarchar(4000));

-- Users: USERS (the start's probe and the reports), kw_Users/kw_UserType (the settings' user list and the role names) and
-- uzytkownik (the user editor: haslo is LicenceKey.Hash of the password). One user, admin / admin, in all of them (id 1).
CREATE TABLE USERS (ID INTEGER PRIMARY KEY, user_id int, usr_id int, usr_name nvarchar(50) COLLATE NOCASE,
  imie nvarchar(50) COLLATE NOCASE, nazwisko nvarchar(50) COLLATE NOCASE, printer_id int);
INSERT INTO USERS VALUES (1, 1, 1, 'admin', 'Administrator', '', NULL);
CREATE TABLE kw_UserType (U_Id INTEGER PRIMARY KEY, U_Name nvarchar(50) COLLATE NOCASE);
INSERT INTO kw_UserType VALUES (1, 'admin');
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
CREATE TABLE rezerwacje (rezerwID INTEGER PRIMARY KEY, rezerwacjaID int, accessID int);
CREATE TABLE CIxvaToAccess (accessID INTEGER PRIMARY KEY, accessNazwaObiektu nvarchar(255), accessAdresSerwera nvarchar(255),
  accessNazwaBazy nvarchar(100), accessUzytkownik nvarchar(100), accessHaslo nvarchar(100));
CREATE TABLE Profiles (KP_ID INTEGER PRIMARY KEY, KP_Name nvarchar(100) COLLATE NOCASE);
CREATE TABLE PC_Types (PCT_ID INTEGER PRIMARY KEY, PCT_Name nvarchar(100) COLLATE NOCASE);
