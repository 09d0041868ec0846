namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// [库]Api接口请求基类: the tenant the request is sent for, and the API route that each
    /// request names by overriding GetApiName().
    /// </summary>
    public class ApiRequest : IRequest
    {
        /// <summary>
        /// 租户编码
        /// </summary>
        public string TenantCode { get; set; }

        public string AppName { get; set; }

        public string AppVersion { get; set; }

        public string PKV { get; set; }

        public string SessionKey { get; set; }

        /// <summary>
        /// 请求API; a request that names no route of its own has an empty one.
        /// </summary>
        public virtual string GetApiName()
        {
            return string.Empty;
        }
    }
}
