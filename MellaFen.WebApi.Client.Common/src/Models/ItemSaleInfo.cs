namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 商品销售信息
    /// </summary>
    public class ItemSaleInfo
    {
    }
}
