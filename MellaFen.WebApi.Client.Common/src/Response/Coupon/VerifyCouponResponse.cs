using MellaFen.WebApi.Client.Common.Response;

namespace MellaFen.WebApi.Client.Common.Response.Coupon
{
    /// <summary>
    /// 验证优惠券
    /// </summary>
    public class VerifyCouponResponse : ApiResponse
    {
        /// <summary>
        /// 1=优惠券可用
        ///2=优惠券已经过期或使用
        /// </summary>
        public int Status { get; set; }
    }
}
