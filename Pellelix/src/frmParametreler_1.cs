/*
 * Lets the user edit the settings of one branch record: portal login, e-invoice and e-archive
 * series, the GIB-number flag, mail and SMTP fields, and five download folders. The constructor
 * finds the record matching StaticClass.NetsisSirket, NetsisIsletme and NetsisSube in the caller's
 * list and copies its logo, mail and klasor sections into the controls. The save handler checks
 * the input, writes the controls back into that record, serializes the whole list to JSON at
 * StaticClass.veriTabani, copies the values into StaticClass, then hides this form and opens
 * frmMenu modally. The two test buttons use the unsaved values in the boxes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using ECheckData.Data;
using ECheckData.Tool;
using ECheckFaturaServis;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pellelix
{
    public partial class frmParametreler_1 : XtraForm
    {
        /// <summary>
        /// Used only by the save handler, to write the serialized list to disk.
        /// </summary>
        readonly FileMethod fm = new FileMethod();
        readonly List<Sirket> sirketList = new List<Sirket>();
        public frmParametreler_1(List<Sirket> list)
        {
            InitializeComponent();
            // This assigns a reference, not a copy, so the record edits made on save change the
            // caller's own Sirket objects.
            sirketList = list;
            txtLogoUser.Focus();

            // The lookup goes company code, then isletme, then sube, taking the first match at
            // each level. If any level has no match, the form keeps its designer defaults,
            // including the preset series text.
            var sirket = sirketList.FirstOrDefault(s => s.sirketKodu == StaticClass.NetsisSirket);
            if (sirket != null)
            {
                var isletme = sirket.isletme.FirstOrDefault(s => s.isletmeKodu == StaticClass.NetsisIsletme);
                if (isletme != null)
                {
                    var sube = isletme.sube.FirstOrDefault(s => s.subekodu == StaticClass.NetsisSube);
                    if (sube != null)
                    {
                        // A null section leaves its group of controls untouched, so the other
                        // sections still load.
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

        /// <summary>
        /// Logs in with whatever is typed in the boxes, which may differ from the saved values. On
        /// success it logs out straight away, so the test does not leave a session open.
        /// </summary>
        private void btnLogoTest_Click(object sender, EventArgs e)
        {
            try
            {
                ELogoMethodsSvc methodsSvc = new ELogoMethodsSvc(useMobilSvc: true);
                if (methodsSvc.Login(txtLogoUser.Text, txtLogoSifre.Text))
                {
                    MessageBox.Show("Bağlantı başarılı.");
                    methodsSvc.Logout();
                }
                else
                {
                    MessageBox.Show("Bağlantı başarısız. Kullanıcı adı veya şifre hatalı.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("İşleminiz gerçekleştirilirken hata meydana geldi. Bağlantı başarısız.");
                // Any exception, such as a failed connection, shows a generic message and passes
                // the method name, a timestamp and the exception text to AllMetods.DosyayaYaz.
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : frmParametreler_1 --> btnLogoTest_Click() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
            }
        }

        int logoSifreGizli = 1;
        /// <summary>
        /// logoSifreGizli at 1 means the portal password is masked. Each click flips both the mask
        /// and the button caption.
        /// </summary>
        private void btnLogoSifreGoster_Click(object sender, EventArgs e)
        {
            if (logoSifreGizli == 1)
            {
                // In a WinForms TextBox, a PasswordChar of '\0' turns masking off.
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

        /// <summary>
        /// Works the same way as logoSifreGizli, but for the mail password box: 1 means masked, and
        /// each click flips the mask and btnGoster's caption.
        /// </summary>
        int mailSifreGizli = 1;
        private void btnGoster_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Only the address, password and title are required here. SMTP host and port are not
        /// checked in advance, so a bad port surfaces as an exception in the conversion below.
        /// </summary>
        private void btnMailTest_Click(object sender, EventArgs e)
        {
            try
            {
                string emailList = txtMail.Text;
                if (String.IsNullOrWhiteSpace(emailList) || String.IsNullOrWhiteSpace(txtMailSifre.Text) ||
                    String.IsNullOrWhiteSpace(txtUnvan.Text))
                {
                    MessageBox.Show("Mail parametrelerinizi kontrol ediniz.");
                }
                else
                {
                    // Kept disabled while the send runs. The catch block re-enables it as well,
                    // because a throw skips the re-enable that follows the result check.
                    btnMailTest.Enabled = false;
                    // The port text goes through Convert.ToInt32, so "587" becomes 587, while ""
                    // or "abc" throws FormatException and lands in the catch. The mail address is
                    // passed in several argument slots. durum.Durum reports success, and
                    // durum.Mesaj is shown on failure.
                    var durum = MailMetod.MailGonder(txtUnvan.Text + " - PELLELIX Test Maili - " + DateTime.Now, "PELLELIX uygulamanızın mail parametreleri doğru yapılandırılmıştır.", emailList, txtFirmaSMTP.Text, Convert.ToInt32(txtFirmaSMTPPort.Text), txtSSL.Checked, txtMail.Text, txtMailSifre.Text, txtMail.Text, txtUnvan.Text, null, null, "", "");
                    if (durum.Durum)
                    {
                        MessageBox.Show("Mail gönderim işlemi başarılı");
                    }
                    else
                    {
                        MessageBox.Show("Gönderim sırasında hata oluştu. Mail parametrelerinizi kontrol ediniz.\n" + durum.Mesaj);
                    }
                    btnMailTest.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                btnMailTest.Enabled = true;
                MessageBox.Show("İşleminiz gerçekleştirilirken hata meydana geldi. Bağlantı başarısız.");
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : frmParametreler_1 --> btnMailTest_Click() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
            }
        }

        /// <summary>
        /// Three checks run in order and stop at the first failure: portal credentials, then
        /// archive series, then invoice series. Each is tested after Trim, so text made only of
        /// spaces counts as empty. Mail and folder fields are not required.
        /// </summary>
        private void btnParamKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtLogoUser.Text.Trim()) || string.IsNullOrEmpty(txtLogoSifre.Text.Trim()))
                {
                    MessageBox.Show("E-Logo Bigileri Boş Geçilemez.");
                    return;
                }
                if (String.IsNullOrEmpty(txtArsivSeri.Text.Trim()))
                {
                    MessageBox.Show("E-Arşiv Seri Bigisi Boş Geçilemez.");
                    return;
                }
                if (String.IsNullOrEmpty(txtFaturaSeri.Text.Trim()))
                {
                    MessageBox.Show("E-Fatura Seri Bigisi Boş Geçilemez.");
                    return;
                }

                // If the chain finds no matching branch, no record changes, but the list is still
                // written to file and StaticClass is still updated below.
                var sirket = sirketList.FirstOrDefault(s => s.sirketKodu == StaticClass.NetsisSirket);
                if (sirketList != null)
                {
                    if (sirket != null)
                    {
                        var isletme = sirket.isletme.FirstOrDefault(s => s.isletmeKodu == StaticClass.NetsisIsletme);
                        if (isletme != null)
                        {
                            var sube = isletme.sube.FirstOrDefault(s => s.subekodu == StaticClass.NetsisSube);
                            if (sube != null)
                            {
                                sube.prmKayit = true;

                                // Each section is updated in place if it exists, or created if it
                                // is null, so a matched branch always ends up with logo, mail and
                                // klasor set. All text is saved trimmed, while the constructor
                                // loads it as stored.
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
                                        ssl = txtSSL.Checked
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


                    // Serializes the whole list, not only this branch, so every company's record
                    // in the file is rewritten from the in-memory objects.
                    string js = JsonConvert.SerializeObject(sirketList);
                    fm.JsonDosyayaYaz(js, StaticClass.veriTabani);
                }


                // These assignments run whether or not a record matched, so the rest of the
                // session uses the values typed here.
                StaticClass.LogoUser = txtLogoUser.Text.Trim();
                StaticClass.LogoPass = txtLogoSifre.Text.Trim();
                StaticClass.ArsivSeri = txtArsivSeri.Text.Trim();
                StaticClass.FaturaSeri = txtFaturaSeri.Text.Trim();
                StaticClass.BelgeNoGibKullan = txtBelgeNoGibKullan.Checked;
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
                // Hide keeps this form alive instead of closing it. ShowDialog blocks this handler
                // until frmMenu is closed.
                Hide();

                new frmMenu().ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("İşleminiz gerçekleştirilirken hata meydana geldi.");
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : frmParametreler_1 --> btnParamKaydet_Click() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
            }
        }

        /// <summary>
        /// Each Seç button passes its box's current text, so cancelling the dialog leaves that box
        /// unchanged.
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
        /// Returns the given path when the dialog is cancelled or fails, so the Seç buttons keep
        /// the path box as it was.
        /// </summary>
        private string OpenDialog(string path)
        {
            try
            {
                // The using block disposes the dialog, and only an OK result replaces the path.
                using (XtraFolderBrowserDialog fbd = new XtraFolderBrowserDialog())
                {
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        path = fbd.SelectedPath;
                    }
                }
                return path;
            }
            catch (Exception ex)
            {
                // On error it shows a message, logs the details the same way as the other
                // handlers, and returns the path it was given.
                MessageBox.Show("İşleminiz gerçekleştirilirken hata meydana geldi.");
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : frmParametreler_1 --> OpenDialog() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
                return path;
            }
        }
    }
}
