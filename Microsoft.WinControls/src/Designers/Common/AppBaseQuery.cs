/*
 * Holds the context sent with a request: an action string, a tenant ID, a branch ID and a module
 * code. Each is a plain get/set property with no validation. A new instance starts with empty
 * strings and zero IDs, never nulls.
 */
using System;

namespace Microsoft.WinControls.Designers.Common
{
    [Serializable]
    public class AppBaseQuery
    {
        private string m_action = "";
        private long m_tenantId = 0;
        private long m_branchId = 0;
        private string m_moduleCode = "";

        public AppBaseQuery()
        {
        }

        /// <summary>
        /// 请求APi的方法 Request-API-Method
        /// </summary>
        public string Action
        {
            get { return this.m_action; }
            set { this.m_action = value; }
        }

        /// <summary>
        /// 租户ID
        /// </summary>
        public long TenantId
        {
            get { return this.m_tenantId; }
            set { this.m_tenantId = value; }
        }

        /// <summary>
        /// 营业点ID
        /// </summary>
        public long BranchId
        {
            get { return this.m_branchId; }
            set { this.m_branchId = value; }
        }

        /// <summary>
        /// 设置模块编码
        /// </summary>
        public string ModuleCode
        {
            get { return this.m_moduleCode; }
            set { this.m_moduleCode = value; }
        }
    }
}
