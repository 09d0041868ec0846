/*
 * Stores an OptionStyle on a TreeNode as its enum name in StateImageKey and reads it back with
 * Enum.Parse, returning DefaultCheckBox when the key is empty.
 */
using System;
using System.Windows.Forms;

namespace Microsoft.WinControls.Default
{
    public static class TreeExtension
    {
        public static void SetOptionStyle(this TreeNode _node, OptionStyle _optionStyle)
        {
            _node.StateImageKey = _optionStyle.ToString();
        }

        public static OptionStyle GetOptionStyle(this TreeNode _node)
        {
            OptionStyle ret = OptionStyle.DefaultCheckBox;
            if (!string.IsNullOrEmpty(_node.StateImageKey))
            {
                // A key that is not an OptionStyle name throws ArgumentException.
                ret = (OptionStyle)Enum.Parse(typeof(OptionStyle), _node.StateImageKey);
            }
            return ret;
        }
    }
}
