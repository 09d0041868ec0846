/*
 * Carries no fields of its own and only names the client/clientsystem/GetCurrentServerTime route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 获取服务器当前时间请求
    /// </summary>
    public class GetCurrentServerTimeRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/clientsystem/GetCurrentServerTime";
        }
    }
}
