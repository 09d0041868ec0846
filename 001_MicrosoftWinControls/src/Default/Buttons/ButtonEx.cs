using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WinControls.Default.Buttons
{
    /// <summary>
    /// 按钮：获得焦点时用焦点背景色、边框色和前景色绘制（未设置的焦点颜色用常态颜色）
    /// </summary>
    public class ButtonEx : Button
    {
        public Color FocusBackColor { get; set; }

        public Color FocusBorderColor { get; set; }

        public Color FocusForeColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!Focused)
            {
                base.OnPaint(e);
                return;
            }
            e.Graphics.Clear(FocusBackColor.IsEmpty ? BackColor : FocusBackColor);
            using (Pen pen = new Pen(FocusBorderColor.IsEmpty ? ForeColor : FocusBorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, FocusForeColor.IsEmpty ? ForeColor : FocusForeColor);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
    }
}
