/*
 * Password reset payload naming a tenant by id, code and user name. It carries timestamp, nonce
 * and sign strings, plus a default split and a default password. It does not derive from
 * ApiRequest and computes no signature itself.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class TenantResetPwdRequest
    {
        public long TenantId { get; set; }

        public string TenantCode { get; set; }

        public string UserName { get; set; }

        public string Timestamp { get; set; }

        public string Nonce { get; set; }

        public string Sign { get; set; }

        public string DefaultSplit { get; set; }

        public string DefaultPwd { get; set; }
    }
}
