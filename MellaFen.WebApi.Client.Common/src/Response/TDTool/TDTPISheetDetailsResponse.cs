/*
 * Detail response pairing a TdToolStockSheetModel header with its TdToolStockSheetDetails item
 * lines, the same shape as the PO detail response.
 */
using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class TDTPISheetDetailsResponse : ApiResponse
    {
        public TdToolStockSheetModel TdToolStockSheetModel { get; set; }
        public List<TdToolStockSheetDetails> StockSheetDetailList { get; set; }
    }
}
