/*
 * Card replacement request: names the original member by id and carries the Member record for the
 * new card, sent to the memberchangecard route.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 挂失补办
    /// </summary>
    public class MemberChangeCardRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/clientmember/memberchangecard";
        }
        /// <summary>
        /// 原会员id
        /// </summary>
        public long OrginMemberId { get; set; }
        /// <summary>
        /// 新会员卡号的要求和POS前台一致或由后台生成（调用成功后添加到会员对象中）
        /// </summary>
        public Member Member { get; set; }
    }
}
