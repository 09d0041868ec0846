namespace MellaFen.Controls.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 强类型资源类：控件所用的图片
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("MellaFen.Controls.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap cartIcon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cartIcon", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 暂无图片
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("暂无图片", resourceCulture); }
        }

        internal static System.Drawing.Bitmap NoPicture
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NoPicture", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_bg_more
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_bg_more", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_direction_上一页1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_direction_上一页1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_direction_下一页1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_direction_下一页1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 退货
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("退货", resourceCulture); }
        }

        internal static System.Drawing.Bitmap keyboard_background
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("keyboard_background", resourceCulture); }
        }

        internal static System.Drawing.Bitmap keyboard_delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("keyboard_delete", resourceCulture); }
        }
    }
}
