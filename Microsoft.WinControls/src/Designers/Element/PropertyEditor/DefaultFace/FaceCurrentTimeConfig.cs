/*
 * Property-grid settings for a current-time element. Overrides marked Browsable(false) hide the
 * text, image, field, barcode length, decimal and centering entries, leaving size, position, font,
 * colour and TimeFormat from the base visible. The hidden overrides are plain auto-properties, so
 * base rules such as Text dropping placeholders no longer apply to them.
 */
namespace Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace
{
    using Microsoft.WinControls.Designers.PropertyGrid;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [Serializable, TypeConverter(typeof(PropertySorter))]
    public class FaceCurrentTimeConfig : FaceElementBase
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
        public override string Text { get; set; }

        [Browsable(false)]
        public override int TextLength { get; set; }

        [Browsable(false)]
        public override string FieldName
        {
            get; set;
        }

        /// <summary>
        /// Read-only in the grid but still routed through the base, whose getter always reports 默认
        /// for an element typed CurrentTime.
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
    }
}
