/*
 * Runs the updater executable as its own process in a new temporary folder holding copies of the
 * updater, the zip library and the client, with the download URL as its only argument. The success
 * test serves a zip it builds from an HttpListener on a free loopback port. It waits for the
 * updater to exit, then checks the folder: files replaced from the zip, the new package saved, the
 * old package backed up under updatebak and today's date, the updater unchanged, and started.log
 * present. The failure test points at a port where nothing listens and polls xwininfo for the
 * error box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ionic.Zip;
using Xunit;

namespace MellaFen.Tests.P005
{
    /// <summary>
    /// Runs the updater as its own program in a temporary client folder, under the test run's X display.
    /// </summary>
    public class FrmCYUpdateTests
    {
        /// <summary>
        /// Source of the copied files and of the updater bytes that the folder's copy must still
        /// match after the update.
        /// </summary>
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        private const string Updater = "MellaFen.Client.CloudCYUpdate.exe";

        [Theory]
        [InlineData(false)]
        [InlineData(true)]  // served in chunks, with no length
        public void Update_replaces_the_folders_files_from_the_served_zip_after_a_backup_and_starts_the_client(bool chunked)
        {
            string dir = NewClientFolder();
            // The old version.txt and old package make the overwrite and the backup observable.
            File.WriteAllText(Path.Combine(dir, "version.txt"), "old");
            File.WriteAllText(Path.Combine(dir, "td365cy.zip"), "old package");
            byte[] package;
            using (ZipFile zip = new ZipFile())
            using (MemoryStream ms = new MemoryStream())
            {
                // An empty directory path puts the client at the root of the zip.
                zip.AddFile(Path.Combine(Bin, "MellaFen.Client.CY.exe"), "");
                zip.AddEntry("version.txt", "new");
                // The zip holds an entry named like the updater; the last assertion requires the
                // folder's updater to still match Bin's copy, so the updater must not overwrite
                // itself.
                zip.AddEntry(Updater, "not the updater");
                zip.Save(ms);
                package = ms.ToArray();
            }
            HttpListener server = new HttpListener();
            string url = "http://127.0.0.1:" + FreePort() + "/";
            server.Prefixes.Add(url);
            server.Start();
            // Serves exactly one request on a background thread, either chunked or with
            // ContentLength64 set; background keeps the thread from holding the test process open.
            new Thread(() =>
            {
                HttpListenerContext context = server.GetContext();
                if (chunked)
                    context.Response.SendChunked = true;
                else
                    context.Response.ContentLength64 = package.Length;
                context.Response.OutputStream.Write(package, 0, package.Length);
                context.Response.Close();
            }) { IsBackground = true }.Start();
            try
            {
                using (Process updater = StartUpdater(dir, url + "td365cy.zip"))
                {
                    // A 60-second wait, then Kill, so a hung updater fails the next assertion
                    // instead of stalling the run.
                    if (!updater.WaitForExit(60000))
                    {
                        updater.Kill();
                    }
                    Assert.True(updater.HasExited, "the updater closes");
                }
                string started = Path.Combine(dir, "started.log");
                // Polls every 100 ms, up to 300 times (30 s), for started.log; the test takes its
                // appearance as proof that the client was started.
                for (int i = 0; i < 300 && !File.Exists(started); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.True(File.Exists(started), "the client is started");
                Assert.Equal("new", File.ReadAllText(Path.Combine(dir, "version.txt")));
                Assert.Equal(package, File.ReadAllBytes(Path.Combine(dir, "td365cy.zip")));
                // The backup sits under updatebak in a folder named for today's date in yyyyMMdd
                // form.
                Assert.Equal("old package", File.ReadAllText(Path.Combine(dir, "updatebak", DateTime.Today.ToString("yyyyMMdd"), "td365cy.zip")));
                Assert.Equal(File.ReadAllBytes(Path.Combine(Bin, Updater)), File.ReadAllBytes(Path.Combine(dir, Updater)));
            }
            finally
            {
                server.Close();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void A_download_that_fails_ends_in_the_forms_error_message()
        {
            string dir = NewClientFolder();
            // FreePort stops its listener before returning, so nothing answers on this port and
            // the download fails.
            using (Process updater = StartUpdater(dir, "http://127.0.0.1:" + FreePort() + "/td365cy.zip"))
            {
                try
                {
                    // The form's message box is a window captioned with the name and file version of the client beside it.
                    string windows = "";
                    // Lists every window every 200 ms, up to 150 times (30 s); the caption is
                    // matched with its quotes because xwininfo prints window names quoted.
                    for (int i = 0; i < 150 && !windows.Contains("\"天店餐饮收银标准版windows客户端 V1.0.0.0\""); i++)
                    {
                        Thread.Sleep(200);
                        ProcessStartInfo info = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
                        // Makes xwininfo print the non-ASCII caption as UTF-8, matching
                        // StandardOutputEncoding.
                        info.EnvironmentVariables["LC_ALL"] = "C.UTF-8";
                        using (Process xwininfo = Process.Start(info))
                        {
                            windows = xwininfo.StandardOutput.ReadToEnd();
                            xwininfo.WaitForExit();
                        }
                    }
                    Assert.Contains("\"天店餐饮收银标准版windows客户端 V1.0.0.0\"", windows);
                    // With the message box still open the updater is still running, and the client
                    // must not have started.
                    Assert.False(updater.HasExited);
                    Assert.False(File.Exists(Path.Combine(dir, "started.log")));
                }
                finally
                {
                    // The form waits on its message box, so the updater is killed here rather than
                    // left to exit.
                    updater.Kill();
                    updater.WaitForExit();
                    Directory.Delete(dir, true);
                }
            }
        }

        /// <summary>
        /// Each call gives a fresh folder holding only the updater, the zip library and the client.
        /// </summary>
        private static string NewClientFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p005-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string name in new[] { Updater, "DotNetZip.dll", "MellaFen.Client.CY.exe" })
            {
                File.Copy(Path.Combine(Bin, name), Path.Combine(dir, name));
            }
            return dir;
        }

        private static Process StartUpdater(string dir, string url)
        {
            return Process.Start(new ProcessStartInfo(Path.Combine(dir, Updater), url) { UseShellExecute = false });
        }

        /// <summary>
        /// Binding port 0 lets the system pick a free loopback port, which is read back and
        /// released.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
