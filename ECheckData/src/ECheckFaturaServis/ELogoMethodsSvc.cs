/*
 * Wraps an e-Logo document service that takes and returns JSON over HTTP POST. The constructor
 * fixes the base address from appSettings and, for the non-mobile service, logs in with the branch
 * credentials, keeping the returned session id that every later request sends. Gonder does the
 * transport for all calls, and each caller checks the reply's "ok" flag, turning a failure into a
 * ServiceResult through Hata. GetDocuments returns the document list, while GetDocument and
 * GetDocumentOnlyDown both go through BelgeAl, which decodes a base64 zip, extracts it into a
 * folder and returns the extracted files.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;
using ECheckData;
using ECheckData.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ECheckFaturaServis
{
    /// <summary>
    /// e-Logo belge servisi: HTTP üzerinden JSON. Adresler appSettings'te (ELogoServisAdresi, ELogoMobilServisAdresi).
    /// </summary>
    public class ELogoMethodsSvc
    {
        /// <summary>
        /// One entry of the reply's "documents" array, filled by Json.NET matching JSON keys to
        /// these property names.
        /// </summary>
        public class GetDocumentsData
        {
            public DateTime IssueDate { get; set; }
            public string InvoiceType { get; set; }
            public string Uuid { get; set; }
            public string ElementId { get; set; }
            /// <summary>Belgenin karşı tarafı (satışta alıcı, alışta satıcı).</summary>
            public string SupplierVknTckn { get; set; }
            public string SupplierPartyName { get; set; }
            public double TaxExclusiveAmount { get; set; }
            public double TaxInclusiveAmount { get; set; }
            public double LineExtensionAmount { get; set; }
            public double AllowanceTotalAmount { get; set; }
            public string CurrencyUnit { get; set; }
            public double TaxAmount { get; set; }
            public string ProfileID { get; set; }
            public string PKAlias { get; set; }
        }

        readonly string servisAdresi;
        /// <summary>
        /// Null until Login stores a value and again after Logout; if the constructor's login
        /// fails, requests go out with a null session.
        /// </summary>
        string sessionId;

        /// <summary>useMobilSvc olmadan oturum şubenin LogoUser / LogoPass bilgileriyle açılır.</summary>
        public ELogoMethodsSvc(bool useMobilSvc = false)
        {
            servisAdresi = ConfigurationManager.AppSettings[useMobilSvc ? "ELogoMobilServisAdresi" : "ELogoServisAdresi"].TrimEnd('/') + "/";
            // The mobile service is not logged in here, so its caller has to call Login before
            // other requests.
            if (useMobilSvc)
                return;
            // A failed login is swallowed so the object is still built.
            try
            {
                Login(StaticClass.LogoUser, StaticClass.LogoPass);
            }
            catch (Exception)
            {
                // Servise ulaşılamazsa sonraki çağrılar hatayı verir.
            }
        }

        /// <summary>
        /// A new WebClient per call, with Proxy = null so no system proxy is used. UploadString
        /// posts to base address plus method, e.g. "login". An HTTP error status throws
        /// WebException, and a non-JSON reply throws from JObject.Parse.
        /// </summary>
        JObject Gonder(string metod, object veri)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8, Proxy = null })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return JObject.Parse(client.UploadString(servisAdresi + metod, JsonConvert.SerializeObject(veri)));
            }
        }

        /// <summary>
        /// The error text comes from the reply's "message" key and is null when that key is absent.
        /// </summary>
        static ServiceResult Hata(JObject cevap)
        {
            return new ServiceResult(Enums.SonucTuru.Hata, (string)cevap["message"]);
        }

        public bool Login(string user, string password)
        {
            // The session id is overwritten even when "ok" is false.
            var cevap = Gonder("login", new { user, password });
            sessionId = (string)cevap["sessionId"];
            return (bool)cevap["ok"];
        }

        public void Logout()
        {
            // Errors from the logout call are ignored, and the session is cleared either way.
            try
            {
                if (sessionId != null)
                    Gonder("logout", new { sessionId });
            }
            catch (Exception)
            {
            }
            sessionId = null;
        }

        public ServiceResult GetDocuments(Tools.DOCUMENTTYPE documentType, Tools.OPTYPE opType, DateTime begin, DateTime end, Tools.DATEBY dateBy)
        {
            // Dates go as date-only strings and enums by name, e.g. "invoice", "purchase",
            // "ISSUEDATE".
            var cevap = Gonder("documents", new { sessionId, type = documentType.ToString(), op = opType.ToString(), begin = begin.ToString("yyyy-MM-dd"), end = end.ToString("yyyy-MM-dd"), dateBy = dateBy.ToString() });
            if (!(bool)cevap["ok"])
                return Hata(cevap);
            return new ServiceResult(Enums.SonucTuru.Basarili, "", cevap["documents"].ToObject<List<GetDocumentsData>>());
        }

        /// <summary>Belgenin zip'ini indirir ve PDF'lerini klasöre çıkarır.</summary>
        ServiceResult BelgeAl(Tools.DOCUMENTTYPE documentType, string uuid, string klasor)
        {
            var cevap = Gonder("document", new { sessionId, type = documentType.ToString(), uuid });
            if (!(bool)cevap["ok"])
                return Hata(cevap);
            // The zip is named after the uuid in the exe temp folder, so two downloads of the same
            // uuid write the same file.
            var zipYolu = FileOperation.PathCombine(FileOperation.ExeTempPath(), uuid + ".zip");
            Convert.FromBase64String((string)cevap["zip"]).ToFile(zipYolu);
            var dosyalar = FileOperation.ZipToFiles(zipYolu, klasor);
            // The zip is removed only after extraction returns; an exception during extraction
            // leaves it in place.
            FileOperation.DeleteFile(zipYolu);
            if (dosyalar.Count == 0)
                return new ServiceResult(Enums.SonucTuru.Hata, "Belgede PDF bulunamadı.");
            return new ServiceResult(Enums.SonucTuru.Basarili, "", dosyalar);
        }

        public ServiceResult GetDocument(Tools.DOCUMENTTYPE documentType, string uuid, string documentNo)
        {
            // Extracts into the exe temp folder.
            return BelgeAl(documentType, uuid, FileOperation.ExeTempPath());
        }

        public ServiceResult GetDocumentOnlyDown(Tools.DOCUMENTTYPE documentType, string uuid, string documentNo, string folder)
        {
            // Extracts into the caller's folder.
            return BelgeAl(documentType, uuid, folder);
        }
    }
}
