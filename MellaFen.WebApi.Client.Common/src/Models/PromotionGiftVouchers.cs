using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Voucher gift line of a promotion. QtyDecimal vouchers are given once the threshold in
    /// BaseQty is reached.
    /// </summary>
    public class PromotionGiftVouchers
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 促销单ID
        /// </summary>
        public long MasterId { get; set; }

        /// <summary>
        /// 赠送券ID
        /// </summary>
        public long GiftVoucherId { get; set; }

        /// <summary>
        /// 赠送数量
        /// </summary>
        public decimal QtyDecimal { get; set; }

        /// <summary>
        /// 最低CoreMoney_
        /// </summary>
        public decimal BaseQty { get; set; }
    }
}
