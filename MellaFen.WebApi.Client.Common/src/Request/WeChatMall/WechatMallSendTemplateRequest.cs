/*
 * Tenant-scoped message payload addressed to an OpenId, with content, message type and return URL
 * as plain strings.
 */
namespace MellaFen.WebApi.Client.Common.Request.WeChatMall
{
    public class WechatMallSendTemplateRequest
    {
        public long TenantId { get; set; }
        public string OpenId { get; set; }
        public string Content { get; set; }
        public string MsgType { get; set; }
        public string ReturnUrl { get; set; }
    }
}
