/*
 * Shared constants for WeChat Pay requests: the gateway and notify addresses that WeChatPayPayment
 * puts on each request, and WXCERTIFICATE_URL, the application base directory read when the type
 * initializes.
 */
using System;

namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    public class WeChatPayConfig
    {
        public const string HOSTNAME = "http://pay-gateway.example";

        public static string WXCERTIFICATE_URL = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        //定义通知地址
        public const string NOTIFY_URL = "www.notify.example";

        //weixin服务器地址
        public const string WXHOSTNAME = "https://api.mch.weixin.qq.com";
    }

}
