/*
 * Extends ApiResponse with one WechatMallCoupon from the WeChatMall models namespace.
 */
using MellaFen.WebApi.Client.Common.Models.WeChatMall;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class WechatMallSearchCouponResponse : ApiResponse
    {
        public WechatMallCoupon Coupon { get; set; }
    }
}
