/*
 * Describes one sale line: the item sold, its price, quantity, amount and discounts, and the
 * salesman. Implementers copy themselves through Clone, and FromItem returns a sale line from an
 * Item and a quantity.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary> 销售信息接口 </summary>
    public interface ISale
    {
        /// <summary>
        /// Position of the line; a short caps it at 32767.
        /// </summary>
        short RowNo { get; set; }

        long ItemId { get; set; }

        string ItemCode { get; set; }

        string MeasureFlag { get; set; }

        long CategoryId { get; set; }

        string CategoryCode { get; set; }

        long BrandId { get; set; }

        long VendorId { get; set; }

        bool AllowPromotion { get; set; }

        decimal OriginalPrice { get; set; }

        decimal Price { get; set; }

        decimal Qty { get; set; }

        decimal Amount { get; set; }

        PosDiscountType DiscountType { get; set; }

        PosDiscountType DiscountType1 { get; set; }

        string DiscountSheetNo { get; set; }

        GiftType GiftType { get; set; }

        string Memo { get; set; }

        long SalesmanId { get; set; }
         
        object Clone();

        ISale FromItem(Item entity, decimal qty);
    }
}
