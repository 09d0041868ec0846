/*
 * Pairs an image with a Padding margin for it. Both properties store whatever is assigned,
 * including null. A new instance has no image and an all-zero margin, since Padding is a struct.
 */
using System;
using System.Windows.Forms;

namespace Microsoft.WinControls.Designers.Common
{
    /// <summary>
    /// 纸张背景数据，用于序列化
    /// </summary>
    [Serializable]
    public class BackgroundData
    {
        /// <summary>
        /// 背景图片
        /// </summary>
        private System.Drawing.Image m_image;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BackgroundData()
        {
        }

        /// <summary>
        /// 背景图片边距
        /// </summary>
        public Padding Margin
        {
            set;
            get;
        }

        /// <summary>
        /// 背景图片
        /// </summary>
        public System.Drawing.Image Image
        {
            set
            {
                m_image = value;
            }
            get
            {
                return m_image;
            }
        }
    }
}
