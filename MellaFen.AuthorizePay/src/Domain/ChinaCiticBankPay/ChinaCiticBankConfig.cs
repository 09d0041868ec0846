/*
 * Holds one constant, the host name, for the bank payment classes.
 */
namespace MellaFen.AuthorizePay.Domain.ChinaCiticBankPay
{
    class ChinaCiticBankConfig
    {
        public const string WEB_HOSTNAME = @"pay.example";
    }
}
