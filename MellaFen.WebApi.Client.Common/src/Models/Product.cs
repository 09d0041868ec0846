namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 商品
    /// </summary>
    public class Product
    {
    }
}
