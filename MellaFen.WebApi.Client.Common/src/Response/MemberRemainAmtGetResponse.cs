namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// MemberRemainAmount is a string while RemainScore is a decimal; parse the amount before doing
    /// sums.
    /// </summary>
    public class MemberRemainAmtGetResponse : ApiResponse
    {
        /// <summary>
        /// 会员剩余金额
        /// </summary>
        public string MemberRemainAmount { get; set; }
        /// <summary>
        /// 会员剩余积分
        /// </summary>
        public decimal RemainScore { get; set; }
        /// <summary>
        /// 会员储值密码是否已设置
        /// </summary>
        public bool HasPassword { get; set; }
        /// <summary>
        /// 积分吃金额--影响 剩余金额或 剩余储值
        /// </summary>
        public decimal  ExchangeScoreForPaying { get; set; }
        /// <summary>
        /// 积分抵价后金额
        /// </summary>
        public decimal  ExchangeScoreWorthAmount { get; set; }
    }
}
