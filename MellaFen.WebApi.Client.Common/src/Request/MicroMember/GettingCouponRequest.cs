/*
 * Adds an id to the shared micro-member fields. No route is defined.
 */
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class GettingCouponRequest : MicroMemberBaseRequest
    {
        public long Id { get; set; }
    }
}
