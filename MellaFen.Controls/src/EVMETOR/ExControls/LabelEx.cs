/*
 * A WinForms label that carries one extra string, UserProperty. The container constructor
 * registers it, so the container disposes it along with itself.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace EVMETOR.ExControls
{
    /// <summary>
    /// 扩展标签：可带一个自定义属性值
    /// </summary>
    public class LabelEx : Label
    {
        public LabelEx()
        {
        }

        public LabelEx(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// 自定义属性
        /// </summary>
        public string UserProperty { get; set; }
    }
}
