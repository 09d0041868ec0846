/*
 * Carries an item code and its decimal unit sale price, alongside whatever TDBaseRequest supplies.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class TDTCloudItemRequest: TDBaseRequest
    {
        /// <summary>
        /// 10位商品条码
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 商品单价
        /// </summary>
        public decimal SalePrice { get; set; }
    }
}
