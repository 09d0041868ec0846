/*
 * Holds four decimal margins for a printed page: top, bottom, left and right. Each is a plain
 * stored value that starts at zero, and the parameterless constructor lets serializers create it
 * and fill the properties one by one.
 */
using System;

namespace Microsoft.WinControls.Designers.Common
{
    /// <summary>
    /// 打印纸张边距信息
    /// </summary>
    [Serializable]
    public class MarginData
    {
        /// <summary>
        /// 上边距
        /// </summary>
        private decimal m_top;
        /// <summary>
        /// 下边距
        /// </summary>
        private decimal m_bottom;
        /// <summary>
        /// 左边距
        /// </summary>
        private decimal m_left;
        /// <summary>
        /// 右边距
        /// </summary>
        private decimal m_right;

        /// <summary>
        /// 构造函数
        /// </summary>
        public MarginData()
        {
        }

        /// <summary>
        /// 上边距值
        /// </summary>
        public decimal Top
        {
            // No setter checks its value, so negative or oversized margins are stored as given;
            // the same holds for Bottom, Left and Right.
            set
            {
                m_top = value;
            }
            get
            {
                return m_top;
            }
        }

        /// <summary>
        /// 下边距值
        /// </summary>
        public decimal Bottom
        {
            set
            {
                m_bottom = value;
            }
            get
            {
                return m_bottom;
            }
        }

        /// <summary>
        /// 左边距值
        /// </summary>
        public decimal Left
        {
            set
            {
                m_left = value;
            }
            get
            {
                return m_left;
            }
        }

        /// <summary>
        /// 右边距值
        /// </summary>
        public decimal Right
        {
            set
            {
                m_right = value;
            }
            get
            {
                return m_right;
            }
        }
    }
}
