/*
 * Wraps one MemberServicePackageMatterAddDto for the service package item add route.
 */
using MellaFen.WebApi.Client.Common.Models.AfterSale;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 服务套餐项目添加
    /// </summary>
    public class MemberServicePackageMatterAddRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/clientmemberservicepackagematter/add";
        }

        /// <summary>
        /// Null until set; the whole payload travels inside this single property.
        /// </summary>
        public MemberServicePackageMatterAddDto DtoEntity { get; set; }
    }
}
