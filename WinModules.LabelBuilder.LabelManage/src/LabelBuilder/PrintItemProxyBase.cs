using System.Collections.Generic;

namespace WinModules.LabelBuilder.AppFace.Child.CollectItem
{
    /// <summary>
    /// 标签构建器的打印商品代理：宿主收集的待打印商品
    /// </summary>
    public class PrintItemProxyBase
    {
        private List<object> m_items = new List<object>();

        /// <summary>
        /// 收集的商品
        /// </summary>
        public List<object> Items
        {
            get { return m_items; }
            set { m_items = value; }
        }

        /// <summary>
        /// 预览用的样例数据：第一个商品，没有商品时为空列表
        /// </summary>
        public virtual List<object> GetPreviewData()
        {
            return m_items.Count > 0 ? new List<object> { m_items[0] } : new List<object>();
        }
    }
}
