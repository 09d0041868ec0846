namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Price change request for one item; VipPrice is required, while null for VipPrice2 to
    /// VipPrice5 means the value is not sent.
    /// </summary>
    public class ItemPriceRequest : ApiRequest
    {
        /// <summary>
        /// 商品标识
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 进货价
        /// </summary>
        public decimal PurcPrice { get; set; }
        /// <summary>
        /// 调价后最低价
        /// </summary>
        public decimal MinPrice { get; set; }
        /// <summary>
        /// 会员价格1(必传)
        /// </summary>
        public decimal VipPrice { get; set; }
        /// <summary>
        /// 会员价格2(可选)
        /// </summary>
        public decimal? VipPrice2 { get; set; }
        /// <summary>
        /// 会员价3(可选)
        /// </summary>
        public decimal? VipPrice3 { get; set; }
        /// <summary>
        /// 会员价4(可选)
        /// </summary>
        public decimal? VipPrice4 { get; set; }
        /// <summary>
        /// 会员价5(可选)
        /// </summary>
        public decimal? VipPrice5 { get; set; }
    }
}
