/*
 * String codes that replies are compared against; INRROCESS holds the user-paying code that maps a
 * result to waiting.
 */
namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    class WeChatPayResultCode
    {
        public const string SUCCESS = "SUCCESS";

        public const string INRROCESS = "USERPAYING";

        public const string REVOKED = "REVOKED";

        public const string FAIL = "FAIL";

        public const string ERROR = "20000";
    }
}
