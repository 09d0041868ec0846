/*
 * Groups the print settings: the paper sheet and how labels are laid out on it, with the chosen
 * template attached to the layout. The nested paper, margin and layout objects are created up
 * front, so a fresh setup can be read without null checks.
 */
using System;
using Microsoft.WinControls.Designers.CacheDao.Label;

namespace Microsoft.WinControls.Designers.Common
{
    /// <summary>
    /// 打印配置：打印纸与标签排版
    /// </summary>
    [Serializable]
    public class PrintSetupData
    {
        private PaperSetupData m_paperSetupData = new PaperSetupData();
        private LabelSetupData m_labelSetupData = new LabelSetupData();

        public PaperSetupData PaperSetupData
        {
            get { return m_paperSetupData; }
            set { m_paperSetupData = value; }
        }

        public LabelSetupData LabelSetupData
        {
            get { return m_labelSetupData; }
            set { m_labelSetupData = value; }
        }
    }

    /// <summary>
    /// 打印纸设置（毫米）
    /// </summary>
    [Serializable]
    public class PaperSetupData
    {
        private MarginData m_margin = new MarginData();

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        public MarginData Margin
        {
            get { return m_margin; }
            set { m_margin = value; }
        }
    }

    /// <summary>
    /// 标签排版：每页行列数、间距与偏移（毫米）、旋转角度（0、90、180、270）及所用标签
    /// </summary>
    [Serializable]
    public class LabelSetupData
    {
        /// <summary>
        /// Row and column counts start at 1, so a default layout puts one label on each page;
        /// labels per page is RowCount times ColCount, for example 3 rows by 2 columns gives 6.
        /// </summary>
        private int m_rowCount = 1;
        private int m_colCount = 1;

        public int RowCount
        {
            get { return m_rowCount; }
            set { m_rowCount = value; }
        }

        public int ColCount
        {
            get { return m_colCount; }
            set { m_colCount = value; }
        }

        /// <summary>
        /// Spacing is in whole millimetres, while the offsets below allow fractions.
        /// </summary>
        public int RowSpace { get; set; }

        public int ColSpace { get; set; }

        public decimal OffsetX { get; set; }

        public decimal OffsetY { get; set; }

        public int ReverseAngle { get; set; }

        /// <summary>
        /// Unlike the other nested objects, this has no default and stays null until it is set.
        /// </summary>
        public LabelData LabelData { get; set; }
    }
}
