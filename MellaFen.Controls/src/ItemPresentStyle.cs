namespace MellaFen.Controls
{
    /// <summary>
    /// 商品项呈现方式
    /// </summary>
    public enum ItemPresentStyle
    {
        /// <summary>
        /// 图片
        /// </summary>
        Image,
        /// <summary>
        /// 文本
        /// </summary>
        Text
    }
}
