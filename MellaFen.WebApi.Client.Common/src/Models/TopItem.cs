/*
 * Describes a product entry with code, name, unit and specification, recommended purchase and sale
 * prices held as strings, a decimal sold quantity and tenant count, and an integer Start.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 商品信息
    /// </summary>
    public class TopItem
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string UnitName { get; set; }
        public string Specification { get; set; }
        public string RecommendedPurcPrice { get; set; }
        public string RecommendedSalePrice { get; set; }
        public decimal SaleQty { get; set; }
        public decimal TenantCount { get; set; }
        public int Start { get; set; }
    }
}
