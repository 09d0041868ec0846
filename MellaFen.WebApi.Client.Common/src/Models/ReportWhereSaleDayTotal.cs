namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Filter for the daily item sales totals. BeginDate and EndDate are passed as strings, so
    /// their format must match what the service parses.
    /// </summary>
    public class ReportWhereSaleDayTotal
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginDate { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// 类别Id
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
    }
}
