using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Totals for one payment method, split by sale way and flag.
    /// </summary>
    public class PaymentSummery
    {
        /// <summary>
        /// 支付方式
        /// </summary>
        public string PaymentCode { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string PaymentName { get; set; }

        /// <summary>
        /// One entry per SaleWay and PayFlag pair for this payment method.
        /// </summary>
        public List<PaymentTotal> Totals { get; set; }
    }

    /// <summary>
    /// Amount and count for one sale way and flag. The report comments state that negative values
    /// stand for returns.
    /// </summary>
    public class PaymentTotal
    {
        /// <summary>
        /// 销售方式   0 零售出库 1 零售挂账 2 零售退货
        /// </summary>
        public byte SaleWay { get; set; }
        /// <summary>
        /// 0 收入小计  1 小票优惠金额  2 支出小计 
        /// </summary>
        public byte PayFlag { get; set; }
        /// <summary>
        /// 收到现金的单数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal Amount { get; set; }
    }
}
