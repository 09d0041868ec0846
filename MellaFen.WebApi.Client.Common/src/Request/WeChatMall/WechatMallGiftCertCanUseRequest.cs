/*
 * Standalone payload whose Json.NET attributes give every property a snake_case wire name such as
 * card_id or sale_flows, so renaming the C# properties leaves the JSON unchanged.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using MellaFen.WebApi.Client.Common.Models.WeChatMall;

namespace MellaFen.WebApi.Client.Common.Request.WeChatMall
{
    public class WechatMallGiftCertCanUseRequest
    {
        [JsonProperty("card_id")]
        public string WechatCardNo { get; set; }
        /// <summary>
        /// 微商城订单号
        /// </summary>
        [JsonProperty("flow_no")]
        public string WechatMallSheetNo { get; set; }
        [JsonProperty("branch_no")]
        public string BranchCode { get; set; }
        [JsonProperty("sale_flows")]
        public List<WechatMallCouponSaleFlow> SaleFlows { get; set; }
    }
}
