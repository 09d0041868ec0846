/*
 * Drives each supported payment kind against a local pay server and checks sale, refund, polling,
 * cancel and write-off outcomes. PayServerFixture starts the server once per test class, points
 * default-proxy web requests at it and trusts its certificate, restoring both settings when
 * disposed. Pay builds a CurrentPayViewModel for a kind from the Settings table; tests pass it to
 * AuthorizePayFactory, then MakeModel and Execute, for kinds called directly, or to
 * AuthorizePay.Run for those that go through the pay client dialog. The barcode picks the outcome:
 * Paid succeeds, Waiting stays pending, 123 fails.
 */
using MellaFen.AuthorizePay;
using MellaFen.AuthorizePay.Domain;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Xunit;

namespace MellaFen.Tests.P003
{
    /// <summary>The stand-in payment server on 127.0.0.1, reached as the proxy of every request.</summary>
    public class PayServerFixture : IDisposable
    {
        /// <summary>
        /// Read by the tests to look up recorded orders.
        /// </summary>
        public readonly PayServer.PayServer Server;
        /// <summary>
        /// Kept so Dispose can put the process-wide default proxy back.
        /// </summary>
        private readonly IWebProxy _proxy = WebRequest.DefaultWebProxy;

        public PayServerFixture()
        {
            // Working folder for the server under the test output folder; the certificate folder
            // receives the client certificate below.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "payserver");
            Directory.CreateDirectory(folder);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certificate"));
            // Port 0 lets the server choose its port, read back through Server.Port; payserver.crt
            // must be in folder by the time it is loaded below.
            Server = new PayServer.PayServer(0, folder);
            // File name and second argument both use 1900000109, the wx_mch_id in Settings.
            Server.Tls.MakeClientCertificate(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certificate", "1900000109_cert.p12"), "1900000109");
            // Mono trusts the stand-in's own server certificate, and only it, for this run.
            var trusted = new X509Certificate2(Path.Combine(folder, "payserver.crt"));
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => certificate != null && certificate.GetCertHashString() == trusted.GetCertHashString();
            // Web requests that use the default proxy now go through the local server, so calls
            // meant for the pay hosts reach it.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", Server.Port);
        }

        public void Dispose()
        {
            // Restores both process-wide settings before the server goes away.
            WebRequest.DefaultWebProxy = _proxy;
            ServicePointManager.ServerCertificateValidationCallback = null;
            Server.Dispose();
        }
    }

    public class ProviderTests : IClassFixture<PayServerFixture>
    {
        /// <summary>
        /// Barcodes the local server answers: Paid succeeds at once, Waiting stays pending until a
        /// later query.
        /// </summary>
        internal const string Paid = "280000000000000001", Waiting = "130000000000000009";
        /// <summary>
        /// Numbers orders within the run; see Pay.
        /// </summary>
        private static int _order;

