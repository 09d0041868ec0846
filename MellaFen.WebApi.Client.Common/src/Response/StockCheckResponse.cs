/*
 * One stock check, returned as a StockCheck header in Master, the number of checked items in
 * ItemCount, and the StockCheckDetail rows in Items.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class StockCheckResponse : ApiResponse
    {
        /// <summary>
        /// 盘点主表数据
        /// </summary>
        public StockCheck Master { get; set; }

        /// <summary>
        /// 盘点商品总数
        /// </summary>
        public int ItemCount { get; set; }
        /// <summary>
        /// 盘点商品列表
        /// </summary>
        public List<StockCheckDetail> Items { get; set; }
    }
}
