/*
 * Property-grid settings for a field-bound barcode element. It adds a ZXing BarcodeFormat choice
 * that defaults to EAN_13, plus its own digit font size. It hides bold, image, colour, centering,
 * decimal, text, barcode length and time format entries.
 */
namespace Microsoft.WinControls.Designers.Element.PropertyEditor.FieldFace
{
    using Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace;
    using Microsoft.WinControls.Designers.PropertyGrid;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using ZXing;

    [Serializable, TypeConverter(typeof(PropertySorter))]
    public class FieldBarCodeConfig : FaceElementBase
    {
        private int m_fontSize = 10;
        private BarcodeFormat m_format = BarcodeFormat.EAN_13;

        [Browsable(false)]
        public override EnumBoolEx Bold { get; set; }

        /// <summary>
        /// Any BarcodeFormat value is stored without being checked against the bound field's data.
        /// </summary>
        [DisplayName("默认格式"), PropertyOrder(0x20), Category("内容"), Description("注意:如果格式设置错误，将不能扫瞄")]
        public BarcodeFormat Format
        {
            get
            {
                return this.m_format;
            }
            set
            {
                this.m_format = value;
            }
        }

        [Browsable(false)]
        public override Image Image { get; set; }

        [Browsable(false), Description("文字居中")]
        public override EnumBoolEx TextAlignCenter { get; set; }

        [Browsable(false), Description("字体颜色")]
        public override Color TextColor { get; set; }

        /// <summary>
        /// Backed by its own field, which defaults to 10 instead of the base's 12. It lacks the
        /// base getter's fallback to 9 for values below 1, so a 0 stays 0.
        /// </summary>
        [DisplayName("数字字号"), PropertyOrder(0x21), Category("内容"), Description("说明：单位为“像素”")]
        public override int FontSize
        {
            get
            {
                return this.m_fontSize;
            }
            set
            {
                this.m_fontSize = value;
            }
        }

        /// <summary>
        /// A hidden plain auto-property, so the base fallback to FontSize is bypassed.
        /// </summary>
        [Browsable(false), Description("值必须大于1")]
        public override int DecimalFontSize { get; set; }

        [Browsable(false)]
        public override int DecimalPlace { get; set; }

        [Browsable(false)]
        public override string Text { get; set; }

        [Browsable(false)]
        public override int TextLength { get; set; }

        [Browsable(false)]
        public override string TimeFormat { get; set; }
    }
}
