/*
 * Runs the Python e-Logo stub as a child process for the ELogo test collection and feeds it
 * documents through its data folder. AddDocument writes each PDF there and rewrites documents.json
 * with every document added so far. The constructor blocks until the script prints ready, and
 * Dispose kills the process.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Text;
using ECheckData.Data;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Pellelix.Tests
{
    [CollectionDefinition("ELogo")]
    public class ELogoCollection : ICollectionFixture<ELogoFixture> { }

    /// <summary>stubs/ELogo on the port of the tests' App.config, with one account (also set as StaticClass.LogoUser/LogoPass).</summary>
    public class ELogoFixture : IDisposable
    {
        public string User { get; } = "logokullanici";
        public string Password { get; } = "Gizli.123";
        public string DataFolder { get; } = Support.TempDir();
        readonly JArray documents = new JArray();
        readonly Process server;

        public ELogoFixture()
        {
            // Writes an empty documents.json first, so the folder already holds the file when the
            // server is started.
            Save();
            var port = new Uri(ConfigurationManager.AppSettings["ELogoServisAdresi"]).Port;
            var script = Path.Combine(Support.RepoRoot, "stubs", "ELogo", "elogo.py");
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"\"{script}\" --port {port} --data \"{DataFolder}\" --user {User} --password {Password}")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // ReadLine blocks until the script's first output line; a null at the end of the
            // output also fails this check.
            if (server.StandardOutput.ReadLine() != "ready")
                throw new Exception("stubs/ELogo did not start on port " + port);
            StaticClass.LogoUser = User;
            StaticClass.LogoPass = Password;
        }

        /// <summary>Adds a document (kind: invoice/earchive/shipment, direction: sale/purchase) with its PDF; fields: any other GetDocumentsData values. Returns its uuid.</summary>
        public string AddDocument(string kind, string direction, string elementId, DateTime issueDate, DateTime? shipDate = null, byte[] pdf = null, object fields = null)
        {
            var uuid = Guid.NewGuid().ToString();
            File.WriteAllBytes(Path.Combine(DataFolder, uuid + ".pdf"), pdf ?? Encoding.ASCII.GetBytes("%PDF-1.4\n% " + elementId + "\n%%EOF\n"));
            // The fixed keys below are set after the caller's fields, so they win over any field
            // of the same name.
            var doc = fields == null ? new JObject() : JObject.FromObject(fields);
            doc["Uuid"] = uuid;
            doc["ElementId"] = elementId;
            doc["Kind"] = kind;
            doc["Direction"] = direction;
            doc["IssueDate"] = issueDate.ToString("yyyy-MM-dd");
            // Without a ship date, the key is stored as JSON null.
            doc["ShipDate"] = shipDate?.ToString("yyyy-MM-dd");
            doc["Pdf"] = uuid + ".pdf";
            // The lock stops one add from changing the array while another is writing it out. Each
            // Save writes the whole array.
            lock (documents)
            {
                documents.Add(doc);
                Save();
            }
            return uuid;
        }

        void Save() => File.WriteAllText(Path.Combine(DataFolder, "documents.json"), documents.ToString());

        /// <summary>
        /// Errors, such as the process having already exited, are ignored.
        /// </summary>
        public void Dispose() { try { server.Kill(); server.WaitForExit(); } catch { } }
    }
}
