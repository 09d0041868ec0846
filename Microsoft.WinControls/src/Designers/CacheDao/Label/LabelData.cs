/*
 * Holds one label template: its id and name plus the PaperData body, which LabelDao serialises to
 * JSON. The creator and updater fields that LabelDao reads come from the base class.
 */
using System;
using Microsoft.WinControls.Designers.Common;

namespace Microsoft.WinControls.Designers.CacheDao.Label
{
    /// <summary>
    /// 标签模板数据
    /// </summary>
    [Serializable]
    public class LabelData : AppBaseData
    {
        /// <summary>
        /// Starts as an empty PaperData, so a new template has a body unless the setter is given
        /// null.
        /// </summary>
        private PaperData m_paperData = new PaperData();

        /// <summary>
        /// 模板id
        /// </summary>
        public long LabelId { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string LabelName { get; set; }

        /// <summary>
        /// 纸张及元素
        /// </summary>
        public PaperData PaperData
        {
            get { return m_paperData; }
            set { m_paperData = value; }
        }
    }
}