        /// <summary>
        /// One entry per kind: name=value pairs split on ';', each name becoming the key
        /// AUTHPAY_&lt;kind&gt;_&lt;name&gt;.
        /// </summary>
        private static readonly Dictionary<SupportedPayment, string> Settings = new Dictionary<SupportedPayment, string>
        {
            { SupportedPayment.POLY, "Key=poly-api-key;SingKey=poly-sign-key" },
            { SupportedPayment.Alipay, "AlipayConfig=N|app1|store1|st1|0123456789abcdefPRIVATE|0123456789abcdefPUBLIC" },
            { SupportedPayment.WeChatPay, "wx_app_id=wxapp;wx_mch_id=1900000109;wx_sub_mch_id=1900000110;WxPayMd5Key=wx-md5-key-0123456789abcdef012345" },
            { SupportedPayment.AlipayZy, "AlipayConfig=N|2021000000000001|store1|st1|MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAnzo1crBe1M32L+PuRZJ/FCXRTeZGZ/cwm2QoyM/HsO16j/NfgPuWWCvPHzFsRiMG7daH38hCDH0Vc5hD1CWhNdayOG5U+uRaHzs5UGpXMyYB6fy7/q/HBoMgr1UvbrITTAMpfqKA9LF+ENlvy0lKgrtNO4/2pJzHsacSEEUstZtQSwjfcxHQLijP90vBqQzvygt81OPH3qnDxlje70wHIef4IPYTjqcdhh0YGgeANwBO/yBXEo+Tv7/yXeDlA0Zi+AmxlJAC0gB5yWMzOItIB7yEKQe8XEJwS/vKdghXgBiCTSlZ/GyX8/8sNg8rD+VNWqbUf/xpqyVXlPff1adTBQIDAQAB|MIIEpAIBAAKCAQEAtZyq4mqUAgGw1J6ynTbRFRxkGp0H4wSRySFQh/Ii8gVkZAT/NPjIx29pN0DGUKzL5+L4RpaCfljNw46QhYV3t6pv/moSuRk8Nz8XimgTpgWpYzjOwv8rIdmxrR8LCEsM8mH4WnU5O9EAtzlYFI3tR5tvxwUQ5OtZjqTNJjOk33IjzdR7DFhtfQ7r0RXF0MrUs/q4PD+ttB9aJeBXaxG3TQnFpcAMxHBLqwpm63EdbO/zyhIgDLJ1YB36J9cu2zb8gCZso+mN4aox/nXcWqECtE1fu66lx+XVb5u2yqDKJ+3s7zq9LzduVHbSbQk34C2CJzl0N7mKO3R9gz7if5cwhwIDAQABAoIBACJwj0dYhrDKuUnYvm5p0sR6GdGiLbizSSInGypslIvo0dzVxb+53flT+1PrCLCL1C8pL4PTTvO+y2ZmRqnLYaSGwa4xV1OaoXyojkJE8lTthe22/B6mXPuSWMtHs8Pi15WvVnVw/WWGgOg+C6H6OCD4LP5Ey6tdpiISxoSUDpQAsk+BYQcxdKukruYlKh2XkpJsxq7W/2ilqugUUggVW4oKwWCUBfFK2RKTNYDg3UVc8X9CC4gC+SzKjAWbX4mZhJqCPUFssXrZufYnw+2J1kzuSFV6W7O+0rVxUcCKyTUyYUpQm4MvqGd95GwsePCagEtrMDORcsavlICYJ16FQEECgYEA/OCXdZXX4A6iQAvxBZVjUJGc1ThF7EbrEHu2/Oc7+ciyjZVAOZqc3maxyzdQvLwPR/Af8W4gPZ1AvUCUuGvoXNgbqZ7k+qzmLKksXwQPkpRAxL90qD7gSLsziqGyejGLHGIqfqoSfSL0A3SnMbSVsaGh1M2htx87dC/AFgkMZmkCgYEAt9rJ0p0YFDTNg8AdvfNbUYC409zizbXvvqEIGuXlpnV2YElntrXMSsv2OjqgyV5a4s3tBCTSoD4Mw0koJ7pYy5J6fmRO6uIj6VJJCONDAGxqwaIdIMG9UkgOtWQUQp1oh/JzvT9KcKzkCS5AIxGRXofT3Gl7eUwgvyrce2oBYW8CgYEAuK9u7rnZSBJn/U67YNCSEC3I1RCcQMwqsYcpRdu7udoSTcVLesao+uUVxM1Jcg4HOwrsyW8crONEfPPFqktlESnkSiV6JnpQQR3tAhf9J5iPFSKfGKGTPIs8QWuG5id46enoD0o25p24iS2RToQNMAZUIw9rpEpzKZAWQgGpxMECgYEAtVl2Ie0axzOeVAq4S5kzxhz2MuR6Qvbm2F32pLGH6L2MWkWNq8d/D3hIE/+ogXg0pesBk0jPCYirBiWvGiDRXVvKv8kpnr4ZNhgYOlAQ0uYeF4lUue7gU70H5Rwmb97cMNySFWXMg3/GHtgkI3M8tMW90Herd2YEFwysFn/lhLkCgYBmZnorgW1pkQi4ws5LTyG8PoTrR2/3YJofnYqqSI5azv01hTTLhfC3KdrgSjL4/juLa8lvjSDWzxgrjTrv3FNP8G/jOSfQNyTDs2kbk9t26pRhZ29ZlH4iTdfbgRZl0ott9wy5Puj+54YUecON28iYuyGSmVOJYbUIisplmWcM5g==|sys1" },
            { SupportedPayment.WechatPayZy, "wx_app_id=wxapp;wx_mch_id=1900000109;wx_sub_mch_id=1900000110;WxPayMd5Key=wx-md5-key-0123456789abcdef012345" },
            { SupportedPayment.Esurfing, "MerchantId=esurfing-merchant;MerchantTradeKey=trade-pwd;MerchantSecretKey=esurfing-secret-key" },
            { SupportedPayment.ChinaCiticBankPay, "MerchantId=citic-merchant;MerchantPrivateKey=citic-private-key;MerchantPlatformPublicKey=citic-platform-key" },
            { SupportedPayment.ZalreNo, "EvmetorPayId=z1" },
            { SupportedPayment.YLPay, "EvmetorUnionPayCode=u1" },
        };

