/*
 * The constructor finds the start script by climbing parent folders from the test output folder,
 * picks a free loopback port and a work folder named after it, runs the script, keeps the PID it
 * prints and sets CUPS_SERVER so printing in this process goes to that scheduler.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace MellaFen.Tests.P001
{
    /// <summary>
    /// Starts the stand-in label printer (stubs/cups/start-cups.sh, a private CUPS scheduler on
    /// 127.0.0.1) once for the tests that print, and stops it by PID at the end.
    /// </summary>
    public class LocalPrinter : IDisposable
    {
        private readonly int m_pid;

        public LocalPrinter()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "cups", "start-cups.sh")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            // Port 0 lets the system choose a free port; it is released at once so the scheduler
            // can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string work = Path.Combine(Path.GetTempPath(), "p001-cups-" + port);
            var psi = new ProcessStartInfo("bash", string.Format("{0}/stubs/cups/start-cups.sh {1} {2}", dir, work, port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process p = Process.Start(psi))
            {
                m_pid = int.Parse(p.StandardOutput.ReadToEnd().Trim());
                p.WaitForExit();
            }
            Environment.SetEnvironmentVariable("CUPS_SERVER", "127.0.0.1:" + port);
        }

        public void Dispose()
        {
            // The scheduler may already be gone, in which case GetProcessById throws
            // ArgumentException.
            try { Process.GetProcessById(m_pid).Kill(); } catch (ArgumentException) { }
        }
    }
}
