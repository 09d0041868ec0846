/*
 * Extends ApiResponse with a single QueryCouponDto rather than a list.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Response
{  
    public class ValidateCouponByCodeResponse : ApiResponse
    {
        public Models.QueryCouponDto Data { set; get; }
    }
}
