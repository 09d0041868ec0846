/*
 * Models the gateway's JSON reply. EsurfingResponseBase<T> holds the success flag, the error code
 * and message, and a typed result. EsurfingPayResponse fixes that result to Data and maps its
 * transaction status onto the common pay result. The same response type also builds query and
 * cancel requests from the original request, for following up a payment that is pending or
 * unknown.
 */
namespace MellaFen.AuthorizePay.Domain.EsurfingPay
{
    using Newtonsoft.Json;

    /// <summary>
    /// 翼支付响应
    /// HTTP/1.1 200 OK 
    /// {
    ///     "success": true,    //是否处理成功
    ///     "result": {        //业务处理结果
    ///         "ourTransNo": "201601161420161118000000007",    //翼支付交易流水号
    ///         "transAmt": "1",    //交易金额，格式：单位为分
    ///         "transStatus": "B",    //交易状态
    ///         "coupon": "1",        //总优惠金额
    ///         "scValue": ""        //交易类型（结算所）
    ///     }
    /// }
    /// </summary>
    /// <typeparam name="T"></typeparam>
    internal class EsurfingResponseBase<T> : ResponseBase
    {
        /// <summary>
        /// 响应码
        /// </summary>
        [JsonProperty("success")]
        public bool Success { get; set; }

        /// <summary>
        /// 支付结果
        /// </summary>
        [JsonProperty("result")]
        public T Result { get; set; }

        /// <summary>
        /// 错误码
        /// </summary>
        [JsonProperty("errorCode")]
        public string ErrorCode { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [JsonProperty("errorMsg")]
        public string ErrorMsg { get; set; }
    }

    /// <summary>
    /// 付款码支付返回结果
    /// </summary>
    internal class EsurfingPayResponse : EsurfingResponseBase<EsurfingPayResponse.Data>
    {
        /// <summary>
        /// 获取当前支付结果
        /// </summary>
        /// <returns></returns>
        public override ResponseCommonResult GetCurrentPayResult()
        {
            // Status letters follow the Data.TransStatus list: B success, A still processing, C
            // failed, G expired. Any other value, including null, becomes UNKNOWN.
            ResponseCommonResult result = new ResponseCommonResult();
            if (this.Result == null)
            {
                result.PayResult = PayResult.FAILED;
                // OutTradeNo is set to an empty string here, whereas the query response leaves it
                // unset.
                result.OutTradeNo = "";
                result.ErrorCode = this.ErrorCode;
                result.ErrorMessage = this.ErrorMsg;
                // Failures are written to history unless the error code is exactly
                // REMOTE_SERVICE_INVOKE_FAIL or BARCODE_VALID; a null code is written.
                result.WriteToHistoryLog = this.ErrorCode != "REMOTE_SERVICE_INVOKE_FAIL" && this.ErrorCode != "BARCODE_VALID";
                return result;
            }
            switch (this.Result.TransStatus)
            {
                // OutTradeNo holds the gateway's transaction number, not the merchant order
                // number.
                case "B":
                    result.PayResult = PayResult.SUCCESS;
                    result.OutTradeNo = this.Result.OurTransNo;
                    break;

                case "A":
                    result.PayResult = PayResult.PAYWAITING;
                    result.OutTradeNo = this.Result.OurTransNo;
                    break;

                // C and G differ only in PayResult: a failed trade is FAILED and an expired one is
                // CLOSED. Both pass the gateway's error fields through.
                case "C":
                    result.PayResult = PayResult.FAILED;
                    result.OutTradeNo = this.Result.OurTransNo;
                    result.ErrorCode = this.ErrorCode;
                    result.ErrorMessage = this.ErrorMsg;
                    break;

                case "G":
                    result.PayResult = PayResult.CLOSED;
                    result.OutTradeNo = this.Result.OurTransNo;
                    result.ErrorCode = this.ErrorCode;
                    result.ErrorMessage = this.ErrorMsg;
                    break;

                default:
                    result.PayResult = PayResult.UNKNOWN;
                    break;
            }
            return result;
        }

        /// <summary>
        /// 转化为对应的查询请求
        /// </summary>
        /// <returns></returns>
        public override IRequest ChangeAsQueryRequest(IRequest request, int queryTime)
        {
            // queryTime is not used. The original request is mapped to a query request, and an
            // argument that is not a RequestBase is passed on as null.
            return AutoMapping.ChangeAs<RequestBase, EsurfingQueryRequest>(request as RequestBase);
        }

        /// <summary>
        /// 转化为对应的撤销请求
        /// </summary>
        /// <returns></returns>
        public override IRequest ChangeAsCancelRequest(IRequest request)
        {
            // Uses the same mapping pattern for the cancel request, with the same null case for a
            // non-RequestBase argument.
            return AutoMapping.ChangeAs<RequestBase, EsurfingCancelRequest>(request as RequestBase);
        }

        /// <summary>
        /// 接口返回参数实体
        /// </summary>
        internal class Data
        {
            /// <summary>
            /// 商户ID
            /// </summary>
            [JsonProperty("merchantId")]
            public string MerchantId { get; set; }

            /// <summary>
            /// 终端订单号
            /// </summary>
            [JsonProperty("orderNo")]
            public string OrderNo { get; set; }

            /// <summary>
            /// 调用方唯一标识
            /// 对应请求参数orderReqNo
            /// </summary>
            [JsonProperty("orderReqNo")]
            public string OrderReqNo { get; set; }

            /// <summary>
            /// 请求订单日期
            /// </summary>
            [JsonProperty("orderDate")]
            public string OrderDate { get; set; }

            /// <summary>
            /// 翼支付交易流水号
            /// </summary>
            [JsonProperty("ourTransNo")]
            public string OurTransNo { get; set; }

            /// <summary>
            /// 交易金额
            /// 格式：单位为分
            /// </summary>
            [JsonProperty("transAmt")]
            public string TransAmt { get; set; }

            /// <summary>
            /// 交易状态
            /// A：翼支付处理中
            /// B：交易成功
            /// C：交易失败
            /// G：失效
            /// </summary>
            [JsonProperty("transStatus")]
            public string TransStatus { get; set; }

            /// <summary>
            /// 加密方式
            /// </summary>
            [JsonProperty("encodeType")]
            public string EncodeType { get; set; }

            /// <summary>
            /// 加密报文
            /// </summary>
            [JsonProperty("sign")]
            public string Sign { get; set; }

            /// <summary>
            /// 总优惠金额
            /// </summary>
            [JsonProperty("coupon")]
            public string Coupon { get; set; }

            /// <summary>
            /// 交易类型（结算所）
            /// 主扫：JSJ-SHOULD-PAYED-AMT(主扫和被扫都有加载该参数，"JSJ-SHOULD-PAYED-AMT":"0" 表示主扫账户余额支付 "JSJ-SHOULD-PAYED-AMT":"3" 表示主扫优惠券支付)
            /// 被扫：JSJ-RESULT(E：表示关闭交易 C：表示撤销交易)
            /// 撤销：JSJ-RESULT(C：表示撤销交易)
            /// 冲正：JSJ-RESULT(R：已冲正)
            /// </summary>
            [JsonProperty("scValue")]
            public string ScValue { get; set; }
        }
    }
}
