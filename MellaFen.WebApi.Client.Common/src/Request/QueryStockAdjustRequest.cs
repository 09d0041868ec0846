namespace MellaFen.WebApi.Client.Common.Request
{
    public class QueryStockAdjustRequest : ApiRequest
    {
        /// <summary>
        /// PageSize defaults to 20; PageIndex stays 0 unless set.
        /// </summary>
        public QueryStockAdjustRequest()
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
        public string BeginDate
        {
            // Dates are passed as strings, so their format is set by the caller.
            get;
            set;
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate
        {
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
