/*
 * Identifies an order by shop ID, order number and branch number, all strings.
 */
namespace MellaFen.WebApi.Client.Common.Request.WxShop
{
    public class PushDeliveryOrderRequest:ApiRequest
    {
        public string ShopId { get; set; }
        public string OrderNo { get; set; }
        public string BranchNo { get; set; }
    }
}
