using System;
using Microsoft.WinControls.Designers.Common;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 保存的打印设置内容，即LabelPrintDocument的打印配置
    /// </summary>
    [Serializable]
    public class PrintSettingContent : PrintSetupData
    {
    }
}
