using System.Windows.Forms;

namespace WinModules.Common.AssistTool
{
    /// <summary>
    /// 界面辅助
    /// </summary>
    public static class UIAssistorEx
    {
        /// <summary>
        /// 以_owner为父窗体模态显示窗体，关闭后释放
        /// </summary>
        public static DialogResult ShowDialog(Form _form, IWin32Window _owner)
        {
            using (_form)
            {
                return _form.ShowDialog(_owner);
            }
        }
    }
}
