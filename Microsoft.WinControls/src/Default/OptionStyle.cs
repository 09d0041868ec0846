/*
 * Chooses between a check box and a radio button for tree nodes.
 */
namespace Microsoft.WinControls.Default
{
    /// <summary>
    /// 树节点的选项样式，名称即状态图片的键
    /// </summary>
    public enum OptionStyle
    {
        /// <summary>
        /// Renaming a member also changes the image key it looks up.
        /// </summary>
        DefaultCheckBox,
        RadioButton
    }
}
