/*
 * One report row with item code, item name and a decimal quantity.
 */
namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class ReportSellingUnsalable
    {
        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public decimal Qty { get; set; }
    }
}
