using MellaFen.AuthorizePay;
using MellaFen.AuthorizePay.Domain;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace MellaFen.Tests.P003
{
    /// <summary>The stand-in payment server on 127.0.0.1, reached as the proxy of every request.</summary>
    public class PayServerFixture : IDisposable
    {
        public readonly PayServer.PayServer Server;
        private readonly IWebProxy _proxy = WebRequest.DefaultWebProxy;

        public PayServerFixture()
        {
            string folder = Path.Combine(Path.GetTempPath(), "payserver-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Server = new PayServer.PayServer(0, folder);
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", Server.Port);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = _proxy;
            Server.Dispose();
        }
    }

    public class ProviderTests : IClassFixture<PayServerFixture>
    {
        private const string Paid = "280000000000000001", Waiting = "130000000000000009";
        private static int _order;

        private static readonly Dictionary<SupportedPayment, string> Settings = new Dictionary<SupportedPayment, string>
        {
            { SupportedPayment.POLY, "Key=poly-api-key;SingKey=poly-sign-key" },
            { SupportedPayment.Alipay, "AlipayConfig=N|app1|store1|st1|0123456789abcdefPRIVATE|0123456789abcdefPUBLIC" },
            { SupportedPayment.WeChatPay, "wx_app_id=wxapp;wx_mch_id=1900000109;wx_sub_mch_id=1900000110;WxPayMd5Key=wx-md5-key-0123456789abcdef012345" },
            { SupportedPayment.ChinaCiticBankPay, "MerchantId=m;MerchantPrivateKey=p;MerchantPlatformPublicKey=q" },
            { SupportedPayment.ZalreNo, "EvmetorPayId=z1" },
            { SupportedPayment.YLPay, "EvmetorUnionPayCode=u1" },
        };

        private static CurrentPayViewModel Pay(SupportedPayment payment, decimal amount, string barcode = Paid, string orgBill = null, decimal orgAmount = 0)
        {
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

        private static DialogResult Shown(string text)
        {
            Console.WriteLine("message: " + text);
            return DialogResult.OK;
        }

        private static ResponseBase.ResponseCommonResult Execute(IPayment payment, IRequest request, out IResponse response)
        {
            string body;
            response = payment.Execute(request, out body);
            return response.GetCurrentPayResult();
        }

        [Theory]
        [InlineData(SupportedPayment.POLY)]
        [InlineData(SupportedPayment.Alipay)]
        [InlineData(SupportedPayment.WeChatPay)]
        public void Sale_pays_and_a_refund_returns_part_of_it(SupportedPayment kind)
        {
            CurrentPayViewModel sale = Pay(kind, 12.5m);
            IPayment payment = AuthorizePayFactory.Create(sale);
            IRequest request = payment.MakeModel(sale);
            IResponse response;
            var paid = Execute(payment, request, out response);
            Assert.Equal(PayResult.SUCCESS, paid.PayResult);
            Assert.False(string.IsNullOrEmpty(paid.OutTradeNo));

            CurrentPayViewModel refund = Pay(kind, -5m, null, request.GetOrderNo() + "/" + paid.OutTradeNo, 12.5m);
            IRequest refundRequest = payment.MakeModel(refund).ChangeAsRefundRequest();
            Assert.Equal(PayResult.SUCCESS, Execute(payment, refundRequest, out response).PayResult);
            refund.PayAmount = -8m;
            Assert.NotEqual(PayResult.SUCCESS, Execute(payment, payment.MakeModel(refund).ChangeAsRefundRequest(), out response).PayResult);
        }

        [Theory]
        [InlineData(SupportedPayment.POLY)]
        [InlineData(SupportedPayment.Alipay)]
        [InlineData(SupportedPayment.WeChatPay)]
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
            Assert.Equal(PayResult.SUCCESS, Execute(payment, response.ChangeAsQueryRequest(request, 3), out _).PayResult);
        }

        [Fact]
        public void Pending_payment_is_cancelled_after_a_poll()
        {
            CurrentPayViewModel sale = Pay(SupportedPayment.POLY, 3m, Waiting);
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
            request.money = "0.01";
            IResponse response;
            var result = Execute(payment, request, out response);
            Assert.NotEqual(PayResult.SUCCESS, result.PayResult);
            Assert.Equal("签名错误", result.ErrorMessage);
        }

        [Theory]
        [InlineData(SupportedPayment.ChinaCiticBankPay)]
        [InlineData(SupportedPayment.ZalreNo)]
        [InlineData(SupportedPayment.YLPay)]
        public void Pay_client_sells_and_refunds(SupportedPayment kind)
        {
            CurrentPayViewModel sale = Pay(kind, 12.5m);
            CurrentPayResultViewModel paid = AuthorizePay.AuthorizePay.Run(sale, null);
            Assert.Equal(DialogResult.OK, paid.DialogResult);
            Assert.False(string.IsNullOrEmpty(paid.OutTradeNo));

            CurrentPayViewModel refund = Pay(kind, -12.5m, null, paid.OutTenantRealBillNo, 12.5m);
            Assert.Equal(DialogResult.OK, AuthorizePay.AuthorizePay.Run(refund, null).DialogResult);
            refund.OrderNo += "2";
            Assert.Equal(DialogResult.Cancel, AuthorizePay.AuthorizePay.Run(refund, null).DialogResult);
        }
    }
}
