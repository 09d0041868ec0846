/*
 * Holds the serializable settings of one element placed on a label design: its kind, how a field
 * is presented, position and size, text and font, bar code format, time format, image, background
 * and text color. Most properties are plain stored fields; a few are derived on read.
 * ElementTypeName maps the kind to a display name, PresentType reads back as 默认 for Picture and
 * CurrentTime, and Width and Height report a square for DesignerElementPresentType.二维码.
 * PropertyEditor copies these values into a grid-facing face object and writes the edited values
 * back, so a new setting here needs matching lines in both of its copy methods.
 */
using System;
using System.Drawing;
using Microsoft.WinControls.Core;
using Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace;

namespace Microsoft.WinControls.Designers.Common
{
    /// <summary>
    /// 设计器元素配置信息，用于XML序列化
    /// </summary>
    [Serializable]
    public class DesignerElementConfig
    {
        /// <summary>
        /// 元素类型
        /// </summary>
        private DesignerElementType m_elementType = DesignerElementType.Field;
        /// <summary>
        /// 元素显示类型
        /// </summary>
        private DesignerElementPresentType m_presentType;
        /// <summary>
        /// 左边位置
        /// </summary>
        private int m_left;
        /// <summary>
        /// 顶部位置
        /// </summary>
        private int m_top;
        /// <summary>
        /// 宽度
        /// </summary>
        private int m_width;
        /// <summary>
        /// 高度
        /// </summary>
        private int m_height;
        /// <summary>
        /// 文本
        /// </summary>
        private string m_text;
        /// <summary>
        /// 文本长度
        /// </summary>
        private int m_textLength;
        /// <summary>
        /// 字段名称
        /// </summary>
        private string m_fieldName;
        /// <summary>
        /// 字体
        /// </summary>
        private Font m_font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        /// <summary>
        /// 粗体
        /// </summary>
        private bool m_bold;
        /// <summary>
        /// 默认的条码编码类型
        /// </summary>
        private int m_defaultBarCodeFormat = 16;
        /// <summary>
        /// 应用的（可修改）条码编码类型
        /// </summary>
        private int m_applyBarCodeFormat = 16;
        /// <summary>
        /// 时间格式
        /// </summary>
        private string m_timeFormat = "HH:mm:ss";
        /// <summary>
        /// 图片
        /// </summary>
        private System.Drawing.Image m_image;
        /// <summary>
        /// 背景数据
        /// </summary>
        private BackgroundData m_background = new BackgroundData();
        /// <summary>
        /// 换行
        /// </summary>
        private bool m_linefeed = true;
        /// <summary>
        /// 字体样式
        /// </summary>
        private Typeface m_typeface;
        /// <summary>
        /// 文本居中对齐
        /// </summary>
        private bool m_textAlignCenter;
        /// <summary>
        /// 文本颜色
        /// </summary>
        private string m_textColor = System.Drawing.Color.Black.Name;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DesignerElementConfig()
        {
        }

        /// <summary>
        /// 元素类型
        /// </summary>
        public DesignerElementType ElementType
        {
            set
            {
                // Changing the kind also changes what PresentType reads back, because its getter
                // checks ElementType on every read.
                m_elementType = value;
            }
            get
            {
                return m_elementType;
            }
        }

        /// <summary>
        /// The display name is computed on each read; any kind without a case here yields an empty
        /// string.
        /// </summary>
        public string ElementTypeName
        {
            get
            {
                string strName = "";
                switch (m_elementType)
                {
                    case DesignerElementType.Label:
                        strName = "固定文本";
                        break;
                    case DesignerElementType.Picture:
                        strName = "固定图片";
                        break;
                    case DesignerElementType.CurrentTime:
                        strName = "当前时间";
                        break;
                    case DesignerElementType.Field:
                        strName = "数据字段";
                        break;
                }

                return strName;
            }
        }

        /// <summary>
        /// 元素显示类型
        /// </summary>
        public DesignerElementPresentType PresentType
        {
            set
            {
                if (this.ElementType == DesignerElementType.Picture
                    || this.ElementType == DesignerElementType.CurrentTime)
                {
                    m_presentType = DesignerElementPresentType.默认;
                }
                m_presentType = value;
            }
            // For Picture and CurrentTime the getter overwrites the stored value with 默认 before
            // returning it, so the assigned value is lost on the first read; other kinds get the
            // stored value unchanged.
            get
            {
                if (this.ElementType == DesignerElementType.Picture
                    || this.ElementType == DesignerElementType.CurrentTime)
                {
                    m_presentType = DesignerElementPresentType.默认;
                }

                return m_presentType;
            }
        }

        /// <summary>
        /// 自动调整大小
        /// </summary>
        public bool AutoSize
        {
            // PropertyEditor maps this flag to EnumBoolSize. When it is true, PropertyEditor makes
            // Width, Height and TextAlignCenter read-only in the grid and forces TextAlignCenter
            // to false.
            set;
            get;
        }

