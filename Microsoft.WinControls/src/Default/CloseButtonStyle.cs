namespace Microsoft.WinControls.Default
{
    /// <summary>
    /// 标题栏关闭、最小化按钮样式
    /// </summary>
    public enum CloseButtonStyle
    {
        /// <summary>
        /// 画默认的关闭、最小化按钮
        /// </summary>
        Default,
        /// <summary>
        /// 不画按钮（自定义）
        /// </summary>
        None
    }
}
