// Stand-in for a counter scale on a serial port (a device that can't be had here). It sits on the
// other end of a linked pty pair (socat) and plays the named model: it answers that model's
// requests with that model's frames, or sends them on its own where the model does, built from the
// weight, tare and stability it is given, and acts on tare and zero. Net = gross - zero - tare;
// below 0 is under load, above 30 kg over load. For DIBALCS1100N it plays ScaleConnector.exe on TCP.
//   mono ScaleStandIn.exe MODEL PORT|HOST:PORT GROSS_KG [TARE_KG] [STABLE 1|0]
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

class Program
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly Encoding Raw = Encoding.GetEncoding(28591);
    static string model;
    static decimal gross, tare, zero;
    static bool stable = true;

    static decimal Net { get { return gross - zero - tare; } }
    static bool Under { get { return Net < 0; } }
    static bool Over { get { return Net > 30; } }
    static int Grams { get { return (int)Math.Round(Net * 1000); } }
    static string N(string format) { return Net.ToString(format, Inv); }
    static string Abs(string format) { return Math.Abs(Net).ToString(format, Inv); }
    static string St(string s, string u) { return stable ? s : u; }
    static string Rev(string s) { return new string(s.Reverse().ToArray()); }

    static int Main(string[] args)
    {
        model = args[0];
        gross = decimal.Parse(args[2], Inv);
        tare = args.Length > 3 ? decimal.Parse(args[3], Inv) : 0m;
        stable = args.Length <= 4 || args[4] != "0";
        if (model == "DIBALCS1100N")
        {
            Connector(args[1]);
            return 0;
        }
        using (var input = new FileStream(args[1], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
        using (var output = new FileStream(args[1], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
        {
            Console.WriteLine("ready");
            if (Frame() != null && Commands().Length == 0)
            {
                // The model sends on its own.
                while (true)
                {
                    Send(output, Frame());
                    Thread.Sleep(100);
                }
            }
            byte[] buf = new byte[256];
            int n;
            while ((n = input.Read(buf, 0, buf.Length)) > 0)
            {
                string chunk = Raw.GetString(buf, 0, n);
                foreach (string[] c in Commands().Where(c => chunk.Contains(c[0])).OrderBy(c => chunk.IndexOf(c[0])))
                {
                    Act(c[1], output);
                }
            }
        }
        return 0;
    }

    static void Send(Stream output, string frame)
    {
        byte[] b = Raw.GetBytes(frame);
        output.Write(b, 0, b.Length);
        output.Flush();
    }

    static void Act(string action, Stream output)
    {
        switch (action)
        {
            case "read": Send(output, Frame()); break;
            case "tare": tare = gross - zero; break;
            case "zero": zero = gross; tare = 0; break;
        }
    }

    /// <summary>Each request the model's driver sends, and what the scale does on it.</summary>
    static string[][] Commands()
    {
        string tk = "<TK>\t", zk = "<ZK>\t";
        switch (model)
        {
            case "ACS15Ab":
            case "ACSAa5a":
            case "ACSAa5a30KG":
            case "Fox_III": return new[] { new[] { "P", "read" } };
            case "ACSJJ": return new[] { new[] { "W", "read" }, new[] { tk, "tare" } };
            case "ACSSY": return new[] { new[] { "\x04\x02\x31\x30\x03", "read" }, new[] { "\x04\x02\x31\x32\x03", "tare" }, new[] { "\x04\x02\x31\x31\x03", "zero" } };
            case "ACS_FB_KVI": return new[] { new[] { "\x05\x11", "read" } };
            case "BARSIT": return new[] { new[] { "\x11", "read" } };
            case "OS2CX":
            case "OS2X": return new[] { new[] { "\x11", "read" }, new[] { tk, "tare" }, new[] { zk, "zero" } };
            case "DIBALG100":
            case "TCS_1530": return new[] { new[] { "$", "read" } };
            case "DS2X": return new[] { new[] { "#05\r", "read" }, new[] { tk, "tare" } };
            case "ECOASIA": return new[] { new[] { "eco000000", "read" } };
            case "ENTOMA": return new[] { new[] { "\x55\xaa\x0f\x01", "read" }, new[] { "\x55\xaa\x02\x03", "tare" }, new[] { "\x55\xaa\x02\x04", "zero" } };
            case "HBFH": return new[] { new[] { "Kk6", "read" }, new[] { "TtH", "tare" } };
            case "PR_PLUS":
            case "PR_PLUSOLD": return new[] { new[] { "a", "read" } };
        }
        return new string[0][];
    }

    /// <summary>The model's weight frame for the present state.</summary>
    static string Frame()
    {
        string esc = "\x1b";
        switch (model)
        {
            case "A27E": return "wn" + N("0.000") + "kg\r\n";
            case "ACS15Ab":
            case "ACS30AB":
            case "ACSAa5a": return "\n\r" + Grams.ToString("00000", Inv) + "\n\r000000\n\r000000";
            case "ACSAa5a30KG": return St("ST", "US") + "," + N(Net >= 10 ? "00.00" : Net >= 0 ? "0.000" : "0.00") + "kg\r\n";
            case "ACSATP15": return St("ST", "US") + Grams.ToString(Inv).PadLeft(6) + "kg\r\n";
            case "ACSJJ": return "\x02" + St("S ", "U ") + N(Net >= 10 ? "00.0" : "0.00") + "\r";
            case "ACSSY": return "\x02" + "02" + esc + St("0", "1") + esc + (Under ? "uuuuu" : Over ? "^^^^^" : Grams.ToString("00000", Inv)) + esc + "000000" + esc + "000000" + "\x03";
            case "ACS_FB_KVI": return "\x01\x02" + (Over ? "F" : St("S", "U")) + (Under ? "-" : " ") + Abs("00.0000") + "kg\x03\x04";
            case "BARSIT":
            case "PS1X": return N("0.000").PadLeft(8) + "kg\r\n";
            case "CAS_DBC": return "=" + Rev(N("000.000")) + "\r\n";
            case "DIBALG100": return N("000.000") + "\r";
            case "TCS_1530": return "=" + Rev(N("0000.000"));
            case "DS1X": return "\x01\x02" + St("S", "U") + (Over ? "1" : Under ? "-" : "0") + Abs("00.000") + "kg\x03\x04";
            case "DS2X": return (Over ? "F" : St("S", "U")) + "GS" + N("000.000") + "kg  \x04\r\n";
            case "DS781DIGI":
            case "DS788DIGI": return Under ? "UF\r" : Over ? "OF\r" : "@" + St("B", "A") + "\r" + N("000.000") + "\r";
            case "ECOASIA": return St("ST", "US") + ",GS," + N("0.000") + "kg\r\n";
            case "ENTOMA":
                int g = Math.Abs(Grams), t = (int)Math.Round(tare * 1000);
                return Raw.GetString(new byte[] { 0x55, 0xaa, 0x0f, 0x01, (byte)(stable ? 0 : 1), (byte)(Under ? 0x80 : 0), (byte)(g >> 16), (byte)(g >> 8), (byte)g, 0, (byte)(t >> 16), (byte)(t >> 8), (byte)t, 0, 0, 0, 0, 0x0d });
            case "Fox_III": return "\x02 " + N("00.000") + "kg\r";
            case "HBFH": return "\n" + St("S", "U") + N("000.000") + "kgT" + tare.ToString("000.000", Inv) + "\r\n";
            case "JSCAHW15D": return St("ST", "US") + ",GS," + N("0.000").PadLeft(8) + ",kg\r\n";
            case "OS2CX":
            case "OS2X": return "\x01\x02" + (Over ? "F" : St("S", "U")) + (Under ? "-" : " ") + Abs("00.000") + "kg\x03\x04\r\n";
            case "PB_615C": return "\x02" + St("S", "U") + " " + (Under ? "-" : " ") + Abs("00.000") + "kg\r";
            case "PR_PLUS": return (N("0.000").PadLeft(6) + "kg " + tare.ToString("0.000", Inv).PadLeft(6) + "kg").PadRight(23) + "\n\r";
            case "PR_PLUSOLD": return (Grams.ToString(Inv).PadLeft(6) + "g").PadRight(20) + "\n\r";
            case "PR_PLUS_NEW": return (Grams < 0 ? "-" + (-Grams).ToString("0000", Inv) : Grams.ToString(Inv).PadLeft(5)) + "\r\n";
        }
        return null;
    }

    /// <summary>Plays ScaleConnector.exe: one '#'-separated command per connection, "1#..." when done.</summary>
    static void Connector(string endpoint)
    {
        string[] hp = endpoint.Split(':');
        var listener = new TcpListener(IPAddress.Parse(hp[0]), int.Parse(hp[1]));
        listener.Start();
        Console.WriteLine("ready");
        while (true)
        {
            using (Socket s = listener.AcceptSocket())
            {
                byte[] buf = new byte[256];
                string cmd = Encoding.ASCII.GetString(buf, 0, s.Receive(buf));
                string reply = "1#";
                switch (cmd)
                {
                    case "#WD#": reply = "1#" + Grams.ToString(Inv) + "#" + St("1", "0") + "#"; break;
                    case "#TP#": tare = gross - zero; break;
                    case "#TR#": tare = 0; break;
                    case "#WZ#": zero = gross; tare = 0; break;
                    default: reply = "0#"; break;
                }
                s.Send(Encoding.ASCII.GetBytes(reply));
            }
        }
    }
}
