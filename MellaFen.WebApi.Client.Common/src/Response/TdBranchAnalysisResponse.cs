/*
 * Branch analysis response. It carries overall totals for amount, bill count, sale amount,
 * per-customer transaction, gross profit, paid amount, return count and return amount. Alongside
 * these totals is a list of BranchInfo rows holding the same kinds of figures.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class TDBranchAnalysisResponse : ApiResponse
    {
        public decimal TotalAmount { get; set; }

        public int SaleBillCount { get; set; }

        public decimal TotalSaleAmount { get; set; }

        public decimal TotalPerCustomerTransaction { get; set; }

        public decimal TotalGrossProfit { get; set; }

        public List<BranchInfo> BranchInfoList { get; set; }

        public decimal PayAmts { get; set; }

        public int ReturnCounts { get; set; }

        public decimal ReturnAmts { get; set; }

    }

    /// <summary>
    /// One entry of BranchInfoList: a Name, decimal sale, saving, times-card, gross and return
    /// figures, integer bill and sale counts, a string Status and a return count.
    /// </summary>
    public class BranchInfo
    {
        public string Name { get; set; }
        public decimal SavingAmount { get; set; }

        public decimal TimesAmount { get; set; }

        public decimal GrossIncome { get; set; }

        public decimal GrossSaleAmount { get; set; }

        public decimal Amount { get; set; }

        public decimal SaleAmount { get; set; }

        public int BillCount { get; set; }

        public int Salecount { get; set; }

        public decimal PerCustomerTransaction { get; set; }

        public decimal TotalPerCustomerTransaction { get; set; }

        public decimal GrossProfit { get; set; }

        public decimal GrossRate { get; set; }

        public string Status { get; set; }

        public decimal TotalReturn { get; set; }

        public decimal PayAmt { get; set; }

        public int ReturnCount { get; set; }
    }
}
