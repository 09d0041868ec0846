/*
 * Holds one string payload in its data property.
 */
using System.Xml.Serialization;


namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    public class Xml
    {
        public string data { get; set; }
    }
}
