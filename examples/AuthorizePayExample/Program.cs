namespace AuthorizePayExample
{
    using MellaFen.AuthorizePay;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Fills a CurrentPayViewModel from the command line the way the till does, calls
    /// AuthorizePay.Run over a till window and prints the result.
    ///   AuthorizePayExample.exe PAYMENT AMOUNT [barcode=..] [order=..] [orgbill=..] [writeoff=1] [hover=0] [AUTHPAY_..=..]
    /// PAYMENT is a SupportedPayment name; a negative AMOUNT is a refund of orgbill.
    /// </summary>
    internal static class Program
    {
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

            Application.EnableVisualStyles();
            using (Form till = new Form { Text = "till", Width = 800, Height = 600, StartPosition = FormStartPosition.CenterScreen })
            {
                till.Show();
                CurrentPayResultViewModel result = AuthorizePay.Run(pay, till);
                Console.WriteLine("DialogResult={0} TradeNo={1} BillNo={2} Time={3} Amount={4} Status={5} Handle={6}",
                    result.DialogResult, result.OutTradeNo, result.OutTenantRealBillNo, result.OutTradeTime, result.OutRealAmount, result.TradeStatus, result.HandleType);
                return result.DialogResult == DialogResult.OK ? 0 : 1;
            }
        }
    }
}
