/*
 * Tenant and branch pair for shopping bag item settings, without a route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class ShoppingBagItemSettingRequest
    {

        public long TenantId { get; set; }
        public long BranchId { get; set; }
    }
}
