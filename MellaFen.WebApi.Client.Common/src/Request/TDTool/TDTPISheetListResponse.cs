using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// PI盘点单列表返回
    /// </summary>
    public class TDTPISheetListResponse : Response.ApiResponse
    {
        /// <summary>
        /// 盘点单列表
        /// </summary>
        public List<Response.TdToolStockSheet> PISheetList { get; set; }
    }
}
