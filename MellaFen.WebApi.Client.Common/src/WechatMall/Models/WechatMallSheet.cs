using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    /// <summary>
    /// 微信商城交易记录
    /// </summary>
    [JsonObject("base_wxsf_order_master")]
    public class WechatMallSheet : WechatMallEntityBase
    {
        /// <summary>
        /// 微商城编码
        /// </summary>
        [JsonProperty("shopid")]
        public string WechatMallCode { get; set; }

        /// <summary>
        /// OPENID
        /// </summary>
        [JsonProperty("openid")]
        public string OpenID { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        [JsonProperty("orderno")]
        public string SheetNo { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        [JsonProperty("orderman")]
        public string Contacts { get; set; }

        /// <summary>
        /// 门店编码
        /// </summary>
        [JsonProperty("branch_no")]
        public string BranchCode { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        [JsonProperty("ordertel")]
        public string Phone { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [JsonProperty("tot_amt")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 商品合计
        /// </summary>
        [JsonProperty("total_dav")]
        public decimal DavAmount { get; set; }

        /// <summary>
        /// 运费
        /// </summary>
        [JsonProperty("total_express")]
        public decimal ExpressAmount { get; set; }

        /// <summary>
        /// 应付金额
        /// </summary>
        [JsonProperty("total")]
        public decimal RealAmount { get; set; }

        /// <summary>
        /// 付款类型
        /// </summary>
        [JsonProperty("pay_type")]
        public string PayType { get; set; }

        /// <summary>
        /// 配送方式
        /// </summary>
        [JsonProperty("deal_type")]
        public string DealType { get; set; }

        /// <summary>
        /// 订单时间
        /// </summary>
        [JsonProperty("operdate")]
        public string OperDate { get; set; }

        /// <summary>
        /// 收货地址
        /// </summary>
        [JsonProperty("address")]
        public string Address { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// WECHAT卡号
        /// </summary>
        [JsonProperty("card_id")]
        public string WechatCardNo { get; set; }

        /// <summary>
        /// 付款状态
        /// </summary>
        [JsonProperty("paystatus")]
        public string PayStatus { get; set; }

        /// <summary>
        /// 交易的Request保存
        /// </summary>
        [JsonProperty("request_data")]
        public string RequestData { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 客户端处理时间
        /// </summary>
        [JsonProperty("dealtime")]
        public string DealTime { get; set; }

        /// <summary>
        /// 0-实收减免
        /// <para>2-实收折扣</para>
        /// <para>3－抵扣</para>
        /// </summary>
        [JsonProperty("discounttype")]
        public string DiscountType { get; set; }

        /// <summary>
        /// 折扣数
        /// </summary>
        [JsonProperty("discount")]
        public decimal? Discount { get; set; }
    }
}
