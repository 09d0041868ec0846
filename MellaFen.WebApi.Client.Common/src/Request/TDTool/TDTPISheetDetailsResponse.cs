using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// PI盘点单详情返回
    /// </summary>
    public class TDTPISheetDetailsResponse: Response.ApiResponse
    {
        /// <summary>
        /// 盘点单信息
        /// </summary>
        public Response.TdToolStockSheetModel TdToolStockSheetModel { get; set; }

        /// <summary>
        /// 盘点单商品详情
        /// </summary>
        public List<Response.TdToolStockSheetDetails> StockSheetDetailList { get; set; }

    }
}
