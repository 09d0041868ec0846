/*
 * Holds the criteria for PrintSettingDao.Select. TenantId and BranchId come from AppBaseQuery, and
 * LabelType filters whenever it is 0 or more, including its default of 0.
 */
using System;
using Microsoft.WinControls.Designers.Common;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 打印设置查询.
    /// </summary>
    [Serializable]
    public class PrintSettingQuery : AppBaseQuery
    {
        /// <summary>
        /// 标签类型
        /// </summary>
        private int m_labelType;

        /// <summary>
        /// 标签类型
        /// </summary>
        public int LabelType
        {
            get { return m_labelType; }
            set { m_labelType = value; }
        }
    }
}
