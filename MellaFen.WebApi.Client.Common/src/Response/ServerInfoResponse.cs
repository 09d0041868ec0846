namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 服务器信息返回响应类
    /// </summary>
    public class ServerInfoResponse : ApiResponse
    {
        /// <summary>
        /// 本地服务器时间
        /// </summary>
        public string CurrentZoneTime { get; set; }
    }
}
