/*
 * Draws a rounded button whose fill and border follow the mouse. Enter and leave switch between
 * Normal and Hover, a left press shows Pressed, and a release returns to Hover; each change
 * repaints through SetState. OnPaint fills and strokes the rounded path inside the Inflate margin.
 * It then lays out the image and the word-wrapped text inside Padding, using the same alignment
 * rules for both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MellaFen.AuthorizePay;

namespace MellaFen.Controls
{
    /// <summary>
    /// 圆角按钮：常态、悬停、按下各有底色和边框色，可带图片和文字
    /// </summary>
    public class EvmetorButton : MellaFenBaseControl
    {
        /// <summary>
        /// Selects which of the three color sets OnPaint uses. It is changed only through SetState,
        /// so every change repaints.
        /// </summary>
        private ControlState _controlState = ControlState.Normal;
        private Image _image;

        public EvmetorButton()
        {
        }

        public EvmetorButton(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 常态底色，Empty时不填充
        /// </summary>
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        /// <summary>
        /// 悬停底色，Empty时用常态底色
        /// </summary>
        public Color HoverColor { get; set; }
        /// <summary>
        /// 按下底色，Empty时用常态底色
        /// </summary>
        public Color PressColor { get; set; }
        public Color PressBorderColor { get; set; }
        public int Radius { get; set; }
        /// <summary>
        /// 绘制区域向内收缩的像素
        /// </summary>
        public int Inflate { get; set; }
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleLeft;
        /// <summary>
        /// true时图片按ImageAlign画在内边距内，false时图片铺满按钮
        /// </summary>
        public bool ImagePart { get; set; }
        /// <summary>
        /// 图片绘制宽度（按比例缩放），0为原宽
        /// </summary>
        public int ImageWidth { get; set; }

        public Image Image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        private void SetState(ControlState state)
        {
            _controlState = state;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); SetState(ControlState.Hover); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); SetState(ControlState.Normal); }
        /// <summary>
        /// Only the left button shows the pressed look, but a release of any button still sets
        /// Hover.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Button == MouseButtons.Left) SetState(ControlState.Pressed); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); SetState(ControlState.Hover); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // One pixel comes off the width and the height so the border stroke on the right and
            // bottom edges stays inside the control: a 100×40 button with Inflate 2 draws in (2,
            // 2, 95, 35).
            Rectangle rect = new Rectangle(Inflate, Inflate, Width - 1 - 2 * Inflate, Height - 1 - 2 * Inflate);

            // Hover or Pressed falls back to BaseColor when its own color is Empty; if BaseColor
            // is Empty too, no fill is drawn.
            Color back = _controlState == ControlState.Pressed ? PressColor : _controlState == ControlState.Hover ? HoverColor : BaseColor;
            if (back.IsEmpty) back = BaseColor;
            // The border changes only while pressed, and only when PressBorderColor is set; an
            // Empty border draws no outline.
            Color border = _controlState == ControlState.Pressed && !PressBorderColor.IsEmpty ? PressBorderColor : BorderColor;
            using (GraphicsPath path = RoundRectPath.Create(rect, Radius, RoundStyle.All))
            {
                if (!back.IsEmpty)
                    using (SolidBrush brush = new SolidBrush(back)) g.FillPath(brush, path);
                if (!border.IsEmpty)
                    using (Pen pen = new Pen(border)) g.DrawPath(pen, path);
            }

            // Image and text share this box: the drawn rectangle shrunk by Padding on each side.
            Rectangle inner = new Rectangle(rect.X + Padding.Left, rect.Y + Padding.Top, rect.Width - Padding.Horizontal, rect.Height - Padding.Vertical);
            if (_image != null)
            {
                if (!ImagePart)
                {
                    // Without ImagePart the image is stretched over the whole drawn rectangle, and
                    // the text is drawn on top of it.
                    g.DrawImage(_image, rect);
                }
                else
                {
                    // The height keeps the aspect ratio using integer division: a 200×100 image at
                    // ImageWidth 50 is drawn 50×25.
                    Size size = ImageWidth > 0 ? new Size(ImageWidth, _image.Height * ImageWidth / _image.Width) : _image.Size;
                    g.DrawImage(_image, Align(inner, size, ImageAlign));
                }
            }
            // A disabled button draws its text in the system gray, whatever ForeColor is.
            TextRenderer.DrawText(g, Text, Font, inner, Enabled ? ForeColor : SystemColors.GrayText, ToTextFormat(TextAlign));
        }

        /// <summary>
        /// Places a box of the given size inside bounds. Centre alignments split the spare space,
        /// right and bottom alignments push the box to the far edge, and left and top keep the
        /// start. For example, a 20×20 box aligned MiddleRight in (10, 10, 100, 40) lands at (90,
        /// 20).
        /// </summary>
        private static Rectangle Align(Rectangle bounds, Size size, ContentAlignment align)
        {
            int x = bounds.X, y = bounds.Y;
            if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) x += (bounds.Width - size.Width) / 2;
            if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) x = bounds.Right - size.Width;
            if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) y += (bounds.Height - size.Height) / 2;
            if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) y = bounds.Bottom - size.Height;
            return new Rectangle(new Point(x, y), size);
        }

        /// <summary>
        /// Maps the same alignment to text flags. Left and Top need no flag because they are
        /// TextFormatFlags' zero values, and WordBreak is always on so long text wraps.
        /// </summary>
        private static TextFormatFlags ToTextFormat(ContentAlignment align)
        {
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) flags |= TextFormatFlags.HorizontalCenter;
            if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) flags |= TextFormatFlags.Right;
            if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) flags |= TextFormatFlags.VerticalCenter;
            if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) flags |= TextFormatFlags.Bottom;
            return flags;
        }
    }
}
