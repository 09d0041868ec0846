using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    /// <summary>
    /// 微信商城交易的商品明细
    /// </summary>
    [JsonObject("base_wxsf_order_detail")]
    public class WechatMallSheetDetail : WechatMallEntityBase
    {
        /// <summary>
        /// 微商城编码
        /// </summary>
        [JsonProperty("shopid")]
        public string WechatMallCode { get; set; }

        /// <summary>
        /// OPENID
        /// </summary>
        [JsonProperty("openid")]
        public string WechatMallMemberId { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        [JsonProperty("orderno")]
        public string SheetNo { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty("itemno")]
        public string ItemCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty("item_name")]
        public string ItemName { get; set; }

        /// <summary>
        /// 订购数量
        /// </summary>
        [JsonProperty("ordernum")]
        public decimal Qty { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        [JsonProperty("saleprice")]
        public decimal SalePrice { get; set; }
    }
}
