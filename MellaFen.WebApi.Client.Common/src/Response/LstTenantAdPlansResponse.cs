using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 获取指定终端投放广告数据响应类
    /// </summary>
    public class LstTenantAdPlansResponse : ApiResponse
    {
        /// <summary>
        /// 广告计划列表
        /// </summary>
        public IList<TenantAdPlan> TenantAdPlans { get; set; }
    }
}
