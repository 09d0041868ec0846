/*
 * Reads the Alipay refund reply from the JSON object alipay_trade_refund_response and maps it onto
 * the library's result types. Status gives a quick outcome from Code alone. GetCurrentPayResult
 * builds the fuller ResponseCommonResult, with error details for the non-success codes.
 * ChangeAsQueryRequest turns the original request into an AlipayQueryRequest for a follow-up
 * query.
 */
using Newtonsoft.Json;

namespace MellaFen.AuthorizePay.Domain.Alipay
{
    class AlipayRefundResponse : AlipayResponseBase<AlipayTradeRefundResult>
    {
        [JsonProperty("alipay_trade_refund_response")]
        public AlipayTradeRefundResult Response { get; set; }

        /// <summary>
        /// A null Response gives UNKNOWN. Otherwise only "10000" and "10003" are not FAILED, so a
        /// code such as "20000" reads FAILED here but UNKNOWN in GetCurrentPayResult.
        /// </summary>
        public override PayResult Status
        {
            get
            {
                if (Response != null)
                {
                    if (Response.Code == "10000")
                    {
                        return PayResult.SUCCESS;
                    } else if (Response.Code == "10003") {
                        return PayResult.PAYWAITING;
                    }
                    return PayResult.FAILED;
                }
                return PayResult.UNKNOWN;
            }
        }

        public override ResponseBase.ResponseCommonResult GetCurrentPayResult()
        {
            ResponseBase.ResponseCommonResult rResult = new ResponseBase.ResponseCommonResult();
            // With no parsed response, the result comes back without any field set here.
            if (Response == null)
                return rResult;
            // When a sub code is present, the error code and message come from SubCode and SubMsg
            // instead of Code and Msg.
            bool isSuccessSub = !string.IsNullOrEmpty(Response.SubCode);

            switch ((Response == null ? "" : Response.Code))
            {
                case "10000":   // OK
                    rResult.PayResult = PayResult.SUCCESS;
                    rResult.OutTradeNo = Response.TradeNo;
                    break;
                case "10003":   // not yet
                    rResult.PayResult = PayResult.PAYWAITING;
                    rResult.OutTradeNo = Response.TradeNo;
                    break;
                case "40004":
                    rResult.PayResult = PayResult.FAILED;
                    rResult.OutTradeNo = Response.TradeNo;

                    rResult.ErrorCode = isSuccessSub ? Response.SubCode : Response.Code;
                    rResult.ErrorMessage = isSuccessSub ? Response.SubMsg : Response.Msg;
                    break;
                default:
                    rResult.PayResult = PayResult.UNKNOWN;
                    rResult.ErrorCode = isSuccessSub ? Response.SubCode : Response.Code;
                    rResult.ErrorMessage = isSuccessSub ? Response.SubMsg : Response.Msg;
                    break;
            }
            return rResult;
        }

        /// <summary>
        /// queryTime is not used. The request is mapped field by field into an AlipayQueryRequest.
        /// </summary>
        public override IRequest ChangeAsQueryRequest(IRequest request, int queryTime)
        {
            return AutoMapping.ChangeAs<RequestBase, AlipayQueryRequest>(request as RequestBase);
        }

        public override void CheckSign()
        {

        }

    }
}
