/*
 * Defines two plain classes without DataContract attributes: a coupon row for listing and a coupon
 * line item whose amount is derived.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 电子券列表展示模型
    /// </summary>
    public class QueryCouponDto
    {
        /// <summary>
        /// 电子券编号
        /// </summary>
        public long CouponId { get; set; }
        /// <summary>
        /// 电子券编码(没有条码的话，系统会用电子券编号替代)
        /// </summary>
        public string CouponCode { get; set; }
        /// <summary>
        /// 电子券类型编号
        /// </summary>
        public long CouponTypeId { get; set; }
        /// <summary>
        /// 电子券名称
        /// </summary>
        public string CouponName { get; set; }
        /// <summary>
        /// 电子券面额
        /// </summary>
        public decimal CouponAmount { get; set; }
        /// <summary>
        /// 电子券类型(1-抵现折扣 2-赠品抵现 3-赠品抵现未发行 4-赠品免单 5-抵现未发行）
        /// </summary>
        public int CouponType { get; set; }
        /// <summary>
        /// 电子券类型编码
        /// </summary>
        public string CouponTypeCode { get; set; }
        /// <summary>
        /// These five members carry no descriptions; EndValidDate is a string, so its format is
        /// whatever the producer writes.
        /// </summary>
        public string GiftVoucherCode { get; set; }
        public string ItemName { get; set; }
        public decimal CouponSelfAmount { get; set; }
        public string EndValidDate { get; set; }
        public decimal Qty { get; set; }
    }

    /// <summary>
    /// Holds one item line for coupon checks; OriginPrice is kept alongside Price but plays no part
    /// in Amount.
    /// </summary>
    public class QueryCouponItemDto
    {
        public long ItemId { get; set; }
        public long CategoryId { get; set; }
        public decimal Qty { get; set; }
        public decimal OriginPrice { get; set; }
        public decimal Price { get; set; }
        public string ItemName { get; set; }
        /// <summary>
        /// Amount is recomputed on every read and has no setter, e.g. Qty 3 and Price 2.50 give
        /// 7.50.
        /// </summary>
        public decimal Amount
        {
            get {
                return Qty * Price;
            }
        }
    }
}