        internal static CurrentPayViewModel Pay(SupportedPayment payment, decimal amount, string barcode = Paid, string orgBill = null, decimal orgAmount = 0)
        {
            // A negative amount makes a return. OrderNo joins a 6-digit counter and the time, e.g.
            // the third order at 14:05:09 is O000003140509. Split on '=' with a limit of 2 keeps
            // the '=' padding inside the Base64 values. The message handlers print the text and
            // answer OK, so no box waits for a user.
            return new CurrentPayViewModel
            {
                CurrentPayment = payment,
                PayAmount = amount,
                RealPayAmount = amount,
                SaleWay = amount < 0 ? PosSaleWay.Return : PosSaleWay.Sale,
                Barcode = barcode,
                OrgBillNo = orgBill,
                OrgPayAmount = orgAmount,
                TenantCode = "T001",
                BranchCode = "B01",
                OrderNo = "O" + (++_order).ToString("D6") + DateTime.Now.ToString("HHmmss"),
                SoundMode = PaySoundMode.None,
                MessageHandle = new MessageHandle(null, (owner, text) => Shown(text), null, null, null, (owner, text) => Shown(text), null, null, null, (owner, text) => Shown(text), null, null),
                CommunicationIdentityParams = Settings[payment].Split(';').Select(p => p.Split(new[] { '=' }, 2)).ToDictionary(p => "AUTHPAY_" + payment + "_" + p[0], p => p[1])
            };
        }

        /// <summary>
        /// Answers in the user's place: logs the message and returns OK.
        /// </summary>
        private static DialogResult Shown(string text)
        {
            Console.WriteLine("message: " + text);
            return DialogResult.OK;
        }

        /// <summary>Runs a request through an IPayment or an IHavePayment, as the dialog does.</summary>
        internal static ResponseBase.ResponseCommonResult Execute(object payment, IRequest request, out IResponse response)
        {
            string body;
            // An object that is neither IPayment nor IHavePayment fails the cast; the response
            // body is dropped.
            response = payment is IPayment ? ((IPayment)payment).Execute(request, out body) : ((IHavePayment)payment).Execute(request, out body);
            return response.GetCurrentPayResult();
        }

        /// <summary>Write-off looks an earlier order up by its bill number, as the dialog does.</summary>
        private static void WriteOff(object payment, CurrentPayViewModel pay, string billNo)
        {
            // FlowNo is set only while the request is built, then reset so later requests from the
            // same sale don't carry it.
            pay.FlowNo = billNo;
            IRequest request = payment is IPayment ? ((IPayment)payment).MakeModel(pay) : ((IHavePayment)payment).MakeModel(pay);
            IResponse response;
            // The request becomes a query with a WriteOffOrder for the same bill number, and it
            // must find the order.
            var found = Execute(payment, request.ChangeAsQueryRequest(billNo, new WriteOffOrder { TenantRealBillNo = billNo }), out response);
            Assert.Equal(PayResult.SUCCESS, found.PayResult);
            pay.FlowNo = "";
        }

