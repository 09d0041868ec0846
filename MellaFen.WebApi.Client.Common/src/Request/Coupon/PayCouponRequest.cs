/*
 * Buys coupons for a member against a bill number, under the buycoupon route.
 */
using MellaFen.WebApi.Client.Common.Response.Coupon;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.Coupon
{
    public class PayCouponRequest : ApiRequest
    {
        public long MemberId { get; set; }
        public string BillNo { get; set; }
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public List<PayCouponRequestData> Saleflows { get; set; } = new List<PayCouponRequestData>();
        public override string GetApiName()
        {
            return "client/clientcoupon/buycoupon";
        }
    }

    /// <summary>
    /// One coupon purchase line: the item id and the amount paid for it.
    /// </summary>
    public class PayCouponRequestData
    {
        public long ItemId { get; set; }
        public decimal Amount { get; set; }
    }
}
