/*
 * Represents a Poly reply for a single refund, identified by refund_no, and maps it to a
 * ResponseCommonResult keyed on status. Status "10000" is success, "4001" is waiting, "4000" is
 * failed, and anything else is unknown. Only the success branch fills PayAmount, using
 * refundmoney. CheckSign checks the raw JSON signature and, on a mismatch, sets status to "2",
 * which the switch treats as UNKNOWN. ChangeAsQueryRequest builds a signed refund query for this
 * order and refund number, and ChangeAsCancelRequest builds a signed cancel for the order.
 */
using MellaFen.AuthorizePay.Domain.Poly.Base;
using MellaFen.AuthorizePay.Domain.Poly.Request;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MellaFen.AuthorizePay.Domain.Poly.Response
{
    class PolyRefundResponse : PolyPayResponseBase
    {
        public string refund_no { get; set; }
        public string is_refund { get; set; }
        public string refundtime { get; set; }
        public string refundmoney { get; set; }
        public string buyer_account { get; set; }
        public string mch_refund_no { get; set; }

        public override ResponseCommonResult GetCurrentPayResult()
        {
            var result = new ResponseCommonResult();
            decimal confee;
            // confee is refundmoney parsed as a decimal, or 0 when it is null or not numeric.
            decimal.TryParse(this == null ? "" : refundmoney, out confee);
            switch (status)
            {
                case "10000":
                    result.PayResult = PayResult.SUCCESS;
                    result.OutTradeNo = orderid;
                    decimal sum1 = 0; decimal sum2 = 0;
                    decimal.TryParse(refundmoney, out sum1);
                    decimal.TryParse(refundmoney, out sum2);
                    // For example, refundmoney "12.30" gives PayAmount 12.30, and an unparsable
                    // value gives 0. OutTradeTime is left unset in every branch.
                    result.PayAmount = sum1;
                    // service is inherited and must be non-null here and in the waiting branch, or
                    // Contains throws.
                    result.SubPaymentType = service.Contains("alipay") ? SupportedPayment.Alipay : SupportedPayment.WeChatPay;
                    break;
                case "4001":
                    result.PayResult = PayResult.PAYWAITING;
                    result.OutTradeNo = orderid;
                    result.SubPaymentType = service.Contains("alipay") ? SupportedPayment.Alipay : SupportedPayment.WeChatPay;
                    break;
                case "4000":
                    result.PayResult = PayResult.FAILED;
                    result.OutTradeNo = orderid;
                    result.ErrorCode = status;
                    result.ErrorMessage = message;
                    // A failed refund carries the order number, code and message but no amount.
                    break;
                default:
                    result.PayResult = PayResult.UNKNOWN;
                    result.ErrorCode = status;
                    result.ErrorMessage = message;
                    break;
            }
            return result;
        }

        public override IRequest ChangeAsQueryRequest(IRequest request, int queryTime)
        {
            // The original request's fields are copied into a refund-query request through
            // AutoMapping.
            PolyRefundQueryRequest queryRequest = AutoMapping.ChangeAs<RequestBase, PolyRefundQueryRequest>(request as RequestBase);
            queryRequest.orderid = orderid;
            // refund_no is copied too, so the query targets this refund and not just the order.
            queryRequest.refund_no = refund_no;
            queryRequest.sign = null;
            queryRequest.nonce_str = AuthorizePayFunc.GenerateRandomNumber(32);
            // sign is cleared and the nonce renewed first, so CreateSign signs the final field
            // values.
            queryRequest.CreateSign();
            return queryRequest;
        }

        public override IRequest ChangeAsCancelRequest(IRequest request)
        {
            // Builds a cancel for the order the same way, with no refund number attached.
            PolyCancelRequest cancelRequest = AutoMapping.ChangeAs<RequestBase, PolyCancelRequest>(request as RequestBase);
            cancelRequest.orderid = orderid;
            cancelRequest.sign = null;
            cancelRequest.nonce_str = AuthorizePayFunc.GenerateRandomNumber(32);
            cancelRequest.CreateSign();
            return cancelRequest;
        }

        public override void CheckSign(string json, string SingKey)
        {
            // The signature is recomputed from the raw JSON with the sign entry removed, and
            // non-string values are turned into JSON text.
            var d = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            if (d.ContainsKey("sign"))
            {
                d.Remove("sign");
            }
            IDictionary<string, string> sortJson = new Dictionary<string, string>();
            foreach (string item in d.Keys)
            {
                string val = "";
                if (d[item] is string)
                {
                    val = d[item].ToString();
                }
                else
                {
                    val = Newtonsoft.Json.JsonConvert.SerializeObject(d[item]);
                }
                sortJson.Add(item, val);
            }

            // The lowercased hash of the content plus "&signkey=" and the key must equal the sign
            // loaded from the same reply.
            if (Common.Encrypt(Common.GetContent(sortJson) + "&signkey=" + SingKey).ToLower() != this.sign)
            {
                // "2" falls to the default case, so a bad signature comes out as UNKNOWN with this
                // message, not FAILED.
                status = "2";
                message = "验签失败，非法数据";
            }
        }
    }
}
