namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Filter for the stock-quantity report. Each null or empty member means that condition is not
    /// applied. MinQty and MaxQty can be set on their own to give an open-ended range.
    /// </summary>
    public class ReportWhereItemStockQty
    {
        /// <summary>
        /// 商品类别Id
        /// </summary>
        public long? CategoryId { get; set; }
        /// <summary>
        /// 品牌Id
        /// </summary>
        public long? BrandId { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 最小数量
        /// </summary>
        public decimal? MinQty { get; set; }
        /// <summary>
        /// 最大数量
        /// </summary>
        public decimal? MaxQty { get; set; }
    }
}
