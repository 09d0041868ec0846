/*
 * Shared property-grid model for a designer element's type, size, position, content and
 * presentation, with most properties carrying Chinese display names, categories and PropertyOrder
 * values. Most properties are virtual, so the Face* and Field* configs can hide them or describe
 * them again. Getters and setters normalise values as they go: they clamp size and position, blank
 * out placeholder text and fall back to default font sizes. PresentType and AutoSize update each
 * other, so setting either one can change the other.
 */
namespace Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace
{
    using Microsoft.WinControls.Designers.Common;
    using Microsoft.WinControls.Designers.PropertyGrid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    [Serializable, TypeConverter(typeof(PropertySorter))]
    public class FaceElementBase
    {
        /// <summary>
        /// Four category names exposed to subclasses through the protected Categorys property.
        /// </summary>
        private List<string> m_categorys = new List<string>
        {
            "类型",
            "尺寸",
            "位置",
            "内容"
        };
        /// <summary>
        /// A new config is a Field element with font size 12, barcode length 13 and time format
        /// HH:mm:ss. Width and height start at 0 and only reach the 10-pixel floor once they are
        /// set.
        /// </summary>
        private DesignerElementType m_elementType = DesignerElementType.Field;
        private int m_fontSize = 12;
        private int m_left;
        private int m_textLength = 13;
        private int m_top;
        private string m_text = "";
        private string m_timeFormat = "HH:mm:ss";
        private Color m_textColor = Color.Black;
        private DesignerElementPresentType m_presentType;
        private EnumBoolSize m_autoSize;
        private int m_width;
        private int m_height;
        private Image m_image;
        private string m_fieldName;
        private int m_decimalFontSize;

        protected virtual List<string> Categorys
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

        [Browsable(false)]
        public DesignerElementType ElementType
        {
            get
            {
                return this.m_elementType;
            }
            set
            {
                this.m_elementType = value;
            }
        }

        [DisplayName("呈现方式"), Description("可以设置为默认、条码、二维码之一"), PropertyOrder(34), ReadOnly(false), Category("呈现设置")]
        public virtual DesignerElementPresentType PresentType
        {
            get
            {
                // Picture and CurrentTime elements always report 默认, and the stored field is
                // overwritten to match, whatever was set before.
                if ((this.ElementType == DesignerElementType.Picture) || (this.ElementType == DesignerElementType.CurrentTime))
                {
                    this.m_presentType = DesignerElementPresentType.默认;
                }
                return this.m_presentType;
            }
            set
            {
                if ((this.ElementType == DesignerElementType.Picture) || (this.ElementType == DesignerElementType.CurrentTime))
                {
                    this.m_presentType = DesignerElementPresentType.默认;
                }
                // Choosing 二维码 or 条码 switches AutoSize to 手工调整 before the value is stored. The
                // AutoSize setter can call back here only with 默认, which does not reach this
                // branch, so the recursion stops after one step and the final assignment still
                // stores the requested value.
                if ((value == DesignerElementPresentType.二维码) || (value == DesignerElementPresentType.条码))
                {
                    this.AutoSize = EnumBoolSize.手工调整;
                }
                this.m_presentType = value;
            }
        }

        [DisplayName("大小"), PropertyOrder(11), Category("尺寸")]
        public virtual EnumBoolSize AutoSize
        {
            get
            {
                return this.m_autoSize;
            }
            set
            {
                // Assigning the zero value of EnumBoolSize resets PresentType to 默认, which clears
                // a stored 二维码 or 条码.
                if (value == default(EnumBoolSize))
                {
                    this.PresentType = DesignerElementPresentType.默认;
                }
                this.m_autoSize = value;
            }
        }

        [PropertyOrder(12), Description("单位为“像素”，自动计算"), DisplayName("宽度"), Category("尺寸"), ReadOnly(false)]
        public virtual int Width
        {
            get
            {
                return this.m_width;
            }
            set
            {
                // Widths below 10 are raised to 10, so setting 4 stores 10; Height follows the
                // same rule.
                if (value < 10)
                {
                    value = 10;
                }
                this.m_width = value;
            }
        }

        [DisplayName("高度"), PropertyOrder(13), Description("单位为“像素”，自动计算"), Category("尺寸"), ReadOnly(false)]
        public virtual int Height
        {
            get
            {
                return this.m_height;
            }
            set
            {
                if (value < 10)
                {
                    value = 10;
                }
                this.m_height = value;
            }
        }

        [PropertyOrder(21), Description("单位为“像素”"), DisplayName("X坐标"), Category("位置")]
        public int Left
        {
            get
            {
                return this.m_left;
            }
            set
            {
                // Negative coordinates are clamped to 0, and Top does the same.
                if (value < 0)
                {
                    value = 0;
                }
                this.m_left = value;
            }
        }

