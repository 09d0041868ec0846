/*
 * Holds the Select criteria for PrintSysParmsDao. KeyId filters only when non-empty, alongside
 * TenantId and BranchId from AppBaseQuery.
 */
using System;
using Microsoft.WinControls.Designers.Common;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 打印系统参数查询.
    /// </summary>
    [Serializable]
    public class PrintSysParmsQuery : AppBaseQuery
    {
        private string m_keyId;

        public string KeyId
        {
            get { return m_keyId; }
            set { m_keyId = value; }
        }
    }
}
