/*
 * Property-grid settings for a field-bound QR element. Bold, colour, centering, font size, decimal
 * entries, fixed text, image, barcode length and time format are hidden. Size, position, the
 * read-only field name, presentation, LineFeed and Typeface stay visible.
 */
namespace Microsoft.WinControls.Designers.Element.PropertyEditor.FieldFace
{
    using Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace;
    using Microsoft.WinControls.Designers.PropertyGrid;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [Serializable, TypeConverter(typeof(PropertySorter))]
    public class FieldQRCodeConfig : FaceElementBase
    {
        [Browsable(false)]
        public override EnumBoolEx Bold { get; set; }

        [Browsable(false)]
        public override Image Image { get; set; }

        [Browsable(false), Description("文字居中")]
        public override EnumBoolEx TextAlignCenter { get; set; }

        [Browsable(false), Description("字体颜色")]
        public override Color TextColor { get; set; }

        [Browsable(false)]
        public override int DecimalFontSize { get; set; }

        [Browsable(false)]
        public override int DecimalPlace { get; set; }

        /// <summary>
        /// FontSize becomes a plain auto-property starting at 0, dropping the base default of 12
        /// and its fallback to 9.
        /// </summary>
        [Browsable(false)]
        public override int FontSize { get; set; }

        [Browsable(false)]
        public override string Text { get; set; }

        [Browsable(false)]
        public override int TextLength { get; set; }

        [Browsable(false)]
        public override string TimeFormat { get; set; }
    }
}
