/*
 * Extends ApiResponse with a Datas list of QueryCouponItemDto models, null unless assigned.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Response
{  
    public class QueryCouponByItemsResponse : ApiResponse
    {
        public List<Models.QueryCouponItemDto> Datas { set; get; }
    }
}
