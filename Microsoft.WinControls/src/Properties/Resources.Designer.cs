namespace Microsoft.WinControls.Properties
{
    /// <summary>
    /// 强类型资源类（按钮图片为空白占位图）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Microsoft.WinControls.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap close4
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("close4"); }
        }

        internal static global::System.Drawing.Bitmap char_sub
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("char_sub"); }
        }
    }
}
