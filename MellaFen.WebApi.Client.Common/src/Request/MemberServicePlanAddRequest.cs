/*
 * Wraps one MemberServicePlanDto in DtoEntity, the request's only field, and names the
 * client/clientmemberserviceplan/add route via GetApiName, mirroring the sheet add request.
 */
using MellaFen.WebApi.Client.Common.Models;


namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 添加会员服务方案
    /// </summary>
    public class MemberServicePlanAddRequest : ApiRequest
    {
        /// <summary>
        /// 会员服务方案DTO
        /// </summary>
        public MemberServicePlanDto DtoEntity
        {
            get;
            set;
        }

        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientmemberserviceplan/add";
        }
    }
}
