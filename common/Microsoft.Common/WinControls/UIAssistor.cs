/*
 * WinForms helpers: one walks up from a control to its outermost form, and the other calls a
 * control method by name after a delay. The call is made through a one-shot Windows Forms timer,
 * so it runs on the UI thread.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.WinControls.Common
{
    /// <summary>
    /// 界面辅助：顶层窗体、延时调用
    /// </summary>
    public static class UIAssistor
    {
        /// <summary>
        /// 控件所在的最顶层窗体（MDI子窗体取其父窗体）
        /// </summary>
        public static Form GetTopForm(Control _ctl)
        {
            Form form = _ctl == null ? null : _ctl.FindForm();
            // Climbs while the form is an MDI child or sits inside another form's controls.
            // Returns null for a null control or a control that is not on a form.
            while (form != null && (form.MdiParent != null || (form.Parent != null && form.Parent.FindForm() != null)))
            {
                form = form.MdiParent ?? form.Parent.FindForm();
            }
            return form;
        }

        /// <summary>
        /// _span毫秒后在界面线程上调用控件的方法_method（按名称和参数个数查找）；控件已释放则不调用
        /// </summary>
        public static void AsyncCall(Control _ctl, string _method, object[] _para, int _span)
        {
            int count = _para == null ? 0 : _para.Length;
            // The match is by name and parameter count only; among same-count overloads the first
            // one found is used. A missing method throws here, before any timer exists.
            MethodInfo mi = _ctl.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m => m.Name == _method && m.GetParameters().Length == count);
            if (mi == null)
            {
                throw new MissingMethodException(_ctl.GetType().FullName, _method);
            }

            Timer timer = new Timer();
            // A timer interval must be positive, so a span of 0 or less becomes 1 ms.
            timer.Interval = Math.Max(1, _span);
            timer.Tick += (s, e) =>
            {
                // Stopped and disposed before the call, so the tick fires only once even if the
                // call throws.
                timer.Stop();
                timer.Dispose();
                if (!_ctl.IsDisposed)
                {
                    mi.Invoke(_ctl, _para);
                }
            };
            timer.Start();
        }
    }
}
