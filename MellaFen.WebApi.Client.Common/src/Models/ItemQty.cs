namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Code and quantity pair. Qty is a decimal to allow weighed goods.
    /// </summary>
    public class ItemQty
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal Qty { get; set; }
    }
}
