/*
 * Page of coupon placements from one-click claiming, with a page count and an integer State.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Response.MicroMember;
namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// Does not extend ApiResponse, unlike most responses here.
    /// </summary>
    public class OneClickOfGettingCouponResponse
    {
        public int TotalPages { get; set; }
        public List<CouponPutIn> List { get; set; }

        public int State { get; set; }
    }
}
