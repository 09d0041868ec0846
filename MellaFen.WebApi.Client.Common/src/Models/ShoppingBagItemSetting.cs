namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 购物袋商品设置
    /// </summary>
    public class ShoppingBagItemSetting
    {
    }
}
