/*
 * Property-grid settings for a fixed-text label. Image, field, time format, barcode length,
 * decimal settings and centering are hidden, while text, font, colour, size, position and
 * presentation stay as the base defines them. The hidden DecimalFontSize override is a plain
 * auto-property, so the base fallback to FontSize does not apply through this type.
 */
namespace Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace
{
    using Microsoft.WinControls.Designers.PropertyGrid;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [Serializable, TypeConverter(typeof(PropertySorter))]
    public class FaceLabelConfig : FaceElementBase
    {
        [Browsable(false), Description("文字居中")]
        public override EnumBoolEx TextAlignCenter { get; set; }

        [Browsable(false)]
        public override int DecimalFontSize { get; set; }

        [Browsable(false)]
        public override int DecimalPlace { get; set; }

        [Browsable(false)]
        public override Image Image { get; set; }

        [Browsable(false)]
        public override string FieldName
        {
            get; set;
        }

        [Browsable(false)]
        public override string TimeFormat { get; set; }

        [Browsable(false)]
        public override int TextLength { get; set; }
    }
}
