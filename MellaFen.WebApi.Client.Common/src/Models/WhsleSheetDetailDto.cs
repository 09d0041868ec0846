namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 批发单据明细DTO
    /// </summary>
    public class WhsleSheetDetailDto
    {
        /// <summary>
        /// 记录Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 大包装数量
        /// </summary>
        public decimal LargeQty { get; set; }
        /// <summary>
        /// 备用-----小包装数量
        /// </summary>
        public decimal OtherQty { get; set; }
        /// <summary>
        /// 原价
        /// </summary>
        public decimal OriginalPrice { get; set; }
        /// <summary>
        /// 成交价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// 成交额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string Specification { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        ///包装因子
        /// </summary>
        public decimal PackFactor { get; set; }
    }
}
