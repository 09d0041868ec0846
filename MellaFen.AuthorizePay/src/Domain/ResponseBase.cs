namespace MellaFen.AuthorizePay.Domain
{
    /// <summary>
    /// 响应基类
    /// </summary>
    public abstract class ResponseBase : IResponse
    {
        /// <summary>
        /// Gives an empty result whose PayResult keeps its enum default.
        /// </summary>
        public virtual ResponseCommonResult GetCurrentPayResult()
        {
            return new ResponseCommonResult();
        }

        /// <summary>
        /// Null means this response offers no follow-up query, so callers must check for null.
        /// </summary>
        public virtual IRequest ChangeAsQueryRequest(IRequest request, int queryTime)
        {
            return null;
        }

        public virtual IRequest ChangeAsCancelRequest(IRequest request)
        {
            return null;
        }

        /// <summary>
        /// 各支付通道统一的付款结果
        /// </summary>
        public class ResponseCommonResult
        {
            public ResponseCommonResult()
            {
                // A result is marked for the history log unless a channel sets this flag to false.
                WriteToHistoryLog = true;
            }

            public PayResult PayResult { get; set; }
            public string OutTradeNo { get; set; }
            public string OutTradeTime { get; set; }
            public decimal PayAmount { get; set; }
            public string ErrorCode { get; set; }
            public string ErrorMessage { get; set; }
            public string SubErrorCode { get; set; }
            public string SubErrorMessage { get; set; }
            /// <summary>
            /// Nullable: it stays null when a channel doesn't set which sub-payment was used.
            /// </summary>
            public SupportedPayment? SubPaymentType { get; set; }
            public string Coupon_fee { get; set; }
            public int StatusCode { get; set; }
            public bool WriteToHistoryLog { get; set; }
        }
    }
}
