using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using MellaFen.BalanceFrom;
using Xunit;

namespace MellaFen.Tests.P004
{
    /// <summary>
    /// A linked pty pair (socat): the driver opens PortA; on PortB runs the stand-in scale, or the
    /// test writes raw bytes. Dispose stops both processes by their PID.
    /// </summary>
    public sealed class ScalePair : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "p004-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private Process scale;

        public string PortA { get { return Path.Combine(dir, "ttyA"); } }
        public string PortB { get { return Path.Combine(dir, "ttyB"); } }

        public ScalePair()
        {
            Directory.CreateDirectory(dir);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + PortA + " pty,raw,echo=0,link=" + PortB) { UseShellExecute = false });
            for (int i = 0; i < 50 && !(File.Exists(PortA) && File.Exists(PortB)); i++)
            {
                Thread.Sleep(50);
            }
        }

        /// <summary>Starts the stand-in scale on PortB (or the given port) playing the model, and waits until it is ready.</summary>
        public ScalePair Play(string model, string gross, string tare = "0", string stable = "1", string port = null)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScaleStandIn.exe");
            scale = Process.Start(new ProcessStartInfo("mono", string.Join(" ", exe, model, port ?? PortB, gross, tare, stable)) { UseShellExecute = false, RedirectStandardOutput = true });
            scale.StandardOutput.ReadLine();
            return this;
        }

        /// <summary>Creates the model's driver and opens it on PortA (or the given port).</summary>
        public BalanceBaseNew Open(string model, string port = null)
        {
            var scale = (BalanceBaseNew)Activator.CreateInstance(typeof(BalanceBaseNew).Assembly.GetType("MellaFen.BalanceFrom." + model, true));
            Assert.True(scale.Open(port ?? PortA, 9600, 'N', 8, 1));
            return scale;
        }

        /// <summary>Writes raw bytes to PortB, as a scale would.</summary>
        public void Write(string frame)
        {
            using (var port = new FileStream(PortB, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                byte[] b = System.Text.Encoding.ASCII.GetBytes(frame);
                port.Write(b, 0, b.Length);
            }
        }

        public void Dispose()
        {
            foreach (Process p in new[] { scale, socat })
            {
                if (p != null && !p.HasExited)
                {
                    p.Kill();
                    p.WaitForExit();
                }
            }
            Directory.Delete(dir, true);
        }
    }
}
