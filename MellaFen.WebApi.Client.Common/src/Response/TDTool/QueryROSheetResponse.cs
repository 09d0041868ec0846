/*
 * Retail sheet list response. TotalCount is the overall record count, while Sheets holds the
 * StockSheetDto rows actually returned.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;


namespace MellaFen.WebApi.Client.Common.Response.TDTool{
    /// <summary>
    /// 查询零售单列表响应正文
    /// </summary>
    public class QueryROSheetResponse : ApiResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        public List<StockSheetDto> Sheets { get; set; }

    }
}
