/*
 * Checks two report windows against invoice headers (TBLFATUIRS) and stock lines (TBLSTHAR) seeded
 * for May 2024. The KDV report must give base and VAT per branch, rate and kind. frmMuavin must
 * give debit, credit and a running balance per account. Each test opens its window on the Ui
 * thread, lists 1–31 May and reads the grid's bound list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ECheckData.Data;
using Xunit;

namespace Pellelix.Tests
{
    [Collection("Formlar")]
    public class RaporTests
    {
        readonly NetsisSqlFixture netsis;
        public RaporTests(NetsisSqlFixture netsis) { this.netsis = netsis; }

        /// <summary>
        /// Gross 100, discount 0 and VAT 10 are fixed; only the grand total varies, and the date is
        /// 2024‑05‑gun.
        /// </summary>
        void Fatura(string db, int sube, char ftirsip, string no, int tipi, string cari, int gun, int genel) => netsis.Exec(db,
            "INSERT INTO TBLFATUIRS (SUBE_KODU, FTIRSIP, FATIRS_NO, GIB_FATIRS_NO, TIPI, CARI_KODU, TARIH, BRUTTUTAR, SAT_ISKT, KDV, GENELTOPLAM, DOVIZTIP, FATKALEM_ADEDI, KAPATILMIS) " +
            "VALUES (@p0, @p1, @p2, '', @p3, @p4, @p5, 100, 0, 10, @p6, 0, 1, 'H');", sube, ftirsip, no, tipi, cari, new DateTime(2024, 5, gun), genel);

        /// <summary>
        /// STHAR_BF is fixed at 999 while STHAR_NF carries the price; an expected base of 100 × 2 =
        /// 200 shows the report must multiply NF by quantity.
        /// </summary>
        void Kalem(string db, int sube, string fisno, char ftirsip, char gc, int kdv, int fiyat, int miktar) => netsis.Exec(db,
            "INSERT INTO TBLSTHAR (SUBE_KODU, FISNO, STHAR_FTIRSIP, STHAR_GCKOD, STHAR_KDV, STHAR_NF, STHAR_BF, STHAR_GCMIK, STHAR_HTUR, STHAR_BGTIP, STHAR_ACIKLAMA, " +
            "STHAR_DOVTIP, STHAR_DOVFIAT, STHAR_MALFISK, STHAR_SATISK) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 999, @p6, 'A', 'F', 'C1', 0, 0, 0, 0);", sube, fisno, ftirsip, gc, kdv, fiyat, miktar);

        /// <summary>
        /// The grid's DataSource must be exactly a List&lt;T&gt;, or the cast throws.
        /// </summary>
        static List<T> Listele<T>(DevExpress.XtraEditors.XtraForm frm)
        {
            Ui.Alan<DateEdit>(frm, "dtFiltreBasTarih").DateTime = new DateTime(2024, 5, 1);
            Ui.Alan<DateEdit>(frm, "dtFiltreBitTarih").DateTime = new DateTime(2024, 5, 31);
            Ui.Alan<SimpleButton>(frm, "btnListele").PerformClick();
            return (List<T>)Ui.Alan<GridControl>(frm, "grRapor").DataSource;
        }

        [Fact]
        public void KdvRaporuGivesBaseAndVatPerBranchRateAndKind()
        {
            netsis.CreateCompany("KDR2024");
            Fatura("KDR2024", 1, '2', "AF1", 1, "C1", 3, 240); Kalem("KDR2024", 1, "AF1", '2', 'G', 20, 100, 2);
            Fatura("KDR2024", 1, '1', "SF1", 1, "C1", 4, 165); Kalem("KDR2024", 1, "SF1", '1', 'C', 10, 50, 3);
            // FTIRSIP '2' with TIPI 4 is expected to be listed as Satış İade and '1' with TIPI 4
            // as Alış İade, the reverse of TIPI 1.
            Fatura("KDR2024", 2, '2', "SI2", 4, "C1", 5, 84); Kalem("KDR2024", 2, "SI2", '2', 'G', 20, 70, 1);
            Fatura("KDR2024", 2, '1', "AI2", 4, "C1", 6, 303); Kalem("KDR2024", 2, "AI2", '1', 'C', 1, 300, 1);
            List<MatrahKdvBilgi> satirlar = null;
            Ui.Run(() =>
            {
                var frm = new frmRapor();
                frm.Show();
                satirlar = Listele<MatrahKdvBilgi>(frm);
                frm.Hide();
            });
            // Sorted before comparing, so the report's row order doesn't matter; for example SF1
            // gives 50 × 3 = 150 at 10% = 15, and AI2 gives 300 at 1% = 3.
            Assert.Equal(new[] { "1 Alış 20 200 40", "1 Satış 10 150 15", "2 Alış İade 1 300 3", "2 Satış İade 20 70 14" },
                satirlar.Select(s => $"{s.SubeKodu} {s.TipAciklama} {s.KdvOran:0.##} {s.Matrah:0.##} {s.KdvTutar:0.##}").OrderBy(s => s));
        }

        [Fact]
        public void MuavinGivesDebitCreditAndBalancePerAccount()
        {
            netsis.CreateCompany("MUV2024");
            netsis.Exec("MUV2024", "INSERT INTO TBLSUBELER VALUES (0, 1, 'Merkez', 'E'), (1, 1, 'Kadıköy', 'E');" +
                "INSERT INTO TBLCASABIT VALUES ('C1', 'Alıcı A.Ş.', '1111111111'), ('C2', 'Öz Ltd', '2222222222'); INSERT INTO TBLCASABITEK VALUES ('C1', NULL), ('C2', NULL);");
            // ALF is FTIRSIP '2' and becomes a credit; the EFT and AFT sales become debits.
            Fatura("MUV2024", 1, '2', "ALF202400000001", 1, "C1", 3, 120); Fatura("MUV2024", 1, '1', "EFT202400000001", 1, "C1", 5, 236);
            Fatura("MUV2024", 1, '1', "AFT202400000001", 1, "C1", 7, 50); Fatura("MUV2024", 1, '1', "EFT202400000002", 1, "C2", 4, 100);
            StaticClass.NetsisSube = "1";
            StaticClass.MerkezMi = false;
            StaticClass.FaturaSeri = "EFT";
            StaticClass.ArsivSeri = "AFT";
            List<frmMuavin.MuavinSatiri> satirlar = null;
            Ui.Run(() =>
            {
                var frm = new frmMuavin();
                frm.Show();
                satirlar = Listele<frmMuavin.MuavinSatiri>(frm);
                frm.Hide();
            });
            // Not sorted, so order is checked: C1 runs −120, then +236 = 116, then +50 = 166 by
            // date, and C2 starts again from 0 even though its day‑4 invoice falls between C1's
            // dates.
            Assert.Equal(new[] {
                "C1 Alıcı A.Ş. ALF202400000001 0 120 -120", "C1 Alıcı A.Ş. EFT202400000001 236 0 116", "C1 Alıcı A.Ş. AFT202400000001 50 0 166",
                "C2 Öz Ltd EFT202400000002 100 0 100" }, satirlar.Select(s => $"{s.CariKod} {s.CariAdi} {s.BelgeNo} {s.Borc:0.##} {s.Alacak:0.##} {s.Bakiye:0.##}"));
        }
    }
}
