/*
 * One row per item category with purchasing, return and sub amounts; nothing here computes
 * SubAmount.
 */
namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class ReportPurchasingTotalByCategory
    {
        public string ItemCategory { get; set; }

        public decimal PurchasingAmount { get; set; }

        public decimal ReturnAmount { get; set; }

        public decimal SubAmount { get; set; }
    }
}
