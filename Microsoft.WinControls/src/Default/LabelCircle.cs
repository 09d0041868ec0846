/*
 * Draws a label as a filled circle in CircleColor, with its text centred inside, on a
 * double-buffered surface that repaints whenever it is resized. The Radius setter sets Width and
 * Height, and OnSizeChanged writes Radius back to itself, so a resize snaps the control back to a
 * square twice the stored radius. OnPaint reads the colours, Font and size when it runs, so a
 * property change shows on the next repaint. When the CustomMouseDown delegate is set, it receives
 * each mouse-down after the base handler has run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Microsoft.WinControls.Common;

namespace Microsoft.WinControls.Default
{
    /// <summary>
    /// 圆形标签
    /// 注意：* 此控件没有自动变更Size的业务处理逻辑,
    ///         如果Text较长,需要根据情况自行设置width&Height & Radius
    /// </summary>
    public class LabelCircle:Label
    {
        public MouseEventHandler CustomMouseDown;
        /// <summary>
        /// Default radius; it sets the circle's size only once the Radius setter runs.
        /// </summary>
        private int m_radius = 13;
        private Color m_circleColor = Color.Red;
        private Color m_clipBackColor = Color.Transparent;

        public LabelCircle()
        {
            // ResizeRedraw repaints the whole circle on every size change, and double buffering
            // with AllPaintingInWmPaint avoids flicker between the separate background and ellipse
            // fills.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            FlatStyle = FlatStyle.Flat;
            AutoSize = false;        
        }

        #region Propered
        [Browsable(false)]
        public override  bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                // Whatever is assigned, false is stored, so text never resizes the label and the
                // geometry stays governed by Radius.
                base.AutoSize = false;
            }
        }

        public int Radius
        {
            get
            { 
                return m_radius;
            }
            set
            {
                this.m_radius = value;
                // Zero or a negative value is stored as given, but the control is sized 13 by 13
                // rather than twice that. For example, Radius 10 gives 20x20, and Radius -1 gives
                // 13x13.
                if (value > 0)
                {
                    Width = Height = 2 * value;
                }
                else
                {
                    Width = Height = 13;
                }
            }
        }

        public Color CircleColor
        {
            get
            { 
                return m_circleColor;
            }
            set
            {
                this.m_circleColor = value;
            }
        }

        public Color ClipBackColor
        {
            get
            {
                return m_clipBackColor;
            }
            set
            {
                m_clipBackColor = value;
            }
        }
        #endregion


        #region Events
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (CustomMouseDown != null)
            {
                CustomMouseDown(this, e);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Re-applying the stored radius forces the square size back after an outside resize.
            // The recursion ends once Width and Height already equal the target, because assigning
            // an unchanged size raises no new SizeChanged.
            Radius = Radius;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!Visible)
            { 
                return;
            }

            Graphics g = e.Graphics;

            SolidBrush sb = new SolidBrush(Color.Transparent);
            // 清空画布
            g.FillRectangle(sb, e.ClipRectangle);

            SolidBrush bgBrush = new SolidBrush(ClipBackColor);
            // Covers the lower-left quarter, starting one pixel below the midpoint. For a 26x26
            // control this is x 0, y 14, size 13x13. It is filled before the circle, so the
            // ellipse overlaps it.
            Rectangle recBack = new Rectangle( 0, (this.Height/2)+1, this.Width/2, this.Height/2);
            g.FillRectangle(bgBrush, recBack);//设置背景颜色

            g.SmoothingMode = SmoothingMode.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            //绘制圆
            SolidBrush sbCircle = new SolidBrush(CircleColor);
            // Subtracting one keeps the anti-aliased edge inside the client area; a 26x26 control
            // gets a 25x25 ellipse.
            Rectangle recBackCircle = new Rectangle(0,0, this.Width - 1, this.Height - 1);
            g.FillEllipse(sbCircle, recBackCircle);

            SizeF length = g.MeasureString(Text, this.Font);//测量文本所占大小尺寸.

            float x = (this.Width - length.Width) / 2;
            float y = (this.Height - length.Height) / 2;
            // Text larger than the control is pinned to the top-left corner and clipped, with no
            // resizing. For example, width 26 and text width 30 give x = -2, which is clamped to
            // 0.
            x = x < 0 ? 0 : x;
            y = y < 0 ? 0 : y;

            SolidBrush sb5 = new SolidBrush(this.ForeColor);
            g.DrawString(Text, this.Font, sb5, x, y);
        }
        #endregion
    }
}
