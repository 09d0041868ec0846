using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 查询是否允许操作出库商品、判断出库商品是否允许负库存
    /// </summary>
    public class ItemStockCheckRequst : ApiRequest
    {
        /// <summary>
        /// 商品
        /// </summary>
        public List<Models.ItemStockCheck> ItemList { get; set; }
    }
}
