using System.Drawing;

namespace Microsoft.Common.Common.Data
{
    /// <summary>
    /// 图片处理：去白边、缩放
    /// </summary>
    public static class GraphicsTool
    {
        /// <summary>
        /// 裁掉图片四周的白色（近白）边；全白时原样返回
        /// </summary>
        public static Image TrimSpace(Bitmap _bmp)
        {
            int left = _bmp.Width, top = _bmp.Height, right = -1, bottom = -1;
            for (int y = 0; y < _bmp.Height; y++)
            {
                for (int x = 0; x < _bmp.Width; x++)
                {
                    Color c = _bmp.GetPixel(x, y);
                    if (c.A > 0 && (c.R < 250 || c.G < 250 || c.B < 250))
                    {
                        if (x < left) left = x;
                        if (x > right) right = x;
                        if (y < top) top = y;
                        if (y > bottom) bottom = y;
                    }
                }
            }
            if (right < 0)
            {
                return _bmp;
            }
            return _bmp.Clone(new Rectangle(left, top, right - left + 1, bottom - top + 1), _bmp.PixelFormat);
        }

        /// <summary>
        /// 缩放到指定大小
        /// </summary>
        public static Image Zoom(Image _image, int _width, int _height)
        {
            return new Bitmap(_image, _width, _height);
        }
    }
}
