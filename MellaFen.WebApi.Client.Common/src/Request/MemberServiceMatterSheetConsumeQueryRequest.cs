/*
 * Pairs a MemberServiceMatterSheetDto with a free-text Filter string and names the
 * client/clientmemberservicemattersheet/consumequery route.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员服务凭证消费查询请求
    /// </summary>
    public class MemberServiceMatterSheetConsumeQueryRequest : ApiRequest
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
        /// 查询条件
        /// </summary>
        public string Filter
        {
            // Kept as an unparsed string; nothing in this class checks or builds its content.
            get;
            set;
        }

        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientmemberservicemattersheet/consumequery";
        }
    }
}
