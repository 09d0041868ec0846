// Part of the stand-in payment server (stubs/PayServer) that the scan-to-pay library (003) talks to.
namespace PayServer
{
    using Newtonsoft.Json.Linq;
    using System;
    using System.Globalization;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// The maker's pay servers: Alipay (:18911/PayServer/AlipayV2...) and WeChatPay
    /// (:18916/wxpay/...) take the request as JSON whose request_data the till encrypted with
    /// TDPayCore.RsaHelper (this key is its pair); the pay client (/payclient) takes ZalreNoInfo.
    /// </summary>
    public class Maker
    {
        private const string PrivateKey = "<RSAKeyValue><Modulus>lgG6cdkne9FYkUCx2tdwq51JujOMS74rhFoR0UUnT/y9SRgW5752U63DE6b1nDWI9PXudJk9Suu++EK50Wy6oTI7NdgH4ZTsORGwxFBaEoh+WCWn76/iuYssTlU3aElhBrhyVXWIYkxuXJP4Pc1094lxMLVguP5xaf+RmopXjl90HqNkMn1sskGPyp9g8JWXD8LUXZONlLl8xGGe1uwic8L41H1nOqb7aWRHG422cn3S5MngQd8wQctyjDeH17UVZ7X0JdvIyVq5hS6EepNntnQ85e3QnFH5hdv23nDAli+8O4w5lPNkItHIAuA4vU/KPY1ktzXJPRW4v4GRBvMsMQ==</Modulus><Exponent>AQAB</Exponent><P>zKwb5P4uSct82uOErPafSt1nN55pkAbO4/mjAXIBM16p1+5ITSuaIQKNoYmwOLCS87XCPpstTiSwPSOJrklpgCzoM27QDpbjl7u7hbdHhmiPSsk+3C33pVbZ5WMWV9Tl0l+UbS014i0tWR/+ORQ0eFtLUgE2gjivSl/QQ0gajFc=</P><Q>u6AcJKt+LJL5G4ROYGVUdKjlAoRz61JWwn0nsd1Rp4idKBniYSLg67V1Duqry4VPaHLiz00YFGegTDqIiEjD81lXdp7k/Q881kJHBnkW6ZVBAIMhy6LpqzZn8jVo30YXbPVRpjpNtb5s9t7Nf68aTsQP9g3AFcH/wEVPmwWFtrc=</Q><DP>DewfMaKAr5Bh+9nCKqnUCBmrbcMe1yc/Z46RogWJQ19LGl8hF+7BW0F7NOPS0uhf9qgEgJG5sTkZq+8A7JQd0xQ671S4XmWxMZ8ZkGz5NpFiPeoWlo+h6uNPiyUEXhEjWP4bcJnEso/0J73fYy6WqyE6rGdct9r3QY3m8syy0Z0=</DP><DQ>EXdtR0ijvViNUi918GlefGHAuARGmlCW/RIToO4+jL8eCj6moW5Sy/6fgBz+kzq80rdnP+8oX7Xp6U7FqRJFE6FskAFoxdomSrfuzr51EJexbm/GtKNc53BwKs8oDSkEQ0NvL29cDqBEmpLRRKKza0O7TKepCx19RpPtPjw8X28=</DQ><InverseQ>G/7f0LAu/k/7MhiFb84b9+1qmWORt0u4h/eCmC3KaYUspiqUVMKZur3Foeh9spMbV4boXahrK88xkVMMswIsmPIgtCLWpzNgOI3itMQhxkdnPqbSMTJ3j1reQL5rgTYkvWOtJsQWCIMX5ApP3+qFu6g1KZQpdlUrqLMbSQ5+cF8=</InverseQ><D>GBQl8UbEw5If7+JHylOWcThkZcsGzv+zLOG9BhpeIZpLE15rtX5esGGY3zYygFpy5giguBRYVjGPrCUgfmFAIfDrYoy5/c1cZRrAWlAgQo+otuMwg6p4L9q1sss+A3OdQKlp0kBKs1CxJGjXdQAzsX+yl3l95vlni3bBJg06hGPyHzV+nliV5G8u62uAp7/vgPrJ7fkHkIr+CuKvYvWeml/UrjjsbciYM4lGgrGuT8k6tB+1qOP7NRGKODni7lDDvOpdIWb9KZhJbboH9yLCeDUkv8ZSETnqfaFWZMaikA/Teb3w1zlLZA+iKFwsC3LkemaGhWvuBHUb/FMeD7PN2w==</D></RSAKeyValue>";

        private readonly Orders _orders;

        public Maker(Orders orders)
        {
            _orders = orders;
        }

