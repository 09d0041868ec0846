/*
 * Holds a payment reply from the Poly gateway, with amounts and times kept as strings, and turns
 * it into a ResponseCommonResult. CheckSign rebuilds the signature from the raw JSON and, on a
 * mismatch, forces paystatus to "2". It must therefore run before GetCurrentPayResult for a bad
 * signature to come out as FAILED. GetCurrentPayResult chooses the outcome from paystatus and
 * fills the amounts parsed from paymoney and receipt_amount. ChangeAsQueryRequest and
 * ChangeAsCancelRequest copy a prior request, point it at this reply's orderid, and give it a new
 * nonce and signature for follow-up calls.
 */
using MellaFen.AuthorizePay.Domain.Poly.Base;
using MellaFen.AuthorizePay.Domain.Poly.Request;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MellaFen.AuthorizePay.Domain.Poly.Response
{
    public class PolyPayResponse : PolyPayResponseBase
    {
        public string paymoney { get; set; }
        public string pri_paymoney { get; set; }
        public string receipt_amount { get; set; }
        public string buyer_pay_amount { get; set; }
        public string point_amount { get; set; }
        public string coupon_fee { get; set; }
        public string buyer_account { get; set; }
        public string paytime { get; set; }
        public string fund_bill_list { get; set; }
        /// <summary>
        /// Drives GetCurrentPayResult: "1" is success, "0" is waiting, "2" is failed, and any other
        /// value, null included, is unknown. CheckSign can also write "2" here.
        /// </summary>
        public string paystatus { get; set; }
        public string order_time { get; set; }
        public string mch_orderid { get; set; }
        public string storediscount { get; set; }

        public string refundmoney { get; set; }
        public override ResponseCommonResult GetCurrentPayResult()
        {
            var result = new ResponseCommonResult();
            DateTime ordertime = DateTime.Now;
            // A null order_time hands TryParse an empty string, which fails and sets ordertime to
            // DateTime.MinValue instead of keeping DateTime.Now. A non-numeric order_time makes
            // long.Parse throw.
            DateTime.TryParse(order_time == null ? "" : Common.GetTime(long.Parse(order_time), false).ToString("yyyy-MM-dd HH:mm:ss"), out ordertime);
            decimal confee;
            // A null or unparsable paymoney leaves confee at 0.
            decimal.TryParse(this == null ? "" : paymoney, out confee);
            switch (paystatus)
            {
                case "1":
                    result.PayResult = PayResult.SUCCESS;
                    result.OutTradeNo = orderid;
                    result.OutTradeTime = ordertime.ToString("yyyy-MM-dd HH:mm:ss");
                    result.PayAmount = confee;
                    decimal sum1 = 0; decimal sum2 = 0;
                    decimal.TryParse(paymoney, out sum1);
                    decimal.TryParse(receipt_amount, out sum2);
                    // Coupon_fee is the part of paymoney that was not received. For example,
                    // paymoney "10.00" and receipt_amount "8.50" give "1.50", and an unparsable
                    // side counts as 0.
                    result.Coupon_fee = (sum1 - sum2).ToString();
                    // orderid, service, status, message and sign are inherited from the base
                    // class, and a null service throws here.
                    result.SubPaymentType = service.Contains("alipay") ? SupportedPayment.Alipay : SupportedPayment.WeChatPay;
                    break;
                case "0":
                    result.PayResult = PayResult.PAYWAITING;
                    result.OutTradeNo = orderid;
                    result.SubPaymentType = service.Contains("alipay") ? SupportedPayment.Alipay : SupportedPayment.WeChatPay;
                    break;
                case "2":
                    result.PayResult = PayResult.FAILED;
                    result.OutTradeNo = orderid;
                    result.ErrorCode = status;
                    result.ErrorMessage = message;
                    result.OutTradeTime = ordertime.ToString("yyyy-MM-dd HH:mm:ss");
                    result.PayAmount = confee;
                    // When message is empty this is true. Otherwise it is true only for status
                    // "3020": status "3020" with message "x" gives true, and status "4000" with
                    // message "x" gives false.
                    result.WriteToHistoryLog = message != "" ? status == "3020" : true;
                    break;
                default:
                    result.PayResult = PayResult.UNKNOWN;
                    result.ErrorCode = status;
                    result.ErrorMessage = message;
                    result.OutTradeTime = ordertime.ToString("yyyy-MM-dd HH:mm:ss");
                    result.PayAmount = confee;
                    break;
            }
            return result;
        }

        public override IRequest ChangeAsQueryRequest(IRequest request, int queryTime)
        {
            // Fields are copied from the original request by AutoMapping, then orderid is taken
            // from this reply so the query targets the order the gateway returned.
            PolyQueryRequest queryRequest = AutoMapping.ChangeAs<RequestBase, PolyQueryRequest>(request as RequestBase);
            queryRequest.orderid = orderid;
            // The copied sign belongs to the original request. It is cleared, and orderid and a
            // new nonce are set before CreateSign, so the signature is built over the final field
            // values.
            queryRequest.sign = null;
            queryRequest.nonce_str = AuthorizePayFunc.GenerateRandomNumber(32);
            queryRequest.CreateSign();
            return queryRequest;
        }

        public override IRequest ChangeAsCancelRequest(IRequest request)
        {
            // Follows the same steps as the query request, but builds a cancel request for this
            // reply's orderid.
            PolyCancelRequest cancelRequest = AutoMapping.ChangeAs<RequestBase, PolyCancelRequest>(request as RequestBase);
            cancelRequest.orderid = orderid;
            cancelRequest.sign = null;
            cancelRequest.nonce_str = AuthorizePayFunc.GenerateRandomNumber(32);
            cancelRequest.CreateSign();
            return cancelRequest;
        }

        public override void CheckSign(string json, string SingKey)
        {
            // The signature is checked against the raw JSON, not the typed properties, so fields
            // this class does not declare still count.
            var d = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            if (d.ContainsKey("sign"))
            {
                // The sign field itself is kept out of the signed content.
                d.Remove("sign");
            }
            IDictionary<string, string> sortJson = new Dictionary<string, string>();
            foreach (string item in d.Keys)
            {
                string val = "";
                // Strings are signed as they are, and other values, including JSON null, as compact JSON.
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

            // The text from Common.GetContent gets "&signkey=" and the key appended, is hashed by
            // Common.Encrypt and lowercased, then compared exactly with the sign already loaded
            // from the same reply.
            if (Common.Encrypt(Common.GetContent(sortJson) + "&signkey=" + SingKey).ToLower() != this.sign)
            {
                // A mismatch does not throw. It rewrites paystatus and message, so
                // GetCurrentPayResult then returns FAILED with this message.
                paystatus = "2";
                message = "验签失败，非法数据";
            }
        }
    }
}
