/*
 * Names a bill whose coupons are to be verified, under the VerifyCoupon route.
 */
namespace MellaFen.WebApi.Client.Common.Request.Coupon
{
    public class VerifyCouponRequest : ApiRequest
    {
        public string BillNo { get; set; }
        public override string GetApiName()
        {
            return "client/clientcoupon/VerifyCoupon";
        }
    }
}
