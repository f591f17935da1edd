/*
 * Checks the AllMetods queries against databases made through the shared fixture. Each test calls
 * CreateCompany, which repoints the cfg file, so the queries after it are expected to read that
 * company's tables. Rows go in as raw SQL, either through the Fat and Har helpers or as literal
 * INSERT batches. Invoice numbers are sorted by No before comparing, so query order does not
 * matter there. StaticClass.NetsisSube, FaturaSeri, ArsivSeri and MerkezMi are set before the
 * calls to steer which branch and which invoice series come back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ECheckData.Data;
using Xunit;

namespace Pellelix.Tests
{
    /// <summary>AllMetods' Netsis queries through EF6 and SqlClient against stubs/NetsisSql.</summary>
    [Collection("Netsis")]
    public class NetsisSqlTests
    {
        readonly NetsisSqlFixture f;
        public NetsisSqlTests(NetsisSqlFixture f) { this.f = f; }

        /// <summary>
        /// Inclusive bounds of one month: invoices on both end days are expected in the lists, and
        /// invoices a day outside are not.
        /// </summary>
        static readonly DateTime Bas = new DateTime(2024, 1, 1), Bit = new DateTime(2024, 1, 31);
        /// <summary>
        /// Branch 2 is flagged 'H' and branch 3 belongs to business unit 2, so SubeListesi(1) is
        /// expected to return only branches 0 and 1 from these rows.
        /// </summary>
        const string Subeler = "INSERT INTO TBLSUBELER VALUES (0, 1, 'Merkez Şube', 'E'), (1, 1, 'Kadıköy Şube', 'E'), (2, 1, 'Eski Şube', 'H'), (3, 2, 'Ege Şube', 'E');";

        void Fat(string db, int sube, char ftirsip, string no, int tipi, string tarih, decimal kdv = 18, decimal genel = 118) => f.Exec(db,
            "INSERT INTO TBLFATUIRS (SUBE_KODU, FTIRSIP, FATIRS_NO, GIB_FATIRS_NO, TIPI, CARI_KODU, TARIH, BRUTTUTAR, SAT_ISKT, KDV, GENELTOPLAM, " +
            "FAT_ALTM1, FAT_ALTM2, DOVIZTIP, FATKALEM_ADEDI, KAPATILMIS) VALUES (@p0, @p1, @p2, @p2, @p3, 'C1', @p4, 100, 1.25, @p5, @p6, 0, 0, 0, 2, 'H');",
            sube, ftirsip, no, tipi, DateTime.Parse(tarih, CultureInfo.InvariantCulture), kdv, genel);

        /// <summary>
        /// Every movement line sits in branch 1 with STHAR_BF fixed at 999, so totals that match
        /// show that the bases are built from STHAR_NF times STHAR_GCMIK.
        /// </summary>
        void Har(string db, string fisno, char ftirsip, char gc, int kdv, decimal nf, decimal miktar, char htur = 'A') => f.Exec(db,
            "INSERT INTO TBLSTHAR (SUBE_KODU, FISNO, STHAR_FTIRSIP, STHAR_GCKOD, STHAR_KDV, STHAR_NF, STHAR_BF, STHAR_GCMIK, STHAR_HTUR, STHAR_BGTIP, " +
            "STHAR_ACIKLAMA, STHAR_DOVTIP, STHAR_DOVFIAT, STHAR_MALFISK, STHAR_SATISK) VALUES (1, @p0, @p1, @p2, @p3, @p4, 999, @p5, @p6, 'F', 'C1', 0, 0, 0, 0);",
            fisno, ftirsip, gc, kdv, nf, miktar, htur);

        /// <summary>
        /// Sorts the document numbers so that the comparisons ignore query order.
        /// </summary>
        static string[] No(List<NetsisFaturalari> l) => l.Select(x => x.NetsisBelgeNo).OrderBy(x => x).ToArray();

        [Fact]
        public void FaturaListeleriSubeSeriVeTarihleSuzulur()
        {
            var db = f.CreateCompany("FAT2024");
            f.Exec(db, Subeler);
            Fat(db, 1, '2', "ALS202400000001", 1, "2024-01-01"); Fat(db, 1, '2', "ALS202400000002", 2, "2024-01-31 00:00:00", 20, 120.50m);
            // These rows are in branch 2, in the previous year and in the next month, and the
            // branch filter or the date range is expected to drop them.
            Fat(db, 2, '2', "ALS202400000003", 1, "2024-01-15"); Fat(db, 1, '2', "ALS202300000009", 1, "2023-12-31"); Fat(db, 1, '2', "ALS202400000010", 1, "2024-02-01");
            Fat(db, 1, '1', "ABC202400000001", 1, "2024-01-10"); Fat(db, 2, '1', "ABC202400000002", 1, "2024-01-10"); Fat(db, 1, '1', "DEF202400000001", 1, "2024-01-10");
            Fat(db, 1, '1', "XYZ202400000001", 1, "2024-01-10"); Fat(db, 2, '1', "XYZ202400000002", 1, "2024-01-10");
            // The FTIRSIP '4' and '3' rows appear in none of the results below.
            Fat(db, 1, '4', "AIR202400000001", 1, "2024-01-10"); Fat(db, 1, '3', "SIR202400000001", 1, "2024-01-10");
            StaticClass.NetsisSube = "1";
            // Two sales series separated by ';'. Only ABC has rows, and DEF matches neither this
            // setting nor ArsivSeri.
            StaticClass.FaturaSeri = "ABC;ABD";
            StaticClass.ArsivSeri = "XYZ";

            // With MerkezMi false, the lists keep only the invoices of branch 1, the branch set in
            // StaticClass.NetsisSube.
            StaticClass.MerkezMi = false;
            var alis = AllMetods.NetsisAlisFaturalari(Bas, Bit);
            Assert.Equal(new[] { "ALS202400000001", "ALS202400000002" }, No(alis));
            var a = alis.Single(x => x.NetsisBelgeNo == "ALS202400000002");
            Assert.Equal(("Kadıköy Şube", new DateTime(2024, 1, 31), (byte)2, (byte)0, 2, "C1"), (a.Sube, a.BelgeTarih, a.BelgeTipi, a.DovizTipi, a.KalemAdedi, a.CariKod));
            // AraToplam 100.5 equals GenelToplam 120.5 minus KdvToplam 20, while BrutToplam and
            // SatirIskToplam match BRUTTUTAR and SAT_ISKT.
            Assert.Equal((100.5m, 120.5m, 100m, 20m, 1.25m), (a.AraToplam, a.GenelToplam, a.BrutToplam, a.KdvToplam, a.SatirIskToplam));
            // XYZ goes to the archive list, so the sales list returns only branch 1's ABC invoice.
            Assert.Equal(new[] { "ABC202400000001" }, No(AllMetods.NetsisSatisFaturalari(Bas, Bit)));
            var arsiv = AllMetods.NetsisSatisArsivFaturalari(Bas, Bit);
            Assert.Equal(new[] { "XYZ202400000001" }, No(arsiv));
            Assert.Equal("Kadıköy Şube", arsiv[0].Sube);

            // MerkezMi true drops the branch filter, and branch 2's invoices appear even though
            // that branch is flagged 'H'.
            StaticClass.MerkezMi = true;
            Assert.Equal(new[] { "ALS202400000001", "ALS202400000002", "ALS202400000003" }, No(AllMetods.NetsisAlisFaturalari(Bas, Bit)));
            Assert.Equal(new[] { "ABC202400000001", "ABC202400000002" }, No(AllMetods.NetsisSatisFaturalari(Bas, Bit)));
            Assert.Equal(new[] { "XYZ202400000001", "XYZ202400000002" }, No(AllMetods.NetsisSatisArsivFaturalari(Bas, Bit)));
        }

        [Fact]
        public void FaturaKalemleriCariBilgileriVeMukellefiyet()
        {
            var db = f.CreateCompany("CARI2024");
            // S9 has no TBLSTSABIT row, and C2's third TBLCASABIT column is NULL, so its number is
            // only in TBLCASABITEK.
            f.Exec(db, @"INSERT INTO TBLSTSABIT VALUES ('S1', 'Çay Bardağı'), ('S2', 'Şeker');
INSERT INTO TBLSTHAR (FISNO, STHAR_TARIH, STOK_KODU, STHAR_GCMIK, STHAR_NF, STHAR_BF, STHAR_KDV, STHAR_HTUR, STHAR_CARIKOD) VALUES
 ('ABC202400000001', '2024-01-10', 'S1', 12, 7.5, 8, 20, 'A', 'C1'), ('ABC202400000001', '2024-01-10', 'S2', 1.5, 40, 42, 10, 'B', 'C1'),
 ('ABC202400000001', '2024-01-10', 'S9', 1, 1, 1, 20, 'A', 'C1'), ('ABC202400000002', '2024-01-11', 'S1', 1, 1, 1, 20, 'A', 'C1');
INSERT INTO TBLCASABIT VALUES ('C1', 'Öz Ticaret', '1234567890'), ('C2', 'Ayşe Işık', NULL);
INSERT INTO TBLCASABITEK VALUES ('C1', NULL), ('C2', '11111111111');
INSERT INTO EFATCARIEKR VALUES ('1234567890', '2024-01-10');");

            var k = AllMetods.NetsisFaturaKalemleri("ABC202400000001").OrderBy(x => x.StokKodu).ToList();
            // The S9 line is absent, so lines without a stock card are left out.
            Assert.Equal(new[] { "S1", "S2" }, k.Select(x => x.StokKodu));
            // For the second line, StokTip takes the 'B' stored in STHAR_HTUR.
            Assert.Equal(("ABC202400000001", new DateTime(2024, 1, 10), "Şeker", "B", "C1"), (k[1].FaturaNo, k[1].Tarih, k[1].StokAdi, k[1].StokTip, k[1].CariKod));
            Assert.Equal((1.5m, 40m, 42m, 10m), (k[1].Adet, k[1].NFiyat, k[1].BFiyat, k[1].KdvOrani));
            Assert.Empty(AllMetods.NetsisFaturaKalemleri("YOK"));

            var c1 = AllMetods.CariBilgiler("C1");
            // Looked up by the number in TBLCASABITEK; the asserted Vkn is that value, since
            // TBLCASABIT holds NULL for C2.
            var c2 = AllMetods.CariBilgiler2("11111111111");
            Assert.Equal(("C1", "Öz Ticaret", "1234567890"), (c1.CariKod, c1.CariIsim, c1.Vkn));
            Assert.Equal(("C2", "Ayşe Işık", "11111111111"), (c2.CariKod, c2.CariIsim, c2.Vkn));
            // Unknown keys give an object whose three fields are all null, not a null reference.
            foreach (var yok in new[] { AllMetods.CariBilgiler("C9"), AllMetods.CariBilgiler2("999") })
                Assert.True(yok.CariKod == null && yok.CariIsim == null && yok.Vkn == null);

            // True on the EFATCARIEKR row's own day, false on the day before, and false for a
            // number that is missing from that table.
            Assert.True(AllMetods.MukellefMi("1234567890", new DateTime(2024, 1, 10)));
            Assert.False(AllMetods.MukellefMi("1234567890", new DateTime(2024, 1, 9)));
            Assert.False(AllMetods.MukellefMi("11111111111", new DateTime(2024, 1, 10)));
        }

        [Fact]
        public void SirketIsletmeVeSubeListeleri()
        {
            f.Exec("NETSIS", "INSERT INTO SIRKETLER30 VALUES ('SRK2023'), ('SRK2024')");
            var sirketler = AllMetods.SirketListesi(f.Server, f.User, f.Password);
            Assert.Contains("SRK2023", sirketler);
            Assert.Contains("SRK2024", sirketler);
            // A wrong password gives an empty list instead of an exception.
            Assert.Empty(AllMetods.SirketListesi(f.Server, f.User, "yanlis"));

            var db = f.CreateCompany("SUBE2024");
            f.Exec(db, Subeler + "INSERT INTO TBLISLETMELER VALUES (0, 'Genel', 'E'), (1, 'Ana İşletme', 'E'), (2, 'Kapalı', 'H'), (3, 'Ege', 'E');");
            // Unit 2 is flagged 'H', and unit 0 is left out as well even though it is flagged 'E';
            // branch 0, by contrast, is still listed by SubeListesi.
            Assert.Equal(new[] { "1 Ana İşletme", "3 Ege" }, AllMetods.IsletmeListesi().Select(x => x.ISLETME_KODU + " " + x.ADI).OrderBy(x => x));
            Assert.Equal(new[] { "0 Merkez Şube", "1 Kadıköy Şube" }, AllMetods.SubeListesi(1).Select(x => x.SUBE_KODU + " " + x.UNVAN).OrderBy(x => x));
        }

        [Fact]
        public void SubelerVeKdvMatrahlari()
        {
            var db = f.CreateCompany("KDV2024");
            Fat(db, 1, '2', "AF1", 1, "2024-03-05"); Fat(db, 1, '1', "AI1", 4, "2024-03-06"); Fat(db, 1, '1', "SF1", 1, "2024-03-07"); Fat(db, 1, '2', "SI1", 4, "2024-03-31");
            // SF3, with zero KDV, is branch 3's only invoice, and SF4 falls after the range, so
            // neither branch 3 nor branch 4 appears in Subeler's result.
            Fat(db, 2, '2', "AF2", 2, "2024-03-09"); Fat(db, 3, '1', "SF3", 1, "2024-03-09", 0, 100); Fat(db, 4, '1', "SF4", 1, "2024-04-01");
            // AF1 gives 100 × 2 = 200 at rate 20 and 50.5 × 3 = 151.5 at rate 10; its 'N' line of
            // 10 is not added, as the 200 below shows.
            Har(db, "AF1", '2', 'G', 20, 100, 2); Har(db, "AF1", '2', 'G', 10, 50.5m, 3); Har(db, "AF1", '2', 'G', 20, 10, 1, 'N');
            Har(db, "AI1", '1', 'C', 20, 30, 1); Har(db, "SF1", '1', 'C', 20, 300, 1); Har(db, "SF1", '1', 'C', 1, 40, 2.5m);
            // SF1's 'G' line of 5 at rate 1 is not counted, which leaves 40 × 2.5 = 100 for that
            // rate.
            Har(db, "SF1", '1', 'G', 1, 5, 1); Har(db, "SI1", '2', 'G', 10, 70, 1);
            DateTime bas = new DateTime(2024, 3, 1), bit = new DateTime(2024, 3, 31);
            Assert.Equal(new short[] { 1, 2 }, AllMetods.Subeler(bas, bit));

            // Projects each row to its rate and its four totals; TOPLAM2 to TOPLAM4 are zero for
            // every row here.
            IEnumerable<(decimal, decimal, int, int, int)> M(List<KdvBilgi> l) => l.Select(x => (x.STHAR_KDV, x.TOPLAM1, x.TOPLAM2, x.TOPLAM3, x.TOPLAM4));
            Assert.Equal(new[] { (10m, 151.5m, 0, 0, 0), (20m, 200m, 0, 0, 0) }, M(AllMetods.AlisMatrahi(bas, bit, 1)));
            Assert.Equal(new[] { (20m, 30m, 0, 0, 0) }, M(AllMetods.AlisIadeMatrahi(bas, bit, 1)));
            Assert.Equal(new[] { (1m, 100m, 0, 0, 0), (20m, 300m, 0, 0, 0) }, M(AllMetods.SatisMatrahi(bas, bit, 1)));
            Assert.Equal(new[] { (10m, 70m, 0, 0, 0) }, M(AllMetods.SatisIadeMatrahi(bas, bit, 1)));
        }
    }
}
