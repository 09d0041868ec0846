/*
 * Request that looks up the times cards held by one member, identified only by MemberId, through
 * the membertimescard route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 获取会员次卡
    /// </summary>
    public class MemberTimesCardGetRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/clientmember/membertimescard";
        }
        /// <summary>
        /// 卡余额商会员ID
        /// </summary>
        public long MemberId { get; set; }
    }
}
