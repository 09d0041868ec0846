/*
 * Serializable holder for common record fields: tenant and branch ids, module code, and creator
 * and updater ids, names and times, each a plain get/set over a backing field with no checks.
 */
using System;

namespace Microsoft.WinControls.Designers.Common
{
    /// <summary>
    /// APP专用基类
    /// </summary>
    [Serializable]
    public class AppBaseData
    {
        public AppBaseData()
        { }

        private long m_tenantId;
        public long TenantId { get { return m_tenantId; } set { m_tenantId = value; } }

        private long m_branchId;
        public long BranchId { get { return m_branchId; } set { m_branchId = value; } }

        /// <summary>
        /// ModuleCode starts as an empty string, while the other string fields start as null until
        /// they are set.
        /// </summary>
        private string m_moduleCode = "";
        public string ModuleCode { get { return m_moduleCode; } set { m_moduleCode = value; } }
        private long m_creatorId;
        public long CreatorId { get { return m_creatorId; } set { m_creatorId = value; } }

        private string m_creatorName;
        public string CreatorName { get { return m_creatorName; } set { m_creatorName = value; } }

        /// <summary>
        /// Create and update times are kept as text, so no date parsing or format check happens
        /// here.
        /// </summary>
        private string m_createTime;
        public string CreateTime { get { return m_createTime; } set { m_createTime = value; } }

        private long m_updatorId;
        public long UpdatorId { get { return m_updatorId; } set { m_updatorId = value; } }

        private string m_updatorName;
        public string UpdatorName { get { return m_updatorName; } set { m_updatorName = value; } }

        private string m_updateTime;
        public string UpdateTime { get { return m_updateTime; } set { m_updateTime = value; } }
    }
}
