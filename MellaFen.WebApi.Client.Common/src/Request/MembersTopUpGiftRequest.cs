namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Asks which top-up gifts apply to a member for the given amount.
    /// </summary>
    public class MembersTopUpGiftRequest : ApiRequest
    {
        /// <summary>
        /// 会员标识
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 充值金额
        /// </summary>
        public decimal PayAmount { get; set; }
    }
}
