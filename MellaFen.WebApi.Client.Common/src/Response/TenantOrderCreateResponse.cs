namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 租户订单生成应答
    /// </summary>
    public class TenantOrderCreateResponse : ApiResponse
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 微信支付 预付款的ID
        /// </summary>
        public string WeixinPrepayId { get; set; }

        /// <summary>
        /// 微信支付 签名
        /// </summary>
        public string WeixinPaySign { get; set; }

        /// <summary>
        /// 微信商户的ID
        /// </summary>
        public string WeixinPartnerId { get; set; }

        /// <summary>
        /// 微信支付加密字段
        /// </summary>
        public string WeixinPayTimestamp { get; set; }

        /// <summary>
        /// 微信支付 加密字段
        /// </summary>
        public string WeixinPayNoncestr { get; set; }

        /// <summary>
        /// 支付宝支付宝支付订单字符串
        /// </summary>
        public string AlipayOrderString { get; set; }

        /// <summary>
        /// 服务端对象名称 Alipay：支付宝  又称（直付通）/WXPay:微信 
        /// </summary>
        public string ServerName { get; set; }

    }
}
