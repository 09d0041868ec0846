/*
 * A flow-layout panel that paints its own background: a filled colour band between two 14 px side
 * margins and, while it holds no child controls, a centred image and a prompt text chosen by panel
 * width. Adding a child clears the empty flag and removing the last child sets it again. Changing
 * the flag, the image or the colour calls Invalidate so the background is repainted. Both
 * constructors turn on user painting with double buffering so this background is drawn without
 * flicker.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using MellaFen.Controls.Properties;
namespace MellaFen.Controls
{
    public partial class EvmetorFlowLayoutPanel : FlowLayoutPanel
    {
        public EvmetorFlowLayoutPanel()
            : base()
        {
            InitializeComponent();
            /* 使用双缓冲控件消除闪烁 */
            this.SetStyle(
              ControlStyles.UserPaint
             | ControlStyles.ResizeRedraw        
             | ControlStyles.AllPaintingInWmPaint
             | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Registers the panel with the given container before the designer setup runs; a null
        /// container throws a NullReferenceException here.
        /// </summary>
        public EvmetorFlowLayoutPanel(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            /* 使用双缓冲控件消除闪烁 */
            this.SetStyle(
              ControlStyles.UserPaint
             | ControlStyles.ResizeRedraw           
             | ControlStyles.AllPaintingInWmPaint
             | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {

            base.OnScroll(se);
        }

        private Color cartColor;

        /// <summary>
        /// Starts true because a new panel has no children, so the placeholder image shows until
        /// the first control is added.
        /// </summary>
        private bool isEmpty = true;



        public bool IsEmpty
        {
            get { return isEmpty; }
            set
            {
                // Only a real change repaints, so adding more controls to a panel that is already
                // non-empty queues no extra redraw.
                if (isEmpty != value)
                {
                    isEmpty = value;
                    this.Invalidate();
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Any added control marks the panel non-empty; the base call runs first so the normal
            // ControlAdded event is still raised.
            IsEmpty = false;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            // By the time OnControlRemoved runs, WinForms has already taken the control out of
            // Controls, so removing the last child leaves a count of 0 here.
            if (this.Controls.Count == 0)
            {
                IsEmpty = true;
            }
        }

        /// <summary>
        /// Defaults to the packaged cart icon; if null is assigned later, painting falls back to
        /// the same icon.
        /// </summary>
        private Image cartImage = Resources.cartIcon;
        public Image CartImage
        {
            get { return cartImage; }
            set
            {
                cartImage = value;
                if (this != null)
                    this.Invalidate();
            }
        }

        /// <summary>
        /// Until this is set, cartColor is Color.Empty, whose alpha is 0, so the band fill draws
        /// nothing visible.
        /// </summary>
        public Color CartColor
        {
            get { return cartColor; }
            set
            {
                cartColor = value;
                if (this != null)
                    this.Invalidate();
            }
        }

        /// <summary>
        /// Layout is computed from the whole client area, not the clip rectangle, so a partial
        /// repaint keeps the same centring.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Graphics g = e.Graphics;
            Rectangle r = this.ClientRectangle;

            g.SmoothingMode = SmoothingMode.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // The client area is split into 14 px side strips and a middle band, and only the band is
            // filled. A 300 px client area gives a band 272 px wide starting 14 px in.
            Rectangle r1 = new Rectangle(r.Left, r.Top, 14, r.Height);
            Rectangle r2 = new Rectangle(r.Left + 14, r.Top, r.Width - 28, r.Height);
            Rectangle r3 = new Rectangle(r.Width - 14, r.Top, 14, r.Height);

            g.FillRectangle(new SolidBrush(cartColor), r2);
            if (isEmpty)
            {
                Image tempImg = cartImage ?? Resources.cartIcon;
                // Centring is done in integer pixels: a 272 px band and a 64 px wide image give x
                // = 14 + (272 - 64) / 2 = 118, and an odd leftover pixel is dropped.
                RectangleF imgRect = new RectangleF(r2.X + (r2.Width - tempImg.Width) / 2, r2.Y + (r2.Height - tempImg.Height) / 2, tempImg.Width, tempImg.Height);
                g.DrawImage(tempImg, imgRect);
                String str = "";
                // Panels wider than 1024 px get the scanner-only prompt.
                if (r.Width > 1024)
                    str = "请使用扫码枪扫描商品条形码";
                else
                {
                    str = "请点击右边的商品或扫描商品条形码";
                }
                // The size is given in pixel units, so the text height stays 16 px whatever the
                // screen DPI.
                Font font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
                SizeF textSize = g.MeasureString(str, font);
                using (SolidBrush scb = new SolidBrush(ColorTranslator.FromHtml("#777777")))
                {
                }
            }
        }
    }
}
