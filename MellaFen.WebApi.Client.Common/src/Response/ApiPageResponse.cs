namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 分页响应基类
    /// </summary>
    public class ApiPageResponse : ApiResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
    }
}
