/*
 * Adds three focus colours to a standard WinForms button as plain properties that start as
 * Color.Empty.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WinControls.Default.Buttons
{
    /// <summary>
    /// 按钮：带焦点背景色、边框色和前景色的设置
    /// </summary>
    public class ButtonEx : Button
    {
        public Color FocusBackColor { get; set; }

        public Color FocusBorderColor { get; set; }

        public Color FocusForeColor { get; set; }
    }
}
