/*
 * Tells a point-of-sale sale apart from a return.
 */
namespace MellaFen.AuthorizePay
{
    public enum PosSaleWay
    {
        Sale,
        Return
    }
}
