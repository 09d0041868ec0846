namespace MellaFen.WebApi.Client.Common.Response.WechatMall
{
    /// <summary>
    /// 二维码接口相应类
    /// </summary>
    public class WeChatMallQRcodeResponse : ApiResponse
    {
    }
}
