namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 商品查询结果
    /// </summary>
    public class QueryItemList
    {
    }
}
