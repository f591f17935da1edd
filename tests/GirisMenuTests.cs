/*
 * Drives the login and menu forms end to end against a company database made through the shared
 * fixture, with the cfg file and the JSON file at StaticClass.veriTabani prepared first. The first
 * test checks which business units and branches the login lists. It then checks that a branch with
 * no saved record passes through frmParametreler_1 before frmMenu, while a saved one needs only a
 * frmMenu callback. Finally it checks what StaticClass and the JSON file hold afterwards. The
 * second test checks that each menu button opens its child window once, that answering No keeps
 * the menu open and that a sales folder is created.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ECheckData.Data;
using Newtonsoft.Json;
using Xunit;

namespace Pellelix.Tests
{
    /// <summary>
    /// Shares the Formlar collection's fixtures, so these tests run one after another with
    /// LisansTests rather than in parallel.
    /// </summary>
    [Collection("Formlar")]
    public class GirisMenuTests
    {
        readonly NetsisSqlFixture netsis;
        public GirisMenuTests(NetsisSqlFixture netsis) { this.netsis = netsis; }

        [Fact]
        public void GirisListsFromNetsisAndOpensTheBranchsWindows()
        {
            netsis.CreateCompany("GRS2024");
            // Written into the same cfg file that CreateCompany has just pointed at GRS2024.
            new ECheckData.IniFiles(StaticClass.AppPath + StaticClass.Cfg).Write("PELLELIX", "Kayit", "Tamamlandi");
            // The rows flagged 'H' (business unit 2 and branch 3) are the ones the list assertions
            // below expect to be left out.
            netsis.Exec("GRS2024", "INSERT INTO TBLISLETMELER VALUES (1, 'Ana İşletme', 'E'), (2, 'Kapalı', 'H');" +
                "INSERT INTO TBLSUBELER VALUES (1, 1, 'Kadıköy', 'E'), (2, 1, 'Beşiktaş', 'E'), (3, 1, 'Eski', 'H');");
            // Only branch 2 has a saved record, with prmKayit true, so selecting branch 1 is the
            // case that goes through frmParametreler_1.
            File.WriteAllText(StaticClass.veriTabani, JsonConvert.SerializeObject(new[] { new Sirket { sirketKodu = "GRS2024", isletme = new[] { new Isletme { isletmeKodu = "1",
                sube = new[] { new Sube { subekodu = "2", prmKayit = true, logo = new Logo { kullaniciAdi = "kayitli", FaturaSeriNo = "EFT" }, diger = new Diger { merkezMi = true } } }.ToList() } }.ToList() } }));

            Ui.Run(() =>
            {
                var giris = new frmGiris();
                giris.Show();
                var isletme = Ui.Alan<ComboBox>(giris, "cmIsletme");
                var sube = Ui.Alan<ComboBox>(giris, "cmSube");
                Assert.Equal(new[] { "Ana İşletme" }, isletme.Items.Cast<IsletmeBilgi>().Select(i => i.ADI));
                Ui.Alan<SimpleButton>(giris, "btnGiris").PerformClick();
                Assert.Equal(new[] { "İşletme ve şube seçiniz." }, Ui.Mesajlar);

                isletme.SelectedIndex = 0;
                Assert.Equal(new[] { "Kadıköy", "Beşiktaş" }, sube.Items.Cast<SubeBilgileri>().Select(s => s.UNVAN));
                sube.SelectedIndex = 0;
                frmMenu menu = null;
                frmParametreler_1 parametre = null;
                bool mailTestiAcik = false;
                Ui.Sonra<frmParametreler_1>(p =>
                {
                    parametre = p;
                    Ui.Alan<TextBox>(p, "txtMail").Text = "muhasebe@example.com";
                    Ui.Alan<TextBox>(p, "txtMailSifre").Text = "posta";
                    Ui.Alan<TextBox>(p, "txtUnvan").Text = "Örnek";
                    // An empty port makes the mail test fail, which is the error message asserted
                    // after the login.
                    Ui.Alan<TextBox>(p, "txtFirmaSMTPPort").Text = "";
                    Ui.Alan<SimpleButton>(p, "btnMailTest").PerformClick();
                    // Read right after the failed test and before saving, for the Enabled
                    // assertion below.
                    mailTestiAcik = Ui.Alan<SimpleButton>(p, "btnMailTest").Enabled;
                    Ui.Alan<TextBox>(p, "txtLogoUser").Text = "yeni";
                    Ui.Alan<TextBox>(p, "txtLogoSifre").Text = "sifre";
                    Ui.Alan<SimpleButton>(p, "btnParamKaydet").PerformClick();
                });
                // Closing the menu ends the program, and with it the hidden frmParametreler_1.
                Ui.Sonra<frmMenu>(m => { menu = m; Ui.Kapat(m); Ui.Kapat(parametre); });
                Ui.Alan<SimpleButton>(giris, "btnGiris").PerformClick();
                Assert.NotNull(menu);
                // A failed mail test (no port) leaves the button usable.
                Assert.Contains("İşleminiz gerçekleştirilirken hata meydana geldi. Bağlantı başarısız.", Ui.Mesajlar);
                Assert.True(mailTestiAcik);
                // LogoUser is the name typed into txtLogoUser, not the one in the JSON record, and
                // the codes and names are those of the selected unit and branch.
                Assert.Equal(("1", "Ana İşletme", "1", "Kadıköy", "yeni"), (StaticClass.NetsisIsletme, StaticClass.NetsisIsletmeText, StaticClass.NetsisSube, StaticClass.NetsisSubeText, StaticClass.LogoUser));

                // A second login picks branch 2, which already has a saved record, so only a
                // frmMenu callback is registered this time.
                giris = new frmGiris();
                giris.Show();
                Ui.Alan<ComboBox>(giris, "cmIsletme").SelectedIndex = 0;
                Ui.Alan<ComboBox>(giris, "cmSube").SelectedIndex = 1;
                menu = null;
                Ui.Sonra<frmMenu>(m => { menu = m; Ui.Kapat(m); });
                Ui.Alan<SimpleButton>(giris, "btnGiris").PerformClick();
                Assert.NotNull(menu);
                // These values come from the JSON record written at the start, not from any form.
                Assert.Equal(("2", "kayitli", "EFT", true), (StaticClass.NetsisSube, StaticClass.LogoUser, StaticClass.FaturaSeri, StaticClass.MerkezMi));
            });
            var kayit = JsonConvert.DeserializeObject<Sirket[]>(File.ReadAllText(StaticClass.veriTabani))[0].isletme[0].sube;
            // Branch 2's record keeps its place, and branch 1's record, saved by btnParamKaydet,
            // is appended after it with prmKayit true.
            Assert.Equal(new[] { "2:True", "1:True" }, kayit.Select(s => s.subekodu + ":" + s.prmKayit));
        }

        [Fact]
        public void MenuMakesTheBranchFoldersOpensEachScreenOnceAndAsksBeforeClosing()
        {
            StaticClass.NetsisSirket = "MNU2024";
            StaticClass.NetsisIsletmeText = "Ana";
            StaticClass.NetsisSubeText = "Merkez";
            // Emptied so the assertions after the run show that the menu filled the path in.
            StaticClass.SatisFatDosyaYolu = "";
            Ui.Run(() =>
            {
                var menu = new frmMenu();
                menu.Show();
                var dugmeler = new[] { "btnParametre", "btnAlisFat", "btnSatisFat", "btnRaporlar", "btnArsiv", "btnAlisIrs", "btnSatisIrs", "btnMuavin" };
                foreach (var ad in dugmeler)
                    Ui.Alan<BarItem>(menu, ad).PerformClick();
                // Taken after one click on each button, in button order, to compare with the
                // second round of clicks.
                var acilan = menu.MdiChildren.ToList();
                Assert.Equal(new[] { typeof(frmParametreler), typeof(frmAlisFat), typeof(frmSatisFat), typeof(frmRapor), typeof(frmSatisArsiv), typeof(frmAlisIrsaliye), typeof(frmSatisIrsaliye), typeof(frmMuavin) },
                    acilan.Select(f => f.GetType()));
                foreach (var ad in dugmeler)
                    Ui.Alan<BarItem>(menu, ad).PerformClick();
                // The second round adds no window, so each screen is opened only once.
                Assert.Equal(acilan, menu.MdiChildren);

                // Answers No to the closing question; the assertions below show that the menu
                // stays visible.
                Ui.Cevap = DialogResult.No;
                Ui.Kapat(menu);
                Assert.Equal("Uygulamayı kapatmak istiyor musunuz?", Ui.Mesajlar.Last());
                Assert.True(menu.Visible);
                // Hidden by hand because the No answer kept it open.
                menu.Hide();
            });
            Assert.EndsWith("SatisFaturalari", StaticClass.SatisFatDosyaYolu);
            Assert.True(Directory.Exists(StaticClass.SatisFatDosyaYolu));
        }
    }
}
