using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Per-cashier report. Counts and amounts can be negative when returns outweigh sales.
    /// </summary>
    public class CashierReport
    {
        /// <summary>
        /// 门店编号
        /// </summary>
        public string BranchCode { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string BranchName { get; set; }
        /// <summary>
        /// 收银员编号
        /// </summary>
        public string CashierCode { get; set; }
        /// <summary>
        /// 收银员名称
        /// </summary>
        public string CashierName { get; set; }
        /// <summary>
        /// 报表日期
        /// </summary>
        public string ReportDate { get; set; }
        /// <summary>
        /// 首次交易
        /// </summary>
        public string FirstTime{get;set;}
        /// <summary>
        /// 最后交易时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 总单数（负值代表退货）
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 收到现金（负值代表退货）
        /// </summary>
        public List<PaymentSummery> Summeries { get; set; }

        /// <summary>
        /// 储值卡收支情况
        /// </summary>
        public List<PaymentSummery> SavingSummeries{get;set;}
    }
}
