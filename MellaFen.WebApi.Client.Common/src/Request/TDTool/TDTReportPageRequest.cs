namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 搜索统计界面分页查询
    /// </summary>
    public class TDTReportPageRequest : TDBaseRequest
    {
        /// <summary>
        /// 每页大小
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }
    }
}
