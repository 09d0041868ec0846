/*
 * Response pairing an integer TotalCount with a list of StockCheckDto sheets.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryStockCheckResponse : ApiResponse
    {
        public int TotalCount { get; set; }

        public List<StockCheckDto> Sheets { get; set; }
    }
}
