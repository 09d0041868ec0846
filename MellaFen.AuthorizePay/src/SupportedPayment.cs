/*
 * Explicit values from 0 to 10 keep each channel's number fixed if members are reordered.
 */
namespace MellaFen.AuthorizePay
{
    /// <summary>
    /// 系统支持的支付通道
    /// </summary>
    public enum SupportedPayment
    {
        Esurfing = 0,
        ConstructionBankPay = 1,
        ChinaCiticBankPay = 2,
        Alipay = 3,
        WeChatPay = 4,
        ZalreNo = 5,
        SjPay = 6,
        WechatPayZy = 7,
        AlipayZy=8,
        POLY=9,
        YLPay=10
    }
}
