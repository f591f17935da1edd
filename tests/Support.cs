using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Pellelix.Tests
{
    /// <summary>Shared by the fixtures: the repo root, free ports and the stand-in processes.</summary>
    public static class Support
    {
        public static string RepoRoot
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Pellelix.slnx"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        public static string TempDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pellelix-" + Path.GetRandomFileName())).FullName;

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Starts a program and waits until it accepts connections on the loopback port.</summary>
        public static Process StartServer(int port, string file, string args)
        {
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, WorkingDirectory = RepoRoot });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return p; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new Exception("not started: " + file + " " + args);
        }
    }

    /// <summary>Debian's aiosmtpd on a loopback port, keeping each message in a maildir.</summary>
    public class MailServerFixture : IDisposable
    {
        public int Port { get; } = Support.FreePort();
        public string MailDir { get; } = Path.Combine(Support.TempDir(), "maildir");
        readonly Process server;

        public MailServerFixture()
        {
            server = Support.StartServer(Port, "/usr/bin/python3", $"-m aiosmtpd -n -c aiosmtpd.handlers.Mailbox -l 127.0.0.1:{Port} {MailDir}");
        }

        /// <summary>The raw texts of the messages received so far.</summary>
        public string[] Messages() => Directory.GetFiles(Path.Combine(MailDir, "new")).Select(File.ReadAllText).ToArray();

        public void Dispose() { try { server.Kill(); } catch { } }
    }
}
