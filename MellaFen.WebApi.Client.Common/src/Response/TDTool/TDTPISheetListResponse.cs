/*
 * List response holding the sheets as TdToolStockSheet rows.
 */
using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class TDTPISheetListResponse : ApiResponse
    {
        public List<TdToolStockSheet> PISheetList { get; set; }
    }
}
