/*
 * Paged stock-check result built on ApiResponse. It carries the total record count, the number of
 * pages, and the ItemStockChecks rows returned in this response.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class ItemCRSheetResponse : ApiResponse
    {
        /// <summary>
        /// 数据总数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 总共页数
        /// </summary>
        public int TotalPages { get; set; }
        /// <summary>
        /// 数据集
        /// </summary>
        public List<ItemStockChecks> StockCheckList { get; set; }
    }
}
