using System;
using Microsoft.WinControls.Designers.Common;

namespace Microsoft.WinControls.Designers.CacheDao.Label
{
    /// <summary>
    /// 标签模板查询
    /// </summary>
    [Serializable]
    public class LabelQuery : AppBaseQuery
    {
        /// <summary>
        /// 模板id，0为不限
        /// </summary>
        public long LabelId { get; set; }
    }
}
