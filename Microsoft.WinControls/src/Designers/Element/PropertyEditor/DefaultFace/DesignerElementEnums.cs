/*
 * Enumerations for designer elements: the kind of element, how its content is presented, and which
 * font its text uses.
 */
namespace Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace
{
    /// <summary>
    /// 设计器元素类型
    /// </summary>
    public enum DesignerElementType
    {
        Label,
        Field,
        CurrentTime,
        Picture
    }

    /// <summary>
    /// 元素显示类型
    /// </summary>
    public enum DesignerElementPresentType
    {
        默认,
        条码,
        二维码
    }

    /// <summary>
    /// 文本字体，名称即字体名
    /// </summary>
    public enum Typeface
    {
        /// <summary>
        /// Member names serve directly as the font face name, so renaming one changes the font that
        /// is looked up.
        /// </summary>
        宋体,
        黑体,
        微软雅黑,
        楷体,
        Arial
    }
}
