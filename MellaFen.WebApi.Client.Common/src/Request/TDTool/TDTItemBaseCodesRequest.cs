namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// Item code lookup whose query, type and paging sit in a nested QueryParameter object rather
    /// than on the request itself. QueryParameter is null unless set. PageSize and PageIndex
    /// default to 0.
    /// </summary>
    public class TDItemBaseCodesRequest: TDBaseRequest
    {
        /// <summary>
        /// 查询参数
        /// </summary>
        public QueryParameter QueryParameter { get; set; }
    }

    /// <summary>
    /// 查询参数
    /// </summary>
    public class QueryParameter {
        /// <summary>
        /// 查询关键字
        /// </summary>
        public string QueryStr { get; set; }
        /// <summary>
        /// 查询关键字
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 分页大小
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 分页页码
        /// </summary>
        public int PageIndex { get; set; }
    }
}
