/*
 * Models one stored-value flow entry of a member for the wechat mall exchange, mapping wechat and
 * member card numbers, branch, operator, time, bill number, balance, score, memo and description
 * to snake_case JSON keys. Every field is a string, balance and score included, so amounts arrive
 * as text. The time uses the key ope_date rather than oper_date.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    /// <summary>
    /// Tags the contract with the identifier base_t_rm_vip_savelist.
    /// </summary>
    [JsonObject("base_t_rm_vip_savelist")]
    public class WechatMallSavingFlow : WechatMallEntityBase
    {
        /// <summary>
        /// 微信卡号
        /// </summary>
        [JsonProperty("card_id")]
        public string WechatCardNo { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty("card_no")]
        public string CardNo { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty("branch_no")]
        public string BranchCode { get; set; }

        /// <summary>
        /// 操作员编号
        /// </summary>
        [JsonProperty("oper_id")]
        public string OperCode { get; set; }

        /// <summary>
        /// 发生时间
        /// </summary>
        [JsonProperty("ope_date")]
        public string OperDate { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        [JsonProperty("flow_no")]
        public string BillNo { get; set; }

        /// <summary>
        /// 储值余额
        /// </summary>
        [JsonProperty("consum_amt")]
        public string SavingAmount { get; set; }

        /// <summary>
        /// Read from acc_num, the same key that the score flow model maps to ConsumeScore.
        /// </summary>
        [JsonProperty("acc_num")]
        public string Score { get; set; }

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
