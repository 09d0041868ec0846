namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// One payment row of a cashier report. SaleWay lets sale and return rows for the same payment
    /// be kept apart.
    /// </summary>
    public class CashierReportSum
    {
        /// <summary>
        /// 支付Id
        /// </summary>
        public long PaymentId { get; set; }
        /// <summary>
        /// 支付编码
        /// </summary>
        public string PaymentCode { get; set; }
        /// <summary>
        /// 支付名称
        /// </summary>
        public string PaymentName { get; set; }
        /// <summary>
        /// 支付数量
        /// </summary>
        public int PayCount { get; set; }
        /// <summary>
        /// 支付标识
        /// </summary>
        public int PayFlag { get; set; }
        /// <summary>
        /// 销售方式
        /// </summary>
        public int SaleWay { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal PayAmt { get; set; }

    }
}
