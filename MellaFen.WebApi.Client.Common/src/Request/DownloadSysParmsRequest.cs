namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 系统参数下载
    /// </summary>
    public class DownloadSysParmsRequest : DownloadRequest
    {
        /// <summary>
        /// 设备id 0为所有设备
        /// </summary>
        public long PosId { get; set; }
        /// <summary>
        /// 菜单列表 key为1P%值为指定设备的参数 key为1G%值为租户级别的参数 key为GLB%值为通用参数
        /// </summary>
        public string[] Menu { get; set; }
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            // Menu keys choose the scope: prefix 1P for device, 1G for tenant, GLB for general
            // settings.
            return "client/clientsys/sysparmsdownload";
        }
    }
}
