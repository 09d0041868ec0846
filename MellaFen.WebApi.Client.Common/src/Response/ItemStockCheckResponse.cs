/*
 * Declares two ApiResponse subtypes: one returns a picture URL string, the other a list of
 * stock-check items plus a negative-stock flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class ChangeItemPictureResponse : ApiResponse
    {
        public string Url { get; set; }
    }

    public class ItemStockCheckResponse : ApiResponse
    {
        public List<Models.ItemStockCheck> ItemList { get; set; }

        /// <summary>
        /// 是否存在负库存商品
        /// </summary>
        public bool existNegativeStockItem { get; set; }
    }
}
