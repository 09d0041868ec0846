using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.WinControls.Designers.CacheDao.Label;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;

namespace WinModules.LabelBuilder.PrintBrowser
{
    /// <summary>
    /// 标签构建器的预览窗口：只有下载窗口预览时设置的成员
    /// </summary>
    public class FrmMain : Form
    {
        public FrmMain(int labelType)
        {
            LabelType = labelType;
        }

        public int LabelType { get; private set; }

        public LabelProxyBase LabelProxy { get; set; }

        public List<object> PrintList { get; set; }

        public bool IsOnlyShowCloseButton { get; set; }

        public long PreviewLabelId { get; set; }

        public bool _IsShowTagName = false;

        public List<LabelData> DataList { get; set; }
    }
}
