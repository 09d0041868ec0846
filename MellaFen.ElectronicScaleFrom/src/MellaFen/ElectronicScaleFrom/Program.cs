namespace MellaFen.ElectronicScaleFrom
{
    using MellaFen.Peripherals.Common;
    using System;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Entry point. A named mutex lets only one copy run at a time.
    /// </summary>
    internal static class Program
    {
        private static Mutex appMutex;

        [STAThread]
        private static void Main(string[] args)
        {
            bool flag;
            string name = "MellaFen.ElectronicScaleFrom";
            // The mutex stays held in a static field for the life of the process. If it were
            // collected, a second copy could start.
            appMutex = new Mutex(true, name, out flag);
            if (!flag)
            {
                appMutex.Close();
                System.Windows.Forms.MessageBox.Show("示例电子秤程序已开启，进程为MellaFen.ElectronicScalee！", "提示");
            }
            else if (Init(args))
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Main());
            }
        }

        private static bool Init(string[] args)
        {
            // Init overrides the GParam defaults before the main form is created, so the form sees
            // these values.
            // The database path comes from the first argument when one is given.
            GParam.CurrConnStr = args.Length > 0 ? args[0] : @"E:\CloudPosPro\Client\WinPC\trunk\src\MellaFen.Client.POS\bin\Debug\AppData\cloudpos.db";
            GParam.TenantId = "42";
            GParam.BrandId = "8888";
            return true;
        }

    }
}
