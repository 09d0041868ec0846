/*
 * Represents a Poly refund-query reply made of paging counts and a list of refund records, and
 * converts it to a ResponseCommonResult keyed on status. Status "10000" is success, "4001" is
 * waiting, "4000" is failed, and anything else is unknown. The success and waiting branches read
 * the first record, so lists must hold at least one entry in those cases. Amounts are summed over
 * all records. CheckSign verifies the raw JSON signature and, on a mismatch, sets status to "2",
 * which matches no case and so yields UNKNOWN.
 */
using MellaFen.AuthorizePay.Domain.Poly.Base;
using MellaFen.AuthorizePay.Domain.Poly.Request;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MellaFen.AuthorizePay.Domain.Poly.Response
{
    public class PolyRefundQueryResponse : PolyPayResponseBase
    {
        /// <summary>
        /// The paging fields are kept as text and do not feed into the result.
        /// </summary>
        public string total_items { get; set; }
        public string current_no { get; set; }
        public string total_no { get; set; }
        public string page_size { get; set; }
        public List<lists> lists { get; set; }

        public override ResponseCommonResult GetCurrentPayResult()
        {
            var result = new ResponseCommonResult();
            // confee is set only in the success branch, so FAILED and UNKNOWN results report a
            // PayAmount of 0.
            decimal confee = 0;
            switch (status)
            {
                case "10000":
                    // Sums refundmoney over every record, so records of 5.00 and 3.00 give 8.00.
                    // The sum is turned to text and parsed back into confee.
                    decimal.TryParse(this == null ? "" : this.lists.Sum(p => p.refundmoney).ToString(), out confee);
                    result.PayResult = PayResult.SUCCESS;
                    result.OutTradeNo = orderid;
                    // The time comes from the first record alone, and a null or non-numeric
                    // refundtime throws.
                    result.OutTradeTime = Common.GetTime(long.Parse(this.lists[0].refundtime), false).ToString("yyyy-MM-dd HH:mm:ss");
                    result.PayAmount = confee;
                    decimal sum1 = 0; decimal sum2 = 0;
                    decimal.TryParse(this.lists.Sum(p => p.refundmoney).ToString(), out sum1);
                    decimal.TryParse(this.lists.Sum(p => p.pri_paymoney).ToString(), out sum2);
                    // Total refundmoney minus total pri_paymoney. For example, records (5, 4) and
                    // (3, 2) give 8 - 6 = "2".
                    result.Coupon_fee = (sum1 - sum2).ToString();
                    // The channel is read from the first record's service, and a null service
                    // throws.
                    result.SubPaymentType = this.lists[0].service.Contains("alipay") ? SupportedPayment.Alipay : SupportedPayment.WeChatPay;
                    break;
                case "4001":
                    result.PayResult = PayResult.PAYWAITING;
                    result.OutTradeNo = orderid;
                    result.SubPaymentType = this.lists[0].service.Contains("alipay") ? SupportedPayment.Alipay : SupportedPayment.WeChatPay;
                    break;
                case "4000":
                    result.PayResult = PayResult.FAILED;
                    result.OutTradeNo = orderid;
                    result.ErrorCode = status;
                    result.ErrorMessage = message;
                    result.PayAmount = confee;
                    // In this branch status is "4000", so the "3020" test is false and the flag is
                    // true only when message is empty.
                    result.WriteToHistoryLog = message != "" ? status == "3020" : true;
                    break;
                default:
                    result.PayResult = PayResult.UNKNOWN;
                    result.ErrorCode = status;
                    result.ErrorMessage = message;
                    result.PayAmount = confee;
                    break;
            }
            return result;
        }

        public override void CheckSign(string json, string SingKey)
        {
            // Verification works on the raw JSON, so the nested lists array is signed as its
            // compact JSON text.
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

            if (Common.Encrypt(Common.GetContent(sortJson) + "&signkey=" + SingKey).ToLower() != this.sign)
            {
                // status "2" matches none of the switch cases, so GetCurrentPayResult reports
                // UNKNOWN with this message.
                status = "2";
                message = "验签失败，非法数据";
            }
        }
    }

    /// <summary>
    /// Holds one refund record from the reply's lists array. refundmoney, pri_paymoney and paymoney
    /// are decimal, so the JSON must hold values Newtonsoft can read as numbers. refundtime stays
    /// text and goes through long.Parse in GetCurrentPayResult.
    /// </summary>
    public class lists
    {
        public string orderid { get; set; }
        public string refund_no { get; set; }
        public string reason { get; set; }
        public decimal refundmoney { get; set; }
        public string refundtime { get; set; }
        public string is_refund { get; set; }
        public string mid { get; set; }
        public string service { get; set; }
        public decimal pri_paymoney { get; set; }
        public decimal paymoney { get; set; }
        public string mch_refund_no { get; set; }
        public string auth_mid { get; set; }
        public string refund_status { get; set; }
    }
}
