using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 门店到期消息
    /// </summary>
    public class BranchExpirationResponse : ApiResponse
    {
        /// <summary>
        /// 租户（租户唯一标识）
        /// </summary>
        public string TenantCode { get; set; }

        /// <summary>
        /// 当前产品名称
        /// </summary>
        public string CurrentProductName { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        public string ValidDate { get; set; }

        /// <summary>
        /// 代理商名称
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 代理商联系名称
        /// </summary>
        public string AgentContactName { get; set; }

        /// <summary>
        /// 代理商联系电话
        /// </summary>
        public string AgentContactPhone { get; set; }

        /// <summary>
        /// 可升级的产品
        /// </summary>
        public List<Product> Products { get; set; }
    }
}
