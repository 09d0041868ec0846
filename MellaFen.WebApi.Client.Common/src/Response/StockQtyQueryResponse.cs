/*
 * Pages stock query results with totals; Count, TotalItems, TotalPages and the two price totals
 * are set independently and are never derived from Stocks here.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 库存查询的返回响应类
    /// </summary>
    public class StockQtyQueryResponse : ApiResponse
    {
        public  int Count { get; set; } 
        public int TotalItems { get; set; } 
        public int TotalPages { get; set; } 
        public decimal TotalPrice { get; set; }
        public List<StockRemain> Stocks { get; set; }
        public decimal TotalSalePrice { get; set; }
    }
}
