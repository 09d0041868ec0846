namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 积分
    /// </summary>
    public class MemberScore
    {
        /// <summary>
        /// Per-level rule linking a consumption amount to points. For example, Consume 100 with
        /// Score 1 gives one point per 100 spent.
        /// </summary>
        public MemberScore()
        {
        }

        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 会员等级Id
        /// </summary>
        public long MemberCategoryId { get; set; }

        /// <summary>
        /// 会员等级名称
        /// </summary>
        public string MemberCategoryName { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>
        public decimal Consume { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        public decimal Score { get; set; }

    }
}
