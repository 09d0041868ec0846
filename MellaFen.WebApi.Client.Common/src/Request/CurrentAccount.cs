/*
 * Holds the tenant, branch and operator identity of the current account; it carries no API route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 公共请求参数（获取当前账号）
    /// </summary>
    public class CurrentAccount
    {
        public long TenantId { get; set; }
        public string TenantCode { get; set; }
        public long BranchId { get; set; }
        public long OperatorId { get; set; }
    }
}
