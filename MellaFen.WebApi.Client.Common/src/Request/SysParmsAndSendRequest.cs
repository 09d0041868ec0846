/*
 * Uploads a register's system parameters, keyed by PosId, reusing the DownloadRequest fields under
 * its own upload route.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 上传系统参数集合请求params
    /// </summary>
    public class SysParmsAndSendRequest : DownloadRequest
    {
        public long PosId { get; set; }
        public List<Common.Models.SysParms> Parms { get; set; }
        public override string GetApiName()
        {
            return "client/clientsys/sysparmsuploadandsend";
        }
    }
}