        [Theory]
        [InlineData(SupportedPayment.AlipayZy)]
        [InlineData(SupportedPayment.WechatPayZy)]
        public void Direct_sale_pays_refunds_and_a_pending_one_is_cancelled(SupportedPayment kind)
        {
            // CreateHave, not Create: these kinds go through IHavePayment; barcode 123 must fail
            // first.
            CurrentPayViewModel sale = Pay(kind, 12.5m, "123");
            IHavePayment payment = AuthorizePayFactory.CreateHave(sale);
            IResponse response;
            Assert.Equal(PayResult.FAILED, Execute(payment, payment.MakeModel(sale), out response).PayResult);
            sale = Pay(kind, 12.5m);
            IRequest request = payment.MakeModel(sale);
            var paid = Execute(payment, request, out response);
            Assert.Equal(PayResult.SUCCESS, paid.PayResult);
            WriteOff(payment, sale, request.GetOrderNo());
            // Refund of 5 out of 12.5, pointing at the paid order by its number.
            CurrentPayViewModel refund = Pay(kind, -5m, null, request.GetOrderNo(), 12.5m);
            Assert.Equal(PayResult.SUCCESS, Execute(payment, payment.MakeModel(refund), out _).PayResult);

            sale = Pay(kind, 3m, Waiting);
            request = payment.MakeModel(sale);
            Assert.Equal(PayResult.PAYWAITING, Execute(payment, request, out response).PayResult);
            // Second query: still pending.
            Assert.Equal(PayResult.PAYWAITING, Execute(payment, response.ChangeAsQueryRequest(request, 2), out _).PayResult);
            Assert.Equal(PayResult.SUCCESS, Execute(payment, response.ChangeAsCancelRequest(request), out _).PayResult);
            // The third query, which succeeds for an order left pending, now does not, as the
            // order was cancelled.
            Assert.NotEqual(PayResult.SUCCESS, Execute(payment, response.ChangeAsQueryRequest(request, 3), out _).PayResult);
        }

        [Theory]
        [InlineData(SupportedPayment.POLY)]
        [InlineData(SupportedPayment.Alipay)]
        [InlineData(SupportedPayment.WeChatPay)]
        [InlineData(SupportedPayment.Esurfing)]
        public void Sale_pays_and_a_refund_returns_part_of_it(SupportedPayment kind)
        {
            CurrentPayViewModel sale = Pay(kind, 12.5m);
            IPayment payment = AuthorizePayFactory.Create(sale);
            IRequest request = payment.MakeModel(sale);
            IResponse response;
            var paid = Execute(payment, request, out response);
            Assert.Equal(PayResult.SUCCESS, paid.PayResult);
            Assert.False(string.IsNullOrEmpty(paid.OutTradeNo));
            // POLY takes no write-off step.
            if (kind != SupportedPayment.POLY)
            {
                WriteOff(payment, sale, request.GetOrderNo());
            }

            // Here the original bill is the order number and the provider's trade number joined by
            // '/'.
            CurrentPayViewModel refund = Pay(kind, -5m, null, request.GetOrderNo() + "/" + paid.OutTradeNo, 12.5m);
            // ChangeAsRefundRequest turns the request built from the sale into a refund.
            IRequest refundRequest = payment.MakeModel(refund).ChangeAsRefundRequest();
            Assert.Equal(PayResult.SUCCESS, Execute(payment, refundRequest, out response).PayResult);
            refund.PayAmount = -8m;
            // 5 is already refunded and 5 + 8 = 13 exceeds the 12.5 paid, so this refund must
            // fail.
            Assert.NotEqual(PayResult.SUCCESS, Execute(payment, payment.MakeModel(refund).ChangeAsRefundRequest(), out response).PayResult);
        }

        [Theory]
        [InlineData(SupportedPayment.POLY)]
        [InlineData(SupportedPayment.Alipay)]
        [InlineData(SupportedPayment.WeChatPay)]
        [InlineData(SupportedPayment.Esurfing)]
        public void Wrong_barcode_fails_and_pending_payment_is_polled(SupportedPayment kind)
        {
            CurrentPayViewModel sale = Pay(kind, 3m, "123");
            IPayment payment = AuthorizePayFactory.Create(sale);
            IResponse response;
            Assert.NotEqual(PayResult.SUCCESS, Execute(payment, payment.MakeModel(sale), out response).PayResult);

            sale = Pay(kind, 3m, Waiting);
            IRequest request = payment.MakeModel(sale);
            Assert.Equal(PayResult.PAYWAITING, Execute(payment, request, out response).PayResult);
            Assert.Equal(PayResult.PAYWAITING, Execute(payment, response.ChangeAsQueryRequest(request, 2), out _).PayResult);
            // The third query of the pending order reports success.
            Assert.Equal(PayResult.SUCCESS, Execute(payment, response.ChangeAsQueryRequest(request, 3), out _).PayResult);
        }

