/*
 * Selects rounding for none, all, or one of four sides.
 */
namespace MellaFen.AuthorizePay
{
    public enum RoundStyle
    {
        None,
        All,
        Left,
        Right,
        Top,
        Bottom
    }
}
