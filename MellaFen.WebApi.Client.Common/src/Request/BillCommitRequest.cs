namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 小票提交请求基类
    /// </summary>
    public class BillCommitRequest : ApiRequest
    {
    }
}
