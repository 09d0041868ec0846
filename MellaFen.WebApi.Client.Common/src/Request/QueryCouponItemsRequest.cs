/*
 * Queries coupon use for a coupon type id, given as a string, against a list of items.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class QueryCouponItemsRequest : ApiRequest
    {
       
        public string CouponTypeId { get; set; }

        public List<QueryCouponItemDto> Items { get; set; }

        public override string GetApiName()
        {
            return "client/clientcoupon/QueryCoupon";
        }
    }
}
