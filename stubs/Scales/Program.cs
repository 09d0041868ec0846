// Stand-in for the Dahua TM download tool dhbzdnplu.exe, which can't be had here. DahuaScale starts it
// from the tool's folder; it reads plu.txt (one PLU a line: part number and 5-character PLU number,
// weighed flag, , , price, , , name) and dahua.ini (one scale IP a line) there, and puts each PLU into
// the table of each scale at an address of this machine, scales/dahua/<ip>.txt beside it (PLU number,
// code, name, price, weighed flag, tab-separated). Exits with the number of scales it could not reach.
namespace Dhbzdnplu
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;

    internal static class Program
    {
        private static int Main()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            var plus = File.ReadAllLines(Path.Combine(dir, "plu.txt")).Where(n => n.Length > 0).Select(n => n.Split(',')).ToList();
            int failed = 0;
            foreach (var ip in File.ReadAllLines(Path.Combine(dir, "dahua.ini")).Select(n => n.Trim()).Where(n => n.Length > 0))
            {
                if (!Reachable(ip))
                {
                    Console.Error.WriteLine(ip + ": 无法连接");
                    failed++;
                    continue;
                }
                string table = Path.Combine(dir, "scales", "dahua", ip + ".txt");
                Directory.CreateDirectory(Path.GetDirectoryName(table));
                var rows = File.Exists(table) ? File.ReadAllLines(table).ToList() : new System.Collections.Generic.List<string>();
                foreach (var f in plus)
                {
                    string plu = f[0].Substring(Math.Max(0, f[0].Length - 5)).Trim();
                    rows.RemoveAll(n => n.StartsWith(plu + "\t"));
                    rows.Add(string.Join("\t", plu, f[0], f[7], decimal.Parse(f[4], CultureInfo.InvariantCulture).ToString("0.00"), f[1]));
                }
                File.WriteAllLines(table, rows);
            }
            return failed;
        }

        /// <summary>
        /// A scale is reached only at an IPv4 address of this machine; nothing is sent to it.
        /// </summary>
        private static bool Reachable(string ip)
        {
            IPAddress addr;
            if (ip.Split('.').Length != 4 || !IPAddress.TryParse(ip, out addr) || addr.Equals(IPAddress.Any))
                return false;
            try
            {
                using (var s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    s.Bind(new IPEndPoint(addr, 0));
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
