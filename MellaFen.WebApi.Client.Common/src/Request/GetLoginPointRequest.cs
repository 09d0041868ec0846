/*
 * Tenant and branch pair for the login point lookup, without a route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class GetLoginPointRequest
    {
        public long TenantId { get; set; }
        public long BranchId { get; set;}
    }
}
