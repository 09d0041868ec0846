/*
 * One report row pairing an item category with its profit amount.
 */
namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class ReportProfitTotalByCategory
    {
        public string ItemCategory { get; set; }

        public decimal ProfitAmt { get; set; }
    }
}
