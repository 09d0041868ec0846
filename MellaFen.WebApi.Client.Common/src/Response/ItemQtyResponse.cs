/*
 * Describes per-item sales rows with code, name, unit, quantities, amounts, profit figures, stock
 * and image, plus a TopSaleItemResponse wrapper that holds a list of those rows; neither class
 * extends ApiResponse.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class TopSaleItemResponse
    {
        public List<ItemQtyResponse> list { set; get; }
    }

    public class ItemQtyResponse
    {
        public string Code { set; get; }
        public string Name { set; get; }
        public string UnitName { set; get; }
        //最近七日
        public decimal SaleAmtAge { set; get; }
        public decimal SaleQtyAge { set; get; }
        public string Specification { set; get; }
        /// <summary>
        /// Both recommended prices are strings while the sale figures are decimals, so callers must
        /// parse them before doing arithmetic.
        /// </summary>
        public string RecommendedPurcPrice { set; get; }
        public string RecommendedSalePrice { set; get; }
        public decimal SaleQty { set; get; }
        public decimal TenantCount { set; get; }
        public int Start { set; get; }
        public string ItemImage { set; get; }
        /// <summary>
        /// Stock is nullable, so null stays distinct from a zero quantity.
        /// </summary>
        public decimal? Stock { set; get; }
        public decimal GrossProfit { set; get; }
        public decimal SaleAmt { set; get; }
        public decimal MonthGrossProfit { set; get; }
        public decimal WeekSaleQty { set; get; }
    }
}
