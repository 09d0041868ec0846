using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Member's count card. RemainCount is stored, not computed, so it can drift from StorageCount
    /// minus ConsumeCount unless the server keeps them in step. A null ValidDate may mean no
    /// expiry.
    /// </summary>
    public class MemberTimesCard
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 次卡储值Id
        /// </summary>
        public long TimesCardId { get; set; }

        /// <summary>
        /// 次卡卡名字
        /// </summary>
        public string TimesCardName { get; set; }

        /// <summary>
        /// 次卡卡项代号
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 次卡卡项名字
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 储值次数
        /// </summary>
        public int StorageCount { get; set; }
        /// <summary>
        /// 已消费次数
        /// </summary>
        public int ConsumeCount { get; set; }
        /// <summary>
        /// 剩余次数
        /// </summary>
        public int RemainCount { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public DateTime? ValidDate { get; set; }
        /// <summary>
        /// 每次消费次数
        /// </summary>
        public int ConsumeCountSingle { get; set; }
        /// <summary>
        /// 售价
        /// </summary>
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 已退款次数
        /// </summary>
        public int RefundCount { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}
