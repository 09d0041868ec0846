namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// One line of an item in the sale-flow report. RowNumber carries the JsonIgnore attribute, so
    /// it is never written when the row is serialized.
    /// </summary>
    public class ReportPosItemFlow
    {
        /// <summary>
        /// 记录id
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public long RowNumber { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// This is a byte here, as in the pay-flow report and its filters, but the WeChat report
        /// row holds SaleWay as a string, so the values do not map across directly.
        /// </summary>
        public byte SaleWay { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public string OperDate { get; set; }
        //单据金额
        public decimal SaleMoney { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public short RowNo { get; set; }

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
        /// 单位
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 售价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 成交金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 原价
        /// </summary>
        public decimal OriginalPrice { get; set; }

        /// <summary>
        /// 优惠类型
        /// </summary>
        public short DiscountType { get; set; }

        /// <summary>
        /// 提成金额
        /// </summary>
        public decimal? SalesmanAmt { get; set; }

        /// <summary>
        /// 营业员
        /// </summary>
        public string SalesmanName { get; set; }

        /// <summary>
        /// 退货
        /// </summary>
        public string SourceBillNo { get; set; }

        /// <summary>
        /// 会员编号
        /// </summary>
        public string MemberCode { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string OperName { get; set; }

        /// <summary>
        /// 商品大类
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// 商品品牌
        /// </summary>
        public string BrandName { get; set; }


    }
}
