using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.Purchase
{
    /// <summary>
    /// 3.12 根据采购单号获得品类价格
    /// </summary>
    public class QueryPurchaseItemPriceResponse : ApiResponse
    {
        /// <summary>
        /// 根据采购单号返回的品类数据
        /// </summary>
        public List<PurchaseItemPriceDto> Items { get; set; }
    }

}
