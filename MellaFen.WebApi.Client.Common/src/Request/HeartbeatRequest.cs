/*
 * Heartbeat sent to the client system route, identifying the device by its hardware id or by a
 * GUID the client generates.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 心跳请求类
    /// </summary>
    public class HeartbeatRequest : ApiRequest
    {

        /// <summary>
        /// 硬件识别码/设备唯一标识。如果取不到设备的唯一识别码，则客户端生成一个GUID
        /// </summary>
        [DtoProperty(Description = "硬件识别码/设备唯一标识，不能取到设备的唯一识别码则由客户端生成一个GUID")]
        public string HardwareIdentification { get; set; }




        /// <summary>
        /// Fixed route; beyond the base fields, the request carries only the device identifier.
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientsystem/heartbeat";
        }
    }
}
