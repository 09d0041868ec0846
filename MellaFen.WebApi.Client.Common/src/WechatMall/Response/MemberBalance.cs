/*
 * Defines response shapes for member balance, payment-password and score queries. Newtonsoft.Json
 * maps the snake_case JSON names onto the properties through JsonProperty attributes.
 */
namespace MellaFen.WebApi.Client.Common.WechatMall.Response
{
    /// <summary>
    /// 会员卡余额查询Response
    /// </summary>
    public class WechatMallMemberBalanceQueryResponse
    {
        [Newtonsoft.Json.JsonProperty("balance")]
        public decimal Balance { get; set; }
    }

    /// <summary>
    /// 支付密码Response
    /// </summary>
    public class WechatMallHasPasswordResponse
    {
        /// <summary>
        /// Held as an int flag rather than a bool. Its values are not interpreted here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("has_pwd")]
        public int HasPassword { get; set; }
    }

    /// <summary>
    /// 积分查询Response
    /// </summary>
    public class WechatMallScoreQueryResponse
    {
        /// <summary>
        /// Each score is read on its own, so nothing here requires RemainScore to equal
        /// AccountScore minus ConsumeScore.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("now_acc_num")]
        public decimal RemainScore { get; set; }

        [Newtonsoft.Json.JsonProperty("acc_num")]
        public decimal AccountScore { get; set; }

        [Newtonsoft.Json.JsonProperty("dec_num")]
        public decimal ConsumeScore { get; set; }
    }
}
