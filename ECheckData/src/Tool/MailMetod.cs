/*
 * Validates e-mail address lists and sends an HTML mail through SmtpClient, returning a
 * MailSendStatus instead of throwing. MailGonder normalises semicolons to commas in its address
 * lists, keeps only the entries that pass IsMail, and appends the fixed HTML footer from
 * GetMailFooterContent to the body. The SMTP client and the message are disposed after sending.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace ECheckData.Tool
{
    public static class MailMetod
    {
        /// <summary>
        /// The local part may use letters, digits and a set of symbols that includes a typographic
        /// apostrophe. The domain is one or more dot-separated labels of letters, digits and
        /// hyphens. No length limits are checked, and a single-label domain is accepted.
        /// </summary>
        public const string mailRegex = @"^[a-zA-Z0-9.!#$%&’*+/=?^_`{|}~-]+@[a-zA-Z0-9-]+(?:\.[a-zA-Z0-9-]+)*$";

        public static bool IsNotNullOrWhiteSpace(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        public static string GetMailFooterContent()
        {
            // Appended after the caller's body, so the mail holds the caller's HTML followed by a
            // complete second html document.
            return @"
                </br>
                <html xmlns='http://www.w3.org/1999/xhtml'>
	                <head>
		                <meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>
		                </title>
		                <style type='text/css'>
			                .cs2D2816FE{}
			                .csED8EF639{width:100%;padding:0pt 5.4pt 0pt 5.4pt;background-color:#FFFFFF;border-top:none;border-right:none;border-bottom:none;border-left:none}
			                .cs2E86D3A6{text-align:center;text-indent:0pt;margin:0pt 0pt 0pt 0pt}
			                .cs6E011823{color:#7F7F7F;background-color:transparent;font-family:Consolas;font-size:9.5pt;font-weight:normal;font-style:normal;}
			                .csADAE6AA7{color:#7F7F7F;background-color:transparent;font-family:Consolas;font-size:9.5pt;font-weight:normal;font-style:normal;text-decoration: none;}
			                .csF9A53161{color:#7F7F7F;background-color:transparent;font-family:Consolas;font-size:9.5pt;font-weight:normal;font-style:normal;text-decoration: underline;}
			                .cs95E872D0{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}
			                .csCF6BBF71{color:#000000;background-color:transparent;font-family:Times New Roman;font-size:12pt;font-weight:normal;font-style:normal;}
		                </style>
	                </head>
	                <body>
		                <table class='cs2D2816FE' border='0' cellspacing='0' cellpadding='0' width='100%' style='border-collapse:collapse;'>
			                <tr style='height:36pt;'>
				                <td class='csED8EF639' width='100%'><p class='cs2E86D3A6'><span class='cs6E011823'>Bu mail &#39;<a class='csADAE6AA7' href='http://www.vendor-software.example' target='_blank'><span class='csF9A53161'>Örnek Şirket</span></a></span><span class='cs6E011823'> - PELLELIX&#39; uygulaması tarafından &uuml;retilip g&ouml;nderilmiştir.</span></p></td></tr>
		                </table>
		                <p class='cs95E872D0'><span class='csCF6BBF71'>&nbsp;</span></p></body>
                </html>

                    ";
        }

        /// <summary>
        /// Every part split on prefix must match once trimmed. An empty string splits into one
        /// empty part and returns false, and a null value throws inside the try and also returns
        /// false.
        /// </summary>
        public static bool IsMail(this string value, char prefix = ',')
        {
            try
            {
                bool isMail = true;
                var values = value.Split(prefix);
                foreach (var item in values)
                {
                    if (!Regex.IsMatch(item.Trim(), mailRegex))
                    {
                        isMail = false;
                        break;
                    }
                }

                return isMail;
            }
            catch (Exception)
            {

                return false;
            }

        }

        public static MailSendStatus MailGonder(string konu, string icerik, string gonderilenAdres, string host, int port,
            bool ssl, string mailKullaniciAdi, string mailSifresi, string gonderenAdres, string gorunenIsim,
            List<System.Net.Mail.Attachment> ekler, AlternateView av, string bccMailler, string headersNotificationMailler
            )
        {
            try
            {
                // A null or whitespace recipient string returns a failure status before any SMTP
                // objects are created.
                if (gonderilenAdres.IsNullOrWhiteSpace())
                {
                    return new MailSendStatus()
                    {
                        Detay = string.Empty,
                        Durum = false,
                        Mesaj = "Gönderilecek mail adresi boş olamaz."
                    };
                }
                SmtpClient smtp = new SmtpClient
                {
                    Host = host,
                    Port = port,
                    EnableSsl = ssl,
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    UseDefaultCredentials = false
                };
                smtp.Credentials = new NetworkCredential(mailKullaniciAdi, mailSifresi);
                System.Net.Mail.MailMessage mesaj = new System.Net.Mail.MailMessage
                {
                    From = new MailAddress(gonderenAdres, gorunenIsim),
                };
                // The null-conditional call keeps a null list as null, and the following
                // whitespace check then skips it.
                headersNotificationMailler = headersNotificationMailler?.Replace(";", ",");
                if (headersNotificationMailler.IsNotNullOrWhiteSpace())
                {
                    var notificationMailler = headersNotificationMailler.Split(',');
                    foreach (var item in notificationMailler)
                    {
                        // An invalid address is skipped without notice. Headers is a
                        // NameValueCollection, so adding the same header name again joins the
                        // values with commas.
                        if (item.IsMail(','))
                            mesaj.Headers.Add("Disposition-Notification-To", item.Trim());
                    }

                }
                gonderilenAdres = gonderilenAdres.Replace(";", ",");
                if (gonderilenAdres.IsNotNullOrWhiteSpace())
                {
                    var gonderilenMailler = gonderilenAdres.Split(',');
                    foreach (var item in gonderilenMailler)
                    {
                        // If no recipient is valid and no Bcc is added, To stays empty;
                        // SmtpClient.Send then throws, and the catch returns a failure status.
                        if (item.IsMail(','))
                            mesaj.To.Add(item.Trim());
                    }
                }

                bccMailler = bccMailler?.Replace(";", ",");
                if(bccMailler.IsNotNullOrWhiteSpace())
                {
                    var bccMaillist = bccMailler.Split(',');
                    foreach (var item in bccMaillist)
                    {
                        if (item.IsMail(','))
                            mesaj.Bcc.Add(item.Trim());
                    }
                }
                
                // The footer is always appended, and IsBodyHtml is set, so plain-text content is
                // also rendered as HTML.
                mesaj.Body = icerik + GetMailFooterContent();

                mesaj.IsBodyHtml = true;
                if (ekler != null && ekler.Count > 0)
                {
                    foreach (var item in ekler)
                    {
                        // Attachments are added as given, not copied; disposing the message in the
                        // using block below also disposes them and the alternate view, so callers
                        // cannot reuse them afterwards.
                        mesaj.Attachments.Add(item);
                    }
                }
                mesaj.Subject = konu;
                
                if(av!=null)
                    mesaj.AlternateViews.Add(av);

                using (smtp)
                using (mesaj)
                    smtp.Send(mesaj);
                return new MailSendStatus()
                {
                    Detay = string.Empty,
                    Durum = true,
                    Mesaj = "Mail gönderildi"
                };

            }
            catch (Exception ex)
            {
                // Only the exception message goes into Detay; the stack trace and any inner
                // exceptions are not kept.
                return new MailSendStatus()
                {
                    Detay = "Hata:" + ex.Message,
                    Durum = false,
                    Mesaj = "Mail gönderilirken hata oluştu."
                };
            }
        }
        /// <summary>
        /// Durum is true only on the single successful Send path; Mesaj holds the summary and Detay
        /// the error text.
        /// </summary>
        public class MailSendStatus
        {
            public bool Durum { get; set; }
            public string Mesaj { get; set; }
            public string Detay { get; set; }
        }
    }
}
