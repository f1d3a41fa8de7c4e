using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace AutoExport.Tests
{
    /// <summary>
    /// The stand-in web report service on the port of an Apache/conf/httpd.conf laid beside the
    /// exe, and aiosmtpd storing what it receives in a maildir, both on free loopback ports.
    /// </summary>
    internal sealed class Servers : IDisposable
    {
        public readonly int SmtpPort = FreePort();
        public readonly int WebPort = FreePort();
        public readonly string Maildir = Path.Combine(Path.GetTempPath(), "autoexport-mail-" + Guid.NewGuid().ToString("N"));
        private readonly Process smtp;
        private readonly Process web;

        public Servers(bool webService = true)
        {
            Directory.CreateDirectory(Path.Combine(App.Dir, "Apache", "conf"));
            // As in a usual httpd.conf, a commented-out Listen line comes first.
            File.WriteAllText(Path.Combine(App.Dir, "Apache", "conf", "httpd.conf"), "#Listen 12.34.56.78:80\nListen " + WebPort + "\n");
            smtp = Start("-m aiosmtpd -n -l 127.0.0.1:" + SmtpPort + " -c aiosmtpd.handlers.Mailbox " + Maildir, SmtpPort);
            if (webService)
            {
                web = Start(Path.Combine(App.Out, "stubs", "webreport.py") + " " + App.Dir, WebPort);
            }
        }

        /// <summary>
        /// The messages received so far, as raw text.
        /// </summary>
        public string[] Mail
        {
            get
            {
                string dir = Path.Combine(Maildir, "new");
                return Directory.Exists(dir) ? Directory.GetFiles(dir).Select(File.ReadAllText).ToArray() : new string[0];
            }
        }

        /// <summary>
        /// Stops the web service process, and lets it go on after the given milliseconds. The
        /// shell's own kill is used, as procps may be missing.
        /// </summary>
        public void PauseWebService(int milliseconds)
        {
            Process.Start("/bin/sh", "-c \"kill -STOP " + web.Id + "\"").WaitForExit();
            new Thread(() =>
            {
                Thread.Sleep(milliseconds);
                Process.Start("/bin/sh", "-c \"kill -CONT " + web.Id + "\"").WaitForExit();
            }) { IsBackground = true }.Start();
        }

        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static Process Start(string args, int port)
        {
            Process p = Process.Start(new ProcessStartInfo("/usr/bin/python3", args) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return p;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            p.Kill();
            throw new TimeoutException("/usr/bin/python3 " + args + " did not listen on " + port);
        }

        public void Dispose()
        {
            foreach (Process p in new[] { smtp, web })
            {
                if (p != null && !p.HasExited)
                {
                    p.Kill();
                    p.WaitForExit();
                }
            }
            foreach (string dir in new[] { Maildir, Path.Combine(App.Dir, "Apache") })
            {
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
        }
    }
}
