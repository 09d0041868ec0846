/*
 * Links one item style to one item color within a tenant, by their ids.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    public class ItemStyleColors
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public long TenantId { get; set; }

        public long ItemStyleId { get; set; }
        public long ItemColorId { get; set; }
    }
}