        [Theory]
        [InlineData(SupportedPayment.POLY)]
        [InlineData(SupportedPayment.Esurfing)]
        public void Pending_payment_is_cancelled_after_a_poll(SupportedPayment kind)
        {
            CurrentPayViewModel sale = Pay(kind, 3m, Waiting);
            IPayment payment = AuthorizePayFactory.Create(sale);
            IRequest request = payment.MakeModel(sale);
            IResponse response;
            Assert.Equal(PayResult.PAYWAITING, Execute(payment, request, out response).PayResult);
            Assert.Equal(PayResult.PAYWAITING, Execute(payment, response.ChangeAsQueryRequest(request, 2), out _).PayResult);
            Assert.Equal(PayResult.SUCCESS, Execute(payment, response.ChangeAsCancelRequest(request), out _).PayResult);
            Assert.NotEqual(PayResult.SUCCESS, Execute(payment, response.ChangeAsQueryRequest(request, 3), out _).PayResult);
        }

        [Fact]
        public void Tampered_signature_is_refused()
        {
            CurrentPayViewModel sale = Pay(SupportedPayment.POLY, 3m);
            IPayment payment = AuthorizePayFactory.Create(sale);
            var request = (PolyPayRequest)payment.MakeModel(sale);
            // Changed after MakeModel signed the request, so the signature no longer matches the
            // money.
            request.money = "0.01";
            IResponse response;
            var result = Execute(payment, request, out response);
            Assert.NotEqual(PayResult.SUCCESS, result.PayResult);
            // The failure must be the signature error, not another refusal.
            Assert.Equal("签名错误", result.ErrorMessage);
        }

        [Theory]
        [InlineData(SupportedPayment.ChinaCiticBankPay)]
        [InlineData(SupportedPayment.ZalreNo)]
        [InlineData(SupportedPayment.YLPay)]
        public void Pay_client_sells_and_refunds(SupportedPayment kind)
        {
            // Through the pay client dialog, owner null: the 123 barcode ends in Cancel.
            Assert.Equal(DialogResult.Cancel, AuthorizePay.AuthorizePay.Run(Pay(kind, 12.5m, "123"), null).DialogResult);
            CurrentPayViewModel sale = Pay(kind, 12.5m);
            CurrentPayResultViewModel paid = AuthorizePay.AuthorizePay.Run(sale, null);
            Assert.Equal(DialogResult.OK, paid.DialogResult);
            Assert.False(string.IsNullOrEmpty(paid.OutTradeNo));
            Assert.Equal(AuthorizePaymentTradeStatus.TRADE_SUCCESS, paid.TradeStatus);

            // The pay client's query-order button: no barcode, the paid order is found and written off.
            CurrentPayViewModel writeOff = Pay(kind, 12.5m, null);
            writeOff.OrderNo = sale.OrderNo;
            writeOff.WriteOffEnabled = true;
            // Returns null to accept a bill number or a message to reject it; only the sale's own
            // order number passes.
            writeOff.FuncWriteOffCheckTenantBillNo = no => no == sale.OrderNo ? null : "单号不符";
            CurrentPayResultViewModel writtenOff = AuthorizePay.AuthorizePay.Run(writeOff, null);
            // Joined into one string so a failure shows both values.
            Assert.Equal(AuthorizePayResultHandleType.WRITEOFF + "/" + DialogResult.OK, writtenOff.HandleType + "/" + writtenOff.DialogResult);

            // A full refund of the bill the pay client reported.
            CurrentPayViewModel refund = Pay(kind, -12.5m, null, paid.OutTenantRealBillNo, 12.5m);
            Assert.Equal(DialogResult.OK, AuthorizePay.AuthorizePay.Run(refund, null).DialogResult);
            // A new order number for the same full refund: with 12.5 already returned it must be
            // refused.
            refund.OrderNo += "2";
            Assert.Equal(DialogResult.Cancel, AuthorizePay.AuthorizePay.Run(refund, null).DialogResult);
        }
    }
}