        [PropertyOrder(22), Description("单位为“像素”"), DisplayName("Y坐标"), Category("位置")]
        public int Top
        {
            get
            {
                return this.m_top;
            }
            set
            {
                if (value < 0)
                {
                    value = 0;
                }
                this.m_top = value;
            }
        }

        [PropertyOrder(30), Description("显示的固定“文字”"), DisplayName("文字"), Category("内容")]
        public virtual string Text
        {
            get
            {
                // The stored placeholders "未设置" and "未绑定" are reported as an empty string; any
                // other value, including null, is returned unchanged.
                if ((this.m_text == "未设置") || (this.m_text == "未绑定"))
                {
                    return "";
                }
                return this.m_text;
            }
            set
            {
                this.m_text = value;
            }
        }

        /// <summary>
        /// PropertyOrder 0x1f is 31, which places this entry right after Text at 30. It is
        /// read-only, so the grid cannot edit it.
        /// </summary>
        [PropertyOrder(0x1f), ReadOnly(true), Description("关联显示的数据库字段"), DisplayName("关联数据"), Category("内容")]
        public virtual string FieldName
        {
            get
            {
                return this.m_fieldName;
            }
            set
            {
                this.m_fieldName = value;
            }
        }

        [PropertyOrder(0x20), Description("文字加粗"), DisplayName("加粗"), Category("内容")]
        public virtual EnumBoolEx Bold { get; set; }

        [PropertyOrder(0x21), Description("单位为“像素”"), DisplayName("字号"), Category("内容")]
        public virtual int FontSize
        {
            get
            {
                // Font sizes below 1 read as 9, and the getter also stores that 9: a stored 0
                // reads back as 9.
                if (this.m_fontSize < 1)
                {
                    this.m_fontSize = 9;
                }
                return this.m_fontSize;
            }
            set
            {
                if (value < 1)
                {
                    this.m_fontSize = 9;
                }
                this.m_fontSize = value;
            }
        }

        [ReadOnly(false), PropertyOrder(0x22), DisplayName("条码长度"), Description("条码包含的“数字”个数"), Category("内容")]
        public virtual int TextLength
        {
            get
            {
                return this.m_textLength;
            }
            set
            {
                this.m_textLength = value;
            }
        }

        /// <summary>
        /// The default HH:mm:ss is one of the three ListStringConverter suggestions. That converter
        /// is non-exclusive, so any other format text can be entered.
        /// </summary>
        [TypeConverter(typeof(ListStringConverter)), DisplayName("日期格式"), PropertyOrder(0x21), Description("全写格式：yyyy-MM-dd HH:mm:ss"), Category("内容")]
        public virtual string TimeFormat
        {
            get
            {
                return this.m_timeFormat;
            }
            set
            {
                this.m_timeFormat = value;
            }
        }

        [DisplayName("小数位数"), PropertyOrder(0x22), Description("小数位数(仅对数值生效)"), Category("内容")]
        public virtual int DecimalPlace { get; set; }

        [DisplayName("小数字号"), PropertyOrder(0x23), Description("小数字号(仅对数值生效)"), Category("内容")]
        public virtual int DecimalFontSize
        {
            get
            {
                // A decimal font size below 1 adopts the current FontSize and keeps it: with
                // FontSize 12, a stored 0 reads as 12, and later FontSize changes no longer affect
                // it.
                if (this.m_decimalFontSize < 1)
                {
                    this.m_decimalFontSize = this.FontSize;
                }
                return this.m_decimalFontSize;
            }
            set
            {
                this.m_decimalFontSize = value;
            }
        }

        [DisplayName("换行显示"), Description("换行显示"), PropertyOrder(0x20), Category("内容")]
        public virtual EnumBoolEx LineFeed { get; set; }

        [DisplayName("字体"), Description("字体"), PropertyOrder(0x20), Category("内容")]
        public virtual Typeface Typeface { get; set; }

        [PropertyOrder(0x1f), DisplayName("图片"), TypeConverter(typeof(ImagePropertyConverter)), Category("内容")]
        public virtual Image Image
        {
            get
            {
                return this.m_image;
            }
            set
            {
                this.m_image = value;
            }
        }

        /// <summary>
        /// Shown read-only in the grid; several subclasses hide it entirely.
        /// </summary>
        [ReadOnly(true), PropertyOrder(0x24), Description("文字居中"), DisplayName("居中"), Category("内容")]
        public virtual EnumBoolEx TextAlignCenter { get; set; }

        [PropertyOrder(0x25), Description("字体颜色"), DisplayName("字体颜色"), Category("内容")]
        public virtual Color TextColor
        {
            get
            {
                return this.m_textColor;
            }
            set
            {
                this.m_textColor = value;
            }
        }
    }
}
