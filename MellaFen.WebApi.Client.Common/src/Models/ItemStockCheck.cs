using Newtonsoft.Json;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 货品库存校验
    /// </summary>
    public class ItemStockCheck
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ItemId { get; set; }

        /// <summary>
        /// 套装/款商品集体Id
        /// </summary>
        public System.Collections.Generic.List<long> DetailItemId { get; set; }

        /// <summary>
        /// 校验数量
        /// </summary>
        public decimal ItemQty { get; set; }
    }
}
