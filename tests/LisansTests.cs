/*
 * Tests the licence start-up and frmLisans against a local TCP listener that never answers. The
 * licence values are written to the current user's registry key for StaticClass.UygulamaAciklama
 * and removed in finally blocks. The first test runs the program's entry point with a stored
 * customer code and encrypted password, and expects both a request at the registry's server
 * address and frmLisans. The second test drives btnLisansla through its empty-field messages to a
 * failed request, then runs btn_LisansTemizle and reads back what it leaves in the registry.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ECheckData;
using ECheckData.Data;
using Microsoft.Win32;
using Xunit;

namespace Pellelix.Tests
{
    /// <summary>The forms' tests share the stand-ins and run one after another on one UI thread.</summary>
    [CollectionDefinition("Formlar")]
    public class FormlarCollection : ICollectionFixture<NetsisSqlFixture>, ICollectionFixture<ELogoFixture>, ICollectionFixture<MailServerFixture> { }

    [Collection("Formlar")]
    public class LisansTests
    {
        /// <summary>
        /// Takes the licence client's first request line on a loopback port and closes the
        /// connection unanswered: the licence server can't be had, so the check always fails.
        /// </summary>
        sealed class LisansDinleyici
        {
            /// <summary>
            /// Port 0 lets the system pick a free port; LocalEndpoint reports the real port only
            /// after Start, which the constructor calls before Adres can be read.
            /// </summary>
            readonly TcpListener dinleyici = new TcpListener(IPAddress.Loopback, 0);
            public readonly Task<string> IlkSatir;
            public string Adres => "127.0.0.1:" + ((IPEndPoint)dinleyici.LocalEndpoint).Port;

            public LisansDinleyici()
            {
                dinleyici.Start();
                // Accepts one connection, reads one line and stops listening; disposing the client
                // closes the connection with no reply, and no further connection is accepted.
                IlkSatir = Task.Run(() =>
                {
                    using (var baglanti = dinleyici.AcceptTcpClient())
                    {
                        var satir = new StreamReader(baglanti.GetStream()).ReadLine();
                        dinleyici.Stop();
                        return satir;
                    }
                });
            }
        }

        /// <summary>
        /// Opens the 64-bit view of the current user's key, creating it if it is missing; callers
        /// dispose it.
        /// </summary>
        static RegistryKey Kayit() => RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64)
            .CreateSubKey("SOFTWARE\\SelteRia\\" + StaticClass.UygulamaAciklama);

        /// <summary>The tests' licence values leave the user's registry with them.</summary>
        static void KayitSil() => RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64)
            .DeleteSubKeyTree("SOFTWARE\\SelteRia\\" + StaticClass.UygulamaAciklama, false);

        [Fact]
        public void UnlicensedStartAsksTheLicenceServiceAndShowsFrmLisans()
        {
            var sunucu = new LisansDinleyici();
            using (var rsg = Kayit())
            {
                rsg.SetValue("SunucuAdresi", sunucu.Adres);
                rsg.SetValue("CariKodu", "C100");
                // The password is stored through IniFiles.Sifrele over Encoding.Unicode, the same
                // call the second test uses for its expected registry value.
                rsg.SetValue("CariSifresi", IniFiles.Sifrele("sifre", Encoding.Unicode));
            }
            bool lisansFormu = false;
            try
            {
                Ui.Run(() =>
                {
                    Ui.Sonra<frmLisans>(f => { lisansFormu = true; f.Close(); });
                    // Runs the assembly's entry point with no arguments, as a normal program start
                    // would.
                    typeof(frmLisans).Assembly.EntryPoint.Invoke(null, null);
                    // Under Mono, Application.Exit in FormClosed and the closing main form each post a quit
                    // message; Run takes one, and the other would end the next test's first message box.
                    Application.DoEvents();
                });
            }
            finally
            {
                KayitSil();
            }
            Assert.True(lisansFormu);
            // Result waits for the listener's line, and the POST path shows that the client used
            // the address stored in the registry.
            Assert.StartsWith("POST /FenberixLisans/LisansWcfServis.FenberixLisansService.svc", sunucu.IlkSatir.Result);
        }

        [Fact]
        public void LisanslaChecksItsFieldsAndLisansTemizleEmptiesTheRegistry()
        {
            var sunucu = new LisansDinleyici();
            string eskiAdres = StaticClass.sunucuAdresi;
            using (var rsg = Kayit())
            {
                // The registry holds a port-1 address, and only StaticClass.sunucuAdresi points at
                // the listener, so the request asserted below shows that btnLisansla uses that
                // field.
                rsg.SetValue("SunucuAdresi", "127.0.0.1:1");
                rsg.SetValue("CariKodu", "");
                rsg.SetValue("CariSifresi", "");
            }
            try
            {
                StaticClass.sunucuAdresi = sunucu.Adres;
                Ui.Run(() =>
                {
                    var frm = new frmLisans();
                    frm.Show();
                    Ui.Alan<Button>(frm, "btnLisansla").PerformClick();
                    Assert.Equal(new[] { "Cari kodunu giriniz." }, Ui.Mesajlar);

                    Ui.Alan<TextBox>(frm, "txtCariKodu").Text = "C100";
                    Ui.Alan<Button>(frm, "btnLisansla").PerformClick();
                    Assert.Equal("Cari şifresini giriniz.", Ui.Mesajlar[1]);

                    Ui.Alan<TextBox>(frm, "txtCariSifresi").Text = "sifre";
                    Ui.Alan<Button>(frm, "btnLisansla").PerformClick();
                    Assert.StartsWith("obtelin Lisans Kontrolü Yapılırken Hata Oluştu.", Ui.Mesajlar[2]);

                    // Puts a code back so that btn_LisansTemizle has a value to clear.
                    using (var rsg = Kayit()) rsg.SetValue("CariKodu", "C100");
                    Ui.Alan<Button>(frm, "btn_LisansTemizle").PerformClick();
                    Assert.Equal("Lisans bilgileri temizlendi.", Ui.Mesajlar[3]);
                    frm.Hide();
                });
                Assert.StartsWith("POST /FenberixLisans/LisansWcfServis.FenberixLisansService.svc", sunucu.IlkSatir.Result);
                using (var rsg = Kayit())
                {
                    Assert.Equal("", rsg.GetValue("CariKodu"));
                    Assert.Equal("", rsg.GetValue("CariSifresi"));
                    // After clearing, UygulamaAltKodu holds the encrypted form of "0".
                    Assert.Equal(IniFiles.Sifrele("0", Encoding.Unicode), rsg.GetValue("UygulamaAltKodu"));
                }
            }
            finally
            {
                // Restored so that later tests see the original server address.
                StaticClass.sunucuAdresi = eskiAdres;
                KayitSil();
            }
        }
    }
}
