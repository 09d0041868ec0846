namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 采购商品价格
    /// </summary>
    public class PurchaseItemPriceDto
    {
    }
}
