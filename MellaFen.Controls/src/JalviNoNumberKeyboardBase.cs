/*
 * Base class for on-screen number pads. Keys wired to KeyNumber_Click write their lowercased Tag
 * into the first text box found in InputControl, searched depth-first. The enter and cancel
 * handlers only raise EnterClick and CancelClick for the owner to act on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MellaFen.Controls
{
    /// <summary>
    /// 数字小键盘基类：带Tag的键按Tag输入到InputControl的文本框，确定、取消键触发事件
    /// </summary>
    public class JalviNoNumberKeyboardBase : UserControl
    {
        /// <summary>
        /// 数字键字体、颜色
        /// </summary>
        protected Font _numberFont = new Font("微软雅黑", 16F);
        protected Color _numberColor = Color.FromArgb(108, 139, 211);

        /// <summary>
        /// 输入目标：文本框，或内含文本框的控件（如SiXUNUCControl）
        /// </summary>
        public Control InputControl { get; set; }

        public event EventHandler EnterClick;
        public event EventHandler CancelClick;

        /// <summary>
        /// 数字、小数点、负号、"00"插入到光标处（替换选中文字）；"{backspace}"删除选中文字或光标前一个字符
        /// </summary>
        protected void KeyNumber_Click(object sender, EventArgs e)
        {
            TextBoxBase box = FindTextBox(InputControl);
            // With no InputControl, or none that holds a text box, the key does nothing.
            if (box == null) return;
            // The clicked key has the focus, so Focus() runs the box's Enter, which may select all: keep the caret.
            int selectionStart = box.SelectionStart, selectionLength = box.SelectionLength;
            box.Focus();
            box.Select(selectionStart, selectionLength);
            // Tags are lowercased before use, so "{BackSpace}" also deletes; every other tag is
            // inserted as its text.
            string tag = ((Control)sender).Tag.ToString().ToLower();
            if (tag != "{backspace}")
            {
                box.SelectedText = tag;
            }
            else if (box.SelectionLength == 0 && box.SelectionStart > 0)
            {
                // Example: caret at 3 in "123" with no selection gives a start of 2, the text
                // becomes "12" and the caret goes back to 2.
                int start = box.SelectionStart - 1;
                box.Text = box.Text.Remove(start, 1);
                box.SelectionStart = Math.Min(start, box.TextLength);
            }
            else
            {
                // With a selection, this deletes it; with the caret at 0 and nothing selected, it
                // changes nothing.
                box.SelectedText = "";
            }
        }

        protected void keybtnEnter_Click(object sender, EventArgs e)
        {
            EnterClick?.Invoke(this, e);
        }

        protected void keybtnCancel_Click(object sender, EventArgs e)
        {
            CancelClick?.Invoke(this, e);
        }

        private static TextBoxBase FindTextBox(Control control)
        {
            // Returns the control itself if it is a text box. Otherwise it returns the first match
            // in child order, searching each child's children before moving to the next child.
            if (control == null || control is TextBoxBase) return control as TextBoxBase;
            foreach (Control child in control.Controls)
            {
                TextBoxBase box = FindTextBox(child);
                if (box != null) return box;
            }
            return null;
        }
    }
}
