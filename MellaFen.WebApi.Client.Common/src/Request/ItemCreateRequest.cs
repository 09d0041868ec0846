/*
 * Request to create an item under the itemcreate route, carrying a full Item model plus its
 * Vendor, unlike the barcode-and-price auto-create request.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class ItemCreateRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/clientitems/itemcreate";
        }

        /// <summary>
        /// 商品
        /// </summary>
        public Item Item { set; get; }

        /// <summary>
        /// 供应商
        /// </summary>
        public Vendor ItemVendor { set; get; }
    }
}
