/*
 * Describes a sales analysis result made of overall totals, a detail object and per-date lists
 * broken down by kind. Sales is the widest row and carries every figure for one date. Receives,
 * Recharges, Subcards and ReturnPayAmts each carry one figure plus a BillCount for a date. Money
 * values are strings while bill counts are int, so any arithmetic needs parsing first.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class Sales
    {
        public string Date { get; set; }
        public string Amount { get; set; }
        public int BillCount { get; set; }
        public string ReceiveAmount { get; set; }
        public string RechargeAmount { get; set; }
        public string SubcardAmount { get; set; }
        public string ReturnPayAmt { get; set; }
        public string PayAmt { get; set; }
        public string MemberServiceMatterAmt { get; set; }

        /// <summary>
        /// Sale, Saving, TimesCard and MemberService each come as an amount, a return amount and a
        /// total, and no relation among the three is enforced here.
        /// </summary>
        public string SaleAmount { get; set; }
        public string SaleReturnAmount { get; set; }
        /// <summary>
        /// ODDAmount sits with the sale figures but has no return or total twin.
        /// </summary>
        public string ODDAmount { get; set; }

        public string SavingAmount { get; set; }
        public string SavingReturnAmount { get; set; }
        public string SavingTotalAmount { get; set; }

        public string TimesCardAmount { get; set; }
        public string TimesCardReturnAmount { get; set; }
        public string TimesCardTotalAmount { get; set; }

        public string MemberServiceAmount { get; set; }
        public string MemberServiceReturnAmount { get; set; }
        public string MemberServiceTotalAmount { get; set; }
    }

    /// <summary>
    /// 收款金额统计
    /// </summary>
    public class Receives
    {
        public string Date { get; set; }
        public string ReceiveAmount { get; set; }
        public int BillCount { get; set; }
    }

    /// <summary>
    /// 充值金额统计
    /// </summary>
    public class Recharges
    {
        public string Date { get; set; }
        public string RechargeAmount { get; set; }
        public int BillCount { get; set; }
    }

    public class Subcards
    {
        public string Date { get; set; }
        public string SubcardAmount { get; set; }
        public int BillCount { get; set; }
    }

    public class ReturnPayAmts
    {
        public string Date { get; set; }
        public string ReturnPayAmt { get; set; }
        public int BillCount { get; set; }
    }

    /// <summary>
    /// 实体类
    /// </summary>
    public class TDSalesAnalysisResponse : ApiResponse
    {
        /// <summary>
        /// These top-level totals share names with Sales fields but are separate values; nothing
        /// here sums the lists into them.
        /// </summary>
        public string TotalAmount { get; set; }
        public int BillCount { get; set; }
        public string ReceiveAmount { get; set; }
        public string RechargeAmount { get; set; }
        public string SubcardAmount { get; set; }
        public string ReturnPayAmt { get; set; }
        public string PayAmt { get; set; }
        public string MemberServiceMatterAmt { get; set; }

        public ReceiveAmountDetail ReceiveAmountDetails { get; set; }

        public List<Sales> SalesList { get; set; }
        public List<Receives> ReceivesList { get; set; }
        /// <summary>
        /// List names do not always match their element types: RechargeList holds Recharges rows
        /// and SubcardList holds Subcards.
        /// </summary>
        public List<Recharges> RechargeList { get; set; }
        public List<Subcards> SubcardList { get; set; }
        public List<ReturnPayAmts> ReturnPayAmtList { get; set; }
        public List<PayAmts> PayAmtList { get; set; }
        public List<MemberServiceMatters> MemberServiceMatterList { get; set; }
    }
}
