/*
 * Request asking the server to create an item from only a barcode and a retail price, sent under
 * the itemautocreate route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class ItemAutoCreateRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/clientitems/itemautocreate";
        }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        public decimal SalePrice { get; set; }
    }
}
