namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// Amounts a top-up rule gives: the sum paid, plus the gift money and points.
    /// </summary>
    public class MicroMemberTopUpGiftResponse : ApiResponse
    {
        /// <summary>
        /// 充值金额
        /// </summary>
        public decimal PayAmount { get; set; }

        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal DonateAmount { get; set; }

        /// <summary>
        /// 赠送积分
        /// </summary>
        public decimal DonateScore { get; set; }

        /// <summary>
        /// 金额是否累加充值类型
        /// </summary>
        public byte IsAccumulate { get; set; }
    }
}
