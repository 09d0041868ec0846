/*
 * Response returning the saved stock adjustment as a StockAdjustSheetDto header and its detail
 * lines.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class SaveStockAdjustResponse : ApiResponse
    {
        public StockAdjustSheetDto Master { get; set; }

        public List<StockAdjustSheetDetailDto> Detail { get; set; }
    }
}
