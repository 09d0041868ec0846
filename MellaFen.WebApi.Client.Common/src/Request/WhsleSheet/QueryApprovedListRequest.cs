namespace MellaFen.WebApi.Client.Common.Request.WhsleSheet
{
    /// <summary>
    /// Paged query of approved wholesale sheets. Dates are passed as strings, so their format is
    /// whatever the caller supplies. CustomerId defaults to 0 when unset.
    /// </summary>
    public class QueryApprovedListRequest : ApiPagerRequest
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public long CustomerId { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string SheetNo { get; set; }
    }
}
