namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 点击排序类型
    /// </summary>
    public enum SortEnum
    {
        /// <summary>
        /// 商品(Goods)
        /// </summary>
        Goods = 1,

        /// <summary>
        /// 分类(Category)
        /// </summary>
        Category=2,
        /// <summary>
        /// 门店(Branch)
        /// </summary>
        Branch = 3
    }
}
