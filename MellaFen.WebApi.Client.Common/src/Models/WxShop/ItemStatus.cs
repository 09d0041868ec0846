/*
 * Carries an item code and its online status; Json.NET reads and writes them under the lowercase
 * names itemno and onlinestatus.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models.WxShop
{
    public class ItemStatus
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty(PropertyName = "itemno")]
        public string ItemCode { get; set; }
        /// <summary>
        /// 在线状态
        /// </summary>
        [JsonProperty(PropertyName = "onlinestatus")]
        public int OnlineStatus { get; set; }
    }
}
