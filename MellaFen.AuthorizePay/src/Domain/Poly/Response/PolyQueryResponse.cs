/*
 * Represents a Poly order-query reply and maps it to a ResponseCommonResult using the pay reply's
 * rules: paystatus "1" is success, "0" is waiting, "2" is failed, and anything else is unknown.
 * CheckSign rebuilds the signature from the raw JSON. On a mismatch it overwrites paystatus with
 * "2" and sets message, so calling it before GetCurrentPayResult turns a tampered reply into
 * FAILED. ChangeAsCancelRequest reuses a prior request to build a signed cancel for this reply's
 * orderid. With no access modifier, the class is internal to its assembly.
 */
using MellaFen.AuthorizePay.Domain.Poly.Base;
using MellaFen.AuthorizePay.Domain.Poly.Request;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MellaFen.AuthorizePay.Domain.Poly.Response
{
    class PolyQueryResponse : PolyPayResponseBase
    {
        /// <summary>
        /// The switch in GetCurrentPayResult and the mismatch path in CheckSign both read or write
        /// this value.
        /// </summary>
        public string paystatus { get; set; }
        public string paymoney { get; set; }
        public string pri_paymoney { get; set; }
        public string order_time { get; set; }
        public string paytime { get; set; }
        public string mch_orderid { get; set; }
        public string receipt_amount { get; set; }
        public string buyer_pay_amount { get; set; }
        public string coupon_fee { get; set; }
        public string storediscount { get; set; }

        public string refundmoney { get; set; }
        public string buyer_account { get; set; }
        public string fund_bill_list { get; set; }
        public string point_amount { get; set; }

        public override ResponseCommonResult GetCurrentPayResult()
        {
            var result = new ResponseCommonResult();
            DateTime ordertime = DateTime.Now;
            // A null order_time makes TryParse fail on the empty string, and ordertime becomes
            // DateTime.MinValue. A non-numeric value throws in long.Parse instead.
            DateTime.TryParse(order_time == null ? "" : Common.GetTime(long.Parse(order_time), false).ToString("yyyy-MM-dd HH:mm:ss"), out ordertime);
            decimal confee;
            // confee falls back to 0 when paymoney is null or not a number.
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
                    // Computes paymoney minus receipt_amount. For example, "20.00" and "18.00"
                    // give "2.00", and a fully received payment gives "0".
                    result.Coupon_fee = (sum1 - sum2).ToString();
                    // Only services containing "alipay" map to Alipay, and everything else maps to
                    // WeChatPay. A null service throws.
                    result.SubPaymentType = service.Contains("alipay") ? SupportedPayment.Alipay : SupportedPayment.WeChatPay;
                    break;
                case "0":
                    result.PayResult = PayResult.PAYWAITING;
                    result.OutTradeNo = orderid;
                    // A pending reply carries only the order number and channel, with no amount or
                    // time.
                    result.SubPaymentType = service.Contains("alipay") ? SupportedPayment.Alipay : SupportedPayment.WeChatPay;
                    break;
                case "2":
                    result.PayResult = PayResult.FAILED;
                    result.OutTradeNo = orderid;
                    result.ErrorCode = status;
                    result.ErrorMessage = message;
                    result.OutTradeTime = ordertime.ToString("yyyy-MM-dd HH:mm:ss");
                    result.PayAmount = confee;
                    // The "3020" test applies only when message is non-empty. An empty message
                    // always marks the entry for the history log.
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

        public override IRequest ChangeAsCancelRequest(IRequest request)
        {
            // The prior request is copied into a cancel request, then aimed at this reply's
            // orderid.
            PolyCancelRequest cancelRequest = AutoMapping.ChangeAs<RequestBase, PolyCancelRequest>(request as RequestBase);
            cancelRequest.orderid = orderid;
            // The old sign is dropped, and a new nonce is set before CreateSign so the signature
            // covers the updated fields.
            cancelRequest.sign = null;
            cancelRequest.nonce_str = AuthorizePayFunc.GenerateRandomNumber(32);
            cancelRequest.CreateSign();
            return cancelRequest;
        }

        public override void CheckSign(string json, string SingKey)
        {
            var d = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            // The sign entry is removed so it is not part of the content being signed.
            if (d.ContainsKey("sign"))
            {
                d.Remove("sign");
            }
            IDictionary<string, string> sortJson = new Dictionary<string, string>();
            foreach (string item in d.Keys)
            {
                string val = "";
                // Non-string values, JSON null included, are re-serialized to JSON text before
                // signing.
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

            // The hash of the content plus "&signkey=" and the key is lowercased and must equal
            // the sign deserialized into this object from the same JSON.
            if (Common.Encrypt(Common.GetContent(sortJson) + "&signkey=" + SingKey).ToLower() != this.sign)
            {
                // Instead of throwing, the mismatch is reported through paystatus "2", which
                // GetCurrentPayResult maps to FAILED.
                paystatus = "2";
                message = "验签失败，非法数据";
            }
        }
    }
}
