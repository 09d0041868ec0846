/*
 * Plain tenant and branch pair; it has no ApiRequest base or API name.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 收银机广告设置查询
    /// </summary>
    public class AdvertisementSettingRequest
    {
        public long TenantId { get; set; }

        public long BranchId { get; set; }
    }
}
