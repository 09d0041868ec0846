using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;
using MellaFen.WebApi.Client.Common.Response;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 获取指定终端投放广告数据请求类
    /// </summary>
    public class LstTenantAdPlansPutOnRequest : ApiRequest
    {
        /// <summary>
        /// 设备标识
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// 操作结果
        /// </summary>
        public AdPlanPutOnStatus Status { get; set; }

        /// <summary>
        /// 状态变更类型
        /// </summary>
        public AdPlanPutOnResultType Type { get; set; }

        /// <summary>
        /// 终端播放记录
        /// </summary>
        public List<TenantAdPlanPlayRecord> AdPlanPlayRecords { get; set; }
    }
}
