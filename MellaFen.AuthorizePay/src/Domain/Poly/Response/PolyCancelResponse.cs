/*
 * Represents a cancel-order reply from the gateway. GetCurrentPayResult maps its fields into the
 * common pay result. CheckSign recomputes the signature from the raw JSON and sets status to "2"
 * on a mismatch. CheckSign therefore has to run before GetCurrentPayResult for a failed check to
 * turn the result into UNKNOWN.
 */
using Newtonsoft.Json;
using MellaFen.AuthorizePay.Domain.Poly.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MellaFen.AuthorizePay.Domain.Poly.Response
{
    class PolyCancelResponse : PolyPayResponseBase
    {
        public string is_refund { get; set; }

        public string refundtime { get; set; }

        public string refundmoney { get; set; }

        public string buyer_account { get; set; }

        public string nonce_str { get; set; }

        public override ResponseBase.ResponseCommonResult GetCurrentPayResult()
        {
            ResponseBase.ResponseCommonResult result = new ResponseBase.ResponseCommonResult();
            DateTime DateTimePay = DateTime.Now;
            // refundtime is a numeric string converted by Common.GetTime, formatted and parsed
            // back. A null refundtime makes TryParse fail and leaves DateTime.MinValue rather than
            // Now. A non-numeric one makes long.Parse throw.
            DateTime.TryParse(this.refundtime == null ? "" : Common.GetTime(long.Parse(this.refundtime), false).ToString("yyyy-MM-dd HH:mm:ss"), out DateTimePay);
            decimal totalfee;
            totalfee = default(decimal);
            // A null or unparsable refundmoney leaves the amount at 0.
            decimal.TryParse(this == null ? "" : this.refundmoney, out totalfee);
            if (this.status == "10000")
            {
                result.PayResult = PayResult.SUCCESS;
                result.OutTradeNo = this.orderid;
                result.OutTradeTime = DateTimePay.ToString("yyyy-MM-dd HH:mm:ss");
                result.PayAmount = totalfee;
                // The sub-type is Alipay when service contains "alipay", otherwise WeChatPay.
                result.SubPaymentType = this.service.Contains("alipay") ? SupportedPayment.Alipay : SupportedPayment.WeChatPay;
            }
            else
            {
                // Any other status, including "2" set by CheckSign, maps to UNKNOWN with the
                // status as the error code.
                result.PayResult = PayResult.UNKNOWN;
                result.ErrorCode = this.status;
                result.ErrorMessage = this.message;
                result.OutTradeTime = DateTimePay.ToString("yyyy-MM-dd HH:mm:ss");
                result.PayAmount = totalfee;
            }
            return result;
        }

        public override void CheckSign(string json, string SingKey)
        {
            IDictionary<string, object> data = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            if (data.ContainsKey("sign"))
            {
                data.Remove("sign");
            }
            IDictionary<string, string> strdata = new Dictionary<string, string>();
            // Non-string values are re-serialized as JSON text, so the number 100 becomes "100"
            // and nested objects become their JSON. The string form is what goes into the signed
            // content.
            foreach (var key in data.Keys)
            {
                string kval = "";
                if (data[key] is string)
                {
                    kval = data[key].ToString();
                }
                else
                {
                    kval = JsonConvert.SerializeObject(data[key]);
                }
                strdata.Add(key, kval);
            }
            // The content from Common.GetContent plus "&signkey=" and the key is hashed with
            // Common.Encrypt, and the lowercased result must equal sign.
            var checkStr = Common.GetContent(strdata) + "&signkey=" + SingKey;
            if (Common.Encrypt(checkStr).ToLower() != this.sign)
            {
                status = "2";
                message = "验签失败，非法数据";
            }
            return;
        }

    }
}
