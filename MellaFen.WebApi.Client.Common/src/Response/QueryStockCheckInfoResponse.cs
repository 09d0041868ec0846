/*
 * Master-detail response: one StockCheckDto header together with its list of StockCheckDetailDto
 * lines.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryStockCheckInfoResponse : ApiResponse
    {

        public StockCheckDto Master { get; set; }

        public List<StockCheckDetailDto> Detail { get; set; }
    }
}
