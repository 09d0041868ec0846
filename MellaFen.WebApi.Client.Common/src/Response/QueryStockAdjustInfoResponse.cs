/*
 * Master-detail response for one stock adjustment sheet: a StockAdjustSheetDto header and its
 * StockAdjustSheetDetailDto lines.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryStockAdjustInfoResponse : ApiResponse
    {
        public StockAdjustSheetDto Master { get; set; }

        public List<StockAdjustSheetDetailDto> Detail { get; set; }
    }
}
