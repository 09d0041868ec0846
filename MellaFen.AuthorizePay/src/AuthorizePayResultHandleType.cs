/*
 * Declares two result-handling kinds, PAY and WRITEOFF, in that order.
 */
namespace MellaFen.AuthorizePay
{
    public enum AuthorizePayResultHandleType
    {
        PAY,
        WRITEOFF
    }
}
