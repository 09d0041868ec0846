namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 查询门店版商品销售价格
    /// </summary>
    public class QueryChainSheetItemPriceRequest : ApiRequest
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long[] ItemIds { get; set; } 
        /// <summary>
        /// 送货类型
        /// </summary>
        public string DeliveryType { get; set; }

        /// <summary>
        /// Delivery ratio that goes with DeliveryType when looking up store item sale prices for
        /// ItemIds.
        /// </summary>
        public decimal DeliveryRatio { get; set; }
    }
}
