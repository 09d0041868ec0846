/*
 * Extends ApiResponse with a Datas list of QueryCouponDto models, null unless assigned.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Response
{  
    public class QueryCouponByMemberResponse : ApiResponse
    {
        public List<Models.QueryCouponDto> Datas { set; get; }
    }
}
