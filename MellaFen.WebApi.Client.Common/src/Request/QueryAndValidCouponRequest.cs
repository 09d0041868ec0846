/*
 * Carries a member Id, an optional coupon code and the cart items; GetApiName picks the route from
 * whether a code is present.
 */
using MellaFen.WebApi.Client.Common.Models;

using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 查询或者验证优惠券
    /// </summary>
    public class QueryAndValidCouponRequest : ApiRequest
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 优惠券代码
        /// </summary>
        public string CouponCode { get; set; }
        /// <summary>
        /// 购物车商品
        /// </summary>
        public List<QueryCouponItemDto> Items { get; set; }

        public override string GetApiName()
        {
            // Null or "" gives QueryCouponByMember; any other code, such as "A1", gives
            // ValidateCouponByCode, and a whitespace-only code also counts as present.
            if(string.IsNullOrEmpty(CouponCode))
                return "client/clientcoupon/QueryCouponByMember";
            else
                return "client/clientcoupon/ValidateCouponByCode";
        }

    }
}
