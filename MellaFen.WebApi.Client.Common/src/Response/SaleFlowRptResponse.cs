/*
 * Response type holding a total count and a list of sale-flow report rows, inheriting the shared
 * API response fields.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class SaleFlowRptResponse : ApiResponse
    {
        public int TotalCount { get; set; }

        /// <summary>
        /// Not initialized here, so this stays null until something assigns it.
        /// </summary>
        public List<WxRptSaleFlow> ListWxRptSaleFlow { get; set; }
    }
}
