/*
 * Holds an item id with its remaining quantity and cost price.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
    public class StockRemainProp
    {
        public long ItemId { get; set; }
        public decimal RemainQty { get; set; }
        public decimal CostPrice { get; set; }
    }
}
