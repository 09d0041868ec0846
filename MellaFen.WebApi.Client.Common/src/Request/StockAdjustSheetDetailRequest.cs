namespace MellaFen.WebApi.Client.Common.Request
{
   /// <summary>
   /// One stock adjustment line; Price and Amount can be null.
   /// </summary>
   public class StockAdjustSheetDetailRequest:ApiRequest
    {
       /// <summary>
       /// 损溢单明细Id
       /// </summary>
       public long id { get; set; }

       /// <summary>
       /// 行号
       /// </summary>
       public int RowNo { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        public long? ItemId { get; set; }

        /// <summary>
        /// 单位Id
        /// </summary>
        public long? UnitId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 系数
        /// </summary>
        public decimal PackFactor { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        public decimal? Price { get; set; }

        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }
}
