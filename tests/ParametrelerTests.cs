/*
 * Drives the parameters window against a Netsis SQL database, an e-Logo service and a local SMTP
 * server, then checks what it saved. The test seeds two company rows, the ini settings, the
 * current company, business and branch statics, and a JSON branch file. On the UI thread it checks
 * the loaded values, the refusal to save with an empty server, each connection test and the save.
 * Afterwards it reads the ini and JSON files back, off the UI thread.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ECheckData;
using ECheckData.Data;
using Xunit;

namespace Pellelix.Tests
{
    /// <summary>
    /// Shares StaticClass, the ini file and the single Ui thread with the other form tests, so it
    /// must not run alongside them.
    /// </summary>
    [Collection("Formlar")]
    public class ParametrelerTests
    {
        readonly NetsisSqlFixture netsis;
        readonly ELogoFixture logo;
        readonly MailServerFixture mail;
        public ParametrelerTests(NetsisSqlFixture netsis, ELogoFixture logo, MailServerFixture mail) { this.netsis = netsis; this.logo = logo; this.mail = mail; }

        [Fact]
        public void TestsReachTheServersAndSaveWritesTheSettings()
        {
            netsis.CreateCompany("PRM2024");
            // Both rows must exist, because choosing PRY2024 later relies on the connection test
            // listing it.
            netsis.Exec("NETSIS", "INSERT INTO SIRKETLER30 (SIRKET) VALUES ('PRM2024'), ('PRY2024')");
            new IniFiles(StaticClass.AppPath + StaticClass.Cfg).Write("PELLELIX", "Kayit", "Tamamlandi");
            StaticClass.NetsisSirket = "PRM2024";
            StaticClass.NetsisIsletme = "1";
            StaticClass.NetsisSube = "2";
            // Both companies have business 1 and branch 2, so the saved settings could land in
            // either entry; the final assertions tell which one got them.
            File.WriteAllText(StaticClass.veriTabani, "[{\"sirketKodu\":\"PRM2024\",\"isletme\":[{\"isletmeKodu\":\"1\",\"sube\":[{\"subekodu\":\"2\"}]}]}," +
                "{\"sirketKodu\":\"PRY2024\",\"isletme\":[{\"isletmeKodu\":\"1\",\"sube\":[{\"subekodu\":\"2\"}]}]}]");
            // Taken first because the maildir may already hold other tests' messages; the end
            // check expects exactly one more.
            int postaSayisi = mail.Messages().Length;
            Ui.Run(() =>
            {
                var frm = new frmParametreler();
                frm.Show();
                T Alan<T>(string ad) => Ui.Alan<T>(frm, ad);
                Assert.Equal(netsis.Server, Alan<TextBox>("txtNetsisServer").Text);
                Assert.Equal(netsis.Password, Alan<TextBox>("txtNetsisSqlPass").Text);

                // With the server emptied the save must refuse, and the message is matched
                // character for character.
                Alan<TextBox>("txtNetsisServer").Text = "";
                Alan<SimpleButton>("btnParamKaydet").PerformClick();
                Assert.Equal("Netsis Bigileri Boş Geçilemez.", Ui.Mesajlar.Last());

                Alan<TextBox>("txtNetsisServer").Text = netsis.Server;
                Alan<SimpleButton>("btnNetsisTest").PerformClick();
                Assert.Equal("Bağlantı başarılı.", Ui.Mesajlar.Last());
                // A successful connection test fills the company combo from SIRKETLER30.
                Assert.Contains("PRY2024", Alan<ComboBoxEdit>("cmSirket").Properties.Items.Cast<string>());

                Alan<TextBox>("txtLogoUser").Text = logo.User;
                Alan<TextBox>("txtLogoSifre").Text = logo.Password;
                Alan<SimpleButton>("btnLogoTest").PerformClick();
                Assert.Equal("Bağlantı başarılı.", Ui.Mesajlar.Last());

                Alan<TextBox>("txtMail").Text = "muhasebe@example.com";
                Alan<TextBox>("txtMailSifre").Text = "posta";
                Alan<TextBox>("txtUnvan").Text = "Örnek A.Ş.";
                // Points SMTP at the aiosmtpd fixture, so the test mail lands in its maildir.
                Alan<TextBox>("txtFirmaSMTP").Text = "127.0.0.1";
                Alan<TextBox>("txtFirmaSMTPPort").Text = mail.Port.ToString();
                Alan<SimpleButton>("btnMailTest").PerformClick();
                Assert.Equal("Mail gönderim işlemi başarılı", Ui.Mesajlar.Last());

                // Picks the second company, so a save into the window's starting company PRM2024
                // would be caught below.
                Alan<ComboBoxEdit>("cmSirket").Text = "PRY2024";
                Alan<TextBox>("txtArsivSeri").Text = "AFT";
                Alan<TextBox>("txtFaturaSeri").Text = "EFT";
                Alan<SimpleButton>("btnParamKaydet").PerformClick();
                Assert.Equal("Parametreler kaydedildi", Ui.Mesajlar.Last());
                frm.Hide();
            });
            Assert.Equal(postaSayisi + 1, mail.Messages().Length);
            var ini = new IniFiles(StaticClass.AppPath + StaticClass.Cfg);
            Assert.Equal(netsis.Server, ini.Read("PELLELIX", "NetsisServer"));
            // The stored password must differ from the plain one yet decrypt back to it.
            Assert.NotEqual(netsis.Password, ini.Read("PELLELIX", "NetsisSqlPass"));
            Assert.Equal(netsis.Password, ini.DecryptString(ini.Read("PELLELIX", "NetsisSqlPass")));
            Assert.Equal("PRY2024", ini.Read("PELLELIX", "NetsisSirket"));
            var sirketler = Newtonsoft.Json.JsonConvert.DeserializeObject<Sirket[]>(File.ReadAllText(StaticClass.veriTabani));
            // The settings go to the branch of the company chosen, not to the one the window opened with.
            Assert.Null(sirketler[0].isletme[0].sube[0].logo);
            var sube = sirketler[1].isletme[0].sube[0];
            // Compared as one tuple, so a mismatch reports all four values together.
            Assert.Equal((logo.User, "AFT", "EFT", "muhasebe@example.com"), (sube.logo.kullaniciAdi, sube.logo.ArsivSeriNo, sube.logo.FaturaSeriNo, sube.mail.mailAdres));
        }
    }
}
