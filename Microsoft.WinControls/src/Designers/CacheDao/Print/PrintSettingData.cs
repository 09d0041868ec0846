/*
 * Carries one print setting between callers and PrintSettingDao. LabelType picks the label kind,
 * Content is stored by the DAO as JSON text, and TenantId and BranchId come from AppBaseData.
 */
using System;
using Microsoft.WinControls.Designers.Common;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 打印设置数据.
    /// </summary>
    [Serializable]
    public class PrintSettingData : AppBaseData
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

        /// <summary>
        /// 标签内容
        /// </summary>
        private PrintSettingContent m_content = new PrintSettingContent();

        /// <summary>
        /// 标签内容
        /// </summary>
        public PrintSettingContent Content
        {
            // Content starts as a new PrintSettingContent, so it is null only if a caller sets it
            // to null.
            get { return m_content; }
            set { m_content = value; }
        }
    }
}
