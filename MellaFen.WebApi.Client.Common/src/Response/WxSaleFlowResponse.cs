/*
 * A page of SaleFlow records; TotalCount is assigned separately and is not computed from
 * ListSaleFlow.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class WxSaleFlowResponse: ApiResponse
    {
        public int TotalCount { get; set; }

        public List<SaleFlow> ListSaleFlow { get; set; }
    }
}
