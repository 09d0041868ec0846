namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 租户验证响应实体
    /// </summary>
    public class TenantCheckReponse : ApiResponse
    {
        /// <summary>
        /// 租户编号（登录成功时）
        /// </summary>
        public string TenantID { get; set; }

        /// <summary>
        /// 租户名称（登录成功时）
        /// </summary>
        public string TenantName { get; set; }

        /// <summary>
        /// 跳转URL
        /// </summary>
        public string HostName { get; set; }
    }
}
