/*
 * One tenant's preference entry: a type and value pair with a description, keyed by tenant id.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
    public class UserPrefer
    {
        public long TenantId { get; set; }
        public string PreferType { get; set; }
        public string PreferValue { get; set; }
        public string Description { get; set; }
    }
}
