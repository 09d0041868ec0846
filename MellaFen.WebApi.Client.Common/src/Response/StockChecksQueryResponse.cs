/*
 * Query result listing stock-check sheets as SheetQueryStockCheck rows, with TotalCount and Count
 * integers alongside.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class StockChecksQueryResponse : ApiResponse
    {
        public int TotalCount { get; set; }

        public int Count { get; set; }
        public List<SheetQueryStockCheck> Sheets { get; set; }
    }
}
