/*
 * Declares no fields of its own and only names the client/clientmemberservicemattersheet/query
 * route through GetApiName.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员服务凭证残余查询
    /// </summary>
    public class MemberServiceMatterSheetQueryRequest : ApiRequest
    {
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientmemberservicemattersheet/query";
        }
    }
}