        /// <summary>
        /// 左边位置
        /// </summary>
        public int Left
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
        /// 顶部位置
        /// </summary>
        public int Top
        {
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
        /// 元素宽度
        /// </summary>
        public int Width
        {
            set
            {
                m_width = value;
            }
            // With 二维码 presentation the smaller side reports the larger one: width 80 and height
            // 100 both read as 100. The stored field is not changed, so switching the presentation
            // back restores 80.
            get
            {
                if (m_presentType == DesignerElementPresentType.二维码
                    && m_width < m_height)
                {
                    return m_height;
                }
                return m_width;
            }
        }
        /// <summary>
        /// 元素高度
        /// </summary>
        public int Height
        {
            set
            {
                m_height = value;
            }
            // Same rule as Width: with 二维码 presentation, a height smaller than the width reads as
            // the width.
            get
            {
                if (m_presentType == DesignerElementPresentType.二维码
                    && m_height < m_width)
                {
                    return m_width;
                }
                return m_height;
            }
        }

        /// <summary>
        /// 固定文本
        /// </summary>
        public string Text
        {
            set
            {
                m_text = value;
            }
            get
            {
                return m_text;
            }
        }

        /// <summary>
        /// 文本长度
        /// </summary>
        public int TextLength
        {
            set
            {
                m_textLength = value;
            }
            get
            {
                return m_textLength;
            }
        }

        /// <summary>
        /// 字段名称
        /// </summary>
        public string FieldName
        {
            set
            {
                m_fieldName = value;
            }
            get
            {
                return m_fieldName;
            }
        }

        /// <summary>
        /// 文本字体
        /// </summary>
        public Typeface Typeface
        {
            set
            {
                m_typeface = value;
            }
            get
            {
                return m_typeface;
            }
        }

        /// <summary>
        /// 加粗否
        /// </summary>
        public bool Bold
        {
            // This flag is kept apart from Font.Style; PropertyEditor rebuilds Font with
            // FontStyle.Bold or Regular from it when an edit is written back.
            set
            {
                m_bold = value;
            }
            get
            {
                return m_bold;
            }
        }

        /// <summary>
        /// 字体属性
        /// </summary>
        public Font Font
        {
            // The default is a 12-pixel 宋体 font. PropertyEditor exposes only its Size, truncated
            // to int, and keeps its family and unit when it replaces the font.
            set
            {
                m_font = value;
            }
            get
            {
                return m_font;
            }
        }

        /// <summary>
        /// 默认的条码类型
        /// </summary>
        public int DefaultBarCodeFormat
        {
            // Stored as a plain int; PropertyEditor casts it to ZXing.BarcodeFormat for bar code
            // fields and writes the edited format back here. Any int casts without error, so
            // nothing here catches a value the enum does not define.
            set
            {
                m_defaultBarCodeFormat = value;
            }
            get
            {
                return m_defaultBarCodeFormat;
            }
        }

        /// <summary>
        /// 换行否
        /// </summary>
        public bool LineFeed
        {
            // Defaults to true; PropertyEditor shows it as EnumBoolEx 是 or 否 and maps it back to a
            // bool.
            set
            {
                m_linefeed = value;
            }
            get
            {
                return m_linefeed;
            }
        }

        /// <summary>
        /// 应用的条码编码类型
        /// </summary>
        public int ApplyBarCodeFormat
        {
            // Starts at the same value as DefaultBarCodeFormat but is a separate field. Setting
            // one never changes the other, and PropertyEditor reads and writes only
            // DefaultBarCodeFormat.
            set
            {
                m_applyBarCodeFormat = value;
            }
            get
            {
                return m_applyBarCodeFormat;
            }
        }

        /// <summary>
        /// 时间格式
        /// </summary>
        public string TimeFormat
        {
            // The default is a 24-hour .NET time format string; any string is stored as given.
            set
            {
                m_timeFormat = value;
            }
            get
            {
                return m_timeFormat;
            }
        }

        /// <summary>
        /// 小数点位置
        /// </summary>
        public int DecimalPlace
        {
            // PropertyEditor copies DecimalPlace and DecimalFontSize both ways unchanged; both
            // start at 0.
            set;
            get;
        }

        /// <summary>
        /// 小数点字体大小
        /// </summary>
        public int DecimalFontSize
        {
            set;
            get;
        }

        /// <summary>
        /// 图片数据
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

        /// <summary>
        /// 背景数据
        /// </summary>
        public BackgroundData Background
        {
            set
            {
                m_background = value;
            }
            // When the field is null, a fresh empty BackgroundData is returned on each read and is
            // not stored, so changes made to that object are not kept. The field starts non-null
            // and becomes null only if null is assigned.
            get
            {
                if (m_background == null)
                {
                    return new BackgroundData();
                }
                return m_background;
            }
        }

        /// <summary>
        /// 文本居中对齐
        /// </summary>
        public bool TextAlignCenter
        {
            set
            {
                m_textAlignCenter = value;
            }
            get
            {
                return m_textAlignCenter;
            }
        }

        /// <summary>
        /// 文本颜色
        /// </summary>
        public string TextColor
        {
            // PropertyEditor reads this string with ColorTranslator.FromHtml and writes it with
            // ColorTranslator.ToHtml. It therefore holds either a known color name, such as the
            // default Black, or a #RRGGBB value.
            set
            {
                m_textColor = value;
            }
            get
            {
                return m_textColor;
            }
        }
    }
}
