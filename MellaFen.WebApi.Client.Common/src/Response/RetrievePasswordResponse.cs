namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 找回密码响应实体
    /// </summary>
    public class RetrievePasswordResponse : ApiResponse
    {
        /// <summary>
        /// 租户地址
        /// </summary>
        public string HostName { get; set; }

        /// <summary>
        /// Session编号
        /// </summary>
        public string SessionKey { get; set; }

    }
}
