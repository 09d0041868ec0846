/*
 * A page of PayFlow records; TotalCount is set apart from ListPayFlows and is not computed from
 * it.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class WxPayFlowResponse : ApiResponse
    {
        public int TotalCount { get; set; }
        public List<PayFlow> ListPayFlows { get; set; }
    }
}
