/*
 * Property-grid settings for a field-bound text label. Only the image, fixed text, barcode length
 * and time format are hidden, so font, colour, decimal places and sizes, and the read-only
 * centering flag keep their FaceElementBase behaviour.
 */
namespace Microsoft.WinControls.Designers.Element.PropertyEditor.FieldFace
{
    using Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace;
    using Microsoft.WinControls.Designers.PropertyGrid;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [TypeConverter(typeof(PropertySorter)), Serializable]
    public class FieldLabelConfig : FaceElementBase
    {
        [Browsable(false)]
        public override Image Image { get; set; }

        [Browsable(false)]
        public override string Text { get; set; }

        [Browsable(false)]
        public override int TextLength { get; set; }

        [Browsable(false)]
        public override string TimeFormat { get; set; }
    }
}
