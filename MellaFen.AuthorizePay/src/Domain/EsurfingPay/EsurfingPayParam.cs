using MellaFen.AuthorizePay.Util;

namespace MellaFen.AuthorizePay.Domain.EsurfingPay
{
    /// <summary>
    /// 翼支付MD5验签key
    /// </summary>
    public class EsurfingPayParam
    {
        /// <summary>
        /// 翼支付md5验签key
        /// </summary>
        public static string MD5Key { set; get; }

        /// <summary>
        /// 翼支付是否结算所
        /// 翼支付主扫结算所定义为N，翼支付被扫结算所定义为Y
        /// </summary>
        public static string Iscs { set; get; }
    }
}
