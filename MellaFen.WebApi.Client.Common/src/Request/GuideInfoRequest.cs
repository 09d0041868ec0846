/*
 * Request for guide information sent to the clientsystem/guideinfo route, naming the tenant,
 * branch and province by id and optionally carrying a full TenantInfo object.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class GuideInfoRequest:ApiRequest
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public long TenantId { get; set; }
        
        /// <summary>
        /// 门店ID
        /// </summary>
        public long BranchId { get; set; }

        /// <summary>
        /// 省份ID
        /// </summary>
        public long ProvinceId { get; set; }

        /// <summary>
        /// TenantInfo
        /// </summary>
        public TenantInfo tenant { get; set; }

        /// <summary>
        /// Overrides the base name with this request's fixed route.
        /// </summary>
        public override string GetApiName()
        {
            return "clientsystem/guideinfo";
        }
    }
}
