/*
 * Property-grid model for the paper and label sheet, separate from FaceElementBase. It holds print
 * margins, label width and height in millimetres, background-image margins, the background image
 * and the label category. Each setter stores its value unchanged with no range checks, unlike the
 * element configs, so negative margins or sizes are kept as given.
 */
namespace Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace
{
    using Microsoft.WinControls.Designers.PropertyGrid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    [TypeConverter(typeof(PropertySorter)), Serializable]
    public class FacePaperConfig
    {
        private int m_paperMarginTop;
        private int m_paperMarginBottom;
        private int m_paperMarginLeft;
        private int m_paperMarginRight;
        private int m_pageRowSpan;
        private int m_pageColSpan;
        private int m_width;
        private int m_height;
        private int m_backgroundImageMarginTop;
        private int m_backgroundImageMarginBottom;
        private int m_backgroundImageMarginLeft;
        private int m_backgroundImageMarginRight;
        private Image m_backgroundImage;
        private ElementType m_labelType;
        /// <summary>
        /// Five category names made available to subclasses through Categorys; four of them also
        /// appear in the Category attributes below.
        /// </summary>
        private List<string> m_categorys = new List<string>
        {
            "打印纸张默认设置",
            "打印默认设置",
            "标签尺寸",
            "背景设置",
            "标签类别"
        };
        private int m_paperWidth;
        private int m_paperHeight;
        private int m_pageRowCount;
        private int m_pageColCount;
        private EnumBoolSize m_autoSize;

        /// <summary>
        /// Sets paper width 210 and height 297, one row and one column per page, and manual sizing.
        /// Margins, label size and spans stay 0, and the background image stays null.
        /// </summary>
        public FacePaperConfig()
        {
            this.m_paperWidth = 210;
            this.m_paperHeight = 297;
            this.m_pageRowCount = 1;
            this.m_pageColCount = 1;
            this.m_autoSize = EnumBoolSize.手工调整;
        }

        /// <summary>
        /// Protected and non-virtual, so a subclass can replace the list but cannot override the
        /// property.
        /// </summary>
        protected List<string> Categorys
        {
            get
            {
                return this.m_categorys;
            }
            set
            {
                this.m_categorys = value;
            }
        }

        /// <summary>
        /// Hidden from the grid and kept as a plain value; none of FaceElementBase's PresentType
        /// rules apply here.
        /// </summary>
        [Browsable(false)]
        public DesignerElementPresentType PresentType { get; set; }

        /// <summary>
        /// The four paper margins share one category, take orders 13 to 16 and accept any int.
        /// </summary>
        [PropertyOrder(13), Category("打印纸张默认设置"), DisplayName("上边距"), Description("")]
        public int PaperMarginTop
        {
            get
            {
                return this.m_paperMarginTop;
            }
            set
            {
                this.m_paperMarginTop = value;
            }
        }

        [Category("打印纸张默认设置"), DisplayName("下边距"), PropertyOrder(14), Description("")]
        public int PaperMarginBottom
        {
            get
            {
                return this.m_paperMarginBottom;
            }
            set
            {
                this.m_paperMarginBottom = value;
            }
        }

        [DisplayName("左边距"), PropertyOrder(15), Category("打印纸张默认设置"), Description("")]
        public int PaperMarginLeft
        {
            get
            {
                return this.m_paperMarginLeft;
            }
            set
            {
                this.m_paperMarginLeft = value;
            }
        }

        [PropertyOrder(16), Category("打印纸张默认设置"), DisplayName("右边距"), Description("")]
        public int PaperMarginRight
        {
            get
            {
                return this.m_paperMarginRight;
            }
            set
            {
                this.m_paperMarginRight = value;
            }
        }

