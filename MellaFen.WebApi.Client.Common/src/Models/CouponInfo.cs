namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 券信息
    /// </summary>
    public class CouponInfo
    {
        /// <summary>
        /// 券Id
        /// </summary>
        public long CouponId { get; set; }

        /// <summary>
        /// 有效期类型
        /// </summary>
        public short ValidType { get; set; }

        /// <summary>
        /// 有效期开始
        /// </summary>
        public int ValidStart { get; set; }

        /// <summary>
        /// 有效天数
        /// </summary>
        public int ValidDays { get; set; }

        /// <summary>
        /// 有效开始日期
        /// </summary>
        public string ValidStartDate { get; set; }

        /// <summary>
        /// 有效结束日期
        /// </summary>
        public string ValidEndDate { get; set; }

        /// <summary>
        /// 券类型
        /// </summary>
        public int CouponType { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public decimal Value { get; set; }

        /// <summary>
        /// 最低消费金额
        /// </summary>
        public decimal MinimumConsumeAmt { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
    }
}
