/*
 * Detail of one stock check: a StockCheckDto header in Master and StockCheckDetailDto lines in
 * Detail. Each line carries the item, its unit and pack factor, large and checked quantities, the
 * stock quantity, sale and cost prices, and a memo.
 */
using System.Collections.Generic;

using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class QueryStockCheckInfoResponse: ApiResponse
    {
        /// <summary>
        /// 查询单个盘点单详情，红蓝冲单据
        /// </summary>
        public StockCheckDto Master { get; set; }
         /// <summary>
        /// 查询单个盘点单详情，红蓝冲单据 详情
        /// </summary>
        public List<StockCheckDetailDto> Detail { get; set; }
    }
    public class StockCheckDetailDto
    {
        /// <summary>
        /// PackFactor defaults to 1.00, so a line whose data never sets it does not carry 0.
        /// </summary>
        public StockCheckDetailDto()
        {
            PackFactor = 1.00m;
        }
        public long Id { get; set; }
        public long ItemId { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string UnitName { get; set; }
        public decimal PackFactor { get; set; }
        public decimal LargeQty { get; set; }
        public decimal CheckQty { get; set; }
        public decimal StockQty { get; set; }//库存数量
        public decimal SalePrice { get; set; }
        public decimal CostPrice { get; set; }
        public string Memo { get; set; }

    }
}
