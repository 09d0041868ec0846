/*
 * Checks that a merchant setting that does not match what the other side holds makes a payment
 * fail. Each case takes a ProviderTests sale with the Paid barcode, overwrites one setting, and
 * runs it either straight against the local pay server, which must not report success or record
 * the order, or through the pay client dialog, which must end in Cancel.
 */
using MellaFen.AuthorizePay;
using MellaFen.AuthorizePay.Domain;
using System.Windows.Forms;
using Xunit;

namespace MellaFen.Tests.P003
{
    /// <summary>The maker's servers and pay client take only the merchants they know, with the keys they hold.</summary>
    public class MerchantTests : IClassFixture<PayServerFixture>
    {
        private readonly PayServer.PayServer _server;

        public MerchantTests(PayServerFixture fixture)
        {
            _server = fixture.Server;
        }

        [Theory]
        [InlineData(SupportedPayment.Alipay, "AlipayConfig", "N|app1|store1|st1|0123456789abcdefPRIVATE|0123456789abcdefWRONG")]
        [InlineData(SupportedPayment.WeChatPay, "WxPayMd5Key", "wrong-key")]
        public void Maker_server_refuses_a_wrong_merchant_key(SupportedPayment kind, string name, string value)
        {
            CurrentPayViewModel sale = Sale(kind, name, value);
            IPayment payment = AuthorizePayFactory.Create(sale);
            IRequest request = payment.MakeModel(sale);
            string body;
            Assert.NotEqual(PayResult.SUCCESS, payment.Execute(request, out body).GetCurrentPayResult().PayResult);
            // Orders are looked up by the kind's name and the order number, so a refused request
            // leaves nothing under it.
            Assert.Null(_server.Orders.Find(kind.ToString(), request.GetOrderNo()));
        }

        [Theory]
        [InlineData(SupportedPayment.ChinaCiticBankPay, "MerchantPrivateKey", "wrong-key")]
        [InlineData(SupportedPayment.ZalreNo, "EvmetorPayId", "z9")]
        public void Pay_client_refuses_a_wrong_merchant(SupportedPayment kind, string name, string value)
        {
            Assert.Equal(DialogResult.Cancel, AuthorizePay.AuthorizePay.Run(Sale(kind, name, value), null).DialogResult);
        }

        /// <summary>A sale with a paying code whose merchant setting is replaced.</summary>
        private static CurrentPayViewModel Sale(SupportedPayment kind, string name, string value)
        {
            CurrentPayViewModel sale = ProviderTests.Pay(kind, 12.5m);
            // Same key pattern Pay builds, so this replaces the setting: WeChatPay with
            // WxPayMd5Key sets AUTHPAY_WeChatPay_WxPayMd5Key to wrong-key.
            sale.CommunicationIdentityParams["AUTHPAY_" + kind + "_" + name] = value;
            return sale;
        }
    }
}