        public static string Decrypt(string data)
        {
            try
            {
                byte[] cipher = Convert.FromBase64String(data ?? "");
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                using (MemoryStream plain = new MemoryStream())
                {
                    rsa.FromXmlString(PrivateKey);
                    int block = rsa.KeySize / 8;
                    for (int i = 0; i + block <= cipher.Length; i += block)
                    {
                        byte[] part = new byte[block];
                        Array.Copy(cipher, i, part, 0, block);
                        byte[] dec = rsa.Decrypt(part, false);
                        plain.Write(dec, 0, dec.Length);
                    }
                    return cipher.Length > 0 && cipher.Length % block == 0 ? Encoding.UTF8.GetString(plain.ToArray()) : null;
                }
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        public string Handle(Request r)
        {
            JObject q = JObject.Parse(r.Body);
            string data = (string)q["version"] == "TDRSA2048.1" ? Decrypt((string)q["request_data"]) : null;
            return r.Path.StartsWith("/wxpay/") ? WeChat(r.Path.Substring(7), q, data) : Alipay(r.Path.Substring(r.Path.LastIndexOf('/') + 1), q, data);
        }

        private string Alipay(string action, JObject q, string data)
        {
            // app id[sp]store[sp]amount[sp][sp]private key, first part[sp]Alipay public key, first part
            string[] fields = data == null ? null : data.Split(new[] { "[sp]" }, StringSplitOptions.None);
            string node = action == "AlipayV2pay" ? "alipay_trade_pay_response" : action == "AlipayV2query" ? "alipay_trade_query_response" : "alipay_trade_refund_response";
            Func<string, string, JObject> fail = (sub, msg) => new JObject { { node, new JObject { { "code", "40004" }, { "msg", "Business Failed" }, { "sub_code", sub }, { "sub_msg", msg } } } };
            string key;
            if (fields == null || fields.Length < 6 || !Orders.MerchantKeys.TryGetValue(fields[0], out key)
                || key != fields[4] + q["privite_key_str_p2"] + "|" + fields[5] + q["alipay_publick_key_str_p2"])
                return fail("ACQ.INVALID_SIGNATURE", "请求数据验签失败").ToString();
            string outTradeNo = (string)q["out_trade_no"];
            Order order;
            switch (action)
            {
                case "AlipayV2pay":
                    order = _orders.Pay("Alipay", outTradeNo, decimal.Parse(fields[2], CultureInfo.InvariantCulture), (string)q["auth_code"]);
                    if (order == null)
                        return fail("ACQ.PAYMENT_AUTH_CODE_INVALID", "支付失败，获取顾客账户信息失败，请顾客刷新付款码后重新收款").ToString();
                    break;
                case "AlipayV2query":
                    order = _orders.Query("Alipay", outTradeNo, (string)q["trade_no"]);
                    break;
                case "AlipayV2refund":
                    order = _orders.Find("Alipay", outTradeNo, (string)q["trade_no"]);
                    string error = _orders.Refund(order, (string)q["out_request_no"] ?? outTradeNo, decimal.Parse((string)q["refund_amount"], CultureInfo.InvariantCulture));
                    if (error != null)
                        return fail("ACQ.TRADE_NOT_ALLOW_REFUND", error).ToString();
                    break;
                default:
                    return null;
            }
            if (order == null)
                return fail("ACQ.TRADE_NOT_EXIST", "交易不存在").ToString();
            JObject reply = JObject.FromObject(Open.AlipayTrade(order, action == "AlipayV2pay"));
            reply["gmt_refund_pay"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return new JObject { { node, reply } }.ToString();
        }

        private string WeChat(string action, JObject q, string data)
        {
            // appid, mch_id, sub_mch_id, key, out_trade_no, total_fee
            string[] fields = data == null ? null : data.Split('\n');
            string outTradeNo = (string)q["out_trade_no"], key;
            if (fields == null || fields.Length < 6 || fields[4] != outTradeNo || !Orders.MerchantKeys.TryGetValue(fields[1], out key) || key != fields[3])
                return new JObject { { "return_code", "FAIL" }, { "return_msg", "签名错误" } }.ToString();
            Func<string, string, string> fail = (code, msg) => new JObject { { "return_code", "SUCCESS" }, { "return_msg", "OK" }, { "result_code", "FAIL" }, { "err_code", code }, { "err_code_des", msg } }.ToString();
            Order order;
            switch (action)
            {
                case "micropay":
                    order = _orders.Pay("WeChatPay", outTradeNo, decimal.Parse(fields[5]) / 100, (string)q["auth_code"]);
                    if (order == null)
                        return fail("AUTH_CODE_INVALID", "每个二维码仅限使用一次，请刷新再试");
                    if (order.State == OrderState.Waiting)
                        return new JObject { { "return_code", "SUCCESS" }, { "result_code", "FAIL" }, { "err_code", "USERPAYING" }, { "err_code_des", "需要用户输入支付密码" }, { "out_trade_no", outTradeNo } }.ToString();
                    break;
                case "orderquery":
                    order = _orders.Query("WeChatPay", outTradeNo);
                    break;
                case "refund":
                    order = _orders.Find("WeChatPay", outTradeNo);
                    string error = _orders.Refund(order, (string)q["out_refund_no"], (int)q["refund_fee"] / 100m);
                    if (error != null)
                        return fail("TRADE_STATE_ERROR", error);
                    break;
                default:
                    return null;
            }
            if (order == null)
                return fail("ORDERNOTEXIST", "此交易订单号不存在");
            return new JObject
            {
                { "return_code", "SUCCESS" }, { "return_msg", "OK" }, { "result_code", "SUCCESS" },
                { "transaction_id", order.TradeNo }, { "out_trade_no", order.OrderNo },
                { "trade_state", order.State == OrderState.Paid ? "SUCCESS" : order.State == OrderState.Waiting ? "USERPAYING" : "REVOKED" },
                { "total_fee", (int)(order.Amount * 100) }, { "time_end", order.Time.ToString("yyyyMMddHHmmss") },
                { "refund_id", order.TradeNo + order.RefundNos.Count }, { "out_refund_no", (string)q["out_refund_no"] }
            }.ToString();
        }

        /// <summary>
        /// The maker's pay client: a sale (interface_type 0) or a refund (1) of an earlier sale. A sale
        /// with no barcode where the query-order button is enabled looks up an earlier paid order (the
        /// out_trade_no sent, else this flow's) for the till to write off.
        /// </summary>
        public string PayClient(Request r)
        {
            JObject info = JObject.Parse(r.Body);
            string provider = r.Host, flowNo = (string)info["flow_no"];
            var reply = new JObject { { "tradeflag", 0 }, { "PayClientOperType", 0 }, { "out_trade_no", flowNo } };
            // ChinaCitic's merchant sends its key pair; the maker's own pay id comes with the tenant's dongle id.
            string merchant = (string)info["SwfitpassMchNo"], key;
            string given = string.IsNullOrEmpty(merchant) ? (string)info["softdog_id"] : info["mch_pri_key"] + "|" + info["plat_pub_key"];
            if (!Orders.MerchantKeys.TryGetValue(string.IsNullOrEmpty(merchant) ? (string)info["evmetor_pay_id"] ?? "" : merchant, out key) || key != given)
                return reply.ToString();
            Order order;
            if ((int)info["interface_type"] == 0 && string.IsNullOrEmpty((string)info["auth_code"]) && (int)info["EnableQueryOrderBtn"] == 1)
            {
                order = _orders.Find(provider, (string)info["out_trade_no"] ?? flowNo);
                if (order == null || order.State != OrderState.Paid)
                    return reply.ToString();
                reply["PayClientOperType"] = 1; // QueryOrder
                reply["out_trade_no"] = order.OrderNo;
            }
            else if ((int)info["interface_type"] == 0)
            {
                order = _orders.Pay(provider, flowNo, decimal.Parse((string)info["total_amount"], CultureInfo.InvariantCulture), (string)info["auth_code"]);
                // The client polls until the customer has confirmed; an order that waits until
                // cancelled is cancelled, as the cashier would in the client's window.
                while (order != null && order.State == OrderState.Waiting && !order.UntilCancelled)
                    _orders.Query(provider, flowNo);
                if (order != null && order.UntilCancelled)
                {
                    _orders.Cancel(provider, flowNo);
                    order = null;
                }
            }
            else
            {
                order = _orders.Find(provider, (string)info["out_trade_no"]);
                if (_orders.Refund(order, flowNo, decimal.Parse((string)info["refund_amount"], CultureInfo.InvariantCulture)) != null)
                    order = null;
            }
            if (order != null)
            {
                reply["tradeflag"] = 1;
                reply["trade_no"] = order.TradeNo;
                reply["total_amount"] = (int)info["interface_type"] == 0 ? order.Amount : Math.Abs(decimal.Parse((string)info["refund_amount"], CultureInfo.InvariantCulture));
                reply["OrgTradeTime"] = order.Time.ToString("yyyy-MM-dd HH:mm:ss");
                reply["mobile_pay_way"] = order.Wallet;
            }
            return reply.ToString();
        }
    }
}
