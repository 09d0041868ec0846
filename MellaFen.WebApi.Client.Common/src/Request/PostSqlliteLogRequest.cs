/*
 * Holds a tenant, a branch, a data name and a text payload; it defines no route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class PostSqlliteLogRequest
    {
        public long TenantId { get; set; }

        public long BranchId { get; set; }

        public string DataName { get; set; }

        public string Data { get; set; }


    }

}
