/*
 * Links one item style to one item size within a tenant, by their ids.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    public class ItemStyleSizes
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public long TenantId { get; set; }
        public long ItemStyleId { get; set; }
        public long ItemSizeId { get; set; }
    }
}
