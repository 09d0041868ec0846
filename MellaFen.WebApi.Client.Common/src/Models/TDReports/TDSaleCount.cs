/*
 * Pairs one month's sale count with LastSaleCount for comparison.
 */
namespace MellaFen.WebApi.Client.Common.Models.TDReports
{
    public class TDSaleCount
    {
        public string Month { get; set; }
        public decimal SaleCount { get; set; }
        public decimal LastSaleCount { get; set; }
    }
}
