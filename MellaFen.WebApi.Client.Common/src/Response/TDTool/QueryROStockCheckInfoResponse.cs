/*
 * Detail of one sheet: a StockSheetDto header in Master and StockSheetDetailDto lines in Detail.
 * Each line holds the item's identity, unit, pack factor, quantities, stock quantity and memo.
 */
using System.Collections.Generic;

using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
   public class QueryROStockCheckInfoResponse: ApiResponse
    {
        /// <summary>
        /// 查询单个盘点单详情，红蓝冲单据
        /// </summary>
        public StockSheetDto Master { get; set; }
         /// <summary>
        /// 查询单个盘点单详情，红蓝冲单据 详情
        /// </summary>
        public List<StockSheetDetailDto> Detail { get; set; }
    }

    public class StockSheetDetailDto
    {
        /// <summary>
        /// PackFactor starts at 1.00, so a line that is built or deserialized without that value
        /// keeps 1.00 instead of 0.
        /// </summary>
        public StockSheetDetailDto()
        {
            PackFactor = 1.00m;
        }
        public long Id { get; set; } //指定细单ID。为0新增细单，大于0修改细单条目
        public long ItemId { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string UnitName { get; set; }
        public decimal PackFactor { get; set; }
        public decimal Qty { get; set; }
        public decimal LargeQty { get; set; }
        public decimal StockQty { get; set; } //库存数量
        public string Memo { get; set; }

    }

}
