/*
 * Pairs a shop's order number with a status value, all as strings.
 */
namespace MellaFen.WebApi.Client.Common.Request.WxShop
{
    public class PushDeliveryOrderStatusRequest:ApiRequest
    {
        public string ShopId { get; set; }
        public string OrderNo { get; set; }
        public string Status { get; set; }
    }
}
