/*
 * Response pairing an integer TotalCount with a list of StockAdjustSheetDto entries held in Data.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryStockAdjustResponse : ApiResponse
    {
        public int TotalCount { get; set; }

        public List<StockAdjustSheetDto> Data { get; set; }
    }
}