        /// <summary>
        /// Read-only in the grid, so it stays 手工调整 from the constructor unless code changes it.
        /// </summary>
        [DefaultValue(true), Description("以“毫米(mm)”为单位"), PropertyOrder(11), Category("标签尺寸"), DisplayName("大小可调"), ReadOnly(true)]
        public EnumBoolSize AutoSize
        {
            get
            {
                return this.m_autoSize;
            }
            set
            {
                this.m_autoSize = value;
            }
        }

        /// <summary>
        /// Label width in millimetres, as its display name states; no minimum is applied, unlike
        /// the 10-pixel floor on element widths.
        /// </summary>
        [PropertyOrder(12), DisplayName("宽度(mm)"), Category("标签尺寸"), Description("以“毫米(mm)”为单位")]
        public int Width
        {
            get
            {
                return this.m_width;
            }
            set
            {
                this.m_width = value;
            }
        }

        /// <summary>
        /// Label height, also in millimetres and unchecked.
        /// </summary>
        [Description("以“毫米(mm)”为单位"), Category("标签尺寸"), PropertyOrder(13), DisplayName("高度(mm)")]
        public int Height
        {
            get
            {
                return this.m_height;
            }
            set
            {
                this.m_height = value;
            }
        }

        /// <summary>
        /// The four background-image margins are hidden from the grid by Browsable(false), though
        /// they carry descriptions and orders 0x15 to 0x18, that is 21 to 24.
        /// </summary>
        [DisplayName("上边距(mm)"), Description("【价签】上白边，单位(毫米)；点击【背景图片】参看【价签】说明"), PropertyOrder(0x15), Category("背景设置"), Browsable(false)]
        public int BackgroundImageMarginTop
        {
            get
            {
                return this.m_backgroundImageMarginTop;
            }
            set
            {
                this.m_backgroundImageMarginTop = value;
            }
        }

        [DisplayName("下边距(mm)"), PropertyOrder(0x16), Browsable(false), Category("背景设置"), Description("【价签】下白边，单位(毫米)；点击【背景图片】参看【价签】说明")]
        public int BackgroundImageMarginBottom
        {
            get
            {
                return this.m_backgroundImageMarginBottom;
            }
            set
            {
                this.m_backgroundImageMarginBottom = value;
            }
        }

        [Category("背景设置"), Description("【价签】左白边，单位(毫米)；点击【背景图片】参看【价签】说明"), PropertyOrder(0x17), DisplayName("左边距(mm)"), Browsable(false)]
        public int BackgroundImageMarginLeft
        {
            get
            {
                return this.m_backgroundImageMarginLeft;
            }
            set
            {
                this.m_backgroundImageMarginLeft = value;
            }
        }

        [DisplayName("右边距(mm)"), Browsable(false), Category("背景设置"), PropertyOrder(0x18), Description("【价签】右白边，单位(毫米)；点击【背景图片】参看【价签】说明")]
        public int BackgroundImageMarginRight
        {
            get
            {
                return this.m_backgroundImageMarginRight;
            }
            set
            {
                this.m_backgroundImageMarginRight = value;
            }
        }

        /// <summary>
        /// Stores the image reference as given, and ImagePropertyConverter is attached for grid
        /// display and editing.
        /// </summary>
        [PropertyOrder(0x19), Category("背景设置"), DisplayName("背景图片"), Description("背景图是“价签”照片，截图时最好不要留“白边”，通过【边距】调整白边"), TypeConverter(typeof(ImagePropertyConverter))]
        public Image BackgroundImage
        {
            get
            {
                return this.m_backgroundImage;
            }
            set
            {
                this.m_backgroundImage = value;
            }
        }

        /// <summary>
        /// Read-only in the grid with order 0x1a (26), so the label category cannot be changed
        /// there.
        /// </summary>
        [Description(""), Category("标签类别"), PropertyOrder(0x1a), DisplayName("标签类别"), DefaultValue(true), ReadOnly(true)]
        public ElementType LabelType
        {
            get
            {
                return this.m_labelType;
            }
            set
            {
                this.m_labelType = value;
            }
        }
    }
}
