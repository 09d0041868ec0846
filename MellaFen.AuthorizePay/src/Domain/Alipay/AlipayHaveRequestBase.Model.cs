/*
 * Holds the request envelope and the business payloads for the Alipay gateway.
 * AlipayHaveRequestBase carries the common public parameters. A payload such as AlipayPayHave or
 * AliPayRefundHave is serialized to JSON and stored in its biz_content string before the request
 * is signed. The base turns a raw reply into an AlipayResponse by JSON deserialization, reports
 * the gateway URL as its API name and accepts every request in Validate, so derived requests
 * override these where they need more.
 */
using AopSdk.Base;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MellaFen.AuthorizePay.Domain.Alipay
{
    [Serializable]
    public partial class AlipayHaveRequestBase : IRequest
    {

        /// <summary>
        /// Calls ToString on the reply and deserializes that text as an AlipayResponse; a null
        /// responseData throws before any deserialization happens.
        /// </summary>
        public virtual IResponse HandleResponseResult(object responseData)
        {
            return JsonConvert.DeserializeObject<AlipayResponse>(responseData.ToString());
        }


        /// <summary>
        /// CheckResponseSign in the payment class derives the JSON root node it searches for from
        /// this value, so an override changes which node of the reply is verified.
        /// </summary>
        public virtual string GetApiName()
        {
            return "https://openapi.alipay.com/gateway.do";
        }

        /// <summary>
        /// Performs no checks, so Validate never throws for the base request and Execute goes on to
        /// post it unless a subclass overrides this.
        /// </summary>
        public virtual void Validate()
        {

        }
        public string app_id { get; set; }
        public string format { get; set; }
        public string charset { get; set; }
        public string  sign_type { get; set; }
        public string sign { get; set; }
        public string merchant_private_key { get; set; }
        public string timestamp { get; set; }
        /// <summary>
        /// Read-only and fixed at 1.0, so every request built on this base reports the same
        /// version.
        /// </summary>
        public string version { get { return "1.0"; } }
        public string notify_url { get; set; }
        public string app_auth_token { get; set; }
        /// <summary>
        /// MakeModel fills this with the JSON of a payload object before it computes sign.
        /// </summary>
        public string biz_content { get; set; }
        
    }

    //撤销
    public class AliPayCancel
    {
        /// <summary>
        /// Carries the gateway result fields together with cancellation details for one trade.
        /// </summary>
        public string code { get; set; }
        public string msg { get; set; }
        public string sub_code { get; set; }
        public string sub_msg { get; set; }
        public string sign { get; set; }

        public string trade_no { get; set; }
        public string out_trade_no { get; set; }
        public string retry_flag { get; set; }
        public string action { get; set; }
        public string gmt_refund_pay { get; set; }
        public string refund_settlement_id { get; set; }
    }

    public class AlipayPayHave
    {
        public string out_trade_no { get; set; }
        public string scene { get; set; }
        public string auth_code { get; set; }
        public string product_code { get; set; }
        public string subject { get; set; }
        public string buyer_id { get; set; }
        public string seller_id { get; set; }
        public string total_amount { get; set; }
        public string store_id { get; set; }
        /// <summary>
        /// Goods lines and extend params reuse the nested types of CurrentPayViewModel, so their
        /// JSON shape follows those classes.
        /// </summary>
        public List<CurrentPayViewModel.AlipGoodsInfo> goods_detail { get; set; }
        public CurrentPayViewModel.ExtendParams extend_params { get; set; }
    }

    //退款
    public class AliPayRefundHave
    {
        public string out_trade_no { get; set; }
        /// <summary>
        /// Declared as decimal, so it serializes as a JSON number, unlike total_amount in
        /// AlipayPayHave, which is preformatted text.
        /// </summary>
        public decimal refund_amount { get; set; }
        public string out_request_no { get; set; } //out_request_no   商户本次退款的请求编号，是部分退款时商户侧的退款业务唯一编号。如果同一笔交易出现多次部分退款的情况，通过该参数标识唯一的某一笔退款。
        public string trade_no { get; set; }
        /// <summary>
        /// 退款支持 直付集团 退款支付币种
        /// </summary>
        public string refund_currency { get; set; }
        /// <summary>
        /// 商户的操作员编号，商户系统中退款操作员编号，用以记录相应的退款操作人员
        /// </summary>
        public string operator_id { get; set; }

    }

    /// <summary>
    /// Voucher entry whose JsonProperty names match the property names; amount is read as a
    /// decimal.
    /// </summary>
    [Serializable]
    public class Alipayvoucher : AlipayAopObject
    {
        /// <summary>
        /// 本次买家实际领取使用的营销资源ID
        /// </summary>
        [JsonProperty("id")]
        public string id { get; set; }

        /// <summary>
        /// 券名称
        /// </summary>
        [JsonProperty("name")]
        public string name { get; set; }

        /// <summary>
        /// 券类型，具体包括：
        /// COUPON（优惠券）；
        /// PROMO_CODE（折扣码）；
        /// DISCOUNT_VOUCHER（折扣券）；
        /// ITEM_VOUCHER_ANYDOOR（任意门兑奖）。
        /// </summary>
        [JsonProperty("type")]
        public string type { get; set; }

        /// <summary>
        /// 等值金额，强制：true金额为本次买家领取使用的营销资源金额，非强制：本次买家领取使用营销资源的金额，不能超过交易的总金额
        /// </summary>
        [JsonProperty("amount")]
        public decimal amount { get; set; }
    }
    //查询
    public class AlipQueryHave
    {
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
        public string org_pid { get; set; }
        public string query_options { get; set; }

    }
    //撤销
    public class AlipCancelHave
    {
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
    }

}
