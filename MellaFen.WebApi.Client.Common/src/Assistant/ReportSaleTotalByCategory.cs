/*
 * Per-category sale, return and sub amounts, held as nullable decimals, unlike the purchasing
 * totals.
 */
namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class ReportSaleTotalByCategory
    {
        public string ItemCategory { get; set; }

        public decimal? SaleAmount { get; set; }

        public decimal? ReturnAmount { get; set; }

        public decimal? SubAmount { get; set; }
    }
}
