/*
 * A settings form that loads connection, portal, mail and folder parameters into its fields and
 * writes them back to two stores when saved. Server, SQL user, encrypted SQL password and company
 * code live in the "PELLELIX" section of an ini file. The portal, mail and folder values live in a
 * JSON list of Sirket objects, inside one branch reached through isletme and sube. Saving
 * validates the fields, writes the ini, rewrites the JSON and copies every value into StaticClass
 * so the rest of the program sees them at once. The test buttons check the portal login, the
 * server's company list (which fills cmSirket) and SMTP sending.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using ECheckData;
using ECheckData.Data;
using DevExpress.XtraEditors;
using ECheckData.Tool;
using Newtonsoft.Json;
using ECheckFaturaServis;
using System.Collections.Generic;
using System.Linq;

namespace Pellelix
{
    public partial class frmParametreler : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// fm reads and writes the JSON text of the file at StaticClass.veriTabani as one whole
        /// string; the load and save paths both go through it.
        /// </summary>
        private readonly FileMethod fm = new FileMethod();

        /// <summary>
        /// The ini path is StaticClass.AppPath joined with StaticClass.Cfg; every key this form
        /// touches sits under the "PELLELIX" section.
        /// </summary>
        private readonly IniFiles myIni = new IniFiles(StaticClass.AppPath + StaticClass.Cfg);
        /// <summary>
        /// All three flags start at 1 because the designer gives the mail, portal and SQL password
        /// boxes PasswordChar '*'. Each flag is flipped only by its own Göster button.
        /// </summary>
        int mailSifreGizli = 1;
        int logoSifreGizli = 1;
        int sqlSifreGizli = 1;

        /// <summary>
        /// Replaced by the deserialized list on load, so it can become null; both the load and save
        /// paths check for that before using it.
        /// </summary>
        List<Sirket> sirketList = new List<Sirket>();
        public frmParametreler()
        {
            // InitializeComponent must run first, because ParametreleriYenile writes into the
            // controls it creates.
            InitializeComponent();
            ParametreleriYenile();

        }
        /// <summary>
        /// Seeds the ini on first run, then fills the fields from the ini and from the branch in
        /// the JSON list. If any level (company, isletme, sube) or sub-object is missing, the
        /// fields it would fill keep their designer values, such as "AFT,AFF" in txtArsivSeri.
        /// </summary>
        private void ParametreleriYenile()
        {
            try
            {
                // An empty "Kayit" value marks a fresh ini. Writing "Tamamlandi" makes this check
                // fail on later loads, so saved values are not reset to empty.
                if (string.IsNullOrEmpty(myIni.Read("PELLELIX", "Kayit")))
                {
                    myIni.Write("PELLELIX", "Kayit", "Tamamlandi");
                    myIni.Write("PELLELIX", "NetsisServer", "");
                    myIni.Write("PELLELIX", "NetsisSqlUser", "");
                    myIni.Write("PELLELIX", "NetsisSqlPass", "");
                    myIni.Write("PELLELIX", "NetsisSirket", "");
                }

                txtNetsisServer.Text = myIni.Read("PELLELIX", "NetsisServer");
                txtNetsisSqlUser.Text = myIni.Read("PELLELIX", "NetsisSqlUser");
                // Save stores this key through EncryptString, so it is decrypted here before it is
                // shown.
                txtNetsisSqlPass.Text = myIni.DecryptString(myIni.Read("PELLELIX", "NetsisSqlPass"));
                // cmSirket is ReadOnly and has no items until the server test runs, so this Text
                // only shows the saved code.
                cmSirket.Text = myIni.Read("PELLELIX", "NetsisSirket");
                sirketList = JsonConvert.DeserializeObject<List<Sirket>>(fm.JsonDosyadanOku(StaticClass.veriTabani));
                if (sirketList != null)
                {
                    // The branch is found through StaticClass.NetsisSirket, not the ini value just
                    // put into cmSirket. With duplicate codes, FirstOrDefault takes the first
                    // match.
                    var sirket = sirketList.FirstOrDefault(s => s.sirketKodu == StaticClass.NetsisSirket);
                    if (sirket != null)
                    {
                        // A null isletme or sube list would make FirstOrDefault throw
                        // ArgumentNullException, which ends in the catch below with the fields
                        // filled so far left in place.
                        var isletme = sirket.isletme.FirstOrDefault(s => s.isletmeKodu == StaticClass.NetsisIsletme);
                        if (isletme != null)
                        {
                            var sube = isletme.sube.FirstOrDefault(s => s.subekodu == StaticClass.NetsisSube);
                            if (sube != null)
                            {
                                if (sube.logo != null)
                                {
                                    txtLogoUser.Text = sube.logo.kullaniciAdi;
                                    txtLogoSifre.Text = sube.logo.sifre;
                                    txtArsivSeri.Text = sube.logo.ArsivSeriNo;
                                    txtFaturaSeri.Text = sube.logo.FaturaSeriNo;
                                    txtBelgeNoGibKullan.Checked = sube.logo.BelgeNoGibKullan;
                                }
                                if (sube.mail != null)
                                {
                                    txtMail.Text = sube.mail.mailAdres;
                                    txtMailSifre.Text = sube.mail.mailSifre;
                                    txtUnvan.Text = sube.mail.mailUnvan;
                                    txtFirmaSMTP.Text = sube.mail.smptAdres;
                                    // The port is kept as text here; it is parsed to a number only
                                    // by the mail test.
                                    txtFirmaSMTPPort.Text = sube.mail.smptPort;
                                    txtSSL.Checked = sube.mail.ssl;
                                }
                                if (sube.klasor != null)
                                {
                                    txtAlisFatYol.Text = sube.klasor.alisFatYol;
                                    txtSatisFatYol.Text = sube.klasor.satisFatYol;
                                    txtArsivYol.Text = sube.klasor.arsivYol;
                                    txtAlisIrsYol.Text = sube.klasor.alisIrsYol;
                                    txtSatisIrsYol.Text = sube.klasor.satisIrsYol;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure shows one generic message and appends the exception, with a
                // timestamp, to the log through AllMetods.DosyayaYaz.
                MessageBox.Show("İşleminiz gerçekleştirilirken hata meydana geldi.");
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : frmParametreler --> ParametreleriYenile() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + e);
            }
        }
        /// <summary>
        /// The checks run in order, and the first failure returns before anything is written. After
        /// that come the ini, then the JSON file, then StaticClass. If the JSON step throws, the
        /// ini is already updated but StaticClass is not.
        /// </summary>
        private void btnParamKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // cmSirket.Text is checked without Trim but written trimmed, so a value of only
                // spaces passes the check and is saved empty. The list's "Seçiniz.." item is no company.
                if (string.IsNullOrEmpty(txtNetsisServer.Text.Trim()) || string.IsNullOrEmpty(txtNetsisSqlUser.Text.Trim()) || string.IsNullOrEmpty(txtNetsisSqlPass.Text.Trim()) || string.IsNullOrEmpty(cmSirket.Text) || cmSirket.Text == "Seçiniz..")
                {
                    MessageBox.Show("Netsis Bigileri Boş Geçilemez.");
                    return;
                }

                // The mail fields and folder paths are optional; only the server, portal and
                // series fields are required.
                if (string.IsNullOrEmpty(txtLogoUser.Text.Trim()) || string.IsNullOrEmpty(txtLogoSifre.Text.Trim()))
                {
                    MessageBox.Show("E-Logo Bigileri Boş Geçilemez.");
                    return;
                }

                if (string.IsNullOrEmpty(txtArsivSeri.Text.Trim()))
                {
                    MessageBox.Show("E-Arşiv Seri Bigisi Boş Geçilemez.");
                    return;
                }

                if (string.IsNullOrEmpty(txtFaturaSeri.Text.Trim()))
                {
                    MessageBox.Show("E-Fatura Seri Bigisi Boş Geçilemez.");
                    return;
                }

                myIni.Write("PELLELIX", "NetsisServer", txtNetsisServer.Text.Trim());
                myIni.Write("PELLELIX", "NetsisSqlUser", txtNetsisSqlUser.Text.Trim());
                // Encrypted to match the DecryptString call used on load; StaticClass below gets
                // the plain text.
                myIni.Write("PELLELIX", "NetsisSqlPass", myIni.EncryptString(txtNetsisSqlPass.Text.Trim()));
                myIni.Write("PELLELIX", "NetsisSirket", cmSirket.Text.Trim());
                // When the list is null, no JSON is written, but StaticClass is still updated
                // below.
                if (sirketList != null)
                {
                    // The branch is looked up under the company chosen in cmSirket, the one saved below.
                    var sirket = sirketList.FirstOrDefault(s => s.sirketKodu == cmSirket.Text.Trim());
                    if (sirket != null)
                    {
                        // isletme and sube still come from StaticClass, so the branch must already
                        // exist in the JSON. No company or branch is created here; with no match,
                        // the list is rewritten unchanged.
                        var isletme = sirket.isletme.FirstOrDefault(s => s.isletmeKodu == StaticClass.NetsisIsletme);
                        if (isletme != null)
                        {
                            var sube = isletme.sube.FirstOrDefault(s => s.subekodu == StaticClass.NetsisSube);
                            if (sube != null)
                            {
                                // prmKayit marks that this branch has had its parameters saved
                                // from this form.
                                sube.prmKayit = true;
                                if (sube.logo != null)
                                {
                                    sube.logo.kullaniciAdi = txtLogoUser.Text.Trim();
                                    sube.logo.sifre = txtLogoSifre.Text.Trim();
                                    sube.logo.ArsivSeriNo = txtArsivSeri.Text.Trim();
                                    sube.logo.FaturaSeriNo = txtFaturaSeri.Text.Trim();
                                    sube.logo.BelgeNoGibKullan = txtBelgeNoGibKullan.Checked;
                                }
                                else
                                {
                                    // A missing Logo is created so the entered values are not
                                    // lost; mail and klasor below follow the same pattern.
                                    sube.logo = new Logo
                                    {
                                        kullaniciAdi = txtLogoUser.Text.Trim(),
                                        sifre = txtLogoSifre.Text.Trim(),
                                        ArsivSeriNo = txtArsivSeri.Text.Trim(),
                                        FaturaSeriNo = txtFaturaSeri.Text.Trim(),
                                        BelgeNoGibKullan = txtBelgeNoGibKullan.Checked
                                    };
                                }
                                if (sube.mail != null)
                                {
                                    sube.mail.mailAdres = txtMail.Text.Trim();
                                    sube.mail.mailSifre = txtMailSifre.Text.Trim();
                                    sube.mail.mailUnvan = txtUnvan.Text.Trim();
                                    sube.mail.smptAdres = txtFirmaSMTP.Text.Trim();
                                    sube.mail.smptPort = txtFirmaSMTPPort.Text.Trim();
                                    sube.mail.ssl = txtSSL.Checked;
                                }
                                else
                                {
                                    sube.mail = new Mail
                                    {
                                        mailAdres = txtMail.Text.Trim(),
                                        mailSifre = txtMailSifre.Text.Trim(),
                                        mailUnvan = txtUnvan.Text.Trim(),
                                        smptAdres = txtFirmaSMTP.Text.Trim(),
                                        smptPort = txtFirmaSMTPPort.Text.Trim(),
                                        ssl = txtSSL.Checked,
                                    };
                                }
                                if (sube.klasor != null)
                                {
                                    sube.klasor.alisFatYol = txtAlisFatYol.Text.Trim();
                                    sube.klasor.satisFatYol = txtSatisFatYol.Text.Trim();
                                    sube.klasor.arsivYol = txtArsivYol.Text.Trim();
                                    sube.klasor.alisIrsYol = txtAlisIrsYol.Text.Trim();
                                    sube.klasor.satisIrsYol = txtSatisIrsYol.Text.Trim();
                                }
                                else
                                {
                                    sube.klasor = new Klasor
                                    {
                                        alisFatYol = txtAlisFatYol.Text.Trim(),
                                        satisFatYol = txtSatisFatYol.Text.Trim(),
                                        arsivYol = txtArsivYol.Text.Trim(),
                                        alisIrsYol = txtAlisIrsYol.Text.Trim(),
                                        satisIrsYol = txtSatisIrsYol.Text.Trim()
                                    };
                                }


                            }
                        }
                    }
                    // The whole list is serialized, other companies included, and the file is
                    // overwritten with it.
                    var textJson = JsonConvert.SerializeObject(sirketList);
                    fm.JsonDosyayaYaz(textJson, StaticClass.veriTabani);
                }
                // These static copies are set even when no matching branch was found, so the
                // current session uses the entered values either way.
                StaticClass.LogoUser = txtLogoUser.Text.Trim();
                StaticClass.LogoPass = txtLogoSifre.Text.Trim();
                StaticClass.ArsivSeri = txtArsivSeri.Text.Trim();
                StaticClass.FaturaSeri = txtFaturaSeri.Text.Trim();
                StaticClass.BelgeNoGibKullan= txtBelgeNoGibKullan.Checked;

                StaticClass.NetsisServer = txtNetsisServer.Text.Trim();
                StaticClass.NetsisSqlUser = txtNetsisSqlUser.Text.Trim();
                StaticClass.NetsisSqlPass = txtNetsisSqlPass.Text.Trim();
                // Setting NetsisSirket here means the next load looks up the branch under the
                // newly chosen company.
                StaticClass.NetsisSirket = cmSirket.Text.Trim();
                StaticClass.AlisFatDosyaYolu = txtAlisFatYol.Text.Trim();
                StaticClass.SatisFatDosyaYolu = txtSatisFatYol.Text.Trim();
                StaticClass.ArsivDosyaYolu = txtArsivYol.Text.Trim();
                StaticClass.AlisIrsDosyaYolu = txtAlisIrsYol.Text.Trim();
                StaticClass.SatisIrsDosyaYolu = txtSatisIrsYol.Text.Trim();
                StaticClass.MailAdres = txtMail.Text.Trim();
                StaticClass.MailSifre = txtMailSifre.Text.Trim();
                StaticClass.MailUnvan = txtUnvan.Text.Trim();
                StaticClass.SmptAdres = txtFirmaSMTP.Text.Trim();
                StaticClass.SmptPort = txtFirmaSMTPPort.Text.Trim();
                StaticClass.Ssl = txtSSL.Checked;

                MessageBox.Show("Parametreler kaydedildi", "Bilgi");
            }
            catch (Exception g)
            {
                MessageBox.Show("İşleminiz gerçekleştirilirken hata meydana geldi.");
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : frmParametreler --> btnParamKaydet_Click() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + g);
            }
        }
        /// <summary>
        /// Uses the untrimmed field text, unlike save. For example, a user code with a trailing
        /// space is sent with that space here but stored without it.
        /// </summary>
        private void btnLogoTest_Click(object sender, EventArgs e)
        {
            try
            {
                var logo = new ELogoMethodsSvc(true);
                if (logo.Login(txtLogoUser.Text, txtLogoSifre.Text))
                {
                    MessageBox.Show("Bağlantı başarılı.");
                    // Logout is called only after a successful Login.
                    logo.Logout();
                }
                else
                {
                    MessageBox.Show("Bağlantı başarısız. Kullanıcı adı veya şifre hatalı.");
                    return;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("İşleminiz gerçekleştirilirken hata meydana geldi. Bağlantı başarısız.");
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : frmParametreler --> btnLogoTest_Click() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + err);
            }
        }
        /// <summary>
        /// A non-empty company list from the server counts as success. A null result would throw on
        /// Count and go to the catch.
        /// </summary>
        private void btnNetsisTest_Click(object sender, EventArgs e)
        {
            try
            {
                var sirketler = AllMetods.SirketListesi(txtNetsisServer.Text, txtNetsisSqlUser.Text, txtNetsisSqlPass.Text);
                if (sirketler.Count > 0)
                {
                    MessageBox.Show("Bağlantı başarılı.");
                    // Clearing first keeps repeated tests from adding the same companies twice;
                    // the placeholder goes in at index 0.
                    cmSirket.Properties.Items.Clear();
                    cmSirket.Properties.Items.Add("Seçiniz..");
                    foreach (var item in sirketler)
                    {
                        cmSirket.Properties.Items.Add(item);
                    }
                }
                else
                {
                    MessageBox.Show("Bağlantı başarısız.");
                    return;
                }

            }
            catch (Exception err)
            {
                MessageBox.Show("İşleminiz gerçekleştirilirken hata meydana geldi. Bağlantı başarısız.");
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : frmParametreler --> btnLogoTest_Click() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + err);
            }
        }
        private void btnGoster_Click(object sender, EventArgs e)
        {
            // mailSifreGizli is 1 while the mail password is masked. Setting PasswordChar to '\0'
            // shows the text in plain form.
            if (mailSifreGizli == 1)
            {
                txtMailSifre.PasswordChar = '\0';
                mailSifreGizli = 0;
                btnGoster.Text = "Gizle";
            }
            else
            {
                mailSifreGizli = 1;
                btnGoster.Text = "Göster";

                txtMailSifre.PasswordChar = '*';
            }
        }
        private void btnMailTest_Click(object sender, EventArgs e)
        {
            try
            {
                // The recipient is the company's own address, so the test mail is sent to the
                // sender itself.
                string mailListesi = txtMail.Text;
                // The SMTP host and port are not checked here. An empty or non-numeric port makes
                // int.Parse throw FormatException, which the catch handles; "587" parses to 587.
                if (string.IsNullOrWhiteSpace(mailListesi) || string.IsNullOrWhiteSpace(txtMailSifre.Text) || string.IsNullOrWhiteSpace(txtUnvan.Text))
                {
                    MessageBox.Show("Mail parametrelerinizi kontrol ediniz.");
                    return;
                }
                // The button stays disabled while the send runs; both the normal path and the
                // catch enable it again.
                btnMailTest.Enabled = false;
                // The subject joins txtUnvan, a fixed label and the current time. txtMail serves
                // as the recipient, the login user and the sender address, and txtUnvan as the
                // display name.
                MailMetod.MailSendStatus mailSendStatus = MailMetod.MailGonder(txtUnvan.Text + $" - PELLELIX Test Maili - {DateTime.Now}",
                                        $"PELLELIX uygulamanızın mail parametreleri doğru yapılandırılmıştır.", mailListesi,
                                        txtFirmaSMTP.Text, int.Parse(txtFirmaSMTPPort.Text), txtSSL.Checked,
                                        txtMail.Text, txtMailSifre.Text, txtMail.Text, txtUnvan.Text
                                        , null, null, "", "");
                // When Durum is false, the Mesaj returned by MailMetod is added to the message so
                // the user sees the cause.
                if (mailSendStatus.Durum)
                {
                    MessageBox.Show("Mail gönderim işlemi başarılı");
                }
                else
                {
                    MessageBox.Show("Gönderim sırasında hata oluştu. Mail parametrelerinizi kontrol ediniz.\n" + mailSendStatus.Mesaj);
                }
                btnMailTest.Enabled = true;
            }
            catch (Exception err)
            {
                btnMailTest.Enabled = true;
                MessageBox.Show("İşleminiz gerçekleştirilirken hata meydana geldi. Bağlantı başarısız.");
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : frmParametreler --> btnMailTest_Click() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + err);
            }
        }
        private void btnLogoSifreGoster_Click(object sender, EventArgs e)
        {
            // logoSifreGizli follows the same rule as mailSifreGizli, for the portal password.
            if (logoSifreGizli == 1)
            {
                txtLogoSifre.PasswordChar = '\0';
                logoSifreGizli = 0;
                btnLogoSifreGoster.Text = "Gizle";
            }
            else
            {
                logoSifreGizli = 1;
                btnLogoSifreGoster.Text = "Göster";

                txtLogoSifre.PasswordChar = '*';
            }
        }
        private void btnSqlSifreGoster_Click(object sender, EventArgs e)
        {
            // sqlSifreGizli follows the same rule as mailSifreGizli, for the SQL password.
            if (sqlSifreGizli == 1)
            {
                txtNetsisSqlPass.PasswordChar = '\0';
                sqlSifreGizli = 0;
                btnSqlSifreGoster.Text = "Gizle";
            }
            else
            {
                sqlSifreGizli = 1;
                btnSqlSifreGoster.Text = "Göster";

                txtNetsisSqlPass.PasswordChar = '*';
            }
        }




        /// <summary>
        /// Each Seç button passes its box's current text, so a cancelled dialog leaves that path
        /// unchanged; btnSec2 to btnSec5 do the same for their own boxes.
        /// </summary>
        private void btnSec1_Click(object sender, EventArgs e)
        {
            txtAlisFatYol.Text = OpenDialog(txtAlisFatYol.Text);
        }
        private void btnSec2_Click(object sender, EventArgs e)
        {
            txtSatisFatYol.Text = OpenDialog(txtSatisFatYol.Text);
        }
        private void btnSec3_Click(object sender, EventArgs e)
        {
            txtArsivYol.Text = OpenDialog(txtArsivYol.Text);
        }
        private void btnSec4_Click(object sender, EventArgs e)
        {
            txtAlisIrsYol.Text = OpenDialog(txtAlisIrsYol.Text);
        }
        private void btnSec5_Click(object sender, EventArgs e)
        {
            txtSatisIrsYol.Text = OpenDialog(txtSatisIrsYol.Text);
        }

        /// <summary>
        /// Returns the given folder when the dialog is cancelled or throws, so the path that was
        /// already entered stays.
        /// </summary>
        private string OpenDialog(string folder)
        {
            try
            {
                // The using block disposes the dialog whether or not a folder was chosen.
                using (var fbd = new XtraFolderBrowserDialog())
                {
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        // Only an OK result replaces the path; any other result returns the value
                        // that was passed in.
                        folder = fbd.SelectedPath;
                    }
                }
                return folder;
            }
            catch (Exception e)
            {
                MessageBox.Show("İşleminiz gerçekleştirilirken hata meydana geldi.");
                // The log line names the method as frmParametreler_1 --> OpenDialog; the caught
                // exception still returns the original folder below.
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : frmParametreler_1 --> OpenDialog() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + e);
                return folder;
            }
        }



    }
}
