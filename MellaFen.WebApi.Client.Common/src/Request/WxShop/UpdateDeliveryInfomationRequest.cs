/*
 * Delivery update for one shop order; way, status, type, courier company ID and delivery man are
 * integer codes, while IsNewExpress and Status are strings.
 */
namespace MellaFen.WebApi.Client.Common.Request.WxShop
{
    public class UpdateDeliveryInfomationRequest:ApiRequest
    {
        public string ShopId { get; set; }
        public string OrderNo { get; set; }
        public int DeliveryWay { get; set; }
        public int DeliveryStatus { get; set; }
        public int DeliveryType { get; set; }
        public string IsNewExpress { get; set; }
        public string ExpressCompanyName { get; set; }
        public string ExpressNo { get; set; }
        public int ExpressCompanyId { get; set; }
        /// <summary>
        /// Integer ID; the readable name travels separately in DeliveryManName.
        /// </summary>
        public int DeliveryMan { get; set; }
        public string DeliveryManName { get; set; }
        public string BranchNo { get; set; }
        public string Status { get; set; }
    }
}
