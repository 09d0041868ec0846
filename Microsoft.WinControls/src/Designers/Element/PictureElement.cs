/*
 * Picture element for the label designer that relies on DesignerElementBase for everything except
 * returning an empty string as its content.
 */
namespace Microsoft.WinControls.Designers.Element
{
    using Microsoft.WinControls.Designers.Common;
    using Microsoft.WinControls.Designers.MainForm;

    public class PictureElement : DesignerElementBase
    {
        public PictureElement(LabelDesigner _designer) : base(_designer)
        {
        }

        public override object GetContent()
        {
            return "";
        }
    }
}
