/*
 * Wraps one MemberServiceMatterSheetDto in DtoEntity for submission; the request adds no other
 * fields, and GetApiName names the client/clientmemberservicemattersheet/add route.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员服务凭证提交
    /// </summary>
    public class MemberServiceMatterSheetAddRequest : ApiRequest
    {
        /// <summary>
        /// 会员服务事项凭证Dto
        /// </summary>
        public MemberServiceMatterSheetDto DtoEntity
        {
            get;
            set;
        }
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientmemberservicemattersheet/add";
        }
    }
}
