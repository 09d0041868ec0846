namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// One payment line of a sale bill. A bill paid several ways yields several rows that share the
    /// same BillNo and SaleMoney.
    /// </summary>
    public class ReportPosPayFlow
    {
        /// <summary>
        /// 记录id
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public long RowNumber { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillNo { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public string OperDate { get; set; }
        //单据类型
        public byte SaleWay { get; set; }
        //单据金额
        public decimal SaleMoney { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public short RowNo { get; set; }
        /// <summary>
        /// 付款类型
        /// </summary>
        public byte PayFlag { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public string PaymentName { get; set; }

        /// <summary>
        /// 币别
        /// </summary>
        public string CurrencyName { get; set; }

        /// <summary>
        /// 汇率
        /// </summary>
        public decimal CurrencyRate { get; set; }

        /// <summary>
        /// 付款金额
        /// </summary>
        public decimal PayAmt { get; set; }

        /// <summary>
        /// 付款卡号
        /// </summary>
        public string PayCardNo { get; set; }
        /// <summary>
        /// 小计
        /// </summary>
        public decimal Subtotal { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string OperName { get; set; }
        /// <summary>
        /// 会员编号
        /// </summary>
        public string MemberCode { get; set; }
        /// <summary>
        /// 退货
        /// </summary>
        public string SourceBillNo { get; set; }
    }
}
