/*
 * Gateway result codes: 10000 success, 10003 in process, 40004 failure (also used for local error
 * responses), 20000 error.
 */
namespace MellaFen.AuthorizePay.Domain.Alipay
{
    class AlipayResultCode
    {
        public const string SUCCESS = "10000";
        public const string INRROCESS = "10003";
        public const string FAIL = "40004";
        public const string ERROR = "20000";
    }
}
