/*
 * Holds two endpoint constants: HOSTNAME prefixes the pay, query and refund server paths, and
 * ALIPAYHOSTNAME is the Alipay gateway address.
 */
namespace MellaFen.AuthorizePay.Domain.Alipay
{
    public class AlipayConfig
    {
        /// <summary>天店接口地址</summary>
        public const string HOSTNAME = "http://pay.payserver.example:18911/";
        /// <summary>支付宝接口地址</summary>
        public const string ALIPAYHOSTNAME = "https://openapi.alipay.com/gateway.do";
    }
}
