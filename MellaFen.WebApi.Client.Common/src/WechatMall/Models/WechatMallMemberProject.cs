using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    /// <summary>
    /// 会员计次计时项目
    /// </summary>
    [JsonObject("base_vip_metering")]
    public class WechatMallMemberProject : WechatMallEntityBase
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty("cust_no")]
        public string MemberNo { get; set; }

        /// <summary>
        /// 会员姓名
        /// </summary>
        [JsonProperty("vip_name")]
        public string MemberName { get; set; }

        /// <summary>
        /// 会员手机号
        /// </summary>
        [JsonProperty("mobile")]
        public string MemberMobile { get; set; }

        /// <summary>
        /// 计时计次方案类型
        /// </summary>
        [JsonProperty("stored_flag")]
        public string ProjectType { get; set; }

        /// <summary>
        /// 计时计次方案名称
        /// </summary>
        [JsonProperty("server_name")]
        public string ProjectName { get; set; }

        /// <summary>
        /// 消费数量
        /// </summary>
        [JsonProperty("consum_count")]
        public string ConsumeCount { get; set; }

        /// <summary>
        /// 剩余数量
        /// </summary>
        [JsonProperty("ret_num")]
        public string RemainCount { get; set; }

        /// <summary>
        /// 开通日期
        /// </summary>
        [JsonProperty("approve_date")]
        public string SavingDate { get; set; }

        /// <summary>
        /// 卡券有效日期
        /// </summary>
        [JsonProperty("valid_date")]
        public string ValidDate { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty("branch_name")]
        public string BranchName { get; set; }
    }
}
