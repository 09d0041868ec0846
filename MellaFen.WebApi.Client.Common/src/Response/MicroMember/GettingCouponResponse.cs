namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 电子优惠券领取
    /// </summary>
    public class GettingCouponResponse 
    {
        /// <summary>
        /// 电子优惠券投放
        /// </summary>
        public CouponPutIn Coupon { get; set; }
    }
}
