namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Filter for the item-flow report. The dates are strings, so their format must match what the
    /// service parses. A null Id or SaleWay means the filter does not narrow by that field.
    /// </summary>
    public class ReportWherePosItemFlow
    {
        /// <summary>
        /// 开始日期
        /// </summary>
        public string BeginDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// 操作员Id
        /// </summary>
        public long? OperatorId { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public byte? SaleWay { get; set; }
        /// <summary>
        /// 商品类别Id
        /// </summary>
        public long? ItemCategoryId { get; set; }
        /// <summary>
        /// 品牌Id
        /// </summary>
        public long? BrandId { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string BillNo { get; set; }
    }
}
