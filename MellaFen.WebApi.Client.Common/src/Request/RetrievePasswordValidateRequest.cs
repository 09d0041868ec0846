/*
 * Request pairing a login account with a verification code for the password-retrieval check.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class RetrievePasswordValidateRequest : ApiRequest
    {
        /// <summary>
        /// 登录账号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 验证码
        /// </summary>
        public string ValidateCode { get; set; }
    }
}
