// Example for MellaFen.BalanceFrom: does the till's part. Opens the scale model named on the
// command line on the named port, prints a few readings, tares and zeroes where the model can.
//   mono BalanceFrom.exe MODEL PORT [BAUD]
using System;
using MellaFen.BalanceFrom;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.WriteLine("usage: BalanceFrom.exe MODEL PORT [BAUD]");
            return 2;
        }
        var scale = (BalanceBaseNew)Activator.CreateInstance(typeof(BalanceBaseNew).Assembly.GetType("MellaFen.BalanceFrom." + args[0], true));
        if (!scale.Open(args[1], args.Length > 2 ? int.Parse(args[2]) : 9600, 'N', 8, 1))
        {
            Console.WriteLine(scale.GetName() + ": port not opened");
            return 1;
        }
        Print(scale, "read");
        Print(scale, "read");
        Console.WriteLine("tare: " + scale.SetTare());
        Print(scale, "read");
        Console.WriteLine("zero: " + scale.SetZero());
        Print(scale, "read");
        scale.Close();
        return 0;
    }

    static void Print(BalanceBaseNew scale, string what)
    {
        Balance b = scale.GetBalanceInfo();
        Console.WriteLine("{0}: {1} net={2} tare={3} unit={4} stable={5} ok={6} msg={7}", what, scale.GetName(), b.Net, b.Trae, b.UnitStr, b.IsWD, b.IsSuccess, b.Msg);
    }
}
