/*
 * Models a member's sale record for the wechat mall exchange, with Newtonsoft attributes mapping
 * each property to a snake_case JSON key, and holds the sale's lines as a list of
 * WechatMallMemberSaleFlowItem.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    public class WechatMallMemberSaleFlow : WechatMallEntityBase
    {
        public WechatMallMemberSaleFlow()
            : base()
        {
            // Presetting SaleWay means a record deserialized without a sell_way key keeps "A".
            SaleWay = "A";
        }

        /// <summary>
        /// 流水号
        /// </summary>
        [JsonProperty("flow_no")]
        public string SheetNo { get; set; }

        [JsonProperty("branch_name")]
        public string BranchName { get; set; }

        /// <summary>
        /// TotalNum is a string, while the two amount fields are decimal.
        /// </summary>
        [JsonProperty("total_num")]
        public string TotalNum { get; set; }
        [JsonProperty("real_amt")]
        public decimal RealAmt { get; set; }
        [JsonProperty("discount_amt")]
        public decimal DiscountAmt { get; set; }

        [JsonProperty("sale_date")]
        public string OperDate { get; set; }
        /// <summary>
        /// 普通销售记录
        /// </summary>
        [JsonProperty("sell_way")]
        public string SaleWay { get; set; }

        [JsonProperty("lstDetail")]
        public List<WechatMallMemberSaleFlowItem> ItemDetails { get; set; }
    }


    /// <summary>
    /// A line of the sale with price, quantity and item name; unlike its parent it has no base
    /// type.
    /// </summary>
    public class WechatMallMemberSaleFlowItem
    {
        [JsonProperty("sale_price")]
        public decimal SalePrice { get; set; }
        [JsonProperty("sale_qty")]
        public decimal Qty { get; set; }
        [JsonProperty("item_name")]
        public string ItemName { get; set; }
    }
}
