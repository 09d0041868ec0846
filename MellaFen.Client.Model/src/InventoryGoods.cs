/*
 * Holds one inventory goods record as plain settable properties: text fields, decimal prices, a
 * decimal item total and the supplier's ID and name. It has no behavior or validation.
 */
namespace MellaFen.Client.Model
{
    public class InventoryGoods
    {
        public long ID { get; set;}
        public string Code { get; set;}
        public string SelfCode { get; set; }
        public string ItemName { get; set; }
        public string UnitName { get; set; }
        public decimal PurcPrice { get; set; }
        public decimal SalePrice { get; set; }
        public string MeasureFlag { get; set; }
        public string Brand { get; set; }
        public string Categori { get; set; }
        /// <summary>
        /// Decimal rather than an integer, so fractional totals can be stored.
        /// </summary>
        public decimal TotalItems { get; set; }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public long VendorsId { get; set;}
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string VendorsName { get; set;}
    }
}
