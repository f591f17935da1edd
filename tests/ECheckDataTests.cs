/*
 * Tests of the ECheckData helpers: an INI-style settings file with an encrypted password,
 * extracting PDFs from a zip, the e-Logo document number form, and sending mail through the local
 * server of MailServerFixture, whose Port the sender targets and whose Messages() returns the
 * mails received.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Mail;
using System.Text;
using ECheckData;
using ECheckData.Data;
using ECheckData.Tool;
using Xunit;

namespace Pellelix.Tests
{
    public class ECheckDataTests : IClassFixture<MailServerFixture>
    {
        readonly MailServerFixture mail;
        public ECheckDataTests(MailServerFixture mail) { this.mail = mail; }

        [Fact]
        public void SettingsWrittenAreReadBackAndPasswordRoundTrips()
        {
            var dir = Support.TempDir();
            var ini = new IniFiles(dir + "\\PELLELIXCn.cfg");
            ini.Write("PELLELIX", "NetsisServer", "127.0.0.1,14330");
            ini.Write("PELLELIX", "NetsisSqlPass", ini.EncryptString("gizli"));
            ini.Write("DIGER", "A", "1");
            // Writing an existing key again replaces its value in place. The five-line count below
            // checks this: two section headers plus NetsisServer, NetsisSqlPass and A.
            ini.Write("PELLELIX", "NetsisServer", "127.0.0.1,14331");
            Assert.Equal("127.0.0.1,14331", ini.Read("PELLELIX", "NetsisServer"));
            // The stored password is not the plain text, and DecryptString turns the stored value
            // back into it.
            Assert.NotEqual("gizli", ini.Read("PELLELIX", "NetsisSqlPass"));
            Assert.Equal("gizli", ini.DecryptString(ini.Read("PELLELIX", "NetsisSqlPass")));
            Assert.Equal("1", ini.Read("DIGER", "A"));
            // A missing key reads as an empty string, not null.
            Assert.Equal("", ini.Read("PELLELIX", "Yok"));
            Assert.Equal(5, File.ReadAllLines(Path.Combine(dir, "PELLELIXCn.cfg")).Length);
            // A settings tree that can't be written (here a full disk) is not reported as saved.
            Assert.ThrowsAny<IOException>(() => new FileMethod().JsonDosyayaYaz("[]", "/dev/full"));
        }

        [Fact]
        public void ZipToFilesExtractsOnlyFilteredEntriesInsideTheFolder()
        {
            var dir = Support.TempDir();
            var zip = Path.Combine(dir, "belge.zip");
            // Two entries must be left out: fatura.xml is not a PDF, and ../disari.pdf points
            // outside the target folder.
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                foreach (var name in new[] { "fatura.pdf", "fatura.xml", "../disari.pdf", "alt/ek.pdf" })
                    using (var w = new StreamWriter(archive.CreateEntry(name).Open())) w.Write(name);
            var hedef = Directory.CreateDirectory(Path.Combine(dir, "hedef")).FullName;

            var yollar = FileOperation.ZipToFiles(zip, hedef);

            // The result lists the extracted paths in archive order, and the entry in a subfolder
            // keeps its alt/ path under the target.
            Assert.Equal(new[] { Path.Combine(hedef, "fatura.pdf"), Path.Combine(hedef, "alt/ek.pdf") }, yollar);
            Assert.Equal("fatura.pdf", File.ReadAllText(yollar[0]));
            Assert.False(File.Exists(Path.Combine(dir, "disari.pdf")));
        }

        [Fact]
        public void ELogoFatNoKeepsTheDocumentsOwnYear()
        {
            // ABC + 2023 + 00000123 (15 characters) becomes 16 by padding the sequence to nine
            // digits after the year, which stays 2023. An input too short to hold all three parts
            // gives an empty string.
            Assert.Equal("ABC2023000000123", AllMetods.ELogoFatNo("ABC202300000123"));
            Assert.Equal("", AllMetods.ELogoFatNo("ABC20"));
        }

        [Fact]
        public void MailGonderDeliversTheAttachmentAndChecksTheRecipient()
        {
            var ek = new Attachment(new MemoryStream(Encoding.UTF8.GetBytes("%PDF-ek")), "irsaliye.pdf");
            var sonuc = MailMetod.MailGonder("Konu", "Merhaba", "alici@example.com", "127.0.0.1", mail.Port, false,
                "gonderen@example.com", "sifre", "gonderen@example.com", "Gönderen", new List<Attachment> { ek }, null, "", "");
            // Detay is the assertion message, so a failed send shows the error detail.
            Assert.True(sonuc.Durum, sonuc.Detay);
            var mesaj = Assert.Single(mail.Messages());
            Assert.Contains("irsaliye.pdf", mesaj);
            Assert.Contains("alici@example.com", mesaj);
            // No blind copies and no read receipt: the lists may be null.
            Assert.True(MailMetod.MailGonder("Konu", "x", "alici@example.com", "127.0.0.1", mail.Port, false, "a", "b", "a@example.com", "A", null, null, null, null).Durum);

            // A recipient of only whitespace counts as empty: the call returns a failed result
            // with a message and does not throw.
            var bos = MailMetod.MailGonder("Konu", "x", " ", "127.0.0.1", mail.Port, false, "a", "b", "a@example.com", "A", null, null, "", "");
            Assert.False(bos.Durum);
            Assert.Contains("boş olamaz", bos.Mesaj);

            // IsMail accepts a comma-separated list, with spaces after the commas, and rejects the
            // whole list if any item is not an address.
            Assert.True("a@example.com, b.c@example.com.tr".IsMail());
            Assert.False("a@example.com,yanlis".IsMail());
        }
    }
}
