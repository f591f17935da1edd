/*
 * UI tests of the reconciliation screens. Each test builds a Netsis company through
 * NetsisSqlFixture and provider documents through ELogoFixture, and sets the StaticClass values
 * the forms read. It then runs a form inside Ui.Run and works it through its named fields with
 * Ui.Alan. Listing a month gives FaturaGenelBilgileri rows whose StatusCode tells whether a
 * document is in Netsis, at the provider or in both. The tests check these rows, the counts and
 * colours shown, the row menu, and downloading and mailing selected rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ECheckData;
using ECheckData.Data;
using Xunit;

namespace Pellelix.Tests
{
    /// <summary>The reconciliation screens on Netsis rows and e-Logo documents the tests write.</summary>
    [Collection("Formlar")]
    public class EkranTests
    {
        readonly NetsisSqlFixture netsis;
        readonly ELogoFixture logo;
        readonly MailServerFixture mail;
        public EkranTests(NetsisSqlFixture netsis, ELogoFixture logo, MailServerFixture mail) { this.netsis = netsis; this.logo = logo; this.mail = mail; }

        /// <summary>
        /// Inserts one Netsis document header for branch 1, dated on the given day and month of
        /// 2024, always 100 gross, 20 VAT and 120 total. The expectations below show which screen
        /// each ftirsip code reaches: '1' the sales invoice and e-archive screens, '2' purchase
        /// invoices, '3' sales shipments, '4' purchase shipments.
        /// </summary>
        void Fatura(string sirket, char ftirsip, string no, string cari, int gun, int ay) => netsis.Exec(sirket,
            "INSERT INTO TBLFATUIRS (SUBE_KODU, FTIRSIP, FATIRS_NO, GIB_FATIRS_NO, TIPI, CARI_KODU, TARIH, BRUTTUTAR, SAT_ISKT, KDV, GENELTOPLAM, DOVIZTIP, FATKALEM_ADEDI) " +
            "VALUES (1, @p0, @p1, '', 1, @p2, @p3, 100, 0, 20, 120, 0, 2);", ftirsip, no, cari, new DateTime(2024, ay, gun));

        /// <summary>
        /// One company with an e-invoice taxpayer (C1) and a paper-invoice account (C2), their
        /// Netsis documents of every kind, and the provider's documents of every kind and direction,
        /// all in the month given (the provider's documents of other tests stay out of its range).
        /// </summary>
        void Veriler(string sirket, int ay)
        {
            netsis.CreateCompany(sirket);
            // Only C1's tax number is in EFATCARIEKR, so C1's documents list as EFatura and C2's
            // as EFatDegil or Matbu. The two TBLSTHAR lines are the items of EFT202400000001.
            netsis.Exec(sirket, "INSERT INTO TBLSUBELER VALUES (0, 1, 'Merkez', 'E'), (1, 1, 'Kadıköy', 'E');" +
                "INSERT INTO TBLCASABIT VALUES ('C1', 'Alıcı A.Ş.', '1111111111'), ('C2', 'Kağıt Ltd', '2222222222');" +
                "INSERT INTO TBLCASABITEK VALUES ('C1', NULL), ('C2', NULL); INSERT INTO EFATCARIEKR VALUES ('1111111111', '2020-01-01');" +
                "INSERT INTO TBLSTSABIT VALUES ('S1', 'Çay'), ('S2', 'Şeker');" +
                "INSERT INTO TBLSTHAR (FISNO, STHAR_TARIH, STOK_KODU, STHAR_GCMIK, STHAR_NF, STHAR_BF, STHAR_KDV, STHAR_HTUR, STHAR_CARIKOD) VALUES " +
                "('EFT202400000001', '2024-03-05', 'S1', 2, 25, 25, 20, 'A', 'C1'), ('EFT202400000001', '2024-03-05', 'S2', 1, 50, 50, 20, 'A', 'C1');");
            // Netsis numbers have 15 characters and the provider's have 16, with one more digit in
            // the sequence. EFT202400000001 here pairs with EFT2024000000001 below, and
            // EFT2024000000009 has no Netsis twin.
            Fatura(sirket, '1', "EFT202400000001", "C1", 5, ay); Fatura(sirket, '1', "EFT202400000002", "C1", 6, ay); Fatura(sirket, '1', "EFT202400000003", "C2", 7, ay);
            Fatura(sirket, '1', "AFT202400000001", "C1", 8, ay); Fatura(sirket, '2', "ALF202400000001", "C1", 9, ay); Fatura(sirket, '2', "ALF202400000002", "C2", 10, ay);
            Fatura(sirket, '3', "SIR202400000001", "C1", 11, ay); Fatura(sirket, '3', "SIR202400000002", "C1", 13, ay); Fatura(sirket, '4', "AIR202400000001", "C1", 12, ay);
            object Tutar(string vkn) => new { SupplierVknTckn = vkn, SupplierPartyName = "Karşı Taraf", TaxInclusiveAmount = 120.0, TaxExclusiveAmount = 100.0 };
            // Every provider document is issued on the 20th and shipped on the 21st of the month,
            // with C1's tax number and amounts of 120 and 100. Its PDF is just %PDF- followed by
            // its number.
            foreach (var d in new[] {
                ("invoice", "sale", "EFT2024000000001"), ("invoice", "sale", "EFT2024000000009"), ("earchive", "sale", "AFT2024000000001"),
                ("invoice", "purchase", "ALF2024000000001"), ("shipment", "sale", "SIR2024000000001"), ("shipment", "purchase", "AIR2024000000001") })
                logo.AddDocument(d.Item1, d.Item2, d.Item3, new DateTime(2024, ay, 20), new DateTime(2024, ay, 21), Encoding.ASCII.GetBytes("%PDF-" + d.Item3), Tutar("1111111111"));
            // Same branch as the inserted rows.
            StaticClass.NetsisSube = "1";
            StaticClass.LogoUser = logo.User;
            StaticClass.LogoPass = logo.Password;
            StaticClass.MerkezMi = false;
            StaticClass.BelgeNoGibKullan = false;
            // The series decide which invoices each screen takes: AFT202400000001, a kind 1
            // invoice, is left off the sales invoice screen and listed on the e-archive screen.
            StaticClass.FaturaSeri = "EFT,ALF";
            StaticClass.ArsivSeri = "AFT";
        }

        static T Alan<T>(Form frm, string ad) => Ui.Alan<T>(frm, ad);

        /// <summary>Sets the month as the range, clicks Listele and gives the rows shown.</summary>
        static List<FaturaGenelBilgileri> Listele(frmSatisIrsaliye frm, int ay)
        {
            // The month's first and last day: for March, 1 April minus one day gives 31 March.
            Alan<DateEdit>(frm, "dtFiltreBasTarih").DateTime = new DateTime(2024, ay, 1);
            Alan<DateEdit>(frm, "dtFiltreBitTarih").DateTime = new DateTime(2024, ay, 1).AddMonths(1).AddDays(-1);
            Alan<SimpleButton>(frm, "btnFiltrele").PerformClick();
            return ((List<FaturaGenelBilgileri>)Alan<GridControl>(frm, "grFaturalar").DataSource).ToList();
        }

        /// <summary>
        /// Each row is keyed by its Netsis number when it has one, else by the provider's. Sorting
        /// makes the string independent of grid order.
        /// </summary>
        static string Durumlar(List<FaturaGenelBilgileri> satirlar) => string.Join(" ", satirlar
            .Select(s => (s.NetsisBelgeNo == "" ? s.EFatBelgeNo : s.NetsisBelgeNo) + ":" + s.StatusCode + ":" + s.BelgeTip).OrderBy(s => s));

        [Fact]
        public void SalesInvoiceScreenPairsViewsDownloadsAndMails()
        {
            Veriler("EFA2024", 3);
            var klasor = Support.TempDir();
            StaticClass.SatisFatDosyaYolu = klasor;
            StaticClass.MailAdres = "muhasebe@example.com"; StaticClass.MailSifre = "posta"; StaticClass.MailUnvan = "Örnek";
            StaticClass.SmptAdres = "127.0.0.1"; StaticClass.SmptPort = mail.Port.ToString(); StaticClass.Ssl = false;
            Ui.Run(() =>
            {
                var frm = new frmSatisFat();
                frm.Show();
                var gv = Alan<GridView>(frm, "gvFaturalar");
                var satirlar = Listele(frm, 3);
                // EFT…01 is in both. EFT…02 is only in Netsis. EFT…03 is only in Netsis and not an
                // e-invoice, since C2 is not registered. EFT…09 is only at the provider.
                Assert.Equal("EFT2024000000009:NetsisYokLogoVar:EFatura EFT202400000001:NetsisVarLogoVar:EFatura " +
                             "EFT202400000002:NetsisVarLogoYok:EFatura EFT202400000003:NetsisVarLogoYok:EFatDegil", Durumlar(satirlar));
                // Two provider invoices (…0001 and …0009) against three Netsis ones.
                Assert.Equal(("2", "3"), (Alan<Label>(frm, "lblLogoSayisi").Text, Alan<Label>(frm, "lblNetsisSayisi").Text));
                Assert.Equal(("Sorun Yok(1)", "Netsiste Olmayanlar(1)", "Logoda Olmayanlar(2)"),
                    (Alan<SimpleButton>(frm, "btnSorunYok").Text, Alan<SimpleButton>(frm, "btnNetsisdeYok").Text, Alan<SimpleButton>(frm, "btnLogodaYok").Text));
                var tablo = (DataGridView)Alan<GridControl>(frm, "grFaturalar").Controls[0];
                // satirlar is taken to be in the table's row order. Distinct leaves one pair per
                // status, so a status shown in two colours would add a pair and fail the
                // comparison.
                var renkler = satirlar.Select((s, i) => (s.StatusCode, tablo.Rows[i].DefaultCellStyle.BackColor.Name)).Distinct().OrderBy(r => r.StatusCode);
                Assert.Equal(new[] { (StatusCode.NetsisVarLogoVar, "MediumSeaGreen"), (StatusCode.NetsisVarLogoYok, "IndianRed"), (StatusCode.NetsisYokLogoVar, "CornflowerBlue") }, renkler);

                // Each filter button leaves only the rows of its status, as many as its caption
                // counts.
                foreach (var (dugme, durum, adet) in new[] { ("btnSorunYok", StatusCode.NetsisVarLogoVar, 1), ("btnNetsisdeYok", StatusCode.NetsisYokLogoVar, 1), ("btnLogodaYok", StatusCode.NetsisVarLogoYok, 2) })
                {
                    Alan<SimpleButton>(frm, dugme).PerformClick();
                    Assert.Equal(adet, gv.DataRowCount);
                    Assert.All(Enumerable.Range(0, adet), h => Assert.Equal(durum, gv.GetRowCellValue(h, "StatusCode")));
                }

                // Listed again after the filters; the indexes found in satirlar are then used as
                // grid row handles.
                satirlar = Listele(frm, 3);
                int cift = satirlar.FindIndex(s => s.StatusCode == StatusCode.NetsisVarLogoVar);
                int logoda = satirlar.FindIndex(s => s.StatusCode == StatusCode.NetsisYokLogoVar);
                var menu = gv.ShowRowMenu(cift);
                // The document entry belongs to the row menu, not the column menu.
                Assert.DoesNotContain(gv.ShowColumnMenu().Items, i => i.Caption == "Belge Görüntüle");
                menu.Items.First(i => i.Caption == "Belge Görüntüle").PerformClick();
                // The viewer gets the provider's PDF for the paired row: the bytes Veriler wrote
                // for EFT2024000000001.
                Assert.Equal("%PDF-EFT2024000000001", Encoding.ASCII.GetString(Ui.Acik<PdfViewer>().dosya));
                menu.Items.First(i => i.Caption == "Netsis Fatura Kalemleri").PerformClick();
                var kalemler = Ui.Acik<FaturaKalemleri>();
                // The items are the two TBLSTHAR lines of EFT202400000001, and the window title
                // names the account.
                Assert.Equal(new[] { "S1", "S2" }, kalemler.faturaKalemleri.Select(k => k.StokKodu).OrderBy(k => k));
                Assert.Contains(satirlar[cift].CariAdi, kalemler.Text);

                gv.SelectRow(cift);
                gv.SelectRow(logoda);
                Alan<SimpleButton>(frm, "btnIndir").PerformClick();
                // Both selected rows have a provider document, so both are downloaded.
                Assert.StartsWith("2 adet belge", Ui.Mesajlar.Last());

                gv.SelectRow(cift);
                gv.SelectRow(logoda);
                // Queued before the click, because the mail form opens from it; the action fills
                // in the recipient and sends.
                Ui.Sonra<MailBilgileri>(m =>
                {
                    Alan<TextBox>(m, "txtAlici").Text = "alici@example.com";
                    Alan<SimpleButton>(m, "btnGonder").PerformClick();
                });
                Alan<SimpleButton>(frm, "btnGonder").PerformClick();
                Assert.Empty(gv.GetSelectedRows());
                frm.Hide();
            });
            // Downloads go into a folder under SatisFatDosyaYolu named after the listed range, and
            // each file is named by the provider's number.
            var inen = Directory.GetFiles(Path.Combine(klasor, "01.03.2024-31.03.2024")).Select(Path.GetFileName).OrderBy(s => s);
            Assert.Equal(new[] { "EFT2024000000001.pdf", "EFT2024000000009.pdf" }, inen);
            // One mail to this recipient carries both rows' PDFs.
            var mesaj = Assert.Single(mail.Messages(), m => m.Contains("alici@example.com"));
            Assert.Contains("EFT2024000000001.pdf", mesaj);
            Assert.Contains("EFT2024000000009.pdf", mesaj);
        }

        [Fact]
        public void SalesInvoiceScreenKeepsTheUsersGridLayout()
        {
            // The saved grid layout is deleted before and after, so the first form starts from the
            // default columns and no layout is left behind.
            var dosya = FileOperation.GetExePath("Layout_E-Fatura.xml");
            File.Delete(dosya);
            Ui.Run(() =>
            {
                // Headers of the columns that stand for GridColumns, in the order they are shown.
                string[] Basliklar(frmSatisIrsaliye f) => ((DataGridView)Alan<GridControl>(f, "grFaturalar").Controls[0]).Columns.Cast<DataGridViewColumn>()
                    .Where(c => c.Tag is GridColumn).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();
                var frm = new frmSatisFat();
                frm.Show();
                var ilk = Basliklar(frm);
                Alan<GridColumn>(frm, "grSube").Visible = false;
                var tablo = (DataGridView)Alan<GridControl>(frm, "grFaturalar").Controls[0];
                // Moves the first shown column to the end.
                tablo.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == Basliklar(frm)[0]).DisplayIndex = tablo.Columns.Count - 1;
                var kullanicinin = Basliklar(frm);
                // Closing the form stores the layout: the new form must come back with the column
                // hidden and the order moved.
                frm.Close();

                frm = new frmSatisFat();
                frm.Show();
                Assert.Equal(kullanicinin, Basliklar(frm));
                Assert.NotEqual(ilk, kullanicinin);
                Assert.DoesNotContain("Şube", kullanicinin);
                frm.Close();
            });
            File.Delete(dosya);
        }

        [Fact]
        public void EachScreenListsItsOwnKindAndDirection()
        {
            // Using month 4 keeps the provider documents of the sales invoice test, dated in month
            // 3, out of these ranges.
            Veriler("EKR2024", 4);
            Ui.Run(() =>
            {
                string Ekran(frmSatisIrsaliye frm)
                {
                    frm.Show();
                    var durumlar = Durumlar(Listele(frm, 4));
                    frm.Hide();
                    return durumlar;
                }
                // ALF…01 pairs with the provider's purchase invoice. ALF…02 belongs to C2, which
                // is not registered, so it is Matbu and only in Netsis.
                Assert.Equal("ALF202400000001:NetsisVarLogoVar:EFatura ALF202400000002:NetsisVarLogoYok:Matbu", Ekran(new frmAlisFat()));
                Assert.Equal("AFT202400000001:NetsisVarLogoVar:EArsiv", Ekran(new frmSatisArsiv()));
                Assert.Equal("AIR202400000001:NetsisVarLogoVar:EIrsaliye", Ekran(new frmAlisIrsaliye()));
                // SIR…02 has no provider document and shows as Netsis only. No screen picks up
                // documents of another kind or direction.
                Assert.Equal("SIR202400000001:NetsisVarLogoVar:EIrsaliye SIR202400000002:NetsisVarLogoYok:EIrsaliye", Ekran(new frmSatisIrsaliye()));
            });
        }
    }
}
