namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Stock on hand report row.
    /// </summary>
    public class ReportItemStockRemainQty
    {
        /// <summary>
        /// Product code, with no doc comment.
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 商品规格
        /// </summary>
        public string Specification { get; set; }
        /// <summary>
        /// 计量单位
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        ///数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        ///售价
        /// </summary>
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 类别
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string BrandName { get; set; }
    }
}
