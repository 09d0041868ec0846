using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WinControls.AppFace.Database;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Designers.CacheDao.Label;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;
using WinModules.LabelBuilder.LabelManage;
using WinModules.LabelBuilder.PrintBrowser;

namespace LabelDownloadExample
{
    /// <summary>
    /// Does the label builder's part: logs in, sets the dialog's Proxy and ItemProxy and opens it.
    /// Once the templates are loaded it downloads the second built-in template twice (the second
    /// time answering "overwrite") and previews it, as the page's links would; a timer plays the
    /// user and answers each message box with Yes and closes the preview after 3 seconds.
    /// Usage: LabelDownloadExample [database file]
    /// </summary>
    public static class Program
    {
        private const long Template = 99972290000002;

        [STAThread]
        public static void Main(string[] args)
        {
            SysConnection.DataSource = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "labels-example.db");
            AppCache.LoginData = new LoginData { UserId = 1, TenantId = 1, BranchId = 1 };

            var items = new PrintItemProxyBase();
            items.Items.Add(new { styleCode = "GT-500", curPrice = "3.50", designSales = "4.00", size = "500ml", color = "绿茶", barCode = "6901234567892" });
            var form = new FrmDownLoadLabel { Proxy = new LabelProxyBase(), ItemProxy = items };
            form.MenuStatistic = (s, e) => form.BeginInvoke(new Action(() => Run(form)));

            int previewTicks = 0;
            var user = new Timer { Interval = 200 };
            user.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Console.WriteLine("answer Yes to: " + f.Text);
                        f.DialogResult = DialogResult.Yes;
                    }
                    else if (f is FrmMain && ++previewTicks == 15)
                    {
                        Console.WriteLine("preview shown");
                        f.Close();
                    }
                }
            };
            user.Start();
            Application.Run(form);
        }

        private static void Run(FrmDownLoadLabel form)
        {
            form.Download(Template);
            form.Download(Template);
            form.Preview(Template);
            foreach (LabelData label in new LabelDao().Select(new LabelQuery { TenantId = 1, BranchId = 1 }).Data)
            {
                Console.WriteLine("stored: {0} {1} {2} x {3} mm", label.LabelId, label.LabelName, label.PaperData.Width, label.PaperData.Height);
            }
            form.Close();
        }
    }
}
