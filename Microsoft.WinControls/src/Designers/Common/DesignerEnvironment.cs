namespace Microsoft.WinControls.Designers.Common
{
    /// <summary>
    /// 设计器环境常量
    /// </summary>
    public static class DesignerEnvironment
    {
        /// <summary>
        /// 每毫米的设计像素数
        /// </summary>
        public static int PixelScale = 4;

        /// <summary>
        /// 纸张（直尺原点）在设计面板中的偏移像素
        /// </summary>
        public static int PaperOfffset = 20;
    }
}
