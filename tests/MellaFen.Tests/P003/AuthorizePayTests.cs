/*
 * Tests the authorised-payment module end to end. It covers CheckParamsIntegrity on per-provider
 * settings, Run's refusal of an incomplete setting, and which provider type the factory creates.
 * It also covers AutoMapping between request types, the tenant flow number and how a query uses
 * it, the F2 key on the payment form, and the history file the form writes and reads back for
 * write-off. Settings are built from "key=value" pairs into dictionary keys of the form
 * AUTHPAY_<payment>_<key>. The form's private members are reached through reflection.
 */
using MellaFen.AuthorizePay;
using MellaFen.AuthorizePay.Domain;
using MellaFen.AuthorizePay.Domain.Alipay;
using MellaFen.AuthorizePay.Domain.EsurfingPay;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MellaFen.Tests.P003
{
    public class AuthorizePayTests
    {
        /// <summary>
        /// A pipe-separated Alipay configuration. The AlipayZy case appends one more field to it,
        /// and the OtherIncomplete case below leaves one field empty.
        /// </summary>
        private const string AlipayConfig = "N|app1|store1|st1|0123456789abcdefPRIVATE|0123456789abcdefPUBLIC";

        /// <summary>
        /// Splits on ';' and then only on the first '=', so a value may itself contain '='. For
        /// example, Esurfing with "MerchantId=m;MerchantTradeKey=t" gives
        /// AUTHPAY_Esurfing_MerchantId → "m" and AUTHPAY_Esurfing_MerchantTradeKey → "t". A
        /// repeated key would make ToDictionary throw.
        /// </summary>
        private static Dictionary<string, string> Settings(SupportedPayment payment, string pairs)
        {
            return pairs.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => "AUTHPAY_" + payment + "_" + p[0], p => p[1]);
        }

        [Theory]
        [InlineData(SupportedPayment.Esurfing, "MerchantId=m;MerchantTradeKey=t;MerchantSecretKey=k", "商户号没有配置")]
        [InlineData(SupportedPayment.Alipay, "AlipayConfig=" + AlipayConfig, "支付宝参数未配置")]
        [InlineData(SupportedPayment.WeChatPay, "wx_sub_mch_id=s", "商户号没有配置")]
        [InlineData(SupportedPayment.POLY, "Key=k;SingKey=s", "key值未设置")]
        [InlineData(SupportedPayment.AlipayZy, "AlipayConfig=" + AlipayConfig + "|sys1", "支付宝参数未配置")]
        [InlineData(SupportedPayment.WechatPayZy, "wx_app_id=a;wx_mch_id=m;WxPayMd5Key=k", "商户号没有配置")]
        [InlineData(SupportedPayment.ChinaCiticBankPay, "MerchantId=m;MerchantPrivateKey=p;MerchantPlatformPublicKey=q", "中信银行支付没有配置商户号")]
        [InlineData(SupportedPayment.ZalreNo, "EvmetorPayId=z", "ZalreNo支付没有配置商户号")]
        [InlineData(SupportedPayment.YLPay, "EvmetorUnionPayCode=u", "银联支付没有配置商户号")]
        public void CheckParamsIntegrity_accepts_complete_settings_and_names_the_first_missing_one(SupportedPayment payment, string complete, string missingMessage)
        {
            string message;
            // The complete pairs must give Lawful. An empty dictionary must give BasicIncomplete,
            // with the provider's message for the first required setting it lacks.
            Assert.Equal(CommunicationIdentityParamsIncompleteTypes.Lawful, AuthorizePay.AuthorizePay.CheckParamsIntegrity(payment, Settings(payment, complete), out message));
            Assert.Equal(CommunicationIdentityParamsIncompleteTypes.BasicIncomplete, AuthorizePay.AuthorizePay.CheckParamsIntegrity(payment, new Dictionary<string, string>(), out message));
            Assert.Equal(missingMessage, message);
        }

        [Fact]
        public void CheckParamsIntegrity_reports_a_missing_key_after_the_merchant_as_other()
        {
            string message;
            var settings = Settings(SupportedPayment.Esurfing, "MerchantId=m;MerchantTradeKey=t");
            // Esurfing has a merchant id and trade key but no secret key. A gap after the merchant
            // setting counts as OtherIncomplete, not BasicIncomplete.
            Assert.Equal(CommunicationIdentityParamsIncompleteTypes.OtherIncomplete, AuthorizePay.AuthorizePay.CheckParamsIntegrity(SupportedPayment.Esurfing, settings, out message));
            Assert.Equal("密钥没有配置", message);
            // An AlipayZy configuration with one empty field between pipes is also
            // OtherIncomplete; its message is not checked here.
            settings = Settings(SupportedPayment.AlipayZy, "AlipayConfig=N|app1|s|st||PRIVATE|sys");
            Assert.Equal(CommunicationIdentityParamsIncompleteTypes.OtherIncomplete, AuthorizePay.AuthorizePay.CheckParamsIntegrity(SupportedPayment.AlipayZy, settings, out message));
        }

        [Fact]
        public void Run_refuses_an_incomplete_setting_with_the_providers_message()
        {
            string shown = null;
            var pay = new CurrentPayViewModel
            {
                CurrentPayment = SupportedPayment.Alipay,
                PayAmount = 1m,
                CommunicationIdentityParams = new Dictionary<string, string>(),
                MessageHandle = new MessageHandle(null, (owner, text) => { shown = text; return DialogResult.OK; }, null, null, null, null, null, null, null, null, null, null)
            };
            // With an empty settings dictionary, Run is expected to stop before reaching any
            // provider and return Cancel.
            CurrentPayResultViewModel result = AuthorizePay.AuthorizePay.Run(pay, null);
            Assert.Equal(DialogResult.Cancel, result.DialogResult);
            Assert.Equal("支付宝参数未配置", shown);
        }

        [Theory]
        [InlineData(SupportedPayment.Esurfing, "EsurfingPayment")]
        [InlineData(SupportedPayment.Alipay, "AlipayPayment")]
        [InlineData(SupportedPayment.WeChatPay, "WeChatPayPayment")]
        [InlineData(SupportedPayment.POLY, "PolyPayment")]
        [InlineData(SupportedPayment.AlipayZy, "AlipayPaymentHave")]
        [InlineData(SupportedPayment.WechatPayZy, "WeChatPayPaymentHave")]
        public void Factory_creates_the_provider_of_each_kind(SupportedPayment payment, string provider)
        {
            var pay = new CurrentPayViewModel { CurrentPayment = payment };
            // AlipayZy and WechatPayZy go through CreateHave and the rest through Create. The cast
            // to object lets one assertion compare either result by its runtime type name.
            object created = payment == SupportedPayment.AlipayZy || payment == SupportedPayment.WechatPayZy
                ? (object)AuthorizePayFactory.CreateHave(pay) : AuthorizePayFactory.Create(pay);
            Assert.Equal(provider, created.GetType().Name);
        }

        [Fact]
        public void Factory_refuses_a_kind_without_a_provider()
        {
            // Create is expected to throw NotSupportedException for SjPay rather than return null.
            Assert.Throws<NotSupportedException>(() => AuthorizePayFactory.Create(new CurrentPayViewModel { CurrentPayment = SupportedPayment.SjPay }));
        }

        [Fact]
        public void AutoMapping_copies_same_named_values_of_the_runtime_type_and_keeps_read_only_ones()
        {
            var pay = new EsurfingPayRequest { MerchantId = "m1", OrderNo = "o1", OrderDate = "20260101120000", Barcode = "28" };
            // The source is typed as RequestBase, but the values copied are those of its runtime
            // EsurfingPayRequest, so MerchantId, OrderNo and OrderDate reach the query.
            EsurfingQueryRequest query = AutoMapping.ChangeAs<RequestBase, EsurfingQueryRequest>(pay);
            Assert.Equal("m1", query.MerchantId);
            // The query exposes the order number through GetOrderNo.
            Assert.Equal("o1", query.GetOrderNo());
            Assert.Equal("20260101120000", query.OrderDate);

            AlipayHaveQuery have = AutoMapping.ChangeAs<AlipayHavePay, AlipayHaveQuery>(new AlipayHavePay { app_id = "a1", biz_content = "{}" });
            Assert.Equal("a1", have.app_id);
            // method is never set on the source. Its value comes from the target type and survives
            // the copy.
            Assert.Equal("alipay.trade.query", have.method);
        }

        [Fact]
        public void Flow_number_keeps_the_order_fits_32_characters_and_is_queried_as_merchant_number()
        {
            // Tenant "T001", branch "B-01" and order "260101123" give a number starting
            // "T001B01260101123". The hyphen is dropped, leaving only letters and digits.
            string flowNo = AuthorizePayFunc.GenerateTenantFlowNo("T001", "B-01", "260101123", SupportedPayment.Alipay);
            Assert.StartsWith("T001B01260101123", flowNo);
            Assert.True(flowNo.All(char.IsLetterOrDigit));
            // Long tenant, branch and order values must still give exactly 32 characters, with the
            // sequence checked by Contains kept somewhere inside.
            string longNo = AuthorizePayFunc.GenerateTenantFlowNo("TENANT0000001", "BRANCH0000001", "ORDER00000000000001", SupportedPayment.POLY);
            Assert.Equal(32, longNo.Length);
            Assert.Contains("00000001" + "09", longNo);

            var request = new AlipayRequest();
            // A flow number is queried as the merchant order number, so it lands in out_trade_no.
            var byMerchantNo = (AlipayQueryRequest)request.ChangeAsQueryRequest(flowNo, null);
            Assert.Equal(flowNo, byMerchantNo.out_trade_no);
            // The current year followed by thirteen digits makes a 17-digit number. It is treated
            // as the provider's trade number and lands in trade_no instead.
            string tradeNo = DateTime.Now.Year + "0101220012345";
            Assert.Equal(tradeNo, ((AlipayQueryRequest)request.ChangeAsQueryRequest(tradeNo, null)).trade_no);
        }

        [Theory]
        [InlineData(SupportedPayment.WeChatPay, AuthorizePayResultHandleType.WRITEOFF)]
        [InlineData(SupportedPayment.POLY, AuthorizePayResultHandleType.PAY)]
        public void F2_enters_write_off_only_for_a_payment_that_offers_it(SupportedPayment payment, AuthorizePayResultHandleType expected)
        {
            // With write-off enabled, F2 must switch WeChatPay to WRITEOFF but leave POLY in PAY.
            CurrentPayViewModel pay = ProviderTests.Pay(payment, 12.5m, null);
            pay.WriteOffEnabled = true;
            using (var form = new FrmAuthorizePay(pay))
            {
                form.Show();
                // The form is shown first, then its private KeyDown handler is invoked directly
                // with F2.
                typeof(FrmAuthorizePay).GetMethod("FrmAuthorizePay_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, new KeyEventArgs(Keys.F2) });
                Assert.Equal(expected, form.HandleType);
            }
        }

        [Fact]
        public void History_file_written_after_a_payment_is_read_back_for_write_off()
        {
            // The history folder beside the module's assembly is deleted first, so only the orders
            // written in this test are read back.
            string folder = Path.Combine(Path.GetDirectoryName(typeof(AuthorizePay.AuthorizePay).Assembly.Location), "AuthorizePayHistoryOrder");
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            var pay = new CurrentPayViewModel
            {
                CurrentPayment = SupportedPayment.Alipay,
                PayAmount = 12.5m,
                CommunicationIdentityParams = Settings(SupportedPayment.Alipay, "AlipayConfig=" + AlipayConfig)
            };
            using (var form = new FrmAuthorizePay(pay))
            {
                MethodInfo write = typeof(FrmAuthorizePay).GetMethod("WriteLastOrderTxt", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo refresh = typeof(FrmAuthorizePay).GetMethod("RefreshWriteOffGridData", BindingFlags.Instance | BindingFlags.NonPublic);
                Func<string, ResponseBase.ResponseCommonResult> result = no => new ResponseBase.ResponseCommonResult { PayResult = PayResult.SUCCESS, OutTradeNo = no, PayAmount = 12.5m, OutTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
                // Three orders are written: BILL1 with "0", BILL2 with "1", and BILL3 with
                // WriteToHistoryLog turned off. The refresh below must return BILL1 alone.
                write.Invoke(form, new object[] { result("T1"), new AlipayRequest { out_trade_no = "BILL1" }, "0" });
                write.Invoke(form, new object[] { result("T2"), new AlipayRequest { out_trade_no = "BILL2" }, "1" });
                var skipped = result("T3");
                skipped.WriteToHistoryLog = false;
                write.Invoke(form, new object[] { skipped, new AlipayRequest { out_trade_no = "BILL3" }, "0" });

                // All three bill numbers contain "BILL", so the two exclusions come from the write
                // arguments, not from this filter.
                refresh.Invoke(form, new object[] { "BILL" });
                var list = (List<WriteOffOrder>)typeof(FrmAuthorizePay).GetField("_writeOffOrderList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                WriteOffOrder order = Assert.Single(list);
                Assert.Equal("BILL1", order.TenantRealBillNo);
                Assert.Equal("T1", order.TradeNo);
                Assert.Equal(12.5m, order.Amount);
                // The payment code read back is the enum name of CurrentPayment.
                Assert.Equal("Alipay", order.PaymentCode);
            }
        }
    }
}
