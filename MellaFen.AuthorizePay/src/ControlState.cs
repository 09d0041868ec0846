/*
 * Lists the visual states of a control: normal, hover, pressed and focused.
 */
using System.Windows.Forms;

namespace MellaFen.AuthorizePay
{
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Focused
    }
}
