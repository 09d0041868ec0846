/*
 * Declares no fields; its only content is the client/clientmemberservicemattersheet/rechargeinit
 * route returned by GetApiName, plus what ApiRequest provides.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员服务凭证充值初始化
    /// </summary>
    public class MemberServiceMatterRechargeInitRequest : ApiRequest
    {
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientmemberservicemattersheet/rechargeinit";
        }
    }
}
