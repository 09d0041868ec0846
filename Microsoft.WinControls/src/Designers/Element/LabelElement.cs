/*
 * Design-surface label that paints its own text and dotted focus frame during background painting,
 * and resizes itself to fit its text. Loading and every text change call ResetAutoSize. The Text
 * getter returns the placeholder "未设置" when the text is empty, so an empty label is both measured
 * and drawn with that placeholder.
 */
namespace Microsoft.WinControls.Designers.Element
{
    using Microsoft.WinControls.Designers.Common;
    using Microsoft.WinControls.Designers.MainForm;
    using System;
    using System.Drawing;
    using System.Data.SQLite;
    using System.Windows.Forms;

    public class LabelElement : DesignerElementBase
    {
        public LabelElement(LabelDesigner _designer) : base(_designer)
        {
            base.BorderStyle = BorderStyle.None;
        }

        public override object GetContent()
        {
            return "";
        }

        /// <summary>
        /// Raises width and height to at least 10 pixels. Then, only when the label has a parent
        /// and AutoSize is on, it sizes to the measured text plus 4 pixels: a 37.6 by 15.2
        /// measurement truncates to 37 by 15 and gives 41 by 19.
        /// </summary>
        public override void ResetAutoSize()
        {
            if (this.Width < 10)
            {
                this.Width = 10;
            }
            if (this.Height < 10)
            {
                this.Height = 10;
            }
            if ((this.Parent != null) && AutoSize)
            {
                SizeF ef = this.CreateGraphics().MeasureString(this.Text, this.Font);
                this.Padding = new Padding(2);
                this.Width = ((int)ef.Width) + 4;
                this.Height = ((int)ef.Height) + 4;
                this.RefreshAnchors();
                this.Refresh();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.ResetAutoSize();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Graphics graphics = e.Graphics;
            // base.Text is tested here because this.Text is never empty. Empty text is drawn gray;
            // otherwise Config.TextColor is parsed as an HTML color, or ForeColor is used when
            // that string is empty.
            SolidBrush brush = new SolidBrush(
                !string.IsNullOrEmpty(base.Text)?(!string.IsNullOrEmpty(Config.TextColor)?ColorTranslator.FromHtml(Config.TextColor):ForeColor):System.Drawing.Color.Gray
                );
            int y = this.Padding.Top + 1;
            SizeF sizef = graphics.MeasureString(this.Text, this.Font);
            // Centers the text vertically when the control is taller than it: height 30 with a
            // text height of 15 gives 7.5, which Math.Round turns into 8.
            float num2 = (this.Height - sizef.Height) / 2f;
            if (num2 > 0f)
            {
                y = (int)Math.Round((double)num2, 0);
            }
            int x = this.Padding.Left;
            // Horizontal centering uses Config.Width, not the control's own width: a width of 100
            // and text 41 wide give 29.5, which converts to 30.
            if (Config.TextAlignCenter && (Config.Width > sizef.Width))
            {
                x = Convert.ToInt32((float)((Config.Width - sizef.Width) / 2f));
            }
            graphics.DrawString(
                this.Text
                , this.Font
                , (System.Drawing.Brush)brush
                , x,y + 1
                );
            Color gray = Color.White;
            if (this.IsFocused)
            {
                gray = Color.Black;
            }
            // The frame uses a 1-on 1-off dash, black when focused and white otherwise. It is
            // sized from the clip rectangle minus one, so its right and bottom edges fall inside.
            Rectangle rect = new Rectangle(0, 0, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            Pen pen = new Pen(gray)
            {
                DashPattern = new float[] { 1f, 1f }
            };
            e.Graphics.DrawRectangle(pen, rect);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.ResetAutoSize();
        }

        public override string Text
        {
            get
            {
                if (string.IsNullOrEmpty(base.Text))
                {
                    return "未设置";
                }
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }
    }
}
