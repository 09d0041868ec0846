// Part of the stand-in payment server (stubs/PayServer) that the scan-to-pay library (003) talks to.
namespace PayServer
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web;
    using System.Xml.Linq;

    /// <summary>
    /// The https providers: Alipay's open API (form fields RSA2-signed with the merchant's key,
    /// JSON replies signed with Alipay's), WeChat Pay's API (XML, MD5 sign; refund and reverse
    /// only with the merchant's client certificate, whose CN is its mch_id) and Esurfing (form fields with an MD5 mac, JSON replies).
    /// </summary>
    public class Open
    {
        /// <summary>Alipay's record of the merchant app: its public key.</summary>
        public const string AlipayAppId = "2021000000000001";
        private const string MerchantPublicKey = "<RSAKeyValue><Modulus>tZyq4mqUAgGw1J6ynTbRFRxkGp0H4wSRySFQh/Ii8gVkZAT/NPjIx29pN0DGUKzL5+L4RpaCfljNw46QhYV3t6pv/moSuRk8Nz8XimgTpgWpYzjOwv8rIdmxrR8LCEsM8mH4WnU5O9EAtzlYFI3tR5tvxwUQ5OtZjqTNJjOk33IjzdR7DFhtfQ7r0RXF0MrUs/q4PD+ttB9aJeBXaxG3TQnFpcAMxHBLqwpm63EdbO/zyhIgDLJ1YB36J9cu2zb8gCZso+mN4aox/nXcWqECtE1fu66lx+XVb5u2yqDKJ+3s7zq9LzduVHbSbQk34C2CJzl0N7mKO3R9gz7if5cwhw==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        /// <summary>Alipay's own key, whose public half the merchant holds.</summary>
        private const string AlipayPrivateKey = "<RSAKeyValue><Modulus>nzo1crBe1M32L+PuRZJ/FCXRTeZGZ/cwm2QoyM/HsO16j/NfgPuWWCvPHzFsRiMG7daH38hCDH0Vc5hD1CWhNdayOG5U+uRaHzs5UGpXMyYB6fy7/q/HBoMgr1UvbrITTAMpfqKA9LF+ENlvy0lKgrtNO4/2pJzHsacSEEUstZtQSwjfcxHQLijP90vBqQzvygt81OPH3qnDxlje70wHIef4IPYTjqcdhh0YGgeANwBO/yBXEo+Tv7/yXeDlA0Zi+AmxlJAC0gB5yWMzOItIB7yEKQe8XEJwS/vKdghXgBiCTSlZ/GyX8/8sNg8rD+VNWqbUf/xpqyVXlPff1adTBQ==</Modulus><Exponent>AQAB</Exponent><P>38zS4TpVxUgg94KQvuJjKpqfSH3j1HbnI22zwn+qiGcrEm3WiKQCt3IBvA57YbEfp5G4gzO5yhaq257oM/3LbBPM2gnmMZxhyLvRR+TQa3iI2/Egwn8/GqyQCVpeCT/G6C5leNRoJjOoBpNOlh8AN6e2ddBUjn0szt2l0HuTLWM=</P><Q>tiL+T0+NGi2q/pCNImNegTdjRNStAiG9lVdynIICD8WvSyhlybZt09UIqBVQ1zQjEH7JgdxXsZ/CtIxaIeFghFf75KZdg4d2p2nxOTdtUFvuLiSigKASlBMDBKAi1Y7krOBSOZ62gJFu/WMkpONVwpQIUNdTUPdlO71QRzqH/nc=</Q><DP>ZGInJMdZuYfE4cA61KQO/wkj8QwmqSI8QvPt8Yv6HfzIoReLZvbKESaeCJAmX4dnP25paNBGwZKxSJlaZhesqummtRZDnnUal0NHeAv2QH5sRNs/an5Q+9HzOX7DNzrYKUTGVxBPNvNspqZkVYnKOyyK9wVfKBqVgqSAv6buOSk=</DP><DQ>Nbn00mhg8wvtmNIDD9XIFs3D1pX1wt85EUiOYmRnP0fNAZqVC/9oPkhlGU/QXOrgPQlpX4kjxR2fTarpG31j/yYFA9mfVCEtewzhP0N+V2oGxE3CMbcGQ++nwEGMhPp1shkpqB2NMDe2ScBpGsqEjbUlDtO1m/ieQBUEDT7Sxtk=</DQ><InverseQ>iphjbXOhVhsNKdlbDFE8k8SKqXcdtqTbIWrUp/5pKjunlifuIU6zfdOrbvsD9fEcAPHCdjMORumWnS8+D7FdyobySbnMu01p/D7Yx0kkq7/W05Di+onEnPujVtbC0vlOKyv9bVikQeNScpmQVe5N8ZdX46kfBtGJ0BVjtvArJoo=</InverseQ><D>Mhs/uY0t8nqz58Mq9qLQsbbq5EA8VLgxiBzfRr44IYHB6W3VVoIVgD6dCbxkTbf1FMBHdtEOk96C8yLt6WNEFWywHdj+jgtxHtXkxd0I/tQNkyQQxudq0q5OCU7dw9BvCSMPmkWqHhaCzOuX5hl0xKoLdlxp6chagRnJsewK00UCo3Tk6oV2hBXYDZmwPJ7xTysEr/bI7Vdl7KUHI/BhmuUChnhJB9TKdeW9UxW5bkwipImW1ij3CGvv8ez6r4pRFLjVlqk6Yr0/t0m48vYmUfYhodGQ82/yAGzvL1Jk1TSpfdaHOcqYxMGS9N1uD95T8mxk+vgznFQDS8NmxiK1Kw==</D></RSAKeyValue>";

        private readonly Orders _orders;

        public Open(Orders orders)
        {
            _orders = orders;
        }

        public string Handle(Request r)
        {
            switch (r.Host)
            {
                case "openapi.alipay.com":
                    return Alipay(HttpUtility.ParseQueryString(r.Body, Encoding.UTF8));
                case "api.mch.weixin.qq.com":
                    return WeChat(r);
                default:
                    return Esurfing(r.Path.Substring(r.Path.LastIndexOf('/') + 1), HttpUtility.ParseQueryString(r.Body, Encoding.UTF8));
            }
        }

        private string Alipay(System.Collections.Specialized.NameValueCollection form)
        {
            string method = form["method"] ?? "";
            string node = method.Replace('.', '_') + "_response";
            var fields = form.AllKeys.Where(k => k != "sign" && !string.IsNullOrEmpty(form[k])).ToDictionary(k => k, k => form[k]);
            string content = Orders.SignContent(fields);
            var reply = new Dictionary<string, string>();
            bool signed = false;
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(MerchantPublicKey);
                    // The request is checked as SHA256 with RSA whatever its sign_type field says.
                    // A request signed with sign_type RSA (SHA1) therefore fails here as
                    // isv.invalid-signature, though Alipay accepts both RSA and RSA2 signatures.
                    signed = form["app_id"] == AlipayAppId && rsa.VerifyData(Encoding.UTF8.GetBytes(content), "SHA256", Convert.FromBase64String(form["sign"] ?? ""));
                }
            }
            catch (FormatException)
            {
            }
            var biz = JsonConvert.DeserializeObject<Dictionary<string, object>>(form["biz_content"] ?? "{}");
            Func<string, string> bizValue = name => biz.ContainsKey(name) && biz[name] != null ? biz[name].ToString() : null;
            Order order = null;
            string error = null;
            if (!signed)
            {
                reply["code"] = "40002";
                reply["msg"] = "Invalid Arguments";
                reply["sub_code"] = "isv.invalid-signature";
                reply["sub_msg"] = "验签出错";
                return AlipayReply(node, reply);
            }
            switch (method)
            {
                case "alipay.trade.pay":
                    order = _orders.Pay("AlipayZy", bizValue("out_trade_no"), decimal.Parse(bizValue("total_amount"), CultureInfo.InvariantCulture), bizValue("auth_code"));
                    error = order == null ? "ACQ.PAYMENT_AUTH_CODE_INVALID" : null;
                    break;
                case "alipay.trade.query":
                    order = _orders.Query("AlipayZy", bizValue("out_trade_no"), bizValue("trade_no"));
                    break;
                case "alipay.trade.cancel":
                    // A cancel is answered with the trade fields from AlipayTrade and no
                    // retry_flag or action. Alipay's own cancel reply carries both fields.
                    order = _orders.Cancel("AlipayZy", bizValue("out_trade_no"), bizValue("trade_no"));
                    break;
                case "alipay.trade.refund":
                    order = _orders.Find("AlipayZy", bizValue("out_trade_no"), bizValue("trade_no"));
                    error = _orders.Refund(order, bizValue("out_request_no") ?? bizValue("out_trade_no"), decimal.Parse(bizValue("refund_amount"), CultureInfo.InvariantCulture)) == null ? null : "ACQ.TRADE_NOT_ALLOW_REFUND";
                    break;
                default:
                    return null;
            }
            if (order == null || error != null)
            {
                reply["code"] = "40004";
                reply["msg"] = "Business Failed";
                reply["sub_code"] = error ?? "ACQ.TRADE_NOT_EXIST";
                reply["sub_msg"] = error == null ? "交易不存在" : error == "ACQ.PAYMENT_AUTH_CODE_INVALID" ? "支付失败，获取顾客账户信息失败，请顾客刷新付款码后重新收款" : "交易状态不允许退款";
                return AlipayReply(node, reply);
            }
            return AlipayReply(node, AlipayTrade(order, method == "alipay.trade.pay"));
        }

        /// <summary>An order as Alipay reports it, here and through the maker's server (Maker.cs).</summary>
        public static Dictionary<string, string> AlipayTrade(Order order, bool pay)
        {
            string amount = order.Amount.ToString("0.00", CultureInfo.InvariantCulture);
            return new Dictionary<string, string>
            {
                { "code", pay && order.State == OrderState.Waiting ? "10003" : "10000" },
                { "msg", "Success" },
                { "trade_no", order.TradeNo },
                { "out_trade_no", order.OrderNo },
                { "total_amount", amount },
                { "receipt_amount", amount },
                { "gmt_payment", order.Time.ToString("yyyy-MM-dd HH:mm:ss") },
                { "send_pay_date", order.Time.ToString("yyyy-MM-dd HH:mm:ss") },
                { "trade_status", order.State == OrderState.Paid ? "TRADE_SUCCESS" : order.State == OrderState.Waiting ? "WAIT_BUYER_PAY" : "TRADE_CLOSED" },
                { "refund_fee", order.Refunded.ToString("0.00", CultureInfo.InvariantCulture) }
            };
        }

        private static string AlipayReply(string node, Dictionary<string, string> reply)
        {
            string content = JsonConvert.SerializeObject(reply);
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(AlipayPrivateKey);
                string sign = Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(content), "SHA256"));
                return "{\"" + node + "\":" + content + ",\"sign\":\"" + sign + "\"}";
            }
        }

        private string WeChat(Request r)
        {
            var fields = XElement.Parse(r.Body).Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
            Func<string, string> get = name => fields.ContainsKey(name) ? fields[name] : null;
            string key, action = r.Path.Substring(r.Path.LastIndexOf('/') + 1);
            var reply = new SortedDictionary<string, string> { { "return_code", "SUCCESS" }, { "return_msg", "OK" } };
            if (!Orders.MerchantKeys.TryGetValue(get("mch_id") ?? "", out key) || WeChatSign(fields, key) != get("sign"))
            {
                reply["return_code"] = "FAIL";
                reply["return_msg"] = "签名错误";
                return WeChatReply(reply, null);
            }
            if (r.Path.StartsWith("/secapi/") && (r.ClientCertificate == null || r.ClientCertificate.Subject != "CN=" + get("mch_id")))
            {
                reply["return_code"] = "FAIL";
                reply["return_msg"] = "证书错误";
                return WeChatReply(reply, null);
            }
            reply["appid"] = get("appid");
            reply["mch_id"] = get("mch_id");
            reply["nonce_str"] = Guid.NewGuid().ToString("N");
            reply["result_code"] = "SUCCESS";
            Order order;
            string error = null;
            switch (action)
            {
                case "micropay":
                    order = _orders.Pay("WechatPayZy", get("out_trade_no"), int.Parse(get("total_fee")) / 100m, get("auth_code"));
                    if (order == null)
                        error = "AUTH_CODE_INVALID";
                    else if (order.State == OrderState.Waiting)
                        error = "USERPAYING";
                    break;
                case "orderquery":
                    order = _orders.Query("WechatPayZy", get("out_trade_no"), get("transaction_id"));
                    break;
                case "reverse":
                    order = _orders.Cancel("WechatPayZy", get("out_trade_no"), get("transaction_id"));
                    // recall is always N in this stub. WeChat Pay answers Y when the reverse has
                    // to be called again, so a caller's retry path is never taken here.
                    reply["recall"] = "N";
                    break;
                case "refund":
                    order = _orders.Find("WechatPayZy", get("out_trade_no"), get("transaction_id"));
                    error = _orders.Refund(order, get("out_refund_no"), int.Parse(get("refund_fee")) / 100m) == null ? null : "TRADE_STATE_ERROR";
                    break;
                default:
                    return null;
            }
            if (order == null && error == null)
                error = "ORDERNOTEXIST";
            if (error != null)
            {
                reply["result_code"] = "FAIL";
                reply["err_code"] = error;
                reply["err_code_des"] = error == "USERPAYING" ? "需要用户输入支付密码" : error == "AUTH_CODE_INVALID" ? "每个二维码仅限使用一次，请刷新再试" : error == "ORDERNOTEXIST" ? "此交易订单号不存在" : "订单状态错误";
            }
            if (order != null)
            {
                reply["transaction_id"] = order.TradeNo;
                reply["out_trade_no"] = order.OrderNo;
                reply["total_fee"] = ((int)(order.Amount * 100)).ToString();
                if (order.State == OrderState.Paid)
                    reply["time_end"] = order.Time.ToString("yyyyMMddHHmmss");
                reply["trade_state"] = order.State == OrderState.Paid ? "SUCCESS" : order.State == OrderState.Waiting ? "NOTPAY" : "REVOKED";
                if (action == "refund")
                {
                    reply["out_refund_no"] = get("out_refund_no");
                    reply["refund_id"] = order.TradeNo + order.RefundNos.Count;
                }
            }
            return WeChatReply(reply, key);
        }

        private static string WeChatSign(IDictionary<string, string> fields, string key)
        {
            return Orders.Md5(Orders.SignContent(fields.Where(f => f.Key != "sign" && f.Key != "key" && !string.IsNullOrEmpty(f.Value))) + "&key=" + key).ToUpper();
        }

        private static string WeChatReply(SortedDictionary<string, string> reply, string key)
        {
            if (key != null)
                reply["sign"] = WeChatSign(reply, key);
            return new XElement("xml", reply.Where(f => f.Value != null).Select(f => new XElement(f.Key, new XCData(f.Value)))).ToString(SaveOptions.DisableFormatting);
        }

        private string Esurfing(string action, System.Collections.Specialized.NameValueCollection form)
        {
            string key;
            Func<string, string> get = name => form[name] ?? "";
            Func<string, string, string> fail = (code, msg) => JsonConvert.SerializeObject(new { success = false, errorCode = code, errorMsg = msg });
            if (!Orders.MerchantKeys.TryGetValue(get("merchantId"), out key))
                return fail("MERCHANT_NOT_EXIST", "商户不存在");
            string mac;
            switch (action)
            {
                case "placeOrder":
                    mac = "MERCHANTID=" + get("merchantId") + "&ORDERNO=" + get("orderNo") + "&ORDERREQNO=" + get("orderReqNo") + "&ORDERDATE=" + get("orderDate") + "&BARCODE=" + get("barcode") + "&ORDERAMT=" + get("orderAmt");
                    break;
                case "queryOrder":
                    mac = "MERCHANTID=" + get("merchantId") + "&ORDERNO=" + get("orderNo") + "&ORDERREQNO=" + get("orderReqNo") + "&ORDERDATE=" + get("orderDate");
                    break;
                case "refundOrder":
                    mac = "MERCHANTID=" + get("merchantId") + "&MERCHANTPWD=" + get("merchantPwd") + "&OLDORDERNO=" + get("oldOrderNo") + "&OLDORDERREQNO=" + get("oldOrderReqNo") + "&REFUNDREQNO=" + get("refundReqNo") + "&REFUNDREQDATE=" + get("refundReqDate") + "&TRANSAMT=" + get("transAmt");
                    break;
                case "reverseOrder":
                    mac = "MERCHANTID=" + get("merchantId") + "&MERCHANTPWD=" + get("merchantPwd") + "&OLDORDERNO=" + get("oldOrderNo") + "&OLDORDERREQNO=" + get("oldOrderReqNo") + "&ORDERDATE=" + get("orderDate");
                    break;
                default:
                    return null;
            }
            if (Orders.Md5(mac + "&KEY=" + key) != get("mac").ToLower())
                return fail("MAC_ERROR", "签名校验失败");
            Order order;
            switch (action)
            {
                case "placeOrder":
                    order = _orders.Pay("Esurfing", get("orderNo"), int.Parse(get("orderAmt")) / 100m, get("barcode"));
                    if (order == null)
                        return fail("BARCODE_VALID", "付款码无效，请刷新后重试");
                    break;
                case "queryOrder":
                    order = _orders.Query("Esurfing", get("orderNo"));
                    break;
                case "refundOrder":
                    order = _orders.Find("Esurfing", get("oldOrderNo"));
                    string error = _orders.Refund(order, get("refundReqNo"), int.Parse(get("transAmt")) / 100m);
                    if (error != null)
                        return fail("REFUND_FAIL", error);
                    break;
                default:
                    order = _orders.Cancel("Esurfing", get("oldOrderNo"));
                    break;
            }
            if (order == null)
                return fail("ORDER_NOT_EXIST", "订单不存在");
            return JsonConvert.SerializeObject(new
            {
                success = true,
                result = new
                {
                    merchantId = get("merchantId"),
                    orderNo = order.OrderNo,
                    ourTransNo = order.TradeNo,
                    transAmt = ((int)(order.Amount * 100)).ToString(),
                    transStatus = action == "refundOrder" || action == "reverseOrder" ? "B" : order.State == OrderState.Paid ? "B" : order.State == OrderState.Waiting ? "A" : "G",
                    coupon = "0"
                }
            });
        }
    }
}
