// Part of the stand-in payment server (stubs/PayServer) that the scan-to-pay library (003) talks to.
namespace PayServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    public enum OrderState { Waiting, Paid, Closed }

    /// <summary>An order as the provider records it.</summary>
    public class Order
    {
        public string Provider;
        public string OrderNo;
        public string TradeNo;
        public decimal Amount;
        public decimal Refunded;
        public OrderState State;
        public int Queries;
        public string Wallet;
        public DateTime Time;
        public bool UntilCancelled;
        public List<string> RefundNos = new List<string>();
    }

    /// <summary>
    /// The orders the providers were sent, and the rules they share. A payment code is 18 digits
    /// and starts with 10-15 (WeChat) or 25-30 (Alipay); a code ending in 9 waits for the customer
    /// to confirm, which happens at the second query; one ending in 8 waits until it is cancelled.
    /// </summary>
    public class Orders
    {
        private readonly List<Order> _orders = new List<Order>();
        private int _sequence;

        /// <summary>
        /// The merchants' keys, as the providers hold them; the till is set up with the same. The maker's
        /// Alipay app and ChinaCitic's merchant hold a key pair ("private|public"); the maker's own pay
        /// ids (ZalreNo, YLPay) belong to one tenant, whose dongle id the pay client sends.
        /// </summary>
        public static readonly Dictionary<string, string> MerchantKeys = new Dictionary<string, string>
        {
            { "poly-api-key", "poly-sign-key" },
            { "1900000109", "wx-md5-key-0123456789abcdef012345" },
            { "esurfing-merchant", "esurfing-secret-key" },
            { "app1", "0123456789abcdefPRIVATE|0123456789abcdefPUBLIC" },
            { "citic-merchant", "citic-private-key|citic-platform-key" },
            { "z1", "T001" },
            { "u1", "T001" },
        };

        public static string CheckAuthCode(string code)
        {
            if (code == null || code.Length != 18 || !code.All(char.IsDigit))
                return null;
            int head = int.Parse(code.Substring(0, 2));
            return head >= 10 && head <= 15 ? "WX" : head >= 25 && head <= 30 ? "ALI" : null;
        }

        public Order Find(string provider, string orderNo, string tradeNo = null)
        {
            lock (_orders)
            {
                return _orders.FirstOrDefault(o => o.Provider == provider && ((orderNo != null && o.OrderNo == orderNo) || (tradeNo != null && o.TradeNo == tradeNo)));
            }
        }

        /// <summary>Records a payment; null when the code is no payment code.</summary>
        public Order Pay(string provider, string orderNo, decimal amount, string authCode)
        {
            string wallet = CheckAuthCode(authCode);
            if (wallet == null)
                return null;
            lock (_orders)
            {
                Order order = Find(provider, orderNo);
                if (order == null)
                {
                    order = new Order
                    {
                        Provider = provider,
                        OrderNo = orderNo,
                        TradeNo = DateTime.Now.ToString("yyyyMMdd") + (++_sequence).ToString("D12"),
                        Amount = amount,
                        Wallet = wallet,
                        Time = DateTime.Now,
                        State = authCode.EndsWith("9") || authCode.EndsWith("8") ? OrderState.Waiting : OrderState.Paid,
                        UntilCancelled = authCode.EndsWith("8")
                    };
                    _orders.Add(order);
                }
                return order;
            }
        }

        /// <summary>A query of a waiting order counts; the customer confirms at the second, unless the order waits until cancelled.</summary>
        public Order Query(string provider, string orderNo, string tradeNo = null)
        {
            lock (_orders)
            {
                Order order = Find(provider, orderNo, tradeNo);
                if (order != null && order.State == OrderState.Waiting && ++order.Queries >= 2 && !order.UntilCancelled)
                {
                    order.State = OrderState.Paid;
                    order.Time = DateTime.Now;
                }
                return order;
            }
        }

        /// <summary>Cancels a waiting order, or reverses a paid one; false when unknown.</summary>
        public Order Cancel(string provider, string orderNo, string tradeNo = null)
        {
            lock (_orders)
            {
                Order order = Find(provider, orderNo, tradeNo);
                if (order != null)
                {
                    order.State = OrderState.Closed;
                }
                return order;
            }
        }

        /// <summary>Refunds part or all of a paid order; the error text, or null when done.</summary>
        public string Refund(Order order, string refundNo, decimal amount)
        {
            lock (_orders)
            {
                if (order == null || order.State != OrderState.Paid)
                    return "交易不存在或未支付";
                if (order.RefundNos.Contains(refundNo))
                    return null;
                if (amount <= 0 || order.Refunded + amount > order.Amount)
                    return "退款金额超过可退金额";
                order.Refunded += amount;
                order.RefundNos.Add(refundNo);
                return null;
            }
        }

        /// <summary>The fields sorted by name and joined as "k=v&amp;k=v", the text the providers sign.</summary>
        public static string SignContent(IEnumerable<KeyValuePair<string, string>> fields)
        {
            return string.Join("&", new SortedDictionary<string, string>(fields.ToDictionary(f => f.Key, f => f.Value)).Select(f => f.Key + "=" + f.Value));
        }

        public static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }
    }
}
