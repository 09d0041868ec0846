namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Filter for the pay-flow report. It is the item-flow filter without the category and brand
    /// conditions, since payment rows carry no item.
    /// </summary>
    public class ReportWherePosPayFlow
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
        /// 单据号
        /// </summary>
        public string BillNo { get; set; }
    }
}
