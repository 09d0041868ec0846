using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    /// <summary>
    /// Detail line of a member's count or time plan sheet. Counts are decimal, so fractional
    /// quantities such as timed usage are possible. PlanType is an int here, while
    /// WechatMallMemberProject carries the same "stored_flag" key as a string, so the two must not
    /// share parsing code without converting the type.
    /// </summary>
    public class WechatMallMemberProjectSheetDetail : WechatMallEntityBase
    {
        /// <summary>
        /// 计次计时方案名称
        /// </summary>
        [JsonProperty("code_name")]
        public string ProjectPlanName { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        [JsonProperty("server_no")]
        public string ProjectCode { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        [JsonProperty("server_name")]
        public string ProjectName { get; set; }

        /// <summary>
        /// 消费数量
        /// </summary>
        [JsonProperty("consum_count")]
        public decimal ConsumCount { get; set; }

        /// <summary>
        /// 剩余数量
        /// </summary>
        [JsonProperty("ret_num")]
        public decimal RemainCount { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        [JsonProperty("sale_num")]
        public decimal SaleCount { get; set; }

        /// <summary>
        /// 方案类型
        /// </summary>
        [JsonProperty("stored_flag")]
        public int PlanType { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [JsonProperty("oper_date")]
        public string OperDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 过期日
        /// </summary>
        [JsonProperty("volid_date")]
        public string ValidDay { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty("branch_name")]
        public string BranchName { get; set; }
    }
}
