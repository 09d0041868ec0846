namespace Microsoft.WinControls.Designers.Common
{
    /// <summary>
    /// 打印文档显示模式
    /// </summary>
    public enum DocumentDisplayMode
    {
        /// <summary>
        /// 打印：只画标签内容
        /// </summary>
        Print,
        /// <summary>
        /// 运行期显示（预览）：另画背景图和虚线边
        /// </summary>
        Runtime
    }
}
