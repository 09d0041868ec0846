/*
 * Models one unit entry of a multi-unit item for the wechat mall exchange, mapping unit id and
 * name, item number, item unit and memo to snake_case JSON keys, all as strings.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    /// <summary>
    /// Unlike several models beside it, this class carries no JsonObject identifier, only its base
    /// type and property mappings.
    /// </summary>
    public class WechatMallMultiUnitItem : WechatMallEntityBase
    {
        /// <summary>
        /// 单位编号
        /// </summary>
        [JsonProperty("unit_id")]
        public string UnitId { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        [JsonProperty("unit_name")]
        public string UnitName { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty("item_no")]
        public string ItemNo { get; set; }

        /// <summary>
        /// 商品单位
        /// </summary>
        [JsonProperty("item_unit")]
        public string ItemUnit { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty("memo")]
        public string Memo { get; set; }
    }
}
