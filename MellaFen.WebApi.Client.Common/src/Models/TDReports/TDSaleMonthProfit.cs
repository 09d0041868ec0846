/*
 * Holds one month's sale and cost amounts for the current and the Last period, and derives profit
 * and margin for each.
 */
namespace MellaFen.WebApi.Client.Common.Models.TDReports
{
    public class TDSaleMonthProfit
    {
        public string Month { get; set; }
        public decimal SaleAmount { get; set; }
        public decimal CostAmount { get; set; }

        public decimal SaleProfit
        {
            get { return SaleAmount - CostAmount; }
        }

        public decimal SaleProfitPercent
        {
            // The margin is a ratio: sale 200 and cost 150 give profit 50 and 0.25. Zero sales
            // give 0 instead of a division exception.
            get { return SaleAmount == 0 ? 0 : SaleProfit / SaleAmount; }
        }

        public decimal LastSaleAmount { get; set; }
        public decimal LastCostAmount { get; set; }

        public decimal LastSaleProfit
        {
            get { return LastSaleAmount - LastCostAmount; }
        }

        public decimal LastSaleProfitPercent
        {
            get { return LastSaleAmount == 0 ? 0 : LastSaleProfit / LastSaleAmount; }
        }
    }
}
