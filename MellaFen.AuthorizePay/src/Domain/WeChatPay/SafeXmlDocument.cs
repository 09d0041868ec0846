/*
 * XmlDocument whose resolver is cleared on construction, so external entities aren't fetched.
 */
using System.Xml;

namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    /// <summary>
    /// XmlDocument安全版本：为防止外部实体引用注入漏洞
    /// </summary>
    public class SafeXmlDocument : XmlDocument
    {
        public SafeXmlDocument()
            : base()
        {
            base.XmlResolver = null;
        }
    }
}
