/*
 * Login result: ApiResponse plus a TenantInfos object. TenantInfos groups the operator, tenant and
 * branch ids and names, a validity date kept as a string, and the session key that authorizes the
 * terminal's later API calls.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class LoginsResponse:ApiResponse
    {
        public TenantInfos TenantInfo { get; set; }
    }

    public class TenantInfos
    {
        public long OperatorId { get; set; }
        public string OperatorName { get; set; }
        public long TenantId { get; set; }
        public string TenantCode { get; set; }
        public long BranchId { get; set; }
        public string BranchName { get; set; }
        /// <summary>
        /// 有效截止期
        /// </summary>
        public string ValidDate { get; set; }
        /// <summary>
        /// 授权给终端访问服务端api的用户key
        /// </summary>
        public string SessionKey { get; set; }
    }
}
