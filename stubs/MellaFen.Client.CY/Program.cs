// Stand-in for the restaurant client MellaFen.Client.CY.exe (another program, not in the tree):
// it only shows that it was started, on the console and as a line in started.log beside itself.
using System;
using System.IO;
using System.Reflection;

[assembly: AssemblyFileVersion("1.0.0.0")]

namespace MellaFen.Client.CY
{
    static class Program
    {
        static void Main()
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " MellaFen.Client.CY started";
            Console.WriteLine(line);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "started.log"), line + Environment.NewLine);
        }
    }
}
