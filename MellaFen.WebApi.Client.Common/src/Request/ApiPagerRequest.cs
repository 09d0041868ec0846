namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 分页请求基类
    /// </summary>
    public class ApiPagerRequest : ApiRequest
    {
        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 分页大小
        /// </summary>
        public int PageSize { get; set; }
    }
}
