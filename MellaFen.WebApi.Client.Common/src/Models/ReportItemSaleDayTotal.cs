namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Per-day, per-item sales total. The net figures are carried as delivered by the service
    /// rather than computed here. A change to SaleQty or ReturnQty therefore does not update
    /// SubTotalQty.
    /// </summary>
    public class ReportItemSaleDayTotal
    {
        /// <summary>
        /// 日期
        /// </summary>
        public string OperDate { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        public decimal SaleQty { get; set; }
        /// <summary>
        /// 销售金额
        /// </summary>
        public decimal SaleAmount { get; set; }
        /// <summary>
        /// 退货数量 
        /// </summary>
        public decimal ReturnQty { get; set; }
        /// <summary>
        /// 退货金额
        /// </summary>
        public decimal ReturnAmount { get; set; }
        /// <summary>
        /// 赠送数量
        /// </summary>
        public decimal GiftQty { get; set; }

        /// <summary>
        /// 净销量
        /// </summary>
        public decimal SubTotalQty { get; set; }
        /// <summary>
        /// 净销售收入
        /// </summary>
        public decimal SubTotalAmount { get; set; }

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
