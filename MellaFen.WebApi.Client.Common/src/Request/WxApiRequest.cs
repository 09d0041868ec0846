namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 微信接口请求基类
    /// </summary>
    public class WxApiRequest
    {
    }
}
