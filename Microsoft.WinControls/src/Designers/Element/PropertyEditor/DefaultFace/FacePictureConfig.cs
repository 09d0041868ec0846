/*
 * Property-grid settings for a picture element. Text styling, field, text, barcode length and time
 * format are hidden, and size and presentation are shown read-only. That leaves the image,
 * position, LineFeed and Typeface editable.
 */
namespace Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace
{
    using System;
    using System.ComponentModel;
    using Microsoft.WinControls.Designers.PropertyGrid;
    using System.Drawing;

    [TypeConverter(typeof(PropertySorter)), Serializable]
    public class FacePictureConfig : FaceElementBase
    {
        [Browsable(false), Description("文字居中")]
        public override EnumBoolEx TextAlignCenter { get; set; }

        [Browsable(false), Description("字体颜色")]
        public override Color TextColor { get; set; }

        [Browsable(false)]
        public override EnumBoolEx Bold { get; set; }

        [Browsable(false)]
        public override int DecimalFontSize { get; set; }

        [Browsable(false)]
        public override int DecimalPlace { get; set; }

        [Browsable(false)]
        public override int FontSize { get; set; }

        [Browsable(false)]
        public override string TimeFormat { get; set; }

        /// <summary>
        /// Read-only in the grid but delegated to the base setter, so assigning the zero value
        /// still resets PresentType to 默认.
        /// </summary>
        [Category("尺寸"), Description("以“象素”为单位"), DisplayName("大小"), PropertyOrder(11), ReadOnly(true)]
        public override EnumBoolSize AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        [Browsable(false)]
        public override string FieldName
        {
            get; set;
        }

        /// <summary>
        /// The hidden Text is a plain auto-property, so the base's placeholder filtering does not
        /// apply.
        /// </summary>
        [Browsable(false)]
        public override string Text { get; set; }

        [Browsable(false)]
        public override int TextLength { get; set; }

        /// <summary>
        /// Delegates to the base, whose getter always reports 默认 for an element typed Picture.
        /// </summary>
        [ReadOnly(true)]
        public override DesignerElementPresentType PresentType
        {
            get
            {
                return base.PresentType;
            }
            set
            {
                base.PresentType = value;
            }
        }

        /// <summary>
        /// Width and Height repeat the base's 10-pixel floor before delegating, so a value of 3
        /// becomes 10 either way. Both are read-only in the grid.
        /// </summary>
        [Category("尺寸"), PropertyOrder(12), Description("以“象素”为单位"), DisplayName("宽度"), ReadOnly(true)]
        public override int Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                if (value < 10)
                {
                    value = 10;
                }
                base.Width = value;
            }
        }

        [Category("尺寸"), DisplayName("高度"), PropertyOrder(13), Description("单位为“像素”"), ReadOnly(true)]
        public override int Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                if (value < 10)
                {
                    value = 10;
                }
                base.Height = value;
            }
        }
    }
}
