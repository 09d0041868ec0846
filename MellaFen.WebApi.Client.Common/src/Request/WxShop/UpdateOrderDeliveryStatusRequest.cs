/*
 * Delivery details for one shop order: delivery type, courier company ID and delivery man as
 * integers, with courier name, ExpressNo and the new-express marker as strings.
 */
namespace MellaFen.WebApi.Client.Common.Request.WxShop
{
    public class UpdateOrderDeliveryStatusRequest:ApiRequest
    {
        /// <summary>
        /// 微店号
        /// </summary>
        public string ShopId { get; set; }
        public string OrderNo { get; set; }
        public int DeliveryType { get; set; }
        public string IsNewExpress { get; set; }
        public string ExpressCompanyName { get; set; }
        public string ExpressNo { get; set; }
        public int ExpressCompanyId { get; set; }
        public int DeliveryMan { get; set; }
    }
}
