/*
 * Renders one line made of an optional prefix, the main text and an optional tail, each with its
 * own font and offsets, painted by hand. GetParameters measures the three parts on a Graphics and
 * returns their sizes, the total size and a starting X chosen from ContentAlign. DrawFace uses
 * that result to paint, and SetSize uses it to set Width to the total measured width. Most setters
 * store the value, call SetSize and then Refresh, so changing a part widens or narrows the control
 * before it repaints. The m_isProcessing flag stops drawing while InitializeComponent runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Microsoft.WinControls.Common;

namespace Microsoft.WinControls.Default
{
    /// <summary>
    /// 文本
    /// </summary>
    public class LabelUC : UserControl
    {
        #region Field
        private string m_lblPrefix = null;

        private Font m_prefixFont = null;

        /// <summary>
        /// GetParameters uses only whether the enum name contains Left or Right. The Top, Middle
        /// and Bottom variants behave the same, because every part is always centred vertically.
        /// </summary>
        private ContentAlignment m_textAlign = ContentAlignment.MiddleLeft;

        /// <summary>
        /// The prefix and tail offsets only move where a part is drawn. GetParameters ignores them,
        /// so they never change the measured width or where the main text starts.
        /// </summary>
        private int m_prefixOffsetX = 0;

        private int m_prefixOffsetY = 0;

        private string m_lblTail = null;

        private Font m_tailFont = null;

        private int m_tailOffsetX = 0;

        private int m_tailOffsetY = 0;

        /// <summary>
        /// Shared backing field for both ContentText and the hiding Text property.
        /// </summary>
        private string m_text = null;

        /// <summary>
        /// True only while InitializeComponent runs; DrawFace returns at once while it is set.
        /// </summary>
        bool m_isProcessing = false;
        /// <summary>
        /// 点击事件
        /// </summary>
        public EventHandler CustomClick;
        #endregion

        public LabelUC()
        {
            // Raising the flag around InitializeComponent means any DrawFace reached through
            // events it triggers does nothing until setup finishes.
            m_isProcessing = true;
            InitializeComponent();
            m_isProcessing = false;

            DrawFace();
        }

        #region Property
        /// <summary>
        /// getter/setter -- 前缀文本
        /// </summary>
        public string Prefix
        {
            get { return this.m_lblPrefix; }
            set
            {
                this.m_lblPrefix = value;
                // SetSize runs before Refresh so that the repaint already sees the new width.
                SetSize();
                this.Refresh();
            }
        }

        /// <summary>
        /// getter/setter -- 前缀字体
        /// </summary>
        public Font PrefixFont
        {
            get { return this.m_prefixFont; }
            set
            {
                this.m_prefixFont = value;
                SetSize();
                this.Refresh();
            }
        }

        /// <summary>
        /// getter/setter -- 前缀水平偏移值
        /// </summary>
        public int PrefixOffsetX
        {
            get { return this.m_prefixOffsetX; }
            set
            {
                this.m_prefixOffsetX = value;
                SetSize();
                this.Refresh();
            }
        }

        /// <summary>
        /// getter/setter -- 前缀垂直偏移值
        /// </summary>
        public int PrefixOffsetY
        {
            get { return this.m_prefixOffsetY; }
            set
            {
                this.m_prefixOffsetY = value;
                SetSize();
                this.Refresh();
            }
        }
        /// <summary>
        /// getter/setter -- 后缀文本
        /// </summary>
        public string Tail
        {
            get { return this.m_lblTail; }
            set
            {
                this.m_lblTail = value;
                SetSize();
                this.Refresh();
            }
        }

        /// <summary>
        /// getter/setter -- 后缀文本字体
        /// </summary>
        public Font TailFont
        {
            get { return this.m_tailFont; }
            set
            {
                this.m_tailFont = value;
                SetSize();
            }
        }

        /// <summary>
        /// getter/setter -- 后缀水平偏移值
        /// </summary>
        public int TailOffsetX
        {
            get { return this.m_tailOffsetX; }
            set
            {
                this.m_tailOffsetX = value;
                SetSize();
                this.Refresh();
            }
        }

        /// <summary>
        /// getter/setter -- 后缀垂直偏移值
        /// </summary>
        public int TailOffsetY
        {
            get { return this.m_tailOffsetY; }
            set
            {
                this.m_tailOffsetY = value;
                SetSize();
                this.Refresh();
            }
        }

        /// <summary>
        /// Hides Control.Text and forwards to ContentText. That setter already resizes and
        /// repaints, and this setter then does both again.
        /// </summary>
        [Browsable(false)]
        public new string Text
        {
            get { return this.ContentText; }
            set
            {
                ContentText = value;
                SetSize();
                this.Refresh();
            }
        }

        public decimal Value
        {
            get
            {
                // Null or blank text reads as zero.
                if (string.IsNullOrEmpty(this.Text) || string.IsNullOrEmpty(this.Text.Trim()))
                {
                    return decimal.Zero;
                }
                // Uses decimal.Parse with the current culture on the trimmed text; " 12.5 " gives
                // 12.5, and non-numeric text throws FormatException.
                return decimal.Parse(this.Text.Trim());
            }
        }
        /// <summary>
        /// getter/setter -- 文本内容
        /// </summary>
        public string ContentText
        {
            get { return m_text; }
            set
            {
                m_text = value;
                SetSize();
                this.Refresh();
            }
        }

        /// <summary>
        /// Alignment only moves the starting X, so the setter repaints without calling SetSize.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ContentAlignment ContentAlign
        {
            get { return this.m_textAlign; }
            set
            {
                this.m_textAlign = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// When true, DrawFace sets Width and Height to the measured total on every paint.
        /// </summary>
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set
            {
                base.AutoSize = value;

                this.Refresh();
            }
        }
        #endregion


        #region Events
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if(CustomClick!=null)
            {
                CustomClick(this, e);
            }

            // In the designer, a click also repaints the control.
            if (DesignMode)
            {
                Refresh();
            }
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            this.Refresh();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The repaint is deferred through UIAssistor with a 50 value, not done in the handler.
            base.OnSizeChanged(e);
            UIAssistor.AsyncCall(this, "Refresh", null,50);
        }
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Refresh();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Replaces base painting entirely. base.OnPaint is not called, so Paint event
            // subscribers are not raised.
            DrawFace(e.Graphics);
        }

        #endregion

        #region Utilize Methods

        /// <summary>
        /// Paints the background, then the prefix, text and tail from left to right, starting at
        /// para.X. Nothing is drawn when Text is empty, even if Prefix or Tail is set.
        /// </summary>
        private void DrawFace(Graphics _g = null)
        {
            if (string.IsNullOrEmpty(Text)||m_isProcessing)
            { 
                return;
            }

            if (_g == null)
            { 
                // Reached when DrawFace is called outside a paint event, as from the constructor.
                _g = CreateGraphics();
            }
            using (SolidBrush backBrush = new SolidBrush(this.BackColor))
                _g.FillRectangle(backBrush, this.Bounds);
            
            DrawParameters para = GetParameters(_g);
            // Resizing here happens during paint; the resize goes through OnSizeChanged, which
            // schedules a further Refresh.
            if (AutoSize)
            {
                this.Width = (int)para.Size.Width;
                this.Height = (int)para.Size.Height;
            }

            //write prefix
            if (!string.IsNullOrEmpty(Prefix))
            {
                int x = para.X +  PrefixOffsetX;
                // Each part is centred against the current Height, plus Padding.Top and its own
                // offset. For example, Height 30, prefix height 12, Padding.Top 0 and
                // PrefixOffsetY 2 give y = 9 + 2 = 11.
                float y = this.Padding.Top + (this.Height - para.PrefixSize.Height) / 2 + m_prefixOffsetY;
                Font font = (PrefixFont != null) ? PrefixFont : Font;
                using (SolidBrush brush = new SolidBrush(ForeColor))
                    _g.DrawString(Prefix, font, brush, x, y);
            }

            //write text
            if (!string.IsNullOrEmpty(Text))
            {
                // The main text starts right after the measured prefix width, without
                // PrefixOffsetX. It always uses Font and has no vertical offset.
                float x = para.X + para.PrefixSize.Width;
                float y = this.Padding.Top + (this.Height - para.TextSize.Height) / 2;

                Font font = Font;
                using (SolidBrush brush = new SolidBrush(ForeColor))
                    _g.DrawString(Text, font, brush, x, y);
            }

            //write tail
            if (!string.IsNullOrEmpty(Tail))
            {
                // For example, X 3, prefix width 20, text width 40 and TailOffsetX 2 put the tail
                // at 65.
                float x = para.X + para.PrefixSize.Width + para.TextSize.Width + TailOffsetX;
                float y = this.Padding.Top + (this.Height - para.TailSize.Height) / 2 + TailOffsetY;
                Font font = (TailFont != null) ? TailFont : Font;
                using (SolidBrush brush = new SolidBrush(ForeColor))
                    _g.DrawString(Tail, font, brush, x, y);
            }
        }

        /// <summary>
        /// Measures each non-empty part with MeasureString, summing the widths and keeping the
        /// tallest height as the total. Empty parts leave their size at zero, so later position
        /// sums pass over them.
        /// </summary>
        private DrawParameters GetParameters(Graphics _g)
        {
            DrawParameters dp = new DrawParameters();
            SizeF total = new SizeF();

            //write prefix
            string str = this.Prefix;
            if (!string.IsNullOrEmpty(str))
            {
                Font font = (PrefixFont != null) ? PrefixFont : Font;
                SizeF prefixSize = dp.PrefixSize = _g.MeasureString(str, font);
                total.Width += prefixSize.Width;
                if (total.Height < prefixSize.Height)
                {
                    total.Height = prefixSize.Height;
                }
            }

            //write text
            str = Text;
            if (!string.IsNullOrEmpty(str))
            {
                Font font = this.Font;
                SizeF textSize = dp.TextSize = _g.MeasureString(str, font);
                total.Width += textSize.Width;
                if (total.Height < textSize.Height)
                {
                    total.Height = textSize.Height;
                }
            }

            //write tail
            str = Tail;
            if (!string.IsNullOrEmpty(str))
            {
                Font font = (TailFont != null) ? TailFont : Font;
                SizeF tailSize = dp.TailSize = _g.MeasureString(str, font);
                total.Width += tailSize.Width;
                if (total.Height < tailSize.Height)
                {
                    total.Height = tailSize.Height;
                }
            }
            dp.Size = total;
            string align = this.ContentAlign.ToString();

            // IndexOf > 0 works because Left and Right never start an enum name. For MiddleRight
            // with Width 141, a total of 100 and Padding.Right 3, X is 38. For MiddleCenter with
            // no padding, (int)41f / 2 gives 20 by integer division.
            if (align.IndexOf("Left") > 0)
            {
                dp.X = this.Padding.Left;
            }
            else if (align.IndexOf("Right") > 0)
            {
                dp.X = (int)(this.Width - dp.Size.Width - this.Padding.Right);
            }
            else
            {
                dp.X = (int)(this.Width - this.Padding.Left - this.Padding.Right - dp.Size.Width) / 2;
            }
            // When the content is wider than the space, X is clamped to 0, so the content
            // overflows to the right rather than the left.
            if (dp.X < 0)
            { 
                dp.X = 0; 
            }

            return dp;
        }
        
        /// <summary>
        /// Only Width changes, and it is set to the bare measured total without padding; a total of
        /// 100.7 gives 100. Height is left to the designer or to AutoSize.
        /// </summary>
        private void SetSize()
        {
            Graphics graphics = this.CreateGraphics();
            DrawParameters dp = GetParameters(graphics);
            this.Width = (int)dp.Size.Width;
        }

        #endregion

        #region IDispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // LabelUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LabelUC";
            this.Size = new System.Drawing.Size(141, 30);
            this.ResumeLayout(false);

        }


        #endregion
    }

    /// <summary>
    /// 辅助性对象,记录绘制字符串时所需要各种参数
    /// </summary>
    class DrawParameters
    {
        /// <summary>
        /// Left edge where the prefix starts; it is never negative after GetParameters.
        /// </summary>
        public int X = 0;

        /// <summary>
        /// Width is the sum of the part widths; height is the tallest part.
        /// </summary>
        public SizeF Size;

        public SizeF PrefixSize;

        public SizeF TextSize;

        public SizeF TailSize;
    }
}
