using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using ECheckData;
using ECheckData.Data;
using Xunit;

namespace Pellelix.Tests
{
    [CollectionDefinition("Netsis")]
    public class NetsisCollection : ICollectionFixture<NetsisSqlFixture> { }

    /// <summary>
    /// Starts stubs/NetsisSql (the SQL Server stand-in) once on a free loopback port over a temporary
    /// data folder holding NETSIS and deneme (the catalog SirketListesi logs in to).
    /// </summary>
    public class NetsisSqlFixture : IDisposable
    {
        readonly Process sunucu;
        public string Server { get; }
        public string User { get; } = "sa";
        public string Password { get; } = "Netsis.2024";
        public string DataDir { get; }
        /// <summary>The stand-in's error log; the program's own log (StaticClass.DosyaYolu) is beside it.</summary>
        public string Log { get; }

        public NetsisSqlFixture()
        {
            var tmp = Support.TempDir();
            DataDir = Directory.CreateDirectory(Path.Combine(tmp, "data")).FullName;
            Log = Path.Combine(tmp, "netsis_sql.log");
            StaticClass.DosyaYolu = Path.Combine(tmp, "hata.log");
            int port = Support.FreePort();
            Server = "127.0.0.1," + port;
            sunucu = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"\"{Path.Combine(Support.RepoRoot, "stubs", "NetsisSql", "netsis_sql.py")}\" --port {port} --data \"{DataDir}\" --user {User} --password {Password} --create deneme")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            sunucu.ErrorDataReceived += (s, e) => { if (e.Data != null) File.AppendAllText(Log, e.Data + "\n"); };
            sunucu.BeginErrorReadLine();
            if (sunucu.StandardOutput.ReadLine() == null)
                throw new Exception("NetsisSql did not start, see " + Log);
        }

        /// <summary>Creates a company database with the Netsis schema and points PELLELIXCn.cfg at it.</summary>
        public string CreateCompany(string name)
        {
            Exec("master", "CREATE DATABASE " + name);
            var ini = new IniFiles(StaticClass.AppPath + StaticClass.Cfg);
            ini.Write("PELLELIX", "NetsisServer", Server);
            ini.Write("PELLELIX", "NetsisSirket", name);
            ini.Write("PELLELIX", "NetsisSqlUser", User);
            ini.Write("PELLELIX", "NetsisSqlPass", ini.EncryptString(Password));
            return name;
        }

        /// <summary>Runs the SQL on the database, the values going in as @p0, @p1, … (a char as a one-letter string).</summary>
        public void Exec(string db, string sql, params object[] values)
        {
            using (var c = new SqlConnection($"Data Source={Server};Initial Catalog={db};User ID={User};Password={Password};"))
            {
                c.Open();
                var komut = new SqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++)
                    komut.Parameters.AddWithValue("@p" + i, values[i] is char ch ? ch.ToString() : values[i]);
                komut.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            sunucu.Kill();
            sunucu.WaitForExit();
            Directory.Delete(DataDir, true);
        }
    }
}
