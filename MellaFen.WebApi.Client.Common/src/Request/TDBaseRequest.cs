namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 极简工具请求基类
    /// </summary>
    public class TDBaseRequest
    {
    }
}
