using MellaFen.AuthorizePay.Encrypt;
using System.Security.Cryptography.X509Certificates;


namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    /// <summary>
    /// 主扫商户请求
    /// </summary>
    public class WechatPayRequestZyBase
    {
        /// <summary>
        /// 目前需要带证书的接口有 退款 ，协议模式的撤销
        /// </summary>
        /// <returns></returns>
        public virtual X509Certificate2 GetCertificate2()
        {
            // Returns null by default, which means the request is sent without a client
            // certificate.
            return null;
        }
    }
}
