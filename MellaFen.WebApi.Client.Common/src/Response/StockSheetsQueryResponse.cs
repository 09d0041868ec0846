using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 库存单据查询的返回响应类
    /// </summary>
    public class StockSheetsQueryResponse : ApiResponse
    {
        /// <summary>
        /// The empty constructor leaves Code at 1 from the base class.
        /// </summary>
        public StockSheetsQueryResponse()
        {
        }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 库单据列表
        /// </summary>
        public List<SheetQueryPurchase> Sheets { get; set; }
    }
}
