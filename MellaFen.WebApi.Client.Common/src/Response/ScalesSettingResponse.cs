using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 电子称设置的返回响应类
    /// </summary>
    public class ScalesSettingResponse : ApiResponse
    {
        /// <summary>
        /// 电子称信息
        /// </summary>
        public ElectronicScale ElectronicScale { get; set; }
    }
}
