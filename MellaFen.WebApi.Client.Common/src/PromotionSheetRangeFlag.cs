namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 促销方案使用范围
    /// </summary>
    public enum PromotionSheetRangeFlag : short
    {
        /// <summary>
        /// 全场
        /// </summary>
        [System.ComponentModel.Description("全场")]
        All = 0,

        /// <summary>
        /// 商品
        /// </summary>
        [System.ComponentModel.Description("商品")]
        Item,

        /// <summary>
        /// 类别
        /// </summary>
        [System.ComponentModel.Description("类别")]
        Category,

        /// <summary>
        /// 品牌
        /// </summary>
        [System.ComponentModel.Description("品牌")]
        Brand
    }
}
