/*
 * Sends an int AppointPrice with an array of item Ids, with no route override.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class QueryPurchaseItemPriceRequest:ApiRequest
    {
        public int AppointPrice { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public long[] ItemIds { get; set; }
    }
}
