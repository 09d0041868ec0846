/*
 * Holds one host name constant, WEB_HOSTNAME, for this payment namespace.
 */
namespace MellaFen.AuthorizePay.Domain.ZalreNoPayment
{
    class ZalreNoConfig
    {

        public const string WEB_HOSTNAME = "payapi.example";
    }
}
