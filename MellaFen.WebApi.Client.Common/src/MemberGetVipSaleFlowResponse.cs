/*
 * Maps one row of a member's sale-flow record to and from JSON through Newtonsoft attributes. Each
 * property is bound by JsonProperty to a snake_case key. Every value, including counts, money
 * amounts and the sale time, is kept as a string, so callers must parse numbers and times
 * themselves.
 */
using Newtonsoft.Json;
using MellaFen.WebApi.Client.Common.WechatMall.Models;

namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// JsonObject sets the container id Newtonsoft uses for this type; the JSON key names come from
    /// the JsonProperty attributes below, not from the C# property names.
    /// </summary>
    [JsonObject("pr_wxsf_vip_sale_flow")]
    public class MemberGetVipSaleFlowResponse : WechatMallEntityBase
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        [JsonProperty("flow_no")]
        public string FlowNo { get; set; }
        /// <summary>
        ///门店名称
        /// </summary>
        [JsonProperty("branch_name")]
        public string BranchName { get; set; }

        /// <summary>
        ///总数量
        /// </summary>
        [JsonProperty("total_num")]
        public string TotalNum { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [JsonProperty("real_amt")]
        public string Amount { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        [JsonProperty("discount_amt")]
        public string Discount { get; set; }

        /// <summary>
        /// 实付价
        /// </summary>
        [JsonProperty("sale_price")]
        public string SalePrice { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty("sale_qty")]
        public string Qty { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty("item_name")]
        public string ItemName { get; set; }
        
        /// <summary>
        /// 销售时间
        /// </summary>
        [JsonProperty("sale_date")]
        public string SaleDate { get; set; }
    }
}
