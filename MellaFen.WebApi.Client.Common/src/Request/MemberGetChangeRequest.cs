namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 获取会员信息
    /// </summary>
    public class MemberGetChangeRequest : ApiRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public string HexMemberId { get; set; }
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            // Fetches member details keyed by the member id as a hex string.
            return "client/clientmember/membergetchange";
        }
    }
}
