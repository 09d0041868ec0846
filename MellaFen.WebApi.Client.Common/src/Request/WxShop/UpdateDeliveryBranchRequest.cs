/*
 * Carries shop, store and branch identifiers, all as strings.
 */
namespace MellaFen.WebApi.Client.Common.Request.WxShop
{
    public class UpdateDeliveryBranchRequest:ApiRequest
    {
        public string ShopId { get; set; }
        public string StoreId { get; set; }
        public string BranchNo { get; set; }
    }
}
