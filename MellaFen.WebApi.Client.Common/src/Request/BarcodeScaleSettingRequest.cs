/*
 * Tenant and branch pair for the barcode scale settings query, with no API name.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 商品条码秤设置查询
    /// </summary>
    public class BarcodeScaleSettingRequest
    {
        public long TenantId { get; set; }
        public long BranchId { get; set; }
    }
}
