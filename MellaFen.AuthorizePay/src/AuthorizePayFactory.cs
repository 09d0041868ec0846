namespace MellaFen.AuthorizePay
{
    using MellaFen.AuthorizePay.Domain.Alipay;
    using MellaFen.AuthorizePay.Domain.EsurfingPay;
    using MellaFen.AuthorizePay.Domain.Poly;
    using MellaFen.AuthorizePay.Domain.WeChatPay;
    using System;

    /// <summary>
    /// 按当前支付方式创建支付通道
    /// </summary>
    internal static class AuthorizePayFactory
    {
        /// <summary>
        /// Builds handlers for Esurfing, Alipay, WeChatPay and POLY only. Any other payment throws
        /// NotSupportedException, which Run reports through its catch.
        /// </summary>
        public static IPayment Create(CurrentPayViewModel currentPay)
        {
            switch (currentPay.CurrentPayment)
            {
                case SupportedPayment.Esurfing:
                    // The secret key is read once, at construction. If it is absent, the handler
                    // gets an empty string, never null.
                    return new EsurfingPayment(AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, "MerchantSecretKey", currentPay.CommunicationIdentityParams));
                case SupportedPayment.Alipay:
                    return new AlipayPayment();
                case SupportedPayment.WeChatPay:
                    return new WeChatPayPayment();
                case SupportedPayment.POLY:
                    return new PolyPayment();
                default:
                    throw new NotSupportedException(string.Format("不支持的支付方式：{0}", currentPay.CurrentPayment));
            }
        }

        /// <summary>
        /// Builds handlers for the two Zy payments only; every other payment throws.
        /// </summary>
        public static IHavePayment CreateHave(CurrentPayViewModel currentPay)
        {
            switch (currentPay.CurrentPayment)
            {
                case SupportedPayment.AlipayZy:
                    return new AlipayPaymentHave();
                case SupportedPayment.WechatPayZy:
                    return new WeChatPayPaymentHave();
                default:
                    throw new NotSupportedException(string.Format("不支持的支付方式：{0}", currentPay.CurrentPayment));
            }
        }
    }
}
