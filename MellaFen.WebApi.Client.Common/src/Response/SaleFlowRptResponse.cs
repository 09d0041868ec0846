using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// ListWxRptSaleFlow is private, so Newtonsoft.Json does not read or write it by default; only
    /// TotalCount reaches callers.
    /// </summary>
    public class SaleFlowRptResponse : ApiResponse
    {
        public int TotalCount { get; set; }

        private List<WxRptSaleFlow> ListWxRptSaleFlow { get; set; }
    }
}
