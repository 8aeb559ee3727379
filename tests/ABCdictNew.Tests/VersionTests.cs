/*
 * Tests "Check new version" against a local HTTP server run by python3, which serves a temp copy
 * of stubs/homesite; the form's version URL is pointed at that server. The menu reports a newer
 * version, the newest version or an unreachable site in a message box. Calling checkNewVersion
 * directly, as at start, shows nothing when the version is the same or the site is unreachable.
 * Each Site is killed and its folder deleted on dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ABCdictNew.Tests
{
    /// <summary> issue 7: "Check new version" against a copy of stubs/homesite served on this machine </summary>
    public class VersionTests
    {
        const string Menu = "checkNewVersionToolStripMenuItem1_Click";

        [Fact]
        public void NewerVersionOffersDownloadPage()
        {
            using (Site site = new Site("9.9.9.9\r\n"))
            using (App app = new App())
            {
                app.Set("sVersionFile_G", site.Url + "version.txt");
                // Assert.Single requires exactly one message box, whose text must name the served
                // version.
                string text = Assert.Single(App.Answering(DialogResult.No, () => app.Click(Menu)));
                Assert.StartsWith("New version 9.9.9.9 is available", text);
            }
        }

        [Fact]
        public void SameVersionIsTheNewestFromMenuAndSilentOnStart()
        {
            // Null keeps the stub's own version.txt, which must equal the running version 1.0.0.0.
            using (Site site = new Site(null))
            using (App app = new App())
            {
                app.Set("sVersionFile_G", site.Url + "version.txt");
                Assert.Equal(new[] { "Version 1.0.0.0 is the newest" }, App.Answering(DialogResult.OK, () => app.Click(Menu)));
                Assert.Empty(App.Answering(DialogResult.OK, () => app.Call("checkNewVersion")));
            }
        }

        [Fact]
        public void UnreachableSiteIsReportedFromMenuAndSilentOnStart()
        {
            using (App app = new App())
            {
                // FreePort returns a port just released, so nothing listens there and the request
                // fails.
                app.Set("sVersionFile_G", "http://127.0.0.1:" + FreePort() + "/version.txt");
                string text = Assert.Single(App.Answering(DialogResult.OK, () => app.Click(Menu)));
                Assert.StartsWith("Home site can not be reached", text);
                Assert.Empty(App.Answering(DialogResult.OK, () => app.Call("checkNewVersion")));
            }
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free port, which is read back before the listener
            // stops.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary> a temp copy of stubs/homesite (version.txt replaced unless null) served by python3 on a free port </summary>
        sealed class Site : IDisposable
        {
            public readonly string Url;
            /// <summary>
            /// The Guid suffix gives each Site its own folder.
            /// </summary>
            readonly string dir = Path.Combine(Path.GetTempPath(), "homesite" + Guid.NewGuid().ToString("N"));
            readonly Process server;

            public Site(string version)
            {
                string stubs = AppDomain.CurrentDomain.BaseDirectory;
                // Walks up from the base directory until a folder holds stubs/homesite; TrimEnd
                // drops a trailing slash so GetDirectoryName removes a whole folder.
                while (!Directory.Exists(Path.Combine(stubs, "stubs", "homesite")))
                    stubs = Path.GetDirectoryName(stubs.TrimEnd('/'));
                Directory.CreateDirectory(dir);
                foreach (string f in Directory.GetFiles(Path.Combine(stubs, "stubs", "homesite")))
                    File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
                if (version != null)
                    File.WriteAllText(Path.Combine(dir, "version.txt"), version);

                int port = FreePort();
                Url = "http://127.0.0.1:" + port + "/";
                server = Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory " + dir)
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                // Empty handlers keep reading the redirected output, so the server's pipes are
                // drained.
                server.OutputDataReceived += (s, e) => { };
                server.ErrorDataReceived += (s, e) => { };
                server.BeginOutputReadLine();
                server.BeginErrorReadLine();
                // Polls every 100 ms until version.txt downloads; once the 10 seconds pass, the
                // filter is false and the WebException leaves the constructor.
                for (DateTime end = DateTime.Now.AddSeconds(10); ; Thread.Sleep(100))
                    try
                    {
                        using (WebClient wc = new WebClient())
                            wc.DownloadString(Url + "version.txt");
                        break;
                    }
                    catch (WebException) when (DateTime.Now < end)
                    {
                    }
            }

            public void Dispose()
            {
                // Waiting for the exit after Kill frees the folder before it is deleted.
                server.Kill();
                server.WaitForExit();
                Directory.Delete(dir, true);
            }
        }
    }
}
