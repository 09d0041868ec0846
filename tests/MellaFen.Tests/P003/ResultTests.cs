/*
 * Drives the payment providers through the same request-building path the dialog uses: MakeModel
 * picks the provider from the payment kind and builds the request from the till's model, and
 * ProviderTests.Execute runs it and hands back the provider's response. Refunds and queries are
 * built from a finished sale, so each test pays first and then builds the follow-up from the
 * sale's order number, trade number or response. The class fixture's server keeps the orders,
 * which the refund-count test reads back.
 */
using MellaFen.AuthorizePay;
using MellaFen.AuthorizePay.Domain;
using Xunit;

namespace MellaFen.Tests.P003
{
    /// <summary>The numbers a provider sends and gives back, and a lookup's outcome, as the dialog takes them.</summary>
    public class ResultTests : IClassFixture<PayServerFixture>
    {
        /// <summary>
        /// xUnit creates one fixture per test class and shares it among the class's tests, so
        /// orders from earlier tests stay on its server; the refund-count test therefore looks up
        /// only its own order number.
        /// </summary>
        private readonly PayServerFixture _fixture;

        public ResultTests(PayServerFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>The provider the dialog uses for the kind, and the request it builds from the till's model.</summary>
        private static IRequest MakeModel(CurrentPayViewModel pay, out object payment)
        {
            if (pay.CurrentPayment == SupportedPayment.AlipayZy || pay.CurrentPayment == SupportedPayment.WechatPayZy)
            {
                IHavePayment have = AuthorizePayFactory.CreateHave(pay);
                payment = have;
                return have.MakeModel(pay);
            }
            IPayment direct = AuthorizePayFactory.Create(pay);
            payment = direct;
            return direct.MakeModel(pay);
        }

        [Fact]
        public void Many_refunds_in_one_second_under_one_order_number_are_distinct_refunds()
        {
            object payment;
            IRequest request = MakeModel(ProviderTests.Pay(SupportedPayment.POLY, 1m), out payment);
            IResponse response;
            var paid = ProviderTests.Execute(payment, request, out response);
            // The refund is a negative amount with the sale reference as "orderNo/tradeNo" and the
            // sale's amount 1; order "X" and trade "T" give "X/T".
            CurrentPayViewModel refund = ProviderTests.Pay(SupportedPayment.POLY, -0.01m, null, request.GetOrderNo() + "/" + paid.OutTradeNo, 1m);
            for (int i = 0; i < 100; i++)
            {
                // Each pass builds a fresh request from the same refund model, so the 100 refunds
                // follow each other closely under one order number, and the count below needs a
                // distinct refund number for every one.
                IRequest refundRequest = MakeModel(refund, out payment).ChangeAsRefundRequest();
                Assert.Equal(PayResult.SUCCESS, ProviderTests.Execute(payment, refundRequest, out response).PayResult);
            }
            Assert.Equal(100, _fixture.Server.Orders.Find("POLY", request.GetOrderNo()).RefundNos.Count);
        }

        [Theory]
        [InlineData(SupportedPayment.Alipay, PayResult.UNKNOWN)]
        [InlineData(SupportedPayment.AlipayZy, PayResult.UNKNOWN)]
        [InlineData(SupportedPayment.WechatPayZy, PayResult.FAILED)]
        public void Write_off_lookup_of_an_unknown_bill_is_not_taken_as_waiting(SupportedPayment kind, PayResult expected)
        {
            object payment;
            IRequest request = MakeModel(ProviderTests.Pay(kind, 12.5m, null), out payment);
            IResponse response;
            // The unknown bill number is given both as the query's argument and as the
            // WriteOffOrder's TenantRealBillNo.
            var found = ProviderTests.Execute(payment, request.ChangeAsQueryRequest("T001B01NOSUCHBILL", new WriteOffOrder { TenantRealBillNo = "T001B01NOSUCHBILL" }), out response);
            Assert.Equal(expected, found.PayResult);
        }

        [Fact]
        public void Polled_direct_Alipay_sale_keeps_its_bill_number()
        {
            object payment;
            IRequest request = MakeModel(ProviderTests.Pay(SupportedPayment.AlipayZy, 3m, ProviderTests.Waiting), out payment);
            IResponse response;
            Assert.Equal(PayResult.PAYWAITING, ProviderTests.Execute(payment, request, out response).PayResult);
            // The first poll's result is ignored; the second poll must succeed and keep the sale's
            // order number.
            ProviderTests.Execute(payment, response.ChangeAsQueryRequest(request, 1), out _);
            IRequest query = response.ChangeAsQueryRequest(request, 2);
            Assert.Equal(PayResult.SUCCESS, ProviderTests.Execute(payment, query, out _).PayResult);
            Assert.Equal(request.GetOrderNo(), query.GetOrderNo());
        }

        /// <summary>The dialog sends a POLY refund as a refund request, a direct Alipay one as it is built.</summary>
        [Theory]
        [InlineData(SupportedPayment.POLY)]
        [InlineData(SupportedPayment.AlipayZy)]
        public void Refund_gives_the_trade_and_bill_numbers_of_the_sale(SupportedPayment kind)
        {
            object payment;
            IRequest request = MakeModel(ProviderTests.Pay(kind, 12.5m), out payment);
            IResponse response;
            var paid = ProviderTests.Execute(payment, request, out response);
            // MakeModel reassigns payment to the refund's provider, which the next line tests with
            // "is IPayment".
            IRequest refund = MakeModel(ProviderTests.Pay(kind, -5m, null, request.GetOrderNo() + "/" + paid.OutTradeNo, 12.5m), out payment);
            var refunded = ProviderTests.Execute(payment, payment is IPayment ? refund.ChangeAsRefundRequest() : refund, out response);
            // Result, trade number and order number are joined into one string, e.g.
            // "SUCCESS/T/X", so one failed assertion shows all three.
            Assert.Equal(PayResult.SUCCESS + "/" + paid.OutTradeNo + "/" + request.GetOrderNo(), refunded.PayResult + "/" + refunded.OutTradeNo + "/" + refund.GetOrderNo());
        }
    }
}
