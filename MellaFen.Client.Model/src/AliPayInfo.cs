namespace MellaFen.Client.Model
{
    /// <summary>
    /// 支付参数
    /// </summary>
    public class AliPayInfo
    {
        /// <summary>
        /// softdog_id starts as an empty string rather than null, so it is serialized as "" when
        /// never set. Every other field stays null until assigned.
        /// </summary>
        public AliPayInfo()
        {
            this.softdog_id = string.Empty;
        }

            /// <summary>
            /// 请求类型，调用的应用名称，固定值：SP_WEB_QR_PAYMENT
            /// </summary>
            public string app_name { get; set; }

            /// <summary>
            /// 接口版本号
            /// </summary>
            public string version { get; set; }

            /// <summary>
            /// Base64加密后的JSON字符串，具体格式详见“request_data字段格式”
            /// </summary>
            public string request_data { get; set; }

            /// <summary>
            /// Spos交易流水号
            /// </summary>
            public string flow_no { get; set; }

            /// <summary>
            /// 订单标题
            /// </summary>
            public string order_title { get; set; }

            /// <summary>
            /// 条码
            /// </summary>
            public string bar_code { get; set; }

            /// <summary>
            /// 外部请求号
            /// </summary>
            public string out_request_no { get; set; }

            /// <summary>
            /// 软件狗
            /// </summary>
            public string softdog_id { get; set; }
    }
}
