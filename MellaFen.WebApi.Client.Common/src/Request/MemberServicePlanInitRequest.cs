/*
 * Declares no fields and only names the client/clientmemberserviceplan/init route, mirroring the
 * sheet recharge init request.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员服务方案初始化
    /// </summary>
    public class MemberServicePlanInitRequest : ApiRequest
    {
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientmemberserviceplan/init";
        }
    }
}
