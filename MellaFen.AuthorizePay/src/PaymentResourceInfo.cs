namespace MellaFen.AuthorizePay
{
    using MellaFen.AuthorizePay.Properties;
    using System.Drawing;

    /// <summary>
    /// 支付方式的显示资源：编码、名称、是否支持核销、颜色、字体与图标
    /// </summary>
    public class PaymentResourceInfo
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool SupportWriteOff { get; set; }
        public Color BackColor { get; set; }
        public Color TextBoxBarcodeForeColor { get; set; }
        public Font TextBoxBarcodeFont { get; set; }
        public Font LableFont { get; set; }
        public Font KeyboardOkCancelBtnFont { get; set; }
        public Image Logo { get; set; }

        /// <summary>
        /// 取支付方式的资源；编码即支付方式的名称
        /// </summary>
        public static PaymentResourceInfo Get(SupportedPayment payment)
        {
            switch (payment)
            {
                case SupportedPayment.Esurfing:
                    return Create(payment, "翼支付", true, Resources.ic_esurfing_square);
                case SupportedPayment.ConstructionBankPay:
                    return Create(payment, "建行支付", false, Resources.ic_constructionbankpay_square);
                case SupportedPayment.ChinaCiticBankPay:
                    return Create(payment, "中信银行支付", false, null);
                case SupportedPayment.Alipay:
                    return Create(payment, "支付宝", true, Resources.ic_alipay_square);
                case SupportedPayment.WeChatPay:
                    return Create(payment, "微信支付", true, Resources.ic_wechatpay_square);
                case SupportedPayment.ZalreNo:
                    return Create(payment, "ZalreNo支付", false, null);
                case SupportedPayment.WechatPayZy:
                    return Create(payment, "微信支付(直连)", true, Resources.ic_wechatpay_square);
                case SupportedPayment.AlipayZy:
                    return Create(payment, "支付宝(直连)", true, Resources.ic_alipay_square);
                case SupportedPayment.POLY:
                    return Create(payment, "聚合支付", false, Resources.ic_polypay_square);
                case SupportedPayment.YLPay:
                    return Create(payment, "银联支付", false, null);
                default:
                    return null;
            }
        }

        private static PaymentResourceInfo Create(SupportedPayment payment, string name, bool supportWriteOff, Image logo)
        {
            return new PaymentResourceInfo
            {
                Code = payment.ToString(),
                Name = name,
                SupportWriteOff = supportWriteOff,
                BackColor = Color.FromArgb(242, 246, 255),
                TextBoxBarcodeForeColor = Color.Black,
                Logo = logo
            };
        }
    }
}
