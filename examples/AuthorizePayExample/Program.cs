namespace AuthorizePayExample
{
    using MellaFen.AuthorizePay;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Fills a CurrentPayViewModel from the command line the way the till does, calls
    /// AuthorizePay.Run over a till window and prints the result.
    ///   AuthorizePayExample.exe PAYMENT AMOUNT [barcode=..] [order=..] [orgbill=..] [writeoff=1] [hover=0] [AUTHPAY_..=..]
    /// PAYMENT is a SupportedPayment name; a negative AMOUNT is a refund of orgbill. A written-off
    /// order must be this bill's (order=..) and of this amount.
    /// </summary>
    internal static class Program
    {
        /// <summary>The kinds that run the maker's pay client, which keeps no history here.</summary>
        private static readonly SupportedPayment[] PayClients = { SupportedPayment.ChinaCiticBankPay, SupportedPayment.ZalreNo, SupportedPayment.YLPay };

        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: AuthorizePayExample.exe PAYMENT AMOUNT [barcode=..] [order=..] [orgbill=..] [writeoff=1] [hover=0] [AUTHPAY_<code>_<name>=..]");
                return 2;
            }
            decimal amount = decimal.Parse(args[1]);
            var settings = new Dictionary<string, string>();
            var options = new Dictionary<string, string>();
            for (int i = 2; i < args.Length; i++)
            {
                int eq = args[i].IndexOf('=');
                string name = args[i].Substring(0, eq), value = args[i].Substring(eq + 1);
                (name.StartsWith(AuthorizePay.AUTHORIZE_PAYMENT_START_CODE) ? settings : options)[name] = value;
            }
            Func<string, string, string> option = (name, def) => options.ContainsKey(name) ? options[name] : def;
            var pay = new CurrentPayViewModel
            {
                CurrentPayment = (SupportedPayment)Enum.Parse(typeof(SupportedPayment), args[0]),
                PayAmount = amount,
                SaleWay = amount < 0 ? PosSaleWay.Return : PosSaleWay.Sale,
                Barcode = option("barcode", null),
                OrderNo = option("order", DateTime.Now.ToString("yyMMddHHmmss")),
                OrgBillNo = option("orgbill", null),
                OrgPayAmount = decimal.Parse(option("orgamount", "0")),
                WriteOffEnabled = option("writeoff", "0") == "1",
                ShowOnHoverBox = option("hover", "1") == "1",
                TenantCode = "T001",
                TenantName = "示例商户",
                BranchCode = "B01",
                BranchName = "示例门店",
                OperatorId = 1,
                OperatorName = "收银员",
                CommunicationIdentityParams = settings
            };
            // The till's check of a written-off order: it must be this bill's, whose last 15 characters the
            // pay clients send as their flow number (the library then compares the amount).
            string bill = pay.OrderNo.Substring(Math.Max(0, pay.OrderNo.Length - 15));
            pay.FuncWriteOffCheckTenantBillNo = no => no.Contains(bill) ? null : "不是本单的付款：" + no;

            Application.EnableVisualStyles();
            using (Form till = new Form { Text = "till", Width = 800, Height = 600, StartPosition = FormStartPosition.CenterScreen })
            {
                till.Show();
                CurrentPayResultViewModel result = AuthorizePay.Run(pay, till);
                Console.WriteLine("DialogResult={0} TradeNo={1} BillNo={2} Time={3} Amount={4} Status={5} Handle={6}",
                    result.DialogResult, result.OutTradeNo, result.OutTenantRealBillNo, result.OutTradeTime, result.OutRealAmount, result.TradeStatus, result.HandleType);
                if (result.DialogResult == DialogResult.OK && result.HandleType == AuthorizePayResultHandleType.PAY && amount > 0 && !PayClients.Contains(pay.CurrentPayment))
                {
                    WaitForHistory(result.OutTenantRealBillNo);
                }
                return result.DialogResult == DialogResult.OK ? 0 : 1;
            }
        }

        /// <summary>
        /// The dialog's background task writes a polled sale's history entry after the dialog has closed;
        /// a till keeps running, the example waits for the entry (10 s at most) before it exits.
        /// </summary>
        private static void WaitForHistory(string billNo)
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(AuthorizePay).Assembly.Location), "AuthorizePayHistoryOrder", "AuthorizePayHistoryOrder_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
            {
                try
                {
                    if (File.Exists(file) && File.ReadAllText(file).Contains("\"TenantRealBillNo\":\"" + billNo + "\""))
                        return;
                }
                catch (IOException)
                {
                    // being written
                }
            }
            Console.WriteLine("no history entry for " + billNo);
        }
    }
}
