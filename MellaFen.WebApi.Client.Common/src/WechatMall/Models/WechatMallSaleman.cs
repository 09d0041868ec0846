using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    /// <summary>
    /// 营业员
    /// </summary>
    [JsonObject("base_t_rm_saleman")]
    public class WechatMallSaleman : WechatMallEntityBase
    {
        /// <summary>
        /// 门店编码
        /// </summary>
        [JsonProperty("branch_no")]
        public string BranchCode { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty("branch_name")]
        public string BranchName { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        [JsonProperty("sale_id")]
        public string SalemanCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty("sale_name")]
        public string SalemanName { get; set; }

        /// <summary>
        /// 退货手续费率
        /// </summary>
        [JsonProperty("return_rate")]
        public decimal? ReturnRate { get; set; }

        /// <summary>
        /// 职务
        /// </summary>
        [JsonProperty("sale_duty")]
        public string SaleDuty { get; set; }

        /// <summary>
        /// 提成比率
        /// </summary>
        [JsonProperty("sale_duty_rate")]
        public decimal? SaleDutyRate { get; set; }

        /// <summary>
        /// 在职状态
        /// </summary>
        [JsonProperty("sale_status")]
        public string Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty("memo")]
        public string Memo { get; set; }
    }
}
