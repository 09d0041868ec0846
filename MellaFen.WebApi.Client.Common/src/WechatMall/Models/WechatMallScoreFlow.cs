using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    /// <summary>
    /// Points flow row. It shares the keys "card_id", "ope_date", "consum_amt" and "acc_num" with
    /// WechatMallSavingFlow but is bound to a different JsonObject id. The amount and points are
    /// strings and must be parsed before use. The property card_no keeps the wire key as its C#
    /// name.
    /// </summary>
    [JsonObject("base_t_rm_vip_acclist")]
    public class WechatMallScoreFlow : WechatMallEntityBase
    {/// <summary>
     /// 微信卡号
     /// </summary>
        [JsonProperty("card_id")]
        public string WechatCardNo { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty("card_no")]
        public string card_no { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty("branch_no")]
        public string BranchCode { get; set; }

        /// <summary>
        /// OPENID
        /// </summary>
        [JsonProperty("openid")]
        public string OpenID { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        [JsonProperty("ope_date")]
        public string OperDate { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        [JsonProperty("flow_no")]
        public string FlowNo { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>
        [JsonProperty("consum_amt")]
        public string ConsumeAmount { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        [JsonProperty("acc_num")]
        public string ConsumeScore { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 操作描述
        /// </summary>
        [JsonProperty("oper_des")]
        public string Description { get; set; }
    }
}
