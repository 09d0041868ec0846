namespace MellaFen.AuthorizePay
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// 按圆角样式生成矩形路径
    /// </summary>
    public static class RoundRectPath
    {
        public static GraphicsPath Create(Rectangle rect, int radius, RoundStyle style)
        {
            GraphicsPath path = new GraphicsPath();
            int d = radius * 2;
            if (radius <= 0 || style == RoundStyle.None || d > rect.Width || d > rect.Height)
            {
                path.AddRectangle(rect);
                return path;
            }
            bool tl = style == RoundStyle.All || style == RoundStyle.Left || style == RoundStyle.Top;
            bool tr = style == RoundStyle.All || style == RoundStyle.Right || style == RoundStyle.Top;
            bool br = style == RoundStyle.All || style == RoundStyle.Right || style == RoundStyle.Bottom;
            bool bl = style == RoundStyle.All || style == RoundStyle.Left || style == RoundStyle.Bottom;
            if (tl) path.AddArc(rect.X, rect.Y, d, d, 180, 90); else path.AddLine(rect.X, rect.Y, rect.X, rect.Y);
            if (tr) path.AddArc(rect.Right - d, rect.Y, d, d, 270, 90); else path.AddLine(rect.Right, rect.Y, rect.Right, rect.Y);
            if (br) path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90); else path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
            if (bl) path.AddArc(rect.X, rect.Bottom - d, d, d, 90, 90); else path.AddLine(rect.X, rect.Bottom, rect.X, rect.Bottom);
            path.CloseFigure();
            return path;
        }
    }
}
