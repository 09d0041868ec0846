/*
 * Checks two control helpers: LabelUC.Value reads its text as a decimal, with surrounding spaces
 * allowed, a blank text giving zero and a non-numeric one throwing FormatException; and a tree
 * node keeps the option style set on it, starting from DefaultCheckBox.
 */
using System;
using System.Windows.Forms;
using Microsoft.WinControls.Default;
using Xunit;

namespace MellaFen.Tests.P001
{
    public class ControlTests
    {
        [Fact]
        public void LabelUC_Value_reads_the_text_as_a_number_and_blank_as_zero()
        {
            Assert.Equal(0m, new LabelUC().Value);
            var label = new LabelUC { Text = " 12.5 " };
            Assert.Equal(12.5m, label.Value);

            // Text of spaces only counts as blank, so it gives zero rather than a parse error.
            label.Text = "  ";
            Assert.Equal(0m, label.Value);

            label.Text = "x";
            Assert.Throws<FormatException>(() => label.Value);
        }

        [Fact]
        public void A_tree_node_keeps_its_option_style()
        {
            var node = new TreeNode();
            Assert.Equal(OptionStyle.DefaultCheckBox, node.GetOptionStyle());

            node.SetOptionStyle(OptionStyle.RadioButton);
            Assert.Equal(OptionStyle.RadioButton, node.GetOptionStyle());
        }
    }
}
