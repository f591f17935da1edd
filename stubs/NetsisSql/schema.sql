-- Netsis tables and columns that PELLELIX's queries name, with their SQL Server types.
-- SIRKETLER30 lives in the NETSIS database, every other table in each company database.
CREATE TABLE SIRKETLER30 (SIRKET varchar(15));
CREATE TABLE TBLSUBELER (SUBE_KODU smallint, ISLETME_KODU smallint, UNVAN varchar(50), AKTIF char(1));
CREATE TABLE TBLISLETMELER (ISLETME_KODU smallint, ADI varchar(50), AKTIF char(1));
CREATE TABLE TBLFATUIRS (SUBE_KODU smallint, FTIRSIP char(1), FATIRS_NO varchar(15), GIB_FATIRS_NO varchar(16),
  TIPI tinyint, CARI_KODU varchar(35), TARIH datetime, BRUTTUTAR decimal(28,8), SAT_ISKT decimal(28,8),
  KDV decimal(28,8), GENELTOPLAM decimal(28,8), FAT_ALTM1 decimal(28,8), FAT_ALTM2 decimal(28,8),
  DOVIZTIP tinyint, FATKALEM_ADEDI smallint, KAPATILMIS char(1));
CREATE TABLE TBLSTHAR (SUBE_KODU smallint, STOK_KODU varchar(35), FISNO varchar(15), STHAR_TARIH datetime,
  STHAR_GCMIK decimal(28,8), STHAR_GCKOD char(1), STHAR_NF decimal(28,8), STHAR_BF decimal(28,8),
  STHAR_KDV decimal(28,8), STHAR_HTUR char(1), STHAR_BGTIP char(1), STHAR_FTIRSIP char(1),
  STHAR_DOVTIP tinyint, STHAR_DOVFIAT decimal(28,8), STHAR_MALFISK decimal(28,8), STHAR_SATISK decimal(28,8),
  STHAR_ACIKLAMA varchar(35), STHAR_CARIKOD varchar(35));
CREATE TABLE TBLSTSABIT (STOK_KODU varchar(35), STOK_ADI varchar(50));
CREATE TABLE TBLCASABIT (CARI_KOD varchar(35), CARI_ISIM varchar(100), VERGI_NUMARASI varchar(15));
CREATE TABLE TBLCASABITEK (CARI_KOD varchar(35), TCKIMLIKNO varchar(15));
CREATE TABLE EFATCARIEKR (EFATVERGI varchar(15), EFATTARIH datetime);
