namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 选择器分页请求
    /// </summary>
    public class ApiSelectorPageRequest : ApiPagerRequest
    {
        /// <summary>
        /// 过滤条件
        /// </summary>
        public string Filter { get; set; }
    }

    /// <summary>
    /// 选择器请求
    /// </summary>
    public class ApiSelectorRequest : ApiRequest
    {
        /// <summary>
        /// 过滤条件
        /// </summary>
        public string Filter { get; set; }
    }
}
