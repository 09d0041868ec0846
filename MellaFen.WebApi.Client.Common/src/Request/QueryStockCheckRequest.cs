namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 查询存货盘点单据
    /// </summary>
    public class QueryStockCheckRequest : ApiRequest
    {
        /// <summary>
        /// PageSize defaults to 20; PageIndex stays 0 unless set.
        /// </summary>
        public QueryStockCheckRequest()
        {
            PageSize = 20;
        }
        /// <summary>
        /// 页码
        /// </summary> 
        public int PageIndex
        {
            get;
            set;
        }
        /// <summary>
        /// 分页记录数
        /// </summary> 
        public int PageSize
        {
            get;
            set;
        }

        /// <summary>
        /// 单号
        /// </summary> 
        public string SheetNo
        {
            // Optional sheet number filter.
            get; set;
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartDate
        {
            // Dates are strings; the field names StartDate and EndDate differ from the BeginDate
            // used in QueryStockAdjustRequest.
            get;
            set;
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate
        {
            // End of the date range, also sent as a string.
            get;
            set;
        }
        /// <summary>
        /// 操作人Id
        /// </summary>
        public long OperId { get; set; }

        /// <summary>
        /// 审核人Id
        /// </summary>
        public long ApproverId { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
    }
}
