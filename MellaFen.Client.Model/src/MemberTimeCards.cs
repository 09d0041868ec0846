/*
 * A member's holding of one time card for one item, with stored, consumed and remaining use counts
 * and an optional expiry. Nothing here keeps RemainCount in step with the other two counts.
 */
using System;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 会员次卡信息
    /// </summary>
    public class MemberTimeCards
    {
        public long Id { get; set; }

        public long MemberId { get; set; }

        public long TimesCardId { get; set; }

        public string TimesCardName { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public int StorageCount { get; set; }

        public int ConsumeCount { get; set; }

        public int RemainCount { get; set; }

        public DateTime? ValidDate { get; set; }

        public int ConsumeCountSingle { get; set; }

        public decimal SalePrice { get; set; }
    }
}
