/*
 * Drives ELogoMethodsSvc against the e-Logo stub of ELogoFixture: logging in and out, listing
 * documents by kind, direction and date, and fetching a document's PDF into a file. Each call
 * returns a ServiceResult whose SonucTuru tells success from failure and whose ExtraData holds the
 * list the test casts it to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ECheckData;
using ECheckFaturaServis;
using Xunit;

namespace Pellelix.Tests
{
    [Collection("ELogo")]
    public class ELogoTests
    {
        readonly ELogoFixture elogo;
        public ELogoTests(ELogoFixture elogo) { this.elogo = elogo; }

        /// <summary>
        /// Always sale shipments, filtered by ship date.
        /// </summary>
        static ServiceResult Irsaliyeler(ELogoMethodsSvc svc, DateTime bas, DateTime bit) =>
            svc.GetDocuments(ECheckFaturaServis.Tools.DOCUMENTTYPE.shipment, ECheckFaturaServis.Tools.OPTYPE.sale, bas, bit, ECheckFaturaServis.Tools.DATEBY.SHIPDATE);

        [Fact]
        public void LoginRefusesWrongPasswordAndLogoutEndsSession()
        {
            var svc = new ELogoMethodsSvc(useMobilSvc: true);
            Assert.False(svc.Login(elogo.User, "yanlis"));
            // After a refused login, queries fail too.
            Assert.Equal(Enums.SonucTuru.Hata, Irsaliyeler(svc, DateTime.Today, DateTime.Today).SonucTuru);
            Assert.True(svc.Login(elogo.User, elogo.Password));
            Assert.Equal(Enums.SonucTuru.Basarili, Irsaliyeler(svc, DateTime.Today, DateTime.Today).SonucTuru);
            svc.Logout();
            // Logout ends the session: the same query fails again, and the result carries a
            // message.
            var sonuc = Irsaliyeler(svc, DateTime.Today, DateTime.Today);
            Assert.Equal(Enums.SonucTuru.Hata, sonuc.SonucTuru);
            Assert.False(string.IsNullOrEmpty(sonuc.Mesaj));
        }

        [Fact]
        public void GetDocumentsFiltersByKindDirectionAndDate()
        {
            // Added documents stay in the fixture for the whole collection, so dates in 2031 keep
            // other tests' documents out of this range.
            var bas = new DateTime(2031, 5, 1);
            var bit = new DateTime(2031, 5, 31);
            elogo.AddDocument("shipment", "sale", "IRS2031000000001", bas, bas);
            elogo.AddDocument("shipment", "sale", "IRS2031000000002", bit.AddDays(-1), bit, fields: new { SupplierVknTckn = "1234567890", SupplierPartyName = "ALICI A.Ş.", TaxInclusiveAmount = 118.5, CurrencyUnit = "TRY" });
            elogo.AddDocument("shipment", "sale", "IRS2031000000003", bit, bit.AddDays(1));
            elogo.AddDocument("shipment", "sale", "IRS2031000000004", bas.AddDays(-1), bas.AddDays(-1));
            elogo.AddDocument("shipment", "purchase", "IRS2031000000005", bit, bit);
            elogo.AddDocument("invoice", "sale", "FAT2031000000001", bit, null);
            elogo.AddDocument("invoice", "sale", "FAT2031000000002", bit.AddDays(1), null);

            // There is no Login here; the fixture has already put its account into
            // StaticClass.LogoUser and LogoPass.
            var svc = new ELogoMethodsSvc();
            var irsaliyeler = (List<ELogoMethodsSvc.GetDocumentsData>)Irsaliyeler(svc, bas, bit).ExtraData;
            // Of the seven documents, only 1 and 2 are sale shipments with a ship date from 1 to
            // 31 May. Document 3 ships on 1 June, 4 on 30 April, 5 is a purchase, and the invoices
            // are another kind. Both ends of the range count.
            Assert.Equal(new[] { "IRS2031000000001", "IRS2031000000002" }, irsaliyeler.Select(d => d.ElementId).OrderBy(s => s));
            var d2 = irsaliyeler.Single(d => d.ElementId == "IRS2031000000002");
            // IssueDate comes back as the issue date (30 May), not the ship date.
            Assert.Equal(("1234567890", "ALICI A.Ş.", 118.5, "TRY", bit.AddDays(-1)), (d2.SupplierVknTckn, d2.SupplierPartyName, d2.TaxInclusiveAmount, d2.CurrencyUnit, d2.IssueDate));

            // By issue date, FAT…1 (issued 31 May) is counted and FAT…2 (issued 1 June) is not.
            var faturalar = (List<ELogoMethodsSvc.GetDocumentsData>)svc.GetDocuments(ECheckFaturaServis.Tools.DOCUMENTTYPE.invoice, ECheckFaturaServis.Tools.OPTYPE.sale, bas, bit, ECheckFaturaServis.Tools.DATEBY.ISSUEDATE).ExtraData;
            Assert.Equal(new[] { "FAT2031000000001" }, faturalar.Select(d => d.ElementId));
            svc.Logout();
        }

        [Fact]
        public void GetDocumentReturnsThePdfAndOnlyDownSavesIt()
        {
            // A Guid in the bytes makes this PDF unlike any other, so the byte comparisons prove
            // the right document came back.
            var pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n% irsaliye " + Guid.NewGuid() + "\n%%EOF\n");
            var uuid = elogo.AddDocument("shipment", "sale", "IRS2032000000001", DateTime.Today, DateTime.Today, pdf);
            var svc = new ELogoMethodsSvc();

            var sonuc = svc.GetDocument(ECheckFaturaServis.Tools.DOCUMENTTYPE.shipment, uuid, "IRS2032000000001");
            Assert.Equal(Enums.SonucTuru.Basarili, sonuc.SonucTuru);
            // GetDocument's ExtraData is a list of file paths; the first one holds the PDF.
            Assert.Equal(pdf, File.ReadAllBytes(((List<string>)sonuc.ExtraData)[0]));

            var klasor = Support.TempDir();
            Assert.Equal(Enums.SonucTuru.Basarili, svc.GetDocumentOnlyDown(ECheckFaturaServis.Tools.DOCUMENTTYPE.shipment, uuid, "IRS2032000000001", klasor).SonucTuru);
            // GetDocumentOnlyDown writes exactly one file into the folder it is given.
            Assert.Equal(pdf, File.ReadAllBytes(Directory.GetFiles(klasor).Single()));

            var yok = svc.GetDocument(ECheckFaturaServis.Tools.DOCUMENTTYPE.shipment, Guid.NewGuid().ToString(), "IRS2032000000002");
            Assert.Equal(Enums.SonucTuru.Hata, yok.SonucTuru);
            Assert.Contains("bulunamadı", yok.Mesaj);
            svc.Logout();
        }
    }
}
