/*
 * Report of best- and slow-selling goods: a total amount, a page count, and per-item rows giving
 * name, amount, count and percent. Amount and Percent are sent as strings. GoodsPagesModel instead
 * carries the page count with a decimal total amount.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    ///RPT 【畅销滞销商品】响应
    /// </summary>
    public class TDGoodsListResponse : ApiResponse
    {
        public string Amount { get; set; }
        public List<GoodsSalesInfo> GoodsSalesInfoList { get; set; }
        public int TotalPages { get; set; }
    }
    /// <summary>
    /// 商品销售对象
    /// </summary>
    public class GoodsSalesInfo
    {
        public string Name { get; set; }
        public string Amount { get; set; }
        public int Count { get; set; }
        public string Percent { get; set; }
    }

    /// <summary>
    ///畅销滞销商品总页数
    /// </summary>
    public class GoodsPagesModel
    {
        public int TotalPages { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalAmount { get; set; }
    }
}
