/*
 * One line of a stock sheet: item and unit ids, pack factor, large and total quantities, price and
 * amount, with the original quantity and price kept beside them.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
    public class StockSheetDetail
    {
        public long Id { get; set; }
        /// <summary>
        /// Newtonsoft ignores this when reading and writing, so a deserialized line has TenantId 0.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public long TenantId { get; set; }
        public int RowNo { get; set; }
        public long ItemId { get; set; }
        public long UnitId { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string Specification { get; set; }
        public string UnitName { get; set; }
        public decimal PackFactor { get; set; }
        public decimal LargeQty { get; set; }
        public decimal Qty { get; set; }
        public decimal OtherQty { get; set; }
        public decimal Price { get; set; }
        public decimal Amount { get; set; }
        public string Memo { get; set; }
        public decimal OriginalQty { get; set; }
        public decimal OriginalPrice { get; set; }
    }
}
