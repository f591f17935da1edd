/*
 * Collects recipients, subject and body for a mail whose attachments are the file paths the caller
 * puts in dosyaYollari before showing the form. Load lists those files by name. The send button
 * attaches every path, sends through MailMetod with the branch settings from StaticClass, and
 * closes with OK on success or shows the returned message otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using ECheckData.Data;
using ECheckData.Tool;

namespace Pellelix
{
    /// <summary>
    /// The mail of the selected documents: recipients, subject and body, with the PDFs in
    /// dosyaYollari attached. It is sent with the branch's mail settings.
    /// </summary>
    public partial class MailBilgileri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be filled before the form loads, because Load lists it once, and it is read again
        /// when sending.
        /// </summary>
        public List<string> dosyaYollari = new List<string>();

        public MailBilgileri(string baslik, string aciklama)
        {
            InitializeComponent();
            txtKonu.Text = baslik;
            txtIcerik.Text = aciklama;
        }

        private void MailBilgileri_Load(object sender, EventArgs e)
        {
            // Only file names are shown, while the full paths stay in dosyaYollari for attaching.
            lstEkler.Items.AddRange(dosyaYollari.Select(s => (object)System.IO.Path.GetFileName(s)).ToArray());
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            try
            {
                // Each Attachment opens its file, so a missing path throws and lands in the catch
                // below.
                List<Attachment> ekler = dosyaYollari.Select(s => new Attachment(s)).ToList();
                // A non-numeric port setting throws FormatException here and is handled by the
                // catch.
                MailMetod.MailSendStatus sonuc = MailMetod.MailGonder(txtKonu.Text, txtIcerik.Text, txtAlici.Text,
                    StaticClass.SmptAdres, int.Parse(StaticClass.SmptPort), StaticClass.Ssl,
                    StaticClass.MailAdres, StaticClass.MailSifre, StaticClass.MailAdres, StaticClass.MailUnvan,
                    ekler, null, "", "");
                // Disposing the attachments releases the file handles they opened.
                ekler.ForEach(s => s.Dispose());
                if (sonuc.Durum)
                {
                    // OK lets the caller tell that the mail went out.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show(sonuc.Mesaj);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Mail gönderilirken hata oluştu.");
                // The full exception is written with a timestamp, while the user sees only a short
                // message.
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : MailBilgileri --> btnGonder_Click() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
            }
        }
    }
}
