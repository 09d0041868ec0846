/*
 * Draws a horizontal and a vertical ruler into a bitmap and sets it as the background image of the
 * designer control given to the constructor; the Ruler control itself paints nothing. A tick is
 * drawn every PixelScale pixels, starting Offset pixels past the designer's left and top padding.
 * Every fifth tick is longer, and every tenth is longest and labelled 0, 1, 2 and so on. Drawing
 * happens only when DrawFace is called, so changes to Offset, PixelScale, or the designer's size,
 * padding or Enabled state show after the next call.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Microsoft.WinControls.Designers.Common
{
    /// <summary>
    /// 画直尺
    /// </summary>
    public class Ruler : Control
    {
        /// <summary>
        /// 设计器对象
        /// </summary>
        private Control Designer;
        /// <summary>
        /// 坐标系颜色
        /// </summary>
        private Color m_axisColor = Color.Black;
        /// <summary>
        /// 标尺长度
        /// </summary>
        private int m_markLen = 6;
        /// <summary>
        /// 标尺上的字体
        /// </summary>
        private Font m_font = new Font("Arial", 7.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
        /// <summary>
        /// 直尺原点偏移量
        /// </summary>
        private int m_offset = Microsoft.WinControls.Designers.Common.DesignerEnvironment.PaperOfffset;
        /// <summary>
        /// 像素转换比
        /// </summary>
        private int m_pixelScale = Microsoft.WinControls.Designers.Common.DesignerEnvironment.PixelScale;

        /// <summary>
        /// 选择变化事件
        /// </summary>
        public EventHandler AfterSelect;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_designer">设计面板，一般指ScrollPanel</param>
        public Ruler(Control _designer)
        {
            // The designer must not be null, because every draw reads its size, Padding and
            // Enabled state.
            this.Designer = _designer;
        }

        /// <summary>
        /// 标尺原点偏移
        /// </summary>
        public int Offset
        {
            set
            {
                // The value is only stored; it takes effect at the next DrawFace.
                m_offset = value;
            }
            get
            {
                return m_offset;
            }
        }

        /// <summary>
        /// 像素比例
        /// </summary>
        public int PixelScale
        {
            set
            {
                // Must be positive: both draw loops advance by this step, so zero would never end
                // them.
                m_pixelScale = value;
            }
            get
            {
                return m_pixelScale;
            }
        }

        /// <summary>
        /// 绘制标尺界面
        /// </summary>
        public void DrawFace()
        {
            // 绘制标尺
            this.DrawRule();
        }

        /// <summary>
        /// 绘制标尺
        /// </summary>
        private void DrawRule()
        {
            // A new bitmap the size of the designer is drawn and set as its background image; the
            // earlier bitmap is disposed, while graphics, pens and brushes are not.
            Bitmap bitMap = new Bitmap(Designer.Width, Designer.Height);
            Graphics myGraphic = Graphics.FromImage(bitMap);
            myGraphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            myGraphic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // The clip covers the whole bitmap. Wrapping the bitmap's Graphics in PaintEventArgs
            // lets the public draw methods, which take PaintEventArgs, draw into it.
            Rectangle clipRect = new Rectangle(0, 0, Designer.Width, Designer.Height);
            PaintEventArgs e = new PaintEventArgs(myGraphic, clipRect);
            // 绘制水平标尺
            DrawHorizontalRule(e);
            // 绘制垂直标尺
            this.DrawVerticalRule(e);
            Image oldImage = this.Designer.BackgroundImage;
            this.Designer.BackgroundImage = bitMap;
            if (oldImage != null)
            {
                oldImage.Dispose();
            }
        }

        /// <summary>
        /// 绘制水平标尺
        /// </summary>
        /// <param name="e">参数</param>
        public void DrawHorizontalRule(PaintEventArgs e)
        {
            Control c = this.Designer;
            Graphics g = e.Graphics;

            // A disabled designer gets a silver ruler instead of the axis color.
            Color cc = this.Designer.Enabled ? this.m_axisColor : Color.Silver;
            Pen p = new Pen(cc);
            SolidBrush b = new SolidBrush(cc);

            int scale = this.m_pixelScale;

            // 坐标系
            int x = c.Padding.Left;
            // The axis sits one pixel above the top padding and spans the width inside the left
            // and right padding; ticks grow upward from it into the padding.
            int y = c.Padding.Top - 1;
            int width = c.Width - c.Padding.Left - c.Padding.Right;
            Point p1 = new Point(x, y);
            Point p2 = new Point(x + width, y);
            g.DrawLine(p, p1, p2);

            // 水平坐标
            x = c.Padding.Left + m_offset;
            int index = 0;// 刻度的下标
            int num = 0;// 需要显示的数字
            // With the default base of 6, ticks are 6 pixels long, int(1.8*6) = 10 on every fifth
            // and int(2.5*6) = 15 on every tenth. Each label counts tenth ticks, so label n sits
            // 10*n*PixelScale pixels from the origin.
            for (int i = 0; i < width; i += scale)
            {
                bool needPrintNumber = false;
                int iLen = this.m_markLen;
                if (index % 10 == 0)
                {
                    iLen = (int)(2.5 * iLen);
                    needPrintNumber = true;
                }
                else if (index % 5 == 0)
                {
                    iLen = (int)(1.8 * iLen);
                }

                int x1 = x + i;
                int y1 = c.Padding.Top - iLen - 1;
                int x2 = x1;
                int y2 = y1 + iLen;
                g.DrawLine(p, x1, y1, x2, y2);

                if (needPrintNumber)
                {
                    // 输出数字
                    SizeF sLen = g.MeasureString(num.ToString(), this.m_font);
                    // The label's right edge touches the tick, and its top sits 3 pixels above the
                    // tick's upper end.
                    float px = x1 - sLen.Width;
                    float py = y1 - 3;
                    g.DrawString(string.Format(num.ToString()), this.m_font, b, px, py);
                    num++;
                }
                index++;
            }
        }

        /// <summary>
        /// 绘制垂直标尺
        /// </summary>
        public void DrawVerticalRule(PaintEventArgs e)
        {
            Control c = this.Designer;
            Graphics g = e.Graphics;

            Color cc = this.Designer.Enabled ? this.m_axisColor : Color.Silver;
            Pen p = new Pen(cc);
            SolidBrush b = new SolidBrush(cc);

            int scale = this.m_pixelScale;
            // 坐标系
            int x = c.Padding.Left - 1;
            // The vertical axis sits one pixel left of the left padding and one pixel above the
            // top padding; ticks grow leftward from it.
            int y = c.Padding.Top - 1;
            int height = c.Height - c.Padding.Top - c.Padding.Bottom;
            Point p1 = new Point(x, y);
            Point p2 = new Point(x, y + height);
            g.DrawLine(p, p1, p2);

            // 垂直坐标
            y = this.m_offset + c.Padding.Top - 1;
            int index = 0;// 刻度的下标
            int num = 0;// 需要显示的数字
            for (int i = 0; i < height; i += scale)
            {
                bool needPrintNumber = false;
                int iLen = this.m_markLen;
                if (index % 10 == 0)
                {
                    // Tenth ticks here are 2 pixels shorter than on the horizontal ruler: 13
                    // instead of 15 with the default base.
                    iLen = (int)(2.5 * iLen) - 2;
                    needPrintNumber = true;
                }
                else if (index % 5 == 0)
                {
                    iLen = (int)(1.8 * iLen);
                }

                int x1 = x - iLen;
                int y1 = y + i;
                int x2 = x1 + iLen;
                int y2 = y1;
                g.DrawLine(p, x1, y1, x2, y2);

                if (needPrintNumber)
                {
                    // 输出数字
                    SizeF sLen = g.MeasureString(num.ToString(), this.m_font);
                    // Labels start 5 pixels left of the tick's outer end, with their top level
                    // with the tick.
                    int px = x1 - 5;
                    int py = y1;
                    g.DrawString(string.Format(num.ToString()), this.m_font, b, px, py);
                    num++;
                }
                index++;
            }
        }

    }
}
