/*
 * Models one item's current stock for the wechat mall exchange: item number, decimal stock
 * quantity and the branch stock mode, each under a snake_case JSON key.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    /// <summary>
    /// Tags the contract with the identifier base_t_item_stock; keys come from each JsonProperty.
    /// </summary>
    [JsonObject("base_t_item_stock")]
    public class WechatMallStockRemain : WechatMallEntityBase
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty("item_no")]
        public string Code { get; set; }

        /// <summary>
        /// 当前库存
        /// </summary>
        [JsonProperty("stock_qty")]
        public decimal Qty { get; set; }

        /// <summary>
        /// 门店库存方式
        /// </summary>
        [JsonProperty("mng_stock")]
        public string IsStock { get; set; }
    }
}
