/*
 * Holds one key/value parameter row of Print_SysParms. TenantId and BranchId come from
 * AppBaseData, and together with KeyId they locate the row that PrintSysParmsDao.Update rewrites.
 */
using System;
using Microsoft.WinControls.Designers.Common;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 打印系统参数数据.
    /// </summary>
    [Serializable]
    public class PrintSysParmsData : AppBaseData
    {
        private string m_keyId;

        public string KeyId
        {
            get { return m_keyId; }
            set { m_keyId = value; }
        }

        private string m_keyValue;

        public string KeyValue
        {
            get { return m_keyValue; }
            set { m_keyValue = value; }
        }

        private string m_type;

        /// <summary>
        /// Type and Menu are plain strings that the DAO stores as given, without checking them.
        /// </summary>
        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        private string m_menu;

        public string Menu
        {
            get { return m_menu; }
            set { m_menu = value; }
        }
    }
}
