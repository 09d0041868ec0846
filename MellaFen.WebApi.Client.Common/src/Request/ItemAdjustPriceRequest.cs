namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    ///  商品调价请求
    /// </summary>
    public class ItemAdjustPriceRequest : ApiRequest
    {
        /// <summary>
        /// 商品ID(必填)
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// 进价 如null则使用当前进价
        /// </summary>
        public decimal? PurcPrice { get; set; }
        /// <summary>
        /// 最低售价 如null则使用当前进价
        /// </summary>
        public decimal? MinPrice { get; set; }
        /// <summary>
        /// 基础售价(必填)
        /// </summary>
        public decimal? SalePrice { get; set; }
        /// <summary>
        /// 会员价1 如null则使用基础售价
        /// </summary>
        public decimal? VipPrice { get; set; }
        /// <summary>
        /// 会员价2 如null则使用基础售价
        /// </summary>
        public decimal? VipPrice2 { get; set; }
        /// <summary>
        /// 会员价3 如null则使用基础售价
        /// </summary>
        public decimal? VipPrice3 { get; set; }
        /// <summary>
        /// 会员价4 如null则使用基础售价
        /// </summary>
        public decimal? VipPrice4 { get; set; }
        /// <summary>
        /// 会员价5 如null则使用基础售价
        /// </summary>
        public decimal? VipPrice5 { get; set; }
        /// <summary>
        /// 客户端后台设备标识码(必填)
        /// </summary>
        public string ClientCode { get; set; }
        /// <summary>
        /// 客服端后台设备IP(必填)
        /// </summary>
        public string ClientIP { get; set; }
        /// <summary>
        /// 改价原因
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            // Nullable prices fall back: purchase and minimum prices to the current purchase
            // price, member prices to the base sale price. ItemId, SalePrice, ClientCode and
            // ClientIP are required.
            return "client/clientitems/itemadjustprice";
        }
    }
}
