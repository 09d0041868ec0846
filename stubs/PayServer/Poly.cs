// Part of the stand-in payment server (stubs/PayServer) that the scan-to-pay library (003) talks to.
namespace PayServer
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// POLY (api2.lfwin.com/payapi/pay/...): form fields "k=v&amp;..." signed with
    /// md5(sorted k=v&amp;... + "&amp;signkey=" + key); JSON replies signed the same way.
    /// </summary>
    public class Poly
    {
        private readonly Orders _orders;

        public Poly(Orders orders)
        {
            _orders = orders;
        }

        public string Handle(Request r)
        {
            Dictionary<string, string> p = r.Body.Split('&').Where(f => f.Length > 0).Select(f => f.Split(new[] { '=' }, 2))
                .ToDictionary(f => f[0], f => f.Length > 1 ? f[1] : "");
            string apikey = Get(p, "apikey"), key;
            if (!Orders.MerchantKeys.TryGetValue(apikey, out key) || Sign(p.Where(f => f.Key != "sign"), key) != Get(p, "sign"))
            {
                return Reply(new Dictionary<string, string> { { "status", "4002" }, { "message", "签名错误" } }, null);
            }
            string action = r.Path.Substring(r.Path.LastIndexOf('/') + 1);
            Order order = action == "barcode" ? null : _orders.Find("POLY", Get(p, "mch_orderid"), Get(p, "orderid"));
            var reply = new Dictionary<string, string> { { "status", "10000" }, { "message", "ok" } };
            switch (action)
            {
                case "barcode":
                    decimal money;
                    decimal.TryParse(Get(p, "money"), NumberStyles.Number, CultureInfo.InvariantCulture, out money);
                    order = _orders.Pay("POLY", Get(p, "mch_orderid"), money, Get(p, "dynamic_id"));
                    if (order == null)
                    {
                        reply["paystatus"] = "2";
                        reply["message"] = "付款码无效";
                        reply["mch_orderid"] = Get(p, "mch_orderid");
                        return Reply(reply, key);
                    }
                    break;
                case "query_order":
                    order = _orders.Query("POLY", Get(p, "mch_orderid"), Get(p, "orderid"));
                    break;
                case "cancel_order":
                    order = _orders.Cancel("POLY", Get(p, "mch_orderid"), Get(p, "orderid"));
                    break;
                case "refund_order":
                case "query_refund":
                    decimal refund = 0;
                    string error = action == "refund_order" && decimal.TryParse(Get(p, "refundmoney"), NumberStyles.Number, CultureInfo.InvariantCulture, out refund)
                        ? _orders.Refund(order, Get(p, "mch_refund_no"), refund)
                        : order != null && order.RefundNos.Contains(Get(p, "mch_refund_no")) ? null : "退款不存在";
                    if (error != null)
                    {
                        return Reply(new Dictionary<string, string> { { "status", "4000" }, { "message", error } }, key);
                    }
                    reply["refundmoney"] = (action == "refund_order" ? refund : order.Refunded).ToString("0.00", CultureInfo.InvariantCulture);
                    reply["mch_refund_no"] = Get(p, "mch_refund_no");
                    reply["refund_no"] = order.TradeNo + order.RefundNos.Count;
                    reply["refundtime"] = Unix(DateTime.Now);
                    break;
                default:
                    return null;
            }
            if (order == null)
            {
                return Reply(new Dictionary<string, string> { { "status", "4000" }, { "message", "订单不存在" } }, key);
            }
            reply["service"] = order.Wallet == "ALI" ? "pay.alipay.barcode" : "pay.weixin.barcode";
            reply["orderid"] = order.TradeNo;
            reply["trade_no"] = order.TradeNo;
            reply["mch_orderid"] = order.OrderNo;
            reply["paystatus"] = order.State == OrderState.Paid ? "1" : order.State == OrderState.Waiting ? "0" : "3";
            reply["paymoney"] = reply["receipt_amount"] = order.Amount.ToString("0.00", CultureInfo.InvariantCulture);
            reply["order_time"] = Unix(order.Time);
            if (action == "query_refund")
            {
                return Reply(reply, key, new List<object> { new { refundmoney = order.Refunded.ToString("0.00", CultureInfo.InvariantCulture), pri_paymoney = order.Amount.ToString("0.00", CultureInfo.InvariantCulture), refundtime = reply["refundtime"], service = reply["service"] } });
            }
            return Reply(reply, key);
        }

        private static string Get(Dictionary<string, string> p, string name)
        {
            string value;
            return p.TryGetValue(name, out value) ? value : null;
        }

        private static string Unix(DateTime time)
        {
            return ((long)(time.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
        }

        private static string Sign(IEnumerable<KeyValuePair<string, string>> fields, string key)
        {
            return Orders.Md5(Orders.SignContent(fields) + "&signkey=" + key);
        }

        private static string Reply(Dictionary<string, string> fields, string key, List<object> lists = null)
        {
            var signed = fields.ToDictionary(f => f.Key, f => f.Value);
            if (lists != null)
            {
                signed["lists"] = JsonConvert.SerializeObject(lists);
            }
            var json = new Dictionary<string, object>();
            foreach (var f in fields)
            {
                json[f.Key] = f.Value;
            }
            if (lists != null)
            {
                json["lists"] = lists;
            }
            if (key != null)
            {
                json["sign"] = Sign(signed, key);
            }
            return JsonConvert.SerializeObject(json);
        }
    }
}
