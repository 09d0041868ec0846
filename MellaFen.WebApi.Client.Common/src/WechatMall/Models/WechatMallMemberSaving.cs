/*
 * Models one stored-value operation on a wechat card for JSON exchange, with each property mapped
 * to a snake_case key: flow number, card, openid, operation type, time and amount, plus a
 * processing flag, query type, wechat payment flow number, password, branch and the returned
 * receipt amount. The documented codes sit in string fields, so oper_type "0", "1" or "2" and
 * is_proc "1" travel as text. The MD5 flow number described on FlowNo is not built here; whoever
 * fills the object must set it.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    /// <summary>
    /// Tags the contract with the identifier base_wxsf_member_save_list; the serialized keys still
    /// come from each JsonProperty.
    /// </summary>
    [JsonObject("base_wxsf_member_save_list")]
    public class WechatMallMemberSaving : WechatMallEntityBase
    {
        /// <summary>
        /// 流水号：格式为MD5(branch_no+card_id+openid+oper_type+oper_date)
        /// </summary>
        [JsonProperty("flow_no")]
        public string FlowNo { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [JsonProperty("card_id")]
        public string WechatCardNo { get; set; }

        /// <summary>
        /// OPENID
        /// </summary>
        [JsonProperty("openid")]
        public string OpenID { get; set; }

        /// <summary>
        /// 操作类型：取值为“0”表示充值，为“1”表示消费，为“2”表示退款
        /// </summary>
        [JsonProperty("oper_type")]
        public string OperType { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [JsonProperty("oper_date")]
        public string OperDate { get; set; }

        /// <summary>
        /// 充值/消费/退款金额
        /// </summary>
        [JsonProperty("amt")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 这次的储值记录是否已处理过：取值为“1”表示已处理过/为“0”或其他未处理
        /// </summary>
        [JsonProperty("is_proc")]
        public string IsProc { get; set; }

        /// <summary>
        /// 查询的时候使用的条件，取值为：0-为所有的历史记录
        /// </summary>
        [JsonProperty("query_type")]
        public string QueryType { get; set; }

        /// <summary>
        /// 微信支付的流水号
        /// </summary>
        [JsonProperty("wx_flow_no")]
        public string WeixinFlowNo { get; set; }

        /// <summary>
        /// 密码
        /// <para>OpenPosCustomerInfoUpdate添加</para>
        /// </summary>
        [JsonProperty("card_pwd")]
        public string Password { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty("branch_no")]
        public string BranchCode { get; set; }

        /// <summary>
        /// 操作金额
        /// <para>返回数据</para>
        /// </summary>
        [JsonProperty("receipt_amt")]
        public decimal ReceiptAmount { get; set; }
    }
}
