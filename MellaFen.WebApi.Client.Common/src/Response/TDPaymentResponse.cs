/*
 * Holds payment and recharge lists with their totals, all amounts as strings, plus four small row
 * types, each pairing one amount with a Date.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class RealAmount
    {
        /// <summary>
        /// A C# member may not share its enclosing type's name, so this cannot be renamed
        /// RealAmount; the same holds for the next three classes.
        /// </summary>
        public string realAmount { get; set; }
        public string Date { get; set; }
    }

    public class GiveAmount
    {
        public string giveAmount { get; set; }
        public string Date { get; set; }
    }

    public class ConsumptionAmount
    {
        public string consumptionAmount { get; set; }
        public string Date { get; set; }
    }

    public class RemainSavingAmount
    {
        public string remainSavingAmount { get; set; }
        public string Date { get; set; }
    }

    public class TDPaymentResponse : ApiResponse
    {
        /// <summary>
        /// Amounts are strings and must be parsed before summing; each total sits beside its list
        /// and is not computed from it here.
        /// </summary>
        public string TotalAmount { get; set; }
        public List<PaymentModel> PaymentList { get; set; }
        public List<PaymentModel> RechargeList { get; set; }
        public string RechargeTotalAmount { get; set; }
        public List<PaymentModel> TotalList { get; set; }
        public string SumTotalAmount { get; set; }
    }
}
