namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Price of one item, keyed by ItemId.
    /// </summary>
    public class WhsleItemPriceDto
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// 商品价格
        /// </summary>
        public decimal Price { get; set; }
    }
}
