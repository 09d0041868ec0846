using System.Windows.Forms;

namespace MellaFen.AuthorizePay
{
    enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Focused
    }
}
